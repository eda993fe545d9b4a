// Stand-in for the factory MES, seen from the station as an HTTP server taking JSON posts. Written from the
// project's callers (C_Windows_1.MES and Form1's ruzhan/chuzhan), not from the MES's own interface papers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Devices
{
    /// <summary>
    /// HTTP on 127.0.0.1:port, any path. A post with "fulltime" is a check-in (MES_IN_Data), any other a
    /// check-out (MES_OUT_Data). Answers {"result":"OK"|"NG","message":...}.
    /// </summary>
    public class MesServer
    {
        readonly int port;
        readonly HashSet<string> checkedIn = new HashSet<string>();
        HttpListener listener;

        public MesServer(int port)
        {
            this.port = port;
        }

        public void Start()
        {
            listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            Thread t = new Thread(Loop);
            t.IsBackground = true;
            t.Start();
        }

        public void Stop()
        {
            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        void Loop()
        {
            HttpListener l = listener;
            try
            {
                while (true)
                {
                    HttpListenerContext context = l.GetContext();
                    string body;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                        body = reader.ReadToEnd();
                    string answer = Answer(body);
                    byte[] data = Encoding.UTF8.GetBytes(answer);
                    context.Response.ContentType = "application/json";
                    context.Response.ContentLength64 = data.Length;
                    context.Response.OutputStream.Write(data, 0, data.Length);
                    context.Response.Close();
                }
            }
            catch (Exception)
            {
                // listener stopped
            }
        }

        /// <summary>The answer to one posted JSON text.</summary>
        string Answer(string body)
        {
            JObject request;
            try
            {
                request = JObject.Parse(body);
            }
            catch (Exception)
            {
                return Reply("NG", "bad request");
            }
            string code = (string)request["code"] ?? "";
            string result, message;
            lock (checkedIn)
            {
                if (request["fulltime"] != null)
                {
                    if (code == "")
                    {
                        result = "NG";
                        message = "code is empty";
                    }
                    else
                    {
                        checkedIn.Add(code);
                        result = "OK";
                        message = "checked in";
                    }
                    Console.WriteLine("MES check-in " + code + ": " + result);
                }
                else
                {
                    if (checkedIn.Remove(code))
                    {
                        result = "OK";
                        message = "checked out";
                    }
                    else
                    {
                        result = "NG";
                        message = "code not checked in";
                    }
                    Console.WriteLine("MES check-out " + code + " (" + (string)request["result"] + "): " + result);
                }
            }
            return Reply(result, message);
        }

        static string Reply(string result, string message)
        {
            return JsonConvert.SerializeObject(new { result = result, message = message });
        }
    }
}
