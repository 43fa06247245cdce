/*
 * Builds the main window in code: a flow panel of buttons and a team list, a counter label, and a
 * message list. Most buttons open a dialog and, on OK, report its result as messages. Others sync
 * platform tasks into the local database, import or open a code package, print box labels, upload
 * links, or start and stop the line. While the line runs, a BindingProcess raises a check event
 * for each scanned value, which this form judges by the Lv1 parameters. A timer refreshes the
 * counters, and the current BindingProcess and the set of seen codes are shared between these
 * steps.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DSkin.Controls;
using EvmeTor.Docking;
using EvmeTor.Entities;
using HandyProcess;
using ICRHandle.Entities;

namespace ICRHandle
{
    /// <summary>
    /// 主界面: one button a job, the team choice, the line's counters and the message list.
    /// </summary>
    public class MainForm : BaseForm
    {
        private readonly FlowLayoutPanel dPanelButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 96, Padding = new Padding(6), BackColor = Color.Transparent };
        private readonly DSkinLabel dLabelCounter = new DSkinLabel { Dock = DockStyle.Top, Height = 28, ForeColor = Color.White, TextAlign = ContentAlignment.MiddleLeft };
        private readonly DSkinListBox dListBoxMessages = new DSkinListBox { Dock = DockStyle.Fill, BackColor = Color.White };
        /// <summary>
        /// DropDownList forbids typing, so the team text always comes from one of the loaded items.
        /// </summary>
        private readonly DCSkinComboBox dComboBoxTeam = new DCSkinComboBox { Width = 160, DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed, Margin = new Padding(6, 10, 0, 0) };
        /// <summary>
        /// Holds the codes accepted in the current line run. It is cleared at each start and grows
        /// only while the duplicate check is enabled.
        /// </summary>
        private readonly HashSet<string> scannedCodes = new HashSet<string>();
        /// <summary>
        /// A Windows Forms timer, so ShowCounter runs on the UI thread every 100 ms. It ticks only
        /// between a successful start and the next stop.
        /// </summary>
        private readonly Timer counterTimer = new Timer { Interval = 100 };
        private BindingProcess bindingProcess;

        public MainForm()
        {
            Text = "ICRHandle";
            ClientSize = new Size(1100, 700);
            CanResize = true;
            MaximizeBox = true;
            ControlBox = true;
            FormBorderStyle = FormBorderStyle.Sizable;
            Messages = new ListBoxTaskList(dListBoxMessages);

            AddButton("同步任务", (s, e) => SyncTasks());
            AddButton("选择任务", (s, e) => ShowDialog(new TaskListForm(), f => ShowOrder()));
            AddButton("选择工单", (s, e) => ShowDialog(new OrderCheckedForm(), f => ShowOrder()));
            // OrderManager keeps this form as a shared instance, so it is shown directly rather
            // than through ShowDialog, which would dispose it after use.
            AddButton("批次日期", (s, e) => { if (OrderManager.insertForm.ShowDialog(this) == DialogResult.OK) ShowOrder(); });
            AddButton("产品查询", (s, e) => ShowDialog(new ProductCheckedForm(), f => AddMessage($"选择产品:{f.Product.Id} {f.Product.Name} 包装比例:{f.Product.RelationPackages}")));
            AddButton("新增产品", (s, e) => ShowDialog(new ProductInsertForm(), f => { }));
            // Added in the middle of the buttons, so the flow places the team list right before
            // the button that edits the chosen team.
            dPanelButtons.Controls.Add(dComboBoxTeam);
            AddButton("修改班组", (s, e) => EditTeam());
            AddButton("异常处理", (s, e) => ShowDialog(new HandleForm(), f => PrintLabels(f.PrintCount)));
            AddButton("导入码包", async (s, e) => await ImportCodePackage());
            AddButton("上传关联", (s, e) => UploadLinks());
            AddButton("启动", (s, e) => StartLine());
            AddButton("停止", (s, e) => StopLine());

            // Docking is laid out from the last added control back, so the button panel takes the
            // top edge first, the counter goes under it, and the message list fills the rest.
            Controls.Add(dListBoxMessages);
            Controls.Add(dLabelCounter);
            Controls.Add(dPanelButtons);
            Load += MainForm_Load;
            counterTimer.Tick += (s, e) => ShowCounter();
        }

        /// <summary>
        /// The message list.
        /// </summary>
        public ListBoxTaskList Messages { get; }

        private void AddButton(string text, EventHandler click)
        {
            var button = new DSkinButton { Text = text, Size = new Size(96, 36), ForeColor = Color.White, BaseColor = Color.FromArgb(35, 159, 253), Margin = new Padding(4) };
            button.Click += click;
            dPanelButtons.Controls.Add(button);
        }

        /// <summary>
        /// Teams, the code package and the counter are read only once the form loads, after every
        /// control above has been placed.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            LoadTeams();
            OpenPackage();
            ShowCounter();
        }

        /// <summary>
        /// The line is stopped before the form goes away, so the hardware connection is closed. The
        /// whole application exits only when this form is the one registered as the program's main
        /// form.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            StopLine();
            base.OnFormClosed(e);
            if (Program.MainForm == this)
                Application.Exit();
        }

        /// <summary>
        /// Each entry gets a time prefix, for example "09:15:02 生产线已启动". Failed entries are red;
        /// others pass Color.Empty and keep the list's own colour.
        /// </summary>
        public void AddMessage(string text, bool failed = false)
        {
            Messages.AddSubItems($"{DateTime.Now:HH:mm:ss} {text}", failed ? Color.Red : default(Color));
        }

        /// <summary>
        /// onOk runs while the form is still alive, so it can read the form's results, such as
        /// Product or PrintCount. The using block disposes the form afterwards, whether or not the
        /// user chose OK.
        /// </summary>
        private void ShowDialog<T>(T form, Action<T> onOk) where T : Form
        {
            using (form)
            {
                if (form.ShowDialog(this) == DialogResult.OK)
                    onOk(form);
            }
        }

        private void ShowOrder()
        {
            var order = OrderManager.OrderInfo;
            AddMessage($"当前工单:{order.OrderSN} 编号:{order.OrderNo} 产品:{order.PRODUCT_ID} {order.PRODUCT_NAME} 一级包装:{order.Lv1GradePackageNumbers} 二级包装:{order.Lv2GradePackageNumbers}");
            // The order's text may span several lines; joining them with spaces keeps it to one
            // entry in the list.
            AddMessage(order.ToString().Replace(Environment.NewLine, " "));
        }

        #region 班组
        private void LoadTeams()
        {
            WorkTeamManager.LoadIdName(dComboBoxTeam);
            if (dComboBoxTeam.Items.Count > 0)
                dComboBoxTeam.SelectedIndex = 0;
        }

        private void EditTeam()
        {
            // The team key is the combo text up to its first space, so "T01 早班" looks up "T01".
            // After the edit, LoadTeams selects the first team again.
            var team = WorkTeamManager.Select(dComboBoxTeam.Text.Split(' ')[0]);
            if (team == null)
            {
                MessageBoxTips.Show("请选择一个班组！", "消 息");
                return;
            }
            ShowDialog(new TeamModifyForm(team), f => LoadTeams());
        }
        #endregion

        #region 平台任务同步
        /// <summary>
        /// Downloads the platform's tasks and their products' goods and stores them in place of
        /// the last download.
        /// </summary>
        public bool SyncTasks()
        {
            var settings = Program.Settings;
            try
            {
                var login = Interface.Login(settings.PlatformUrl, settings.UserName, settings.Password, settings.CustomerId);
                if (login == null || string.IsNullOrEmpty(login.access_token))
                {
                    AddMessage("平台登录失败,请检查用户名和密码！", true);
                    return false;
                }
                var tasks = new List<TasklistModel>();
                // Pages are fetched until one returns fewer than 100 rows. For example, 250 tasks
                // take pages 1 and 2 in full and stop after page 3 with 50 rows. Any null page
                // aborts the sync before the database is touched.
                for (int page = 1; ; page++)
                {
                    var list = Interface.GetTaskList(settings.PlatformUrl, login.access_token, status: -1, pageIndex: page);
                    if (list == null)
                    {
                        AddMessage("平台任务下载失败！", true);
                        return false;
                    }
                    tasks.AddRange(list);
                    if (list.Length < 100)
                        break;
                }
                var goods = new List<GoodsModel>();
                // Each product's goods are fetched once, however many tasks share that product.
                foreach (int productId in tasks.Select(t => t.ProductId).Distinct())
                {
                    var list = Interface.GetGoodsList(settings.PlatformUrl, login.access_token, productId);
                    if (list == null)
                    {
                        AddMessage($"产品{productId}的规格下载失败！", true);
                        return false;
                    }
                    goods.AddRange(list);
                }
                // The old rows are cleared only after every download has succeeded, so a failed
                // sync leaves the last download in place.
                Program.DBManager.DeleteAll<TasklistModel>();
                Program.DBManager.DeleteAll<GoodsModel>();
                Program.DBManager.Insert(tasks);
                Program.DBManager.Insert(goods);
                AddMessage($"平台任务同步完成:任务{tasks.Count}条,规格{goods.Count}条");
                return true;
            }
            catch (Exception ex)
            {
                AddMessage("平台任务同步失败:" + ex.Message, true);
                return false;
            }
        }
        #endregion

        #region 码包和打印
        private async Task ImportCodePackage()
        {
            // A cancelled dialog imports nothing and leaves the open package as it was.
            using (var dialog = new OpenFileDialog { Filter = "码包文件|*.xlsx" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    await ImportCodePackage(dialog.FileName);
            }
        }

        /// <summary>
        /// Imports the file behind the loading dialog, then opens the package for printing.
        /// </summary>
        public async Task ImportCodePackage(string fileName)
        {
            // The import's message is shown whether it succeeded or failed. The package is then
            // reopened so the totals reflect the new codes.
            var result = await InterfaceManager.SynchronousCode(fileName);
            AddMessage(result.Message);
            OpenPackage();
        }

        public int OpenPackage()
        {
            // A state of 0 is normal. Any other state shows the message in red, and -10 adds the
            // request to import more codes. The state goes back to the caller.
            int state = PackageManager.OpenDataServices(Program.Parameter.Package);
            AddMessage($"码包{Program.Parameter.Package}:总数{PackageManager.TotalQuantity},未打印{PackageManager.PrintQuantity}" + (state == -10 ? ",可用数量不足,请导入码包数据！" : ""), state != 0);
            return state;
        }

        /// <summary>
        /// Prints count box labels, each with the next unprinted code; stops when the codes run out.
        /// </summary>
        public int PrintLabels(int count)
        {
            var printer = new LabelPrinter.Printer(Program.Parameter.Printer12Lv2Name);
            int printed = 0;
            for (int i = 0; i < count; i++)
            {
                // A null code means the package has no unprinted code left. The loop then ends
                // early, and the final message shows how many labels were printed against the
                // number asked, for example 3/5.
                var code = PackageManager.GetCodeDataModel(true);
                if (code == null)
                {
                    AddMessage($"码包中的码已用完,打印停止;已打印{printed}张", true);
                    break;
                }
                // The counter is raised before the values are built, so each label carries a
                // number one above the previous label's.
                OrderManager.Printer_Counter++;
                var values = VariableManager.GetPrintDatas(Program.Parameter.PrinterVariables, OrderManager.OrderInfo, code.Barcode, OrderManager.Printer_Counter.ToString(), DateTime.Now);
                printer.Print(values);
                printed++;
                AddMessage($"打印箱码:{code.Barcode}");
            }
            AddMessage($"打印完成:{printed}/{count}张,剩余{PackageManager.PrintQuantity}");
            return printed;
        }
        #endregion

        #region 上传
        public void UploadLinks()
        {
            string orderSN = OrderManager.OrderInfo.OrderSN;
            // Requires a chosen order that also exists in the local GD_WorkOrder table before
            // anything is uploaded.
            if (string.IsNullOrEmpty(orderSN) || Program.DBManager.Select<GD_WorkOrder>(o => o.OrderSN == orderSN).Count == 0)
            {
                MessageBoxTips.Show("请先选择工单！", "消 息");
                return;
            }
            bool online = InterfaceManager.CheckOnLine();
            AddMessage(online ? "平台在线" : "平台不在线,请检查网络！", !online);
            if (online)
            {
                AddMessage($"上传工单{orderSN}的关联数据");
                InterfaceManager.UploadWorkTask(orderSN);
            }
        }
        #endregion

        #region 生产线
        public bool StartLine()
        {
            // Stopping first closes any earlier run's connection and timer. Clearing the seen
            // codes makes duplicates count only within this run.
            StopLine();
            scannedCodes.Clear();
            bindingProcess = new BindingProcess();
            // Both handlers are attached before the connection opens, so errors raised while
            // connecting also reach the message list.
            bindingProcess.OnErrorMessagedEvent += (s, e) => AddMessage(e.Message, true);
            bindingProcess.OnDataCheckEvent += OnDataCheckEvent;
            if (!bindingProcess.OpenConnect(Program.Parameter.PmSBC, Program.Parameter.PmPLC))
            {
                // On a failed open, the half-opened process is closed and dropped, so StopLine and
                // ShowCounter treat the line as not running.
                bindingProcess.CloseConnect();
                bindingProcess = null;
                AddMessage("生产线启动失败", true);
                return false;
            }
            bindingProcess.StartJob();
            AddMessage("生产线已启动");
            counterTimer.Start();
            return true;
        }

        public void StopLine()
        {
            // Calling this when the line is not running does nothing, which lets StartLine and
            // OnFormClosed call it unconditionally.
            if (bindingProcess == null)
                return;
            bindingProcess.StopJob();
            bindingProcess.CloseConnect();
            counterTimer.Stop();
            // The counter is drawn before the process is dropped, so the label keeps the final
            // counts of the run that just ended.
            ShowCounter();
            bindingProcess = null;
            AddMessage("生产线已停止");
        }

        /// <summary>
        /// The Lv1 rules: the code is what follows the last split character; it must have the
        /// set length and, with the check on, not have been seen in this run.
        /// </summary>
        public void OnDataCheckEvent(object sender, DataCheckSortEventArgs<string> e)
        {
            var parameter = Program.Parameter;
            // LastIndexOf returns -1 when the split character is missing, so the whole value is
            // kept. With '/' as the split character, "A/B/123456" gives "123456".
            string code = e.Value.Substring(e.Value.LastIndexOf(parameter.Lv1SplitChar) + 1);
            // Length is checked first, so a code of the wrong length is never added to the seen
            // set. HashSet.Add returns false for a code already seen.
            if (code.Length != parameter.Lv1CodeLength)
                e.Message = $"长度错误({code.Length}/{parameter.Lv1CodeLength})";
            else if (parameter.Lv1CheckEnable && !scannedCodes.Add(code))
                e.Message = "重码";
            else
            {
                // Only this branch sets Result to true; the red or normal colour of the entry
                // below follows it.
                e.Result = true;
                e.Message = "合格";
            }
            AddMessage($"[{e.Index}] {code} {e.Message}", !e.Result);
        }

        private void ShowCounter()
        {
            // When no line is running, a new empty counter is shown in place of the last run's
            // counts.
            var counter = bindingProcess?.Counter ?? new BindingCounter();
            dLabelCounter.Text = $"  总数:{counter.TotalQuantity}  合格:{counter.PassQuantity}  失败:{counter.FailQuantity}";
        }
        #endregion
    }
}
