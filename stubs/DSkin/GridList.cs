// Stand-in for DSkin (WinForms skin library, not available here): the grid list. It shows the rows
// of its DataSource in its Columns (by DataPropertyName, or a cell template per row), selects a row
// on a click, and raises AcceptTask when a cell template sends a task.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSkin.DirectUI;

namespace DSkin.Controls
{
    public class DSkinGridListColumn
    {
        public string Name { get; set; }
        public string DataPropertyName { get; set; }
        public int Width { get; set; } = 100;
        /// <summary>A control shown in this column's cell of every row, a new one per row.</summary>
        public DSkinGridListCellTemplate CellTemplate { get; set; }
    }

    public class DSkinGridListCell
    {
        public object Value { get; internal set; }
        public DSkinGridListRow DSkinGridListRow { get; internal set; }
    }

    public class DSkinGridListRow
    {
        public List<DSkinGridListCell> Cells { get; } = new List<DSkinGridListCell>();
        internal Panel View;
    }

    /// <summary>Base of a control placed in a grid cell; SendTask raises the grid's AcceptTask.</summary>
    public partial class DSkinGridListCellTemplate : DuiBaseControl
    {
        public DSkinGridListCell DSkinGridListCell { get; internal set; }
        internal DSkinGridList Grid;

        public void SendTask(string taskName, object data)
        {
            Grid?.RaiseAcceptTask(new AcceptTaskEventArgs(taskName, data));
        }
    }

    public partial class DSkinGridList : Panel, ISupportInitialize
    {
        private object dataSource;
        private readonly Panel header = new Panel();
        private readonly Panel body = new Panel { Dock = DockStyle.Fill, AutoScroll = true };

        public DSkinGridList()
        {
            Columns = new ColumnCollection(this);
            Controls.Add(body);
        }

        public ColumnCollection Columns { get; }
        public List<DSkinGridListRow> Rows { get; } = new List<DSkinGridListRow>();
        public DSkinGridListRow SelectedItem { get; set; }
        public List<DSkinGridListRow> SelectedItems { get; } = new List<DSkinGridListRow>();
        public int RowHeight { get; set; } = 30;
        public int ColumnHeight { get; set; } = 30;
        public Font HeaderFont { get; set; }
        public Color HeaderForeColor { get; set; } = Color.Black;
        public Color SelectedItemBackColor { get; set; } = Color.FromArgb(180, 210, 240);

        public event EventHandler<AcceptTaskEventArgs> AcceptTask;

        internal void RaiseAcceptTask(AcceptTaskEventArgs e) => AcceptTask?.Invoke(this, e);

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; Rebuild(); }
        }

        public void BeginInit() { }
        public void EndInit() { }

        public class ColumnCollection : IEnumerable<DSkinGridListColumn>
        {
            private readonly List<DSkinGridListColumn> columns = new List<DSkinGridListColumn>();
            private readonly DSkinGridList owner;

            public ColumnCollection(DSkinGridList owner)
            {
                this.owner = owner;
            }

            public int Count => columns.Count;
            public DSkinGridListColumn this[int index] => columns[index];

            public void Add(DSkinGridListColumn column)
            {
                columns.Add(column);
                owner.Rebuild();
            }

            public void Clear()
            {
                columns.Clear();
                owner.Rebuild();
            }

            public IEnumerator<DSkinGridListColumn> GetEnumerator() => columns.GetEnumerator();
            IEnumerator IEnumerable.GetEnumerator() => columns.GetEnumerator();
        }

        private void Rebuild()
        {
            SuspendLayout();
            header.Controls.Clear();
            int x = 0;
            foreach (var column in Columns)
            {
                header.Controls.Add(new Label
                {
                    Text = column.Name, Location = new Point(x, 0), Size = new Size(column.Width, ColumnHeight),
                    Font = HeaderFont ?? Font, ForeColor = HeaderForeColor, TextAlign = ContentAlignment.MiddleCenter
                });
                x += column.Width;
            }

            // Old rows are only taken off: a rebuild may run inside a click on one of them. The
            // header scrolls sideways with the rows.
            body.Controls.Clear();
            body.AutoScrollPosition = Point.Empty;
            header.Location = Point.Empty;
            header.Size = new Size(Math.Max(x, 1), ColumnHeight);
            body.Controls.Add(header);
            Rows.Clear();
            SelectedItem = null;
            SelectedItems.Clear();
            int y = ColumnHeight;
            foreach (var item in (dataSource as IEnumerable)?.Cast<object>() ?? Enumerable.Empty<object>())
            {
                var row = new DSkinGridListRow();
                row.View = new Panel { Location = new Point(0, y), Size = new Size(Math.Max(x, 1), RowHeight), BackColor = BackColor };
                x = 0;
                foreach (var column in Columns)
                {
                    var property = column.DataPropertyName == null ? null : TypeDescriptor.GetProperties(item)[column.DataPropertyName];
                    var cell = new DSkinGridListCell { Value = property?.GetValue(item), DSkinGridListRow = row };
                    row.Cells.Add(cell);
                    Control view;
                    if (column.CellTemplate != null)
                    {
                        var template = (DSkinGridListCellTemplate)Activator.CreateInstance(column.CellTemplate.GetType());
                        template.DSkinGridListCell = cell;
                        template.Grid = this;
                        view = template;
                    }
                    else
                    {
                        view = new Label { Text = Convert.ToString(cell.Value), TextAlign = ContentAlignment.MiddleCenter, AutoEllipsis = true };
                    }
                    view.Location = new Point(x, 0);
                    view.Size = new Size(column.Width, RowHeight);
                    view.Click += (s, e) => Select(row);
                    row.View.Controls.Add(view);
                    x += column.Width;
                }
                row.View.Click += (s, e) => Select(row);
                body.Controls.Add(row.View);
                Rows.Add(row);
                y += RowHeight;
            }
            ResumeLayout();
        }

        /// <summary>Selects the row and raises Click, as a click on it does.</summary>
        public void Select(DSkinGridListRow row)
        {
            foreach (var other in Rows)
                other.View.BackColor = BackColor;
            SelectedItem = row;
            SelectedItems.Clear();
            if (row != null)
            {
                SelectedItems.Add(row);
                row.View.BackColor = SelectedItemBackColor;
            }
            OnClick(EventArgs.Empty);
        }
    }
}
