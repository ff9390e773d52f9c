using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using LinkConfiguration.Privirix.UserManagement;
using Xunit;
namespace LinkConfiguration.Tests
{
    public class ScratchDebug
    {
        [Fact]
        public void Dbg()
        {
            var w = new StreamWriter("/tmp/ut/dbg.txt") { AutoFlush = true };
            Console.SetError(w); Console.SetOut(w);
            using (TestSession s = new TestSession())
            {
                for (int i = 2; i <= 12; i++)
                {
                    if (!(s.Screen is ToolsScreen)) s.Main.LoadHome();
                    s.OpenFromTools("btnGlobalSettings", "btnUserManagement");
                    s.WaitFor(() => s.Screen.Controls.Find("dgEdit", true).Length == 1, "list" + i);
                    s.Click(s.Screen, "btnAddUser");
                    var c = TestSession.Find<CreateUser>(s.Screen, "CreateUser");
                    TestSession.Find<TextBox>(c, "txtName").Text = "user" + i.ToString("00");
                    TestSession.Find<TextBox>(c, "txtPassword").Text = "Op#12345";
                    TestSession.Find<TextBox>(c, "txtConfirmPswd").Text = "Op#12345";
                    TestSession.Find<ComboBox>(c, "comboAccessLevel").SelectedIndex = 2;
                    s.Click(s.Screen, "btnUsrMgmtSend");
                    s.WaitFor(() => s.Messages.Count > 0, "msg");
                    w.WriteLine("msgs " + string.Join("|", s.Messages) + " cmd " + Factory.CurrentCommand);
                    s.Messages.Clear();
                    for (int k = 0; k < 30; k++) { s.Pump(); System.Threading.Thread.Sleep(10); }
                    w.WriteLine("screen " + s.Screen.GetType().Name + " grid " + s.Screen.Controls.Find("dgEdit", true).Length + " cmd " + Factory.CurrentCommand);
                }
            }
        }
    }
}
