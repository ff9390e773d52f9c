// Stands in for the vendor library Link.Cob.NonSafe.Utility: the provider, the CRC and the reply data classes.
using System;
using System.Collections.Generic;
using Link.Cob.LinkInterfaces;

namespace Link.Cob.NonSafe.Utility
{
    /// <summary>Named parameters of a request or a parsed reply: a missing key reads null, setting adds or replaces.</summary>
    public class DataProvider : IDataProvider
    {
        private readonly Dictionary<object, object> m_dictValues = new Dictionary<object, object>();

        public object this[object key]
        {
            get
            {
                object objValue;
                return m_dictValues.TryGetValue(key, out objValue) ? objValue : null;
            }
            set { m_dictValues[key] = value; }
        }
    }

    /// <summary>CRC-32 (IEEE 802.3, reflected polynomial 0xEDB88320), appended little-endian after the bytes it covers.</summary>
    public static class CRC
    {
        private static readonly uint[] s_table = BuildTable();

        private static uint[] BuildTable()
        {
            uint[] table = new uint[256];
            for (uint n = 0; n < 256; n++)
            {
                uint c = n;
                for (int k = 0; k < 8; k++)
                    c = (c & 1) != 0 ? 0xEDB88320 ^ (c >> 1) : c >> 1;
                table[n] = c;
            }
            return table;
        }

        public static uint CalculateCRC32(List<byte> lstPayload)
        {
            return Compute(lstPayload, lstPayload.Count);
        }

        /// <summary>True when the last four bytes are the CRC-32 of the bytes before them.</summary>
        public static bool VerifyCRC32(List<byte> lstData)
        {
            if (lstData == null || lstData.Count < 4)
                return false;
            int intLength = lstData.Count - 4;
            uint uintReceived = BitConverter.ToUInt32(new byte[] { lstData[intLength], lstData[intLength + 1], lstData[intLength + 2], lstData[intLength + 3] }, 0);
            if (!BitConverter.IsLittleEndian)
                uintReceived = (uintReceived >> 24) | ((uintReceived >> 8) & 0xFF00) | ((uintReceived << 8) & 0xFF0000) | (uintReceived << 24);
            return Compute(lstData, intLength) == uintReceived;
        }

        private static uint Compute(List<byte> lstBytes, int intLength)
        {
            uint crc = 0xFFFFFFFF;
            for (int i = 0; i < intLength; i++)
                crc = s_table[(crc ^ lstBytes[i]) & 0xFF] ^ (crc >> 8);
            return crc ^ 0xFFFFFFFF;
        }
    }

    /// <summary>One parameter ID (CcbParameterResponseIndex) with its value.</summary>
    public class ParameterIdValue
    {
        public int ParameterId { get; set; }
        public object Value { get; set; }
    }

    /// <summary>Parsed reply of a login or session kill.</summary>
    public class ObjectDetailsForSessionManager
    {
        public byte SessionId { get; set; }
        public byte UserAccessLevel { get; set; }
        public List<byte> UserName { get; set; }
        public List<byte> ActiveMasterCcbUdId { get; set; }
        public List<byte> ConfigVersionCounter { get; set; }
        public List<byte> ConfigVersionTimeStamp { get; set; }
        public List<byte> ConfigVersionUserName { get; set; }
    }

    /// <summary>Parsed reply of a module replacement; ResponseResult 0 is success, else a cob_resp_err.</summary>
    public class ObjectDetailsForReplaceModule
    {
        public int ResponseResult { get; set; }
        public int ModuleID { get; set; }
        public List<byte> CurrentModuleUdId { get; set; }
        public List<byte> NewModuleUdID { get; set; }
    }

    /// <summary>Parsed reply of a channel or module removal; ResponseResult 0 is success, else a cob_resp_err.</summary>
    public class ObjectDetailsForRemoveChannel
    {
        public int ResponseResult { get; set; }
        public int ModuleID { get; set; }
        public byte ChannelID { get; set; }
        public List<byte> ModuleUdId { get; set; }
    }

    /// <summary>Parsed reply of a state change.</summary>
    public class ObjectDetailsAfterChangeState
    {
    }

    /// <summary>Parsed reply carrying a module ID.</summary>
    public class ModuleDetails
    {
        public int ID { get; set; }
    }

    /// <summary>Parsed reply carrying a channel number and its channel ID.</summary>
    public class ModuleDetailsForChannel
    {
        public int ChannelNumber { get; set; }
        public byte ChannelId { get; set; }
    }

    /// <summary>An enabled channel: its ID and type.</summary>
    public class ChannelIDType
    {
        public byte ChannelID { get; set; }
        public ModuleType ChannelType { get; set; }
    }

    /// <summary>Field sizes of the non-safe packets.</summary>
    public static class NonSafePackager
    {
        public static int FOUR_BYTES { get { return 4; } }
    }

    /// <summary>Request codes of the raw (ACOBI) requests, beside 0x0802 (CCB status), 0x0805 (diagnostics) and 0x1001 (parameter read).</summary>
    public static class MsgEncoderHelper
    {
        /// <summary>Location tag query.</summary>
        public const ushort NON_SAFE_QUERY_REQUEST = 0x1002;
    }
}

namespace Link.Cob.NonSafe.NonSafeApduFormatter.NscUtility
{
    using Link.Cob.NonSafe.Utility;

    /// <summary>Parsed reply of the enabled-channel read.</summary>
    public class EnabledChannelList
    {
        public List<ChannelIDType> InputChannels { get; set; }
        public List<ChannelIDType> OutputChannels { get; set; }
    }
}
