namespace evrirex.MoneyRec
{
    //金额获取方式
    public enum MoneyRecMode
    {
        //窗口读取
        WindowForm = 0,
        //客显读取
        SerialportMonitor = 1,
        //虚拟串口
        VirtualSerialPort = 2,
        //金额搜索
        TextSearch = 3,
    }
}
