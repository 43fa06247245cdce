/*
 * Shows a product picker dialog. On load it takes its background from the owner form, or a fixed
 * green if there is none, and lists all products. The query button reloads the grid filtered by
 * product code or name. OK re-reads the highlighted row's product and checks it before storing it
 * and closing with DialogResult.OK.
 */
using DSkin.DirectUI;
using DSkin.Forms;
using ICRHandle.Entities;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ICRHandle
{
    public partial class ProductCheckedForm : BaseForm
    {

        /// <summary>
        /// Stays null unless OK passes every check, so callers should read Product only after an OK
        /// result.
        /// </summary>
        private ProductInfo product = null;

        /// <summary>
        /// The product chosen with OK.
        /// </summary>
        public ProductInfo Product => product;

        public ProductCheckedForm()
        {
            InitializeComponent();
        }

        private void ProductCheckedForm_Load(object sender, EventArgs e)
        {
            if (this.Owner != null)
            {
                // FromArgb(255, color) forces full opacity while keeping the owner's RGB.
                this.BackColor = Color.FromArgb(255, this.Owner.BackColor);
                this.BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                this.BackColor = Color.FromArgb(48, 166, 106);
            }
            this.LoadData("");

        }

        /// <summary>
        /// Lists the products whose code or name contains keyword; empty lists every product.
        /// </summary>
        private void LoadData(string keyword)
        {
            var datas = Program.DBManager.Select<ProductInfo>(a => a.Id.Contains(keyword) || a.Name.Contains(keyword));

            // Columns are cleared first so that repeated queries do not pile up duplicate columns.
            this.dGridListData.Columns.Clear();
            // This column must stay first, because DButtonOK_Click reads the product code from
            // Cells[0].
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn() { Name = "产品代码", DataPropertyName = "Id", Width = 150 });
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn() { Name = "产品名称", DataPropertyName = "Name", Width = 150 });
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn() { Name = "包装规格", DataPropertyName = "PackageSize", Width = 150 });
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn() { Name = "包装比例", DataPropertyName = "RelationPackages", Width = 100 });
            this.dGridListData.Columns.Add(new DSkin.Controls.DSkinGridListColumn() { Name = "备注", DataPropertyName = "Description", Width = 120 });
            this.dGridListData.DataSource = datas;

        }

        private void DButtonSelect_Click(object sender, EventArgs e)
        {
            // A blank query is refused rather than reloading the full list, which is shown only on
            // load.
            if (string.IsNullOrEmpty(this.dTextBoxQueryData.Text))
            {
                MessageBoxTips.Show("请输入查询内容！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            LoadData(this.dTextBoxQueryData.Text);
        }

        private void DButtonOK_Click(object sender, EventArgs e)
        {
            if (this.dGridListData.SelectedItems == null || this.dGridListData.SelectedItems.Count == 0 || (this.dGridListData.SelectedItem == null))
            {
                MessageBoxTips.Show("请选择一个产品！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The product is fetched again by its code instead of using the grid row directly, so
            // the checks below run on freshly loaded data.
            ProductInfo selected = ProductManager.Select(this.dGridListData.SelectedItem.Cells[0].Value.ToString());
            if (selected == null || selected.Id == null)
            {
                MessageBoxTips.Show("选中的产品代码未找到产品信息！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The packaging ratio needs at least one colon: "1:10" splits into 2 parts and passes,
            // while "10" gives 1 part and is rejected.
            if (selected.RelationPackages.Split(':').Length <= 1)
            {
                MessageBoxTips.Show("产品的包装比例不对！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            product = selected;

            // With ShowDialog, setting DialogResult closes the form.
            this.DialogResult = DialogResult.OK;

        }

        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void DSkGridListData_AcceptTask(object sender, AcceptTaskEventArgs e)
        {

        }
    }
}
