// Stands in for the controller device: the state it keeps (users, the connected PC, the session and its transaction,
// the system in ControllerSystem) and the reply it computes from that state for every request APDU. Requests and
// replies use the layout of NonSafeApduFormatterEncoding, which the program's formatter shares.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Link.Cob.LinkInterfaces;
using Link.Cob.NonSafe.NonSafeApduFormatter;
using Link.Cob.NonSafe.Utility;

namespace ControllerStandIn
{
    /// <summary>A user account of the controller.</summary>
    internal class StandInUser
    {
        public int Slot;
        public string Name;
        public string Password;
        public UserRoles Role;
    }

    /// <summary>The controller's one configuration session.</summary>
    internal class StandInSession
    {
        public byte Id;
        public StandInUser User;
        /// <summary>The PC that opened it; the session outlives a dropped connection until it is closed or taken over.</summary>
        public ClientConnection Client;
        /// <summary>The open transaction, 0 when none.</summary>
        public byte TransactionId;
    }

    /// <summary>One request APDU, read.</summary>
    internal class StandInRequest
    {
        public ClientConnection Client;
        public LinkCommandType Command;
        public byte SessionId;
        public byte TransactionId;
        public Dictionary<CcbCommandParameters, object> Parameters;

        public object this[CcbCommandParameters eKey]
        {
            get
            {
                object objValue;
                return Parameters.TryGetValue(eKey, out objValue) ? objValue : null;
            }
        }

        public string Text(CcbCommandParameters eKey)
        {
            object objValue = this[eKey];
            return objValue == null ? null : Convert.ToString(objValue, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>Everything the controller keeps, and the replies it computes from it.</summary>
    public class ControllerState
    {
        /// <summary>The administrator account the controller starts with.</summary>
        public const string ADMIN_NAME = "admin";
        public const string ADMIN_PASSWORD = "Setup#247";
        /// <summary>User slots of the controller.</summary>
        public const int MAX_USERS = 20;

        internal delegate cob_resp_err CommandHandler(StandInRequest objRequest, List<byte> lstData);

        private readonly object m_objLock = new object();
        private readonly List<StandInUser> m_lstUsers = new List<StandInUser>();
        private readonly Dictionary<ushort, CommandHandler> m_dictHandlers = new Dictionary<ushort, CommandHandler>();
        private readonly ControllerSystem m_objSystem = new ControllerSystem();
        private StandInSession m_objSession;
        private ClientConnection m_objConnectedPc;
        private byte m_bytLastSessionId;
        private byte m_bytLastTransactionId;
        private DateTime m_dtPortClosesAt = DateTime.Now.AddMinutes(480);

        public ControllerState()
        {
            SystemId = "SITE-A CONTROLLER 01";
            PortOpenMinutes = 480;
            m_lstUsers.Add(new StandInUser { Slot = 1, Name = ADMIN_NAME, Password = ADMIN_PASSWORD, Role = UserRoles.ADMINISTRATOR });

            Handle(OpenTransaction, LinkCommandType.TrOpenReq, LinkCommandType.REQUEST_RANDOM_SEED);
            Handle(CloseTransaction, LinkCommandType.TrCloseReq, LinkCommandType.NEXT, LinkCommandType.CMD_QUIT,
                LinkCommandType.LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT);
            Handle(Login, LinkCommandType.SessKill, LinkCommandType.CreateSession, LinkCommandType.LOGIN,
                LinkCommandType.AUTHENTICATE_PLAINTEXT);
            Handle(TakeOverSession, LinkCommandType.SessKillReq, LinkCommandType.KillRemoteSession,
                LinkCommandType.AUTHENTICATE_NULL, LinkCommandType.LOGIN_BINARY);
            Handle(CloseSession, LinkCommandType.SessClose, LinkCommandType.CloseSession, LinkCommandType.CMD_DISCON,
                LinkCommandType.LINX_CMD_NSC_KILL_SESSION, LinkCommandType.GET_ACCESS_CONTROL_TABLE);
            Handle(KeepAlive, LinkCommandType.ResetTimers, LinkCommandType.ILI_Command);
            Handle(GetUsers, LinkCommandType.GetUsers);
            Handle(GetUsersNextPage, LinkCommandType.GetUsersListNext, LinkCommandType.GET_USERS_NEXT);
            Handle(AddUser, LinkCommandType.AddUser, LinkCommandType.ADD_USER);
            Handle(RemoveUser, LinkCommandType.DeleteUser, LinkCommandType.RemoveUser, LinkCommandType.FIND_USER);
            Handle(ChangePassword, LinkCommandType.ChangePassword, LinkCommandType.ModifyPassword, LinkCommandType.CHANGE_PASSWORD);
            m_objSystem.AddHandlers(this);
        }

        /// <summary>Where each framed request and its result code are written (the console program sets it), or null.</summary>
        public System.IO.TextWriter Log { get; set; }

        /// <summary>What the controller answers to message 203.</summary>
        public string SystemId { get; set; }

        /// <summary>Minutes the port stays open after Start; message 213 answers what is left of them.</summary>
        public int PortOpenMinutes { get; set; }

        /// <summary>True while a configuration session is open.</summary>
        public bool SessionOpen
        {
            get { lock (m_objLock) return m_objSession != null; }
        }

        /// <summary>The user holding the session, or null.</summary>
        public string SessionUserName
        {
            get { lock (m_objLock) return m_objSession == null ? null : m_objSession.User.Name; }
        }

        internal int MinutesUntilPortCloses
        {
            get
            {
                lock (m_objLock)
                {
                    double dblMinutes = (m_dtPortClosesAt - DateTime.Now).TotalMinutes;
                    return dblMinutes <= 0 ? 0 : (int)Math.Min(Math.Ceiling(dblMinutes), ushort.MaxValue);
                }
            }
        }

        internal void PortOpened()
        {
            lock (m_objLock)
            {
                m_dtPortClosesAt = DateTime.Now.AddMinutes(PortOpenMinutes);
            }
        }

        /// <summary>Message 202: only one PC at a time may talk to the controller.</summary>
        internal bool AcceptConnection(ClientConnection objClient)
        {
            lock (m_objLock)
            {
                if (m_objConnectedPc != null && m_objConnectedPc != objClient)
                    return false;
                m_objConnectedPc = objClient;
                return true;
            }
        }

        /// <summary>The PC went away; its session stays open (another login can take it over).</summary>
        internal void ConnectionClosed(ClientConnection objClient)
        {
            lock (m_objLock)
            {
                if (m_objConnectedPc == objClient)
                    m_objConnectedPc = null;
            }
        }

        internal void Handle(CommandHandler objHandler, params LinkCommandType[] arrNames)
        {
            foreach (LinkCommandType eName in arrNames)
            {
                CommandHandler objExisting;
                if (m_dictHandlers.TryGetValue((ushort)eName, out objExisting) && objExisting != objHandler)
                    throw new InvalidOperationException("Command " + eName + " has two meanings in the controller stand-in");
                m_dictHandlers[(ushort)eName] = objHandler;
            }
        }

        /// <summary>The reply APDU to a request APDU. Every request gets exactly one.</summary>
        internal List<byte> Answer(ClientConnection objClient, List<byte> lstApdu)
        {
            lock (m_objLock)
            {
                ushort usCommand = 0;
                try
                {
                    if (lstApdu.Count < NonSafeApduFormatterEncoding.PARAMETERS_OFFSET + NonSafeApduFormatterEncoding.CRC_LENGTH)
                        return ErrorReply(usCommand, cob_resp_err.RESP_ERR_INVALID_FRAME_LEN);
                    usCommand = NonSafeApduFormatterEncoding.ReadCommand(lstApdu);
                    if (!CRC.VerifyCRC32(lstApdu))
                        return ErrorReply(usCommand, cob_resp_err.RESP_ERR_CRC_MISMATCH);
                    if (objClient != m_objConnectedPc)
                        return ErrorReply(usCommand, cob_resp_err.RESP_ERR_INVALID_SOURCE_ADD);
                    if (m_objSystem.IsDirectRequest(usCommand))
                    {
                        List<byte> lstDirectReply = m_objSystem.AnswerDirectRequest(usCommand, lstApdu, SessionOf(objClient) != null);
                        WriteLog(usCommand, (cob_resp_err)lstDirectReply[NonSafeApduFormatterEncoding.RESPONSE_CODE_OFFSET]);
                        return lstDirectReply;
                    }

                    CommandHandler objHandler;
                    if (!m_dictHandlers.TryGetValue(usCommand, out objHandler))
                        return ErrorReply(usCommand, cob_resp_err.RESP_ERR_INVALID_CMD_CODE);
                    int intPos = NonSafeApduFormatterEncoding.PARAMETERS_OFFSET;
                    StandInRequest objRequest = new StandInRequest
                    {
                        Client = objClient,
                        Command = (LinkCommandType)usCommand,
                        SessionId = lstApdu[NonSafeApduFormatterEncoding.SESSION_OFFSET],
                        TransactionId = lstApdu[NonSafeApduFormatterEncoding.TRANSACTION_OFFSET],
                        Parameters = NonSafeApduFormatterEncoding.ReadParameters(lstApdu, ref intPos)
                    };
                    List<byte> lstData = new List<byte>();
                    cob_resp_err eResult = objHandler(objRequest, lstData);
                    WriteLog(usCommand, eResult);
                    List<byte> lstReply = StartReply(usCommand);
                    lstReply.Add((byte)eResult);
                    if (eResult == 0)
                        lstReply.AddRange(lstData);
                    NonSafeApduFormatterEncoding.FinishApdu(lstReply);
                    return lstReply;
                }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("Controller stand-in: request " + usCommand + " failed: " + ex);
                    return ErrorReply(usCommand, cob_resp_err.RESP_ERR_COMMAND_FAILED);
                }
            }
        }

        private void WriteLog(ushort usCommand, cob_resp_err eResult)
        {
            if (Log != null)
                Log.WriteLine(DateTime.Now.ToString("HH:mm:ss", CultureInfo.InvariantCulture) + " " + (LinkCommandType)usCommand + " (" + usCommand + "): " + (eResult == 0 ? "OK" : eResult.ToString()));
        }

        private List<byte> StartReply(ushort usCommand)
        {
            return NonSafeApduFormatterEncoding.StartApdu(m_objSession == null ? (byte)0 : m_objSession.Id,
                m_objSession == null ? (byte)0 : m_objSession.TransactionId, usCommand);
        }

        private List<byte> ErrorReply(ushort usCommand, cob_resp_err eError)
        {
            WriteLog(usCommand, eError);
            List<byte> lstReply = StartReply(usCommand);
            lstReply.Add((byte)eError);
            NonSafeApduFormatterEncoding.FinishApdu(lstReply);
            return lstReply;
        }

        private StandInSession SessionOf(ClientConnection objClient)
        {
            return m_objSession != null && m_objSession.Client == objClient ? m_objSession : null;
        }

        /// <summary>The request must come from the PC holding the session, under its session ID.</summary>
        private cob_resp_err CheckSession(StandInRequest objRequest)
        {
            if (m_objSession == null)
                return cob_resp_err.RESP_ERR_SESSION_NOT_EXIST;
            if (m_objSession.Client != objRequest.Client || m_objSession.Id != objRequest.SessionId)
                return cob_resp_err.RESP_ERR_INVALID_SESSION_ID;
            return 0;
        }

        /// <summary>As CheckSession, and inside the open transaction.</summary>
        internal cob_resp_err CheckTransaction(StandInRequest objRequest)
        {
            cob_resp_err eResult = CheckSession(objRequest);
            if (eResult != 0)
                return eResult;
            if (m_objSession.TransactionId == 0 || m_objSession.TransactionId != objRequest.TransactionId)
                return cob_resp_err.RESP_ERR_INVALID_TRANSACTION_ID;
            return 0;
        }

        /// <summary>The user of the session the request runs in (after CheckTransaction).</summary>
        internal string CurrentUserName
        {
            get { return m_objSession.User.Name; }
        }

        private static byte NextId(ref byte bytLast)
        {
            bytLast = bytLast == byte.MaxValue ? (byte)1 : (byte)(bytLast + 1);
            return bytLast;
        }

        #region Session

        private cob_resp_err OpenTransaction(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = CheckSession(objRequest);
            if (eResult != 0)
                return eResult;
            m_objSession.TransactionId = NextId(ref m_bytLastTransactionId);
            lstData.Add(m_objSession.TransactionId);
            return 0;
        }

        private cob_resp_err CloseTransaction(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            m_objSession.TransactionId = 0;
            return 0;
        }

        /// <summary>The user named in a login, if the password and the seed handed to this PC match.</summary>
        private cob_resp_err Authenticate(StandInRequest objRequest, out StandInUser objUser)
        {
            objUser = null;
            if (objRequest.Client.Seed == null || objRequest.Client.Seed != objRequest.Text(CcbCommandParameters.RANDOM_KEY))
                return cob_resp_err.RESP_ERR_INVALID_DATA;
            objUser = FindUser(objRequest.Text(CcbCommandParameters.USERNAME));
            if (objUser == null)
                return cob_resp_err.RESP_ERR_INVALID_USER_NAME;
            if (objUser.Password != objRequest.Text(CcbCommandParameters.PASSWORD))
            {
                objUser = null;
                return cob_resp_err.RESP_ERR_INVALID_PASSWORD;
            }
            return 0;
        }

        /// <summary>
        /// Login: opens the session. If a session is already open elsewhere the reply carries session ID 0 and the name
        /// of its user, so that the PC can offer to take it over.
        /// </summary>
        private cob_resp_err Login(StandInRequest objRequest, List<byte> lstData)
        {
            StandInUser objUser;
            cob_resp_err eResult = Authenticate(objRequest, out objUser);
            if (eResult != 0)
                return eResult;
            if (m_objSession != null)
            {
                if (m_objSession.Client == objRequest.Client)
                    return cob_resp_err.RESP_ERR_SESSION_ALREDY_OPEN;
                WriteSessionDetails(lstData, 0, objUser, m_objSession.User.Name);
                return 0;
            }
            OpenSession(objRequest.Client, objUser);
            WriteSessionDetails(lstData, m_objSession.Id, objUser, objUser.Name);
            return 0;
        }

        /// <summary>Ends the session held elsewhere and opens one for this PC.</summary>
        private cob_resp_err TakeOverSession(StandInRequest objRequest, List<byte> lstData)
        {
            StandInUser objUser;
            cob_resp_err eResult = Authenticate(objRequest, out objUser);
            if (eResult != 0)
                return eResult;
            if (m_objSession != null && m_objSession.Client == objRequest.Client)
                return cob_resp_err.RESP_ERR_SESSION_ALREDY_OPEN;
            OpenSession(objRequest.Client, objUser);
            WriteSessionDetails(lstData, m_objSession.Id, objUser, objUser.Name);
            return 0;
        }

        private void OpenSession(ClientConnection objClient, StandInUser objUser)
        {
            m_objSession = new StandInSession { Id = NextId(ref m_bytLastSessionId), User = objUser, Client = objClient };
        }

        private void WriteSessionDetails(List<byte> lstData, byte bytSessionId, StandInUser objUser, string strSessionUser)
        {
            NonSafeApduFormatterEncoding.WriteSessionDetails(lstData, bytSessionId, (byte)objUser.Role, m_objSystem.MasterCcbUdid,
                m_objSystem.ConfigCounter, m_objSystem.ConfigTime, strSessionUser, m_objSystem.ConfigUserName);
        }

        private cob_resp_err CloseSession(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = CheckSession(objRequest);
            if (eResult != 0)
                return eResult;
            m_objSession = null;
            return 0;
        }

        private cob_resp_err KeepAlive(StandInRequest objRequest, List<byte> lstData)
        {
            return CheckSession(objRequest);
        }

        #endregion

        #region Users

        private StandInUser FindUser(string strName)
        {
            if (string.IsNullOrEmpty(strName))
                return null;
            return m_lstUsers.Find(u => string.Equals(u.Name, strName, StringComparison.OrdinalIgnoreCase));
        }

        private cob_resp_err GetUsers(StandInRequest objRequest, List<byte> lstData)
        {
            return WriteUserPage(objRequest, lstData, 0);
        }

        private cob_resp_err GetUsersNextPage(StandInRequest objRequest, List<byte> lstData)
        {
            return WriteUserPage(objRequest, lstData, NonSafeApduFormatterEncoding.USERS_PER_PAGE);
        }

        private cob_resp_err WriteUserPage(StandInRequest objRequest, List<byte> lstData, int intFirst)
        {
            cob_resp_err eResult = CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            List<StandInUser> lstUsers = new List<StandInUser>(m_lstUsers);
            lstUsers.Sort((a, b) => a.Slot.CompareTo(b.Slot));
            DataTable dtPage = NonSafeApduFormatterEncoding.CreateUserTable();
            for (int i = intFirst; i < lstUsers.Count && i < intFirst + NonSafeApduFormatterEncoding.USERS_PER_PAGE; i++)
                dtPage.Rows.Add(lstUsers[i].Slot, lstUsers[i].Name, (int)lstUsers[i].Role);
            NonSafeApduFormatterEncoding.WriteUserList(lstData, lstUsers.Count, dtPage);
            return 0;
        }

        /// <summary>A user may create users of its own access level or below; an operator creates none.</summary>
        private cob_resp_err AddUser(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            string strName = objRequest.Text(CcbCommandParameters.USERNAME);
            string strPassword = objRequest.Text(CcbCommandParameters.PASSWORD);
            object objRole = objRequest[CcbCommandParameters.PARAMETER_ID];
            if (string.IsNullOrEmpty(strName) || string.IsNullOrEmpty(strPassword) || objRole == null)
                return cob_resp_err.RESP_ERR_INVALID_DATA;
            UserRoles eRole = (UserRoles)Convert.ToInt32(objRole, CultureInfo.InvariantCulture);
            UserRoles eOwnRole = m_objSession.User.Role;
            if (eOwnRole == UserRoles.OPERATOR || eRole < eOwnRole || eRole == UserRoles.Dummy)
                return cob_resp_err.RESP_ERR_USER_ACCESS_DENIED;
            if (FindUser(strName) != null)
                return cob_resp_err.RESP_ERR_USER_ALREADY_EXIST;
            int intSlot = 0;
            for (int i = 1; i <= MAX_USERS && intSlot == 0; i++)
            {
                if (!m_lstUsers.Exists(u => u.Slot == i))
                    intSlot = i;
            }
            if (intSlot == 0)
                return cob_resp_err.RESP_ERR_NO_SLOT_FOR_NEW_USER;
            m_lstUsers.Add(new StandInUser { Slot = intSlot, Name = strName, Password = strPassword, Role = eRole });
            NonSafeApduFormatterEncoding.WriteUserDetails(lstData, strName, eRole);
            return 0;
        }

        /// <summary>Removes a user of the same access level or below, never the session's own user.</summary>
        private cob_resp_err RemoveUser(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            StandInUser objUser = FindUser(objRequest.Text(CcbCommandParameters.USERNAME));
            if (objUser == null)
                return cob_resp_err.RESP_ERR_INVALID_USER_NAME;
            if (objUser == m_objSession.User)
                return cob_resp_err.RESP_INVALID_OPERATION;
            if (objUser.Role < m_objSession.User.Role)
                return cob_resp_err.RESP_ERR_USER_ACCESS_DENIED;
            m_lstUsers.Remove(objUser);
            NonSafeApduFormatterEncoding.WriteUserDetails(lstData, objUser.Name, objUser.Role);
            return 0;
        }

        private cob_resp_err ChangePassword(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            StandInUser objUser = FindUser(objRequest.Text(CcbCommandParameters.USERNAME));
            if (objUser == null)
                return cob_resp_err.RESP_ERR_INVALID_USER_NAME;
            if (objUser.Password != objRequest.Text(CcbCommandParameters.OLD_PASSWORD))
                return cob_resp_err.RESP_ERR_INVALID_PASSWORD;
            string strNewPassword = objRequest.Text(CcbCommandParameters.PASSWORD);
            if (string.IsNullOrEmpty(strNewPassword) || strNewPassword == objUser.Password)
                return cob_resp_err.RESP_ERR_INVALID_PASSWORD_NEW;
            objUser.Password = strNewPassword;
            NonSafeApduFormatterEncoding.WriteUserDetails(lstData, objUser.Name, objUser.Role);
            return 0;
        }

        #endregion
    }
}
