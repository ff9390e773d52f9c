using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix
{
    /// <summary>
    /// This class will display the list of modules connected in the network apart from this tool that is running.Output of CAN2.
    /// </summary>
    public partial class ForeignModuleList : Form
    {
       
        /// <summary>
        /// This constructor will take a list and load the values in the list on the datagridview to load the foreign modules connected to the network.
        /// </summary>
        public ForeignModuleList(List<List<byte>> lstForeginModule)
        {
            InitializeComponent();
            
            this.dgEdit.Columns[0].HeaderText = Factory.GlobalString.GetI18NString("STR_MODULE_UDID");
           
            String strModUDID = String.Empty;
            // Each byte list is one detected module, shown as a single UDID row; an empty list
            // leaves the grid with no rows.
            foreach (List<byte> arr in lstForeginModule)
            {
                strModUDID = UICustomizationandStyling.GetModuleUDIDfromByteArray(arr.ToArray());
                this.dgEdit.Rows.Add(new object[]{strModUDID});
            }
            this.dgEdit.Refresh();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Always returns OK, because the dialog is only a notice and offers no choice.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
