/*
 * Loads one JSON object file into memory at construction and offers typed reads with defaults.
 * Each instance is a snapshot taken when it is built. A write replaces the file with that
 * instance's whole object, so a key written through another instance after this one was built is
 * overwritten; the forms therefore create a fresh instance just before writing.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SLC1_N
{
    /// <summary>
    /// 一个JSON对象文件（如config.json）。相对路径以程序目录为准；SetValue立即保存。
    /// </summary>
    public class JsonConfig
    {
        private readonly string filePath;
        private readonly JObject root;
        /// <summary>
        /// This lock is static, so every instance shares it and file reads and writes from
        /// different instances never overlap.
        /// </summary>
        private static readonly object fileLock = new object();

        public JsonConfig(string file)
        {
            filePath = Path.IsPathRooted(file) ? file : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file);
            lock (fileLock)
            {
                try
                {
                    // A missing file starts an empty object, and malformed JSON is logged and also
                    // starts empty.
                    root = File.Exists(filePath) ? JObject.Parse(File.ReadAllText(filePath)) : new JObject();
                }
                catch (JsonException ex)
                {
                    selnoviaLog.Instance.Error("配置文件格式错误:" + filePath, ex);
                    root = new JObject();
                }
            }
        }

        /// <summary>
        /// 读取键值；键不存在或值无法转换时返回默认值。
        /// </summary>
        public T GetValue<T>(string key, T defaultValue)
        {
            JToken token = root[key];
            if (token == null || token.Type == JTokenType.Null)
                return defaultValue;
            try
            {
                // A value of the wrong shape, such as text where an int is asked for, falls back
                // to the default.
                return token.ToObject<T>();
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// 设置键值并保存文件。
        /// </summary>
        public void SetValue(string key, object value)
        {
            root[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
            lock (fileLock)
            {
                File.WriteAllText(filePath, root.ToString(Formatting.Indented));
            }
        }
    }
}
