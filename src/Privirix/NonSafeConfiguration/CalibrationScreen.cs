/*
 * Shows and checks a sensor channel's calibration settings: zero-offset and span-signal limits,
 * three span-gas concentrations and a calibration reminder interval. Construction picks units and
 * numeric limits by module type, derives the allowed span-gas bands from Factory's gas range, and
 * fills defaults either from SensorCatalogue.xml or from that range. LoadQueueWithParametersToRead
 * asks for nine parameter IDs, ReadQueue copies returned values into the controls, and FillQueue
 * or SendAllParameters validate the screen and append the current values to
 * Factory.ParamIdValueList. Edit handlers record which parameter IDs changed and raise
 * SendStatusEvent(true). The four span-limit fields are shared by tooltips, CheckRange and
 * leave-time clamping, so they must be recomputed whenever Factory's gas range changes.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Link.Cob.LinkInterfaces;

#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
	/// <summary>
	/// The limits of the four signal/offset spinners depend on the module type given at
	/// construction; only the 4-20 mA and bridge module types replace the designer limits.
	/// </summary>
	public class CalibrationScreen : System.Windows.Forms.UserControl, IScreens
	{
		#region Private Members

		/// <summary>
		/// Module type from the constructor; initScreen uses it to choose mA or mV units and
		/// limits.
		/// </summary>
		private ModuleType m_objCurModuleType;
		/// <summary>
		/// Parameter IDs the user has changed, each stored once; it stays null until initScreen has
		/// finished, so values set during setup are not recorded.
		/// </summary>
		private List<PARAMETER_ID> m_lstModifiedValues;
		/// <summary>
		/// The four span limits below are filled by AssignRanges from Factory's gas range and are
		/// read by CheckRange, the span-gas tooltips and txtMinSpanGasConc_Leave.
		/// </summary>
		private decimal m_decSpanMaxRangeMax = 0;
		private decimal m_decSpanMaxRangeMin = 0;
		private decimal m_decSpanMinRangeMax = 0;
		private decimal m_decSpanMinRangeMin = 0;
		/// <summary>
		/// Default span-gas concentration at 50 % of the gas range, set by
		/// AssignDefaultsBasedOnConfig.
		/// </summary>
		private decimal decDefSpanGas;

		#endregion

		#region Constructor/Destructor

		/// <summary>
		/// The order matters: InitializeComponent creates the controls that initScreen configures,
		/// and the modified-values list is created last.
		/// </summary>
		public CalibrationScreen(ModuleType objModuleType)
		{
			m_objCurModuleType = objModuleType;
			InitializeComponent();


			initScreen();

			// Because the list is created only now, the ValueChanged and TextChanged events raised
			// while initScreen sets values find it null and record nothing.
			m_lstModifiedValues = new List<PARAMETER_ID>();
		}

		#endregion

		#region Helper Methods

		/// <summary>
		/// Configures the controls for the module type, computes span-gas limits, loads defaults,
		/// formats the text boxes and builds tooltips; it runs once, from the constructor.
		/// </summary>
		private void initScreen()
		{
			// Tags must be set before any Value or Text is assigned below, because the shared
			// change handlers cast Tag to PARAMETER_ID; the designer leaves numupMaxSignal.Tag as
			// an empty string.
			numupMaxOffset.Tag = PARAMETER_ID.MAX_ZERO_OFFSET;
			numupMinOffset.Tag = PARAMETER_ID.MIN_ZERO_OFFSET;
			numupMaxSignal.Tag = PARAMETER_ID.MAX_SPAN_SIGNAL;
			numupMinSignal.Tag = PARAMETER_ID.MIN_SPAN_SIGNAL;
			numupInterval.Tag = PARAMETER_ID.CAL_INTERVAL;
			txtMinSpanGasConc.Tag = PARAMETER_ID.MIN_GAS_SPAN_CONC;
			txtMaxSpanGasConc.Tag = PARAMETER_ID.MAX_GAS_SPAN_CONC;
			txtDefSpanGasConc.Tag = PARAMETER_ID.DEFAULT_GAS_SPAN_CONC;

			lblUnitMInGasSpanSet.Text = Factory.Units;
			lblUnitMaxGasSpanSet.Text = Factory.Units;
			lblUnitDefSpanSet.Text = Factory.Units;
			lblUnitsInterval.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MONTHS");


			// Decimal bits are {low, mid, high, flags}; flags 65536 sets scale 1, so
			// {240,0,0,65536} is 24.0. For 4-20 mA this gives max signal 8.0–24.0 (value 20.0),
			// min signal 0.0–12.0 (5.0), max offset 1.0–15.0 (5.0) and min offset 1.0–8.0 (3.0).
			if ((int) ModuleType.ELECTROCHEM_420mA_INDEX == (int) m_objCurModuleType)
			{
				lblUnitMaxOffset.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");
				lblUnitMaxSignal.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");
				lblUnitMinOffset.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");
				lblUnitMinSignal.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");

				//Making the values out of current ranges
				numupMaxSignal.Maximum = new decimal(new int[] {240, 0, 0, 65536});
				// Maximum is set before Minimum and Value; NumericUpDown throws if Value is
				// assigned outside the current Minimum–Maximum.
				numupMaxSignal.Minimum = new decimal(new int[] {80, 0, 0, 65536});
				numupMaxSignal.Value = new decimal(new int[] {200, 0, 0, 65536});
				numupMinSignal.Maximum = new decimal(new int[] {120, 0, 0, 65536});
				numupMinSignal.Minimum = new decimal(new int[] {0, 0, 0, 65536});
				numupMinSignal.Value = new decimal(new int[] {50, 0, 0, 65536});
				numupMaxOffset.Maximum = new decimal(new int[] {150, 0, 0, 65536});
				numupMaxOffset.Minimum = new decimal(new int[] {10, 0, 0, 65536});
				numupMaxOffset.Value = new decimal(new int[] {50, 0, 0, 65536});
				numupMinOffset.Maximum = new decimal(new int[] {80, 0, 0, 65536});
				numupMinOffset.Minimum = new decimal(new int[] {10, 0, 0, 65536});
				numupMinOffset.Value = new decimal(new int[] {30, 0, 0, 65536});
			}
			else if ((int) ModuleType.BRIDGE_INDEX == (int) m_objCurModuleType)
			{
				// Bridge limits in mV: max signal 100.0–600.0 (value 100.0), min signal
				// -50.0–100.0 (0), max offset 0–200.0 (100.0), min offset -90.0–0 (-90.0).
				lblUnitMaxOffset.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MV");
				lblUnitMaxSignal.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MV");
				lblUnitMinOffset.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MV");
				lblUnitMinSignal.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MV");

				//Making the values out of mVolts ranges
				numupMaxSignal.Maximum = new decimal(new int[] {6000, 0, 0, 65536});
				numupMaxSignal.Minimum = new decimal(new int[] {1000, 0, 0, 65536});
				numupMaxSignal.Value = new decimal(new int[] {1000, 0, 0, 65536});
				numupMinSignal.Maximum = new decimal(new int[] {1000, 0, 0, 65536});
				// Flags -2147418112 carry the sign bit as well as scale 1, so
				// {500,0,0,-2147418112} is -50.0.
				numupMinSignal.Minimum = new decimal(new int[] {500, 0, 0, -2147418112});
				numupMinSignal.Value = new decimal(new int[] {0, 0, 0, 65536});
				numupMaxOffset.Maximum = new decimal(new int[] {2000, 0, 0, 65536});
				numupMaxOffset.Minimum = new decimal(new int[] {0, 0, 0, 65536});
				numupMaxOffset.Value = new decimal(new int[] {1000, 0, 0, 65536});
				// Setting Maximum to 0 while the designer Minimum is 1 also drops Minimum to 0, so
				// the later Minimum of -90.0 and Value of -90.0 are accepted.
				numupMinOffset.Maximum = new decimal(new int[] {0, 0, 0, 65536});
				numupMinOffset.Minimum = new decimal(new int[] {900, 0, 0, -2147418112});
				numupMinOffset.Value = new decimal(new int[] {900, 0, 0, -2147418112});
			}


			UICustomizationandStyling
				.setControlState(numupInterval, false); //As the default for the reminder checkbox is unchecked

			// The span limits must exist before defaults are loaded and before the tooltips below
			// read them.
			AssignRanges();

			// With the extended sensor catalogue option, the catalogue supplies defaults; when
			// Factory.RangeChanged is set, the gas text boxes are then overwritten with
			// range-based defaults, while catalogue signal, offset and interval values stay.
			if (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption)
			{
				AssignDefaultsFromSensorCatalog();

				if (Factory.RangeChanged) // AssignRnages to be called again if the range changed to default 
				{
					AssignRanges();
					AssignDefaultsBasedOnConfig();
				}
			}
			else

			{
				// Without the catalogue option, the span-gas text boxes get the 30 %, 50 % and 100
				// % points of the gas range.
				AssignDefaultsBasedOnConfig();
			}

			// Calling the validating handler directly reformats each text box to
			// Factory.DecimalPlaces. ParentForm is still null here, so an unparseable value shows
			// no message and is replaced by m_strPrev, which is still empty.
			txtMinSpanGasConc_Validating(txtDefSpanGasConc, new CancelEventArgs());
			txtMinSpanGasConc_Validating(txtMaxSpanGasConc, new CancelEventArgs());
			txtMinSpanGasConc_Validating(txtMinSpanGasConc, new CancelEventArgs());

			string strMOffset = String.Empty;
			string strZOffset = String.Empty;
			string strMSignal = String.Empty;
			string strZSignal = String.Empty;

			// The tooltip units follow Factory.CurrentModuleType, not the module type passed to
			// the constructor; the ranges are read from the spinners' limits as set above,
			// formatted with one decimal.
			if ((int) ModuleType.ELECTROCHEM_420mA_INDEX == (int) Factory.CurrentModuleType)
			{
				strMOffset = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
				             NumberFormatting.GetFormattedNumberString(numupMaxOffset.Minimum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MA") + " " +
				             Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
				             NumberFormatting.GetFormattedNumberString(numupMaxOffset.Maximum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MA");
				strZOffset = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
				             NumberFormatting.GetFormattedNumberString(numupMinOffset.Minimum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MA") + " " +
				             Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
				             NumberFormatting.GetFormattedNumberString(numupMinOffset.Maximum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MA");
				strMSignal = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
				             NumberFormatting.GetFormattedNumberString(numupMaxSignal.Minimum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MA") + " " +
				             Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
				             NumberFormatting.GetFormattedNumberString(numupMaxSignal.Maximum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MA");
				strZSignal = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
				             NumberFormatting.GetFormattedNumberString(numupMinSignal.Minimum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MA") + " " +
				             Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
				             NumberFormatting.GetFormattedNumberString(numupMinSignal.Maximum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MA");
			}
			else
			{
				strMOffset = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
				             NumberFormatting.GetFormattedNumberString(numupMaxOffset.Minimum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MV") + " " +
				             Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
				             NumberFormatting.GetFormattedNumberString(numupMaxOffset.Maximum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MV");
				strZOffset = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
				             NumberFormatting.GetFormattedNumberString(numupMinOffset.Minimum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MV") + " " +
				             Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
				             NumberFormatting.GetFormattedNumberString(numupMinOffset.Maximum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MV");
				strMSignal = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
				             NumberFormatting.GetFormattedNumberString(numupMaxSignal.Minimum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MV") + " " +
				             Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
				             NumberFormatting.GetFormattedNumberString(numupMaxSignal.Maximum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MV");
				strZSignal = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
				             NumberFormatting.GetFormattedNumberString(numupMinSignal.Minimum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MV") + " " +
				             Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
				             NumberFormatting.GetFormattedNumberString(numupMinSignal.Maximum, 1) + " " +
				             Factory.GlobalString.GetI18NString("STR_UNIT_MV");
			}

			// The span-gas tooltips show the AssignRanges limits; with a gas range of 0–100 the
			// max tooltip covers 80 to 100 and the min tooltip 15 to 80.
			string strMaxSpanGas = (Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
			                        NumberFormatting.GetFormattedNumberString(m_decSpanMaxRangeMin,
				                        Factory.DecimalPlaces) + " " + Factory.Units + " " +
			                        Factory.GlobalString.GetI18NString("TOOL_TIP_TO") +
			                        " " +
			                        NumberFormatting.GetFormattedNumberString(m_decSpanMaxRangeMax,
				                        Factory.DecimalPlaces) + " " + Factory.Units);
			string strMinSpanGas = (Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
			                        NumberFormatting.GetFormattedNumberString(m_decSpanMinRangeMin,
				                        Factory.DecimalPlaces) + " " + Factory.Units + " " +
			                        Factory.GlobalString.GetI18NString("TOOL_TIP_TO") +
			                        " " +
			                        NumberFormatting.GetFormattedNumberString(m_decSpanMinRangeMax,
				                        Factory.DecimalPlaces) + " " + Factory.Units);
			toolTipCalibration.SetToolTip(numupMaxOffset, strMOffset);
			toolTipCalibration.SetToolTip(numupMaxSignal, strMSignal);
			toolTipCalibration.SetToolTip(numupMinOffset, strZOffset);
			toolTipCalibration.SetToolTip(numupMinSignal, strZSignal);
			toolTipCalibration.SetToolTip(txtMaxSpanGasConc, strMaxSpanGas);
			toolTipCalibration.SetToolTip(txtMinSpanGasConc, strMinSpanGas);
			toolTipCalibration.SetToolTip(numupInterval,
				Factory.GlobalString.GetI18NString("TOOL_TIP_CAL_INTERVAL"));

			#region handlers added to the Text Changed of the numericupdown elements

			// Only the five spinners get this helper; the three text boxes use their own
			// designer-wired handlers.
			UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupInterval);
			UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupMaxOffset);
			UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupMaxSignal);
			UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupMinOffset);
			UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupMinSignal);

			#endregion
		}

		/// <summary>
		/// Derives the allowed bands from Factory's gas range: max span gas from the 80 % point to
		/// the top, min span gas from the 15 % point to the 80 % point. Both bands share the 80 %
		/// point.
		/// </summary>
		private void AssignRanges()
		{
			try
			{
				m_decSpanMaxRangeMax = Factory.GasRangeMaximum;
				// Example with range 20–120: span 100, so max span gas is allowed 100–120 and min
				// span gas 35–100.
				m_decSpanMaxRangeMin = Factory.GasRangeMininimum +
				                       Convert.ToDecimal((Factory.GasRangeMaximum - Factory.GasRangeMininimum)*
				                                         ((decimal) 8)/10);
				m_decSpanMinRangeMax = Factory.GasRangeMininimum +
				                       Convert.ToDecimal((Factory.GasRangeMaximum - Factory.GasRangeMininimum)*
				                                         ((decimal) 8)/10);
				m_decSpanMinRangeMin = Factory.GasRangeMininimum +
				                       Convert.ToDecimal((Factory.GasRangeMaximum - Factory.GasRangeMininimum)*
				                                         Convert.ToDecimal(((decimal) 15)/100));
			}
			catch (Exception ex)
			{
				// A failure is only logged; the limits keep their previous values, which are 0
				// before the first successful call.
				LogUtility.LogError(ex);
				LogUtility.LogError(ex.InnerException);
			}
		}

		/// <summary>
		/// Writes range-based defaults into the three span-gas text boxes as formatted text; any
		/// exception is logged and leaves the boxes unchanged.
		/// </summary>
		private void AssignDefaultsBasedOnConfig()
		{
			try
			{
				// With range 0–100: default 50, min 30, max 100. Min 30 lies inside the 15–80 band
				// and max 100 inside 80–100, so these defaults pass CheckRange.
				decDefSpanGas = Factory.GasRangeMininimum +
				                (Factory.GasRangeMaximum - Factory.GasRangeMininimum)*((decimal) 5)/10;
				decimal decMinSpanGas = Factory.GasRangeMininimum +
				                        (Factory.GasRangeMaximum - Factory.GasRangeMininimum)*((decimal) 3)/10;
				decimal decMaxSpanGas = Factory.GasRangeMaximum;
				// Each Text assignment raises TextChanged, which calls SendStatusEvent once the
				// list and subscribers exist.
				txtDefSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decDefSpanGas,
					Factory.DecimalPlaces);
				txtMaxSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decMaxSpanGas,
					Factory.DecimalPlaces);

				txtMinSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decMinSpanGas,
					Factory.DecimalPlaces);
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
			}
		}


		/// <summary>
		/// Looks up this sensor and device in SensorCatalogue.xml and applies each matching default
		/// element to its control.
		/// </summary>
		private void AssignDefaultsFromSensorCatalog()
		{
			var settings = new XmlReaderSettings {DtdProcessing = DtdProcessing.Ignore};
			XPathDocument doc;
			// The path is relative to the process working directory, and DTD content is ignored.
			// Opening and parsing happen outside any try, so a missing or malformed file throws to
			// the caller.
			using (XmlReader reader = XmlReader.Create(".\\SensorCatalogue.xml", settings))
			{
				doc = new XPathDocument(reader);
			}
			XPathNavigator xnavCatalog = doc.CreateNavigator();
			XPathNodeIterator xnodeitDefaults = GetDefaultsIterator(xnavCatalog);
			try
			{
				try
				{
					// Assigning to the UI culture's NumberFormat throws when that culture is
					// read-only; the failure is logged and the loop still runs.
					Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalDigits = Factory.DecimalPlaces;
				}
				catch (Exception ex)
				{
					LogUtility.LogError(ex);
				}

				// The union query returns nodes in document order, so if the catalogue has two
				// matches for one element name, the later one wins.
				while (xnodeitDefaults.MoveNext())
				{
					switch (xnodeitDefaults.Current.Name)
					{
						case "CallibrationReminderInterval":
							try
							{
								// ValueAsInt fails on non-integer text, and values outside the
								// spinner's 1–24 range throw on assignment; both are logged and
								// the interval is left as it was.
								numupInterval.Value = xnodeitDefaults.Current.ValueAsInt;
							}
							catch (Exception ex)
							{
								LogUtility.LogError(ex);
							}
							break;

						case "MaximumZeroSignal":
							try
							{
								decimal decSignal;
								// Catalogue numbers are parsed with the invariant culture so a dot
								// decimal separator works whatever the UI culture is.
								bool blnDecParse = decimal.TryParse(xnodeitDefaults.Current.Value, NumberStyles.Any,
									CultureInfo.InvariantCulture, out decSignal);
								if (blnDecParse)
								{
									// Out-of-range catalogue values are skipped silently, so the
									// module-type value set earlier stays.
									if (numupMaxOffset.Maximum >= decSignal && numupMaxOffset.Minimum <= decSignal)
									{
										numupMaxOffset.Value = decSignal;
									}
								}
							}
							catch (Exception ex)
							{
								LogUtility.LogError(ex);
							}
							break;

						case "MinimumZeroSignal":
							try
							{
								decimal decSignal;
								bool blnDecParse = decimal.TryParse(xnodeitDefaults.Current.Value, NumberStyles.Any,
									CultureInfo.InvariantCulture, out decSignal);
								if (blnDecParse)
								{
									if (numupMinOffset.Maximum >= decSignal && numupMinOffset.Minimum <= decSignal)
									{
										numupMinOffset.Value = decSignal;
									}
								}
							}
							catch (Exception ex)
							{
								LogUtility.LogError(ex);
							}
							break;

						case "MaximumSpanGas":
							try
							{
								decimal decGasConc;
								bool blnDecParse = decimal.TryParse(xnodeitDefaults.Current.Value, NumberStyles.Any,
									CultureInfo.InvariantCulture, out decGasConc);
								if (blnDecParse)
								{
									// Span-gas concentrations are not checked against the span
									// bands here; CheckRange reports them later if they fall
									// outside.
									txtMaxSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decGasConc,
										Factory.DecimalPlaces);
								}
							}
							catch (Exception ex)
							{
								LogUtility.LogError(ex);
							}
							break;

						case "MinimumSpanGas":
							try
							{
								decimal decGasConc;
								bool blnDecParse = decimal.TryParse(xnodeitDefaults.Current.Value, NumberStyles.Any,
									CultureInfo.InvariantCulture, out decGasConc);
								if (blnDecParse)
								{
									txtMinSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decGasConc,
										Factory.DecimalPlaces);
								}
							}
							catch (Exception ex)
							{
								LogUtility.LogError(ex);
							}
							break;

						case "MaximumSpanSignal":
							try
							{
								decimal decSignal;
								bool blnDecParse = decimal.TryParse(xnodeitDefaults.Current.Value, NumberStyles.Any,
									CultureInfo.InvariantCulture, out decSignal);
								if (blnDecParse)
								{
									if (numupMaxSignal.Maximum >= decSignal && numupMaxSignal.Minimum <= decSignal)
									{
										numupMaxSignal.Value = decSignal;
									}
								}
							}
							catch (Exception ex)
							{
								LogUtility.LogError(ex);
							}
							break;

						case "MinimumSpanSignal":
							try
							{
								decimal decSignal;
								bool blnDecParse = decimal.TryParse(xnodeitDefaults.Current.Value, NumberStyles.Any,
									CultureInfo.InvariantCulture, out decSignal);
								if (blnDecParse)
								{
									if (numupMinSignal.Maximum >= decSignal && numupMinSignal.Minimum <= decSignal)
									{
										numupMinSignal.Value = decSignal;
									}
								}
							}
							catch (Exception ex)
							{
								LogUtility.LogError(ex);
							}
							break;

						case "DefaultSpanGas":
							try
							{
								decimal decGasConc;
								bool blnDecParse = decimal.TryParse(xnodeitDefaults.Current.Value, NumberStyles.Any,
									CultureInfo.InvariantCulture, out decGasConc);
								if (blnDecParse)
								{
									txtDefSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decGasConc,
										Factory.DecimalPlaces);
								}
							}
							catch (Exception ex)
							{
								LogUtility.LogError(ex);
							}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
			}
		}

		/// <summary>
		/// XPath 1.0 string literals have no escape character, so the quote type is chosen to suit
		/// the content. A null value becomes the empty literal.
		/// </summary>
		private static string ToXPathLiteral(string strValue)
		{
			if (strValue == null)
			{
				return "''";
			}
			if (!strValue.Contains("'"))
			{
				return "'" + strValue + "'";
			}
			if (!strValue.Contains("\""))
			{
				return "\"" + strValue + "\"";
			}
			// For a"b'c the single quote is split out: concat('a"b',"'",'c').
			return "concat('" + strValue.Replace("'", "',\"'\",'") + "')";
		}

		/// <summary>
		/// Selects the eight default elements whose parent also has a SensorName child equal to
		/// Factory.SensorName and a DeviceName child equal to Factory.DeviceName.
		/// </summary>
		private XPathNodeIterator GetDefaultsIterator(XPathNavigator xnavCatalog)
		{
			string strSensor = ToXPathLiteral(Factory.SensorName);
			string strDevice = ToXPathLiteral(Factory.DeviceName);
			// Each branch reads //Element[../SensorName[.=lit] and ../DeviceName[.=lit]], and the
			// branches are joined with |. The names and values are quoted with ToXPathLiteral so
			// quotes in them cannot break the expression.
			XPathNodeIterator xnodeitDefaults =
				xnavCatalog.Select("//CallibrationReminderInterval" +
				                   "[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" +
				                   strDevice + "]]|//" +
				                   "MaximumZeroSignal" + "[../SensorName[.=" + strSensor +
				                   "]and ../DeviceName[.=" + strDevice + "]]|//" +
				                   "MinimumZeroSignal" + "[../SensorName[.=" + strSensor +
				                   "]and ../DeviceName[.=" + strDevice + "]]|//" +
				                   "MaximumSpanGas" + "[../SensorName[.=" + strSensor +
				                   "]and ../DeviceName[.=" + strDevice + "]]|//" +
				                   "MinimumSpanGas" + "[../SensorName[.=" + strSensor +
				                   "]and ../DeviceName[.=" + strDevice + "]]|//" +
				                   "MaximumSpanSignal" + "[../SensorName[.=" + strSensor +
				                   "]and ../DeviceName[.=" + strDevice + "]]|//" +
				                   "MinimumSpanSignal" + "[../SensorName[.=" + strSensor +
				                   "]and ../DeviceName[.=" + strDevice + "]]|//" +
				                   "DefaultSpanGas" + "[../SensorName[.=" + strSensor +
				                   "]and ../DeviceName[.=" + strDevice + "]]");
			return xnodeitDefaults;
		}

		#endregion

		#region Events

		/// <summary>
		/// Shared ValueChanged handler for all five spinners, including the interval. It records
		/// the sender's Tag as a modified parameter ID, once per ID, and then tells listeners that
		/// something changed.
		/// </summary>
		private void numupMaxSignal_ValueChanged(object sender, EventArgs e)
		{
			var control = sender as NumericUpDown;
			if (control != null)
			{
				// This cast throws if Tag is not a PARAMETER_ID, so Tags must be set first, as
				// initScreen does.
				var pid = (PARAMETER_ID) control.Tag;
				if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(pid))
				{
					m_lstModifiedValues.Add(pid);
				}
			}
			// Raised on every value change, even when the ID was already recorded.
			if (SendStatusEvent != null)
			{
				SendStatusEvent(true);
			}
		}

		/// <summary>
		/// Enables the interval spinner only while the reminder is checked, raises SendStatusEvent
		/// and marks the interval as modified.
		/// </summary>
		private void chkReminder_CheckedChanged(object sender, EventArgs e)
		{
			if (chkReminder.Checked)
			{
				UICustomizationandStyling.setControlState(numupInterval, true);
			}
			else
			{
				UICustomizationandStyling.setControlState(numupInterval, false);
			}

			if (SendStatusEvent != null)
			{
				SendStatusEvent(true);
			}

			// The checkbox records CAL_INTERVAL, not CAL_REMINDER; the checkbox has no Tag of its
			// own.
			if (!m_lstModifiedValues.Contains(PARAMETER_ID.CAL_INTERVAL) && m_lstModifiedValues != null)
			{
				m_lstModifiedValues.Add(PARAMETER_ID.CAL_INTERVAL);
			}
		}

		/// <summary>
		/// Validates the screen and, if valid, appends the current value for each of this screen's
		/// parameter IDs already in Factory.ParamIdValueList. It shows any errors and returns false
		/// on failure.
		/// </summary>
		public bool FillQueue()
		{
			bool blnQueueFilled = true;
			string strErrorMessage = string.Empty;

			// Both queues are emptied before validation, whatever the outcome.
			Factory.queueRequest.Clear();
			Factory.queueResponse.Clear();

			strErrorMessage = CheckRange(out blnQueueFilled);

			// Equal values fail as well: max 10.0 with min 10.0 gives the span-signal error.
			if (numupMaxSignal.Value <= numupMinSignal.Value)
			{
				strErrorMessage += Factory.GlobalString.GetI18NString("ERR_SPAN_SIGNAL") + "\n";
				blnQueueFilled = false;
			}

			if (numupMaxOffset.Value <= numupMinOffset.Value)
			{
				strErrorMessage += Factory.GlobalString.GetI18NString("ERR_ZERO_OFFSET") + "\n";
				blnQueueFilled = false;
			}

			if (blnQueueFilled)
			{
				if (Factory.ParamIdValueList != null)
				{
					// The loop runs over a copy because it adds to Factory.ParamIdValueList;
					// enumerating the live list while adding to it would throw. Only IDs already
					// present get a value entry, so an ID listed twice gets two entries.
					foreach (var objparam in new List<ParameterValueSet>(Factory.ParamIdValueList))
					{
						switch (objparam.eParam)
						{
							case PARAMETER_ID.MAX_SPAN_SIGNAL:
								Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		eParam = PARAMETER_ID.MAX_SPAN_SIGNAL,
								                             		objValue = Decimal.ToSingle(numupMaxSignal.Value),
								                             		blnFlag = true
								                             	});
								break;
							case PARAMETER_ID.MAX_ZERO_OFFSET:
								Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		eParam = PARAMETER_ID.MAX_ZERO_OFFSET,
								                             		objValue = Decimal.ToSingle(numupMaxOffset.Value),
								                             		blnFlag = true
								                             	});
								break;
							case PARAMETER_ID.MIN_SPAN_SIGNAL:
								Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		eParam = PARAMETER_ID.MIN_SPAN_SIGNAL,
								                             		objValue = Decimal.ToSingle(numupMinSignal.Value),
								                             		blnFlag = true
								                             	});
								break;
							case PARAMETER_ID.MIN_ZERO_OFFSET:
								Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		eParam = PARAMETER_ID.MIN_ZERO_OFFSET,
								                             		objValue = Decimal.ToSingle(numupMinOffset.Value),
								                             		blnFlag = true
								                             	});
								break;
							case PARAMETER_ID.CAL_REMINDER:
								Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		eParam = PARAMETER_ID.CAL_REMINDER,
								                             		objValue = chkReminder.Checked,
								                             		blnFlag = true
								                             	});
								break;
							case PARAMETER_ID.CAL_INTERVAL:
								// The interval spinner is limited to 1–24, so ToByte does not
								// overflow.
								Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		eParam = PARAMETER_ID.CAL_INTERVAL,
								                             		objValue = Decimal.ToByte(numupInterval.Value),
								                             		blnFlag = true
								                             	});
								break;
							case PARAMETER_ID.MIN_GAS_SPAN_CONC:
								// The gas cases run CheckRange again and overwrite both the
								// message and the flag. MIN_GAS_SPAN_CONC is appended only when
								// the check passes, while the max and default entries are appended
								// regardless.
								strErrorMessage = CheckRange(out blnQueueFilled);
								if (blnQueueFilled)
								{
									Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		eParam = PARAMETER_ID.MIN_GAS_SPAN_CONC,
								                             		objValue = float.Parse(txtMinSpanGasConc.Text, CultureInfo.CurrentUICulture),
								                             		blnFlag = true
								                             	});
								}
								break;
							case PARAMETER_ID.MAX_GAS_SPAN_CONC:
								strErrorMessage = CheckRange(out blnQueueFilled);
								Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		eParam = PARAMETER_ID.MAX_GAS_SPAN_CONC,
								                             		objValue = float.Parse(txtMaxSpanGasConc.Text),
								                             		blnFlag = true
								                             	});
								break;
							case PARAMETER_ID.DEFAULT_GAS_SPAN_CONC:
								strErrorMessage = CheckRange(out blnQueueFilled);
								Factory.ParamIdValueList.Add(new ParameterValueSet
								                             	{
								                             		blnFlag = true,
								                             		objValue = float.Parse(txtDefSpanGasConc.Text),
								                             		eParam = PARAMETER_ID.DEFAULT_GAS_SPAN_CONC
								                             	});
								break;
						}
					}
				}
			}

			// A non-empty message also counts as failure. The message is shown only when the
			// control has a parent form, but the method returns false either way.
			if (!blnQueueFilled || string.Empty != strErrorMessage)
			{
			    var form = ParentForm;
                if (form != null)
                    UICustomizationandStyling.FlashMessage(form, strErrorMessage,
                        Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error, form);

			    blnQueueFilled = false;
			}
			return blnQueueFilled;
		}

        /// <summary>
        /// Copies values from Factory.ParamIdValueList into the controls through the Read* helpers,
        /// then empties both queues.
        /// </summary>
        public void ReadQueue()
		{
			try
			{
				// Sets the number of decimal digits on the UI culture before values are formatted;
				// a read-only culture throws, and the error is logged.
				Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalDigits = Factory.DecimalPlaces;
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
				LogUtility.LogError(ex.InnerException);
			}
			if (Factory.ParamIdValueList != null)
			{
				foreach (var objParam in Factory.ParamIdValueList)
				{
					switch (objParam.eParam)
					{
						case PARAMETER_ID.MAX_SPAN_SIGNAL:
							ReadMaxSpanSignal(objParam);
							break;
						case PARAMETER_ID.MAX_ZERO_OFFSET:
							ReadMaxZeroOffset(objParam);
							break;
						case PARAMETER_ID.MIN_SPAN_SIGNAL:
							ReadMinSpanSignal(objParam);
							break;
						case PARAMETER_ID.MIN_ZERO_OFFSET:
							ReadMinZeroOffset(objParam);
							break;
						case PARAMETER_ID.CAL_REMINDER:
							ReadCalReminder(objParam);
							break;
						case PARAMETER_ID.CAL_INTERVAL:
							ReadCalInterval(objParam);
							break;
						case PARAMETER_ID.MIN_GAS_SPAN_CONC:
							ReadMinGasSpanConc(objParam);
							break;
						case PARAMETER_ID.MAX_GAS_SPAN_CONC:
							ReadMaxSpanGasConc(objParam);
							break;
						case PARAMETER_ID.DEFAULT_GAS_SPAN_CONC:
							ReadDefaultGasSpan(objParam);
							break;
						case PARAMETER_ID.GAS_RANGE_MAX:
							// Gas-range changes apply only when editing a channel. AssignRanges
							// then recomputes the span bands, so later range checks and clamping
							// use the new range, but the tooltips built in initScreen are not
							// rebuilt.
							if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption)
							{
								Factory.GasRangeMaximum = Convert.ToDecimal(objParam.objValue);
								AssignRanges();
							}
							break;
						case PARAMETER_ID.GAS_RANGE_MIN:
							if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption)
							{
								Factory.GasRangeMininimum = Convert.ToDecimal(objParam.objValue);
								AssignRanges();
							}
							break;
					}
				}
			}

			// The queues are cleared after all entries are processed.
			Factory.queueRequest.Clear();
			Factory.queueResponse.Clear();
		}


		/// <summary>
		/// Shows the returned max zero offset if it lies within the spinner limits; otherwise the
		/// current value is kept. A value Convert.ToDecimal cannot handle is logged and ignored.
		/// </summary>
		private void ReadMaxZeroOffset(ParameterValueSet objParam)
		{
			try
			{
				decimal decValue = Convert.ToDecimal(objParam.objValue);
				if (numupMaxOffset.Maximum >= decValue && numupMaxOffset.Minimum <= decValue)
				{
					numupMaxOffset.Value = decValue;
				}
				else
				{
					decValue = numupMaxOffset.Value;
				}
				// An in-range value has already been applied above, so with COPY_CHANNEL_EXTENDED
				// the value still changes; this assignment writes decValue, which equals the
				// current Value in both branches.
				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
				{
					numupMaxOffset.Value = decValue;
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
				LogUtility.LogError(ex.InnerException);
			}
		}

		/// <summary>
		/// Same in-range rule as ReadMaxZeroOffset for the min span signal; setting Value raises
		/// ValueChanged, which marks MIN_SPAN_SIGNAL modified.
		/// </summary>
		private void ReadMinSpanSignal(ParameterValueSet objParam)
		{
			try
			{
				decimal decValue = Convert.ToDecimal(objParam.objValue);
				if (numupMinSignal.Maximum >= decValue && numupMinSignal.Minimum <= decValue)
				{
					numupMinSignal.Value = decValue;
				}
				else
				{
					decValue = numupMinSignal.Value;
				}
				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
				{
					numupMinSignal.Value = decValue;
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
			}
		}

		/// <summary>
		/// Same in-range rule as ReadMaxZeroOffset, applied to the min zero-offset spinner.
		/// </summary>
		private void ReadMinZeroOffset(ParameterValueSet objParam)
		{
			try
			{
				decimal decValue = Convert.ToDecimal(objParam.objValue);
				if (numupMinOffset.Maximum >= decValue && numupMinOffset.Minimum <= decValue)
				{
					numupMinOffset.Value = decValue;
				}
				else
				{
					decValue = numupMinOffset.Value;
				}

				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
				{
					numupMinOffset.Value = decValue;
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
				LogUtility.LogError(ex.InnerException);
			}
		}

		/// <summary>
		/// Factory.ResponseCodeParser turns the entry into a BooleanResponseCodes value. The
		/// checkbox and the interval spinner's enabled state are then set to match.
		/// </summary>
		private void ReadCalReminder(ParameterValueSet objParam)
		{
			try
			{
				ParameterValueSet objTemp = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TRUE,
					BooleanResponseCodes.FALSE);
				var eChk = (BooleanResponseCodes) objTemp.objValue;
				// Changing Checked raises chkReminder_CheckedChanged when the state really
				// changes, which marks CAL_INTERVAL modified.
				if (BooleanResponseCodes.TRUE == eChk)
				{
					chkReminder.Checked = true;
					UICustomizationandStyling.setControlState(numupInterval, true);
				}
				else
				{
					chkReminder.Checked = false;
					UICustomizationandStyling.setControlState(numupInterval, false);
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
				LogUtility.LogError(ex.InnerException);
			}
		}

		/// <summary>
		/// A value outside 1–24 throws on assignment and is logged, so the spinner keeps its
		/// earlier interval.
		/// </summary>
		private void ReadCalInterval(ParameterValueSet objParam)
		{
			try
			{
				var decVal = Convert.ToInt32(objParam.objValue);
                numupInterval.Value = decVal;
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
				LogUtility.LogError(ex.InnerException);
			}
		}

		/// <summary>
		/// The value is written unless the option is COPY_CHANNEL_EXTENDED and Factory.RangeChanged
		/// is set; in that case the range-based default from initScreen stays. No span-band check
		/// is made here.
		/// </summary>
		private void ReadMinGasSpanConc(ParameterValueSet objParam)
		{
			try
			{
				decimal decValue = Convert.ToDecimal(objParam.objValue);

				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
				{
					txtMinSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decValue, Factory.DecimalPlaces);
				}
				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption && !Factory.RangeChanged)
				{
					txtMinSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decValue, Factory.DecimalPlaces);
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
			}
		}

		/// <summary>
		/// Same write rule as ReadMinGasSpanConc, for the max span-gas text box.
		/// </summary>
		private void ReadMaxSpanGasConc(ParameterValueSet objParam)
		{
			try
			{
				decimal decValue = Convert.ToDecimal(objParam.objValue);

				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
				{
					txtMaxSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decValue, Factory.DecimalPlaces);
				}
				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption && !Factory.RangeChanged)
				{
					txtMaxSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decValue, Factory.DecimalPlaces);
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
				LogUtility.LogError(ex.InnerException);
			}
		}

		/// <summary>
		/// Same write rule as ReadMinGasSpanConc, for the default span-gas text box.
		/// </summary>
		private void ReadDefaultGasSpan(ParameterValueSet objParam)
		{
			try
			{
				decimal decValue = Convert.ToDecimal(objParam.objValue);
				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
				{
					txtDefSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decValue, Factory.DecimalPlaces);
				}
				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption && !Factory.RangeChanged)
				{
					txtDefSpanGasConc.Text = NumberFormatting.GetFormattedNumberString(decValue, Factory.DecimalPlaces);
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
			}
		}

		/// <summary>
		/// Same in-range rule as ReadMaxZeroOffset, applied to the max span-signal spinner.
		/// </summary>
		private void ReadMaxSpanSignal(ParameterValueSet objParam)
		{
			try
			{
				decimal decValue = Convert.ToDecimal(objParam.objValue);
				if (numupMaxSignal.Maximum >= decValue && numupMaxSignal.Minimum <= decValue)
				{
					numupMaxSignal.Value = decValue;
				}
				else
				{
					decValue = numupMaxSignal.Value;
				}

				if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
				{
					numupMaxSignal.Value = decValue;
				}
			}
			catch (Exception ex)
			{
				LogUtility.LogError(ex);
			}
		}

		#endregion

		#region IScreens-Implementation

		/// <summary>
		/// SendStatusEvent(true) is raised by every edit handler and by CalibrationScreen_Load;
		/// with no subscribers the null checks skip it.
		/// </summary>
		public event DisableSendEventHandler SendStatusEvent;
		public event NextScreenEventHandler LoadNextScreenEvent;
		public event PreviousScreenEventHandler LoadPrevScreenEvent;

		/// <summary>
		/// The interval spinner follows blnEnable only while the reminder is checked, so enabling
		/// the screen leaves it disabled when the reminder is off.
		/// </summary>
		public void EnableEdit(bool blnEnable)
		{
			UICustomizationandStyling.setControlState(chkReminder, blnEnable);
			UICustomizationandStyling.setControlState(txtMaxSpanGasConc, blnEnable);
			UICustomizationandStyling.setControlState(numupMaxOffset, blnEnable);
			UICustomizationandStyling.setControlState(numupMaxSignal, blnEnable);
			UICustomizationandStyling.setControlState(txtMinSpanGasConc, blnEnable);
			UICustomizationandStyling.setControlState(numupMinOffset, blnEnable);
			UICustomizationandStyling.setControlState(numupMinSignal, blnEnable);
			UICustomizationandStyling.setControlState(txtDefSpanGasConc, blnEnable);
			if (chkReminder.Checked)
			{
				UICustomizationandStyling.setControlState(numupInterval, blnEnable);
			}
		}

		/// <summary>
		/// Validates like FillQueue and then appends all nine parameters unconditionally, without
		/// looking at what is already in the list. Returns false and shows a message when
		/// validation or conversion fails.
		/// </summary>
		public bool SendAllParameters()
		{
			bool blnSend = true;
			string strErrMessage = String.Empty;
			MessageBoxIcon eRet = MessageBoxIcon.Error;

			// CheckRange parses the three text boxes with decimal.Parse before the try below, so
			// text it rejects throws out of this method rather than being caught there.
			strErrMessage = CheckRange(out blnSend);

			if (numupMaxSignal.Value <= numupMinSignal.Value)
			{
				strErrMessage += Factory.GlobalString.GetI18NString("ERR_SPAN_SIGNAL") + "\n";
				blnSend = false;
			}
			if (numupMaxOffset.Value <= numupMinOffset.Value)
			{
				strErrMessage += Factory.GlobalString.GetI18NString("ERR_ZERO_OFFSET") + "\n";
				blnSend = false;
			}

			if (blnSend)
			{
				try
				{
					// Entries added before a conversion failure stay in Factory.ParamIdValueList;
					// the catch does not remove them.
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.MAX_SPAN_SIGNAL,
					                             		objValue = Decimal.ToSingle(numupMaxSignal.Value),
					                             		blnFlag = true
					                             	});
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.MIN_SPAN_SIGNAL,
					                             		objValue = Decimal.ToSingle(numupMinSignal.Value),
					                             		blnFlag = true
					                             	});
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.CAL_REMINDER,
					                             		objValue = chkReminder.Checked,
					                             		blnFlag = true
					                             	});
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.CAL_INTERVAL,
					                             		objValue = Decimal.ToByte(numupInterval.Value),
					                             		blnFlag = true
					                             	});
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.MIN_GAS_SPAN_CONC,
					                             		objValue = float.Parse(txtMinSpanGasConc.Text, CultureInfo.CurrentUICulture),
					                             		blnFlag = true
					                             	});
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.MAX_GAS_SPAN_CONC,
					                             		objValue = float.Parse(txtMaxSpanGasConc.Text, CultureInfo.CurrentUICulture),
					                             		blnFlag = true
					                             	});
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.DEFAULT_GAS_SPAN_CONC,
					                             		objValue = float.Parse(txtDefSpanGasConc.Text, CultureInfo.CurrentUICulture),
					                             		blnFlag = true
					                             	});
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.MAX_ZERO_OFFSET,
					                             		objValue = Decimal.ToSingle(numupMaxOffset.Value),
					                             		blnFlag = true
					                             	});
					Factory.ParamIdValueList.Add(new ParameterValueSet
					                             	{
					                             		eParam = PARAMETER_ID.MIN_ZERO_OFFSET,
					                             		objValue = Decimal.ToSingle(numupMinOffset.Value),
					                             		blnFlag = true
					                             	});
				}
				catch (Exception ex)
				{
					// A conversion failure replaces the gathered errors with the
					// incomplete-configuration message and a warning icon.
					eRet = MessageBoxIcon.Exclamation;
					strErrMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
					blnSend = false;
					LogUtility.LogError(ex);
				}
			}
			else
			{
				eRet = MessageBoxIcon.Error;
			}

			if (!blnSend)
			{
			    var form = ParentForm;
			    UICustomizationandStyling.FlashMessage(form, strErrMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"),
			    	MessageBoxButtons.OK, eRet, form);
			}
			return blnSend;
		}

		/// <summary>
		/// Returns the error text for the span-gas values and sets blnReadParams to false when any
		/// check fails. It checks max against its band, min against its band, default between the
		/// entered min and max, and max strictly above min.
		/// </summary>
		private string CheckRange(out bool blnReadParams)
		{
			string strErrorMessage = string.Empty;
			blnReadParams = true;
			// The text boxes are parsed with the UI culture; text that cannot be parsed throws
			// FormatException to the caller.
			decimal decTempSpanGasMax = decimal.Parse(txtMaxSpanGasConc.Text, CultureInfo.CurrentUICulture);
			decimal decTempSpanGasMin = decimal.Parse(txtMinSpanGasConc.Text, CultureInfo.CurrentUICulture);
			decimal decTempDefGasMin = decimal.Parse(txtDefSpanGasConc.Text, CultureInfo.CurrentUICulture);

			// The first message is assigned and later ones are appended. With range 0–100 and max
			// 70, the max is below 80, so the error shows the 80 and 100 limits.
			if (m_decSpanMaxRangeMax < decTempSpanGasMax || m_decSpanMaxRangeMin > decTempSpanGasMax)
			{
				try
				{
					string strTemp = Factory.GlobalString.GetI18NString("ERR_GAS_SPAN_MAX_RANGE");
					strErrorMessage = strTemp + " " +
					                  NumberFormatting.GetFormattedNumberString(m_decSpanMaxRangeMin,
						                  Factory.DecimalPlaces) + Factory.Units + " & " +
					                  NumberFormatting.GetFormattedNumberString(m_decSpanMaxRangeMax,
						                  Factory.DecimalPlaces) + Factory.Units + "\n";
					blnReadParams = false;
				}
				catch (Exception ex)
				{
					LogUtility.LogError(ex);
				}
			}
			// Min span gas must lie within the 15 %–80 % band; with range 0–100, a min of 90 fails
			// and the message shows 15 and 80.
			if (m_decSpanMinRangeMax < decTempSpanGasMin || m_decSpanMinRangeMin > decTempSpanGasMin)
			{
				try
				{
					string strTemp = Factory.GlobalString.GetI18NString("ERR_GAS_SPAN_MIN_RANGE");
					strErrorMessage += strTemp + " " +
					                   NumberFormatting.GetFormattedNumberString(m_decSpanMinRangeMin,
						                   Factory.DecimalPlaces) + Factory.Units + "  & " +
					                   NumberFormatting.GetFormattedNumberString(m_decSpanMinRangeMax,
						                   Factory.DecimalPlaces) + Factory.Units + "\n";
					blnReadParams = false;
				}
				catch (Exception ex)
				{
					LogUtility.LogError(ex);
				}
			}
			// The default is checked against the entered min and max, not the bands: min 30, max
			// 90 and default 95 fails.
			if (decTempSpanGasMax < decTempDefGasMin || decTempSpanGasMin > decTempDefGasMin)
			{
				try
				{
					string strTemp = Factory.GlobalString.GetI18NString("ERR_GAS_SPAN_DEF_RANGE");
					strErrorMessage += strTemp + " (" +
					                   NumberFormatting.GetFormattedNumberString(decTempSpanGasMin,
						                   Factory.DecimalPlaces) + Factory.Units + "  & " +
					                   NumberFormatting.GetFormattedNumberString(decTempSpanGasMax,
						                   Factory.DecimalPlaces) + Factory.Units + ")\n";
					blnReadParams = false;
				}
				catch (Exception ex)
				{
					LogUtility.LogError(ex);
				}
			}

			// The two bands meet at the 80 % point, so min = max = 80 on a 0–100 range passes both
			// band checks and is rejected only here.
			if (decTempSpanGasMax <= decTempSpanGasMin)
			{
				try
				{
					string strTemp = Factory.GlobalString.GetI18NString("ERR_GAS_SPAN_CONC");
					strErrorMessage = strErrorMessage + strTemp + "\n";
					blnReadParams = false;
				}
				catch (Exception ex)
				{
					LogUtility.LogError(ex);
				}
			}

			return strErrorMessage;
		}

		#endregion

		/// <summary>
		/// Shared Validating handler for the four signal/offset spinners. It rounds Maximum and
		/// Value to the control's decimal places with banker's rounding, so 2.25 becomes 2.2 and
		/// 2.35 becomes 2.4.
		/// </summary>
		private void numupMinOffset_Validating(object sender, CancelEventArgs e)
		{
			var control = sender as NumericUpDown;
			if (control != null)
			{
				// Maximum is rounded first; rounding keeps order, so a Value not above Maximum
				// stays not above the rounded Maximum.
				control.Maximum = decimal.Round(control.Maximum, control.DecimalPlaces, MidpointRounding.ToEven);
				control.Value = decimal.Round(control.Value, control.DecimalPlaces, MidpointRounding.ToEven);
			}
		}

		/// <summary>
		/// For system-setup input, repair-channel edits and channel copies, the screen signals a
		/// change on load, as an edit would.
		/// </summary>
		private void CalibrationScreen_Load(object sender, EventArgs e)
		{
			if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType ||
			    CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption
			    || EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType)
			{
				if (SendStatusEvent != null)
				{
					SendStatusEvent(true);
				}
			}
		}

		/// <summary>
		/// Shared by the three span-gas text boxes; key filtering is left to
		/// KeyPressHandling.NumericValue_KeyPress.
		/// </summary>
		private void txtMinSpanGasConc_KeyPress(object sender, KeyPressEventArgs e)
		{
			KeyPressHandling.NumericValue_KeyPress(sender, e);
		}

		/// <summary>
		/// Text a span-gas box had when it got focus. The three boxes share it, so it holds only
		/// the most recently entered box's text.
		/// </summary>
		private String m_strPrev = String.Empty;

		/// <summary>
		/// Shared by the three span-gas text boxes: parseable text is reformatted to
		/// Factory.DecimalPlaces, and anything else shows an error and restores the text from
		/// entry.
		/// </summary>
		private void txtMinSpanGasConc_Validating(object sender, CancelEventArgs e)
		{
			var control = sender as TextBox;
			if (control != null)
			{
				var temp = new decimal();
				UICustomizationandStyling.TextValidation(sender, e);
				// TryParse without a format provider uses the thread's current culture.
				bool blnisValid = decimal.TryParse(control.Text, out temp);
				if (blnisValid)
				{
					control.Text = NumberFormatting.GetFormattedNumberString(temp, Factory.DecimalPlaces);
				}
				else
				{
				    var form = ParentForm;
				    if (form != null)
				        UICustomizationandStyling.FlashMessage(form,
				            Factory.GlobalString.GetI18NString("ERR_INVALID_VALUE"),
				            Factory.GlobalString.GetI18NString("ERR_CAPTION"),
				            MessageBoxButtons.OK, MessageBoxIcon.Error, form);

				    // The text is restored even when no parent form exists to show the message.
				    control.Text = m_strPrev;
				}
			}
		}


		/// <summary>
		/// Shared TextChanged handler for the span-gas text boxes. It records each box's Tag ID
		/// once and raises SendStatusEvent on every change.
		/// </summary>
		private void txtMinSpanGasConc_TextChanged(object sender, EventArgs e)
		{
			var control = sender as TextBox;
			if (control != null)
			{
				var pid = (PARAMETER_ID) control.Tag;
				if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(pid))
				{
					m_lstModifiedValues.Add(pid);
				}
			}
			if (SendStatusEvent != null)
			{
				SendStatusEvent(true);
			}
		}

		/// <summary>
		/// Saves the text on entry so the Validating handler can restore it.
		/// </summary>
		private void txtMinSpanGasConc_Enter(object sender, EventArgs e)
		{
			m_strPrev = ((TextBox) sender).Text;
		}

		/// <summary>
		/// Queues a single READ_PARAMS_IDS entry listing this screen's nine parameter IDs;
		/// ReadQueue later handles the entries returned for these IDs.
		/// </summary>
		public void LoadQueueWithParametersToRead()
		{
			var readParamList = new List<int>();

			readParamList.Add((int) PARAMETER_ID.CAL_REMINDER);
			readParamList.Add((int) PARAMETER_ID.MAX_GAS_SPAN_CONC);
			readParamList.Add((int) PARAMETER_ID.MAX_SPAN_SIGNAL);
			readParamList.Add((int) PARAMETER_ID.CAL_INTERVAL);
			readParamList.Add((int) PARAMETER_ID.MIN_GAS_SPAN_CONC);
			readParamList.Add((int) PARAMETER_ID.MIN_SPAN_SIGNAL);
			readParamList.Add((int) PARAMETER_ID.MAX_ZERO_OFFSET);
			readParamList.Add((int) PARAMETER_ID.MIN_ZERO_OFFSET);
			readParamList.Add((int) PARAMETER_ID.DEFAULT_GAS_SPAN_CONC);

			Factory.ParamIdValueList.Add(new ParameterValueSet
			                             	{
			                             		blnFlag = true,
			                             		eParam = PARAMETER_ID.READ_PARAMS_IDS,
			                             		objValue = readParamList
			                             	});
		}

		private void numupMinOffset_KeyPress(object sender, KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Shared Leave handler for the five spinners. An emptied spinner is reset to its Minimum
		/// with a message; otherwise LimitHandling's result decides which limit message to show.
		/// </summary>
		private void NumericUpDownControl_Leave(object sender, EventArgs e)
		{
			var control = sender as NumericUpDown;
			if (control != null)
			{
				// The child at index 1 is read as the spinner's typed text, which can be empty
				// even though Value always holds a number.
				if (control.Controls[1].Text == String.Empty)
				{
				    var form = ParentForm;
				    if (form != null)
				        UICustomizationandStyling.FlashMessage(form,
				            Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_BLANK_VALIDATION"),
				            Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error,
				            form);

				    control.Controls[1].Text = control.Minimum.ToString();
					control.Value = control.Minimum;
				}
				else
				{
                    // Only the two exceed results show a message; any other result passes
                    // silently.
                    NumericUpDownLimit blnFlag = UICustomizationandStyling.NumericUpDownControl_LimitHandling(sender, e);
                    if (blnFlag == NumericUpDownLimit.ExceedMinimum)
					{
					    var form = ParentForm;
					    if (form != null)
					        UICustomizationandStyling.FlashMessage(form,
					            Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION"),
					            Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK,
					            MessageBoxIcon.Error, form);
					}
                    if (blnFlag == NumericUpDownLimit.ExceedMaximum)
					{
					    var form = ParentForm;
					    if (form != null)
					        UICustomizationandStyling.FlashMessage(form,
					            Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION"),
					            Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK,
					            MessageBoxIcon.Error, form);
					}
				}
			}
		}

		/// <summary>
		/// Clamps a parseable span-gas value into its allowed range when focus leaves. Unparseable
		/// text is left for the Validating handler to report.
		/// </summary>
		private void txtMinSpanGasConc_Leave(object sender, EventArgs e)
		{
			var control = (TextBox) sender;
			decimal ctrlValue;
			if (!decimal.TryParse(control.Text, out ctrlValue))
			{
				return;
			}
			// With range 0–100, a min of 5 becomes 15 and a min of 90 becomes 80; a max of 70
			// becomes 80.
			if ((PARAMETER_ID) control.Tag == PARAMETER_ID.MIN_GAS_SPAN_CONC)
			{
				if (ctrlValue < m_decSpanMinRangeMin)
				{
					control.Text = NumberFormatting.GetFormattedNumberString(m_decSpanMinRangeMin, Factory.DecimalPlaces);
				}
				else if (ctrlValue > m_decSpanMinRangeMax)
				{
					control.Text = NumberFormatting.GetFormattedNumberString(m_decSpanMinRangeMax, Factory.DecimalPlaces);
				}
			}
			else if ((PARAMETER_ID) control.Tag == PARAMETER_ID.MAX_GAS_SPAN_CONC)
			{
				if (ctrlValue < m_decSpanMaxRangeMin)
				{
					control.Text = NumberFormatting.GetFormattedNumberString(m_decSpanMaxRangeMin, Factory.DecimalPlaces);
				}
				else if (ctrlValue > m_decSpanMaxRangeMax)
				{
					control.Text = NumberFormatting.GetFormattedNumberString(m_decSpanMaxRangeMax, Factory.DecimalPlaces);
				}
			}
			else if ((PARAMETER_ID) control.Tag == PARAMETER_ID.DEFAULT_GAS_SPAN_CONC)
			{
				// The default is clamped to the full gas range rather than to the entered min and
				// max; CheckRange enforces the tighter limit.
				if (ctrlValue < Factory.GasRangeMininimum)
				{
					control.Text = NumberFormatting.GetFormattedNumberString(Factory.GasRangeMininimum,
						Factory.DecimalPlaces);
				}
				else if (ctrlValue > Factory.GasRangeMaximum)
				{
					control.Text = NumberFormatting.GetFormattedNumberString(Factory.GasRangeMaximum,
						Factory.DecimalPlaces);
				}
			}
		}

		#region Component Designer generated code

		/// <summary>
		/// Holds components such as the tooltip so Dispose can release them.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblMaxOffsetSet;
		private System.Windows.Forms.NumericUpDown numupMaxOffset;
		private System.Windows.Forms.GroupBox grpMaxZeroOffset;
		private System.Windows.Forms.GroupBox grpMinZeroOffset;
		private System.Windows.Forms.NumericUpDown numupMinOffset;
		private System.Windows.Forms.Label lblMinOffset;
		private System.Windows.Forms.GroupBox grpMaxSignal;
		private System.Windows.Forms.NumericUpDown numupMaxSignal;
		private System.Windows.Forms.Label lblMaxSignal;
		private System.Windows.Forms.GroupBox grpMinSignal;
		private System.Windows.Forms.NumericUpDown numupMinSignal;
		private System.Windows.Forms.Label lblMinSignal;
		private System.Windows.Forms.NumericUpDown numupInterval;
		private System.Windows.Forms.Label lblInterval;
		private System.Windows.Forms.Label lblEnable;
		private System.Windows.Forms.GroupBox grpReminder;
		private System.Windows.Forms.GroupBox grpCalRem;
		private System.Windows.Forms.CheckBox chkReminder;
		private System.Windows.Forms.Label lblReminderSet;
		private System.Windows.Forms.GroupBox grpMinGasSpan;
		private System.Windows.Forms.Label lblMinGasSpanSet;
		private System.Windows.Forms.GroupBox grpMaxGasSpan;
		private System.Windows.Forms.Label lblMaxGasSet;
		private System.Windows.Forms.Label lblUnitMInGasSpanSet;
		private System.Windows.Forms.Label lblUnitMaxGasSpanSet;
		private System.Windows.Forms.Label lblUnitMaxSignal;
		private System.Windows.Forms.Label lblUnitMinSignal;
		private System.Windows.Forms.Label lblUnitsInterval;
		private System.Windows.Forms.Label lblUnitMaxOffset;
		private System.Windows.Forms.Label lblUnitMinOffset;
		private System.Windows.Forms.GroupBox grpDefaultGasSpan;
		private System.Windows.Forms.Label lblUnitDefSpanSet;
		private System.Windows.Forms.Label lblDefSpanSet;
		private System.Windows.Forms.TextBox txtMinSpanGasConc;
		private System.Windows.Forms.TextBox txtMaxSpanGasConc;
		private System.Windows.Forms.GroupBox grpCalSignal;
		private System.Windows.Forms.GroupBox grpCalSpan;
		private System.Windows.Forms.ToolTip toolTipCalibration;
		private System.Windows.Forms.TextBox txtDefSpanGasConc;

		/// <summary>
		/// Releases the designer's components when disposing, then lets the base control dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. The four signal/offset spinners get one decimal place and a step of 0.1,
		/// and change handlers are attached after values are set, so these designer values raise no
		/// change events. Limits set here, such as the max offset's 1–15, stay only for module
		/// types initScreen does not handle; the two signal spinners then keep NumericUpDown's
		/// default 0–100.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources =
				new System.ComponentModel.ComponentResourceManager(typeof (CalibrationScreen));
			this.lblMaxOffsetSet = new System.Windows.Forms.Label();
			this.numupMaxOffset = new System.Windows.Forms.NumericUpDown();
			this.grpMaxZeroOffset = new System.Windows.Forms.GroupBox();
			this.lblUnitMaxOffset = new System.Windows.Forms.Label();
			this.grpMinZeroOffset = new System.Windows.Forms.GroupBox();
			this.lblUnitMinOffset = new System.Windows.Forms.Label();
			this.numupMinOffset = new System.Windows.Forms.NumericUpDown();
			this.lblMinOffset = new System.Windows.Forms.Label();
			this.grpMaxSignal = new System.Windows.Forms.GroupBox();
			this.lblUnitMaxSignal = new System.Windows.Forms.Label();
			this.numupMaxSignal = new System.Windows.Forms.NumericUpDown();
			this.lblMaxSignal = new System.Windows.Forms.Label();
			this.grpMinSignal = new System.Windows.Forms.GroupBox();
			this.lblUnitMinSignal = new System.Windows.Forms.Label();
			this.numupMinSignal = new System.Windows.Forms.NumericUpDown();
			this.lblMinSignal = new System.Windows.Forms.Label();
			this.numupInterval = new System.Windows.Forms.NumericUpDown();
			this.lblInterval = new System.Windows.Forms.Label();
			this.lblEnable = new System.Windows.Forms.Label();
			this.grpReminder = new System.Windows.Forms.GroupBox();
			this.grpCalRem = new System.Windows.Forms.GroupBox();
			this.lblUnitsInterval = new System.Windows.Forms.Label();
			this.chkReminder = new System.Windows.Forms.CheckBox();
			this.lblReminderSet = new System.Windows.Forms.Label();
			this.grpMinGasSpan = new System.Windows.Forms.GroupBox();
			this.txtMinSpanGasConc = new System.Windows.Forms.TextBox();
			this.lblUnitMInGasSpanSet = new System.Windows.Forms.Label();
			this.lblMinGasSpanSet = new System.Windows.Forms.Label();
			this.grpMaxGasSpan = new System.Windows.Forms.GroupBox();
			this.txtMaxSpanGasConc = new System.Windows.Forms.TextBox();
			this.lblUnitMaxGasSpanSet = new System.Windows.Forms.Label();
			this.lblMaxGasSet = new System.Windows.Forms.Label();
			this.grpDefaultGasSpan = new System.Windows.Forms.GroupBox();
			this.txtDefSpanGasConc = new System.Windows.Forms.TextBox();
			this.lblUnitDefSpanSet = new System.Windows.Forms.Label();
			this.lblDefSpanSet = new System.Windows.Forms.Label();
			this.grpCalSignal = new System.Windows.Forms.GroupBox();
			this.grpCalSpan = new System.Windows.Forms.GroupBox();
			this.toolTipCalibration = new System.Windows.Forms.ToolTip(this.components);
			((System.ComponentModel.ISupportInitialize) (this.numupMaxOffset)).BeginInit();
			this.grpMaxZeroOffset.SuspendLayout();
			this.grpMinZeroOffset.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.numupMinOffset)).BeginInit();
			this.grpMaxSignal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.numupMaxSignal)).BeginInit();
			this.grpMinSignal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize) (this.numupMinSignal)).BeginInit();
			((System.ComponentModel.ISupportInitialize) (this.numupInterval)).BeginInit();
			this.grpReminder.SuspendLayout();
			this.grpCalRem.SuspendLayout();
			this.grpMinGasSpan.SuspendLayout();
			this.grpMaxGasSpan.SuspendLayout();
			this.grpDefaultGasSpan.SuspendLayout();
			this.grpCalSignal.SuspendLayout();
			this.grpCalSpan.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblMaxOffsetSet
			// 
			resources.ApplyResources(this.lblMaxOffsetSet, "lblMaxOffsetSet");
			this.lblMaxOffsetSet.Name = "lblMaxOffsetSet";
			// 
			// numupMaxOffset
			// 
			resources.ApplyResources(this.numupMaxOffset, "numupMaxOffset");
			this.numupMaxOffset.DecimalPlaces = 1;
			this.numupMaxOffset.Increment = new decimal(new int[] {1, 0, 0, 65536});
			this.numupMaxOffset.Maximum = new decimal(new int[] {15, 0, 0, 0});
			this.numupMaxOffset.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numupMaxOffset.Name = "numupMaxOffset";
			this.numupMaxOffset.Value = new decimal(new int[] {5, 0, 0, 0});
			this.numupMaxOffset.ValueChanged += new System.EventHandler(this.numupMaxSignal_ValueChanged);
			this.numupMaxOffset.Validating += new System.ComponentModel.CancelEventHandler(this.numupMinOffset_Validating);
			this.numupMaxOffset.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
			this.numupMaxOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinOffset_KeyPress);
			// 
			// grpMaxZeroOffset
			// 
			resources.ApplyResources(this.grpMaxZeroOffset, "grpMaxZeroOffset");
			this.grpMaxZeroOffset.Controls.Add(this.lblUnitMaxOffset);
			this.grpMaxZeroOffset.Controls.Add(this.numupMaxOffset);
			this.grpMaxZeroOffset.Controls.Add(this.lblMaxOffsetSet);
			this.grpMaxZeroOffset.Name = "grpMaxZeroOffset";
			this.grpMaxZeroOffset.TabStop = false;
			// 
			// lblUnitMaxOffset
			// 
			resources.ApplyResources(this.lblUnitMaxOffset, "lblUnitMaxOffset");
			this.lblUnitMaxOffset.Name = "lblUnitMaxOffset";
			// 
			// grpMinZeroOffset
			// 
			resources.ApplyResources(this.grpMinZeroOffset, "grpMinZeroOffset");
			this.grpMinZeroOffset.Controls.Add(this.lblUnitMinOffset);
			this.grpMinZeroOffset.Controls.Add(this.numupMinOffset);
			this.grpMinZeroOffset.Controls.Add(this.lblMinOffset);
			this.grpMinZeroOffset.Name = "grpMinZeroOffset";
			this.grpMinZeroOffset.TabStop = false;
			// 
			// lblUnitMinOffset
			// 
			resources.ApplyResources(this.lblUnitMinOffset, "lblUnitMinOffset");
			this.lblUnitMinOffset.Name = "lblUnitMinOffset";
			// 
			// numupMinOffset
			// 
			resources.ApplyResources(this.numupMinOffset, "numupMinOffset");
			this.numupMinOffset.DecimalPlaces = 1;
			this.numupMinOffset.Increment = new decimal(new int[] {1, 0, 0, 65536});
			this.numupMinOffset.Maximum = new decimal(new int[] {8, 0, 0, 0});
			this.numupMinOffset.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numupMinOffset.Name = "numupMinOffset";
			this.numupMinOffset.Value = new decimal(new int[] {3, 0, 0, 0});
			this.numupMinOffset.ValueChanged += new System.EventHandler(this.numupMaxSignal_ValueChanged);
			this.numupMinOffset.Validating += new System.ComponentModel.CancelEventHandler(this.numupMinOffset_Validating);
			this.numupMinOffset.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
			this.numupMinOffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinOffset_KeyPress);
			// 
			// lblMinOffset
			// 
			resources.ApplyResources(this.lblMinOffset, "lblMinOffset");
			this.lblMinOffset.Name = "lblMinOffset";
			// 
			// grpMaxSignal
			// 
			resources.ApplyResources(this.grpMaxSignal, "grpMaxSignal");
			this.grpMaxSignal.Controls.Add(this.lblUnitMaxSignal);
			this.grpMaxSignal.Controls.Add(this.numupMaxSignal);
			this.grpMaxSignal.Controls.Add(this.lblMaxSignal);
			this.grpMaxSignal.Name = "grpMaxSignal";
			this.grpMaxSignal.TabStop = false;
			// 
			// lblUnitMaxSignal
			// 
			resources.ApplyResources(this.lblUnitMaxSignal, "lblUnitMaxSignal");
			this.lblUnitMaxSignal.Name = "lblUnitMaxSignal";
			// 
			// numupMaxSignal
			// 
			resources.ApplyResources(this.numupMaxSignal, "numupMaxSignal");
			this.numupMaxSignal.DecimalPlaces = 1;
			this.numupMaxSignal.Increment = new decimal(new int[] {1, 0, 0, 65536});
			this.numupMaxSignal.Name = "numupMaxSignal";
			this.numupMaxSignal.Tag = "";
			this.numupMaxSignal.ValueChanged += new System.EventHandler(this.numupMaxSignal_ValueChanged);
			this.numupMaxSignal.Validating += new System.ComponentModel.CancelEventHandler(this.numupMinOffset_Validating);
			this.numupMaxSignal.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
			this.numupMaxSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinOffset_KeyPress);
			// 
			// lblMaxSignal
			// 
			resources.ApplyResources(this.lblMaxSignal, "lblMaxSignal");
			this.lblMaxSignal.Name = "lblMaxSignal";
			// 
			// grpMinSignal
			// 
			resources.ApplyResources(this.grpMinSignal, "grpMinSignal");
			this.grpMinSignal.Controls.Add(this.lblUnitMinSignal);
			this.grpMinSignal.Controls.Add(this.numupMinSignal);
			this.grpMinSignal.Controls.Add(this.lblMinSignal);
			this.grpMinSignal.Name = "grpMinSignal";
			this.grpMinSignal.TabStop = false;
			// 
			// lblUnitMinSignal
			// 
			resources.ApplyResources(this.lblUnitMinSignal, "lblUnitMinSignal");
			this.lblUnitMinSignal.Name = "lblUnitMinSignal";
			// 
			// numupMinSignal
			// 
			resources.ApplyResources(this.numupMinSignal, "numupMinSignal");
			this.numupMinSignal.DecimalPlaces = 1;
			this.numupMinSignal.Increment = new decimal(new int[] {1, 0, 0, 65536});
			this.numupMinSignal.Name = "numupMinSignal";
			this.numupMinSignal.ValueChanged += new System.EventHandler(this.numupMaxSignal_ValueChanged);
			this.numupMinSignal.Validating += new System.ComponentModel.CancelEventHandler(this.numupMinOffset_Validating);
			this.numupMinSignal.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
			this.numupMinSignal.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinOffset_KeyPress);
			// 
			// lblMinSignal
			// 
			resources.ApplyResources(this.lblMinSignal, "lblMinSignal");
			this.lblMinSignal.Name = "lblMinSignal";
			// 
			// numupInterval
			// 
			resources.ApplyResources(this.numupInterval, "numupInterval");
			this.numupInterval.Maximum = new decimal(new int[] {24, 0, 0, 0});
			this.numupInterval.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numupInterval.Name = "numupInterval";
			this.numupInterval.Value = new decimal(new int[] {6, 0, 0, 0});
			this.numupInterval.ValueChanged += new System.EventHandler(this.numupMaxSignal_ValueChanged);
			this.numupInterval.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
			// 
			// lblInterval
			// 
			resources.ApplyResources(this.lblInterval, "lblInterval");
			this.lblInterval.Name = "lblInterval";
			// 
			// lblEnable
			// 
			resources.ApplyResources(this.lblEnable, "lblEnable");
			this.lblEnable.Name = "lblEnable";
			// 
			// grpReminder
			// 
			resources.ApplyResources(this.grpReminder, "grpReminder");
			this.grpReminder.Controls.Add(this.grpCalRem);
			this.grpReminder.Controls.Add(this.lblInterval);
			this.grpReminder.Controls.Add(this.lblEnable);
			this.grpReminder.Name = "grpReminder";
			this.grpReminder.TabStop = false;
			// 
			// grpCalRem
			// 
			resources.ApplyResources(this.grpCalRem, "grpCalRem");
			this.grpCalRem.Controls.Add(this.lblUnitsInterval);
			this.grpCalRem.Controls.Add(this.numupInterval);
			this.grpCalRem.Controls.Add(this.chkReminder);
			this.grpCalRem.Controls.Add(this.lblReminderSet);
			this.grpCalRem.Name = "grpCalRem";
			this.grpCalRem.TabStop = false;
			// 
			// lblUnitsInterval
			// 
			resources.ApplyResources(this.lblUnitsInterval, "lblUnitsInterval");
			this.lblUnitsInterval.Name = "lblUnitsInterval";
			// 
			// chkReminder
			// 
			resources.ApplyResources(this.chkReminder, "chkReminder");
			this.chkReminder.Name = "chkReminder";
			this.chkReminder.UseVisualStyleBackColor = true;
			this.chkReminder.CheckedChanged += new System.EventHandler(this.chkReminder_CheckedChanged);
			// 
			// lblReminderSet
			// 
			resources.ApplyResources(this.lblReminderSet, "lblReminderSet");
			this.lblReminderSet.Name = "lblReminderSet";
			// 
			// grpMinGasSpan
			// 
			resources.ApplyResources(this.grpMinGasSpan, "grpMinGasSpan");
			this.grpMinGasSpan.Controls.Add(this.txtMinSpanGasConc);
			this.grpMinGasSpan.Controls.Add(this.lblUnitMInGasSpanSet);
			this.grpMinGasSpan.Controls.Add(this.lblMinGasSpanSet);
			this.grpMinGasSpan.Name = "grpMinGasSpan";
			this.grpMinGasSpan.TabStop = false;
			// 
			// txtMinSpanGasConc
			// 
			resources.ApplyResources(this.txtMinSpanGasConc, "txtMinSpanGasConc");
			this.txtMinSpanGasConc.Name = "txtMinSpanGasConc";
			this.txtMinSpanGasConc.TextChanged += new System.EventHandler(this.txtMinSpanGasConc_TextChanged);
			this.txtMinSpanGasConc.Leave += new System.EventHandler(this.txtMinSpanGasConc_Leave);
			this.txtMinSpanGasConc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinSpanGasConc_KeyPress);
			this.txtMinSpanGasConc.Enter += new System.EventHandler(this.txtMinSpanGasConc_Enter);
			this.txtMinSpanGasConc.Validating += new System.ComponentModel.CancelEventHandler(this.txtMinSpanGasConc_Validating);
			// 
			// lblUnitMInGasSpanSet
			// 
			resources.ApplyResources(this.lblUnitMInGasSpanSet, "lblUnitMInGasSpanSet");
			this.lblUnitMInGasSpanSet.Name = "lblUnitMInGasSpanSet";
			// 
			// lblMinGasSpanSet
			// 
			resources.ApplyResources(this.lblMinGasSpanSet, "lblMinGasSpanSet");
			this.lblMinGasSpanSet.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblMinGasSpanSet.Name = "lblMinGasSpanSet";
			// 
			// grpMaxGasSpan
			// 
			resources.ApplyResources(this.grpMaxGasSpan, "grpMaxGasSpan");
			this.grpMaxGasSpan.Controls.Add(this.txtMaxSpanGasConc);
			this.grpMaxGasSpan.Controls.Add(this.lblUnitMaxGasSpanSet);
			this.grpMaxGasSpan.Controls.Add(this.lblMaxGasSet);
			this.grpMaxGasSpan.Name = "grpMaxGasSpan";
			this.grpMaxGasSpan.TabStop = false;
			// 
			// txtMaxSpanGasConc
			// 
			resources.ApplyResources(this.txtMaxSpanGasConc, "txtMaxSpanGasConc");
			this.txtMaxSpanGasConc.Name = "txtMaxSpanGasConc";
			this.txtMaxSpanGasConc.TextChanged += new System.EventHandler(this.txtMinSpanGasConc_TextChanged);
			this.txtMaxSpanGasConc.Leave += new System.EventHandler(this.txtMinSpanGasConc_Leave);
			this.txtMaxSpanGasConc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinSpanGasConc_KeyPress);
			this.txtMaxSpanGasConc.Enter += new System.EventHandler(this.txtMinSpanGasConc_Enter);
			this.txtMaxSpanGasConc.Validating += new System.ComponentModel.CancelEventHandler(this.txtMinSpanGasConc_Validating);
			// 
			// lblUnitMaxGasSpanSet
			// 
			resources.ApplyResources(this.lblUnitMaxGasSpanSet, "lblUnitMaxGasSpanSet");
			this.lblUnitMaxGasSpanSet.Name = "lblUnitMaxGasSpanSet";
			// 
			// lblMaxGasSet
			// 
			resources.ApplyResources(this.lblMaxGasSet, "lblMaxGasSet");
			this.lblMaxGasSet.Name = "lblMaxGasSet";
			// 
			// grpDefaultGasSpan
			// 
			resources.ApplyResources(this.grpDefaultGasSpan, "grpDefaultGasSpan");
			this.grpDefaultGasSpan.Controls.Add(this.txtDefSpanGasConc);
			this.grpDefaultGasSpan.Controls.Add(this.lblUnitDefSpanSet);
			this.grpDefaultGasSpan.Controls.Add(this.lblDefSpanSet);
			this.grpDefaultGasSpan.Name = "grpDefaultGasSpan";
			this.grpDefaultGasSpan.TabStop = false;
			// 
			// txtDefSpanGasConc
			// 
			resources.ApplyResources(this.txtDefSpanGasConc, "txtDefSpanGasConc");
			this.txtDefSpanGasConc.Name = "txtDefSpanGasConc";
			this.txtDefSpanGasConc.TextChanged += new System.EventHandler(this.txtMinSpanGasConc_TextChanged);
			this.txtDefSpanGasConc.Leave += new System.EventHandler(this.txtMinSpanGasConc_Leave);
			this.txtDefSpanGasConc.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMinSpanGasConc_KeyPress);
			this.txtDefSpanGasConc.Enter += new System.EventHandler(this.txtMinSpanGasConc_Enter);
			this.txtDefSpanGasConc.Validating += new System.ComponentModel.CancelEventHandler(this.txtMinSpanGasConc_Validating);
			// 
			// lblUnitDefSpanSet
			// 
			resources.ApplyResources(this.lblUnitDefSpanSet, "lblUnitDefSpanSet");
			this.lblUnitDefSpanSet.Name = "lblUnitDefSpanSet";
			// 
			// lblDefSpanSet
			// 
			resources.ApplyResources(this.lblDefSpanSet, "lblDefSpanSet");
			this.lblDefSpanSet.Name = "lblDefSpanSet";
			// 
			// grpCalSignal
			// 
			resources.ApplyResources(this.grpCalSignal, "grpCalSignal");
			this.grpCalSignal.Controls.Add(this.grpMinSignal);
			this.grpCalSignal.Controls.Add(this.grpMaxSignal);
			this.grpCalSignal.Controls.Add(this.grpMinZeroOffset);
			this.grpCalSignal.Controls.Add(this.grpMaxZeroOffset);
			this.grpCalSignal.Name = "grpCalSignal";
			this.grpCalSignal.TabStop = false;
			// 
			// grpCalSpan
			// 
			resources.ApplyResources(this.grpCalSpan, "grpCalSpan");
			this.grpCalSpan.Controls.Add(this.grpDefaultGasSpan);
			this.grpCalSpan.Controls.Add(this.grpMinGasSpan);
			this.grpCalSpan.Controls.Add(this.grpMaxGasSpan);
			this.grpCalSpan.Name = "grpCalSpan";
			this.grpCalSpan.TabStop = false;
			// 
			// CalibrationScreen
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.grpCalSpan);
			this.Controls.Add(this.grpCalSignal);
			this.Controls.Add(this.grpReminder);
			this.Name = "CalibrationScreen";
			this.Load += new System.EventHandler(this.CalibrationScreen_Load);
			((System.ComponentModel.ISupportInitialize) (this.numupMaxOffset)).EndInit();
			this.grpMaxZeroOffset.ResumeLayout(false);
			this.grpMaxZeroOffset.PerformLayout();
			this.grpMinZeroOffset.ResumeLayout(false);
			this.grpMinZeroOffset.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.numupMinOffset)).EndInit();
			this.grpMaxSignal.ResumeLayout(false);
			this.grpMaxSignal.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.numupMaxSignal)).EndInit();
			this.grpMinSignal.ResumeLayout(false);
			this.grpMinSignal.PerformLayout();
			((System.ComponentModel.ISupportInitialize) (this.numupMinSignal)).EndInit();
			((System.ComponentModel.ISupportInitialize) (this.numupInterval)).EndInit();
			this.grpReminder.ResumeLayout(false);
			this.grpReminder.PerformLayout();
			this.grpCalRem.ResumeLayout(false);
			this.grpCalRem.PerformLayout();
			this.grpMinGasSpan.ResumeLayout(false);
			this.grpMinGasSpan.PerformLayout();
			this.grpMaxGasSpan.ResumeLayout(false);
			this.grpMaxGasSpan.PerformLayout();
			this.grpDefaultGasSpan.ResumeLayout(false);
			this.grpDefaultGasSpan.PerformLayout();
			this.grpCalSignal.ResumeLayout(false);
			this.grpCalSpan.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion
	}
}
