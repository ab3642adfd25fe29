namespace evrirex.Sound
{
    //语音播报方式
    public enum VOICE_MODE
    {
        //语音合成
        TTS = 0,
        //本地文件
        FILE = 1,
        //网络语音
        NETWORK = 2,
    }
}
