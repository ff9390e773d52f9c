using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace LinkConfiguration.Communication
{
    /**********************************************************************/
    /******************** CLASS - START ***********************************/
    /******************** class SerialCommunication **********************/
    /**********************************************************************/
    /// <summary>
    /// The USB CDC link. The controller's USB port appears on the PC as a serial port (COM3 on
    /// Windows, /dev/ttyACM0 on Linux), and the connection string is that port's name. The
    /// requests, the replies, the connect handshake and the results left in Factory are the same
    /// as on EthernetCommunication. A serial line has no message boundaries, so a reply is every
    /// byte that arrives until the line goes quiet.
    /// </summary>
    internal class SerialCommunication : ICommunication
    {
        private const string LOG_FILE_PATH = ".\\ErrorLog.txt";
        private const int BUFFER_SIZE = 25600;
        /// <summary>
        /// A USB CDC device ignores the line settings, so any rate works; this is the usual one.
        /// </summary>
        private const int BAUD_RATE = 115200;
        /// <summary>
        /// A reply counts as complete when no further byte arrives within this many ms.
        /// </summary>
        private const int REPLY_GAP_TIME = 50;

        private SerialPort m_objPort;
        private string m_strConnString;
        private byte[] m_bytTxBuffer;
        private byte[] m_bytRxBuffer;

        public SerialCommunication()
        {
            m_objPort = new SerialPort();
            m_objPort.BaudRate = BAUD_RATE;
            m_objPort.DataBits = 8;
            m_objPort.Parity = Parity.None;
            m_objPort.StopBits = StopBits.One;
            m_objPort.Handshake = Handshake.None;
            // A CDC device sends only while the host holds DTR.
            m_objPort.DtrEnable = true;
            // As on the socket, the 10 second timeouts make a blocking write or read throw
            // instead of hanging.
            m_objPort.WriteTimeout = 10000;
            m_objPort.ReadTimeout = 10000;
            m_bytTxBuffer = new byte[BUFFER_SIZE];
            m_bytRxBuffer = new byte[BUFFER_SIZE];
        }

        #region PUBLIC METHODS SECTION
        /// <summary>
        /// Returns at once; the port is opened and the handshake run on a pool thread, and the
        /// result arrives later through ConnectionStatusEvent from OnConnect.
        /// </summary>
        public void Connect(string strConnDeviceName)
        {
            m_strConnString = strConnDeviceName;
            ThreadPool.QueueUserWorkItem(new WaitCallback(OnConnect));
        }

        /// <summary>
        /// Closes the port and reports the link as gone.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                if (m_objPort.IsOpen)
                {
                    m_objPort.Close();
                }
                Factory.ConnectionExists = false;
                if (DisconnectionStatusEvent != null)
                    DisconnectionStatusEvent(true, string.Empty);
            }
            catch (IOException ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                if (DisconnectionStatusEvent != null)
                    DisconnectionStatusEvent(false, string.Empty);
                Factory.ConnectionExists = true;
            }
        }

        /// <summary>
        /// Closes the port for good; after this the instance cannot reconnect.
        /// </summary>
        public void CloseSocket()
        {
            try
            {
                if (m_objPort.IsOpen)
                {
                    m_objPort.Close();
                }
                Factory.ConnectionExists = false;
                if (DisconnectionStatusEvent != null)
                    DisconnectionStatusEvent(true, string.Empty);
                m_objPort.Dispose();
            }
            catch (IOException ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Sends one command packet and then blocks until its reply has arrived. The result is
        /// left in Factory.CurrentDeviceData rather than returned, so callers read it after Send
        /// returns.
        /// </summary>
        public void Send(byte[] bDatabuffer)
        {
            try
            {
                LogUtility.UpdateLog("Send Buffer Clear", LOG_FILE_PATH);
                LogUtility.UpdateLog(DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt"), LOG_FILE_PATH);
                InitializeArray(ref m_bytTxBuffer);
                m_bytTxBuffer = bDatabuffer;
                m_objPort.Write(bDatabuffer, 0, bDatabuffer.Length);
                LogUtility.UpdateLog("Sent Packet at" + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog("Bytes Sent:" + bDatabuffer.Length.ToString() + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog(m_bytTxBuffer, LOG_FILE_PATH);
                LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                ReceiveData();
            }
            catch (Exception ex) when (IsLinkFailure(ex))
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // 10054 is the code the callers read as "connection lost", as on Ethernet.
                Factory.CurrentDeviceData.intCommErrorCode = 10054;
                Factory.CurrentDeviceData.blnStatus = false;
                Factory.CurrentDeviceData.intReceivedBytes = -1;
                Factory.CurrentDeviceData.lstReceivedData = null;
                Disconnect();
                CloseSocket();
                Factory.CurrentDeviceData.strCommErrorMessage = Factory.GlobalString.GetI18NString("MSG_CONNECTION_LOST");
            }
        }

        /// <summary>
        /// Replies are read only inside Send, so the only thing to cut off is input that arrived
        /// after its request was abandoned; it is dropped so that it is not read as the next reply.
        /// </summary>
        public void DisconnectReceive()
        {
            try
            {
                if (m_objPort.IsOpen)
                {
                    m_objPort.DiscardInBuffer();
                }
            }
            catch (IOException ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion PUBLIC METHODS SECTION

        #region PRIVATE METHODS SECTION
        /// <summary>
        /// Runs on a pool thread, not the UI thread, so handlers of ConnectionStatusEvent must
        /// marshal back to the form themselves. The handshake is the one EthernetCommunication
        /// runs: accept check, then port closing interval, then login seed, each step only if the
        /// one before it succeeded without an exception.
        /// </summary>
        private void OnConnect(object objState)
        {
            try
            {
                m_objPort.PortName = m_strConnString;
                m_objPort.Open();

                bool blnRet = false;
                bool blnIsExceptionHappened = false;
                int intCounter = 1;
                // The handshake uses 2 second timeouts so a silent device fails fast; the 10
                // second timeouts are restored afterwards whatever the outcome.
                m_objPort.WriteTimeout = 2000;
                m_objPort.ReadTimeout = 2000;
                // The accept check is sent at most twice, and only repeated when the first try
                // failed. A clean "not accepted" reply is final.
                do
                {
                    blnIsExceptionHappened = false;
                    blnRet = CheckForValidConnection(ref blnIsExceptionHappened);
                    LogUtility.UpdateLog("Valid connection status : " + blnRet.ToString() + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                    if (blnIsExceptionHappened == false)
                        break;
                    intCounter++;
                } while (intCounter <= 2);
                if ((blnRet == true) && (blnIsExceptionHappened == false))
                {
                    int intRemainingIntervalInMinutes = -1;
                    blnRet = GetPortClosingRemainingInterval(ref blnIsExceptionHappened, ref intRemainingIntervalInMinutes);
                    Factory.RemainingPortClosingMinutes = intRemainingIntervalInMinutes;
                    if ((blnRet == true) && (blnIsExceptionHappened == false))
                    {
                        intCounter = 1;
                        // The seed request is tried up to 3 times.
                        do
                        {
                            blnRet = GetRandomSeed(ref blnIsExceptionHappened);
                            if ((blnRet == true) && (blnIsExceptionHappened == false))
                                break;
                            intCounter++;
                        } while (intCounter <= 3);
                    }
                }
                m_objPort.WriteTimeout = 10000;
                m_objPort.ReadTimeout = 10000;
                // Success marks the connection; a failed exchange or a zero closing interval
                // reports MSG_CONNECTION_ERR, and a refusal reports MSG_ONE_PC_CONNECTION.
                if (blnRet == true)
                {
                    Factory.ConnectionExists = true;
                    if (ConnectionStatusEvent != null)
                        ConnectionStatusEvent(true, string.Empty);
                }
                else if (blnIsExceptionHappened == true)
                {
                    Disconnect();
                    CloseSocket();
                    if (ConnectionStatusEvent != null)
                        ConnectionStatusEvent(false, Factory.GlobalString.GetI18NString("MSG_CONNECTION_ERR"));
                    Factory.ConnectionExists = false;
                }
                else
                {
                    Disconnect();
                    CloseSocket();
                    if (ConnectionStatusEvent != null)
                        ConnectionStatusEvent(false, Factory.GlobalString.GetI18NString("MSG_ONE_PC_CONNECTION"));
                    Factory.ConnectionExists = false;
                }
            }
            catch (Exception ex) when (IsLinkFailure(ex) || ex is ArgumentException)
            {
                // The port could not be opened: no such device, a bad name, or a port that
                // another program holds.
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
        /// Sends message ID 202 and treats the connection as accepted only when byte 4 of the reply
        /// is 1. Errors are reported through blnIsExceptionHappened rather than thrown, so the
        /// caller can tell "refused" from "failed".
        /// </summary>
        private bool CheckForValidConnection(ref bool blnIsExceptionHappened)
        {
            bool blnRetVal = false;
            try
            {
                SendHandshakeRequest(202);
                // Reply bytes 0-3 are the frame header; byte 4 is the first payload byte. The
                // buffer is cleared before each read, so a short reply reads as 0 there.
                if (m_bytRxBuffer[4] == 1)
                {
                    blnRetVal = true;
                }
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
        /// Requests the login seed with message ID 200 and stores it in Factory.RandomSeed: the 88
        /// payload bytes from offset 4, read as UTF-16, as on Ethernet.
        /// </summary>
        private bool GetRandomSeed(ref bool blnIsExceptionHappened)
        {
            bool blnRetVal = false;
            try
            {
                SendHandshakeRequest(200);
                Factory.RandomSeed = Encoding.Unicode.GetString(m_bytRxBuffer, 4, 88);
                blnRetVal = true;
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
        /// Reads message ID 213, the minutes left before the device closes the port (bytes 4-5,
        /// little-endian). A value of 0 sets blnIsExceptionHappened, so OnConnect reports it as a
        /// connection error instead of a refusal.
        /// </summary>
        private bool GetPortClosingRemainingInterval(ref bool blnIsExceptionHappened, ref int intRemainignTimeIntervalInMinutes)
        {
            bool blnRetVal = false;
            try
            {
                SendHandshakeRequest(213);
                intRemainignTimeIntervalInMinutes = m_bytRxBuffer[4] | (m_bytRxBuffer[5] << 8);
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
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                blnIsExceptionHappened = true;
            }
            return blnRetVal;
        }

        /// <summary>
        /// Sends one raw handshake frame: two start bytes of 1, the frame length 4 and the message
        /// ID, and reads the reply into m_bytRxBuffer.
        /// </summary>
        private void SendHandshakeRequest(byte bytMessageID)
        {
            byte[] byteTxData = (new List<byte> { 1, 1, 4, bytMessageID }).ToArray();
            InitializeArray(ref m_bytTxBuffer);
            m_bytTxBuffer = byteTxData;
            m_objPort.Write(byteTxData, 0, byteTxData.Length);
            LogUtility.UpdateLog("Sent Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
            LogUtility.UpdateLog("Bytes Sent : " + byteTxData.Length.ToString() + "\n", LOG_FILE_PATH);
            LogUtility.UpdateLog(m_bytTxBuffer, LOG_FILE_PATH);
            LogUtility.UpdateLog("\n", LOG_FILE_PATH);
            int intRecvRetVal = ReadReply();
            LogUtility.UpdateLog("Received Packet at : " + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
            LogUtility.UpdateLog("Bytes Received : " + intRecvRetVal.ToString() + "\n", LOG_FILE_PATH);
            LogUtility.UpdateLog(m_bytRxBuffer, LOG_FILE_PATH);
            LogUtility.UpdateLog("\n", LOG_FILE_PATH);
        }

        /// <summary>
        /// Reads the reply to a request into m_bytRxBuffer. The first read waits up to ReadTimeout
        /// for the reply to start and throws TimeoutException if it does not. The rest of a long
        /// reply follows in USB packets, so reading goes on until no byte has arrived for
        /// REPLY_GAP_TIME ms.
        /// </summary>
        private int ReadReply()
        {
            InitializeArray(ref m_bytRxBuffer);
            int intCount = m_objPort.Read(m_bytRxBuffer, 0, BUFFER_SIZE);
            Thread.Sleep(REPLY_GAP_TIME);
            while (m_objPort.BytesToRead > 0 && intCount < BUFFER_SIZE)
            {
                intCount += m_objPort.Read(m_bytRxBuffer, intCount, BUFFER_SIZE - intCount);
                Thread.Sleep(REPLY_GAP_TIME);
            }
            return intCount;
        }

        /// <summary>
        /// Receives the reply to a framed request into Factory.CurrentDeviceData. A device that
        /// does not answer, or that is unplugged, tears the link down and reports 10054.
        /// </summary>
        private void ReceiveData()
        {
            try
            {
                int intRet = ReadReply();
                LogUtility.UpdateLog("Received Packet at" + DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog("Bytes Received:" + intRet.ToString() + "\n", LOG_FILE_PATH);
                LogUtility.UpdateLog(m_bytRxBuffer, LOG_FILE_PATH);
                LogUtility.UpdateLog("\n", LOG_FILE_PATH);
                // intReceivedBytes is the real reply length; lstReceivedData is the whole buffer,
                // as on Ethernet.
                Factory.CurrentDeviceData.intReceivedBytes = intRet;
                Factory.CurrentDeviceData.intCommErrorCode = 0;
                Factory.CurrentDeviceData.blnStatus = true;
                Factory.CurrentDeviceData.lstReceivedData = m_bytRxBuffer.ToList();
                Factory.CurrentDeviceData.strCommErrorMessage = string.Empty;
            }
            catch (Exception ex) when (IsLinkFailure(ex))
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                Disconnect();
                CloseSocket();
                Factory.CurrentDeviceData.intCommErrorCode = 10054;
                Factory.CurrentDeviceData.strCommErrorMessage = Factory.GlobalString.GetI18NString("MSG_CONNECTION_LOST");
                Factory.CurrentDeviceData.blnStatus = false;
                Factory.CurrentDeviceData.intReceivedBytes = -1;
                Factory.CurrentDeviceData.lstReceivedData = null;
            }
        }

        /// <summary>
        /// The errors a serial port gives when the device does not answer in time (Timeout), is
        /// gone or unusable (IO, UnauthorizedAccess), or the port is closed (InvalidOperation).
        /// </summary>
        private static bool IsLinkFailure(Exception ex)
        {
            return ex is TimeoutException || ex is IOException
                || ex is UnauthorizedAccessException || ex is InvalidOperationException;
        }

        /// <summary>
        /// This method is used to clear the buffer
        /// </summary>
        private static void InitializeArray(ref byte[] bytArray)
        {
            LogUtility.UpdateLog("Clearing Buffer", LOG_FILE_PATH);
            bytArray = new byte[BUFFER_SIZE];
        }
        #endregion PRIVATE METHODS SECTION

        #region public EVENT PPROPERTIES
        public event CommStatusEventHandler ConnectionStatusEvent;
        public event CommStatusEventHandler DisconnectionStatusEvent;
        #endregion public EVENT PPROPERTIES
    }
    /**********************************************************************/
    /******************** CLASS - END *************************************/
    /******************** class SerialCommunication **********************/
    /**********************************************************************/
}
