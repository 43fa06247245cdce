/*
 * Tests HandleForm against two seeded tasks and four level-2/level-3 link rows. It checks
 * repointing one day's un-uploaded links to a chosen task, both for the whole day and narrowed to
 * one old order number. It also checks importing and deleting relations pasted as JSON, and
 * reading back the print count. The constructor seeds the tables before showing the form, so the
 * task combo boxes see RW1 and RW2. Owners and Links flatten the tables into sorted strings, so
 * whole table states compare as arrays.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DSkin.Controls;
using EvmeTor.Entities;
using ICRHandle.Entities;
using Xunit;

namespace ICRHandle.Tests
{
    public class HandleFormTests : IDisposable
    {
        private readonly TestEnvironment env = new TestEnvironment();
        private readonly HandleForm form;
        /// <summary>
        /// Fixed day that the seed rows and date pickers are placed around.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2026, 3, 5);

        public HandleFormTests()
        {
            Program.DBManager.Insert(new List<TasklistModel>
            {
                new TasklistModel { OrderNum = "RW1", NumberBase = "0001", ProductId = 7 },
                new TasklistModel { OrderNum = "RW2", NumberBase = "0002", ProductId = 8 },
            });
            // B1 and B2 fall on Day and are not uploaded. B3 is on Day but already uploaded, and
            // B4 is on the next day, so only B1 and B2 can be repointed.
            Program.DBManager.Insert(new List<SC_Lv2Lv3Table>
            {
                new SC_Lv2Lv3Table { Lv2Code = "B1", Lv3Code = "C1", OrderSN = "WRONG", CodeDate = Day.AddHours(9) },
                new SC_Lv2Lv3Table { Lv2Code = "B2", Lv3Code = "C1", OrderSN = "OTHER", CodeDate = Day.AddHours(22) },
                new SC_Lv2Lv3Table { Lv2Code = "B3", Lv3Code = "C2", OrderSN = "WRONG", CodeDate = Day.AddHours(10), UpLoadState = true },
                new SC_Lv2Lv3Table { Lv2Code = "B4", Lv3Code = "C3", OrderSN = "WRONG", CodeDate = Day.AddDays(1) },
            });
            form = Ui.Shown(new HandleForm());
        }

        public void Dispose()
        {
            form.Dispose();
            env.Dispose();
        }

        /// <summary>
        /// Flattens each row to "Lv2Code:OrderSN:OrderNo:ProductCode", sorted by Lv2Code; a row
        /// never repointed reads like "B1:WRONG::".
        /// </summary>
        private static string[] Owners() => Program.DBManager.Select<SC_Lv2Lv3Table>().OrderBy(r => r.Lv2Code).Select(r => $"{r.Lv2Code}:{r.OrderSN}:{r.OrderNo}:{r.ProductCode}").ToArray();

        [Fact]
        public void ChosenDaysWaitingLinksTakeTheChosenTask()
        {
            Ui.Get<DSkinNewDatetimePicker>(form, "dDatetimePicker").DateTime = Day;
            Ui.Get<DSkinComboBox>(form, "dComboBoxTaskNumber").SelectedIndex = 1;
            // Declining the confirmation must leave B1 untouched.
            env.Reply = DialogResult.Cancel;
            Ui.Click(form, "dButtonUpdate");
            Assert.Equal("B1:WRONG::", Owners()[0]);

            env.Reply = DialogResult.OK;
            Ui.Click(form, "dButtonUpdate");
            // Index 1 is RW2. B1 and B2 take RW2's OrderNum as OrderSN, its NumberBase 0002 as
            // OrderNo and its ProductId 8 as ProductCode. B2 changes despite its different old
            // OrderSN, so this button does not filter by order number.
            Assert.Equal(new[] { "B1:RW2:0002:8", "B2:RW2:0002:8", "B3:WRONG::", "B4:WRONG::" }, Owners());
            Assert.EndsWith("的未上传关联数据的任务单号改为:RW2成功", env.Shown.Last());

            Ui.Get<DSkinNewDatetimePicker>(form, "dDatetimePicker").DateTime = Day.AddDays(2);
            Ui.Click(form, "dButtonUpdate");
            // Two days later no rows match, so the result message ends in failure.
            Assert.EndsWith("失败！", env.Shown.Last());

            Ui.Get<DSkinNewDatetimePicker>(form, "dDatetimePicker").DateTime = Day;
            // Typed text that matches no task is refused with the not-exist message, and B1 keeps
            // RW2.
            Ui.Get<DSkinComboBox>(form, "dComboBoxTaskNumber").Text = "RW9";
            Ui.Click(form, "dButtonUpdate");
            Assert.Equal("任务单号RW9不存在！", env.Shown.Last());
            Assert.Equal("B1:RW2:0002:8", Owners()[0]);
        }

        [Fact]
        public void TheRepointNarrowedToTheWrongOrderNumber()
        {
            Ui.Get<DSkinNewDatetimePicker>(form, "dDatetimePicker2").DateTime = Day;
            Ui.Get<DSkinTextBox>(form, "dTextBoxTaskNumber").Text = "WRONG";
            Ui.Get<DSkinComboBox>(form, "dComboBoxTaskNumber2").SelectedIndex = 0;
            Ui.Get<DSkinComboBox>(form, "dComboBoxTaskNumber2").Text = "RW9";
            // The typed RW9 overrides the selected index and is refused. With RW1 typed, only B1
            // matches all of Day, not uploaded and OrderSN WRONG. B2 differs in order number, B3
            // is uploaded and B4 is on another day.
            Ui.Click(form, "dButtonUpdateLv1Lv2");
            Assert.Equal("任务单号RW9不存在！", env.Shown.Last());
            Ui.Get<DSkinComboBox>(form, "dComboBoxTaskNumber2").Text = "RW1";
            Ui.Click(form, "dButtonUpdateLv1Lv2");
            Assert.Equal(new[] { "B1:RW1:0001:7", "B2:OTHER::", "B3:WRONG::", "B4:WRONG::" }, Owners());
            Assert.EndsWith("成功", env.Shown.Last());
        }

        private void Paste(string json)
        {
            Ui.Get<DSkinTextBox>(form, "dTextBoxContent").Text = json;
            Ui.Click(form, "dButtonImPort");
        }

        /// <summary>
        /// Each link reads as "parent/sub" (Lv2Code/Lv1Code), sorted so the order of insertion does
        /// not matter.
        /// </summary>
        private static string[] Links() => Program.DBManager.Select<SC_Lv1Lv2Table>().Select(r => r.Lv2Code + "/" + r.Lv1Code).OrderBy(s => s).ToArray();

        [Fact]
        public void PastedRelationsAreInsertedAndDeleted()
        {
            // One SC_Lv1Lv2Table row is expected per SubCode under ParentCode H1. Each row carries
            // the pasted OrderSN, OrderNo, BatchNo and a CodeDate parsed from the ISO text to Day
            // at 8:00.
            Paste("{\"Type\":\"InsertRelation\",\"TransportData\":{\"OrderSN\":\"RW1\",\"OrderNo\":\"0001\",\"BatchNo\":\"PB1\",\"ProductCode\":\"7\",\"CodeDate\":\"2026-03-05T08:00:00\",\"SubCode\":[\"P1\",\"P2\"],\"ParentCode\":\"H1\"}}");
            Assert.Equal(new[] { "H1/P1", "H1/P2" }, Links());
            Assert.All(Program.DBManager.Select<SC_Lv1Lv2Table>(), r => Assert.Equal(new object[] { "RW1", "0001", "PB1", Day.AddHours(8) }, new object[] { r.OrderSN, r.OrderNo, r.BatchNo, r.CodeDate }));

            // Only P1 is listed, yet both links under H1 are expected to be gone.
            Paste("{\"Type\":\"DeleteRelation\",\"TransportData\":{\"SubCode\":[\"P1\"],\"ParentCode\":\"H1\"}}");
            Assert.Empty(Links());
        }

        [Fact]
        public void PastedDataIsRefusedWhenEmptyMalformedOrAlreadyLinked()
        {
            // Empty text, an envelope without TransportData and truncated JSON each give the same
            // format message.
            Paste("");
            Paste("{\"Type\":\"InsertRelation\"}");
            Paste("{\"Type\":\"InsertRelation\",\"TransportData\":{\"SubCode\":[\"P1\"");
            Program.DBManager.Insert(new SC_Lv1Lv2Table { Lv2Code = "H1", Lv1Code = "P1" });
            // P1 already has a link, so the whole import is refused. P9 is not inserted either, as
            // the final Links check shows.
            Paste("{\"Type\":\"InsertRelation\",\"TransportData\":{\"OrderSN\":\"RW1\",\"SubCode\":[\"P1\",\"P9\"],\"ParentCode\":\"H9\"}}");
            // H1 already has children, so a parent that is already linked is refused even with a
            // new sub code.
            Paste("{\"Type\":\"InsertRelation\",\"TransportData\":{\"OrderSN\":\"RW1\",\"SubCode\":[\"P8\"],\"ParentCode\":\"H1\"}}");
            Paste("{\"Type\":\"DeleteRelation\",\"TransportData\":{\"SubCode\":[\"P7\"],\"ParentCode\":\"H7\"}}");
            // With the confirmation declined, the delete of H1 must not happen, and H1/P1
            // survives.
            env.Reply = DialogResult.Cancel;
            Paste("{\"Type\":\"DeleteRelation\",\"TransportData\":{\"SubCode\":[\"P1\"],\"ParentCode\":\"H1\"}}");

            // Confirmation prompts start with 请确认 and are filtered out, so only the outcome
            // messages are compared in order.
            Assert.Equal(new[] { "输入的文本数据格式有误，请从日志中复制，在此处粘贴！", "输入的文本数据格式有误，请从日志中复制，在此处粘贴！", "输入的文本数据格式有误，请从日志中复制，在此处粘贴！", "导入瓶盒数据，瓶码存在关联数据！", "导入瓶盒数据，盒码存在关联数据！", "删除瓶盒数据，盒码不存在存在关联数据！" },
                env.Shown.Where(s => !s.StartsWith("请确认")).ToArray());
            Assert.Equal(new[] { "H1/P1" }, Links());
        }

        [Fact]
        public void PrintButtonHandsBackTheCount()
        {
            // A non-numeric count gives exactly one message and leaves the dialog open.
            Ui.Get<DSkinTextBox>(form, "dTextBoxPrintCount").Text = "x";
            Ui.Click(form, "dButtonPrinter");
            Assert.Equal("打印数量填写有误！", env.Shown.Single());
            Ui.Get<DSkinTextBox>(form, "dTextBoxPrintCount").Text = "12";
            Ui.Click(form, "dButtonPrinter");
            Assert.Equal(12, form.PrintCount);
            Assert.Equal(DialogResult.OK, form.DialogResult);
        }
    }
}
