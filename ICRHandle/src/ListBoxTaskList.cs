/*
 * Fills a DSkin list box with collapsible groups of read-only text entries. Each group header is a
 * label that carries a GroupEntity in its Tag. Clicking a header hides or shows the next
 * ItemsCount items by position and swaps the arrow image. Callers add a header with AddChatGroup
 * and then its entries with AddSubItems, so the list order is what ties entries to their group.
 * The public methods run their work through Invoke on the control's thread, so they can be called
 * from a worker thread once the control's handle exists.
 */
using DSkin.DirectUI;
using DSkin.Controls;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Drawing.Text;

namespace ICRHandle
{
    /// <summary>
    /// 功能面板：仿微信列表
    /// </summary>
    public class ListBoxTaskList
    {
        /// <summary>
        /// The constructor replaces this initial list box with the caller's control, and every
        /// method then acts on that control.
        /// </summary>
        readonly DSkinListBox dListBox = new DSkinListBox();
        /// <summary>
        /// Tag string of the item last clicked through ItemsMouseUp; hover tinting skips the item
        /// whose Tag matches it.
        /// </summary>
        string SelectTag = "";
        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="dSkListBox"></param>
        public ListBoxTaskList(DSkinListBox dSkListBox)
        {
            dListBox = dSkListBox;
            // Gives the scrollbar semi-transparent black arrows: alpha 50 normally, 100 on hover
            // and 80 while pressed.
            dListBox.InnerScrollBar.ArrowNormalColor = Color.FromArgb(50, 0, 0, 0);
            dListBox.InnerScrollBar.ArrowHoverColor = Color.FromArgb(100, 0, 0, 0);
            dListBox.InnerScrollBar.ArrowPressColor = Color.FromArgb(80, 0, 0, 0);
            dListBox.InnerScrollBar.Fillet = true;
        }
        /// <summary>
        /// 清空数据
        /// </summary>
        public void ClearListBox()
        {
            // Invoke blocks until the control's thread has cleared the items. Group state lives
            // only in the removed labels, so nothing else needs resetting.
            dListBox.Invoke(new Action(() =>
            {
                dListBox.Items.Clear();
            }));
        }
        /// <summary>
        /// 插入分组
        /// </summary>
        /// <param name="groupName"></param>
        /// <param name="openOrclose"></param>
        public void AddChatGroup(string groupName, string openOrclose, int itemsCount, int planCount)
        {
            dListBox.Invoke(new Action(() =>
            {
                // For example, groupName "A", itemsCount 3 and planCount 5 give "    A(3/5)". The
                // leading spaces leave room for the arrow image, which ImageLayout.None draws at
                // the top-left.
                string str = "    " + groupName + $"({itemsCount}/{planCount})";
                DuiLabel dGroup = AddDuiLabel(str, new Font("微软雅黑", 9.5F), new Size(dListBox.Width, 25), new Point(0, 0), false);
                dGroup.TextRenderMode = TextRenderingHint.AntiAliasGridFit;
                dGroup.TextAlign = ContentAlignment.TopLeft;
                dGroup.Font = new Font("微软雅黑", 9.5F);
                dGroup.TextPadding = 3;
                dGroup.BackgroundImageLayout = ImageLayout.None;
                dGroup.BackColor = Color.WhiteSmoke;
                // "open" gets the down arrow; any other value, not only "close", gets the right
                // arrow.
                dGroup.BackgroundImage = openOrclose == "open" ? Properties.Resources.ListBox_Down : Properties.Resources.ListBox_Right;
                // The fixed width of 900 replaces the list width passed to AddDuiLabel, while the
                // height stays 25.
                dGroup.Width = 900;
                dGroup.Height = 25;
                // itemsCount must equal the number of AddSubItems calls that follow this header,
                // because GroupMouseUp toggles exactly that many following positions. Passing
                // "close" only sets the arrow: entries added afterwards stay visible until the
                // header is clicked twice.
                GroupEntity groupEntity = new GroupEntity()
                {
                    OpenCloseStyle = openOrclose,
                    ItemsCount = itemsCount
                };
                dGroup.Tag = groupEntity;
                dGroup.MouseUp += GroupMouseUp;
                dGroup.MouseEnter += GroupMouseEnter;
                dGroup.MouseLeave += GroupMouseLeave;
                dListBox.Items.Add(dGroup);
            }));
        }
        /// <summary>
        /// 插入子项
        /// </summary>
        /// <param name="description">说明</param>
        /// <param name="color">颜色</param>
        public void AddSubItems(string description, Color color = default)
        {
            dListBox.Invoke(new Action(() =>
            {
                // default is Color.Empty, so a call with no color, or with Color.Empty, draws in
                // the blue (34, 132, 255).
                if (color == default)
                {
                    color = Color.FromArgb(34, 132, 255);
                }
                DuiBaseControl duibase = new DuiBaseControl()
                {
                    BackColor = Color.Transparent,
                };
                // AutoHeight lets the text box grow with wrapped text, and its resulting height
                // sizes the container below.
                DuiTextBox duiTextBox = new DuiTextBox()
                {
                    Font = new Font("微软雅黑", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134))),
                    TextRenderMode = TextRenderingHint.AntiAliasGridFit,
                    ForeColor = color,
                    BackColor = Color.Transparent,
                    Text = description,
                    Location = new Point(3, 3),
                    Size = new Size(dListBox.Width - 3, 30),
                    Multiline = true,
                    AutoHeight = true,
                    Tag = "",
                    ReadOnly = true,
                    Enabled = true,
                };
                duibase.Controls.Add(duiTextBox);
                duibase.Borders.AllColor = System.Drawing.Color.Gray;
                // Container height is the text box height plus 6, matching the 3-pixel offset
                // above and below. For example, a 30-pixel box gives 36.
                duibase.Size = new Size(dListBox.Width - 10, duiTextBox.Size.Height + 6);
                duibase.Margin = new Padding(1);
                duibase.Name = "";
                duibase.Tag = "";
                dListBox.Items.Add(duibase);
                //最大平日消息记录上限为1000条，记录大于1000删除之前的记录
                if (dListBox.Items.Count > 1000)
                {
                    // Removing index 0 shifts every item down by one, so a group header's
                    // position is looked up when it is clicked.
                    dListBox.Items.RemoveAt(0);
                }

            }));
        }
        /// <summary>
        /// 生成标签
        /// </summary>
        /// <param name="text"></param>
        /// <param name="font"></param>
        /// <param name="size"></param>
        /// <param name="location"></param>
        /// <param name="isEven"></param>
        /// <returns></returns>
        private DuiLabel AddDuiLabel(string text, Font font, Size size, Point location, bool isEven)
        {
            DuiLabel dLabel = new DuiLabel
            {
                Size = size,
                Text = text,
                Font = font,
                TextRenderMode = TextRenderingHint.AntiAliasGridFit,
                TextAlign = ContentAlignment.MiddleLeft,
                Location = location
            };
            //视觉
            if (isEven)
            {
                dLabel.MouseEnter += HightMouseEnter;
                dLabel.MouseLeave += HightMouseLeave;
            }
            return dLabel;
        }
        private void GroupMouseUp(object sender, MouseEventArgs e)
        {
            // The header labels from AddChatGroup arrive here. Their Tag must be a GroupEntity, or
            // the cast throws.
            DuiBaseControl duibase = (DuiBaseControl)sender;
            GroupEntity groupEntity = (GroupEntity)duibase.Tag;
            // The header's current index in the list; older items removed at the cap move it
            // down.
            int index = dListBox.Items.IndexOf(duibase);
            if (groupEntity.OpenCloseStyle == "open")
            {
                groupEntity.OpenCloseStyle = "close";
                duibase.Tag = groupEntity;
                // For example, a header at index 4 with ItemsCount 3 hides indices 5 to 7. When
                // fewer entries follow, the empty catch swallows the out-of-range indices. If the
                // header is no longer in the list, IndexOf returns -1 and the loop covers indices
                // 0 to ItemsCount-1.
                for (int i = index + 1; i <= (groupEntity.ItemsCount + index); i++)
                {
                    try
                    {
                        dListBox.Items[i].Visible = false;
                    }
                    catch { }

                }
                // The right-pointing arrow marks a closed group and the down arrow an open one,
                // as AddChatGroup sets them from openOrclose.
                duibase.BackgroundImage = Properties.Resources.ListBox_Right;
            }
            else
            {
                // Any state other than "open", including an empty string, is treated as closed and
                // is opened here.
                groupEntity.OpenCloseStyle = "open";
                duibase.Tag = groupEntity;
                for (int i = index + 1; i <= (groupEntity.ItemsCount + index); i++)
                {
                    try
                    {
                        dListBox.Items[i].Visible = true;
                    }
                    catch { }
                }
                duibase.BackgroundImage = Properties.Resources.ListBox_Down;
            }
        }
        private void GroupMouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl duibase = (DuiBaseControl)sender;
            // Leaving restores Transparent rather than the WhiteSmoke set when the header was
            // created, so the header stays transparent after its first hover.
            duibase.BackColor = Color.Transparent;
        }
        private void GroupMouseEnter(object sender, EventArgs e)
        {
            DuiBaseControl duibase = (DuiBaseControl)sender;
            // Hover tint: white at alpha 100 over the header.
            duibase.BackColor = Color.FromArgb(100, 255, 255, 255);
        }
        private void HightMouseLeave(object sender, EventArgs e)
        {
            DuiBaseControl duibase = (DuiBaseControl)sender;
            duibase.Borders.AllColor = Color.Transparent;
        }
        /// <summary>
        /// Border highlight for labels created with isEven true: a black border at alpha 40 on
        /// hover, made transparent again on leave.
        /// </summary>
        private void HightMouseEnter(object sender, EventArgs e)
        {
            DuiBaseControl duibase = (DuiBaseControl)sender;
            duibase.Borders.AllColor = Color.FromArgb(40, Color.Black);
        }
        private void ItemsMouseUp(object sender, MouseEventArgs e)
        {
            DuiBaseControl duibase = (DuiBaseControl)sender;
            // Tag must be non-null because ToString is called on it. Entries from AddSubItems have
            // an empty Tag, which equals the initial SelectTag.
            SelectTag = duibase.Tag.ToString();
            duibase.BackColor = Color.FromArgb(150, 255, 87, 51);
        }
        private void DSkinBaseControlMouseEnter(object sender, EventArgs e)
        {
            DuiBaseControl duibase = (DuiBaseControl)sender;
            // The alpha-50 hover tint is applied only when this item is not the selected one, so
            // the alpha-150 selection colour from ItemsMouseUp is not overwritten.
            if (!SelectTag.Equals(duibase.Tag.ToString()))
            {
                duibase.BackColor = Color.FromArgb(50, 255, 87, 51);
            }
        }
        private void DSkinBaseControlMouseLeaver(object sender, EventArgs e)
        {
            DuiBaseControl duibase = (DuiBaseControl)sender;
            // Likewise, leaving clears the tint only on unselected items.
            if (!SelectTag.Equals(duibase.Tag.ToString()))
            {
                duibase.BackColor = Color.Transparent;
            }
        }
    }
    public class GroupEntity
    {
        /// <summary>
        /// Set to "open" or "close"; GroupMouseUp compares only against "open".
        /// </summary>
        public string OpenCloseStyle = "";
        public int ItemsCount;
        /// <summary>
        /// Formats both fields, for example OpenCloseStyle:open;ItemsCount:3;
        /// </summary>
        public override string ToString()
        {
            return $@"OpenCloseStyle:{OpenCloseStyle};ItemsCount:{ItemsCount};";
        }
    }
}
