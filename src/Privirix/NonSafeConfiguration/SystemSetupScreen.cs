/*
 * Declares the state and the Windows Forms controls of a user control that fills the IWizard and
 * IScreens roles, and releases its component container when disposed. Counters, flags and the
 * last-chosen configuration option keep screen progress between calls made elsewhere in the
 * partial class. Most fields start in a neutral state: null, empty, false, zero, or -1 for the
 * last configured index. Only Dispose has a body here, and it frees the container before passing
 * control to UserControl's own cleanup.
 */
using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;


using LinkConfiguration.Privirix.NonSafeConfiguration;

namespace LinkConfiguration.Privirix.NonSafeConfiguration {
    /// <summary>
    /// SystemSetupScreen Class for Performing SystemSetup
    /// </summary>
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens {
        #region Controller Variables
        /// <summary>
        /// Starts as null, so any code that uses it must run after it is assigned or check for null
        /// first.
        /// </summary>
        private LINKPresentationMgr m_objParent = null;
        /// <summary>
        /// Starts as an empty string, not null, so string comparisons against it work before a
        /// module type is set.
        /// </summary>
        private string m_strCurModuleType = "";
        private bool m_blnInitial = false;
        #endregion Controller Variables

        #region Variables
        /// <summary>
        /// Holds a fixed starting value of 50; nothing here changes it.
        /// </summary>
        private int m_cintReject = 50;
        /// <summary>
        /// Both the screen total and the current screen position start at zero.
        /// </summary>
        private int m_cintScreenCount = 0;
        private int m_intCurScreen = 0;
        /// <summary>
        /// The configured flag starts false and the last configured index starts at -1.
        /// </summary>
        private bool m_blnConfigured = false;
        /// <summary>
        /// -1 falls outside every zero-based index, so it cannot be taken for a real position.
        /// </summary>
        private int m_intLastConfigured = -1;
        /// <summary>
        /// NONE is the starting state, before any configuration option has been chosen on this
        /// screen.
        /// </summary>
        private CONFIG_OPTIONS m_ePrevConfigType = CONFIG_OPTIONS.NONE;
        #endregion Variables

        #region Controller Variables
        /// <summary>
        /// Starts at zero as the byte default; a read with that identifier cannot be told apart
        /// from no read at all.
        /// </summary>
        private byte m_bytPrevReadObjectIdentifier = 0;

        /// <summary>
        /// The two response flags below start false, so neither response counts as handled until
        /// code sets it.
        /// </summary>
        private bool isBrownOutFaultReponseHandled = false;
        private bool isRingCommunicationErrorReponseHandled = false;
        #endregion

        /// <summary>
        /// The three split containers below nest the layout. The controls below them are the
        /// labels, buttons, tree view, menus and image list of the screen.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitSystemSetup;
        private System.Windows.Forms.SplitContainer splitSystemSetupScreen;
        private System.Windows.Forms.Label lblSySettingsCaption;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.SplitContainer splitWizardPanel;
        private System.Windows.Forms.Button btnSkip;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label lblNodeInfo;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnScreenBack;
        private System.Windows.Forms.Panel panelChannelInfo;
        private System.Windows.Forms.Panel panelScreenName;
        private System.Windows.Forms.SplitContainer splitScreenHolder;
        private System.Windows.Forms.Button btnUserInfo;
        private System.Windows.Forms.Label lblScreenNum;
        private System.Windows.Forms.Label lblScreenID;
        private System.Windows.Forms.ImageList imglstModules;
        /// <summary>
        /// Holds the designer's component container, the only object released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip toolTipSysSetup;
        private System.Windows.Forms.ToolStrip toolStripmenuOptions;
        private System.Windows.Forms.ToolStripButton menuScan;
        private System.Windows.Forms.TreeView tvwModuleTree;
        private System.Windows.Forms.ToolStripDropDownButton menuOptions;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFromSensorCatalogueToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureBlankChannelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureCustomSensorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyFromConfiguredChannelToolStripMenuItemExtended;
        private System.Windows.Forms.ToolStripMenuItem selectfromCatalogBasicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editTToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyFromConfiguredChannelBasicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyFromConfiguredChannelToolStripMenuItem;
        /// <summary>
        /// Context menu for the tree. Its items match many toolbar menu items, so both sets need to
        /// stay in step when options are added or removed.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuTreeMenu;
        private System.Windows.Forms.ToolStripMenuItem commissionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFromSensorCatalogueBasicToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem selectFromSensorCatalogueExtendedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureBlankChannelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem configureCustomSensorToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyFromConfiguredChannelBasicToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem copyFromConfiguredChannelExtendedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editChannelConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem replaceModuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeModuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewChannelConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyFromConfiguredChannelToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem normalStateModuleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem normalStateToolStripMenuItem;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.ToolStripMenuItem EditModuleConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditModuleConfigCxtMenuToolStipMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commissionPSUnittoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DecommissionPSUnittoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditPSUConfigurationtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CommissionPSUnitCxttoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DecommissionPSUnitCxttoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem EditPSUConfigCxttoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewModuleConfigCxtMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewPSUConfigCxtToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem ViewModuleConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ViewPSUConfiguratioinToolStripMenuItem;

        #region DataMembers
        private System.Windows.Forms.Button btnActive;
        /// <summary>
        /// With no access modifier, this field is private by default in a C# class.
        /// </summary>
        Control m_objCurrentFocusedControl;
        #endregion

        /// <summary>
        /// Starts false, so the context menu starts out off until code sets the flag.
        /// </summary>
        private bool blnIsContextMenuEnable = false;
        private System.Windows.Forms.Button btnNext;
        #region IDisposable Members

        /// <summary>
        /// Dispose 
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Managed components are released only when disposing is true. That is the path
            // reached through a call to Dispose, not through finalization.
            if (disposing) {
                // The null check stops a NullReferenceException if the container was never
                // created.
                if (components != null) {
                    components.Dispose();
                }
            }
            // Runs whether disposing is true or false, so UserControl always gets to release its
            // own resources after this class's container is gone.
            base.Dispose(disposing);
        }

        #endregion
    }
}
