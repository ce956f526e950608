namespace TR200
{
    /// <summary>
    /// 接收状态机: Reset waits for '$', StartReady gathers the frame up to the line feed.
    /// </summary>
    enum ReceiveStateMachine
    {
        Reset,
        StartReady
    }
}
