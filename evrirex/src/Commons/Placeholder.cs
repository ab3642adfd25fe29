namespace evrirex.Commons
{
    // ucCashier.Designer.cs 引用了此命名空间，其中没有用到的类型
    internal static class Placeholder
    {
    }
}
