using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Picker of the "Copy from configured channel" options: it lists the configured channels of
    /// the current module type, and OK makes the selected one Factory.ReferenceChannel, the channel
    /// whose parameters the wizard then copies.
    /// </summary>
    public partial class ChannelList : Form
    {
        /// <summary>
        /// Channels offered, in grid row order.
        /// </summary>
        private List<Channel> m_lstChannels;

        public ChannelList(List<Channel> lstCopyChannels)
        {
            InitializeComponent();
            m_lstChannels = lstCopyChannels;
            InitScreen();
        }

        private void InitScreen()
        {
            this.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_COPY_CHANNEL);
            lblSelect.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SELECT_CHANNELS);
            colChannel.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CHANNEL_UID);
            colTag.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CHANNEL_TAG);
            colCustomID.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CHANNEL_CUST_ID);
            btnOK.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_OK);
            btnCancel.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CANCEL);

            foreach (Channel objChannel in m_lstChannels)
            {
                // Tags and custom IDs are read from the device NUL-padded.
                dgChannels.Rows.Add(objChannel.strChannel,
                    (null == objChannel.strChannelTag) ? string.Empty : objChannel.strChannelTag.TrimEnd('\0'),
                    (null == objChannel.strChannelCustomID) ? string.Empty : objChannel.strChannelCustomID.TrimEnd('\0'));
            }
        }

        /// <summary>
        /// Makes the selected channel the reference channel and ends the dialog with OK; with no
        /// row selected the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (0 < dgChannels.SelectedRows.Count)
            {
                Factory.ReferenceChannel = m_lstChannels[dgChannels.SelectedRows[0].Index];
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// A double click on a row chooses it.
        /// </summary>
        private void dgChannels_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (-1 != e.RowIndex)
            {
                btnOK_Click(sender, e);
            }
        }
    }
}
