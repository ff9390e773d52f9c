/*
 * Manages the child screen shown in the left panel of splitWizardPanel and the menu items offered
 * for the node selected in tvwModuleTree. LoadScreen docks a child UserControl into that panel and
 * records which button should take focus. UnloadScreen detaches, disposes and clears that panel,
 * then disables and hides the button group through hideButtons. Before a tree selection changes,
 * the shared Factory object identifiers are zeroed and the old node's colours restored. After it
 * changes, the new node is highlighted, its text and module type are stored in Factory, and
 * EnableConfigOptions sends root nodes to EnableModuleConfigOptions and child nodes to
 * EnableChannelConfigOptions.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {
        #region GeneralFunctions
        #region UIFunctions

        /// <summary>
        /// This function hides or shows the send read edit edit button etc as required
        /// </summary>
        private void hideButtons(Boolean blnAll)
        {
            // False keeps the button group visible with Edit and Accept enabled and Send, Skip and
            // Back hidden. True disables every button before hiding the whole group.
            if (!blnAll)
            {
                UICustomizationandStyling.setControlVisibility(this.grpButtons, true);
                UICustomizationandStyling.setControlState(this.btnEdit, true);
                UICustomizationandStyling.setControlState(this.btnAccept, true);
                UICustomizationandStyling.setControlVisibility(this.btnSend, false);
                UICustomizationandStyling.setControlVisibility(this.btnSkip, false);
                UICustomizationandStyling.setControlVisibility(this.btnScreenBack, false);
                // Only records the focus target; nothing in this method calls Focus on it.
                this.m_objCurrentFocusedControl = this.btnAccept;
            }
            else
            {
                UICustomizationandStyling.setControlState(this.btnEdit, false);
                UICustomizationandStyling.setControlState(this.btnAccept, false);
                UICustomizationandStyling.setControlState(this.btnSend, false);
                UICustomizationandStyling.setControlState(this.btnSkip, false);
                UICustomizationandStyling.setControlState(this.btnScreenBack, false);
                // Buttons are disabled as well as hidden. If the group is later shown through the
                // false branch, Send, Skip and Back therefore stay disabled until a caller such as
                // LoadScreen enables one again.
                UICustomizationandStyling.setControlVisibility(this.grpButtons, false);
            }
        }



        /// <summary>
        /// This function loads the child wizard screen .
        /// The child wizard screen loaded depends upon which key was pressed
        /// </summary>
        private void LoadScreen(UserControl udtCurChildScreen)
        {
            try
            {
                // Only a summary view gets a back reference to this control and has Send enabled;
                // any other screen type is added without extra wiring.
                if (udtCurChildScreen is SummaryChannelDataView)
                {
                    SummaryChannelDataView objSCDV = udtCurChildScreen as SummaryChannelDataView;
                    objSCDV.SystemScreen = this;
                    // Read Only Method
                    HandleEditDiscardButtons(true);
                    UICustomizationandStyling.setControlState(this.btnSend, true);

                }
                // UnloadScreen disposes only the control at index 0 before clearing the panel, so
                // unloading before each load keeps one screen per panel.
                this.splitWizardPanel.Panel1.Controls.Add(udtCurChildScreen);
                // Fill docking makes the new screen take up the whole of Panel1 and resize with
                // it.
                udtCurChildScreen.Dock = DockStyle.Fill;
               
                // Copy-channel mode, or any of the four system-setup edit types, makes Send the
                // focus target. For example, an edit type outside those four with a different
                // configuration option makes Skip the focus target.
                if (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption ||
                    EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType
                    || EDIT_TYPE.SYS_SETUP_OUTPUT == Factory.ConfigurationEditType
                    || EDIT_TYPE.SYS_SETUP_MODULE == Factory.ConfigurationEditType 
                    || EDIT_TYPE.SYS_SETUP_PSU == Factory.ConfigurationEditType )
                {
                    this.m_objCurrentFocusedControl = btnSend;
                }
                else
                {
                    this.m_objCurrentFocusedControl = btnSkip;
                }
            }
            catch (Exception ex)
            {
                // Log error and continue.
                LogUtility.LogError(ex);
                // The inner exception is logged as a separate entry and can be null when the
                // exception wraps nothing.
                LogUtility.LogError(ex.InnerException);
                // The user sees only the outer message, in an error box owned by m_objParent, and
                // the method returns without rethrowing.
                UICustomizationandStyling.FlashMessage(m_objParent,ex.Message,
                   Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, this.m_objParent);
            }

        }

        /// <summary>
        /// This function unloads the panel!
        /// </summary>
        private void UnloadScreen()
        {
            try
            {      
                // When the panel is empty, nothing is removed and hideButtons is not called, so
                // the buttons keep their current state.
                if (splitWizardPanel.Panel1.Controls.Count != 0 && splitWizardPanel.Panel1.Controls[0] != null)
                {
                    // also remove event handlers!! 
                    IScreens objOldScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                    // remove the references to the old screen
                    m_objParent.RemoveReferences(objOldScreen);
                    // The as-cast yields null when the first control does not implement IScreens,
                    // so the Send-status handler is detached only from IScreens screens.
                    if (objOldScreen != null)
                    {
                        // Removing through a fresh delegate still unsubscribes the earlier handler
                        // because delegate equality compares target and method; without this the
                        // old screen could keep calling into this control.
                        objOldScreen.SendStatusEvent -= new DisableSendEventHandler(objScreen_eventActivateSend);
                    }

                    UserControl objUCOldScreen = splitWizardPanel.Panel1.Controls[0] as UserControl;

                    if (objUCOldScreen != null)
                    {
                        // removing child screen controls
                        foreach (Control ctrl in objUCOldScreen.Controls)
                        {
                            if (ctrl != null)
                            {
                                // Each direct child of the old screen is disposed before the
                                // screen itself.
                                ctrl.Dispose();
                            }
                        }

                        objUCOldScreen.Dispose();
                        objOldScreen = null;
                    }
                    // Clear removes whatever is left in the panel before the buttons are disabled
                    // and hidden.
                    splitWizardPanel.Panel1.Controls.Clear();
                    hideButtons(true);
                }
            }
            catch (Exception ex)
            {
                // Log error and continue.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion
        #endregion

        #region TreeEvents
        /// <summary>
        /// This function resets the object identifiers and restores the colours of the previously selected node.
        /// </summary>
        private void tvwModuleTree_BeforeSelect(object sender,
            TreeViewCancelEventArgs e)
        {
            // Zeroed before the selection moves, so identifiers set for the previous node are not
            // carried over to the next one.
            Factory.ReadObjectIdenitfier = 0;
            Factory.WriteObjectIdentifier = 0;
            Factory.ObjectType = 0;
            // SelectedNode is still the outgoing node here and is null on the first selection; the
            // node gets the tree's own colours back because highlighting is applied by hand in
            // AfterSelect.
            if (tvwModuleTree.SelectedNode != null)
            {
                tvwModuleTree.SelectedNode.BackColor = tvwModuleTree.BackColor;
                tvwModuleTree.SelectedNode.ForeColor = tvwModuleTree.ForeColor;
            }
        }

        private void tvwModuleTree_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Colours are set manually and undone in BeforeSelect, so exactly one node shows the
            // highlight at a time.
            tvwModuleTree.SelectedNode.BackColor = Color.FromKnownColor(KnownColor.Highlight);
            tvwModuleTree.SelectedNode.ForeColor = Color.FromKnownColor(KnownColor.HighlightText);
            TreeNode eCurNode = e.Node;
            // Factory.ActiveNode and CurrentModuleType are updated before EnableConfigOptions
            // decides which menu items to show.
            Factory.ActiveNode = tvwModuleTree.SelectedNode.Text;
            Factory.CurrentModuleType = GetModuleType();
            EnableConfigOptions(eCurNode);
        }

        /// <summary>
        /// This function is used to enable customized choice of configuration for a channel.
        /// </summary>
        private void EnableConfigOptions(TreeNode eCurNode)
        {
            // The menu starts enabled on every selection; the module path can disable it again for
            // particular nodes.
            this.menuOptions.Enabled = true;
            // A node without a parent is a root node and takes the module path; any nested node
            // takes the channel path.
            if (null == eCurNode.Parent)
            {
                EnableModuleConfigOptions(eCurNode);
            }
            else
            {
                EnableChannelConfigOptions(eCurNode);
            }
        }

        private void EnableModuleConfigOptions(TreeNode eCurNode)
        {
            // Matching uses Contains on the localized strings, so node text only needs to include
            // one of the three strings. Such nodes lose all module, channel and PSU items and the
            // menu is disabled.
            if ((eCurNode.Text.Contains(Factory.GlobalString.GetI18NString("STR_CCB"))) ||
              (eCurNode.Text.Contains(Factory.GlobalString.GetI18NString("STR_RED_CCB"))) ||
              (eCurNode.Text.Contains(Factory.GlobalString.GetI18NString(
              "STR_POWER_SUPPLY_UNIT_STATUS"))))
            {
                this.configureToolStripMenuItem.Visible = false;
                this.removeToolStripMenuItem.Visible = false;
                this.replaceToolStripMenuItem.Visible = false;
                this.normalStateToolStripMenuItem.Visible = false;
                this.viewToolStripMenuItem.Visible = false;
                this.editTToolStripMenuItem.Visible = false;
                this.EditModuleConfigurationToolStripMenuItem.Visible = false;
                this.ViewModuleConfigurationToolStripMenuItem.Visible = false;
                this.menuOptions.Enabled = false;
                this.commissionToolStripMenuItem.Visible = false;
                this.removeModuleToolStripMenuItem.Visible = false;
                this.replaceModuleToolStripMenuItem.Visible = false;
                this.normalStateModuleToolStripMenuItem.Visible = false;
                this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                this.editChannelConfigurationToolStripMenuItem.Visible = false;
                this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;
                this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.EditPSUConfigCxttoolStripMenuItem.Visible = false;
                this.ViewPSUConfigCxtToolStripMenuItem.Visible = false;
                this.commissionPSUnittoolStripMenuItem.Visible = false;
                this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                this.EditPSUConfigurationtoolStripMenuItem.Visible = false;
                this.ViewPSUConfiguratioinToolStripMenuItem.Visible = false;

                // The one exception is a node whose text contains the PSU status string, for a
                // user whose role is not SERVICETECH. That case can re-enable the menu with only
                // the normal-state items.
                if ((eCurNode.Text.Contains(Factory.GlobalString.GetI18NString(
                              "STR_POWER_SUPPLY_UNIT_STATUS"))) &&
                    (Link.Cob.LinkInterfaces.UserRoles.SERVICETECH !=
                    Factory.ActiveUser.eAccess))
                {
                    MODULE_CHANNEL_STATES eModState =
                        MODULE_CHANNEL_STATES.NONE;

                    // The image index is set off by 16 in the tree
                    eModState = (MODULE_CHANNEL_STATES)
                    (byte)(eCurNode.SelectedImageIndex - 16);
                    // A module in UNCONFIGURED_MODULE state keeps the menu disabled; any other
                    // state shows the two normal-state items.
                    if (eModState !=
                        MODULE_CHANNEL_STATES.UNCONFIGURED_MODULE)
                    {
                        this.menuOptions.Enabled = true;
                        this.normalStateToolStripMenuItem.Visible =
                            true;
                        this.normalStateModuleToolStripMenuItem.Visible =
                            true;
                    }
                }
            }
            else
            {
                // For other root nodes, users whose role is not SERVICETECH get commission, remove
                // and replace actions. SERVICETECH users get at most normal-state, edit and view
                // actions.
                if (Link.Cob.LinkInterfaces.UserRoles.SERVICETECH
                       != Factory.ActiveUser.eAccess)
                {
                    // Text containing "--" offers Configure/Commission and Remove only. Any other
                    // text offers Remove, Replace, Normal State and module Edit/View. Each choice
                    // is applied to two parallel sets of items.
                    if (eCurNode.Text.Contains("--"))
                    {
                        this.configureToolStripMenuItem.Visible = true;
                        this.removeToolStripMenuItem.Visible = true;
                        this.replaceToolStripMenuItem.Visible = false;
                        this.normalStateToolStripMenuItem.Visible = false;
                        this.viewToolStripMenuItem.Visible = false;
                        this.editTToolStripMenuItem.Visible = false;
                        this.EditModuleConfigurationToolStripMenuItem.Visible = false;
                        this.ViewModuleConfigurationToolStripMenuItem.Visible = false;

                        this.commissionToolStripMenuItem.Visible = true;
                        this.removeModuleToolStripMenuItem.Visible = true;
                        this.replaceModuleToolStripMenuItem.Visible = false;
                        this.normalStateModuleToolStripMenuItem.Visible = false;
                        this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                        this.editChannelConfigurationToolStripMenuItem.Visible = false;
                        this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;
                        this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        this.configureToolStripMenuItem.Visible = false;
                        this.removeToolStripMenuItem.Visible = true;
                        this.replaceToolStripMenuItem.Visible = true;
                        this.normalStateToolStripMenuItem.Visible = true;
                        this.selectfromCatalogBasicToolStripMenuItem.Visible = false;
                        this.viewToolStripMenuItem.Visible = false;
                        this.editTToolStripMenuItem.Visible = false;
                        this.EditModuleConfigurationToolStripMenuItem.Visible = true;
                        this.ViewModuleConfigurationToolStripMenuItem.Visible = true;

                        this.commissionToolStripMenuItem.Visible = false;
                        this.removeModuleToolStripMenuItem.Visible = true;
                        this.replaceModuleToolStripMenuItem.Visible = true;
                        this.normalStateModuleToolStripMenuItem.Visible = true;
                        this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                        this.editChannelConfigurationToolStripMenuItem.Visible = false;
                        this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = true;
                        this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = true;
                    }
                    // Channel-level sensor-catalogue, blank, custom and copy items never apply to
                    // a module node, so they are hidden whichever branch ran above.
                    this.selectFromSensorCatalogueToolStripMenuItem.Visible = false;
                    this.configureBlankChannelToolStripMenuItem.Visible = false;
                    this.configureCustomSensorToolStripMenuItem.Visible = false;
                    this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = false;
                    this.selectfromCatalogBasicToolStripMenuItem.Visible = false;
                    this.copyFromConfiguredChannelBasicToolStripMenuItem.Visible = false;
                    this.copyFromConfiguredChannelToolStripMenuItem.Visible = false;
                    this.selectFromSensorCatalogueBasicToolStripMenuItem.Visible = false;
                    this.selectFromSensorCatalogueExtendedToolStripMenuItem.Visible = false;
                    this.copyFromConfiguredChannelBasicToolStripMenuItem1.Visible = false;
                    this.copyFromConfiguredChannelExtendedToolStripMenuItem.Visible = false;
                    this.copyFromConfiguredChannelToolStripMenuItem1.Visible = false;
                    this.configureBlankChannelToolStripMenuItem1.Visible = false;
                    this.configureCustomSensorToolStripMenuItem1.Visible = false;

                    // Labels are reset to module wording on every module selection, replacing
                    // whatever text these items held before.
                    removeToolStripMenuItem.Text = Factory.GlobalString.
                            GetI18NString("STR_REMOVE_MODULE");
                    configureToolStripMenuItem.Text = Factory.GlobalString.
                        GetI18NString("STR_COMMISSION_MODULE");
                    this.removeModuleToolStripMenuItem.Text = Factory.GlobalString.
                            GetI18NString("STR_REMOVE_MODULE");
                    this.commissionToolStripMenuItem.Text = Factory.GlobalString.
                        GetI18NString("STR_COMMISSION_MODULE");
                }
                else
                {
                    this.commissionToolStripMenuItem.Visible = false;
                    this.removeModuleToolStripMenuItem.Visible = false;
                    this.replaceModuleToolStripMenuItem.Visible = false;

                    this.configureToolStripMenuItem.Visible = false;
                    this.removeToolStripMenuItem.Visible = false;
                    this.replaceToolStripMenuItem.Visible = false;
                    this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                    this.editChannelConfigurationToolStripMenuItem.Visible = false;
                    this.viewToolStripMenuItem.Visible = false;
                    this.editTToolStripMenuItem.Visible = false;

                    // For SERVICETECH users, a node with "--" in its text gets no usable options:
                    // the menu is disabled and any open context menu is closed.
                    if (eCurNode.Text.Contains("--"))
                    {
                        this.normalStateModuleToolStripMenuItem.Visible = false;
                        this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;
                        this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                        this.ViewModuleConfigurationToolStripMenuItem.Visible = false;
                        this.menuOptions.Enabled = false;
                        // Hide closes the context menu if it is already open, so stale items are
                        // not left on screen.
                        this.contextMenuTreeMenu.Hide();
                    }
                    else
                    {
                        // Otherwise SERVICETECH users may reach normal state and module edit and
                        // view, while commission, remove and replace stay hidden.
                        this.normalStateModuleToolStripMenuItem.Visible = true;
                        this.normalStateToolStripMenuItem.Visible = true;
                        this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = true;
                        this.EditModuleConfigurationToolStripMenuItem.Visible = true;
                        this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = true;
                        this.ViewModuleConfigurationToolStripMenuItem.Visible = true;
                    }
                }
                // PSU items are hidden for every root node that did not match the three strings
                // above, regardless of role.
                this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.EditPSUConfigCxttoolStripMenuItem.Visible = false;
                this.ViewPSUConfigCxtToolStripMenuItem.Visible = false;
                this.commissionPSUnittoolStripMenuItem.Visible = false;
                this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                this.EditPSUConfigurationtoolStripMenuItem.Visible = false;
                this.ViewPSUConfiguratioinToolStripMenuItem.Visible = false;
                
            }
        }
        #endregion
    }
}
