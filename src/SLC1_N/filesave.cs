/*
 * Process-wide save path and three format flags, kept in static fields.
 */
namespace SLC1_N
{
    /// <summary>
    /// 存储设置：启动时从config.json读取，存储设置窗口修改
    /// </summary>
    public static class filesave
    {
        public static string Path;
        public static bool Excel;
        public static bool TXT;
        public static bool CSV;
    }
}
