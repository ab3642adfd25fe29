namespace evrirex.Print
{
    //打印方式
    public enum PrintMode
    {
        //不打印
        None = 0,
        //驱动打印
        Driver = 1,
        //串口打印
        SerialPort = 2,
        //并口打印
        LPT = 3,
        //网络打印
        Network = 4,
    }
}
