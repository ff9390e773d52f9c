/*
 * Handles parsed device responses for the partial ApplicationLogic class. Each handler reads its
 * payload from an IDataProvider, updates shared state (Factory, m_blnWait, eCurState,
 * m_ePrevCommand), and returns or sets a status message. Many handlers then start the next command
 * on a thread-pool thread with deleCallRequestManager.BeginInvoke. The usual next command is a
 * system snapshot, and m_eCmd is saved in m_ePrevCommand so TransactionCloseResponseHandler can
 * restore it. When a response carries a wait-delay entry, the handler enters WAIT_STATE and starts
 * m_timerAnscProcess instead of parsing. Two static helpers rebuild the input and output channel
 * dictionaries by matching enabled channels against Factory.ChannelsRetreived.
 */
using System;
using System.Linq;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using Link.Cob.NonSafe.Utility;
using System.Timers;

namespace LinkConfiguration.Privirix
{
    internal partial class ApplicationLogic
    {
        /// <summary>
        /// Rebuilds Factory.Channels.OutputChannels, keyed by channel ID, from the device's enabled
        /// output list. The dictionary is emptied first, so an empty list leaves it empty and a
        /// failure part-way leaves it partly filled. Entries are added only when a master record
        /// exists.
        /// </summary>
        static void ProcessOutputChannels(Link.Cob.NonSafe.NonSafeApduFormatter.NscUtility.EnabledChannelList lstChannels)
        {
            try
            {
                //Clear output channel list
                Factory.Channels.OutputChannels.Clear();

                //Process output channel list
                if (lstChannels.OutputChannels.Count != 0)
                {
                    // strChID and oTempChannel are declared once and reset on every pass of the
                    // loop below.
                    string strChID = string.Empty;
                    Channel oTempChannel;
                    foreach (ChannelIDType uCID in lstChannels.OutputChannels)
                    {
                        // This condition only skips a channel whose ID equals
                        // Factory.ReadObjectIdenitfier while Factory.ObjectType is 3. Example:
                        // with identifier 4 and type 3, channel 4 is skipped and channel 5 kept;
                        // with type 2, both are kept.
                        if (Factory.ReadObjectIdenitfier != (uCID.ChannelID) || (Factory.ReadObjectIdenitfier == (uCID.ChannelID) && Factory.ObjectType != 3))
                        {
                            strChID = string.Empty;
                            // The default name is "o" plus the ID padded to three digits, so 7
                            // gives "o007" and 42 gives "o042". PadLeft never truncates, so 255
                            // gives "o255".
                            strChID = "o" + Convert.ToString(uCID.ChannelID).PadLeft(3, '0');
                            Channel newChannel = new Channel {
                                bytChannelID = uCID.ChannelID,
                                eType = uCID.ChannelType,
                                bytModuleChID = 0,
                                strChannel = strChID,
                                strChannelCustomID = string.Empty,
                                strChannelTag = string.Empty,
                                intModuleID = 0
                            };
                            oTempChannel = null;
                            // The lookup must match both ID and channel type, so a master record
                            // with the same ID but another type does not count. Find returns the
                            // first match or null.
                            oTempChannel = Factory.ChannelsRetreived.Find(e => e.bytChannelID == newChannel.bytChannelID && e.eType == newChannel.eType);
                            if (oTempChannel != null)
                            {
                                // When a master record is found, its name replaces the generated
                                // default, and its module channel ID, custom ID and tag are
                                // copied. intModuleID is not copied and stays 0.
                                newChannel.bytModuleChID = oTempChannel.bytModuleChID;
                                newChannel.strChannel = oTempChannel.strChannel;
                                newChannel.strChannelCustomID = oTempChannel.strChannelCustomID;
                                newChannel.strChannelTag = oTempChannel.strChannelTag;
                                // If the enabled list repeats an ID, only its first occurrence is
                                // added and later ones are dropped.
                                if (!Factory.Channels.OutputChannels.Keys.Contains((uCID.ChannelID)))
                                {
                                    Factory.Channels.OutputChannels.Add((uCID.ChannelID), newChannel);
                                }
                            }
                            else
                            {
                                // A channel with no master record is not added. A line is appended
                                // to ErrorLog.txt, a path relative to the working directory.
                                LogUtility.UpdateLog("Copy Conf Output channel -- " + "Channel Id not present in the master List: " + newChannel.bytChannelID, ".\\ErrorLog.txt");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception and its inner exception are logged and the message is shown to the
                // user. Channels added before the failure stay in the dictionary.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Input-side counterpart of ProcessOutputChannels. It rebuilds
        /// Factory.Channels.InputChannels the same way, with its own skip rule and naming.
        /// </summary>
        static void ProccessInputChannels(Link.Cob.NonSafe.NonSafeApduFormatter.NscUtility.EnabledChannelList lstChannels)
        {
            try
            {                
                // Clear Input channel List
                Factory.Channels.InputChannels.Clear();

                //Process Input Channel list
                if (lstChannels.InputChannels.Count != 0)
                {
                    string strChID = string.Empty;
                    Channel oTempChannel;
                    foreach (ChannelIDType uCID in lstChannels.InputChannels)
                    {
                        // Only a channel whose ID equals Factory.WriteObjectIdentifier while
                        // Factory.ObjectType is 2 is skipped. Every other channel goes on to the
                        // master lookup.
                        if (Factory.WriteObjectIdentifier != (uCID.ChannelID) || (Factory.WriteObjectIdentifier == (uCID.ChannelID) && Factory.ObjectType != 2))
                        {
                            // Input names use two-digit padding: 5 gives "i05", 12 gives "i12",
                            // and 123 gives "i123" because nothing is truncated.
                            strChID = "i" + Convert.ToString(uCID.ChannelID).PadLeft(2,'0');
                            Channel newChannel = new Channel
                            {
                                bytChannelID = uCID.ChannelID,
                                eType = uCID.ChannelType,
                                bytModuleChID = 0,
                                strChannel = strChID,
                                strChannelCustomID = string.Empty,
                                strChannelTag = string.Empty,
                                intModuleID = 0
                            };
                            oTempChannel = null;
                            // Same lookup rule as the output side: both ID and channel type must
                            // match a master record.
                            oTempChannel = Factory.ChannelsRetreived.Find(e => e.bytChannelID == newChannel.bytChannelID && e.eType == newChannel.eType);
                            if (oTempChannel != null)
                            {
                                newChannel.bytModuleChID = oTempChannel.bytModuleChID;
                                newChannel.strChannel = oTempChannel.strChannel;
                                newChannel.strChannelCustomID = oTempChannel.strChannelCustomID;
                                newChannel.strChannelTag = oTempChannel.strChannelTag;
                                // A repeated ID keeps its first entry, as on the output side.
                                if (!Factory.Channels.InputChannels.Keys.Contains((uCID.ChannelID)))
                                {
                                    Factory.Channels.InputChannels.Add((uCID.ChannelID), newChannel);
                                }
                            }
                            else
                            {
                                // Unmatched input channels are only logged, under the "Copy Conf
                                // Input channel" prefix.
                                LogUtility.UpdateLog("Copy Conf Input channel -- " + "Channel Id not present in the master List: " + newChannel.bytChannelID, ".\\ErrorLog.txt");
                            }
                        }
                    }
                }                
            }
            catch (Exception ex)
            {
                // Same handling as the output side: log, show the message, keep whatever was added
                // so far.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
        }

        #region ResponseHandler region

        // Write Channel ID response handler        
        private void WriteChannelIDResponseHandler(IDataProvider objDataProvider)
        {
            // The wait flag is cleared while ProcessChannelDetails applies the
            // ModuleDetailsForChannel payload, then set again for the snapshot follow-up. A
            // payload of another type makes the cast throw, which lands in the catch and sends no
            // snapshot.
            try
            {
                //Stop the Busy indicator check
                m_blnWait = false;

                ModuleDetailsForChannel sModuleDetailsForChannel = (ModuleDetailsForChannel)objDataProvider[CommandResponseDesc.PARSED_DATA];
                ProcessChannelDetails(sModuleDetailsForChannel);

                //Update the global Buffer                      
                m_blnWait = true;
                // CurrentCommand is set to the snapshot command before it is sent. m_ePrevCommand
                // keeps m_eCmd so TransactionCloseResponseHandler can later put it back as
                // CurrentCommand.
                Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                m_ePrevCommand = m_eCmd;
                deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                // BeginInvoke runs SendCommand on a thread-pool thread and returns at once, so
                // this handler finishes before the snapshot request goes out. The delegate itself
                // is passed as the state object to OnRequestMgrCalled.
                del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
            }
            catch (Exception ex)
            {
                // On failure the user sees a message box, no snapshot is requested, and m_blnWait
                // may be left false.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
        }

        // Transaction Open response handler
        private string TransactionOpenResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            // Stores the transaction ID from the payload, then sends the secondary command held in
            // m_eSecCmd. Convert.ToByte turns "12" into 12, returns 0 for null, and throws for
            // values above 255.
            try
            {
                //Get the Transaction ID
                m_bytTransactionID = Convert.ToByte(objDataProvider[CommandResponseDesc.PARSED_DATA], CultureInfo.InvariantCulture);

                //Send the secondary Command
                m_blnWait = true;
                // The returned text tells the caller processing continues while the secondary
                // command is in flight.
                strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                // m_eSecCmd must already hold the intended command; it is read only here, when the
                // open response arrives.
                del.BeginInvoke(m_eSecCmd, OnRequestMgrCalled, del);
            }
            catch (Exception ex)
            {
                // If parsing or sending fails, no secondary command is sent and the caller gets an
                // "Error:" message.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strMessage;
        }

        // Transaction Close response handler
        private string TransactionCloseResponseHandler(string strMessage)
        {
            // Ends the transaction: clears the wait flag and transaction ID, picks the message to
            // return, and may end the session.
            try
            {
                //Stop Busy indicator
                m_blnWait = false;

                //Clear the Transaction ID
                m_bytTransactionID = 0;
                // CurrentCommand is reset to NONE and then restored from m_ePrevCommand if a
                // snapshot follow-up saved one. Resetting m_ePrevCommand afterwards makes the
                // restore happen once. Example: after a remove-channel reply saved its command,
                // closing the transaction makes that command current again.
                Factory.CurrentCommand = LinkCommandType.LINX_CMD_NONE;
                strMessage = Factory.GlobalString.GetI18NString("MSG_TRANSACTION_COMPLETE");
                if (m_ePrevCommand != LinkCommandType.LINX_CMD_NONE)
                {
                    Factory.CurrentCommand = m_ePrevCommand;
                    m_ePrevCommand = LinkCommandType.LINX_CMD_NONE;
                }

                //Terminate the session if required
                if (Factory.TerminateSession)
                {
                    // When Factory.TerminateSession is set, a kill-session command is started
                    // asynchronously. The completion message is still returned at once.
                    deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                    del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_KILL_SESSION, OnRequestMgrCalled, del);
                }

                // A pending error text replaces the completion message and is cleared here, so it
                // is reported at most once.
                if (!string.IsNullOrEmpty(m_strErrorMessage))
                {
                    strMessage = m_strErrorMessage;
                    m_strErrorMessage = string.Empty;
                }
            }
            catch (Exception ex)
            {
                // On failure the caller gets an "Error:" message, and state already reset above
                // stays reset.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strMessage;
        }

        // Closing the session response handler
        private void SessionKillResponseHandler(IDataProvider objDataProvider)
        {
            // Passes the session-manager payload to CheckSessionIDResponse, then empties
            // dictValuesSent. This way SendChannelParamsResponseHandler does not see entries from
            // before the kill.
            try
            {
                ObjectDetailsForSessionManager sObjectDetailsForSessionManager = (ObjectDetailsForSessionManager)objDataProvider[CommandResponseDesc.PARSED_DATA];
                //Send Check Session ID command
                CheckSessionIDResponse(sObjectDetailsForSessionManager);

                // The dictionary is cleared only after CheckSessionIDResponse returns; if that
                // call throws, the entries are kept.
                dictValuesSent.Clear();

            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
        }

        // Closing session response handler
        private void SessionCloseResponseHandler()
        {
            // Session state is cleared before the socket is closed. If CloseSocket throws, the
            // terminate event is not raised and the error goes to the catch.
            try
            {
                // Clear Session ID
                m_bytSessionID = 0;
                // Session ID not acquired
                Factory.SessionExists = false;
                // Close the Socket
                m_objCOBMsgMgr.CloseSocket();

                // The eventTerminateApp event is raised only when a termination was requested and someone is
                // subscribed. It runs after the socket is closed.
                if (Factory.TerminateSession && eventTerminateApp != null)
                {
                    // Subscribers always receive true here.
                    eventTerminateApp(true);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
        }

        // Send Module ID response handler
        private string SendModuleIDResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            // ProcessModuleDetails supplies the returned message, then the usual snapshot
            // follow-up is started. Unlike the write-channel handler, m_blnWait is not cleared
            // before processing.
            try
            {
                ModuleDetails sModuleDetails = (ModuleDetails)objDataProvider[CommandResponseDesc.PARSED_DATA];
                strMessage = ProcessModuleDetails(sModuleDetails);

                //Update the global Buffer           
                m_blnWait = true;
                Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                // Saved so a later transaction close can restore this command as CurrentCommand.
                m_ePrevCommand = m_eCmd; //lastcommand
                deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                // Sent asynchronously; the message from ProcessModuleDetails is returned without
                // waiting for it.
                del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strMessage;
        }

        // Send Channel Parameters response handler
        private void SendChannelParamsResponseHandler(ref string strMessage, IDataProvider objDataProvider, ref List<ParameterIdValue> lstParameterIDValues)
        {
            // Both outputs go back through ref parameters. The parsed list reaches the caller even
            // if a later step throws.
            try
            {                
                m_blnWait = false;
                // With "as", a payload that is not List<ParameterIdValue> yields null instead of
                // throwing, and the processors below receive that null.
                lstParameterIDValues = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<ParameterIdValue>;

                //State transitions should not affect Channel parameter setting
                eCurState = ANSC_PROCESS_STATES.IDLE_STATE;

                // If dictValuesSent holds any of the four configuration-number parameters, the
                // reply goes to the list overload of ProcessChannelDetails. Otherwise it is routed
                // by Factory.CurrentModuleType.
                if (dictValuesSent.Keys.Contains(PARAMETER_ID.PAR_OUTPUT_CFG_NBR) || dictValuesSent.Keys.Contains(PARAMETER_ID.PAR_PWD_INPUT_CFG_NBR) || dictValuesSent.Keys.Contains(PARAMETER_ID.PAR_FAULT_INPUT_CFG_NBR) || dictValuesSent.Keys.Contains(PARAMETER_ID.PAR_OUTPUT_FAULT_CFG_NBR))
                {
                    strMessage = ProcessChannelDetails(lstParameterIDValues);
                    
                }
                else
                {
                    // Each processor fills intEnabledChannels by ref, but the count is dropped
                    // when this method returns; only the message is kept.
                    int intEnabledChannels = 0;

                    switch (Factory.CurrentModuleType)
                    {
                        case ModuleType.ROM:
                            strMessage = ProcessRomChannelParameters(lstParameterIDValues, ref intEnabledChannels);
                            break;

                        // For DOM modules nothing is processed and strMessage keeps the caller's
                        // value.
                        case ModuleType.DOM:
                            break;

                        case ModuleType.AOM:
                            strMessage = ProcessAomParameters(lstParameterIDValues, ref intEnabledChannels);
                            break;

                        case ModuleType.PSU:
                            strMessage = ProcessPsuParameters(lstParameterIDValues, ref intEnabledChannels);
                            break;

                        case ModuleType.AIM_MA:
                            strMessage = ProcessAimMaParameters(lstParameterIDValues, ref intEnabledChannels);
                            break;

                        case ModuleType.AIM_MV:
                            strMessage = ProcessAimMvParameters(lstParameterIDValues, ref intEnabledChannels);
                            break;

                        case ModuleType.DIM:
                            strMessage = ProcessDimParameters(lstParameterIDValues, ref intEnabledChannels);
                            break;

                        // Any module type not listed above, including unknown values, goes to the
                        // panel-settings processor.
                        default:
                            //UpdateUIfields with other module types
                            strMessage = ProcessPanelSettingsParameters(lstParameterIDValues, ref intEnabledChannels);
                            break;
                    }
                }
                //Update the global Buffer
                m_blnWait = true;
                // The snapshot follow-up runs after either branch.
                Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                m_ePrevCommand = m_eCmd; //for last command
                deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
            }
            catch (Exception ex)
            {
                // On failure no snapshot is requested, and lstParameterIDValues may already hold
                // the parsed list.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
        }

        // Ring network status response handler
        private string RingNetworkStatusResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {                
                // The entry is read by a literal key, not a CommandResponseDesc constant. The
                // unboxing cast throws if the entry is missing or boxed as a type other than int.
                int n32RingStatus = (int)objDataProvider["RingNetworkStatus"];
                m_blnWait = true;
                // This text is overwritten at once; the caller gets the string returned by
                // ParseRingNetworkStatus.
                strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");                
                // The provider is passed by ref, so the parser may replace this method's local
                // reference, but not the caller's. m_blnWait is left true by this handler.
                strMessage = ParseRingNetworkStatus(n32RingStatus,ref objDataProvider);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strMessage;
        }

        // Ring network init response handler
        private string RingNetworkInitResponseHandler(string strMessage)
        {
            try
            {                
                // No payload is read. The handler sets CurrentCommand and sends the ring-init
                // command again, so each call issues one more ring-init request.
                m_blnWait = true;
                strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");

                // m_ePrevCommand is not touched here, unlike the snapshot follow-ups, so a
                // transaction close has nothing from this path to restore.
                Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_RING_NW_INIT;
                m_blnWait = true;
                deleCallRequestManager del = new deleCallRequestManager(this.SendCommand);
                // Started on a thread-pool thread; the processing text is returned before the
                // request is sent.
                del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_RING_NW_INIT, this.OnRequestMgrCalled, del);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // If the send cannot be started, the caller gets an "Error:" message.
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strMessage;
        }

        // Replace Module response handler
        private string ReplaceModuleResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // This handler has two phases. If the device reports a wait delay, it enters
                // WAIT_STATE, stores a tick count and starts m_timerAnscProcess without parsing.
                // Otherwise it parses the replace-module result and requests a snapshot.
                if (objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME] != null)
                {
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    // Integer division truncates: a delay of 1000 gives 4 ticks, 1100 also gives
                    // 4, and 200 gives 0. A non-numeric value makes Convert.ToInt32 throw into the
                    // catch.
                    m_intWaitTicks = m_intWaitTicks / 250; //Change delay to Ticks
                    m_blnWait = true;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");                    
                    // The timer starts last, after the state and tick count are stored.
                    m_timerAnscProcess.Start();
                }
                else
                {
                    //Stop the Busy indicator check
                    m_blnWait = false;

                    ObjectDetailsForReplaceModule sObjectDetailsForReplaceModule = (ObjectDetailsForReplaceModule)objDataProvider[CommandResponseDesc.PARSED_DATA];
                    // ProcessReplaceModuleResponse supplies the message returned to the caller.
                    strMessage = ProcessReplaceModuleResponse(sObjectDetailsForReplaceModule);
                    //Update the global Buffer
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                    // The previous command is kept for restoration at transaction close.
                    m_ePrevCommand = m_eCmd;
                    deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                    del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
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

        //  Remove User response handler
        private string RemoveUserResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // Same wait branch as the other handlers, except m_blnWait is not set in it. The
                // result branch processes the user-management reply and requests no snapshot.
                if (objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME] != null)
                {
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    // Same conversion: the delay divided by 250, truncated, becomes the tick
                    // count.
                    m_intWaitTicks = m_intWaitTicks / 250; //Change delay to Ticks
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    m_timerAnscProcess.Start();
                }
                else
                {
                    // ProcessUserManagementCommands gets the whole provider, not just the parsed
                    // data. m_blnWait is cleared only after it returns.
                    strMessage = ProcessUserManagementCommands(objDataProvider);
                    m_blnWait = false;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // On failure the caller gets an "Error:" message; a timer already started keeps
                // running.
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strMessage;
        }

        // Remove Module response handler
        private string RemoveModuleResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // Follows the same wait-or-result flow as the replace-module handler. The result
                // payload is read as ObjectDetailsForRemoveChannel.
                if (objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME] != null)
                {
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    // Example: a delay of 750 gives 3 ticks; anything under 250 gives 0.
                    m_intWaitTicks = m_intWaitTicks / 250; //Change delay to Ticks
                    m_blnWait = true;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    
                    m_timerAnscProcess.Start();
                }
                else
                {
                    //Stop the Busy indicator check
                    m_blnWait = false;

                    // Module removal results are cast to the same type, and handled by the same
                    // ProcessRemoveChannelDetails, as channel removal.
                    ObjectDetailsForRemoveChannel sObjectDetailsForRemoveChannel = (ObjectDetailsForRemoveChannel)objDataProvider[CommandResponseDesc.PARSED_DATA];
                    strMessage = ProcessRemoveChannelDetails(sObjectDetailsForRemoveChannel);

                    //Update the global Buffer
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                    // The previous command is kept for restoration at transaction close.
                    m_ePrevCommand = m_eCmd;
                    deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                    del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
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

        // Remove Channel response handler
        private string RemoveChannelResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // Same flow as RemoveModuleResponseHandler: wait first if asked, otherwise process
                // the removal result and request a snapshot.
                if (objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME] != null)
                {
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    // Example: a delay of 500 gives 2 ticks.
                    m_intWaitTicks = m_intWaitTicks / 250; //Change delay to Ticks
                    m_blnWait = true;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    
                    m_timerAnscProcess.Start();
                }
                else
                {
                    //Stop the Busy indicator check
                    m_blnWait = false;

                    ObjectDetailsForRemoveChannel sObjectDetailsForRemoveChannel = (ObjectDetailsForRemoveChannel)objDataProvider[CommandResponseDesc.PARSED_DATA];
                    // The returned message comes from ProcessRemoveChannelDetails.
                    strMessage = ProcessRemoveChannelDetails(sObjectDetailsForRemoveChannel);

                    //Update the global Buffer
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                    m_ePrevCommand = m_eCmd;
                    deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                    del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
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
        
        // Read system snapshot response handler
        private string ReadSystemSnapshotResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            // Refreshes the module list, local PSU list, status values and CCB redundancy flags,
            // then requests another snapshot. Each successful snapshot response therefore starts
            // the next one, until an exception in the outer catch stops the chain.
            try
            {                
                // With "as", a payload of another type becomes null. The message from
                // GetModuleList is overwritten below, so only the PSU-list message is returned.
                Factory.ModuleList = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<IoModule>;
                strMessage = GetModuleList();

                // Sorting happens after GetModuleList has run.
                UICustomizationandStyling.SortModuleList();

                // A LOCAL_PSU_LIST entry of another type gives a null Factory.LocalPsuList.
                Factory.LocalPsuList = objDataProvider[CommandResponseDesc.LOCAL_PSU_LIST] as List<LocalPsu>;
                strMessage = GetLocalPSUList();

                // Status
                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MASTER_PSU_ID, objValue = objDataProvider[CommandResponseDesc.MASTER_PSU_ID] });
                // Seven entries are queued per snapshot, in fixed order, each with blnFlag true:
                // three for the master PSU, two for the master CCB and two for the redundant CCB.
                // Values are queued unconverted, so a missing entry is queued as returned by the
                // provider.
                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MASTER_PSU_UDID, objValue = objDataProvider[CommandResponseDesc.MASTER_PSU_UDID] });                
                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MASTER_PSU_STATUS, objValue = objDataProvider[CommandResponseDesc.MASTER_PSU_STATUS] });

                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MASTER_CCB_UDID, objValue = objDataProvider[CommandResponseDesc.MASTER_CCB_UDID] });                
                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MASTER_CCB_STATUS, objValue = objDataProvider[CommandResponseDesc.MASTER_CCB_STATUS] });                
                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.RED_CCB_UDID, objValue = objDataProvider[CommandResponseDesc.REDUNDANT_CCB_UDID] });
                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.RED_CCB_STATUS, objValue = objDataProvider[CommandResponseDesc.REDUNDANT_CCB_STATUS] });
                //Redundant CCB presence or absence check
                try
                {
                    // A separate try keeps a bad status from aborting the rest of the snapshot; on
                    // failure the previous flag is kept. Only CCB_ABSENT clears the flag; any
                    // other value sets it, including numbers outside the enum. Convert.ToInt32
                    // turns null into 0.
                    int intCCBRedStatus = Convert.ToInt32(objDataProvider[CommandResponseDesc.REDUNDANT_CCB_STATUS]);
                    CcbState eCCBState = (CcbState)intCCBRedStatus;
                    if (eCCBState == CcbState.CCB_ABSENT)
                    {
                        Factory.RedundantCCBPresent = false;
                    }
                    else
                    {
                        Factory.RedundantCCBPresent = true;
                    }
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                }
                //CCB redundancy mode
                try
                {
                    // Only SINGLE maps to SINGLE. Every other value, including unknown numbers, is
                    // treated as DUAL. On a conversion failure the previous mode is kept.
                    int intCCBRedMode = Convert.ToInt32(objDataProvider[CommandResponseDesc.CCB_REDUNDANCY_MODE]);
                    CCB_REDUNDANCY_MODE eRedMode = (CCB_REDUNDANCY_MODE)intCCBRedMode;
                    if (eRedMode == CCB_REDUNDANCY_MODE.SINGLE)
                    {
                        Factory.CCBRedundancyMode = CCB_REDUNDANCY_MODE.SINGLE;
                    }
                    else
                    {
                        Factory.CCBRedundancyMode = CCB_REDUNDANCY_MODE.DUAL;
                    }
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                }

                //Update the global Buffer
                m_blnWait = true;
                // The snapshot command asks for the next snapshot, keeping the refresh cycle
                // going.
                Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                m_ePrevCommand = m_eCmd; //for last command
                deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
            }
            catch (Exception ex)
            {
                // An error here stops the cycle, because no further snapshot is requested.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strMessage;
        }

        // Fetch foreign module list response handler
        private string FetchForeignModuleListResponseHandler(string strMessage, IDataProvider objDataProvider)
        {
            try
            {
                // Clear the foreign module list
                Factory.lstForeginModule.Clear();

                // The old list object is emptied before the reference is replaced, so any other
                // holder of that object sees it empty. A payload of another type leaves the field
                // null.
                Factory.lstForeginModule = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<List<byte>>;                
                m_blnWait = true;

                //Update the global Buffer
                Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                // Usual snapshot follow-up, saving the previous command for transaction close.
                m_ePrevCommand = m_eCmd; //for last command
                deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return strMessage;
        }

        // Read module channels response handler
        private void ReadModuleChannelsResponseHandler(ref string strMessage, IDataProvider objDataProvider, ref List<ParameterIdValue> lstParameterIDValues)
        {
            try
            {
                // Same wait branch as the other handlers. The result branch clears the wait flag,
                // passes the parsed list to ProcessModuleChannelsReceived and requests no
                // snapshot.
                if (objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME] != null)
                {
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    // Example: a delay of 1250 gives 5 ticks.
                    m_intWaitTicks = m_intWaitTicks / 250; //Change delay to Ticks
                    m_blnWait = true;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");

                    m_timerAnscProcess.Start();
                }
                else
                {
                    m_blnWait = false;
                    // The list goes back to the caller through the ref parameter; it is null if
                    // the payload is not List<ParameterIdValue>.
                    lstParameterIDValues = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<ParameterIdValue>;
                    strMessage = ProcessModuleChannelsReceived(lstParameterIDValues);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
        }

        // Read channel params response handler
        private void ReadChannelParamsResponseHandler(ref string strMessage, IDataProvider objDataProvider, ref List<ParameterIdValue> lstParameterIDValues)
        {
            try
            {
                // The wait branch does not set m_blnWait. The result branch processes channel
                // details and then requests a snapshot.
                if (objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME] != null)
                {                    
                    eCurState = ANSC_PROCESS_STATES.WAIT_STATE;
                    m_intWaitTicks = Convert.ToInt32(objDataProvider[CommandResponseDesc.CMD_WAITDELAY_TIME], CultureInfo.InvariantCulture);
                    // Example: a delay of 300 gives 1 tick, since the remainder is dropped.
                    m_intWaitTicks = m_intWaitTicks / 250; //Change delay to Ticks
                    strMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    
                    m_timerAnscProcess.Start();
                }
                else
                {
                    lstParameterIDValues = objDataProvider[CommandResponseDesc.PARSED_DATA] as List<ParameterIdValue>;
                    // Uses the same list overload of ProcessChannelDetails as the
                    // configuration-number case in SendChannelParamsResponseHandler.
                    strMessage = ProcessChannelDetails(lstParameterIDValues);
                                        
                    //Update the global Buffer
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT;
                    // The previous command is kept for restoration at transaction close.
                    m_ePrevCommand = m_eCmd; //for last command
                    deleCallRequestManager del = new deleCallRequestManager(SendCommand);
                    del.BeginInvoke(LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT, OnRequestMgrCalled, del);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // On failure the caller gets an "Error:" message, and lstParameterIDValues may
                // already hold the parsed list.
                strMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
        }

#endregion

    }
}
