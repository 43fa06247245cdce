/*
 * Drives code-package import, label printing, the code cache and print-variable building against a
 * test database and a MainForm that each test constructs and disposes. Workbooks are written with
 * NPOI into the environment's folder. They are imported through either the main form or
 * InterfaceManager. Each asynchronous task is pumped on the UI thread until it completes. The
 * printing and cache tests read back the printer's text output and the DataPackage rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using HandyProcess;
using ICRHandle.Entities;
using ICRHandle.Models;
using NPOI.XSSF.UserModel;
using Xunit;

namespace ICRHandle.Tests
{
    public class PackageTests : IDisposable
    {
        private readonly TestEnvironment env = new TestEnvironment();
        private readonly MainForm main;

        public PackageTests()
        {
            // Each test gets its own main form, shown before the test body runs.
            main = Ui.Shown(new MainForm());
        }

        public void Dispose()
        {
            main.Dispose();
            env.Dispose();
        }

        /// <summary>An .xlsx whose first column holds the given cells; "" leaves that cell out and null the row.</summary>
        private string Workbook(string name, params string[] cells)
        {
            var workbook = new XSSFWorkbook();
            var sheet = workbook.CreateSheet("codes");
            for (int i = 0; i < cells.Length; i++)
            {
                // A null entry creates no row at all.
                if (cells[i] == null)
                    continue;
                var row = sheet.CreateRow(i);
                if (cells[i] != "")
                    row.CreateCell(0).SetCellValue(cells[i]);
                // Every row created gets a second cell, so a "" entry still yields a row that
                // lacks only its code cell.
                row.CreateCell(1).SetCellValue("x");
            }
            string file = Path.Combine(env.Folder, name);
            using (var stream = File.Create(file))
                workbook.Write(stream);
            return file;
        }

        private void Import(string file)
        {
            Task task = main.ImportCodePackage(file);
            // Pumps UI messages until the task finishes; Wait then rethrows any failure of the
            // import.
            Ui.Pump(() => task.IsCompleted);
            task.Wait();
        }

        private static LoadingResult Synchronous(string file)
        {
            var task = InterfaceManager.SynchronousCode(file);
            Ui.Pump(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>
        /// The header row is skipped, and neither the blank-code row nor the missing row adds a
        /// code, leaving three codes, all tagged with package PK1.
        /// </summary>
        [Fact]
        public void ImportStoresTheCodesBelowTheHeaderAndOpensThePackage()
        {
            Program.Parameter.Package = "PK1";
            string file = Workbook("codes.xlsx", "条码", "C001", "", "C002", null, "C003");
            {
                Import(file);
                var rows = Program.DBManager.Select<DataPackage>();
                Assert.Equal(new[] { "C001", "C002", "C003" }, rows.Select(r => r.Barcode).ToArray());
                Assert.All(rows, r => Assert.Equal("PK1", r.Package));
                Assert.Equal(3, PackageManager.TotalQuantity);
                Assert.Equal(3, PackageManager.PrintQuantity);

                // A second import of the same file leaves the count at three.
                Import(file);
                Assert.Equal(3, Program.DBManager.Select<DataPackage>().Count);
            }
        }

        [Fact]
        public void ImportRefusesOtherFilesAndReportsUnreadableOnes()
        {
            string csv = Path.Combine(env.Folder, "codes.csv");
            File.WriteAllText(csv, "C001");
            string broken = Path.Combine(env.Folder, "broken.xlsx");
            File.WriteAllText(broken, "not a workbook");

            // A .csv is refused by type, while a file named .xlsx that is not a workbook fails
            // while reading.
            Assert.EndsWith("文件类型不支持导入！", Synchronous(csv).Message);
            Assert.StartsWith("导入码包文件出现异常:", Synchronous(broken).Message);
            // With two header lines the title and header rows are both skipped, leaving one code.
            Program.Parameter.HeaderLines = 2;
            Assert.Contains("导入成功;数量:1", Synchronous(Workbook("two.xlsx", "标题", "条码", "C009")).Message);
            // C009 is already stored, so this whole batch is refused and C010 is not stored
            // either.
            Assert.Contains("检测异常,该批数据已经导入！", Synchronous(Workbook("again.xlsx", "标题", "条码", "C009", "C010")).Message);
            Assert.Equal(new[] { "C009" }, Program.DBManager.Select<DataPackage>().Select(r => r.Barcode).ToArray());
        }

        [Fact]
        public void PrintingHandsOutEachCodeOnceAndStopsWhenTheyRunOut()
        {
            Program.Parameter.Package = "PK2";
            // The printer output is read from this path plus ".txt".
            Program.Parameter.Printer12Lv2Name = Path.Combine(env.Folder, "printer");
            OrderManager.OrderInfo.BatchNo = "B01";
            Synchronous(Workbook("codes.xlsx", "条码", "C001", "C002", "C003", "C004"));
            {
                // 0 from opening the package with codes loaded; of four codes, the first print
                // takes 3 and the second gets only the 1 left, after which opening returns -10.
                Assert.Equal(0, main.OpenPackage());
                Assert.Equal(3, main.PrintLabels(3));
                Assert.Equal(1, main.PrintLabels(3));
                Assert.Equal(-10, main.OpenPackage());
            }
            var lines = File.ReadAllLines(Path.Combine(env.Folder, "printer.txt"));
            // One tab-separated line per printed code.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("Code=C001\tUrlCode=127.0.0.1C001\tNumber=", lines[0]);
            Assert.Contains("Batch=B01", lines[3]);
            Assert.All(Program.DBManager.Select<DataPackage>(), r => Assert.True(r.Printed));
        }

        [Fact]
        public void CacheIsRefilledFromTheDatabaseWhenFewCodesRemain()
        {
            Program.Parameter.Package = "PK3";
            // Twelve codes, A01 to A12, in package PK3; three are then taken from the opened
            // package.
            Program.DBManager.Insert(Enumerable.Range(1, 12).Select(i => new DataPackage { Barcode = "A" + i.ToString("D2"), Package = "PK3" }).ToList());
            PackageManager.OpenDataServices("PK3");
            for (int i = 0; i < 3; i++)
                PackageManager.GetCodeDataModel(true);
            // Codes that reach the package while it is open, as more than the cache holds would.
            Program.DBManager.Insert(Enumerable.Range(13, 5).Select(i => new DataPackage { Barcode = "A" + i.ToString("D2"), Package = "PK3" }).ToList());
            // Codes added straight to the table while the package is open; PrintQuantity is raised
            // to match.
            PackageManager.PrintQuantity += 5;

            // The next code is A04, and the cache then holds 13: the eight left of the first
            // twelve (A05 to A12) plus the five new ones, so it was refilled from the table.
            Assert.Equal("A04", PackageManager.GetCodeDataModel(true).Barcode);
            Assert.Equal(13, PackageManager.CacheQuantity);
            var rest = Enumerable.Range(0, 13).Select(i => PackageManager.GetCodeDataModel(true).Barcode).ToList();
            // Range(5, 13) gives A05 to A17, the remaining codes in order, after which no code is
            // left and null comes back.
            Assert.Equal(Enumerable.Range(5, 13).Select(i => "A" + i.ToString("D2")), rest);
            Assert.Null(PackageManager.GetCodeDataModel(true));
        }

        [Fact]
        public void EachPrinterDataTypeGivesItsValueAndFormat()
        {
            Program.Parameter.Lv2ReplaceURL = "http://t.cn/";
            // One variable per enum value, each named after its type, so the result keys match the
            // type names.
            var variables = Enum.GetValues(typeof(PrinterDataType)).Cast<PrinterDataType>().Select(t => new PrinterVariable { Type = t, Name = t.ToString() }).ToList();
            variables.Single(v => v.Type == PrinterDataType.ProduceDate).Format = "yyyy/MM/dd";
            variables.Single(v => v.Type == PrinterDataType.DateTime).Format = "HH:mm";
            // A disabled Code variable named "Off", which the expected result does not contain.
            variables.Add(new PrinterVariable { Type = PrinterDataType.Code, Name = "Off", Enable = false });
            var order = new WorkOrderModel { OrderNo = "NO1", BatchNo = "B1", PRODUCT_ID = "P1", PRODUCT_NAME = "Milk", ProduceDate = new DateTime(2026, 3, 5), ExpiredDate = new DateTime(2027, 3, 5) };

            var values = VariableManager.GetPrintDatas(variables.ToArray(), order, "C1", "7", new DateTime(2026, 3, 5, 14, 30, 0));

            // The expected dictionary lists these keys only: UrlCode joins Lv2ReplaceURL and the
            // code, ProduceDate carries a label before the formatted date, ExpireDate has no
            // format, and DateTime formats the passed time 14:30 as "HH:mm".
            Assert.Equal(new Dictionary<string, string>
            {
                ["Code"] = "C1", ["UrlCode"] = "http://t.cn/C1", ["Number"] = "7", ["WorkOrderNum"] = "NO1", ["Batch"] = "B1", ["ProductCode"] = "P1", ["ProductName"] = "Milk",
                ["ProduceDate"] = "生产日期:" + new DateTime(2026, 3, 5).ToString("yyyy/MM/dd"), ["ExpireDate"] = new DateTime(2027, 3, 5).ToString(),
                ["CompanyCode"] = "C01", ["FactoryCode"] = "GC01", ["ShopCode"] = "CJ01", ["LineCode"] = "CX01", ["DateTime"] = "14:30"
            }, values);
            // The same call with a GD_WorkOrder entity takes product code, name and expiry from
            // that entity.
            var fromOrder = VariableManager.GetPrintDatas(variables.ToArray(), new GD_WorkOrder { ProductCode = "P2", ProductName = "Tea", ExpiredDate = new DateTime(2027, 1, 2) }, "C2", "8", DateTime.Now);
            Assert.Equal(new[] { "P2", "Tea", new DateTime(2027, 1, 2).ToString() }, new[] { fromOrder["ProductCode"], fromOrder["ProductName"], fromOrder["ExpireDate"] });
        }
    }
}
