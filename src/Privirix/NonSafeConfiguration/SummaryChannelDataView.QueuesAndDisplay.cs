/*
 * Fills the summary list view with parameter values taken from Factory, placing them in a column
 * chosen by the caller, then groups, colours and selects the rows. ReadQueue drives the flow.
 * Outside the consolidated command it writes module information and Factory.ParamIdValueList into
 * column 1. When the view was reached from the consolidated screen, it also writes
 * Factory.ParamIdResponseValueList into column 3 and highlights rows whose two columns differ.
 * FillDataToContainer handles the four channel and module identity parameters itself and passes
 * every other parameter to a loader for the current module type; CNEX and DIM rows are then moved
 * into their groups. State is shared through Factory (current command, module type, parameter
 * lists, navigation flag, item index) and through the lstFactoryResponse field.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SummaryChannelDataView : UserControl, IScreens
    {
        #region IScreens Members

        /// <summary>
        /// Builds nothing and returns true unconditionally.
        /// </summary>
        public bool FillQueue()
        {
            return true;
        }

        /// <summary>
        /// Branches on Factory.CurrentCommand; ReadMasterOrNormal, SelectFirstListViewItem and the
        /// reset of the navigation flag at the end run on both branches.
        /// </summary>
        public void ReadQueue()
        {

            // For the consolidated command the view only switches to accept mode and relabels the
            // column; no rows are filled here.
            if (Factory.CurrentCommand == LinkCommandType.GetParameterConsolidated)
            {
                OnAcceptMode();
                colModifiedValue.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
            }
            else
            {
                if (Factory.CurrentCommand == LinkCommandType.ExtractSummaryParamsByModel)
                {
                    // For ExtractSummaryParamsByModel the groups are loaded before module
                    // information and values are written; any other command only writes module
                    // information before the fill.
                    LoadGroupsBasedOnModule();
                    PopulateModuleInformation();
                    // Runs before the gas range lookup and the column 1 fill below, both of which
                    // read Factory.ParamIdValueList.
                    Factory.LoadDataFromQueueResponseToLocalCache(false);
                    // Only analogue input modules (AIMT or AIMV) copy the gas range into Factory;
                    // the null check guards the Find calls on the list.
                    if ((Factory.CurrentModuleType == ModuleType.AIMT || Factory.CurrentModuleType == ModuleType.AIMV) && Factory.ParamIdValueList != null)
                    {
                        // Find returns null when the parameter is absent, and in that case the
                        // Factory range keeps its previous value.
                        ParameterValueSet objGasRangeMin = Factory.ParamIdValueList.Find(PARAMETER_ID.GAS_RANGE_MIN);
                        if (objGasRangeMin != null)
                        {
                            SetGasRangeMin(objGasRangeMin);
                        }
                        ParameterValueSet objGasRangeMax = Factory.ParamIdValueList.Find(PARAMETER_ID.GAS_RANGE_MAX);
                        if (objGasRangeMax != null)
                        {
                            SetGasRangeMax(objGasRangeMax);
                        }
                    }
                }
                else
                {
                    PopulateModuleInformation();
                }
                // Column 1 is always filled from ParamIdValueList on this branch; a null list
                // makes the foreach throw inside FillDataToContainer, where it is caught and
                // logged.
                FillDataToContainer(Factory.ParamIdValueList, 1);
                colModifiedValue.Width = 350;
                // The response values go into column 3 only when the view came from the
                // consolidated screen and the response list has at least one entry; otherwise
                // column 3 stays as it was.
                if (Factory.IsNavigatedFromConsolidatedScreen && Factory.ParamIdResponseValueList.Count > 0)
                {
                    // Column 3 must be filled before CompareColumnsAndHighLight, which compares
                    // SubItems[1] with SubItems[3] on every row.
                    FillDataToContainer(Factory.ParamIdResponseValueList, 3);
                    UpdateListViewColumnDetails();
                    colModifiedValue.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                    CompareColumnsAndHighLight();
                }
                // Centres every group header, including groups that received no rows.
                foreach (ListViewGroup objgrp in lvwSummaryParametersView.Groups)
                {
                    objgrp.HeaderAlignment = HorizontalAlignment.Center;
                }
            }
            ReadMasterOrNormal();
            SelectFirstListViewItem();
            // Clears the flag so that a later ReadQueue fills column 3 only if the flag is set
            // again.
            Factory.IsNavigatedFromConsolidatedScreen = false;
        }
        /// <summary>
        /// Converts the raw value to text and parses it as a decimal in the current culture. A
        /// failed parse leaves gasrange at 0, so Factory receives 0. For example "12.5" gives 12.5,
        /// while "abc" or a null value (Convert.ToString returns an empty string) gives 0.
        /// </summary>
        private void SetGasRangeMin(ParameterValueSet objGasRangeMin)
        {
            decimal gasrange;
            decimal.TryParse(Convert.ToString(objGasRangeMin.objValue), out gasrange);
            Factory.GasRangeMininimum = gasrange;
        }

        /// <summary>
        /// Same conversion as SetGasRangeMin; an unparsable value stores 0 as the maximum.
        /// </summary>
        private void SetGasRangeMax(ParameterValueSet objGasRangeMax)
        {
            decimal gasrange;
            decimal.TryParse(Convert.ToString(objGasRangeMax.objValue), out gasrange);
            Factory.GasRangeMaximum = gasrange;
        }
        /// <summary>
        /// Read the Master Or normal feature of the module
        /// </summary>
        private void ReadMasterOrNormal()
        {
            // Only CNEX modules carry the type selection. For them, the raw response code in the
            // list is replaced in place with a bool that is true only for master, and that bool is
            // mirrored into Factory.CnEType.
            if (Factory.CurrentModuleType == ModuleType.CNEX)
            {
                // Overwrites the shared lstFactoryResponse field with a copy of the current
                // parameter list; ReadMasterOrNormalBasedOnColumn writes the same field.
                lstFactoryResponse = Factory.ParamIdValueList.ToList<ParameterValueSet>();
                // Find returns the first CNE_TYPE_SELECTION entry; the loop below walks the list
                // again and stops at the first entry with the same id.
                ParameterValueSet CnEType = lstFactoryResponse.Find(x => x.eParam == PARAMETER_ID.CNE_TYPE_SELECTION) as ParameterValueSet;
                if (CnEType != null)
                {
                    bool found = false;
                    if (Factory.ParamIdValueList != null)
                    {
                        foreach (ParameterValueSet element in Factory.ParamIdValueList)
                        {
                            switch (element.eParam)
                            {
                                case PARAMETER_ID.CNE_TYPE_SELECTION:
                                    CnEType = (ParameterValueSet)element;
                                    found = true;
                                    break;
                                default:
                                    break;
                            }
                            if (found)
                                break;
                        }
                    }
                    if (CnEType != null)
                    {
                        bool res = false;
                        // The parsed objValue is cast to BooleanResponseCodes, so res becomes true
                        // only when it equals HL_RESP_TYPE_MASTER_SELECTED; every other code gives
                        // false.
                        ParameterValueSet resp = Factory.ResponseCodeParser(CnEType, BooleanResponseCodes.HL_RESP_TYPE_MASTER_SELECTED, BooleanResponseCodes.YES);
                        if (BooleanResponseCodes.HL_RESP_TYPE_MASTER_SELECTED == (BooleanResponseCodes)resp.objValue)
                        {
                            res = true;
                        }
                        else
                        {
                            res = false;
                        }
                        // From here on the list entry holds a bool rather than the response code,
                        // and Factory.CnEType holds the same value.
                        CnEType.objValue = res;
                        Factory.CnEType = res;
                    }
                }
            }
        }

        /// <summary>
        /// This method gets the master or normal based on which column being read
        /// </summary>
        /// <param name="objParameterValueSet"></param>
        private bool ReadMasterOrNormalBasedOnColumn(ParameterList objParameterValueSet)
        {
            // Applies the same master test as ReadMasterOrNormal to the list it is given and
            // returns the result. It returns false for non-CNEX modules or when the list has no
            // CNE_TYPE_SELECTION entry, and it also replaces that entry's objValue with the bool.
            if (Factory.CurrentModuleType == ModuleType.CNEX)
            {
                lstFactoryResponse = objParameterValueSet.ToList<ParameterValueSet>();
                ParameterValueSet CnEType = lstFactoryResponse.Find(x => x.eParam == PARAMETER_ID.CNE_TYPE_SELECTION) as ParameterValueSet;
                if (CnEType != null)
                {
                    bool found = false;
                    foreach (ParameterValueSet element in objParameterValueSet)
                    {
                        switch (element.eParam)
                        {
                            case PARAMETER_ID.CNE_TYPE_SELECTION:
                                CnEType = (ParameterValueSet)element;
                                found = true;
                                break;
                            default:
                                break;
                        }
                        if (found)
                            break;
                    }
                    if (CnEType != null)
                    {
                        ParameterValueSet resp = Factory.ResponseCodeParser(CnEType, BooleanResponseCodes.HL_RESP_TYPE_MASTER_SELECTED, BooleanResponseCodes.YES);
                        if (BooleanResponseCodes.HL_RESP_TYPE_MASTER_SELECTED == (BooleanResponseCodes)resp.objValue)
                        {
                            CnEType.objValue = true;
                        }
                        else
                        {
                            CnEType.objValue = false;
                        }
                        // objValue was set to a bool just above, so this unboxing cast matches the
                        // stored type.
                        return (bool)CnEType.objValue;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Method to alternate the back colors of the list view items
        /// </summary>
        private void AlternateColorsForListViewItem()
        {
            // Paints rows by position: even indexes get WhiteSmoke and odd ones get White, so rows
            // 0, 1 and 2 become WhiteSmoke, White, WhiteSmoke. This overwrites any earlier
            // highlight, so it has to run before rows are highlighted.
            try
            {
                int index = 0;
                foreach (ListViewItem objLVItem in lvwSummaryParametersView.Items)
                {
                    
                    if (index % 2 == 0)
                    {
                        objLVItem.BackColor = Color.WhiteSmoke;
                    }
                    else
                    {
                        objLVItem.BackColor = Color.White;
                    }
                    index++;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Method to Compare columns and highlight
        /// </summary>
        private void CompareColumnsAndHighLight()
        {
            // Resets the striping first, then highlights each row whose column 1 and column 3
            // differ. Each row has its own try, so one failing row is logged and the rest are
            // still compared.
            try
            {
                AlternateColorsForListViewItem();
                foreach (ListViewItem objLVItem in lvwSummaryParametersView.Items)
                {
                    try
                    {
                        // SubItems[3] throws ArgumentOutOfRangeException on rows with fewer than
                        // four subitems; that is caught by the inner handler and the loop moves
                        // on.
                        var previousValue = objLVItem.SubItems[1];
                        var modifiedValue = objLVItem.SubItems[3];
                        if (previousValue != null && modifiedValue != null)
                        {
                            double dblpreviousValue;
                            double dblmodifiedValue;
                            // When both cells parse as numbers and the values differ, the row is
                            // highlighted and the text check is skipped. For example "5" against
                            // "6" is highlighted here.
                            if (double.TryParse(previousValue.Text, out dblpreviousValue) && double.TryParse(modifiedValue.Text, out dblmodifiedValue) && !dblpreviousValue.Equals(dblmodifiedValue))
                            {
                                HighLightListviewBackColor(objLVItem);
                                continue;
                            }
                            // Equal numbers still reach this text check. "5" against "5.0" parses
                            // to equal values but the texts differ, so the row is highlighted. "
                            // abc" against "abc" is equal after Trim and is left alone.
                            if (previousValue.Text.Trim() != modifiedValue.Text.Trim())
                            {
                                HighLightListviewBackColor(objLVItem);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        LogUtility.LogError(e);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        /// <summary>
        /// Select the first list view item on the screen when screen loads
        /// Focus the item so that the Window down arrow key,Page Down Page up navigation could work
        /// </summary>
        private void SelectFirstListViewItem()
        {
            // Works on the row at Factory.ListItemIndex, not always row 0. An index outside the
            // item range throws, and that is caught and logged.
            try
            {
                lvwSummaryParametersView.Focus();
                
                //Skip the element highlighted as mismatch
                ListViewItem objListItem = lvwSummaryParametersView.Items[Factory.ListItemIndex];
                // A row painted with the mismatch colour is not selected, focused or placed at the
                // top, but EnsureVisible below still scrolls it into view.
                if (objListItem.BackColor != LINKPCConfigConstants.MISMATCH)
                {
                    lvwSummaryParametersView.Items[Factory.ListItemIndex].Selected = true;
                    lvwSummaryParametersView.Items[Factory.ListItemIndex].Focused = true;
                    lvwSummaryParametersView.TopItem = lvwSummaryParametersView.Items[Factory.ListItemIndex];
                }
                lvwSummaryParametersView.Items[Factory.ListItemIndex].EnsureVisible();
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion
        #region Private Methods

        /// <summary>
        /// Function to populate the module Information.
        /// </summary>
        private void PopulateModuleInformation()
        {
            // Splits Factory.ActiveNode on " - " and uses the first part only. For example "M01 -
            // Pump" gives "M01". Split always yields at least one element, so any non-empty
            // ActiveNode passes the length check.
            if (!string.IsNullOrEmpty(Factory.ActiveNode))
            {
                string activeNode = Factory.ActiveNode;
                string[] arrActiveNode = activeNode.Split(new string[] { " - " }, StringSplitOptions.None);
                if (arrActiveNode.Length > 0)
                {
                    ListViewItem objListItem;
                    // Find(...)[0] throws IndexOutOfRangeException when no row has the key, and
                    // there is no handler in this method or in ReadQueue.
                    if (1 == Factory.ObjectType)
                    {
                        objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_MODULE_ID, true)[0];
                        // SubItems.Add appends a subitem, so the text lands in the next free
                        // column of the row rather than in a fixed one.
                        objListItem.SubItems.Add(arrActiveNode[0]);
                    }
                    else if ((int)ModuleType.PSU == (int)Factory.CurrentModuleType)
                    {
                        objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_PSU_CHANNEL_ID, true)[0];
                        objListItem.SubItems.Add(arrActiveNode[0]);
                    }
                    else
                    {
                        ListViewItem objListItemCustomId = null;
                        // For all other module types the channel MID row is reused if present;
                        // otherwise it is created in the channel name settings group.
                        ListViewItem[] objListItemCustomIdArray =
                        lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CHANNEL_MID, true);
                        if (objListItemCustomIdArray == null ||
                            objListItemCustomIdArray.ToList<ListViewItem>().Count == 0)
                        {
                            objListItemCustomId = new ListViewItem(Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CHANNEL_MID),
                                                                           lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CHANNEL_NAME_SETTINGS]);
                            // Naming the new row after its key lets later Find calls locate it, so
                            // a second call does not add a duplicate row.
                            objListItemCustomId.Name = LINKPCConfigConstants.KEY_STR_CHANNEL_MID;
                            AddListViewItemToListViewControl(objListItemCustomId);
                        }
                        else if (objListItemCustomIdArray.ToList<ListViewItem>().Count > 0)
                        {
                            objListItemCustomId = objListItemCustomIdArray[0];
                        }
                        // The same node text is written to both column 1 and column 3, so a later
                        // column comparison treats this row as unchanged.
                        UpdateToListViewBasedOnIndex(null, objListItemCustomId, 1, arrActiveNode[0], string.Empty);
                        UpdateToListViewBasedOnIndex(null, objListItemCustomId, 3, arrActiveNode[0], string.Empty);
                    }
                }
            }
        }

        /// <summary>
        /// Function to Fill the data to ListView Container.
        /// </summary>
        /// <param name="objParamvalueSetList">object value container</param>
        /// <param name="intColumnIndex">column index</param>
        private void FillDataToContainer(ParameterList objParamvalueSetList, int intColumnIndex)
        {
            // Walks the parameter list once. The four identity parameters are handled inline;
            // every other parameter is passed to the loader for the current module type, and
            // module types without a case are skipped. Each parameter has its own try, so a
            // failure on one is logged and the loop continues. Grouping runs afterwards, once all
            // rows exist.
            try
            {
                //Used to add the parameter value in ListView container.
                foreach (ParameterValueSet objParamValue in objParamvalueSetList)
                {
                    try
                    {
                        switch (objParamValue.eParam)
                        {
                            case PARAMETER_ID.MODULE_UDID:
                                {
                                    // Find(...)[0] throws when no MODULE_UDID row exists, and the
                                    // per-parameter handler logs that and moves on.
                                    ListViewItem objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_MODULE_UDID, true)[0];
                                    UpdateToListViewBasedOnIndex(objParamValue, objListItem, intColumnIndex, objParamValue.objValue.ToString(), string.Empty);
                                }
                                break;
                            case PARAMETER_ID.CHANNEL_UCHID:
                                {
                                    // PSU modules do not show a channel UID row, so the parameter
                                    // is ignored for them.
                                    if ((int)ModuleType.PSU != (int)Factory.CurrentModuleType)
                                    {
                                        ListViewItem objListItemType = null;
                                        ListViewItem[] objListItemChannel =
                                        lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.STR_CHANNEL_UID, true);
                                        if (objListItemChannel == null ||
                                            objListItemChannel.ToList<ListViewItem>().Count == 0)
                                        {
                                            objListItemType = new ListViewItem(Factory.GlobalString.GetI18NString(LINKPCConfigConstants.STR_CHANNEL_UID),
                                                                           lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CHANNEL_NAME_SETTINGS]);
                                            objListItemType.Name = LINKPCConfigConstants.STR_CHANNEL_UID;
                                            AddListViewItemToListViewControl(objListItemType);
                                        }
                                        else if (objListItemChannel.ToList<ListViewItem>().Count > 0)
                                        {
                                            objListItemType = objListItemChannel[0];
                                        }
                                        string strValue = objParamValue.objValue.ToString();
                                        // Input modules (AIMT, AIMV, DIM) get an "i" prefix with
                                        // the value padded to two digits; all others get "o"
                                        // padded to three. For example 5 gives "i05", 7 on another
                                        // module gives "o007", and 123 gives "i123" because
                                        // PadLeft never truncates.
                                        if (Convert.ToInt32(ModuleType.AIMT) == (int)Factory.CurrentModuleType || Convert.ToInt32(ModuleType.AIMV) == (int)Factory.CurrentModuleType ||
                                            Convert.ToInt32(ModuleType.DIM) == (int)Factory.CurrentModuleType)
                                        {
                                            strValue = "i" + strValue.PadLeft(2, '0');
                                        }
                                        else
                                        {
                                            strValue = "o" + strValue.PadLeft(3, '0');
                                        }
                                        UpdateToListViewBasedOnIndex(objParamValue, objListItemType, intColumnIndex, strValue, string.Empty);
                                    }
                                }
                                break;
                            case PARAMETER_ID.CHANNEL_TAG:
                                {
                                    ListViewItem objListItemTag = null;
                                    ListViewItem[] objListItemChannel =
                                        lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.STR_CHANNEL_TAG, true);
                                    if (objListItemChannel == null ||
                                        objListItemChannel.ToList<ListViewItem>().Count == 0)
                                    {
                                        objListItemTag = new ListViewItem(Factory.GlobalString.GetI18NString(LINKPCConfigConstants.STR_CHANNEL_TAG),
                                                                           lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CHANNEL_NAME_SETTINGS]);
                                        objListItemTag.Name = LINKPCConfigConstants.STR_CHANNEL_TAG;
                                        AddListViewItemToListViewControl(objListItemTag);
                                    }
                                    else if (objListItemChannel.ToList<ListViewItem>().Count > 0)
                                    {
                                        objListItemTag = objListItemChannel[0];
                                    }
                                    if (objListItemTag != null)
                                    {
                                        // Keeps the mismatch colour when it is already present;
                                        // any other colour is reset to WhiteSmoke before the value
                                        // is written.
                                        if (objListItemTag.BackColor != LINKPCConfigConstants.MISMATCH)
                                        {
                                            objListItemTag.BackColor = Color.WhiteSmoke;
                                        }
                                        UpdateToListViewBasedOnIndex(objParamValue, objListItemTag, intColumnIndex, objParamValue.objValue.ToString(), string.Empty);
                                    }
                                }
                                break;
                            case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                                {
                                    ListViewItem objListItemCustomId = null;
                                    ListViewItem[] objListItemCustomIdArray =
                                        lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.STR_CHANNEL_CUST_ID, true);
                                    if (objListItemCustomIdArray == null ||
                                        objListItemCustomIdArray.ToList<ListViewItem>().Count == 0)
                                    {
                                        objListItemCustomId = new ListViewItem(Factory.GlobalString.GetI18NString(LINKPCConfigConstants.STR_CHANNEL_CUST_ID),
                                                                           lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CHANNEL_NAME_SETTINGS]);
                                        objListItemCustomId.Name = LINKPCConfigConstants.STR_CHANNEL_CUST_ID;
                                        AddListViewItemToListViewControl(objListItemCustomId);
                                    }
                                    else if (objListItemCustomIdArray.ToList<ListViewItem>().Count > 0)
                                    {
                                        objListItemCustomId = objListItemCustomIdArray[0];
                                    }
                                    UpdateToListViewBasedOnIndex(objParamValue, objListItemCustomId, intColumnIndex, objParamValue.objValue.ToString(), string.Empty);

                                }
                                break;
                            default:
                                {
                                    // CNEX is the only loader that also receives the whole list,
                                    // alongside the single parameter.
                                    switch (Factory.CurrentModuleType)
                                    {
                                        case ModuleType.CNEX:
                                            LoadROMParams(objParamValue, intColumnIndex, objParamvalueSetList);
                                            break;
                                        case ModuleType.AIMV:
                                            LoadAIMParams(objParamValue, intColumnIndex);
                                            break;
                                        case ModuleType.AIMT:
                                            LoadAIMParams(objParamValue, intColumnIndex);
                                            break;
                                        case ModuleType.AOMV:
                                            LoadAOMParams(objParamValue, intColumnIndex);
                                            break;
                                        case ModuleType.PSU:
                                            LoadPSUParams(objParamValue, intColumnIndex);
                                            break;
                                        case ModuleType.DIM:
                                            LoadDIMParams(objParamValue, intColumnIndex);
                                            break;
                                        default:
                                            break;
                                    }
                                    break;
                                }
                        }
                        // Writes every processed parameter id and value to the console, whichever
                        // case handled it.
                        Console.WriteLine(objParamValue.eParam + " " + objParamValue.objValue);
                    }
                    catch (Exception ex)
                    {
                        // Failures are written to the console and the log together with the
                        // parameter id and value.
                        System.Console.WriteLine(objParamValue.eParam + " " + objParamValue.objValue + "error / exception block");
                        System.Console.WriteLine(ex.Message);
                        System.Console.WriteLine(ex.StackTrace);
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                    }
                }
                //Group the visible items and keep it ready
                if (Factory.CurrentModuleType == ModuleType.CNEX)
                {
                    GroupCNEItems(intColumnIndex);
                }
                else if (Factory.CurrentModuleType == ModuleType.DIM)
                {
                    GroupRemoteInteractionItems(intColumnIndex);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Method to group the items for the group remote interaction of DIM
        /// </summary>
        /// <param name="intColumnIndex">"Current Value" or "Target Value"</param>
        private void GroupRemoteInteractionItems(int intColumnIndex)
        {
            // Handles three families in turn: acknowledge, inhibit and reset. For each, the base
            // row gets "--" in an empty cell of the column and is moved into the remote
            // interaction group. Rows named base+1 up to base+(Length-1) are moved without
            // changing their text. For example, a RemoteAckLength of 3 moves the base row plus the
            // rows keyed base+"1" and base+"2".
            if (lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_ACK, true).Length > 0)
            {
                ListViewItem objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_ACK, true)[0];
                if (objListItem.SubItems.Count > 1 && objListItem.SubItems[intColumnIndex].Text == "")
                {
                    objListItem.SubItems[intColumnIndex].Text = "--";
                }
                objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_REMOTE_INTERACTION];
                if (RemoteAckLength > 0)
                {
                    for (int index = 1; index < RemoteAckLength; index++)
                    {
                        // Find(...)[0] throws when a numbered row is missing; this method has no
                        // handler, so FillDataToContainer's outer handler logs it and the
                        // remaining families are not grouped.
                        ListViewItem objListItem1 = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_ACK + index, true)[0];
                        objListItem1.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_REMOTE_INTERACTION];
                    }
                }
            }

            // The inhibit family follows the same pattern as acknowledge, using RemoteINHLength.
            if (lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_INHIBIT, true).Length > 0)
            {
                ListViewItem objListItem2 = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_INHIBIT, true)[0];
                if (objListItem2.SubItems.Count > 1 && objListItem2.SubItems[intColumnIndex].Text == "")
                {
                    objListItem2.SubItems[intColumnIndex].Text = "--";
                }
                objListItem2.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_REMOTE_INTERACTION];

                if (RemoteINHLength > 0)
            {
                    for (int index = 1; index < RemoteINHLength; index++)
                {
                        ListViewItem objListItem1 = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_INHIBIT + index, true)[0];
                        objListItem1.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_REMOTE_INTERACTION];
                    }
                }
            }


            // The reset family follows the same pattern, using RemoteRESETLength.
            if (lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_RESET, true).Length > 0)
            {
                ListViewItem objListItem3 = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_RESET, true)[0];
                if (objListItem3.SubItems.Count > 1 && objListItem3.SubItems[intColumnIndex].Text == "")
                {
                    objListItem3.SubItems[intColumnIndex].Text = "--";
                }
                objListItem3.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_REMOTE_INTERACTION];
                if (RemoteRESETLength > 0)
                    {
                    for (int index = 1; index < RemoteRESETLength; index++)
                    {
                        ListViewItem objListItem1 = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_RESET + index, true)[0];
                        objListItem1.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_REMOTE_INTERACTION];
                    }
                }
            }
            

            // The three enable rows get the localized disable text instead of "--" when their cell
            // is empty, and they join the same group.
            if (lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_ACK_ENABLE, true).Length > 0)
            {
                ListViewItem objItemAckEnable = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_ACK_ENABLE, true)[0];
                if (objItemAckEnable != null)
                {
                    SetDisableIfTextisEmpty(intColumnIndex, objItemAckEnable);
                }
            }
            if (lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_INHIBIT_ENABLE, true).Length > 0)
            {
                ListViewItem objItemInhibitEnable = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_INHIBIT_ENABLE, true)[0];
                if (objItemInhibitEnable != null)
                {
                    SetDisableIfTextisEmpty(intColumnIndex, objItemInhibitEnable);
                }
            }
            if (lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_RESET_ENABLE, true).Length > 0)
            {
                ListViewItem objItemResetEnable = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_REMOTE_RESET_ENABLE, true)[0];
                if (objItemResetEnable != null)
                {
                    SetDisableIfTextisEmpty(intColumnIndex, objItemResetEnable);
                }
            }
        }

        /// <summary>
        /// Method to set Disable when text is empty
        /// </summary>
        /// <param name="intColumnIndex"></param>
        /// <param name="objItemAckEnable"></param>
        private void SetDisableIfTextisEmpty(int intColumnIndex, ListViewItem objItemAckEnable)
        {
            // Replaces an empty cell in the given column with the localized disable string; a cell
            // with any text is kept. The row is moved into the remote interaction group whatever
            // its text, and any exception is logged rather than passed on.
            try
            {
                if (objItemAckEnable != null && objItemAckEnable.SubItems != null)
                {
                    // The Count > 1 test skips rows that hold only their label and no value
                    // column.
                    if (objItemAckEnable.SubItems.Count > 1 && objItemAckEnable.SubItems[intColumnIndex].Text == string.Empty)
                {
                        objItemAckEnable.SubItems[intColumnIndex].Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.STR_DISABLE);
                }
                    objItemAckEnable.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_REMOTE_INTERACTION];
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

        }

        /// <summary>
        /// Method to group the items for the group ConsolidatedNode
        /// </summary>
        /// <param name="intColumnIndex">"Current Value" or "Target Value"</param>
        private void GroupCNEItems(int intColumnIndex)
        {
            //Group A1
            ListViewItem objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_A1_INPUT, true)[0];
            // GroupCNEItems fills an empty cell with "--" and groups the six CNE input families
            // (A1, A2, A3, FLT, INH, WRN) with the same pattern as the DIM grouping. Unlike that
            // method, each base-row lookup here is unguarded: a missing base row throws, the later
            // families are left ungrouped, and FillDataToContainer's outer handler logs the error.
            if (objListItem.SubItems.Count > 1 && objListItem.SubItems[intColumnIndex].Text == "")
            {
                objListItem.SubItems[intColumnIndex].Text = "--";
            }
            objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
            // With A1Length 4 the loop moves rows keyed base+"1", base+"2" and base+"3"; a length
            // of 0 or 1 moves only the base row.
            if (A1Length > 0)
            {
                for (int count = 1; count < A1Length; count++)
                {
                    objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_A1_INPUT + count, true)[0];
                    objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
                }
            }
            //Group A2
            objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_A2_INPUT, true)[0];
            // A2 repeats the A1 steps with its own key and A2Length.
            if (objListItem.SubItems.Count > 1 && objListItem.SubItems[intColumnIndex].Text == "")
            {
                objListItem.SubItems[intColumnIndex].Text = "--";
            }
            objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
            if (A2Length > 0)
            {
                for (int count = 1; count < A2Length; count++)
                {
                    objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_A2_INPUT + count, true)[0];
                    objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
                }
            }
            //Group A3
            objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_A3_INPUT, true)[0];
            // A3 repeats the same steps with A3Length.
            if (objListItem.SubItems.Count > 1 && objListItem.SubItems[intColumnIndex].Text == "")
            {
                objListItem.SubItems[intColumnIndex].Text = "--";
            }
            objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
            if (A3Length > 0)
            {
                for (int count = 1; count < A3Length; count++)
                {
                    objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_A3_INPUT + count, true)[0];
                    objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
                }
            }
            //Group FLT
            objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_FLT_INPUT, true)[0];
            // The FLT family is grouped with FLTLength, in the same way as the other families.
            if (objListItem.SubItems.Count > 1 && objListItem.SubItems[intColumnIndex].Text == "")
            {
                objListItem.SubItems[intColumnIndex].Text = "--";
            }
            objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
            if (FLTLength > 0)
            {
                for (int count = 1; count < FLTLength; count++)
                {
                    objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_FLT_INPUT + count, true)[0];
                    objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
                }
            }
            //Group INH
            objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_INH_INPUT, true)[0];
            // The INH family is grouped with INHLength.
            if (objListItem.SubItems.Count > 1 && objListItem.SubItems[intColumnIndex].Text == "")
            {
                objListItem.SubItems[intColumnIndex].Text = "--";
            }
            objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
            if (INHLength > 0)
            {
                for (int count = 1; count < INHLength; count++)
                {
                    objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_INH_INPUT + count, true)[0];
                    objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
                }
            }
            //Group WRN
            objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_WRN_INPUT, true)[0];
            // The WRN family is the last one grouped, using WRNLength.
            if (objListItem.SubItems.Count > 1 && objListItem.SubItems[intColumnIndex].Text == "")
            {
                objListItem.SubItems[intColumnIndex].Text = "--";
            }
            objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
            if (WRNLength > 0)

            {

                for (int count = 1; count < WRNLength; count++)
                {
                    objListItem = lvwSummaryParametersView.Items.Find(LINKPCConfigConstants.KEY_STR_CNE_WRN_INPUT + count, true)[0];
                    objListItem.Group = lvwSummaryParametersView.Groups[LINKPCConfigConstants.KEY_STR_CNE];
                }
            }
        }
#endregion
    }
}
