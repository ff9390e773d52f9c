// Stands in for the controller device: its TCP port. It listens on 127.0.0.1, answers the raw handshake frames
// and every framed request from the state it keeps (ControllerState), one reply per request, in one write, and
// never sends anything unasked. Tests start it in-process with Start(port) and Stop().
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace ControllerStandIn
{
    /// <summary>The controller's configuration port.</summary>
    public class Controller
    {
        /// <summary>The port the program's App.config names (PortNo).</summary>
        public const int DEFAULT_PORT = 10001;

        /// <summary>The program reads every reply with one receive of at most this many bytes.</summary>
        internal const int MAX_REPLY = 25600;

        internal const byte MSG_RANDOM_SEED = 200;
        internal const byte MSG_HEARTBEAT = 201;
        internal const byte MSG_ACCEPT_CONNECTION = 202;
        internal const byte MSG_SYSTEM_ID = 203;
        internal const byte MSG_PORT_CLOSING = 213;

        private readonly ControllerState m_objState;
        private readonly List<ClientConnection> m_lstClients = new List<ClientConnection>();
        private TcpListener m_objListener;
        private Thread m_objAcceptThread;

        public Controller() : this(new ControllerState())
        {
        }

        public Controller(ControllerState objState)
        {
            m_objState = objState;
        }

        /// <summary>Users, session, system and parameter store of this controller.</summary>
        public ControllerState State
        {
            get { return m_objState; }
        }

        /// <summary>The port it listens on (useful after Start(0)).</summary>
        public int Port { get; private set; }

        /// <summary>Opens the port on 127.0.0.1 and starts answering.</summary>
        public void Start(int intPort)
        {
            m_objListener = new TcpListener(IPAddress.Loopback, intPort);
            m_objListener.Start();
            Port = ((IPEndPoint)m_objListener.LocalEndpoint).Port;
            m_objState.PortOpened();
            m_objAcceptThread = new Thread(AcceptClients) { IsBackground = true, Name = "Controller accept" };
            m_objAcceptThread.Start();
        }

        /// <summary>Closes the port and every connection, as a controller that is switched off.</summary>
        public void Stop()
        {
            if (m_objListener != null)
            {
                m_objListener.Stop();
                m_objListener = null;
            }
            List<ClientConnection> lstClients;
            lock (m_lstClients)
            {
                lstClients = new List<ClientConnection>(m_lstClients);
            }
            foreach (ClientConnection objClient in lstClients)
                objClient.Close();
            if (m_objAcceptThread != null)
            {
                m_objAcceptThread.Join(2000);
                m_objAcceptThread = null;
            }
        }

        private void AcceptClients()
        {
            TcpListener objListener = m_objListener;
            while (true)
            {
                Socket objSocket;
                try
                {
                    objSocket = objListener.AcceptSocket();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                ClientConnection objClient = new ClientConnection(this, objSocket);
                lock (m_lstClients)
                {
                    m_lstClients.Add(objClient);
                }
                objClient.Start();
            }
        }

        internal void Remove(ClientConnection objClient)
        {
            lock (m_lstClients)
            {
                m_lstClients.Remove(objClient);
            }
            m_objState.ConnectionClosed(objClient);
        }
    }

    /// <summary>One PC connected to the port.</summary>
    internal class ClientConnection
    {
        private static readonly Random s_objRandom = new Random();
        private const string SEED_CHARACTERS = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
        /// <summary>Characters in the login seed (88 bytes of UTF-16).</summary>
        internal const int SEED_LENGTH = 44;

        private readonly Controller m_objController;
        private readonly Socket m_objSocket;
        private Thread m_objThread;
        /// <summary>Destination byte of the last framed request; a header without one is answered with it.</summary>
        private byte m_bytLastDestination = 6;

        internal ClientConnection(Controller objController, Socket objSocket)
        {
            m_objController = objController;
            m_objSocket = objSocket;
        }

        /// <summary>The seed last handed to this PC (message 200); a login must carry it.</summary>
        internal string Seed { get; private set; }

        internal void Start()
        {
            m_objThread = new Thread(Serve) { IsBackground = true, Name = "Controller client" };
            m_objThread.Start();
        }

        internal void Close()
        {
            try
            {
                m_objSocket.Shutdown(SocketShutdown.Both);
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            m_objSocket.Close();
        }

        private void Serve()
        {
            byte[] arrBuffer = new byte[Controller.MAX_REPLY];
            try
            {
                while (true)
                {
                    int intRead = m_objSocket.Receive(arrBuffer);
                    if (intRead <= 0)
                        break;
                    List<byte> lstChunk = new List<byte>(arrBuffer);
                    lstChunk.RemoveRange(intRead, lstChunk.Count - intRead);
                    // Each request is sent in one write; a raw frame may still arrive together with the next frame.
                    while (lstChunk.Count > 0)
                    {
                        int intLength = IsRawFrame(lstChunk) ? 4 : lstChunk.Count;
                        List<byte> lstFrame = lstChunk.GetRange(0, intLength);
                        lstChunk.RemoveRange(0, intLength);
                        byte[] arrReply = intLength == 4 && IsRawFrame(lstFrame) ? AnswerRawFrame(lstFrame[3]) : AnswerFramedRequest(lstFrame);
                        m_objSocket.Send(arrReply);
                    }
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            finally
            {
                m_objSocket.Close();
                m_objController.Remove(this);
            }
        }

        /// <summary>A raw frame is {1, 1, 4, message ID}, with no COB header.</summary>
        private static bool IsRawFrame(List<byte> lstBytes)
        {
            if (lstBytes.Count < 4 || lstBytes[0] != 1 || lstBytes[1] != 1 || lstBytes[2] != 4)
                return false;
            byte bytId = lstBytes[3];
            return bytId == Controller.MSG_RANDOM_SEED || bytId == Controller.MSG_HEARTBEAT || bytId == Controller.MSG_ACCEPT_CONNECTION
                || bytId == Controller.MSG_SYSTEM_ID || bytId == Controller.MSG_PORT_CLOSING;
        }

        /// <summary>Raw replies are {1, 4, 1, message ID} followed by the message's data.</summary>
        private byte[] AnswerRawFrame(byte bytMessage)
        {
            ControllerState objState = m_objController.State;
            List<byte> lstReply = new List<byte> { 1, 4, 1, bytMessage };
            switch (bytMessage)
            {
                case Controller.MSG_ACCEPT_CONNECTION:
                    lstReply.Add(objState.AcceptConnection(this) ? (byte)1 : (byte)0);
                    break;
                case Controller.MSG_PORT_CLOSING:
                    lstReply.AddRange(BitConverter.GetBytes((ushort)objState.MinutesUntilPortCloses));
                    break;
                case Controller.MSG_RANDOM_SEED:
                    Seed = NewSeed();
                    lstReply.AddRange(Encoding.Unicode.GetBytes(Seed));
                    break;
                case Controller.MSG_SYSTEM_ID:
                    byte[] arrSystemId = new byte[88];
                    byte[] arrText = Encoding.ASCII.GetBytes(objState.SystemId);
                    Array.Copy(arrText, arrSystemId, Math.Min(arrText.Length, arrSystemId.Length));
                    lstReply.AddRange(arrSystemId);
                    break;
                case Controller.MSG_HEARTBEAT:
                    break;
            }
            return lstReply.ToArray();
        }

        private static string NewSeed()
        {
            StringBuilder sbSeed = new StringBuilder(SEED_LENGTH);
            lock (s_objRandom)
            {
                for (int i = 0; i < SEED_LENGTH; i++)
                    sbSeed.Append(SEED_CHARACTERS[s_objRandom.Next(SEED_CHARACTERS.Length)]);
            }
            return sbSeed.ToString();
        }

        /// <summary>
        /// A framed request is [request ID][source 1][destination][sub-address][2000 u16][APDU] (6-byte header; ANSC, ADL,
        /// ACOBI, ACOBS), [request ID][1][7][2000][APDU][0] (ASC group) or [request ID][1][2000][APDU][0][0] (no destination).
        /// The reply is [request ID][destination][source][sub-address] followed by the reply APDU.
        /// </summary>
        private byte[] AnswerFramedRequest(List<byte> lstFrame)
        {
            byte bytRequestId = lstFrame[0];
            byte bytSource = lstFrame.Count > 1 ? lstFrame[1] : (byte)1;
            byte bytDestination = lstFrame.Count > 2 ? lstFrame[2] : m_bytLastDestination;
            byte bytSubAddress = 0;
            List<byte> lstApdu;
            if ((bytDestination == 6 || bytDestination == 4) && lstFrame.Count >= 6)
            {
                bytSubAddress = lstFrame[3];
                lstApdu = lstFrame.GetRange(6, lstFrame.Count - 6);
            }
            else if (bytDestination == 7 && lstFrame.Count >= 6)
            {
                lstApdu = lstFrame.GetRange(5, lstFrame.Count - 6);
            }
            else
            {
                bytDestination = m_bytLastDestination;
                lstApdu = lstFrame.Count >= 6 ? lstFrame.GetRange(4, lstFrame.Count - 6) : new List<byte>();
            }
            m_bytLastDestination = bytDestination;

            List<byte> lstReply = new List<byte> { bytRequestId, bytDestination, bytSource, bytSubAddress };
            lstReply.AddRange(m_objController.State.Answer(this, lstApdu));
            return lstReply.ToArray();
        }
    }
}
