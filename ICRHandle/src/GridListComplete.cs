/*
 * Draws a grid-list cell with three rounded buttons side by side: upload, delete and complete.
 * Each button sends a task that carries its action name and the value of its row's first cell. The
 * constructor builds the buttons once and adds them to the template's controls.
 */
using DSkin.Controls;
using DSkin.Common;
using System.Drawing;
using DSkin.DirectUI;

namespace ICRHandle
{
    /// <summary>
    /// 编辑单元格样式模板类
    /// </summary>
    public class GridListComplete : DSkinGridListCellTemplate
    {
        private DuiButton dButtonUpload;
        private DuiButton dButtonDelete;
        private DuiButton dButtonComplete;

        public GridListComplete()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each button is 60 wide with a 6-pixel gap, at x 12, 78 and 144, so the last one ends at
        /// 204 inside the 210-wide cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.dButtonUpload = new DSkin.DirectUI.DuiButton();
            this.dButtonDelete = new DSkin.DirectUI.DuiButton();
            this.dButtonComplete = new DSkin.DirectUI.DuiButton();
            // 
            // dButtonUpload
            // 
            this.dButtonUpload.BaseColor = Color.FromArgb(35, 159, 253);
            this.dButtonUpload.ButtonStyle = DSkin.DirectUI.ButtonStyles.RoundRectangle;
            this.dButtonUpload.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dButtonUpload.HoverColor = Color.Empty;
            this.dButtonUpload.Location = new Point(12, 7);
            this.dButtonUpload.Name = "dButtonEdit";
            this.dButtonUpload.PressColor = Color.Empty;
            this.dButtonUpload.Size = new Size(60, 26);
            this.dButtonUpload.Text = "上传";
            this.dButtonUpload.TextAlign = ContentAlignment.MiddleCenter;
            this.dButtonUpload.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.DButtonUpload_MouseClick);
            // 
            // dButtonDelete
            // 
            this.dButtonDelete.BaseColor = Color.FromArgb(254, 86, 35);
            this.dButtonDelete.ButtonStyle = DSkin.DirectUI.ButtonStyles.RoundRectangle;
            this.dButtonDelete.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dButtonDelete.HoverColor = Color.Empty;
            this.dButtonDelete.Location = new Point(78, 7);
            this.dButtonDelete.Name = "dButtonDelete";
            this.dButtonDelete.PressColor = Color.Empty;
            this.dButtonDelete.Size = new Size(60, 26);
            this.dButtonDelete.Text = "删除";
            this.dButtonDelete.TextAlign = ContentAlignment.MiddleCenter;
            this.dButtonDelete.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.DButtonDelete_MouseClick);
            // 
            // dButtonComplete
            // 
            this.dButtonComplete.BaseColor = Color.FromArgb(0, 159, 105);
            this.dButtonComplete.ButtonStyle = DSkin.DirectUI.ButtonStyles.RoundRectangle;
            this.dButtonComplete.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dButtonComplete.HoverColor = Color.Empty;
            this.dButtonComplete.Location = new Point(144, 7);
            this.dButtonComplete.Name = "dButtonDelete";
            this.dButtonComplete.PressColor = Color.Empty;
            this.dButtonComplete.Size = new Size(60, 26);
            this.dButtonComplete.Text = "完成";
            this.dButtonComplete.TextAlign = ContentAlignment.MiddleCenter;
            this.dButtonComplete.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.DButtonComplete_MouseClick);
            // 
            // GridListComplete
            // 
            this.Controls.Add(this.dButtonUpload);
            this.Controls.Add(this.dButtonDelete);
            this.Controls.Add(this.dButtonComplete);
            this.Size = new Size(210, 40);
        }
        /// <summary>
        /// Each button passes the value of the first cell in its own row, so column 0 must hold the
        /// row key that task handlers use.
        /// </summary>
        private void DButtonUpload_MouseClick(object sender, DuiMouseEventArgs e)
        {
            // The strings Upload, Delete and Complete are the task names that receivers tell
            // apart.
            SendTask("Upload", DSkinGridListCell.DSkinGridListRow.Cells[0].Value);//传输消息
        }

        private void DButtonDelete_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("Delete", DSkinGridListCell.DSkinGridListRow.Cells[0].Value);//传输消息
        }

        private void DButtonComplete_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("Complete", DSkinGridListCell.DSkinGridListRow.Cells[0].Value);//传输消息
        }
    }
}
