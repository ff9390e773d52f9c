using System;
using System.Threading;

namespace LinkConfiguration.Communication
{
    /// <summary>
    /// Runs one framed request on the thread COBMessageManager starts for it: sends the request
    /// and waits for the reply through the manager's send delegate, hands the reply on through
    /// its finished delegate unless the manager has asked the thread to stop, and then signals
    /// that the thread has stopped.
    /// </summary>
    internal class TcpProcessThread
    {
        private ManualResetEvent m_EventStopThread;
        private ManualResetEvent m_EventThreadStopped;
        private byte[] m_bytDatabuffer;
        private COBMessageManager m_objMsgMgr;

        /// <param name="eventStopThread">Set by the manager when it abandons this request</param>
        /// <param name="eventThreadStopped">Set here when the thread is done</param>
        /// <param name="bytDatabuffer">The framed request</param>
        /// <param name="objCommMgr">The link the manager's send delegate writes to</param>
        /// <param name="objMsgMgr">The manager whose delegates are called</param>
        public TcpProcessThread(ManualResetEvent eventStopThread, ManualResetEvent eventThreadStopped,
            byte[] bytDatabuffer, ICommunication objCommMgr, COBMessageManager objMsgMgr)
        {
            m_EventStopThread = eventStopThread;
            m_EventThreadStopped = eventThreadStopped;
            m_bytDatabuffer = bytDatabuffer;
            m_objMsgMgr = objMsgMgr;
        }

        public void Run()
        {
            try
            {
                // The send blocks until the reply has arrived or the link has failed; either way
                // the result is in Factory.CurrentDeviceData.
                m_objMsgMgr.m_DelegateSendDataToComm(m_bytDatabuffer);

                // An abandoned request is not handed on; StopThread processes the reply itself.
                if (!m_EventStopThread.WaitOne(0))
                {
                    m_objMsgMgr.m_DelegateThreadFinished();
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            finally
            {
                m_EventThreadStopped.Set();
            }
        }
    }
}
