/*
 * A dialog for adding a product: it gathers code, name, specification, packing relation and
 * remark, checks them, then writes a new product record through ProductManager. On Save, the form
 * requires four filled fields and a colon in the relation. It looks the code up with
 * ProductManager.Select and refuses duplicates, and only then calls ProductManager.Insert.
 * Validation or insert failures leave DialogResult unset, so the dialog stays open; success sets
 * OK and Cancel sets Cancel, which the caller reads after ShowDialog.
 */
using DSkin.Controls;
using HandyModule;
using ICRHandle.Entities;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ICRHandle
{
    /// <summary>
    /// 新增产品
    /// </summary>
    public class ProductInsertForm : BaseForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// InitializeComponent builds the controls and wires the Load handler and both button Click
        /// handlers.
        /// </summary>
        public ProductInsertForm()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Owner is non-null only when the caller supplied one, for example by passing it to
        /// ShowDialog.
        /// </summary>
        private void ProductInsertForm_Load(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                // Alpha is forced to 255 because a form cannot take a translucent back colour from
                // its owner.
                this.BackColor = Color.FromArgb(255, Owner.BackColor);
                // Reuses the owner's background image so the dialog matches the window that opened
                // it.
                this.BackgroundImage = Owner.BackgroundImage;
            }
            else
            {
                // Fallback colour used only when the dialog is shown without an owner.
                this.BackColor = Color.FromArgb(48, 166, 106);
            }
        }
        /// <summary>
        /// Each failed check shows a message and returns before DialogResult is set, so a modal
        /// dialog stays open for correction.
        /// </summary>
        private void DButtonSave_Click(object sender, EventArgs e)
        {
            // All four of code, name, specification and packing ratio must be non-empty; the
            // remark may be left blank. Whitespace-only text passes this check.
            if (string.IsNullOrEmpty(dTextBoxId.Text) || string.IsNullOrEmpty(dTextBoxName.Text) || string.IsNullOrEmpty(dTextBoxPackageSize.Text) || string.IsNullOrEmpty(dTextBoxRelationPackages.Text))
            {
                MessageBoxTips.Show("请正确填写产品信息！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Only the presence of a colon is checked, so "10:1" and "a:" both pass; the parts are
            // not parsed as numbers here.
            if (dTextBoxRelationPackages.Text.Split(':').Length < 2)
            {
                // Example: "10" splits into one part and is rejected; "10:1" splits into two and
                // passes.
                MessageBoxTips.Show("请正确填写包装关系！(如：10:1)", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Values are stored as typed, without trimming, and the remark may be empty.
            ProductInfo productInfo = new ProductInfo()
            {
                Id = dTextBoxId.Text,
                Name = dTextBoxName.Text,
                PackageSize = dTextBoxPackageSize.Text,
                RelationPackages = dTextBoxRelationPackages.Text,
                Description = dTextBoxDescription.Text,
            };
            //检查是否存在
            ProductInfo existing = ProductManager.Select(productInfo.Id);
            // Select returns null when no row matches; a record with a null Id is also treated as
            // absent.
            if (existing != null && existing.Id != null)
            {
                // The message shows the code of the record found in the store.
                MessageBoxTips.Show("代码:" + existing.Id + "的产品信息已经存在！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            //增加到数据库
            if (ProductManager.Insert(productInfo))
            {
                MessageBoxTips.Show("添加成功！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                MessageBoxTips.Show("添加失败！", "消 息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Returning here leaves the dialog open after a failed insert, so the user can try
                // again.
                return;
            }
            // The dialog closes with OK only when a row was added.
            this.DialogResult = DialogResult.OK;

        }
        private void DButtonCancel_Click(object sender, EventArgs e)
        {
            // Closes a modally shown dialog with Cancel; nothing is written to the store on this
            // path.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Dispose releases components only when disposing is true and the container exists.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// dPanel holds the five labels and text boxes; dSkinPanel fills the form and holds dPanel
        /// and both buttons. Tab order runs code, name, specification, relation, remark.
        /// </summary>
        private DSkinPanel dPanel;
        private DSkinLabel dLabelDescription;
        private DSkinLabel dLabelRelationPackages;
        private DSkinLabel dLabelPackageSize;
        private DSkinLabel dLabelName;
        private DSkinLabel dLabelId;
        private DSkinTextBox dTextBoxDescription;
        private DSkinTextBox dTextBoxRelationPackages;
        private DSkinTextBox dTextBoxPackageSize;
        private DSkinTextBox dTextBoxName;
        private DSkinTextBox dTextBoxId;
        private DSkinPanel dSkinPanel;
        private DSkinButton dButtonCancel;
        private DSkinButton dButtonSave;

        /// <summary>
        /// Windows 窗体设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductInsertForm));
            this.dPanel = new DSkin.Controls.DSkinPanel();
            this.dLabelDescription = new DSkin.Controls.DSkinLabel();
            this.dLabelRelationPackages = new DSkin.Controls.DSkinLabel();
            this.dLabelPackageSize = new DSkin.Controls.DSkinLabel();
            this.dLabelName = new DSkin.Controls.DSkinLabel();
            this.dLabelId = new DSkin.Controls.DSkinLabel();
            this.dTextBoxDescription = new DSkin.Controls.DSkinTextBox();
            this.dTextBoxRelationPackages = new DSkin.Controls.DSkinTextBox();
            this.dTextBoxPackageSize = new DSkin.Controls.DSkinTextBox();
            this.dTextBoxName = new DSkin.Controls.DSkinTextBox();
            this.dTextBoxId = new DSkin.Controls.DSkinTextBox();
            this.dSkinPanel = new DSkin.Controls.DSkinPanel();
            this.dButtonCancel = new DSkin.Controls.DSkinButton();
            this.dButtonSave = new DSkin.Controls.DSkinButton();
            this.dPanel.SuspendLayout();
            this.dSkinPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // dPanel
            // 
            this.dPanel.BackColor = System.Drawing.Color.Transparent;
            this.dPanel.Controls.Add(this.dLabelDescription);
            this.dPanel.Controls.Add(this.dLabelRelationPackages);
            this.dPanel.Controls.Add(this.dLabelPackageSize);
            this.dPanel.Controls.Add(this.dLabelName);
            this.dPanel.Controls.Add(this.dLabelId);
            this.dPanel.Controls.Add(this.dTextBoxDescription);
            this.dPanel.Controls.Add(this.dTextBoxRelationPackages);
            this.dPanel.Controls.Add(this.dTextBoxPackageSize);
            this.dPanel.Controls.Add(this.dTextBoxName);
            this.dPanel.Controls.Add(this.dTextBoxId);
            this.dPanel.Location = new System.Drawing.Point(3, 3);
            this.dPanel.Name = "dPanel";
            this.dPanel.RightBottom = null;
            this.dPanel.Size = new System.Drawing.Size(411, 260);
            this.dPanel.TabIndex = 0;
            this.dPanel.Text = "dSkinPanel1";
            // 
            // dLabelDescription
            // 
            this.dLabelDescription.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelDescription.Location = new System.Drawing.Point(38, 216);
            this.dLabelDescription.Name = "dLabelDescription";
            this.dLabelDescription.Size = new System.Drawing.Size(55, 24);
            this.dLabelDescription.TabIndex = 19;
            this.dLabelDescription.Text = "备注：";
            // 
            // dLabelRelationPackages
            // 
            this.dLabelRelationPackages.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelRelationPackages.Location = new System.Drawing.Point(5, 168);
            this.dLabelRelationPackages.Name = "dLabelRelationPackages";
            this.dLabelRelationPackages.Size = new System.Drawing.Size(88, 24);
            this.dLabelRelationPackages.TabIndex = 19;
            this.dLabelRelationPackages.Text = "包装关系：";
            // 
            // dLabelPackageSize
            // 
            this.dLabelPackageSize.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelPackageSize.Location = new System.Drawing.Point(5, 118);
            this.dLabelPackageSize.Name = "dLabelPackageSize";
            this.dLabelPackageSize.Size = new System.Drawing.Size(88, 24);
            this.dLabelPackageSize.TabIndex = 19;
            this.dLabelPackageSize.Text = "产品规格：";
            // 
            // dLabelName
            // 
            this.dLabelName.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelName.Location = new System.Drawing.Point(5, 68);
            this.dLabelName.Name = "dLabelName";
            this.dLabelName.Size = new System.Drawing.Size(88, 24);
            this.dLabelName.TabIndex = 19;
            this.dLabelName.Text = "产品名称：";
            // 
            // dLabelId
            // 
            this.dLabelId.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dLabelId.Location = new System.Drawing.Point(5, 18);
            this.dLabelId.Name = "dLabelId";
            this.dLabelId.Size = new System.Drawing.Size(88, 24);
            this.dLabelId.TabIndex = 19;
            this.dLabelId.Text = "产品代码：";
            // 
            // dTextBoxDescription
            // 
            this.dTextBoxDescription.BitmapCache = false;
            this.dTextBoxDescription.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxDescription.Location = new System.Drawing.Point(94, 213);
            this.dTextBoxDescription.Name = "dTextBoxDescription";
            this.dTextBoxDescription.Size = new System.Drawing.Size(306, 33);
            this.dTextBoxDescription.TabIndex = 4;
            this.dTextBoxDescription.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxDescription.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxDescription.WaterText = "";
            this.dTextBoxDescription.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dTextBoxRelationPackages
            // 
            this.dTextBoxRelationPackages.BitmapCache = false;
            this.dTextBoxRelationPackages.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxRelationPackages.Location = new System.Drawing.Point(94, 163);
            this.dTextBoxRelationPackages.Name = "dTextBoxRelationPackages";
            this.dTextBoxRelationPackages.Size = new System.Drawing.Size(306, 33);
            this.dTextBoxRelationPackages.TabIndex = 3;
            this.dTextBoxRelationPackages.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxRelationPackages.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxRelationPackages.WaterText = "";
            this.dTextBoxRelationPackages.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dTextBoxPackageSize
            // 
            this.dTextBoxPackageSize.BitmapCache = false;
            this.dTextBoxPackageSize.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxPackageSize.Location = new System.Drawing.Point(94, 113);
            this.dTextBoxPackageSize.Name = "dTextBoxPackageSize";
            this.dTextBoxPackageSize.Size = new System.Drawing.Size(306, 33);
            this.dTextBoxPackageSize.TabIndex = 2;
            this.dTextBoxPackageSize.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxPackageSize.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxPackageSize.WaterText = "";
            this.dTextBoxPackageSize.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dTextBoxName
            // 
            this.dTextBoxName.BitmapCache = false;
            this.dTextBoxName.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxName.Location = new System.Drawing.Point(94, 63);
            this.dTextBoxName.Name = "dTextBoxName";
            this.dTextBoxName.Size = new System.Drawing.Size(306, 33);
            this.dTextBoxName.TabIndex = 1;
            this.dTextBoxName.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxName.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxName.WaterText = "";
            this.dTextBoxName.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dTextBoxId
            // 
            this.dTextBoxId.BitmapCache = false;
            this.dTextBoxId.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxId.Location = new System.Drawing.Point(94, 13);
            this.dTextBoxId.Name = "dTextBoxId";
            this.dTextBoxId.Size = new System.Drawing.Size(306, 33);
            this.dTextBoxId.TabIndex = 0;
            this.dTextBoxId.TransparencyKey = System.Drawing.Color.Empty;
            this.dTextBoxId.WaterFont = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dTextBoxId.WaterText = "";
            this.dTextBoxId.WaterTextOffset = new System.Drawing.Point(0, 0);
            // 
            // dSkinPanel
            // 
            this.dSkinPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dSkinPanel.Controls.Add(this.dButtonCancel);
            this.dSkinPanel.Controls.Add(this.dButtonSave);
            this.dSkinPanel.Controls.Add(this.dPanel);
            this.dSkinPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dSkinPanel.Location = new System.Drawing.Point(0, 29);
            this.dSkinPanel.Name = "dSkinPanel";
            this.dSkinPanel.RightBottom = null;
            this.dSkinPanel.Size = new System.Drawing.Size(425, 327);
            this.dSkinPanel.TabIndex = 21;
            this.dSkinPanel.Text = "dSkinPanel1";
            // 
            // dButtonCancel
            // 
            this.dButtonCancel.AdaptImage = true;
            this.dButtonCancel.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(86)))), ((int)(((byte)(35)))));
            this.dButtonCancel.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(86)))), ((int)(((byte)(35)))));
            this.dButtonCancel.ButtonBorderWidth = 1;
            this.dButtonCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonCancel.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dButtonCancel.ForeColor = System.Drawing.Color.White;
            this.dButtonCancel.HoverColor = System.Drawing.Color.Empty;
            this.dButtonCancel.HoverImage = null;
            this.dButtonCancel.Location = new System.Drawing.Point(303, 270);
            this.dButtonCancel.Name = "dButtonCancel";
            this.dButtonCancel.NormalImage = null;
            this.dButtonCancel.PressColor = System.Drawing.Color.Empty;
            this.dButtonCancel.PressedImage = null;
            this.dButtonCancel.Radius = 5;
            this.dButtonCancel.ShowButtonBorder = true;
            this.dButtonCancel.Size = new System.Drawing.Size(100, 40);
            this.dButtonCancel.TabIndex = 19;
            this.dButtonCancel.Text = "取消";
            this.dButtonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonCancel.TextPadding = 0;
            this.dButtonCancel.Click += new System.EventHandler(this.DButtonCancel_Click);
            // 
            // dButtonSave
            // 
            this.dButtonSave.AdaptImage = true;
            this.dButtonSave.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(159)))), ((int)(((byte)(253)))));
            this.dButtonSave.ButtonBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(159)))), ((int)(((byte)(253)))));
            this.dButtonSave.ButtonBorderWidth = 1;
            this.dButtonSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.dButtonSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.dButtonSave.ForeColor = System.Drawing.Color.White;
            this.dButtonSave.HoverColor = System.Drawing.Color.Empty;
            this.dButtonSave.HoverImage = null;
            this.dButtonSave.Location = new System.Drawing.Point(185, 270);
            this.dButtonSave.Name = "dButtonSave";
            this.dButtonSave.NormalImage = null;
            this.dButtonSave.PressColor = System.Drawing.Color.Empty;
            this.dButtonSave.PressedImage = null;
            this.dButtonSave.Radius = 5;
            this.dButtonSave.ShowButtonBorder = true;
            this.dButtonSave.Size = new System.Drawing.Size(100, 40);
            this.dButtonSave.TabIndex = 20;
            this.dButtonSave.Text = "保存";
            this.dButtonSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dButtonSave.TextPadding = 0;
            this.dButtonSave.Click += new System.EventHandler(this.DButtonSave_Click);
            // 
            // ProductInsertForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionBackColors = new System.Drawing.Color[0];
            this.CaptionCenter = true;
            this.ClientSize = new System.Drawing.Size(425, 356);
            this.CloseBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.CloseBox.NormalColor = System.Drawing.Color.White;
            this.CloseBox.Radius = 3;
            this.CloseBox.ToolTip = "关闭";
            this.Controls.Add(this.dSkinPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IsLayeredWindowForm = false;
            this.MaxBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MaxBox.NormalColor = System.Drawing.Color.White;
            this.MaxBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MaxBox.Radius = 3;
            this.MaxBox.ToolTip = "最大化";
            this.MinBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MinBox.NormalColor = System.Drawing.Color.White;
            this.MinBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.MinBox.Radius = 3;
            this.MinBox.ToolTip = "最小化";
            this.MinimizeBox = false;
            this.Name = "ProductInsertForm";
            this.NormalBox.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(5)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NormalBox.NormalColor = System.Drawing.Color.White;
            this.NormalBox.PressBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(10)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.NormalBox.Radius = 3;
            this.NormalBox.ToolTip = "还原";
            this.ShowInTaskbar = false;
            this.Text = "增加产品";
            this.Load += new System.EventHandler(this.ProductInsertForm_Load);
            this.dPanel.ResumeLayout(false);
            this.dPanel.PerformLayout();
            this.dSkinPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
