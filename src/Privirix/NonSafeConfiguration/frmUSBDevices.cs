using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Lists the serial (USB CDC) ports present on this PC for the USB connection of the
    /// Application Settings screen. OK takes the selected port; the caller reads it from
    /// DeviceSelected when the form closes.
    /// </summary>
    public partial class frmUSBDevices : Form
    {
        /// <summary>
        /// Name of the port chosen (e.g. "COM3"); empty when the dialog was cancelled or no device
        /// is present.
        /// </summary>
        public string DeviceSelected { get; private set; }

        public frmUSBDevices()
        {
            InitializeComponent();
            DeviceSelected = string.Empty;
            InitScreen();
        }

        private void InitScreen()
        {
            this.Text = LINKPCConfigConstants.USB;
            btnOK.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_OK);
            btnCancel.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CANCEL);

            string[] strPorts = SerialPort.GetPortNames();
            Array.Sort(strPorts);
            lstDevices.Items.AddRange(strPorts);
            if (0 == strPorts.Length)
            {
                lblNoDevices.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_NO_DEVICES);
                UICustomizationandStyling.setControlVisibility(lblNoDevices, true);
                UICustomizationandStyling.setControlState(btnOK, false);
            }
            else
            {
                lstDevices.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// OK (or a double click) takes the selected port and closes the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (null != lstDevices.SelectedItem)
            {
                DeviceSelected = lstDevices.SelectedItem.ToString();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
