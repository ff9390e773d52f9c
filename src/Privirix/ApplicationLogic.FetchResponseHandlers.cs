/*
 * Handles device replies for user, module, channel, state-change, password and diagnostic commands
 * inside the partial ApplicationLogic class. Each reply becomes either a UI message string or
 * ParameterValueSet entries on Factory's shared queues. Most fetch handlers store their data, set
 * m_blnWait, set Factory.CurrentCommand, and usually copy m_eCmd into m_ePrevCommand. They then
 * start SendCommand asynchronously through a deleCallRequestManager delegate with
 * OnRequestMgrCalled as the callback, so the exchange continues with NEXT or GET_USERS_NEXT. The
 * raw-byte parsers verify a CRC32 first and then walk the buffer from offset 5 with a moving
 * position. Most methods catch exceptions, log both the exception and its inner exception, and
 * return an error string or show a message box instead.
 */
namespace LinkConfiguration.Privirix
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Globalization;
    using System.IO.Ports;
    using System.Linq;
    using System.Windows.Forms;
    using Link.Cob.NonSafe.Utility;
    using Link.Cob.LinkInterfaces;

    internal partial class ApplicationLogic
    {
        /// <summary>
        /// Called when GetUsersListNext response is handled
        /// </summary>
        /// <param name="strMessage">Stores the message to be displayed on the UI</param>
        /// <param name="objDataProvider">Object containing the response details</param>
        /// <returns>Message to be displayed on the UI</returns>
        private string GetUsersListNextResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            // Handles a follow-up page of users: rows from this reply are appended to userList1,
            // which GetUsersResponseHandler pointed at the first page's table, and the merged
            // table is processed before the sequence moves on with NEXT.
            try
            {
                DataTable userList2 = objDataProvider[CommandResponseDesc.USER_DATA] as DataTable;
                // Constraints are dropped before importing so that rows from this page are not
                // rejected by key or unique constraints carried by the first page's table.
                this.userList1.Constraints.Clear();
                // If the provider value is not a DataTable, the as-cast gives null and reading
                // Rows throws; that lands in the catch and returns the error message.
                foreach (DataRow data in userList2.Rows)
                {
                    // ImportRow copies each row into userList1, since a DataRow object can only
                    // belong to one table.
                    userList1.ImportRow(data);
                }

                // The processed list text replaces whatever message was passed in.
                strMessage = this.ProcessUserList(userList1);

                // These three fields are set before the asynchronous send starts, so they already
                // hold their new values when SendCommand and OnRequestMgrCalled run.
                m_blnWait = true;
                Factory.CurrentCommand = LinkCommandType.NEXT;
                m_ePrevCommand = this.m_eCmd;

                deleCallRequestManager requestManager = new deleCallRequestManager(SendCommand);
                // BeginInvoke runs SendCommand on a thread-pool thread; the delegate itself is
                // passed as the async state so the callback can retrieve it.
                requestManager.BeginInvoke(LinkCommandType.NEXT, OnRequestMgrCalled, requestManager);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                // The inner exception is logged separately so the underlying cause is recorded as
                // well as the outer exception.
                LogUtility.LogError(ex.InnerException);

                // On any failure the message becomes the literal prefix "Error:" followed by the
                // localized MSG_CONFIG_INCOMPLETE text, discarding anything built so far.
                strMessage = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        /// <summary>
        /// Called when GetUsers response is handled
        /// </summary>
        /// <param name="strMessage">Stores the message to be displayed on the UI</param>
        /// <param name="objDataProvider">Object containing the response details</param>
        /// <param name="bytDatabuffer">Response data</param>
        /// <returns>Message to be displayed on the UI</returns>
        private string GetUsersResponseHandler(string strMessage, IDataProvider objDataProvider, byte[] bytDatabuffer)
        {
            // Handles the first page of users. Byte 5 of the raw reply decides whether more pages
            // follow. Above 10, the table is kept as userList1 and GET_USERS_NEXT is requested,
            // and its reply is merged in by GetUsersListNextResponseHandler. At 10 or less, the
            // table is processed at once and NEXT is sent. For example, byte 5 = 12 starts paging,
            // while 7 finishes immediately.
            try
            {
                DataTable userList2 = objDataProvider[CommandResponseDesc.USER_DATA] as DataTable;
                // With a null buffer nothing is processed and no command is sent; the incoming
                // message is returned unchanged.
                if (bytDatabuffer != null)
                {
                    // A buffer shorter than six bytes throws here and ends in the catch with the
                    // error message.
                    if (bytDatabuffer[5] > 10)
                    {
                        // This assigns the same table object rather than copying it. On this
                        // branch strMessage is returned unchanged and m_ePrevCommand keeps its
                        // earlier value; only the NEXT branches copy m_eCmd into it.
                        this.userList1 = userList2;
                        m_blnWait = true;
                        Factory.CurrentCommand = LinkCommandType.GET_USERS_NEXT;

                        deleCallRequestManager requestManager = new deleCallRequestManager(SendCommand);
                        requestManager.BeginInvoke(LinkCommandType.GET_USERS_NEXT, OnRequestMgrCalled, requestManager);
                    }
                    else
                    {
                        strMessage = this.ProcessUserList(userList2);

                        m_blnWait = true;
                        Factory.CurrentCommand = LinkCommandType.NEXT;
                        m_ePrevCommand = this.m_eCmd;

                        deleCallRequestManager requestManager = new deleCallRequestManager(SendCommand);
                        requestManager.BeginInvoke(LinkCommandType.NEXT, OnRequestMgrCalled, requestManager);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strMessage = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        /// <summary>
        /// Called when FetchModules response is handled
        /// </summary>
        /// <param name="strMessage">Stores the message to be displayed on the UI</param>
        /// <param name="objDataProvider">Object containing the response details</param>
        /// <returns>Message to be displayed on the UI</returns>
        private string FetchModulesResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            // Stores the parsed IoModule list as Factory.ModuleList, which GetModuleVersion later
            // searches for module type and state, then builds the UI text from it with
            // GetModuleList. A value of another type makes the as-cast yield null.
            try
            {
                Factory.ModuleList = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<IoModule>;
                strMessage = GetModuleList();
                m_blnWait = true;
                Factory.CurrentCommand = LinkCommandType.NEXT;
                m_ePrevCommand = this.m_eCmd;

                deleCallRequestManager requestManager = new deleCallRequestManager(SendCommand);
                requestManager.BeginInvoke(LinkCommandType.NEXT, OnRequestMgrCalled, requestManager);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strMessage = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        /// <summary>
        /// Called when FetchFreeModuleIds response needs to be handled
        /// </summary>
        /// <param name="objDataProvider">Object containing the response details</param>
        private void FetchFreeModuleIdsResponseHandler(IDataProvider objDataProvider)
        {
            // This handler reports its result through the response queue rather than a returned
            // string, and on failure it shows a message box with the raw exception text.
            try
            {
                Factory.FreeModuleIDs = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<int>;
                // The queued value is the same list object just stored in Factory.FreeModuleIDs.
                Factory.queueResponse.Enqueue(new ParameterValueSet(PARAMETER_ID.FREE_MODULE_ID, Factory.FreeModuleIDs));
                m_blnWait = true;
                Factory.CurrentCommand = LinkCommandType.NEXT;
                m_ePrevCommand = this.m_eCmd;

                deleCallRequestManager requestManager = new deleCallRequestManager(SendCommand);
                requestManager.BeginInvoke(LinkCommandType.NEXT, OnRequestMgrCalled, requestManager);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called when GetCompatibleModulesForReplace response needs to be handled
        /// </summary>
        /// <param name="objDataProvider">Object containing the response details</param>
        private void GetCompatibleModulesForReplaceResponseHandler(IDataProvider objDataProvider)
        {
            try
            {
                // Overwrites Factory.ModuleList, the same field FetchModulesResponseHandler fills,
                // so later lookups such as the one in GetModuleVersion search this
                // compatible-module list.
                Factory.ModuleList = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<IoModule>;
                Factory.queueResponse.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_UDID, Factory.ModuleList));
                m_blnWait = true;
                Factory.CurrentCommand = LinkCommandType.NEXT;
                m_ePrevCommand = this.m_eCmd;

                deleCallRequestManager requestManager = new deleCallRequestManager(SendCommand);
                requestManager.BeginInvoke(LinkCommandType.NEXT, OnRequestMgrCalled, requestManager);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called when FetchFreeChannelIds response needs to be handled
        /// </summary>
        /// <param name="objDataProvider">Object containing the response details</param>
        private void FetchFreeChannelIdsResponseHandler(IDataProvider objDataProvider)
        {
            try
            {
                List<int> channelList;
                // The free channel IDs are not kept on Factory; they reach the UI only through the
                // CHANNEL_UCHID queue entry.
                channelList = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<int>;
                Factory.queueResponse.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_UCHID, channelList));
                m_blnWait = true;
                Factory.CurrentCommand = LinkCommandType.NEXT;
                m_ePrevCommand = this.m_eCmd;

                deleCallRequestManager requestManager = new deleCallRequestManager(SendCommand);
                requestManager.BeginInvoke(LinkCommandType.NEXT, OnRequestMgrCalled, requestManager);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called when FetchStateChange response needs to be handled
        /// </summary>
        /// <param name="objDataProvider">Object containing the response details</param>
        private void ChangeStateFetchResponseHandler(IDataProvider objDataProvider)
        {
            try
            {
                // m_blnWait is set before parsing here. The direct cast that follows throws on a
                // value of another type rather than yielding null, which lands in the catch and
                // shows a message box, with m_blnWait already true.
                m_blnWait = true;
                ObjectDetailsAfterChangeState lstrStates = (ObjectDetailsAfterChangeState)objDataProvider[CommandResponseDesc.PARSED_DATA];
                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.STATE_CHANGE, objValue = lstrStates });
                Factory.CurrentCommand = LinkCommandType.NEXT;
                m_ePrevCommand = this.m_eCmd;

                deleCallRequestManager requestManager = new deleCallRequestManager(SendCommand);
                requestManager.BeginInvoke(LinkCommandType.NEXT, OnRequestMgrCalled, requestManager);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Called when Change Password response is handled
        /// </summary>
        /// <param name="strMessage">Stores the message to be displayed on the UI</param>
        /// <param name="objDataProvider">Object containing the response details</param>
        /// <returns>Message to be displayed on the UI</returns>
        private string ChangePasswordResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // A CMD_WAITDELAY_TIME value means the device asked for a delay. The handler
                // enters WAIT_STATE, turns the delay into ticks by integer division by 250, and
                // starts m_timerAnscProcess. For example, 5000 gives 20 ticks, and 1100 gives 4
                // because the remainder is dropped.
                if (objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME] != null)
                {
                    this.eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    // Converting with the invariant culture makes a string value such as "5000"
                    // parse the same on any system locale; a non-numeric value throws and returns
                    // the error message.
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    m_intWaitTicks /= 250;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    m_timerAnscProcess.Start();
                }
                else
                {
                    // Without a delay no follow-up command is sent, and the incoming message is
                    // returned unchanged.
                    m_blnWait = false;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strMessage = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        /// <summary>
        /// Called when AddUser response is handled
        /// </summary>
        /// <param name="strMessage">Stores the message to be displayed on the UI</param>
        /// <param name="objDataProvider">Object containing the response details</param>
        /// <returns>Message to be displayed on the UI</returns>
        private string AddUserResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // Follows the same delay logic as ChangePasswordResponseHandler. Without a delay,
                // it also pushes the user name and role onto the request queue.
                // ProcessUserManagementCommands returns an empty string on success, so in that
                // case the returned message is empty.
                if (objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME] != null)
                {
                    this.eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    m_intWaitTicks /= 250;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    m_timerAnscProcess.Start();
                }
                else
                {
                    strMessage = ProcessUserManagementCommands(objDataProvider);
                    m_blnWait = false;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strMessage = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strMessage;
        }

        /// <summary>
        /// DotNet specific : Gets all the channel parameters
        /// </summary>
        /// <param name="bytDatabuffer">Response data</param>
        /// <returns>Message to be displayed on the UI</returns>
        private static string GetChannelParameters(List<byte> bytDatabuffer)
        {
            // Reply layout read here: a CRC32 over the whole buffer, then a record count at offset
            // 5, an object-type byte at 6 and one more byte at 7. From offset 8 come the records,
            // each one subtype byte followed by a data block whose length depends on the subtype.
            string strResult = string.Empty;
            try
            {
                bool blnIsValid = CRC.VerifyCRC32(bytDatabuffer.ToList<byte>());

                if (blnIsValid == true)
                {
                    int intCtr = 0;
                    int intByteOffset = 5;
                    int intChannels = Convert.ToInt32(bytDatabuffer[intByteOffset++]);
                    int intModuleOrChannel = bytDatabuffer[intByteOffset++];
                    int intCount = bytDatabuffer[intByteOffset++];

                    // Channel objects size their records with GetModuleParameterByteCount, and
                    // every other object type uses GetParameterByteCount. Both return the byte
                    // count and set the PARAMETER_ID through eNCParam.
                    if (intModuleOrChannel == (byte)ObjectType.Channel)
                    {
                        for (int intChannelLooper = 0; intChannelLooper < intChannels; intChannelLooper++)
                        {
                            int intData = bytDatabuffer[intByteOffset++]; // subtype                        
                            PARAMETER_ID eNCParam = PARAMETER_ID.DEFAULT;
                            intCtr = UICustomizationandStyling.GetModuleParameterByteCount(intData, ref eNCParam); // number of bytes to read for the subtype
                            // Example: with count 2 and a first subtype of 2 data bytes, record
                            // one has its subtype at offset 8 and data at 9–10, and record two
                            // starts at 11. If a range runs past the end, GetRange throws, and
                            // records already enqueued stay in the queue.
                            List<byte> lstData = bytDatabuffer.GetRange(intByteOffset, intCtr); // data
                            intByteOffset += intCtr;

                            // The first data byte of a DEC_PLACES record is also stored globally
                            // in Factory.DecimalPlaces before the record is queued.
                            if (PARAMETER_ID.DEC_PLACES == eNCParam && lstData.Count > 0)
                            {
                                Factory.DecimalPlaces = Convert.ToInt32(lstData[0]);
                            }

                            Factory.queueResponse.Enqueue(new ParameterValueSet { eParam = eNCParam, objValue = lstData, blnFlag = true });
                        }
                    }
                    else
                    {
                        // Same record walk as the channel branch; only the byte-count lookup
                        // differs.
                        for (int intChannelLooper = 0; intChannelLooper < intChannels; intChannelLooper++)
                        {
                            int intData = bytDatabuffer[intByteOffset++]; // subtype                        
                            PARAMETER_ID eNCParam = PARAMETER_ID.DEFAULT;
                            intCtr = UICustomizationandStyling.GetParameterByteCount(intData, ref eNCParam); // number of bytes to read for the subtype
                            List<byte> lstData = bytDatabuffer.GetRange(intByteOffset, intCtr); // data
                            intByteOffset += intCtr;

                            if (PARAMETER_ID.DEC_PLACES == eNCParam && lstData.Count > 0)
                            {
                                Factory.DecimalPlaces = Convert.ToInt32(lstData[0]);
                            }

                            Factory.queueResponse.Enqueue(new ParameterValueSet { eParam = eNCParam, objValue = lstData, blnFlag = true });
                        }
                    }
                }
                else
                {
                    // On a CRC mismatch nothing is enqueued, and the localized mismatch text is
                    // returned without the "Error:" prefix.
                    strResult = Factory.GlobalString.GetI18NString("RESP_ERR_CRC_MISMATCH");
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strResult = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strResult;
        }

        /// <summary>
        /// Called when ProcessReplaceModuleResponse response is to be processed
        /// </summary>
        /// <param name="objReplaceChannelDetails">Object containing replaced module details</param>
        /// <returns>Message to be displayed on the UI</returns>
        private string ProcessReplaceModuleResponse(ObjectDetailsForReplaceModule objReplaceChannelDetails)
        {
            string strResult = string.Empty;
            try
            {
                // A ResponseResult of 0 is the success case. The queue is first-in first-out, so
                // readers get MODULE_UDID, MODULE_ID and NEW_MODULE_UDID in that order. Any other
                // code returns GetErrorMessage text and enqueues nothing.
                if (objReplaceChannelDetails.ResponseResult == 0)
                {
                    Factory.queueResponse.Enqueue(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.MODULE_UDID,
                        blnFlag = true,
                        objValue = objReplaceChannelDetails.CurrentModuleUdId
                    });

                    Factory.queueResponse.Enqueue(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.MODULE_ID,
                        blnFlag = true,
                        objValue = objReplaceChannelDetails.ModuleID
                    });

                    Factory.queueResponse.Enqueue(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.NEW_MODULE_UDID,
                        blnFlag = true,
                        objValue = objReplaceChannelDetails.NewModuleUdID
                    });
                }
                else
                {
                    strResult = GetErrorMessage(objReplaceChannelDetails.ResponseResult);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strResult = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strResult;
        }

        /// <summary>
        /// Called when diagnostic data response is to be processed
        /// </summary>
        /// <param name="bytDatabuffer">Response data</param>
        /// <returns>Message to be displayed on the UI</returns>
        private static string GetDiagnosticData(List<byte> bytDatabuffer)
        {
            string strResult = string.Empty;
            // The CRC check runs outside the try block, so a null buffer throws to the caller here
            // instead of being caught below.
            bool blnIsValid = CRC.VerifyCRC32(bytDatabuffer.ToList<byte>());

            try
            {
                // Byte 4 must also be zero. A valid CRC with a non-zero byte 4 still returns the
                // CRC mismatch text.
                if (blnIsValid && bytDatabuffer[4] == 0)
                {
                    int intPos = 5;
                    // The filter byte at offset 5 selects the parser. Filter 2 builds on entries
                    // left by an earlier filter-1 reply. Any other value parses nothing but still
                    // clears the queue and enqueues DIAGNOSTICS_DATA.
                    byte bytFilterType = bytDatabuffer[intPos++];

                    if (1 == bytFilterType) // get module version
                    {
                        intPos = GetModuleVersion(bytDatabuffer, intPos);
                    }
                    else if (2 == bytFilterType) // get module errors
                    {
                        intPos = GetModuleErrors(bytDatabuffer, intPos);
                    }

                    // The response queue is emptied so DIAGNOSTICS_DATA is the only entry the UI
                    // reads for this reply.
                    Factory.queueResponse.Clear();
                    // Only the filter type is queued; the parsed data itself is held in
                    // Factory.DiagnosticDataForModules.
                    Factory.queueResponse.Enqueue(new ParameterValueSet(PARAMETER_ID.DIAGNOSTICS_DATA, bytFilterType));
                }
                else
                {
                    strResult = Factory.GlobalString.GetI18NString("RESP_ERR_CRC_MISMATCH");
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strResult = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strResult;
        }

        /// <summary>
        /// Called to parse module errors
        /// </summary>
        /// <param name="bytDatabuffer">Response data</param>
        /// <param name="intPos">Stores the data bytes to be parsed</param>
        /// <returns>Parsed result</returns>
        private static int GetModuleErrors(List<byte> bytDatabuffer, int intPos)
        {
            // Layout: a module count byte, then for each module one ID byte and a four-byte error
            // value. The list is rebuilt from matches only. For example, known modules 3 and 7
            // with a reply listing 7 and 9 leave just module 7, holding its new error count.
            int intModCount = bytDatabuffer[intPos++];
            List<DiagnosticData> listdiagData = new List<DiagnosticData>();

            try
            {
                for (int intModuleIndex = 0; intModuleIndex < intModCount; intModuleIndex++)
                {
                    int intModuleID = bytDatabuffer[intPos++];
                    int intErrorPos = intPos;
                    intPos += NonSafePackager.FOUR_BYTES;

                    // search the module's diagnostic data
                    for (int intModSearchIndex = 0; intModSearchIndex < Factory.DiagnosticDataForModules.Count; intModSearchIndex++)
                    {
                        if (Factory.DiagnosticDataForModules[intModSearchIndex].bytModuleID == intModuleID)
                        {
                            // The four error bytes are read only when the module ID is found; they
                            // are stepped over for every module, known or not.
                            int intError = BitConverter.ToInt32(bytDatabuffer.GetRange(intErrorPos, NonSafePackager.FOUR_BYTES).ToArray(), 0);

                            // Type, state and firmware version are copied from the entry found by
                            // the earlier version pass; only the error count comes from this
                            // reply.
                            DiagnosticData data = new DiagnosticData();
                            data.bytModuleID = Factory.DiagnosticDataForModules[intModSearchIndex].bytModuleID;
                            data.eModuleType = Factory.DiagnosticDataForModules[intModSearchIndex].eModuleType;
                            data.eState = Factory.DiagnosticDataForModules[intModSearchIndex].eState;
                            data.intErrors = intError;
                            data.strFWVersion = Factory.DiagnosticDataForModules[intModSearchIndex].strFWVersion;
                            listdiagData.Add(data);

                            // once the module's data is found, break from the Module search loop
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If the buffer runs short mid-loop, the entries matched so far still replace the
                // old list, and the returned position is where parsing stopped.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

            // Clearing and refilling changes the existing list object in place, so code holding a
            // reference to it sees the new entries.
            Factory.DiagnosticDataForModules.Clear();
            Factory.DiagnosticDataForModules.AddRange(listdiagData);

            return intPos;
        }

        /// <summary>
        /// Called to parse module Version
        /// </summary>
        /// <param name="bytDatabuffer">Response data</param>
        /// <param name="intPos">Stores the data bytes to be parsed</param>
        /// <returns>Parsed result</returns>
        private static int GetModuleVersion(List<byte> bytDatabuffer, int intPos)
        {
            int intModCount = bytDatabuffer[intPos++];
            Factory.DiagnosticDataForModules.Clear();

            for (int intModuleIndex = 0; intModuleIndex < intModCount; intModuleIndex++)
            {
                DiagnosticData data;
                data = new DiagnosticData();
                data.bytModuleID = bytDatabuffer[intPos++];
                // Each byte is turned into its decimal text by the string concatenation, and the
                // increments run left to right, so the version bytes are read in buffer order.
                data.strFWVersion = bytDatabuffer[intPos++] + @"." +
                    bytDatabuffer[intPos++] + @"." +
                    bytDatabuffer[intPos++] + @"." +
                    bytDatabuffer[intPos++];

                // find module type and state
                foreach (IoModule item in Factory.ModuleList)
                {
                    // A module absent from Factory.ModuleList keeps the default type and state in
                    // its entry.
                    if (item.ModuleID == Convert.ToInt32(data.bytModuleID))
                    {
                        data.eModuleType = item.ModuleType;
                        data.eState = item.State;
                        break;
                    }
                }

                Factory.DiagnosticDataForModules.Add(data);
            }

            return intPos;
        }

        /// <summary>
        /// Called to process User management commands
        /// </summary>
        /// <param name="objDataProvider">Object containing user management data</param>
        /// <returns>Message to be displayed on the UI</returns>
        private static string ProcessUserManagementCommands(IDataProvider objDataProvider)
        {
            string strResult = string.Empty;
            try
            {
                // The user name and role go to Factory.queueRequest, not the response queue, and
                // each is queued only when the reply contains it. On success the method returns an
                // empty string.
                if (objDataProvider[CommandResponseDesc.USER_NAME] != null)
                {
                    Factory.queueRequest.Enqueue(new ParameterValueSet()
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.USERNAME,
                        objValue = objDataProvider[CommandResponseDesc.USER_NAME]
                    });
                }

                if (objDataProvider[CommandResponseDesc.USER_ROLE] != null)
                {
                    Factory.queueRequest.Enqueue(new ParameterValueSet()
                    {
                        blnFlag = true,
                        eParam = PARAMETER_ID.ACCESS,
                        objValue = objDataProvider[CommandResponseDesc.USER_ROLE]
                    });
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strResult = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strResult;
        }

        /// <summary>
        /// Called to parse Remove channel details
        /// </summary>
        /// <param name="objRemoveChannelDetails">Object containing channel details</param>
        /// <returns>Message to be displayed on the UI</returns>
        private string ProcessRemoveChannelDetails(ObjectDetailsForRemoveChannel objRemoveChannelDetails)
        {
            string strResult = string.Empty;
            try
            {
                // Same pattern as ProcessReplaceModuleResponse, with CHANNEL_UCHID as the third
                // queued value in place of the new module UDID.
                if (objRemoveChannelDetails.ResponseResult == 0)
                {
                    Factory.queueResponse.Enqueue(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.MODULE_UDID,
                        blnFlag = true,
                        objValue = objRemoveChannelDetails.ModuleUdId
                    });

                    Factory.queueResponse.Enqueue(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.MODULE_ID,
                        blnFlag = true,
                        objValue = objRemoveChannelDetails.ModuleID
                    });

                    Factory.queueResponse.Enqueue(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.CHANNEL_UCHID,
                        blnFlag = true,
                        objValue = objRemoveChannelDetails.ChannelID
                    });
                }
                else
                {
                    strResult = GetErrorMessage(objRemoveChannelDetails.ResponseResult);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);

                strResult = @"Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strResult;
        }

        /// <summary>
        /// Called to parse additional error information
        /// </summary>
        /// <param name="strErrorMessage">Stores error message</param>
        /// <param name="objDataProvider">Object containing the response details</param>
        /// <returns>Message to be displayed on the UI</returns>
        private string GetAdditionalErrorInfo(IDataProvider objDataProvider, string strErrorMessage)
        {
            // Convert.ToInt32 returns 0 for a null response code. Only RC_ERR_MODULECOUNT_EXCEEDED
            // has any effect; every code, including that one, returns strErrorMessage unchanged.
            int intRespCode = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE], CultureInfo.InvariantCulture);
            switch (intRespCode)
            {
                case (int)ResponseCode.RC_ERR_MODULECOUNT_EXCEEDED:
                    // PARSED_DATA is expected to be a list of two lists, output location tags at
                    // index 0 and input tags at index 1. With fewer than two entries the indexing
                    // throws, and nothing here catches it.
                    List<List<int>> lstLocationTags = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<List<int>>;
                    if (lstLocationTags != null)
                    {
                        List<int> lstOutputTags = lstLocationTags[0];
                        if (lstOutputTags != null)
                        {
                            // The output tag queue and its dictionary are both cleared, but only
                            // the queue is refilled here.
                            Factory.locationTagIDList.Clear();
                            Factory.dictLocationTag.Clear();
                            foreach (int intLocationTag in lstOutputTags)
                            {
                                // The cast keeps the low eight bits, so a tag of 300 becomes 44.
                                byte bytLocationTag = (byte)intLocationTag;
                                Factory.locationTagIDList.Enqueue(bytLocationTag);
                            }
                        }

                        // A null list at either index leaves that side's earlier tags untouched,
                        // because clearing happens only inside the null check.
                        List<int> lstInputTags = lstLocationTags[1];
                        if (lstInputTags != null)
                        {
                            Factory.locationTagInputIDList.Clear();
                            Factory.dictLocationInputTag.Clear();
                            foreach (int intLocationTag in lstInputTags)
                            {
                                byte bytLocationTag = (byte)intLocationTag;
                                Factory.locationTagInputIDList.Enqueue(bytLocationTag);
                            }
                        }
                    }

                    break;
            }

            return strErrorMessage;
        }
    }
}
