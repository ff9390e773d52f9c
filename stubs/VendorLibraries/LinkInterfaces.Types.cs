// Stands in for the vendor library Link.Cob.LinkInterfaces: data classes and the formatter interfaces.
using System.Collections.Generic;

namespace Link.Cob.LinkInterfaces
{
    /// <summary>Named parameters of a request or a parsed reply.</summary>
    public interface IDataProvider
    {
        /// <summary>Value stored under the key (a CcbCommandParameters, a CommandResponseDesc or a string); null if none.</summary>
        object this[object key] { get; set; }
    }

    /// <summary>Builds one request APDU and parses its reply.</summary>
    public interface INonSafeApduFormatter
    {
        List<byte> CreateApdu(CommandFormationType eCmdFormationType);

        bool ParseResponseApdu(CommandFormationType eCmdFormationType, List<byte> lstResponse, ref IDataProvider objDataProvider);
    }

    /// <summary>Hands out the formatter for a command.</summary>
    public interface INonSafeApduFormatterInvoker
    {
        INonSafeApduFormatter GetCommandApdu(LinkCommandType eCmd, IDataProvider objDataProvider);
    }

    /// <summary>Relay delay or hold time.</summary>
    public class DelayHoldTime
    {
        public int Hour { get; set; }
        public int Minute { get; set; }
        public int Second { get; set; }
    }

    /// <summary>Start of the first shift (TWA).</summary>
    public class ShiftTime
    {
        public int Hour { get; set; }
        public int Minute { get; set; }
    }

    /// <summary>An I/O module of the system snapshot.</summary>
    public class IoModule
    {
        public int ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public ModuleState State { get; set; }
        public bool Fault { get; set; }
        public List<byte> UDID { get; set; }
        public List<IoModulePhysicalChannel> PhysicalChannels { get; set; }
    }

    /// <summary>A physical channel of an I/O module.</summary>
    public class IoModulePhysicalChannel
    {
        public byte PhysicalChannelID { get; set; }
        public ChannelStates ChannelState { get; set; }
    }

    /// <summary>A channel of the controller's own power supply unit.</summary>
    public class LocalPsu
    {
        public byte PsuChannelId { get; set; }
        public ChannelStates PsuChannelState { get; set; }
    }

    /// <summary>Module types by product code, numbered as ModuleType. FSZX331D and FSZX340C are the output modules
    /// (relay and analogue), whose channel IDs have three digits (o005); the others are of other product lines.</summary>
    public static class LINK_MODULE_TYPE
    {
        public const ModuleType FSZX331D = ModuleType.ROM;
        public const ModuleType FSZX340C = ModuleType.AOM;
        public const ModuleType FSZX340H = (ModuleType)20994;
        public const ModuleType FSZX_CONTACT_MULTIPLIER = (ModuleType)20995;
    }
}
