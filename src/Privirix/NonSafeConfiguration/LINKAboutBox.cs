using System;
using System.Reflection;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// About box opened by LINKPresentationMgr.showInfo from the About button of every screen:
    /// product, version, copyright, company and description of this program, as its assembly
    /// carries them, and the controller (CCB) and COB firmware versions the program works with.
    /// </summary>
    public partial class LINKAboutBox : Form
    {
        public LINKAboutBox()
        {
            InitializeComponent();
            InitScreen();
        }

        private void InitScreen()
        {
            Assembly objAssembly = Assembly.GetExecutingAssembly();
            AssemblyTitleAttribute objTitle = (AssemblyTitleAttribute)Attribute.GetCustomAttribute(objAssembly, typeof(AssemblyTitleAttribute));
            AssemblyProductAttribute objProduct = (AssemblyProductAttribute)Attribute.GetCustomAttribute(objAssembly, typeof(AssemblyProductAttribute));
            AssemblyCopyrightAttribute objCopyright = (AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(objAssembly, typeof(AssemblyCopyrightAttribute));
            AssemblyCompanyAttribute objCompany = (AssemblyCompanyAttribute)Attribute.GetCustomAttribute(objAssembly, typeof(AssemblyCompanyAttribute));
            AssemblyDescriptionAttribute objDescription = (AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(objAssembly, typeof(AssemblyDescriptionAttribute));

            // Each line is a caption from the string table followed by the value the program
            // carries in its assembly attributes; an attribute the assembly lacks shows empty.
            this.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ABOUT) + " "
                + ((null == objTitle) ? string.Empty : objTitle.Title);
            UICustomizationandStyling.setImage(pboxLogo, LINKPCConfigConstants.IMG_LOGO);

            lblProductName.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ASSEMBLY_PRODUCT) + ": "
                + ((null == objProduct) ? string.Empty : objProduct.Product);
            lblVersion.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ASSEMBLY_VERSION) + ": "
                + objAssembly.GetName().Version.ToString();
            lblCopyright.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ASSEMBLY_COPYRIGHT) + ": "
                + ((null == objCopyright) ? string.Empty : objCopyright.Copyright);
            lblCompanyName.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ASSEMBLY_COMPANY) + ": "
                + ((null == objCompany) ? string.Empty : objCompany.Company);

            // The compatible firmware versions are fixed lists, not keys of the string table.
            txtDescription.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ASSEMBLY_DESCRIPTION) + ": "
                + ((null == objDescription) ? string.Empty : objDescription.Description)
                + Environment.NewLine + Environment.NewLine
                + Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CCB_VERSION) + ": "
                + LINKPCConfigConstants.KEY_STR_CCB_VERSION_VALUE
                + Environment.NewLine
                + Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_COB_VERSION) + ": "
                + LINKPCConfigConstants.KEY_STR_COB_VERSION_VALUE;

            btnOK.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_OK);
        }
    }
}
