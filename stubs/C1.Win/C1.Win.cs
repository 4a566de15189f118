// Stand-in for the commercial C1.Win.C1FlexGrid and C1.Win.C1Input controls, which no package
// registry serves. It holds only the members that the program's forms call: a grid that keeps
// the cells set through its indexer (from any thread), shows them and saves them as
// tab-separated rows, and a picture box.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public enum VisualStyle { Office2007Black }
    public enum FileFormatEnum { Excel }

    [Flags]
    public enum FileFlags { None = 0 }

    public class RowCollection
    {
        public int Count { get; set; }
        public int DefaultSize { get; set; } = 19;
        public int MaxSize { get; set; }
    }

    public class C1FlexGrid : Control, ISupportInitialize
    {
        const int ColumnWidth = 80;
        readonly Dictionary<Tuple<int, int>, object> cells = new Dictionary<Tuple<int, int>, object>();
        readonly Timer refresh = new Timer { Interval = 200 };
        bool changed;
        int topRow;

        public C1FlexGrid()
        {
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
            // Cells may be set from a worker thread, so the window is repainted from here.
            refresh.Tick += delegate { if (changed) { changed = false; Invalidate(); } };
            refresh.Start();
        }

        public RowCollection Rows { get; } = new RowCollection();
        public string ColumnInfo { get; set; }
        public string StyleInfo { get; set; }
        public bool AllowAddNew { get; set; }
        public bool AllowDelete { get; set; }
        public bool ShowCellLabels { get; set; }
        public VisualStyle VisualStyle { get; set; }

        /// <summary>
        /// Any row and column are accepted here, even past Rows.Count, and setting null removes the
        /// cell; the C1FlexGrid indexer throws on an index outside its rows and columns.
        /// </summary>
        public object this[int row, int col]
        {
            get
            {
                lock (cells)
                {
                    object value;
                    return cells.TryGetValue(Tuple.Create(row, col), out value) ? value : null;
                }
            }
            set
            {
                lock (cells)
                {
                    if (value == null)
                        cells.Remove(Tuple.Create(row, col));
                    else
                        cells[Tuple.Create(row, col)] = value;
                    changed = true;
                }
            }
        }

        /// <summary>Writes rows 0 to the last one that holds a cell, one tab-separated line each.</summary>
        public void SaveGrid(string fileName, FileFormatEnum format, FileFlags flags)
        {
            lock (cells)
            {
                int rows = cells.Count == 0 ? 0 : cells.Keys.Max(k => k.Item1) + 1;
                int cols = cells.Count == 0 ? 0 : cells.Keys.Max(k => k.Item2) + 1;
                // Writes tab-separated text whatever format and flags are passed, unlike
                // C1FlexGrid, which writes an Excel workbook for FileFormatEnum.Excel.
                File.WriteAllLines(fileName, Enumerable.Range(0, rows).Select(r =>
                    string.Join("\t", Enumerable.Range(0, cols).Select(c => Convert.ToString(this[r, c])))));
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            topRow = Math.Max(0, Math.Min(Rows.Count - 1, topRow - Math.Sign(e.Delta) * 3));
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int height = Rows.DefaultSize;
            for (int r = 0; r * height < Height && topRow + r < Rows.Count; r++)
                for (int c = 0; c * ColumnWidth < Width; c++)
                {
                    var cell = new Rectangle(c * ColumnWidth, r * height, ColumnWidth, height);
                    e.Graphics.DrawRectangle(Pens.Gray, cell);
                    e.Graphics.DrawString(Convert.ToString(this[topRow + r, c]), Font, Brushes.Black, cell);
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                refresh.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace C1.Win.C1Input
{
    public class C1PictureBox : PictureBox { }
}
