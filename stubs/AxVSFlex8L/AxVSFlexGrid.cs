// Stands in for AxVSFlexGrid, the AxHost wrapper of the VSFlexGrid 8 (light) ActiveX grid of the
// AxVSFlex8L interop assembly: a plain WinForms control holding rows of text cells, the first
// FixedRows of them fixed (headers). The saved ActiveX state (OcxState) is accepted and ignored, so
// a new grid holds its one fixed header row. A click selects a row (Ctrl adds to the selection).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AxVSFlex8L
{
    public class AxVSFlexGrid : Control, ISupportInitialize
    {
        /// <summary>
        /// Every row is drawn and hit-tested at this one height, and the grid never scrolls, so
        /// rows below the control's height can be neither seen nor clicked; VSFlexGrid has its own
        /// height for each row and scroll bars.
        /// </summary>
        private const int RowHeight = 18;
        private readonly List<List<string>> _cells = new List<List<string>> { new List<string>() };
        private readonly List<int> _selected = new List<int>();
        private int _fixedRows = 1;
        private int _row, _col;
        private int _editRow = -1, _editCol = -1;
        private string _editText;

        public AxVSFlexGrid()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public ContainerControl ContainingControl { get; set; }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Empty here, whereas AxHost's EndInit completes the deferred initialization of the hosted
        /// ActiveX control.
        /// </summary>
        public void EndInit()
        {
        }

        public int Rows
        {
            get { lock (_cells) return _cells.Count; }
            set
            {
                lock (_cells)
                {
                    while (_cells.Count > Math.Max(0, value)) RemoveItem(_cells.Count - 1);
                    while (_cells.Count < value) _cells.Add(new List<string>());
                    _fixedRows = Math.Min(_fixedRows, _cells.Count);
                }
                Invalidate();
            }
        }

        // Fixed rows are the first rows; asking for more fixed rows than the grid holds adds rows.
        public int FixedRows
        {
            get { return _fixedRows; }
            set
            {
                lock (_cells)
                {
                    while (_cells.Count < value) _cells.Add(new List<string>());
                    _fixedRows = Math.Max(0, value);
                    _selected.RemoveAll(r => r < _fixedRows);
                }
                Invalidate();
            }
        }

        public int Row
        {
            get { return _row; }
            set { if (value < 0 || value >= Rows) throw new ArgumentOutOfRangeException("Row"); _row = value; }
        }

        public int Col
        {
            get { return _col; }
            set { if (value < 0) throw new ArgumentOutOfRangeException("Col"); _col = value; }
        }

        // The text of the cell at Row, Col.
        public override string Text
        {
            get { lock (_cells) return Cell(_row, _col); }
            set { lock (_cells) SetCell(_row, _col, value); Invalidate(); }
        }

        // Adds a row at the end; tabs separate the texts of its cells.
        public void AddItem(string item)
        {
            lock (_cells) _cells.Add(new List<string>((item ?? "").Split('\t')));
            Invalidate();
        }

        public void RemoveItem(int row)
        {
            lock (_cells)
            {
                if (row < 0 || row >= _cells.Count) throw new ArgumentOutOfRangeException("row");
                _cells.RemoveAt(row);
                if (row < _fixedRows) _fixedRows--;
                _selected.Remove(row);
                for (int i = 0; i < _selected.Count; i++) if (_selected[i] > row) _selected[i]--;
                if (_row >= _cells.Count) _row = Math.Max(0, _cells.Count - 1);
            }
            Invalidate();
        }

        // Starts editing the cell at Row, Col; EditText holds the text being edited.
        public void EditCell()
        {
            // No editor control is shown here, unlike VSFlexGrid's EditCell, which opens an editor
            // in the cell; the edited text changes only through EditText.
            _editRow = _row;
            _editCol = _col;
            _editText = Text;
        }

        public string EditText
        {
            get { return _editText; }
            set { _editText = value; }
        }

        // Ends editing: the edited text goes into the cell unless cancel is set.
        public void FinishEditing(bool cancel)
        {
            if (_editRow < 0) return;
            if (!cancel)
            {
                lock (_cells) if (_editRow < _cells.Count) SetCell(_editRow, _editCol, _editText);
                Invalidate();
            }
            _editRow = _editCol = -1;
        }

        public int SelectedRows
        {
            get { lock (_cells) return _selected.Count; }
        }

        public int get_SelectedRow(int index)
        {
            lock (_cells) return _selected[index];
        }

        public void set_IsSelected(int row, bool selected)
        {
            lock (_cells)
            {
                if (row < _fixedRows || row >= _cells.Count) throw new ArgumentOutOfRangeException("row");
                _selected.Remove(row);
                if (selected) { _selected.Add(row); _selected.Sort(); }
            }
            Invalidate();
        }

        private string Cell(int row, int col)
        {
            if (row < 0 || row >= _cells.Count) throw new ArgumentOutOfRangeException("Row");
            List<string> r = _cells[row];
            return col < r.Count ? r[col] : "";
        }

        private void SetCell(int row, int col, string text)
        {
            if (row < 0 || row >= _cells.Count) throw new ArgumentOutOfRangeException("Row");
            List<string> r = _cells[row];
            while (r.Count <= col) r.Add("");
            r[col] = text ?? "";
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            Focus();
            int row = e.Y / RowHeight;
            lock (_cells)
            {
                if (row < _fixedRows || row >= _cells.Count) return;
                bool add = (ModifierKeys & Keys.Control) != 0;
                bool wasSelected = _selected.Contains(row);
                if (!add) _selected.Clear();
                if (!(add && wasSelected)) _selected.Add(row); else _selected.Remove(row);
                _selected.Sort();
                _row = row;
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.FillRectangle(SystemBrushes.Window, ClientRectangle);
            lock (_cells)
            {
                int cols = 1;
                foreach (List<string> r in _cells) cols = Math.Max(cols, r.Count);
                // The first column holds codes: narrow; the rest share the remaining width.
                int first = Math.Min(80, Width / cols);
                int other = cols > 1 ? (Width - first) / (cols - 1) : 0;
                for (int row = 0; row < _cells.Count; row++)
                {
                    int y = row * RowHeight;
                    if (y > Height) break;
                    Brush back = row < _fixedRows ? SystemBrushes.Control : _selected.Contains(row) ? SystemBrushes.Highlight : SystemBrushes.Window;
                    Color fore = _selected.Contains(row) ? SystemColors.HighlightText : SystemColors.ControlText;
                    g.FillRectangle(back, 0, y, Width, RowHeight);
                    int x = 0;
                    for (int col = 0; col < cols; col++)
                    {
                        int w = col == 0 ? first : other;
                        Rectangle cell = new Rectangle(x, y, w, RowHeight);
                        TextRenderer.DrawText(g, Cell(row, col), Font, cell, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                        g.DrawRectangle(SystemPens.ControlDark, cell);
                        x += w;
                    }
                }
            }
        }
    }
}
