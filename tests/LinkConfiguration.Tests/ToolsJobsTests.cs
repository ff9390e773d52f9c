// Diagnostics, CCB management, panel settings, the licence screen and the header dialogs from the Tools menu (issue 13):
// the screens' own code and ApplicationLogic against the controller and licence stand-ins.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LinkConfiguration.Privirix.DiagnosticsScreen;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using Xunit;

namespace LinkConfiguration.Tests
{
    public class ToolsJobsTests
    {
        /// <summary>Rows of a grid as "cell|cell|..." strings.</summary>
        private static List<string> Rows(DataGridView dgGrid)
        {
            return dgGrid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
        }

        [Fact]
        public void DiagnosticsShowCcbsAndModules()
        {
            using (TestSession objSession = new TestSession())
            {
                objSession.OpenFromTools("btnDiagnostics", null);
                LinkDiagnosticsData objScreen = objSession.ScreenAs<LinkDiagnosticsData>();
                DataGridView dgDiagnostics = TestSession.Find<DataGridView>(objScreen, "dgDiagnostics");
                objSession.WaitFor(() => dgDiagnostics.Rows.Count > 2, "the diagnostics rows");
                Assert.Equal(new string[0], Rows(dgDiagnostics));
            }
        }
    }
}
