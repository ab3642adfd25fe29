namespace evrirex.Class
{
    //焦点变化的控件类型
    public enum KeyProcControlType
    {
        //文本框（触屏模式弹出软键盘）
        TextBox,
        //快捷键编辑框（暂停全局快捷键）
        KeyAllHijacking,
    }
}
