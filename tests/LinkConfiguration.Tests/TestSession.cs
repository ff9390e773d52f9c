// Shared test plumbing: the controller stand-in started in-process on the port the program reads (App.config PortNo),
// the main window built as Program.Main builds it, connected behind the licence gate the way Connect() connects once
// its check has passed, logged in through the program's own login box, and the message loop pumped until a condition.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControllerStandIn;
using Link.Cob.LinkInterfaces;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using Xunit;

// The program keeps its state in statics (Factory) and the stand-in takes one fixed port: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LinkConfiguration.Tests
{
    internal sealed class TestSession : IDisposable
    {
        /// <summary>Longest wait for one step: it covers the program's own retry of a lost reply, which comes after 12.5 s.</summary>
        public const int WAIT_MS = 30000;

        public readonly Controller Controller;
        public readonly LINKPresentationMgr Main;

        /// <summary>Texts of the message boxes the program showed, and type names of the other dialogs it opened.</summary>
        public readonly List<string> Messages = new List<string>();

        /// <summary>The button "pressed" on each message box the program shows.</summary>
        public DialogResult Answer = DialogResult.OK;

        /// <summary>The result given to each other dialog the program opens (e.g. the foreign-module prompt).</summary>
        public DialogResult DialogAnswer = DialogResult.Cancel;

        /// <summary>Acts on a dialog other than a message box as a user would; true when it closed the dialog itself.</summary>
        public Func<Form, bool> DialogHandler;

        private readonly Timer m_timerDialogs = new Timer { Interval = 50 };

        /// <summary>Disconnections the main window has shown.</summary>
        private int m_intDisconnections;

        /// <summary>Starts the stand-in and the main window, connects and, if asked, logs in as the seeded administrator.</summary>
        public TestSession(bool blnLogIn = true)
        {
            // The program loads .\Icons\... and its files from the working directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            Controller = new Controller();
            Controller.Start(LINKPCConfigConstants.PORT_NUMBER);
            try
            {
                m_timerDialogs.Tick += CloseDialogs;
                m_timerDialogs.Start();
                Main = new LINKPresentationMgr();
                Main.eventDisconnection += delegate { m_intDisconnections++; };
                Main.Show();
                Pump();
                if (blnLogIn)
                {
                    Connect();
                    LogIn(ControllerState.ADMIN_NAME, ControllerState.ADMIN_PASSWORD);
                    Accept();
                }
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        /// <summary>The screen shown in the main window.</summary>
        public Control Screen
        {
            get
            {
                Control objContainer = Main.Controls.Find("panelContainer", true).Single();
                return objContainer.Controls.Count > 0 ? objContainer.Controls[0] : null;
            }
        }

        /// <summary>The shown screen, which must be a T.</summary>
        public T ScreenAs<T>() where T : Control
        {
            return Assert.IsType<T>(Screen);
        }

        /// <summary>What ApplicationSettingsMgr.Connect() does once the licence check has passed.</summary>
        public void Connect()
        {
            ApplicationSettingsMgr objSettings = ScreenAs<ApplicationSettingsMgr>();
            Find<IPTextBox>(objSettings, "iptxtAddress").Value = "127.0.0.1";
            Factory.CurrentCommand = LinkCommandType.Login;
            Main.ConnectToController("127.0.0.1", COMM_INTERFACE.ETHERNET);
            WaitFor(() => Factory.ConnectionExists && Find<Control>(Screen, "grpLoginWindow").Visible
                && Find<Button>(Screen, "btnConnect").Text == Factory.GlobalString.GetI18NString("STR_DISCONNECT"), "the login box after connecting");
        }

        /// <summary>Types the credentials into the login box and presses its Login button; waits for the verify box.</summary>
        public void LogIn(string strUser, string strPassword)
        {
            SubmitLogin(strUser, strPassword);
            WaitFor(() => Find<Control>(Screen, "grpVerifyDevice").Visible, "the verify-device box after login");
        }

        /// <summary>Types the credentials into the login box and presses its Login button.</summary>
        public void SubmitLogin(string strUser, string strPassword)
        {
            Control objSettings = ScreenAs<ApplicationSettingsMgr>();
            Find<TextBox>(objSettings, "txtUsername").Text = strUser;
            Find<TextBox>(objSettings, "txtPassword").Text = strPassword;
            Click(objSettings, "btnLoginConfirm");
        }

        /// <summary>Accepts the verified device: the Tools menu opens.</summary>
        public void Accept()
        {
            Click(Screen, "btnAccept");
            WaitFor(() => Screen is ToolsScreen, "the Tools menu");
        }

        /// <summary>Tools menu → Logout: the program closes the session and its connection.</summary>
        public void LogOut()
        {
            if (!(Screen is ToolsScreen))
                Main.LoadHome();
            int intDisconnections = m_intDisconnections;
            Click(Screen, "btnLogout");
            WaitFor(() => IsLoggedOut(intDisconnections + 2), "the logout");
        }

        /// <summary>
        /// Application Settings shows the closed session and connection. Closing the socket reports the disconnection
        /// twice, the second time a second later (EthernetCommunication.CloseSocket); a connect before that one
        /// would be reported as lost.
        /// </summary>
        private bool IsLoggedOut(int intDisconnections)
        {
            return Screen is ApplicationSettingsMgr && !Factory.SessionExists && !Factory.ConnectionExists
                && m_intDisconnections >= intDisconnections;
        }

        /// <summary>From the Tools menu: shows the category, then presses the function's tile.</summary>
        public void OpenFromTools(string strCategoryButton, string strFunctionButton)
        {
            ToolsScreen objTools = ScreenAs<ToolsScreen>();
            Click(objTools, strCategoryButton);
            if (strFunctionButton != null)
                Click(objTools, strFunctionButton);
        }

        /// <summary>Presses a button as a user would (it must be visible and enabled).</summary>
        public void Click(Control objRoot, string strButton)
        {
            Button btnClick = Find<Button>(objRoot, strButton);
            if (!btnClick.Visible || !btnClick.Enabled)
            {
                string strChain = string.Empty;
                for (Control objControl = btnClick; objControl != null; objControl = objControl.Parent)
                    strChain += " " + objControl.Name + (objControl.Visible ? "" : "(hidden)") + (objControl.Enabled ? "" : "(disabled)");
                Assert.True(false, strButton + " is not visible and enabled:" + strChain);
            }
            btnClick.PerformClick();
            Pump();
        }

        /// <summary>The control of that name under objRoot.</summary>
        public static T Find<T>(Control objRoot, string strName) where T : Control
        {
            return Assert.IsAssignableFrom<T>(objRoot.Controls.Find(strName, true).Single());
        }

        /// <summary>Pumps the message loop until the condition holds; fails after WAIT_MS.</summary>
        public void WaitFor(Func<bool> fnCondition, string strWhat)
        {
            DateTime dtEnd = DateTime.Now.AddMilliseconds(WAIT_MS);
            while (!fnCondition())
            {
                Assert.True(DateTime.Now < dtEnd, "Timed out waiting for " + strWhat + " on " + Screen.GetType().Name
                    + (Messages.Count > 0 ? "; messages: " + string.Join(" | ", Messages) : string.Empty));
                Pump();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>Waits until the program has shown a message box with this text.</summary>
        public void WaitForMessage(string strText)
        {
            WaitFor(() => Messages.Contains(strText), "the message \"" + strText + "\"");
        }

        /// <summary>Pumps the message loop once.</summary>
        public void Pump()
        {
            Application.DoEvents();
        }

        /// <summary>
        /// Closes each dialog the program opens modally (this timer runs in its modal loop): a message box with Answer,
        /// recording its text; any other dialog with DialogAnswer, recording its type name.
        /// </summary>
        private void CloseDialogs(object sender, EventArgs e)
        {
            try
            {
                foreach (Form frmOpen in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (frmOpen == Main || !frmOpen.Modal || !frmOpen.Visible)
                        continue;
                    FieldInfo objText = frmOpen.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (objText != null)
                    {
                        Messages.Add((string)objText.GetValue(frmOpen));
                        frmOpen.DialogResult = Answer;
                    }
                    else
                    {
                        Messages.Add(frmOpen.GetType().Name);
                        if (DialogHandler == null || !DialogHandler(frmOpen))
                            frmOpen.DialogResult = DialogAnswer;
                    }
                }
            }
            catch (Exception ex)
            {
                Messages.Add("Closing a dialog failed: " + ex.Message);
            }
        }

        /// <summary>
        /// Logs out as the Tools menu does (the program closes the session and its socket), then stops the stand-in
        /// and closes the window.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (Main != null && Factory.ConnectionExists)
                {
                    int intDisconnections = m_intDisconnections + (Factory.SessionExists ? 2 : 1);
                    if (Factory.SessionExists)
                        Main.LoadFunction(LINKPCConfigConstants.LOGOUT);
                    else
                        Main.disconnectFromController();
                    DateTime dtEnd = DateTime.Now.AddMilliseconds(WAIT_MS);
                    while (!IsLoggedOut(intDisconnections) && DateTime.Now < dtEnd)
                    {
                        Pump();
                        System.Threading.Thread.Sleep(10);
                    }
                }
                Pump();
            }
            finally
            {
                Controller.Stop();
                m_timerDialogs.Stop();
                m_timerDialogs.Dispose();
                if (Main != null)
                    Main.Dispose();
            }
        }
    }
}
