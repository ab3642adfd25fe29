using Xunit;

namespace evrirex.Tests
{
    // 测试用的本地数据库（测试目录下 evrirex.db）
    public static class TestEnv
    {
        private static bool inited;

        public static void Init()
        {
            if (inited) return;
            inited = true;
            SQLiteHelper.Open();
            SQLiteHelper.ExecteNonQueryText("create table if not exists config(name,value)", null);
        }
    }

    [CollectionDefinition("UI", DisableParallelization = true)]
    public class UICollection { }
}
