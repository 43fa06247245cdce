/*
 * Drives OrderInsertForm and ProductInsertForm through their named controls. Each save click
 * either records a refusal message in env.Shown and leaves the data untouched, or stores what the
 * form holds. The expected messages are compared in order, so their sequence is part of the
 * contract.
 */
using System;
using System.Windows.Forms;
using DSkin.Controls;
using ICRHandle.Entities;
using Xunit;

namespace ICRHandle.Tests
{
    public class DialogTests : IDisposable
    {
        private readonly TestEnvironment env = new TestEnvironment();
        public void Dispose() => env.Dispose();

        [Fact]
        public void OrderInsertFormRefusesEmptyBatchAndEqualDatesThenSavesOrderInfo()
        {
            using (var form = Ui.Shown(new OrderInsertForm()))
            {
                Ui.Get<DSkinTextBox>(form, "dTextBoxBatchNo").Text = "";
                Ui.Click(form, "dButtonSave");
                Ui.Get<DSkinTextBox>(form, "dTextBoxBatchNo").Text = "B2026";
                // Both dates fall on the same day, at 8:00 and 18:00. The different hours still
                // trigger the same-day message, so the check compares calendar days.
                Ui.Get<DSkinDateTimePicker>(form, "dDtpProduceDate").Value = new DateTime(2026, 3, 5, 8, 0, 0);
                Ui.Get<DSkinDateTimePicker>(form, "dDtpExpiredDate").Value = new DateTime(2026, 3, 5, 18, 0, 0);
                Ui.Click(form, "dButtonSave");
                Assert.Equal(new[] { "请填写正确的批次信息！", "生产日期与有效日期不能为同一天！" }, env.Shown);
                // Neither refused save may write to OrderManager.OrderInfo.
                Assert.Null(OrderManager.OrderInfo.BatchNo);

                Ui.Get<DSkinDateTimePicker>(form, "dDtpExpiredDate").Value = new DateTime(2027, 3, 5);
                Ui.Click(form, "dButtonSave");
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.Equal("B2026", OrderManager.OrderInfo.BatchNo);
                // Only the date part is compared, because the assert does not fix the time of day
                // of the stored expiry date.
                Assert.Equal(new DateTime(2027, 3, 5), OrderManager.OrderInfo.ExpiredDate.Date);
            }
        }

        [Fact]
        public void ProductInsertFormChecksFieldsAndRatioThenSavesOnce()
        {
            using (var form = Ui.Shown(new ProductInsertForm()))
            {
                void Fill(string ratio)
                {
                    Ui.Get<DSkinTextBox>(form, "dTextBoxId").Text = "P01";
                    Ui.Get<DSkinTextBox>(form, "dTextBoxName").Text = "Milk";
                    Ui.Get<DSkinTextBox>(form, "dTextBoxPackageSize").Text = "250ml";
                    Ui.Get<DSkinTextBox>(form, "dTextBoxRelationPackages").Text = ratio;
                }
                // An empty ratio fails the general product check. "6" passes that check but lacks
                // the a:b form, so it fails the package-relation check, and the table stays empty.
                Fill("");
                Ui.Click(form, "dButtonSave");
                Fill("6");
                Ui.Click(form, "dButtonSave");
                Assert.Empty(Program.DBManager.Select<ProductInfo>());

                Fill("6:72");
                Ui.Click(form, "dButtonSave");
                Assert.Equal("6:72", ProductManager.Select("P01").RelationPackages);
                // A second save of P01 is refused with the already-exists message, so the product
                // is stored once.
                Ui.Click(form, "dButtonSave");
                Assert.Equal(new[] { "请正确填写产品信息！", "请正确填写包装关系！(如：10:1)", "添加成功！", "代码:P01的产品信息已经存在！" }, env.Shown);
            }
        }
    }
}
