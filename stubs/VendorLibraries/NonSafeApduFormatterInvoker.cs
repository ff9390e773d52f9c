// Stands in for the vendor's non-safe APDU formatter (Link.Cob.NonSafe.NonSafeApduFormatter): it turns a
// LinkCommandType and its IDataProvider parameters into an APDU and parses the controller's reply back into the
// typed values the configuration program reads. The byte layout is NonSafeApduFormatterEncoding's, which the
// controller stand-in (stubs/ControllerStandIn) shares.
using System;
using System.Collections.Generic;
using Link.Cob.LinkInterfaces;
using Link.Cob.NonSafe.Utility;

namespace Link.Cob.NonSafe.NonSafeApduFormatter
{
    /// <summary>
    /// Hands out one formatter per request; the same formatter later parses that request's reply.
    /// </summary>
    public class NonSafeApduFormatterInvoker : INonSafeApduFormatterInvoker
    {
        /// <summary>The formatter for this command and its parameters; null for no command (None).</summary>
        public INonSafeApduFormatter GetCommandApdu(LinkCommandType eCmd, IDataProvider objDataProvider)
        {
            if (LinkCommandType.None == eCmd || null == objDataProvider)
                return null;
            return new NonSafeCommandFormatter(eCmd, objDataProvider);
        }
    }

    /// <summary>Builds the APDU of one command and parses the reply to it.</summary>
    internal class NonSafeCommandFormatter : INonSafeApduFormatter
    {
        private readonly LinkCommandType m_eCmd;
        private readonly IDataProvider m_objParameters;

        internal NonSafeCommandFormatter(LinkCommandType eCmd, IDataProvider objParameters)
        {
            m_eCmd = eCmd;
            m_objParameters = objParameters;
        }

        /// <summary>
        /// [session ID][transaction ID][command][parameters][CRC]. Every parameter the provider holds goes in, except the
        /// session and transaction IDs, which are the header. CCB_COMMAND sends the command without its parameters
        /// (the first half of a two-phase command).
        /// </summary>
        public List<byte> CreateApdu(CommandFormationType eCmdFormationType)
        {
            List<byte> lstApdu = NonSafeApduFormatterEncoding.StartApdu(GetByte(CcbCommandParameters.SESSION_ID),
                GetByte(CcbCommandParameters.TRANSACTION_ID), (ushort)m_eCmd);
            Dictionary<CcbCommandParameters, object> dictParameters = new Dictionary<CcbCommandParameters, object>();
            if (CommandFormationType.CCB_COMMAND != eCmdFormationType)
            {
                foreach (CcbCommandParameters eKey in Enum.GetValues(typeof(CcbCommandParameters)))
                {
                    if (CcbCommandParameters.SESSION_ID == eKey || CcbCommandParameters.TRANSACTION_ID == eKey)
                        continue;
                    object objValue = m_objParameters[eKey];
                    if (null != objValue)
                        dictParameters[eKey] = objValue;
                }
            }
            NonSafeApduFormatterEncoding.WriteParameters(lstApdu, dictParameters);
            NonSafeApduFormatterEncoding.FinishApdu(lstApdu);
            return lstApdu;
        }

        /// <summary>
        /// Checks the CRC and the echoed command, puts the response code in CMD_RESPONSE_CODE (and CMD_ERROR_CODE) and,
        /// on success, the reply data under the keys the program reads for this command. False for every error code.
        /// </summary>
        public bool ParseResponseApdu(CommandFormationType eCmdFormationType, List<byte> lstResponse, ref IDataProvider objDataProvider)
        {
            if (null == objDataProvider)
                objDataProvider = new DataProvider();

            if (null == lstResponse || lstResponse.Count < NonSafeApduFormatterEncoding.DATA_OFFSET + NonSafeApduFormatterEncoding.CRC_LENGTH)
                return Fail(objDataProvider, cob_resp_err.RESP_ERR_INVALID_FRAME_LEN);
            if (!CRC.VerifyCRC32(lstResponse))
                return Fail(objDataProvider, cob_resp_err.RESP_ERR_CRC_MISMATCH);
            if (NonSafeApduFormatterEncoding.ReadCommand(lstResponse) != (ushort)m_eCmd)
                return Fail(objDataProvider, cob_resp_err.ERR_WRONG_CMD_CODE);

            int intCode = lstResponse[NonSafeApduFormatterEncoding.RESPONSE_CODE_OFFSET];
            if ((int)CommandResponseCode.CmdSuccess != intCode && (int)CommandResponseCode.CmdRetry != intCode)
            {
                if ((int)CommandResponseResult.CmdWaitDelay == intCode)
                {
                    objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE] = CommandResponseResult.CmdWaitDelay;
                    return false;
                }
                return Fail(objDataProvider, (cob_resp_err)intCode);
            }
            objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE] = (CommandResponseCode)intCode;

            int intPos = NonSafeApduFormatterEncoding.DATA_OFFSET;
            switch (NonSafeApduFormatterEncoding.GetReplyContent(m_eCmd))
            {
                case NonSafeReplyContent.TransactionId:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = lstResponse[intPos++];
                    break;
                case NonSafeReplyContent.SessionDetails:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadSessionDetails(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.UserList:
                    objDataProvider[CommandResponseDesc.USER_DATA] = NonSafeApduFormatterEncoding.ReadUserList(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.UserDetails:
                    objDataProvider[CommandResponseDesc.USER_NAME] = NonSafeApduFormatterEncoding.ReadString(lstResponse, ref intPos);
                    objDataProvider[CommandResponseDesc.USER_ROLE] = (UserRoles)lstResponse[intPos++];
                    break;
                case NonSafeReplyContent.SystemSnapshot:
                    NonSafeApduFormatterEncoding.ReadSystemSnapshot(lstResponse, ref intPos, objDataProvider);
                    break;
                case NonSafeReplyContent.ModuleList:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadModules(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.IdList:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadIdList(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.EnabledChannels:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadEnabledChannels(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.ParameterValues:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadParameterValues(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.ForeignModules:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadForeignModules(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.ChannelDetails:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadChannelDetails(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.ModuleDetails:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = new ModuleDetails { ID = lstResponse[intPos++] };
                    break;
                case NonSafeReplyContent.RemoveDetails:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadRemoveDetails(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.ReplaceDetails:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = NonSafeApduFormatterEncoding.ReadReplaceDetails(lstResponse, ref intPos);
                    break;
                case NonSafeReplyContent.StateChange:
                    objDataProvider[CommandResponseDesc.PARSED_DATA] = new ObjectDetailsAfterChangeState();
                    break;
                case NonSafeReplyContent.RingStatus:
                    NonSafeApduFormatterEncoding.ReadRingStatus(lstResponse, ref intPos, objDataProvider);
                    break;
            }
            return true;
        }

        private static bool Fail(IDataProvider objDataProvider, cob_resp_err eError)
        {
            objDataProvider[CommandResponseDesc.CMD_RESPONSE_CODE] = eError;
            objDataProvider[CommandResponseDesc.CMD_ERROR_CODE] = eError;
            return false;
        }

        private byte GetByte(CcbCommandParameters eKey)
        {
            object objValue = m_objParameters[eKey];
            return null == objValue ? (byte)0 : Convert.ToByte(objValue);
        }
    }
}
