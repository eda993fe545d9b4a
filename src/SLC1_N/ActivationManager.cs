/*
 * Stores the activation flag and expiry time in a small text file under the user's local
 * application-data folder. The three WriteActivationStatus overloads all funnel into the one that
 * writes "flag|expiry", with DateTime.MaxValue meaning permanent and MinValue meaning inactive.
 * Every query (remaining time, expiry, permanence) goes through ReadActivationStatus, which turns
 * a missing or unreadable file into (false, MinValue). The static constructor runs before any
 * member, so the folder exists before the first write.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;

namespace SLC1_N
{
    public static class ActivationManager
    {
        /// <summary>
        /// Set once in the static constructor and shared by every method, so the reads and writes
        /// always use the same file.
        /// </summary>
        private static readonly string ActivationFilePath;
        static ActivationManager()
        {
            // 获取用户配置文件夹
            string userProfile = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
            ActivationFilePath = Path.Combine(userProfile, "AppData", "Local", "selnoviaSoftware", "activation.bin");
            // CreateDirectory does nothing when the folder already exists; this call lets
            // File.WriteAllText succeed on first use.
            Directory.CreateDirectory(Path.GetDirectoryName(ActivationFilePath));
        }

        // 将激活状态和到期时间以文本写入bin文件
        public static void WriteActivationStatus(bool isActivated, DateTime expiryTime)
        {
            try
            {
                // 使用管道符分隔激活状态和到期时间
                string activationData = $"{isActivated}|{expiryTime:yyyy-MM-dd HH:mm:ss}";
                // WriteAllText replaces the whole file; any exception is swallowed, so a failed
                // write leaves the previous state in place and the caller is not told.
                File.WriteAllText(ActivationFilePath, activationData);
            }
            catch (Exception ex)
            {
            }
        }
        // 重载方法，通过天数计算到期时间
        public static void WriteActivationStatus(bool isActivated, int validDays)
        {
            // Days are counted from the current moment, so 30 gives now plus 30 days; deactivating
            // ignores validDays and stores MinValue.
            DateTime expiryTime = isActivated 
                ? DateTime.Now.AddDays(validDays) 
                : DateTime.MinValue;
            WriteActivationStatus(isActivated, expiryTime);
        }
        // 重载方法，只传入激活状态，假设永久激活
        public static void WriteActivationStatus(bool isActivated)
        {
            // MaxValue is what IsPermanentActivation later recognises as permanent.
            DateTime expiryTime = isActivated 
                ? DateTime.MaxValue 
                : DateTime.MinValue;
            WriteActivationStatus(isActivated, expiryTime);
        }
        // 读取bin文件中的激活状态，包含到期时间
        public static (bool isActivated, DateTime expiryTime) ReadActivationStatus()
        {
            try
            {
                if (!File.Exists(ActivationFilePath))
                {
                    // A missing file means never activated or reset by ResetActivation.
                    return (false, DateTime.MinValue);
                }
                string activationData = File.ReadAllText(ActivationFilePath);
                // A file holding only "True" or "False" (no separator) is still accepted and
                // mapped to permanent or inactive.
                if (!activationData.Contains('|'))
                {
                    // 兼容旧格式，如果只有布尔值，则根据布尔值返回对应的结果
                    bool isActivated = bool.Parse(activationData);
                    DateTime expiryTime = isActivated 
                        ? DateTime.MaxValue 
                        : DateTime.MinValue;
                    return (isActivated, expiryTime);
                }
                // 新格式解析
                string[] parts = activationData.Split('|');
                bool isActivatedNew = bool.Parse(parts[0]);
                // ParseExact must use the same pattern as the writer; a date that does not match
                // throws and falls through to the catch.
                DateTime expiryTimeNew = DateTime.ParseExact(
                    parts[1], 
                    "yyyy-MM-dd HH:mm:ss", 
                    null
                );
                return (isActivatedNew, expiryTimeNew);
            }
            catch (Exception ex)
            {
                // Any corrupt content (bad bool, bad date) is treated as not activated rather than
                // reported.
                return (false, DateTime.MinValue);
            }
        }
        public static bool ReadActivationStatusSimple()
        {
            var (isActivated, _) = ReadActivationStatus();
            return isActivated;
        }
        /// <summary>
        /// Returns true when activation has expired; an inactive state returns false, so false
        /// means either still valid or never activated.
        /// </summary>
        public static bool CheckActivationExpiry()
        {
            var (isActivated, expiryTime) = ReadActivationStatus();
            if (!isActivated) return false;
            return DateTime.Now >= expiryTime;
        }
        public static TimeSpan GetRemainingTime()
        {
            var (isActivated, expiryTime) = ReadActivationStatus();
            // Clamped so callers never see a negative span; an expired or inactive state gives
            // zero days and zero hours.
            if (!isActivated || DateTime.Now > expiryTime)
                return TimeSpan.Zero;
            return expiryTime - DateTime.Now;
        }
        // 计算剩余天数
        public static double GetRemainingDays()
        {
            return GetRemainingTime().TotalDays;
        }
        // 计算剩余小时数
        public static double GetRemainingHours()
        {
            return GetRemainingTime().TotalHours;
        }
        public static bool IsPermanentActivation()
        {
            var (isActivated, expiryTime) = ReadActivationStatus();
            // The file keeps whole seconds: DateTime.MaxValue is read back as 9999-12-31 23:59:59.
            return isActivated && expiryTime >= DateTime.MaxValue.AddSeconds(-1);
        }
        /// <summary>
        /// After deletion ReadActivationStatus returns (false, MinValue); unlike the writes, a
        /// failed delete is shown to the user in a message box.
        /// </summary>
        public static void ResetActivation()
        {
            try
            {
                if (File.Exists(ActivationFilePath))
                {
                    File.Delete(ActivationFilePath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"重置激活状态失败: {ex.Message}");
            }
        }
    }
}
