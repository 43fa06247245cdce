/*
 * A grid cell template with an Edit and a Delete button. A click on either one calls the
 * template's SendTask with the task name and the value of the second cell in the button's own row.
 */
using DSkin.Controls;
using System.Drawing;
using DSkin.DirectUI;

namespace ICRHandle
{
    /// <summary>
    /// 工单编辑单元格样式模板类
    /// </summary>
    public class GridListModify : DSkinGridListCellTemplate
    {
        private DuiButton dButtonEdit;
        private DuiButton dButtonDelete;

        public GridListModify()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The 60-pixel buttons sit at x 12 and x 78, which leaves a 6-pixel gap between them. The
        /// second one ends at x 138, inside the 150 by 30 cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.dButtonEdit = new DSkin.DirectUI.DuiButton();
            this.dButtonDelete = new DSkin.DirectUI.DuiButton();
            // 
            // dButtonEdit
            // 
            this.dButtonEdit.BaseColor = Color.FromArgb(35, 159, 253);
            this.dButtonEdit.ButtonStyle = DSkin.DirectUI.ButtonStyles.RoundRectangle;
            this.dButtonEdit.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dButtonEdit.Location = new Point(12, 2);
            this.dButtonEdit.Name = "dButtonEdit";
            this.dButtonEdit.Size = new Size(60, 26);
            this.dButtonEdit.Text = "编辑";
            this.dButtonEdit.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.DButtonEdit_MouseClick);
            // 
            // dButtonDelete
            // 
            this.dButtonDelete.BaseColor = Color.FromArgb(254, 86, 35);
            this.dButtonDelete.ButtonStyle = DSkin.DirectUI.ButtonStyles.RoundRectangle;
            this.dButtonDelete.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dButtonDelete.Location = new Point(78, 2);
            this.dButtonDelete.Name = "dButtonDelete";
            this.dButtonDelete.Size = new Size(60, 26);
            this.dButtonDelete.Text = "删除";
            this.dButtonDelete.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.DButtonDelete_MouseClick);
            // 
            // GridListModify
            // 
            this.Controls.Add(this.dButtonEdit);
            this.Controls.Add(this.dButtonDelete);
            this.Size = new Size(150, 30);
        }

        /// <summary>
        /// Each button passes the order number (OrderNo, column 1) of its own row, the key the
        /// order grid's task handler looks up.
        /// </summary>
        private void DButtonEdit_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("Edit", DSkinGridListCell.DSkinGridListRow.Cells[1].Value);
        }

        private void DButtonDelete_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("Delete", DSkinGridListCell.DSkinGridListRow.Cells[1].Value);
        }
    }
}
