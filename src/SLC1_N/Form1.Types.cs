/*
 * Holds small helper types for Form1: a result flag paired with a string payload, a start/stop
 * time pair kept as strings, the yiqi enumeration of test steps, and a handler delegate taking an
 * int message and a bool mode. Workstation turns six of the seven yiqi values into int constants
 * used as channel state values; writedate has no constant.
 */
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Sql;
using EasyModbus;
using System.Net.Http;
using Microsoft.Win32;
using static SLC1_N.Form1;
using System.Net.NetworkInformation;
using Newtonsoft.Json;
using NetWorkHelper;
using Color = System.Drawing.Color;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;



namespace SLC1_N
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// A success flag with its string payload, so a call can return both in one value.
        /// </summary>
        public struct RtValue
        {
            public bool result { get; set; }
            public string data { get; set; }
            public RtValue(bool Result, string Data)
            {
                this.result = Result;
                this.data = Data;
            }
        }
        /// <summary>
        /// Both times stay as strings; nothing here parses or checks their format.
        /// </summary>
        public struct TestTime
        {
            public string startTime { get; set; }
            public string stopTime { get; set; }
            public TestTime(string startTime, string stopTime)
            {
                this.startTime = startTime;
                this.stopTime = stopTime;
            }
        }



        /// <summary>
        /// The values follow declaration order from 0, so start is 0 and standby is 6. Reordering
        /// or inserting members shifts the Workstation constants.
        /// </summary>
        public enum yiqi
        {
            start,
            rst,
            prepare,
            test,
            finish,
            writedate,
            standby,
        };
       
        public delegate void MySignalHandler(int msg, bool mode);

    }

    /// <summary>
    /// 通道状态机的状态值，取自yiqi
    /// </summary>
    public static class Workstation
    {
        /// <summary>
        /// These are const copies of the yiqi values, so they follow any change to the enum's
        /// order.
        /// </summary>
        public const int 启动 = (int)yiqi.start;
        public const int 复位 = (int)yiqi.rst;
        public const int 开始 = (int)yiqi.prepare;
        public const int 工作 = (int)yiqi.test;
        public const int 结束 = (int)yiqi.finish;
        public const int 待机 = (int)yiqi.standby;
    }
}
