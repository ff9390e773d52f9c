using System;
using System.IO.Ports;

namespace LinkConfiguration
{
    /// <summary>
    /// A plain record of a user name and role; nothing checks either field.
    /// </summary>
    public class Users
    {
        public String strName;
        public Link.Cob.LinkInterfaces.UserRoles eAccess;
    }

    /// <summary>
    /// This class contains all the properties for a Channel
    /// </summary>
    public class Channel
    {
        /// <summary>
        /// Channel Name.
        /// </summary>
        public String strChannel;
        /// <summary>
        /// Channel type (Safe/Non-safe).
        /// </summary>
        public Link.Cob.LinkInterfaces.ModuleType eType;
        /// <summary>
        /// Channel ID.
        /// </summary>
        public Byte bytChannelID;
        /// <summary>
        /// Channel ID on an individual Module of maximum 16 channels like AIWHT
        /// </summary>
        public Byte bytModuleChID;
        /// <summary>
        /// Module ID.
        /// </summary>
        public Int32 intModuleID;
        /// <summary>
        /// Channel tag given by the user.
        /// </summary>
        public String strChannelTag;
        /// <summary>
        /// Channel ID given by the user.
        /// </summary>
        public String strChannelCustomID;
        /// <summary>
        /// Flag to indicate whether the channel is enabled or not.
        /// </summary>
        public Boolean blnEnable;
        /// <summary>
        /// Initializes Channel.
        /// </summary>
        public Channel()
        {
        }
        /// <summary>
        /// Initializes the channel with its name and type.
        /// </summary>
        /// <param name="strChannelName">Channel name.</param>
        /// <param name="eChannelType">Channel type(input/output).</param>
        public Channel(String strChannelName, Link.Cob.LinkInterfaces.ModuleType eChannelType)
        {
            // Only the name and type are set here: the IDs stay 0, the tag strings stay null and
            // blnEnable stays false until assigned.
            strChannel = strChannelName;
            eType = eChannelType;
        }
    }

    /// <summary>
    /// This class contains all the properties for a Module
    /// </summary>
    public class Module
    {
        /// <summary>
        /// Module UDID
        /// </summary>
        public String strModuleUDID;

        /// <summary>
        /// Module ID
        /// </summary>
        public String strModuleID;

        /// <summary>
        /// Module safe status.
        /// </summary>
        public Byte bytStatus;

        /// <summary>
        /// Leaves both strings null and bytStatus at 0.
        /// </summary>
        public Module()
        {
        }

        /// <summary>
        /// Constructor for Module class.
        /// </summary>
        /// <param name="strUDID">Module udid.</param>
        /// <param name="strID">Module id.</param>
        /// <param name="isSafe">Module is safe or not.</param>
        public Module(String strUDID, String strID, Byte isSafe)
        {
            // bytStatus takes the isSafe byte as given, with no range check.
            strModuleUDID = strUDID;
            strModuleID = strID;
            bytStatus = isSafe;
        }
    }
}
