using System;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Answers the system setup screen's questions about the configuration wizard: which screen
    /// of the wizard is shown (ScreenIdentifier) and how many screens the wizard has
    /// (ScreenNumbers). Both come from the order in which LINKPresentationMgr.GetNextScreen
    /// walks the screens for each module type.
    /// </summary>
    internal static class QueryMgr
    {
        /// <summary>
        /// Module configuration: module ID, then module parameters.
        /// </summary>
        private static readonly SCREENS[] MODULE_SCREENS = { SCREENS.MODULE_ID, SCREENS.MODULE_PARAMS };

        /// <summary>
        /// mA input channel (AIM), with the sensor and display screen.
        /// </summary>
        private static readonly SCREENS[] AIM_SCREENS = { SCREENS.CHANNEL_ID, SCREENS.CHANNEL_PARAMS,
            SCREENS.SENSOR_PARAMS, SCREENS.THRESHOLD_ALARM, SCREENS.TWA_ALARM, SCREENS.FAULT,
            SCREENS.CALIBRATION, SCREENS.AIM_mA_PARAMS, SCREENS.CUSTOM_ALARMS, SCREENS.SUMMARY_CHANNEL };

        /// <summary>
        /// mV input channel (AIM_DUAL): as AIM but ending at the summary after calibration.
        /// </summary>
        private static readonly SCREENS[] AIM_DUAL_SCREENS = { SCREENS.CHANNEL_ID, SCREENS.CHANNEL_PARAMS,
            SCREENS.SENSOR_PARAMS, SCREENS.THRESHOLD_ALARM, SCREENS.TWA_ALARM, SCREENS.FAULT,
            SCREENS.CALIBRATION, SCREENS.SUMMARY_CHANNEL };

        /// <summary>
        /// Input channel set up from the sensor catalogue or a copied channel with basic options.
        /// </summary>
        private static readonly SCREENS[] AIM_BASIC_SCREENS = { SCREENS.CHANNEL_ID, SCREENS.CHANNEL_PARAMS,
            SCREENS.BASIC_CONFIGURATION, SCREENS.SUMMARY_CHANNEL };

        /// <summary>
        /// Relay output channel (IIM): hardware settings, then cause and effect. The cause and
        /// effect input screen is skipped when the type selection picks the matrix directly.
        /// </summary>
        private static readonly SCREENS[] IIM_SCREENS = { SCREENS.CHANNEL_ID, SCREENS.CHANNEL_PARAMS,
            SCREENS.HW_PARAMS, SCREENS.CNE_TYPE_SELECTION, SCREENS.CNE_INPUT, SCREENS.CNE,
            SCREENS.SUMMARY_CHANNEL };

        /// <summary>
        /// Analogue output channel (AOM): hardware settings, then the summary.
        /// </summary>
        private static readonly SCREENS[] AOM_SCREENS = { SCREENS.CHANNEL_ID, SCREENS.CHANNEL_PARAMS,
            SCREENS.HW_PARAMS, SCREENS.SUMMARY_CHANNEL };

        /// <summary>
        /// Digital input channel (DIM): input settings, then the remote interaction screens in
        /// their fixed order reset, inhibit, acknowledge; each is shown only when it is selected.
        /// </summary>
        private static readonly SCREENS[] DIM_SCREENS = { SCREENS.CHANNEL_ID, SCREENS.CHANNEL_PARAMS,
            SCREENS.DIM_INPUT_PARAMS, SCREENS.INTERACTION_SELECTION, SCREENS.REMOTE_RESET,
            SCREENS.REMOTE_INHIBIT, SCREENS.REMOTE_ACK, SCREENS.SUMMARY_CHANNEL };

        /// <summary>
        /// Single-screen functions: the removal verifications, PSU parameters and module replace.
        /// </summary>
        private static readonly SCREENS[] SINGLE_SCREENS = { SCREENS.MODULE_VERIFY, SCREENS.CHANNEL_VERIFY,
            SCREENS.PSU_VERIFY, SCREENS.PSU_PARAMS, SCREENS.REPLACE_MODULE };

        /// <summary>
        /// The label of the screen shown: the wizard and the screen's position in it, e.g.
        /// "DIM-03" for the DIM input settings or "MODULE-02" for the module parameters. A
        /// screen outside the wizards is labelled with its own name, e.g. "AOM-VIEW_CONFIG".
        /// </summary>
        internal static string ScreenIdentifier(SCREENS eCurScreen, ModuleType CurrentModuleType)
        {
            string strWizard;
            SCREENS[] arrScreens = GetScreenOrder(CurrentModuleType, eCurScreen, out strWizard);
            int intPosition = Array.IndexOf(arrScreens, eCurScreen) + 1;
            string strScreen = (0 == intPosition) ? eCurScreen.ToString() : intPosition.ToString("D2");
            return strWizard + "-" + strScreen;
        }

        /// <summary>
        /// The number of screens of the wizard that eCurScreen belongs to. Before the first screen
        /// is loaded (eCurScreen not yet a wizard screen), the channel wizard of the module type:
        /// AIM 10, AIM_DUAL 8, IIM 7, AOM 4, DIM 8 (with every remote interaction screen; the
        /// caller takes off those not selected); a PSU has 1.
        /// </summary>
        internal static int ScreenNumbers(ModuleType eModuleType, SCREENS eCurScreen)
        {
            string strWizard;
            return GetScreenOrder(eModuleType, eCurScreen, out strWizard).Length;
        }

        /// <summary>
        /// The wizard that eCurScreen belongs to for the module type, and its name.
        /// </summary>
        private static SCREENS[] GetScreenOrder(ModuleType eModuleType, SCREENS eCurScreen, out string strWizard)
        {
            SCREENS[] arrScreens;
            if (Array.IndexOf(MODULE_SCREENS, eCurScreen) >= 0)
            {
                strWizard = "MODULE";
                arrScreens = MODULE_SCREENS;
            }
            else if (Array.IndexOf(SINGLE_SCREENS, eCurScreen) >= 0)
            {
                strWizard = eCurScreen.ToString();
                arrScreens = new SCREENS[] { eCurScreen };
            }
            else
            {
                arrScreens = GetChannelScreenOrder(eModuleType, eCurScreen, out strWizard);
            }
            return arrScreens;
        }

        /// <summary>
        /// The channel wizard of the module type, as GetNextScreen walks it.
        /// </summary>
        private static SCREENS[] GetChannelScreenOrder(ModuleType eModuleType, SCREENS eCurScreen, out string strWizard)
        {
            SCREENS[] arrScreens;
            // Each wizard is named as LINKPresentationMgr names its module type: ModuleType has
            // several names for one value, so ToString would not give a stable name.
            switch (eModuleType)
            {
                case ModuleType.AIM:
                case ModuleType.AIM_DUAL:
                    // The catalogue and copy-channel basic options replace the sensor screen with
                    // the basic configuration screen, which leads straight to the summary.
                    if (SCREENS.BASIC_CONFIGURATION == eCurScreen
                        || CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC == Factory.ConfigurationOption
                        || CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption)
                    {
                        arrScreens = AIM_BASIC_SCREENS;
                    }
                    else if (ModuleType.AIM == eModuleType)
                    {
                        arrScreens = AIM_SCREENS;
                    }
                    else
                    {
                        arrScreens = AIM_DUAL_SCREENS;
                    }
                    strWizard = (ModuleType.AIM == eModuleType) ? "AIM" : "AIM_DUAL";
                    break;

                case ModuleType.IIM:
                    arrScreens = IIM_SCREENS;
                    strWizard = "IIM";
                    break;

                case ModuleType.AOM:
                    arrScreens = AOM_SCREENS;
                    strWizard = "AOM";
                    break;

                case ModuleType.DIM:
                    arrScreens = DIM_SCREENS;
                    strWizard = "DIM";
                    break;

                case ModuleType.PSU:
                    arrScreens = new SCREENS[] { SCREENS.PSU_PARAMS };
                    strWizard = "PSU";
                    break;

                default:
                    arrScreens = new SCREENS[] { eCurScreen };
                    strWizard = eModuleType.ToString();
                    break;
            }
            return arrScreens;
        }
    }
}
