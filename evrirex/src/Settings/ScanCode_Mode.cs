/*
 * How the barcode scanner is connected: USB or serial COM.
 */
namespace evrirex.Settings
{
    //扫码枪模式
    public enum ScanCode_Mode
    {
        USB = 0,
        COM = 1,
    }
}
