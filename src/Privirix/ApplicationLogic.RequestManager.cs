/*
 * Builds the outgoing byte packet for a module command. For the module-level GET commands,
 * RequestManager takes ready-made packets from Factory.queueRequest. For every other command it
 * fills a data provider with session, transaction and command-specific values and has the
 * formatter turn it into bytes. GetChannelType and GetCommandFormationType supply two of those
 * inputs. The formation type depends on m_blnFetchRequired, which both this file and FetchRequest
 * update, so a command sent in two stages needs its calls in order. Errors are shown in a message
 * box and logged, and the method still returns whatever list it holds.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix
{
    partial class ApplicationLogic
    {
        #region Methods


        /// <summary>
        /// This method will create a valid packet to be sent to the module.
        /// </summary>
        private List<byte> RequestManager(LinkCommandType eCmd)
        {
            // Starts empty, so an empty queue or a failure before a packet is built returns an
            // empty list.
            List<byte> lstOutgoingAPDU = new List<byte>();
            try
            {
                // GET_MODULE_STATUS is compared by integer value. For these four commands the
                // bytes come ready-made from the queue rather than from the formatter.
                if (LinkCommandType.GET_MODULE_CHANNEL_INFO == eCmd || LinkCommandType.GET_MODULE_CHANNEL_STATUS == eCmd ||
                   LinkCommandType.GET_MODULE_CREDENTIAL_INFO == eCmd || (int)LinkCommandType.GET_MODULE_STATUS == (int)eCmd)
                {
                    m_eCmd = eCmd;
                    // Every queued item is dequeued and replaces lstOutgoingAPDU, so only the last
                    // one is returned. If an item's value is not a List<byte>, the as cast makes
                    // the result null.
                    while (Factory.queueRequest.Count != 0)
                    {
                        ParameterValueSet objSet = Factory.queueRequest.Dequeue();
                        lstOutgoingAPDU = objSet.objValue as List<byte>;
                        // A parameter that is already recorded clears the whole dictionary before
                        // the new one is added, so a repeated parameter starts a fresh set instead
                        // of throwing on Add.
                        if (dictValuesSent.ContainsKey(objSet.eParam))
                            dictValuesSent.Clear();
                        dictValuesSent.Add(objSet.eParam, objSet.objValue);
                    }
                }
                else
                {
                    IDataProvider objDataProvider = null;
                    INonSafeApduFormatterInvoker objCommandParser = new Link.Cob.NonSafe.NonSafeApduFormatter.NonSafeApduFormatterInvoker();

                    // With no transaction yet (ID 0) and a command outside these four, the
                    // requested command is kept in m_eSecCmd. A REQUEST_RANDOM_SEED packet is then
                    // built instead, from an empty DataProvider.
                    if (0 == m_bytTransactionID && LinkCommandType.AUTHENTICATE_NULL != eCmd && LinkCommandType.VALIDATE_CREDENTIALS != eCmd &&
                   LinkCommandType.AUTHENTICATE_PLAINTEXT != eCmd && LinkCommandType.GET_ACCESS_CONTROL_TABLE != eCmd)
                    {
                        objDataProvider = new Link.Cob.NonSafe.Utility.DataProvider();
                        m_eSecCmd = m_eCmd = eCmd;
                        m_eCmd = LinkCommandType.REQUEST_RANDOM_SEED;
                    }
                    else
                    {
                        m_eCmd = eCmd;
                        // FetchRequest builds the provider for the command and may change
                        // dictValuesSent and m_blnFetchRequired through ref. This happens before
                        // GetCommandFormationType reads the flag below.
                        objDataProvider = LinkConfiguration.PRIVIRIX.NonSafeConfiguration.DataFetchUtility.FetchRequest(m_eCmd, ref dictValuesSent, ref m_blnFetchRequired);
                    }

                    // Session and transaction IDs are set on every packet the formatter builds,
                    // including the seed request.
                    objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.SESSION_ID] = m_bytSessionID;
                    objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.TRANSACTION_ID] = m_bytTransactionID;
                    // This test reads eCmd, the requested command, while the branches after it
                    // read m_eCmd, which may have been switched to REQUEST_RANDOM_SEED. So for the
                    // FACTORY_ variants, RANDOM_KEY is set even when a seed request is being
                    // built.
                    if (LinkCommandType.AUTHENTICATE_NULL == eCmd || LinkCommandType.AUTHENTICATE_PLAINTEXT == eCmd ||
                        LinkCommandType.FACTORY_AUTHENTICATE_NULL == eCmd || LinkCommandType.FACTORY_AUTHENTICATE_PLAINTEXT == eCmd)
                    {
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.RANDOM_KEY] = Factory.RandomSeed;
                    }
                    else if (LinkCommandType.DOWNLOAD_CREDENTIAL == m_eCmd || LinkCommandType.SET_CHANNEL_INFO == m_eCmd || LinkCommandType.SET_CREDENTIAL_INFO == m_eCmd
                        || LinkCommandType.RESPONSE_NON_SAFE_CMD == m_eCmd)
                    {
                        // Write commands use WriteObjectIdentifier; the read commands below use
                        // ReadObjectIdenitfier.
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.OBJECT_IDENTIFIER] = Factory.WriteObjectIdentifier;
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.OBJECT_TYPE] = Factory.ObjectType;
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.CHANNEL_TYPE] = GetChannelType();
                    }
                    else if (LinkCommandType.GET_CHANNEL_INFO == m_eCmd)
                    {
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.OBJECT_IDENTIFIER] = Factory.ReadObjectIdenitfier;
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.OBJECT_TYPE] = Factory.ObjectType;
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.CHANNEL_TYPE] = GetChannelType();
                    }
                    else if (LinkCommandType.GET_CHANNEL_STATUS == m_eCmd)
                    {
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.OBJECT_TYPE] = Factory.ObjectType;
                    }
                    else if (LinkCommandType.READ_CREDENTIAL == m_eCmd)
                    {
                        // IS_FROM_CNE_SCREEN is set only when the current screen is one of these
                        // two; otherwise this code leaves it unset.
                        if (SCREENS.INTERACTION_SELECTION == m_objPresentationMgr.eCurScreen || SCREENS.CNE_INPUT == m_objPresentationMgr.eCurScreen)
                        {
                            objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.IS_FROM_CNE_SCREEN] = true;
                        }
                    }
                    else if (LinkCommandType.GET_CREDENTIAL_INFO == m_eCmd)
                    {
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.OBJECT_IDENTIFIER] = Factory.ReadObjectIdenitfier;
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.OBJECT_TYPE] = Factory.ObjectType;
                    }
                    else if (LinkCommandType.PING_WITH_RING_BEGIN == m_eCmd)
                    {
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.RING_INIT_POLL_COMMAND] = Factory.IsScanClicked;
                    }
                    else if (LinkCommandType.RESET_INSTANCE_BROADCAST == m_eCmd || LinkCommandType.INSTANCE_ID_LOCATION == m_eCmd || LinkCommandType.RESET_INSTANCE == m_eCmd)
                    {
                        objDataProvider[Link.Cob.NonSafe.Utility.CcbCommandParameters.DATA] = Factory.ChannelIDConfirm;
                    }
                    try
                    {
                        m_objCommandFormatter = objCommandParser.GetCommandApdu(m_eCmd, objDataProvider);

                        // Called after FetchRequest so it sees the flag that call left. It may
                        // flip the flag for the next call.
                        CommandFormationType eCmdFormationType = GetCommandFormationType();

                        // If GetCommandApdu returns null, lstOutgoingAPDU stays as it was, the
                        // empty list.
                        if (null != m_objCommandFormatter)
                            lstOutgoingAPDU = m_objCommandFormatter.CreateApdu(eCmdFormationType);
                    }
                    catch (Exception ex)
                    {
                        // Formatter errors are reported here, so the method goes on to return the
                        // empty list instead of reaching the outer catch.
                        MessageBox.Show(ex.Message);
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            return lstOutgoingAPDU;
        }

        /// <summary>
        /// To get the channel type
        /// </summary>
        private static ChannelTypes GetChannelType()
        {
            // INVALID is returned if reading Factory throws before a channel is chosen.
            ChannelTypes enChannelTypes = ChannelTypes.INVALID;
            try
            {
                // Object type 1 maps to CHANNEL0 whatever the module type. Otherwise the module
                // type picks the channel: RS485_COMM gives INVALID and unlisted types give
                // CHANNEL0.
                if (1 == Factory.ObjectType)
                {
                    enChannelTypes = ChannelTypes.CHANNEL0;
                }
                else
                {
                    switch (Factory.CurrentModuleType)
                    {
                        case ModuleType.SWIPE_SINGLE_DOOR_1CH:
                            enChannelTypes = ChannelTypes.CHANNEL5;
                            break;
                        case ModuleType.SWIPE_SINGLE_DOOR_2CH:
                            enChannelTypes = ChannelTypes.CHANNEL4;
                            break;
                        case ModuleType.INFLIGHT:
                            enChannelTypes = ChannelTypes.CHANNEL2;
                            break;
                        case ModuleType.BIOMETRIC:
                            enChannelTypes = ChannelTypes.CHANNEL9;
                            break;
                        case ModuleType.EDGE:
                            enChannelTypes = ChannelTypes.CHANNEL3;
                            break;
                        case ModuleType.RS485_COMM:
                            enChannelTypes = ChannelTypes.INVALID;
                            break;
                        case ModuleType.IP_COMM:
                            enChannelTypes = ChannelTypes.CHANNEL1;
                            break;
                        default:
                            enChannelTypes = ChannelTypes.CHANNEL0;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
            return enChannelTypes;
        }

        /// <summary>
        /// To get the command formation type
        /// </summary>
        private CommandFormationType GetCommandFormationType()
        {
            // A command in no case, such as REQUEST_RANDOM_SEED, returns INVALID, as do the
            // commands in the empty cases below.
            CommandFormationType enCmdFormationType = CommandFormationType.INVALID;
            try
            {
                switch (m_eCmd)
                {
                    case LinkCommandType.GET_CHANNEL_INFO:
                    case LinkCommandType.FACTORY_AUTHENTICATE_NULL:
                    case LinkCommandType.FACTORY_AUTHENTICATE_CRYPTO:
                    case LinkCommandType.FACTORY_AUTHENTICATE_PLAINTEXT:
                    case LinkCommandType.AUTHENTICATE_CRYPTO:
                    case LinkCommandType.IMAGE_TRANSFER_WITHOUT_ERASE:
                    case LinkCommandType.SET_CREDENTIAL_INFO:
                    case LinkCommandType.ERASE_IMAGE_TRANSFER:
                    case LinkCommandType.NONSAFE_PROD_TEST:
                    case LinkCommandType.DOWNLOAD_CREDENTIAL:
                    case LinkCommandType.FACTORY_IMAGE_TRANSFER:
                        {
                            // This group alternates on m_blnFetchRequired. With the flag false, a
                            // call returns CCB_COMMAND and sets the flag; the next call returns
                            // CCB_AND_PAYLOAD and clears it. So one command is formed first as
                            // CCB_COMMAND, then as CCB_AND_PAYLOAD.
                            if (m_blnFetchRequired)
                            {
                                m_blnFetchRequired = false;
                                enCmdFormationType = CommandFormationType.CCB_AND_PAYLOAD;
                            }
                            else
                            {
                                enCmdFormationType = CommandFormationType.CCB_COMMAND;
                                m_blnFetchRequired = true;
                            }
                            break;
                        }
                    case LinkCommandType.SET_SYSTEM_ID:
                    case LinkCommandType.SET_DATE_TIME:
                    case LinkCommandType.SET_CHANNEL_INFO:
                    case LinkCommandType.SET_ACCESS_CONTROL_TABLE:
                        {
                            // These commands always give CCB_AND_PAYLOAD. Clearing the flag means
                            // a later command from the first group starts with CCB_COMMAND.
                            m_blnFetchRequired = false;
                            enCmdFormationType = CommandFormationType.CCB_AND_PAYLOAD;
                            break;
                        }
                    // This case and the ones after it set nothing and return INVALID, the same as
                    // an unlisted command.
                    case LinkCommandType.RESET_INSTANCE_BROADCAST:
                        {
                            break;
                        }
                    case LinkCommandType.RESET_INSTANCE:
                        {
                            break;
                        }
                    case LinkCommandType.READ_CREDENTIAL:
                        {
                            break;
                        }
                    case LinkCommandType.PING_LINK:
                        {
                            break;
                        }
                    case LinkCommandType.GET_AUDIT_TRAIL:
                        {
                            break;
                        }
                    case LinkCommandType.CLEAR_AUDIT_TRAIL:
                        {
                            break;
                        }
                    case LinkCommandType.GET_FIRMWARE_VERSION:
                        {
                            break;
                        }
                    case LinkCommandType.RESET_MODULE:
                        {
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
            return enCmdFormationType;
        }

        /// <summary>
        /// To Fetchs the sytem id.
        /// </summary>
        internal bool FetchSystemID()
        {
            try
            {
                // Returns the message manager's result, or false when there is no manager or its
                // call throws.
                if (m_objCOBMsgMgr != null)
                {
                    return m_objCOBMsgMgr.FetchSystemID(); 
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            return false;
        }
        #endregion


        #region Delegates
       private delegate void deleCallRequestManager(LinkCommandType eCmd);
        private delegate void deleReadChannels();
        #endregion
      
    }
}
