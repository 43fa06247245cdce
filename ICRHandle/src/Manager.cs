/*
 * Imports barcode packages from Excel into the local database, hands those codes out one at a time
 * for printing, uploads the code-binding records of a work order to the docking platform, and
 * fills label variables. InterfaceManager reads the first sheet of an .xlsx into DataPackage rows,
 * and later groups unuploaded SC_Lv2Lv3Table rows by Lv3 code into batches for
 * DockingPlatform.UpLoadBindingData. PackageManager keeps static counters and an in-memory queue
 * of unprinted codes for one package; OpenDataServices must run before GetCodeDataModel so the
 * package id and cache are set. VariableManager maps each enabled printer variable name to its
 * text.
 */
using ICRHandle.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using HandyModule;
using HandyProcess;
using ICRHandle.Entities;
using WorkOrder = ICRHandle.Entities.GD_WorkOrder;
using NPOI.XSSF.UserModel;

namespace ICRHandle
{
    public class InterfaceManager
    {
        /// <summary>
        /// Reachability test for the configured interface host, run before talking to the platform.
        /// </summary>
        public static bool CheckOnLine()
        {
            var name = Program.Settings.InterfaceUrl.Split('/');
            if (name.Length >= 3)
            {
                return PingHelper.PingHost(name[2], 1000, 4, 100).Status;
            }

            return false;
        }

        /// <summary>
        /// Runs the import inside a modal loading dialog and returns its result; every branch,
        /// including success, builds the result with false as its first argument, and the message
        /// text tells the cases apart.
        /// </summary>
        public static async Task<LoadingResult> SynchronousCode(string filePath)
        {
            return await LoadingForm.ShowDialog<LoadingResult>(() =>
            {
                try
                {
                    // The package name from the parameters is stamped on every imported row, so
                    // one file always becomes one package.
                    string barcodePackage = Program.Parameter.Package;
                    FileInfo file = new FileInfo(filePath);
                    // The parent folder name is used only in the error messages.
                    string barcodeType = file.Directory.Name;
                    if (file.Extension == ".xlsx")
                    {
                        if (File.Exists(filePath))
                        {
                            List<DataPackage> codes = new List<DataPackage>();

                            XSSFWorkbook workbook;
                            // The workbook is read fully into memory so the file stream can be
                            // closed before the rows are walked.
                            using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                            {
                                workbook = new XSSFWorkbook(fs, false);
                            }

                            var sheet = workbook.GetSheetAt(0); //获取第一个工作表 
                            var v = sheet.GetRow(0);
                            int cellCount = v.LastCellNum;
                            // The first HeaderLines rows are skipped as headers; with HeaderLines
                            // 1 and FirstRowNum 0, reading starts at row 1 and runs to LastRowNum
                            // inclusive.
                            for (int j = (sheet.FirstRowNum + Program.Parameter.HeaderLines); j <= sheet.LastRowNum; j++)
                            {
                                var row = sheet.GetRow(j);
                                DataPackage package = new DataPackage();
                                // A blank row may have no row object at all; it is dropped
                                // like a row whose first cell is empty.
                                if (row?.GetCell(0) != null)
                                {
                                    package.Barcode = row.GetCell(0)?.ToString();
                                }

                                package.Package = barcodePackage;
                                package.ImportTime = DateTime.Now;
                                // Rows with no text in the first cell are skipped, so codes can be
                                // shorter than the number of data rows.
                                if (!string.IsNullOrEmpty(package.Barcode))
                                {
                                    codes.Add(package);
                                }
                            }

                            // Only the first barcode of the file is looked up; if it already
                            // exists the whole file is refused as an import already done. With no
                            // barcode read, codes[0] throws and the catch below reports the
                            // exception message.
                            if (Program.DBManager.Instance.Select<DataPackage>().Where(a => a.Barcode == codes[0].Barcode).Count() > 0)
                            {
                                RecordManager.LogInformation(file.Name + "-" + barcodePackage + "检测异常,该批数据已经导入！");
                                return new LoadingResult(false, file.Name + "-" + barcodePackage + "检测异常,该批数据已经导入！");
                            }

                            // Insert returns the number of rows written; zero takes the branch
                            // that reports a mismatch between written and read counts.
                            int count = Program.DBManager.Insert<DataPackage>(codes);
                            if (count > 0)
                            {
                                RecordManager.LogInformation($"{file.Name}-{barcodePackage}导入成功;数量:{count}");
                                return new LoadingResult(false, $"{file.Name}-{barcodePackage}导入成功;数量:{count}");
                            }
                            else
                            {
                                RecordManager.LogInformation($"{file.Name}-{barcodePackage}导入成功;导入的码数量[{count}]与文件中码数量[{codes.Count}]不一致;");
                                return new LoadingResult(false, $"{file.Name}-{barcodePackage}导入成功;导入的码数量[{count}]与文件中码数量[{codes.Count}]不一致;");
                            }
                        }
                        else
                        {
                            return new LoadingResult(false, file.Name + "-" + barcodeType + "文件类型不支持导入！");
                        }
                    }
                    else
                    {
                        return new LoadingResult(false, file.Name + "-" + barcodeType + "文件类型不支持导入！");
                    }
                }
                catch(Exception ex)
                {
                    // Any failure while reading or inserting ends in this message instead of
                    // escaping the dialog.
                    return new LoadingResult(false, "导入码包文件出现异常:" + ex.Message);
                }
            }, "正在导入码包文件,请等待..", null);

        }

        /// <summary>
        /// Uploads every not-yet-uploaded binding row of the order; async void means callers cannot
        /// await it, and the work runs inside the loading dialog.
        /// </summary>
        public static async void UploadWorkTask(string orderNum)
        {
            await LoadingForm.ShowDialog(() =>
            {
                //开启数据库备份
                SettingManager.Backup(orderNum);
                // ToOne yields the order whose OrderSN matches; its batch, product and order
                // number are copied into every upload item.
                var workTask = Program.DBManager.Instance.Select<WorkOrder>().Where(a => a.OrderSN == orderNum).ToOne();

                // A packing ratio with three parts, such as "1:10:100", selects the three-level
                // path that also sends the Lv1 code; anything else goes to UploadWorkData.
                if (workTask.PackingRatio.Split(':').Length == 3)
                {
                    // The left join gives one row per Lv2Lv3 row and matching Lv1Lv2 row; ordering
                    // by Lv3Code keeps each box's rows together so the loop can detect box
                    // boundaries.
                    var datas = Program.DBManager.Instance.Select<SC_Lv2Lv3Table, SC_Lv1Lv2Table>().LeftJoin((a, b) => a.Lv2Code == b.Lv2Code).Where((a, b) => a.OrderSN == orderNum && a.UpLoadState == false).OrderBy((a, b) => a.Lv3Code)
                    .ToList((a, b) => new { a, b });

                    if (datas.Count > 0)
                    {

                        DockingPlatform.UpLoadData data = new DockingPlatform.UpLoadData { list = new List<DockingPlatform.UpLoadItem>() };
                        List<string> lv2Codes = new List<string>();
                        List<string> listUpdate = new List<string>();
                        string lv3Code = "";
                        string res;
                        foreach (var item in datas)
                        {
                            // A change of Lv3 code closes the previous box; its code is added to
                            // listUpdate before any flush, so a flush marks exactly the boxes
                            // whose items are in the batch.
                            if (lv3Code != item.a.Lv3Code)
                            {
                                if (lv3Code != "")
                                {
                                    listUpdate.Add(lv3Code);
                                }

                                // Batches are only cut at box boundaries, so a batch can exceed
                                // 500: with 495 items queued and a box adding 10, the next
                                // boundary sees 505 and sends all 505.
                                if (data.list.Count > 500)
                                {
                                    try
                                    {
                                        // On success only the Lv3 codes in listUpdate are marked
                                        // uploaded; on failure or exception they stay false and
                                        // are picked up by a later call.
                                        if (DockingPlatform.UpLoadBindingData(Program.Settings.NewInterfaceUrl, data, out _, out res))
                                        {
                                            RecordManager.LogInformation($"任务单号为:{orderNum}的关联数据成功上传{data.list.Count}条数据。");
                                            Program.DBManager.Instance.Update<SC_Lv2Lv3Table>().Set(a => a.UpLoadState, true).Where(a => listUpdate.Contains(a.Lv3Code)).ExecuteAffrows();
                                        }
                                        else
                                        {
                                            RecordManager.LogWarning($"任务单号为:{orderNum}的关联数据上传失败，请注意！");
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        RecordManager.LogWarning($"任务单号为:{orderNum}的关联数据上传异常，{ex.Message}");
                                    }

                                    // Both lists are cleared whatever the outcome, so a failed
                                    // batch is not resent in this pass.
                                    listUpdate.Clear();
                                    data.list.Clear();
                                }

                                // The Lv2 set is per box, so the same Lv2 code can appear again
                                // under a different Lv3 code.
                                lv2Codes.Clear();
                            }

                            lv3Code = item.a.Lv3Code;
                            // Several joined rows can share one Lv2 code, one per Lv1 match; only
                            // the first is sent, so its Lv1 code becomes bar.
                            if (!lv2Codes.Contains(item.a.Lv2Code))
                            {
                                lv2Codes.Add(item.a.Lv2Code);
                                data.list.Add(new DockingPlatform.UpLoadItem
                                {
                                    batch = workTask.BatchNo,
                                    linkDate = item.a.CodeDate.ToString("yyyy-MM-dd HH:mm:ss"),
                                    productCode = workTask.ProductCode,
                                    productName = workTask.ProductName,
                                    bar = item.b.Lv1Code,
                                    upBar = item.a.Lv2Code,
                                    sbar = item.a.Lv3Code,
                                    workNo = workTask.OrderNo
                                });
                            }
                        }

                        // The last box never meets a boundary, so it is added here and sent in the
                        // final batch.
                        if (lv3Code != "")
                        {
                            listUpdate.Add(lv3Code);
                        }
                        try
                        {
                            // The final batch is sent even if it is small; datas.Count > 0 ensures
                            // it holds at least one item.
                            if (DockingPlatform.UpLoadBindingData(Program.Settings.NewInterfaceUrl, data, out _, out res))
                            {
                                RecordManager.LogInformation($"任务单号为:{orderNum}的关联数据成功上传{data.list.Count}条数据。");
                                Program.DBManager.Instance.Update<SC_Lv2Lv3Table>().Set(a => a.UpLoadState, true).Where(a => listUpdate.Contains(a.Lv3Code)).ExecuteAffrows();
                            }
                            else
                            {
                                RecordManager.LogWarning($"任务单号为:{orderNum}的关联数据上传失败，请注意！");
                            }
                        }
                        catch (Exception ex)
                        {
                            RecordManager.LogWarning($"任务单号为:{orderNum}的关联数据上传异常，{ex.Message}");
                        }

                        MessageBoxTips.ShowTips("关联数据上传结束，请查看上传日志.");
                    }
                }
                else
                {
                    // Two-level path: the same ordering by Lv3Code drives the box grouping inside
                    // UploadWorkData.
                    var datas = Program.DBManager.Select<SC_Lv2Lv3Table>(a => a.OrderSN == orderNum && a.UpLoadState == false).OrderBy(a => a.Lv3Code).ToList();
                    if (datas != null && datas.Count > 0)
                    {
                        UploadWorkData(orderNum, workTask, datas);
                        // This is a second pass over rows still flagged as not uploaded after the
                        // first call, that is over the batches the platform did not accept.
                        datas = Program.DBManager.Select<SC_Lv2Lv3Table>(a => a.OrderSN == orderNum && a.UpLoadState == false).OrderBy(a => a.Lv3Code).ToList();
                        // Only rows still unmarked after the first call are retried, so
                        // successfully uploaded boxes are not sent twice.
                        if (datas != null && datas.Count > 0)
                        {
                            UploadWorkData(orderNum, workTask, datas);
                        }
                        MessageBoxTips.ShowTips("关联数据上传结束，请查看上传日志.");
                    }
                }
            }, "正在上传关联数据,请等待..", null);
        }

        /// <summary>
        /// Two-level variant of the batching above: bar is the Lv2 code and upBar is empty.
        /// Accepted boxes are marked uploaded; failures are logged with the platform's reply text.
        /// </summary>
        private static void UploadWorkData(string orderNum, WorkOrder task, List<SC_Lv2Lv3Table> datas)
        {
            // An empty list sends nothing and marks nothing.
            if (datas.Count > 0)
            {
                DockingPlatform.UpLoadData data = new DockingPlatform.UpLoadData { list = new List<DockingPlatform.UpLoadItem>() };
                List<string> lv2Codes = new List<string>();
                List<string> listUpdate = new List<string>();
                string lv3Code = "";
                string res;
                foreach (var item in datas)
                {
                    // Boundary handling matches the three-level loop: close the box, add it to
                    // listUpdate, and flush once more than 500 items are queued.
                    if (lv3Code != item.Lv3Code)
                    {
                        if (lv3Code != "")
                        {
                            listUpdate.Add(lv3Code);
                        }
                        if (data.list.Count > 500)
                        {
                            try
                            {
                                // Unlike the three-level path, the failure log here includes the
                                // reply text returned through res.
                                if (!DockingPlatform.UpLoadBindingData(Program.Settings.NewInterfaceUrl, data, out _, out res))
                                {
                                    RecordManager.LogWarning($"任务单号为:{orderNum}的关联数据上传失败，{res}");
                                }
                                else
                                {
                                    Program.DBManager.Instance.Update<SC_Lv2Lv3Table>().Set(a => a.UpLoadState, true).Where(a => listUpdate.Contains(a.Lv3Code)).ExecuteAffrows();
                                }
                            }
                            catch (Exception ex)
                            {
                                RecordManager.LogWarning($"任务单号为:{orderNum}的关联数据上传异常，{ex.Message}");
                            }

                            listUpdate.Clear();
                            data.list.Clear();
                        }

                        lv2Codes.Clear();
                    }

                    lv3Code = item.Lv3Code;
                    // Each distinct Lv2 code within a box becomes one item; duplicates in the same
                    // box are skipped.
                    if (!lv2Codes.Contains(item.Lv2Code))
                    {
                        lv2Codes.Add(item.Lv2Code);
                        data.list.Add(new DockingPlatform.UpLoadItem
                        {
                            batch = task.BatchNo,
                            linkDate = item.CodeDate.ToString("yyyy-MM-dd HH:mm:ss"),
                            productCode = task.ProductCode,
                            productName = task.ProductName,
                            bar = item.Lv2Code,
                            upBar = "",
                            sbar = item.Lv3Code,
                            workNo = task.OrderNo
                        });
                    }
                }

                // Closes the final box so its code is marked if the last batch is accepted.
                if (lv3Code != "")
                {
                    listUpdate.Add(lv3Code);
                }

                try
                {
                    // The last batch is sent even when fewer than 500 items remain.
                    if (!DockingPlatform.UpLoadBindingData(Program.Settings.NewInterfaceUrl, data, out _, out res))
                    {
                        RecordManager.LogWarning($"任务单号为:{orderNum}的关联数据上传失败，{res}");
                    }
                    else
                    {
                        Program.DBManager.Instance.Update<SC_Lv2Lv3Table>().Set(a => a.UpLoadState, true).Where(a => listUpdate.Contains(a.Lv3Code)).ExecuteAffrows();
                    }
                }
                catch (Exception ex)
                {
                    RecordManager.LogWarning($"任务单号为:{orderNum}的关联数据上传异常，{ex.Message}");
                }
            }
        }
    }

    /// <summary>
    /// Shared static state for one open package; all counters and the cache are process-wide, so
    /// only one package is served at a time.
    /// </summary>
    public class PackageManager
    {
        /// <summary>
        /// Codes in the package, unprinted codes remaining, and codes held in CodeList, in that
        /// order; the last two are decremented as codes are handed out.
        /// </summary>
        public static long TotalQuantity = 0;
        public static long PrintQuantity = 0;
        public static long CacheQuantity = 0;
        /// <summary>
        /// Set by OpenDataServices and used by the cache refill in GetCodeDataModel.
        /// </summary>
        private static string packageId;

        /// <summary>
        /// Queue of unprinted codes taken from the front by GetCodeDataModel.
        /// </summary>
        private static readonly List<DataPackage> CodeList = new List<DataPackage>();

        /// <summary>
        /// Always returns true; quantity counts printed codes across every package, not only the
        /// open one.
        /// </summary>
        public static bool Exist(out long quantity)
        {
            quantity = Program.DBManager.Instance.Select<DataPackage>().Where(a => a.Printed == true).Count();
            return true;
        }

        /// <summary>
        /// Returns 0 when the package has codes left to print, -10 when it has none or all are
        /// printed, and -1 on an exception after showing its message.
        /// </summary>
        public static int OpenDataServices(string package)
        {
            try
            {
                packageId = package;
                TotalQuantity = Program.DBManager.Instance.Select<DataPackage>().Where(a => a.Package == package).Count();
                PrintQuantity = Program.DBManager.Instance.Select<DataPackage>().Where(a => a.Package == package && a.Printed == false).Count();
                // At most 50,000 unprinted codes are cached at open; PrintQuantity may be larger,
                // and the refill below covers the rest.
                List<DataPackage> datas = Program.DBManager.Instance.Select<DataPackage>().Where(a => a.Package == package && a.Printed == false).Limit(50000).ToList();

                CodeList.Clear();
                foreach (var data in datas)
                {
                    CodeList.Add(data);
                }

                CacheQuantity = CodeList.Count;

                // The cache is already loaded even when -10 is returned, so an empty cache makes
                // later GetCodeDataModel calls return null.
                if (TotalQuantity == 0 || PrintQuantity == 0)
                {
                    RecordManager.LogInformation("打开码包数据库;可用数量不足,请导入码包数据！");
                    return -10;
                }

                RecordManager.LogInformation($"打开码包数据库;可用数量:{PrintQuantity}");
                return 0;
            }
            catch (Exception ex)
            {
                RecordManager.LogInformation("打开码包数据库;出现问题！" + ex.Message);
                MessageBoxTips.Show(ex.Message);
                return -1;
            }
        }


        /// <summary>
        /// Takes the next code from the cache; with use true it also marks that barcode printed in
        /// the database at once.
        /// </summary>
        public static DataPackage GetCodeDataModel(bool use)
        {
            // Refills when the cache is nearly empty but more codes remain than are cached:
            // CacheQuantity 9 with PrintQuantity 100 reloads up to 10,000 rows, while 9 with 9
            // does not, as all remaining codes are already cached.
            if (CacheQuantity < 10 && CacheQuantity > 0 && CacheQuantity < PrintQuantity)
            {
                var datas = Program.DBManager.Instance.Select<DataPackage>().Where(a => a.Package == packageId && a.Printed == false).Limit(10000).ToList();
                // The reload replaces the cache rather than appending, so the codes still cached
                // are dropped and only the database query's rows remain.
                CodeList.Clear();
                foreach (var data in datas)
                {
                    CodeList.Add(data);
                }

                CacheQuantity = CodeList.Count;
            }

            // An empty cache returns null and leaves the counters unchanged.
            if (CodeList.Count > 0)
            {
                PrintQuantity--;
                CacheQuantity--;
                DataPackage data = CodeList[0];
                CodeList.RemoveAt(0);
                // A result of 0 means no row with that barcode was updated; the code is still
                // returned and only a warning is logged.
                if (use && SetCodePrinted(data.Barcode) == 0)
                {
                    RecordManager.LogWarning("更新码包数据库无效，可能会有重码产品！");
                }
                return data;
            }

            return null;
        }


        /// <summary>
        /// Marks a code printed after the fact, for codes taken with use false; returns false when
        /// no row matched.
        /// </summary>
        public static bool SetCodeState(string code)
        {
            if (SetCodePrinted(code) == 0)
            {
                RecordManager.LogWarning("更新码包数据库无效，可能会有重码产品！");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 修改码的打印标记
        /// </summary>
        /// <param name="DataCode"></param>
        private static int SetCodePrinted(string DataCode)
        {
            // Marks every row with this barcode and returns the number of rows changed.
            return Program.DBManager.Instance.Update<DataPackage>().Set(a => a.Printed, true).Where(a => a.Barcode == DataCode).ExecuteAffrows();
        }
    }

    public class VariableManager
    {
        /// <summary>
        /// Builds label data keyed by variable name for each enabled variable; Dictionary.Add
        /// throws if two enabled variables share a name, and a type with no case gets an empty
        /// string.
        /// </summary>
        public static Dictionary<string, string> GetPrintDatas(PrinterVariable[] variables, WorkOrder workOrder, string code, string number, DateTime date)
        {
            Dictionary<string, string> variablesValues = new Dictionary<string, string>();
            foreach (PrinterVariable variable in variables.Where(v => v.Enable))
            {
                string value = "";
                switch (variable.Type)
                {
                    case PrinterDataType.Code: value = code; break;
                    // The code is appended to the configured URL prefix, so the label carries the
                    // prefix followed by the code.
                    case PrinterDataType.UrlCode: value = Program.Parameter.Lv2ReplaceURL + code; break;
                    case PrinterDataType.Number: value = number; break;
                    case PrinterDataType.WorkOrderNum: value = workOrder.OrderNo; break;
                    case PrinterDataType.Batch: value = workOrder.BatchNo; break;
                    case PrinterDataType.ProductCode: value = workOrder.ProductCode; break;
                    case PrinterDataType.ProductName: value = workOrder.ProductName; break;
                    // The produce date always gets the Chinese label prefix; an empty Format falls
                    // back to the default DateTime text.
                    case PrinterDataType.ProduceDate: value = variable.Format != "" ? "生产日期:" + workOrder.ProduceDate.ToString(variable.Format) : "生产日期:" + workOrder.ProduceDate.ToString(); break;
                    case PrinterDataType.ExpireDate: value = variable.Format != "" ? workOrder.ExpiredDate.ToString(variable.Format) : workOrder.ExpiredDate.ToString(); break;
                    case PrinterDataType.CompanyCode: value = Program.Parameter.CompanyCode; break;
                    case PrinterDataType.FactoryCode: value = Program.Parameter.FactoryCode; break;
                    case PrinterDataType.ShopCode: value = Program.Parameter.ShopCode; break;
                    case PrinterDataType.LineCode: value = Program.Parameter.LineCode; break;
                    // The date is passed in by the caller, not taken from the work order.
                    case PrinterDataType.DateTime: value = variable.Format != "" ? date.ToString(variable.Format) : date.ToString(); break;
                }
                variablesValues.Add(variable.Name, value);
            }
            return variablesValues;
        }

        /// <summary>
        /// Same mapping for WorkOrderModel, whose product fields are PRODUCT_ID and PRODUCT_NAME
        /// instead of ProductCode and ProductName.
        /// </summary>
        public static Dictionary<string, string> GetPrintDatas(PrinterVariable[] variables, WorkOrderModel workTask, string code, string number, DateTime date)
        {
            Dictionary<string, string> variablesValues = new Dictionary<string, string>();
            foreach (PrinterVariable variable in variables.Where(v => v.Enable))
            {
                string value = "";
                switch (variable.Type)
                {
                    case PrinterDataType.Code: value = code; break;
                    case PrinterDataType.UrlCode: value = Program.Parameter.Lv2ReplaceURL + code; break;
                    case PrinterDataType.Number: value = number; break;
                    case PrinterDataType.WorkOrderNum: value = workTask.OrderNo; break;
                    case PrinterDataType.Batch: value = workTask.BatchNo; break;
                    case PrinterDataType.ProductCode: value = workTask.PRODUCT_ID; break;
                    case PrinterDataType.ProductName: value = workTask.PRODUCT_NAME; break;
                    // As in the other overload, only the produce date is prefixed, and an empty
                    // Format uses default formatting.
                    case PrinterDataType.ProduceDate: value = variable.Format != "" ? "生产日期:" + workTask.ProduceDate.ToString(variable.Format) : "生产日期:" + workTask.ProduceDate.ToString(); break;
                    case PrinterDataType.ExpireDate: value = variable.Format != "" ? workTask.ExpiredDate.ToString(variable.Format) : workTask.ExpiredDate.ToString(); break;
                    case PrinterDataType.CompanyCode: value = Program.Parameter.CompanyCode; break;
                    case PrinterDataType.FactoryCode: value = Program.Parameter.FactoryCode; break;
                    case PrinterDataType.ShopCode: value = Program.Parameter.ShopCode; break;
                    case PrinterDataType.LineCode: value = Program.Parameter.LineCode; break;
                    case PrinterDataType.DateTime: value = variable.Format != "" ? date.ToString(variable.Format) : date.ToString(); break;
                }
                variablesValues.Add(variable.Name, value);
            }
            return variablesValues;
        }
    }
}
