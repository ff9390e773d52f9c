/*
 * Turns a raw response buffer into a user-facing message, a status flag and an error code,
 * choosing the parser by the command in m_eCmd. Four commands are decoded straight from the bytes,
 * with an error byte at offset 4 and a CRC32 check. All others go through m_objCommandFormatter
 * into an IDataProvider and then to a per-command handler. The handlers share the wait flag, wait
 * ticks, timers, m_ePrevCommand, the stored error fields and Factory's queues, dictionaries and
 * current command. When a command fails while a transaction is open, the error is stored and
 * TrCloseReq is sent asynchronously, and the TrCloseReq branch reports the stored error later.
 */
namespace LinkConfiguration.Privirix
{
    #region USING DIRECTIVES

    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Text;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Link.Cob.LinkInterfaces;
    using Link.Cob.NonSafe.Utility;
    using Link.Cob.NonSafe.NonSafeApduFormatter.NscUtility;
    using System.Globalization;

    #endregion USING DIRECTIVES

    internal partial class ApplicationLogic
    {
        #region DATA MEMBERS
        /// <summary>
        /// Returns the message for the caller, which may be empty, and reports success through
        /// blnStatus. Because blnStatus is passed by ref, the caller's value is kept wherever no
        /// branch assigns it. intErrorCode starts at 0. Any exception thrown during dispatch is
        /// logged, and the method then returns whatever message had been built before the throw.
        /// </summary>
        private string ResponseManager(byte[] bytDatabuffer, ref bool blnStatus, out int intErrorCode)
        {
            string strMessage = string.Empty;
            // Starts as an empty provider and is passed by ref to ParseResponseApdu, which decodes
            // the response into it. The handlers below then read response fields from it by
            // CommandResponseDesc key.
            IDataProvider objDataProvider = new DataProvider();
            List<ParameterIdValue> paramValues = null;
            intErrorCode = 0;
            try
            {
                // These four commands bypass the formatter. Their managers read the error code
                // from the raw byte at offset 4 themselves.
                if (LinkCommandType.CmdDiagCcbStatus == m_eCmd)
                {
                    CcbStatusResponse(bytDatabuffer, ref blnStatus, ref intErrorCode, ref strMessage);
                }
                else if (LinkCommandType.DiagnosticsData == m_eCmd)
                {
                    DiganosticsResponseManager(bytDatabuffer, ref blnStatus, ref intErrorCode, ref strMessage);
                    // Only the diagnostics branch writes Factory.CurrentCommand here. The other
                    // raw-byte branches leave it as it was.
                    Factory.CurrentCommand = m_eCmd;
                }
                else if (LinkCommandType.GetModuleParams == m_eCmd)
                {
                    ModuleParamsResponseMgr(bytDatabuffer, ref blnStatus, ref intErrorCode, ref strMessage);
                }
                else if ((int)LinkCommandType.LocationTagRequest == (int)m_eCmd)
                {
                    this.LocationTagResponseMgr(bytDatabuffer, ref blnStatus, ref intErrorCode, ref strMessage);
                }
                else
                {
                    // This overwrites the caller's blnStatus with the parse result. The true
                    // branch handles parsed responses and the false branch handles wait-delay and
                    // failure results.
                    blnStatus = m_objCommandFormatter.ParseResponseApdu(CommandFormationType.NonSafeDataModule, bytDatabuffer.ToList(), ref objDataProvider);
                    CommandResponseCode responseCode = CommandResponseCode.CmdSuccess;
                    // When no response code was parsed, intErrorCode becomes -1 but responseCode
                    // stays CmdSuccess. A successful parse therefore still reaches the command
                    // switch in that case.
                    if (null != objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE])
                    {
                        // The same stored value is read twice: once converted to int for the
                        // caller, and once cast to CommandResponseCode for the success test.
                        intErrorCode = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE], CultureInfo.InvariantCulture);
                        responseCode = (CommandResponseCode)objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE];
                    }
                    else
                    {
                        intErrorCode = -1;
                    }

                    if (blnStatus)
                    {
                        // CmdRetry is handled exactly like CmdSuccess, so its payload also goes to
                        // the command handler.
                        if (CommandResponseCode.CmdSuccess == responseCode || CommandResponseCode.CmdRetry == responseCode)
                        {
                            // Commands that are not listed fall through, leaving strMessage empty
                            // and blnStatus as parsed.
                            switch (m_eCmd)
                            {
                                case LinkCommandType.ChangePassword:
                                    strMessage = ChangePasswordResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.GetUsers:
                                    strMessage = GetUsersResponseHandler(strMessage, objDataProvider, bytDatabuffer);
                                    break;

                                case LinkCommandType.GetUsersListNext:
                                    strMessage = GetUsersListNextResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.AddUser:
                                    strMessage = AddUserResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.DeleteUser:
                                    strMessage = RemoveUserResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.FreeIDsReq:
                                    strMessage = FetchModulesResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.FreeIDsRes:
                                    this.FetchFreeModuleIdsResponseHandler(objDataProvider);
                                    break;

                                case LinkCommandType.FreeChannelIDsReq:
                                    this.FetchFreeChannelIdsResponseHandler(objDataProvider);
                                    break;

                                case LinkCommandType.SendModuleID:
                                    strMessage = this.SendModuleIDResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.RemoveModule:
                                    strMessage = RemoveModuleResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.RemoveChannel:
                                    strMessage = RemoveChannelResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.ReplaceModule:
                                    strMessage = ReplaceModuleResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.GetCompatibleModulesForReplace:
                                    GetCompatibleModulesForReplaceResponseHandler(objDataProvider);
                                    break;

                                case LinkCommandType.SendChanParamsConfirm:
                                    strMessage = SendChannelParamsConfirmResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.ReadChannelParams:
                                    this.ReadChannelParamsResponseHandler(ref strMessage, objDataProvider, ref paramValues);
                                    break;

                                case LinkCommandType.EXECUTE_PARAMETER_READS:
                                case LinkCommandType.SendChannelParams:
                                    this.SendChannelParamsResponseHandler(ref strMessage, objDataProvider, ref paramValues);
                                    // The shared response list is emptied once the handler has
                                    // consumed it, so the next parameter read starts from an empty
                                    // list.
                                    Factory.ParamIdResponseValueList.Clear();
                                    break;

                                case LinkCommandType.TrCloseReq:
                                    strMessage = this.TransactionCloseResponseHandler(strMessage);
                                    // This is where an error stored by the failure path below is
                                    // delivered, once the transaction has closed. The status
                                    // becomes false, the error flag is reset so it is reported
                                    // only once, and the caller receives the stored code.
                                    if (m_blnErrorOccured)
                                    {
                                        blnStatus = false;
                                        m_blnErrorOccured = false;
                                        intErrorCode = m_intErrorCode;
                                    }
                                    break;

                                case LinkCommandType.TrOpenReq:
                                    strMessage = this.TransactionOpenResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.SessClose:
                                    this.SessionCloseResponseHandler();
                                    break;

                                case LinkCommandType.SessKill:
                                case LinkCommandType.SessKillReq:
                                    this.SessionKillResponseHandler(objDataProvider);
                                    break;

                                case LinkCommandType.CheckRingAvailabilityReq:
                                case LinkCommandType.CheckRingAvailabilityRes:
                                    strMessage = this.RingNetworkInitResponseHandler(strMessage);
                                    break;

                                case LinkCommandType.ResetTimers:
                                    this.ResetTimers();
                                    break;

                                case LinkCommandType.FetchWriteChannelIDs:
                                case LinkCommandType.FetchWriteChannelIDsReq:
                                case LinkCommandType.FetchWriteChannelIDsRes:
                                    this.FetchWriteChannelIDResponseHandler();
                                    break;

                                case LinkCommandType.WriteChannelID:
                                    this.WriteChannelIDResponseHandler(objDataProvider);
                                    break;

                                case LinkCommandType.WriteChannelIDs:
                                case LinkCommandType.WriteChannelIDsConfirm:
                                    strMessage = this.WriteChannelIDConfirmResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.RingComStatusReq:
                                    strMessage = this.RingNetworkStatusResponseHandler(strMessage, objDataProvider);
                                    // A ring status response is downgraded to a failure only when
                                    // all three conditions hold. The handler must have returned a
                                    // message, an error code must be present, and that code must
                                    // be one of the two ring errors. In that case the fixed code
                                    // 101 is reported.
                                    if (!string.IsNullOrEmpty(strMessage) && null != objDataProvider[CommandResponseDesc.CMD_ERROR_CODE] &&
                                        (cob_resp_err.RESP_ERR_IN_RING_COMM == (cob_resp_err)objDataProvider[CommandResponseDesc.CMD_ERROR_CODE] ||
                                         cob_resp_err.RESP_ERR_RING_INIT_FAILED == (cob_resp_err)objDataProvider[CommandResponseDesc.CMD_ERROR_CODE]))
                                    {
                                        blnStatus = false;
                                        intErrorCode = 101;
                                    }
                                    break;

                                case LinkCommandType.ReadEnabledChannels:
                                    this.ReadEnabledChannelResponseHandler(objDataProvider);
                                    break;

                                case LinkCommandType.ReadModuleChannels:
                                    this.ReadModuleChannelsResponseHandler(ref strMessage, objDataProvider, ref paramValues);
                                    break;

                                case LinkCommandType.GetCneChannelsForInputChannel:
                                    strMessage = this.GetCneChannelsForInputChannelResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.ChangeStateRequest:
                                    strMessage = this.ChangeStateRequestResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.ChangeStateFetch:
                                    this.ChangeStateFetchResponseHandler(objDataProvider);
                                    break;

                                case LinkCommandType.NextMsgReq:
                                    // No payload is read for this command; only the localized
                                    // message is returned.
                                    strMessage = Factory.GlobalString.GetI18NString("MSG_MOVE_TO_NEXT");
                                    break;

                                case LinkCommandType.ReadSystemSnapshot:
                                    strMessage = this.ReadSystemSnapshotResponseHandler(strMessage, objDataProvider);
                                    break;

                                case LinkCommandType.GetForeignModuleList:
                                    strMessage = this.FetchForeignModuleListResponseHandler(strMessage, objDataProvider);
                                    break;
                            }
                        }
                        else
                        {
                            // The response code was neither success nor retry. The error text,
                            // including any additional info, and the code are kept in fields.
                            // Pending sent values and queued requests are dropped, so nothing
                            // further of this command runs.
                            m_blnErrorOccured = true;
                            m_strErrorMessage = GetErrorMessage(objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE]);
                            m_strErrorMessage = GetAdditionalErrorInfo(objDataProvider, m_strErrorMessage);
                            m_intErrorCode = intErrorCode;
                            m_blnFetchRequired = false;
                            dictValuesSent.Clear();
                            Factory.queueRequest.Clear();
                            m_blnWait = false;
                            // With a transaction open, the transaction is closed first. The
                            // returned message stays empty and the stored error is reported by the
                            // TrCloseReq branch. A RESP_ERR_TRANSACTION_FORCED code skips the
                            // close and reports the error at once. For example, with transaction 3
                            // and any other error, the error is deferred.
                            if (m_bytTransactionID != 0 && intErrorCode != (int)cob_resp_err.RESP_ERR_TRANSACTION_FORCED)
                            {
                                m_blnWait = true;
                                Factory.CurrentCommand = LinkCommandType.TrCloseReq;
                                m_ePrevCommand = m_eCmd;
                                // BeginInvoke runs SendCommand(TrCloseReq) on a thread-pool
                                // thread, so this method returns without waiting for the close.
                                // The delegate itself is passed as the async state handed to
                                // OnRequestMgrCalled.
                                deleCallRequestManager delC = new deleCallRequestManager(this.SendCommand);
                                delC.BeginInvoke(LinkCommandType.TrCloseReq, new AsyncCallback(OnRequestMgrCalled), delC);
                            }
                            else
                            {
                                // With no close to wait for, the error is returned immediately.
                                // The stored text is cleared so that a later TrCloseReq response
                                // does not repeat it.
                                m_blnErrorOccured = false;
                                strMessage = m_strErrorMessage;
                                m_strErrorMessage = string.Empty;
                                intErrorCode = m_intErrorCode;
                            }
                        }
                    }
                    else
                    {
                        // This is reached when the parse failed. If the response code entry is
                        // null, the unboxing cast throws, and the catch below handles it.
                        try
                        {
                            CommandResponseResult response = (CommandResponseResult)objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE];

                            if (CommandResponseResult.CmdWaitDelay == response)
                            {
                                // The device asked for a delay. The wait starts with a fixed four
                                // ticks, and both m_timerAnscProcess and this.timer are started.
                                // blnStatus stays false while the processing message is shown.
                                m_intWaitTicks = 4;
                                m_blnWait = true;

                                strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                                m_timerAnscProcess.Start();
                                this.timer.Start();
                            }
                            else
                            {
                                // This mirrors the failure path above, except that it adds no
                                // additional error info and makes no exception for forced
                                // transactions.
                                m_blnErrorOccured = true;
                                m_strErrorMessage = GetErrorMessage(objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE]);
                                m_intErrorCode = intErrorCode;
                                m_blnFetchRequired = false;
                                dictValuesSent.Clear();
                                Factory.queueRequest.Clear();
                                m_blnWait = false;
                                if (m_bytTransactionID != 0)
                                {
                                    // With a transaction open, blnStatus is set back to true. The
                                    // error then surfaces through the TrCloseReq branch once the
                                    // close response arrives.
                                    blnStatus = true;
                                    m_blnWait = true;
                                    Factory.CurrentCommand = LinkCommandType.TrCloseReq;
                                    m_ePrevCommand = m_eCmd;
                                    deleCallRequestManager delC = new deleCallRequestManager(this.SendCommand);
                                    delC.BeginInvoke(LinkCommandType.TrCloseReq, new AsyncCallback(OnRequestMgrCalled), delC);
                                }
                                else
                                {
                                    // intErrorCode already holds the parsed code or -1, so only
                                    // the message has to be handed back here.
                                    m_blnErrorOccured = false;
                                    strMessage = m_strErrorMessage;
                                    m_strErrorMessage = string.Empty;
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Trace.WriteLine(ex);
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                            // Here Factory.CurrentCommand is set to TrCloseReq and m_ePrevCommand
                            // is cleared to None, but no close request is sent from this block.
                            strMessage = Factory.GlobalString.GetI18NString("MSG_COMMAND_FAILED");
                            m_blnWait = true;
                            Factory.CurrentCommand = LinkCommandType.TrCloseReq;
                            m_ePrevCommand = LinkCommandType.None;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // blnStatus and intErrorCode keep whatever values they had reached before the
                // exception.
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }

            return strMessage;
        }

        /// <summary>
        /// Passes the reset on to m_objCOBMsgMgr when it exists. A failure is logged and not
        /// rethrown.
        /// </summary>
        private void ResetTimers()
        {
            try
            {
                if (null != m_objCOBMsgMgr)
                    m_objCOBMsgMgr.ResetTimers();
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// If the response carries a wait delay, the process enters WAIT_STATE and polls with the
        /// ANSC timer. Otherwise it closes the transaction. The incoming message is returned
        /// unchanged on the close path, and the processing message is returned on the wait path.
        /// </summary>
        private string SendChannelParamsConfirmResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                if (null != objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME])
                {
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    // Integer division by 250 gives the tick count: 1000 becomes 4, 600 becomes 2,
                    // and any delay below 250 becomes 0.
                    m_intWaitTicks /= 250;
                    m_blnWait = true;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    m_timerAnscProcess.Start();
                }
                else
                {
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.TrCloseReq;
                    m_ePrevCommand = m_eCmd;
                    deleCallRequestManager delC = new deleCallRequestManager(this.SendCommand);
                    delC.BeginInvoke(LinkCommandType.TrCloseReq, new AsyncCallback(OnRequestMgrCalled), delC);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        /// <summary>
        /// No payload is read for these commands; their response only triggers the asynchronous
        /// transaction close.
        /// </summary>
        private void FetchWriteChannelIDResponseHandler()
        {
            m_blnWait = true;
            Factory.CurrentCommand = LinkCommandType.TrCloseReq;
            m_ePrevCommand = m_eCmd;
            deleCallRequestManager delC = new deleCallRequestManager(this.SendCommand);
            delC.BeginInvoke(LinkCommandType.TrCloseReq, new AsyncCallback(OnRequestMgrCalled), delC);
        }

        /// <summary>
        /// The CRC covers the whole buffer and is checked before anything else. A mismatch sets the
        /// message but leaves blnStatus unchanged. On a match, the byte at offset 4 is the error
        /// code, and parameters are parsed from offset 5 only when that code is zero; a non-zero
        /// code returns no message.
        /// </summary>
        private void CcbStatusResponse(byte[] bytDatabuffer, ref bool blnStatus, ref int intErrorCode, ref string strMessage)
        {
            bool blnIsCRCOK = CRC.VerifyCRC32(bytDatabuffer.ToList());

            if (blnIsCRCOK)
            {
                if (bytDatabuffer.Length != 0)
                {
                    int intPos = 4;
                    intErrorCode = bytDatabuffer[intPos++];

                    if (0 == intErrorCode)
                    {
                        intPos = GetCcbStatusResponse(bytDatabuffer, intPos);
                    }
                }
                else
                {
                    blnStatus = false;
                    strMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_DATA");
                }
            }
            else
            {
                strMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CRC_MISMATCH");
            }
        }

        /// <summary>
        /// Retrive the Ccb states.
        /// </summary>
        private static int GetCcbStatusResponse(byte[] bytDatabuffer, int intPos)
        {
            byte bytElemCnt = bytDatabuffer[intPos++];

            for (byte bytTemp = 0; bytTemp < bytElemCnt; bytTemp++)
            {
                byte bytVal = bytDatabuffer[intPos++];

                switch (bytVal)
                {
                    case (byte)cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_UART_PROT:
                        {
                            CcbState ccbState = (CcbState)bytDatabuffer[intPos++];
                            var paramValueSet = new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MASTER_CCB_STATUS, objValue = ccbState };
                            Factory.queueResponse.Enqueue(paramValueSet);
                        }
                        break;

                    case (byte)cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_UART_VER:
                        {
                            string strVersion = bytDatabuffer[intPos++].ToString() + "." + bytDatabuffer[intPos++].ToString() + "." + bytDatabuffer[intPos++].ToString() + "." + bytDatabuffer[intPos++].ToString();
                            var paramValueSet = new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MASTER_CCB_FW_VERSION, objValue = strVersion };
                            Factory.queueResponse.Enqueue(paramValueSet);
                        }
                        break;

                    case (byte)cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_RED_PROT:
                        {
                            CcbState ccbState = (CcbState)bytDatabuffer[intPos++];
                            var paramValueSet = new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.RED_CCB_STATUS, objValue = ccbState };
                            Factory.queueResponse.Enqueue(paramValueSet);
                        }
                        break;

                    case (byte)cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_RED_VER:
                        {
                            string strVersion = bytDatabuffer[intPos++].ToString() + "." + bytDatabuffer[intPos++].ToString() + "." + bytDatabuffer[intPos++].ToString() + "." + bytDatabuffer[intPos++].ToString();
                            var paramValueSet = new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.RED_CCB_FW_VERSION, objValue = strVersion };
                            Factory.queueResponse.Enqueue(paramValueSet);
                        }
                        break;

                    case (byte)cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_UART_CRC:
                    case (byte)cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_RED_CRC:
                    default:
                        // CRC ids and any unrecognized id are taken to carry a single value byte.
                        // The cursor moves past exactly one byte before the next id is read.
                        intPos += 1;
                        break;
                }
            }

            return intPos;
        }

        /// <summary>
        /// The error byte sits at offset 4 as in the other raw managers. The CRC check happens
        /// later, inside GetLocationTagParameters and only when the error code is zero. An empty
        /// buffer fails with the invalid-data message.
        /// </summary>
        private void LocationTagResponseMgr(byte[] bytDatabuffer, ref bool blnStatus, ref int intErrorCode, ref string strMessage)
        {
            if (bytDatabuffer.Length != 0)
            {
                int intPos = 4;
                intErrorCode = bytDatabuffer[intPos++];

                if (0 == intErrorCode)
                {
                    strMessage = GetLocationTagParameters(bytDatabuffer.ToList());
                }
            }
            else
            {
                blnStatus = false;
                strMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_DATA");
            }
        }

        /// <summary>
        /// The parse starts at offset 5, right after the error byte. It reads an object-type byte
        /// into Factory.ObjectType, then an entry count, then for each entry a tag id byte followed
        /// by COB_V0P2_NV_TAG_LEN bytes of UTF-16 text. Each tag goes into the input-channel
        /// dictionary or the general one, depending on Factory.IsParsingInputChannel. An empty
        /// string means success.
        /// </summary>
        private string GetLocationTagParameters(List<byte> bytDatabuffer)
        {
            string strErrorMessage = string.Empty;
            try
            {
                bool blnIsCRCOK = CRC.VerifyCRC32(bytDatabuffer.ToList());

                if (blnIsCRCOK)
                {
                    var listValue = new List<byte>();
                    int currentPos = 5;
                    Factory.ObjectType = bytDatabuffer[currentPos++];

                    int numEntry = Convert.ToInt32(bytDatabuffer[currentPos++]);
                    for (int i = 0; i < numEntry; i++)
                    {
                        int tagId = bytDatabuffer[currentPos++];
                        listValue = bytDatabuffer.GetRange(currentPos, (int)cob_v0p2_nv_rec_len.COB_V0P2_NV_TAG_LEN);
                        // Dashes and spaces are trimmed before NULs, so "AB--" becomes "AB", while
                        // "AB \0\0" keeps its space as "AB ".
                        string data = Encoding.Unicode.GetString(listValue.ToArray()).TrimEnd(new char[] { '-', ' ' });
                        currentPos += (int)cob_v0p2_nv_rec_len.COB_V0P2_NV_TAG_LEN;
                        if (Factory.IsParsingInputChannel)
                        {
                            // Dictionary.Add throws on a tag id that is already present, and so
                            // does GetRange when the buffer is too short. Either exception lands
                            // in the catch, and entries added before the failure remain in the
                            // dictionary.
                            Factory.dictLocationInputTag.Add(tagId, data.TrimEnd(new char[] { '\0' }));
                        }
                        else
                        {
                            Factory.dictLocationTag.Add(tagId, data.TrimEnd(new char[] { '\0' }));
                        }
                    }
                }
                else
                {
                    strErrorMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CRC_MISMATCH");
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strErrorMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strErrorMessage;
        }

        /// <summary>
        /// The byte at offset 4 is the error code. Only a zero code lets GetChannelParameters parse
        /// the rest; otherwise the message stays empty and blnStatus is unchanged.
        /// </summary>
        private static void ModuleParamsResponseMgr(byte[] bytDatabuffer, ref bool blnStatus, ref int intErrorCode, ref string strMessage)
        {
            if (bytDatabuffer.Length != 0)
            {
                int intPos = 4;
                intErrorCode = bytDatabuffer[intPos++];

                if (0 == intErrorCode)
                {
                    strMessage = GetChannelParameters(bytDatabuffer.ToList());
                }
            }
            else
            {
                blnStatus = false;
                strMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_DATA");
            }
        }

        /// <summary>
        /// Same offset-4 error check as the other raw managers. On a zero code the payload goes to
        /// GetDiagnosticData, whose returned text becomes the message.
        /// </summary>
        private static void DiganosticsResponseManager(byte[] bytDatabuffer, ref bool blnStatus, ref int intErrorCode, ref string strMessage)
        {
            if (bytDatabuffer.Length != 0)
            {
                int intPos = 4;
                intErrorCode = bytDatabuffer[intPos++];

                if (0 == intErrorCode)
                {
                    strMessage = GetDiagnosticData(bytDatabuffer.ToList());
                }
            }
            else
            {
                blnStatus = false;
                strMessage = Factory.GlobalString.GetI18NString("RESP_ERR_INVALID_DATA");
            }
        }

        /// <summary>
        /// Same wait-or-close decision as the channel-params confirm handler. A delay puts the
        /// process into WAIT_STATE with delay/250 ticks, so 500 gives 2. Without a delay,
        /// TrCloseReq is sent asynchronously.
        /// </summary>
        private string WriteChannelIDConfirmResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                if (null != objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME])
                {
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    m_intWaitTicks /= 250;
                    m_blnWait = true;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    m_timerAnscProcess.Start();
                }
                else
                {
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.TrCloseReq;
                    m_ePrevCommand = m_eCmd;
                    deleCallRequestManager delC = new deleCallRequestManager(this.SendCommand);
                    delC.BeginInvoke(LinkCommandType.TrCloseReq, new AsyncCallback(OnRequestMgrCalled), delC);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        private string GetCneChannelsForInputChannelResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // Nothing happens at all without parsed data. When it is present, the DIM usage
                // flags are reset first, so a result that is not a List<int> leaves them cleared.
                if (null != objDataProvider[CommandResponseDesc.PARSED_DATA])
                {
                    Factory.blnIsDIMChannelUsedInCNE = false;
                    Factory.strDIMChnlUsedInOutputChnl = string.Empty;
                    List<int> lstIds = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<int>;
                    if (null != lstIds)
                    {
                        if (0 == lstIds.Count)
                        {
                            Factory.blnIsDIMChannelUsedInCNE = false;
                            Factory.strDIMChnlUsedInOutputChnl = string.Empty;
                        }
                        else
                        {
                            Factory.blnIsDIMChannelUsedInCNE = true;
                            StringBuilder strList = new StringBuilder();
                            foreach (int chId in lstIds)
                            {
                                // Ids are zero-padded to three digits and prefixed with 'o', so
                                // [5, 12] gives "o005, o012, ". PadLeft never shortens, so 1234
                                // stays "o1234".
                                strList.Append('o' + chId.ToString().PadLeft(3, '0') + ", ");
                            }
                            // Cutting at the last comma removes the trailing ", " separator. The
                            // list is non-empty here, so a comma always exists.
                            Factory.strDIMChnlUsedInOutputChnl = strList.ToString().Substring(0, strList.ToString().LastIndexOf(','));
                        }
                    }
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.ReadEnabledChannels;
                    m_ePrevCommand = m_eCmd;
                    Factory.ApplicationType = APP_TYPE.ANSC;
                    // Unlike the close paths, this send is synchronous. It runs whether or not the
                    // parsed data was a List<int>, after switching Factory.ApplicationType to
                    // ANSC.
                    this.SendCommand(LinkCommandType.ReadEnabledChannels);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        private string ChangeStateRequestResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // Only the wait-delay case is handled, with no transaction close when the delay is
                // absent. Before the timer starts, every entry of dictValuesSent is queued again
                // on Factory.queueRequest, and the dictionary itself is left intact.
                if (null != objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME])
                {
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    m_intWaitTicks /= 250;
                    m_blnWait = true;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");

                    foreach (PARAMETER_ID paramId in this.dictValuesSent.Keys)
                    {
                        Factory.queueRequest.Enqueue(new ParameterValueSet(paramId, this.dictValuesSent[paramId]));
                    }
                    m_timerAnscProcess.Start();
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        private void ReadEnabledChannelResponseHandler(IDataProvider objDataProvider)
        {
            try
            {
                // The as cast yields null when the parsed data is not an EnabledChannelList. Both
                // channel lists in Factory are cleared before being refilled, so the old channels
                // never mix with the new ones.
                EnabledChannelList lists = objDataProvider[CommandResponseDesc.PARSED_DATA] as EnabledChannelList;
                Factory.Channels.InputChannels.Clear();
                Factory.Channels.OutputChannels.Clear();
                ProccessInputChannels(lists);
                ProcessOutputChannels(lists);

                m_blnWait = true;
                Factory.CurrentCommand = LinkCommandType.TrCloseReq;
                m_ePrevCommand = m_eCmd;
                deleCallRequestManager delC = new deleCallRequestManager(this.SendCommand);
                // The transaction is closed only after both channel lists have been rebuilt. If
                // anything above throws, the close is not sent and the error text is shown in a
                // message box.
                delC.BeginInvoke(LinkCommandType.TrCloseReq, new AsyncCallback(OnRequestMgrCalled), delC);
            }
            catch(Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
        }
        #endregion DATA MEMBERS
    }
}
