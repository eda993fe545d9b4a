/*
 * Sends production data to an MES server as JSON over HTTP POST and returns the raw response body.
 * The constructor stores the address and port in static properties, and each UploadData overload
 * reads them to build the URL. Each overload serializes its request object with Newtonsoft.Json,
 * logs the URL, body and reply, and delegates the transfer to HTTPPost. Scan-time data
 * (MES_IN_Data) and test-result data (MES_OUT_Data) go to the same URL and differ only in the JSON
 * body.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SLC1_N;
using System;
using System.IO;
using System.Net;
using System.Net.Mime;
using System.Text;
using System.Windows.Forms;

namespace C_Windows_1
{
    class MES
    {
        /// <summary>
        /// The address and port are static, so every MES instance shares them: creating a second
        /// MES with other values also redirects uploads made through instances created earlier.
        /// </summary>
        static string ip {  get; set; }
        static string port {  get; set; }
        public MES(string IP, string PORT)
        {
            ip = IP;
            port = PORT;
        }
        /// <summary>
        /// Every property is a string, so callers format the times and durations themselves;
        /// Newtonsoft writes each property name as the JSON key, and unset properties as null.
        /// </summary>
        public class MES_IN_Data
        {
            public string time { get; set; }
            public string code { get; set; }
            public string fulltime { get; set; }
            public string balantime { get; set; }
            public string testtime { get; set; }
            public string exhausttime { get; set; }
        }
        public class MES_OUT_Data
        {
            public string time { get; set; }
            public string code { get; set; }
            public string result { get; set; }
            public string TestPressure { get; set; }
            public string LeakValue { get; set; }

        }

        //扫码后上传
        public string UploadData(MES_IN_Data request)
        {
            // Both overloads build this identical URL, so the server receives only the serialized
            // body to tell the two kinds of upload apart.
            string Url = string.Format("http://{0}:{1}/XX/XXX/XXXX", ip, port);
            string data = JsonConvert.SerializeObject(request);
            selnoviaLog.Instance.MESDebug("UploadData [IN]Url:" + Url);
            selnoviaLog.Instance.MESDebug("UploadData [IN]data:" + data);
            // Nothing here catches exceptions, so a connection failure or HTTP error from HTTPPost
            // reaches the caller and the return value is never logged.
            string result = HTTPPost(Url, data);
            selnoviaLog.Instance.MESDebug("UploadData [IN]return:" + result);
            return result;
        }
        //测试完成上传
        public string UploadData(MES_OUT_Data request)
        {
            string Url = string.Format("http://{0}:{1}/XX/XXX/XXXX", ip, port);
            string data = JsonConvert.SerializeObject(request);
            selnoviaLog.Instance.MESDebug("UploadData [OUT]Url:" + Url);
            selnoviaLog.Instance.MESDebug("UploadData [OUT]data:" + data);
            string result = HTTPPost(Url, data);
            selnoviaLog.Instance.MESDebug("UploadData [OUT]return:" + result);
            return result;
        }

        //post
        public static string HTTPPost(string requstUrl, string requestParams)
        {
            HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(requstUrl);
            httpWebRequest.Method = "POST";
            httpWebRequest.ContentType = "application/json";
            byte[] data = Encoding.UTF8.GetBytes(requestParams);
            // ContentLength must be the UTF-8 byte count, not the string length; a Chinese
            // character in a value takes three bytes, so the string length would undercount.
            httpWebRequest.ContentLength = data.Length;
            // The body has to be fully written and the request stream closed before GetResponse is
            // called, or the request is not complete.
            using (Stream reqStream = httpWebRequest.GetRequestStream())
            {
                reqStream.Write(data, 0, data.Length);
                reqStream.Close();
            }
            // HttpWebRequest.GetResponse throws a WebException for 4xx and 5xx statuses, so only
            // successful replies reach the reader below.
            using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
            using (Stream stream = httpWebResponse.GetResponseStream())  //获取响应的字符串流
            using (StreamReader sr = new StreamReader(stream, System.Text.Encoding.UTF8)) //创建一个stream读取流
            {
                // The reply is returned as raw text and is not parsed here; interpreting it is
                // left to the caller.
                return sr.ReadToEnd();   //从头读到尾
            }
        }

    }
}
