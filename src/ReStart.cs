namespace TR200
{
    /// <summary>
    /// The form creates one; nothing calls a member of it.
    /// </summary>
    class ReStart
    {
    }
}
