/*
 * Fills the summary list view: rows are padded with three blank subitems before being added, and
 * AIM M/V parameter values are written into existing rows. LoadAIMmVParams finds a row by its key,
 * converts and formats the value, and passes it with a localized unit to
 * UpdateToListViewBasedOnIndex. Exceptions in either step are logged and swallowed rather than
 * rethrown.
 */
using System;
using System.Windows.Forms;
using LinkConfiguration.Properties;




namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
	/// <summary>
	/// CAB4000XX-1211	SRS Requirements For Non-Safe L9000 Version 10.0
	/// CAB4000XX-1214	SRS Local Config Software Requirements For Non-Safe L9000 Version 10.0
	/// </summary>
	public partial class SummaryChannelDataView : UserControl,IScreens
	{
        /// <summary>
        /// Method to add ListViewItem to listViewControl.
        /// </summary>
        /// <param name="objListViewItem">Item which needs to be displayed.</param>
        private void AddListViewItemToListViewControl(ListViewItem objListViewItem)
        {
            // Padding happens before insertion, so each row enters the list already carrying three
            // extra blank cells after its own text.
            AddSubItemsByDefault(objListViewItem);
            lvwSummaryParametersView.Items.Add(objListViewItem);
        }

        /// <summary>
        /// Add subitem by default.
        /// </summary>
        /// <param name="objItem">Current listview item.</param>
        private void AddSubItemsByDefault(ListViewItem objItem)
        {
            try
            {
                // A null item gets no padding and raises no error here.
                if (objItem != null)
                {
                    // Three subitems follow the item's own text, so an item holding only "Name"
                    // ends up with four cells.
                    ListViewItem.ListViewSubItem objFirstValue = new ListViewItem.ListViewSubItem();
                    objFirstValue.Text = string.Empty;
                    objItem.SubItems.Add(objFirstValue);

                    ListViewItem.ListViewSubItem objSecondValue = new ListViewItem.ListViewSubItem();
                    objSecondValue.Text = string.Empty;
                    objItem.SubItems.Add(objSecondValue);

                    ListViewItem.ListViewSubItem objThirdValue = new ListViewItem.ListViewSubItem();
                    objThirdValue.Text = string.Empty;
                    objItem.SubItems.Add(objThirdValue);
                }
            }
            catch (Exception objException)
            {
                //Log here
                LogUtility.LogError(objException);
                // Both the exception and its inner exception are logged, and the caller carries
                // on.
                LogUtility.LogError(objException.InnerException);
            }
        }
     
        /// <summary>
        /// Load AIM M/V Params.
        /// </summary>
        /// <param name="objParam">objParam</param>
        /// <param name="intColumnIndex">Column Index.</param>
        private void LoadAIMmVParams(ParameterValueSet objParam, int intColumnIndex)
        {
            try
            {
                ListViewItem objItem;
                // Only BRIDGE_CURRENT is handled; any other parameter leaves the view unchanged.
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.BRIDGE_CURRENT:
                        {
                            // If no item has this key, indexing the empty result throws, and the
                            // catch below logs it.
                            objItem = (lvwSummaryParametersView.Items.Find("STR_BRDIGE_CURRENT", true))[0];
                            // Convert.ToDecimal turns an int 12 into 12m, which is then formatted
                            // with the argument 1.
                            decimal decBridgeCurrent = Convert.ToDecimal(objParam.objValue);                                                       
                            UpdateToListViewBasedOnIndex(objParam, objItem, intColumnIndex, NumberFormatting.GetFormattedNumberString(decBridgeCurrent, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));                                                       
                            break;
                        }
                }
            }
            catch (Exception objException)
            {
                //Log here
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
            }
        }   
    }
}
