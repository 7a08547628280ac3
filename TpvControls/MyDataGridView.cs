using System.Drawing;
using System.Windows.Forms;

namespace TpvControls
{
    public class MyDataGridView : DataGridView
    {
        public Color CustomBackColorForAlternateRow { get; set; } = Color.Gainsboro;
        public Color CustomSelectionBackColor { get; set; } = Color.Silver;
        public Color CustomSelectionForeColor { get; set; } = Color.Black;
        // The text shown in the empty grid when UsePaintBackground is on.
        public string DrawString { get; set; } = "";
        public bool UseAlternateRowsCellsStyle { get; set; }
        public bool UseBorderSelectedCell { get; set; }
        public bool UseBorderSelectedRow { get; set; }
        public bool UseClearSelection { get; set; }
        public bool UseCustomSelection { get; set; }
        public bool UsePaintBackground { get; set; }

        protected override void OnCellFormatting(DataGridViewCellFormattingEventArgs e)
        {
            base.OnCellFormatting(e);
            if (UseAlternateRowsCellsStyle && e.RowIndex % 2 == 1) e.CellStyle.BackColor = CustomBackColorForAlternateRow;
            if (!UseCustomSelection) return;
            e.CellStyle.SelectionBackColor = CustomSelectionBackColor;
            e.CellStyle.SelectionForeColor = CustomSelectionForeColor;
        }

        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            base.OnCellPainting(e);
            if (e.Handled || !UseBorderSelectedCell || e.RowIndex < 0 || e.ColumnIndex < 0 || (e.State & DataGridViewElementStates.Selected) == 0) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            e.Graphics.DrawRectangle(Pens.Black, e.CellBounds.X, e.CellBounds.Y, e.CellBounds.Width - 2, e.CellBounds.Height - 2);
            e.Handled = true;
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (UseBorderSelectedRow && (e.State & DataGridViewElementStates.Selected) != 0)
                e.Graphics.DrawRectangle(Pens.Black, e.RowBounds.X, e.RowBounds.Y, e.RowBounds.Width - 1, e.RowBounds.Height - 2);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (UseClearSelection) ClearSelection();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (UsePaintBackground && DrawString.Length > 0 && (Rows.Count == 0 || Rows.Count == 1 && Rows[0].IsNewRow))
                TextRenderer.DrawText(e.Graphics, DrawString, Font, ClientRectangle, SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }
    }
}
