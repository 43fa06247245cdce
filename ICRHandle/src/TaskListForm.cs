/*
 * Lists task orders from the database in a grid and lets the operator pick one together with a
 * hardware parameter. On load, the form takes its colours from its owner, builds the grid through
 * LoadData and fills the combo box from Program.Parameter.HardwareList. Confirming looks up the
 * chosen order and its goods record. If every check passes, it copies the order fields and
 * packing-level settings into the shared OrderManager.OrderInfo, sets
 * Program.Parameter.CheckedEnable and closes with OK. Cancel closes without touching either.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvmeTor.Entities; 

namespace ICRHandle
{
    public partial class TaskListForm : BaseForm
    {
        public TaskListForm()
        {
            InitializeComponent();
        }

        private void TaskListForm_Load(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                // FromArgb(255, color) keeps the owner's RGB but forces full opacity, so a
                // translucent owner colour still gives an opaque form background.
                this.BackColor = System.Drawing.Color.FromArgb(255, this.Owner.BackColor);
                this.BackgroundImage = this.Owner.BackgroundImage;
            }
            else
            {
                this.BackColor = System.Drawing.Color.FromArgb(48, 166, 106);
            }
            LoadData();
            // Clearing first means a repeated load does not list the hardware entries twice.
            dComboBoxHardware.Items.Clear();
            dComboBoxHardware.Items.AddRange(Program.Parameter.HardwareList.ToArray());
        }
        private void LoadData() 
        {
            // The columns are rebuilt on every call; their order matters because the click
            // handlers read cells by index, with column 0 holding OrderNum.
            var tasks = Program.DBManager.Select<TasklistModel>();
            dGridListData.Columns.Clear();
            dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "任务单号", DataPropertyName = "OrderNum", Width = 150 });
            dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "生产批号", DataPropertyName = "ProduceBatchNum", Width = 150 });
            dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "生产日期", DataPropertyName = "ProduceDateTime", Width = 150 });
            dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "匹配商品", DataPropertyName = "ProductName", Width = 150 });
            dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "规格", DataPropertyName = "GoodsName", Width = 150 });
            dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "管理拖比", DataPropertyName = "TorrRatioName", Width = 150 });
            dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "任务进度", DataPropertyName = "Status", Width = 150 });
            dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn { Name = "创建人", DataPropertyName = "CreateUser", Width = 150 });
            // When the query returns null, the grid keeps its headers and simply shows no rows.
            if (tasks != null) {
                dGridListData.DataSource = tasks;
            }

        }


        /// <summary>
        /// 点击“确认”按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DButtonOK_Click(object sender, EventArgs e)
        {
            // Both the selection collection and SelectedItem are checked, so the Cells[0] read
            // below never runs on a null item.
            if (dGridListData.SelectedItems == null || dGridListData.SelectedItems.Count == 0 || dGridListData.SelectedItem == null)
            {
                MessageBoxTips.Show("请选择一个任务单！",
                                         "消 息",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Asterisk);
                return;
            }
            // Cell 0 is the OrderNum column added first in LoadData, so this is the order number
            // of the selected row.
            var OrderNum = dGridListData.SelectedItem.Cells[0].Value.ToString();
            // The full record is queried again rather than taken from the grid, because fields
            // such as GoodsId and NumberBase are not shown as columns; a missing row is caught by
            // the null check below.
            var task = Program.DBManager.Instance.Select<TasklistModel>().Where(a => a.OrderNum == OrderNum).ToOne();
            if (task == null)
            {
                MessageBoxTips.Show("选中的任务单未找到详细信息！",
                                         "消 息",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Asterisk);
                return;
            }
            // The goods record supplies the layer count and per-level package numbers used further
            // down.
            var goods = Program.DBManager.Instance.Select<GoodsModel>().Where(a => a.GoodsID == task.GoodsId).ToOne();
            if (goods == null)
            {
                MessageBoxTips.Show("选中的任务单找到产品规格信息！",
                                         "消 息",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Asterisk);
                return;
            }
            // Fewer than two layers give no packing relation to set.
            if (goods.cengNum < 2)
            {
                MessageBoxTips.Show("选中的任务单的产品包装层级不对！",
                                         "消 息",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Asterisk);
                return;
            }
            //校验“设备参数”
            if (dComboBoxHardware.Text.Trim().Length <= 0)
            {
                MessageBoxTips.Show("请选择使用的硬件参数！",
                                         "消 息",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Asterisk);
                return;
            }
            //赋值
            OrderManager.OrderInfo.Parameter = dComboBoxHardware.Text;
            // These fields land in the shared OrderInfo before any level-specific settings, and
            // ExceededPlanned is set to true for every order.
            OrderManager.OrderInfo.OrderSN = task.OrderNum;
            OrderManager.OrderInfo.OrderNo = task.NumberBase;
            OrderManager.OrderInfo.BatchNo = task.ProduceBatchNum;
            OrderManager.OrderInfo.PRODUCT_ID = task.ProductId.ToString() ;
            OrderManager.OrderInfo.PRODUCT_NAME = task.ProductName;
            OrderManager.OrderInfo.PlannedQuantity = task.PlanTogetherCount;
            OrderManager.OrderInfo.ExceededPlanned = true;
            // cengNum 3 and above sets three levels with spot checks; 2 sets two levels without.
            // Smaller values were refused above.
            if (goods.cengNum >= 3)
            {
                // The level numbers are shifted by one against the goods fields. For example,
                // cengNum 3 with twoNum 10 and threeNum 4 gives Lv1=10, Lv2=4, Lv3=Lv4=0, with
                // relations 1–2 and 2–3 on.
                OrderManager.OrderInfo.Lv1GradePackageNumbers = goods.twoNum;
                OrderManager.OrderInfo.Lv2GradePackageNumbers = goods.threeNum;
                OrderManager.OrderInfo.Lv3GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv4GradePackageNumbers = 0 ;
                OrderManager.OrderInfo.Lv1Lv2Relation = true;
                OrderManager.OrderInfo.Lv2Lv3Relation = true;
                OrderManager.OrderInfo.Lv3Lv4Relation = false ;
                OrderManager.OrderInfo.Lv4Lv5Relation = false;
                Program.Parameter.CheckedEnable = true; //启用抽查
            }
            else if (goods.cengNum == 2)
            {
                // With two layers only twoNum is used; for twoNum 12 this gives Lv1=12, all other
                // levels 0, and only the 1–2 relation on.
                OrderManager.OrderInfo.Lv1GradePackageNumbers = goods.twoNum;
                OrderManager.OrderInfo.Lv2GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv3GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv4GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv1Lv2Relation = true;
                OrderManager.OrderInfo.Lv2Lv3Relation = false;
                OrderManager.OrderInfo.Lv3Lv4Relation = false;
                OrderManager.OrderInfo.Lv4Lv5Relation = false;
                Program.Parameter.CheckedEnable = false; // 关闭抽查
            }
            // This line is reached only after every check has passed. Setting DialogResult on a
            // modal form closes it and returns OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            // OrderInfo and CheckedEnable keep whatever values they held before the dialog was
            // opened.
            this.DialogResult = DialogResult.Cancel;
        }

        private void DGridListData_Click(object sender, EventArgs e)
        {
            if (dGridListData.SelectedItems == null || dGridListData.SelectedItems.Count == 0 || dGridListData.SelectedItem == null)
            {  
                return;
            }
            // Cells 0, 1 and 2 follow the LoadData column order: order number, batch number and
            // production date.
            var OrderSn = dGridListData.SelectedItem.Cells[0].Value.ToString();
            var Batch = dGridListData.SelectedItem.Cells[1].Value.ToString();
            var ProcessDate = dGridListData.SelectedItem.Cells[2].Value.ToString();
             
        }
    }
}
