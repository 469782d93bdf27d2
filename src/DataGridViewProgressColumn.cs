/*
 * A grid column whose cells paint their int value as a filled bar with the percent written over
 * it. The column gives its base a progress cell, which serves as the template for the column's
 * cells.
 */
using System.Drawing;
using System.Windows.Forms;

namespace FreeFLACToMP3Converter4dots
{
    public class DataGridViewProgressColumn : DataGridViewColumn
    {
        /// <summary>
        /// New rows clone this template cell, so every row of the column paints as a bar.
        /// </summary>
        public DataGridViewProgressColumn() : base(new DataGridViewProgressCell())
        {
        }
    }

    // Draws its int value, 0 to 100, as a bar with the percentage on it.
    public class DataGridViewProgressCell : DataGridViewTextBoxCell
    {
        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex, DataGridViewElementStates cellState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            // Any value that is not a boxed int, such as null or a string, draws as 0%.
            int percent = value is int ? (int)value : 0;
            // Passing an empty formatted value makes the base paint only background and borders,
            // so the number is not drawn twice.
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, cellState, value, "", errorText, cellStyle, advancedBorderStyle, paintParts);
            // The bar is the inner width scaled by percent, multiplied before dividing: a
            // 104-pixel cell at 50 gives (104 - 4) * 50 / 100 = 50 pixels.
            graphics.FillRectangle(Brushes.YellowGreen, cellBounds.X + 2, cellBounds.Y + 2, (cellBounds.Width - 4) * percent / 100, cellBounds.Height - 5);
            TextRenderer.DrawText(graphics, percent + "%", cellStyle.Font, cellBounds, cellStyle.ForeColor);
        }
    }
}
