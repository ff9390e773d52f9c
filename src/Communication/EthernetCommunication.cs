/*
 * Runs a TCP client that links this program to a device, with all request and reply data passing
 * through one shared DeviceObject that holds the socket and the send and receive buffers. Connect
 * starts an asynchronous connect. OnConnect then runs a handshake of fixed four-byte requests and
 * raises ConnectionStatusEvent only once the handshake has passed or failed. After that, each Send
 * writes one packet and synchronously reads one reply through ReceiveData, publishing the outcome
 * in Factory.CurrentDeviceData instead of returning it. Disconnect and CloseSocket tear the link
 * down, and OnDisconnect, CloseSocket and Disconnect's error path report through
 * DisconnectionStatusEvent and Factory.ConnectionExists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;
using System.Threading;

namespace LinkConfiguration.Communication
{
    /**********************************************************************/
    /******************** INTERNAL CLASS - START **************************/
    /******************** class DeviceObject *****************************/
    /**********************************************************************/
    internal class DeviceObject
    {
        /// <summary>
        /// Holds the host string passed to Connect; BeginConnect resolves it and pairs it with the
        /// port from LINKPCConfigConstants.
        /// </summary>
        public string strConnString;
        /// <summary>
        /// Created in the constructor; every send, receive, shutdown and close in
        /// EthernetCommunication goes through this one socket.
        /// </summary>
        public Socket sockObject;
        /// <summary>
        /// Each sender first swaps in a fresh array, then points this at the array it is about to
        /// send, so it ends up holding the last packet and is read back only for logging.
        /// </summary>
        public byte[] bytTxBuffer;
        /// <summary>
        /// Each receive path first swaps in a fresh zero-filled BUFFER_SIZE array, so bytes from an
        /// earlier reply never show through in a shorter one.
        /// </summary>
        public byte[] bytRxBuffer;

        /// <summary>
        /// Builds an IPv4 TCP stream socket with 10,000 ms send and receive timeouts and two
        /// 25,600-byte buffers, the same size as BUFFER_SIZE.
        /// </summary>
        public DeviceObject()
        {
            sockObject = new System.Net.Sockets.Socket(System.Net.Sockets.AddressFamily.InterNetwork, System.Net.Sockets.SocketType.Stream, System.Net.Sockets.ProtocolType.Tcp);
            // Synchronous Send and Receive throw SocketException once this many milliseconds pass;
            // OnConnect lowers both to 2,000 for the handshake and then restores 10,000.
            sockObject.SendTimeout = 10000;
            sockObject.ReceiveTimeout = 10000;
            bytTxBuffer = new byte[25600];
            bytRxBuffer = new byte[25600];
        }
    }
    /**********************************************************************/
    /******************** INTERNAL CLASS - END ****************************/
    /******************** class DeviceObject *****************************/
    /**********************************************************************/


    /**********************************************************************/
    /******************** CLASS - START ***********************************/
    /******************** class EthernetCommunication ********************/
    /**********************************************************************/
    internal class EthernetCommunication : ICommunication
    {
        /// <summary>
        /// The path is relative, so the log file is created in the process's current working
        /// directory.
        /// </summary>
        private const string LOG_FILE_PATH = ".\\ErrorLog.txt";
        /// <summary>
        /// This is the byte limit for every Receive call and the size of each array InitializeArray
        /// creates.
        /// </summary>
        private const int BUFFER_SIZE = 25600;

        /// <summary>
        /// Shared by every method and by both async callbacks; OnConnect and OnDisconnect reassign
        /// it from AsyncState, which is this same object because Connect and the disconnect calls
        /// pass m_objDevice as state.
        /// </summary>
        DeviceObject m_objDevice;
        public EthernetCommunication()
        {
            m_objDevice = new DeviceObject();
        }

        #region PUBLIC METHODS SECTION
        /// <summary>
        /// Returns at once; the outcome arrives later on ConnectionStatusEvent, raised from
        /// OnConnect when the socket calls it back.
        /// </summary>
        public void Connect(string strConnDeviceName)
        {
            m_objDevice.strConnString = strConnDeviceName;
            m_objDevice.sockObject.BeginConnect(m_objDevice.strConnString, LINKPCConfigConstants.PORT_NUMBER, new AsyncCallback(OnConnect), m_objDevice);
        }

        /// <summary>
        /// Starts a graceful close; on success OnDisconnect sets ConnectionExists to false and
        /// raises DisconnectionStatusEvent(true).
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (m_objDevice.sockObject != null)
                {
                    // Shutting down both directions first means no further data is sent or
                    // received while the asynchronous disconnect completes.
                    m_objDevice.sockObject.Shutdown(SocketShutdown.Both);
                    m_objDevice.sockObject.BeginDisconnect(false, new AsyncCallback(OnDisconnect), m_objDevice);
                }
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // On a socket error the disconnect is reported as unsuccessful and
                // ConnectionExists is set true, so callers treat the link as still open.
                if (DisconnectionStatusEvent != null)
                    DisconnectionStatusEvent(false, string.Empty);
                Factory.ConnectionExists = true;
            }
        }

        /// <summary>
        /// Unlike Disconnect, this always closes the socket and reports the disconnection itself,
        /// whether or not the socket was connected; Send, ReceiveData and OnConnect call it after
        /// Disconnect and a pause.
        /// </summary>
        public void CloseSocket()
        {
            try
            {
                if (m_objDevice.sockObject.Connected)
                {
                    m_objDevice.sockObject.Shutdown(SocketShutdown.Both);
                    m_objDevice.sockObject.BeginDisconnect(false, new AsyncCallback(OnDisconnect), m_objDevice);
                    // Gives the BeginDisconnect callback a second to run before Close releases the
                    // socket; OnDisconnect catches ObjectDisposedException for the case where the
                    // close happens first.
                    System.Threading.Thread.Sleep(1000);
                }
                // Set before the event is raised so that handlers reading Factory.ConnectionExists
                // see the closed state.
                Factory.ConnectionExists = false;
                if (DisconnectionStatusEvent != null)
                    DisconnectionStatusEvent(true, string.Empty);
                m_objDevice.sockObject.Close();
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Sends one request and then blocks for one reply; the result goes into
        /// Factory.CurrentDeviceData rather than a return value, so callers read that object after
        /// Send returns.
        /// </summary>
        public void Send(byte[] bDatabuffer)
        {
            int intRet = -1;
            try
            {
                LogUtility.UpdateLog("Send Buffer Clear", LOG_FILE_PATH);
                LogUtility.UpdateLog(DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt"), LOG_FILE_PATH);
                InitializeArray(ref m_objDevice.bytTxBuffer);
                // Only a reference to the caller's array is kept, for the log line below; the
                // fresh array from InitializeArray is dropped.
                m_objDevice.bytTxBuffer = bDatabuffer;
                intRet = m_objDevice.sockObject.Send(bDatabuffer, bDatabuffer.Length, SocketFlags.None);
                LogUtility.UpdateLog("Sent Packet at" + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog("Bytes Sent:" + intRet.ToString() + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog(m_objDevice.bytTxBuffer, LOG_FILE_PATH);
                LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                // A receive timeout or socket error during ReceiveData is handled by ReceiveData's
                // own catch, not by the one below.
                if (intRet != -1)
                {
                    ReceiveData();
                }
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // Any send SocketException records 10054 whatever its actual error code, and
                // clears status, byte count and data.
                Factory.CurrentDeviceData.intCommErrorCode = 10054;
                Factory.CurrentDeviceData.blnStatus = false;
                Factory.CurrentDeviceData.intReceivedBytes = -1;
                Factory.CurrentDeviceData.lstReceivedData = null;
                Disconnect();
                // Waits three seconds between starting the graceful disconnect and calling
                // CloseSocket, so OnDisconnect has time to complete first.
                System.Threading.Thread.Sleep(3000);
                CloseSocket();
                // Set last, after CloseSocket has already raised DisconnectionStatusEvent.
                Factory.CurrentDeviceData.strCommErrorMessage = Factory.GlobalString.GetI18NString("MSG_CONNECTION_LOST");
            }
        }
        #endregion PUBLIC METHODS SECTION

        #region PRIVATE METHODS SECTION
        /// <summary>
        /// Called back by the socket when the connect ends, it runs the handshake: a validity
        /// check, then the port-closing interval, then the random seed. ConnectionExists is set and
        /// ConnectionStatusEvent reports success only if the last step that ran returned true;
        /// otherwise the socket is torn down and the event carries a localized message.
        /// </summary>
        private void OnConnect(IAsyncResult async)
        {
            try
            {
                if (async.IsCompleted)
                {
                    // EndConnect throws SocketException if the connect failed, which jumps to the
                    // catch that reports MSG_CONNECTION_ERR.
                    m_objDevice.sockObject.EndConnect(async);
                    m_objDevice = (async.AsyncState) as DeviceObject;
                }
                bool blnRet = false;
                bool blnIsExceptionHappened = false;
                int intCounter = 1;
                if (m_objDevice != null)
                {
                    // Short timeouts make each handshake exchange fail within 2 seconds instead of
                    // 10.
                    m_objDevice.sockObject.SendTimeout = 2000;
                    m_objDevice.sockObject.ReceiveTimeout = 2000;
                    // Trace: if the first check throws, the counter becomes 2 and a second check
                    // runs; if that throws too, the counter becomes 3 and the loop ends with the
                    // exception flag still set. A result without an exception, true or false,
                    // exits after one try.
                    do
                    {
                        blnIsExceptionHappened = false;
                        blnRet = CheckForValidConnection(ref blnIsExceptionHappened);
                        LogUtility.UpdateLog("Valid connection status : " + blnRet.ToString() + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                        if (blnIsExceptionHappened == false)
                            break;
                        intCounter++;
                    } while (intCounter <= 2);
                    // The later steps run only when the device gave a positive answer without an
                    // exception.
                    if ((blnRet == true) && (blnIsExceptionHappened == false))
                    {
                        int intRemainingIntervalInMinutes = -1;
                        blnRet = GetPortClosingRemainingInterval(ref blnIsExceptionHappened, ref intRemainingIntervalInMinutes);
                        // Stored even when the query fails: it stays -1 if the exchange threw
                        // before parsing, and becomes 0 when the device reported zero.
                        Factory.RemainingPortClosingMinutes = intRemainingIntervalInMinutes;
                        if ((blnRet == true) && (blnIsExceptionHappened == false))
                        {
                            intCounter = 1;
                            // Up to three tries; the loop stops early only when a try returns true
                            // with the exception flag clear.
                            do
                            {
                                blnRet = GetRandomSeed(ref blnIsExceptionHappened);
                                if ((blnRet == true) && (blnIsExceptionHappened == false))
                                    break;
                                intCounter++;
                            } while (intCounter <= 3);
                        }
                    }
                    // Restored before any outcome branch so that later Send calls get the
                    // 10-second limits.
                    m_objDevice.sockObject.SendTimeout = 10000;
                    m_objDevice.sockObject.ReceiveTimeout = 10000;
                    // The exception branch reports a generic connection error; the final branch,
                    // reached when a step returned false without an exception, reports
                    // MSG_ONE_PC_CONNECTION.
                    if (blnRet == true)
                    {
                        Factory.ConnectionExists = true;
                        if (ConnectionStatusEvent != null)
                            ConnectionStatusEvent(async.IsCompleted, string.Empty);
                    }
                    else if (blnIsExceptionHappened == true)
                    {
                        // Same tear-down order as in Send: graceful disconnect, a pause, then
                        // CloseSocket, which raises DisconnectionStatusEvent before the connection
                        // event below.
                        Disconnect();
                        System.Threading.Thread.Sleep(1000);
                        CloseSocket();
                        if (ConnectionStatusEvent != null)
                            ConnectionStatusEvent(false, Factory.GlobalString.GetI18NString("MSG_CONNECTION_ERR"));
                        Factory.ConnectionExists = false;
                    }
                    else
                    {
                        Disconnect();
                        System.Threading.Thread.Sleep(1000);
                        CloseSocket();
                        if (ConnectionStatusEvent != null)
                            ConnectionStatusEvent(false, Factory.GlobalString.GetI18NString("MSG_ONE_PC_CONNECTION"));
                        Factory.ConnectionExists = false;
                    }
                }
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                if (ConnectionStatusEvent != null)
                    ConnectionStatusEvent(false, Factory.GlobalString.GetI18NString("MSG_CONNECTION_ERR"));
                Factory.ConnectionExists = false;
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Sends request 202 and returns true only if the reply's byte at index 4 equals 1.
        /// Exceptions set the ref flag, which lets OnConnect tell a failed exchange from a negative
        /// answer.
        /// </summary>
        private bool CheckForValidConnection(ref bool blnIsExceptionHappened)
        {
            bool blnRetVal = false;
            // All four handshake requests use the same four-byte frame, and only the last byte
            // differs.
            byte[] byteTxData = (new List<byte> { 
        1, //Byte1 of Message Start  
        1, //Byte2 of Message Start
        4, // Byte1 - Data Length
        202 // Message ID
        }).ToArray();
            int intSendRetVal = -1;
            try
            {
                InitializeArray(ref m_objDevice.bytTxBuffer);
                m_objDevice.bytTxBuffer = byteTxData;
                intSendRetVal = m_objDevice.sockObject.Send(byteTxData, byteTxData.Length, SocketFlags.None);
                LogUtility.UpdateLog("Sent Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog("Bytes Sent : " + intSendRetVal.ToString() + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog(m_objDevice.bytTxBuffer, LOG_FILE_PATH);
                LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                if (intSendRetVal != -1)
                {
                    int intRecvRetVal = -1;
                    InitializeArray(ref m_objDevice.bytRxBuffer);
                    // A single Receive call of up to BUFFER_SIZE bytes, which blocks until data
                    // arrives or the receive timeout throws.
                    intRecvRetVal = m_objDevice.sockObject.Receive(m_objDevice.bytRxBuffer, BUFFER_SIZE, SocketFlags.None);
                    LogUtility.UpdateLog("Received Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                    LogUtility.UpdateLog("Bytes Received : " + intRecvRetVal.ToString() + "\n", LOG_FILE_PATH);
                    LogUtility.UpdateLog(m_objDevice.bytRxBuffer, LOG_FILE_PATH);
                    LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                    // The other replies are read from offset 4 as well; here only the byte at that
                    // offset is checked.
                    if (intRecvRetVal != -1 && m_objDevice.bytRxBuffer[4] == 1)
                    {
                        blnRetVal = true;
                    }
                }
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                blnIsExceptionHappened = true;
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                blnIsExceptionHappened = true;
            }
            return blnRetVal;
        }
        /// <summary>
        /// Not part of OnConnect's handshake. It sends request 203 and stores the trimmed ASCII
        /// text of reply bytes 4 to 91 in Factory.SystemID, returning true only if that text is
        /// non-empty. Exceptions are logged, and the method then returns false.
        /// </summary>
        public bool GetSystemID()
        {
            bool returnValue = false;
            byte[] data = (new List<byte> { 
        1, //Byte1 of Message Start  
        1, //Byte2 of Message Start
        4, // Byte1 - Data Length
        203 // Message ID
        }).ToArray();

            int sendRetVal = -1;
            try
            {
                InitializeArray(ref m_objDevice.bytTxBuffer);
                m_objDevice.bytTxBuffer = data;
                sendRetVal = m_objDevice.sockObject.Send(data, data.Length, SocketFlags.None);
                LogUtility.UpdateLog("Sent Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog("Bytes Sent : " + sendRetVal.ToString() + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog(m_objDevice.bytTxBuffer, LOG_FILE_PATH);
                LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                if (sendRetVal != -1)
                {
                    int recieveRetVal = -1;
                    InitializeArray(ref m_objDevice.bytRxBuffer);
                    recieveRetVal = m_objDevice.sockObject.Receive(m_objDevice.bytRxBuffer, BUFFER_SIZE, SocketFlags.None);
                    LogUtility.UpdateLog("Received Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                    LogUtility.UpdateLog("Bytes Received : " + recieveRetVal.ToString() + "\n", LOG_FILE_PATH);
                    LogUtility.UpdateLog(m_objDevice.bytRxBuffer, LOG_FILE_PATH);
                    LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                    if (recieveRetVal != -1)
                    {
                        if (m_objDevice.bytRxBuffer.Length >= 16)
                        {
                            // Reads 88 bytes starting at index 4; for example, a reply holding
                            // "ABC" followed by zero bytes becomes "ABC" after ProcessSystemID.
                            string systemID = Encoding.ASCII.GetString(m_objDevice.bytRxBuffer, 4, 88);
                            Factory.SystemID = ProcessSystemID(systemID);
                            if (Factory.SystemID == string.Empty)
                                returnValue = false;
                            else
                                returnValue = true;
                        }
                    }
                }
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            return returnValue;
        }
        /// <summary>
        /// Trims whitespace first, then NUL padding, so "AB \0\0" becomes "AB " because the
        /// trailing space sits inside the padding. A null input falls through and is returned as
        /// null.
        /// </summary>
        private string ProcessSystemID(string strSystemID)
        {
            try
            {
                if (strSystemID != null)
                {
                    strSystemID = strSystemID.Trim();
                    strSystemID = strSystemID.Trim('\0');
                    if (strSystemID == string.Empty)
                        return string.Empty;
                    else
                        return strSystemID;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            return strSystemID;
        }
        /// <summary>
        /// Sends request 200 and stores reply bytes 4 to 91, decoded as UTF-16, in
        /// Factory.RandomSeed, then returns true. Exceptions set the ref flag that OnConnect's
        /// retry loop checks.
        /// </summary>
        private bool GetRandomSeed(ref bool blnIsExceptionHappened)
        {
            bool blnRetVal = false;
            byte[] byteTxData = (new List<byte> { 
        1, //Byte1 of Message Start  
        1, //Byte2 of Message Start
        4, // Byte1 - Data Length
        200 // Message ID
        }).ToArray();
            int intSendRetVal = -1;
            try
            {
                InitializeArray(ref m_objDevice.bytTxBuffer);
                m_objDevice.bytTxBuffer = byteTxData;
                intSendRetVal = m_objDevice.sockObject.Send(byteTxData, byteTxData.Length, SocketFlags.None);
                LogUtility.UpdateLog("Sent Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog("Bytes Sent : " + intSendRetVal.ToString() + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog(m_objDevice.bytTxBuffer, LOG_FILE_PATH);
                LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                if (intSendRetVal != -1)
                {
                    int intRecvRetVal = -1;
                    InitializeArray(ref m_objDevice.bytRxBuffer);
                    intRecvRetVal = m_objDevice.sockObject.Receive(m_objDevice.bytRxBuffer, BUFFER_SIZE, SocketFlags.None);
                    LogUtility.UpdateLog("Received Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                    LogUtility.UpdateLog("Bytes Received : " + intRecvRetVal.ToString() + "\n", LOG_FILE_PATH);
                    LogUtility.UpdateLog(m_objDevice.bytRxBuffer, LOG_FILE_PATH);
                    LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                    if (intRecvRetVal != -1)
                    {
                        if (m_objDevice.bytRxBuffer.Length >= 92)
                        {
                            // 88 bytes at two bytes per character give 44 characters; any NUL
                            // padding is kept, not trimmed.
                            Factory.RandomSeed = Encoding.Unicode.GetString(m_objDevice.bytRxBuffer, 4, 88);
                            blnRetVal = true;
                        }
                    }
                }
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                blnIsExceptionHappened = true;
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                blnIsExceptionHappened = true;
            }
            return blnRetVal;
        }
        /// <summary>
        /// Sends request 213 and reads reply bytes 4 and 5 as an unsigned 16-bit minute count in
        /// BitConverter's machine byte order; for example, bytes 0x1E and 0x00 give 30 on a
        /// little-endian machine. OnConnect copies the count to
        /// Factory.RemainingPortClosingMinutes.
        /// </summary>
        public bool GetPortClosingRemainingInterval(ref bool blnIsExceptionHappened, ref int intRemainignTimeIntervalInMinutes)
        {
            bool blnRetVal = false;
            byte[] byteTxData = (new List<byte> {
            1, //Byte1 of Message Start  
            1, //Byte2 of Message Start
            4, // Byte1 - Data Length
            213 // Message ID
        }).ToArray();
            int intSendRetVal = -1;
            try
            {
                InitializeArray(ref m_objDevice.bytTxBuffer);
                m_objDevice.bytTxBuffer = byteTxData;
                intSendRetVal = m_objDevice.sockObject.Send(byteTxData, byteTxData.Length, SocketFlags.None);
                LogUtility.UpdateLog("Sent Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog("Bytes Sent : " + intSendRetVal.ToString() + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog(m_objDevice.bytTxBuffer, LOG_FILE_PATH);
                LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                if (intSendRetVal != -1)
                {
                    int intRecvRetVal = -1;
                    InitializeArray(ref m_objDevice.bytRxBuffer);
                    intRecvRetVal = m_objDevice.sockObject.Receive(m_objDevice.bytRxBuffer, BUFFER_SIZE, SocketFlags.None);
                    LogUtility.UpdateLog("Received Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                    LogUtility.UpdateLog("Bytes Received : " + intRecvRetVal.ToString() + "\n", LOG_FILE_PATH);
                    LogUtility.UpdateLog(m_objDevice.bytRxBuffer, LOG_FILE_PATH);
                    LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                    if (intRecvRetVal != -1)
                    {
                        if (m_objDevice.bytRxBuffer.Length >= 6)
                        {
                            byte[] twoBytesArray = new byte[2];
                            twoBytesArray[0] = m_objDevice.bytRxBuffer[4];
                            twoBytesArray[1] = m_objDevice.bytRxBuffer[4 + 1];
                            // ToUInt16 yields 0 to 65535, so the only value that fails the check
                            // below is 0.
                            intRemainignTimeIntervalInMinutes = BitConverter.ToUInt16(twoBytesArray.ToArray(), 0);
                            // Setting the exception flag for a zero count makes OnConnect report
                            // MSG_CONNECTION_ERR rather than MSG_ONE_PC_CONNECTION.
                            if (intRemainignTimeIntervalInMinutes <= 0)
                            {
                                blnRetVal = false;
                                blnIsExceptionHappened = true;
                            }
                            else
                            {
                                blnRetVal = true;
                            }
                        }
                    }
                }
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                blnIsExceptionHappened = true;
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                blnIsExceptionHappened = true;
            }
            return blnRetVal;
        }


        /// <summary>
        /// Completes BeginDisconnect from Disconnect or CloseSocket. After the EndDisconnect
        /// attempt it marks the connection gone and raises DisconnectionStatusEvent(true), even
        /// when EndDisconnect threw a socket or disposed error, which is only logged.
        /// </summary>
        private void OnDisconnect(IAsyncResult async)
        {
            if (async.IsCompleted)
            {
                // Recovers the DeviceObject that the disconnect call passed as state.
                m_objDevice = (async.AsyncState) as DeviceObject;
                if (m_objDevice != null)
                {
                    try
                    {
                        m_objDevice.sockObject.EndDisconnect(async);
                    }
                    catch (SocketException ex)
                    {
                        LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                        LogUtility.LogError(ex);
                    }
                    catch (ObjectDisposedException ex)
                    {
                        LogUtility.LogError(ex);
                    }
                }
            }
            // CloseSocket raises the same event itself, so one close can reach handlers twice.
            Factory.ConnectionExists = false;
            if (DisconnectionStatusEvent != null)
            {
                DisconnectionStatusEvent(true, string.Empty);
            }
        }

        /// <summary>
        /// This method is used to receive data from the
        /// module
        /// </summary>
        private void ReceiveData()
        {
            // On a successful receive, Factory.CurrentDeviceData gets the byte count, a list copy
            // of the whole BUFFER_SIZE buffer and an empty message. A failed receive clears the
            // data and records an error code.
            try
            {
                int intRet = -1;
                InitializeArray(ref m_objDevice.bytRxBuffer);
                intRet = m_objDevice.sockObject.Receive(m_objDevice.bytRxBuffer, BUFFER_SIZE, SocketFlags.None);
                LogUtility.UpdateLog("Received Packet at" + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog("Bytes Received:" + intRet.ToString() + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog(m_objDevice.bytRxBuffer, LOG_FILE_PATH);
                LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                // Only the first intReceivedBytes entries of lstReceivedData came from the device;
                // the rest are zeros left by InitializeArray.
                Factory.CurrentDeviceData.intReceivedBytes = intRet;
                Factory.CurrentDeviceData.intCommErrorCode = 0;
                if (-1 != intRet)
                {
                    Factory.CurrentDeviceData.blnStatus = true;
                    Factory.CurrentDeviceData.lstReceivedData = m_objDevice.bytRxBuffer.ToList();
                    Factory.CurrentDeviceData.strCommErrorMessage = string.Empty;
                }
                else
                {
                    Factory.CurrentDeviceData.blnStatus = true;
                    Factory.CurrentDeviceData.lstReceivedData = null;
                    Factory.CurrentDeviceData.strCommErrorMessage = Factory.GlobalString.GetI18NString("RESP_ERR_IN_MODULE_COMMUNICATION");
                }
            }
            catch (SocketException ex)
            {
                LogUtility.LogError("Socket Error Code:" + ex.ErrorCode);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // WouldBlock leaves the connection open and records 10035 with no message; any
                // other socket error tears the connection down and records 10054 with
                // MSG_CONNECTION_LOST.
                if (System.Net.Sockets.SocketError.WouldBlock != ex.SocketErrorCode)
                {
                    Disconnect();
                    System.Threading.Thread.Sleep(3000);
                    CloseSocket();
                    Factory.CurrentDeviceData.intCommErrorCode = 10054;
                    Factory.CurrentDeviceData.strCommErrorMessage = Factory.GlobalString.GetI18NString("MSG_CONNECTION_LOST");
                }
                else
                {
                    Factory.CurrentDeviceData.intCommErrorCode = 10035;
                    Factory.CurrentDeviceData.strCommErrorMessage = string.Empty;
                }
                // Both error paths end with status false and no data, so callers check blnStatus
                // before using lstReceivedData.
                Factory.CurrentDeviceData.blnStatus = false;
                Factory.CurrentDeviceData.intReceivedBytes = -1;
                Factory.CurrentDeviceData.lstReceivedData = null;
            }
        }

        /// <summary>
        /// This method is used to clear the buffer
        /// </summary>
        /// <param name="bytArray"></param>
        private static void InitializeArray(ref byte[] bytArray)
        {
            LogUtility.UpdateLog("Clearing Buffer", LOG_FILE_PATH);
            // Replaces the caller's reference with a new zero-filled array instead of clearing the
            // old one in place, so other references to the old array keep their contents.
            bytArray = new byte[BUFFER_SIZE];
        }
        #endregion PRIVATE METHODS SECTION

        #region public EVENT PPROPERTIES
        /// <summary>
        /// Raised only by OnConnect: true with an empty message on success, or false with a
        /// localized message on failure.
        /// </summary>
        public event CommStatusEventHandler ConnectionStatusEvent;
        public event CommDataEventHandler DataReceivedEvent;
        public event CommStatusEventHandler MsgSentStatusEvent;
        #endregion public EVENT PPROPERTIES

        #region public PROPERTIES
        public COMM_INTERFACE CommunicationInterface
        {
            get;
            set;
        }
        #endregion public PROPERTIES

        /// <summary>
        /// Receives happen synchronously inside Send through ReceiveData, so there is never a
        /// pending receive to cancel here.
        /// </summary>
        public void DisconnectReceive()
        {
            //Do nothing as Async receive is not supported for the  ETHERNET channel
        }

        /// <summary>
        /// Disconnect raises it with false on a socket error; CloseSocket and OnDisconnect raise it
        /// with true. Every raise passes an empty message.
        /// </summary>
        public event CommStatusEventHandler DisconnectionStatusEvent;
    }
    /**********************************************************************/
    /******************** CLASS - END *************************************/
    /******************** class EthernetCommunication ********************/
    /**********************************************************************/
}
