using System;
using System.Collections.Specialized;


namespace LinkConfiguration
{    
    /// <summary>
    /// This class takes the state in bit-enumerated format and gets the corresponding image
    /// for the node representation on the left side of the UI.
    /// </summary>
    internal class State
    {
        #region variables...
        /// <summary>
        /// Bit-enumerated State Set
        /// </summary>
        BitVector32 m_objStateSet;
        /// <summary>
        /// bit mask for bit 0
        /// </summary>
        int bit0;
        /// <summary>
        /// bit mask for bit 1
        /// </summary>
        int bit1;
        /// <summary>
        /// bit mask for bit 2
        /// </summary>
        int bit2;
        /// <summary>
        /// bit mask for bit 3
        /// </summary>
        int bit3;
        /// <summary>
        /// bit mask for bit 4
        /// </summary>
        int bit4;
        /// <summary>
        /// bit mask for bit 5
        /// </summary>
        int bit5;
        /// <summary>
        /// bit mask for bit 6
        /// </summary>
        int bit6;
        /// <summary>
        /// bit mask for bit 7
        /// </summary>
        int bit7;
        /// <summary>
        /// bit mask for bit 8
        /// </summary>
        int bit8;
        /// <summary>
        /// bit mask for bit 9
        /// </summary>
        int bit9;
        /// <summary>
        /// bit mask for bit 10
        /// </summary>
        int bit10;
        /// <summary>
        /// bit mask for bit 11
        /// </summary>
        int bit11;
        /// <summary>
        /// bit mask for bit 12
        /// </summary>
        int bit12;
        /// <summary>
        /// bit mask for bit 13
        /// </summary>
        int bit13;
        /// <summary>
        /// bit mask for bit 14
        /// </summary>
        int bit14;
        /// <summary>
        /// bit mask for bit 15
        /// </summary>
        int bit15;
        /// <summary>
        /// bit mask for bit 16
        /// </summary>
        int bit16;
        /// <summary>
        /// bit mask for bit 17
        /// </summary>
        int bit17;
        /// <summary>
        /// bit mask for bit 18
        /// </summary>
        int bit18;
        /// <summary>
        /// bit mask for bit 19
        /// </summary>
        int bit19;
        /// <summary>
        /// bit mask for bit 20
        /// </summary>
        int bit20;
        /// <summary>
        /// bit mask for bit 21
        /// </summary>
        int bit21;
        /// <summary>
        /// bit mask for bit 22
        /// </summary>
        int bit22;
        /// <summary>
        /// bit mask for bit 23
        /// </summary>
        int bit23;
        /// <summary>
        /// bit mask for bit 24
        /// </summary>
        int bit24;
        /// <summary>
        /// bit mask for bit 25
        /// </summary>
        int bit25;
        /// <summary>
        /// bit mask for bit 26
        /// </summary>
        int bit26;
        /// <summary>
        /// bit mask for bit 27
        /// </summary>
        int bit27;
        /// <summary>
        /// bit mask for bit 28
        /// </summary>
        int bit28;
        /// <summary>
        /// bit mask for bit 29
        /// </summary>
        int bit29;
        /// <summary>
        /// bit mask for bit 30
        /// </summary>
        int bit30;
        /// <summary>
        /// bit mask for bit 31
        /// </summary>
        int bit31;
        #endregion variables...
        #region constructor
        /// <summary>
        /// This is the constructor, it creates the masks used for 
        /// making the bit-enumerated state
        /// </summary>
        public State()
        {
            // A fresh set holds Data 0, so GetImage called before any SetState looks up the value
            // 0.
            m_objStateSet = new BitVector32();
            // CreateMask() yields 1 and each CreateMask(previous) doubles the mask it is given:
            // bit0 = 1, bit1 = 2, bit2 = 4, bit3 = 8, bit4 = 16, up to bit31 = int.MinValue
            // (0x80000000). Each call needs the mask before it, so the order is fixed, and
            // CreateMask throws if handed bit31, so the chain ends there.
            bit0 = BitVector32.CreateMask();
            bit1 = BitVector32.CreateMask(bit0);
            bit2 = BitVector32.CreateMask(bit1);
            bit3 = BitVector32.CreateMask(bit2);
            bit4 = BitVector32.CreateMask(bit3);
            bit5 = BitVector32.CreateMask(bit4);
            bit6 = BitVector32.CreateMask(bit5);
            bit7 = BitVector32.CreateMask(bit6);
            bit8 = BitVector32.CreateMask(bit7);
            bit9 = BitVector32.CreateMask(bit8);
            bit10 = BitVector32.CreateMask(bit9);
            bit11 = BitVector32.CreateMask(bit10);
            bit12 = BitVector32.CreateMask(bit11);
            bit13 = BitVector32.CreateMask(bit12);
            bit14 = BitVector32.CreateMask(bit13);
            bit15 = BitVector32.CreateMask(bit14);
            bit16 = BitVector32.CreateMask(bit15);
            bit17 = BitVector32.CreateMask(bit16);
            bit18 = BitVector32.CreateMask(bit17);
            bit19 = BitVector32.CreateMask(bit18);
            bit20 = BitVector32.CreateMask(bit19);
            bit21 = BitVector32.CreateMask(bit20);
            bit22 = BitVector32.CreateMask(bit21);
            bit23 = BitVector32.CreateMask(bit22);
            bit24 = BitVector32.CreateMask(bit23);
            bit25 = BitVector32.CreateMask(bit24);
            bit26 = BitVector32.CreateMask(bit25);
            bit27 = BitVector32.CreateMask(bit26);
            bit28 = BitVector32.CreateMask(bit27);
            bit29 = BitVector32.CreateMask(bit28);
            bit30 = BitVector32.CreateMask(bit29);
            bit31 = BitVector32.CreateMask(bit30);
        }
        #endregion constructor
        #region public methods
        /// <summary>
        /// This matches the desired MODULE_CHANNEL_STATES to the required 
        /// bit-enumerated state
        /// </summary>
        /// <param name="eState"></param>
        public void SetState(MODULE_CHANNEL_STATES eState)
        {
            // Each case writes only the bits it lists, and every other bit keeps what an earlier
            // call left there. Example: FAULTY_MODULE leaves 4, then CONFIGURED_MODULE sets bits 0
            // and 1 but keeps bit 2, giving 7 rather than 3. A value with no case leaves the set
            // unchanged.
            switch (eState)
            {
                #region UNCONFIGURED_MODULE
                // With bits 2 to 4 clear this gives 1; those bits are not touched here.
                case MODULE_CHANNEL_STATES.UNCONFIGURED_MODULE:
                    SetBit(bit0, true);
                    SetBit(bit1, false);
                    break;
                #endregion UNCONFIGURED_MODULE
                #region MODULE_IN_CONFIGURATION
                // Gives 2 when bits 2 to 4 are clear.
                case MODULE_CHANNEL_STATES.MODULE_IN_CONFIGURATION:
                    SetBit(bit0, false);
                    SetBit(bit1, true);
                    break;
                #endregion MODULE_IN_CONFIGURATION
                #region CONFIGURED_MODULE
                // Bits 0 and 1 give 3 when bits 2 to 4 are clear.
                case MODULE_CHANNEL_STATES.CONFIGURED_MODULE:
                    SetBit(bit0, true);
                    SetBit(bit1, true);
                    break;
                #endregion CONFIGURED_MODULE
                #region FAULTY_MODULE
                // Gives 4; bits 3 and 4 keep their earlier values.
                case MODULE_CHANNEL_STATES.FAULTY_MODULE:
                    SetBit(bit0, false);
                    SetBit(bit1, false);
                    SetBit(bit2, true);
                    break;
                #endregion FAULTY_MODULE
                #region TEMPORARY_SAFE_MODULE
                // Sets bits 0, 2 and 4 and clears 1 and 3, giving 1 + 4 + 16 = 21.
                // TEMPORARY_SAFE_CHANNEL writes the same five bits, so the stored data cannot tell
                // the two states apart.
                case MODULE_CHANNEL_STATES.TEMPORARY_SAFE_MODULE:
                    SetBit(bit0, true);
                    SetBit(bit1, false);
                    SetBit(bit2, true);
                    SetBit(bit3, false);
                    SetBit(bit4, true);
                    break;
                #endregion TEMPORARY_SAFE_MODULE
                #region UNCONFIGURED_CHANNEL
                // Bits 0 and 2 give 5 when bits 3 and 4 are clear.
                case MODULE_CHANNEL_STATES.UNCONFIGURED_CHANNEL:
                    SetBit(bit0, true);
                    SetBit(bit1, false);
                    SetBit(bit2, true);
                    break;
                #endregion UNCONFIGURED_CHANNEL
                #region CHANNEL_IN_CONFIGURATION
                // Bits 1 and 2 give 6 when bits 3 and 4 are clear.
                case MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION:
                    SetBit(bit0, false);
                    SetBit(bit1, true);
                    SetBit(bit2, true);
                    break;
                #endregion CHANNEL_IN_CONFIGURATION
                #region CONFIGURED_CHANNEL
                // Bits 0, 1 and 2 give 7 when bits 3 and 4 are clear.
                case MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL:
                    SetBit(bit0, true);
                    SetBit(bit1, true);
                    SetBit(bit2, true);
                    break;
                #endregion CONFIGURED_CHANNEL
                #region FAULTY_CHANNEL
                // Gives 8; bit 4 keeps its earlier value.
                case MODULE_CHANNEL_STATES.FAULTY_CHANNEL:
                    SetBit(bit0, false);
                    SetBit(bit1, false);
                    SetBit(bit2, false);
                    SetBit(bit3, true);
                    break;
                #endregion FAULTY_CHANNEL
                #region TEMPORARY_SAFE_CHANNEL
                // Writes the same five bits as TEMPORARY_SAFE_MODULE, giving 21.
                case MODULE_CHANNEL_STATES.TEMPORARY_SAFE_CHANNEL:
                    SetBit(bit0, true);
                    SetBit(bit1, false);
                    SetBit(bit2, true);
                    SetBit(bit3, false);
                    SetBit(bit4, true);
                    break;
                #endregion TEMPORARY_SAFE_CHANNEL
            }
        }
        #endregion public methods
        #region private methods
        /// <summary>
        /// sets the bit to boolean value with the bit mask as the index
        /// </summary>
        /// <param name="bitId"></param>
        /// <param name="blnState"></param>
        private void SetBit(int bitId, bool blnState)
        {
            // The indexer takes a mask, not a bit position, so bitId must be one of the mask
            // fields, e.g. 4 for bit 2.
            m_objStateSet[bitId] = blnState;
        }
        /// <summary>
        /// returns the image corresponding to the current state
        /// </summary>
        /// <returns></returns>
        public String GetImage()
        {
            // There is no case for TEMPORARY_SAFE_MODULE or TEMPORARY_SAFE_CHANNEL, and any value
            // without a case returns this empty string.
            String strReturn = String.Empty;
            // The cast to byte drops everything above the low eight bits of Data. That byte is
            // matched against the numeric values of MODULE_CHANNEL_STATES, so a pattern written by
            // SetState finds an icon only when it equals the value of one of the members listed
            // below.
            switch ((MODULE_CHANNEL_STATES)((byte)m_objStateSet.Data))
            {
                #region UNCONFIGURED_MODULE
                case MODULE_CHANNEL_STATES.UNCONFIGURED_MODULE:
                    // These paths are relative, so whoever opens them resolves them against the
                    // process's current directory.
                    strReturn = @".\Icons\LINK_ICO_P044_16.png";
                    break;
                #endregion UNCONFIGURED_MODULE
                #region MODULE_IN_CONFIGURATION
                case MODULE_CHANNEL_STATES.MODULE_IN_CONFIGURATION:
                    strReturn = @".\Icons\LINK_ICO_P042_16.png";
                    break;
                #endregion MODULE_IN_CONFIGURATION
                #region CONFIGURED_MODULE
                case MODULE_CHANNEL_STATES.CONFIGURED_MODULE:
                    strReturn = @".\Icons\LINK_ICO_P040_16.png";
                    break;
                #endregion CONFIGURED_MODULE
                #region FAULTY_MODULE
                case MODULE_CHANNEL_STATES.FAULTY_MODULE:
                    strReturn = @".\Icons\LINK_ICO_P048_16.png";
                    break;
                #endregion FAULTY_MODULE
                #region UNCONFIGURED_CHANNEL
                case MODULE_CHANNEL_STATES.UNCONFIGURED_CHANNEL:
                    strReturn = @".\Icons\LINK_ICO_P045_16.png";
                    break;
                #endregion UNCONFIGURED_CHANNEL
                #region CHANNEL_IN_CONFIGURATION
                case MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION:
                    strReturn = @".\Icons\LINK_ICO_P043_16.png";
                    break;
                #endregion CHANNEL_IN_CONFIGURATION
                #region CONFIGURED_CHANNEL
                case MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL:
                    strReturn = @".\Icons\LINK_ICO_P041_16.png";
                    break;
                #endregion CONFIGURED_CHANNEL
                #region FAULTY_CHANNEL
                case MODULE_CHANNEL_STATES.FAULTY_CHANNEL:
                    strReturn = @".\Icons\LINK_ICO_P049_16.png";
                    break;
                #endregion FAULTY_CHANNEL
            }
            //returns back the image
            return strReturn;
        }
        #endregion private methods
    }
    /// <summary>
    /// Information passed across for validation operation on a parameter of server and client for UI
    /// </summary>
    internal class ParameterValueSet
    {
        /// <summary>
        /// Identifies the parameter
        /// </summary>
        public PARAMETER_ID eParam;
        /// <summary>
        /// The current value of the input received by server
        /// </summary>
        public Object objValue;
        /// <summary>
        /// whether the server and client match or not
        /// </summary>
        public bool blnFlag;
        /// <summary>
        /// Parameter belongs to which screen
        /// </summary>
        public SCREENS objParameterScreen;

        /// <summary>
        /// Leaves eParam at its default, objValue null and blnFlag false.
        /// ModuleParameters.ReadQueue shows a false blnFlag as a mismatch.
        /// </summary>
        public ParameterValueSet()
        {
        }
        /// <summary>
        /// Constructor overloaded to take in just the Parameter ID
        /// </summary>
        /// <param name="ID"></param>
        public ParameterValueSet(PARAMETER_ID ID)
        {
            // objValue stays null here, and ReadQueue calling ToString on it would throw.
            eParam = ID;
        }
        /// <summary>
        /// Constructor overloaded to take in the ID and the current value parameter
        /// </summary>
        /// <param name="ID"></param>
        /// <param name="objCurValue"></param>
        public ParameterValueSet(PARAMETER_ID ID, Object objCurValue)
        {
            // blnFlag stays false, which ReadQueue shows as a mismatch.
            eParam = ID;
            objValue = objCurValue;
        }
    }
}
