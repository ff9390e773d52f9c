/*
 * Writes a parameter's value text and unit into a list view row, and paints the row's background
 * with the mismatch colour when the parameter's flag is false during the configure-information
 * command. The private helper applies that colour to the whole row.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Timers;
using Link.Cob.LinkInterfaces;
namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    #region SummaryChannelDataView
    public partial class SummaryChannelDataView : UserControl, IScreens
    {



		#region Private Methods
		

        /// <summary>
        /// Sub-item 2 always holds the unit, while the value goes to the column given by the index;
        /// neither index is range checked, so a row with too few sub-items throws and the exception
        /// is logged.
        /// </summary>
        private static void UpdateToListViewBasedOnIndex(ParameterValueSet objParam, ListViewItem objItem, int intColumnIdex,
            string strText, string strUnit)
        {
            try
            {
                if (objItem == null)
                {
                    return;
                }

                ListViewItem.ListViewSubItem lv = objItem.SubItems[2];

                if (strUnit != string.Empty)
                    lv.Text = strUnit;
                else
                    lv.Text = string.Empty;



                ListViewItem.ListViewSubItem lvsi1 = objItem.SubItems[intColumnIdex];
                lvsi1.Text = strText;

                if (objParam != null)
                {
                    lvsi1.Tag = objParam;


                    // Colouring happens only when a parameter is supplied, its flag is false and
                    // the current command is U_CONFIGURE_INFORMATION; otherwise the row colour is
                    // left unchanged.
                    if (objParam.blnFlag == false && Factory.CurrentCommand == LinkCommandType.U_CONFIGURE_INFORMATION)
                    {
                        //P two05037-33 Highlight all background fields that contain a mismatch 
                        HighLightListviewBackColor(objItem);
                    }

                }
            }

            catch (Exception ex)
            {

                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }


        private static void HighLightListviewBackColor(ListViewItem objItem)
        {
            if (objItem != null)
            {
                // Setting BackColor on the item colours the entire row.
                objItem.BackColor = LINKPCConfigConstants.MISMATCH;
            }
        }



        #endregion

    }
    #endregion

}
