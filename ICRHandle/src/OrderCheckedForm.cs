/*
 * Lists work orders from the database in a grid and lets the user pick one, together with a
 * hardware parameter, for use elsewhere in the program. LoadData rebuilds the grid's columns and
 * rows, and the grid's AcceptTask handler reloads it after each Edit or Delete task. On OK the
 * chosen order is read again from the database by OrderSN and its product's packing ratio is
 * checked. Only then are the order's fields and the per-level package counts written into the
 * shared OrderManager.OrderInfo. The form then closes with DialogResult.OK, so callers should read
 * OrderInfo only after an OK result.
 */
using DSkin;
using DSkin.Controls;
using DSkin.Forms;
using HandyProcess;
using ICRHandle.Entities;
using WorkOrder = ICRHandle.Entities.GD_WorkOrder;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ICRHandle
{
    /// <summary>
    /// 工单界面
    /// </summary>
    public partial class OrderCheckedForm :  BaseForm
    {
        public OrderCheckedForm()
        {
            InitializeComponent();
        }
        #region 界面事件响应函数
        /// <summary>
        /// 窗体加载事件响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OrderCheckedForm_Load(object sender, EventArgs e)
        {
            //设置窗口颜色一致
            if (this.Owner != null)
            {
                // FromArgb(255, color) keeps the owner's RGB but forces full opacity, so a
                // translucent owner colour still gives a solid dialog background.
                BackColor = Color.FromArgb(255, this.Owner.BackColor);
                BackgroundImage = this.Owner.BackgroundImage;
            }
            else
            {
                // Without an owner there is nothing to copy, so a fixed green is used instead.
                BackColor = Color.FromArgb(48, 166, 106);
            }

            // The grid is filled before the hardware list, with the same empty filter that the
            // edit and delete paths pass when they reload.
            LoadData("");

            // Clearing first keeps the combo from holding duplicates if the form loads again;
            // entries come from Program.Parameter.HardwareList.
            this.dComboBoxHardware.Items.Clear();
            this.dComboBoxHardware.Items.AddRange(Program.Parameter.HardwareList.ToArray());
        }

        /// <summary>
        /// Runs the query with strWhere, then rebuilds all 16 columns on every call. The column
        /// order is a contract: DButtonOK_Click and DGridListData_Click read cells by index, with 0
        /// OrderSN, 1 OrderNo, 2 BatchNo and 3 ProductCode.
        /// </summary>
        private void LoadData(string strWhere)
        {
            List<WorkOrder> WorkOrderlist = Program.DBManager.Select<WorkOrder>(strWhere);
            // Without this clear, each reload after an edit or delete would append another full
            // set of columns.
            dGridListData.Columns.Clear();
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "任务单号", DataPropertyName = "OrderSN", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "任务编号", DataPropertyName = "OrderNo", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "批次编号", DataPropertyName = "BatchNo", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "产品代码", DataPropertyName = "ProductCode", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "产品名称", DataPropertyName = "ProductName", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "产品规格", DataPropertyName = "PackingRatio", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "创建日期", DataPropertyName = "CreationDate", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "生产日期", DataPropertyName = "ProduceDate", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "有效日期", DataPropertyName = "ExpiredDate", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "生产类型", DataPropertyName = "ProduceType", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "计划数量", DataPropertyName = "PlanNumber", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "工单状态", DataPropertyName = "OrderState", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "处理次数", DataPropertyName = "HandleCount", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "班组代码", DataPropertyName = "TeamCode", Width = 150 });
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "仓库代码", DataPropertyName = "OtherAttribute", Width = 150 });
            // This column has no DataPropertyName; its GridListModify cell template supplies the
            // row's operation controls rather than an order field.
            dGridListData.Columns.Add(new DSkinGridListColumn { Name = "操作", Width = 150, CellTemplate = new GridListModify() });

            // When the query returns null, DataSource keeps its previous value, so the old rows
            // stay under the freshly rebuilt columns.
            if (WorkOrderlist != null)
            {               
                dGridListData.DataSource = WorkOrderlist;
            }           
        }


        private void DButtonOK_Click(object sender, EventArgs e)
        {
            // Both the selection list and SelectedItem are checked, so OK does nothing but show a
            // tip until a row is actually selected.
            if (dGridListData.SelectedItems == null || dGridListData.SelectedItems.Count == 0 || dGridListData.SelectedItem == null)
            {
                MessageBoxTips.Show("请选择一个工单！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            
            // The cells are read by index, so this depends on the column order set in LoadData.
            String OrderSN = dGridListData.SelectedItem.Cells[0].Value.ToString();
            String OrderNo = dGridListData.SelectedItem.Cells[1].Value.ToString();
            String BatchNo = dGridListData.SelectedItem.Cells[2].Value.ToString();
            String ProductCode = dGridListData.SelectedItem.Cells[3].Value.ToString();

            // The stored record is fetched by OrderSN, so every OrderInfo field below comes from
            // the database and not from grid text.
            var order = Program.DBManager.Instance.Select<WorkOrder>().Where(a => a.OrderSN == OrderSN).ToOne();
            // The product is found through the order's ProductCode; its RelationPackages string
            // holds the colon-separated packing ratio.
            ProductInfo pro = ProductManager.Select(order.ProductCode);
            if(pro == null)
            {
                MessageBoxTips.Show("选择的工单绑定的产品不存在！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // A ratio with no ':' gives one part and matches neither branch below, so it is
            // refused here, as on the product choice, before OrderInfo is written.
            string[] strRelationPackages = pro.RelationPackages.Split(':');
            if (strRelationPackages.Length <= 1)
            {
                MessageBoxTips.Show("产品的包装比例不对！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The text is trimmed, so a whitespace-only value counts as no hardware chosen.
            if(dComboBoxHardware.Text.Trim().Length <= 0)
            {
                MessageBoxTips.Show("请选择使用的硬件参数！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Every check has passed by this point, so a refused selection never leaves OrderInfo
            // partly written.
            OrderManager.OrderInfo.Parameter = dComboBoxHardware.Text;
            OrderManager.OrderInfo.OrderSN = order.OrderSN;
            OrderManager.OrderInfo.OrderNo = order.OrderNo;
            OrderManager.OrderInfo.BatchNo = order.BatchNo;
            OrderManager.OrderInfo.PRODUCT_ID = order.ProductCode;
            OrderManager.OrderInfo.PRODUCT_NAME = order.ProductName;
            OrderManager.OrderInfo.ProduceDate = order.ProduceDate;
            OrderManager.OrderInfo.ExpiredDate = order.ExpiredDate;
            OrderManager.OrderInfo.PlannedQuantity = order.PlanNumber;
            // This flag is set to true for every order confirmed here.
            OrderManager.OrderInfo.ExceededPlanned = true;

            // Worked example for 6:72:288: Lv1 = 288 / 72 = 4 and Lv2 = 72 / 6 = 12. Only the
            // first three parts are used. Integer division truncates, so 6:70:288 gives Lv2 = 11.
            // A non-numeric part makes Convert.ToInt32 throw, and a zero divisor throws
            // DivideByZeroException.
            if (strRelationPackages.Length >= 3)
            {
                //包装关系 6:72:288
                OrderManager.OrderInfo.Lv1GradePackageNumbers = Convert.ToInt32(strRelationPackages[2]) / Convert.ToInt32(strRelationPackages[1]);     
                OrderManager.OrderInfo.Lv2GradePackageNumbers = Convert.ToInt32(strRelationPackages[1]) / Convert.ToInt32(strRelationPackages[0]);
                OrderManager.OrderInfo.Lv3GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv4GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv1Lv2Relation = true;
                OrderManager.OrderInfo.Lv2Lv3Relation = true;
                OrderManager.OrderInfo.Lv3Lv4Relation = false;
                OrderManager.OrderInfo.Lv4Lv5Relation = false;
            }
            else if(strRelationPackages.Length == 2)
            {
                //包装关系 40:120
                OrderManager.OrderInfo.Lv1GradePackageNumbers =  Convert.ToInt32(strRelationPackages[1]) / Convert.ToInt32(strRelationPackages[0]);
                // For 40:120 the line above gives Lv1 = 120 / 40 = 3. All deeper levels are zeroed
                // and only the Lv1–Lv2 relation is enabled.
                OrderManager.OrderInfo.Lv2GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv3GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv4GradePackageNumbers = 0;
                OrderManager.OrderInfo.Lv1Lv2Relation = true;
                OrderManager.OrderInfo.Lv2Lv3Relation = false;
                OrderManager.OrderInfo.Lv3Lv4Relation = false;
                OrderManager.OrderInfo.Lv4Lv5Relation = false;
            }


           

            // Setting DialogResult closes a modal form, and the caller receives OK as the signal
            // that OrderInfo now holds the chosen order.
            this.DialogResult = DialogResult.OK;

        }

        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            // Cancel writes nothing to OrderInfo, so it keeps whatever it held before.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DSkGridListData_AcceptTask(object sender, DSkin.DirectUI.AcceptTaskEventArgs e)
        {
            // e.Data carries the row's order number, and both tasks match it against OrderNo
            // rather than OrderSN.
            switch (e.TaskName)
            {
                case "Edit":
                    // If no order matches, no dialog opens, but the grid is still reloaded below.
                    WorkOrder oneData = Program.DBManager.Instance.Select<WorkOrder>().Where(a => a.OrderNo == e.Data.ToString()).ToOne();
                    if (oneData != null)
                    {
                        // The using block disposes the modal edit form once it closes.
                        using (OrderModifyForm frm = new OrderModifyForm(oneData))
                        {
                            frm.ShowDialog(this);
                        }
                    }
                    LoadData("");
                    break;
                case "Delete":
                    // An order is refused for deletion while any SC_Lv1Lv2Table row still
                    // references its OrderNo.
                    if (Program.DBManager.Instance.Select<SC_Lv1Lv2Table>().Where(a => a.OrderNo == e.Data.ToString()).Count() > 0)
                    {
                        MessageBoxTips.Show("工单序列为:" + e.Data?.ToString() + "的工单已经存在关联数据不能进行删除！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        // Deletion needs an explicit Yes; any other answer leaves the order in
                        // place.
                        var dialog = MessageBoxTips.Show("请确认是否删除工单序列为:" + e.Data?.ToString() + "的工单信息？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        if (dialog == DialogResult.Yes)
                        {
                            Program.DBManager.Delete<WorkOrder>(a => a.OrderNo == e.Data.ToString());
                        }
                    }
                    // The grid is reloaded after all three outcomes: refused, declined or deleted.
                    LoadData("");
                    break;
            }
        }


        private void DGridListData_Click(object sender, EventArgs e)
        {
            // This uses the same selection guard as OK and returns quietly when nothing is
            // selected.
            if (dGridListData.SelectedItems == null || dGridListData.SelectedItems.Count == 0 || dGridListData.SelectedItem == null)
            {
                return;
            }

            String OrderSN = dGridListData.SelectedItem.Cells[0].Value.ToString();
            String OrderNo = dGridListData.SelectedItem.Cells[1].Value.ToString();
            String BatchNo = dGridListData.SelectedItem.Cells[2].Value.ToString();
        }

        #endregion 
    }
}
