/*
 * Shows or hides the system setup tree's menu items for the selected node, and turns a click on
 * one of those items into a configuration action. Visibility depends on several inputs: the node's
 * text (a "--" marker, the localized PSU label, or how many parts it splits into on
 * NODE_SEPARATORS), the state stored in the node's image index, the active user's role, and the
 * current module type. The click handler first clears the shared Factory session state. It then
 * matches the clicked item's text against localized strings to set Factory.ConfigurationEditType
 * and ConfigurationOption, and finally opens the configuration screen or requests a module state
 * change. Dispatch compares displayed text, so the item texts assigned at the end of the
 * visibility method must match the strings the handler tests. GetModuleType reads the module name
 * from the selected node, or from its parent, and looks up its ModuleType.
 */
using System;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// System Setup screens implementation.
    /// </summary>
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {
        #region Methods

        /// <summary>
        /// Enable/disable configure option based on selected node.
        /// </summary>
        private void EnableChannelConfigOptions(TreeNode eCurNode)
        {
            // The state is the image index of tvwModuleTree.SelectedNode cast to
            // MODULE_CHANNEL_STATES, so SelectedNode must be non-null when this runs. The text
            // tests below read eCurNode instead.
            MODULE_CHANNEL_STATES eNodeImage = (MODULE_CHANNEL_STATES)tvwModuleTree.SelectedNode.ImageIndex;

            // Branches are tested in order and the first match wins. A node whose text contains
            // "--" lands here unless its image says CONFIGURED_CHANNEL; only other nodes reach the
            // PSU test. Here the options menu is disabled and the module, channel and PSU action
            // items are hidden.
            if (eCurNode.Text.Contains("--") && MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL != eNodeImage)
            {
                this.menuOptions.Enabled = false;

                this.configureToolStripMenuItem.Visible = false;
                this.removeToolStripMenuItem.Visible = false;
                this.replaceToolStripMenuItem.Visible = false;
                this.normalStateToolStripMenuItem.Visible = false;
                this.editTToolStripMenuItem.Visible = false;
                this.EditModuleConfigurationToolStripMenuItem.Visible = false;
                this.commissionToolStripMenuItem.Visible = false;
                this.removeModuleToolStripMenuItem.Visible = false;
                this.replaceModuleToolStripMenuItem.Visible = false;
                this.normalStateModuleToolStripMenuItem.Visible = false;
                this.editChannelConfigurationToolStripMenuItem.Visible = false;
                this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;
                this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.EditPSUConfigCxttoolStripMenuItem.Visible = false;
                this.commissionPSUnittoolStripMenuItem.Visible = false;
                this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                this.EditPSUConfigurationtoolStripMenuItem.Visible = false;
                this.ViewPSUConfigCxtToolStripMenuItem.Visible = false;
                this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                this.ViewPSUConfiguratioinToolStripMenuItem.Visible = false;
                this.ViewModuleConfigurationToolStripMenuItem.Visible = false;
                
                // Closes the context menu if it is open, so no action can be picked for this node.
                this.contextMenuTreeMenu.Hide();
            }
            else if (true == eCurNode.Text.Contains(Factory.GlobalString.GetI18NString("STR_PSU")))
            {
                // The raw image index is first mapped by GetChildPSUChannelStates. A PSU that is
                // configured or still in configuration counts as commissioned here. All channel
                // and module items are hidden so that only PSU items can show.
                if ((MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL == UICustomizationandStyling.GetChildPSUChannelStates((byte)eNodeImage))
                    || (MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION == UICustomizationandStyling.GetChildPSUChannelStates((byte)eNodeImage)))
                {
                    this.configureToolStripMenuItem.Visible = false;
                    this.replaceToolStripMenuItem.Visible = false;
                    this.normalStateToolStripMenuItem.Visible = false;
                    this.removeToolStripMenuItem.Visible = false;
                    this.viewToolStripMenuItem.Visible = false;
                    this.editTToolStripMenuItem.Visible = false;
                    this.EditModuleConfigurationToolStripMenuItem.Visible = false;
                    this.commissionToolStripMenuItem.Visible = false;
                    this.replaceModuleToolStripMenuItem.Visible = false;
                    this.normalStateModuleToolStripMenuItem.Visible = false;
                    this.removeModuleToolStripMenuItem.Visible = false;
                    this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                    this.editChannelConfigurationToolStripMenuItem.Visible = false;
                    this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;

                    this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                    this.ViewModuleConfigurationToolStripMenuItem.Visible = false;

                    // Any role other than ENGINEERING may decommission, edit and view a
                    // commissioned PSU. Commissioning it again is not offered in this branch for
                    // any role.
                    if (UserRoles.ENGINEERING != Factory.ActiveUser.eAccess)
                    {
                        this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                        this.DecommissionPSUnitCxttoolStripMenuItem.Visible = true;
                        this.EditPSUConfigCxttoolStripMenuItem.Visible = true;
                        this.ViewPSUConfigCxtToolStripMenuItem.Visible = true;
                        this.commissionPSUnittoolStripMenuItem.Visible = false;
                        this.DecommissionPSUnittoolStripMenuItem.Visible = true;
                        this.EditPSUConfigurationtoolStripMenuItem.Visible = true;
                        this.ViewPSUConfiguratioinToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        // ENGINEERING users only get edit and view for a commissioned PSU, never
                        // commission or decommission.
                        this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                        this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                        this.EditPSUConfigCxttoolStripMenuItem.Visible = true;
                        this.ViewPSUConfigCxtToolStripMenuItem.Visible = true;
                        this.commissionPSUnittoolStripMenuItem.Visible = false;
                        this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                        this.EditPSUConfigurationtoolStripMenuItem.Visible = true;
                        this.ViewPSUConfiguratioinToolStripMenuItem.Visible = true;
                    }
                }
                else
                {
                    // For a PSU that is not yet commissioned, every channel and module item is
                    // hidden. Only the PSU commission items set below can appear.
                    this.configureToolStripMenuItem.Visible = false;
                    this.replaceToolStripMenuItem.Visible = false;
                    this.normalStateToolStripMenuItem.Visible = false;
                    this.removeToolStripMenuItem.Visible = false;
                    this.viewToolStripMenuItem.Visible = false;
                    this.editTToolStripMenuItem.Visible = false;
                    this.EditModuleConfigurationToolStripMenuItem.Visible = false;
                    this.commissionToolStripMenuItem.Visible = false;
                    this.replaceModuleToolStripMenuItem.Visible = false;
                    this.normalStateModuleToolStripMenuItem.Visible = false;
                    this.removeModuleToolStripMenuItem.Visible = false;
                    this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                    this.editChannelConfigurationToolStripMenuItem.Visible = false;
                    this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;

                    this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                    this.ViewModuleConfigurationToolStripMenuItem.Visible = false;

                    // Only non-engineering roles can commission a new PSU. This is the one place
                    // in the PSU branch that turns menuOptions back on, which matters because
                    // other branches, such as the "--" one, disable it.
                    if (UserRoles.ENGINEERING != Factory.ActiveUser.eAccess)
                    {
                        this.menuOptions.Enabled = true;
                        this.CommissionPSUnitCxttoolStripMenuItem.Visible = true;
                        this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                        this.EditPSUConfigCxttoolStripMenuItem.Visible = false;
                        this.ViewPSUConfigCxtToolStripMenuItem.Visible = false;
                        this.commissionPSUnittoolStripMenuItem.Visible = true;
                        this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                        this.EditPSUConfigurationtoolStripMenuItem.Visible = false;
                        this.ViewPSUConfiguratioinToolStripMenuItem.Visible = false;
                    }
                    else
                    {
                        this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                        this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                        this.EditPSUConfigCxttoolStripMenuItem.Visible = false;
                        this.ViewPSUConfigCxtToolStripMenuItem.Visible = false;
                        this.commissionPSUnittoolStripMenuItem.Visible = false;
                        this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                        this.EditPSUConfigurationtoolStripMenuItem.Visible = false;
                        this.ViewPSUConfiguratioinToolStripMenuItem.Visible = false;
                        // With every PSU item hidden, an ENGINEERING user gets a disabled menu
                        // with nothing to pick for an uncommissioned PSU.
                        this.menuOptions.Enabled = false;
                    }
                }
            }
            else if (1 == eCurNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None).Length)
            {
                // This branch is reached when the node text holds no NODE_SEPARATORS, so Split
                // returns a single element. A text with one separator yields two elements and
                // falls through to the state checks instead. Non-engineering roles get the
                // configure and commission items here, but not remove, because nothing is
                // commissioned on this node yet.
                if (UserRoles.ENGINEERING != Factory.ActiveUser.eAccess)
                {
                    this.configureToolStripMenuItem.Visible = true;
                    this.replaceToolStripMenuItem.Visible = false;
                    this.normalStateToolStripMenuItem.Visible = false;
                    this.removeToolStripMenuItem.Visible = false;
                    this.viewToolStripMenuItem.Visible = false;
                    this.editTToolStripMenuItem.Visible = false;
                    this.EditModuleConfigurationToolStripMenuItem.Visible = false;
                    this.commissionToolStripMenuItem.Visible = true;
                    this.replaceModuleToolStripMenuItem.Visible = false;
                    this.normalStateModuleToolStripMenuItem.Visible = false;
                    this.removeModuleToolStripMenuItem.Visible = false;
                    this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                    this.editChannelConfigurationToolStripMenuItem.Visible = false;
                    this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;

                    this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                    this.ViewModuleConfigurationToolStripMenuItem.Visible = false;

                    // The module type values 10241 and 10242 switch the input choices to the
                    // sensor catalogue, custom sensor, and basic and extended copy items; the
                    // blank-channel and plain copy items are hidden. Both groups of item fields,
                    // the names with and without a trailing 1, are set together so they offer the
                    // same choices.
                    if (10241 == (int)Factory.CurrentModuleType ||
                        10242 == (int)Factory.CurrentModuleType)
                    {
                        this.selectFromSensorCatalogueToolStripMenuItem.Visible = true;
                        this.configureCustomSensorToolStripMenuItem.Visible = true;
                        this.configureBlankChannelToolStripMenuItem.Visible = false;
                        this.copyFromConfiguredChannelBasicToolStripMenuItem.Visible = true;
                        this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = true;
                        this.copyFromConfiguredChannelToolStripMenuItem.Visible = false;
                        
                        this.selectfromCatalogBasicToolStripMenuItem.Visible = true;
                        this.selectFromSensorCatalogueBasicToolStripMenuItem.Visible = true;
                        this.selectFromSensorCatalogueExtendedToolStripMenuItem.Visible = true;
                        this.configureBlankChannelToolStripMenuItem1.Visible = false;
                        this.configureCustomSensorToolStripMenuItem1.Visible = true;
                        this.copyFromConfiguredChannelBasicToolStripMenuItem1.Visible = true;
                        this.copyFromConfiguredChannelToolStripMenuItem1.Visible = false;
                        this.copyFromConfiguredChannelExtendedToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        // Any other module type gets the opposite choices: catalogue, custom
                        // sensor and basic/extended copy are hidden, and blank channel and plain
                        // copy are shown.
                        this.selectfromCatalogBasicToolStripMenuItem.Visible = false;
                        this.selectFromSensorCatalogueToolStripMenuItem.Visible = false;
                        this.configureCustomSensorToolStripMenuItem.Visible = false;
                        this.configureBlankChannelToolStripMenuItem.Visible = true;
                        this.copyFromConfiguredChannelToolStripMenuItem.Visible = true;
                        this.copyFromConfiguredChannelBasicToolStripMenuItem.Visible = false;
                        this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = false;

                        this.selectFromSensorCatalogueBasicToolStripMenuItem.Visible = false;
                        this.selectFromSensorCatalogueExtendedToolStripMenuItem.Visible = false;
                        this.configureBlankChannelToolStripMenuItem1.Visible = true;
                        this.configureCustomSensorToolStripMenuItem1.Visible = false;
                        this.copyFromConfiguredChannelBasicToolStripMenuItem1.Visible = false;
                        this.copyFromConfiguredChannelToolStripMenuItem1.Visible = true;
                        this.copyFromConfiguredChannelExtendedToolStripMenuItem.Visible = false;
                    }
                }
                else
                {
                    // ENGINEERING users cannot commission channels. Channel and module actions are
                    // hidden, the options menu is disabled and an open context menu is closed.
                    this.editChannelConfigurationToolStripMenuItem.Visible = false;
                    this.viewChannelConfigurationToolStripMenuItem.Visible = false;

                    this.commissionToolStripMenuItem.Visible = false;
                    this.removeModuleToolStripMenuItem.Visible = false;
                    this.replaceModuleToolStripMenuItem.Visible = false;
                    this.normalStateModuleToolStripMenuItem.Visible = false;
                    this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;

                    this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                    this.ViewModuleConfigurationToolStripMenuItem.Visible = false;
                    this.menuOptions.Enabled = false;

                    this.contextMenuTreeMenu.Hide();
                }

                // PSU items are hidden on every non-PSU node for every role. This runs after the
                // role-specific settings, so no role branch can leave a PSU item visible here.
                this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.EditPSUConfigCxttoolStripMenuItem.Visible = false;
                this.ViewPSUConfigCxtToolStripMenuItem.Visible = false;
                this.commissionPSUnittoolStripMenuItem.Visible = false;
                this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                this.EditPSUConfigurationtoolStripMenuItem.Visible = false;
                this.ViewPSUConfiguratioinToolStripMenuItem.Visible = false;
            }
            else if (MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION == eNodeImage)
            {
                // A channel still in configuration gets the same commissioning choices as an
                // unconfigured one, plus the remove items. Their text becomes the decommission
                // string at the end, so a partly configured channel can be decommissioned. This
                // applies to non-engineering roles only.
                if (UserRoles.ENGINEERING != Factory.ActiveUser.eAccess)
                {
                    this.configureToolStripMenuItem.Visible = true;
                    this.replaceToolStripMenuItem.Visible = false;
                    this.normalStateToolStripMenuItem.Visible = false;
                    this.removeToolStripMenuItem.Visible = true;
                    this.viewToolStripMenuItem.Visible = false;
                    this.editTToolStripMenuItem.Visible = false;
                    this.EditModuleConfigurationToolStripMenuItem.Visible = false;
                    this.commissionToolStripMenuItem.Visible = true;
                    this.replaceModuleToolStripMenuItem.Visible = false;
                    this.normalStateModuleToolStripMenuItem.Visible = false;
                    this.removeModuleToolStripMenuItem.Visible = true;
                    this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                    this.editChannelConfigurationToolStripMenuItem.Visible = false;
                    this.
                        EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;

                    this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                    this.ViewModuleConfigurationToolStripMenuItem.Visible = false;

                    // Same module-type split as for an unconfigured node: 10241 or 10242 shows the
                    // catalogue, custom sensor and basic/extended copy choices.
                    if (10241 == (int)Factory.CurrentModuleType ||
                       10242 == (int)Factory.CurrentModuleType)
                    {
                        this.selectfromCatalogBasicToolStripMenuItem.Visible = true;
                        this.selectFromSensorCatalogueToolStripMenuItem.Visible = true;
                        this.configureCustomSensorToolStripMenuItem.Visible = true;
                        this.configureBlankChannelToolStripMenuItem.Visible = false;
                        this.copyFromConfiguredChannelToolStripMenuItem.Visible = false;
                        this.copyFromConfiguredChannelBasicToolStripMenuItem.Visible = true;
                        this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = true;

                        this.selectFromSensorCatalogueBasicToolStripMenuItem.Visible = true;
                        this.selectFromSensorCatalogueExtendedToolStripMenuItem.Visible = true;
                        this.configureBlankChannelToolStripMenuItem1.Visible = false;
                        this.configureCustomSensorToolStripMenuItem1.Visible = true;
                        this.copyFromConfiguredChannelBasicToolStripMenuItem1.Visible = true;
                        this.copyFromConfiguredChannelToolStripMenuItem1.Visible = false;
                        this.copyFromConfiguredChannelExtendedToolStripMenuItem.Visible = true;
                    }
                    else
                    {
                        // Other module types get blank channel and plain copy here too, matching
                        // the unconfigured-node branch.
                        this.selectfromCatalogBasicToolStripMenuItem.Visible = false;
                        this.selectFromSensorCatalogueToolStripMenuItem.Visible = false;
                        this.configureCustomSensorToolStripMenuItem.Visible = false;
                        this.configureBlankChannelToolStripMenuItem.Visible = true;
                        this.copyFromConfiguredChannelToolStripMenuItem.Visible = true;
                        this.copyFromConfiguredChannelBasicToolStripMenuItem.Visible = false;
                        this.copyFromConfiguredChannelToolStripMenuItemExtended.Visible = false;

                        this.selectFromSensorCatalogueBasicToolStripMenuItem.Visible = false;
                        this.selectFromSensorCatalogueExtendedToolStripMenuItem.Visible = false;
                        this.configureBlankChannelToolStripMenuItem1.Visible = true;
                        this.configureCustomSensorToolStripMenuItem1.Visible = false;
                        this.copyFromConfiguredChannelBasicToolStripMenuItem1.Visible = false;
                        this.copyFromConfiguredChannelToolStripMenuItem1.Visible = true;
                        this.copyFromConfiguredChannelExtendedToolStripMenuItem.Visible = false;
                    }
                }
                else
                {
                    // ENGINEERING users get no actions on a channel in configuration: edit and
                    // view are hidden, the menu is disabled and the context menu closed.
                    this.editChannelConfigurationToolStripMenuItem.Visible = false;
                    this.viewChannelConfigurationToolStripMenuItem.Visible = false;
                    this.menuOptions.Enabled = false;

                    this.contextMenuTreeMenu.Hide();
                }

                // As in the branch above, PSU items stay hidden on a channel node regardless of
                // role.
                this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.EditPSUConfigCxttoolStripMenuItem.Visible = false;
                this.ViewPSUConfigCxtToolStripMenuItem.Visible = false;
                this.commissionPSUnittoolStripMenuItem.Visible = false;
                this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                this.EditPSUConfigurationtoolStripMenuItem.Visible = false;
                this.ViewPSUConfiguratioinToolStripMenuItem.Visible = false;
            }
            else
            {
                // This is the remaining case, for example a CONFIGURED_CHANNEL node whose text
                // holds a separator, whether or not it contains "--". Every commissioning,
                // catalogue and copy choice is hidden, and view and edit channel are shown for all
                // roles.
                this.configureToolStripMenuItem.Visible = false;
                this.replaceToolStripMenuItem.Visible = false;
                this.normalStateToolStripMenuItem.Visible = false;
                this.selectFromSensorCatalogueToolStripMenuItem.Visible = false;
                this.configureCustomSensorToolStripMenuItem.Visible = false;
                this.configureBlankChannelToolStripMenuItem.Visible = false;
                this.copyFromConfiguredChannelToolStripMenuItem.Visible = false;
                this.viewToolStripMenuItem.Visible = true;
                this.selectfromCatalogBasicToolStripMenuItem.Visible = false;
                this.editTToolStripMenuItem.Visible = true;
                this.EditModuleConfigurationToolStripMenuItem.Visible = false;
                this.commissionToolStripMenuItem.Visible = false;
                this.replaceModuleToolStripMenuItem.Visible = false;
                this.normalStateModuleToolStripMenuItem.Visible = false;

                this.selectFromSensorCatalogueBasicToolStripMenuItem.Visible = false;
                this.selectFromSensorCatalogueExtendedToolStripMenuItem.Visible = false;
                this.configureBlankChannelToolStripMenuItem1.Visible = false;
                this.configureCustomSensorToolStripMenuItem1.Visible = false;
                this.copyFromConfiguredChannelBasicToolStripMenuItem1.Visible = false;
                this.copyFromConfiguredChannelToolStripMenuItem1.Visible = false;
                this.copyFromConfiguredChannelExtendedToolStripMenuItem.Visible = false;

                this.editChannelConfigurationToolStripMenuItem.Visible = true;
                this.viewChannelConfigurationToolStripMenuItem.Visible = true;

                this.EditModuleConfigCxtMenuToolStipMenuItem.Visible = false;
                this.ViewModuleConfigCxtMenuToolStripMenuItem.Visible = false;
                this.ViewModuleConfigurationToolStripMenuItem.Visible = false;
                this.CommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.DecommissionPSUnitCxttoolStripMenuItem.Visible = false;
                this.EditPSUConfigCxttoolStripMenuItem.Visible = false;
                this.ViewPSUConfigCxtToolStripMenuItem.Visible = false;
                this.commissionPSUnittoolStripMenuItem.Visible = false;
                this.DecommissionPSUnittoolStripMenuItem.Visible = false;
                this.EditPSUConfigurationtoolStripMenuItem.Visible = false;
                this.ViewPSUConfiguratioinToolStripMenuItem.Visible = false;

                // Only non-engineering roles may decommission a configured channel. The decision
                // is left to the end because all other items here are role-independent.
                if (UserRoles.ENGINEERING != Factory.ActiveUser.eAccess)
                {
                    this.removeToolStripMenuItem.Visible = true;
                    this.removeModuleToolStripMenuItem.Visible = true;
                }
                else
                {
                    this.removeToolStripMenuItem.Visible = false;
                    this.removeModuleToolStripMenuItem.Visible = false;
                }
            }

            // These texts are reassigned after every branch, whichever one ran.
            // configureToolStripMenuItem_Click picks its action by comparing item text with
            // localized strings, and STR_DECOMMISSION_CHANNEL is one of the strings it tests.
            // Changing these keys therefore changes which branch a click on these items reaches.
            this.removeToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_DECOMMISSION_CHANNEL");
            this.configureToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_COMMISSION_CHANNEL");
            this.removeModuleToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_DECOMMISSION_CHANNEL");
            this.commissionToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_COMMISSION_CHANNEL");
        }

        /// <summary>
        /// Gets the selected module type.
        /// </summary>
        private ModuleType GetModuleType()
        {
            // Requires tvwModuleTree.SelectedNode to be non-null. The name starts empty and one of
            // the branches below always fills it.
            string strFullModuleName = string.Empty;
            // NONE0 is only a starting value; the lookup at the end always replaces it.
            ModuleType eCurModuleType = ModuleType.NONE0;

            // A root node carries the module name in its own text; for a child node the direct
            // parent's text is used. Only one level up is read, so a deeper node would use its own
            // parent's text.
            if (null == tvwModuleTree.SelectedNode.Parent)
            {
                // A root text is split on " - ". For example "2 - NAME" gives ["2", "NAME"] and
                // "NAME" is taken. A text without " - " gives one element and is used whole. With
                // more than one separator, only the second part is kept.
                string[] strFullName = tvwModuleTree.SelectedNode.Text.Split(new string[] { " - " }, StringSplitOptions.None);
                if (1 == strFullName.Length)
                {
                    strFullModuleName = strFullName[0];
                }
                else
                {
                    strFullModuleName = strFullName[1];
                }
            }
            else
            {
                // The parent's text is split on NODE_SEPARATORS rather than " - ", with the same
                // rule: the second part if present, otherwise the whole text.
                string[] strFullName = tvwModuleTree.SelectedNode.Parent.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                if (1 == strFullName.Length)
                {
                    strFullModuleName = strFullName[0];
                }
                else
                {
                    strFullModuleName = strFullName[1];
                }
            }
            // The extracted name is turned into a ModuleType by
            // UICustomizationandStyling.GetModuleType, so the name must match whatever that lookup
            // expects.
            eCurModuleType = UICustomizationandStyling.GetModuleType(strFullModuleName);
            return eCurModuleType;
        }

        /// <summary>
        /// Shared click handler for the tree menus. Each action is chosen by comparing the clicked
        /// item's Text with a localized string, so an item only does something if its text equals
        /// one of the keys tested below. Module-level and removal branches open the config screen
        /// themselves. Channel and PSU choices only set the edit type and option, and the common
        /// tail after the chain acts on them.
        /// </summary>
        private void configureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cast yields null for a sender that is not a ToolStripDropDownItem. The Factory
            // reset below still runs in that case, but no action follows.
            ToolStripDropDownItem configureMenuItem = sender as ToolStripDropDownItem;

            // Reset the configuration edit type.
            Factory.ConfigurationEditType = EDIT_TYPE.NONE;
            // The whole Factory session is cleared before any branch runs, so every branch starts
            // from EDIT_TYPE.NONE and CONFIG_OPTIONS.NONE. An item whose text matches no branch
            // therefore ends with nothing loaded and no state request sent.
            Factory.ConfigurationOption = CONFIG_OPTIONS.NONE;
            Factory.IsSensorSettingsWarningMessageDisplayed = false;
            Factory.IsConsolidatedScreenVisited = false;
            // Both parameter lists are emptied so values from an earlier session never carry into
            // the new one.
            Factory.ParamIdResponseValueList.Clear();
            Factory.ParamIdValueList.Clear();
            // ListItemIndex is reset to 0 along with the flags, so the new session starts at the
            // first list item.
            Factory.ListItemIndex = 0;
            Factory.IsNavigatedFromConsolidatedScreen = false;
            Factory.IsRemoteInteractionSelected = false;
            if (tvwModuleTree.SelectedNode != null)
            {
                // NodeText is updated only when a node is selected; otherwise it keeps its
                // previous value.
                Factory.NodeText = tvwModuleTree.SelectedNode.Text;
            }

            if (null != configureMenuItem)
            {
                // The outer try logs any exception and its inner exception without showing the
                // user a message. The inner catches below are the only places an error is shown.
                try
                {
                    // Main tree view needs to show the previously selected node
                    if (tvwModuleTree.SelectedNode != null)
                    {
                        // The key is saved before dispatch, so it is updated even when a branch
                        // later returns early or matches nothing.
                        strLastSelectedNodeKey = tvwModuleTree.SelectedNode.Name;
                    }

                    // Module-level actions need a root node (Parent is null). On a child node this
                    // branch does nothing, the edit type stays NONE, and the tail does nothing
                    // either.
                    if (Factory.GlobalString.GetI18NString("STR_COMMISSION_MODULE") == configureMenuItem.Text)
                    {
                        if (null != tvwModuleTree.SelectedNode &&
                            null == tvwModuleTree.SelectedNode.Parent)
                        {
                            // SYS_SETUP_MODULE is not excluded by the tail, but the tail's state
                            // request needs a parent node. For this root node, only the
                            // LoadConfigScreen call below runs.
                            Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_MODULE;
                            // A new module commissioning has not configured its module ID yet.
                            Factory.IsModuleIDConfigured = false;

                            LoadConfigScreen();
                        }
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_NORMAL_STATE_MODULE") == configureMenuItem.Text)
                    {
                        if (null != tvwModuleTree.SelectedNode &&
                          null == tvwModuleTree.SelectedNode.Parent)
                        {
                            // The Normal state request is sent here. Since the node is a root, the
                            // tail's Configuration request is skipped, so exactly one state
                            // request goes out.
                            Factory.ConfigurationEditType = EDIT_TYPE.NORMAL_STATE;

                            // Sent directly, with no config screen loaded for this choice.
                            SendRequestToChangeState(ModuleState.Normal);
                        }
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_DECOMMISSION_CHANNEL") == configureMenuItem.Text ||
                        Factory.GlobalString.GetI18NString("STR_REMOVE_MODULE") == configureMenuItem.Text)
                    {

                        // Need to check whether all PSU's are removed or not.
                        if (this.CanRemove())
                        {
                            // Both the channel-decommission and remove-module texts land here,
                            // gated by CanRemove. REMOVE is excluded from the tail, so the screen
                            // is loaded here and no Configuration state request is sent.
                            Factory.ConfigurationEditType = EDIT_TYPE.REMOVE;
                            Factory.ConfigurationOption = CONFIG_OPTIONS.NONE;
                            Factory.InitialConfigurationOptionByUser = CONFIG_OPTIONS.NONE;

                            LoadConfigScreen();
                        }
                        else
                        {
                            // Display a warning message to remove all PSU's first.
                            UICustomizationandStyling.FlashMessage(m_objParent,
                            Factory.GlobalString.GetI18NString("MSG_REMOVE_ERROR"),
                            Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK,
                             MessageBoxIcon.Hand, m_objParent);
                            // Returning skips the tail. InitialConfigurationOptionByUser keeps its
                            // old value, and no screen is loaded and no state request is sent.
                            return;
                        }
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_EDIT_MODULE_CONFIGURATION") == configureMenuItem.Text)
                    {
                        // The edit type is set before the root check. On a root node the screen
                        // loads here. On a child node the load is skipped, and since EDIT_MODULE
                        // is not excluded, the tail sends a Configuration state request instead.
                        Factory.ConfigurationEditType = EDIT_TYPE.EDIT_MODULE;

                        try
                        {
                            if (tvwModuleTree.SelectedNode != null &&
                              tvwModuleTree.SelectedNode.Parent == null)
                            {
                                LoadConfigScreen();
                            }
                        }
                        catch (NullReferenceException excep)
                        {
                            // Only NullReferenceException is caught here, and its message is shown
                            // to the user. Any other exception goes to the outer catch and is only
                            // logged.
                            LogUtility.LogError(excep);
                            LogUtility.LogError(excep.InnerException);
                            UICustomizationandStyling.FlashMessage(m_objParent, excep.Message,
                         Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK,
                          MessageBoxIcon.Hand, m_objParent);
                        }
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_REPLACE_MODULE") == configureMenuItem.Text)
                    {
                        // REPLACE follows the same pattern as EDIT_MODULE: it loads the screen on
                        // a root node and leaves a child node to the tail's state request.
                        Factory.ConfigurationEditType = EDIT_TYPE.REPLACE;

                        try
                        {
                            if (tvwModuleTree.SelectedNode != null &&
                              tvwModuleTree.SelectedNode.Parent == null)
                            {
                                LoadConfigScreen();
                            }
                        }
                        catch (NullReferenceException excep)
                        {
                            LogUtility.LogError(excep);
                            LogUtility.LogError(excep.InnerException);
                            UICustomizationandStyling.FlashMessage(m_objParent, excep.Message,
                          Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK,
                           MessageBoxIcon.Hand, m_objParent);
                        }
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_SELECT_CATALOGUE_BASIC") == configureMenuItem.Text)
                    {
                        // From here on, each channel choice only sets the edit type and option.
                        // Nothing is loaded in the branch, and the tail sends the Configuration
                        // state request when the node has a parent.
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_INPUT;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_SELECT_CATALOGUE_EXTENDED") == configureMenuItem.Text)
                    {
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_INPUT;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_EDIT_CHANNEL") == configureMenuItem.Text)
                    {
                        Factory.ConfigurationEditType = EDIT_TYPE.EDIT_INPUT;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.EDIT_CHANNEL;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_BLANK_CHANNEL") == configureMenuItem.Text)
                    {
                        // Blank channel is the only new-channel choice that uses SYS_SETUP_OUTPUT;
                        // the catalogue, copy and custom sensor choices use SYS_SETUP_INPUT.
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_OUTPUT;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.BLANK_CHANNEL;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_COPY_CHANNEL_BASIC") == configureMenuItem.Text)
                    {
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_INPUT;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.COPY_CHANNEL_BASIC;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_COPY_CHANNEL_EXTENDED") == configureMenuItem.Text)
                    {
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_INPUT;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_COPY_CHANNEL") == configureMenuItem.Text)
                    {
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_INPUT;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.COPY_CHANNEL;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_CUSTOM_SENSOR") == configureMenuItem.Text)
                    {
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_INPUT;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.CUSTOM_SENSOR;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_VIEW_CONFIGURATION") == configureMenuItem.Text)
                    {
                        // The channel, module and PSU view choices all map to VIEW_CHANNEL and
                        // VIEW. The tail then loads the screen for any node, root or child,
                        // without a state request.
                        Factory.ConfigurationOption = CONFIG_OPTIONS.VIEW_CHANNEL;
                        Factory.ConfigurationEditType = EDIT_TYPE.VIEW;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_COMMISSION_PS_UNIT") == configureMenuItem.Text)
                    {
                        // Commissioning a PSU goes through the tail like a channel choice:
                        // SYS_SETUP_PSU on a child node triggers the Configuration state request.
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_PSU;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.COMMISSION_PSU_UNIT;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_DECOMMISSION_PS_UNIT") == configureMenuItem.Text)
                    {
                        // Decommissioning a PSU loads the screen directly, without the CanRemove
                        // check used for channel and module removal. REMOVE keeps the tail from
                        // acting again.
                        Factory.ConfigurationEditType = EDIT_TYPE.REMOVE;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.NONE;
                        Factory.InitialConfigurationOptionByUser = CONFIG_OPTIONS.NONE;

                        LoadConfigScreen();
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_EDIT_PSU_CONFIGURATION") == configureMenuItem.Text)
                    {
                        // EDIT_PSU is left to the tail, which requests Configuration state when
                        // the PSU node has a parent.
                        Factory.ConfigurationEditType = EDIT_TYPE.EDIT_PSU;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.EDIT_COMMISSION_PSU;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_VIEW_MODULE_CONFIGURATION") == configureMenuItem.Text )
                    {
                        Factory.ConfigurationOption = CONFIG_OPTIONS.VIEW_CHANNEL;
                        Factory.ConfigurationEditType = EDIT_TYPE.VIEW;
                    }
                    else if (Factory.GlobalString.GetI18NString("STR_VIEW_PSU_CONFIGURATION") == configureMenuItem.Text)
                    {
                        Factory.ConfigurationOption = CONFIG_OPTIONS.VIEW_CHANNEL;
                        Factory.ConfigurationEditType = EDIT_TYPE.VIEW;
                    }

                    // Records the option the chosen branch set. Removal branches leave it at NONE,
                    // and a text that matched nothing also records NONE.
                    Factory.InitialConfigurationOptionByUser = Factory.ConfigurationOption;

                    // The tail skips NONE (no match, or a module action on a child node), VIEW and
                    // REMOVE. Any other edit type on a child node asks for Configuration state. On
                    // a root node nothing more happens here, because the module-level branches
                    // already acted.
                    if (EDIT_TYPE.NONE != Factory.ConfigurationEditType &&
                        EDIT_TYPE.VIEW != Factory.ConfigurationEditType &&
                        EDIT_TYPE.REMOVE != Factory.ConfigurationEditType)
                    {
                        if (null != tvwModuleTree.SelectedNode &&
                          null != tvwModuleTree.SelectedNode.Parent)
                        {
                            SendRequestToChangeState(ModuleState.Configuration);
                        }


                    }
                    else if (EDIT_TYPE.VIEW == Factory.ConfigurationEditType)
                    {
                        // VIEW is the only edit type for which the tail itself opens the screen,
                        // on a root or a child node alike.
                        LoadConfigScreen();
                    }
                }
                catch (Exception excep)
                {
                    // Both the exception and its inner exception are logged, and the handler then
                    // returns normally.
                    LogUtility.LogError(excep);
                    LogUtility.LogError(excep.InnerException);
                }
            }
        }

        #endregion
    }
}
