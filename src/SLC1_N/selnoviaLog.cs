/*
 * Appends timestamped, level-tagged lines to one file per day in the Log folder under the program
 * directory, and deletes old files there. Info, Error and MESDebug only choose the tag and pass
 * the text to Write. Write holds one static lock while it creates the folder and appends. The
 * Warning form reads these files back and picks out the ERROR lines.
 */
using System;
using System.IO;

namespace SLC1_N
{
    /// <summary>
    /// 日志：程序目录下Log文件夹，每天一个文件，按行追加。
    /// </summary>
    public class selnoviaLog
    {
        /// <summary>
        /// The instance is created as the subclass so that mxlLog.Instance can cast it back. If the
        /// type here changed, that cast would throw InvalidCastException.
        /// </summary>
        public static readonly selnoviaLog Instance = new mxlLog();
        private static readonly object fileLock = new object();
        private static readonly string logFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log");

        public void Info(string msg)
        {
            Write("INFO", msg);
        }

        public void Error(string msg)
        {
            Write("ERROR", msg);
        }

        public void Error(string msg, Exception ex)
        {
            Write("ERROR", msg + " " + ex);
        }

        public void MESDebug(string msg)
        {
            Write("MES", msg);
        }

        /// <summary>
        /// 删除早于指定天数的日志文件
        /// </summary>
        public void ClearOldLogs(int days)
        {
            if (!Directory.Exists(logFolder))
                return;
            foreach (string file in Directory.GetFiles(logFolder, "*.log"))
            {
                // Age comes from the last write time, not the date in the file name. With days =
                // 7, a file last appended eight days ago is removed, even if its name is newer.
                if (File.GetLastWriteTime(file) < DateTime.Now.AddDays(-days))
                    File.Delete(file);
            }
        }

        private void Write(string level, string msg)
        {
            try
            {
                lock (fileLock)
                {
                    Directory.CreateDirectory(logFolder);
                    File.AppendAllText(Path.Combine(logFolder, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + level + "] " + msg + Environment.NewLine);
                }
            }
            catch (IOException)
            {
                // 日志写入失败不影响程序运行
            }
        }
    }

    /// <summary>
    /// 同一个日志的第二个名字
    /// </summary>
    public class mxlLog : selnoviaLog
    {
        public new static mxlLog Instance
        {
            get { return (mxlLog)selnoviaLog.Instance; }
        }
    }
}
