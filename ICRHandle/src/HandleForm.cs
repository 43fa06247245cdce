/*
 * Lets an operator repair relation data that has not been uploaded. Two handlers retarget
 * unuploaded SC_Lv2Lv3Table rows to a task picked from the task list, one handler applies a pasted
 * JSON transport message that inserts or deletes SC_Lv1Lv2Table rows, and one reads a print count.
 * Load fills both task combo boxes from the task table and sets both date pickers to today. Each
 * data handler asks for confirmation, then reads the controls directly when it runs. The print
 * handler stores the parsed count in PrintCount and closes with DialogResult.OK, so a caller
 * should read PrintCount only after that result.
 */
using DSkin.Controls;
using DSkin.Forms;
using HandyModule;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using EvmeTor.Entities;
using Newtonsoft.Json;
using HandyProcess.Transport;
using ICRHandle.Entities;

namespace ICRHandle
{
    public partial class HandleForm : BaseForm
    {
        public HandleForm()
        {
            InitializeComponent();
            // InitializeComponent must run first because it creates every control this form uses.
            this.Icon = Program.Icon;
        }

        /// <summary>
        /// Stays 0 until the print button parses a number, and it is never reset afterwards.
        /// </summary>
        public int PrintCount { get; set; }

        private void HandleForm_Load(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                // Keeps the owner's RGB but forces full opacity, so an owner colour with alpha 100
                // becomes the same colour with alpha 255.
                this.BackColor = Color.FromArgb(255, this.Owner.BackColor);
                this.BackgroundImage = this.Owner.BackgroundImage;
            }

            //填充任务单号下拉框
            string[] taskList = Program.DBManager.Select<TasklistModel>().Select(a => a.OrderNum).ToArray();
            // Both combo boxes get the same array of order numbers. An empty task table leaves
            // both lists empty.
            dComboBoxTaskNumber.DataSource = taskList;
            dComboBoxTaskNumber2.DataSource = taskList;


            // Both pickers start on today, and only their Date part is used in the filters.
            dDatetimePicker.DateTime = DateTime.Now;
            dDatetimePicker2.DateTime = DateTime.Now;
        }

        #region 更改指定日期的未上传盒箱关联数据的任务单号

        /// <summary>
        /// 更改指定日期的未上传盒箱关联数据的任务单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DButtonUpdate_Click(object sender, EventArgs e)
        {
            // The combo Text is only checked against the task table after the user confirms.
            DialogResult isOpen = MessageBoxTips.Show($"请确认将{this.dDatetimePicker.DateTime:yyyy-MM-dd}的未上传关联数据的任务单号更改为:{this.dComboBoxTaskNumber.Text}", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (isOpen == DialogResult.OK)
            {
                // A name that matches no task gives null, which the next check turns into a
                // message and an early return.
                TasklistModel tasklistModel = Program.DBManager.Instance.Select<TasklistModel>().Where(a => a.OrderNum == this.dComboBoxTaskNumber.Text).ToOne();
                if (tasklistModel == null)
                {
                    MessageBoxTips.Show($"任务单号{this.dComboBoxTaskNumber.Text}不存在！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                //更新盒箱关联数据
                int affrows = Program.DBManager.Instance.Update<SC_Lv2Lv3Table>()
                      .Set(a => a.OrderSN, tasklistModel.OrderNum)
                      .Set(a => a.OrderNo, tasklistModel.NumberBase)
                      .Set(a => a.ProductCode, tasklistModel.ProductId.ToString())
                      .Where(a => a.UpLoadState == false && a.CodeDate.Date == this.dDatetimePicker.DateTime.Date
                    ).ExecuteAffrows();

                // Zero rows means either no unuploaded row on that code date or a failed update,
                // and both cases show the same failure message. For example, a day whose rows are
                // all uploaded reports failure.
                if (affrows > 0)
                {
                    MessageBoxTips.Show($"将{this.dDatetimePicker.DateTime:yyyy-MM-dd}的未上传关联数据的任务单号改为:{this.dComboBoxTaskNumber.Text}成功", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DebugHelper.WriteLine($"将{this.dDatetimePicker.DateTime:yyyy-MM-dd}的未上传关联数据的任务单号改为:{this.dComboBoxTaskNumber.Text}成功");
                }
                else
                {
                    MessageBoxTips.Show($"将{this.dDatetimePicker.DateTime:yyyy-MM-dd}的未上传关联数据的任务单号改为:{this.dComboBoxTaskNumber.Text}失败！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DebugHelper.WriteLine($"将{this.dDatetimePicker.DateTime:yyyy-MM-dd}的未上传关联数据的任务单号改为:{this.dComboBoxTaskNumber.Text}失败！");
                }
            }
        }
        #endregion



        #region 更改指定日期 指定单号的未上传瓶盒关联数据的任务单号

        /// <summary>
        /// 更改指定日期 指定单号的未上传瓶盒关联数据的任务单号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DButtonUpdateLv1Lv2_Click(object sender, EventArgs e)
        {
            // The wrong task number is free text from dTextBoxTaskNumber, and it is not checked
            // against the task list.
            DialogResult isOpen = MessageBoxTips.Show(
                $"请确认将生产日期为{this.dDatetimePicker2.DateTime:yyyy-MM-dd},任务单号为{dTextBoxTaskNumber.Text}的未上传关联数据的任务单号更改为:{this.dComboBoxTaskNumber2.Text}", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (isOpen == DialogResult.OK)
            {
                // Only the target task is looked up, and a missing target stops the handler before
                // any update.
                TasklistModel tasklistModel = Program.DBManager.Instance.Select<TasklistModel>().Where(a => a.OrderNum == this.dComboBoxTaskNumber2.Text).ToOne();
                if (tasklistModel == null)
                {
                    MessageBoxTips.Show($"任务单号{this.dComboBoxTaskNumber2.Text}不存在！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }

                // The row must match the typed OrderSN, be unuploaded and have a CodeDate on the
                // picked day. OrderSN, OrderNo and ProductCode are then copied from the target
                // task's OrderNum, NumberBase and ProductId.
                int affrows = Program.DBManager.Instance.Update<SC_Lv2Lv3Table>()
                      .Set(a => a.OrderSN, tasklistModel.OrderNum)
                      .Set(a => a.OrderNo, tasklistModel.NumberBase)
                      .Set(a => a.ProductCode, tasklistModel.ProductId.ToString())
                      .Where(a => a.OrderSN == dTextBoxTaskNumber.Text && a.UpLoadState == false && a.CodeDate.Date == this.dDatetimePicker2.DateTime.Date
                    ).ExecuteAffrows();

                // An OrderSN typed with different spacing or case may match nothing, and that zero
                // count is reported as failure.
                if (affrows > 0)
                {
                    MessageBoxTips.Show($"将生产日期为{this.dDatetimePicker2.DateTime:yyyy-MM-dd},任务单号为{dTextBoxTaskNumber.Text}的未上传关联数据的任务单号改为:{this.dComboBoxTaskNumber2.Text}成功", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DebugHelper.WriteLine($"将生产日期为{this.dDatetimePicker2.DateTime:yyyy-MM-dd},任务单号为{dTextBoxTaskNumber.Text}的未上传关联数据的任务单号改为:{this.dComboBoxTaskNumber2.Text}成功");
                }
                else
                {
                    MessageBoxTips.Show($"将生产日期为{this.dDatetimePicker2.DateTime:yyyy-MM-dd},任务单号为{dTextBoxTaskNumber.Text}的未上传关联数据的任务单号改为:{this.dComboBoxTaskNumber2.Text}失败！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    DebugHelper.WriteLine($"将生产日期为{this.dDatetimePicker2.DateTime:yyyy-MM-dd},任务单号为{dTextBoxTaskNumber.Text}的未上传关联数据的任务单号改为:{this.dComboBoxTaskNumber2.Text}失败！");
                }
            }
        }
        #endregion


        /// <summary>
        /// 导入异常数据文本
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DButtonImPort_Click(object sender, EventArgs e)
        {
            // The pasted text is expected to be a serialized TransportEntity, such as one copied
            // from the log.
            DialogResult isOpen = MessageBoxTips.Show($"请确认将收到的数据导入数据库中?", "确认", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);

            if (isOpen == DialogResult.OK)
            {
                TransportEntity transportEntity = null;
                try
                {
                    // Malformed JSON leaves transportEntity null, so the format message below is
                    // shown.
                    transportEntity = JsonConvert.DeserializeObject<TransportEntity>(this.dTextBoxContent.Text);
                }
                catch (JsonException)
                {
                    // Text that is not such a message gets the format message below.
                }
                // Both the envelope and its TransportData payload are needed. Without either,
                // nothing is changed.
                if (transportEntity != null && transportEntity.TransportData != null)
                {
                    switch (transportEntity.Type)
                    {
                        case TransportType.CreateMsgBody:
                            break;
                        case TransportType.InsertRelation:
                            // TransportData is turned back into JSON text by ToString and then
                            // parsed into the typed entity.
                            InsertRelationEntity insertEntity = JsonConvert.DeserializeObject<InsertRelationEntity>(transportEntity.TransportData.ToString());
                            // An entry with an empty or missing OrderSN is skipped silently.
                            if (insertEntity != null && insertEntity.OrderSN?.Length > 0)
                            {
                                //判断导入的瓶盒数据，瓶码是否已存在关联数据
                                if (Program.DBManager.Instance.Select<SC_Lv1Lv2Table>().Where(a => insertEntity.SubCode.Contains(a.Lv1Code)).Count() > 0)
                                {
                                    // Any sub code that already appears as a Lv1Code aborts the
                                    // whole import before anything is inserted.
                                    MessageBoxTips.Show("导入瓶盒数据，瓶码存在关联数据！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                //判断导入的瓶盒数据，盒码是否已存在关联数据
                                else if(Program.DBManager.Instance.Select<SC_Lv1Lv2Table>().Where(a => a.Lv2Code == insertEntity.ParentCode).Count() > 0)
                                {
                                    // An existing row for this parent code also aborts the import,
                                    // so one box is never imported twice.
                                    MessageBoxTips.Show("导入瓶盒数据，盒码存在关联数据！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                    // Each sub code becomes its own row, and all the other fields
                                    // are copied from the parent entry. An empty SubCode array
                                    // inserts nothing and shows no message.
                                    if (insertEntity.SubCode != null && insertEntity.SubCode.Length > 0)
                                    {
                                        foreach (var item in insertEntity.SubCode)
                                        {
                                            SC_Lv1Lv2Table table = new SC_Lv1Lv2Table()
                                            {
                                                OrderSN = insertEntity.OrderSN,
                                                OrderNo = insertEntity.OrderNo,
                                                BatchNo = insertEntity.BatchNo,
                                                CodeDate = insertEntity.CodeDate,
                                                ProduceDate = insertEntity.ProduceDate,
                                                ExpiredDate = insertEntity.ExpiredDate,
                                                Lv1Code = item,
                                                Lv2Code = insertEntity.ParentCode,
                                                ProductCode = insertEntity.ProductCode,
                                                HandleState = insertEntity.HandleState,
                                                UpLoadState = insertEntity.UpLoadState,
                                                OtherAttribute = insertEntity.OtherAttribute
                                            };
                                            // Rows are inserted one at a time. A failed row is
                                            // only logged, and the loop goes on with the next
                                            // code.
                                            if (Program.DBManager.Insert(table) > 0)
                                            {
                                                DebugHelper.WriteLine($"导入瓶盒数据成功，瓶码:{item}  盒码:{insertEntity.ParentCode}");
                                            }
                                            else
                                            {
                                                DebugHelper.WriteLine($"导入瓶盒数据失败，瓶码:{item}  盒码:{insertEntity.ParentCode}");
                                            }
                                        }
                                    }
                                }
                            }
                            // A successful import shows no message; the result is visible only in
                            // the log.
                            break;
                        case TransportType.DeleteRelation:
                            DeleteRelationEntity deleteEntity = JsonConvert.DeserializeObject<DeleteRelationEntity>(transportEntity.TransportData.ToString());
                            // Both SubCode and ParentCode must be non-empty. The delete below,
                            // however, filters only on ParentCode.
                            if (deleteEntity != null && deleteEntity.SubCode?.Length > 0 && deleteEntity.ParentCode?.Length > 0)
                            {
                                //判断导入的瓶盒数据，盒码是否不存在关联数据
                                if (Program.DBManager.Instance.Select<SC_Lv1Lv2Table>().Where(a => a.Lv2Code == deleteEntity.ParentCode).Count() <= 0)
                                {
                                    // A parent code with no rows stops the handler with a message,
                                    // and nothing is deleted.
                                    MessageBoxTips.Show("删除瓶盒数据，盒码不存在存在关联数据！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    return;
                                }
                                else
                                {
                                   // Every SC_Lv1Lv2Table row with this parent code is removed,
                                   // whichever sub codes were listed.
                                   int rowcount = Program.DBManager.Instance.Delete<SC_Lv1Lv2Table>().Where(a => a.Lv2Code == deleteEntity.ParentCode).ExecuteAffrows(); 
                                   if(rowcount > 0)
                                    {
                                        DebugHelper.WriteLine($"删除瓶盒数据成功，盒码:{deleteEntity.ParentCode}");
                                    }
                                   else
                                    {
                                        DebugHelper.WriteLine($"删除瓶盒数据失败，盒码:{deleteEntity.ParentCode}");
                                    }
                                }
                            }
                            break;
                        // Any other transport type is ignored without a message.
                        default:
                            break;
                    }
                }
                else
                {
                    // Reached when the text did not parse or carried no payload.
                    MessageBoxTips.Show("输入的文本数据格式有误，请从日志中复制，在此处粘贴！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    HandyModule.DebugHelper.WriteLine($"输入的文本数据格式有误，请从日志中复制，在此处粘贴！{this.dTextBoxContent}");
                }
            }
            
        }
        /// <summary>
        /// 打印箱码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DButtonPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                // Non-numeric, empty or out-of-range text throws and gives the message below. Zero
                // and negative numbers, such as "-3", are accepted.
                this.PrintCount = Convert.ToInt32(this.dTextBoxPrintCount.Text);
            }
            catch (Exception)
            {
                MessageBoxTips.Show("打印数量填写有误！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // The OK result tells the caller that PrintCount holds a parsed value, and Close ends
            // the form whether or not it was shown modally.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
