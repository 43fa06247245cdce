/*
 * Edits one stored work order in a modal dialog. The constructor loads the product and team lists,
 * then copies the given order into the controls. Save checks the fields and makes sure the order
 * number and serial do not clash with other rows. It then looks the product and team up again from
 * their "code name" combo text, builds a new entity and updates the row that has the same OrderSN.
 * The dialog closes with OK only when at least one row is updated; Cancel closes it with nothing
 * written.
 */
using DSkin.Forms;
using FreeSql;
using HandyProcess;
using ICRHandle.Entities;
using WorkOrder = ICRHandle.Entities.GD_WorkOrder;
using System;
using System.Windows.Forms;

namespace ICRHandle
{
    /// <summary>
    /// 编辑工单
    /// </summary>
    public partial class OrderModifyForm : BaseForm
    {

        /// <summary>
        /// The order being edited; the save checks look past it, and the save keeps what the
        /// form does not show.
        /// </summary>
        private readonly WorkOrder editedOrder;

        public OrderModifyForm(WorkOrder workOrder)
        {
            InitializeComponent();
            editedOrder = workOrder;
            // The combo box lists are loaded before the Text assignments below, so those
            // assignments have items to match.
            ProductManager.LoadIdName(dComboBoxProductInfo);
            WorkTeamManager.LoadIdName(dComboBoxTeamInfo);
            // The line code comes from program parameters, not from the order, and save writes it
            // back the same way.
            dTextBoxLineCode.Text = Program.Parameter.LineCode;

            dTextBoxOrderSN.Text = workOrder.OrderSN;
            dTextBoxOrderNo.Text = workOrder.OrderNo;
            dTextBoxBatchNo.Text = workOrder.BatchNo;
            // Combo text takes the form "code name". Save splits it on spaces and uses only the
            // first part, so "P01 Water Bottle" resolves to code "P01".
            dComboBoxProductInfo.Text = workOrder.ProductCode + " " + workOrder.ProductName;
            dDtpProduceDate.Value = workOrder.ProduceDate;
            dDtpExpiredDate.Value = workOrder.ExpiredDate;
            dNudPlanNumber.Value = workOrder.PlanNumber;
            // The team is shown only when its code is found. Otherwise the combo box keeps its
            // default text, and save refuses any team text that has no space.
            WorkTeamInfo workTeam = WorkTeamManager.Select(workOrder.TeamCode);
            if (workTeam != null && workTeam.Id != null)
            {
                dComboBoxTeamInfo.Text = workTeam.Id + " " + workTeam.Name;
            }
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderModifyForm_Load(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                // The owner's colour is copied with alpha forced to 255, so the dialog is drawn
                // opaque even if the owner's colour is translucent.
                this.BackColor = System.Drawing.Color.FromArgb(255, Owner.BackColor);
                this.BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                this.BackColor = System.Drawing.Color.FromArgb(48, 166, 106);
            }


        }


        /// <summary>
        /// 保存工单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DButtonSave_Click(object sender, EventArgs e)
        {
            // The order SN box is disabled in the designer, so its text is always the edited
            // order's serial. An empty value here blocks the save.
            if (dTextBoxOrderSN.Text == "" || dTextBoxBatchNo.Text == "" || dTextBoxLineCode.Text == "" || dComboBoxProductInfo.Text == "")
            {
                MessageBoxTips.Show("请填写正确的工单信息！", "消 息");
                return;
            }

            // Any other row with the same order number counts as a clash; the edited row is left
            // out by its serial.
            var select = Program.DBManager.Instance.Select<WorkOrder>().Where(a => a.OrderNo == dTextBoxOrderNo.Text && a.OrderSN != dTextBoxOrderSN.Text);
            if (select.Count() > 0)
            {
                MessageBoxTips.Show("此工单编号已经存在工单表中！" + dTextBoxOrderNo.Text, "消 息");
                return;
            }

            // A row with this serial but a different order number from the one loaded means the
            // stored row no longer matches what the form started from.
            select = Program.DBManager.Instance.Select<WorkOrder>().Where(a => a.OrderSN == dTextBoxOrderSN.Text && a.OrderNo != editedOrder.OrderNo);
            if (select.Count() > 0)
            {
                MessageBoxTips.Show("此工单序列已经存在工单表中,请退出此窗体重新进入！" + dTextBoxOrderSN.Text, "消 息");
                return;
            }

            string[] productStrArray = dComboBoxProductInfo.Text.Split(' ');

            // A length of 1 or less means the text has no space, for example a bare "P01".
            if (productStrArray.Length <= 1)
            {
                MessageBoxTips.Show("请选择正确的产品信息！", "消 息");
                return;
            }

            // The product is fetched again, so code, name and packing ratio come from the stored
            // product rather than from the combo text.
            var product = ProductManager.Select(productStrArray[0]);
            if (product == null || product.Id == null)
            {
                MessageBoxTips.Show("选择的产品信息未找到数据！", "消 息");
                return;
            }

            // Only the dates are compared, so two picks on the same day at different times are
            // refused too.
            if (dDtpProduceDate.Value.Date == dDtpExpiredDate.Value.Date)
            {
                MessageBoxTips.Show("生产日期与有效日期不能为同一天！", "消 息");
                return;
            }
            string[] StrArray = dComboBoxTeamInfo.Text.Split(' ');

            if (StrArray.Length <= 1)
            {
                MessageBoxTips.Show("请选择正确的班组信息！", "消 息");
                return;
            }

            // The team code written to the order comes from this lookup, not directly from the
            // combo text.
            var workTeam = WorkTeamManager.Select(StrArray[0]);
            if (workTeam == null || workTeam.Id == null)
            {
                MessageBoxTips.Show("选择的班组信息未找到数据！", "消 息");
                return;
            }

            // A new entity is built from the form fields. CreationDate, ProduceType, OrderState
            // and HandleCount, which the form does not show, are kept from the edited order.
            WorkOrder workOrder = new WorkOrder
            {
                OrderSN = dTextBoxOrderSN.Text,
                OrderNo = dTextBoxOrderNo.Text,
                BatchNo = dTextBoxBatchNo.Text,
                ProductCode = product.Id,
                ProductName = product.Name,
                PackingRatio = product.RelationPackages,
                CreationDate = editedOrder.CreationDate,
                ProduceDate = dDtpProduceDate.Value,
                ExpiredDate = dDtpExpiredDate.Value,
                ProduceType = editedOrder.ProduceType,
                PlanNumber = Convert.ToInt32(dNudPlanNumber.Value),
                OrderState = editedOrder.OrderState,
                HandleCount = editedOrder.HandleCount,
                CompanyCode = Program.Parameter.CompanyCode,
                FactoryCode = Program.Parameter.FactoryCode,
                ShopCode = Program.Parameter.ShopCode,
                LineCode = Program.Parameter.LineCode,
                TeamCode = workTeam.Id,
                OtherAttribute = ""
            };

            // The update is matched on OrderSN. A count of zero or less keeps the dialog open with
            // an error.
            int affrows = Program.DBManager.Update(workOrder, new { OrderSN = workOrder.OrderSN });
            if (affrows <= 0)
            {
                MessageBoxTips.Show("更改工单信息失败！", "消 息");
                return;
            }

            // Setting DialogResult closes the modal dialog and tells the caller the row was
            // updated.
            this.DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// 关闭弹窗
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without writing anything.
            this.DialogResult = DialogResult.Cancel;

        }
    }
}
