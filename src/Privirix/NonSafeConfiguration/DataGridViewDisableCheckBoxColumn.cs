using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// A check box column whose cells can be disabled one by one.
    /// </summary>
    public class DataGridViewDisableCheckBoxColumn : DataGridViewCheckBoxColumn
    {
        public DataGridViewDisableCheckBoxColumn()
        {
            this.CellTemplate = new DataGridViewDisableCheckBoxCell();
        }
    }

    /// <summary>
    /// A check box cell that can be disabled: a disabled cell is drawn greyed out and ignores
    /// clicks and the space bar, so its value cannot be changed.
    /// </summary>
    public class DataGridViewDisableCheckBoxCell : DataGridViewCheckBoxCell
    {
        private bool m_blnEnabled = true;

        public bool Enabled
        {
            get { return m_blnEnabled; }
            set
            {
                m_blnEnabled = value;
                // Redraw at once in the new state.
                if (null != this.DataGridView && this.RowIndex >= 0)
                    this.DataGridView.InvalidateCell(this);
            }
        }

        /// <summary>
        /// The grid clones the column's template for each new row, so the clone must carry the
        /// Enabled state.
        /// </summary>
        public override object Clone()
        {
            DataGridViewDisableCheckBoxCell objCell = (DataGridViewDisableCheckBoxCell)base.Clone();
            objCell.m_blnEnabled = this.m_blnEnabled;
            return objCell;
        }

        protected override void OnContentClick(DataGridViewCellEventArgs e)
        {
            if (m_blnEnabled)
                base.OnContentClick(e);
        }

        protected override void OnContentDoubleClick(DataGridViewCellEventArgs e)
        {
            if (m_blnEnabled)
                base.OnContentDoubleClick(e);
        }

        protected override void OnKeyUp(KeyEventArgs e, int rowIndex)
        {
            if (m_blnEnabled)
                base.OnKeyUp(e, rowIndex);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            int rowIndex, DataGridViewElementStates elementState, object value, object formattedValue,
            string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            if (m_blnEnabled)
            {
                base.Paint(graphics, clipBounds, cellBounds, rowIndex, elementState, value, formattedValue,
                    errorText, cellStyle, advancedBorderStyle, paintParts);
                return;
            }

            // Background and border as the grid draws them, then a greyed-out box in the middle.
            if ((paintParts & DataGridViewPaintParts.Background) == DataGridViewPaintParts.Background)
            {
                using (SolidBrush objBrush = new SolidBrush(cellStyle.BackColor))
                {
                    graphics.FillRectangle(objBrush, cellBounds);
                }
            }
            if ((paintParts & DataGridViewPaintParts.Border) == DataGridViewPaintParts.Border)
            {
                PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
            }

            bool blnChecked = (formattedValue is bool) && (bool)formattedValue;
            if (formattedValue is CheckState)
                blnChecked = CheckState.Checked == (CheckState)formattedValue;
            CheckBoxState eState = blnChecked ? CheckBoxState.CheckedDisabled : CheckBoxState.UncheckedDisabled;
            Size objGlyph = CheckBoxRenderer.GetGlyphSize(graphics, eState);
            Point objLocation = new Point(cellBounds.X + (cellBounds.Width - objGlyph.Width) / 2,
                cellBounds.Y + (cellBounds.Height - objGlyph.Height) / 2);
            CheckBoxRenderer.DrawCheckBox(graphics, objLocation, eState);
        }
    }
}
