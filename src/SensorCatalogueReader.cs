/*
 * Reads a sensor catalogue XML file with XPath and turns its entries into name lists and default
 * parameter values held in the shared Factory state. A catalogue entry is a parent element whose
 * DeviceName and SensorName children say which sibling values belong together, and XPathLiteral
 * quotes the current Factory names so that names containing quote characters still give a valid
 * query. AssignDefaultsFieldDevicesFromCatalog lists device names filtered by the current module
 * type, and LoadSensors lists the sensors for Factory.DeviceName. LoadSensorValues needs both
 * Factory.DeviceName and Factory.SensorName and appends one ParameterValueSet per recognised
 * default element to Factory.ParamIdValueList, routing module-specific elements to LoadAIMmAParams
 * or LoadAIMmVParams by Factory.CurrentModuleType. Each public method opens the file again, so
 * each call reads whatever the file holds at that moment.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.XPath;


namespace LinkConfiguration
{
    /// <summary>
    /// Every member is static and keeps no fields, so nothing is cached between calls; results go
    /// either to a returned list or into Factory's static members and Factory.ParamIdValueList.
    /// </summary>
    class SensorCatalogueReader
    {
        /// <summary>
        /// Builds an XPath string literal that matches the given value exactly.
        /// </summary>
        /// <param name="strValue">value to compare against</param>
        private static string XPathLiteral(string strValue)
        {
            // A null value becomes an empty literal, so the surrounding predicate still parses and
            // matches only elements whose text is empty.
            if (strValue == null)
            {
                return "''";
            }
            // XPath 1.0 string literals have no escape sequence, so the quote character used as
            // the delimiter must not occur inside the text; single quotes are tried first because
            // most names contain neither kind.
            if (!strValue.Contains("'"))
            {
                return "'" + strValue + "'";
            }
            // Text holding an apostrophe but no double quote is wrapped in double quotes instead;
            // for example ab'c becomes "ab'c".
            if (!strValue.Contains("\""))
            {
                return "\"" + strValue + "\"";
            }
            // With both quote kinds present, the text is split at each apostrophe and rebuilt with
            // concat, with every apostrophe inserted as its own double-quoted piece. Trace: a'b"c
            // becomes concat('a',"'",'b"c'). A leading or trailing apostrophe gives an empty ''
            // piece, which concat accepts, so the result is valid for any input.
            return "concat('" + strValue.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Returns the default-value elements of the catalogue entry or entries whose SensorName
        /// equals Factory.SensorName and whose DeviceName equals Factory.DeviceName. Both callers
        /// interpret each node only by its element name, so an element name added to this query has
        /// no effect until a switch case handles it, and a case with no matching branch here never
        /// runs.
        /// </summary>
        static XPathNodeIterator GetDefaultsIterator(XPathNavigator xnavCatalog)
        {
            // Stays null when building or evaluating the query throws, so null means failure while
            // an empty iterator means no entry matched the current names.
            XPathNodeIterator xnoditrDefaultValues = null;
            try
            {
                // Every branch of the union has the form //Name[../SensorName[.=S] and
                // ../DeviceName[.=D]]: '..' steps to the element's parent, and a comparison
                // against a node set is true when any child of that name has equal text. Element
                // names are case-sensitive and must match the catalogue exactly, including
                // CallibrationReminderInterval as spelled. When several entries carry the same
                // device and sensor pair, the values of all of them are returned, so callers see
                // duplicates.
                string strDefaultsCommand = "//GasName[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //gas name.
                    "//Unit[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //gas unit.
                    "//GasRangeMax[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Gas range max
                    "//GasRangeMin[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Gas range min
                    "//SignalRangeMax[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Signal range max
                    "//SignalRangeMin[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Signal range min
                    "//DecimalPlaces[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Decimal places (decade).
                    "//ZeroSuppressionPos[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Temp suppression, positive gases.
                    "//ZeroSuppressionNeg[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Temp suppression, negative gases.
                    "//Alarm1Level[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Alarm1 Level
                    "//Alarm1Trigger[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Alarm1 trigger.
                    "//Alarm2Level[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Alarm2 Level
                    "//Alarm2Trigger[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Alarm2 trigger.
                    "//Alarm3Enable[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + // Alarm3 Enable  
                    "//Alarm3Level[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Alarm3 Level  
                    "//Alarm3Trigger[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Alarm3 trigger.
                    "//CallibrationReminderInterval[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Callibration reminder.
                    "//CustomTransmitterFault1Definition[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom trasmitter fault1 definition.
                    "//CustomTransmitterFault1Enable[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 1 enable.
                    "//CustomTransmitterFault1LevelMax[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 1 level max.
                    "//CustomTransmitterFault1LevelMin[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 1 level min.
                    "//CustomTransmitterFault1Name[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 1 name.
                    "//CustomTransmitterFault2Definition[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom trasmitter fault2 definition.
                    "//CustomTransmitterFault2Enable[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 2 enable.
                    "//CustomTransmitterFault2LevelMax[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 2 level max.
                    "//CustomTransmitterFault2LevelMin[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 2 level min.
                    "//CustomTransmitterFault2Name[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 2 name.
                    "//CustomTransmitterFault3Definition[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom trasmitter fault3 definition.
                    "//CustomTransmitterFault3Enable[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 3 enable.
                    "//CustomTransmitterFault3LevelMax[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 3 level max.
                    "//CustomTransmitterFault3LevelMin[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 3 level min.
                    "//CustomTransmitterFault3Name[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 3 name.
                    "//CustomTransmitterFault4Definition[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom trasmitter fault4 definition.
                    "//CustomTransmitterFault4Enable[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 4 enable.
                    "//CustomTransmitterFault4LevelMax[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 4 level max.
                    "//CustomTransmitterFault4LevelMin[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 4 level min.
                    "//CustomTransmitterFault4Name[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 4 name.
                    "//CustomTransmitterFault5Definition[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom trasmitter fault5 definition.
                    "//CustomTransmitterFault5Enable[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 5 enable.
                    "//CustomTransmitterFault5LevelMax[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 5 level max.
                    "//CustomTransmitterFault5LevelMin[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Custom transmitter fault 5 level min.
                    "//CustomTransmitterFault5Name[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|"+ //Custom transmitter fault 5 name.
                    "//GasOverRangeLimit[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Gas over range limit.
                    "//GasUnderRangeLimit[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Gas under range limit.
                    "//InhibitDelayTime[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Inhibit delay.
                    "//InhibitLevelMax[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Inhibit level max.
                    "//InhibitLevelMin[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Inhibit level min.
                    "//InhibitSignallingEnable[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Inhibit signalling enable.
                    "//LTELAlarmLevel[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //LTEL alarm Level
                    "//MaximumSpanGas[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Max gas span conc.
                    "//DefaultSpanGas[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Max gas span conc default.
                    "//MaximumSpanSignal[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Maximum span signal.
                    "//MaximumZeroSignal[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Maximum zero signal.
                    "//MinimumSpanGas[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //min gas span conc.
                    "//MinimumSpanSignal[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Minimum span signal.
                    "//MinimumZeroSignal[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Minimum zero signal.
                    "//RateAlarmInterval[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Rate of rise/fall interval.
                    "//RateAlarmLevel[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Rate of rise/fall alarm level.
                    "//RateAlarmTrigger[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Rate of rise/fall trigger.
                    "//SignalOverRangeLimit[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Signal over range limit.
                    "//SignalUnderRangeLimit[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //Signal under range limit.
                    "//STELAlarmLevel[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //STEL alarm Level
                    "//TWAAlarmProhibited[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]|" + //TWA alarm prohibited.
                    "//BridgeCurrent[../SensorName[.=" + XPathLiteral(Factory.SensorName) + "]and ../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]";//Bridge Current
                // Select parses the whole expression at once, so one malformed branch makes the
                // entire call throw; the union's nodes come back in document order, not in the
                // order the branches are listed above.
                xnoditrDefaultValues = xnavCatalog.Select((strDefaultsCommand));
            }
            catch (Exception x)
            {
                // The exception and its inner exception are both logged and then swallowed, so
                // callers learn of the failure only through the null return.
                LogUtility.LogError(x);
                LogUtility.LogError(x.InnerException);
            }
            return xnoditrDefaultValues;
        }

        /// <summary>
        /// Lists the device names suited to the current module type, without duplicates and in
        /// order of first appearance. Returns null when the catalogue cannot be opened or queried,
        /// since the list is only created after both steps succeed.
        /// </summary>
        public static List<string> AssignDefaultsFieldDevicesFromCatalog()
        {
            List<string> oFieldDeviceNames = null;
            try
            {
                
                XPathNodeIterator xnoditrFieldDeviceNames=null;
                // The relative path resolves against the process's current working directory, not
                // the executable's folder; a missing or malformed file throws here and the method
                // returns null.
                XPathDocument xdocCatalog=new XPathDocument(".\\SensorCatalogue.xml");
                XPathNavigator xnavCatalog=xdocCatalog.CreateNavigator();

                // Both sides are cast to int so the enum values are compared as numbers. The mV
                // module takes entries whose SensorType is 0; every other module type takes the
                // remaining entries.
                if ((int)Factory.CurrentModuleType == (int)Factory.ModuleTypes.eModule_AIMl002_mV)
                {
                    xnoditrFieldDeviceNames = xnavCatalog.Select("//DeviceName[../SensorType[.=0]]");
                }
                else
                {
                    // XPath compares the SensorType text as a number: text that is not numeric
                    // becomes NaN, which makes = 0 false and != 0 true, so such entries land in
                    // this list. An entry with no SensorType child matches neither query and is
                    // listed for no module type.
                    xnoditrFieldDeviceNames = xnavCatalog.Select("//DeviceName[../SensorType[.!=0]]");
                }
                // Created only after the query has succeeded, which is why a load or query failure
                // returns null rather than an empty list.
                oFieldDeviceNames = new List<string>();
                while (xnoditrFieldDeviceNames.MoveNext())
                {
                    // Several catalogue entries normally share one device name, one per sensor, so
                    // repeats are dropped here. Contains is a linear scan, making this quadratic
                    // in the number of matches; the first occurrence keeps its position, so A, B,
                    // A yields [A, B].
                    if (!oFieldDeviceNames.Contains(xnoditrFieldDeviceNames.Current.Value))
                    {
                        oFieldDeviceNames.Add(xnoditrFieldDeviceNames.Current.Value);
                    }
                }
            }
            catch (Exception x)
            {
                LogUtility.LogError(x);
                LogUtility.LogError(x.InnerException);
            }
            // Null after a logged failure; otherwise the deduplicated list, which is empty when no
            // entry has a suitable SensorType.
            return oFieldDeviceNames;
        }

        /// <summary>
        /// Appends the catalogue defaults for the current device and sensor to
        /// Factory.ParamIdValueList and also sets Factory.DecimalPlaces, Factory.Units,
        /// Factory.GasRangeMaximum and Factory.GasRangeMininimum. The list is not cleared here, so
        /// a second call appends every value again. There is no try block around the main loop, so
        /// a conversion error thrown there reaches the caller, leaving the entries already appended
        /// in place.
        /// </summary>
        public static void LoadSensorValues() 
        {
            // Opened outside any try block, so a missing or malformed file throws to the caller
            // before anything is added.
            XPathDocument xdocCatalog = new XPathDocument(".\\SensorCatalogue.xml");
            //Formatting the displayed numbers.
            FillDecimalPlaces(xdocCatalog);
            // By now FillDecimalPlaces has run its own pass over the same document and set
            // Factory.DecimalPlaces, so that value is in place before any parameter is appended;
            // this second navigator starts a fresh, full pass.
            XPathNavigator xnavCatalog = xdocCatalog.CreateNavigator();
            XPathNodeIterator xnoditrDefaultValues = GetDefaultsIterator(xnavCatalog);
            // Each node is handled on its own; entries are appended in the iterator's node order,
            // and every entry is created with blnFlag set to true.
            while (xnoditrDefaultValues.MoveNext())
            {
                // The element name picks the parameter. Names used by every module type have their
                // own case; module-specific names fall through to default.
                switch (xnoditrDefaultValues.Current.Name)
                {
                    case "GasName":
                        // The gas name is stored as the raw string, with no conversion, so any
                        // text is accepted.
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.GAS_NAME,
                            objValue = xnoditrDefaultValues.Current.Value
                        });
                        break;
                    case "Unit":
                        // Stored both as a parameter and in Factory.Units; Convert.ToString leaves
                        // the string value unchanged.
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.GAS_UNIT,
                            objValue = xnoditrDefaultValues.Current.Value
                        });
                        Factory.Units = Convert.ToString(xnoditrDefaultValues.Current.Value);
                        break;
                    case "GasRangeMax":
                        // ValueAs converts the text by XML Schema rules into a boxed Single; text
                        // that is not a number throws FormatException.
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.GAS_RANGE_MAX,
                            objValue = xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                        // The same text is converted a second time, to decimal, for
                        // Factory.GasRangeMaximum, so both conversions must succeed. Plain text
                        // such as 100 gives 100f in the list and 100m here, but exponent notation
                        // such as 1E3 is accepted for Single and rejected for decimal, which
                        // throws at this line.
                        Factory.GasRangeMaximum = (decimal)xnoditrDefaultValues.Current.ValueAs(typeof(decimal));
                        break;
                    case "GasRangeMin":
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.GAS_RANGE_MIN,
                            objValue = xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                        // Same double conversion as the maximum, feeding
                        // Factory.GasRangeMininimum; a value valid only as Single throws here.
                        Factory.GasRangeMininimum = (decimal)xnoditrDefaultValues.Current.ValueAs(typeof(decimal));

                        break;
                    case "DecimalPlaces":
                        // ValueAsInt accepts only integer text; 2.0 or 2.5 throws FormatException,
                        // which leaves this method because nothing here catches it.
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.DEC_PLACES,
                            objValue = xnoditrDefaultValues.Current.ValueAsInt
                        });
                    break;
                    case "ZeroSuppressionPos":
                        // Only this conversion is guarded: when the text is not a valid Single the
                        // error is logged, the ZERO_SUPPRESSION_MAX entry is simply absent, and
                        // the loop continues with the next node.
                        try
                        {
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = PARAMETER_ID.ZERO_SUPPRESSION_MAX,
                                objValue = xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                            });
                        }
                        catch (Exception x)
                        {
                            LogUtility.LogError(x);
                            LogUtility.LogError(x.InnerException);
                        }
                        break;
                    case "ZeroSuppressionNeg":
                        // This conversion has no guard of its own, so invalid text for the
                        // negative value stops the whole load, unlike the positive value above.
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.ZERO_SUPPRESSION_MIN,
                            objValue = xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "SignalRangeMax":
                        // Signal range bounds are kept only in the parameter list; unlike the gas
                        // range, no Factory field receives them.
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.SIGNAL_RANGE_MAX, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "SignalRangeMin":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.SIGNAL_RANGE_MIN, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "Alarm1Level":
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.ALARM1_LEVEL,
                            objValue = xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "Alarm1Trigger":
                        // ValueAsBoolean follows XML Schema rules: true, false, 1 and 0 are
                        // accepted, with surrounding whitespace ignored, and any other text such
                        // as Yes throws FormatException.
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.ALARM1_TRIGGER, 
                            objValue= xnoditrDefaultValues.Current.ValueAsBoolean
                        });
                    break;
                    case "Alarm2Level":
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.ALARM2_LEVEL,
                            objValue = xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "Alarm2Trigger":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.ALARM2_TRIGGER, 
                            objValue= xnoditrDefaultValues.Current.ValueAsBoolean
                        });
                    break;
                    case "Alarm3Enable":
                        // Alarm 3 enable, level and trigger are read for every module type, in the
                        // same way as alarms 1 and 2.
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.ALARM3_ENABLE,
                            objValue = xnoditrDefaultValues.Current.ValueAsBoolean
                        });
                        break;
                    case "Alarm3Level":
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.ALARM3_LEVEL,
                            objValue = xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        }); 
                        break;
                    case "Alarm3Trigger":
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.ALARM3_TRIGGER,
                            objValue = xnoditrDefaultValues.Current.ValueAsBoolean
                        }); 
                        break;
                    case "CallibrationReminderInterval":
                        // The reminder interval is read as an integer, so fractional text throws
                        // FormatException.
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.CAL_INTERVAL, 
                            objValue= xnoditrDefaultValues.Current.ValueAsInt
                        });
                    break;
                    case "DefaultSpanGas":
                        // DefaultSpanGas feeds DEFAULT_GAS_SPAN_CONC, separately from
                        // MaximumSpanGas and MinimumSpanGas below.
                        Factory.ParamIdValueList.Add(new ParameterValueSet
                        {
                            blnFlag = true,
                            eParam = PARAMETER_ID.DEFAULT_GAS_SPAN_CONC,
                            objValue = xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "GasOverRangeLimit":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.GAS_OR_LIMIT, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "GasUnderRangeLimit":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        {
                            blnFlag = true, 
                            eParam= PARAMETER_ID.GAS_UR_LIMIT, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "InhibitDelayTime":
                        // InhibitDelayTime is handled here for every module type, whereas the
                        // inhibit level and signalling elements are read only for the mA module
                        // through the default branch.
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.INHIBIT_DELAY, 
                            objValue= xnoditrDefaultValues.Current.ValueAsInt
                        });
                    break;
                    case "MaximumSpanGas":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.MAX_GAS_SPAN_CONC, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "MaximumSpanSignal":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.MAX_SPAN_SIGNAL, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "MaximumZeroSignal":
                        // The zero signal limits are stored under the MAX_ZERO_OFFSET and
                        // MIN_ZERO_OFFSET identifiers.
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.MAX_ZERO_OFFSET, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "MinimumSpanGas":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam=PARAMETER_ID.MIN_GAS_SPAN_CONC, 
                        objValue=xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                    });
                    break;
                    case "MinimumSpanSignal":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.MIN_SPAN_SIGNAL, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "MinimumZeroSignal":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.MIN_ZERO_OFFSET, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "RateAlarmInterval":
                        // Read as an integer, while the rate alarm level below is read as Single
                        // and the trigger as boolean.
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.RATE_INTERVAL, 
                            objValue= xnoditrDefaultValues.Current.ValueAsInt
                        });
                    break;
                    case "RateAlarmLevel":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.RATE_LEVEL, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "RateAlarmTrigger":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.RATE_TRIGGER, 
                            objValue= xnoditrDefaultValues.Current.ValueAsBoolean
                        });
                    break;
                    case "SignalOverRangeLimit":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.SIGNAL_OR_LIMIT, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    case "SignalUnderRangeLimit":
                        Factory.ParamIdValueList.Add(new ParameterValueSet 
                        { 
                            blnFlag = true, 
                            eParam= PARAMETER_ID.SIGNAL_UR_LIMIT, 
                            objValue= xnoditrDefaultValues.Current.ValueAs(typeof(Single))
                        });
                    break;
                    // Every element without a case above arrives here: BridgeCurrent and all
                    // custom fault, inhibit level, inhibit signalling, LTEL, STEL and TWA
                    // elements. For the mA module they are handed on; for every other module type
                    // nothing is added for them.
                    default:
                        if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                        {
                            LoadAIMmAParams(xnoditrDefaultValues);
                        }
                    break;
                }
                // This check runs after the switch for every node, not only in default, but
                // LoadAIMmVParams acts only on BridgeCurrent, which no case above handles, so no
                // node is added twice. Only one of the two helpers can run for a node, because
                // CurrentModuleType equals at most one of the two values.
                if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                {
                    LoadAIMmVParams(xnoditrDefaultValues);
                }
            }
        }

        /// <summary>
        /// Handles elements read only for the mA module: the five custom transmitter faults, the
        /// inhibit levels and signalling flag, the LTEL and STEL levels and the TWA flag. It reads
        /// only the iterator's current node and never advances it, since the caller's loop owns
        /// MoveNext. Names it does not know are ignored.
        /// </summary>
        private static void LoadAIMmAParams(XPathNodeIterator xnoditrFieldDevice)
        {
            switch (xnoditrFieldDevice.Current.Name)
            {
                case "CustomTransmitterFault1Definition":
                    // Each fault definition is read as a boolean, not as text, so the catalogue
                    // must hold true, false, 1 or 0 for it.
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT1_DEFINITION, 
                        objValue= xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault1Enable":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT1_ENABLE, 
                        objValue= xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault1LevelMax":
                    // Fault level bounds are converted to Single; invalid text throws and, as
                    // nothing catches it here or in the caller's loop, ends the load.
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX, 
                        objValue= xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "CustomTransmitterFault1LevelMin":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN, 
                        objValue= xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "CustomTransmitterFault1Name":
                    // Fault names are stored as raw strings without conversion, so any text,
                    // including empty text, is accepted.
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT1_NAME, 
                        objValue= xnoditrFieldDevice.Current.Value
                    });
                break;
                case "CustomTransmitterFault2Definition":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT2_DEFINITION, 
                        objValue= xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault2Enable":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT2_ENABLE, 
                        objValue= xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault2LevelMax":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                { 
                    blnFlag = true, 
                    eParam=PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX, 
                    objValue=xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                });
                break;
                case "CustomTransmitterFault2LevelMin":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN, 
                        objValue= xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "CustomTransmitterFault2Name":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT2_NAME, 
                        objValue= xnoditrFieldDevice.Current.Value
                    });
                break;
                case "CustomTransmitterFault3Definition":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT3_DEFINITION, 
                        objValue= xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault3Enable":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT3_ENABLE, 
                        objValue= xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault3LevelMax":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX, 
                        objValue= xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "CustomTransmitterFault3LevelMin":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "CustomTransmitterFault3Name":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT3_NAME,
                        objValue = xnoditrFieldDevice.Current.Value
                    });
                break;
                case "CustomTransmitterFault4Definition":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT4_DEFINITION,
                        objValue = xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault4Enable":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT4_ENABLE,
                        objValue = xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault4LevelMax":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "CustomTransmitterFault4LevelMin":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    blnFlag = true,
                    eParam=PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN,
                    objValue=xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                });
                break;
                case "CustomTransmitterFault4Name":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT4_NAME,
                        objValue = xnoditrFieldDevice.Current.Value
                    });
                break;
                case "CustomTransmitterFault5Definition":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT5_DEFINITION,
                        objValue = xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault5Enable":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT5_ENABLE,
                        objValue = xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "CustomTransmitterFault5LevelMax":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "CustomTransmitterFault5LevelMin":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "CustomTransmitterFault5Name":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.CUSTOM_FLT5_NAME,
                        objValue = xnoditrFieldDevice.Current.Value
                    });
                break;
                case "InhibitLevelMax":
                    // The inhibit bounds feed the INH_SIGNAL_LEVEL identifiers, while
                    // InhibitDelayTime is handled by the caller for all module types.
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MAX,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "InhibitLevelMin":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MIN,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "InhibitSignallingEnable":
                    Factory.ParamIdValueList.Add(new ParameterValueSet 
                    { 
                        blnFlag = true, 
                        eParam= PARAMETER_ID.INH_SIGNAL_ENABLE, 
                        objValue= xnoditrFieldDevice.Current.ValueAsBoolean
                    });
                break;
                case "LTELAlarmLevel":
                    // LTEL and STEL levels are read as Single; whether they are used is set
                    // separately by the TWAAlarmProhibited element.
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.LTEL_LEVEL,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                case "STELAlarmLevel":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.STEL_LEVEL,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                    break;
                case "TWAAlarmProhibited":
                    // One catalogue flag sets two parameters: the same boolean, unchanged, becomes
                    // both LTEL_ENABLE and STEL_ENABLE, so the two can never differ after loading.
                    // Example: text 1 appends two entries whose value is true.
                    bool blnEnableTwaAlarms=xnoditrFieldDevice.Current.ValueAsBoolean;

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.LTEL_ENABLE,
                        objValue = blnEnableTwaAlarms
                    });
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.STEL_ENABLE,
                        objValue = blnEnableTwaAlarms
                    });
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Handles elements read only for the mV module; at present that is BridgeCurrent alone,
        /// stored as Single. It is called for every node of the load, so every other name must fall
        /// through to default.
        /// </summary>
        private static void LoadAIMmVParams(XPathNodeIterator xnoditrFieldDevice)
        {
            switch (xnoditrFieldDevice.Current.Name)
            {
                case "BridgeCurrent":
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.BRIDGE_CURRENT,
                        objValue = xnoditrFieldDevice.Current.ValueAs(typeof(Single))
                    });
                break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills default decimal places.
        /// </summary>
        /// <param name="xdocCatalog">respective catalogue</param>
        private static void FillDecimalPlaces(XPathDocument xdocCatalog)
        {
            // Runs the same defaults query again and stops at the first DecimalPlaces node, so
            // when several entries match, the first one in document order wins. If no node
            // matches, Factory.DecimalPlaces keeps its previous value. Any failure here, including
            // a non-integer value or a null iterator from a failed query, is logged and swallowed,
            // so the caller's load continues.
            try
            {
                XPathNavigator xnavCatalog = xdocCatalog.CreateNavigator();
                XPathNodeIterator xnoditrDefaultValues = GetDefaultsIterator(xnavCatalog);
                // Needed because a break inside the switch only leaves the switch; the check after
                // it is what leaves the while loop.
                bool blnDecPlacesFilled=false;
                while (xnoditrDefaultValues.MoveNext())
                {
                    switch (xnoditrDefaultValues.Current.Name)
                    {
                        case "DecimalPlaces":
                            // Integer text only; a value such as 2.5 throws and is caught below,
                            // leaving Factory.DecimalPlaces unchanged.
                            Factory.DecimalPlaces = xnoditrDefaultValues.Current.ValueAsInt;
                            blnDecPlacesFilled = true;
                        break;
                        default:
                        break;
                    }
                    if (blnDecPlacesFilled)
                    {
                        break;
                    }
                }
            }
            catch (Exception x)
            {
                LogUtility.LogError(x);
                LogUtility.LogError(x.InnerException);
            }
        }

        /// <summary>
        /// Lists the SensorName values of every entry whose DeviceName equals Factory.DeviceName,
        /// in document order. Unlike the device list, duplicates are kept, so a sensor listed twice
        /// for one device appears twice.
        /// </summary>
        public static List<string> LoadSensors()
        {
            List<string> oSensorNames = null;
            try
            {
                XPathNodeIterator xnoditrSensorNames = null;
                // Created before the file is opened, so a load or query failure returns an empty
                // or partly filled list rather than null.
                oSensorNames = new List<string>();

                XPathDocument xdocCatalog = new XPathDocument(".\\SensorCatalogue.xml");
                XPathNavigator xnavCatalog = xdocCatalog.CreateNavigator();
                // The device name goes through XPathLiteral so names with quotes still give a
                // valid expression; a null Factory.DeviceName becomes an empty literal and matches
                // only entries with an empty DeviceName.
                xnoditrSensorNames = xnavCatalog.Select("//SensorName[../DeviceName[.=" + XPathLiteral(Factory.DeviceName) + "]]");

                while (xnoditrSensorNames.MoveNext())
                {
                    oSensorNames.Add(xnoditrSensorNames.Current.Value);
                }

            }
            catch (Exception x) 
            {
                LogUtility.LogError(x);
                LogUtility.LogError(x.InnerException);
            }
            // Empty both when nothing matched and after a logged failure; callers cannot tell
            // these cases apart from the result.
            return oSensorNames;
        }
        //end of SensorCatalogueReader class.
    }
    //end of LinkCongfiguration namespace.
}
