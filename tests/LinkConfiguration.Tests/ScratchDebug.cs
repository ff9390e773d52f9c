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
            Console.SetError(w);
            using (TestSession s = new TestSession())
            {
                s.OpenFromTools("btnGlobalSettings", "btnUserManagement");
                s.WaitFor(() => s.Screen.Controls.Find("dgEdit", true).Length == 1, "list");
                s.Click(s.Screen, "btnAddUser");
                var c = TestSession.Find<CreateUser>(s.Screen, "CreateUser");
                TestSession.Find<TextBox>(c, "txtName").Text = "operator1";
                TestSession.Find<TextBox>(c, "txtPassword").Text = "Op#12345";
                TestSession.Find<TextBox>(c, "txtConfirmPswd").Text = "Op#12345";
                TestSession.Find<ComboBox>(c, "comboAccessLevel").SelectedIndex = 2;
                s.Click(s.Screen, "btnUsrMgmtSend");
                s.WaitFor(() => s.Messages.Count > 0, "msg");
                s.WaitFor(() => s.Screen.Controls.Find("dgEdit", true).Length == 1, "list");
                DataGridView dg = TestSession.Find<DataGridView>(s.Screen, "dgEdit");
                Action p = () => w.WriteLine("rows " + dg.Rows.Count + " sel " + string.Join(",", dg.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)) + " user " + Factory.SelectedUser.strName + " cur " + (dg.CurrentCell == null ? "null" : dg.CurrentCell.RowIndex.ToString()));
                p();
                dg.CurrentCell = dg.Rows[1].Cells[0];
                s.Pump();
                p();
                dg.ClearSelection(); dg.Rows[1].Selected = true;
                s.Pump();
                p();
            }
        }
    }
}
