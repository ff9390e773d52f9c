/*
 * Turns response data from the device into localized messages and entries on the shared Factory
 * response queue. Error codes become resource-key lookups, and the session-related codes also
 * clear the session flag and zero the stored session and transaction IDs. The channel, module and
 * user handlers push ParameterValueSet entries onto Factory.queueResponse. Where CompareReqd asks
 * for it, each entry's flag comes from comparing the returned value with the value earlier stored
 * in dictValuesSent. Ring-status parsing runs a timed retry loop and, after too many retries,
 * sends a CCB restart request. Most handlers return an empty string on success or "Error:" plus
 * localized text when they catch an exception.
 */
#region NameSpace Declaration

using System;
using System.Collections.Generic;
using System.Diagnostics;

using Link.Cob.NonSafe.Utility;

using System.Windows.Forms;
using System.Globalization;
using System.Data;
using System.Timers;
using Link.Cob.LinkInterfaces;
using LinkInterfaces = Link.Cob.LinkInterfaces;

#endregion NameSpace Declaration

namespace LinkConfiguration.Privirix
{
    /// <summary>
    /// Application Logic Layer
    /// </summary>
    #region Class Declaration
    partial class ApplicationLogic
    {
        #region Methods


        #region Processing Methods

        #region Error Processing

        /// <summary>
        /// Gets the Error Message from the response packet
        /// </summary>
        /// <param name="objErrorCode">Error Code</param>
        /// <returns>Error Message if Any</returns>
        private string GetErrorMessage(Object objErrorCode)
        {
            // A single switch maps the numeric error code to a localized message, and several
            // codes share one key. A code that cannot be turned into an int is caught below, and
            // the method then returns the code's own text.
            string strErrMessage = string.Empty;
            // The shared current-command value is cleared every time an error is decoded, before
            // the conversion that may fail, so the reset happens even when the code is unreadable.
            Factory.CurrentCommand = 0;
            try
            {
                // The invariant culture makes a string code such as "12" parse the same way on
                // every locale. A non-numeric string or a value outside the Int32 range throws and
                // is handled by the catch.
                int intCode = Convert.ToInt32(objErrorCode, CultureInfo.InvariantCulture);
                // The enum cast itself never fails: an int that matches no member simply reaches
                // the default branch.
                switch ((cob_resp_err)intCode)
                {
                    // Most cases look up a resource key spelled exactly like the enum member; only
                    // the cases that differ carry a comment below.
                    case cob_resp_err.RESP_ERR_CCB_CONF_FAIL:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CCB_CONF_FAIL");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_FLASH_WRITE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_FLASH_WRITE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_IN_APPLY_CONF_OPRATION:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_IN_APPLY_CONF_OPRATION");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_PARAM_IS_READ_ONLY:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_PARAM_IS_READ_ONLY");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_CHANNEL_USED_IN_CNE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CHANNEL_USED_IN_CNE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_IN_MODULE_CH_ID_EXIST:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_IN_MODULE_CH_ID_EXIST");
                            break;
                        }
                    // Unreachable-module and module-communication errors produce the same message.
                    case cob_resp_err.RESP_ERR_IN_MODULE_UNREACHABLE:
                    case cob_resp_err.RESP_ERR_IN_MODULE_COMMUNICATION:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_IN_MODULE_COMMUNICATION");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_IN_MODULE_STATE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_IN_MODULE_STATE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_IN_RING_COMM:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_IN_RING_COMM");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVAID_SOF:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVAID_SOF");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_BLOCK_SIZE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_BLOCK_SIZE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_CH_ID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_CH_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_CH_TYPE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_CH_TYPE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_CMD_CODE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_CMD_CODE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_DATA:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_DATA");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_FRAME_LEN:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_FRAME_LEN");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_MODULE_ID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_MODULE_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_MODULE_STATE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_MODULE_STATE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_OBJ_ID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_OBJ_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_OBJ_TYPE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_OBJ_TYPE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_PARAM_ID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_PARAM_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_PHY_CH_ID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_PHY_CH_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_PHY_CH_NO:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_PHY_CH_NO");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_REQ_TYPE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_REQ_TYPE");
                            break;
                        }
                    // An invalid session ID clears the session flag and zeroes both the session
                    // and transaction IDs. The same four-step reset appears in the
                    // session-already-open, session-expire, session-not-exist, kill-not-allowed
                    // and restart-system branches, so keep them in step if the reset changes.
                    case cob_resp_err.RESP_ERR_INVALID_SESSION_ID:
                        {
                            Factory.SessionExists = false;
                            m_bytSessionID = 0;
                            m_bytTransactionID = 0;
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_SESSION_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_SOURCE_ADD:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_SOURCE_ADD");
                            break;
                        }
                    // A bad transaction ID zeroes only the transaction ID; unlike the session
                    // errors, it keeps the session ID and the session flag.
                    case cob_resp_err.RESP_ERR_INVALID_TRANSACTION_ID:
                        {
                            m_bytTransactionID = 0;
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_TRANSACTION_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_UDID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_UDID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MISMATCH_CRC32_NS:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MISMATCH_CRC32_NS");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MISMATCH_CRC32_S:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MISMATCH_CRC32_S");
                            break;
                        }
                    // Three CRC mismatch codes (frame, response and generic) all produce one
                    // message.
                    case cob_resp_err.RESP_ERR_FRAME_CRC_MISMATCH:
                    case cob_resp_err.RESP_ERR_CRC_MISMATCH:
                    case cob_resp_err.ERR_CRC_MISMATCH:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CRC_MISMATCH");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MODULE_ID_ALREDY_EXIST:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MODULE_ID_ALREDY_EXIST");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MODULE_ID_DOES_NOT_EXIST:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MODULE_ID_DOES_NOT_EXIST");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MODULE_ID_MISMATCH:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MODULE_ID_MISMATCH");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MODULE_NOT_DETECTED:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MODULE_NOT_DETECTED");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MODULE_SDID_NOT_PRESENT:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MODULE_SDID_NOT_PRESENT");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MODULE_UDID_ALREDY_EXIST:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MODULE_UDID_ALREDY_EXIST");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_NO_SLOT_FOR_NEW_USER:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_NO_SLOT_FOR_NEW_USER");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_RING_INIT_A_FAULTY:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_RING_INIT_A_FAULTY");
                            break;
                        }
                    // A session-already-open report also resets the local session state, the same
                    // as the expiry and not-exist cases.
                    case cob_resp_err.RESP_ERR_SESSION_ALREDY_OPEN:
                        {
                            Factory.SessionExists = false;
                            m_bytSessionID = 0;
                            m_bytTransactionID = 0;
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_SESSION_ALREDY_OPEN");
                            break;
                        }
                    // Two enum members for session expiry are treated alike.
                    case cob_resp_err.RESP_ERR_SESSION_EXPIRE:
                    case cob_resp_err.ERR_SESSION_EXPIRED:
                        {
                            Factory.SessionExists = false;
                            m_bytSessionID = 0;
                            m_bytTransactionID = 0;
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_SESSION_EXPIRE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_SESSION_NOT_EXIST:
                        {
                            Factory.SessionExists = false;
                            m_bytSessionID = 0;
                            m_bytTransactionID = 0;
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_SESSION_NOT_EXIST");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_KILL_SESSION_NOT_ALLOWED:
                        {
                            Factory.SessionExists = false;
                            m_bytSessionID = 0;
                            m_bytTransactionID = 0;
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_KILL_SESSION_NOT_ALLOWED");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_USER_ACCESS_DENIED:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_USER_ACCESS_DENIED");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_USER_ALREADY_EXIST:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_USER_ALREADY_EXIST");
                            break;
                        }
                    // A wrong password, a wrong user name and a wrong new password all yield the
                    // same incorrect-login message, so the text does not say which field was
                    // rejected.
                    case cob_resp_err.RESP_ERR_INVALID_PASSWORD:
                    case cob_resp_err.RESP_ERR_INVALID_USER_NAME:
                    case cob_resp_err.RESP_ERR_INVALID_PASSWORD_NEW:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("MSG_INCORRECT_LOGIN");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_WRONG_NO_OF_PARAM_ID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_WRONG_NO_OF_PARAM_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_WRONG_PARAM_ID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_WRONG_PARAM_ID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_49TH_MOD_ON_RING:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_49TH_MOD_ON_RING");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_FILE_CRC_MISMATCH:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_FILE_CRC_MISMATCH");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_FILE_SIZE_OUT_OF_BOUND:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_FILE_SIZE_OUT_OF_BOUND");
                            break;
                        }
                    // This case reuses the apply-configuration-operation key instead of a key of
                    // its own.
                    case cob_resp_err.RESP_ERR_IN_APPLY_CONF:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_IN_APPLY_CONF_OPRATION");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_IN_FLASH_ERASE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_IN_FLASH_ERASE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INCOMPATIBLE_MOD_UDID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INCOMPATIBLE_MOD_UDID");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MISMATCH_IN_FILE_ID:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MISMATCH_IN_FILE_ID");
                            break;
                        }
                    case cob_resp_err.RESP_INVALID_OPERATION:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_INVALID_OPERATION");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_CCB_CONF_IN_PROGRESS:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CCB_CONF_IN_PROGRESS");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MOD_ID_EXCEDDED_FOR_INPUT_MODULE_TYPE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MOD_ID_EXCEDDED_FOR_INPUT_MODULE_TYPE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_MOD_ID_EXCEDDED_FOR_OUTPUT_MODULE_TYPE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_MOD_ID_EXCEDDED_FOR_OUTPUT_MODULE_TYPE");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_USERNAME_NOT_ALLOWED:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_USERNAME_NOT_ALLOWED");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_CONF_BACKUP_RESTORE_IN_PROGRESS:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CONF_BACKUP_RESTORE_IN_PROGRESS");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_CCBFW_UPDATE_IN_PROGRESS:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CCBFW_UPDATE_IN_PROGRESS");
                            break;
                        }
                    // A restart-system error also performs the full session reset, like the
                    // session errors above.
                    case cob_resp_err.RESP_ERR_RESTART_SYSTEM:
                        {
                            Factory.SessionExists = false;
                            m_bytSessionID = 0;
                            m_bytTransactionID = 0;
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_RESTART_SYSTEM");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_INVALID_SESSION_OPEN_CHANNEL_IN_CALIBRATION:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_SESSION_OPEN_CHANNEL_IN_CALIBRATION");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_BROWN_OUT_FAULT:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_BROWN_OUT_FAULT");
                            break;
                        }
                    case cob_resp_err.RESP_ERR_SYSTEM_IN_TEST_MODE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("RESP_ERR_SYSTEM_IN_TEST_MODE");
                            break;
                        }
                    case cob_resp_err.ERR_INVALID_CCB_STATE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("ERR_INVALID_CCB_STATE");
                            break;
                        }
                    case cob_resp_err.ERR_MISC_ERROR:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("ERR_MISC_ERROR");
                            break;
                        }
                    case cob_resp_err.ERR_NO_FREE_CHANNEL:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("ERR_NO_FREE_CHANNEL");
                            break;
                        }
                    case cob_resp_err.ERR_NO_FREE_MODULES:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("ERR_NO_FREE_MODULES");
                            break;
                        }
                    case cob_resp_err.ERR_NO_MODULES:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("ERR_NO_MODULES");
                            break;
                        }
                    case cob_resp_err.ERR_WRONG_CMD_CODE:
                        {
                            strErrMessage = Factory.GlobalString.GetI18NString("ERR_WRONG_CMD_CODE");
                            break;
                        }
                    // Codes not listed above land here. Command-failed is matched by comparing the
                    // integer here rather than by its own case label.
                    default:
                        {
                            if ((int)cob_resp_err.RESP_ERR_COMMAND_FAILED == intCode)
                            {
                                strErrMessage = Factory.GlobalString.GetI18NString("MSG_COMMAND_FAILED");
                            }
                            else
                            {
                                // For any other code, the lookup key is the text
                                // ERR_WRONG_CMD_CODE, then a tab, then the decimal code. For
                                // example, code 250 passes the key "ERR_WRONG_CMD_CODE\t250".
                                strErrMessage = Factory.GlobalString.GetI18NString("ERR_WRONG_CMD_CODE\t" + intCode.ToString());
                            }
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // The caller still gets text on failure: the original object's string form, for
                // example "abc" for a non-numeric string code. Both the exception and its inner
                // exception are logged.
                strErrMessage = objErrorCode.ToString();
                Trace.WriteLine(ex);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            return strErrMessage;
        }

        #endregion Error Processing

        #region Non Safe Methods

        /// <summary>
        /// Processes the Channel Details Received as Response.This function also takes care of the round trip.
        /// Hence called mulitple times.
        /// </summary>
        /// <param name="objDetails"></param>
        private void ProcessChannelDetails(ModuleDetailsForChannel objDetails)
        {
            // ParaId starts at DEFAULT and blnFlag at true. A channel number outside 1 to 4
            // therefore keeps DEFAULT, and when no comparison runs the queued entry is marked as
            // matching.
            PARAMETER_ID ParaId = PARAMETER_ID.DEFAULT;
            bool blnFlag = true;
            try
            {
                // Channel numbers 1 to 4 select the matching module-channel-ID parameter; for
                // example, channel 3 uses CHANNEL_MCHID3.
                switch (objDetails.ChannelNumber)
                {
                    case 1:
                        ParaId = PARAMETER_ID.CHANNEL_MCHID1;
                        break;
                    case 2:
                        ParaId = PARAMETER_ID.CHANNEL_MCHID2;
                        break;
                    case 3:
                        ParaId = PARAMETER_ID.CHANNEL_MCHID3;
                        break;
                    case 4:
                        ParaId = PARAMETER_ID.CHANNEL_MCHID4;
                        break;
                    default:
                        break;
                }

                // The comparison runs only when CompareReqd asks for one. The value earlier sent
                // for this parameter is read from dictValuesSent, converted to a byte and compared
                // with the channel ID the device returned.
                if (CompareReqd())
                {
                    blnFlag = Compare(Convert.ToByte(dictValuesSent[ParaId]), objDetails.ChannelId);
                }
                // The entry carries the parameter, the returned channel ID as its value, and the
                // match result as its flag.
                Factory.queueResponse.Enqueue(new ParameterValueSet() { blnFlag = blnFlag, eParam = ParaId, objValue = objDetails.ChannelId });

            }
            catch (Exception objException)
            {
                // Any failure, such as a sent value too large for a byte, is logged and shown in a
                // message box. Nothing is queued for this channel in that case.
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
                MessageBox.Show(objException.Message);
            }
        }

        /// <summary>
        /// Processes the Channels Received As Response
        /// </summary>
        /// <param name="lstParameterIDValues">Response Values</param>
        /// <returns>The Error Values Received if any</returns>
        private static string ProcessModuleChannelsReceived(List<ParameterIdValue> lstParameterIDValues)
        {
            // The method is static, so it works only on its argument and the shared Factory.
            string strRetValue = string.Empty;
            // The retrieved-channel list is replaced before the try, so earlier results are
            // discarded even if parsing fails. An empty input leaves an empty list and returns an
            // empty string.
            Factory.ChannelsRetreived = new List<Channel>();
            try
            {
                Channel objChannelToAdd;
                // Each pair becomes one channel with an unknown module type and blank names. For
                // example, ParameterId 2 with Value 17 gives module channel ID 2 and channel ID
                // 17.
                foreach (ParameterIdValue item in lstParameterIDValues)
                {
                    objChannelToAdd = new Channel(string.Empty, LinkInterfaces.ModuleType.NotKnown);
                    // Convert.ToByte throws for values below 0 or above 255. Channels added before
                    // the failing entry stay in the list.
                    objChannelToAdd.bytChannelID = Convert.ToByte(item.Value, CultureInfo.InvariantCulture);
                    objChannelToAdd.bytModuleChID = Convert.ToByte(item.ParameterId, CultureInfo.InvariantCulture);
                    objChannelToAdd.strChannel = string.Empty;
                    objChannelToAdd.strChannelCustomID = string.Empty;
                    objChannelToAdd.strChannelTag = string.Empty;
                    objChannelToAdd.eType = LinkInterfaces.ModuleType.NotKnown;
                    Factory.ChannelsRetreived.Add(objChannelToAdd);
                }
            }
            catch (Exception objException)
            {
                // On failure the method returns "Error:" followed by the localized
                // incomplete-configuration text; success returns an empty string.
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
                strRetValue = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strRetValue;
        }

        /// <summary>
        /// Parses the Ring Network Status
        /// </summary>
        /// <param name="intParsedData">Parsed Data Received as Response</param>
        /// <param name="objDataProvider">MetaData RData Instance</param>
        /// <returns>New Status Message if any</returns>
        private string ParseRingNetworkStatus(int intParsedData, ref IDataProvider objDataProvider)
        {
            // The method returns a localized status message, or an empty string when the branch
            // taken sets none.
            string strNSMessage = string.Empty;
            // The int is cast to the enum without a range check, so an undefined value only
            // reaches the default branch, after the status has been queued.
            LinkInterfaces.RingNetworkStatus eRns = (LinkInterfaces.RingNetworkStatus)intParsedData;
            try
            {
                // Clearing first drops any pending responses, so the ring status queued next is
                // the first entry a reader of the queue sees.
                Factory.queueResponse.Clear();
                Factory.queueResponse.Enqueue(new ParameterValueSet(PARAMETER_ID.RING_STATUS, eRns));

                switch (eRns)
                {
                    // During initialisation the wait flag is set and the previous foreign UDID is
                    // forgotten. The next stable report with a nonzero UDID is therefore treated
                    // as a new one.
                    case LinkInterfaces.RingNetworkStatus.RingNetworkInitialisation:
                        m_blnWait = true;
                        Factory.PreviousForeignModuleUDID = string.Empty;
                        break;
                    case LinkInterfaces.RingNetworkStatus.RingNetworkStable:
                        // The current foreign UDID is cleared on every stable report and set again
                        // below only when a new UDID is seen.
                        Factory.ForeignModuleUDID = string.Empty;
                        if (null != objDataProvider["InitializedModuleCount"])
                        {
                            int iInitializedModuleCount = Convert.ToInt32(objDataProvider["InitializedModuleCount"]);
                        }
                        // The ForeignModuleId entry is cast to a List<byte> and formatted into a
                        // UDID string for each comparison.
                        if (null != objDataProvider["ForeignModuleId"])
                        {
                            List<byte> UDID = (List<byte>)objDataProvider["ForeignModuleId"];
                            // A UDID that formats to 0000-0000-0000 takes the same
                            // retry-or-restart path as a missing ForeignModuleId entry below.
                            if (UICustomizationandStyling.GetModuleUDIDfromByteArray(UDID.ToArray()) == "0000-0000-0000")
                            {
                                // While the shared counter is below 43, it is incremented and the
                                // process timer is started in WAIT_STATE with 20 wait ticks, after
                                // the elapsed tick count is reset to zero. Each retry returns the
                                // processing message. Starting from 0, counter values 0 through 42
                                // allow 43 retries, and the next such report takes the restart
                                // branch.
                                if (43 > Factory.RingNetworkInitCounter)
                                {
                                    Factory.RingNetworkInitCounter++;
                                    m_intTicksElapsed = 0;
                                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                                    m_intWaitTicks = 20;
                                    m_timerAnscProcess.Start();
                                    strNSMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                                }
                                else
                                {
                                    // Once the retries are used up, a CCB restart request is sent
                                    // synchronously and waiting stops. The ring-init-failed code
                                    // is then written into the data provider's error-code entry,
                                    // and the restart-system message is returned.
                                    ExecuteCCBChangeStateRequest();
                                    m_blnWait = false;
                                    objDataProvider[CommandResponseDesc.CMD_ERROR_CODE] = cob_resp_err.RESP_ERR_RING_INIT_FAILED;
                                    strNSMessage = Factory.GlobalString.GetI18NString("RESP_ERR_RESTART_SYSTEM");
                                }
                            }
                            else if (Factory.PreviousForeignModuleUDID != UICustomizationandStyling.GetModuleUDIDfromByteArray(UDID.ToArray()))
                            {
                                // A nonzero UDID that differs from the last one seen is stored as
                                // both the previous and the current foreign UDID, and it ends the
                                // wait.
                                Factory.PreviousForeignModuleUDID = UICustomizationandStyling.GetModuleUDIDfromByteArray(UDID.ToArray());
                                Factory.ForeignModuleUDID = Factory.PreviousForeignModuleUDID;
                                m_blnWait = false;
                            }
                            else
                            {
                                // The same UDID reported twice in a row clears both values, so a
                                // third report counts as new again. Trace for UDID A: the first
                                // report stores A, the second clears it, and the third finds
                                // Previous empty and stores A again.
                                Factory.PreviousForeignModuleUDID = string.Empty;
                                Factory.ForeignModuleUDID = string.Empty;
                            }
                        }
                        else
                        {
                            // Without a ForeignModuleId entry, the same 43-retry limit and restart
                            // path apply as for the zero UDID above.
                            if (43 > Factory.RingNetworkInitCounter)
                            {
                                Factory.RingNetworkInitCounter++;
                                m_intTicksElapsed = 0;
                                eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                                m_intWaitTicks = 20;
                                m_timerAnscProcess.Start();
                                strNSMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                            }
                            else
                            {
                                ExecuteCCBChangeStateRequest();
                                m_blnWait = false;
                                objDataProvider[CommandResponseDesc.CMD_ERROR_CODE] = cob_resp_err.RESP_ERR_RING_INIT_FAILED;
                                strNSMessage = Factory.GlobalString.GetI18NString("RESP_ERR_RESTART_SYSTEM");
                            }
                        }

                        break;
                    case LinkInterfaces.RingNetworkStatus.RingNetworkUnstable:
                        if (!Factory.ScanInitiated)
                        {
                            m_blnWait = false;
                        }
                        m_blnWait = true;
                        // The wait flag is set and the command in progress is kept in
                        // m_ePrevCommand. A system-status request is then sent asynchronously, so
                        // this parser returns without waiting for the send.
                        Factory.CurrentCommand = LinkCommandType.GetSystemStatus;
                        m_ePrevCommand = m_eCmd;
                        // BeginInvoke runs SendCommand on a thread-pool thread, and the delegate
                        // itself is passed as the async state that OnRequestMgrCalled receives.
                        ApplicationLogic.deleCallRequestManager objSendRequest = new ApplicationLogic.deleCallRequestManager(SendCommand);
                        objSendRequest.BeginInvoke(LinkCommandType.GetSystemStatus, new AsyncCallback(OnRequestMgrCalled), objSendRequest);
                        break;
                    case LinkInterfaces.RingNetworkStatus.RingNetworkConfigurationFail:
                        // A configuration failure only clears the wait flag; it starts no retry
                        // and no restart.
                        m_blnWait = false;
                        break;
                    default:
                        break;
                }

            }
            catch (Exception objException)
            {
                // On an exception the message becomes "Error:" plus the incomplete-configuration
                // text, replacing any message set before the failure.
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
                strNSMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strNSMessage;
        }

        /// <summary>
        /// Queues a MASTER_CCB_STATUS write of CCB_RESTART against the panel object and sends it at once.
        /// The object identifiers, object type, state and application type are set on the shared
        /// Factory first because the send builds the request from them.
        /// </summary>
        private void ExecuteCCBChangeStateRequest()
        {
            byte OBJID_CCB = 0xFC;
            Factory.WriteObjectIdentifier = OBJID_CCB;
            Factory.ReadObjectIdenitfier = OBJID_CCB;
            Factory.ObjectType = (byte)ObjectType.CCB;
            Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MASTER_CCB_STATUS, CcbState.CCB_RESTART));
            // eState and CurrentCommand record the restart on the shared Factory, while the
            // command actually sent below is the generic SetParameter.
            Factory.eState = ModuleState.CCB_RESTART;
            Factory.CurrentCommand = LinkCommandType.SetCCBStatus;
            Factory.ApplicationType = APP_TYPE.ANSC;
            // The send runs synchronously on the calling thread, unlike the asynchronous
            // system-status request in ParseRingNetworkStatus.
            SendCommand(LinkCommandType.SetParameter);
        }

        /// <summary>
        /// Processes the User List Received as Response
        /// </summary>
        /// <param name="objD">User Detail Receievd as Response</param>
        /// <returns>Error if any</returns>
        private string ProcessUserList(DataTable objD)
        {
            string strRetValue = string.Empty;
            try
            {
                // The whole table is queued as one USER_LIST entry marked as matching; no
                // comparison with sent values is made.
                Factory.queueResponse.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.USER_LIST, objValue = objD });

            }
            catch (Exception objException)
            {
                // The method returns an empty string in every case; a failure is only logged and
                // shown in a message box.
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
                MessageBox.Show(objException.Message);
            }

            return strRetValue;
        }

        /// <summary>
        /// Processes the Module Details Received as Response
        /// </summary>
        /// <param name="objModuleDetails">Received Module Details</param>
        /// <returns>Response for starting of the Round Trip</returns>
        private static string ProcessModuleDetails(ModuleDetails objModuleDetails)
        {
            string strRetValue = string.Empty;
            try
            {
                // The module ID is queued as one MODULE_ID entry marked as matching. If queuing
                // throws, the return becomes "Error:" plus the incomplete-configuration text.
                Factory.queueResponse.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.MODULE_ID, objValue = objModuleDetails.ID, blnFlag = true });
            }
            catch (Exception objException)
            {
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
                strRetValue = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strRetValue;
        }

        /// <summary>
        /// Processes the Channel Details Received as Response
        /// </summary>
        /// <param name="lstParameterIDValues">Channel Details Received as Values</param>
        /// <returns>Error if any</returns>
        private string ProcessChannelDetails(List<ParameterIdValue> lstParameterIDValues)
        {
            // The list is walked by index rather than with foreach because the module handlers and
            // GetCcbFwVersion take i by ref and move it past the extra entries they consume. The
            // loop's own increment then lands on the next unread entry.
            string retValue = string.Empty;
            PARAMETER_ID ParaId = PARAMETER_ID.DEFAULT;
            // blnFlag is declared once for the whole list. It starts true and each comparison
            // overwrites it, so an entry whose comparison is skipped is queued with the latest
            // result.
            bool blnFlag = true;
            try
            {
                for (int i = 0; i < lstParameterIDValues.Count; i++)
                {
                    // ParameterId is cast to ChannelParams, and ids that match none of the channel
                    // cases go to the module-specific handlers in the default branch.
                    switch ((ChannelParams)lstParameterIDValues[i].ParameterId)
                    {
                        case ChannelParams.CHANNEL_ENABLE:
                            ParaId = PARAMETER_ID.CHANNEL_ENABLE;

                            // For the enable parameter, the flag holds the enabled state itself
                            // (Convert.ToBoolean of the value, true for any nonzero number) rather
                            // than a comparison result.
                            Factory.queueResponse.Enqueue(new ParameterValueSet() { eParam = ParaId, objValue = lstParameterIDValues[i].Value, blnFlag = Convert.ToBoolean(lstParameterIDValues[i].Value) });
                            break;
                        case ChannelParams.CHANNEL_CUSTOM_ID:
                            ParaId = PARAMETER_ID.CHANNEL_CUSTOM_ID;
                            if (CompareReqd())
                            {
                                blnFlag = Compare(dictValuesSent[ParaId], lstParameterIDValues[i].Value);
                            }
                            Factory.queueResponse.Enqueue(new ParameterValueSet() { eParam = ParaId, objValue = lstParameterIDValues[i].Value, blnFlag = blnFlag });

                            break;
                        case ChannelParams.CHANNEL_STATUS:
                            // Channel status is queued under CHANNEL_UCHID and again uses its
                            // converted value as the flag.
                            ParaId = PARAMETER_ID.CHANNEL_UCHID;
                            Factory.queueResponse.Enqueue(new ParameterValueSet() { eParam = ParaId, objValue = lstParameterIDValues[i].Value, blnFlag = Convert.ToBoolean(lstParameterIDValues[i].Value) });


                            break;
                        case ChannelParams.TAG:
                            // When the current object is the master CCB, the TAG id starts a
                            // four-entry firmware version instead of a tag. GetCcbFwVersion
                            // consumes those entries and leaves i on the last one.
                            if ((int)ObjectType.MasterCCB == Factory.ObjectType)
                            {
                                ParaId = PARAMETER_ID.MASTER_CCB_FW_VERSION;
                                Factory.queueResponse.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.MASTER_CCB_FW_VERSION, objValue = GetCcbFwVersion(lstParameterIDValues, ref i) });
                            }
                            else
                            {
                                ParaId = PARAMETER_ID.CHANNEL_TAG;
                                if (CompareReqd())
                                {
                                    blnFlag = Compare(dictValuesSent[ParaId], lstParameterIDValues[i].Value);
                                }
                                Factory.queueResponse.Enqueue(new ParameterValueSet() { eParam = ParaId, objValue = lstParameterIDValues[i].Value, blnFlag = blnFlag });
                            }

                            break;
                        case ChannelParams.ModuleChannelID:
                            // A module channel ID only sets ParaId; nothing is queued for it.
                            ParaId = PARAMETER_ID.CHANNEL_MCHID;

                            break;
                        case ChannelParams.TagMD:
                            // Module tags are ignored unless the current object is a module. The
                            // continue still runs the loop increment, so only this entry is
                            // skipped.
                            if ((int)ObjectType.Module != Factory.ObjectType)
                            {
                                continue;
                            }
                            ParaId = PARAMETER_ID.MODULE_TAG;
                            if (CompareReqd())
                            {
                                blnFlag = Compare(dictValuesSent[ParaId], lstParameterIDValues[i].Value);
                            }
                            Factory.queueResponse.Enqueue(new ParameterValueSet() { eParam = ParaId, objValue = lstParameterIDValues[i].Value, blnFlag = blnFlag });
                            break;
                        case ChannelParams.CHANNEL_TYPE:
                            ParaId = PARAMETER_ID.CHANNEL_TYPE_INDEX;
                            // The device reports a PSU channel type, but dictValuesSent holds a
                            // list index, so the type is mapped to 0 to 3 before comparing. For
                            // example, PsuChannelTypeSafeDigitalCard gives index 2, and a type
                            // outside the four keeps index 0. The queued value is still the raw
                            // type.
                            int intChannelTypeIndex = 0;
                            if (CompareReqd())
                            {
                                switch ((PsuChannelType)lstParameterIDValues[i].Value)
                                {
                                    case PsuChannelType.PsuChannelTypeNonSafeLed:
                                        intChannelTypeIndex = 0;
                                        break;
                                    case PsuChannelType.PsuChannelTypeSafeRelayCard:
                                        intChannelTypeIndex = 1;
                                        break;
                                    case PsuChannelType.PsuChannelTypeSafeDigitalCard:
                                        intChannelTypeIndex = 2;
                                        break;
                                    case PsuChannelType.PsuChannelTypeNonSafeDigitalOut:
                                        intChannelTypeIndex = 3;
                                        break;
                                    default:
                                        break;
                                }
                                blnFlag = Compare(dictValuesSent[ParaId], intChannelTypeIndex);
                            }
                            Factory.queueResponse.Enqueue(new ParameterValueSet() { eParam = ParaId, objValue = lstParameterIDValues[i].Value, blnFlag = blnFlag });
                            break;
                        default:
                            // Other ids are passed, with the list and i by ref, to the handler for
                            // the current module type. Each handler's return replaces retValue, so
                            // after the loop retValue holds only the last handler's result. DOM
                            // entries are passed over, and any type not listed is handled as panel
                            // settings.
                            switch (Factory.CurrentModuleType)
                            {
                                case LinkInterfaces.ModuleType.AOM:
                                    retValue = ProcessAomParameters(lstParameterIDValues, ref i);
                                    break;
                                case LinkInterfaces.ModuleType.PSU:
                                    retValue = ProcessPsuParameters(lstParameterIDValues, ref i);
                                    break;
                                case LinkInterfaces.ModuleType.ROM:
                                    retValue = ProcessRomChannelParameters(lstParameterIDValues, ref i);
                                    break;
                                case LinkInterfaces.ModuleType.DOM:
                                    break;
                                case LinkInterfaces.ModuleType.AIM_MA:
                                    retValue = ProcessAimMaParameters(lstParameterIDValues, ref i);
                                    break;
                                case LinkInterfaces.ModuleType.AIM_MV:
                                    retValue = ProcessAimMvParameters(lstParameterIDValues, ref i);
                                    break;
                                case LinkInterfaces.ModuleType.DIM_16DI:
                                    retValue = ProcessDimParameters(lstParameterIDValues, ref i);
                                    break;
                                default:
                                    retValue = ProcessPanelSettingsParameters(lstParameterIDValues, ref i);//Ansc_PanelSpecific as default
                                    break;
                            }
                            break;


                    }

                }
            }
            catch (Exception objException)
            {
                // An exception stops the walk, but entries already queued stay in queueResponse.
                // The return value becomes "Error:" plus the incomplete-configuration text.
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
                retValue = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return retValue;
        }

        private static string GetCcbFwVersion(List<ParameterIdValue> lstParameterIDValues, ref int cintPos)
        {
            return (lstParameterIDValues[cintPos++].Value).ToString() + '.' + (lstParameterIDValues[cintPos++].Value).ToString() + '.' + (lstParameterIDValues[cintPos++].Value).ToString() + '.' + (lstParameterIDValues[cintPos].Value).ToString();
        }
        #endregion Non Safe Methods


        #endregion Processing Methods


        #endregion Methods
    }
    #endregion Class Declaration
}
