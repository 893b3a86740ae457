using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Telnet.test;
using Xunit;

namespace JniorCommandLine.Tests
{
    public class CommandLineTests
    {
        private static readonly byte[] TelnetOptions = { 255, 251, 1, 255, 251, 3 };
        private static readonly byte[] TelnetReplies = { 255, 253, 1, 255, 253, 3 };

        private static CommandLine Show()
        {
            return Ui.Run(() =>
            {
                CommandLine form = new CommandLine();
                form.Show();
                return form;
            });
        }

        private static T Get<T>(CommandLine form, string name)
        {
            return Ui.Field<T>(form, name);
        }

        private static void Click(CommandLine form, string name)
        {
            object control = Get<object>(form, name);
            Ui.Run(() =>
            {
                if (control is ToolStripItem item)
                    item.PerformClick();
                else
                    ((Button)control).PerformClick();
            });
        }

        /// <summary>
        /// Shows the form and connects it with its Connect button to the server.
        /// </summary>
        private static CommandLine ConnectedForm(Server server)
        {
            CommandLine form = Show();
            Ui.Run(() =>
            {
                Get<IPTextBox>(form, "ipTextBox1").IPAddress = "127.0.0.1";
                Get<TextBox>(form, "txtPort").Text = server.Port.ToString();
            });
            Click(form, "btnConnect");
            server.Accept();
            Assert.Equal("Disconnect", Ui.Run(() => Get<Button>(form, "btnConnect").Text));
            return form;
        }

        private static void Close(CommandLine form)
        {
            Ui.Run(() => form.Close());
        }

        [Fact]
        public void StartShowsTheLastAddressAndConnectsByItselfToTheGivenOne()
        {
            const string keyName = @"Software\EVRARIA\JniorSupportTool";
            bool existed = Registry.CurrentUser.OpenSubKey(keyName) != null;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName);
            object saved = key.GetValue("Telnet IP Address");
            key.SetValue("Telnet IP Address", "127.0.0.9");
            try
            {
                using (Server server = new Server())
                {
                    CommandLine form = Show();
                    TextBoxEx box = Get<TextBoxEx>(form, "textBoxEx1");
                    Button connect = Get<Button>(form, "btnConnect");
                    Assert.Equal("JNIOR Command Line", Ui.Run(() => form.Text));
                    Assert.Equal("127.0.0.9", Ui.Run(() => Get<IPTextBox>(form, "ipTextBox1").IPAddress));
                    Assert.Equal("23", Ui.Run(() => Get<TextBox>(form, "txtPort").Text));

                    Ui.Run(() => Get<TextBox>(form, "txtPort").Text = server.Port.ToString());
                    // the connect touches the form's controls only from the form's own thread
                    Control.CheckForIllegalCrossThreadCalls = true;
                    Ui.Run(() => form.SetTelnetIpAddress("127.0.0.1"));
                    server.Accept();
                    Ui.WaitFor(() => connect.Text == "Disconnect");
                    server.Send(TelnetOptions);
                    server.Send("JNIOR> ");

                    Assert.Equal(TelnetReplies, server.Read(6));
                    Ui.WaitFor(() => box.Text == "JNIOR> ");
                    Assert.Equal("127.0.0.1", key.GetValue("Telnet IP Address"));
                    Close(form);
                }
            }
            finally
            {
                Control.CheckForIllegalCrossThreadCalls = false;
                if (!existed)
                    Registry.CurrentUser.DeleteSubKeyTree(@"Software\EVRARIA");
                else if (saved != null)
                    key.SetValue("Telnet IP Address", saved);
                else
                    key.DeleteValue("Telnet IP Address");
            }
        }

        [Fact]
        public void TerminalSendsTypedKeysAndShowsWhatComesBack()
        {
            using (Server server = new Server())
            {
                CommandLine form = ConnectedForm(server);
                TextBoxEx box = Get<TextBoxEx>(form, "textBoxEx1");

                Ui.Type(box, 'a');
                Ui.Type(box, '\r');
                Click(form, "sendLineEndsWithLineFeedsToolStripMenuItem");
                Ui.Type(box, '\r');
                Ui.KeyUp(box, Keys.Up);
                Ui.KeyUp(box, Keys.Down);
                server.Send("ab\r\ncd");

                Assert.Equal("a\r\r\n\x1b[A\x1b[B", Encoding.ASCII.GetString(server.Read(10)));
                Ui.WaitFor(() => box.Text == "ab\ncd");
                Close(form);
            }
        }

        [Fact]
        public void OptionsEchoTypedCharactersAndAppendLineEndsToIncomingLineFeeds()
        {
            using (Server server = new Server())
            {
                CommandLine form = ConnectedForm(server);
                TextBoxEx box = Get<TextBoxEx>(form, "textBoxEx1");
                Click(form, "echoLocallyTypedCharactersToolStripMenuItem");
                Click(form, "appendLineEndsToIncommingLineFeedsToolStripMenuItem");

                Ui.Type(box, 'x');
                server.Send("\nab\ncd");

                Assert.Equal("x", Encoding.ASCII.GetString(server.Read(1)));
                Ui.WaitFor(() => box.Text == "x\nab\ncd");
                Close(form);
            }
        }

        [Fact]
        public void ReconnectsAfterALostConnection()
        {
            using (Server server = new Server())
            {
                CommandLine form = ConnectedForm(server);
                TextBoxEx box = Get<TextBoxEx>(form, "textBoxEx1");

                server.Client.Close();
                Ui.WaitFor(() => box.Text.Contains("Disconnected"));
                server.Accept(15000);

                Ui.WaitFor(() => !box.Text.Contains("Disconnected"));
                Close(form);
            }
        }

        [Fact]
        public void LostConnectionWithoutReconnectIsReported()
        {
            using (Server server = new Server())
            {
                CommandLine form = ConnectedForm(server);
                Click(form, "reconnectToolStripMenuItem");

                server.Client.Close();

                Assert.True(Ui.CloseBox("Connection Lost"));
                Ui.WaitFor(() => Get<Button>(form, "btnConnect").Text == "Connect");
                Assert.Contains("Connection lost!", Ui.Run(() => Get<TextBoxEx>(form, "textBoxEx1").Text));
                Close(form);
            }
        }

        [Fact]
        public void DisconnectAndClosingTheWindowEndTheConnection()
        {
            using (Server server = new Server())
            {
                CommandLine form = ConnectedForm(server);

                Click(form, "btnConnect");
                Assert.Empty(server.Read(1));
                Ui.WaitFor(() => Get<Button>(form, "btnConnect").Text == "Connect");

                Click(form, "btnConnect");
                server.Accept();
                Exception unhandled = null;
                UnhandledExceptionEventHandler record = (sender, e) => unhandled = (Exception)e.ExceptionObject;
                AppDomain.CurrentDomain.UnhandledException += record;
                Close(form);
                Assert.Empty(server.Read(1));
                System.Threading.Thread.Sleep(500);
                AppDomain.CurrentDomain.UnhandledException -= record;
                Assert.Null(unhandled);
            }
        }

        [Fact]
        public void ConnectReportsABadAddressAndAPortWithNothingListening()
        {
            int port = Server.ClosedPort();
            CommandLine form = Show();
            Ui.Run(() => Get<IPTextBox>(form, "ipTextBox1").Text = "");

            Ui.Post(() => Get<Button>(form, "btnConnect").PerformClick());
            Assert.True(Ui.CloseBox("Invalid IP Address"));

            Ui.Run(() =>
            {
                Get<IPTextBox>(form, "ipTextBox1").IPAddress = "127.0.0.1";
                Get<TextBox>(form, "txtPort").Text = port.ToString();
            });
            Ui.Post(() => Get<Button>(form, "btnConnect").PerformClick());
            Assert.True(Ui.CloseBox("Unable to connect", 10000));
            Ui.WaitFor(() => Get<Panel>(form, "pnlBottom").Enabled && Get<Button>(form, "btnConnect").Text == "Connect");
            Close(form);
        }

        [Fact]
        public void SerialPortsAreListedAndChoosingOneShowsItsSettings()
        {
            CommandLine form = Show();
            ContextMenuStrip connections = Get<ContextMenuStrip>(form, "contextMenuStripConnections");
            Button connection = Get<Button>(form, "splitbtnConnections");

            Click(form, "splitbtnConnections");
            string[] listed = Ui.Run(() => connections.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray());
            Ui.Run(() => connections.Close());
            Assert.Equal("TCP / IP", listed[0]);
            Assert.True(listed.Length >= 2);

            Ui.Run(() => connections.Items.Add("Test Serial Port (COM9)"));
            Ui.Choose(connections, listed.Length);
            Assert.Equal("COM9", Ui.Run(() => connection.Text));
            Assert.True(Ui.Run(() => Get<Panel>(form, "panelSerial").Visible && !Get<Panel>(form, "panelTcpIp").Visible));
            Ui.Choose(Get<ContextMenuStrip>(form, "contextMenuStripBaud"), 5);
            Assert.Equal("9600", Ui.Run(() => Get<Button>(form, "splitbtnBaud").Text));

            Ui.Post(() => Get<Button>(form, "btnConnect").PerformClick());
            Assert.True(Ui.CloseBox("Unable to connect"));
            Ui.WaitFor(() => Get<Panel>(form, "pnlBottom").Enabled);

            Ui.Choose(connections, 0);
            Assert.True(Ui.Run(() => Get<Panel>(form, "panelTcpIp").Visible && !Get<Panel>(form, "panelSerial").Visible));
            Close(form);
        }

        [Fact]
        public void PortBoxTakesDigitsOnlyUpTo65535()
        {
            CommandLine form = Show();
            TextBox port = Get<TextBox>(form, "txtPort");

            Assert.True(Ui.Type(port, 'a'));
            Assert.False(Ui.Type(port, '7'));
            Assert.False(Ui.Type(port, '\b'));
            Ui.Run(() => port.Text = "70000");

            Assert.Equal("65535", Ui.Run(() => port.Text));
            Close(form);
        }

        [Fact]
        public void ContextMenuEditsCopiesPastesWrapsAndClears()
        {
            CommandLine form = Show();
            TextBoxEx box = Get<TextBoxEx>(form, "textBoxEx1");
            ContextMenuStrip menu = Get<ContextMenuStrip>(form, "contextMenuStrip");
            ToolStripMenuItem copy = Get<ToolStripMenuItem>(form, "copyToolStripMenuItem");
            Ui.Run(() => box.AppendText("copy me"));
            Ui.Run(() => box.Select(0, 4));

            Ui.Run(() => menu.Show(box, 0, 0));
            Assert.False(Ui.Run(() => copy.Enabled));
            Ui.Run(() => menu.Close());
            Click(form, "editToolStripMenuItem");
            Ui.Run(() => menu.Show(box, 0, 0));
            Assert.True(Ui.Run(() => copy.Enabled && !box.ReadOnly));
            Ui.Run(() => menu.Close());
            Click(form, "copyToolStripMenuItem");
            Ui.WaitFor(() => Clipboard.GetText() == "copy");
            Ui.Run(() => box.Select(box.TextLength, 0));
            Ui.Run(() => menu.Show(box, 0, 0));
            Ui.Run(() => menu.Close());
            Click(form, "pasteToolStripMenuItem");
            Assert.Equal("copy mecopy", Ui.Run(() => box.Text));

            Click(form, "wrapTextToolStripMenuItem1");
            Click(form, "btnClear");
            Ui.Run(() => box.AppendText("x"));
            Assert.True(Ui.Run(() => box.WordWrap));
            Assert.Equal("x", Ui.Run(() => box.Text));
            Close(form);
        }

        [Fact]
        public void AboutCanReadTheProgramsVersion()
        {
            // About shows new Version(Application.ProductVersion): the program's informational version
            string version = typeof(CommandLine).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

            Assert.Equal("1.0.0.0", new Version(version).ToString());
        }

        [Fact]
        public void SetTextBoxTextFromAnotherThreadAndEmptyTextClearsTheBuffer()
        {
            CommandLine form = Show();
            TextBoxEx box = Get<TextBoxEx>(form, "textBoxEx1");
            Ui.Run(() => box.AppendText("abc"));

            CommandLine.SetTextBoxText(form, box, "");
            Ui.Run(() => box.AppendText("x"));
            Assert.Equal("x", Ui.Run(() => box.Text));
            CommandLine.SetTextBoxText(form, box, "set");

            Assert.Equal("set", Ui.Run(() => box.Text));
            Close(form);
        }
    }
}
