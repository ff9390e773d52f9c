using System.Collections.Generic;

namespace LinkConfiguration.Communication
{
    /// <summary>
    /// Reports the outcome of a connect or disconnect; strMessage is empty on success.
    /// </summary>
    public delegate void CommStatusEventHandler(bool blnStatus, string strMessage);

    /// <summary>
    /// Carries a received reply: the receive buffer, the number of valid bytes in it and whether
    /// the receive succeeded.
    /// </summary>
    public delegate void CommDataEventHandler(List<byte> lstData, int intBufLen, bool blnStatus);

    /// <summary>
    /// A link to the controller, as COBMessageManager drives it. Connect returns at once and
    /// reports through ConnectionStatusEvent. Send writes one framed request and waits for its
    /// reply, which it leaves in Factory.CurrentDeviceData.
    /// </summary>
    internal interface ICommunication
    {
        event CommStatusEventHandler ConnectionStatusEvent;

        event CommStatusEventHandler DisconnectionStatusEvent;

        void Connect(string strConnString);

        void Disconnect();

        void CloseSocket();

        void Send(byte[] bytDataToController);

        void DisconnectReceive();
    }
}
