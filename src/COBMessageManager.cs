using System;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;


namespace LinkConfiguration
{
	//Added on 22-Nov-2016 for PLM ID: 532264
	/// <summary>
	/// This class act as a interface for sending and receving massage to CONTROLLER
	/// </summary>
	internal class COBMessageManager
	{
		#region public member variables

		public COMM_INTERFACE COMM_Interface { get; set; }

		public delegate void deleDataReceived(bool blnStatus, byte[] cbytData);
		public event deleDataReceived eventCCBANSCResponse;

		public delegate void deleCommandStatus(COMM_FUNCTION eComFun, bool blnStatus, string strMessage);
		public event deleCommandStatus eventCommunicationEvent;

        public event DelegateStartHeartBeatTimer eventStartHeartBeatTimer;

        public event DelegateStopHeartBeatTimer eventStopHeartBeatTimer;

		#endregion

		#region private member variables
        private LinkConfiguration.Communication.ICommunication m_objCommMgr;
        private static object objThreadLockSend = new object();		
        private static object objThreadLockResponse = new object();
		/// <summary>
		/// Request ID written into byte 0 of every framed request; a reply counts as valid only
		/// when its byte 0 equals this value.
		/// </summary>
		private byte m_cbytRequestID;
		/// <summary>
		/// Destination written into byte 2 of the last framed request; a reply counts as valid only
		/// when its byte 1 equals this value.
		/// </summary>
		private byte m_bytCurDstn;
        /// <summary>
        /// Inactivity timer: when it elapses with no framed traffic, the link is dropped and the UI
        /// is told. Stopped while a framed request is outstanding and restarted when a reply
        /// arrives.
        /// </summary>
        private System.Timers.Timer m_timerLogicalTimeout = new System.Timers.Timer((double)(LINKPCConfigConstants.INACTIVITY_TIMEINTERVAL));
        private Thread m_objCommThread;
        private ManualResetEvent m_EventStopThread;
        private ManualResetEvent m_EventThreadStopped;
        public DelegateSendData m_DelegateSendDataToComm;
        public DelegateThreadFinished m_DelegateThreadFinished;
        private System.Timers.Timer m_timerElapsedWarning;
		#endregion

		#region constructor
		/// <summary>
		/// This is default constructor which Initialize the member Variable
		/// </summary>
		public COBMessageManager()
		{
            m_timerLogicalTimeout.Elapsed += new System.Timers.ElapsedEventHandler(m_timerLogicalTimeout_Elapsed);
            // The warning fires INACTIVITY_TIMEINTERVAL_WARNINGMESSAGE_BEFORE ahead of the
            // disconnect, e.g. 600000 - 60000 gives a warning at 540000 ms. If that gap is zero or
            // negative, the warning interval is set 100 ms past the disconnect instead, so the
            // disconnect timer always elapses first.
            if ((LINKPCConfigConstants.INACTIVITY_TIMEINTERVAL - LINKPCConfigConstants.INACTIVITY_TIMEINTERVAL_WARNINGMESSAGE_BEFORE) > 0)
            {
                m_timerElapsedWarning = new System.Timers.Timer((double)(LINKPCConfigConstants.INACTIVITY_TIMEINTERVAL -
                    LINKPCConfigConstants.INACTIVITY_TIMEINTERVAL_WARNINGMESSAGE_BEFORE));
            }
            else
            {
                m_timerElapsedWarning = new System.Timers.Timer((double)(LINKPCConfigConstants.INACTIVITY_TIMEINTERVAL + 100));
            }
            m_timerElapsedWarning.Elapsed += new System.Timers.ElapsedEventHandler(m_timerLogicalTimeoutWarning_Elapsed);
		}

        /// <summary>
        /// This is Inactivity Warning elapsed event is just before exact inactivity.
        /// </summary>
        /// <param name="sender">reference of sender object which raise this event</param>
        /// <param name="e">provides event data</param>
        private void m_timerLogicalTimeoutWarning_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Stopping first keeps this warning from repeating on each interval while the link
            // stays idle.
            m_timerElapsedWarning.Stop();
            Thread.Sleep(1000);
           // Raised without a null check, so a subscriber must be attached before any timer is
           // started.
           eventCommunicationEvent(COMM_FUNCTION.WARN, false, Factory.GlobalString.GetI18NString("MSG_INACTIVITY_WARNING"));        
        }

        /// <summary>
        /// This is Elapsed event is raised when exact no communication occurred on the established connection
        /// </summary>
        /// <param name="sender">reference of sender object which raise this event</param>
        /// <param name="e">provides event data</param>
        private void m_timerLogicalTimeout_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Both timers stop before the disconnect so that neither the warning nor a second
            // timeout fires on a link that is already closed.
            m_timerLogicalTimeout.Stop();
            m_timerElapsedWarning.Stop();
           DisconnectFromController();
            Thread.Sleep(1000);
            // The message depends on whether a session still exists after the disconnect, so the
            // UI can tell a plain inactivity drop from one that also ended the login.
            if (Factory.SessionExists)
            {
                eventCommunicationEvent(COMM_FUNCTION.CONNECT, false, Factory.GlobalString.GetI18NString("MSG_INACTIVITY"));
            
            }
            else {
            eventCommunicationEvent(COMM_FUNCTION.CONNECT, false, Factory.GlobalString.GetI18NString("MSG_INACTIVITY_LOGOUT"));
        }   
        }


    /// <summary>
		/// This is EstablishConnection Method which will establish connection with serial port or tcp 
		/// </summary>
		/// <param name="eCommInterface">Type of Interface </param>
		/// <param name="strConnString"></param>
		public void EstablishConnection(COMM_INTERFACE eCommInterface, string strConnString)
		{
			// Only ETHERNET and USB_CDC create a comm manager. Any other value leaves m_objCommMgr
			// unchanged, and the subscriptions below then run on that earlier object, or on null
			// if there was none.
			COMM_Interface  = eCommInterface;
			switch (eCommInterface)
			{
				case COMM_INTERFACE.ETHERNET:
					m_objCommMgr = new LinkConfiguration.Communication.EthernetCommunication();
					break;
				case COMM_INTERFACE.USB_CDC:
                    m_objCommMgr = new LinkConfiguration.Communication.SerialCommunication();
					break;
			}

			// Handlers are added to a new comm object each time, so they must be subscribed before
			// Connect can raise its status.
			m_objCommMgr.ConnectionStatusEvent += new LinkConfiguration.Communication.CommStatusEventHandler(m_objCommMgr_eventConnectionStatus);
			m_objCommMgr.DisconnectionStatusEvent += new LinkConfiguration.Communication.CommStatusEventHandler(
				m_objCommMgr_eventDisconnectionStatus);
			
			m_objCommMgr.Connect(strConnString);
		}

		/// <summary>
		/// Event for sending Disconnection Sauts
		/// </summary>
		/// <param name="blnStatus">returns true or false for libnking connection timed out</param>
		/// <param name="strMessage">retuens message to be displayed</param>
		private void m_objCommMgr_eventDisconnectionStatus(bool blnStatus, string strMessage)
		{
			if (eventCommunicationEvent != null)
			{

				eventCommunicationEvent(COMM_FUNCTION.DISCONNECT, blnStatus, strMessage);
                // Timers stop only after a successful disconnect; after a failed one the idle
                // timeout keeps running.
                if (blnStatus)
                {
                    m_timerLogicalTimeout.Stop();
                    m_timerElapsedWarning.Stop();
                }
			}
		}

		/// <summary>
		/// Event for sending Message send Status
		/// </summary>
		/// <param name="blnStatus">returns true or false for libnking connection timed out</param>
		/// <param name="strMessage">retuens message to be displayed</param>
		private void m_objCommMgr_eventMsgSentStatus(bool blnStatus, string strMessage)
		{
			if (eventCommunicationEvent != null)
			{
				eventCommunicationEvent(COMM_FUNCTION.SEND, blnStatus, strMessage);
			}
		}

		/// <summary>
		/// Event for Data Recived 
		/// </summary>
        private void m_objCommMgr_eventDataReceived(List<byte> bytData, int intBufLen, bool blnStatus)
        {
            try
            {
                
                byte[] cbytData = null;
                bool blnIsValidResponse = false;
                // The 4 header bytes are stripped from the reply, so the payload buffer is
                // intBufLen - 4 long; a length of 10 gives a 6-byte payload. A length of -1 or 0
                // means no payload buffer is made.
                if ((-1 != intBufLen) && (0 != intBufLen))
                    cbytData = new byte[intBufLen - 4];

                if (blnStatus)
                {
                    if (bytData != null)
                    {
                        // Any reply, heartbeat or not, restarts the heartbeat timer that
                        // SendToController stopped.
                        eventStartHeartBeatTimer();

                        
                        
                        // A heartbeat reply (1, 4, 1, 201) is dropped here before request
                        // matching. Because it returns early, the inactivity timers are not
                        // restarted, so heartbeats alone do not keep the link counted as active.
                        if (bytData[3] == (byte)201 && bytData[0] == 1 && bytData[1] == 4 && bytData[2] == 1)
                        {
                            return;
                        }
                        

                        // Only the first two bytes are compared, with the request ID and then the
                        // destination of the last framed request.
                        blnIsValidResponse = ParseResponsePacket(bytData.ToArray());

                        // Activity is counted only after a non-heartbeat reply, whether or not it
                        // matched the request.
                        m_timerLogicalTimeout.Start();
                        m_timerElapsedWarning.Start();
                    }
                    else
                    {
                        blnIsValidResponse = false;
                    }
                    if (blnIsValidResponse)
                    {
                        // Response had valid header, hence remove header and send data for DB extraction.
                        Array.ConstrainedCopy(bytData.ToArray(), 4, cbytData, 0, cbytData.Length);
                    }
                }
                // On a failed or mismatched reply, the error recorded in CurrentDeviceData picks
                // which event the UI sees.
                if ((!blnStatus) || (!blnIsValidResponse))
                {
                    // Check to see if error is Remote port closed ("An existing communication was forcibly aborted....")
                    if (10054 == Factory.CurrentDeviceData.intCommErrorCode)
                    {
                        // Treat as ConnectBack   
                        if (this.eventCommunicationEvent != null)

                        this.eventCommunicationEvent(COMM_FUNCTION.CONNECT, false, Factory.CurrentDeviceData.strCommErrorMessage);
                    }
                    else if (!string.IsNullOrEmpty(Factory.CurrentDeviceData.strCommErrorMessage))
                    {
                        // The stored error code is shown under its SocketError name next to the
                        // message.
                        if (this.eventCommunicationEvent != null)
                            this.eventCommunicationEvent(COMM_FUNCTION.RECEIVE,
                                                         Factory.CurrentDeviceData.blnStatus,
                                                         Factory.CurrentDeviceData.strCommErrorMessage + "\t" + ((System.Net.Sockets.SocketError)Factory.CurrentDeviceData.intCommErrorCode).ToString());
                    }
                }

                if (blnIsValidResponse)
                {
                    if (eventCCBANSCResponse != null)
                    {
                        if ((cbytData != null) && (cbytData != null))
                        {
                            // One reply is handled at a time: the reply to a follow-up request that a
                            // handler sends waits until that handler has reported its own reply.
                            lock (objThreadLockResponse)
                                this.eventCCBANSCResponse(blnStatus, cbytData);
                        }
                    }
                }
            }
            catch (Exception ExceptionObj)
            {
                // Any exception here is shown to the user and logged; it is not passed on to the
                // caller or to the worker thread.
                System.Windows.Forms.MessageBox.Show(ExceptionObj.Message);
                LogUtility.LogError(ExceptionObj);
                LogUtility.LogError(ExceptionObj.InnerException);
            }
        }

        private bool ParseResponsePacket(byte[] bytData)
        {
            bool bRetVal = true;
            int nCount = 0;

            // Byte 0 of the reply must echo the request ID and byte 1 must echo the destination.
            // Both checks run, and either mismatch gives false.
            if (m_cbytRequestID != (byte)bytData[nCount++])
                bRetVal = false;

            if (m_bytCurDstn != (byte)bytData[nCount])
                bRetVal = false;

            return bRetVal;
        }

        private void m_objCommMgr_eventConnectionStatus(bool blnStatus, string strMessage)
        {
            {
                if (eventCommunicationEvent != null)
                {
                    this.eventCommunicationEvent(COMM_FUNCTION.CONNECT, blnStatus, strMessage);
                    // The idle timers start only after a successful connect, so an idle link is
                    // measured from that moment.
                    if (blnStatus)
                    {
                        m_timerLogicalTimeout.Start();
                        m_timerElapsedWarning.Start();
                    }
                }
            }
        }

        /// <summary>
        /// Sends the respective information to COB .
        /// 1. Adds the COB header to the data, unless it is a heart beat.
        /// 2. Starts a thread which sends the data.
        /// </summary>
        /// <param name="bytDatabuffer">Buffer containing the data to be sent</param>
        public void SendToController(List<byte> bytDatabuffer, APP_TYPE eCurApp)
        {
                // The static lock lets only one send set up its thread and its stop events at a
                // time, across all instances.
                lock (objThreadLockSend)
                {
                    // The heartbeat timer is paused while a send is in flight; the next reply
                    // restarts it.
                    eventStopHeartBeatTimer();

                    byte[] bytDatabufferToSend = null;
                    // The exact 4-byte heartbeat (1, 1, 4, 201) goes out with no header, and the
                    // idle timers keep running. Every other payload gets a header, and the idle
                    // timers pause until a reply arrives.
                    if (bytDatabuffer[3] == (byte)201 && bytDatabuffer[0] == 1 && bytDatabuffer[1] == 1 && 
                        bytDatabuffer[2] == 4 && bytDatabuffer.Count==4)
                        bytDatabufferToSend = bytDatabuffer.ToArray();
                    else
                    {
                        bytDatabufferToSend = AddCOBHeader(bytDatabuffer.ToArray(), eCurApp);
                        m_timerLogicalTimeout.Stop();
                        m_timerElapsedWarning.Stop();
                    }

                    //Create thread stop events.
                    m_EventStopThread =
                           new ManualResetEvent(false);
                    m_EventThreadStopped =
                        new ManualResetEvent(false);

                    m_DelegateSendDataToComm = new DelegateSendData(SendDataToTcpPort);
                    m_DelegateThreadFinished = new DelegateThreadFinished(ThreadFinished);

                    // Each send runs on its own new thread; AbandonPreviousSend must be called
                    // first to stop the one still running.
                    m_objCommThread = new Thread(SendData);
                    m_objCommThread.Start(bytDatabufferToSend);
                }
        }

        /// <summary>
        /// Added COB Header based on the application 
        /// </summary>
        /// <param name="bytDatabuffer">data that needs to be sent with COB Header</param>
        /// <param name="eCurAppType">type of the application</param>
        /// <returns></returns>
        private byte[] AddCOBHeader(byte[] bytDatabuffer, APP_TYPE eCurAppType)
        {
            //Add COB Header
            m_cbytRequestID++;

            // 6 extra bytes cover the header: ID, 1, destination, sub-address, and a 2-byte
            // timeout. The ASC group writes no sub-address, so its payload starts at offset 5 and
            // the last array byte stays 0.
            byte[] bytDataBufferToSend =
                new byte[bytDatabuffer.Length + 6];
            int nCount = 0;

            /** Increment Request Id until 254 and reset to 1 when it reaches 254.
                Request Id of 0 is used for unsolicited messages **/
            if (255 == m_cbytRequestID)
                m_cbytRequestID = 1;

            // Assign Request Id.
            bytDataBufferToSend[nCount++] = (byte)m_cbytRequestID;

            // Byte 1 of the header is always 1.
            bytDataBufferToSend[nCount++] = (byte)1;

            ushort usTxTimeout;
            // An APP_TYPE with no case here (ANSFT) writes no destination, so m_bytCurDstn keeps
            // the value from the previous request.
            switch (eCurAppType)
            {
                case APP_TYPE.ANSC:
                    bytDataBufferToSend[nCount++] = (byte)6;
                    m_bytCurDstn = (byte)6;
                    bytDataBufferToSend[nCount++] = (byte)0;
                    break;
                case APP_TYPE.ASCB:
                case APP_TYPE.ASCR:
                case APP_TYPE.ASFU:
                case APP_TYPE.ASC:
                    bytDataBufferToSend[nCount++] = (byte)7;
                    m_bytCurDstn = (byte)7;
                    break;
                case APP_TYPE.ACOBS_DATE_TIME:
                case APP_TYPE.ACOBS_LANGUAGE:
                case APP_TYPE.ACOBS_MODBUS:
                case APP_TYPE.ACOBS_TCP:
                    bytDataBufferToSend[nCount++] = (byte)4;
                    m_bytCurDstn = (byte)4;
                    bytDataBufferToSend[nCount++] = (byte)21;
                    break;
                case APP_TYPE.ADL:
                    bytDataBufferToSend[nCount++] = (byte)6;
                    m_bytCurDstn = (byte)6;
                    bytDataBufferToSend[nCount++] = (byte)2;
                    break;
                case APP_TYPE.ACOBI:
                    bytDataBufferToSend[nCount++] = (byte)6;
                    m_bytCurDstn = (byte)6;
                    bytDataBufferToSend[nCount++] = (byte)4;
                    break;
            }

            // Assign Expected response time 
            usTxTimeout = GetTimingExpectation();
            // BitConverter uses the machine's byte order, which is little-endian on Windows; 2000
            // becomes 0xD0, 0x07.
            byte[] bytTimeout = BitConverter.GetBytes(usTxTimeout);
            bytTimeout.CopyTo(bytDataBufferToSend, nCount);
            nCount += 2;           

            bytDatabuffer.CopyTo(bytDataBufferToSend, nCount);
            return bytDataBufferToSend;
        }


        /// <summary>
        /// Get Timing Expectatios from controller
        /// </summary>
        /// <returns>Retuens usTimeExceptation</returns>
        private ushort GetTimingExpectation()
        {
            // The expected response time in the header is always 2000.
            ushort usTimeExceptation = 2000;
            return usTimeExceptation;
        }


        /// <summary>
        /// Disconnects the communication with the controller.
        /// </summary>
        internal void DisconnectFromController()
        {
                this.m_objCommMgr.Disconnect();
        }

        /// <summary>
        /// Disconnect receive socket without closing the socket. Typically required when port is being shared.
        /// </summary>
        internal void DisConnectReceive()
        {
            m_objCommMgr.DisconnectReceive();
        }

        private void SendDataToTcpPort(byte[] bytDataToController)
        {
             
            this.m_objCommMgr.Send(bytDataToController);
        }
        public void SendData(object objDatabuffer)
        {
            byte[] bytDatabuffer = objDatabuffer as byte[];
            Communication.TcpProcessThread objTCPProcessTx = new Communication.TcpProcessThread(
                m_EventStopThread, m_EventThreadStopped, bytDatabuffer, m_objCommMgr, this);
            objTCPProcessTx.Run();
        }

        /// <summary>
        /// Method stops the running threads
        /// </summary>
        private void StopThread()
        {
            if (m_objCommThread != null)
            {
                if (m_objCommThread.IsAlive)
                {
                    //signala thread to stop
                    m_EventStopThread.Set();

                    // Polls every 100 ms for the thread's stopped signal and gives up early once
                    // the thread has ended.
                    while (m_objCommThread.IsAlive)
                    {
                        if (WaitHandle.WaitAll(new ManualResetEvent[] { m_EventThreadStopped }, 100, true))
                            break;
                    }
                }
            }
            // Runs even when no thread was active, so whatever reply is held in CurrentDeviceData
            // is processed again.
            ThreadFinished();
        }

        private void ThreadFinished()
        {            
            // Receive handling reads the shared CurrentDeviceData that the send thread fills in,
            // not data passed in directly.
            m_objCommMgr_eventDataReceived(Factory.CurrentDeviceData.lstReceivedData,
                Factory.CurrentDeviceData.intReceivedBytes,
                Factory.CurrentDeviceData.blnStatus); 
        }

        /// <summary>
        /// Abandon any running thread because new data is being sent.
        /// </summary>
        internal void AbandonPreviousSend() 
        {
            StopThread();
        }

        /// <summary>
        /// Disconnect both receive and send socket and abandon running thread.
        /// Invoked while closing application/retrieving ccbs in ring.
        /// </summary>
        internal void CloseSocket()
        {
            if (m_objCommMgr != null)
            {
                m_objCommMgr.CloseSocket();
            }
        }

        /// <summary>
        /// To obtain System ID from powered on system. Specifically used when application is started and IP Address point to powered ON controller
        /// </summary>
        /// <returns></returns>
        internal bool FetchSystemID()
        {
            try
            {
                // A system ID can only be fetched over Ethernet; any other interface, or any
                // exception, returns false.
                if (m_objCommMgr != null
                    && m_objCommMgr is Communication.EthernetCommunication)
                {
                  return  ((LinkConfiguration.Communication.EthernetCommunication)(m_objCommMgr)).GetSystemID(); 
                }
            }
            catch (Exception ExceptionObj)
            {
                LogUtility.LogError(ExceptionObj);
                LogUtility.LogError(ExceptionObj.InnerException);
            }
            return false;
        }

        public void ResetTimers()
        {
            // Restarts both idle countdowns from their full intervals.
            m_timerLogicalTimeout.Stop();
            m_timerElapsedWarning.Stop();
            m_timerLogicalTimeout.Start();
            m_timerElapsedWarning.Start();
        }

		#endregion
	}
}
