using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Language picker of the Application Settings screen. It lists the languages the program has
    /// help files for, each in its own language, with the current UI language selected. OK ends
    /// the dialog with DialogResult.OK and strCustom holding the chosen culture name, which the
    /// caller makes the UI and formatting culture.
    /// </summary>
    public partial class frmCustom : Form
    {
        /// <summary>
        /// Culture names offered, the ones Factory.GetHelpFileStringname has help files for.
        /// </summary>
        private static readonly string[] m_strCultures = new string[] { "en-GB", "nl-NL", "fr-FR", "de-DE", "it-IT", "ru-RU", "es-ES" };

        /// <summary>
        /// Culture of each list entry, in list order.
        /// </summary>
        private List<CultureInfo> m_lstCultures = new List<CultureInfo>();

        /// <summary>
        /// Name of the culture chosen (e.g. "de-DE"); empty until OK is clicked.
        /// </summary>
        public string strCustom { get; private set; }

        public frmCustom()
        {
            InitializeComponent();
            strCustom = string.Empty;
            InitScreen();
        }

        private void InitScreen()
        {
            this.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SELECT_LANG);
            lblLanguage.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_LANGUAGE);
            btnOK.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_OK);
            btnCancel.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CANCEL);

            string strCurrentCulture = Thread.CurrentThread.CurrentUICulture.Name;
            foreach (string strCulture in m_strCultures)
            {
                CultureInfo objCulture = new CultureInfo(strCulture);
                m_lstCultures.Add(objCulture);
                lstLanguages.Items.Add(objCulture.NativeName);
                if (strCulture == strCurrentCulture)
                {
                    lstLanguages.SelectedIndex = lstLanguages.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// OK (or a double click) takes the selected language; with none selected the dialog stays
        /// open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (-1 != lstLanguages.SelectedIndex)
            {
                strCustom = m_lstCultures[lstLanguages.SelectedIndex].Name;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
