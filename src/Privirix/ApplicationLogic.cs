/*
 * Sits between the presentation manager and a COBMessageManager: it turns user commands into
 * request packets, sends them to the controller, and reports responses, connection changes and
 * errors back through its public events. A command reaches SendCommand either directly or through
 * a delegate's BeginInvoke. RequestManager builds the bytes, and a 250 ms timer then counts ticks
 * in eCurState until the response handler sets the state back to IDLE_STATE. If no answer arrives
 * in time, the timer resends the last command with the values kept in dictValuesSent; in
 * WAIT_STATE it instead issues the follow-up request chosen by SendCommandAfterWaitState.
 * Connection events start or stop the heartbeat timer and the one-shot port closing warning timer,
 * and a failed connect wipes all pending session state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Diagnostics;
using System.Threading;
using Link.Cob.LinkInterfaces;

using Timer = System.Timers.Timer;
using LinkConfiguration.Privirix.NonSafeConfiguration;
namespace LinkConfiguration.Privirix
{
    internal partial class ApplicationLogic
    {
        /// <summary>
        /// Event for connection status
        /// </summary>
        public event deleConnected eventConnected;

        public event deleTimerWarning eventTimerWarning;

        public event deleClosePortWarning eventClosePortWarning;

        public event deleConnected eventDisConnected;

        public event delePacketStatus eventCommandStatus;

        public event deleCloseApp eventTerminateApp;

        public event deleErrors eventErrorOccured;

        /// <summary>
        /// Polling timer for the request in flight. Its Elapsed handler stops it on entry and
        /// restarts it only while eCurState is not IDLE_STATE, so it stops ticking once an exchange
        /// ends.
        /// </summary>
        Timer m_timerAnscProcess = new Timer(250);
        /// <summary>
        /// Extra ticks to wait in WAIT_STATE. The handler compares against m_intWaitTicks + 2, so
        /// 16 ticks of 250 ms, about 4 seconds, pass before the follow-up request is sent.
        /// </summary>
        int m_intWaitTicks = 14;
        DataTable userList1;
        byte m_bytSessionID;
        byte m_bytTransactionID;
        /// <summary>
        /// Current step of the request exchange. Only IDLE_STATE lets the polling timer stop, and
        /// the retry states depend on declaration order because the timeout path increments this
        /// value.
        /// </summary>
        ANSC_PROCESS_STATES eCurState;
        bool m_blnWait;
        bool m_blnErrorOccured;
        int m_intErrorCode;
        string m_strErrorMessage;
        /// <summary>
        /// Running counter used only to number the entries written to TickLog.txt.
        /// </summary>
        long lngSeqNum;
        /// <summary>
        /// Ticks counted since the last send or state change; SendCommand resets it when leaving
        /// idle, and so do every retry and the response handler.
        /// </summary>
        int m_intTicksElapsed;
        /// <summary>
        /// Flipped on every timeout retry just before the command is resent.
        /// </summary>
        bool m_blnFetchRequired;
        LinkCommandType m_eCmd; 
        LinkCommandType m_eSecCmd;
        COBMessageManager m_objCOBMsgMgr;
        INonSafeApduFormatter m_objCommandFormatter;
        LinkCommandType m_ePrevCommand;
        /// <summary>
        /// Null whenever no port closing warning is pending; StopPortClosingTimer stops it and sets
        /// it back to null.
        /// </summary>
        Timer m_timerPortClosing;
        /// <summary>
        /// Dictionary to hold the values sent to the controller. This dictionary will be used
        /// to re-send in case of the failaure of communication
        /// </summary>
        Dictionary<PARAMETER_ID, object> dictValuesSent = new Dictionary<PARAMETER_ID, object>();
        Stopwatch timer = new Stopwatch();
        /// <summary>
        /// Fixed four-byte packet, built once in the constructor and sent unchanged on every
        /// heartbeat tick.
        /// </summary>
        List<byte> lstHeartBeatPacket;
        /// <summary>
        /// Fires every HEARTBEAT_TIMEINTERVAL milliseconds while started; it is started and stopped
        /// only when IS_HEARTBEAT_ENABLE is set.
        /// </summary>
        Timer m_timerHeartBeat = new Timer(LINKPCConfigConstants.HEARTBEAT_TIMEINTERVAL);

        /// <summary>
        /// Constructor to instantiate the COBMessageManager and wire up the PresentationManager events
        /// </summary>
        public ApplicationLogic(LINKPresentationMgr objPresentationMgr)
        {
            //Initialize the COBMessageManager to take the data from the Network and process
            m_objCOBMsgMgr = new COBMessageManager();
            m_objPresentationMgr = objPresentationMgr;
            //Wire up all the events related to data send and receive
            objPresentationMgr.eventSendCommand += new LINKPresentationMgr.deleCommand(objPresentationMgr_eventSendCommand);
            objPresentationMgr.eventCommFunction += new LINKPresentationMgr.deleCommFunction(objPresentationMgr_eventCommFunction);
            objPresentationMgr.eventTerminateSession += new LINKPresentationMgr.deleTermninateSession(objPresentationMgr_eventTerminateSession);
            objPresentationMgr.eventDiagnostics += new LINKPresentationMgr.deleSendDiagnosticsData(objPresentationMgr_eventDiagnostics);
            //Wire up the event of the COBMessageMgr so that the data received from the COBMessageMgr can be used 
            //for any authentication related adn process check related activity
            m_objCOBMsgMgr.eventCCBANSCResponse += new COBMessageManager.deleDataReceived(m_objCOBMsgMgr_eventCCBANSCResponse);
            //Wire up the COBMessageMgr status event for any commincation failure so that that can be readily communicated to the 
            //PresentationManager and hence to the user
            m_objCOBMsgMgr.eventCommunicationEvent += new COBMessageManager.deleCommandStatus(m_objCOBMsgMgr_eventCommunicationEvent);

            //Initialize the timer to check whether the ccb has promptly responded to the LINK's request
            m_timerAnscProcess.Elapsed += new System.Timers.ElapsedEventHandler(m_timerAnscProcess_Elapsed);

            // Heartbeat control comes both from these COBMessageManager events and from the
            // connect and disconnect branches of the communication handler.
            m_timerHeartBeat.Elapsed += new System.Timers.ElapsedEventHandler(m_timerHeartBeat_Elapsed);
            m_objCOBMsgMgr.eventStartHeartBeatTimer += new DelegateStartHeartBeatTimer(m_objCOBMsgMgr_eventStartHeartBeatTimer);
            m_objCOBMsgMgr.eventStopHeartBeatTimer += new DelegateStopHeartBeatTimer(m_objCOBMsgMgr_eventStopHeartBeatTimer);

            lstHeartBeatPacket = new List<byte>();
            lstHeartBeatPacket.Add(01);
            lstHeartBeatPacket.Add(01);
            lstHeartBeatPacket.Add(04);
            lstHeartBeatPacket.Add(0xC9);
        }

        void m_objCOBMsgMgr_eventStopHeartBeatTimer()
        {
            StopHeartBeatTimer();
        }

        void m_objCOBMsgMgr_eventStartHeartBeatTimer()
        {
            StartHeartBeatTimer();
        }

        /// <summary>
        /// Both heartbeat helpers do nothing when IS_HEARTBEAT_ENABLE is false, so callers need not
        /// check the flag themselves.
        /// </summary>
        private void StartHeartBeatTimer()
        {
            if (LINKPCConfigConstants.IS_HEARTBEAT_ENABLE)
            {
                m_timerHeartBeat.Start();
            }
        }

        private void StopHeartBeatTimer()
        {
            if (LINKPCConfigConstants.IS_HEARTBEAT_ENABLE)
            {
                m_timerHeartBeat.Stop();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread each interval and sends the same packet with APP_TYPE.ANSC,
        /// whatever Factory.ApplicationType is and whether or not a request is in flight.
        /// </summary>
        void m_timerHeartBeat_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            m_objCOBMsgMgr.SendToController(lstHeartBeatPacket, APP_TYPE.ANSC);
        }

        private LINKPresentationMgr m_objPresentationMgr;
        /// <summary>
        /// Runs SendCommand with CMD_SEND_LST asynchronously through the delegate's BeginInvoke.
        /// The delegate itself is passed as the state so OnRequestMgrCalled can complete the call,
        /// and this handler returns before the request is built.
        /// </summary>
        void objPresentationMgr_eventDiagnostics(List<byte> lstDiagnosticData)
        {
            //Start the RequestManager with the command for SEND LSTDAT
            deleCallRequestManager objCallRequestManagerer = new deleCallRequestManager(SendCommand);
            objCallRequestManagerer.BeginInvoke(LinkCommandType.CMD_SEND_LST, new AsyncCallback(OnRequestMgrCalled), objCallRequestManagerer);
        }


        /// <summary>
        /// Chooses how to end the session. With a nonzero m_bytTransactionID it sends CMD_QUIT;
        /// otherwise, if a session exists, it sends CMD_DISCON. Only when neither holds does it
        /// close the socket and raise eventTerminateApp(true) at once. Factory.TerminateSession is
        /// set first in every case.
        /// </summary>
        void objPresentationMgr_eventTerminateSession()
        {
            Factory.TerminateSession = true;
            if (m_bytTransactionID != 0)
            {
                // Factory.CurrentCommand is set before the asynchronous send starts, so it already
                // names the quit command by then.
                Factory.CurrentCommand = LinkCommandType.CMD_QUIT;
                //Start the RequestManager with the last command
                deleCallRequestManager objCallRequestManagerer = new deleCallRequestManager(SendCommand);
                objCallRequestManagerer.BeginInvoke(LinkCommandType.CMD_QUIT, new AsyncCallback(OnRequestMgrCalled), objCallRequestManagerer);
            }
            else if (Factory.SessionExists)
            {
                Factory.CurrentCommand = LinkCommandType.CMD_DISCON;
                //Start the RequestManager with the last command
                deleCallRequestManager objCallRequestManagerer = new deleCallRequestManager(SendCommand);
                objCallRequestManagerer.BeginInvoke(LinkCommandType.CMD_DISCON, new AsyncCallback(OnRequestMgrCalled), objCallRequestManagerer);
            }
            else
            {
                m_objCOBMsgMgr.CloseSocket();
                if (eventTerminateApp != null)
                {
                    eventTerminateApp(true);
                }
            }
        }

        void m_timerAnscProcess_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping first keeps a slow pass from overlapping the next tick; the last lines
            // restart the timer only if a request is still pending.
            m_timerAnscProcess.Stop();
            m_intTicksElapsed++;
            lngSeqNum++;

            deleCallRequestManager objCallRequestManage;

            // Logs the state and tick count before the switch; the same pair is logged again after
            // it, so each tick leaves two entries.
            LogUtility.UpdateLog(lngSeqNum.ToString(System.Globalization.CultureInfo.InvariantCulture) + ".) " + "<1>" + "-" + eCurState.ToString() + ":" + DateTime.Now.Ticks.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n", ".\\TickLog.txt");

            LogUtility.UpdateLog("Ticks: " + m_intTicksElapsed.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n", ".\\TickLog.txt");

            switch (eCurState)
            {
                case ANSC_PROCESS_STATES.REQUEST_SENT:
                case ANSC_PROCESS_STATES.RETRY_1:
                case ANSC_PROCESS_STATES.RETRY_2:
                case ANSC_PROCESS_STATES.RETRY_3:
                    // Fifty ticks of 250 ms is about 12.5 seconds without a response. eCurState++
                    // moves to the next value in the declaration order of ANSC_PROCESS_STATES, so
                    // each further timeout advances again, and the last retry state moves on to
                    // whatever value follows it.
                    if (50 <= m_intTicksElapsed)
                    {
                        eCurState++;
                        m_intTicksElapsed = 0;
                        // The old send is abandoned and the request queue is rebuilt from
                        // dictValuesSent, so the resend carries the same parameter values rather
                        // than whatever was queued since.
                        m_objCOBMsgMgr.AbandonPreviousSend();
                        Factory.queueRequest.Clear();
                        //Put the value sets in the queue again
                        foreach (PARAMETER_ID eKeys in dictValuesSent.Keys)
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet(eKeys, dictValuesSent[eKeys]));
                        }
                        // A zero m_eCmd leaves nothing to resend, but the state still advances and
                        // the timer keeps ticking. SendCommand resets the state only from idle, so
                        // the retry state survives the resend.
                        if (m_eCmd != 0)
                        {
                            //Start the RequestManager with the last command
                            objCallRequestManage = new deleCallRequestManager(SendCommand);
                            m_blnFetchRequired = !m_blnFetchRequired;
                            objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                        }
                    }
                    break;

                // Reached when the retry chain advances into PACKET_LOST. The state returns to
                // idle, which lets the timer stop, and a localized command-failed error is raised
                // with code -1.
                case ANSC_PROCESS_STATES.PACKET_LOST:
                    m_intTicksElapsed = 0;
                    eCurState = ANSC_PROCESS_STATES.IDLE_STATE;
                    if (eventErrorOccured != null)
                    {
                        eventErrorOccured(-1, Factory.GlobalString.GetI18NString("MSG_COMMAND_FAILED"));
                    }
                    break;

                case ANSC_PROCESS_STATES.WAIT_STATE:
                    try
                    {
                        // With m_intWaitTicks at 14 this fires on tick 16. Setting IDLE_STATE
                        // first lets SendCommand move straight to REQUEST_SENT with a fresh tick
                        // count for the follow-up. Exceptions, such as a key missing from
                        // dictValuesSent, are logged and swallowed; the state is already idle by
                        // then, so the timer stops.
                        if ((m_intWaitTicks + 2) <= m_intTicksElapsed)
                        {
                            //Maintain the same currentCommand for the next request to be sent
                            m_intTicksElapsed = 0;
                            eCurState = ANSC_PROCESS_STATES.IDLE_STATE;
                            SendCommandAfterWaitState();
                        }
                    }
                    catch (Exception exp)
                    {
                        Trace.WriteLine(exp);
                        LogUtility.LogError(exp);
                        LogUtility.LogError(exp.InnerException);

                    }
                    break;
            }
            LogUtility.UpdateLog(lngSeqNum.ToString(System.Globalization.CultureInfo.InvariantCulture) + ".) " + "<1>" + "-" + eCurState.ToString() + ":" + DateTime.Now.Ticks.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n", ".\\TickLog.txt");
            LogUtility.UpdateLog("Ticks: " + m_intTicksElapsed.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n", ".\\TickLog.txt");
            // Any state other than idle keeps polling; the response handler and
            // DiscardAllPendingRequest stop the timer themselves.
            if (ANSC_PROCESS_STATES.IDLE_STATE != eCurState)
                m_timerAnscProcess.Start();
        }

        /// <summary>
        /// Chooses what to send once the wait has elapsed, based on m_eCmd. Plain commands are
        /// resent as they are. Commands that carry values re-enqueue dictValuesSent first. Set
        /// commands are followed by the matching get command. Unlisted commands send nothing, and
        /// because the caller has already set the idle state, the exchange ends there.
        /// </summary>
        private void SendCommandAfterWaitState()
        {
            deleCallRequestManager objCallRequestManage;
            switch (m_eCmd)
            {
                case LinkCommandType.CMD_ANSC_LOGIN:
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;
                case LinkCommandType.CMD_FETCH_CVAL:
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;
                // Values are re-enqueued without clearing the queue first, unlike the timeout
                // path, which clears it before refilling.
                case LinkCommandType.CMD_SEND_DATA:
                    foreach (PARAMETER_ID parameterValue in dictValuesSent.Keys)
                    {
                        Factory.queueRequest.Enqueue(new ParameterValueSet(parameterValue, dictValuesSent[parameterValue]));
                    }
                    m_blnWait = true;
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;
                case LinkCommandType.CMD_PREP_CVAL:
                    foreach (PARAMETER_ID parameterValue in dictValuesSent.Keys)
                    {
                        Factory.queueRequest.Enqueue(new ParameterValueSet(parameterValue, dictValuesSent[parameterValue]));
                    }
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;
                case LinkCommandType.CMD_COMMIT:
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;
                case LinkCommandType.CMD_PREP_VAL_LIST:
                    m_blnWait = true;
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;

                case LinkCommandType.CMD_ANSC_QUIT:

                   m_blnWait = true;
                     objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;
                case LinkCommandType.CMD_ANSC_DISCON:

                    m_blnWait = true;
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(m_eCmd, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;



                // SET_UAR and GET_UAR both lead to a GET_UAR request, and Factory.CurrentCommand
                // is switched to match it.
                case LinkCommandType.CMD_SET_UAR:
                case LinkCommandType.CMD_GET_UAR:
                    Factory.CurrentCommand = LinkCommandType.CMD_GET_UAR;
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    objCallRequestManage.BeginInvoke(LinkCommandType.CMD_GET_UAR, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;
                // These set cases call SendCommand directly, so the request is built and sent on
                // the timer's thread instead of through BeginInvoke.
                case LinkCommandType.CMD_SET_CHANNELS:
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.CMD_GET_CHANNELS;
                    this.SendCommand(LinkCommandType.CMD_GET_CHANNELS);
                    break;
                // The queue is cleared first, so no queued values travel with the GET_DEFAULTS
                // request.
                case LinkCommandType.CMD_SET_DEFAULTS:
                    Factory.queueRequest.Clear();
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.CMD_GET_DEFAULTS;
                    this.SendCommand(LinkCommandType.CMD_GET_DEFAULTS);
                    break;
                case LinkCommandType.CMD_SET_VAL_LIST:
                    m_blnWait = true;
                    Factory.CurrentCommand = LinkCommandType.CMD_GET_VAL_LIST;
                    this.SendCommand(LinkCommandType.CMD_GET_VAL_LIST);
                    break;
                // Only the PARAMETER_ID_04 value is carried over. If it is not in dictValuesSent,
                // the indexer throws KeyNotFoundException, which the timer handler logs. The
                // dictionary is then emptied, so a later timeout resends with no stored values.
                case LinkCommandType.CMD_SEND_LST:
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.PARAMETER_ID_04, dictValuesSent[PARAMETER_ID.PARAMETER_ID_04]));
                    dictValuesSent.Clear();

                    //Start the RequestManager with the last command
                    Factory.CurrentCommand = LinkCommandType.CMD_SEND_LST;
                    this.SendCommand(LinkCommandType.CMD_SEND_LST);
                    break;
                case LinkCommandType.CMD_SET_PIN:
                    objCallRequestManage = new deleCallRequestManager(SendCommand);
                    Factory.CurrentCommand = LinkCommandType.CMD_GET_PIN;
                    objCallRequestManage.BeginInvoke(LinkCommandType.CMD_GET_PIN, new AsyncCallback(OnRequestMgrCalled), objCallRequestManage);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Matches the command text exactly and case-sensitively; any string other than "Connect"
        /// or "Disconnect" is ignored.
        /// </summary>
        private void objPresentationMgr_eventCommFunction(COMM_INTERFACE eInterface, string strCmd, string strConnString)
        {
            switch (strCmd)
            {
                case "Connect":
                    m_objCOBMsgMgr.EstablishConnection(eInterface, strConnString);

                    break;
                case "Disconnect":
                    m_objCOBMsgMgr.DisconnectFromController();
                    break;
            }
        }



        void objPresentationMgr_eventSendCommand(object sender, LinkCommandType eCmd)
        {
            SendCommand(eCmd);
        }

        /// <summary>
        /// Common send path for every request. RequestManager builds the packet; if it returns null
        /// or an empty list, nothing is sent and the timer is not started. A real send from idle
        /// sets REQUEST_SENT and resets the tick count; from any other state both are kept, which
        /// is how retries keep advancing. The packet is logged to Applog.txt before it goes to
        /// COBMessageManager.
        /// </summary>
        private void SendCommand(LinkCommandType eCmd)
        {
            List<byte> objAnscdata = new List<byte>();
            if (LinkCommandType.CMD_QUIT == eCmd)
            {
                // Clearing the stored values means a retry or wait-state resend of QUIT rebuilds
                // an empty request queue.
                dictValuesSent.Clear();
            }
            objAnscdata = RequestManager(eCmd);


            if (objAnscdata != null && objAnscdata.Count != 0)
            {
                if (ANSC_PROCESS_STATES.IDLE_STATE == eCurState)
                {
                    eCurState = ANSC_PROCESS_STATES.REQUEST_SENT;
                    m_intTicksElapsed = 0;
                }
                m_timerAnscProcess.Start();

                LogUtility.UpdateLog("Sent " + m_eCmd + " Request at :" + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt", System.Globalization.CultureInfo.InvariantCulture) + "\n", ".\\Applog.txt");
                LogUtility.UpdateLog("Total APDU Bytes: " + objAnscdata.Count.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n", ".\\Applog.txt");
                LogUtility.UpdateLog("Bytes Sent: ", ".\\Applog.txt");
                LogUtility.UpdateLog(objAnscdata.ToArray(), ".\\Applog.txt");
                LogUtility.UpdateLog("\n", ".\\Applog.txt");

                m_objCOBMsgMgr.SendToController(objAnscdata, Factory.ApplicationType);  //Send the Request Data to CCB
            }
        }

        /// <summary>
        /// Handles every response. The timer is stopped and the state set to idle before anything
        /// else, so ticks no longer count toward a retry of a command that has just been answered.
        /// </summary>
        void m_objCOBMsgMgr_eventCCBANSCResponse(bool blnStatus, byte[] bytDatabuffer)
        {
            LogUtility.UpdateLog("Received " + m_eCmd + " Response at :" + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt", System.Globalization.CultureInfo.InvariantCulture) + "\n", ".\\Applog.txt");
            LogUtility.UpdateLog("Total APDU Bytes: " + bytDatabuffer.Length.ToString(System.Globalization.CultureInfo.InvariantCulture) + "\n", ".\\Applog.txt");
            LogUtility.UpdateLog("Bytes Received: ", ".\\Applog.txt");
            LogUtility.UpdateLog(bytDatabuffer, ".\\Applog.txt");
            LogUtility.UpdateLog("\n", ".\\Applog.txt");
            //Show the Status Message 
            string strResponseMessage = string.Empty;
            int intErrorCode = 0;
            m_timerAnscProcess.Stop();
            eCurState = ANSC_PROCESS_STATES.IDLE_STATE;
            m_intTicksElapsed = 0;
            try
            {
                //Process the Response for the acknowledgement and retreive the values sent by CCB
                if (blnStatus)
                {
                    // ResponseManager may clear blnStatus through ref and sets intErrorCode. A
                    // transport failure skips it and takes its message from GetError, with the
                    // error code left at 0.
                    strResponseMessage = ResponseManager(bytDatabuffer, ref blnStatus, out intErrorCode);
                }
                else
                {
                    strResponseMessage = GetError();
                }

                // Both outcomes, success and error, are reported only when eventCommandStatus has
                // a subscriber.
                if (eventCommandStatus != null)
                {
                    // The state was set to idle just above, so this branch matches only if
                    // ResponseManager put it into WAIT_STATE. In that case the user sees the
                    // processing message and the wait flag is set.
                    if (ANSC_PROCESS_STATES.WAIT_STATE == eCurState)
                    {
                        m_blnWait = true;
                        strResponseMessage = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
                    }
                    if (!blnStatus)
                    {
                        // A failed command clears m_ePrevCommand before the error is raised with
                        // ResponseManager's code, or 0.
                        m_ePrevCommand = LinkCommandType.CMD_NONE;
                        if (eventErrorOccured != null)
                        {
                            eventErrorOccured(intErrorCode, strResponseMessage);
                        }
                    }
                    else
                    {
                        // On success the text goes out together with the current m_blnWait, which
                        // the connect and disconnect branches clear.
                        eventCommandStatus(strResponseMessage, blnStatus, m_blnWait);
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
        /// CMD_LOGIN gives a localized login-failure text; every other command gets the fixed
        /// English text.
        /// </summary>
        private string GetError()
        {
            string strErrorMessage = string.Empty;
            switch (m_eCmd)
            {
                case LinkCommandType.CMD_LOGIN:
                    strErrorMessage = Factory.GlobalString.GetI18NString("MSG_LOGIN_FAILED");
                    break;
                default:
                    strErrorMessage = "Invalid COB Message";
                    break;
            }
            return strErrorMessage;
        }

        /// <summary>
        /// Translates COBMessageManager status into UI events and timer changes; WARN is only
        /// forwarded.
        /// </summary>
        void m_objCOBMsgMgr_eventCommunicationEvent(COMM_FUNCTION eFunc, bool blnStatus, string strMessage)
        {
            switch (eFunc)
            {
                case COMM_FUNCTION.WARN:
                    {
                        if (eventTimerWarning != null)
                        {
                            eventTimerWarning(strMessage);
                        }
                        break;
                    }
                case COMM_FUNCTION.CONNECT:
                    {
                        string strImagePath = string.Empty;
                        string strStatus = string.Empty;
                        if (blnStatus)
                        {
                            strStatus = ".\\Icons\\LINK_ICO_P032_32.png";
                            m_blnWait = false;
                            StartHeartBeatTimer();
                            // Schedules the closing warning for ten minutes before the port
                            // closes. With 25 minutes left, the timer runs 15 minutes (900000 ms)
                            // and then warns with 10. With 7 left, the warning is shown at once.
                            // With 0 or less, any pending timer is stopped.
                            if (Factory.RemainingPortClosingMinutes > 0)
                            {
                                if (Factory.RemainingPortClosingMinutes < 10)
                                {
                                    DisplayMessageOnRemainingTimeIntervalForClosingPort(Factory.RemainingPortClosingMinutes);
                                }
                                else
                                {
                                    StartPortClosingTimer(Factory.RemainingPortClosingMinutes - 10);
                                }
                            }
                            else
                            {
                                StopPortClosingTimer();
                            }
                        }
                        else
                        {
                            strStatus = ".\\Icons\\LINK_ICO_P033_32.png";
                            // A failed connect wipes all session and request state, so nothing
                            // pending is retried or replayed on the next connection.
                            DiscardAllPendingRequest();
                        }


                        strImagePath = GetImagePath();
                        if (eventConnected != null)
                        {
                            eventConnected(strMessage, strStatus, strImagePath, blnStatus);
                        }
                        break;
                    }
                // eventDisConnected always passes false as its last argument; blnStatus only picks
                // the icon and decides whether the heartbeat and closing timers stop.
                case COMM_FUNCTION.DISCONNECT:
                    {
                        string strStatus = string.Empty;
                        if (blnStatus)
                        {
                            strStatus = ".\\Icons\\LINK_ICO_P033_32.png";
                            m_blnWait = false;
                            StopHeartBeatTimer();
                            StopPortClosingTimer();
                        }
                        else
                        {
                            strStatus = ".\\Icons\\LINK_ICO_P032_32.png";
                        }
                        string strImagePath = GetImagePath();

                        if (eventDisConnected != null)
                        {
                            eventDisConnected(strMessage, strStatus, strImagePath, false);
                        }
                        break;
                    }
            }
        }

        /// <summary>
        /// Fills the localized message with the given number and raises eventClosePortWarning
        /// directly.
        /// </summary>
        private void DisplayMessageOnRemainingTimeIntervalForClosingPort(int intRemainingHours)
        {
            string strMessage;
            strMessage = string.Format(Factory.GlobalString.GetI18NString("MSG_CONNECTION_REMAININGHOURS"), intRemainingHours);
            eventClosePortWarning(strMessage);
        }

        private void StopPortClosingTimer()
        {
            if (m_timerPortClosing != null)
            {
                m_timerPortClosing.Stop();
                m_timerPortClosing = null;
            }
        }

        private void StartPortClosingTimer(int intWarnEndUserAboutClosingMinutes)
        {
            // Minutes are converted to milliseconds, so 15 becomes 900000. The timer auto-resets,
            // but its handler stops it and drops it on the first tick, so it warns only once.
            m_timerPortClosing = new Timer(intWarnEndUserAboutClosingMinutes*60000);
            m_timerPortClosing.Elapsed += new System.Timers.ElapsedEventHandler(m_timerPortClosing_Elapsed);
            m_timerPortClosing.Start();
        }

        private void m_timerPortClosing_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            StopPortClosingTimer();
            DisplayMessageOnRemainingTimeIntervalForClosingPort(10);
        }

        /// <summary>
        /// Returns to a blank state: session and transaction IDs are zero, there is no command, the
        /// state is idle with the timer stopped, every request, response and value collection is
        /// emptied, and the channel lists are cleared. Factory is flagged to initialize again with
        /// no session. After this, terminating the session goes straight to closing the socket.
        /// </summary>
        private void DiscardAllPendingRequest()
        {
            m_bytSessionID = 0;
            m_bytTransactionID = 0;
            m_eCmd = LinkCommandType.CMD_NONE;
            m_timerAnscProcess.Stop();
            eCurState = ANSC_PROCESS_STATES.IDLE_STATE;
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            Factory.ParamIdValueList.Clear();
            Factory.ParamIdResponseValueList.Clear();
            dictValuesSent.Clear();
            Factory.Channels.InputChannels.Clear();
            Factory.Channels.OutputChannels.Clear();
            if (Factory.ChannelsRetreived != null)
            {
                Factory.ChannelsRetreived.Clear();
            }
            Factory.InitializeProcess = true;
            Factory.SessionExists = false;
            m_eCmd = LinkCommandType.CMD_NONE;
            m_ePrevCommand = LinkCommandType.CMD_NONE;
        }

        /// <summary>
        /// Interfaces other than ETHERNET and USB_CDC give an empty path.
        /// </summary>
        private string GetImagePath()
        {
            string strImagePath = string.Empty;
            switch (m_objCOBMsgMgr.COMM_Interface)
            {
                case COMM_INTERFACE.ETHERNET:
                    strImagePath = ".\\Icons\\LINK_ICO_P036_32.png";
                    break;
                case COMM_INTERFACE.USB_CDC:
                    strImagePath = ".\\Icons\\LINK_ICO_P037_32.png";
                    break;
            }

            return strImagePath;
        }

        #region delegates


        /// <summary>
        /// Delegate to update the connection state
        /// </summary>
        public delegate void deleConnected(string strMessage, string strImagePath, string strConnResult, bool blnconn);

        public delegate void deleTimerWarning(string strMessage);

        public delegate void deleClosePortWarning(string strMessage);
        #endregion
    }
}
