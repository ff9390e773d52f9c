/*
 * Provides the settings screen for one channel's gas over-range and under-range fault limits, its
 * signal over-range and under-range limits, their latch flags, and the power-on and fault inhibit
 * options with an inhibit delay. The constructor sets the signal limit ranges and units by module
 * type and derives the gas limit ranges from Factory's gas range. It then fills defaults either
 * from SensorCatalogue.xml or from that range, and builds range tooltips from the final limits.
 * When a control changes, its handler records the parameter id from the control's Tag and raises
 * SendStatusEvent(true). LoadQueueWithParametersToRead requests the eleven parameters and
 * ReadQueue copies the answers into the controls. FillQueue or SendAllParameters write control
 * values into Factory.ParamIdValueList; SendAllParameters first runs a gas-range check that may
 * ask the user to confirm.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using System.Threading;
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using System.Globalization;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Every control that maps to a device parameter carries that PARAMETER_ID in its Tag. That
    /// mapping links the change handlers, the modified-id list and FillQueue.
    /// </summary>
    public class SignalRangeLimitsandInhibitSettings : System.Windows.Forms.UserControl, IScreens
    {
        /// <summary>
        /// Ids of parameters changed since construction, each held once, in the order first
        /// changed; FillQueue writes only these. Code that changes a control's value, such as the
        /// default setters or the ReadQueue loaders, fires the same change handlers, so those
        /// changes are recorded here too.
        /// </summary>
        List<PARAMETER_ID> m_lstModifiedValues;
        /// <summary>
        /// current module type
        /// </summary>
        private ModuleType m_objcurModuleType;
        /// <summary>
        /// Fault Screen constructor
        /// </summary>
        /// <param name="objModuleType">Module type</param>
        public SignalRangeLimitsandInhibitSettings(ModuleType objModuleType)
        {
            // Created before InitializeComponent and initScreen, so the change handlers find the
            // list as soon as initScreen's assignments start firing them.
            m_lstModifiedValues = new List<PARAMETER_ID>();
            InitializeComponent();

            // initScreen needs the controls built by InitializeComponent, so it must come after
            // it.
            initScreen(objModuleType);
        }
        /// <summary>
        /// Init Method.
        /// </summary>
        /// <param name="objModuleType">Module Type</param>
        private void initScreen(ModuleType objModuleType)
        {
            // Keeps the constructor's module type; only the signal ranges below use it, while the
            // tooltip units later read Factory.CurrentModuleType instead.
            m_objcurModuleType = objModuleType;

            //Assinging tag to control to get identified when changing the value by user
            numupGasUnderRange.Tag = PARAMETER_ID.GAS_UR_LIMIT;
            // The tags are set before any Value or Checked assignment below, because the change
            // handlers unbox Tag into a PARAMETER_ID and would throw on a null Tag.
            chkFltURLatch.Tag = PARAMETER_ID.GAS_UR_LATCH;
            numupGasOverRange.Tag = PARAMETER_ID.GAS_OR_LIMIT;
            chkFltORLatch.Tag = PARAMETER_ID.GAS_OR_LATCH;
            numupSignalORLimit.Tag = PARAMETER_ID.SIGNAL_OR_LIMIT;
            chkSignalORLatch.Tag = PARAMETER_ID.SIGNAL_OR_LATCH;
            numupSignalURLimit.Tag = PARAMETER_ID.SIGNAL_UR_LIMIT;
            chkSignalURLatch.Tag = PARAMETER_ID.SIGNAL_UR_LATCH;
            chkFltINH.Tag = PARAMETER_ID.FLT_ON_INHIBIT_ENABLE;
            chkPwrINH.Tag = PARAMETER_ID.PWR_ON_INHIBIT_ENABLE;
            numupInhDelay.Tag = PARAMETER_ID.INHIBIT_DELAY;

            // True for a PDP module, whose signal limits are shown in mA; every other module type
            // takes the mV ranges.
            bool blnIsLstPdp = ModuleType.PDP == m_objcurModuleType;
            if (blnIsLstPdp)
            {
                // Initializing min and max for uur and oor for PDP
                //UR Fault Min = 0.7,Max = 4.0
                //OR Fault Min = 20,Max = 24
                numupSignalURLimit.Maximum = (decimal)4.0;
                numupSignalURLimit.Minimum = (decimal)0.7;
                // Each default lies inside the range just set, because NumericUpDown throws
                // ArgumentOutOfRangeException when Value falls outside Minimum to Maximum.
                numupSignalURLimit.Value = (decimal)1.5;

                numupSignalORLimit.Maximum = (decimal)24.0;
                numupSignalORLimit.Minimum = (decimal)20.0;
                numupSignalORLimit.Value = (decimal)22.0;
            }
            else
            {
                // Initializing min and max for uur and oor
                //UR Fault Min = -90,Max = -5
                //OR Fault Min = 25,Max = 620.0
                numupSignalURLimit.Maximum = (decimal)(-5.0);
                numupSignalURLimit.Minimum = (decimal)(-90.0);
                // -50 lies between -90 and -5, and 300 below lies between 25 and 620, so neither
                // Value assignment throws.
                numupSignalURLimit.Value = (decimal)(-50.0);

                numupSignalORLimit.Maximum = (decimal)620.0;
                numupSignalORLimit.Minimum = (decimal)25;
                numupSignalORLimit.Value = (decimal)300;
            }

            // Both gas limit unit labels show Factory.Units directly; the inhibit delay unit comes
            // from the string table.
            lblUnitGasUSet.Text = Factory.Units;
            lblGasOSet.Text = Factory.Units;
            lblUnitInhibitDelay.Text = Factory.GlobalString.GetI18NString("STR_UNIT_SECONDS");

            if (blnIsLstPdp)
            {
                // The labels use the same PDP test as the ranges above, so the units shown always
                // match the limits.
                lblSigUSet.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");
                lblSigOSet.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");
            }
            else
            {               
                lblSigUSet.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MV");
                lblSigOSet.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MV");
            }
           
            // Gas limit ranges are set before any gas default is assigned, so those defaults fall
            // inside them. For example, a gas range of 0 to 100 gives an over-range of 100 to 125
            // and an under-range of -24 to 0.
            AssignGasOverRangeLimits();
            AssignGasUnderRangeLimits();
            //Assign defaults from catelogue if new repalce sensor
            if (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption)
            {
                try
                {
                    // Decimal places and step are set first, so the gas values assigned afterwards
                    // show at Factory.DecimalPlaces.
                    AssignDecIncrement();
                }
                catch (Exception e)
                {
                    LogUtility.LogError(e);
                    LogUtility.LogError(e.InnerException);
                }

                // This call has no try here, so an exception raised while loading the catalog file
                // leaves initScreen and the constructor.
                AssignDefaultsFromCatalog();

                // After a gas range change, the gas ranges are recomputed and the gas over-range
                // and under-range values are rebuilt from the range. This replaces the catalog's
                // gas values; the catalog's signal limits and inhibit delay stay.
                if (Factory.RangeChanged)
                {

                    AssignGasOverRangeLimits();
                    AssignGasUnderRangeLimits();
                    AssignDefaultsFromRange();
                }
            }
            else//Otherwise from channel data
            {
                try
                {
                    // Each call has its own try, so a failure while setting precision still lets
                    // the range defaults run.
                    AssignDecIncrement();
                }
                catch (Exception e)
                {
                    LogUtility.LogError(e);
                    LogUtility.LogError(e.InnerException);
                }

                try
                {
                    // Here the gas defaults come only from Factory's range, and the signal limits
                    // keep the module-type defaults set above.
                    AssignDefaultsFromRange();
                }
                catch (Exception e)
                {
                    LogUtility.LogError(e);
                    LogUtility.LogError(e.InnerException);
                }
            }

            // Assigning tooltip and initializing control state
            String strOrTip = String.Empty;
            // The tips are built after all defaults, because catalog values may have widened
            // Minimum or Maximum and each tip quotes the final limits.
            String strUrTip = String.Empty;
            if (ModuleType.PDP == Factory.CurrentModuleType)
            {
                // Each signal tip is the range prefix, the minimum at one decimal place, the unit,
                // the "to" text, the maximum at one decimal place and the unit again. With the PDP
                // under-range defaults it quotes 0.7 and 4.0.
                strUrTip = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                            NumberFormatting.GetFormattedNumberString(numupSignalURLimit.Minimum, 1) + " " +
                            Factory.GlobalString.GetI18NString("STR_UNIT_MA") + " " +
                            Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " "
                            + NumberFormatting.GetFormattedNumberString(numupSignalURLimit.Maximum, 1) + " " +
                            Factory.GlobalString.GetI18NString("STR_UNIT_MA");
                strOrTip = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                           NumberFormatting.GetFormattedNumberString(numupSignalORLimit.Minimum, 1) + " "
                           + Factory.GlobalString.GetI18NString("STR_UNIT_MA") + " " +
                           Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " "
                           + NumberFormatting.GetFormattedNumberString(numupSignalORLimit.Maximum, 1) + " " +
                           Factory.GlobalString.GetI18NString("STR_UNIT_MA");
            }
            else
            {
                strUrTip = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                            NumberFormatting.GetFormattedNumberString(numupSignalURLimit.Minimum, 1) + " " +
                            Factory.GlobalString.GetI18NString("STR_UNIT_MV") + " " +
                            Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " "
                            + NumberFormatting.GetFormattedNumberString(numupSignalURLimit.Maximum, 1) + " " +
                            Factory.GlobalString.GetI18NString("STR_UNIT_MV");
                strOrTip = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                           NumberFormatting.GetFormattedNumberString(numupSignalORLimit.Minimum, 1) + " "
                           + Factory.GlobalString.GetI18NString("STR_UNIT_MV") + " " +
                           Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " "
                           + NumberFormatting.GetFormattedNumberString(numupSignalORLimit.Maximum, 1) + " " +
                           Factory.GlobalString.GetI18NString("STR_UNIT_MV");
            }

            // The gas tips use Factory.DecimalPlaces and Factory.Units. With a gas range of 0 to
            // 100 and no catalog widening, the under-range tip quotes -24 and 0 at that precision.
            string strURGasRangetooltip = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                          NumberFormatting.GetFormattedNumberString(numupGasUnderRange.Minimum, Factory.DecimalPlaces) + " "
                          + Factory.Units + " "+ Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " "
                          + NumberFormatting.GetFormattedNumberString(numupGasUnderRange.Maximum, Factory.DecimalPlaces) +" " + Factory.Units;
            string strORGasRangetooltip = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                          NumberFormatting.GetFormattedNumberString(numupGasOverRange.Minimum, Factory.DecimalPlaces) + " "
                          + Factory.Units + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " "
                          + NumberFormatting.GetFormattedNumberString(numupGasOverRange.Maximum, Factory.DecimalPlaces) + " " + Factory.Units;
            
            
            // numupInhDelay gets a fixed text; only the four limit controls show computed ranges.
            toolTipSignalandInhibit.SetToolTip(numupSignalORLimit, strOrTip);
            toolTipSignalandInhibit.SetToolTip(numupSignalURLimit, strUrTip);
            toolTipSignalandInhibit.SetToolTip(numupGasUnderRange, strURGasRangetooltip);
            toolTipSignalandInhibit.SetToolTip(numupGasOverRange, strORGasRangetooltip);
            toolTipSignalandInhibit.SetToolTip(numupInhDelay, Factory.GlobalString.GetI18NString("TOOL_TIP_INH_INTERVAL"));
            
            //Handling the Drop down value entry event in all numericdrpdn controls
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupGasOverRange);
            // Only the four gas and signal limit controls get this text-change hook; numupInhDelay
            // does not.
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupGasUnderRange);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupSignalORLimit);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupSignalURLimit);

        }

        /// <summary>
        /// Sets the gas over-range and under-range values 10% of the gas span beyond each end of
        /// the range; a range of 0 to 100 gives 110 and -10. The over-range limits are not reset
        /// here, so this relies on AssignGasOverRangeLimits having run; 110 sits inside the 100 to
        /// 125 it set.
        /// </summary>
        private void AssignDefaultsFromRange()
        {
            // Sets the default decimal digit count of the current thread's UI culture number
            // format. This is state shared by all formatting on the thread that uses that culture.
            Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalDigits = Factory.DecimalPlaces;          

            decimal decGasRange = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * (decimal)0.10;
            decGasRange = Factory.GasRangeMaximum + decGasRange;
            numupGasOverRange.Value = decGasRange;

            // The margin is the same 10% as above, this time subtracted from the range minimum.
            decimal decGasUnderRange = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * (decimal)0.10;
            decGasUnderRange = Factory.GasRangeMininimum - decGasUnderRange;

            // To avoid the out-of-range exception, we are calling the function(to assigning the min and max values to the gas-under-range 
            //numeric-up-down control) before  the  statement where the gas value is assigned to the gas-under-range numeric-up-down control
            AssignGasUnderRangeLimits();
            // With a gas range of 0 to 100, -10 falls inside the -24 to 0 just assigned.
            numupGasUnderRange.Value = decGasUnderRange;
        }

        /// <summary>
        /// To Assign minimum and maximum gas under range values
        /// </summary>
        private void AssignGasUnderRangeLimits()
        {
            // The under-range margin is 24% of the span. For a range of 10 to 60, the span is 50
            // and the margin 12, so Minimum becomes -2 and Maximum becomes 10.
            decimal decLimit = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * (decimal)0.24;
            decLimit = Factory.GasRangeMininimum - decLimit;
            // The gas range's own minimum caps the under-range limit.
            numupGasUnderRange.Maximum = Factory.GasRangeMininimum;
            numupGasUnderRange.Minimum = decLimit;
        }

        /// <summary>
        /// To Assign minimum and maximum gas over range values
        /// </summary>
        private void AssignGasOverRangeLimits()
        {
            // The over-range margin is 25% of the span. For a range of 10 to 60, the margin is
            // 12.5, giving a Maximum of 72.5 and a Minimum of 60.
            decimal decLimit = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * (decimal)0.25;
            decLimit = Factory.GasRangeMaximum + decLimit;
            numupGasOverRange.Maximum = decLimit;
            numupGasOverRange.Minimum = Factory.GasRangeMaximum;
        }

        /// <summary>
        /// To Assign decimal places and increment value for control
        /// </summary>
        private void AssignDecIncrement()
        {
            // Each control has its own try, so an error on the under-range control is logged and
            // the over-range control is still set.
            try
            {
                numupGasUnderRange.DecimalPlaces = Factory.DecimalPlaces;
                numupGasUnderRange.Increment = Factory.DecimalIncrement;
            }
            catch (Exception e) { LogUtility.LogError(e); }

            try
            {
                numupGasOverRange.Increment = Factory.DecimalIncrement;
                numupGasOverRange.DecimalPlaces = Factory.DecimalPlaces;
               
            }
            catch (Exception e) { LogUtility.LogError(e); }
        }

        /// <summary>
        /// To assign values from catalog
        /// </summary>
        private void AssignDefaultsFromCatalog()
        {
            // DTDs are parsed, and with XmlResolver set to null no external DTD or entity is
            // fetched.
            XmlReaderSettings xrsCatalog = new XmlReaderSettings { DtdProcessing = DtdProcessing.Parse, XmlResolver = null };
            XPathDocument docCatalog;
            // The relative path resolves against the process's current directory.
            using (XmlReader xrCatalog = XmlReader.Create("." + "\\" + "SensorCatalogue.xml", xrsCatalog))
            {
                // The whole file is loaded into the XPathDocument, so the reader can be disposed
                // before navigation starts.
                docCatalog = new XPathDocument(xrCatalog);
            }
            XPathNavigator xnavCatalog = docCatalog.CreateNavigator();
            // The iterator yields only the five default elements that belong to an entry whose
            // SensorName and DeviceName match Factory's.
            XPathNodeIterator xpniCatalog = GetDefaultsIterator(xnavCatalog);
            try
            {
                // A failure here is only logged; parsing below uses the invariant culture and does
                // not depend on it.
                Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalDigits = Factory.DecimalPlaces;
            }
            catch (Exception e) { LogUtility.LogError(e); }

            // Elements arrive in document order. If several entries match, a later value for the
            // same element overwrites an earlier one on the same control.
            while (xpniCatalog.MoveNext())
            {
                // Each case parses with the invariant culture, so "22.5" reads as 22.5 on any
                // locale; NumberStyles.Any reads a comma as a group separator. Text that does not
                // parse is skipped, and the control keeps its current value.
                switch (xpniCatalog.Current.Name)
                {
                    case "SignalOverRangeLimit":
                        try
                        {
                            decimal decSignalOverRangeLimit;
                            bool blnSignalConverted = decimal.TryParse(xpniCatalog.Current.Value,
                                                                       NumberStyles.Any,
                                                                       System.Globalization.CultureInfo.
                                                                           InvariantCulture,
                                                                       out decSignalOverRangeLimit);
                            if (blnSignalConverted)
                            {
                                // The range is widened to take in the catalog value before Value
                                // is set, since an out-of-range Value throws. For example, a
                                // non-PDP catalog value of 700 raises Maximum from 620 to 700.
                                if (numupSignalORLimit.Maximum < decSignalOverRangeLimit)
                                    numupSignalORLimit.Maximum = decSignalOverRangeLimit;
                                if (numupSignalORLimit.Minimum > decSignalOverRangeLimit)
                                    numupSignalORLimit.Minimum = decSignalOverRangeLimit;
                                numupSignalORLimit.Value = decSignalOverRangeLimit;
                            }
                        }
                        catch (Exception e) { LogUtility.LogError(e); }
                        break;

                    case "SignalUnderRangeLimit":
                        try
                        {
                            decimal decSignalUnderRangeLimit;
                            bool blnUnderRangeLimitConverted = decimal.TryParse(xpniCatalog.Current.Value,
                                                                                NumberStyles.Any,
                                                                                System.Globalization.CultureInfo.
                                                                                    InvariantCulture,
                                                                                out decSignalUnderRangeLimit);
                            if (blnUnderRangeLimitConverted)
                            {
                                // Same widening for the signal under-range limit; a PDP catalog
                                // value of 0.5 lowers Minimum from 0.7 to 0.5.
                                if (numupSignalURLimit.Minimum > decSignalUnderRangeLimit)
                                    numupSignalURLimit.Minimum = decSignalUnderRangeLimit;
                                if (numupSignalURLimit.Maximum < decSignalUnderRangeLimit)
                                    numupSignalURLimit.Maximum = decSignalUnderRangeLimit;
                                numupSignalURLimit.Value = decSignalUnderRangeLimit;
                            }
                        }
                        catch (Exception e) { LogUtility.LogError(e); }
                        break;

                    case "GasOverRangeLimit":
                        try
                        {
                            decimal decGasOverRangeLimit;
                            bool blnGasOverRangeLimitConverted = decimal.TryParse(xpniCatalog.Current.Value,
                                                                                  NumberStyles.Any,
                                                                                  System.Globalization.CultureInfo.
                                                                                      InvariantCulture,
                                                                                  out decGasOverRangeLimit);
                            if (blnGasOverRangeLimitConverted)
                            {
                                // Gas over-range widening. When Factory.RangeChanged is set,
                                // initScreen resets this range and value afterwards.
                                if (numupGasOverRange.Maximum < decGasOverRangeLimit)
                                    numupGasOverRange.Maximum = decGasOverRangeLimit;
                                if (numupGasOverRange.Minimum > decGasOverRangeLimit)
                                    numupGasOverRange.Minimum = decGasOverRangeLimit;
                                numupGasOverRange.Value = decGasOverRangeLimit;
                            }
                        }
                        catch (Exception e) { LogUtility.LogError(e); }
                        break;

                    case "GasUnderRangeLimit":
                        try
                        {
                            decimal decGasUnderRangeLimit;
                            bool blnGasUnderRangeLimitConverted = decimal.TryParse(xpniCatalog.Current.Value,
                                                                                   NumberStyles.Any,
                                                                                   System.Globalization.CultureInfo.
                                                                                       InvariantCulture,
                                                                                   out decGasUnderRangeLimit);
                            if (blnGasUnderRangeLimitConverted)
                            {
                                // Same widening for the gas under-range limit.
                                if (numupGasUnderRange.Maximum < decGasUnderRangeLimit)
                                    numupGasUnderRange.Maximum = decGasUnderRangeLimit;
                                if (numupGasUnderRange.Minimum > decGasUnderRangeLimit)
                                    numupGasUnderRange.Minimum = decGasUnderRangeLimit;
                                numupGasUnderRange.Value = decGasUnderRangeLimit;
                            }
                        }
                        catch (Exception e) { LogUtility.LogError(e); }
                        break;

                    case "InhibitDelayTime":
                        // Unlike the other cases, this one has no try and no widening. A parsed
                        // value outside numupInhDelay's range of 5 to 3000 makes the Value setter
                        // throw out of this method.
                        decimal decInhibitDelayTime;
                        bool blnInhibitDelayTimeConverted = decimal.TryParse(xpniCatalog.Current.Value,
                                                                             NumberStyles.Any,
                                                                             System.Globalization.CultureInfo.
                                                                                 InvariantCulture,
                                                                             out decInhibitDelayTime);
                        if (blnInhibitDelayTimeConverted)
                        {
                            numupInhDelay.Value = decInhibitDelayTime;
                        }

                        break;
                }
            }
        }
        /// <summary>
        /// Returns an iewator to get Defaults from catlogue for the selected Device and Sensor.
        /// </summary>
        /// <param name="xnavCatalog">Navigator object for Sensor Catalog.</param>
        /// <returns>XPath Node Iterator</returns>
        private XPathNodeIterator GetDefaultsIterator(XPathNavigator xnavCatalog)
        {
            // Builds a union of five paths, one for each default element. Each path keeps an
            // element only if a sibling SensorName equals Factory.SensorName and a sibling
            // DeviceName equals Factory.DeviceName, so all three must share one parent element.
            XPathNodeIterator xpniTrav = xnavCatalog.Select("//SignalUnderRangeLimit" +
                                                                "[../SensorName[.='" +
                                                                Factory.SensorName + "']"
                                                                + "and ../DeviceName[.='" +
                                                                Factory.DeviceName + "']]" +
                                                                "|//SignalOverRangeLimit" +
                                                                "[../SensorName[.='" +
                                                                Factory.SensorName + "']" + "and ../" +
                                                                "DeviceName[.='" +
                                                                Factory.DeviceName + "']]" +
                                                                "|//GasUnderRangeLimit" +
                                                                "[../SensorName[.='" +
                                                                Factory.SensorName + "']" + "and ../" +
                                                                "DeviceName[.='" +
                                                                Factory.DeviceName + "']]" +
                                                                "|//GasOverRangeLimit" +
                                                                "[../SensorName[.='" +
                                                                Factory.SensorName + "']" + "and ../" +
                                                                "DeviceName[.='" +
                                                                Factory.DeviceName + "']]" +
                                                                "|//InhibitDelayTime" +
                                                                "[../SensorName[.='" +
                                                                Factory.SensorName + "']" + "and ../" +
                                                                "DeviceName[.='" +
                                                                Factory.DeviceName + "']]");

            return xpniTrav;
        }

        /// <summary>
        /// Power On Inhibit Check box on checkedChanged event
        /// </summary>
        /// <param name="sender">Sender control</param>
        /// <param name="e">Event Arguments</param>
        private void chkPwrINH_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CheckedChanged for both chkPwrINH and chkFltINH. It records the sender's id,
            // enables the delay only while at least one inhibit box is checked, and reports a
            // change. Unchecking power inhibit while fault inhibit stays checked keeps the delay
            // enabled; unchecking both disables it.
            CheckBox chk = (sender as CheckBox);
            if (chk != null)
            {
                PARAMETER_ID eParamID = (PARAMETER_ID)chk.Tag;
                // Contains keeps each id once, however often the box is toggled.
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(eParamID))
                    m_lstModifiedValues.Add(eParamID);
                if (!chkPwrINH.Checked && !chkFltINH.Checked)
                {
                    UICustomizationandStyling.setControlState(numupInhDelay, false);
                }
                else
                {
                    UICustomizationandStyling.setControlState(numupInhDelay, true);
                }
                // No subscriber can exist during construction, so the changes made in initScreen
                // raise nothing.
                if (SendStatusEvent != null)
                {
                    SendStatusEvent(true);
                }
            }
        }

        /// <summary>
        /// Value Changed Event
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event arguments</param>
        private void numupFltURLimit_ValueChanged(object sender, EventArgs e)
        {
            // Handles ValueChanged for all five numeric controls with the same record-and-notify
            // steps. It also runs when code changes a value, such as the default setters or
            // ReadQueue's loaders.
            NumericUpDown numUpDwn = (sender as NumericUpDown);
            if (numUpDwn != null)
            {
                PARAMETER_ID eParamID = (PARAMETER_ID)numUpDwn.Tag;
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(eParamID))
                    m_lstModifiedValues.Add(eParamID);
                if (SendStatusEvent != null)
                {
                    SendStatusEvent(true);
                }
            }
        }
        /// <summary>
        /// checked change of fault under range latch
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">event args</param>
        private void chkFltURLatch_CheckedChanged(object sender, EventArgs e)
        {
            // Handles CheckedChanged for all four latch boxes, gas and signal, under-range and
            // over-range.
            CheckBox chk = (sender as CheckBox);
            if (chk != null)
            {
                PARAMETER_ID eParamID = (PARAMETER_ID)chk.Tag;
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(eParamID))
                    m_lstModifiedValues.Add(eParamID);
                if (SendStatusEvent != null)
                {
                    SendStatusEvent(true);
                }
            }
        }

        /// <summary>
        /// Prepare value parameter value pair to send with instantTest object.
        /// </summary>
        /// <returns></returns>
        public Boolean FillQueue()
        {
            // Both queues are emptied, but ParamIdValueList is kept, and the values below are
            // appended to it.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();

            if (Factory.ParamIdValueList != null)
            {
                // Only ids recorded as modified are written, in the order they were first changed;
                // an untouched screen adds nothing.
                foreach (PARAMETER_ID eCurParam in m_lstModifiedValues)//Go through each entry
                {
                    switch (eCurParam)//except special requests update request
                    {
                        case PARAMETER_ID.GAS_UR_LIMIT:
                            // Limits go out as float through Decimal.ToSingle, so 110.25m becomes
                            // 110.25f; latch and inhibit flags go out as bool.
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.GAS_UR_LIMIT, objValue = Decimal.ToSingle(numupGasUnderRange.Value), blnFlag = true });
                            break;
                        case PARAMETER_ID.SIGNAL_UR_LIMIT:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.SIGNAL_UR_LIMIT, objValue = Decimal.ToSingle(numupSignalURLimit.Value), blnFlag = true });
                            break;
                        case PARAMETER_ID.GAS_UR_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.GAS_UR_LATCH, objValue = chkFltURLatch.Checked, blnFlag = true });
                            break;
                        case PARAMETER_ID.SIGNAL_UR_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.SIGNAL_UR_LATCH, objValue = chkSignalURLatch.Checked, blnFlag = true });
                            break;
                        case PARAMETER_ID.GAS_OR_LIMIT:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.GAS_OR_LIMIT, objValue = Decimal.ToSingle(numupGasOverRange.Value), blnFlag = true });
                            break;
                        case PARAMETER_ID.SIGNAL_OR_LIMIT:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.SIGNAL_OR_LIMIT, objValue = Decimal.ToSingle(numupSignalORLimit.Value), blnFlag = true });
                            break;
                        case PARAMETER_ID.GAS_OR_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.GAS_OR_LATCH, objValue = chkFltORLatch.Checked, blnFlag = true });
                            break;
                        case PARAMETER_ID.SIGNAL_OR_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.SIGNAL_OR_LATCH, objValue = chkSignalORLatch.Checked, blnFlag = true });
                            break;
                        case PARAMETER_ID.FLT_ON_INHIBIT_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.FLT_ON_INHIBIT_ENABLE, objValue = chkFltINH.Checked, blnFlag = true });
                            break;
                        case PARAMETER_ID.PWR_ON_INHIBIT_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.PWR_ON_INHIBIT_ENABLE, objValue = chkPwrINH.Checked, blnFlag = true });
                            break;
                        case PARAMETER_ID.INHIBIT_DELAY:
                            // The delay goes out as UInt16, which holds its whole 5 to 3000 range.
                            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.INHIBIT_DELAY, objValue = Decimal.ToUInt16(numupInhDelay.Value), blnFlag = true });
                            break;
                        default:
                            break;
                    }
                }
            }

            // Returns true whether or not anything was appended.
            return true;
        }

        /// <summary>
        /// Read Queue and update parameters
        /// </summary>
        public void ReadQueue()
        {
            // Each entry is dispatched by id to its Read method; ids this screen does not show
            // fall to the default case and are skipped.
            if (Factory.ParamIdValueList != null)
            {
                foreach (ParameterValueSet objCurParam in Factory.ParamIdValueList)//read each entry
                {
                    switch (objCurParam.eParam)
                    {
                        case PARAMETER_ID.GAS_UR_LIMIT:
                            ReadGasUrLimit(objCurParam);
                            break;
                        case PARAMETER_ID.SIGNAL_UR_LIMIT:
                            ReadSignalUrLimit(objCurParam);
                            break;
                        case PARAMETER_ID.GAS_UR_LATCH:
                            ReadGasUrLatch(objCurParam);
                            break;
                        case PARAMETER_ID.SIGNAL_UR_LATCH:
                            ReadSignalUrLatch(objCurParam);
                            break;
                        case PARAMETER_ID.GAS_OR_LIMIT:
                            ReadGasOrLimit(objCurParam);
                            break;
                        case PARAMETER_ID.SIGNAL_OR_LIMIT:
                            ReadSignalOrLimit(objCurParam);
                            break;
                        case PARAMETER_ID.GAS_OR_LATCH:
                            ReadFaultOrLatch(objCurParam);
                            break;
                        case PARAMETER_ID.SIGNAL_OR_LATCH:
                            ReadSignalOrLatch(objCurParam);
                            break;
                        case PARAMETER_ID.FLT_ON_INHIBIT_ENABLE:
                            ReadFltOnInhibit(objCurParam);
                            break;
                        case PARAMETER_ID.PWR_ON_INHIBIT_ENABLE:
                            ReadPwrOnInhibit(objCurParam);
                            break;
                        case PARAMETER_ID.INHIBIT_DELAY:
                            ReadInhibitDelay(objCurParam);
                            break;
                        default:
                            break;
                    }
                }
            }
            
            // The delay rule is reapplied after loading, because setting Checked to the state it
            // already has raises no CheckedChanged.
            if (!chkPwrINH.Checked && !chkFltINH.Checked)
            {
                UICustomizationandStyling.setControlState(numupInhDelay, false);
            }
            else
            {
                UICustomizationandStyling.setControlState(numupInhDelay, true);
            }

            //Clear Lst of parameter read
            Factory.queueRequest.Clear();
            // Both queues are cleared once the values are in the controls, and ParamIdValueList is
            // left as it is.
            Factory.queueResponse.Clear();
        }
        /// <summary>
        /// To check power inhbit on.
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadPwrOnInhibit(ParameterValueSet objCurParam)
        {
            // Factory.ResponseCodeParser gets the entry with the enable and disable codes. Its
            // result's objValue is cast to BooleanResponseCodes, and any code other than the
            // enable code unchecks the box.
            ParameterValueSet objParam = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable_PowerOnInhibit,
                 BooleanResponseCodes.Disable_PowerOnInhibit);
            if (BooleanResponseCodes.Enable_PowerOnInhibit == (BooleanResponseCodes)objParam.objValue)
            {
                chkPwrINH.Checked = true;
            }
            else
            {
                chkPwrINH.Checked = false;
            }

        }

        /// <summary>
        /// To check fault inhibit on.
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadFltOnInhibit(ParameterValueSet objCurParam)
        {
            // Same pattern for the fault inhibit box, using the FaultOnInhibit codes.
            ParameterValueSet objParam = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable_FaultOnInhibit,
                 BooleanResponseCodes.Disable_FaultOnInhibit);
            if (BooleanResponseCodes.Enable_FaultOnInhibit == (BooleanResponseCodes)objParam.objValue)
            {
                chkFltINH.Checked = true;
            }
            else
            {
                chkFltINH.Checked = false;
            }
        }

        /// <summary>
        /// To check signal over range latch value.
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadSignalOrLatch(ParameterValueSet objCurParam)
        {
            // Same pattern for the signal over-range latch box.
            ParameterValueSet objParam = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable_SignalORCLatch,
                 BooleanResponseCodes.Disable_SignalORCLatch);
            if (BooleanResponseCodes.Enable_SignalORCLatch == (BooleanResponseCodes)objParam.objValue)
            {
                chkSignalORLatch.Checked = true;
            }
            else
            {
                chkSignalORLatch.Checked = false;
            }
        }

        /// <summary>
        /// To check Fault over range latch value.
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadFaultOrLatch(ParameterValueSet objCurParam)
        {
            // Sets chkFltORLatch, the gas over-range latch box, from the GasORCLatch codes.
            ParameterValueSet objParam = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable_GasORCLatch,
                 BooleanResponseCodes.Disable_GasORCLatch);
            if (BooleanResponseCodes.Enable_GasORCLatch == (BooleanResponseCodes)objParam.objValue)
            {
                chkFltORLatch.Checked = true;
            }
            else
            {
                chkFltORLatch.Checked = false;
            }
        }

        /// <summary>
        /// To Check Gas Over Range Limit.
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadGasOrLimit(ParameterValueSet objCurParam)
        {
            try
            {
                // Convert.ToDecimal accepts the float read from the device, so 110.25f gives
                // 110.25. A failed conversion is logged and the control keeps its value.
                decimal decValue = Convert.ToDecimal(objCurParam.objValue);
                // The two conditions exclude each other. The value loads unless the option is
                // COPY_CHANNEL_EXTENDED and Factory.RangeChanged is set; in that case the
                // range-derived default stays.
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    // The range is widened before Value is set, so an out-of-range reading cannot
                    // throw.
                    if (numupGasOverRange.Maximum < decValue)
                        numupGasOverRange.Maximum = decValue;
                    if (numupGasOverRange.Minimum > decValue)
                        numupGasOverRange.Minimum = decValue;
                    numupGasOverRange.Value = decValue;
                }
                if ((CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption) && !Factory.RangeChanged)
                {
                    if (numupGasOverRange.Maximum < decValue)
                        numupGasOverRange.Maximum = decValue;
                    if (numupGasOverRange.Minimum > decValue)
                        numupGasOverRange.Minimum = decValue;
                    numupGasOverRange.Value = decValue;
                }
            }
            catch (Exception e) { LogUtility.LogError(e); LogUtility.LogError(e.InnerException); }
        }


        /// <summary>
        /// To check Signal Over Range Limit.
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadSignalOrLimit(ParameterValueSet objCurParam)
        {
            try
            {
                // Signal limits load in every configuration, with the same range widening.
                decimal decValue = Convert.ToDecimal(objCurParam.objValue);
                if (numupSignalORLimit.Maximum < decValue)
                    numupSignalORLimit.Maximum = decValue;
                if (numupSignalORLimit.Minimum > decValue)
                    numupSignalORLimit.Minimum = decValue;
                numupSignalORLimit.Value = decValue;
            }
            catch (Exception e) { LogUtility.LogError(e); LogUtility.LogError(e.InnerException); }
        }


        /// <summary>
        /// To check signal under range latch value.
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadSignalUrLatch(ParameterValueSet objCurParam)
        {
            // Same pattern for the signal under-range latch box.
            ParameterValueSet objParam = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable_SignalURCLatch,
                  BooleanResponseCodes.Disable_SignalURCLatch);
            if (BooleanResponseCodes.Enable_SignalURCLatch == (BooleanResponseCodes)objParam.objValue)
            {
                chkSignalURLatch.Checked = true;
            }
            else
            {
                chkSignalURLatch.Checked = false;
            }
        }


        /// <summary>
        /// To check gas under range latch value.
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadGasUrLatch(ParameterValueSet objCurParam)
        {
            // Same pattern for chkFltURLatch, the gas under-range latch box.
            ParameterValueSet objParam = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable_GasURCLatch,
                 BooleanResponseCodes.Disable_GasURCLatch);
            if (BooleanResponseCodes.Enable_GasURCLatch == (BooleanResponseCodes)objParam.objValue)
            {
                chkFltURLatch.Checked = true;
            }
            else
            {
                chkFltURLatch.Checked = false;
            }
        }


        /// <summary>
        /// To check Signal Under Range Limit
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadSignalUrLimit(ParameterValueSet objCurParam)
        {
            try
            {
                // Same load-and-widen steps for the signal under-range limit.
                decimal decValue = Convert.ToDecimal(objCurParam.objValue);
                if (numupSignalURLimit.Maximum < decValue)
                    numupSignalURLimit.Maximum = decValue;
                if (numupSignalURLimit.Minimum > decValue)
                    numupSignalURLimit.Minimum = decValue;
                numupSignalURLimit.Value = decValue;
            }
            catch (Exception e) { LogUtility.LogError(e); LogUtility.LogError(e.InnerException); }
        }

        /// <summary>
        /// To check Gas Under Range Limit
        /// </summary>
        /// <param name="objCurParam">Parameter Object</param>
        private void ReadGasUrLimit(ParameterValueSet objCurParam)
        {
            try
            {
                // Same rule as ReadGasOrLimit: skipped only when copying an extended channel after
                // a gas range change.
                decimal decValue = Convert.ToDecimal(objCurParam.objValue);
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    if (numupGasUnderRange.Maximum < decValue)
                        numupGasUnderRange.Maximum = decValue;
                    if (numupGasUnderRange.Minimum > decValue)
                        numupGasUnderRange.Minimum = decValue;
                    numupGasUnderRange.Value = decValue;
                }

                if ((CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption) && !Factory.RangeChanged)
                {
                    if (numupGasUnderRange.Maximum < decValue)
                        numupGasUnderRange.Maximum = decValue;
                    if (numupGasUnderRange.Minimum > decValue)
                        numupGasUnderRange.Minimum = decValue;
                    numupGasUnderRange.Value = decValue;
                }
            }
            catch (Exception e) { LogUtility.LogError(e); LogUtility.LogError(e.InnerException); }
        }

        /// <summary>
        /// Read inhibit Delay.
        /// </summary>
        /// <param name="objCurParam">Parameter object.</param>
        private void ReadInhibitDelay(ParameterValueSet objCurParam)
        {
            // Convert.ToInt32 rounds a fractional reading to the nearest integer with ties to
            // even, so 29.5 gives 30 and 30.5 gives 30. There is no widening or try, so a value
            // outside 5 to 3000 throws to ReadQueue's caller.
            numupInhDelay.Value = (decimal)Convert.ToInt32(objCurParam.objValue);
        }

        /// <summary>
        /// SendStatus Event to handle Send button enabling.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// Both navigation events accept and drop subscriptions, so this screen never raises them.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// EnableEdit Method.
        /// </summary>
        /// <param name="blnEnable">Boolean object</param>
        public void EnableEdit(Boolean blnEnable)
        {
            // Turns all ten check boxes and limit controls on or off together. The delay control
            // follows only while an inhibit box is checked; with both unchecked it keeps the state
            // the inhibit handlers last gave it.
            UICustomizationandStyling.setControlState(chkFltINH, blnEnable);
            UICustomizationandStyling.setControlState(chkFltORLatch, blnEnable);
            UICustomizationandStyling.setControlState(chkFltURLatch, blnEnable);
            UICustomizationandStyling.setControlState(chkPwrINH, blnEnable);
            UICustomizationandStyling.setControlState(chkSignalORLatch, blnEnable);
            UICustomizationandStyling.setControlState(chkSignalURLatch, blnEnable);
            UICustomizationandStyling.setControlState(numupGasOverRange, blnEnable);
            UICustomizationandStyling.setControlState(numupGasUnderRange, blnEnable);
            UICustomizationandStyling.setControlState(numupSignalORLimit, blnEnable);
            UICustomizationandStyling.setControlState(numupSignalURLimit, blnEnable);

            if (chkPwrINH.Checked || chkFltINH.Checked)
            {
                UICustomizationandStyling.setControlState(numupInhDelay, blnEnable);
            }
        }

        /// <summary>
        /// This method validates gas range according to signal and devisor.
        /// </summary>
        /// <returns></returns>
        private bool ValidateGasRange()
        {
            // Starts true, so the method returns true with no warning, no parent form, or an
            // exception caught below. Only a No answer to the warning returns false.
            bool blnIsConfigValid = true;

            try
            {
                StringBuilder sb = new StringBuilder();
                // The signal limits come from the controls, while the signal and gas range ends
                // come from Factory.ParamIdValueList entries found by id.
                double dOverRange = (double)numupSignalORLimit.Value;
                double dUnderRange = (double)numupSignalURLimit.Value;
                bool blnFlag = false;

                if (Factory.ParamIdValueList != null)
                {
                    // A missing entry or unparsable text leaves the level at 0; for example, no
                    // GAS_RANGE_MIN entry makes the gas span equal the gas maximum.
                    double dMaxSignalLevel = 0;
                    ParameterValueSet objMaxSignalLevel = Factory.ParamIdValueList.Find((int)PARAMETER_ID.SIGNAL_RANGE_MAX);
                    if (objMaxSignalLevel != null)
                    {
                        double.TryParse(Convert.ToString(objMaxSignalLevel.objValue), out dMaxSignalLevel);
                    }

                    double dMinSignalLevel = 0;
                    ParameterValueSet objMinSignalLevel = Factory.ParamIdValueList.Find((int)PARAMETER_ID.SIGNAL_RANGE_MIN);
                    if (objMinSignalLevel != null)
                    {
                        double.TryParse(Convert.ToString(objMinSignalLevel.objValue), out dMinSignalLevel);
                    }
                    // Both spans and the matching range ends go to InputChannelUtility's
                    // calculateValidMaxValue and calculateValidMinValue. Their results are the
                    // bounds the current gas limits are tested against.
                    double dSignalSpan = dMaxSignalLevel - dMinSignalLevel;

                    double dMinGasRange = 0;
                    ParameterValueSet objMinGasRange = Factory.ParamIdValueList.Find((int)PARAMETER_ID.GAS_RANGE_MIN);
                    if (objMinGasRange != null)
                    {
                        double.TryParse(Convert.ToString(objMinGasRange.objValue), out dMinGasRange);
                    }

                    double dMaxGasRange = 0;
                    ParameterValueSet objMaxGasRange = Factory.ParamIdValueList.Find((int)PARAMETER_ID.GAS_RANGE_MAX);
                    if (objMaxGasRange != null)
                    {
                        double.TryParse(Convert.ToString(objMaxGasRange.objValue), out dMaxGasRange);
                    }
                    double dGasSpan = dMaxGasRange - dMinGasRange;

                    double dOverRangelow = InputChannelUtility.calculateValidMaxValue(dOverRange, dSignalSpan, dGasSpan,
                                                                               dMaxSignalLevel, dMaxGasRange);
                    double dUnderRangeHigh = InputChannelUtility.calculateValidMinValue(dUnderRange, dSignalSpan, dGasSpan,
                                                                                 dMinSignalLevel, dMinGasRange);

                    // Limits are rounded to Factory.DecimalPlaces so the test uses the precision
                    // shown; 125.004 at 2 places becomes 125.
                    double dCurGasOverRangeLimit = Math.Round((double)numupGasOverRange.Value, Factory.DecimalPlaces);
                    double dCurGasUnderRangeLimit = Math.Round((double)numupGasUnderRange.Value, Factory.DecimalPlaces);



                    // float.Epsilon is the smallest positive float, so the first test means an
                    // over-range limit above its bound and the second an under-range limit at or
                    // below its bound. Bounds of 120 and -5 with limits of 125 and -10 trip both
                    // tests and show the combined message.
                    if ((dCurGasOverRangeLimit - dOverRangelow) >= float.Epsilon && (dCurGasUnderRangeLimit - dUnderRangeHigh) <= float.Epsilon)
                    {
                        sb.AppendLine(Factory.GlobalString.GetI18NString("WARNING_MESSAGE_OVERRANGE_UNDERRANGE"));
                        blnFlag = true;
                    }
                    else if ((dCurGasOverRangeLimit - dOverRangelow) >= float.Epsilon)
                    {
                        sb.AppendLine(Factory.GlobalString.GetI18NString("WARNING_MESSAGE_OVERRANGE"));
                        blnFlag = true;
                    }
                    else if ((dCurGasUnderRangeLimit - dUnderRangeHigh) <= float.Epsilon)
                    {
                        sb.AppendLine(Factory.GlobalString.GetI18NString("WARNING_MESSAGE_UNDERRANGE"));
                        blnFlag = true;
                    }

                }

                // The warning asks Yes or No, and Yes accepts the settings anyway.
                if (blnFlag)
                {
                    Form objForm = this.ParentForm;
                    if (objForm != null)
                    {
                        DialogResult enumDlgResult = UICustomizationandStyling.FlashMessage(objForm, sb.ToString(),
                                                                                       Factory.GlobalString.GetI18NString
                                                                                           ("WARNING_CAPTION"),
                                                                                       MessageBoxButtons.YesNo,
                                                                                       MessageBoxIcon.Warning, objForm);
                        blnIsConfigValid = enumDlgResult == DialogResult.Yes;
                    }
                    else
                    {
                        blnIsConfigValid = true;
                    }
                }
                else
                {
                    blnIsConfigValid = true;
                }
            }
            catch (Exception ex)
            {
                // The error and stack trace are logged, and the method returns the initial true.
                LogUtility.LogError(ex); LogUtility.LogError(ex.StackTrace);
            }

            return blnIsConfigValid;
        }


        /// <summary>
        /// Method to send all parameters.
        /// </summary>
        /// <returns>Send Status</returns>
        public bool SendAllParameters()
        {
            // Runs the gas range check first, and a No answer returns false before anything is
            // appended. Otherwise it appends all eleven parameters, in the order
            // LoadQueueWithParametersToRead requests them, whatever m_lstModifiedValues holds.
            bool blnSendStatus = true;
            if (!ValidateGasRange())
            {
                return false;
            }
            try
            {
                // A throw part way returns false, but entries appended before it stay in the list;
                // a null ParamIdValueList throws on the first Add.
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.GAS_UR_LIMIT, objValue = decimal.ToSingle(numupGasUnderRange.Value), blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.SIGNAL_UR_LIMIT, objValue = decimal.ToSingle(numupSignalURLimit.Value), blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.GAS_UR_LATCH, objValue = chkFltURLatch.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.SIGNAL_UR_LATCH, objValue = chkSignalURLatch.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.GAS_OR_LIMIT, objValue = decimal.ToSingle(numupGasOverRange.Value), blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.SIGNAL_OR_LIMIT, objValue = decimal.ToSingle(numupSignalORLimit.Value), blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.GAS_OR_LATCH, objValue = chkFltORLatch.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.SIGNAL_OR_LATCH, objValue = chkSignalORLatch.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.FLT_ON_INHIBIT_ENABLE, objValue = chkFltINH.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.PWR_ON_INHIBIT_ENABLE, objValue = chkPwrINH.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = PARAMETER_ID.INHIBIT_DELAY, objValue = decimal.ToUInt16(numupInhDelay.Value), blnFlag = true });
            }
            catch (Exception e)
            {
                blnSendStatus = false;
                LogUtility.LogError(e);
            }

            return blnSendStatus;
        }

        /// <summary>
        /// Focused Event
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Arguments</param>
        private void FaultScreen_Validating(object sender, CancelEventArgs e)
        {
            // Validating handler for the four gas and signal limit controls; it rounds Maximum,
            // then Value, to the control's decimal places with ties to even. A gas range of 0 to
            // 0.5 gives an over-range Maximum of 0.625, which becomes 0.62 at 2 places. Rounding
            // keeps order, so once Maximum is rounded the rounded Value cannot exceed it.
            NumericUpDown numUpDwn = (sender as NumericUpDown);
            if (numUpDwn != null)
            {
                numUpDwn.Maximum = Decimal.Round(numUpDwn.Maximum, numUpDwn.DecimalPlaces, MidpointRounding.ToEven);
                numUpDwn.Value = Decimal.Round(numUpDwn.Value, numUpDwn.DecimalPlaces, MidpointRounding.ToEven);
            }
        }

        /// <summary>
        /// Load event
        /// </summary>
        /// <param name="sender">Sender control</param>
        /// <param name="e">Event Arguments</param>
        private void FaultScreen_Load(object sender, EventArgs e)
        {
            // Raised on Load, after construction, so handlers attached after the constructor
            // receive it. Input setup, channel copy and channel repair open with
            // SendStatusEvent(true).
            if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType
                    || CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption
                    || EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType)
                if (SendStatusEvent != null)
                {
                    SendStatusEvent(true);
                }
        }

        /// <summary>
        /// Key press event.
        /// </summary>
        /// <param name="sender">Sender control.</param>
        /// <param name="e">Event Arguments</param>
        private void txtGasUnderRange_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is left entirely to KeyPressHandling.NumericValue_KeyPress.
            KeyPressHandling.NumericValue_KeyPress(sender, e);
        }

        /// <summary>
        /// Focused Event
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Arguments</param>
        private void txtGasUnderRange_Validating(object sender, CancelEventArgs e)
        {
            // Parses with the current culture and rewrites valid text at Factory.DecimalPlaces,
            // unless that is 0. Invalid text brings up an error and is replaced by m_strPrev, the
            // text saved when the box was entered.
            TextBox txtGasUnderRange = (sender as TextBox);
            if (txtGasUnderRange != null)
            {
                decimal decGasUdr;

                Boolean boolResult = decimal.TryParse(txtGasUnderRange.Text, out decGasUdr);
                if (boolResult)                    
                {
                    if (Factory.DecimalPlaces != 0)
                    {
                        txtGasUnderRange.Text = NumberFormatting.GetFormattedNumberString(decGasUdr, Factory.DecimalPlaces);
                    }
                }
                else
                {
                   Form objForm = this.ParentForm; 
                   if (objForm != null)
                   {
                       UICustomizationandStyling.FlashMessage(objForm,
                                                              Factory.GlobalString.GetI18NString("ERR_INVALID_VALUE"),
                                                              Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                                              MessageBoxButtons.OK, MessageBoxIcon.Error, objForm);
                   }
                    txtGasUnderRange.Text = m_strPrev;
                }
                   
            }
        }

        /// <summary>
        /// TextChanged Event
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Arguments</param>
        private void txtGasUnderRange_TextChanged(object sender, EventArgs e)
        {
            TextBox txt = (sender as TextBox);
            if (txt != null)
            {
                // Expects a PARAMETER_ID in the text box's Tag, like the other change handlers.
                PARAMETER_ID eParamID = (PARAMETER_ID)txt.Tag;
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(eParamID))
                    m_lstModifiedValues.Add(eParamID);
                if (SendStatusEvent != null)
                {
                    SendStatusEvent(true);
                }

            }

        }

        /// <summary>
        /// Text of the box when focus entered it; txtGasUnderRange_Validating restores it after an
        /// unparsable entry.
        /// </summary>
        private String m_strPrev = String.Empty;

        /// <summary>
        /// EnterEvent
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Arguments</param>
        private void txtGasUnderRange_Enter(object sender, EventArgs e)
        {
            // The hard cast needs the sender to be a TextBox.
            m_strPrev = ((TextBox)sender).Text;
        }
        /// <summary>
        /// Load parameters.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // Lists the eleven parameter ids shown here, in the order SendAllParameters writes
            // them, and appends them as a single READ_PARAMS_IDS entry. ReadQueue handles entries
            // for these ids when they are in ParamIdValueList.
            List<int> lstOfParamsToRead = new List<int>();
            lstOfParamsToRead.Add((int)PARAMETER_ID.GAS_UR_LIMIT);
            lstOfParamsToRead.Add((int)PARAMETER_ID.SIGNAL_UR_LIMIT);
            lstOfParamsToRead.Add((int)PARAMETER_ID.GAS_UR_LATCH);
            lstOfParamsToRead.Add((int)PARAMETER_ID.SIGNAL_UR_LATCH);
            lstOfParamsToRead.Add((int)PARAMETER_ID.GAS_OR_LIMIT);
            lstOfParamsToRead.Add((int)PARAMETER_ID.SIGNAL_OR_LIMIT);
            lstOfParamsToRead.Add((int)PARAMETER_ID.GAS_OR_LATCH);
            lstOfParamsToRead.Add((int)PARAMETER_ID.SIGNAL_OR_LATCH);
            lstOfParamsToRead.Add((int)PARAMETER_ID.FLT_ON_INHIBIT_ENABLE);
            lstOfParamsToRead.Add((int)PARAMETER_ID.PWR_ON_INHIBIT_ENABLE);
            lstOfParamsToRead.Add((int)PARAMETER_ID.INHIBIT_DELAY);
            Factory.ParamIdValueList.Add(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = lstOfParamsToRead });
        }
        /// <summary>
        /// KeyPress Event.
        /// </summary>
        /// <param name="sender">Sender control</param>
        /// <param name="e">Event Arguments</param>
        private void numupSignalURLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        /// <summary>
        /// NumericUpDownControl_Leave
        /// </summary>
        /// <param name="sender">Sender Control</param>
        /// <param name="e">Event Arguments</param>
        private void NumericUpDownControl_Leave(object sender, EventArgs e)
        {

            // Leave handler for all five numeric controls; child control 1 holds the typed text.
            // If it is blank, the user is told and both text and Value go back to Minimum, such as
            // -24 for under-range with a gas range of 0 to 100. Otherwise
            // NumericUpDownControl_LimitHandling reports whether the entry passed Minimum or
            // Maximum, and the matching message is shown.
            NumericUpDown numericUpDownControl = sender as NumericUpDown;
            if (numericUpDownControl != null)
            {
                if (numericUpDownControl.Controls[1].Text == string.Empty)
                {
                    Form objForm = this.ParentForm;
                    if (objForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(objForm,
                                                     Factory.GlobalString.GetI18NString(
                                                         "MSG_NUMERICDRPDN_BLANK_VALIDATION")
                                                     , Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                                     MessageBoxButtons.OK, MessageBoxIcon.Error, objForm);
                    }
                    numericUpDownControl.Controls[1].Text = numericUpDownControl.Minimum.ToString();
                    numericUpDownControl.Value = numericUpDownControl.Minimum;
                    // Returns early so the limit check never sees blank text.
                    return;
                }
                NumericUpDownLimit objnumericUpDownLimit =
                    UICustomizationandStyling.NumericUpDownControl_LimitHandling(sender, e);
                if (objnumericUpDownLimit == NumericUpDownLimit.ExceedMinimum)
                {
                    Form objForm = this.ParentForm;
                    if (objForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(objForm,
                                                         Factory.GlobalString.GetI18NString(
                                                             "MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION")
                                                         , Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                                         MessageBoxButtons.OK, MessageBoxIcon.Error, objForm);
                    }
                }
                if (objnumericUpDownLimit == NumericUpDownLimit.ExceedMaximum)
                {

                    Form objForm = this.ParentForm;
                    if (objForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(objForm,
                                                         Factory.GlobalString.GetI18NString(
                                                             "MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION")
                                                         , Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                                         MessageBoxButtons.OK, MessageBoxIcon.Error, objForm);
                    }
                }
            }
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the ToolTip created in InitializeComponent, so disposing it
            // releases the tooltip too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the controls and wires the handlers: ValueChanged and Leave on all five numeric
        /// controls, latch CheckedChanged to chkFltURLatch_CheckedChanged, and both inhibit boxes
        /// to chkPwrINH_CheckedChanged. Validating rounding goes only to the four gas and signal
        /// controls. Each of the six check boxes is made checked before its handler is attached, so
        /// that initial state fires nothing. numupInhDelay runs from 5 to 3000 with 30 as its
        /// value.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SignalRangeLimitsandInhibitSettings));
            this.grpSignalUR = new System.Windows.Forms.GroupBox();
            this.lblSigUSet = new System.Windows.Forms.Label();
            this.lblSignalURSet = new System.Windows.Forms.Label();
            this.chkSignalURLatch = new System.Windows.Forms.CheckBox();
            this.numupSignalURLimit = new System.Windows.Forms.NumericUpDown();
            this.lblUnitGasUSet = new System.Windows.Forms.Label();
            this.grpSignalOR = new System.Windows.Forms.GroupBox();
            this.lblSigOSet = new System.Windows.Forms.Label();
            this.lblSignalORSet = new System.Windows.Forms.Label();
            this.chkSignalORLatch = new System.Windows.Forms.CheckBox();
            this.numupSignalORLimit = new System.Windows.Forms.NumericUpDown();
            this.lblGasOSet = new System.Windows.Forms.Label();
            this.chkFltURLatch = new System.Windows.Forms.CheckBox();
            this.lblFltURSet = new System.Windows.Forms.Label();
            this.grpFltUR = new System.Windows.Forms.GroupBox();
            this.numupGasUnderRange = new System.Windows.Forms.NumericUpDown();
            this.lblFltORSet = new System.Windows.Forms.Label();
            this.chkFltORLatch = new System.Windows.Forms.CheckBox();
            this.grpFltOR = new System.Windows.Forms.GroupBox();
            this.numupGasOverRange = new System.Windows.Forms.NumericUpDown();
            this.lblLimit = new System.Windows.Forms.Label();
            this.lblLatch = new System.Windows.Forms.Label();
            this.grpSignal = new System.Windows.Forms.GroupBox();
            this.grpInhibit = new System.Windows.Forms.GroupBox();
            this.grpDelay = new System.Windows.Forms.GroupBox();
            this.lblUnitInhibitDelay = new System.Windows.Forms.Label();
            this.numupInhDelay = new System.Windows.Forms.NumericUpDown();
            this.lblDelaySet = new System.Windows.Forms.Label();
            this.grpFltOnInh = new System.Windows.Forms.GroupBox();
            this.chkFltINH = new System.Windows.Forms.CheckBox();
            this.lblFltInhibitSet = new System.Windows.Forms.Label();
            this.grpPwrOnInh = new System.Windows.Forms.GroupBox();
            this.chkPwrINH = new System.Windows.Forms.CheckBox();
            this.lblPwrInhibitSet = new System.Windows.Forms.Label();
            this.toolTipSignalandInhibit = new System.Windows.Forms.ToolTip(this.components);
            this.grpGasRangeFaultSettings = new System.Windows.Forms.GroupBox();
            this.lblLatchGasRange = new System.Windows.Forms.Label();
            this.lblLimitGasRange = new System.Windows.Forms.Label();
            this.grpSignalUR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupSignalURLimit)).BeginInit();
            this.grpSignalOR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupSignalORLimit)).BeginInit();
            this.grpFltUR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupGasUnderRange)).BeginInit();
            this.grpFltOR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupGasOverRange)).BeginInit();
            this.grpSignal.SuspendLayout();
            this.grpInhibit.SuspendLayout();
            this.grpDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupInhDelay)).BeginInit();
            this.grpFltOnInh.SuspendLayout();
            this.grpPwrOnInh.SuspendLayout();
            this.grpGasRangeFaultSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSignalUR
            // 
            resources.ApplyResources(this.grpSignalUR, "grpSignalUR");
            this.grpSignalUR.Controls.Add(this.lblSigUSet);
            this.grpSignalUR.Controls.Add(this.lblSignalURSet);
            this.grpSignalUR.Controls.Add(this.chkSignalURLatch);
            this.grpSignalUR.Controls.Add(this.numupSignalURLimit);
            this.grpSignalUR.Name = "grpSignalUR";
            this.grpSignalUR.TabStop = false;
            // 
            // lblSigUSet
            // 
            resources.ApplyResources(this.lblSigUSet, "lblSigUSet");
            this.lblSigUSet.Name = "lblSigUSet";
            // 
            // lblSignalURSet
            // 
            resources.ApplyResources(this.lblSignalURSet, "lblSignalURSet");
            this.lblSignalURSet.Name = "lblSignalURSet";
            // 
            // chkSignalURLatch
            // 
            resources.ApplyResources(this.chkSignalURLatch, "chkSignalURLatch");
            this.chkSignalURLatch.Checked = true;
            this.chkSignalURLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSignalURLatch.Name = "chkSignalURLatch";
            this.chkSignalURLatch.UseVisualStyleBackColor = true;
            this.chkSignalURLatch.CheckedChanged += new System.EventHandler(this.chkFltURLatch_CheckedChanged);
            // 
            // numupSignalURLimit
            // 
            resources.ApplyResources(this.numupSignalURLimit, "numupSignalURLimit");
            this.numupSignalURLimit.DecimalPlaces = 1;
            this.numupSignalURLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupSignalURLimit.Name = "numupSignalURLimit";
            this.numupSignalURLimit.ValueChanged += new System.EventHandler(this.numupFltURLimit_ValueChanged);
            this.numupSignalURLimit.Validating += new System.ComponentModel.CancelEventHandler(this.FaultScreen_Validating);
            this.numupSignalURLimit.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupSignalURLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupSignalURLimit_KeyPress);
            // 
            // lblUnitGasUSet
            // 
            resources.ApplyResources(this.lblUnitGasUSet, "lblUnitGasUSet");
            this.lblUnitGasUSet.Name = "lblUnitGasUSet";
            // 
            // grpSignalOR
            // 
            resources.ApplyResources(this.grpSignalOR, "grpSignalOR");
            this.grpSignalOR.Controls.Add(this.lblSigOSet);
            this.grpSignalOR.Controls.Add(this.lblSignalORSet);
            this.grpSignalOR.Controls.Add(this.chkSignalORLatch);
            this.grpSignalOR.Controls.Add(this.numupSignalORLimit);
            this.grpSignalOR.Name = "grpSignalOR";
            this.grpSignalOR.TabStop = false;
            // 
            // lblSigOSet
            // 
            resources.ApplyResources(this.lblSigOSet, "lblSigOSet");
            this.lblSigOSet.Name = "lblSigOSet";
            // 
            // lblSignalORSet
            // 
            resources.ApplyResources(this.lblSignalORSet, "lblSignalORSet");
            this.lblSignalORSet.Name = "lblSignalORSet";
            // 
            // chkSignalORLatch
            // 
            resources.ApplyResources(this.chkSignalORLatch, "chkSignalORLatch");
            this.chkSignalORLatch.Checked = true;
            this.chkSignalORLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSignalORLatch.Name = "chkSignalORLatch";
            this.chkSignalORLatch.UseVisualStyleBackColor = true;
            this.chkSignalORLatch.CheckedChanged += new System.EventHandler(this.chkFltURLatch_CheckedChanged);
            // 
            // numupSignalORLimit
            // 
            resources.ApplyResources(this.numupSignalORLimit, "numupSignalORLimit");
            this.numupSignalORLimit.DecimalPlaces = 1;
            this.numupSignalORLimit.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupSignalORLimit.Name = "numupSignalORLimit";
            this.numupSignalORLimit.ValueChanged += new System.EventHandler(this.numupFltURLimit_ValueChanged);
            this.numupSignalORLimit.Validating += new System.ComponentModel.CancelEventHandler(this.FaultScreen_Validating);
            this.numupSignalORLimit.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupSignalORLimit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupSignalURLimit_KeyPress);
            // 
            // lblGasOSet
            // 
            resources.ApplyResources(this.lblGasOSet, "lblGasOSet");
            this.lblGasOSet.Name = "lblGasOSet";
            // 
            // chkFltURLatch
            // 
            resources.ApplyResources(this.chkFltURLatch, "chkFltURLatch");
            this.chkFltURLatch.Checked = true;
            this.chkFltURLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFltURLatch.Name = "chkFltURLatch";
            this.chkFltURLatch.UseVisualStyleBackColor = true;
            this.chkFltURLatch.CheckedChanged += new System.EventHandler(this.chkFltURLatch_CheckedChanged);
            // 
            // lblFltURSet
            // 
            resources.ApplyResources(this.lblFltURSet, "lblFltURSet");
            this.lblFltURSet.Name = "lblFltURSet";
            // 
            // grpFltUR
            // 
            resources.ApplyResources(this.grpFltUR, "grpFltUR");
            this.grpFltUR.Controls.Add(this.numupGasUnderRange);
            this.grpFltUR.Controls.Add(this.lblFltURSet);
            this.grpFltUR.Controls.Add(this.lblUnitGasUSet);
            this.grpFltUR.Controls.Add(this.chkFltURLatch);
            this.grpFltUR.Name = "grpFltUR";
            this.grpFltUR.TabStop = false;
            // 
            // numupGasUnderRange
            // 
            resources.ApplyResources(this.numupGasUnderRange, "numupGasUnderRange");
            this.numupGasUnderRange.DecimalPlaces = 2;
            this.numupGasUnderRange.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numupGasUnderRange.Name = "numupGasUnderRange";
            this.numupGasUnderRange.ValueChanged += new System.EventHandler(this.numupFltURLimit_ValueChanged);
            this.numupGasUnderRange.Validating += new System.ComponentModel.CancelEventHandler(this.FaultScreen_Validating);
            this.numupGasUnderRange.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupGasUnderRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupSignalURLimit_KeyPress);
            // 
            // lblFltORSet
            // 
            resources.ApplyResources(this.lblFltORSet, "lblFltORSet");
            this.lblFltORSet.Name = "lblFltORSet";
            // 
            // chkFltORLatch
            // 
            resources.ApplyResources(this.chkFltORLatch, "chkFltORLatch");
            this.chkFltORLatch.Checked = true;
            this.chkFltORLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFltORLatch.Name = "chkFltORLatch";
            this.chkFltORLatch.UseVisualStyleBackColor = true;
            this.chkFltORLatch.CheckedChanged += new System.EventHandler(this.chkFltURLatch_CheckedChanged);
            // 
            // grpFltOR
            // 
            resources.ApplyResources(this.grpFltOR, "grpFltOR");
            this.grpFltOR.Controls.Add(this.numupGasOverRange);
            this.grpFltOR.Controls.Add(this.chkFltORLatch);
            this.grpFltOR.Controls.Add(this.lblGasOSet);
            this.grpFltOR.Controls.Add(this.lblFltORSet);
            this.grpFltOR.Name = "grpFltOR";
            this.grpFltOR.TabStop = false;
            // 
            // numupGasOverRange
            // 
            resources.ApplyResources(this.numupGasOverRange, "numupGasOverRange");
            this.numupGasOverRange.DecimalPlaces = 2;
            this.numupGasOverRange.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numupGasOverRange.Name = "numupGasOverRange";
            this.numupGasOverRange.ValueChanged += new System.EventHandler(this.numupFltURLimit_ValueChanged);
            this.numupGasOverRange.Validating += new System.ComponentModel.CancelEventHandler(this.FaultScreen_Validating);
            this.numupGasOverRange.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupGasOverRange.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupSignalURLimit_KeyPress);
            // 
            // lblLimit
            // 
            resources.ApplyResources(this.lblLimit, "lblLimit");
            this.lblLimit.Name = "lblLimit";
            // 
            // lblLatch
            // 
            resources.ApplyResources(this.lblLatch, "lblLatch");
            this.lblLatch.Name = "lblLatch";
            // 
            // grpSignal
            // 
            resources.ApplyResources(this.grpSignal, "grpSignal");
            this.grpSignal.Controls.Add(this.grpSignalOR);
            this.grpSignal.Controls.Add(this.lblLatch);
            this.grpSignal.Controls.Add(this.lblLimit);
            this.grpSignal.Controls.Add(this.grpSignalUR);
            this.grpSignal.Name = "grpSignal";
            this.grpSignal.TabStop = false;
            // 
            // grpInhibit
            // 
            resources.ApplyResources(this.grpInhibit, "grpInhibit");
            this.grpInhibit.Controls.Add(this.grpDelay);
            this.grpInhibit.Controls.Add(this.grpFltOnInh);
            this.grpInhibit.Controls.Add(this.grpPwrOnInh);
            this.grpInhibit.Name = "grpInhibit";
            this.grpInhibit.TabStop = false;
            // 
            // grpDelay
            // 
            this.grpDelay.Controls.Add(this.lblUnitInhibitDelay);
            this.grpDelay.Controls.Add(this.numupInhDelay);
            this.grpDelay.Controls.Add(this.lblDelaySet);
            resources.ApplyResources(this.grpDelay, "grpDelay");
            this.grpDelay.Name = "grpDelay";
            this.grpDelay.TabStop = false;
            // 
            // lblUnitInhibitDelay
            // 
            resources.ApplyResources(this.lblUnitInhibitDelay, "lblUnitInhibitDelay");
            this.lblUnitInhibitDelay.Name = "lblUnitInhibitDelay";
            // 
            // numupInhDelay
            // 
            resources.ApplyResources(this.numupInhDelay, "numupInhDelay");
            this.numupInhDelay.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numupInhDelay.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numupInhDelay.Name = "numupInhDelay";
            this.numupInhDelay.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numupInhDelay.ValueChanged += new System.EventHandler(this.numupFltURLimit_ValueChanged);
            this.numupInhDelay.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupInhDelay.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupSignalURLimit_KeyPress);
            // 
            // lblDelaySet
            // 
            resources.ApplyResources(this.lblDelaySet, "lblDelaySet");
            this.lblDelaySet.Name = "lblDelaySet";
            // 
            // grpFltOnInh
            // 
            resources.ApplyResources(this.grpFltOnInh, "grpFltOnInh");
            this.grpFltOnInh.Controls.Add(this.chkFltINH);
            this.grpFltOnInh.Controls.Add(this.lblFltInhibitSet);
            this.grpFltOnInh.Name = "grpFltOnInh";
            this.grpFltOnInh.TabStop = false;
            // 
            // chkFltINH
            // 
            resources.ApplyResources(this.chkFltINH, "chkFltINH");
            this.chkFltINH.Checked = true;
            this.chkFltINH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFltINH.Name = "chkFltINH";
            this.chkFltINH.UseVisualStyleBackColor = true;
            this.chkFltINH.CheckedChanged += new System.EventHandler(this.chkPwrINH_CheckedChanged);
            // 
            // lblFltInhibitSet
            // 
            resources.ApplyResources(this.lblFltInhibitSet, "lblFltInhibitSet");
            this.lblFltInhibitSet.Name = "lblFltInhibitSet";
            // 
            // grpPwrOnInh
            // 
            resources.ApplyResources(this.grpPwrOnInh, "grpPwrOnInh");
            this.grpPwrOnInh.Controls.Add(this.chkPwrINH);
            this.grpPwrOnInh.Controls.Add(this.lblPwrInhibitSet);
            this.grpPwrOnInh.Name = "grpPwrOnInh";
            this.grpPwrOnInh.TabStop = false;
            // 
            // chkPwrINH
            // 
            resources.ApplyResources(this.chkPwrINH, "chkPwrINH");
            this.chkPwrINH.Checked = true;
            this.chkPwrINH.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPwrINH.Name = "chkPwrINH";
            this.chkPwrINH.UseVisualStyleBackColor = true;
            this.chkPwrINH.CheckedChanged += new System.EventHandler(this.chkPwrINH_CheckedChanged);
            // 
            // lblPwrInhibitSet
            // 
            resources.ApplyResources(this.lblPwrInhibitSet, "lblPwrInhibitSet");
            this.lblPwrInhibitSet.Name = "lblPwrInhibitSet";
            // 
            // grpGasRangeFaultSettings
            // 
            resources.ApplyResources(this.grpGasRangeFaultSettings, "grpGasRangeFaultSettings");
            this.grpGasRangeFaultSettings.Controls.Add(this.lblLatchGasRange);
            this.grpGasRangeFaultSettings.Controls.Add(this.lblLimitGasRange);
            this.grpGasRangeFaultSettings.Controls.Add(this.grpFltOR);
            this.grpGasRangeFaultSettings.Controls.Add(this.grpFltUR);
            this.grpGasRangeFaultSettings.Name = "grpGasRangeFaultSettings";
            this.grpGasRangeFaultSettings.TabStop = false;
            // 
            // lblLatchGasRange
            // 
            resources.ApplyResources(this.lblLatchGasRange, "lblLatchGasRange");
            this.lblLatchGasRange.Name = "lblLatchGasRange";
            // 
            // lblLimitGasRange
            // 
            resources.ApplyResources(this.lblLimitGasRange, "lblLimitGasRange");
            this.lblLimitGasRange.Name = "lblLimitGasRange";
            // 
            // SignalRangeLimitsandInhibitSettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpGasRangeFaultSettings);
            this.Controls.Add(this.grpInhibit);
            this.Controls.Add(this.grpSignal);
            this.Name = "SignalRangeLimitsandInhibitSettings";
            this.Load += new System.EventHandler(this.FaultScreen_Load);
            this.grpSignalUR.ResumeLayout(false);
            this.grpSignalUR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupSignalURLimit)).EndInit();
            this.grpSignalOR.ResumeLayout(false);
            this.grpSignalOR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupSignalORLimit)).EndInit();
            this.grpFltUR.ResumeLayout(false);
            this.grpFltUR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupGasUnderRange)).EndInit();
            this.grpFltOR.ResumeLayout(false);
            this.grpFltOR.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupGasOverRange)).EndInit();
            this.grpSignal.ResumeLayout(false);
            this.grpSignal.PerformLayout();
            this.grpInhibit.ResumeLayout(false);
            this.grpDelay.ResumeLayout(false);
            this.grpDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupInhDelay)).EndInit();
            this.grpFltOnInh.ResumeLayout(false);
            this.grpFltOnInh.PerformLayout();
            this.grpPwrOnInh.ResumeLayout(false);
            this.grpPwrOnInh.PerformLayout();
            this.grpGasRangeFaultSettings.ResumeLayout(false);
            this.grpGasRangeFaultSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpSignalUR;
        private System.Windows.Forms.GroupBox grpSignalOR;
        private System.Windows.Forms.Label lblSignalURSet;
        private System.Windows.Forms.Label lblSignalORSet;
        private System.Windows.Forms.CheckBox chkSignalURLatch;
        /// <summary>
        /// Range depends on module type: 0.7 to 4.0 for PDP and -90 to -5 otherwise. Catalog or
        /// device values outside it widen it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numupSignalURLimit;
        private System.Windows.Forms.CheckBox chkSignalORLatch;
        /// <summary>
        /// 20 to 24 for PDP and 25 to 620 otherwise, also widened to fit catalog or device values.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numupSignalORLimit;
        private System.Windows.Forms.CheckBox chkFltURLatch;
        private System.Windows.Forms.Label lblFltURSet;
        private System.Windows.Forms.GroupBox grpFltUR;
        private System.Windows.Forms.Label lblFltORSet;
        private System.Windows.Forms.CheckBox chkFltORLatch;
        private System.Windows.Forms.GroupBox grpFltOR;
        private System.Windows.Forms.Label lblLimit;
        private System.Windows.Forms.Label lblLatch;
        private System.Windows.Forms.GroupBox grpSignal;
        private System.Windows.Forms.GroupBox grpInhibit;
        private System.Windows.Forms.GroupBox grpFltOnInh;
        private System.Windows.Forms.CheckBox chkFltINH;
        private System.Windows.Forms.Label lblFltInhibitSet;
        private System.Windows.Forms.GroupBox grpPwrOnInh;
        private System.Windows.Forms.CheckBox chkPwrINH;
        private System.Windows.Forms.Label lblPwrInhibitSet;
        private System.Windows.Forms.Label lblDelaySet;
        private System.Windows.Forms.Label lblUnitGasUSet;
        private System.Windows.Forms.Label lblGasOSet;
        private System.Windows.Forms.Label lblSigUSet;
        private System.Windows.Forms.Label lblSigOSet;
        private System.Windows.Forms.GroupBox grpDelay;
        /// <summary>
        /// Enabled only while chkPwrINH or chkFltINH is checked; its value is sent as UInt16.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numupInhDelay;
        private System.Windows.Forms.Label lblUnitInhibitDelay;
        /// <summary>
        /// Runs from 24% of the gas span below the gas minimum up to the gas minimum.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numupGasUnderRange;
        /// <summary>
        /// Runs from the gas maximum up to 25% of the gas span above it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numupGasOverRange;
        /// <summary>
        /// Shows the computed range tips on the four limit controls and fixed text on the delay
        /// control.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipSignalandInhibit;
        private System.Windows.Forms.GroupBox grpGasRangeFaultSettings;
        private System.Windows.Forms.Label lblLatchGasRange;
        private System.Windows.Forms.Label lblLimitGasRange;
    }
}
