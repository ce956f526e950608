namespace TR200
{
    /// <summary>
    /// 测试态的收发状态。None is the start: the channel buttons re-send only RX or TX.
    /// </summary>
    enum WorkModel
    {
        None,
        RX,     //接收态
        TX      //发射态
    }
}
