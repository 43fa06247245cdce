/*
 * Exercises the order and task pickers, the order and team editors and the product query against a
 * seeded test database. Each test fills tables through Program.DBManager or the manager classes,
 * opens a form through Ui.Shown, drives its controls by name and then checks three things: the
 * messages collected in env.Shown, the fields of OrderManager.OrderInfo, and the rows left in the
 * database. Editors that open modally from a grid or a button are driven from inside a
 * Ui.WhenShown callback. That callback is registered before the click that opens the editor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSkin.Controls;
using DSkin.DirectUI;
using EvmeTor.Entities;
using ICRHandle.Entities;
using Xunit;

namespace ICRHandle.Tests
{
    public class OrderJobTests : IDisposable
    {
        /// <summary>
        /// A fresh TestEnvironment per test; its Shown list, Reply value and Folder are what the
        /// assertions and seeds below use.
        /// </summary>
        private readonly TestEnvironment env = new TestEnvironment();
        public void Dispose() => env.Dispose();

        /// <summary>
        /// BatchNo is "B" plus the serial, so SN1 gives "BSN1" as asserted later. ProductName
        /// follows the product code, and the other fields are fixed so an edit can be checked to
        /// leave them untouched.
        /// </summary>
        private static GD_WorkOrder Order(string sn, string no, string product) => new GD_WorkOrder
        {
            OrderSN = sn, OrderNo = no, BatchNo = "B" + sn, ProductCode = product, ProductName = product == "P01" ? "Milk" : "Tea", PackingRatio = "6:72:288",
            ProduceDate = new DateTime(2026, 1, 1), ExpiredDate = new DateTime(2027, 1, 1), PlanNumber = 10, TeamCode = "T01",
            CreationDate = new DateTime(2025, 12, 1), ProduceType = 1, OrderState = 1, HandleCount = 5
        };

        /// <summary>
        /// Seeds two products with different package ratios, two teams and three orders, in an
        /// order the grid-row indices below depend on.
        /// </summary>
        private void Seed()
        {
            // P01 has three levels (6:72:288) and P02 has two (40:120); the tests check how each
            // ratio fills the package counts.
            Program.DBManager.Insert(new List<ProductInfo> { new ProductInfo { Id = "P01", Name = "Milk", RelationPackages = "6:72:288" }, new ProductInfo { Id = "P02", Name = "Tea", RelationPackages = "40:120" } });
            Program.DBManager.Insert(new List<WorkTeamInfo> { new WorkTeamInfo { Id = "T01", Name = "Day" }, new WorkTeamInfo { Id = "T02", Name = "Night" } });
            // SN3 points at P09, which has no product row, so choosing grid row 2 reaches the
            // missing-product refusal.
            Program.DBManager.Insert(new List<GD_WorkOrder> { Order("SN1", "NO1", "P01"), Order("SN2", "NO2", "P02"), Order("SN3", "NO3", "P09") });
        }

        /// <summary>Chooses a row and a hardware preset in an order or task picker and confirms.</summary>
        private static void Choose(Form form, int row, bool hardware = true)
        {
            var grid = Ui.Get<DSkinGridList>(form, "dGridListData");
            // A negative row leaves the grid with no selection, so the picker's no-selection check
            // can be reached.
            if (row >= 0)
                grid.Select(grid.Rows[row]);
            // Index -1 clears the hardware preset, giving the no-hardware refusal; index 0 picks
            // the first preset.
            Ui.Get<DCSkinComboBox>(form, "dComboBoxHardware").SelectedIndex = hardware ? 0 : -1;
            Ui.Click(form, "dButtonOK");
        }

        [Fact]
        public void ChoosingAWorkOrderFillsOrderInfoFromItsProductRatio()
        {
            // Grid rows follow the seeded order, so row 0 is SN1 with P01 and row 1 is SN2 with
            // P02.
            Seed();
            using (var form = Ui.Shown(new OrderCheckedForm()))
            {
                Choose(form, 0);
                Assert.Equal(DialogResult.OK, form.DialogResult);
                var info = OrderManager.OrderInfo;
                Assert.Equal(new object[] { "SN1", "NO1", "BSN1", "P01", "Milk", "Default", 10 }, new object[] { info.OrderSN, info.OrderNo, info.BatchNo, info.PRODUCT_ID, info.PRODUCT_NAME, info.Parameter, info.PlannedQuantity });
                // For 6:72:288 the expected 4 and 12 equal 288/72 and 72/6, and the three-level
                // ratio sets Lv2Lv3Relation.
                Assert.Equal(new[] { 4, 12 }, new[] { info.Lv1GradePackageNumbers, info.Lv2GradePackageNumbers });
                Assert.True(info.Lv2Lv3Relation);

                // Puts the form back to no result so the second choice's OK can be seen setting it
                // again.
                form.DialogResult = DialogResult.None;
                Choose(form, 1);
                // For the two-level 40:120 the expected values are 3 (120/40) and 0, with no
                // level-2/level-3 relation; info is the same OrderInfo object, overwritten in
                // place.
                Assert.Equal(new[] { 3, 0 }, new[] { info.Lv1GradePackageNumbers, info.Lv2GradePackageNumbers });
                Assert.False(info.Lv2Lv3Relation);
            }
        }

        [Fact]
        public void OrderChoiceRefusesNoSelectionMissingProductAndNoHardware()
        {
            Seed();
            // P03's ratio "6" has a single level, which is what the fourth refusal rejects.
            ProductManager.Insert(new ProductInfo { Id = "P03", Name = "Juice", RelationPackages = "6" });
            Program.DBManager.Insert(Order("SN4", "NO4", "P03"));
            using (var form = Ui.Shown(new OrderCheckedForm()))
            {
                // Four attempts, each refused with its own message: no row, row 2 (SN3, product
                // missing), row 0 without hardware, and row 3 (SN4, single-level ratio).
                Choose(form, -1);
                Choose(form, 2);
                Choose(form, 0, hardware: false);
                Choose(form, 3);
                Assert.Equal(new[] { "请选择一个工单！", "选择的工单绑定的产品不存在！", "请选择使用的硬件参数！", "产品的包装比例不对！" }, env.Shown);
                Assert.Equal(DialogResult.None, form.DialogResult);
                // OrderSN stays null, so none of the refused attempts wrote into OrderInfo.
                Assert.Null(OrderManager.OrderInfo.OrderSN);
            }
        }

        private static void SendFromGrid(OrderCheckedForm form, int row, string button)
        {
            var grid = Ui.Get<DSkinGridList>(form, "dGridListData");
            // The row's template is looked up only when the row has cells.
            var template = grid.Rows[row].Cells.Count > 0 ? FindTemplate(grid, row) : null;
            var target = Ui.Get<DuiButton>(template, button);
            // Calls the protected Control.OnMouseClick through reflection with a left single click
            // at (1,1), so the button's click handling runs as if clicked.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0) });
        }

        /// <summary>
        /// Flattens the grid's controls two levels down to the per-row GridListModify templates and
        /// takes the one at the row's index, assuming they appear in row order.
        /// </summary>
        private static GridListModify FindTemplate(DSkinGridList grid, int row) =>
            grid.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).SelectMany(r => r.Controls.OfType<GridListModify>()).ElementAt(row);

        [Fact]
        public void GridDeleteRefusesAnOrderWithLinksAndDeletesAfterYes()
        {
            Seed();
            // A link row carrying order number NO1 makes SN1 count as having linked data, so its
            // delete is refused.
            Program.DBManager.Insert(new SC_Lv1Lv2Table { Lv1Code = "L1", Lv2Code = "B1", OrderNo = "NO1" });
            using (var form = Ui.Shown(new OrderCheckedForm()))
            {
                SendFromGrid(form, 0, "dButtonDelete");
                Assert.StartsWith("工单序列为:NO1的工单已经存在关联数据", env.Shown.Last());
                // Reply answers the confirmation prompt; with No the delete of row 1 (SN2) is
                // abandoned and all three orders remain.
                env.Reply = DialogResult.No;
                SendFromGrid(form, 1, "dButtonDelete");
                Assert.Equal(3, Program.DBManager.Select<GD_WorkOrder>().Count);
                env.Reply = DialogResult.Yes;
                SendFromGrid(form, 1, "dButtonDelete");
                // After Yes only SN2 is gone, and the grid is reloaded to the two remaining rows.
                Assert.Equal(new[] { "SN1", "SN3" }, Program.DBManager.Select<GD_WorkOrder>().Select(o => o.OrderSN).ToArray());
                Assert.Equal(2, Ui.Get<DSkinGridList>(form, "dGridListData").Rows.Count);
            }
        }

        [Fact]
        public void GridEditSavesTheEditedOrderAndRefusesBadInput()
        {
            Seed();
            string product = null, team = null;
            using (var grid = Ui.Shown(new OrderCheckedForm()))
            {
                // Registered before the edit click, which opens OrderModifyForm modally; the
                // callback runs inside that dialog and ends with a save that closes it.
                Ui.WhenShown<OrderModifyForm>(form =>
                {
                    // Read before any change, so they record the combos' initial text as "Id Name"
                    // for the order's own product and team.
                    product = Ui.Get<DCSkinComboBox>(form, "dComboBoxProductInfo").Text;
                    team = Ui.Get<DCSkinComboBox>(form, "dComboBoxTeamInfo").Text;
                    var batch = Ui.Get<DSkinTextBox>(form, "dTextBoxBatchNo");
                    var orderNo = Ui.Get<DSkinTextBox>(form, "dTextBoxOrderNo");
                    var produce = Ui.Get<DSkinDateTimePicker>(form, "dDtpProduceDate");

                    // An empty batch number gives the first message.
                    batch.Text = "";
                    Ui.Click(form, "dButtonSave");
                    batch.Text = "B-EDIT";
                    // NO2 belongs to SN2, so this save is refused as a duplicate order number.
                    orderNo.Text = "NO2";
                    Ui.Click(form, "dButtonSave");
                    orderNo.Text = "NO1-EDIT";
                    // Setting the produce date equal to the expiry date gives the third refusal.
                    produce.Value = Ui.Get<DSkinDateTimePicker>(form, "dDtpExpiredDate").Value;
                    Ui.Click(form, "dButtonSave");

                    // This last save is valid; it also switches product and team by the combos'
                    // display text.
                    produce.Value = new DateTime(2026, 2, 1);
                    Ui.Get<DCSkinComboBox>(form, "dComboBoxProductInfo").Text = "P02 Tea";
                    Ui.Get<DCSkinComboBox>(form, "dComboBoxTeamInfo").Text = "T02 Night";
                    Ui.Click(form, "dButtonSave");
                });
                SendFromGrid(grid, 0, "dButtonEdit");
                Assert.Contains("NO1-EDIT", Ui.Get<DSkinGridList>(grid, "dGridListData").Rows.Select(r => r.Cells[1].Value));
            }
            // These are the values read before editing, checked once the dialog has closed.
            Assert.Equal(new[] { "P01 Milk", "T01 Day" }, new[] { product, team });
            Assert.Equal(new[] { "请填写正确的工单信息！", "此工单编号已经存在工单表中！NO2", "生产日期与有效日期不能为同一天！" }, env.Shown);
            var saved = Program.DBManager.Select<GD_WorkOrder>(o => o.OrderSN == "SN1").Single();
            // The packing ratio is taken from the newly chosen product P02, not kept from P01.
            Assert.Equal(new[] { "NO1-EDIT", "B-EDIT", "P02", "40:120", "T02" }, new[] { saved.OrderNo, saved.BatchNo, saved.ProductCode, saved.PackingRatio, saved.TeamCode });
            // Creation date, type, state and handle count are left as seeded.
            Assert.Equal(new object[] { new DateTime(2025, 12, 1), 1, 1, 5 }, new object[] { saved.CreationDate, saved.ProduceType, saved.OrderState, saved.HandleCount });
            // Still three orders, so the save updated SN1 in place rather than adding a row.
            Assert.Equal(3, Program.DBManager.Select<GD_WorkOrder>().Count);
        }

        [Fact]
        public void OrderModifyFormRefusesAProductOrTeamNotFound()
        {
            Seed();
            var order = Program.DBManager.Select<GD_WorkOrder>(o => o.OrderSN == "SN1")[0];
            using (var form = Ui.Shown(new OrderModifyForm(order)))
            {
                // The product is deleted after the form has loaded it, so the save's lookup by
                // product fails.
                ProductManager.Delete("P01");
                Ui.Click(form, "dButtonSave");
                // Putting P01 back lets the second save get past the product check and reach the
                // team check.
                ProductManager.Insert(new ProductInfo { Id = "P01", Name = "Milk", RelationPackages = "6:72:288" });
                WorkTeamManager.Delete("T01");
                Ui.Click(form, "dButtonSave");
                Assert.Equal(new[] { "选择的产品信息未找到数据！", "选择的班组信息未找到数据！" }, env.Shown);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
        }

        private void SeedTasks()
        {
            // Three tasks, of which RW3 references goods 99, which has no row in the goods table.
            Program.DBManager.Insert(new List<TasklistModel>
            {
                new TasklistModel { OrderNum = "RW1", NumberBase = "0001", ProduceBatchNum = "PB1", ProductId = 7, ProductName = "Milk", GoodsId = 70, PlanTogetherCount = 20 },
                new TasklistModel { OrderNum = "RW2", NumberBase = "0002", ProduceBatchNum = "PB2", ProductId = 8, ProductName = "Tea", GoodsId = 80, PlanTogetherCount = 30 },
                new TasklistModel { OrderNum = "RW3", NumberBase = "0003", ProduceBatchNum = "PB3", ProductId = 9, ProductName = "Cola", GoodsId = 99, PlanTogetherCount = 30 },
            });
            // Goods 70 has three layers (6 and 12); goods 80 has two (24 and 0).
            Program.DBManager.Insert(new List<GoodsModel>
            {
                new GoodsModel { GoodsID = 70, ProductID = 7, cengNum = 3, twoNum = 6, threeNum = 12 },
                new GoodsModel { GoodsID = 80, ProductID = 8, cengNum = 2, twoNum = 24, threeNum = 0 },
            });
        }

        [Fact]
        public void ChoosingATaskFillsOrderInfoFromItsGoodsLayers()
        {
            SeedTasks();
            using (var form = Ui.Shown(new TaskListForm()))
            {
                Assert.Equal(3, Ui.Get<DSkinGridList>(form, "dGridListData").Rows.Count);
                Choose(form, 0);
                var info = OrderManager.OrderInfo;
                Assert.Equal(DialogResult.OK, form.DialogResult);
                // From goods 70 the level counts come from twoNum and threeNum (6, 12), and
                // ProductId 7 becomes the string "7".
                Assert.Equal(new object[] { "RW1", "0001", "PB1", "7", "Milk", 20, 6, 12 }, new object[] { info.OrderSN, info.OrderNo, info.BatchNo, info.PRODUCT_ID, info.PRODUCT_NAME, info.PlannedQuantity, info.Lv1GradePackageNumbers, info.Lv2GradePackageNumbers });
                // A three-layer goods row also turns on the program's CheckedEnable parameter.
                Assert.True(info.Lv2Lv3Relation && Program.Parameter.CheckedEnable);

                Choose(form, 1);
                // Goods 80, with two layers, gives 24 and 0 and turns both flags off.
                Assert.Equal(new[] { 24, 0 }, new[] { info.Lv1GradePackageNumbers, info.Lv2GradePackageNumbers });
                Assert.False(info.Lv2Lv3Relation || Program.Parameter.CheckedEnable);
            }
        }

        [Fact]
        public void TaskChoiceRefusesNoSelectionMissingGoodsAndNoHardware()
        {
            SeedTasks();
            Program.DBManager.Insert(new TasklistModel { OrderNum = "RW4", NumberBase = "0004", GoodsId = 40 });
            // A single-layer goods row, which choosing row 3 (RW4) refuses as a wrong layer count.
            Program.DBManager.Insert(new GoodsModel { GoodsID = 40, cengNum = 1, twoNum = 6 });
            using (var form = Ui.Shown(new TaskListForm()))
            {
                Choose(form, -1);
                // Row 2 is RW3, whose goods row is missing.
                Choose(form, 2);
                Choose(form, 0, hardware: false);
                Choose(form, 3);
                Assert.Equal(new[] { "请选择一个任务单！", "选中的任务单找到产品规格信息！", "请选择使用的硬件参数！", "选中的任务单的产品包装层级不对！" }, env.Shown);
                Assert.Null(OrderManager.OrderInfo.OrderSN);
            }
        }

        [Fact]
        public void ProductQueryFindsTheWordInCodeOrNameAndOkHandsOnTheChoice()
        {
            Seed();
            using (var form = Ui.Shown(new ProductCheckedForm()))
            {
                var grid = Ui.Get<DSkinGridList>(form, "dGridListData");
                // Both seeded products are listed before any query.
                Assert.Equal(2, grid.Rows.Count);
                // Querying with an empty box gives the first message.
                Ui.Click(form, "dButtonSelect");
                Ui.Get<DSkinTextBox>(form, "dTextBoxQueryData").Text = "P0";
                Ui.Click(form, "dButtonSelect");
                // "P0" matches both product codes.
                Assert.Equal(2, grid.Rows.Count);
                Ui.Get<DSkinTextBox>(form, "dTextBoxQueryData").Text = "Tea";
                Ui.Click(form, "dButtonSelect");
                // "Tea" matches only P02, by its name.
                Assert.Equal(new object[] { "P02" }, grid.Rows.Select(r => r.Cells[0].Value).ToArray());
                // OK with no row selected gives the second message; after selecting, OK exposes
                // the choice through form.Product.
                Ui.Click(form, "dButtonOK");
                grid.Select(grid.Rows[0]);
                Ui.Click(form, "dButtonOK");
                Assert.Equal(new[] { "请输入查询内容！", "请选择一个产品！" }, env.Shown);
                Assert.Equal("Tea", form.Product.Name);
            }
        }

        [Fact]
        public void TeamComboOpensTheChosenTeamAndItsEditIsSaved()
        {
            Seed();
            using (var main = Ui.Shown(new MainForm()))
            {
                var combo = Ui.Get<DCSkinComboBox>(main, "dComboBoxTeam");
                // The main window's team combo lists each team as "Id Name" in seeded order.
                Assert.Equal(new object[] { "T01 Day", "T02 Night" }, combo.Items.Cast<object>().ToArray());
                combo.SelectedIndex = 1;
                string name = null;
                // Runs inside the TeamModifyForm that the button opens for the combo's selected
                // team, T02.
                Ui.WhenShown<TeamModifyForm>(form =>
                {
                    name = Ui.Get<DSkinTextBox>(form, "dTextBoxName").Text;
                    // With only the name changed, member and duration are still empty, so this
                    // save is refused.
                    Ui.Get<DSkinTextBox>(form, "dTextBoxName").Text = "Late";
                    Ui.Click(form, "dButtonSave");
                    Ui.Get<DSkinTextBox>(form, "dTextBoxMember").Text = "3";
                    Ui.Get<DSkinTextBox>(form, "dTextBoxDuration").Text = "8h";
                    // The team row is removed before the save so the update finds nothing and the
                    // form stays open.
                    WorkTeamManager.Delete("T02");
                    Ui.Click(form, "dButtonSave");
                    Assert.Equal(DialogResult.None, form.DialogResult);
                    // Restoring T02 lets the final save succeed.
                    WorkTeamManager.Insert(new WorkTeamInfo { Id = "T02", Name = "Night" });
                    Ui.Click(form, "dButtonSave");
                });
                // The team editor is opened by the button whose text is "修改班组".
                Ui.Get<FlowLayoutPanel>(main, "dPanelButtons").Controls.OfType<DSkinButton>().Single(b => b.Text == "修改班组").PerformClick();
                Assert.Equal("Night", name);
                Assert.Equal(new[] { "请正确填写班组信息！", "修改失败！", "修改成功！" }, env.Shown);
                Assert.Equal("Late", WorkTeamManager.Select("T02").Name);
                // The combo is reloaded after the save and shows the new name.
                Assert.Equal(new object[] { "T01 Day", "T02 Late" }, combo.Items.Cast<object>().ToArray());
            }
        }
    }
}
