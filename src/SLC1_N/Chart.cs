/*
 * Reads the most recent rows of a test-result workbook through Excel COM interop and draws PNG
 * charts with GDI+. ReadExcelData opens a hidden Excel instance and copies the first worksheet's
 * header and last rows into a DataTable of strings. Create_TrendChart plots the leak values from
 * the "微漏泄漏量" column as a line chart, and Create_PieChart counts OK and NG in "测试结果". Both charts
 * are saved in a "Charts" folder next to the workbook, under names that carry the channel and
 * today's date. Errors are logged through selnoviaLog rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace SLC1_N
{
class Chart
    {

        /// <summary>
        /// maxProducts limits how many rows are read from the end of the sheet; the title always
        /// shows maxProducts even when fewer points are plotted.
        /// </summary>
        public static void Create_TrendChart(int CH, string filepath, int maxProducts = 10)
        {
            try
            {
                string date = DateTime.Now.ToString("yyyyMMdd");
                if (!File.Exists(filepath))
                {
                    selnoviaLog.Instance.Error($"Excel文件不存在，无法生成图表");
                    return;
                }

                // 读取Excel数据
                DataTable dataTable = ReadExcelData(filepath, maxProducts);

                if (dataTable.Rows.Count == 0)
                {
                    selnoviaLog.Instance.Error($"没有足够的数据生成趋势图");
                    return;
                }

                // 从数据表中提取泄漏量数据
                List<double> leakageValues = new List<double>();
                List<string> labels = new List<string>();
                List<string> barCodes = new List<string>();
                List<string> results = new List<string>();

                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    // 清理数值中的单位（如果有的话）
                    string cleanValue = dataTable.Rows[i]["微漏泄漏量"].ToString();
                    Console.WriteLine($"Chart:{i}: {cleanValue}");
                    // Order matters: "KPa" and "Pa/s" are removed before "Pa", and "mbar/s" before
                    // "s", so "12.5Pa/s" becomes "12.5" and not "12.5/s".
                    cleanValue = cleanValue
                        .Replace("KPa", "")
                        .Replace("Pa/s", "")
                        .Replace("mbar/s", "")
                        .Replace("Pa", "")
                        .Replace("s", "")
                        .Trim();
                    Console.WriteLine($"Chart2:{i}: {cleanValue}");
                    // Rows that do not parse are skipped, but the label keeps the row index, so
                    // labels can skip numbers (e.g. 产品1, 产品3).
                    if (double.TryParse(cleanValue, out double value))
                    {
                        leakageValues.Add(value);
                        labels.Add($"产品{i + 1}");
                        barCodes.Add(dataTable.Rows[i]["条形码"].ToString());
                        results.Add(dataTable.Rows[i]["测试结果"].ToString());
                    }
                }

                if (leakageValues.Count == 0)
                {
                    selnoviaLog.Instance.Error($"没有有效的泄漏量数据");
                    return;
                }

                // 创建图表
                int width = 1000;
                int height = 600;

                using (Bitmap bitmap = new Bitmap(width, height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        // 设置背景
                        g.Clear(Color.White);
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        // 图表区域
                        int chartX = 50;
                        int chartY = 50;
                        int chartWidth = width - 2 * chartX;
                        int chartHeight = height - 2 * chartY;

                        // 计算Y轴范围
                        double maxValue = Math.Max(leakageValues.Max() * 1.1, leakageValues.Max() * 0.9); // 留出10%空间，负值也一样
                        double minValue = Math.Min(leakageValues.Min() * 0.9, leakageValues.Min() * 1.1);
                        // With all values 0 both bounds are 0; this prevents a division by zero in
                        // the y mapping below.
                        if (maxValue <= minValue)
                            maxValue = minValue + 1;

                        // 绘制标题
                        using (Font titleFont = new Font("Arial", 16, FontStyle.Bold))
                        using (Brush titleBrush = new SolidBrush(Color.Black))
                        {
                            // The title's x offset is a fixed estimate of half the title width,
                            // not measured, so longer titles are not exactly centred.
                            g.DrawString($"通道{CH} - 最近{maxProducts}个产品泄漏量趋势",
                                       titleFont, titleBrush, new PointF(width / 2 - 150, 10));
                        }

                        // 绘制坐标轴
                        using (Pen axisPen = new Pen(Color.Black, 2))
                        {
                            // X轴
                            g.DrawLine(axisPen, chartX, height - chartY, width - chartX, height - chartY);
                            // Y轴
                            g.DrawLine(axisPen, chartX, chartY, chartX, height - chartY);
                        }

                        // 绘制Y轴标签
                        using (Font axisFont = new Font("Arial", 8))
                        using (Brush textBrush = new SolidBrush(Color.Black))
                        {
                            // Y轴标签
                            for (int i = 0; i <= 5; i++)
                            {
                                // Six ticks evenly spaced from min to max; with chartHeight 500
                                // the integer step gives y = 550, 450 and so on up to 50.
                                double value = minValue + (maxValue - minValue) * i / 5;
                                int y = height - chartY - chartHeight * i / 5;

                                g.DrawString(value.ToString("F2"), axisFont,
                                           textBrush, chartX - 45, y - 10);
                            }
                        }

                        // 绘制折线图
                        using (Pen linePen = new Pen(Color.Blue, 2))
                        using (Brush pointBrush = new SolidBrush(Color.Red))
                        using (Font valueFont = new Font("Arial", 8))
                        using (Brush valueBrush = new SolidBrush(Color.DarkBlue))
                        {
                            // With a single point the divisor stays 1 and the point sits at
                            // chartX; with 10 points the step is 900 / 9 = 100 pixels.
                            int xDivisor = Math.Max(1, leakageValues.Count - 1);
                            for (int i = 0; i < leakageValues.Count; i++)
                            {
                                double value = leakageValues[i];
                                int x = chartX + chartWidth * i / xDivisor;
                                // Maps minValue to the x-axis at y = 550 and maxValue to the top
                                // of the plot at y = 50; the cast truncates toward zero.
                                int y = height - chartY - (int)(chartHeight * (value - minValue) / (maxValue - minValue));

                                // 绘制折线
                                if (i > 0)
                                {
                                    // The previous point's coordinates are recomputed with the
                                    // same formula, so each segment joins the earlier dot exactly.
                                    double prevValue = leakageValues[i - 1];
                                    int prevX = chartX + chartWidth * (i - 1) / xDivisor;
                                    int prevY = height - chartY - (int)(chartHeight * (prevValue - minValue) / (maxValue - minValue));
                                    g.DrawLine(linePen, prevX, prevY, x, y);
                                }

                                // 绘制数据点
                                g.FillEllipse(pointBrush, x - 4, y - 4, 8, 8);

                                // 显示数值
                                string valueText = value.ToString("F2");
                                g.DrawString(valueText, valueFont, valueBrush,
                                           x - 15, y - 20);

                                // X轴标签（产品编号）
                                g.DrawString(labels[i], valueFont, valueBrush,
                                           x - 10, height - chartY + 10);
                            }
                        }

                        // 添加图例
                        using (Font legendFont = new Font("Arial", 10))
                        using (Brush legendBrush = new SolidBrush(Color.Black))
                        using (Pen legendPen = new Pen(Color.Blue, 2))
                        {
                            g.DrawString("泄漏量趋势", legendFont, legendBrush,
                                        width - 150, chartY);
                            g.DrawLine(legendPen, width - 170, chartY + 10,
                                      width - 140, chartY + 10);
                            g.FillEllipse(Brushes.Red, width - 145, chartY + 6, 8, 8);
                        }

                        // 保存图片
                        string chartsPath = Path.Combine(Path.GetDirectoryName(filepath), "Charts");
                        if (!Directory.Exists(chartsPath))
                            Directory.CreateDirectory(chartsPath);

                        // The name holds only the channel and date, so each run on the same day
                        // overwrites that day's trend chart.
                        string chartFileName = Path.Combine(chartsPath,
                            $"CH{CH}_LeakageTrend_{date}.png");
                        bitmap.Save(chartFileName, ImageFormat.Png);
                    }
                }
            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Error($"图表生成错误: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// 生成统计饼图
        /// </summary>
        public static void Create_PieChart(int CH, string filepath)
        {
            try
            {
                string date = DateTime.Now.ToString("yyyyMMdd");

                if (!File.Exists(filepath))
                    return;

                // 读取Excel数据
                DataTable dataTable = ReadExcelData(filepath, 1000);

                // 统计结果
                int okCount = 0;
                int ngCount = 0;

                foreach (DataRow row in dataTable.Rows)
                {
                    string result = row["测试结果"].ToString();
                    // Only "OK" and "NG" (any case) are counted; any other result is left out of
                    // the total and the percentages.
                    if (result.Equals("OK", StringComparison.OrdinalIgnoreCase))
                        okCount++;
                    else if (result.Equals("NG", StringComparison.OrdinalIgnoreCase))
                        ngCount++;
                }

                int totalCount = okCount + ngCount;
                // With no OK or NG rows no image is written and nothing is logged.
                if (totalCount == 0)
                    return;

                // 创建图表
                int width = 600;
                int height = 400;

                using (Bitmap bitmap = new Bitmap(width, height))
                {
                    using (Graphics g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                        // 绘制标题
                        using (Font titleFont = new Font("Arial", 16, FontStyle.Bold))
                        {
                            g.DrawString($"通道{CH} - 测试结果统计",
                                       titleFont, Brushes.Black, 150, 10);

                            string statsText = $"总计: {totalCount} 个产品";
                            g.DrawString(statsText, titleFont, Brushes.Black, 200, 40);
                        }

                        // 绘制饼图
                        int centerX = width / 2;
                        int centerY = height / 2 + 20;
                        int radius = 120;

                        // OK部分（绿色）
                        if (okCount > 0)
                        {
                            // GDI+ angles run clockwise from the positive x-axis; for 30 OK and 10
                            // NG the OK slice sweeps 270 degrees from 0.
                            float okAngle = 360f * okCount / totalCount;
                            g.FillPie(Brushes.Green,
                                     centerX - radius, centerY - radius,
                                     radius * 2, radius * 2,
                                     0, okAngle);
                        }

                        // NG部分（红色）
                        if (ngCount > 0)
                        {
                            float ngAngle = 360f * ngCount / totalCount;
                            g.FillPie(Brushes.Red,
                                     centerX - radius, centerY - radius,
                                     radius * 2, radius * 2,
                                     360f * okCount / totalCount, ngAngle);
                        }

                        // 绘制图例
                        using (Font legendFont = new Font("Arial", 12))
                        {
                            // OK图例
                            g.FillRectangle(Brushes.Green, 100, height - 80, 20, 20);
                            // Percentages are shown with one decimal place; with 30 OK and 10 NG
                            // this reads "OK: 30 (75.0%)".
                            g.DrawString($"OK: {okCount} ({(okCount * 100f / totalCount):F1}%)",
                                       legendFont, Brushes.Black, 130, height - 80);

                            // NG图例
                            g.FillRectangle(Brushes.Red, 300, height - 80, 20, 20);
                            g.DrawString($"NG: {ngCount} ({(ngCount * 100f / totalCount):F1}%)",
                                       legendFont, Brushes.Black, 330, height - 80);
                        }

                        // 保存统计图表
                        string chartsPath = Path.Combine(Path.GetDirectoryName(filepath), "Charts");
                        if (!Directory.Exists(chartsPath))
                            Directory.CreateDirectory(chartsPath);

                        string pieChartFileName = Path.Combine(chartsPath,
                            $"CH{CH}_ResultStat_{date}.png");
                        bitmap.Save(pieChartFileName, ImageFormat.Png);
                    }
                }
            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Error($"生成统计图错误: {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Needs Excel installed and reads only the first worksheet. It returns the last maxRows
        /// data rows in sheet order, oldest first, with every cell as a string.
        /// </summary>
        private static DataTable ReadExcelData(string filePath, int maxRows = 10)
        {
            DataTable dataTable = new DataTable();
            Excel.Application excelApp = null;
            Excel.Workbook workbook = null;
            try
            {
                excelApp = new Excel.Application();
                excelApp.Visible = false;
                excelApp.DisplayAlerts = false;
                workbook = excelApp.Workbooks.Open(filePath);
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[1];

                // 获取实际数据行数（第一行是表头）
                int rowCount = worksheet.Cells.Find("*", Missing.Value, Missing.Value, Missing.Value,
                    Excel.XlSearchOrder.xlByRows, Excel.XlSearchDirection.xlPrevious, false, Missing.Value, Missing.Value).Row;

                // 假设第一行是表头（列数 = 15）
                for (int i = 1; i <= 15; i++)
                {
                    var excelRange = worksheet.Cells[1, i] as Excel.Range;
                    string columnName = excelRange?.Value2?.ToString() ?? $"Column{i}";
                    dataTable.Columns.Add(columnName);
                }

                // 直接跳过前面的行，读取最后 maxRows 的数据
                int startRow = Math.Max(2, rowCount - maxRows + 1);

                for (int row = startRow; row <= rowCount; row++)
                {
                    DataRow dataRow = dataTable.NewRow();
                    for (int col = 1; col <= 15; col++)
                    {
                        var cell = worksheet.Cells[row, col] as Excel.Range;
                        object cellValue = cell?.Value2;
                        // Value2 gives raw values, so dates arrive as serial numbers and numbers
                        // in their plain form; empty cells become "".
                        dataRow[col - 1] = cellValue?.ToString() ?? "";
                    }
                    dataTable.Rows.Add(dataRow);
                }
            }
            catch (Exception ex)
            {
                selnoviaLog.Instance.Error($"读取Excel数据错误", ex);
            }
            finally
            {
                // The workbook is closed without saving and the COM objects are released so the
                // hidden Excel process can exit; Range and worksheet objects from the loops are
                // left to the GC.Collect below.
                if (workbook != null)
                {
                    workbook.Close(false);
                    Marshal.ReleaseComObject(workbook);
                }
                if (excelApp != null)
                {
                    excelApp.Quit();
                    Marshal.ReleaseComObject(excelApp);
                }
                // No GC.WaitForPendingFinalizers here: the charts run on the window's thread, and under Mono that
                // wait can miss its wake-up while other threads wait too, which froze the window.
                GC.Collect();
            }
            return dataTable;
        }

        /// <summary>
        /// Any channel other than 1 maps to the "CH2" folder while the file name keeps the real
        /// number, so CH 3 gives Desktop\CH2\3_{date}.xls.
        /// </summary>
        private static string GetExcelFilePath(int CH, string date)
        {
            string desktop = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string CHn = CH == 1 ? "CH1" : "CH2";
            return Path.Combine(desktop, CHn, $"{CH}_{date}.xls");
        }


    }
}
