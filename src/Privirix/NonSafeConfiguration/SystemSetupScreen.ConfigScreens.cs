/*
 * Drives the module tree's context menu and the configuration wizard for modules, PSUs and
 * channels inside this setup control. AssignConfigOptions picks which menu items show for the
 * selected tree node. LoadConfigScreen then reads that node's text, Tag and image index, fills the
 * shared Factory request queue, sets the Factory command, object type, read/write identifiers and
 * edit type, asks the parent for the first wizard page and loads it. Node text is split on
 * separators and read by position, so the tree's text layout binds these methods together. Page
 * events that may arrive off the UI thread are re-posted with BeginInvoke before any button is
 * touched.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LinkConfiguration.Privirix;
using Link.Cob.LinkInterfaces;
using LinkConfiguration;
using System.Diagnostics;


namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This is a single program supporting multiple screens all located in one
    /// user control. As each screen is created in visual studio, the elements
    /// are all dropped into a single picturebox from the wizard panel and they
    /// are all marked as disabled (this can be done by using the properties/control/location field)
    /// We will then add this screen into the stacked set of screens and the Show(screenName)
    /// method will determine which set of controls will be visible for viewing and marked as
    /// enabled for actions (ie clicking of button,etc.)
    /// </summary>
    /// 
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {
        /// <summary>
        /// Sets menu visibility and captions from where the selected node sits. A node with a
        /// parent is a child entry under a module; a root node is a module slot. Text containing
        /// "--" marks an empty entry; otherwise the split count tells a bare entry from a
        /// configured channel. SelectedNode is read without a null check, so this must only run
        /// once a node is selected. The last step stores the module type in
        /// Factory.CurrentModuleType, which LoadConfigScreen, GetObjectType and the screen lookups
        /// read afterwards.
        /// </summary>
        private void AssignConfigOptions()
        {
            // The child branches below also read Parent.Text for the module type, so they rely on
            // the parent being the module's root node.
            if (tvwModuleTree.SelectedNode.Parent != null)
            {
                //disable the remove for module, as this is deleting a channel from
                //the module, it should be a remove channel
                #region If Tree Node text is --

                if (tvwModuleTree.SelectedNode.Text.Contains("--"))
                {
                    // Only this empty-child case disables the whole options menu. No branch of
                    // this method sets menuOptions.Enabled back to true, so once it is off it
                    // stays off until other code enables it.
                    menuOptions.Enabled = false;

                    configureToolStripMenuItem.Visible = true;
                    removeToolStripMenuItem.Visible = false;
                    replaceToolStripMenuItem.Visible = false;
                    normalStateToolStripMenuItem.Visible = false;
                    EditModuleConfigurationToolStripMenuItem.Visible = false;
                }

                #endregion

                #region If Tree Node text is Module

                else if (1 == tvwModuleTree.SelectedNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None).Length)
                {
                    // Reached when the child text holds none of the NODE_SEPARATORS strings, so
                    // the split yields exactly one part. Only Configure is offered; remove,
                    // replace, view and the basic catalogue stay hidden.
                    configureToolStripMenuItem.Visible = true;
                    replaceToolStripMenuItem.Visible = false;
                    normalStateToolStripMenuItem.Visible = false;
                    removeToolStripMenuItem.Visible = false;
                    viewToolStripMenuItem.Visible = false;
                    selectfromCatalogBasicToolStripMenuItem.Visible = false;
                    EditModuleConfigurationToolStripMenuItem.Visible = false;
                    //In case Configure is AIM4-20 or AIM-mVBridge THEN show "Configure Sensor"
                    if (tvwModuleTree.SelectedNode.Parent.Text.Contains("AIM4_20mA") ||
                    tvwModuleTree.SelectedNode.Parent.Text.Contains("AIMmVBridge"))
                    {
                        // Sensor options appear only when the parent text contains one of the two
                        // module type names matched by substring. Any other parent gets the
                        // blank-channel option instead. Copy-from-configured-channel shows in both
                        // cases.
                        this.selectFromSensorCatalogueToolStripMenuItem.Visible = true;
                        this.configureCustomSensorToolStripMenuItem.Visible = true;
                        this.configureBlankChannelToolStripMenuItem.Visible = false;
                        this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = true;
                    }
                    // Configure is NOT Sensor
                    else
                    {
                        this.selectFromSensorCatalogueToolStripMenuItem.Visible = false;
                        this.configureCustomSensorToolStripMenuItem.Visible = false;
                        this.configureBlankChannelToolStripMenuItem.Visible = true;
                        this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = true;
                    }
                }

                #endregion

                #region If Tree Node text is Channel

                else //module channel
                {
                    // A child whose text splits into two or more parts is handled as a configured
                    // channel. It can be decommissioned, viewed or picked from the basic
                    // catalogue, while every sensor, blank and copy option is hidden.
                    configureToolStripMenuItem.Visible = true;
                    replaceToolStripMenuItem.Visible = false;
                    normalStateToolStripMenuItem.Visible = false;
                    removeToolStripMenuItem.Visible = true;
                    selectFromSensorCatalogueToolStripMenuItem.Visible = false;
                    this.configureCustomSensorToolStripMenuItem.Visible = false;
                    this.configureBlankChannelToolStripMenuItem.Visible = false;
                    this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = false;
                    viewToolStripMenuItem.Visible = true;
                    selectfromCatalogBasicToolStripMenuItem.Visible = true;
                    EditModuleConfigurationToolStripMenuItem.Visible = false;
                    
                }

                #endregion

                // Captions are set after the visibility branches and apply to every child case, so
                // Remove and Configure always read as channel decommission and commission here.
                removeToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_DECOMMISSION_CHANNEL");
                configureToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_COMMISSION_CHANNEL");
            }
            else
            {
                #region If Tree Node is '--' i.e empty slot

                // On a root node "--" marks an empty slot. Configure is the only one of these
                // items left visible; View is hidden here but is not hidden in the matching child
                // case above.
                if (tvwModuleTree.SelectedNode.Text.Contains("--"))
                {
                    configureToolStripMenuItem.Visible = true;
                    removeToolStripMenuItem.Visible = false;
                    replaceToolStripMenuItem.Visible = false;
                    normalStateToolStripMenuItem.Visible = false;
                    viewToolStripMenuItem.Visible = false;
                    EditModuleConfigurationToolStripMenuItem.Visible = false;
                }

                #endregion

                #region If Tree node is Module

                else
                {
                    // An occupied root slot holds a fitted module. It can be removed, replaced,
                    // set to normal state or have its configuration edited, but Configure is
                    // hidden.
                    configureToolStripMenuItem.Visible = false;
                    removeToolStripMenuItem.Visible = true;
                    replaceToolStripMenuItem.Visible = true;
                    normalStateToolStripMenuItem.Visible = true;
                    selectfromCatalogBasicToolStripMenuItem.Visible = false;
                    viewToolStripMenuItem.Visible = false;
                    EditModuleConfigurationToolStripMenuItem.Visible = true;

                }

                #endregion

                // Channel-only items are hidden for every root node, empty or not. This clears
                // anything left visible by an earlier child selection.
                this.selectFromSensorCatalogueToolStripMenuItem.Visible = false;
                this.configureBlankChannelToolStripMenuItem.Visible = false;
                this.configureCustomSensorToolStripMenuItem.Visible = false;
                this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = false;
                this.selectfromCatalogBasicToolStripMenuItem.Visible = false;
                removeToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_REMOVE_MODULE");
                configureToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_COMMISSION_MODULE");
            }

            // Updated on every call, after the menu is set. That way Factory.CurrentModuleType
            // follows the latest selection before any menu command uses it.
            Factory.CurrentModuleType = GetModuleType();
        }

        /// <summary>
        /// Starts a system scan. Scan flags are raised in Factory and the options menu is disabled,
        /// so no node command can start meanwhile. Factory.CurrentCommand is preset to
        /// GET_ALL_MODULES, while VERIFY is what this call actually sends.
        /// </summary>
        private void SendToolCommand(object sender, EventArgs e)
        {

            Factory.ScanInitiated = true;
            Factory.IsScanClicked = true;
            menuOptions.Enabled = false;
            Factory.CurrentCommand = LinkCommandType.GET_ALL_MODULES;
            Factory.ApplicationType = APP_TYPE.ANSC;
            // The previous foreign module UDID is reset to a fixed value at the start of every
            // scan, before VERIFY goes out.
            Factory.PreviousForeignModuleUDID = "0000-0000-0000";
            SendCommand(LinkCommandType.VERIFY);

        }

        /// <summary>
        /// Opens the help file named by Factory, with the control four parents up as owner. An
        /// empty name is turned into an exception so it takes the same logging path as a ShowHelp
        /// failure. The icon reset comes after the try block, so it runs whether or not help
        /// opened.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string strHelpFile = Factory.GetHelpFileStringname();
            try
            {
                if (string.IsNullOrEmpty(strHelpFile))
                    throw new ArgumentNullException();
                // This owner lookup assumes the control sits four levels below the window. If any
                // link in the chain is null, the NullReferenceException is caught and logged
                // below.
                Help.ShowHelp(this.Parent.Parent.Parent.Parent, strHelpFile);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                // InnerException can be null, for example for the ArgumentNullException thrown
                // above. It is handed to the logger as it is.
                LogUtility.LogError(ex.InnerException);
            }

            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
        }

        /// <summary>
        /// Disable the ability of the user to send anything from the main
        /// window.  This is called when we want the user to interact with the screen
        /// that is shown and not just the main form
        /// </summary>
        private void DisableScreen()
        {
            // Both menus are disabled so no new tree command or scan can start while a wizard page
            // is active.
            menuOptions.Enabled = false;
            menuScan.Enabled = false;
            // In view mode Home keeps its current state, so a read-only page does not lock it.
            if (EDIT_TYPE.VIEW != Factory.ConfigurationEditType)
            {
                UICustomizationandStyling.setControlState(btnHome, false);
            }

            // The tree is disabled along with the menus, so the selected node cannot change while
            // the wizard reads from it.
            UICustomizationandStyling.setControlState(tvwModuleTree, false);

            // The split is flipped so Panel2 shows and Panel1 is hidden.
            splitSystemSetupScreen.Panel1Collapsed = true;
            splitSystemSetupScreen.Panel2Collapsed = false;
            if (tvwModuleTree.SelectedNode != null)
            {
                // Text is appended, not assigned, so the label's existing text comes first.
                // LoadConfigScreen reassigns the label in every branch right after calling this,
                // which replaces it.
                lblNodeInfo.Text += tvwModuleTree.SelectedNode.Text;
                UICustomizationandStyling.setControlVisibility(lblNodeInfo, true);
            }

            splitScreenHolder.Panel1Collapsed = false;
            splitScreenHolder.SplitterDistance = 24;
        }



        /// <summary>
        /// This is called to configure either a module,channel,or psu.  
        /// </summary>
        private void LoadConfigScreen()
        {
            try
            {
                // DisableScreen runs only when the screen is not already disabled. Reloading a
                // page while the wizard is shown therefore does not repeat its menu, split and
                // label steps.
                if (!ScreenDisabled())
                {
                    DisableScreen();
                }

                if (tvwModuleTree.SelectedNode != null)
                {
                    //check to see if there is any panel display (should having since we do lazy load on many items
                    //and lazy unload
                    if (splitWizardPanel.Panel1.Controls.Count != 0)
                    {
                        // Any earlier wizard page is unloaded first, so Panel1 holds at most the
                        // page loaded at the end of this method. subscribeScreenEvents reads
                        // Controls[0] and depends on that.
                        UnloadScreen();
                    }

                    UserControl objScreen;
                    // Parts are read by position. For a root node such as "S01 - TYPE - UDID",
                    // part 0 "S01" holds the slot, part 1 the module type and part 2 the UDID. A
                    // root node with fewer than three parts throws IndexOutOfRangeException, which
                    // ends in the outer catch and is shown to the user.
                    string[] strNodeAttr = tvwModuleTree.SelectedNode.Text.Split(new string[] { " - " },
                        StringSplitOptions.None);

                    #region module configuration

                    // Root nodes are modules or empty slots. Children are split into PSU and
                    // channel by whether part 0 contains the localised PSU string.
                    if (tvwModuleTree.SelectedNode.Parent == null)
                    {
                        // The label is reassigned here, dropping what DisableScreen appended; the
                        // node text is added back after the edit-type branches. Part 1 is kept in
                        // m_strCurModuleType.
                        lblNodeInfo.Text = Factory.GlobalString.GetI18NString("STR_MODULE_CONFIG");

                        //store for later
                        m_strCurModuleType = strNodeAttr[1];

                        // Queued before the edit-type checks, so every module path sends
                        // the UDID (MODULE_UDID) first; later enqueues for MODULE_ID and MODULE_TYPE
                        // follow it in queue order.
                        Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_UDID, strNodeAttr[2]));

                        // Configure empty module - for add new module, or replace existing module
                        if (strNodeAttr[0].Contains("--"))
                        {
                            //in case of remove slot identifier needs to be passed for
                            //slot to be remove
                            if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType)
                            {
                                // m_blnInitial decides whether getFirstScreen returns the starting
                                // commissioning page. It also decides, at the end of this branch,
                                // whether the BUILD_MODULE_COMMISSIONING request is sent. Removing
                                // an empty slot sets it false, so no commissioning starts.
                                m_blnInitial = false;//it is not the starting screen

                                // For an empty-slot removal the module ID is the literal "--",
                                // then the type from part 1. Both follow the UDID already queued.
                                Factory.queueRequest.Enqueue(new ParameterValueSet(
                                    PARAMETER_ID.MODULE_ID, "--"));
                                Factory.queueRequest.Enqueue(new ParameterValueSet(
                                    PARAMETER_ID.MODULE_TYPE, strNodeAttr[1]));
                            }
                            else
                            {
                                // Any edit other than removal on an empty slot is a new
                                // commissioning. The flag set here makes the build request go out
                                // further down.
                                m_blnInitial = true;
                            }

                            // The object type is MODULE for both empty and fitted slots. Read and
                            // write identifiers are set only on the fitted path below.
                            Factory.ObjectType = (byte)LinkJobCommands.MODULE;
                        }

                        // Configure existing module
                        else
                        {
                            m_blnInitial = false;

                            Factory.ObjectType = (byte)LinkJobCommands.MODULE;

                            //slot id of module
                            Factory.WriteObjectIdentifier = byte.Parse(strNodeAttr[0].Substring(1, 2));
                            // Both identifiers come from the two characters after the first
                            // character of part 0. For example "S03" gives "03" and then 3. Text
                            // shorter than three characters, or non-digits there, throws and
                            // reaches the outer catch.
                            Factory.ReadObjectIdenitfier = byte.Parse(strNodeAttr[0].Substring(1, 2));

                            // A fitted module sends its whole part 0 as MODULE_ID, queued after
                            // the UDID.
                            Factory.queueRequest.Enqueue(new ParameterValueSet(
                                PARAMETER_ID.MODULE_ID, strNodeAttr[0]));

                            // module being replace needs its identity for use updating to
                            // new module
                            if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType ||
                                EDIT_TYPE.REPLACE == Factory.ConfigurationEditType)
                            {
                                // Remove and replace also queue the current type, so the queue
                                // holds UDID, ID and type in that order.
                                Factory.queueRequest.Enqueue(new ParameterValueSet(
                                    PARAMETER_ID.MODULE_TYPE, strNodeAttr[1]));
                            }
                        }

                        // The parent chooses the first page from the edit type, the "Module" kind,
                        // the current module type and the initial flag. A null result is handled
                        // only in the replace branch and at the final null check.
                        objScreen = m_objParent.getFirstScreen(Factory.ConfigurationEditType,
                            "Module", Factory.CurrentModuleType, m_blnInitial);

                        if (EDIT_TYPE.REPLACE == Factory.ConfigurationEditType)
                        {
                            // Replace needs a page to show the replacement list. Without one the
                            // screen is re-enabled and the method returns before the caption and
                            // load steps.
                            if (null != objScreen)
                            {
                                ReplaceModule objReplaceModule;

                                //Enableing SEND in case of replace module
                                objReplaceModule = objScreen as ReplaceModule;
                                if (null != objReplaceModule)
                                {
                                    // The page's verification event is hooked to
                                    // udtScreen_eventEnableVerification, which calls
                                    // enableVerification on the UI thread.
                                    objReplaceModule.eventEnableVerification +=
                                        new DisableSendEventHandler(
                                        udtScreen_eventEnableVerification);

                                    UICustomizationandStyling.setControlState(btnHome, true);
                                    hideButtons(false);
                                    // While replacing, the Edit button is relabelled Discard.
                                    btnEdit.Text = Factory.GlobalString.GetI18NString("STR_DISCARD");

                                    // A second MODULE_UDID is queued, holding the UDID taken
                                    // from the same text, so the replace list request sees both
                                    // entries in this order.
                                    Factory.queueRequest.Enqueue(new ParameterValueSet(
                                      PARAMETER_ID.MODULE_UDID,
                                      UICustomizationandStyling.GetModuleUDID(strNodeAttr[2])));

                                    // The replace-list request is sent at once. By then the queue
                                    // holds UDID, ID, type and the second UDID, in that order.
                                    Factory.CurrentCommand = LinkCommandType.GET_REPLACE_LIST;
                                    Factory.ApplicationType = APP_TYPE.ANSC;
                                    SendCommand(LinkCommandType.GET_REPLACE_LIST);
                                }
                            }
                            else
                            {
                                EnableScreen();
                                return;
                            }
                        }
                        else if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType) // Remove module 
                        {
                            // Removal counts as one wizard step, and Home is enabled so the user
                            // can leave the removal.
                            UpdateScreenNumbers();
                            UICustomizationandStyling.setControlState(btnHome, true);
                            hideButtons(false);
                        }
                        else if (EDIT_TYPE.EDIT_MODULE == Factory.ConfigurationEditType) // Edit Module Configuration
                        {
                            // Editing module configuration reads only the destination module
                            // serial number. The parameter ID list is queued as a single
                            // READ_PARAMS_IDS entry and sent in one command.
                            hideButtons(false);
                            //get parent and module serial param id
                            //and build param id list

                            List<int> lstParams = new List<int>();
                            lstParams.Add((int)PARAMETER_ID.DEST_MODULE_SERIAL_NUMBER);

                            Factory.queueRequest.Enqueue(new ParameterValueSet(
                                PARAMETER_ID.READ_PARAMS_IDS, lstParams));

                            Factory.CurrentCommand =
                                LinkCommandType.SEND_MODULE_PARAMETERS_COMMAND_TO_CCB;
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            SendCommand(LinkCommandType.SEND_MODULE_PARAMETERS_COMMAND_TO_CCB);
                        }
                        else if (EDIT_TYPE.VIEW == Factory.ConfigurationEditType)
                        {
                            // View shows the buttons without changing the edit type or counting a
                            // step.
                            this.ShowButtons();
                        }
                        else
                        {
                            // Any other edit type is counted as a step and rewritten to
                            // SYS_SETUP_MODULE. getFirstScreen has already used the previous
                            // value, but everything after this line sees the new one.
                            UpdateScreenNumbers();
                            Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_MODULE;
                            ShowButtons();
                        }

                        // The node text is appended to the caption for every edit type that did
                        // not return above.
                        lblNodeInfo.Text += tvwModuleTree.SelectedNode.Text;
                        if (true == m_blnInitial)
                        {
                            // Only an initial commissioning sends the build request. It goes out
                            // after the page is chosen but before LoadScreen loads it further
                            // down.
                            Factory.CurrentCommand =
                                LinkCommandType.BUILD_MODULE_COMMISSIONING_FROM_SYSTEM_INDEX_NO_REQUEST;
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            SendCommand(LinkCommandType.BUILD_MODULE_COMMISSIONING_FROM_SYSTEM_INDEX_NO_REQUEST);
                        }
                    }

                    #endregion

                    #region PSU configuration

                    else if (strNodeAttr[0].Contains(Factory.GlobalString.GetI18NString("STR_PSU")))
                    {
                        // A child whose part 0 contains the localised PSU string is a PSU, so the
                        // match follows the current UI language. The caption heading is the
                        // channel one.
                        lblNodeInfo.Text = Factory.GlobalString.GetI18NString("STR_CHANNEL_CONFIG");

                        //update the screen number - show that we are at the first screen
                        UpdateScreenNumbers();

                        //if we are removing a channel then all we really need is the x/x for the
                        //slot identifier
                        if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType)
                        {
                            // PSU removal queues the module type string, a slot ID and the parent
                            // instance ID from the node Tag. Tag must hold a boxed byte, or the
                            // unboxing cast throws and reaches the outer catch.
                            m_blnInitial = false;

                            //module type
                            Factory.queueRequest.Enqueue(new ParameterValueSet(
                                 PARAMETER_ID.DEST_MODULETYPE_INFO, UICustomizationandStyling.GetModuleTypeString()));

                            //concat slot & channel id 
                            if (strNodeAttr.Length >= 2)
                            {
                                // With a second part, the label gets the node text and then part 1
                                // again, and SLOTID is part 1.
                                lblNodeInfo.Text += tvwModuleTree.SelectedNode.Text + strNodeAttr[1];

                                Factory.queueRequest.Enqueue(new ParameterValueSet(
                                    PARAMETER_ID.SLOTID, strNodeAttr[1]));
                            }
                            else
                            {
                                lblNodeInfo.Text += tvwModuleTree.SelectedNode.Text;

                                // With a one-part name, SLOTID is the module type string with the
                                // Tag byte's decimal digits appended. For example, type "X" with
                                // Tag 2 gives "X2".
                                Factory.queueRequest.Enqueue(new ParameterValueSet(
                                    PARAMETER_ID.SLOTID, UICustomizationandStyling.GetModuleTypeString()
                                    + (byte)tvwModuleTree.SelectedNode.Tag));
                            }

                            // Updating PSU number - we need to remove
                            Factory.queueRequest.Enqueue(new ParameterValueSet(
                                    PARAMETER_ID.PARENT_OBJECT_INSTANCE_ID, (byte)tvwModuleTree.SelectedNode.Tag));
                        }

                        // Configure (Edit) existing PSU
                        else if (EDIT_TYPE.EDIT_PSU == Factory.ConfigurationEditType)
                        {
                            //Concat PSU type
                            lblNodeInfo.Text += tvwModuleTree.SelectedNode.Text;

                            // Editing a PSU sends its Tag byte as CHANNEL_UCHID and marks the flow
                            // as initial.
                            Factory.queueRequest.Enqueue(new ParameterValueSet(
                               PARAMETER_ID.CHANNEL_UCHID, (byte)tvwModuleTree.SelectedNode.Tag));
                            m_blnInitial = true;
                        }
                        else // The rest
                        {
                            //Concat PSU type
                            lblNodeInfo.Text += tvwModuleTree.SelectedNode.Text;

                            // Every other non-removal PSU edit queues the same UCHID and sets the
                            // same initial flag as EDIT_PSU.
                            Factory.queueRequest.Enqueue(new ParameterValueSet(
                               PARAMETER_ID.CHANNEL_UCHID, (byte)tvwModuleTree.SelectedNode.Tag));
                            m_blnInitial = true;
                        }

                        //ok if they are viewing the channel section then there is not initial command to send
                        if (EDIT_TYPE.VIEW == Factory.ConfigurationEditType)
                        {
                            // View overrides the flag set above. No initial page is requested and
                            // the edit read below does not apply.
                            m_blnInitial = false;
                        }

                        // For PSUs, both identifiers always come from the Tag. Modules and
                        // channels parse them from text instead.
                        Factory.WriteObjectIdentifier = (byte)tvwModuleTree.SelectedNode.Tag;
                        Factory.ReadObjectIdenitfier = (byte)tvwModuleTree.SelectedNode.Tag;
                        Factory.ObjectType = (byte)LinkJobCommands.PSU;

                        //reload to first screen
                        objScreen = m_objParent.getFirstScreen(Factory.ConfigurationEditType,
                            "PSU", Factory.CurrentModuleType, m_blnInitial);

                        //send a read request for each of the desired parameters
                        if (EDIT_TYPE.EDIT_PSU == Factory.ConfigurationEditType)
                        {
                            // A PSU edit reads five parameters in one request. Only this entry
                            // sets blnFlag; the module read uses the two-argument constructor.
                            hideButtons(false);

                            List<int> lstBytePsuParams = new List<int>();
                            lstBytePsuParams.Add((int)PARAMETER_ID.OBJECT_INSTANCE_ID);
                            lstBytePsuParams.Add((int)PARAMETER_ID.PSU_INTERNAL_EXTERNAL);
                            lstBytePsuParams.Add((int)PARAMETER_ID.OUTPUT_PERCENT_PARAMETER);
                            lstBytePsuParams.Add((int)PARAMETER_ID.LOAD_CURRENT_MAX_3BYTE);
                            lstBytePsuParams.Add((int)PARAMETER_ID.LOAD_CURRENT_THRESHOLD);
                            Factory.queueRequest.Enqueue(new ParameterValueSet()
                            {
                                blnFlag = true,
                                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                                objValue = lstBytePsuParams
                            });

                            Factory.CurrentCommand =
                                LinkCommandType.SEND_MODULE_PARAMETERS_COMMAND_TO_CCB;
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            SendCommand(LinkCommandType.SEND_MODULE_PARAMETERS_COMMAND_TO_CCB);
                        }
                    }

                    #endregion

                    #region channel 
                    else
                    {
                        // Any other child is a channel. The module type string and UDID are queued
                        // first, so every channel request starts with those two entries.
                        lblNodeInfo.Text = Factory.GlobalString.GetI18NString("STR_CHANNEL_CONFIG");

                        //update the screen number - show that we are at the first screen
                        UpdateScreenNumbers();

                        //get the UDID required for the build commissioning request
                        string strModuleUDID = GetModuleUDID();

                        Factory.queueRequest.Enqueue(new ParameterValueSet(
                            PARAMETER_ID.MODULE_TYPE, 
                            UICustomizationandStyling.GetModuleTypeString()));

                        Factory.queueRequest.Enqueue(new ParameterValueSet(
                            PARAMETER_ID.MODULE_UDID, strModuleUDID));

                        //first level represents both object type and object instance id
                        if (1 == strNodeAttr.Length)
                        {
                            // A single-part child is treated as a new channel. Its whole text is
                            // the MCHID, and the flow is initial.
                            Factory.queueRequest.Enqueue(new ParameterValueSet(
                                PARAMETER_ID.CHANNEL_MCHID, strNodeAttr[0]));

                            m_blnInitial = true;

                            // AIM_10_RS485, AIM_10_TEL and LMM are treated as input modules, and
                            // every other module type as output. The same test picks both the edit
                            // type here and the object type below.
                            if (((int)AIMModuleType.AIM_10_RS485 == (int)Factory.CurrentModuleType) ||
                                ((int)AIMModuleType.AIM_10_TEL == (int)Factory.CurrentModuleType) ||
                                ((int)AIMModuleType.LMM == (int)Factory.CurrentModuleType))
                            {
                                Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_INPUT;
                            }
                            else
                            {
                                Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_OUTPUT;
                            }

                            if (((int)AIMModuleType.AIM_10_RS485 == (int)Factory.CurrentModuleType) ||
                                ((int)AIMModuleType.AIM_10_TEL == (int)Factory.CurrentModuleType) ||
                                ((int)AIMModuleType.LMM == (int)Factory.CurrentModuleType))
                            {
                                Factory.ObjectType = (byte)LinkJobCommands.INPUT;
                            }
                            else
                            {
                                Factory.ObjectType = (byte)LinkJobCommands.OUTPUT;
                            }

                            // Only this path appends the node text directly; the multi-part path
                            // builds its caption in UpdateCaption.
                            lblNodeInfo.Text += tvwModuleTree.SelectedNode.Text;
                        }
                        else
                        {

                            // Parts 0 and 1 are always queued, and ATTRIBUTE from part 4 only when
                            // the part count equals C_CHANNEL_ATTRIB. A missing part is logged
                            // here, and the method carries on with whatever was queued.
                            try
                            {
                                // insert into the parameter queue
                                Factory.queueRequest.Enqueue(new ParameterValueSet(
                                    PARAMETER_ID.CHANNEL_MCHID, strNodeAttr[0]));

                                Factory.queueRequest.Enqueue(new ParameterValueSet(
                                PARAMETER_ID.CHANNEL_UCHID, strNodeAttr[1]));

                                if (strNodeAttr.Length == (int)ChannelAttribFormat.C_CHANNEL_ATTRIB)
                                {
                                    Factory.queueRequest.Enqueue(new ParameterValueSet(
                                        PARAMETER_ID.ATTRIBUTE, strNodeAttr[4]));
                                }
                            }
                            catch (Exception ex)
                            {
                                Trace.WriteLine(ex);
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            // analyze image to determine if it is a repair channel
                            if (((byte)FIELD_DEVICE_STATUS.FAULT == (byte)tvwModuleTree.SelectedNode.ImageIndex)
                                && EDIT_TYPE.REMOVE != Factory.ConfigurationEditType)
                            {
                                // A channel drawn with the FAULT image index restarts as
                                // SYS_SETUP_REPAIR_CHANNEL with the initial flag set. During
                                // removal the edit type stays REMOVE.
                                m_blnInitial = true;
                                Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL;
                            }
                            else
                            {
                                m_blnInitial = false;
                            }

                            if (EDIT_TYPE.REMOVE != Factory.ConfigurationEditType)
                            {
                                // The VIEW_CHANNEL option turns any non-removal edit into VIEW.
                                // VIEW and repair are then kept, and every other type becomes
                                // EDIT_INPUT or EDIT_OUTPUT by module type.
                                if (CONFIG_OPTIONS.VIEW_CHANNEL == Factory.ConfigurationOption)
                                {
                                    Factory.ConfigurationEditType = EDIT_TYPE.VIEW;
                                }

                                if (((int)AIMModuleType.AIM_10_RS485 == (int)Factory.CurrentModuleType) ||
                                    ((int)AIMModuleType.AIM_10_TEL == (int)Factory.CurrentModuleType) ||
                                    ((int)AIMModuleType.LMM == (int)Factory.CurrentModuleType))
                                {
                                    if (EDIT_TYPE.VIEW != Factory.ConfigurationEditType &&
                                        EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL != Factory.ConfigurationEditType)
                                    {
                                        Factory.ConfigurationEditType = EDIT_TYPE.EDIT_INPUT;
                                    }
                                    Factory.ObjectType = (byte)LinkJobCommands.INPUT;
                                    // Input channel IDs use two characters after the first
                                    // character of part 1, and output IDs use three. For example
                                    // "C12" gives 12 and "C123" gives 123. An output ID above 255
                                    // makes byte.Parse overflow, and the outer handler catches it.
                                    Factory.ReadObjectIdenitfier = byte.Parse(strNodeAttr[1].Substring(1, 2));
                                    Factory.WriteObjectIdentifier =
                                        byte.Parse(strNodeAttr[1].Substring(1, 2));
                                }
                                else
                                {

                                    if (EDIT_TYPE.VIEW != Factory.ConfigurationEditType &&
                                        EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL != Factory.ConfigurationEditType)
                                    {
                                        Factory.ConfigurationEditType = EDIT_TYPE.EDIT_OUTPUT;
                                    }

                                    Factory.ObjectType = (byte)LinkJobCommands.OUTPUT;
                                    Factory.ReadObjectIdenitfier = byte.Parse(strNodeAttr[1].Substring(1, 3));
                                    Factory.WriteObjectIdentifier =
                                        byte.Parse(strNodeAttr[1].Substring(1, 3));
                                }
                            }
                            else //EDIT_TYPE.REMOVE == Factory.ConfigurationEditType
                            {
                                try
                                {
                                    // During removal the tag comes from index 2 and the custom ID
                                    // from index 3, not index 4 as in the configure path; a short
                                    // node is logged and skipped.
                                    Factory.queueRequest.Enqueue(new ParameterValueSet(
                                        PARAMETER_ID.CHANNEL_TAG, strNodeAttr[2]));

                                    //update to the current attribute for the channel
                                    Factory.queueRequest.Enqueue(new ParameterValueSet(
                                        PARAMETER_ID.CHANNEL_CUSTOM_ID, strNodeAttr[3]));
                                }
                                catch (Exception ex)
                                {
                                    // Only the exception itself is logged here. The removal
                                    // carries on with the identifiers parsed below.
                                    LogUtility.LogError(ex);
                                }

                                // Removal parses identifiers the same way as configuring, but the
                                // edit type stays REMOVE.
                                if (((int)AIMModuleType.AIM_10_RS485 == (int)Factory.CurrentModuleType) ||
                                    ((int)AIMModuleType.AIM_10_TEL == (int)Factory.CurrentModuleType) ||
                                    ((int)AIMModuleType.LMM == (int)Factory.CurrentModuleType))
                                {
                                    Factory.ObjectType = (byte)LinkJobCommands.INPUT;
                                    Factory.ReadObjectIdenitfier = byte.Parse(strNodeAttr[1].Substring(1, 2));
                                    Factory.WriteObjectIdentifier =
                                        byte.Parse(strNodeAttr[1].Substring(1, 2));
                                }
                                else
                                {
                                    Factory.ObjectType = (byte)LinkJobCommands.OUTPUT;
                                    Factory.ReadObjectIdenitfier = byte.Parse(strNodeAttr[1].Substring(1, 3));
                                    Factory.WriteObjectIdentifier =
                                        byte.Parse(strNodeAttr[1].Substring(1, 3));
                                }

                                // Home is enabled so a channel removal can be left.
                                UICustomizationandStyling.setControlState(btnHome, true);
                            }

                            // The caption is built once the edit type is final. UpdateCaption
                            // prefers values read from the device only for EDIT_INPUT and
                            // EDIT_OUTPUT.
                            UpdateCaption(strNodeAttr);


                            if (EDIT_TYPE.VIEW == Factory.ConfigurationEditType)
                            {
                                // In view mode Skip is enabled early; later steps keep it visible
                                // as the OK button.
                                UICustomizationandStyling.setControlState(btnSkip, true);
                            }

                        }

                        // The channel page is chosen with the edit type as rewritten above, not
                        // the one the menu set.
                        objScreen = m_objParent.getFirstScreen(Factory.ConfigurationEditType,
                            "Channel", Factory.CurrentModuleType, m_blnInitial);

                    }//end of "channel" section

                    #endregion

                    //if pane was created then load it into the user control
                    if (null != objScreen)
                    {
                        // Buttons are shown before the event hookup and LoadScreen; the
                        // mode-specific steps after LoadScreen then narrow them down.
                        ShowButtons();

                        // Pages that implement IScreens report send status through
                        // objScreen_eventActivateSend. Pages that do not are loaded without it.
                        IScreens objIScreen = objScreen as IScreens;
                        if (null != objIScreen)
                        {
                            objIScreen.SendStatusEvent +=
                              new DisableSendEventHandler(
                              objScreen_eventActivateSend);
                        }

                        LoadScreen(objScreen);

                        if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType)
                        {
                            hideButtons(false);
                            // Edit is relabelled Discard only while it still reads Edit, so a
                            // caption set elsewhere is left alone.
                            if (Factory.GlobalString.GetI18NString("STR_EDIT") == btnEdit.Text)
                            {
                                btnEdit.Text = Factory.GlobalString.GetI18NString("STR_DISCARD");
                            }
                        }
                        else if (EDIT_TYPE.REPLACE == Factory.ConfigurationEditType)
                        {
                            UICustomizationandStyling.setControlState(btnHome, true);
                            hideButtons(false);
                        }
                        else if (EDIT_TYPE.VIEW == Factory.ConfigurationEditType)
                        {
                            //Channel status
                            UICustomizationandStyling.setControlVisibility(grpButtons, true);
                            // View hides every action except Skip. Skip is relabelled OK and
                            // tracked as the focused control, so closing the read-only page is the
                            // only action offered.
                            UICustomizationandStyling.setControlVisibility(btnSend, false);
                            UICustomizationandStyling.setControlVisibility(btnAccept, false);
                            UICustomizationandStyling.setControlVisibility(btnEdit, false);
                            UICustomizationandStyling.setControlVisibility(btnScreenBack, false);

                            UICustomizationandStyling.setControlVisibility(btnSkip, true);
                            UICustomizationandStyling.setControlState(btnSkip, true);
                            btnSkip.Text = Factory.GlobalString.GetI18NString("STR_OK");

                            m_objCurrentFocusedControl = btnSkip;

                        }
                        else if (false == m_blnInitial)
                        {
                            // On a non-initial page, Skip is enabled and tracked as focused,
                            // except when copying a channel.
                            if (CONFIG_OPTIONS.COPY_CHANNEL != Factory.ConfigurationOption)
                            {
                                EnableSkip();
                                m_objCurrentFocusedControl = btnSkip;
                            }
                        }
                        else if (true == m_blnInitial)
                        {
                            // An initial page gets the back-button rules in EnableBack rather than
                            // the plain Skip.
                            EnableBack();
                        }

                        //show screen id
                        this.lblScreenID.Text = "Screen ID: " + QueryMgr.ScreenIdentifier(
                            m_objParent.eCurScreen, Factory.CurrentModuleType);

                        // Repair channels set the initial flag but are excluded here, so the RS485
                        // commissioning request goes out only for first-time channels. It goes out once the
                        // channel ID screen is loaded: its Load resets CurrentCommand, which routes the reply.
                        if (m_blnInitial && SCREENS.CHANNEL_ID == m_objParent.eCurScreen && ((byte)FIELD_DEVICE_STATUS.FAULT != (byte)tvwModuleTree.SelectedNode.ImageIndex))
                        {
                            Factory.CurrentCommand = LinkCommandType.BUILD_RS485_COMMISSIONING_REQUEST;
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            SendCommand(LinkCommandType.BUILD_RS485_COMMISSIONING_REQUEST);
                        }

                    }

                    //update the header to show the active parameters(as they have just 
                    //been read above)
                    if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType ||
                        EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType)
                    {
                        //we cant read from the 2nd screen or any module screen. if you do so the  request
                        // will not reach device.
                        if (SCREENS.SUMMARY_CHANNEL == m_objParent.eCurScreen)
                        {
                            // The summary page reads its parameters from the CCB in one go. Pages
                            // outside the listed ID and module screens read only the current
                            // screen's set.
                            ReadParametersFromCCB();
                        }
                        else if ((SCREENS.CHANNEL_ID == m_objParent.eCurScreen)
                            || (SCREENS.MODULE_PARAMS == m_objParent.eCurScreen)
                            || (SCREENS.CHANNEL_ID == m_objParent.eCurScreen)
                            || (SCREENS.MODULE_ID == m_objParent.eCurScreen))
                        {
                        }
                        else
                        {
                            ReadCurScreenParameters();
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any failure in the flow, such as short node text or a failed parse, ends here.
                // The message is shown in a dialog owned by the parent and logged, and the screen
                // stays in whatever state it had reached.
                UICustomizationandStyling.FlashMessage(m_objParent, e.Message, Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }
        }

        /// <summary>
        /// Appends a channel or PSU caption to lblNodeInfo from the split node parts. Four or more
        /// parts mean a channel. In EDIT_INPUT and EDIT_OUTPUT, tag and custom ID come from
        /// Factory.ParamIdValueList when present, otherwise from the current Channel. In other
        /// modes they come from the Channel only. Trailing '\0' padding is trimmed in every case.
        /// </summary>
        private void UpdateCaption(string[] strNodeAttr)
        {
            try
            {
                if (null == strNodeAttr)
                {
                    return;
                }
                else if (strNodeAttr.Length >= 4) //channel caption
                {
                    Channel objChannel = UICustomizationandStyling.GetCurChannel();

                    // With no current Channel, nothing is appended for a four-part node.
                    if (null != objChannel)
                    {

                        string strTag;
                        string strLongTag;

                        //is there a value downloaded from database for this channel?
                        if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType ||
                            EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType)
                        {
                            strTag = string.Empty;
                            strLongTag = string.Empty;

                            ParameterValueSet param = Factory.ParamIdValueList.Find((int)PARAMETER_ID.CHANNEL_TAG);
                            if (param != null && param.objValue != null)
                            {
                                // The stored object is converted to text and trailing NULs are
                                // removed. For example "TAG1\0\0" becomes "TAG1".
                                strTag = Convert.ToString(param.objValue);
                                strTag = strTag.TrimEnd('\0');
                            }
                            else
                            {
                                strTag = objChannel.strChannelTag.TrimEnd('\0');
                            }
                            ParameterValueSet param1 = Factory.ParamIdValueList.Find((int)PARAMETER_ID.CHANNEL_CUSTOM_ID);
                            if (param1 != null && param1.objValue != null)
                            {
                                strLongTag = Convert.ToString(param1.objValue);
                                strLongTag = strLongTag.TrimEnd('\0');
                            }
                            else
                            {
                                // A null or missing device value falls back to the Channel's
                                // stored custom ID, trimmed the same way.
                                strLongTag = objChannel.strChannelCustomID.TrimEnd('\0');
                            }

                            // The caption is laid out as part 0, part 1, tag and custom ID, joined
                            // by " - ".
                            lblNodeInfo.Text += strNodeAttr[0] + " - "
                               + strNodeAttr[1] + " - " + strTag + " - " + strLongTag;
                        }

                        //ok, if there is no database value then just use the information stored
                        //with this channel
                        else
                        {
                            String strModName = objChannel.strChannelTag.TrimEnd('\0');
                            String strModTypeNameDescription = objChannel.strChannelCustomID.TrimEnd('\0');

                            lblNodeInfo.Text += strNodeAttr[0] + " - "
                                + strNodeAttr[1] + " - " + strModName + " - " + strModTypeNameDescription;
                        }
                    }
                }

                // psu information
                else
                {
                    // Two or three parts land here. A single part would throw
                    // IndexOutOfRangeException, which is logged and leaves the label as it was.
                    lblNodeInfo.Text += strNodeAttr[0] + " - " + strNodeAttr[1];
                }
            }
            catch (Exception e)
            {
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }
        }

        private void UpdateScreenNumbers()
        {
            // The total is looked up from the current module type and screen. Both counters then
            // advance by one on each call. For example, with m_intCurScreen at 0 and a lookup of
            // 4, the label reads "1/4".
            m_cintScreenCount = QueryMgr.ScreenNumbers(Factory.CurrentModuleType, m_objParent.eCurScreen);

            // m_intLastConfigured advances in step with m_intCurScreen, so the comparison between
            // them in EnableBack holds only while they differ.
            m_intLastConfigured += 1;
            m_intCurScreen += 1;

            this.lblScreenNum.Text = m_intCurScreen.ToString() + '/' + m_cintScreenCount.ToString();
        }

        //Note: originally the back button was to go to the previous screen or if this is the first screen back
        //use the backbutton to trigger a resend of the configuration. This is now split into two back button
        //types. There are the initial screen ones and other screens ones
        private void EnableBack()
        {
            // Sets the Skip caption, shows the button group and disables Accept and Edit. Back is
            // enabled in every screen branch, then disabled again when navigation came from the
            // consolidated screen.
            btnSkip.Text = Factory.GlobalString.GetI18NString("STR_SKIP");

            UICustomizationandStyling.setControlVisibility(grpButtons, true);
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnEdit, false);

            if (SCREENS.CHANNEL_ID == m_objParent.eCurScreen)
            {
                // On the channel ID page with SYS_SETUP_INIT_BACK, Skip is enabled only when
                // m_intCurScreen is below m_intLastConfigured. With EDIT_CHANNEL, Skip is enabled
                // on that page whatever the counters say.
                if (CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption)
                {
                    UICustomizationandStyling.setControlState(btnScreenBack, true);
                    if (m_intCurScreen < m_intLastConfigured)
                    {
                        UICustomizationandStyling.setControlState(btnSkip, true);
                    }
                }
                else
                {
                    UICustomizationandStyling.setControlState(btnScreenBack, true);
                    if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption)
                    {
                        UICustomizationandStyling.setControlState(btnSkip, true);
                    }
                }
            }
            else
            {
                UICustomizationandStyling.setControlState(btnScreenBack, true);
            }

            // Back is disabled after the branches above, so this flag wins over any enable set
            // earlier.
            if (Factory.IsNavigatedFromConsolidatedScreen)
            {
                UICustomizationandStyling.setControlState(btnScreenBack, false);
            }
            // SYS_SETUP_INIT_BACK gets the same counter test again for any page. EDIT_CHANNEL
            // returns with Skip enabled. For every other option, Skip ends disabled.
            if (CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption)
            {
                if (m_intCurScreen < m_intLastConfigured)
                {
                    UICustomizationandStyling.setControlState(btnSkip, true);
                }
            }
            else
            {
                if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption)
                {
                    UICustomizationandStyling.setControlState(btnSkip, true);
                    return;
                }
                else if (m_intCurScreen < m_intLastConfigured)
                {
                    UICustomizationandStyling.setControlState(btnSkip, true);
                }
                UICustomizationandStyling.setControlState(btnSkip, false);
            }
        }

        /// <summary>
        /// Returns true when at least one module in Factory.ModuleList is ASSIGNED and matches
        /// Factory.CurrentModuleType. The loop keeps going after a match, and an empty list gives
        /// false.
        /// </summary>
        private bool IsModulesAvailableToReplace()
        {
            bool blnReturns = false;
            foreach (IoModule objModule in Factory.ModuleList)
            {
                if ((ModuleState.ASSIGNED == objModule.State) &&
                    (Factory.CurrentModuleType == objModule.ModuleType))
                {
                    blnReturns = true;
                }
            }
            return blnReturns;
        }

        /// <summary>
        /// Builds a UDID from tree text. For a root node it is part 1 of the split. For a child it
        /// joins parts 2 onward of the parent text with " - " and trims trailing dashes and spaces.
        /// For example, parent parts "S01", "T", "AB", "CD" give "AB - CD". A parent with two parts
        /// gives an empty string.
        /// </summary>
        private string GetModuleUDID()
        {
            string strModuleUDID = string.Empty;

            //note: level [0] represents the module path itself
            if (tvwModuleTree.SelectedNode.Parent == null)
            {
                string[] strSearchComponents =
                    tvwModuleTree.SelectedNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS,
                    StringSplitOptions.None);
                strModuleUDID = strSearchComponents[1];
            }
            else
            {
                string[] strSearchComponents =
                        tvwModuleTree.SelectedNode.Parent.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS,
                        StringSplitOptions.None);

                for (int i = 2; i < strSearchComponents.Length; i++)
                {
                    strModuleUDID += strSearchComponents[i] + " - ";
                }
                strModuleUDID = strModuleUDID.TrimEnd('-', ' ');
            }

            return strModuleUDID;
        }
        private byte GetObjectType()
        {
            byte blnObjectType = 0;

            // With no selection the result is MODULE. Otherwise it depends on
            // Factory.CurrentModuleType: INPUT for the three input module types and OUTPUT for
            // every other type.
            if (tvwModuleTree.SelectedNode == null)
            {
                blnObjectType = (byte)LinkJobCommands.MODULE;
            }
            else if ((int)AIMModuleType.AIM_10_RS485 == (int)Factory.CurrentModuleType ||
                     (int)AIMModuleType.AIM_10_TEL == (int)Factory.CurrentModuleType ||
                     (int)AIMModuleType.LMM == (int)Factory.CurrentModuleType)
            {
                blnObjectType = (byte)LinkJobCommands.INPUT;
            }
            else
            {
                blnObjectType = (byte)LinkJobCommands.OUTPUT;
            }
            return blnObjectType;
        }

        /// <summary>
        /// Parses an instance number from node text, skipping its first character: part 1 for a
        /// child, part 0 for a root. Single-part text, or a failed TryParse, gives 0. For example
        /// "C07" gives 7, while "C300" overflows a byte and gives 0.
        /// </summary>
        private byte GetObjectIdentifier(TreeNode treeNode)
        {
            byte blnObjectTypeIdentifier = 0;
            //object type and identifier stored as part of the node text
            string[] strObjectAttr = treeNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS,
                    StringSplitOptions.None);

            //module type/object type will always be level 0 and object intances starts from 1 after
            //slot id in level 1
            if (1 != strObjectAttr.Length)
            {
                if (null != treeNode.Parent)
                {
                    byte.TryParse(strObjectAttr[1].Substring(1), out blnObjectTypeIdentifier);
                }
                else
                {
                    byte.TryParse(strObjectAttr[0].Substring(1), out blnObjectTypeIdentifier);
                }
            }
            return blnObjectTypeIdentifier;
        }

        /// <summary>
        /// This handler may be raised off the UI thread. It re-posts itself with BeginInvoke, which
        /// returns at once, and the UI-thread pass calls enableVerification. blnDisable is passed
        /// along but not read.
        /// </summary>
        private void udtScreen_eventEnableVerification(bool blnDisable)
        {
            if (this.InvokeRequired)
            {
                DisableSendEventHandler EnablewSend = new
                    DisableSendEventHandler(udtScreen_eventEnableVerification);

                this.BeginInvoke(EnablewSend, new object[] { blnDisable });
                return;
            }
            enableVerification();
        }

        private void disableButtons()
        {
            // The button group stays visible while all five action buttons are disabled.
            UICustomizationandStyling.setControlVisibility(grpButtons, true);
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
            UICustomizationandStyling.setControlState(btnSkip, false);
            UICustomizationandStyling.setControlState(btnScreenBack, false);
        }

        #region IScreens Members
        private void subscribeScreenEvents()
        {
            // Hooks the page in Panel1 slot 0, so a page must already be loaded; Controls[0]
            // throws on an empty panel. Each call adds another handler, so subscribing the same
            // page twice makes EnableSend run twice per event.
            IScreens objCurScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
            if (null != objCurScreen)
            {
                objCurScreen.SendStatusEvent +=
                  new DisableSendEventHandler(
                  objCurScreen_eventSendStatus);
            }
        }

        /// <summary>
        /// Uses the same BeginInvoke re-post as the verification handler. On the UI thread it calls
        /// EnableSend with an empty string, and blnDisable is not read.
        /// </summary>
        private void objCurScreen_eventSendStatus(bool blnDisable)
        {
            if (this.InvokeRequired)
            {
                DisableSendEventHandler EnablewSend = new
                    DisableSendEventHandler(
                    objCurScreen_eventSendStatus);

                object[] args = new object[] { blnDisable };
                this.BeginInvoke(EnablewSend, args);
                return;
            }
            this.EnableSend(string.Empty);
        }



        #endregion
    }
}
