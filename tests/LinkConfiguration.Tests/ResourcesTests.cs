// Tests of the files shipped with the program: the sealed sensor catalogue and the first screen,
// built from the .resx layouts, the string table and the icons.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using LinkConfiguration.Privirix.SensorCatalogueManager;
using Xunit;

namespace LinkConfiguration.Tests
{
    public class ResourcesTests
    {
        // The shipped files are copied beside the test assembly.
        private static readonly string s_strOutput = AppDomain.CurrentDomain.BaseDirectory;

        private static string CataloguePath
        {
            // The catalogue is looked up beside the test assembly, so it must be copied to the
            // build output.
            get { return Path.Combine(s_strOutput, "SensorCatalogue.xml"); }
        }

        [Fact]
        public void ShippedCatalogueChecksumIsAccepted()
        {
            Assert.True(SensorCatalogueCrcUtility.VerifySensorCatalogueChecksum(CataloguePath));
        }

        [Fact]
        public void ChangedOrUnsealedCatalogueIsRefused()
        {
            string strCatalogue = File.ReadAllText(CataloguePath, Encoding.UTF8);
            // The test raises one alarm level from 20 to 25 so the content no longer matches its
            // seal.
            string strChanged = strCatalogue.Replace("<Alarm1Level>20</Alarm1Level>", "<Alarm1Level>25</Alarm1Level>");
            // This guards against a silent no-op: if the catalogue no longer holds that exact
            // element, the test fails here rather than checking an unchanged file.
            Assert.NotEqual(strCatalogue, strChanged);
            // The file is cut at the last CRC32 comment marker, dropping the seal; if no marker
            // exists, Substring throws on the -1 index.
            string strUnsealed = strCatalogue.Substring(0, strCatalogue.LastIndexOf("<!--CRC32:", StringComparison.Ordinal));
            string strTemp = Path.GetTempFileName();
            try
            {
                // Both variants are written without a byte-order mark to the same temporary file,
                // each overwriting the previous one.
                File.WriteAllText(strTemp, strChanged, new UTF8Encoding(false));
                Assert.False(SensorCatalogueCrcUtility.VerifySensorCatalogueChecksum(strTemp));
                File.WriteAllText(strTemp, strUnsealed, new UTF8Encoding(false));
                Assert.False(SensorCatalogueCrcUtility.VerifySensorCatalogueChecksum(strTemp));
            }
            finally
            {
                // The temporary file is removed even when an assertion above throws.
                File.Delete(strTemp);
            }
        }

        [Fact]
        public void MainWindowOpensOnApplicationSettings()
        {
            // The program loads .\Icons\... against the working directory.
            string strPreviousDirectory = Environment.CurrentDirectory;
            // The working directory is switched so the relative icon paths resolve; the finally
            // block restores it for later tests.
            Environment.CurrentDirectory = s_strOutput;
            try
            {
                using (LINKPresentationMgr frmMain = new LINKPresentationMgr())
                {
                    frmMain.Show();
                    // DoEvents processes the queued show and load messages before the screen state
                    // is checked.
                    Application.DoEvents();
                    Assert.Equal(SCREENS.APP_SETTINGS, frmMain.eCurScreen);
                    Assert.NotNull(frmMain.BackgroundImage);
                    // Single fails the test if the name matches no control or more than one.
                    Control objContainer = frmMain.Controls.Find("panelContainer", true).Single();
                    ApplicationSettingsMgr objScreen = Assert.IsType<ApplicationSettingsMgr>(objContainer.Controls[0]);

                    Assert.Equal("Application Settings", objScreen.Controls.Find("lblCaption", true).Single().Text);
                    Control btnConnect = objScreen.Controls.Find("btnConnect", true).Single();
                    Assert.Equal("Connect", btnConnect.Text);
                    Assert.True(((RadioButton)objScreen.Controls.Find("radEthernet", true).Single()).Checked);
                    // The layout comes from the .resx: the Ethernet group lies inside the screen and
                    // holds the Connect button; the login window waits for a connection.
                    Control grpTCP = objScreen.Controls.Find("grpTCP", true).Single();
                    // The Connect button's right edge must lie within the group's width, and the
                    // group's bottom edge must lie within the screen's height.
                    Assert.True(grpTCP.Visible && grpTCP.Width > btnConnect.Right && grpTCP.Bottom <= objScreen.Height);
                    Assert.False(objScreen.Controls.Find("grpLoginWindow", true).Single().Visible);
                }
            }
            finally
            {
                Environment.CurrentDirectory = strPreviousDirectory;
            }
        }
    }
}
