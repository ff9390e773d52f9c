/*
 * Static helpers for a Windows Forms configuration tool. They enable, show, colour and tear down
 * controls, and they filter keystrokes in numeric, text, user-name and combo-box fields. They also
 * clamp NumericUpDown entries, convert module UDIDs between text and bytes, give the size and
 * meaning of device parameters, map states and roles to localized labels and image indices, sort
 * the module list and show flashing message boxes. Most helpers read or change static members of
 * Factory, such as the current module type, the decimal-place setting, the active user, the module
 * list and the processing overlay. Range checks on NumericUpDown controls depend on the order of
 * events: objNumericUpDown_KeyPress records the last key in two static flags, and
 * TextBoxOnTextChanged acts only when a key press came before the text change, then clears the
 * flags. The warning dialogs raised here go through FlashMessage, which locks on the form and
 * flashes it around a modal box.
 */
using Link.Cob.LinkInterfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix
{
    /// <summary>
    /// Holds only static members, including two static flags near the end. Every form and control
    /// that wires these handlers therefore shares the same state, and nothing here is per instance.
    /// </summary>
    class UICustomizationandStyling
    {
        #region Methods

        #region Set Control States

        /// <summary>
        /// Set Control Enable or Disable
        /// </summary>
        public static void setControlState(Control ctrlActive, bool blnEnable)
        {
            // Enables or disables one control. Any exception from the Enabled setter is logged and
            // swallowed, so a caller looping over children, such as unInitializeUserControl,
            // carries on with the remaining controls even if one of them fails.
            try
            {
                ctrlActive.Enabled = blnEnable;
            }
            catch (Exception exce)
            {
                LogUtility.LogError(exce);
            }

        }

        /// <summary>
        /// Set Image for Buttons
        /// </summary>
        public static void setImage(ref Button btnActive, string strPath)
        {
            try
            {
                // Backslashes in the path become the platform's directory separator, so
                // Windows-style relative paths such as ".\Icons\x.gif" also resolve where the
                // separator is '/'. Image.FromFile keeps the file open until the image is
                // disposed. On any failure the button keeps its previous image, and both the
                // exception and its inner exception are passed to the log.
                btnActive.Image = Image.FromFile(strPath.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            }
            catch (Exception exce)
            {
                LogUtility.LogError(exce);
                LogUtility.LogError(exce.InnerException);
            }
        }

        public static void setControlVisibility(Control ctrlActive, bool blnVisible)
        {
            try
            {
                // Same pattern as setControlState, but for Visible. Failures are logged together
                // with the inner exception and are otherwise ignored, so the control keeps its old
                // visibility.
                ctrlActive.Visible = blnVisible;
            }
            catch (Exception exce)
            {
                LogUtility.LogError(exce);
                LogUtility.LogError(exce.InnerException);
            }
        }

        public static void setColor(Control ctrlActive, Color colorAssign)
        {
            // Unlike the other setters, this one has no exception handling. Any exception from
            // BackColor therefore reaches the caller, for example a transparent colour on a
            // control that does not support transparent backgrounds.
            ctrlActive.BackColor = colorAssign;
        }
        #endregion


        /// <summary>
        /// Clears the parent user control
        /// </summary>
        internal static void unInitializeUserControl(UserControl udtCurChildScreen)
        {
            // Tears down a child screen in three stages: disable every direct child, detach and
            // dispose the children, then dispose the screen itself. Disabling first stops the
            // children from reacting to input while the teardown runs.
            foreach (Control ctrlChild in udtCurChildScreen.Controls)
            {
                setControlState(ctrlChild, false);
            }
            // The children are copied to an array before Clear because the loop below disposes
            // them. Iterating the live Controls collection while it changes would throw, and the
            // copy keeps references to controls that Clear has already detached.
            Control[] arrChildControls = new Control[udtCurChildScreen.Controls.Count];
            udtCurChildScreen.Controls.CopyTo(arrChildControls, 0);
            // Clear detaches all children at once, so each Dispose below acts on a control that no
            // longer has a parent. Each child's own Dispose then disposes its nested controls.
            udtCurChildScreen.Controls.Clear();
            foreach (Control ctrlRemoved in arrChildControls)
            {
                ctrlRemoved.Dispose();
            }
            // The handler is attached just before Dispose, so the Disposed event raised by the
            // following call reaches udtCurChildScreen_Disposed.
            udtCurChildScreen.Disposed += new EventHandler(udtCurChildScreen_Disposed);
            udtCurChildScreen.Dispose();
        }

        /// <summary>
        /// udtCurChildScreen disposed event
        /// </summary>
        private static void udtCurChildScreen_Disposed(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Loads an image into a picture box, converting backslashes to the platform separator as
        /// the Button overload does. A null path is ignored and leaves the current image in place.
        /// </summary>
        internal static void setImage(PictureBox pboxActive, string strPath)
        {
            try
            {
                // Only FileNotFoundException is caught, and its message is written to the trace.
                // Other failures from Image.FromFile, such as a file that is not a valid image,
                // propagate to the caller.
                if (strPath != null)
                {
                    pboxActive.Image = Image.FromFile(strPath.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                }
            }
            catch (FileNotFoundException fileNotFoundException)
            {
                Trace.TraceError(fileNotFoundException.Message);
            }
        }


        /// <summary>
        /// Matches the screen title against fixed strings and one constant. When the control passed
        /// in really is the screen type expected for that title, it asks the screen to set its
        /// splitter distance. If the title matches but the control is of another type, or no case
        /// matches the title, the screen is left untouched.
        /// </summary>
        internal static void setStyle(UserControl udtCurScreen, string strActiveScreen)
        {
            switch (strActiveScreen)
            {

                #region Maintenance & Operator Side

                case "System Setup":
                    NonSafeConfiguration.SystemSetupScreen objSystemSetupScreen =
                                            udtCurScreen as NonSafeConfiguration.SystemSetupScreen;
                    if (objSystemSetupScreen != null)
                        objSystemSetupScreen.setSplitterDistance();
                    break;

                #endregion
                #region Global Settings
                // Two titles share the panel-configuration screen, so either title lays out the
                // same control type.
                case "Panel Settings":
                case "Global Settings":
                    GlobalSettings.PanelConfigurationScreens.PanelConfiguration objPanelConfiguration =
                        udtCurScreen as GlobalSettings.PanelConfigurationScreens.PanelConfiguration;
                    if (objPanelConfiguration != null)
                        objPanelConfiguration.SetSplitterDistance();
                    break;

                #endregion
                #region CCB Management

                case "CCB Management":
                    PRIVIRIX.CCB_Configuration.CcbConfiguration objCcbConfiguration
                                    = udtCurScreen as PRIVIRIX.CCB_Configuration.CcbConfiguration;
                    if (objCcbConfiguration != null)
                        objCcbConfiguration.SetSplitterDistance();
                    break;

                #endregion

                #region User Management
                // All four user-management titles are handled by the single UserMgmt screen type.
                case "Add User":
                case "Remove User":
                case "Modify User Password":
                case "User Management Options":

                    UserManagement.UserMgmt objUMgmt
                                    = udtCurScreen as UserManagement.UserMgmt;
                    if (objUMgmt != null)
                        objUMgmt.SetSplitterDistance();
                    break;
                #endregion

                #region Diagnosis
                case "Diagnosis":
                    DiagnosticsScreen.LinkDiagnosticsData objLinkDiagnosticsData
                                    = udtCurScreen as DiagnosticsScreen.LinkDiagnosticsData;
                    if (objLinkDiagnosticsData != null)
                        objLinkDiagnosticsData.SetSplitterDistance();
                    break;
                #endregion

                #region License Management

                case LINKPCConfigConstants.STR_LICENSE_OPTIONS:
                    LicenseManagement.LicenseManagement objLicMgmt
                                    = udtCurScreen as LicenseManagement.LicenseManagement;
                    break;

                    #endregion
            }
        }


        /// <summary>
        /// Parses a dash-separated hex string into bytes, two bytes per part, with the second pair
        /// of characters first. Example: "1234-5678-9ABC" gives the parts "1234", "5678" and "9ABC"
        /// and the list 0x34, 0x12, 0x78, 0x56, 0xBC, 0x9A. GetModuleUDIDfromByteArray turns that
        /// list back into the same string. A null argument throws from Split, and that exception is
        /// not caught.
        /// </summary>
        internal static List<byte> GetModuleUDID(string strModuleUDID)
        {
            string[] strBytArray = strModuleUDID.Split('-');

            List<byte> lstModuleSerialID = new List<byte>();

            foreach (string str in strBytArray)
            {
                // Each part is trimmed, so spaces around the dashes, as in "1234 - 5678", do not
                // shift the character positions read below.
                string strSubValue = str.Trim();
                byte bytVal1, bytVal2;
                try
                {
                    // Characters 2 and 3 of the part become the first byte of the pair. A part
                    // shorter than four characters makes Substring throw, and a non-hex pair makes
                    // Parse throw; either way the error is logged and the byte is stored as 0. A
                    // part "12" therefore yields 0x00 then 0x12. Characters after the fourth are
                    // ignored.
                    bytVal1 = byte.Parse(strSubValue.Substring(2, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                catch (Exception e)
                {
                    LogUtility.LogError(e);
                    LogUtility.LogError(e.InnerException);
                    bytVal1 = 0;
                }

                try
                {
                    // Characters 0 and 1 become the second byte, with the same fallback to 0. Both
                    // Add calls below always run, so the list grows by exactly two bytes for each
                    // dash-separated part.
                    bytVal2 = byte.Parse(strSubValue.Substring(0, 2), System.Globalization.NumberStyles.AllowHexSpecifier);
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                    bytVal2 = 0;
                }

                lstModuleSerialID.Add(bytVal1);
                lstModuleSerialID.Add(bytVal2);
            }


            // The result has twice as many bytes as the input has parts. An empty input string
            // gives one empty part and so two zero bytes.
            return lstModuleSerialID;
        }


        /// <summary>
        /// KeyPress filter for numeric text boxes; setting e.Handled to true drops the typed
        /// character. Senders that are not a TextBox are ignored. Letters are refused outright.
        /// Symbols go through the separator, minus and backspace/delete rules. A digit is refused
        /// if the fractional part is already full and the box is at MaxLength. Finally, every digit
        /// is checked against the length limits for Factory.DecimalPlaces.
        /// </summary>
        public static void NumericFieldsKeyPress_Handling(object sender,
                        KeyPressEventArgs e)
        {
            TextBox txtActive = sender as TextBox;
            if (txtActive != null)
            {
                // The character code is cast to Keys only so it can be compared with Keys.Back and
                // Keys.Delete further down, letting those keys past the symbol filter.
                Keys keyPressed = (Keys)e.KeyChar;

                /*if char is english letter don't do anything */
                if (Char.IsLetter(e.KeyChar))
                {
                    e.Handled = true;
                }
                else
                {
                    /*if char is symbolic letter */
                    if (!Char.IsLetterOrDigit(e.KeyChar))
                    {
                        #region Decimal Seperator Check
                        // The separator is read from the current UI culture on every keystroke, so
                        // a change of culture takes effect at once. With zero decimal places the
                        // separator is always refused. Otherwise it is refused only when the text
                        // already holds one, which keeps at most one separator in the field while
                        // typing.
                        if (System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator == e.KeyChar.ToString())
                        {
                            if (Factory.DecimalPlaces == 0)
                            {
                                e.Handled = true;
                            }
                            else
                            {
                                if (txtActive.Text.Contains(System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]))
                                {
                                    e.Handled = true;
                                }
                            }
                        }
                        #endregion
                        /*Check for 0-9 decimal symbol */
                        else if (LINKPCConfigConstants.DECIMAL_SEPARATOR.Contains(e.KeyChar.ToString()))
                        {
                            e.Handled = true;
                        }
                        /*check for negative sign */
                        else if ('-' == e.KeyChar)
                        {
                            /*mark the key press as handled if already the textbox
                             * consists of a negative sign somewhere*/
                            if (txtActive.Text.Contains(e.KeyChar))
                            {
                                // The caret position is not checked, so the single allowed minus
                                // may be placed anywhere in the text. Only a second minus is
                                // refused.
                                e.Handled = true;
                            }
                        }
                        /* else if key is not backspace & delete */
                        else if (Keys.Back != keyPressed && Keys.Delete != keyPressed)
                        {
                            /*e.g: for +,_,-,@,*,```,<,>,?,^ symbols */
                            e.Handled = true;
                        }
                    }
                    else
                    {
                        /*its a valid digit*/
                        if (txtActive.Text.Contains(System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]))
                        {
                            // For a digit when the text already contains the separator, the text
                            // is split at the separator. The digit is refused only when three
                            // conditions all hold: the fractional part has Factory.DecimalPlaces
                            // characters, nothing is selected, and the text is at MaxLength.
                            // Example: with two places and MaxLength 9, "123456.78" refuses a
                            // further digit, but selecting a character first lets the digit
                            // replace it.
                            string[] decSplitValue = txtActive.Text.Split(new string[] { System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);
                            if (decSplitValue[1].Length == Factory.DecimalPlaces
                                && 0 == txtActive.SelectionLength
                                && txtActive.TextLength == txtActive.MaxLength)
                            {
                                e.Handled = true;
                            }
                        }
                    }
                }

                /*check for number of basic 0-9 digits*/
                /*has to be taken care of in the end because of the if loops above*/
                if (Char.IsDigit(e.KeyChar))
                {
                    // Digits are checked again after the branches above because the length limits
                    // depend on the whole text and the caret position, and they apply even when
                    // the earlier checks let the digit through. A digit that was already refused
                    // stays refused, because the helpers only ever set Handled to true.
                    CheckLengthBasedonDecimalPlaces(e, txtActive);
                }
            }
        }

        #region Check Char length for diff cases
        /// <summary>
        /// Only 0, 1 and 2 decimal places have length rules. For any other Factory.DecimalPlaces
        /// value, no limit is applied here beyond the text box's own MaxLength.
        /// </summary>
        private static void CheckLengthBasedonDecimalPlaces(KeyPressEventArgs e,
                        TextBox txtActive)
        {
            switch (Factory.DecimalPlaces)
            {
                case 0:
                    CheckTextLengthifNoDecimalPlaces(e, txtActive);
                    break;
                case 1:
                    CheckTextLengthIfOneDecPlace(e, txtActive);
                    break;
                case 2:
                    CheckTextLengthIfTwoDecimalPlaces(e, txtActive);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Limits for two decimal places: at most six integer digits and two fractional digits,
        /// plus one extra character when a minus sign is present. With a separator the whole text
        /// may be 9 characters, or 10 with a minus. Without a separator the limit is 6 characters,
        /// or 7 with a minus.
        /// </summary>
        private static void CheckTextLengthIfTwoDecimalPlaces(KeyPressEventArgs e, TextBox txtActive)
        {
            if (txtActive.Text.Contains(System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator))
            {
                /*check for -ive sign presence*/
                if (txtActive.Text.Contains('-'))
                {
                    // With a minus, a full 10-character text such as "-123456.78" refuses further
                    // digits unless some text is selected to be replaced.
                    if (10 == txtActive.TextLength && 0 == txtActive.SelectionLength)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        string[] decSplitValue = txtActive.Text.Split(new string[] { System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);
                        int intIndex = 1;
                        int intCarratPos = txtActive.SelectionStart;
                        // Integer-part check: "-123456" is 7 characters including the sign. If the
                        // caret is at or before the separator (caret no greater than the integer
                        // part's length) and nothing is selected, a digit there would make the
                        // integer part too long, so it is refused. A caret after the separator
                        // falls through to the fractional check.
                        if (7 <= decSplitValue[0].Length
                            && decSplitValue[0].Length >= intCarratPos
                            && 0 == txtActive.SelectionLength)
                        {
                            e.Handled = true;
                        }

                        #region Decimal check and Carrat Check
                        // Fractional-part check: when two fractional digits exist and the caret is
                        // after the separator (caret at least integer length + 1), the digit is
                        // refused. Example: "-12.34" has the integer part "-12" of length 3, so
                        // carets 4 to 6 are refused, while caret 2 still inserts into the integer
                        // part.
                        if (2 == decSplitValue[intIndex].Length
                          && decSplitValue[0].Length + 1 <= intCarratPos
                          && 0 == txtActive.SelectionLength
                          && 0 != intCarratPos)
                        {
                            e.Handled = true;
                        }
                        #endregion
                    }
                }
                else
                {
                    #region check for digits before decimal place
                    // Without a minus the same rules apply with one character less: the full text
                    // is 9 characters, such as "123456.78", and the integer part holds at most 6
                    // digits.
                    if (9 == txtActive.TextLength && 0 == txtActive.SelectionLength)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        string[] decSplitValue = txtActive.Text.Split(new string[] { System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);
                        int intIndex = 1;
                        int intCarratPos = txtActive.SelectionStart;
                        // Example: in "123456.7", a caret anywhere within "123456" refuses the
                        // digit. A caret at the end (position 8) may still add the second
                        // fractional digit, because the integer check fails (6 is not at least 8)
                        // and the fraction has only one digit.
                        if (6 <= decSplitValue[0].Length
                            && decSplitValue[0].Length >= intCarratPos
                            && 0 == txtActive.SelectionLength)
                        {
                            e.Handled = true;
                        }

                        #region Decimal check and Carrat Check
                        if (2 == decSplitValue[intIndex].Length
                          && decSplitValue[0].Length + 1 <= intCarratPos
                          && 0 == txtActive.SelectionLength
                          && 0 != intCarratPos)
                        {
                            e.Handled = true;
                        }
                        #endregion
                    }

                    #endregion
                }
            }
            else
            {
                /*check for -ive sign presence*/
                if (txtActive.Text.Contains('-'))
                {
                    // With no separator yet and a minus present, the integer part is full at 7
                    // characters, e.g. "-123456". A further digit is refused unless text is
                    // selected. The separator key itself is handled earlier in
                    // NumericFieldsKeyPress_Handling, so it can still be typed to start the
                    // fractional part.
                    if (7 == txtActive.TextLength
                        && 0 == txtActive.SelectionLength
                        && System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0] != e.KeyChar)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    // Unsigned text without a separator is full at 6 digits, e.g. "123456".
                    if (6 == txtActive.TextLength
                        && 0 == txtActive.SelectionLength
                        && System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0] != e.KeyChar)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Limits for one decimal place: an integer part of up to six digits plus an optional
        /// minus, and one fractional digit. With a separator the whole text may be 8 characters, or
        /// 9 with a minus. Without a separator the limit is 6 characters, or 7 with a minus.
        /// </summary>
        private static void CheckTextLengthIfOneDecPlace(KeyPressEventArgs e, TextBox txtActive)
        {
            if (txtActive.Text.Contains(System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator))
            {
                /*check for -ive sign presence*/
                if (txtActive.Text.Contains('-'))
                {
                    #region check for digits before decimal place
                    // "-123456.7" is 9 characters; with nothing selected, further digits are
                    // refused.
                    if (9 == txtActive.TextLength && 0 == txtActive.SelectionLength)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        // Signed text with room left is checked position by position in
                        // CheckIfCharAllowedatCaratPosForOneDecPlace. Its integer limit of 7
                        // counts the minus.
                        CheckIfCharAllowedatCaratPosForOneDecPlace(e, txtActive);
                    }

                    #endregion
                }
                else
                {
                    #region check for digits before decimal place
                    // Unsigned text with a separator is full at 8 characters, e.g. "123456.7".
                    if (8 == txtActive.TextLength && 0 == txtActive.SelectionLength)
                    {
                        e.Handled = true;
                    }
                    else
                    {
                        string[] decSplitValue = txtActive.Text.Split(new string[] { System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);
                        int intIndex = 1;
                        int intCarratPos = txtActive.SelectionStart;
                        // If the integer part already has six digits, the caret is at or before
                        // the separator and nothing is selected, the digit is refused.
                        if (6 <= decSplitValue[0].Length
                            && decSplitValue[0].Length >= intCarratPos
                            && 0 == txtActive.SelectionLength)
                        {
                            e.Handled = true;
                        }

                        #region Decimal check and Carrat Check
                        // If one fractional digit is already present and the caret is after the
                        // separator, the digit is refused. Example: in "12.5" the integer length
                        // is 2, so carets 3 and 4 are refused, while carets 0 to 2 still insert
                        // into the integer part.
                        if (1 == decSplitValue[intIndex].Length
                          && decSplitValue[0].Length + 1 <= intCarratPos
                          && 0 == txtActive.SelectionLength
                          && 0 != intCarratPos)
                        {
                            e.Handled = true;
                        }
                        #endregion
                    }

                    #endregion
                }
            }
            else
            {
                /*check for -ive sign presence*/
                if (txtActive.Text.Contains('-'))
                {
                    // Without a separator the integer limits are 7 characters with a minus and 6
                    // without; the separator key is handled earlier.
                    if (7 == txtActive.TextLength
                        && 0 == txtActive.SelectionLength
                        && System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0] != e.KeyChar)
                    {
                        e.Handled = true;
                    }
                }
                else
                {
                    if (6 == txtActive.TextLength
                        && 0 == txtActive.SelectionLength
                        && System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0] != e.KeyChar)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Used only for signed text that contains the separator, so decSplitValue always has an
        /// element at index 1. Its caret rules match the unsigned branch, but the integer limit is
        /// 7 because the count includes the minus. Example: "-123456." with the caret at 3 is
        /// refused, while "-12345." with the caret at 3 is allowed.
        /// </summary>
        private static void CheckIfCharAllowedatCaratPosForOneDecPlace(KeyPressEventArgs e, TextBox txtActive)
        {
            string[] decSplitValue = txtActive.Text.Split(new string[] { System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalSeparator }, StringSplitOptions.None);
            int intIndex = 1;
            int intCarratPos = txtActive.SelectionStart;
            if (7 <= decSplitValue[0].Length
                && decSplitValue[0].Length >= intCarratPos
                && 0 == txtActive.SelectionLength)
            {
                e.Handled = true;
            }

            #region Decimal check and Carrat Check
            if (1 == decSplitValue[intIndex].Length
              && decSplitValue[0].Length + 1 <= intCarratPos
              && 0 == txtActive.SelectionLength
              && 0 != intCarratPos)
            {
                e.Handled = true;
            }
            #endregion
        }

        /// <summary>
        /// With zero decimal places the separator is already refused, so only the integer length
        /// matters: 6 digits, or 7 characters with a minus, unless a selection is about to be
        /// replaced.
        /// </summary>
        private static void CheckTextLengthifNoDecimalPlaces(KeyPressEventArgs e, TextBox txtActive)
        {
            /*check for -ive sign presence*/
            if (txtActive.Text.Contains('-'))
            {
                if (7 == txtActive.TextLength && 0 == txtActive.SelectionLength)
                {
                    e.Handled = true;
                }
            }
            else
            {
                if (6 == txtActive.TextLength && 0 == txtActive.SelectionLength)
                {
                    e.Handled = true;
                }
            }
        }

        #endregion


        /// <summary>
        /// Letters and digits pass untouched. Every other character goes through the user-name and
        /// password rules, whose result decides whether the key is dropped; the helper may also
        /// replace e.KeyChar.
        /// </summary>
        internal static void UserNamePassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            /*if char is symbolic letter */
            if (!Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = CheckAllowedCharactersForUserNamePasswordTextField(sender, ref e);
            }
        }

        /// <summary>
        /// Rules for user-name and password boxes. A space is refused when the field is empty or
        /// its whole text is selected, so a space cannot be the first character typed into an empty
        /// field or replace the entire content. ',' and ';' are rewritten to '_'. '`' and '~' are
        /// refused and a warning is shown. Other symbols pass, and senders that are not a TextBox
        /// get no filtering.
        /// </summary>
        private static bool CheckAllowedCharactersForUserNamePasswordTextField(object sender, ref KeyPressEventArgs e)
        {
            bool eHandle = false;
            TextBox txtActive = sender as TextBox;
            if (txtActive != null)
            {
                char keyPressed = e.KeyChar;
                if (' ' == keyPressed)
                {
                    /*do not allow a space character if username text is empty
                     or if selection length and text length are equal*/
                    if (txtActive != null
                        && (string.IsNullOrEmpty(txtActive.Text)
                        || (txtActive.TextLength == txtActive.SelectionLength)))
                    {
                        eHandle = true;
                    }
                }
                else
                {
                    if (',' == keyPressed || ';' == keyPressed)
                    {
                        // Assigning KeyChar makes the text box insert '_' in place of the typed
                        // character, and the key is not marked as handled. Unlike the general
                        // text-field rule, no warning is shown here.
                        e.KeyChar = '_';
                    }
                    else if ('`'== keyPressed||'~'== keyPressed)
                    {
                        if (null != txtActive)
                        {
                            /*show a popup message*/
                            DisplayWarningMessageForTildAposthophe(txtActive);
                            // The popup is modal, so the keypress handler waits until the user
                            // closes it; the character is then dropped.
                            eHandle = true;
                        }
                    }
                }
            }

            return eHandle;
        }

        /// <summary>
        /// Same pattern for general text fields: letters and digits pass, and symbols are judged by
        /// CheckAllowedCharactersForTextField.
        /// </summary>
        internal static void TextField_KeyPress(object sender, KeyPressEventArgs e)
        {
            /*if char is symbolic letter */
            if (!Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = CheckAllowedCharactersForTextField(sender, ref e);
            }
        }


        /// <summary>
        /// Rules for general text boxes. A space is refused in an empty field or when all the text
        /// is selected. ',' and ';' become '_' and a warning is shown. Afterwards, a field whose
        /// current content is only whitespace is emptied.
        /// </summary>
        private static bool CheckAllowedCharactersForTextField(object sender, ref KeyPressEventArgs e)
        {
            bool eHandle = false;
            TextBox txtActive = sender as TextBox;
            if (txtActive != null)
            {
                char keyPressed = e.KeyChar;
                if (' ' == keyPressed)
                {
                    if (txtActive != null)
                    {
                        /*do not allow a space character if username text is empty
                         or if selection length and text length are equal*/
                        if (string.IsNullOrEmpty(txtActive.Text)
                            || (txtActive.TextLength == txtActive.SelectionLength))
                        {
                            eHandle = true;
                        }
                    }
                    else
                    {
                        ComboBox cmbActive = sender as ComboBox;
                        if (cmbActive != null && string.IsNullOrEmpty(cmbActive.Text))
                        {
                            eHandle = true;
                        }
                    }
                }
                else
                {
                    if (',' == keyPressed || ';' == keyPressed)
                    {
                        e.KeyChar = '_';
                        // The warning appears during the keypress, before the '_' is inserted,
                        // because the text box inserts the rewritten character only after this
                        // handler returns.
                        DisplayWarningMessageForCommaAndSemiColon(txtActive);
                    }
                }

                // This runs for every symbol key. If the current text is empty or only whitespace,
                // it is replaced by the trimmed empty string, so "   " followed by '-' leaves "-"
                // rather than "   -". The typed character is still inserted afterwards unless it
                // was refused.
                string strTextBoxVal = txtActive.Text;
                strTextBoxVal = strTextBoxVal.Trim();
                if (string.IsNullOrEmpty(strTextBoxVal))
                {
                    txtActive.Text = strTextBoxVal;
                }
            }

            return eHandle;
        }

        /// <summary>
        /// This function validates the textbox contents based on the predefined user selection
        /// </summary>
        public static void HandleCopyPasteEventWithValidationForCommaSemicolon(object sender, CancelEventArgs e)
        {
            try
            {
                // Validating handler that cleans commas and semicolons out of the whole text,
                // whether typed or pasted, replacing each with '_' and showing one warning.
                // Example: "a,b;c" becomes "a_b_c". It never sets e.Cancel, so validation does not
                // fail because of this handler.
                TextBox txtActive = sender as TextBox;
                if (txtActive != null && !string.IsNullOrEmpty(txtActive.Text))
                {
                    if (txtActive.Text.Contains(',') ||
                        txtActive.Text.Contains(';'))
                    {
                        txtActive.Text = txtActive.Text.Replace(',', '_');
                        txtActive.Text = txtActive.Text.Replace(';', '_');
                        DisplayWarningMessageForCommaAndSemiColon(txtActive);
                    }
                }
            }
            catch (Exception exp)
            {
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }
        }

        /// <summary>
        /// Display Warning message box when user tries to enter tild/' symbol in the username/password
        /// </summary>
        private static void DisplayWarningMessageForTildAposthophe(TextBox txtActive)
        {
            // The warning needs the Form that hosts the text box, which serves as both the flashed
            // window and the message owner. A text box not placed on a Form shows nothing. The
            // message and caption come from the localized string table.
            Form currentForm = txtActive.TopLevelControl as Form;
            if (currentForm != null)
            {
                FlashMessage(
                            currentForm,
                            Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_TILD_APOSTHOPHE),
                            Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            currentForm
                            );
            }
        }

        /// <summary>
        /// Display warning message box when user tries to enter
        /// comma and semi colon in the textbox control
        /// </summary>
        private static void DisplayWarningMessageForCommaAndSemiColon(TextBox txtActive)
        {
            // Same as the tilde warning, but with the comma and semicolon message; without a
            // hosting Form no message appears.
            Form currentForm = txtActive.TopLevelControl as Form;
            if (currentForm != null)
            {
                FlashMessage(
                            currentForm,
                            Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SEMICOLON_COMMA),
                            Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning,
                            currentForm
                            );
            }
        }

        /// <summary>
        /// Maps the logged-in user's role, read from Factory.ActiveUser, to its localized name. A
        /// role outside the four listed returns an empty string.
        /// </summary>
        public static string GetAccessLevel()
        {
            string strAccessLevel = string.Empty;
            switch (Factory.ActiveUser.eAccess)
            {
                case UserRoles.FPE_ADMIN:
                    strAccessLevel = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ADMIN);
                    break;

                case UserRoles.FPE_MAINTENANCE:
                    strAccessLevel = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MAINTENANCE_ENGG);
                    break;

                case UserRoles.FPE_MANUFACTURER:
                    strAccessLevel = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MANUFACTURER);
                    break;

                case UserRoles.FPE_OPERATOR:
                    strAccessLevel = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_OPERATOR);
                    break;
            }
            return strAccessLevel;
        }

        /// <summary>
        /// Same mapping for a role passed in by the caller; an unlisted role also gives an empty
        /// string.
        /// </summary>
        public static string GetAccessLevel(UserRoles eAccess)
        {
            string strAccessLevel = string.Empty;
            switch (eAccess)
            {
                case UserRoles.FPE_ADMIN:
                    strAccessLevel = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ADMIN);
                    break;

                case UserRoles.FPE_MAINTENANCE:
                    strAccessLevel = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MAINTENANCE_ENGG);
                    break;

                case UserRoles.FPE_MANUFACTURER:
                    strAccessLevel = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MANUFACTURER);
                    break;

                case UserRoles.FPE_OPERATOR:
                    strAccessLevel = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_OPERATOR);
                    break;
            }
            return strAccessLevel;
        }

        /// <summary>
        /// Gets Channel object Object Identifier
        /// </summary>
        internal static byte GetObjectTypeForChannel(ModuleType moduleType)
        {
            // Returns the object type byte for a module's channels: 2 for AIM_MA, AIM_MV and DIM,
            // 5 for PSU, and 3 for every other module type, including AOM, DOM, ROM and None.
            byte bytObjType = 0;
            if (ModuleType.AIM_MA == moduleType || ModuleType.AIM_MV == moduleType
                                    || ModuleType.DIM == moduleType)
                bytObjType = 2;
            else if (ModuleType.PSU == moduleType)
                bytObjType = 5;
            else
                bytObjType = 3;
            return bytObjType;
        }

        /// <summary>
        /// Byte count for module-level parameter IDs. eParam is written only for the three listed
        /// IDs. For any other ID, the caller's value is left unchanged and the count is 1, because
        /// the default branch increments the initial 0.
        /// </summary>
        internal static int GetModuleParameterByteCount(int intParamID, ref PARAMETER_ID eParam)
        {
            int intByteCount = 0;
            switch (intParamID)
            {
                #region Appendix B
                case (int)PARAMETER_ID.MODULE_UDID:
                    intByteCount = 6;
                    eParam = PARAMETER_ID.MODULE_UDID;
                    break;

                case (int)PARAMETER_ID.MODULE_ID:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.MODULE_ID;
                    break;

                case (int)PARAMETER_ID.MODULE_TAG:
                    intByteCount = 62;
                    eParam = PARAMETER_ID.CHANNEL_TAG;
                    break;
                #endregion

                default:
                    intByteCount++;
                    break;
            }
            return intByteCount;
        }

        /// <summary>
        /// Returns the byte count for a channel-level parameter ID and, through eParam, the
        /// parameter that the ID stands for. Several IDs are shared between module types and mean a
        /// different parameter depending on Factory.CurrentModuleType, so that global must be set
        /// for the module being read. Unknown IDs give 1 and leave eParam unchanged. A shared ID on
        /// a module type with no matching branch gives 0 and also leaves eParam unchanged.
        /// </summary>
        internal static int GetParameterByteCount(int intParamID, ref PARAMETER_ID eParam)
        {
            int intByteCount = 0;
            switch (intParamID)
            {
                #region Module Level Parameters

                case (int)PARAMETER_ID.MODULE_TAG:
                    intByteCount = 62;
                    eParam = PARAMETER_ID.MODULE_TAG;
                    break;

                #endregion

                #region Channel Parameters

                case (int)PARAMETER_ID.CHANNEL_TAG:
                    intByteCount = 62;
                    eParam = PARAMETER_ID.CHANNEL_TAG;
                    break;

                case (int)PARAMETER_ID.CHANNEL_CUSTOM_ID:
                    intByteCount = 42;
                    eParam = PARAMETER_ID.CHANNEL_CUSTOM_ID;
                    break;

                case (int)PARAMETER_ID.DIM_LATCH:
                    // The DIM_LATCH ID means a 22-byte gas name on AIM_MA and AIM_MV, a one-byte
                    // latch on DIM, a one-byte normal state on ROM and a one-byte latch on PSU.
                    // For AOM or DOM no branch matches and the count stays 0.
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                        || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 22;
                        eParam = PARAMETER_ID.GAS_NAME;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.DIM_LATCH;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.NORMAL_STATE;
                    }
                    else if (ModuleType.PSU == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.PSU_LATCH;
                    }
                    break;

                case (int)PARAMETER_ID.DIM_STATE:
                    // The DIM_STATE ID means a 62-byte field device name on AIM_MA and AIM_MV. On
                    // DIM, ROM and PSU it is one byte, with the parameter named for each type.
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                        || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 62;
                        eParam = PARAMETER_ID.FIELD_DEVICE_NAME;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.DIM_STATE;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.ROM_LATCH;
                    }
                    else if (ModuleType.PSU == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.PSU_STATE;
                    }
                    break;

                case (int)PARAMETER_ID.DIM_INPUT:
                    // The DIM_INPUT ID is read as a 62-byte sensor name on AIM_MA and AIM_MV, one
                    // byte on DIM and PSU, and a two-byte delay time on ROM.
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                        || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 62;
                        eParam = PARAMETER_ID.SENSOR_NAME;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.DIM_INPUT;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 2;
                        eParam = PARAMETER_ID.DELAY_TIME;
                    }
                    else if (ModuleType.PSU == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.PSU_EVENT_TYPE;
                    }
                    break;

                case (int)PARAMETER_ID.REMOTE_ACK_SELECTION:
                    // From here down to ALARM2_LEVEL the shared IDs have no PSU branch, so a PSU
                    // module gets a count of 0 for them.
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.DEC_PLACES;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 8;
                        eParam = PARAMETER_ID.REMOTE_ACK_SELECTION;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 8;
                        eParam = PARAMETER_ID.CNE_FLT_INPUT;
                    }
                    break;

                case (int)PARAMETER_ID.REMOTE_ACK_ENABLE:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.GAS_RANGE_MAX;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.REMOTE_ACK_ENABLE;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 8;
                        eParam = PARAMETER_ID.CNE_A3_INPUT;
                    }
                    break;

                case (int)PARAMETER_ID.REMOTE_INHIBIT_SELECTION:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.GAS_RANGE_MIN;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 24;
                        eParam = PARAMETER_ID.REMOTE_INHIBIT_SELECTION;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 8;
                        eParam = PARAMETER_ID.CNE_A2_INPUT;
                    }
                    break;

                case (int)PARAMETER_ID.REMOTE_INHIBIT_ENABLE:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.SIGNAL_RANGE_MAX;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.REMOTE_INHIBIT_ENABLE;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 8;
                        eParam = PARAMETER_ID.CNE_A1_INPUT;
                    }
                    break;

                case (int)PARAMETER_ID.REMOTE_RESET_SELECTION:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.SIGNAL_RANGE_MIN;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 24;
                        eParam = PARAMETER_ID.REMOTE_RESET_SELECTION;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.ROM_ALARM_UPDATE;
                    }
                    break;

                case (int)PARAMETER_ID.REMOTE_RESET_ENABLE:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 12;
                        eParam = PARAMETER_ID.GAS_UNIT;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.REMOTE_RESET_ENABLE;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 2;
                        eParam = PARAMETER_ID.HOLD_TIME;
                    }
                    break;

                case (int)PARAMETER_ID.DIM_EVENT_TYPE:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.ZERO_SUPPRESSION_MAX;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 8;
                        eParam = PARAMETER_ID.CNE_INH_INPUT;
                    }
                    else if (ModuleType.DIM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.DIM_EVENT_TYPE;
                    }
                    break;

                // ZERO_SUPPRESSION_MIN and the alarm IDs below also have no DIM branch. For
                // ALARM2_LEVEL, only AIM_MA and AIM_MV give a non-zero count.
                case (int)PARAMETER_ID.ZERO_SUPPRESSION_MIN:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.ZERO_SUPPRESSION_MIN;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 8;
                        eParam = PARAMETER_ID.CNE_WRN_INPUT;
                    }
                    break;

                case (int)PARAMETER_ID.ALARM1_ENABLE:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.ALARM1_ENABLE;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.CNE_VOTE_COUNT;
                    }
                    break;

                case (int)PARAMETER_ID.ALARM1_LEVEL:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.ALARM1_LEVEL;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.CNE_TYPE_SELECTION;
                    }
                    break;

                case (int)PARAMETER_ID.ALARM1_TRIGGER:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.ALARM1_TRIGGER;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION;
                    }
                    break;

                case (int)PARAMETER_ID.ALARM1_LATCH:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.ALARM1_LATCH;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.ROM_AUXILIARY_OUTPUT;
                    }
                    break;

                case (int)PARAMETER_ID.ALARM2_ENABLE:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.ALARM2_ENABLE;
                    }
                    else if (ModuleType.ROM == Factory.CurrentModuleType)
                    {
                        intByteCount = 1;
                        eParam = PARAMETER_ID.ACTION_ON_NEW_EVENT;
                    }
                    break;
                case (int)PARAMETER_ID.ALARM2_LEVEL:
                    if (ModuleType.AIM_MA == Factory.CurrentModuleType
                            || ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.ALARM2_LEVEL;
                    }
                    break;

                // From CAL_INTERVAL on, sizes no longer depend on the module type. They are mostly
                // one byte for enable, latch, trigger and similar flags and four bytes for levels,
                // limits and other numeric values. INHIBIT_DELAY, RATE_INTERVAL and START_SHIFT
                // take two bytes, and the custom fault names take 42.
                case (int)PARAMETER_ID.CAL_INTERVAL:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CAL_INTERVAL;
                    break;

                case (int)PARAMETER_ID.CAL_REMINDER:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CAL_REMINDER;
                    break;

                case (int)PARAMETER_ID.DEFAULT_GAS_SPAN_CONC:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.DEFAULT_GAS_SPAN_CONC;
                    break;

                case (int)PARAMETER_ID.FLT_ON_INHIBIT_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.FLT_ON_INHIBIT_ENABLE;
                    break;

                case (int)PARAMETER_ID.GAS_OR_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.GAS_OR_LATCH;
                    break;

                case (int)PARAMETER_ID.GAS_OR_LIMIT:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.GAS_OR_LIMIT;
                    break;

                case (int)PARAMETER_ID.GAS_UR_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.GAS_UR_LATCH;
                    break;

                case (int)PARAMETER_ID.GAS_UR_LIMIT:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.GAS_UR_LIMIT;
                    break;

                case (int)PARAMETER_ID.INHIBIT_DELAY:
                    intByteCount = 2;
                    eParam = PARAMETER_ID.INHIBIT_DELAY;
                    break;

                case (int)PARAMETER_ID.LTEL_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.LTEL_ENABLE;
                    break;

                case (int)PARAMETER_ID.LTEL_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.LTEL_LATCH;
                    break;

                case (int)PARAMETER_ID.LTEL_LEVEL:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.LTEL_LEVEL;
                    break;

                case (int)PARAMETER_ID.MAX_GAS_SPAN_CONC:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.MAX_GAS_SPAN_CONC;
                    break;

                case (int)PARAMETER_ID.MAX_SPAN_SIGNAL:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.MAX_SPAN_SIGNAL;
                    break;

                case (int)PARAMETER_ID.MAX_ZERO_OFFSET:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.MAX_ZERO_OFFSET;
                    break;

                case (int)PARAMETER_ID.MIN_GAS_SPAN_CONC:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.MIN_GAS_SPAN_CONC;
                    break;

                case (int)PARAMETER_ID.MIN_SPAN_SIGNAL:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.MIN_SPAN_SIGNAL;
                    break;

                case (int)PARAMETER_ID.MIN_ZERO_OFFSET:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.MIN_ZERO_OFFSET;
                    break;

                case (int)PARAMETER_ID.PEAK_HOLD_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.PEAK_HOLD_ENABLE;
                    break;

                case (int)PARAMETER_ID.PEAK_HOLD_LEVEL:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.PEAK_HOLD_LEVEL;
                    break;

                case (int)PARAMETER_ID.PWR_ON_INHIBIT_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.PWR_ON_INHIBIT_ENABLE;
                    break;

                case (int)PARAMETER_ID.RATE_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.RATE_ENABLE;
                    break;

                case (int)PARAMETER_ID.RATE_INTERVAL:
                    intByteCount = 2;
                    eParam = PARAMETER_ID.RATE_INTERVAL;
                    break;

                case (int)PARAMETER_ID.RATE_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.RATE_LATCH;
                    break;

                case (int)PARAMETER_ID.RATE_LEVEL:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.RATE_LEVEL;
                    break;

                case (int)PARAMETER_ID.RATE_TRIGGER:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.RATE_TRIGGER;
                    break;

                case (int)PARAMETER_ID.SIGNAL_OR_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.SIGNAL_OR_LATCH;
                    break;

                case (int)PARAMETER_ID.SIGNAL_OR_LIMIT:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.SIGNAL_OR_LIMIT;
                    break;

                case (int)PARAMETER_ID.SIGNAL_UR_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.SIGNAL_UR_LATCH;
                    break;

                case (int)PARAMETER_ID.SIGNAL_UR_LIMIT:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.SIGNAL_UR_LIMIT;
                    break;

                case (int)PARAMETER_ID.STEL_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.STEL_ENABLE;
                    break;

                case (int)PARAMETER_ID.STEL_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.STEL_LATCH;
                    break;

                case (int)PARAMETER_ID.STEL_LEVEL:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.STEL_LEVEL;
                    break;

                case (int)PARAMETER_ID.STEL_INTERVAL:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.STEL_INTERVAL;
                    break;

                case (int)PARAMETER_ID.ALARM2_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.ALARM2_LATCH;
                    break;

                case (int)PARAMETER_ID.ALARM2_TRIGGER:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.ALARM2_TRIGGER;
                    break;

                case (int)PARAMETER_ID.ALARM3_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.ALARM3_ENABLE;
                    break;

                case (int)PARAMETER_ID.ALARM3_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.ALARM3_LATCH;
                    break;

                case (int)PARAMETER_ID.ALARM3_LEVEL:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.ALARM3_LEVEL;
                    break;

                case (int)PARAMETER_ID.ALARM3_TRIGGER:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.ALARM3_TRIGGER;
                    break;


                case (int)PARAMETER_ID.ALARM_HYSTERISIS:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.ALARM_HYSTERISIS;
                    break;

                case (int)PARAMETER_ID.START_SHIFT:
                    intByteCount = 2;
                    eParam = PARAMETER_ID.START_SHIFT;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT1_DEFINITION:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT1_DEFINITION;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT1_ENABLE;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT1_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT1_LATCH;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT1_NAME:
                    intByteCount = 42;
                    eParam = PARAMETER_ID.CUSTOM_FLT1_NAME;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT2_DEFINITION:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT2_DEFINITION;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT2_ENABLE;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT2_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT2_LATCH;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT2_NAME:
                    intByteCount = 42;
                    eParam = PARAMETER_ID.CUSTOM_FLT2_NAME;
                    break;


                case (int)PARAMETER_ID.CUSTOM_FLT3_DEFINITION:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT3_DEFINITION;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT3_ENABLE;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT3_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT3_LATCH;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT3_NAME:
                    intByteCount = 42;
                    eParam = PARAMETER_ID.CUSTOM_FLT3_NAME;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT4_DEFINITION:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT4_DEFINITION;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT4_ENABLE;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT4_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT4_LATCH;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT4_NAME:
                    intByteCount = 42;
                    eParam = PARAMETER_ID.CUSTOM_FLT4_NAME;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT5_DEFINITION:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT5_DEFINITION;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT5_ENABLE;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT5_LATCH:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CUSTOM_FLT5_LATCH;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN;
                    break;

                case (int)PARAMETER_ID.CUSTOM_FLT5_NAME:
                    intByteCount = 42;
                    eParam = PARAMETER_ID.CUSTOM_FLT5_NAME;
                    break;

                case (int)PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MAX;
                    break;

                case (int)PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                    intByteCount = 4;
                    eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MIN;
                    break;

                case (int)PARAMETER_ID.INH_SIGNAL_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.INH_SIGNAL_ENABLE;
                    break;


                case (int)PARAMETER_ID.BRIDGE_CURRENT:
                    // BRIDGE_CURRENT is 4 bytes on AIM_MV. On AIM_MA the count becomes 1 without
                    // setting eParam, and on any other module type it stays 0.
                    if (ModuleType.AIM_MV == Factory.CurrentModuleType)
                    {
                        intByteCount = 4;
                        eParam = PARAMETER_ID.BRIDGE_CURRENT;
                    }
                    else if (ModuleType.AIM_MA == Factory.CurrentModuleType)
                    {
                        intByteCount++;
                    }
                    break;

                #endregion

                #region Appendix B
                // Channel bookkeeping IDs with fixed sizes: one byte each, except two bytes for
                // CHANNEL_TYPE_INDEX and CHANNEL_MCHID.
                case (int)PARAMETER_ID.CHANNEL_ENABLE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CHANNEL_ENABLE;
                    break;

                case (int)PARAMETER_ID.CHANNEL_TO_BE_TESTED:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CHANNEL_TO_BE_TESTED;
                    break;

                case (int)PARAMETER_ID.CHANNEL_UCHID:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CHANNEL_UCHID;
                    break;

                case (int)PARAMETER_ID.CHANNEL_TYPE_INDEX:
                    intByteCount = 2;
                    eParam = PARAMETER_ID.CHANNEL_TYPE_INDEX;
                    break;

                case (int)PARAMETER_ID.CHANNEL_MCHID:
                    intByteCount = 2;
                    eParam = PARAMETER_ID.CHANNEL_MCHID;
                    break;

                case (int)PARAMETER_ID.CHANNEL_CONFIG_COMPLETE:
                    intByteCount = 1;
                    eParam = PARAMETER_ID.CHANNEL_CONFIG_COMPLETE;
                    break;
                #endregion

                // The analog output's own parameters.
                case (int)PARAMETER_ID.AOM_INPUT_SELECTED:
                // These IDs name their own parameters, so eParam is obtained by casting the ID
                // back to PARAMETER_ID instead of naming each value. The five settings listed here
                // take one byte each; the two levels below take four.
                case (int)PARAMETER_ID.AOM_FLT_ENABLE:
                case (int)PARAMETER_ID.AOM_INH_ENABLE:
                case (int)PARAMETER_ID.AOM_CLIPPING:
                case (int)PARAMETER_ID.AOM_OP_MODE:
                    intByteCount = 1;
                    eParam = (PARAMETER_ID)intParamID;
                    break;

                case (int)PARAMETER_ID.AOM_FLT_LEVEL:
                case (int)PARAMETER_ID.AOM_INH_LEVEL:
                    intByteCount = 4;
                    eParam = (PARAMETER_ID)intParamID;
                    break;

                // These two IDs return 4 bytes but do not write eParam, so the caller's value
                // passes through unchanged.
                case (int)PARAMETER_ID.UPPER_INHIBIT_THRESHOLD:
                    intByteCount = 4;
                    break;
                case (int)PARAMETER_ID.INH_TIMER_BASIS:
                    intByteCount = 4;
                    break;
                default:
                    // Unknown IDs get a count of 1 (the initial 0 incremented), and eParam is left
                    // untouched.
                    intByteCount++;
                    break;
            }
            return intByteCount;
        }

        /// <summary>
        /// Formats six UDID bytes as "XXXX-XXXX-XXXX", the inverse of GetModuleUDID.
        /// </summary>
        public static string GetModuleUDIDfromByteArray(byte[] bytModuleUDID)
        {
            string strModuleUDID = string.Empty;

            // Requires at least six bytes: a shorter array throws IndexOutOfRangeException, and
            // any extra bytes are ignored. In each group the byte at the odd index is written
            // first, so bytes 1 and 0 form the first group. Because "X" drops leading zeros,
            // PadLeft restores two digits: 0x0A gives "A" and then "0A". Example: 34 12 78 56 BC
            // 9A gives "1234-5678-9ABC".
            string strpart1 = bytModuleUDID[1].ToString("X").PadLeft(2, '0') +
                             bytModuleUDID[0].ToString("X").PadLeft(2, '0');

            string strpart2 = bytModuleUDID[3].ToString("X").PadLeft(2, '0') +
                             bytModuleUDID[2].ToString("X").PadLeft(2, '0');

            string strpart3 = bytModuleUDID[5].ToString("X").PadLeft(2, '0') +
                             bytModuleUDID[4].ToString("X").PadLeft(2, '0');

            strModuleUDID = strpart1 + '-' + strpart2 + '-' + strpart3;

            return strModuleUDID;
        }

        /// <summary>
        /// Builds a channel's display name, trimming trailing '\0' padding from the tag and the
        /// custom ID. AIM_MA, AIM_MV and DIM use an "i" prefix with a two-digit ID, PSU shows only
        /// its tag, and every other type uses "o" with three digits. Example: channel 5 with tag
        /// "T1\0\0" and custom ID "Pump" gives "i05 - T1 - Pump"; on a ROM it would be "o005 - T1 -
        /// Pump".
        /// </summary>
        internal static string GetChannelName(Channel objChannel)
        {
            string strChannelName = string.Empty;
            if (ModuleType.AIM_MA == objChannel.eType || ModuleType.AIM_MV == objChannel.eType || ModuleType.DIM == objChannel.eType)
            {
                strChannelName = "i" + objChannel.bytChannelID.ToString().PadLeft(2, '0') +
                                                        " - " + objChannel.strChannelTag.TrimEnd(('\0')) +
                                                        " - " + objChannel.strChannelCustomID.TrimEnd(('\0'));
            }
            else if (ModuleType.PSU == objChannel.eType)
            {
                strChannelName = objChannel.strChannelTag.TrimEnd(('\0'));
            }
            else
            {
                strChannelName = "o" + objChannel.bytChannelID.ToString().PadLeft(3, '0') +
                                                        " - " + objChannel.strChannelTag.TrimEnd(('\0')) +
                                                        " - " + objChannel.strChannelCustomID.TrimEnd(('\0'));
            }
            return strChannelName;
        }

        /// <summary>
        /// Creates a transparent screen on ChildScreenPanel
        /// </summary>
        internal static void CreatePanel()
        {
            // Builds the processing overlay: a TransparentPanel stored in Factory.panelProcessing
            // holding a PictureBox stored in Factory.pboxProcess. Each call replaces both Factory
            // fields with new objects. The panel starts hidden, and this method neither shows it
            // nor adds it to a parent.
            Factory.panelProcessing = new TransparentPanel();

            Factory.pboxProcess = new PictureBox();

            // Layout values come from the LINKPresentationMgr resources under the names
            // "pboxProcess" and "panelProcessing".
            global::System.ComponentModel.ComponentResourceManager resources =
                new global::System.ComponentModel.ComponentResourceManager(typeof(NonSafeConfiguration.LINKPresentationMgr));

            resources.ApplyResources(Factory.pboxProcess, "pboxProcess");
            Factory.pboxProcess.Name = "pboxProcess";
            Factory.pboxProcess.TabStop = false;
            // The explicit image, colour, location and size are set after ApplyResources, so they
            // override whatever the resources give the picture box. The image path is resolved
            // against the current working directory, and a missing file throws out of this method.
            Factory.pboxProcess.Image = Image.FromFile(@".\Icons\LINK_ICO_P101_106.gif".Replace('\\', System.IO.Path.DirectorySeparatorChar));
            Factory.pboxProcess.BackColor = Color.AliceBlue;
            Factory.pboxProcess.Location = new Point(455, 283);
            Factory.pboxProcess.Size = new Size(111, 111);
            Factory.pboxProcess.BringToFront();
            Factory.pboxProcess.Show();

            Factory.panelProcessing.Controls.Add(Factory.pboxProcess);

            resources.ApplyResources(Factory.panelProcessing, "panelProcessing");

            Factory.panelProcessing.Name = "panelProcessing";

            Factory.panelProcessing.Visible = false;
        }

        /// <summary>
        /// Validating handler that trims leading and trailing whitespace from a text box. It never
        /// cancels validation, and senders of any other type are ignored.
        /// </summary>
        internal static void TextValidation(object sender, CancelEventArgs e)
        {
            TextBox txtActive = sender as TextBox;
            if (null != txtActive)
            {
                txtActive.Text = txtActive.Text.Trim();
            }
        }

        /// <summary>
        /// Same trimming on validation for combo boxes; other senders are ignored.
        /// </summary>
        internal static void ComboBoxValidating(object sender, CancelEventArgs e)
        {
            ComboBox cmbActive = sender as ComboBox;

            if (null != cmbActive)
            {
                cmbActive.Text = cmbActive.Text.Trim();
            }
        }

        /// <summary>
        /// In combo boxes, letters and digits always pass, and symbol keys are judged by
        /// CheckAllowedCharacters.
        /// </summary>
        internal static void ComboBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            /*if char is symbolic letter */
            if (!Char.IsLetterOrDigit(e.KeyChar))
            {
                e.Handled = CheckAllowedCharacters(sender, ref e);
            }
        }

        /// <summary>
        /// A space is refused while the combo box text is empty, and ',' and ';' are rewritten to
        /// '_'. Then, for any symbol key, an empty or whitespace-only text clears the selected text
        /// and the key is dropped. No symbol, including a rewritten '_', can therefore be typed as
        /// the first visible character.
        /// </summary>
        private static bool CheckAllowedCharacters(object sender, ref KeyPressEventArgs e)
        {
            bool eHandle = false;
            ComboBox cmbActive = sender as ComboBox;
            if (cmbActive != null)
            {
                char keyPressed = e.KeyChar;
                if (' ' == keyPressed)
                {
                    if (cmbActive != null)
                    {
                        /*do not allow a space character if text is empty the selection is none*/
                        if (string.IsNullOrEmpty(cmbActive.Text))
                        {
                            eHandle = true;
                        }
                    }
                    else if (cmbActive != null && string.IsNullOrEmpty(cmbActive.Text))
                    {
                        eHandle = true;
                    }
                }
                else
                {
                    if (',' == keyPressed || ';' == keyPressed)
                    {
                        e.KeyChar = '_';
                    }
                }

                string strComboBoxVal = cmbActive.Text;
                strComboBoxVal = strComboBoxVal.Trim();
                if (string.IsNullOrEmpty(strComboBoxVal))
                {
                    cmbActive.SelectedText = strComboBoxVal;
                    eHandle = true;
                }
            }

            return eHandle;
        }

        /// <summary>
        /// Returns the localized display name of Factory.CurrentModuleType. None or any unlisted
        /// type gives an empty string.
        /// </summary>
        internal static string GetModuleTypeString()
        {
            string strModuleType = string.Empty;
            switch (Factory.CurrentModuleType)
            {
                case ModuleType.AIM_MA:
                    strModuleType = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_AIM_MA);
                    break;

                case ModuleType.AIM_MV:
                    strModuleType = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_AIM_MV);
                    break;

                case ModuleType.AOM:
                    strModuleType = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_AOM);
                    break;

                case ModuleType.DIM:
                    strModuleType = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_DIM);
                    break;

                case ModuleType.DOM:
                    strModuleType = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_DOM);
                    break;

                case ModuleType.ROM:
                    strModuleType = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ROM);
                    break;

                case ModuleType.PSU:
                    strModuleType = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_PSU);
                    break;
            }
            return strModuleType;
        }

        /// <summary>
        /// Reverse lookup from a localized display name to a module type, using an exact,
        /// case-sensitive comparison against the strings of the current language. Anything
        /// unmatched returns None. PSU is matched against the KEY_STR_POWER_SUPPLY_UNIT_STATUS
        /// string, not the KEY_STR_PSU string that GetModuleTypeString returns.
        /// </summary>
        internal static ModuleType GetModuleType(string strType)
        {
            ModuleType moduleType = ModuleType.None;
            if (Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_AIM_MA) == strType)
            {
                moduleType = ModuleType.AIM_MA;
            }
            else if (Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_AIM_MV) == strType)
            {
                moduleType = ModuleType.AIM_MV;
            }
            else if (Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_AOM) == strType)
            {
                moduleType = ModuleType.AOM;
            }
            else if (Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_DIM) == strType)
            {
                moduleType = ModuleType.DIM;
            }
            else if (Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_DOM) == strType)
            {
                moduleType = ModuleType.DOM;
            }
            else if (Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ROM) == strType)
            {
                moduleType = ModuleType.ROM;
            }
            else if (Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_POWER_SUPPLY_UNIT_STATUS) == strType)
            {
                moduleType = ModuleType.PSU;
            }
            return moduleType;
        }


        /// <summary>
        /// Returns true when Value lies within Minimum..Maximum inclusive, and false otherwise.
        /// </summary>
        internal static bool NumericUpdownRangeCheck(NumericUpDown numupActive)
        {
            bool blnValidValue = true;

            if ((numupActive.Value < numupActive.Minimum) || (numupActive.Value > numupActive.Maximum))
            {
                blnValidValue = false;
            }

            return blnValidValue;
        }


        //
        // Summary:
        //     Gets the state of the CCB
        //
        // Returns:
        //     Current State of the CCB in string format
        internal static string GetCcbStateString(Link.Cob.LinkInterfaces.CcbState eState)
        {
            // Returns a localized label for a CCB state. Disconnected shows the fixed "---"
            // placeholder, and any state not listed returns an empty string. Strings are looked up
            // on every call, so they follow the current language.
            string strCcbState = string.Empty;
            switch (eState)
            {
                case Link.Cob.LinkInterfaces.CcbState.Disconnected:
                    strCcbState = "---";
                    break;

                case Link.Cob.LinkInterfaces.CcbState.BootLoader:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_BOOTLOADER);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.CCBFirmwareMismatch:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_CCB_FW_MISMATCH);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.InConfig:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_IN_CONFIG);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.Master:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_MASTER_CCB_ACTIVE);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.Module49Detected:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_MODULE_49_DETECTED);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.NewIOModuleDetected:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_NEW_IO_MODULE_DETECTED);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.Normal:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_NORMAL);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.PersistentSafe:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_PERSISTENT_SAFE);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.Red:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_RED_CCB_ACTIVE);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.RedCcbFaulty:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_RED_CCB_FAULTY);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.RingAInterrupted:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_RING_A_INTERRUPTED);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.RingBInterrupted:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_RING_B_INTERRUPTED);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.BaseCCBFirmwareMismatch:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_LOGIN_POPUP);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.SystemImageError:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_SYS_IMG_ERROR);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.TemporarySafe:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_TEMP_SAFE);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.Test:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_TEST);
                    break;

                case Link.Cob.LinkInterfaces.CcbState.Unconfigured:
                    strCcbState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_UNCONFIGURED);
                    break;
            }
            return strCcbState;

        }


        /// <summary>
        /// Get CCB master/Slave Image type
        /// </summary>
        internal static int GetCcbImageIndex(Link.Cob.LinkInterfaces.CcbState eMasterState)
        {
            // Picks an image index for a CCB state: 14 for the first group of states, 13 for the
            // second group, and 16 for Unconfigured and Test. Any other state, including
            // Disconnected and SystemImageError, gets 15.
            switch (eMasterState)
            {
                #region Direct Image Assignments
                case Link.Cob.LinkInterfaces.CcbState.PersistentSafe:
                case Link.Cob.LinkInterfaces.CcbState.BootLoader:
                case Link.Cob.LinkInterfaces.CcbState.RingAInterrupted:
                case Link.Cob.LinkInterfaces.CcbState.RingBInterrupted:
                case Link.Cob.LinkInterfaces.CcbState.CCBFirmwareMismatch:
                case Link.Cob.LinkInterfaces.CcbState.RedCcbFaulty:
                case Link.Cob.LinkInterfaces.CcbState.Module49Detected:
                case Link.Cob.LinkInterfaces.CcbState.BaseCCBFirmwareMismatch:
                    return 14;
                #endregion

                #region Multiple Checks
                case Link.Cob.LinkInterfaces.CcbState.InConfig:
                case Link.Cob.LinkInterfaces.CcbState.Normal:
                case Link.Cob.LinkInterfaces.CcbState.TemporarySafe:
                case Link.Cob.LinkInterfaces.CcbState.Master:
                case Link.Cob.LinkInterfaces.CcbState.Red:
                case Link.Cob.LinkInterfaces.CcbState.NewIOModuleDetected:
                    return 13;
                #endregion

                #region Unconf/Test
                case Link.Cob.LinkInterfaces.CcbState.Unconfigured:
                case Link.Cob.LinkInterfaces.CcbState.Test:
                    return 16;
                #endregion
            }
            return 15;
        }

        /// <summary>
        /// Image index for a PSU channel state: 21 to 24 for unconfigured, in configuration,
        /// configured and faulty, in that order. Any other state maps to 24.
        /// GetChildPSUChannelStates is the inverse for those four indices.
        /// </summary>
        internal static int GetChildPSUImageIndex(MODULE_CHANNEL_STATES ePsuState)
        {
            int intResult = 24;
            switch (ePsuState)
            {
                case MODULE_CHANNEL_STATES.UNCONFIGURED_CHANNEL:
                    intResult = 21;  
                    break;
                case MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION:
                    intResult = 22;
                    break;
                case MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL:
                    intResult = 23;
                    break;
                case MODULE_CHANNEL_STATES.FAULTY_CHANNEL:
                    intResult = 24;
                    break;
                default:
                    intResult = 24;
                    break;
            }
            return intResult;
        }

        /// <summary>
        /// Inverse of GetChildPSUImageIndex. An index outside 21..24 is treated as FAULTY_CHANNEL,
        /// matching the forward method's fallback to 24.
        /// </summary>
        internal static MODULE_CHANNEL_STATES GetChildPSUChannelStates(int intImageID)
        {
            MODULE_CHANNEL_STATES ePsuState = MODULE_CHANNEL_STATES.FAULTY_CHANNEL;

            switch (intImageID)
            {
                case 21:
                    ePsuState = MODULE_CHANNEL_STATES.UNCONFIGURED_CHANNEL;
                    break;
                case 22:
                    ePsuState = MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION;
                    break;
                case 23:
                    ePsuState = MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL;
                    break;
                case 24:
                    ePsuState = MODULE_CHANNEL_STATES.FAULTY_CHANNEL;
                    break;
            }
            return ePsuState;
        }

        /// <summary>
        /// Returns the first retrieved channel whose ID equals Factory.WriteObjectIdentifier and
        /// whose type equals Factory.CurrentModuleType. It returns null when nothing has been
        /// retrieved or no channel matches, so callers must check for null.
        /// </summary>
        internal static Channel GetCurChannel()
        {
            Channel channelDcs = null;
            if (null != Factory.ChannelsRetreived)
            {
                foreach (Channel eachChannel in Factory.ChannelsRetreived)
                {
                    if ((Factory.WriteObjectIdentifier == eachChannel.bytChannelID)
                        && (Factory.CurrentModuleType == eachChannel.eType))
                    {
                        channelDcs = eachChannel;
                        break;
                    }
                }
            }
            return channelDcs;
        }

        /// <summary>
        /// Sort Module List
        /// </summary>
        internal static void SortModuleList()
        {
            try
            {
                // Reorders Factory.ModuleList in place. Modules with ModuleID 0 come first, in the
                // reverse of their current order, followed by all other modules in ascending
                // ModuleID. Example: [A(3), B(0), C(1), D(0)] becomes [D, B, C, A]. The list
                // object itself is kept, so existing references to it see the new order.
                List<IoModule> listModuleFaultyCCB = new List<IoModule>();
                List<IoModule> listModule = new List<IoModule>();

                foreach (IoModule fieldDevicesOnRing in Factory.ModuleList)
                {
                    if (0 == fieldDevicesOnRing.ModuleID)
                    {
                        listModuleFaultyCCB.Add(fieldDevicesOnRing);
                    }
                    else
                    {
                        listModule.Add(fieldDevicesOnRing);
                    }
                }
                if (0 != listModuleFaultyCCB.Count)
                {
                    listModuleFaultyCCB.Reverse();
                }

                if (0 != listModule.Count)
                {
                    // List.Sort is not stable, so modules sharing a non-zero ModuleID may swap
                    // their relative order. Appending to the zero-ID list keeps the zero-ID
                    // modules ahead of the sorted ones.
                    listModule.Sort(delegate(IoModule objModule1, IoModule objModule2)
                                        { return objModule1.ModuleID.CompareTo(objModule2.ModuleID); });

                    listModuleFaultyCCB.AddRange(listModule);
                }

                // Clear and AddRange run only after both lists are built, so an exception while
                // splitting or sorting leaves the original list untouched. Such an exception is
                // logged and swallowed.
                Factory.ModuleList.Clear();
                Factory.ModuleList.AddRange(listModuleFaultyCCB);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Locking on the form serialises these messages for that form across threads. The lock is
        /// re-entrant, so a nested call on the same thread, such as one from a handler running
        /// while the box is open, is not blocked. The window flashes while the auto-closing box is
        /// shown with LINKPCConfigConstants.AUTOCLOSE_TIMEOUT. The static
        /// AutoClosingMessageBox.blnAutoClosedMessageBox is read after Show returns and is passed
        /// back to the caller.
        /// </summary>
        internal static bool FlashTimerMessage(Form objForm,
                    string strMsg,
                    string strCaption,
                    MessageBoxButtons eButton,
                    MessageBoxIcon eIcon,
                    IWin32Window owner)
        {
            lock (objForm)
            {
                FlashWindow.Start(objForm);
                AutoClosingMessageBox.Show(eButton, eIcon, owner, strMsg, strCaption,
                                                        LINKPCConfigConstants.AUTOCLOSE_TIMEOUT);
                FlashWindow.Stop(objForm);

                return AutoClosingMessageBox.blnAutoClosedMessageBox;
            }
        }

        /// <summary>
        /// Same flash-and-show pattern, but with a standard modal MessageBox owned by owner; it
        /// returns the button the user chose. The warning helpers and the NumericUpDown handlers in
        /// this class call it. A null objForm makes the lock throw ArgumentNullException.
        /// </summary>
        internal static DialogResult FlashMessage(Form objForm,
                                                string strMsg,
                                                string strCaption,
                                                MessageBoxButtons eBuuton,
                                                MessageBoxIcon eIcon,
                                                IWin32Window owner)
        {

            lock (objForm)
            {
                FlashWindow.Start(objForm);
                DialogResult drMsgResult = MessageBox.Show(owner, strMsg, strCaption, eBuuton, eIcon);
                FlashWindow.Stop(objForm);
                return drMsgResult;
            }
        }

        /// <summary>
        /// Returns a localized label for a module state. Disconnected shows "---", as for CCB
        /// states, and an unlisted state returns an empty string.
        /// </summary>
        internal static string GetModuleStateString(Link.Cob.LinkInterfaces.ModuleState moduleState)
        {
            string strState = string.Empty;
            switch (moduleState)
            {
                #region New Enum Values

                case Link.Cob.LinkInterfaces.ModuleState.InConfig:
                    strState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_IN_CONFIG);
                    break;

                case Link.Cob.LinkInterfaces.ModuleState.Deleted:
                    strState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MODULE_DELETED);
                    break;

                case Link.Cob.LinkInterfaces.ModuleState.Faulty:
                    strState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MODULE_FAULT);
                    break;

                case Link.Cob.LinkInterfaces.ModuleState.Normal:
                    strState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_NORMAL);
                    break;

                case Link.Cob.LinkInterfaces.ModuleState.PersistentSafe:
                    strState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_PERSISTENT_SAFE);
                    break;

                case Link.Cob.LinkInterfaces.ModuleState.Disconnected:
                    strState = "---";
                    break;

                case Link.Cob.LinkInterfaces.ModuleState.TemporarySafe:
                    strState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_TEMP_SAFE);
                    break;

                case Link.Cob.LinkInterfaces.ModuleState.Test:
                    strState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_TEST);
                    break;

                case Link.Cob.LinkInterfaces.ModuleState.Unconfigured:
                    strState = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STATE_UNCONFIGURED);
                    break;

                #endregion
            }
            return strState;
        }


        /// <summary>
        /// This function is used to check whether that the value entered is less than min or
        ///   greater than max
        /// </summary>
        /// <param name="sender">numeric up down control for which the handling is to be done</param>
        /// <param name="e">return argument</param>
        internal static NumericUpDownLimit NumericUpDownControl_LimitHandling(object sender, EventArgs e)
        {
            // Checks the text in a NumericUpDown, which can be outside the range while the user is
            // editing, rather than Value. The text is parsed with any number style in the current
            // culture, and text that does not parse gives None. The minimum and maximum are first
            // rounded to the control's DecimalPlaces: a bound of 0.125 with two places rounds to
            // 0.12 (ties go to even), so "0.12" counts as in range.
            NumericUpDownLimit eExceedingLimit = NumericUpDownLimit.None;

            var value = ((UpDownBase)sender).Text;
            decimal parsedValue;

            // The sender must be a NumericUpDown; any other sender throws InvalidCastException
            // here or on the line above, and the exception is not caught.
            NumericUpDown objNumericUpDown = (NumericUpDown)sender;
            bool blnIsNumber = decimal.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out parsedValue);

            decimal decnumericUpDownMin = decimal.Round(objNumericUpDown.Minimum, objNumericUpDown.DecimalPlaces);
            decimal decnumericUpDownMax = decimal.Round(objNumericUpDown.Maximum, objNumericUpDown.DecimalPlaces);
            if (blnIsNumber)
            {
                if (parsedValue < decnumericUpDownMin)
                {
                    eExceedingLimit = NumericUpDownLimit.ExceedMinimum;
                }

                // The maximum is checked after the minimum, so if the rounded minimum were above
                // the rounded maximum and both conditions held, ExceedMaximum would be returned.
                if (parsedValue > decnumericUpDownMax)
                {
                    eExceedingLimit = NumericUpDownLimit.ExceedMaximum;
                }
            }
            return eExceedingLimit;
        }


        /// <summary>
        /// This function is used to add textchanged event handler ont he numeric up down control
        /// </summary>
        /// <param name="objNumericUpDown">Numeric Updown control</param>
        internal static void AddTextChangedHandlerToNumericUpDownControl(NumericUpDown objNumericUpDown)
        {
            // Wires the keystroke tracker and the text-change validator to one NumericUpDown. The
            // KeyPress handler must run before TextChanged for validation to happen, because
            // TextBoxOnTextChanged ignores changes not preceded by a key press. Calling this twice
            // on the same control attaches both handlers twice.
            try
            {
                if (null != objNumericUpDown)
                {
                    objNumericUpDown.TextChanged += new EventHandler(TextBoxOnTextChanged);
                    objNumericUpDown.KeyPress += new KeyPressEventHandler(objNumericUpDown_KeyPress);
                }
            }
            catch (Exception e)
            {
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }
        }

        /// <summary>
        /// keypress event
        /// </summary>
        private static void objNumericUpDown_KeyPress(object sender, KeyPressEventArgs e)
        {
            /*if char is symbolic letter */
            if (!Char.IsDigit(e.KeyChar) || !Char.IsSymbol(e.KeyChar))
            {
                // Records what kind of key came last in the shared static flags. Backspace (code
                // 8) or '.' sets blnSpecialKeyPressed, any other key clears it, and every key sets
                // blnAnyKeyPressed. Because the flags are static, they describe the last key
                // pressed in any NumericUpDown wired through
                // AddTextChangedHandlerToNumericUpDownControl.
                if (8 == e.KeyChar || '.' == e.KeyChar)
                {
                    blnSpecialKeyPressed = true;
                }
                else
                {
                    blnSpecialKeyPressed = false;
                }
            }
            blnAnyKeyPressed = true;
        }

        /// <summary>
        /// Keeps a time text box within byteMinimum..byteMaximum. Text that does not parse, and the
        /// value 0, are left alone. Example with a range of 1..59: "75" becomes "59" and a warning
        /// shows the allowed range. Assigning Text raises TextChanged again, and the corrected
        /// value then passes without a second message. If the user control has no parent form,
        /// FlashMessage throws after the text has already been corrected, and the exception is
        /// logged here.
        /// </summary>
        public static void TextChangedEventForTimeControl(UserControl objUserControl, object sender,
                                    byte byteMinimum, byte byteMaximum)
        {
            try
            {
                if (sender is TextBox)
                {
                    TextBox objTextBox = (TextBox)sender;
                    if (null != objTextBox)
                    {
                        decimal decResult;
                        bool blnresult = decimal.TryParse(objTextBox.Text, NumberStyles.Any,
                            CultureInfo.CurrentCulture, out decResult);

                        if (blnresult && (new decimal(0) != decResult))
                        {
                            /*input value exceeds the max/min values*/
                            if ((decResult > byteMaximum) || (decResult < byteMinimum))
                            {
                                if (decResult > byteMaximum)
                                {
                                    objTextBox.Text = Convert.ToString(byteMaximum);
                                }
                                else if (decResult < byteMaximum)
                                {
                                    objTextBox.Text = Convert.ToString(byteMinimum);
                                }

                                FlashMessage(
                                            objUserControl.ParentForm,
                                            string.Format(Factory.GlobalString.GetI18NString(
                                                    LINKPCConfigConstants.KEY_MSG_NUMERICDRPDN_LIMIT_EXCEEDING),
                                                    Convert.ToString(byteMinimum), Convert.ToString(byteMaximum)),
                                            Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_WARNING_CAPTION),
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning,
                                            objUserControl.ParentForm
                                            );
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }
        }


        /// <summary>
        /// Shared by every NumericUpDown wired through AddTextChangedHandlerToNumericUpDownControl:
        /// set by objNumericUpDown_KeyPress, then read and cleared by TextBoxOnTextChanged. While
        /// it is set, clamping is suppressed so that an edit in progress, such as a deletion or a
        /// typed '.', is not forced into range.
        /// </summary>
        static bool blnSpecialKeyPressed;
        /// <summary>
        /// Marks that a key press preceded the next text change, so changes made by code are not
        /// validated.
        /// </summary>
        static bool blnAnyKeyPressed;

        /// <summary>
        /// This function is used to validate the numericupdown control's text
        /// </summary>
        /// <param name="sender">object that fired the event/ numeric updown control</param>
        /// <param name="eventArgs">event Arguments</param>
       internal static void TextBoxOnTextChanged(object sender, EventArgs eventArgs)
       {
            try
            {
                // A text change with no key press before it returns at once. This is what stops a
                // value set from code from being clamped or triggering a warning.
                if (!blnAnyKeyPressed)
                {
                    blnAnyKeyPressed = false;
                    return;
                }
                if (sender is NumericUpDown)
                {
                    NumericUpDown objNumericUpDown = (NumericUpDown)sender;

                    decimal decResult;
                    bool blnresult = decimal.TryParse(objNumericUpDown.Text, NumberStyles.Any,
                        CultureInfo.CurrentCulture, out decResult);

                    // Clamps only when the text parses and the last key was not backspace or '.',
                    // so a half-typed value such as "12." or a number being shortened is not
                    // forced into range mid-edit.
                    if (blnresult && (!blnSpecialKeyPressed))
                    {
                        bool blnIsMaxValueSet = false;
                        string strMin = NumberFormatting.GetFormattedNumberString(objNumericUpDown.Minimum,
                                                    objNumericUpDown.DecimalPlaces);

                        string strMax = NumberFormatting.GetFormattedNumberString(objNumericUpDown.Maximum,
                                                    objNumericUpDown.DecimalPlaces);
                        // The minimum is converted to text and parsed back into a decimal used
                        // only for the length comparison below; the result equals Minimum.
                        decimal decMinimum = 0;
                        decimal.TryParse(Convert.ToString(objNumericUpDown.Minimum, CultureInfo.CurrentCulture),
                                                                               NumberStyles.Any,
                        CultureInfo.CurrentCulture, out decMinimum);
                        int intValueLength = GetLengthForDecimal(decResult);
                        int intMinLength = GetLengthForDecimal(decMinimum);

                        // A value above the maximum is clamped at once, whatever its length.
                        if (decResult > objNumericUpDown.Maximum)
                        {
                            blnIsMaxValueSet = true;
                            objNumericUpDown.Value = objNumericUpDown.Maximum;
                        }
                        else if (decResult < objNumericUpDown.Minimum)
                        {
                            // A value below the minimum is clamped only once it has at least as
                            // many characters as the minimum, so a number still being typed
                            // towards the range is left alone. Example with Minimum 10: "1"
                            // (length 1 against 2) is let through, and "15" is then in range. A
                            // minimum of 0 has length 0, so any negative value is clamped.
                            if (intValueLength >= intMinLength)
                            {
                                objNumericUpDown.Value = objNumericUpDown.Minimum;
                                blnIsMaxValueSet = true;
                            }
                        }

                        // The warning shows the range with both bounds formatted to the control's
                        // decimal places, and it appears only when Value was actually changed.
                        if (blnIsMaxValueSet)
                        {
                            FlashMessage(
                                                objNumericUpDown.ParentForm,
                                                string.Format(Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_NUMERICDRPDN_LIMIT_EXCEEDING), strMin, strMax),
                            Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_WARNING_CAPTION),
                                                MessageBoxButtons.OK,
                                                MessageBoxIcon.Warning,
                                                objNumericUpDown.ParentForm
                                                );
                        }
                    }
                }
                // Both flags are cleared after every handled change, so the next text change needs
                // a new key press before it is validated.
                blnSpecialKeyPressed = false;
                blnAnyKeyPressed = false;
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Returns the length of the invariant-culture text of a decimal, keeping its scale:
        /// -12.50m gives "-12.50", length 6. Zero returns 0 rather than the length of "0".
        /// </summary>
        private static int GetLengthForDecimal(decimal decTempValue)
        {
            int intResult = 0;
            try
            {
                if (decTempValue != new decimal(0))
                {
                    intResult = decTempValue.ToString(CultureInfo.InvariantCulture).Length;
                }
            }
            catch (Exception exe)
            {
                LogUtility.LogError(exe);
                LogUtility.LogError(exe.InnerException);
            }
            return intResult;
        }

        /// <summary>
        /// This function is used to remove textchanged event handler ont he numeric up down control
        /// </summary>
        /// <param name="objNumericUpDown">Numeric Updown control</param>
        internal static void RemoveTextChangedHandlerToNumericUpDownControl(NumericUpDown objNumericUpDown)
        {
            try
            {
                if (null != objNumericUpDown)
                {
                    objNumericUpDown.TextChanged -= new EventHandler(TextBoxOnTextChanged);
                    objNumericUpDown.KeyPress -= new KeyPressEventHandler(objNumericUpDown_KeyPress);
                }
            }
            catch (Exception e)
            {
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }
        }

        #endregion
    }
}
