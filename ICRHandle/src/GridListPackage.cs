/*
 * A grid list cell template holding one round-rectangle import button; clicking it sends an
 * "Import" task carrying the cell's row through SendTask, so the receiver of that task decides
 * what importing the row does.
 */
using DSkin.Controls;
using DSkin.Common;
using System.Drawing;
using DSkin.DirectUI;

namespace ICRHandle
{
    /// <summary>
    /// 导入单元格样式模板类
    /// </summary>
    public class GridListPackage : DSkinGridListCellTemplate
    {
        // 导入按钮
        private DuiButton dButtonImport;

        public GridListPackage()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dButtonImport = new DSkin.DirectUI.DuiButton();
            // 
            // dButtonImport
            // 
            this.dButtonImport.ButtonStyle = DSkin.DirectUI.ButtonStyles.RoundRectangle;
            this.dButtonImport.Font = new Font("微软雅黑", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dButtonImport.HoverColor = Color.Empty;
            this.dButtonImport.Location = new Point(15, 7);
            this.dButtonImport.Name = "dButtonImport";
            this.dButtonImport.PressColor = Color.Empty;
            this.dButtonImport.Size = new Size(60, 26);
            this.dButtonImport.Text = "导入";
            this.dButtonImport.TextAlign = ContentAlignment.MiddleCenter;
            this.dButtonImport.MouseClick += new System.EventHandler<DSkin.DirectUI.DuiMouseEventArgs>(this.DButtonImport_MouseClick);
            // 
            // GridListPackage
            // 
            this.Controls.Add(this.dButtonImport);
            this.Size = new Size(90, 40);
        }

        /// <summary>
        /// 导入按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DButtonImport_MouseClick(object sender, DuiMouseEventArgs e)
        {
            SendTask("Import", DSkinGridListCell.DSkinGridListRow );//传输消息
        }
    }
}
