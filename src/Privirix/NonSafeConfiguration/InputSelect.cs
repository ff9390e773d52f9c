#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

using Link.Cob.LinkInterfaces;


#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Channel Selection Screen
    /// </summary>
    public partial class InputSelect : UserControl, IScreens
    {
        /// <summary>
        /// holds selected channels
        /// </summary>
        private List<string> lststrSelectedChannels = new List<string>();

        /// <summary>
        /// int values for each bit of BitVector32
        /// </summary>
        private int bit0;
        private int bit1;
        private int bit2;
        private int bit3;
        private int bit4;
        private int bit5;
        private int bit6;
        private int bit7;
        private int bit8;
        private int bit9;
        private int bit10;
        private int bit11;
        private int bit12;
        private int bit13;
        private int bit14;
        private int bit15;
        private int bit16;
        private int bit17;
        private int bit18;
        private int bit19;
        private int bit20;
        private int bit21;
        private int bit22;
        private int bit23;
        private int bit24;
        private int bit25;
        private int bit26;
        private int bit27;
        private int bit28;
        private int bit29;
        private int bit30;
        private int bit31;

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public InputSelect()
        {
            InitializeComponent();
            // initScreen loads the rows, so it must run after InitializeComponent has built the
            // columns.
            initScreen();

            //Apply Localization
            dgInputs.Columns[1].HeaderText = Factory.GlobalString.GetI18NString(Factory.GlobalString.GetI18NString("STR_INPUT_CHANNEL"));
            // Columns 1 and 2 are ColChannel and colType, in the order the designer adds them.
            dgInputs.Columns[2].HeaderText = Factory.GlobalString.GetI18NString(Factory.GlobalString.GetI18NString("STR_TYPE"));
        }

        #endregion

        #region Private Members

        /// <summary>
        /// Initialize the screen
        /// </summary>
        private void initScreen()
        {
            DataGridViewCheckBoxHeaderCell dgchkHeaderCell = new DataGridViewCheckBoxHeaderCell();

            //Handling the Checkbox click to enable / disable the selected columns in the grid
            dgchkHeaderCell.OnCheckBoxClicked += new CheckBoxClickedHandler(dgchkHeader_OnCheckBoxClicked);

            //Setting the checkbox header control in first group
            colSelect.HeaderCell = dgchkHeaderCell;
            colSelect.HeaderText = Factory.GlobalString.GetI18NString("STR_SELECT_ALL_HEADER");

            //Remove borders for grids
            this.dgInputs.BorderStyle = BorderStyle.None;

            //Load All Channels
            LoadInputChannels();

            ///Set the int values for each bits of BitVector32
            this.bit0 = BitVector32.CreateMask(); //0x00000001;
            this.bit1 = BitVector32.CreateMask(this.bit0);//0X00000002;
            this.bit2 = BitVector32.CreateMask(this.bit1);//0X00000004;
            this.bit3 = BitVector32.CreateMask(this.bit2);//0X00000008;
            this.bit4 = BitVector32.CreateMask(this.bit3);//0X00000010;
            this.bit5 = BitVector32.CreateMask(this.bit4);//0X00000020;
            this.bit6 = BitVector32.CreateMask(this.bit5);//0X00000040;
            this.bit7 = BitVector32.CreateMask(this.bit6);//0X00000080;
            this.bit8 = BitVector32.CreateMask(this.bit7);//0X00000100;
            this.bit9 = BitVector32.CreateMask(this.bit8);//0X00000200;
            this.bit10 = BitVector32.CreateMask(this.bit9);//0X00000400;
            this.bit11 = BitVector32.CreateMask(this.bit10);//0X00000800;
            this.bit12 = BitVector32.CreateMask(this.bit11);//0X00001000;
            this.bit13 = BitVector32.CreateMask(this.bit12);//0X00002000;
            this.bit14 = BitVector32.CreateMask(this.bit13);//0X00004000;
            this.bit15 = BitVector32.CreateMask(this.bit14);//0X00008000;
            this.bit16 = BitVector32.CreateMask(this.bit15);//0X00010000;
            this.bit17 = BitVector32.CreateMask(this.bit16);//0X00020000;
            this.bit18 = BitVector32.CreateMask(this.bit17);//0X00040000;
            this.bit19 = BitVector32.CreateMask(this.bit18);//0X00080000;
            this.bit20 = BitVector32.CreateMask(this.bit19);//0X00100000;
            this.bit21 = BitVector32.CreateMask(this.bit20);//0X00200000;
            this.bit22 = BitVector32.CreateMask(this.bit21);//0X00400000;
            this.bit23 = BitVector32.CreateMask(this.bit22);//0X00800000;
            this.bit24 = BitVector32.CreateMask(this.bit23);//0X01000000;
            this.bit25 = BitVector32.CreateMask(this.bit24);//0X02000000;
            this.bit26 = BitVector32.CreateMask(this.bit25);//0X04000000;
            this.bit27 = BitVector32.CreateMask(this.bit26);//0X08000000;
            this.bit28 = BitVector32.CreateMask(this.bit27);//0X10000000;
            this.bit29 = BitVector32.CreateMask(this.bit28);//0X20000000;
            this.bit30 = BitVector32.CreateMask(this.bit29);//0X40000000;
            this.bit31 = BitVector32.CreateMask(this.bit30);//0X80000000
        }

        /// <summary>
        /// Load Input Channels for the grid
        /// </summary>
        private void LoadInputChannels()
        {
            if (dgInputs.RowCount != 0)
            {
                // Clearing first keeps repeated loads from duplicating rows.
                dgInputs.Rows.Clear();
            }
            try
            {
                string strType = String.Empty; ;
                //Get all the input channels avaiable in the device
                foreach (Channel objChannel in Factory.Channels.InputChannels.Values)
                {
                    //Get Channel Type Description for displaying based on the Channel Type
                    strType = GetChannelType(objChannel.eType);
                    // Column order is fixed: 0 is the tick, 1 the channel name and 2 the type
                    // text. Every method here reads cells by these indexes.
                    dgInputs.Rows.Add(false, objChannel.strChannel, strType);
                }
            }
            catch (Exception _excep)
            {
                Form _form = this.ParentForm;
                // When the load runs from the constructor, the control has no parent yet and
                // ParentForm is null.
                UICustomizationandStyling.FlashMessage(_form, _excep.Message, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, _form);

                Trace.WriteLine(_excep);
                LogUtility.LogError(_excep);
                LogUtility.LogError(_excep.InnerException);
            }
        }

        /// <summary>
        /// Get the channel type for display in Channel Selection
        /// </summary>
        /// <param name="eType">Channel Type</param>
        /// <returns></returns>
        private string GetChannelType(ModuleType eType)
        {
            // Types not listed give an empty string, which shows as a blank type and is never
            // treated as DIM by FillQueue.
            string strRetChannelType = string.Empty;
            switch (eType)
            {
                case ModuleType.RIN:
                    strRetChannelType = Factory.GlobalString.GetI18NString("STR_ROM");
                    break;
                case ModuleType.DOUT:
                    strRetChannelType = Factory.GlobalString.GetI18NString("STR_DOM");
                    break;
                case ModuleType.AINSTG:
                    strRetChannelType = Factory.GlobalString.GetI18NString("STR_AOM");
                    break;
                case ModuleType.DIN:
                    strRetChannelType = Factory.GlobalString.GetI18NString("STR_DIM");
                    break;
                case ModuleType.AIMA:
                    strRetChannelType = Factory.GlobalString.GetI18NString("STR_AIM_MA");
                    break;
                case ModuleType.AIMV:
                    strRetChannelType = Factory.GlobalString.GetI18NString("STR_AIM_MV");
                    break;
            }
            return strRetChannelType;
        }
        /// <summary>
        /// Called when check box is clicked in the group header
        /// </summary>
        /// <param name="e">Contains custom args</param>
        private void dgchkHeader_OnCheckBoxClicked(DataGridViewCheckBoxHeaderCellEventArgs e)
        {

            bool isChecked = e.Checked;

            //select all the rows
            foreach (DataGridViewRow row in dgInputs.Rows)
            {
                //Condition added as re-editing is allowed only for channels that haven't been selected in the first place
                if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption)  // If condition accounts for non-save configs like Read/ Reset configuration tomake sure that all the channels are deselected
                {
                    // In edit and copy modes, rows read back from the device keep their tick. In
                    // every other mode all rows follow the header.
                    if (!(lststrSelectedChannels.Contains(row.Cells[1].Value.ToString()))) //Disable unselection of selected channels
                    {
                        row.Cells[0].Value = isChecked;
                    }
                }
                else
                {
                    row.Cells[0].Value = isChecked;
                }
            }

            dgInputs.ClearSelection();
            // This pushes the new values into a cell still in edit mode, which would otherwise
            // keep showing its old state.
            dgInputs.RefreshEdit();

        }

        /// <summary>
        /// Called when one row checkbox is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgInputs_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            //Toggle the checkbox value for each cell
            if (e.ColumnIndex == 0) //selected only the channel detail column
            {
                // -1 is the header row, whose checkbox is handled by
                // dgchkHeader_OnCheckBoxClicked.
                if (e.RowIndex != -1)
                {

                    // The grid and its columns are read-only, so the value is toggled here by
                    // hand.
                    bool blnValue = Convert.ToBoolean(dgInputs[e.ColumnIndex, e.RowIndex].Value);

                    // In edit and copy modes a row read back from the device can be ticked but not
                    // unticked; other rows toggle freely. In all other modes every row toggles.
                    if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption)
                    {
                        if (blnValue) //If checked
                        {
                            //Condition added as re-editing is allowed only for channels that haven't been selected in the first place
                            if (!lststrSelectedChannels.Contains(dgInputs[1, e.RowIndex].Value.ToString())) // Selected channels cannot be unchecked
                            {
                                dgInputs[e.ColumnIndex, e.RowIndex].Value = !blnValue;
                            }
                        }
                        else //If Unchecked
                        {
                            dgInputs[e.ColumnIndex, e.RowIndex].Value = !blnValue;
                        }
                    }
                    else
                    {
                        dgInputs[e.ColumnIndex, e.RowIndex].Value = !blnValue;
                    }
                }

            }
        }

        /// <summary>
        /// Update Hash table with latest channel selection
        /// </summary>
        /// <returns></returns>
        public bool FillQueue()
        {
            //Clear queue
            Factory.queueRequest.Clear();
            // queueRequest is cleared just above, so anything LoadQueueWithParametersToRead queued
            // is dropped when this runs after it.
            Factory.lstInputChannels.Clear();
            Factory.queueDIMChannelID.Clear();

            // get selected items only
            foreach (DataGridViewRow dgRow in dgInputs.Rows)
            {
                if (Convert.ToBoolean(dgRow.Cells[0].Value))
                {
                    // Entries read "channel - type", in grid row order.
                    Factory.lstInputChannels.Add(dgRow.Cells[1].Value.ToString() + " - " + dgRow.Cells[2].Value.ToString());
                    //Check if the selected channel is DIM if so add to the Channel Name queue
                    if (Factory.GlobalString.GetI18NString("STR_DIM") == dgRow.Cells[2].Value.ToString())
                    {
                        // DIM rows are found by comparing the shown, localized type text. This
                        // relies on GetChannelType mapping DIN to STR_DIM and on no other type
                        // sharing that text.
                        string[] channelDetails = dgRow.Cells[1].Value.ToString().Split(new char[] { '-' });
                        Factory.queueDIMChannelID.Enqueue(GetChannelID(channelDetails));
                    }
                }
            }
            //If no input channel is selected then flag is true
            if (Factory.lstInputChannels.Count > 0)
                Factory.IsInputChannelNotSelected = false;
            else
                Factory.IsInputChannelNotSelected = true;

            // This always returns true; an exception from a row propagates instead.
            return true;
        }

        /// <summary>
        /// Get the ChannelID from the Channel
        /// </summary>
        /// <param name="channelDetails"></param>
        /// <returns></returns>
        private byte GetChannelID(string[] channelDetails)
        {
            // This takes the second '-' segment and skips its first two characters. A segment "
            // i05" gives 5, the number as written, which is one more than the bit index ReadValues
            // uses for that channel. Fewer than two segments, or a segment under two characters,
            // throws, and FillQueue does not catch it.
            string format = channelDetails[1];
            int intDIMChannelID = 0;
            // Text that does not parse leaves the ID at 0.
            int.TryParse(format.Substring(2), out intDIMChannelID);

            // Values above 255 lose their high bits in this cast.
            return (byte)intDIMChannelID;
        }
        /// <summary>
        /// Read queue events
        /// </summary>
        public void ReadQueue()
        {
           
            // Reloading first unticks every row, so only channels set in this read end up ticked
            // and locked.
            LoadInputChannels();

            // With no list, no row is ticked and every checkbox ends up enabled.
            if (Factory.ParamIdValueList != null)
            {
                foreach (ParameterValueSet objParm in Factory.ParamIdValueList)
                {
                    try
                    {
                        // All six parameters feed the same ticks, so a channel set in any of them
                        // is ticked. Other IDs, and values that are not uint[], are skipped.
                        switch (objParm.eParam)
                        {
                            case PARAMETER_ID.CNE_A1_INPUT:
                                uint[] parameterStatusA1 = objParm.objValue as uint[];
                                if (parameterStatusA1 != null)
                                {
                                    ReadValues(parameterStatusA1);
                                }
                                break;
                            case PARAMETER_ID.CNE_A2_INPUT:
                                uint[] parameterStatusA2 = objParm.objValue as uint[];
                                if (parameterStatusA2 != null)
                                {
                                    ReadValues(parameterStatusA2);
                                }
                                break;
                            case PARAMETER_ID.CNE_A3_INPUT:
                                uint[] parameterStatusA3 = objParm.objValue as uint[];
                                if (parameterStatusA3 != null)
                                {
                                    ReadValues(parameterStatusA3);
                                }
                                break;
                            case PARAMETER_ID.CNE_FLT_INPUT:
                                uint[] parameterStatusF = objParm.objValue as uint[];
                                if (parameterStatusF != null)
                                {
                                    ReadValues(parameterStatusF);
                                }
                                break;
                            case PARAMETER_ID.CNE_INH_INPUT:
                                uint[] parameterStatusI = objParm.objValue as uint[];
                                if (parameterStatusI != null)
                                {
                                    ReadValues(parameterStatusI);
                                }
                                break;
                            case PARAMETER_ID.CNE_WRN_INPUT:
                                uint[] parameterStatusW = objParm.objValue as uint[];
                                if (parameterStatusW != null)
                                {
                                    ReadValues(parameterStatusW);
                                }
                                break;
                        }
                    }
                    catch (Exception _excep)
                    {
                        // The catch is per parameter, so a bad value only stops the rest of that
                        // one parameter.
                        Trace.TraceError(_excep.Message);
                    }
                }
            }
            
            //Disable the checkbox once it has been selected
            foreach (DataGridViewRow row in dgInputs.Rows)
            {
                // The cast relies on colSelect producing DataGridViewDisableCheckBoxCell cells. It
                // is outside the try, so any other cell type throws out of ReadQueue.
                DataGridViewDisableCheckBoxCell cell = (DataGridViewDisableCheckBoxCell)row.Cells[0];

                //Set Enabled property for checkbox cell
                if (Convert.ToBoolean(row.Cells[0].Value))
                    cell.Enabled = false;
                else
                    cell.Enabled = true;
            }
            dgInputs.Refresh();
        }

        /// <summary>
        /// Read values pass as Array of 2 UIntegers from Queue
        /// </summary>
        /// <param name="uintArray"></param>
        private void ReadValues(uint[] uintArray)
        {
            ///Process each channels
            for (int loop = 0; loop < 64; loop++)
            {
                // Bits map to channels in order. Bit n of uintArray[0] is channel n and bit n of
                // uintArray[1] is channel 32 + n, so loop 37 reads uintArray[1] bit 5 and ticks
                // "i38". The array needs at least two elements. A one-element array ticks the
                // first 32 channels and then throws at loop 32, which ReadQueue catches for that
                // parameter only.
                int intUintIndex = 0;
                // Bit 31 is read correctly. 1 << 31 is negative as an int, but the & with a uint
                // widens both sides to long, and the top bit of the uint still matches.
                int intChannelPosition = 0;

                //Identify UInt pos
                intUintIndex = loop / 32;

                //Get the channel status in the u int pos
                intChannelPosition = loop % 32;

                //Find bit is set or not
                if (Convert.ToBoolean((uintArray[intUintIndex] & (1 << intChannelPosition)) != 0)) //return true if bit is set
                {
                    //Update selected values
                    SetChannelAsSelectedInGrid(loop);
                }
            }
        }
        /// <summary>
        /// Make the selected channel check in the grid
        /// </summary>
        /// <param name="intChannelID"></param>
        private void SetChannelAsSelectedInGrid(int intChannelID)
        {
            //Convert the channel into string format
            string strChannel = "i" + (intChannelID + 1).ToString().PadLeft(2, '0');

            // Channel indexes are zero based but names are one based with at least two digits, so
            // 0 gives "i01", 9 gives "i10" and 63 gives "i64".
            int intSelectCol = 0;
            int intSelectChnl = 1;
            //For each records get the values
            foreach (DataGridViewRow objRow in dgInputs.Rows)
            {
                string strRowChannel = objRow.Cells[intSelectChnl].Value.ToString();
                // Every row's channel text must contain one of NODE_SEPARATORS, or
                // strRowChannels[1] throws.
                string[] strRowChannels = strRowChannel.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                
                // Contains is used, not equality, so the name only has to appear somewhere in the
                // second part.
                if (strRowChannels[1].Contains(strChannel))
                {
                    bool blnSelected = Convert.ToBoolean(objRow.Cells[intSelectCol].Value);
                    // A channel set in several parameters is ticked and recorded only once per
                    // load.
                    if (!blnSelected) //Do nothing if the channel is already selected
                    {
                        objRow.Cells[intSelectCol].Value = true;
                        // This list is what stops the row from being unticked in edit and copy
                        // modes. Entries are never removed in this class.
                        lststrSelectedChannels.Add(strRowChannel);
                    }
                }
            }
        }

        /// <summary>
        /// returns the bit numbers for bit position
        /// </summary>
        private int GetBit(int intBit)
        {
            int ret = 0;

            switch (intBit)
            {
                case 0:
                    ret = this.bit0;
                    break;
                case 1:
                    ret = this.bit1;
                    break;
                case 2:
                    ret = this.bit2;
                    break;
                case 3:
                    ret = this.bit3;
                    break;
                case 4:
                    ret = this.bit4;
                    break;
                case 5:
                    ret = this.bit5;
                    break;
                case 6:
                    ret = this.bit6;
                    break;
                case 7:
                    ret = this.bit7;
                    break;
                case 8:
                    ret = this.bit8;
                    break;
                case 9:
                    ret = this.bit9;
                    break;
                case 10:
                    ret = this.bit10;
                    break;
                case 11:
                    ret = this.bit11;
                    break;
                case 12:
                    ret = this.bit12;
                    break;
                case 13:
                    ret = this.bit13;
                    break;
                case 14:
                    ret = this.bit14;
                    break;
                case 15:
                    ret = this.bit15;
                    break;
                case 16:
                    ret = this.bit16;
                    break;
                case 17:
                    ret = this.bit17;
                    break;
                case 18:
                    ret = this.bit18;
                    break;
                case 19:
                    ret = this.bit19;
                    break;
                case 20:
                    ret = this.bit20;
                    break;
                case 21:
                    ret = this.bit21;
                    break;
                case 22:
                    ret = this.bit22;
                    break;
                case 23:
                    ret = this.bit23;
                    break;
                case 24:
                    ret = this.bit24;
                    break;
                case 25:
                    ret = this.bit25;
                    break;
                case 26:
                    ret = this.bit26;
                    break;
                case 27:
                    ret = this.bit27;
                    break;
                case 28:
                    ret = this.bit28;
                    break;
                case 29:
                    ret = this.bit29;
                    break;
                case 30:
                    ret = this.bit30;
                    break;
                case 31:
                    ret = this.bit31;
                    break;
            }

            return ret;
        }

        /// <summary>
        /// Check if a bit is set
        /// </summary>
        /// <param name="btVector"></param>
        /// <param name="intVectorBit"></param>
        /// <returns></returns>
        private bool IsBitSet(BitVector32 btVector, int intVectorBit)
        {
            bool blnRet = false;
            blnRet = Convert.ToBoolean(btVector[intVectorBit]);
            return blnRet;
        }

        #endregion

        #region IScreens Members

        /// <summary>
        /// Status Event
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            add { /*Do Nothing*/  }
            remove {/*Do Nothing*/  }
        }

        /// <summary>
        /// Next Screen Event
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add {/*Do Nothing*/ }
            remove {/*Do Nothing*/ }
        }

        /// <summary>
        /// Prev Screen Event
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add {/*Do Nothing*/ }
            remove {/*Do Nothing*/ }
        }

        /// <summary>
        /// Enable Edit
        /// </summary>
        /// <param name="blnEnable"></param>
        public void EnableEdit(bool blnEnable)
        {
        }

        /// <summary>
        /// Send all parameters (Frames of the screen)
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters()
        {
            // This adds to ParamIdValueList without clearing it, one CNE_IN_CHANNEL entry per
            // ticked row. A null list throws, is logged, and gives false.
            bool blnRetSetting = true;
            try
            {

                //add all values 
                foreach (DataGridViewRow dgRow in dgInputs.Rows)
                {
                    //Consider only checked values
                    if (Convert.ToBoolean(dgRow.Cells[0].Value))
                    {
                        Factory.ParamIdValueList.Add(new ParameterValueSet(PARAMETER_ID.CNE_IN_CHANNEL, dgRow.Cells[1].Value.ToString()));
                    }
                }
            }
            catch (Exception _excep)
            {
                Trace.WriteLine(_excep);
                LogUtility.LogError(_excep);
                LogUtility.LogError(_excep.InnerException);

                blnRetSetting = false;
            }
            return blnRetSetting;
        }
        /// <summary>
        /// Load the Queue
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // These raw numbers must stay in step with the PARAMETER_ID cases ReadQueue handles.
            // They are not taken from the enum, so renumbering it will not carry over here.
            List<int> lstIntParamIDs = new List<int>();
            lstIntParamIDs.Add(15); //CNE_A1_INPUT
            lstIntParamIDs.Add(16); //CNE_A2_INPUT
            lstIntParamIDs.Add(17); //CNE_A3_INPUT
            lstIntParamIDs.Add(18); //CNE_FLT_INPUT
            lstIntParamIDs.Add(19); //CNE_INH_INPUT
            lstIntParamIDs.Add(20); //CNE_WRN_INPUT

            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                objValue = lstIntParamIDs
            });
        }
        #endregion
    }
}
