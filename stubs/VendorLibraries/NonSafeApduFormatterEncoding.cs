// Stands in for the wire layout of the vendor's non-safe APDUs. The formatter (NonSafeApduFormatterInvoker) and
// the controller stand-in (stubs/ControllerStandIn) both build and read APDUs with this class, so the two agree.
//
// Request APDU: [session ID][transaction ID][command u16 LE][parameter count][count x (CcbCommandParameters key, value)][CRC32 LE]
// Reply APDU:   [session ID][transaction ID][command u16 LE][response code][data, laid out by command][CRC32 LE]
// The command is the LinkCommandType value. The response code is 0 for success, else a cob_resp_err.
// Multi-byte numbers are little-endian; strings are UTF-16LE after a byte count; a UDID is 6 bytes.
// Values whose type varies (request parameters, channel parameter values) carry a type tag (see WriteValue).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Text;
using Link.Cob.LinkInterfaces;
using Link.Cob.NonSafe.NonSafeApduFormatter.NscUtility;
using Link.Cob.NonSafe.Utility;

namespace Link.Cob.NonSafe.NonSafeApduFormatter
{
    /// <summary>What the data part of a reply carries; it depends on the command (GetReplyContent).</summary>
    public enum NonSafeReplyContent
    {
        None, TransactionId, SessionDetails, UserList, UserDetails, SystemSnapshot, ModuleList, IdList,
        EnabledChannels, ParameterValues, ForeignModules, ChannelDetails, ModuleDetails, RemoveDetails,
        ReplaceDetails, StateChange, RingStatus
    }

    /// <summary>A tagged value whose type is not known on this side; it is kept as its bytes and written back unchanged.</summary>
    public class NonSafeEncodedValue
    {
        public List<byte> Bytes { get; set; }
    }

    /// <summary>Builds and reads the APDUs of the non-safe configuration protocol.</summary>
    public static class NonSafeApduFormatterEncoding
    {
        public const int SESSION_OFFSET = 0;
        public const int TRANSACTION_OFFSET = 1;
        public const int COMMAND_OFFSET = 2;
        public const int PARAMETERS_OFFSET = 4;
        public const int RESPONSE_CODE_OFFSET = 4;
        public const int DATA_OFFSET = 5;
        public const int CRC_LENGTH = 4;
        public const int UDID_LENGTH = 6;
        public const int TIMESTAMP_LENGTH = 7;
        /// <summary>Users per reply page; a larger user count is fetched in a second page (GetUsersListNext).</summary>
        public const int USERS_PER_PAGE = 10;

        /// <summary>Column names of the user table (USER_DATA): slot, name, access level.</summary>
        public const string USER_ID_COLUMN = "UserId";
        public const string USER_NAME_COLUMN = "UserName";
        public const string USER_ACCESS_COLUMN = "AccessLevel";

        private enum ValueTag : byte
        {
            Null = 0, Boolean, Byte, SByte, Int16, UInt16, Int32, UInt32, Int64, UInt64, Single, Double, Decimal,
            Char, String, DateTime, ByteList, ByteArray, Enum, Array, List, Object
        }

        #region Frame

        /// <summary>Starts an APDU with its four header bytes.</summary>
        public static List<byte> StartApdu(byte bytSessionId, byte bytTransactionId, ushort usCommand)
        {
            List<byte> lstApdu = new List<byte>();
            lstApdu.Add(bytSessionId);
            lstApdu.Add(bytTransactionId);
            WriteUInt16(lstApdu, usCommand);
            return lstApdu;
        }

        /// <summary>Appends the CRC32 of everything before it.</summary>
        public static void FinishApdu(List<byte> lstApdu)
        {
            lstApdu.AddRange(BitConverter.GetBytes(CRC.CalculateCRC32(lstApdu)));
        }

        public static ushort ReadCommand(List<byte> lstApdu)
        {
            return BitConverter.ToUInt16(new byte[] { lstApdu[COMMAND_OFFSET], lstApdu[COMMAND_OFFSET + 1] }, 0);
        }

        /// <summary>Index just past the data, i.e. where the CRC starts.</summary>
        public static int DataEnd(List<byte> lstApdu)
        {
            return lstApdu.Count - CRC_LENGTH;
        }

        #endregion

        #region Which reply belongs to which command

        /// <summary>
        /// The data a reply to this command carries. Names the program uses for one command share one value
        /// (LinkCommandType), so each group is tested through all its names.
        /// </summary>
        public static NonSafeReplyContent GetReplyContent(LinkCommandType eCmd)
        {
            if (IsOneOf(eCmd, LinkCommandType.TrOpenReq, LinkCommandType.REQUEST_RANDOM_SEED))
                return NonSafeReplyContent.TransactionId;
            if (IsOneOf(eCmd, LinkCommandType.SessKill, LinkCommandType.CreateSession, LinkCommandType.AUTHENTICATE_PLAINTEXT,
                LinkCommandType.LOGIN, LinkCommandType.SessKillReq, LinkCommandType.KillRemoteSession,
                LinkCommandType.AUTHENTICATE_NULL, LinkCommandType.LOGIN_BINARY))
                return NonSafeReplyContent.SessionDetails;
            if (IsOneOf(eCmd, LinkCommandType.GetUsers, LinkCommandType.GetUsersListNext, LinkCommandType.GET_USERS_NEXT))
                return NonSafeReplyContent.UserList;
            if (IsOneOf(eCmd, LinkCommandType.AddUser, LinkCommandType.ADD_USER, LinkCommandType.DeleteUser,
                LinkCommandType.RemoveUser, LinkCommandType.FIND_USER, LinkCommandType.ChangePassword,
                LinkCommandType.ModifyPassword, LinkCommandType.CHANGE_PASSWORD))
                return NonSafeReplyContent.UserDetails;
            if (IsOneOf(eCmd, LinkCommandType.ReadSystemSnapshot, LinkCommandType.RefreshEnabledChannelsRequest))
                return NonSafeReplyContent.SystemSnapshot;
            if (IsOneOf(eCmd, LinkCommandType.FreeIDsReq, LinkCommandType.GetCompatibleModulesForReplace))
                return NonSafeReplyContent.ModuleList;
            if (IsOneOf(eCmd, LinkCommandType.FreeIDsRes, LinkCommandType.FreeChannelIDsReq, LinkCommandType.GetCneChannelsForInputChannel))
                return NonSafeReplyContent.IdList;
            if (IsOneOf(eCmd, LinkCommandType.ReadEnabledChannels, LinkCommandType.GetEnabledChannelsRequest))
                return NonSafeReplyContent.EnabledChannels;
            if (IsOneOf(eCmd, LinkCommandType.ReadModuleChannels, LinkCommandType.READ_CHANNELS, LinkCommandType.SendChannelParams,
                LinkCommandType.FETCH, LinkCommandType.WRITE_PARAMS, LinkCommandType.ReadParameterValues, LinkCommandType.ReadChannelParams,
                LinkCommandType.EXECUTE_PARAMETER_READS))
                return NonSafeReplyContent.ParameterValues;
            if (IsOneOf(eCmd, LinkCommandType.GetForeignModuleList, LinkCommandType.GetForeignModuleListRequest))
                return NonSafeReplyContent.ForeignModules;
            if (IsOneOf(eCmd, LinkCommandType.WriteChannelID, LinkCommandType.WRITE_CHANNEL_ID))
                return NonSafeReplyContent.ChannelDetails;
            if (IsOneOf(eCmd, LinkCommandType.SendModuleID))
                return NonSafeReplyContent.ModuleDetails;
            if (IsOneOf(eCmd, LinkCommandType.RemoveChannel, LinkCommandType.RemoveModule, LinkCommandType.REMOVE_CHANNEL,
                LinkCommandType.REMOVE_SENSOR))
                return NonSafeReplyContent.RemoveDetails;
            if (IsOneOf(eCmd, LinkCommandType.ReplaceModule, LinkCommandType.REPLACE_MODULE, LinkCommandType.REPLACE_SENSOR))
                return NonSafeReplyContent.ReplaceDetails;
            if (IsOneOf(eCmd, LinkCommandType.ChangeStateFetch))
                return NonSafeReplyContent.StateChange;
            if (IsOneOf(eCmd, LinkCommandType.RingComStatusReq))
                return NonSafeReplyContent.RingStatus;
            return NonSafeReplyContent.None;
        }

        private static bool IsOneOf(LinkCommandType eCmd, params LinkCommandType[] arrNames)
        {
            return Array.IndexOf(arrNames, eCmd) >= 0;
        }

        #endregion

        #region Request parameters

        /// <summary>Writes the parameters as [count][count x (key, value)].</summary>
        public static void WriteParameters(List<byte> lstApdu, IDictionary<CcbCommandParameters, object> dictParameters)
        {
            lstApdu.Add((byte)dictParameters.Count);
            foreach (KeyValuePair<CcbCommandParameters, object> kvp in dictParameters)
            {
                lstApdu.Add((byte)kvp.Key);
                WriteValue(lstApdu, kvp.Value);
            }
        }

        public static Dictionary<CcbCommandParameters, object> ReadParameters(List<byte> lstApdu, ref int intPos)
        {
            Dictionary<CcbCommandParameters, object> dictParameters = new Dictionary<CcbCommandParameters, object>();
            int intCount = lstApdu[intPos++];
            for (int i = 0; i < intCount; i++)
            {
                CcbCommandParameters eKey = (CcbCommandParameters)lstApdu[intPos++];
                dictParameters[eKey] = ReadValue(lstApdu, ref intPos);
            }
            return dictParameters;
        }

        #endregion

        #region Primitives

        public static void WriteUInt16(List<byte> lstApdu, ushort usValue)
        {
            lstApdu.AddRange(BitConverter.GetBytes(usValue));
        }

        public static ushort ReadUInt16(List<byte> lstApdu, ref int intPos)
        {
            ushort usValue = BitConverter.ToUInt16(lstApdu.GetRange(intPos, 2).ToArray(), 0);
            intPos += 2;
            return usValue;
        }

        /// <summary>A string as [byte count u8][UTF-16LE].</summary>
        public static void WriteString(List<byte> lstApdu, string strValue)
        {
            byte[] arrBytes = Encoding.Unicode.GetBytes(strValue ?? string.Empty);
            lstApdu.Add((byte)arrBytes.Length);
            lstApdu.AddRange(arrBytes);
        }

        public static string ReadString(List<byte> lstApdu, ref int intPos)
        {
            return Encoding.Unicode.GetString(ReadStringBytes(lstApdu, ref intPos).ToArray());
        }

        /// <summary>The UTF-16LE bytes of a string, undecoded.</summary>
        public static List<byte> ReadStringBytes(List<byte> lstApdu, ref int intPos)
        {
            int intLength = lstApdu[intPos++];
            List<byte> lstBytes = lstApdu.GetRange(intPos, intLength);
            intPos += intLength;
            return lstBytes;
        }

        /// <summary>A UDID: exactly six bytes, padded with zeros or cut.</summary>
        public static void WriteUdid(List<byte> lstApdu, IList<byte> lstUdid)
        {
            for (int i = 0; i < UDID_LENGTH; i++)
                lstApdu.Add(lstUdid != null && i < lstUdid.Count ? lstUdid[i] : (byte)0);
        }

        public static List<byte> ReadUdid(List<byte> lstApdu, ref int intPos)
        {
            List<byte> lstUdid = lstApdu.GetRange(intPos, UDID_LENGTH);
            intPos += UDID_LENGTH;
            return lstUdid;
        }

        /// <summary>A time stamp as month, day, year u16, hour, minute, second.</summary>
        public static void WriteTimeStamp(List<byte> lstApdu, DateTime dtValue)
        {
            lstApdu.Add((byte)dtValue.Month);
            lstApdu.Add((byte)dtValue.Day);
            WriteUInt16(lstApdu, (ushort)dtValue.Year);
            lstApdu.Add((byte)dtValue.Hour);
            lstApdu.Add((byte)dtValue.Minute);
            lstApdu.Add((byte)dtValue.Second);
        }

        #endregion

        #region Tagged values

        /// <summary>
        /// Writes a value with its type: a tag byte, then for enums, arrays, lists and objects the type name,
        /// then the content. Objects are written as their public read-write properties.
        /// </summary>
        public static void WriteValue(List<byte> lstApdu, object objValue)
        {
            if (objValue == null)
            {
                lstApdu.Add((byte)ValueTag.Null);
                return;
            }
            NonSafeEncodedValue objEncoded = objValue as NonSafeEncodedValue;
            if (objEncoded != null)
            {
                lstApdu.AddRange(objEncoded.Bytes);
                return;
            }
            if (objValue is TimeSpan)
            {
                // A time of day (the start of shift) goes to the controller as its hour and minute.
                TimeSpan tsValue = (TimeSpan)objValue;
                WriteValue(lstApdu, new ShiftTime { Hour = tsValue.Hours, Minute = tsValue.Minutes });
                return;
            }
            Type type = objValue.GetType();
            if (type.IsEnum)
            {
                lstApdu.Add((byte)ValueTag.Enum);
                WriteName(lstApdu, type.FullName);
                lstApdu.AddRange(BitConverter.GetBytes(Convert.ToInt64(objValue, CultureInfo.InvariantCulture)));
                return;
            }
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: lstApdu.Add((byte)ValueTag.Boolean); lstApdu.Add((bool)objValue ? (byte)1 : (byte)0); return;
                case TypeCode.Byte: lstApdu.Add((byte)ValueTag.Byte); lstApdu.Add((byte)objValue); return;
                case TypeCode.SByte: lstApdu.Add((byte)ValueTag.SByte); lstApdu.Add(unchecked((byte)(sbyte)objValue)); return;
                case TypeCode.Int16: lstApdu.Add((byte)ValueTag.Int16); lstApdu.AddRange(BitConverter.GetBytes((short)objValue)); return;
                case TypeCode.UInt16: lstApdu.Add((byte)ValueTag.UInt16); lstApdu.AddRange(BitConverter.GetBytes((ushort)objValue)); return;
                case TypeCode.Int32: lstApdu.Add((byte)ValueTag.Int32); lstApdu.AddRange(BitConverter.GetBytes((int)objValue)); return;
                case TypeCode.UInt32: lstApdu.Add((byte)ValueTag.UInt32); lstApdu.AddRange(BitConverter.GetBytes((uint)objValue)); return;
                case TypeCode.Int64: lstApdu.Add((byte)ValueTag.Int64); lstApdu.AddRange(BitConverter.GetBytes((long)objValue)); return;
                case TypeCode.UInt64: lstApdu.Add((byte)ValueTag.UInt64); lstApdu.AddRange(BitConverter.GetBytes((ulong)objValue)); return;
                case TypeCode.Single: lstApdu.Add((byte)ValueTag.Single); lstApdu.AddRange(BitConverter.GetBytes((float)objValue)); return;
                case TypeCode.Double: lstApdu.Add((byte)ValueTag.Double); lstApdu.AddRange(BitConverter.GetBytes((double)objValue)); return;
                case TypeCode.Decimal:
                    lstApdu.Add((byte)ValueTag.Decimal);
                    WriteName(lstApdu, ((decimal)objValue).ToString(CultureInfo.InvariantCulture));
                    return;
                case TypeCode.Char: lstApdu.Add((byte)ValueTag.Char); lstApdu.AddRange(BitConverter.GetBytes((char)objValue)); return;
                case TypeCode.String:
                    {
                        byte[] arrText = Encoding.Unicode.GetBytes((string)objValue);
                        lstApdu.Add((byte)ValueTag.String);
                        WriteUInt16(lstApdu, (ushort)arrText.Length);
                        lstApdu.AddRange(arrText);
                        return;
                    }
                case TypeCode.DateTime:
                    lstApdu.Add((byte)ValueTag.DateTime);
                    lstApdu.AddRange(BitConverter.GetBytes(((DateTime)objValue).ToBinary()));
                    return;
            }
            if (objValue is List<byte> || objValue is byte[])
            {
                IList<byte> lstBytes = (IList<byte>)objValue;
                lstApdu.Add(objValue is byte[] ? (byte)ValueTag.ByteArray : (byte)ValueTag.ByteList);
                WriteUInt16(lstApdu, (ushort)lstBytes.Count);
                lstApdu.AddRange(lstBytes);
                return;
            }
            if (type.IsArray || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>)))
            {
                IList lstItems = (IList)objValue;
                Type elementType = type.IsArray ? type.GetElementType() : type.GetGenericArguments()[0];
                lstApdu.Add(type.IsArray ? (byte)ValueTag.Array : (byte)ValueTag.List);
                WriteName(lstApdu, elementType.FullName);
                WriteUInt16(lstApdu, (ushort)lstItems.Count);
                foreach (object objItem in lstItems)
                    WriteValue(lstApdu, objItem);
                return;
            }
            if (type.IsClass && type.GetConstructor(Type.EmptyTypes) != null)
            {
                List<PropertyInfo> lstProperties = GetValueProperties(type);
                lstApdu.Add((byte)ValueTag.Object);
                WriteName(lstApdu, type.FullName);
                lstApdu.Add((byte)lstProperties.Count);
                foreach (PropertyInfo property in lstProperties)
                {
                    WriteName(lstApdu, property.Name);
                    WriteValue(lstApdu, property.GetValue(objValue, null));
                }
                return;
            }
            throw new NotSupportedException("No APDU encoding for a value of type " + type.FullName);
        }

        /// <summary>
        /// Reads a value written by WriteValue. An enum, array, list or object whose type is not loaded here comes
        /// back as a NonSafeEncodedValue holding its bytes.
        /// </summary>
        public static object ReadValue(List<byte> lstApdu, ref int intPos)
        {
            int intStart = intPos;
            ValueTag eTag = (ValueTag)lstApdu[intPos++];
            switch (eTag)
            {
                case ValueTag.Null: return null;
                case ValueTag.Boolean: return lstApdu[intPos++] != 0;
                case ValueTag.Byte: return lstApdu[intPos++];
                case ValueTag.SByte: return unchecked((sbyte)lstApdu[intPos++]);
                case ValueTag.Int16: return BitConverter.ToInt16(Take(lstApdu, ref intPos, 2), 0);
                case ValueTag.UInt16: return BitConverter.ToUInt16(Take(lstApdu, ref intPos, 2), 0);
                case ValueTag.Int32: return BitConverter.ToInt32(Take(lstApdu, ref intPos, 4), 0);
                case ValueTag.UInt32: return BitConverter.ToUInt32(Take(lstApdu, ref intPos, 4), 0);
                case ValueTag.Int64: return BitConverter.ToInt64(Take(lstApdu, ref intPos, 8), 0);
                case ValueTag.UInt64: return BitConverter.ToUInt64(Take(lstApdu, ref intPos, 8), 0);
                case ValueTag.Single: return BitConverter.ToSingle(Take(lstApdu, ref intPos, 4), 0);
                case ValueTag.Double: return BitConverter.ToDouble(Take(lstApdu, ref intPos, 8), 0);
                case ValueTag.Decimal: return decimal.Parse(ReadName(lstApdu, ref intPos), CultureInfo.InvariantCulture);
                case ValueTag.Char: return BitConverter.ToChar(Take(lstApdu, ref intPos, 2), 0);
                case ValueTag.String:
                    {
                        int intLength = ReadUInt16(lstApdu, ref intPos);
                        return Encoding.Unicode.GetString(Take(lstApdu, ref intPos, intLength));
                    }
                case ValueTag.DateTime: return DateTime.FromBinary(BitConverter.ToInt64(Take(lstApdu, ref intPos, 8), 0));
                case ValueTag.ByteList:
                case ValueTag.ByteArray:
                    {
                        int intLength = ReadUInt16(lstApdu, ref intPos);
                        byte[] arrBytes = Take(lstApdu, ref intPos, intLength);
                        if (eTag == ValueTag.ByteArray)
                            return arrBytes;
                        return new List<byte>(arrBytes);
                    }
                case ValueTag.Enum:
                    {
                        Type type = FindType(ReadName(lstApdu, ref intPos));
                        long lngValue = BitConverter.ToInt64(Take(lstApdu, ref intPos, 8), 0);
                        if (type == null)
                            return Encoded(lstApdu, intStart, intPos);
                        return Enum.ToObject(type, lngValue);
                    }
                case ValueTag.Array:
                case ValueTag.List:
                    {
                        Type elementType = FindType(ReadName(lstApdu, ref intPos));
                        int intCount = ReadUInt16(lstApdu, ref intPos);
                        List<object> lstItems = new List<object>();
                        bool blnAllKnown = elementType != null;
                        for (int i = 0; i < intCount; i++)
                        {
                            object objItem = ReadValue(lstApdu, ref intPos);
                            blnAllKnown &= !(objItem is NonSafeEncodedValue);
                            lstItems.Add(objItem);
                        }
                        if (!blnAllKnown)
                            return Encoded(lstApdu, intStart, intPos);
                        IList lstResult;
                        if (eTag == ValueTag.Array)
                            lstResult = Array.CreateInstance(elementType, intCount);
                        else
                            lstResult = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elementType));
                        for (int i = 0; i < intCount; i++)
                        {
                            if (eTag == ValueTag.Array)
                                lstResult[i] = lstItems[i];
                            else
                                lstResult.Add(lstItems[i]);
                        }
                        return lstResult;
                    }
                case ValueTag.Object:
                    {
                        Type type = FindType(ReadName(lstApdu, ref intPos));
                        int intCount = lstApdu[intPos++];
                        Dictionary<string, object> dictProperties = new Dictionary<string, object>();
                        bool blnAllKnown = type != null;
                        for (int i = 0; i < intCount; i++)
                        {
                            string strName = ReadName(lstApdu, ref intPos);
                            object objProperty = ReadValue(lstApdu, ref intPos);
                            blnAllKnown &= !(objProperty is NonSafeEncodedValue);
                            dictProperties[strName] = objProperty;
                        }
                        if (!blnAllKnown)
                            return Encoded(lstApdu, intStart, intPos);
                        object objResult = Activator.CreateInstance(type);
                        foreach (PropertyInfo property in GetValueProperties(type))
                        {
                            object objProperty;
                            if (dictProperties.TryGetValue(property.Name, out objProperty))
                                property.SetValue(objResult, objProperty, null);
                        }
                        return objResult;
                    }
            }
            throw new NotSupportedException("Unknown value tag " + (int)eTag + " at APDU byte " + intStart);
        }

        private static NonSafeEncodedValue Encoded(List<byte> lstApdu, int intStart, int intEnd)
        {
            return new NonSafeEncodedValue { Bytes = lstApdu.GetRange(intStart, intEnd - intStart) };
        }

        private static byte[] Take(List<byte> lstApdu, ref int intPos, int intCount)
        {
            byte[] arrBytes = lstApdu.GetRange(intPos, intCount).ToArray();
            intPos += intCount;
            return arrBytes;
        }

        /// <summary>A type or property name as [length u8][ASCII].</summary>
        private static void WriteName(List<byte> lstApdu, string strName)
        {
            byte[] arrName = Encoding.ASCII.GetBytes(strName);
            lstApdu.Add((byte)arrName.Length);
            lstApdu.AddRange(arrName);
        }

        private static string ReadName(List<byte> lstApdu, ref int intPos)
        {
            int intLength = lstApdu[intPos++];
            return Encoding.ASCII.GetString(Take(lstApdu, ref intPos, intLength));
        }

        private static List<PropertyInfo> GetValueProperties(Type type)
        {
            List<PropertyInfo> lstProperties = new List<PropertyInfo>();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
                    lstProperties.Add(property);
            }
            lstProperties.Sort(delegate (PropertyInfo a, PropertyInfo b) { return string.CompareOrdinal(a.Name, b.Name); });
            return lstProperties;
        }

        private static readonly Dictionary<string, Type> s_dictTypes = new Dictionary<string, Type>();

        /// <summary>The loaded type of that full name, or null.</summary>
        private static Type FindType(string strFullName)
        {
            lock (s_dictTypes)
            {
                Type type;
                if (s_dictTypes.TryGetValue(strFullName, out type))
                    return type;
                type = Type.GetType(strFullName);
                if (type == null)
                {
                    foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    {
                        type = assembly.GetType(strFullName);
                        if (type != null)
                            break;
                    }
                }
                if (type != null)
                    s_dictTypes[strFullName] = type;
                return type;
            }
        }

        #endregion

        #region Reply data

        /// <summary>Session details: [session ID][access level][CCB UDID][config counter u16][config time]
        /// [name of the logged-in user, or of the session holder when the session ID is 0][user of the last configuration].</summary>
        public static void WriteSessionDetails(List<byte> lstApdu, byte bytSessionId, byte bytAccessLevel, IList<byte> lstCcbUdid,
            ushort usConfigCounter, DateTime dtConfigTime, string strUserName, string strConfigUserName)
        {
            lstApdu.Add(bytSessionId);
            lstApdu.Add(bytAccessLevel);
            WriteUdid(lstApdu, lstCcbUdid);
            WriteUInt16(lstApdu, usConfigCounter);
            WriteTimeStamp(lstApdu, dtConfigTime);
            WriteString(lstApdu, strUserName);
            WriteString(lstApdu, strConfigUserName);
        }

        public static ObjectDetailsForSessionManager ReadSessionDetails(List<byte> lstApdu, ref int intPos)
        {
            ObjectDetailsForSessionManager objDetails = new ObjectDetailsForSessionManager();
            objDetails.SessionId = lstApdu[intPos++];
            objDetails.UserAccessLevel = lstApdu[intPos++];
            objDetails.ActiveMasterCcbUdId = ReadUdid(lstApdu, ref intPos);
            objDetails.ConfigVersionCounter = lstApdu.GetRange(intPos, 2);
            intPos += 2;
            objDetails.ConfigVersionTimeStamp = lstApdu.GetRange(intPos, TIMESTAMP_LENGTH);
            intPos += TIMESTAMP_LENGTH;
            objDetails.UserName = ReadStringBytes(lstApdu, ref intPos);
            objDetails.ConfigVersionUserName = ReadStringBytes(lstApdu, ref intPos);
            return objDetails;
        }

        /// <summary>An empty user table (USER_DATA): slot, name, access level.</summary>
        public static DataTable CreateUserTable()
        {
            DataTable dtUsers = new DataTable("Users");
            dtUsers.Columns.Add(USER_ID_COLUMN, typeof(int));
            dtUsers.Columns.Add(USER_NAME_COLUMN, typeof(string));
            dtUsers.Columns.Add(USER_ACCESS_COLUMN, typeof(int));
            return dtUsers;
        }

        /// <summary>A page of users: [users in all][users on this page][each: slot, name, access level].</summary>
        public static void WriteUserList(List<byte> lstApdu, int intTotalUsers, DataTable dtPage)
        {
            lstApdu.Add((byte)intTotalUsers);
            lstApdu.Add((byte)dtPage.Rows.Count);
            foreach (DataRow row in dtPage.Rows)
            {
                lstApdu.Add(Convert.ToByte(row[USER_ID_COLUMN], CultureInfo.InvariantCulture));
                WriteString(lstApdu, Convert.ToString(row[USER_NAME_COLUMN], CultureInfo.InvariantCulture));
                lstApdu.Add(Convert.ToByte(row[USER_ACCESS_COLUMN], CultureInfo.InvariantCulture));
            }
        }

        public static DataTable ReadUserList(List<byte> lstApdu, ref int intPos)
        {
            DataTable dtUsers = CreateUserTable();
            intPos++; // users in all
            int intCount = lstApdu[intPos++];
            for (int i = 0; i < intCount; i++)
            {
                int intId = lstApdu[intPos++];
                string strName = ReadString(lstApdu, ref intPos);
                int intAccess = lstApdu[intPos++];
                dtUsers.Rows.Add(intId, strName, intAccess);
            }
            return dtUsers;
        }

        /// <summary>The user a user command acted on: [name][access level].</summary>
        public static void WriteUserDetails(List<byte> lstApdu, string strName, UserRoles eRole)
        {
            WriteString(lstApdu, strName);
            lstApdu.Add((byte)eRole);
        }

        /// <summary>Modules: [count][each: ID, type u16, state, fault, UDID, channel count, each channel: ID, state].</summary>
        public static void WriteModules(List<byte> lstApdu, IList<IoModule> lstModules)
        {
            lstApdu.Add((byte)lstModules.Count);
            foreach (IoModule module in lstModules)
            {
                lstApdu.Add((byte)module.ModuleID);
                WriteUInt16(lstApdu, (ushort)module.ModuleType);
                lstApdu.Add((byte)module.State);
                lstApdu.Add(module.Fault ? (byte)1 : (byte)0);
                WriteUdid(lstApdu, module.UDID);
                List<IoModulePhysicalChannel> lstChannels = module.PhysicalChannels ?? new List<IoModulePhysicalChannel>();
                lstApdu.Add((byte)lstChannels.Count);
                foreach (IoModulePhysicalChannel channel in lstChannels)
                {
                    lstApdu.Add(channel.PhysicalChannelID);
                    lstApdu.Add((byte)channel.ChannelState);
                }
            }
        }

        public static List<IoModule> ReadModules(List<byte> lstApdu, ref int intPos)
        {
            List<IoModule> lstModules = new List<IoModule>();
            int intCount = lstApdu[intPos++];
            for (int i = 0; i < intCount; i++)
            {
                IoModule module = new IoModule();
                module.ModuleID = lstApdu[intPos++];
                module.ModuleType = (ModuleType)ReadUInt16(lstApdu, ref intPos);
                module.State = (ModuleState)lstApdu[intPos++];
                module.Fault = lstApdu[intPos++] != 0;
                module.UDID = ReadUdid(lstApdu, ref intPos);
                module.PhysicalChannels = new List<IoModulePhysicalChannel>();
                int intChannels = lstApdu[intPos++];
                for (int j = 0; j < intChannels; j++)
                {
                    IoModulePhysicalChannel channel = new IoModulePhysicalChannel();
                    channel.PhysicalChannelID = lstApdu[intPos++];
                    channel.ChannelState = (ChannelStates)lstApdu[intPos++];
                    module.PhysicalChannels.Add(channel);
                }
                lstModules.Add(module);
            }
            return lstModules;
        }

        /// <summary>
        /// The system snapshot: [master CCB UDID][master CCB state][redundant CCB UDID][redundant CCB state]
        /// [redundancy mode][PSU ID][PSU UDID][PSU state][PSU channel count][each: channel ID, state][modules].
        /// </summary>
        public static void WriteSystemSnapshot(List<byte> lstApdu, IList<byte> lstMasterCcbUdid, CcbState eMasterCcbState,
            IList<byte> lstRedundantCcbUdid, CcbState eRedundantCcbState, int intRedundancyMode, byte bytPsuId,
            IList<byte> lstPsuUdid, ModuleState ePsuState, IList<LocalPsu> lstPsuChannels, IList<IoModule> lstModules)
        {
            WriteUdid(lstApdu, lstMasterCcbUdid);
            lstApdu.Add((byte)eMasterCcbState);
            WriteUdid(lstApdu, lstRedundantCcbUdid);
            lstApdu.Add((byte)eRedundantCcbState);
            lstApdu.Add((byte)intRedundancyMode);
            lstApdu.Add(bytPsuId);
            WriteUdid(lstApdu, lstPsuUdid);
            lstApdu.Add((byte)ePsuState);
            lstApdu.Add((byte)lstPsuChannels.Count);
            foreach (LocalPsu psu in lstPsuChannels)
            {
                lstApdu.Add(psu.PsuChannelId);
                lstApdu.Add((byte)psu.PsuChannelState);
            }
            WriteModules(lstApdu, lstModules);
        }

        /// <summary>Reads the snapshot into the provider keys the program reads (ReadSystemSnapshot handler).</summary>
        public static void ReadSystemSnapshot(List<byte> lstApdu, ref int intPos, IDataProvider objProvider)
        {
            objProvider[CommandResponseDesc.MASTER_CCB_UDID] = ReadUdid(lstApdu, ref intPos);
            objProvider[CommandResponseDesc.MASTER_CCB_STATUS] = (CcbState)lstApdu[intPos++];
            objProvider[CommandResponseDesc.REDUNDANT_CCB_UDID] = ReadUdid(lstApdu, ref intPos);
            objProvider[CommandResponseDesc.REDUNDANT_CCB_STATUS] = (CcbState)lstApdu[intPos++];
            objProvider[CommandResponseDesc.CCB_REDUNDANCY_MODE] = (int)lstApdu[intPos++];
            objProvider[CommandResponseDesc.MASTER_PSU_ID] = lstApdu[intPos++];
            objProvider[CommandResponseDesc.MASTER_PSU_UDID] = ReadUdid(lstApdu, ref intPos);
            objProvider[CommandResponseDesc.MASTER_PSU_STATUS] = (ModuleState)lstApdu[intPos++];
            List<LocalPsu> lstPsuChannels = new List<LocalPsu>();
            int intCount = lstApdu[intPos++];
            for (int i = 0; i < intCount; i++)
            {
                LocalPsu psu = new LocalPsu();
                psu.PsuChannelId = lstApdu[intPos++];
                psu.PsuChannelState = (ChannelStates)lstApdu[intPos++];
                lstPsuChannels.Add(psu);
            }
            objProvider[CommandResponseDesc.LOCAL_PSU_LIST] = lstPsuChannels;
            objProvider[CommandResponseDesc.PARSED_DATA] = ReadModules(lstApdu, ref intPos);
        }

        /// <summary>IDs: [count][each ID].</summary>
        public static void WriteIdList(List<byte> lstApdu, IList<int> lstIds)
        {
            lstApdu.Add((byte)lstIds.Count);
            foreach (int intId in lstIds)
                lstApdu.Add((byte)intId);
        }

        public static List<int> ReadIdList(List<byte> lstApdu, ref int intPos)
        {
            List<int> lstIds = new List<int>();
            int intCount = lstApdu[intPos++];
            for (int i = 0; i < intCount; i++)
                lstIds.Add(lstApdu[intPos++]);
            return lstIds;
        }

        /// <summary>Enabled channels: [input count][each: ID, type u16][output count][each: ID, type u16].</summary>
        public static void WriteEnabledChannels(List<byte> lstApdu, IList<ChannelIDType> lstInputs, IList<ChannelIDType> lstOutputs)
        {
            WriteChannelIds(lstApdu, lstInputs);
            WriteChannelIds(lstApdu, lstOutputs);
        }

        private static void WriteChannelIds(List<byte> lstApdu, IList<ChannelIDType> lstChannels)
        {
            lstApdu.Add((byte)lstChannels.Count);
            foreach (ChannelIDType channel in lstChannels)
            {
                lstApdu.Add(channel.ChannelID);
                WriteUInt16(lstApdu, (ushort)channel.ChannelType);
            }
        }

        public static EnabledChannelList ReadEnabledChannels(List<byte> lstApdu, ref int intPos)
        {
            EnabledChannelList objList = new EnabledChannelList();
            objList.InputChannels = ReadChannelIds(lstApdu, ref intPos);
            objList.OutputChannels = ReadChannelIds(lstApdu, ref intPos);
            return objList;
        }

        private static List<ChannelIDType> ReadChannelIds(List<byte> lstApdu, ref int intPos)
        {
            List<ChannelIDType> lstChannels = new List<ChannelIDType>();
            int intCount = lstApdu[intPos++];
            for (int i = 0; i < intCount; i++)
            {
                ChannelIDType channel = new ChannelIDType();
                channel.ChannelID = lstApdu[intPos++];
                channel.ChannelType = (ModuleType)ReadUInt16(lstApdu, ref intPos);
                lstChannels.Add(channel);
            }
            return lstChannels;
        }

        /// <summary>Parameter values: [count u16][each: parameter ID u16, tagged value].</summary>
        public static void WriteParameterValues(List<byte> lstApdu, IList<ParameterIdValue> lstValues)
        {
            WriteUInt16(lstApdu, (ushort)lstValues.Count);
            foreach (ParameterIdValue objValue in lstValues)
            {
                WriteUInt16(lstApdu, (ushort)objValue.ParameterId);
                WriteValue(lstApdu, objValue.Value);
            }
        }

        public static List<ParameterIdValue> ReadParameterValues(List<byte> lstApdu, ref int intPos)
        {
            List<ParameterIdValue> lstValues = new List<ParameterIdValue>();
            int intCount = ReadUInt16(lstApdu, ref intPos);
            for (int i = 0; i < intCount; i++)
            {
                ParameterIdValue objValue = new ParameterIdValue();
                objValue.ParameterId = ReadUInt16(lstApdu, ref intPos);
                objValue.Value = ReadValue(lstApdu, ref intPos);
                lstValues.Add(objValue);
            }
            return lstValues;
        }

        /// <summary>Foreign modules: [count][each UDID].</summary>
        public static void WriteForeignModules(List<byte> lstApdu, IList<List<byte>> lstUdids)
        {
            lstApdu.Add((byte)lstUdids.Count);
            foreach (List<byte> lstUdid in lstUdids)
                WriteUdid(lstApdu, lstUdid);
        }

        public static List<List<byte>> ReadForeignModules(List<byte> lstApdu, ref int intPos)
        {
            List<List<byte>> lstUdids = new List<List<byte>>();
            int intCount = lstApdu[intPos++];
            for (int i = 0; i < intCount; i++)
                lstUdids.Add(ReadUdid(lstApdu, ref intPos));
            return lstUdids;
        }

        /// <summary>A channel written to a module: [module channel number][channel ID].</summary>
        public static void WriteChannelDetails(List<byte> lstApdu, int intChannelNumber, byte bytChannelId)
        {
            lstApdu.Add((byte)intChannelNumber);
            lstApdu.Add(bytChannelId);
        }

        public static ModuleDetailsForChannel ReadChannelDetails(List<byte> lstApdu, ref int intPos)
        {
            ModuleDetailsForChannel objDetails = new ModuleDetailsForChannel();
            objDetails.ChannelNumber = lstApdu[intPos++];
            objDetails.ChannelId = lstApdu[intPos++];
            return objDetails;
        }

        /// <summary>A removal: [result (0 or a cob_resp_err)][module ID][channel ID][module UDID].</summary>
        public static void WriteRemoveDetails(List<byte> lstApdu, int intResult, int intModuleId, byte bytChannelId, IList<byte> lstModuleUdid)
        {
            lstApdu.Add((byte)intResult);
            lstApdu.Add((byte)intModuleId);
            lstApdu.Add(bytChannelId);
            WriteUdid(lstApdu, lstModuleUdid);
        }

        public static ObjectDetailsForRemoveChannel ReadRemoveDetails(List<byte> lstApdu, ref int intPos)
        {
            ObjectDetailsForRemoveChannel objDetails = new ObjectDetailsForRemoveChannel();
            objDetails.ResponseResult = lstApdu[intPos++];
            objDetails.ModuleID = lstApdu[intPos++];
            objDetails.ChannelID = lstApdu[intPos++];
            objDetails.ModuleUdId = ReadUdid(lstApdu, ref intPos);
            return objDetails;
        }

        /// <summary>A replacement: [result (0 or a cob_resp_err)][module ID][old UDID][new UDID].</summary>
        public static void WriteReplaceDetails(List<byte> lstApdu, int intResult, int intModuleId, IList<byte> lstOldUdid, IList<byte> lstNewUdid)
        {
            lstApdu.Add((byte)intResult);
            lstApdu.Add((byte)intModuleId);
            WriteUdid(lstApdu, lstOldUdid);
            WriteUdid(lstApdu, lstNewUdid);
        }

        public static ObjectDetailsForReplaceModule ReadReplaceDetails(List<byte> lstApdu, ref int intPos)
        {
            ObjectDetailsForReplaceModule objDetails = new ObjectDetailsForReplaceModule();
            objDetails.ResponseResult = lstApdu[intPos++];
            objDetails.ModuleID = lstApdu[intPos++];
            objDetails.CurrentModuleUdId = ReadUdid(lstApdu, ref intPos);
            objDetails.NewModuleUdID = ReadUdid(lstApdu, ref intPos);
            return objDetails;
        }

        /// <summary>The ring scan status: [RingNetworkStatus][initialised module count][UDID of a foreign module, zeros if none].</summary>
        public static void WriteRingStatus(List<byte> lstApdu, RingNetworkStatus eStatus, int intInitializedModules, IList<byte> lstForeignUdid)
        {
            lstApdu.Add((byte)eStatus);
            lstApdu.Add((byte)intInitializedModules);
            WriteUdid(lstApdu, lstForeignUdid);
        }

        public static void ReadRingStatus(List<byte> lstApdu, ref int intPos, IDataProvider objProvider)
        {
            objProvider["RingNetworkStatus"] = (int)lstApdu[intPos++];
            objProvider["InitializedModuleCount"] = (int)lstApdu[intPos++];
            objProvider["ForeignModuleId"] = ReadUdid(lstApdu, ref intPos);
        }

        #endregion
    }
}
