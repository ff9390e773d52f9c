using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LinkConfiguration;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This class represents Basic configuration screen for CC,FP and LP.
    /// </summary>
    public partial class BasicConfiguration: UserControl, IScreens
    {
        /// <summary>
        /// module type value of the Link Plus module
        /// </summary>
        private const UInt16 LINKPLUS_MODULE_TYPE = 10241;
        /// <summary>
        /// These are parameters captured by ReadQueue in copy channel basic mode and replayed into
        /// Factory.queueRequest by FillQueue.
        /// </summary>
        private Queue<ParameterValueSet> m_objParamsToWrite = new Queue<ParameterValueSet>();
        /// <summary>
        /// boolean for all value sent
        /// </summary>
        private Boolean m_blnSentValues;
        /// <summary>
        /// event handler for send button
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// Event to be fired to load the next screen
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent { add { } remove { } }

        /// <summary>
        /// Event to be fired to load the previous screen
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent { add { } remove { } }

        #region public methods
        /// <summary>
        /// This is the constructor.
        /// </summary>
        public BasicConfiguration()
        {
            InitializeComponent();
            InitScreen();
        }

        /// <summary>
        /// This function gets whether all the values has been sent or not
        /// </summary>
        public bool SentAll
        {
            get { return m_blnSentValues; }
            set { m_blnSentValues = value; }
        }

        #endregion


        #region private methods
        /// <summary>
        /// InitScreen method has the methods which are going to initialize
        /// this screen after the IntializeComponent method completion
        /// </summary>
        private void InitScreen()
        {
            // The field device list is filled from the catalogue only in catalogue mode. In copy
            // mode it stays empty until ReadQueue adds the copied name.
            if (Factory.ConfigurationOption == CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC)
            {
                List<string> fieldDevices;
                fieldDevices = SensorCatalogueReader.AssignDefaultsFieldDevicesFromCatalog();
                comboFieldDevice.Items.AddRange(fieldDevices.ToArray());
            }
            //Set the tag for Combo Boxes
            comboFieldDevice.Tag = PARAMETER_ID.FIELD_DEVICE_NAME;
            comboSensor.Tag = PARAMETER_ID.SENSOR_NAME;

            if (CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption)
            {
                // In copy mode the combo boxes become editable DropDown style, so copied names can
                // be shown even though they aren't catalogue items.
                comboFieldDevice.DropDownStyle = ComboBoxStyle.DropDown;
                comboSensor.DropDownStyle = ComboBoxStyle.DropDown;
            }
        }

        /// <summary>
        /// This function fills the queue if the send button is clicked.
        /// </summary>
        /// <returns></returns>
        public Boolean FillQueue()
        {
            //Clear both the queues first
            //Need to clear queue because of multiple sends
            Factory.queueRequest.Clear();
            // Both queues are emptied before each send so entries from an earlier send are not
            // written again.
            Factory.queueResponse.Clear();
            //load the sensor parameters selected from the sensor catalogue
            if (CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC == Factory.ConfigurationOption)
            {
                //Load the parameters from the Sensory Catalogue, Apart for the 
                //parameters fixed for all sensors and populate the Queue
                SensorCatalogueReader.LoadSensorValues();
                // This runs after the catalogue values are loaded, so these fixed defaults follow
                // the sensor values in ParamIdValueList.
                LoadNonSensorParams();
            }
            else
            {
                //if this is copy channel option, copy the values stored in 
                //paramsToWrite Queue to Factory.queueRequest
                if (CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption)
                {
                    // This clears queueRequest a second time, so after a copy it holds only the
                    // values captured in m_objParamsToWrite.
                    Factory.queueRequest.Clear();
                    // m_objParamsToWrite is only filled by ReadQueue in the copy channel basic
                    // mode, so it is empty unless a read has happened first.
                    foreach (ParameterValueSet pvSet in m_objParamsToWrite)
                    {
                        Factory.queueRequest.Enqueue(pvSet);
                    }
                }
            }
            // The flag is set on every path, even when neither configuration option matched and
            // nothing was queued.
            m_blnSentValues = true;
            return true;
        }
        /// <summary>
        /// After the read has taken place this function will retrieve
        /// the response from the Factory.queueResponse 'QUEUE' itself
        /// and display it in the controls on this form.
        /// </summary>
        public void ReadQueue()
        {
            // If ParamIdValueList is null, nothing is loaded into the controls.
            if (Factory.ParamIdValueList != null)
            {
                foreach (ParameterValueSet objParamSet in Factory.ParamIdValueList)
                {
                    switch (objParamSet.eParam)
                    {
                        case PARAMETER_ID.FIELD_DEVICE_NAME:

                            if (Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_BASIC || Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED)
                            {
                                // In copy mode the combo boxes start empty, so the copied name is
                                // added as an item before it can be selected.
                                comboFieldDevice.Items.Add(objParamSet.objValue);
                                // The item just added is selected, so an earlier name held by
                                // the combo does not stay selected.
                                comboFieldDevice.SelectedItem = comboFieldDevice.Items[comboFieldDevice.Items.Count - 1];
                            }
                            else
                            {
                                // Setting Text on a DropDownList combo selects a matching item if
                                // there is one.
                                comboFieldDevice.Text = objParamSet.objValue.ToString();
                            }
                            break;
                        case PARAMETER_ID.SENSOR_NAME:
                            if (Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_BASIC || Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED)
                            {
                                comboSensor.Items.Add(objParamSet.objValue);
                                comboSensor.SelectedItem = comboSensor.Items[comboSensor.Items.Count - 1];
                            }
                            else
                            {
                                // SelectedItem only takes the value if an equal item already
                                // exists in the list. Otherwise nothing ends up selected.
                                comboSensor.SelectedItem = objParamSet.objValue.ToString();
                            }
                            break;
                        default:
                            if (CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption)
                            {
                                // Only parameters other than the two names are kept for copying.
                                // Nothing here clears this queue, so calling ReadQueue again adds
                                // the same parameters a second time.
                                m_objParamsToWrite.Enqueue(objParamSet);
                            }
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// This function enables edit in selected controls
        /// </summary>
        public void EnableEdit(Boolean blnEnable)
        {
            if (blnEnable)
            {
                UICustomizationandStyling.setControlState(comboFieldDevice, true);
                UICustomizationandStyling.setControlState(comboSensor, true);
            }
            else
            {
                UICustomizationandStyling.setControlState(comboFieldDevice, false);
                UICustomizationandStyling.setControlState(comboSensor, false);
            }
        }
        /// <summary>
        /// This function gets all the values from controls, validates and
        /// displays appropriate error message if the validation failed.
        /// If both controls has selection then this function puts those
        /// values in the ParamsToWrite queue.
        /// </summary>
        /// <returns> returns a boolean indicating whether validation was
        /// successful or not..</returns>
        public Boolean SendAllParameters()
        {
            Boolean blnValidation = true;
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            comboFieldDevice.Text = comboFieldDevice.Text.Trim();
            comboSensor.Text = comboSensor.Text.Trim();
            // Both names must be non-empty after trimming. If either one is blank, nothing is
            // added to ParamIdValueList and the warning below is shown.
            if (!String.IsNullOrEmpty(comboFieldDevice.Text.Trim()) && !String.IsNullOrEmpty(comboSensor.Text.Trim()))
            {
                // The names are appended to ParamIdValueList. Each successful call adds another
                // pair, because the list is not cleared here.
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.FIELD_DEVICE_NAME,
                    objValue = comboFieldDevice.Text,
                    objParameterScreen = SCREENS.BASIC_CONFIGURATION,
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.SENSOR_NAME,
                    objValue = comboSensor.Text,
                    objParameterScreen = SCREENS.BASIC_CONFIGURATION,
                    blnFlag = true
                });
            }
            else
            {
                blnValidation = false;
            }
            if (!blnValidation)
            {
                // ParentForm is null when this control is not hosted on a form, and that null is
                // what gets passed to FlashMessage.
                Form frm = this.ParentForm;
                UICustomizationandStyling.FlashMessage(frm, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                MessageBoxButtons.OK, MessageBoxIcon.Warning, frm);
            }
            return blnValidation;
        }
        /// <summary>
        /// This function loads the non sensor dependent parameters in the parameter queue.
        /// </summary>
        private void LoadNonSensorParams()
        {
            // Alarm hysteresis is 2% of the gas range span, computed in decimal and then narrowed
            // to Single. For example, a range of 0 to 100 gives 2.0, and a range of 20 to 120 also
            // gives 2.0. If the range values are equal this is zero, and if they are reversed it
            // is negative.
            Single singleAH = (Single)(decimal.ToSingle(2.00M / 100.00M * (Factory.GasRangeMaximum - Factory.GasRangeMininimum)));
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ALARM_HYSTERISIS, objValue = singleAH });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ALARM1_ENABLE, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ALARM1_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ALARM2_ENABLE, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ALARM2_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ALARM3_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.CAL_REMINDER, objValue = false });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.FLT_ON_INHIBIT_ENABLE, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.GAS_OR_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.GAS_UR_LATCH, objValue = true });
            // The Link Plus module gets peak hold disabled, and every other module type gets it
            // enabled.
            if (LINKPLUS_MODULE_TYPE == (int)Factory.CurrentModuleType)
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.PEAK_HOLD_ENABLE, objValue = false });
            }
            else
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.PEAK_HOLD_ENABLE, objValue = true });
            }
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.RATE_ENABLE, objValue = false });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.RATE_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.SIGNAL_OR_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.SIGNAL_UR_LATCH, objValue = true });

            // The shift start time is fixed at 06:00:00.
            TimeSpan objShiftTime = new TimeSpan(06, 00, 00);
            Factory.ParamIdValueList.Add(new ParameterValueSet()
            {
                eParam = PARAMETER_ID.START_SHIFT,
                objValue = objShiftTime,
                blnFlag = true
            });
            // STEL and LTEL parameters are only queued for the Link Plus module type.
            if (LINKPLUS_MODULE_TYPE == (int)Factory.CurrentModuleType)
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.STEL_LATCH, objValue = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.STEL_ENABLE, objValue = false });
                // The STEL interval is an int, while the other default values here are bools.
                Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.STEL_INTERVAL, objValue = 15 });
                Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.LTEL_ENABLE, objValue = false });
                Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.LTEL_LATCH, objValue = true });
            }
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.CUSTOM_FLT1_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.CUSTOM_FLT2_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.CUSTOM_FLT3_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.CUSTOM_FLT4_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.CUSTOM_FLT5_LATCH, objValue = true });
            Factory.ParamIdValueList.Add(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.PWR_ON_INHIBIT_ENABLE, objValue = true });         
        }

        /// <summary>
        /// This function does nothing and not being used currently.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
        }

        #endregion

        #region event methods for components on this form.
        /// <summary>
        /// In this function the selected field device or sensor name is stored
        /// and the sensor list is loaded for the selected field device.
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">EventArgs</param>
        private void comboFieldDevice_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cbo = sender as ComboBox;
            //If combo  box is of null type its a error
            //PARAMETER_ID is an user defined enum value given to the Tag property of the ComboBoxes
            if (cbo != null)
            {
                // Tag is set in InitScreen to a PARAMETER_ID, which is what makes this unboxing
                // cast valid. Both combo boxes share this handler, and the tag tells them apart.
                PARAMETER_ID sensor = (PARAMETER_ID)cbo.Tag;
                //Enable SEND If both combo Text are not null 
                if (null != cbo.SelectedItem && CanEnableSend() && null != SendStatusEvent)
                {
                    // Send is enabled only when both combo boxes have a selected index, not just
                    // when text has been typed.
                    this.SendStatusEvent(true);
                }

                switch (sensor)
                {
                    case PARAMETER_ID.FIELD_DEVICE_NAME:
                        if (CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC == Factory.ConfigurationOption)
                        {
                            //Enable Sensor Name
                            UICustomizationandStyling.setControlState(comboSensor, true);
                            //Look up in the catalogue for the sensors of the field device and populate the sensor list
                            if (null != cbo.SelectedItem)
                            {
                                //Initialize the Device Name Property on the Factory Object
                                Factory.DeviceName = cbo.SelectedItem.ToString();
                                // LoadSensors is called right after Factory.DeviceName is set, so
                                // the sensor list matches the newly chosen field device.
                                List<String> listSensorNames = SensorCatalogueReader.LoadSensors();
                                // The old sensor text and items are cleared so a sensor belonging
                                // to the previous field device can't remain selected.
                                comboSensor.Text = String.Empty;
                                comboSensor.Items.Clear();
                                // A null list from the catalogue leaves the sensor combo box
                                // empty.
                                if (null != listSensorNames)
                                {
                                    comboSensor.Items.AddRange(listSensorNames.ToArray());
                                }                                
                            }
                        }
                        break;
                    case PARAMETER_ID.SENSOR_NAME:
                        //Initialize the Sensor Name Property on the Factory Object
                        if (null != cbo && null != cbo.SelectedItem)
                        {
                            Factory.SensorName = cbo.SelectedItem.ToString();
                        }                        
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Chekcs if Combo and Selected Sensor Boxes are nor selected
        /// </summary>
        /// <returns>true or false</returns>
        private Boolean CanEnableSend()
        {
            Boolean blnEnable = true;
            // SelectedIndex is -1 when nothing is selected, including text typed in the copy mode
            // DropDown style that matches no item.
            if (-1 == comboFieldDevice.SelectedIndex || -1 == comboSensor.SelectedIndex)
            {
                blnEnable = false;
            }
            return blnEnable;
        }
        /// <summary>
        /// Send Button is enabled during the Screen Load, for Copy Channel Basic Configuration Window
        /// </summary>
        /// <param name="sender">system Generated</param>
        /// <param name="e">Event</param>
        private void BasicConfiguration_Load(object sender, EventArgs e)
        {
            // In copy channel basic mode, Send is enabled as soon as the screen loads, without
            // waiting for a selection.
            if (CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption && null != SendStatusEvent)
            {
                this.SendStatusEvent(true);
            }
        }


        #endregion

    }
}
