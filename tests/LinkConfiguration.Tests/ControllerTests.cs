// Connection and login jobs: the Application Settings screen, LINKPresentationMgr, ApplicationLogic,
// COBMessageManager and EthernetCommunication as the program joins them, against the controller stand-in.
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using ControllerStandIn;
using Link.Cob.LinkInterfaces;
using Link.Cob.NonSafe.NonSafeApduFormatter;
using Link.Cob.NonSafe.Utility;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using Xunit;

namespace LinkConfiguration.Tests
{
    public class ControllerTests
    {
        /// <summary>
        /// Looks up the localized text, so assertions compare against exactly what the program
        /// shows, whichever language table is loaded.
        /// </summary>
        private static string Text(string strKey)
        {
            return Factory.GlobalString.GetI18NString(strKey);
        }

        /// <summary>Types the credentials and presses Login, without waiting for the outcome.</summary>
        private static void PressLogin(TestSession objSession, string strUser, string strPassword)
        {
            // The three controls are found by their designer names, so renaming one on the
            // settings screen breaks every test that logs in this way.
            Control objSettings = objSession.ScreenAs<ApplicationSettingsMgr>();
            TestSession.Find<TextBox>(objSettings, "txtUsername").Text = strUser;
            TestSession.Find<TextBox>(objSettings, "txtPassword").Text = strPassword;
            // Callers decide what to wait for afterwards: a message box, a button state, or
            // nothing when the screen refuses the input at once.
            objSession.Click(objSettings, "btnLoginConfirm");
        }

        /// <summary>
        /// Another PC running the tool: it is accepted by the controller, takes the login seed, logs in with the
        /// program's formatter and goes away without logging out, leaving its session open on the controller.
        /// </summary>
        private static void LogInFromAnotherPc(string strUser, string strPassword)
        {
            using (TcpClient objPc = new TcpClient("127.0.0.1", LINKPCConfigConstants.PORT_NUMBER))
            {
                NetworkStream objStream = objPc.GetStream();
                // One buffer serves every reply, and each Read overwrites it from the start, so
                // offsets always count from the latest reply.
                byte[] arrReply = new byte[25600];
                objStream.Write(new byte[] { 1, 1, 4, 202 }, 0, 4);
                objStream.Read(arrReply, 0, arrReply.Length);
                // The first exchange must answer 1 at offset 4 before the login seed is asked for.
                Assert.Equal(1, arrReply[4]);
                objStream.Write(new byte[] { 1, 1, 4, 200 }, 0, 4);
                objStream.Read(arrReply, 0, arrReply.Length);
                // The seed is read as UTF-16 text after the four header bytes: 88 bytes give 44
                // characters.
                string strSeed = System.Text.Encoding.Unicode.GetString(arrReply, 4, 88);

                IDataProvider objRequest = new DataProvider();
                objRequest[CcbCommandParameters.USERNAME] = strUser;
                objRequest[CcbCommandParameters.PASSWORD] = strPassword;
                objRequest[CcbCommandParameters.RANDOM_KEY] = strSeed;
                // The program's own formatter builds the login request from the user name,
                // password and seed, so this login takes the same path as the program's.
                INonSafeApduFormatter objFormatter = new NonSafeApduFormatterInvoker().GetCommandApdu(LinkCommandType.CreateSession, objRequest);
                // These six header bytes are sent as they stand, ahead of the formatter's output.
                List<byte> lstFrame = new List<byte> { 1, 1, 6, 0, 0xD0, 0x07 };
                lstFrame.AddRange(objFormatter.CreateApdu(CommandFormationType.INVALID));
                objStream.Write(lstFrame.ToArray(), 0, lstFrame.Count);
                int intRead = objStream.Read(arrReply, 0, arrReply.Length);

                IDataProvider objResult = new DataProvider();
                // The reply's first four bytes are skipped and only the bytes actually read are
                // parsed. A false parse or a zero session ID fails the test here, before the
                // program under test connects.
                Assert.True(objFormatter.ParseResponseApdu(CommandFormationType.NonSafeDataModule, arrReply.Skip(4).Take(intRead - 4).ToList(), ref objResult));
                Assert.NotEqual(0, ((ObjectDetailsForSessionManager)objResult[CommandResponseDesc.PARSED_DATA]).SessionId);
            }
        }

        [Fact]
        public void ConnectOpensTheLoginBox()
        {
            using (TestSession objSession = new TestSession(false))
            {
                // Any message box raised while connecting would be recorded in Messages, so the
                // empty list shows the connection raised none.
                objSession.Connect();
                Assert.True(Factory.ConnectionExists);
                Assert.Equal(Text("STR_DISCONNECT"), TestSession.Find<Button>(objSession.Screen, "btnConnect").Text);
                Assert.Empty(objSession.Messages);
            }
        }

        [Fact]
        public void ConnectIsRefusedWhileAnotherPcIsConnected()
        {
            using (TestSession objSession = new TestSession(false))
            using (TcpClient objOtherPc = new TcpClient("127.0.0.1", LINKPCConfigConstants.PORT_NUMBER))
            {
                byte[] arrReply = new byte[8];
                objOtherPc.GetStream().Write(new byte[] { 1, 1, 4, 202 }, 0, 4);
                // The blocking read waits for the controller's answer, so the other PC's
                // connection is in place before the program tries to connect.
                objOtherPc.GetStream().Read(arrReply, 0, arrReply.Length);

                Factory.CurrentCommand = LinkCommandType.Login;
                // The other client stays connected until the using block ends, so the controller
                // still counts it when this connect arrives.
                objSession.Main.ConnectToController("127.0.0.1", COMM_INTERFACE.ETHERNET);
                objSession.WaitForMessage(Text("MSG_ONE_PC_CONNECTION"));
                Assert.False(Factory.ConnectionExists);
                // After the refusal the login group stays hidden, so no credentials can be entered
                // on the refused link.
                Assert.False(TestSession.Find<Control>(objSession.Screen, "grpLoginWindow").Visible);
            }
        }

        [Fact]
        public void ConnectToAnAddressWhereNoControllerAnswersFails()
        {
            using (TestSession objSession = new TestSession(false))
            {
                objSession.Controller.Stop();
                Factory.CurrentCommand = LinkCommandType.Login;
                objSession.Main.ConnectToController("127.0.0.1", COMM_INTERFACE.ETHERNET);
                objSession.WaitForMessage(Text("MSG_CONNECTION_ERR"));
                Assert.False(Factory.ConnectionExists);
            }
        }

        [Fact]
        public void LoginShowsTheControllersDataAndAcceptOpensTheTools()
        {
            using (TestSession objSession = new TestSession(false))
            {
                objSession.Connect();
                objSession.LogIn(ControllerState.ADMIN_NAME, ControllerState.ADMIN_PASSWORD);
                Control objSettings = objSession.Screen;
                Assert.Equal(objSession.Controller.State.SystemId, TestSession.Find<Label>(objSettings, "lblConnectedDeviceID").Text);
                Assert.Equal("3", TestSession.Find<Label>(objSettings, "lblCounter").Text);
                Assert.Equal(ControllerState.ADMIN_NAME, TestSession.Find<Label>(objSettings, "lblConfigUser").Text);
                Assert.Equal(ControllerState.ADMIN_NAME, objSession.Controller.State.SessionUserName);

                // After Accept, the active user carries the administrator role given to the admin
                // account.
                objSession.Accept();
                Assert.Equal(Link.Cob.LinkInterfaces.UserRoles.ADMINISTRATOR, Factory.ActiveUser.eAccess);
            }
        }

        [Fact]
        public void WrongPasswordIsRefusedWithIncorrectLogin()
        {
            using (TestSession objSession = new TestSession(false))
            {
                objSession.Connect();
                PressLogin(objSession, ControllerState.ADMIN_NAME, "Wrong#123");
                objSession.WaitForMessage(Text("MSG_INCORRECT_LOGIN"));
                // Refused credentials leave no session on the controller and keep the login group
                // up, with the device verification group hidden.
                Assert.False(objSession.Controller.State.SessionOpen);
                Assert.True(TestSession.Find<Control>(objSession.Screen, "grpLoginWindow").Visible);
                Assert.False(TestSession.Find<Control>(objSession.Screen, "grpVerifyDevice").Visible);
            }
        }

        [Fact]
        public void EmptyPasswordIsNotSent()
        {
            using (TestSession objSession = new TestSession(false))
            {
                objSession.Connect();
                PressLogin(objSession, ControllerState.ADMIN_NAME, string.Empty);
                // The error label is read at once, without waiting for a message, and the
                // controller must have opened no session.
                Label lblError = TestSession.Find<Label>(objSession.Screen, "lblError");
                Assert.Equal(Text("ERR_LOGIN"), lblError.Text);
                Assert.False(objSession.Controller.State.SessionOpen);
            }
        }

        [Fact]
        public void SessionHeldByAnotherPcIsTakenOverAfterConfirmation()
        {
            using (TestSession objSession = new TestSession(false))
            {
                // The other PC's session is left open before this program even connects, so the
                // login below meets an existing session.
                LogInFromAnotherPc(ControllerState.ADMIN_NAME, ControllerState.ADMIN_PASSWORD);
                objSession.Connect();
                PressLogin(objSession, ControllerState.ADMIN_NAME, ControllerState.ADMIN_PASSWORD);
                Button btnAccept = TestSession.Find<Button>(objSession.Screen, "btnAccept");
                // The Accept button is reused: it first shows the OK text to offer ending the
                // other session, with the user's name in the message.
                objSession.WaitFor(() => btnAccept.Visible && btnAccept.Text == Text("STR_OK"), "the offer to end the other session");
                Assert.Equal(ControllerState.ADMIN_NAME + " " + Text("MSG_KILL_USER"), TestSession.Find<Label>(objSession.Screen, "lblMsg").Text);

                objSession.Click(objSession.Screen, "btnAccept");
                objSession.WaitForMessage(Text("MSG_REMOTESESSIONKILLED"));
                Assert.Equal(Text("STR_ACCEPT"), btnAccept.Text);
                Assert.True(Factory.SessionExists);
                objSession.Accept();
            }
        }

        [Fact]
        public void LogoutClosesTheSessionAndOffersLoginOnlyAfterANewConnection()
        {
            // The default TestSession starts logged in, as the first assertion shows.
            using (TestSession objSession = new TestSession())
            {
                Assert.True(objSession.Controller.State.SessionOpen);
                objSession.LogOut();
                Assert.False(objSession.Controller.State.SessionOpen);
                // The rebuilt screen shows the closed link: no login until a new connection.
                Assert.False(TestSession.Find<Control>(objSession.Screen, "grpLoginWindow").Visible);
                Assert.Equal(Text("STR_CONNECT"), TestSession.Find<Button>(objSession.Screen, "btnConnect").Text);

                // A new connection and login succeed after logout, so logging out leaves the
                // controller ready for the next session.
                objSession.Connect();
                objSession.LogIn(ControllerState.ADMIN_NAME, ControllerState.ADMIN_PASSWORD);
                objSession.Accept();
            }
        }

        [Fact]
        public void AfterALostLinkChoosingUsbAsksNothingAndOffersNoLogin()
        {
            using (TestSession objSession = new TestSession())
            {
                objSession.Controller.Stop();
                objSession.WaitFor(() => objSession.Screen is ApplicationSettingsMgr && !Factory.ConnectionExists, "the lost link");
                // Pumping drains pending window messages, so any box raised by the lost link is
                // counted before the baseline is taken.
                objSession.Pump();
                int intMessages = objSession.Messages.Count;
                RadioButton radUSB = TestSession.Find<RadioButton>(objSession.Screen, "radUSB");
                Assert.True(radUSB.Visible && radUSB.Enabled);
                // Any question box would be answered Yes, so the unchanged count afterwards shows
                // that choosing USB raised none.
                objSession.Answer = DialogResult.Yes;
                radUSB.PerformClick();
                objSession.Pump();
                Assert.Equal(intMessages, objSession.Messages.Count);
                Assert.False(TestSession.Find<Control>(objSession.Screen, "grpLoginWindow").Visible);
                // With no link, the login group stays hidden and the network settings cannot be
                // confirmed.
                Assert.False(TestSession.Find<Button>(objSession.Screen, "btnNwSettingsOK").Enabled);
            }
        }
    }
}
