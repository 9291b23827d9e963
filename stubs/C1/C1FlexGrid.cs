// ComponentOne 表格控件 C1FlexGrid 的替身：用 DataGridView 显示 DataSource，
// 只有程序用到的 Clear()、Cols[列名].Caption/Width/Visible 和 Cols.Frozen。
using System.Collections.Generic;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>
    /// Unlike ComponentOne's C1FlexGrid, which is its own control with a fixed header row, this one
    /// is a DataGridView, so callers actually get DataGridView's columns, rows, events and
    /// behaviour.
    /// </summary>
    public class C1FlexGrid : DataGridView
    {
        private readonly ColumnCollection cols;

        public C1FlexGrid()
        {
            cols = new ColumnCollection(this);
        }

        public ColumnCollection Cols
        {
            get { return cols; }
        }

        /// <summary>
        /// 清空表格的列和行。
        /// </summary>
        public void Clear()
        {
            Columns.Clear();
        }

        protected override void OnColumnAdded(DataGridViewColumnEventArgs e)
        {
            base.OnColumnAdded(e);
            //绑定数据后生成的列，套用已设的标题、宽度、显示和冻结
            cols.Apply(e.Column);
        }
    }

    /// <summary>
    /// 列的集合，按列名取列的设置。
    /// </summary>
    public class ColumnCollection
    {
        private readonly C1FlexGrid grid;
        private readonly Dictionary<string, Column> dicCols = new Dictionary<string, Column>();
        private int frozen;

        internal ColumnCollection(C1FlexGrid grid)
        {
            this.grid = grid;
        }

        public Column this[string name]
        {
            get
            {
                Column col;
                if (!dicCols.TryGetValue(name, out col))
                {
                    col = new Column(grid, name);
                    dicCols.Add(name, col);
                }
                return col;
            }
        }

        /// <summary>
        /// 左边冻结的列数。
        /// </summary>
        public int Frozen
        {
            get { return frozen; }
            set
            {
                frozen = value;
                foreach (DataGridViewColumn dgvCol in grid.Columns)
                {
                    dgvCol.Frozen = dgvCol.Index < frozen;
                }
            }
        }

        internal void Apply(DataGridViewColumn dgvCol)
        {
            Column col;
            if (dicCols.TryGetValue(dgvCol.Name, out col))
            {
                col.Apply(dgvCol);
            }
            dgvCol.Frozen = dgvCol.Index < frozen;
        }
    }

    /// <summary>
    /// 一列的标题、宽度和显示；表格还没有该列时先记下，生成该列时再套用。
    /// </summary>
    public class Column
    {
        private readonly C1FlexGrid grid;
        private readonly string name;
        private string caption;
        private int width = -1;
        private bool visible = true;

        internal Column(C1FlexGrid grid, string name)
        {
            this.grid = grid;
            this.name = name;
        }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value;
                Apply(grid.Columns[name]);
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                Apply(grid.Columns[name]);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Apply(grid.Columns[name]);
            }
        }

        internal void Apply(DataGridViewColumn dgvCol)
        {
            if (dgvCol == null)
            {
                return;
            }
            if (caption != null)
            {
                dgvCol.HeaderText = caption;
            }
            if (width >= 0)
            {
                dgvCol.Width = width;
            }
            dgvCol.Visible = visible;
        }
    }
}
