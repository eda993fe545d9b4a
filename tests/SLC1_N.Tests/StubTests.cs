using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Devices;
using EasyModbus;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace SLC1_N.Tests
{
    /// <summary>
    /// The stand-ins of the outside libraries doing the work the project gives them: the Excel file of AddExcel
    /// read back by Chart, and EasyModbus over TCP (testers) and RTU (PLC). Not in the station collection, so it
    /// runs beside it: its addresses (127.1.x.y) and pty paths are its own.
    /// </summary>
    public class StubTests : IDisposable
    {
        private static readonly int Pid = Process.GetCurrentProcess().Id;
        private readonly string dir = Path.Combine(Path.GetTempPath(), "slc1n_stub_" + Pid);

        public StubTests()
        {
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>The workbook steps of Form1.AddExcel: create with the header row if missing, then append one row.</summary>
        private static void AppendLikeAddExcel(string path, string[] value)
        {
            var excelApp = new Excel.Application();
            Excel._Workbook workbook;
            if (!File.Exists(path))
            {
                workbook = excelApp.Workbooks.Add();
                Excel._Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[1];
                string[] headerValues = { "时间", "条形码", "充气时间", "平衡时间", "检测时间", "排气时间", "充气压力上限", "充气压力下限", "平衡压差上限", "平衡压差下限", "泄漏量上限", "泄漏量下限", "测试结果", "测试压力", "微漏泄漏量" };
                for (int i = 0; i < headerValues.Length; i++)
                    worksheet.Cells[1, i + 1] = headerValues[i];
                workbook.SaveAs(path, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
                workbook.Close();
            }
            workbook = excelApp.Workbooks.Open(path);
            Excel._Worksheet sheet = (Excel.Worksheet)workbook.Sheets[1];
            int rowNum = sheet.Cells.Find("*", Type.Missing, Type.Missing, Type.Missing, Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious, false, Type.Missing, Type.Missing).Row;
            for (int i = 0; i < value.Length; i++)
                sheet.Cells[rowNum + 1, i + 1] = value[i];
            workbook.Save();
            workbook.Close();
            excelApp.Quit();
            Marshal.ReleaseComObject(sheet);
            Marshal.ReleaseComObject(workbook);
            Marshal.ReleaseComObject(excelApp);
        }

        private static string[] Row(string code, string result, string leak)
        {
            return new[] { "2024/01/01 08:00:00", code, "0.3s", "0.3s", "0.3s", "0.3s", "300.00Pa", "100.00Pa", "0.00Pa", "0.00Pa", "50.00Pa", "0.00Pa", result, "200.00Pa", leak };
        }

        [Fact]
        public void ExcelFileWrittenLikeAddExcelIsAppendedToAndReadBackByChart()
        {
            string path = Path.Combine(dir, "1_20240101.xls");
            AppendLikeAddExcel(path, Row("CODE00001", "OK", "12.5Pa"));
            AppendLikeAddExcel(path, Row("CODE00002", "NG", "88Pa"));

            Type chart = typeof(Form1).Assembly.GetType("SLC1_N.Chart");
            var table = (DataTable)chart.GetMethod("ReadExcelData", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { path, 10 });

            Assert.Equal("微漏泄漏量", table.Columns[14].ColumnName);
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("CODE00001", table.Rows[0]["条形码"]);
            Assert.Equal("NG", table.Rows[1]["测试结果"]);
            Assert.Equal("88Pa", table.Rows[1]["微漏泄漏量"]);
        }

        [Fact]
        public void ModbusTcpWritesAndReadsBackRegistersAndCoils()
        {
            var tester = new TesterServer($"127.1.{Pid % 200}.11");
            tester.Start();
            var client = new ModbusClient(tester.IP, 502);
            try
            {
                client.Connect();
                client.WriteMultipleRegisters(1006, new[] { 12, 34, 56, 65535 });
                client.WriteSingleCoil(4, true);

                Assert.Equal(new[] { 12, 34, 56, 65535 }, client.ReadHoldingRegisters(1006, 4));
                Assert.Equal(new[] { false, false, false, false, true, false }, client.ReadCoils(0, 6));
                Assert.Equal(56, tester.Registers[1008]);
            }
            finally
            {
                client.Disconnect();
                tester.Stop();
            }
        }

        [Fact]
        public void ModbusExceptionAnswerThrowsAndTheConnectionStaysUsable()
        {
            var tester = new TesterServer($"127.1.{Pid % 200}.12");
            tester.Start();
            var client = new ModbusClient(tester.IP, 502);
            try
            {
                client.Connect();
                Assert.Throws<IOException>(() => client.ReadHoldingRegisters(TesterServer.RegisterCount - 2, 5));
                Assert.True(client.Connected);
                Assert.Equal(10, client.ReadHoldingRegisters(1006, 1)[0]);
            }
            finally
            {
                client.Disconnect();
                tester.Stop();
            }
        }

        [Fact]
        public void ModbusRtuWritesAndReadsBackRegistersAndCoils()
        {
            string master = Path.Combine(dir, "rtu_master");
            string slave = Path.Combine(dir, "rtu_slave");
            Process socat = Process.Start(new ProcessStartInfo("socat", $"pty,raw,echo=0,link={master} pty,raw,echo=0,link={slave}") { UseShellExecute = false });
            PlcSlave plc = null;
            var client = new ModbusClient { SerialPort = master, Baudrate = 9600 };
            try
            {
                Assert.True(Station.WaitFor(() => File.Exists(master) && File.Exists(slave), 5000));
                plc = new PlcSlave(slave);
                plc.Start();
                client.Connect();
                client.WriteSingleRegister(13, 0x1234);
                client.WriteSingleCoil(5, true);

                Assert.Equal(new[] { 0, 0x1234 }, client.ReadHoldingRegisters(12, 2));
                Assert.Equal(new[] { false, true, false }, client.ReadCoils(4, 3));
                Assert.True(plc.Coils[5]);
            }
            finally
            {
                client.Disconnect();
                plc?.Stop();
                socat.Kill();
                socat.WaitForExit();
            }
        }
    }
}
