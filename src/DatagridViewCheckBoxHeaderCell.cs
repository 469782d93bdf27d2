using System.Drawing;
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    public delegate void CheckBoxClickedHandler(bool state);

    // A column header that draws a tick box; a click on the header flips it and raises
    // OnCheckBoxClicked.
    public class DatagridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        bool isChecked = false;
        DataGridView clickSource = null;

        public event CheckBoxClickedHandler OnCheckBoxClicked;

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // The grid is known for certain once the cell is drawn; its header clicks are taken
            // from then on.
            if (clickSource != DataGridView)
            {
                clickSource = DataGridView;
                clickSource.ColumnHeaderMouseClick += OnHeaderMouseClick;
            }
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            Rectangle box = new Rectangle(cellBounds.X + (cellBounds.Width - 13) / 2, cellBounds.Y + (cellBounds.Height - 13) / 2, 13, 13);
            ControlPaint.DrawCheckBox(graphics, box, isChecked ? ButtonState.Checked : ButtonState.Normal);
        }

        // The tick box is the header's content, so the column is sized to hold it.
        protected override Rectangle GetContentBounds(Graphics graphics, DataGridViewCellStyle cellStyle, int rowIndex)
        {
            return new Rectangle(0, 0, 25, 13);
        }

        void OnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex != ColumnIndex)
                return;
            isChecked = !isChecked;
            if (OnCheckBoxClicked != null)
                OnCheckBoxClicked(isChecked);
            DataGridView.InvalidateCell(this);
        }
    }
}
