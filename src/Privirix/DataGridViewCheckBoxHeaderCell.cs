/*
 * Adds a clickable checkbox to a DataGridView column header cell. Paint draws the checkbox centred
 * in the cell and stores its position and size. The mouse handlers hit-test against those stored
 * values, so clicks and hovers are only detected after the first paint. A click, or a Checked
 * assignment, raises OnCheckBoxClicked with the new state. _cbState holds the state to draw; the
 * mouse handlers and ReadOnly set it, and each paint rechecks it against _checked and _readOnly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.ComponentModel;


namespace LinkConfiguration.Privirix
{
    #region Delegate

    /// <summary>
    /// check box handler
    /// </summary>
    /// <param name="e"></param>
    public delegate void CheckBoxClickedHandler(DataGridViewCheckBoxHeaderCellEventArgs e);
    #endregion

    #region EVENTARGS
    /// <summary>
    /// Carries the header checkbox's new state to OnCheckBoxClicked handlers. The state is fixed at
    /// construction and can only be read.
    /// </summary>
    public class DataGridViewCheckBoxHeaderCellEventArgs : CancelEventArgs
    {
        private bool _blnChecked = false;

        /// <summary>
        /// Set-only: assigning writes through to the inherited CancelEventArgs.Cancel. Because this
        /// member hides that property, reading the value needs a CancelEventArgs reference.
        /// </summary>
        public bool Cancel
        {
            set
            {
                base.Cancel = value;
            }
        }

        public DataGridViewCheckBoxHeaderCellEventArgs(bool blnChecked)
        {
            _blnChecked = blnChecked;
        }

        public bool Checked
        {
            get
            {
                return _blnChecked;
            }
        }
    }
    #endregion

    /// <summary>
    /// DataGridViewCheckBoxHeaderCell
    /// </summary>
    class DataGridViewCheckBoxHeaderCell : DataGridViewColumnHeaderCell
    {
        #region MEMBER VARIABLES

        /// <summary>
        /// Glyph position in grid coordinates as of the last Paint, with checkBoxSize below; both
        /// stay zero until the first paint.
        /// </summary>
        private Point checkBoxLocation;
        private Size checkBoxSize;
        private bool _checked;
        private bool _readOnly;
        /// <summary>
        /// Top-left corner of the cell in grid coordinates from the last Paint, used to turn mouse
        /// positions relative to the cell into grid positions.
        /// </summary>
        Point _cellLocation = new Point();
        CheckBoxState _cbState = CheckBoxState.UncheckedNormal;
        public event CheckBoxClickedHandler OnCheckBoxClicked;
        #endregion

        #region DataGridViewCheckBoxHeaderCell

        public DataGridViewCheckBoxHeaderCell()
        {
        }
        /// <summary>
        /// Sets the ReadOnly property
        /// </summary>
        public new bool ReadOnly
        {
            get
            {
                return base.ReadOnly;
            }
            // Stores _readOnly, which gates Checked and the mouse handlers. It then picks the
            // disabled or normal drawing state to match _checked.
            set
            {
                _readOnly = value;
                if (value)
                {
                    if (_checked)
                    {
                        _cbState = CheckBoxState.CheckedDisabled;
                    }
                    else
                    {
                        _cbState = CheckBoxState.UncheckedDisabled;
                    }

                }
                else
                {
                    if (_checked)
                    {
                        _cbState = CheckBoxState.CheckedNormal;
                    }
                    else
                    {
                        _cbState = CheckBoxState.UncheckedNormal;
                    }
                }

            }
        }

        /// <summary>
        /// Sets the checked property
        /// </summary>
        public bool Checked
        {
            get
            {
                return _checked;
            }
            set
            {
                // Assignments are ignored while read-only. Otherwise the event fires with the new
                // value even when it equals the old one.
                if (!_readOnly)
                {
                    _checked = value;
                    //Call the delegate
                    if (OnCheckBoxClicked != null)
                    {
                        DataGridViewCheckBoxHeaderCellEventArgs e = new DataGridViewCheckBoxHeaderCellEventArgs(value);
                        OnCheckBoxClicked(e);
                    }
                }
            }
        }
        #endregion

        #region OVERRIDE METHODS

        /// <summary>
        /// Paint the cell at this point
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="clipBounds"></param>
        /// <param name="cellBounds"></param>
        /// <param name="rowIndex"></param>
        /// <param name="dataGridViewElementState"></param>
        /// <param name="value"></param>
        /// <param name="formattedValue"></param>
        /// <param name="errorText"></param>
        /// <param name="cellStyle"></param>
        /// <param name="advancedBorderStyle"></param>
        /// <param name="paintParts"></param>
        protected override void Paint(System.Drawing.Graphics graphics, System.Drawing.Rectangle clipBounds, System.Drawing.Rectangle cellBounds, int rowIndex, DataGridViewElementStates dataGridViewElementState, object value, object formattedValue, string errorText, DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts)
        {
            base.Paint(graphics, clipBounds, cellBounds, rowIndex, dataGridViewElementState, value, formattedValue, errorText, cellStyle, advancedBorderStyle, paintParts);

            Point checkBoxLocationTemp = new Point();
            // The glyph size is measured for the unchecked state and used for every state.
            Size checkBoxSizeTemp = CheckBoxRenderer.GetGlyphSize(graphics, CheckBoxState.UncheckedNormal);

            //Calculate the point of checkbox where to draw should be... Mid point of the cell is selected
            checkBoxLocationTemp.X = cellBounds.Location.X + cellBounds.Width / 2 - checkBoxSizeTemp.Width / 2;
            // Integer division centres the glyph: a cell at X 100, 60 wide, with a 13-pixel glyph
            // gives X = 100 + 30 - 6 = 124.
            checkBoxLocationTemp.Y = cellBounds.Location.Y + cellBounds.Height / 2 - checkBoxSizeTemp.Height / 2;
            _cellLocation = cellBounds.Location;
            checkBoxLocation = checkBoxLocationTemp;
            checkBoxSize = checkBoxSizeTemp;

            //render the checkbox
            bool pressed = _cbState == CheckBoxState.CheckedPressed || _cbState == CheckBoxState.UncheckedPressed;
            if (_checked)
            {
                // Paint keeps a pressed state set by mouse handlers and draws the disabled
                // state while read-only.
                _cbState = _readOnly ? CheckBoxState.CheckedDisabled : (pressed ? CheckBoxState.CheckedPressed : CheckBoxState.CheckedNormal);
            }
            else
            {
                _cbState = _readOnly ? CheckBoxState.UncheckedDisabled : (pressed ? CheckBoxState.UncheckedPressed : CheckBoxState.UncheckedNormal);
            }


            // Drawn after the base paint, so the checkbox sits on top of the header background and
            // text.
            CheckBoxRenderer.DrawCheckBox(graphics, checkBoxLocation, _cbState);

        }


        protected override void OnMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // A read-only cell ignores clicks entirely, including the base handler.
            if (!_readOnly)
            {
                //Get the co-ordiantes of the mouse click
                Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);

                //Check if the click is within the checkbox
                if (p.X >= checkBoxLocation.X && p.X <= checkBoxLocation.X + checkBoxSize.Width && p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
                {
                    // The bounds test above includes the edges. A hit toggles the state and shows
                    // it pressed until the mouse moves off the glyph or leaves the cell.
                    _checked = !_checked;

                    if (_checked)
                    {
                        _cbState = CheckBoxState.CheckedPressed;
                    }
                    else
                    {
                        _cbState = CheckBoxState.UncheckedPressed;
                    }

                    //Call the delegate
                    if (OnCheckBoxClicked != null)
                    {
                        // The cell is repainted here only when a handler is attached; without one,
                        // the new state appears at the next repaint.
                        DataGridViewCheckBoxHeaderCellEventArgs ex = new DataGridViewCheckBoxHeaderCellEventArgs(_checked);
                        OnCheckBoxClicked(ex);

                        /* And this will update the checkbox in the header */
                        this.DataGridView.InvalidateCell(this);
                    }
                }

                base.OnMouseClick(e);
            }
        }


        protected override void OnMouseMove(DataGridViewCellMouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Every move shows the pressed state while the pointer is over the glyph and the
            // normal state otherwise, and repaints the cell each time.
            if (!_readOnly)
            {
                //Get the co-ordiantes of the mouse click
                Point p = new Point(e.X + _cellLocation.X, e.Y + _cellLocation.Y);


                //Check if the click is within the checkbox
                if (p.X >= checkBoxLocation.X && p.X <= checkBoxLocation.X + checkBoxSize.Width && p.Y >= checkBoxLocation.Y && p.Y <= checkBoxLocation.Y + checkBoxSize.Height)
                {
                    if (_checked)
                    {
                        _cbState = CheckBoxState.CheckedPressed;
                    }
                    else
                    {
                        _cbState = CheckBoxState.UncheckedPressed;
                    }

                    this.DataGridView.InvalidateCell(this);

                }
                else
                {

                    if (_checked)
                    {
                        _cbState = CheckBoxState.CheckedNormal;
                    }
                    else
                    {
                        _cbState = CheckBoxState.UncheckedNormal;
                    }

                    this.DataGridView.InvalidateCell(this);
                }
            }
        }

        protected override void OnMouseLeave(int rowIndex)
        {
            base.OnMouseLeave(rowIndex);

            if (!_readOnly)
            {
                // Leaving the cell clears any pressed look so the glyph does not stay highlighted.
                if (_checked)
                {
                    _cbState = CheckBoxState.CheckedNormal;
                }
                else
                {
                    _cbState = CheckBoxState.UncheckedNormal;
                }

                this.DataGridView.InvalidateCell(this);
            }
        }

        #endregion
    }
}
