/*
 * Runs an interactive terminal window over either a TCP/IP socket or a serial port, built on the
 * designer layout of this form. btnConnect_Click builds a Connection from the bottom-panel
 * controls and subscribes its events. Received data starts one background thread that drains the
 * connection's buffer into textBoxEx1 through Invoke, while keystrokes are sent straight back out
 * as bytes. The button caption ("Connect" or "Disconnect") acts as the connection state, and
 * _reconnectsRemaining is shared between the UI thread and the Disconnected handler's retry loop.
 * The last TCP address that connected is saved in the current user's registry and reloaded on
 * construction.
 */
using JniorCommandLine;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Telnet.test
{
    public partial class CommandLine : Form
    {
        #region NativeMethods

        /// <summary>
        /// Native SendMessage import, declared alongside the CB_SHOWDROPDOWN and TRUE/FALSE
        /// constants below.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        static extern int SendMessage(IntPtr hWnd,
              uint msg, int wParam, int lParam);

        #endregion

        #region Private Members

        /// <summary>
        /// The active connection; it is replaced on every Connect press, and the close handler
        /// detaches from whichever one is current.
        /// </summary>
        Connection _connection;
        /// <summary>
        /// Created in the signaled state.
        /// </summary>
        ManualResetEvent _reconnect = new ManualResetEvent(true);
        /// <summary>
        /// Retry budget for the reconnect loop in connection_Disconnected. Setting it to 0 from the
        /// UI thread cancels pending retries within about 100 ms, because the loop polls it while
        /// it waits.
        /// </summary>
        int _reconnectsRemaining;
        /// <summary>
        /// Previous IP address, kept so ipTextBox1_IPAddressChanged can compare it with the new
        /// one.
        /// </summary>
        string _ipAddress = "";
        /// <summary>
        /// Background reader thread; null means none is running, so the next DataReceived event
        /// starts one.
        /// </summary>
        Thread _outputWindowUpdateThread;
        /// <summary>
        /// Running total, in milliseconds, of AppendText calls timed once the terminal holds 50000
        /// or more characters; updateCount counts those calls.
        /// </summary>
        private long totalMillis;
        private int updateCount;
        /// <summary>
        /// Common leading characters of the previous and current IP address text.
        /// </summary>
        private string _matchPart;
        private const int CB_SHOWDROPDOWN = 0x14F;
        const int TRUE = 1, FALSE = 0;

        #endregion

        #region Constructor, Events

        public CommandLine()
        {
            // The controls must exist before the saved address is written into ipTextBox1.
            InitializeComponent();

            try
            {
                // Opened read-only. A missing key returns null and leaves the address as designed,
                // and any registry exception is only traced, so construction still succeeds.
                RegistryKey serialConfiguration = Registry.CurrentUser.OpenSubKey(@"Software\EVRARIA\JniorSupportTool");
                if (serialConfiguration != null)
                {
                    object address = serialConfiguration.GetValue("Telnet IP Address");
                    ipTextBox1.IPAddress = (string)address;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex.ToString());
            }
        }

        /// <summary>
        /// Overload to set the Connection buttons Text(Serial or TCPIP)
        /// </summary>
        /// <param name="connectionType"></param>
        public void SetConnection(string connectionType)
        {
            // Any text starting with "com", in any case, selects the serial settings; everything
            // else, including an IP address, selects TCP/IP.
            if (connectionType.ToLower().StartsWith("com"))
            {
                // Both panels are moved to the same spot inside pnlConnections and only one is
                // shown, so they swap in place beside splitbtnConnections.
                panelSerial.Location = new Point(110, 0);
                panelSerial.BringToFront();
                panelSerial.Show();
                panelTcpIp.Hide();
            }
            else
            {
                panelTcpIp.Location = new Point(110, 0);
                panelTcpIp.BringToFront();
                panelTcpIp.Show();
                panelSerial.Hide();
            }
        }

        /// <summary>
        /// Calls Connect.
        /// </summary>
        /// <param name="ipAddress"></param>
        public void SetTelnetIpAddress(string ipAddress)
        {
            ipTextBox1.IPAddress = ipAddress;
            // Lowers the minimum window size to 300×200 from the designer's 800×500.
            MinimumSize = new Size(300, 200);
            // the window's handle lets the connect thread hand the click to this thread, also before the window is shown
            IntPtr handle = Handle;
            // The worker thread only marshals ConnectClick back to the UI thread with Invoke, so
            // the connect itself runs on the UI thread once the message loop processes it.
            Thread connectThread = new Thread(() =>
            {
                Invoke(new MethodInvoker(ConnectClick));
            });
            connectThread.Start();
        }

        private void ConnectClick()
        {
            // Simulates a Connect press. Because the button caption is still "Connect", this takes
            // the connect branch with the address just set.
            btnConnect_Click(btnConnect, new EventArgs());
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            ipTextBox1.Focus();
        }

        private delegate void ShowMessageBoxHandler(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

        /// <summary>
        /// Thread-safe MessageBox: from a worker thread it re-enters itself on the UI thread with
        /// Invoke and blocks until the box is closed.
        /// </summary>
        private void ShowMessageBox(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (InvokeRequired)
            {
                Invoke(new ShowMessageBoxHandler(ShowMessageBox), new object[] { owner, text, caption, buttons, icon });
            }
            else
            {
                MessageBox.Show(owner, text, caption, buttons, icon);
            }
        }

        private delegate void SetTitleHandler(string title);

        /// <summary>
        /// Same marshal-and-retry pattern as ShowMessageBox, applied to the form caption.
        /// </summary>
        private void SetTitle(string title)
        {
            if (InvokeRequired)
            {
                Invoke(new SetTitleHandler(SetTitle), new object[] { title });
            }
            else
            {
                Text = title;
            }
        }

        private delegate void SetTextBoxTextHandler(Control parent, RichTextBox control, string text);

        /// <summary>
        /// Delegate for setting the TextBox's Text property.  If called while on
        /// the main UI thread, it will directly call settextbox.Text, otherwise it
        /// will invoke the SetTextBoxText method on the main UI thread to do it.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="control"></param>
        /// <param name="text"></param>
        public static void SetTextBoxText(Control parent, RichTextBox control, string text)
        {
            // Static, so the control's own InvokeRequired decides the thread instead of the
            // form's.
            if (control.InvokeRequired)
            {
                control.Invoke(new SetTextBoxTextHandler(SetTextBoxText), new object[] { parent, control, text });
            }
            else
            {
                // A disposed control is skipped, so late calls after the window closes do nothing.
                if (!control.IsDisposed)
                {
                    // Clearing with an empty string also empties the TextBoxEx internal buffer,
                    // not just the visible text.
                    if (text.Equals(string.Empty) && control is TextBoxEx textBoxEx)
                    {
                        textBoxEx.ClearBuffer();
                    }

                    control.Text = text;
                    // Puts the caret at the end so later output follows the newest text.
                    control.SelectionStart = control.Text.Length;
                }
            }
        }

        #endregion

        #region Connection Methods

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The button caption is the connect state: "Connect" opens a new connection, and
            // anything else, normally "Disconnect", tears down the current one.
            if (btnConnect.Text.Equals("connect", StringComparison.CurrentCultureIgnoreCase))
            {
                if (splitbtnConnections.Text.Equals("tcp / ip", StringComparison.CurrentCultureIgnoreCase))
                {
                    if (ipTextBox1.IPAddress.Equals("0.0.0.0"))
                    {
                        MessageBox.Show(this, "Invalid IP Address", "Invalid IP Address", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    int port = 0;
                    // Text that fails to parse leaves port at 0; txtPort_TextChanged has already
                    // capped larger values at 65535.
                    int.TryParse(txtPort.Text, out port);

                    try
                    {
                        _connection = new TelnetSocket(ipTextBox1.IPAddress, port);
                        // The handlers are attached before Connect so the Connected event, which
                        // flips the caption to "Disconnect", cannot be missed.
                        _connection.Connected += connection_Connected;
                        _connection.Error += connection_Error;
                        _connection.Disconnected += connection_Disconnected;
                        _connection.DataReceived += connection_DataReceived;

                        // Disables the whole bottom bar while Connect runs so a second Connect
                        // press cannot start a parallel attempt.
                        pnlBottom.Enabled = false;
                        _connection.Connect();

                        if (!_connection.IsConnected)
                        {
                            MessageBox.Show(this, "Unable to connect to " + ipTextBox1.IPAddress + ":" + port, "Unable to connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Locks the connection-type and address controls while connected;
                            // connection_Disconnected re-enables them.
                            pnlConnections.Enabled = false;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(this, "Unable to connect to " + ipTextBox1.IPAddress + ":" + port, "Unable to connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    // Re-enabled on success, failure and exception alike.
                    pnlBottom.Enabled = true;
                }
                else
                {
                    int baudRate = 0;
                    // The baud button text is a plain number such as "115200"; text that does not
                    // parse gives 0.
                    int.TryParse(splitbtnBaud.Text, out baudRate);

                    int dataBits = 0;
                    // Data bits come from the text before the first space, for example "7 Data"
                    // gives "7", which parses to 7.
                    int.TryParse(splitbtnDataBits.Text.Substring(0, splitbtnDataBits.Text.IndexOf(' ')), out dataBits);

                    try
                    {
                        // The port name is the button text, such as "COM3", as trimmed by
                        // contextMenuStripConnections_ItemClicked. Stop bits, parity and flow
                        // control are passed as the string Tags copied from the clicked menu
                        // items: stop bits "1", "3" for 1.5 and "2"; parity "0" to "4"; flow "0"
                        // to "2".
                        _connection = new SerialConnection(splitbtnConnections.Text, baudRate, dataBits, (string)splitbtnStopBits.Tag, (string)splitbtnParity.Tag, (string)splitbtnFlowControl.Tag);
                        _connection.Connected += connection_Connected;
                        _connection.Error += connection_Error;
                        _connection.Disconnected += connection_Disconnected;
                        _connection.DataReceived += connection_DataReceived;

                        pnlBottom.Enabled = false;

                        _connection.Connect();

                        if (!_connection.IsConnected)
                        {
                            MessageBox.Show(this, "Unable to connect to " + splitbtnConnections.Text, "Unable to connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            pnlConnections.Enabled = false;
                        }
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(this, "Unable to connect to " + splitbtnConnections.Text, "Unable to connect", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    pnlBottom.Enabled = true;
                }
            }
            else
            {
                // Zeroing the count first stops a running reconnect loop, so the Disconnect below
                // is not followed by another retry.
                _reconnectsRemaining = 0;
                _connection.Disconnect();
            }

            textBoxEx1.Focus();
        }

        private void connection_DataReceived(object sender, EventArgs e)
        {
            // The reader thread is started lazily on the first data and reused; it clears the
            // field itself when its loop ends.
            if (_outputWindowUpdateThread == null)
            {
                _outputWindowUpdateThread = new Thread(UpdateOutputWindowLoop)
                {
                    IsBackground = true
                };
                // The sending connection is handed to the thread, so it reads from the connection
                // that raised the event.
                _outputWindowUpdateThread.Start(sender);
            }

            Connection connection = (Connection)sender;

            textBoxEx1.Invoke(new MethodInvoker(() =>
            {
                // Shows how full the receive buffer is; UpdateOutputWindowLoop sets the bar's
                // Maximum to the buffer capacity.
                progressBar1.Value = connection.GetBufferSize();
                Application.DoEvents();
            }));
        }

        //Reads text from the stream in the specified interval and updates the output window with the data.
        private void UpdateOutputWindowLoop(object o)
        {
            // Loops until an exception ends it, such as the interrupt sent by
            // connection_Disconnected. It then nulls the thread field so the next DataReceived
            // starts a fresh reader.
            Connection connection = (Connection)o;

            // Reused for every read; ReadFromBuffer returns how many bytes it placed in it.
            byte[] bytes = new byte[1024];

            Invoke(new MethodInvoker(() =>
            {
                progressBar1.Maximum = connection.GetBufferCapacity();
                Application.DoEvents();
            }));

            try
            {
                while (true)
                {
                    int i = connection.ReadFromBuffer(ref bytes);
                    // Decoded as ASCII, so each byte becomes one character and bytes above 127
                    // become '?'.
                    string s = Encoding.ASCII.GetString(bytes, 0, i);

                    // Invoke blocks this thread until the UI has appended the chunk, so reading
                    // can never get ahead of the display.
                    textBoxEx1.Invoke(new MethodInvoker(() =>
                    {
                        DateTime before = DateTime.Now;
                        textBoxEx1.AppendText(s);
                        // Timing is only measured once the terminal holds at least 50000
                        // characters. Every tenth timed append prints the running average in
                        // milliseconds to the console, for example 40 ms over 10 updates prints 4.
                        if (textBoxEx1.Text.Length >= 50000)
                        {
                            totalMillis += (long)DateTime.Now.Subtract(before).TotalMilliseconds;
                            updateCount++;
                            if (updateCount % 10 == 0)
                                Console.WriteLine(((double)totalMillis) / updateCount);
                        }
                        // Refreshes the fill level after the read has drained part of the buffer.
                        progressBar1.Value = connection.GetBufferSize();
                        Application.DoEvents();
                    }));
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.ToString());
            }
            _outputWindowUpdateThread = null;
        }

        private void connection_Disconnected(object sender, EventArgs e)
        {
            Connection connection = (Connection)sender;

            if (_outputWindowUpdateThread != null)
            {
                // Stops the reader loop. The reader's catch then clears _outputWindowUpdateThread.
                _outputWindowUpdateThread.Interrupt();
            }

            textBoxEx1.Invoke(new MethodInvoker(() => { textBoxEx1.AppendText("\r\nDisconnected\n"); }));

            // Retries only when the Reconnect option is checked and the connection did not report
            // a graceful disconnect.
            if (reconnectToolStripMenuItem.Checked && !connection.GracefulDisconnect)
            {
                // Keeps the bottom bar usable during retries so Disconnect can cancel them, while
                // the connection settings stay locked.
                Invoke(new MethodInvoker(() => {pnlBottom.Enabled = true; pnlConnections.Enabled = false; }));
                
                int attempt = 1;
                // Allows up to 10 attempts, each preceded by a 10-second wait, so the retries last
                // about 100 seconds before giving up.
                _reconnectsRemaining = 10;

                while (_reconnectsRemaining > 0)
                {
                    try
                    {
                        DateTime delay = DateTime.Now.AddSeconds(10);
                        // Waits in 100 ms steps rather than one long sleep, so a cancel that
                        // zeroes _reconnectsRemaining is noticed quickly.
                        while (_reconnectsRemaining > 0 && DateTime.Now < delay)
                        {
                            Thread.Sleep(100);
                        }

                        if (_reconnectsRemaining > 0)
                        {
                            // attempt is captured by the lambda and incremented inside it on the
                            // UI thread, so the shown numbers run 1, 2, 3 and so on.
                            Invoke(new MethodInvoker(() => { textBoxEx1.AppendText("Reconnection Attempt: " + attempt++); }));
                            try
                            {
                                // Reconnects the same Connection object, so its event
                                // subscriptions, including this handler, stay in place.
                                connection.Connect();
                            }
                            catch (MissingMethodException ex)
                            {
                                MessageBox.Show(this, ex.ToString(), "Missing Method Exception", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            // Reached when the count was zeroed during the wait, which restores
                            // the disconnected UI right away.
                            Invoke(new MethodInvoker(() => { pnlBottom.Enabled = true; pnlConnections.Enabled = true; btnConnect.Text = "Connect"; }));
                        }

                        if (connection.IsConnected)
                        {
                            break;
                        }
                    }
                    catch (Exception)
                    {

                    }

                    // A cancel that arrives while waiting takes the count from 0 to -1, which also
                    // ends the loop.
                    _reconnectsRemaining--;
                }
            }

            // Covers a graceful disconnect, an unchecked Reconnect option and exhausted retries.
            // The final UI reset and the lost-connection warning happen only here.
            if (!connection.IsConnected)
            {
                Invoke(new MethodInvoker(() => {
                    pnlBottom.Enabled = true;
                    pnlConnections.Enabled = true;
                    btnConnect.Text = "Connect";
                    // A user-requested disconnect gets no warning; only an unexpected loss does.
                    if (!connection.GracefulDisconnect)
                    {
                        textBoxEx1.AppendText("\r\n\r\nConnection lost!  Please check the connection and press Connect.");

                        MessageBox.Show(this, "\r\n\r\nConnection lost!  Please check the connection and press Connect.", "Connection Lost", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }));
            }
        }

        private void connection_Error(object sender, EventArgs e)
        {
            Connection connection = (Connection)sender;
            // Error events are written into the terminal text and do not change the connection
            // state.
            textBoxEx1.Invoke(new MethodInvoker(() => { textBoxEx1.AppendText("\r\nError " + connection.Exception.ToString() + "\n"); }));
        }

        private void connection_Connected(object sender, EventArgs e)
        {
            if (sender is TelnetSocket ts)
            {
                // Only TCP connections are remembered. The key is opened writable but not created,
                // so nothing is saved if the key does not already exist.
                RegistryKey serialConfiguration = Registry.CurrentUser.OpenSubKey(@"Software\EVRARIA\JniorSupportTool", true);
                if (serialConfiguration != null)
                {
                    serialConfiguration.SetValue("Telnet IP Address", ts.IPEndPoint.Address.ToString());
                }
            }

            textBoxEx1.Invoke(new MethodInvoker(() =>
            {
                // Each new session starts with an empty terminal.
                textBoxEx1.Clear();
                pnlBottom.Enabled = true;
                btnConnect.Text = "Disconnect";

                textBoxEx1.Focus();

                textBoxEx1.Select(textBoxEx1.Text.Length, 0);
            }));
        }

        #endregion

        #region Terminal

        private void textBoxEx1_KeyUp(object sender, KeyEventArgs e)
        {
            // While no connection is open, keystrokes are swallowed so the terminal cannot be
            // edited locally.
            if (_connection == null || !_connection.IsConnected)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyData == Keys.Escape)
                {
                    // A pending reconnect count means a retry loop may be running; the Connect
                    // button handler, whose caption is not "Connect", zeroes the count and
                    // disconnects.
                    if (_reconnectsRemaining > 0)
                    {
                        btnConnect_Click(btnConnect, new EventArgs());
                        pnlBottom.Visible = true;
                    }

                    e.Handled = true;
                }

                byte[] keys = null;

                switch (e.KeyCode)
                {
                    case Keys.Up:
                        // Up and Down are sent as the ANSI cursor sequences ESC [ A and ESC [ B
                        // rather than as characters.
                        keys = new byte[] { 0x1B, 0x5B, 0x41 };
                        break;

                    case Keys.Down:
                        keys = new byte[] { 0x1B, 0x5B, 0x42 };
                        break;
                }

                if (keys != null)
                {
                    _connection.Send(keys);
                    e.Handled = true;
                }
            }
        }

        private void textBoxEx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (_connection == null || !_connection.IsConnected)
            {
                e.Handled = true;
            }
            else
            {
                // Each typed character is sent as one byte; the byte cast keeps only the low 8
                // bits of the char.
                _connection.Send(new byte[] { (byte)e.KeyChar });

                // With the option checked, Enter sends CR followed by LF (0x0A).
                if (sendLineEndsWithLineFeedsToolStripMenuItem.Checked && e.KeyChar == '\r')
                {
                    _connection.Send(new byte[] { 0x0A });
                }

                // Marked handled so the text box does not insert the key; what appears comes from
                // the device's output or from the Echo setting.
                e.Handled = true;
            }
        }

        public static string hexDump(byte[] bytes)
        {
            return hexDump(bytes, 0, bytes.Length);
        }

        /// <summary>
        /// Formats 16 bytes per row: each byte as two lowercase hex digits and a space, an extra
        /// gap after the eighth byte, then an ASCII column where bytes below 32 show as '.'. Each
        /// row's ASCII text is written when the next row starts, so the result begins with "
        /// \r\n".
        /// </summary>
        public static string hexDump(byte[] bytes, int off, int len)
        {
            StringBuilder hex = new StringBuilder();

            StringBuilder ascii = new StringBuilder();
            int i;
            for (i = off; i < len; i++)
            {
                if (i % 16 == 0)
                {
                    hex.Append("  ");
                    hex.Append(ascii.ToString());
                    ascii = new StringBuilder();
                    hex.Append("\r\n");
                }
                else if (i % 16 == 8)
                {
                    ascii.Append(" ");
                    hex.Append("  ");
                }

                if (bytes[i] >= 32)
                {
                    ascii.Append((char)bytes[i]);
                }
                else
                {
                    ascii.Append('.');
                }

                // The high and low nibbles are printed separately, for example 0x4F gives "4" and
                // then "f".
                hex.Append(string.Format("{0:x1}", (bytes[i] & 0xff) / 16));
                hex.Append(string.Format("{0:x1}", (bytes[i] & 0xff) % 16));
                hex.Append(" ");
            }

            // Pads a short last row so its ASCII column lines up. For example, 20 bytes leave a
            // remainder of 4: the 2-space middle gap is added because the row never reached it,
            // then 12 × 3 spaces.
            int remainder = i % 16;

            if (remainder != 0)
            {
                if (remainder <= 8)
                {
                    hex.Append("  ");
                }

                for (i = 16 - remainder; i > 0; i--)
                {
                    hex.Append("   ");
                }
            }

            hex.Append("  ");

            hex.Append(ascii.ToString());

            return hex.ToString();
        }

        #endregion

        #region Input Validation, Events

        private void txtPort_TextChanged(object sender, EventArgs e)
        {
            int port = 0;
            int.TryParse(txtPort.Text, out port);

            // Caps the value, for example typing "70000" becomes "65535". Text that does not parse
            // gives 0 and is left as it is.
            if (port > 65535)
            {
                txtPort.Text = "65535";
            }
        }

        private void txtPort_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) get through; every other key is swallowed.
            if (e.KeyChar >= '0' && e.KeyChar <= '9')
            {
            }
            // Backspace
            else if (e.KeyChar == 8)
            {
            }
            else
            {
                e.Handled = true;
            }
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Formats the product version into its four dot-separated parts.
            Version version = new Version(Application.ProductVersion);
            MessageBox.Show(this, string.Format("{0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision), "About " + Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #endregion

        #region UI Events

        private void ipTextBox1_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter triggers the same path as pressing Connect.
                btnConnect_Click(this, new EventArgs());
            }
        }

        private void ipTextBox1_IPAddressChanged(object sender, EventArgs e)
        {
            int i;
            for (i = 0; (i < _ipAddress.Length && i < ipTextBox1.IPAddress.Length); i++)
            {
                if (_ipAddress[i] != ipTextBox1.IPAddress[i])
                {
                    break;
                }
            }

            _matchPart = ipTextBox1.IPAddress.Substring(0, i);
            // Saved so the next change is compared against this value.
            _ipAddress = ipTextBox1.IPAddress;
        }

        private void txtPort_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                btnConnect_Click(this, new EventArgs());
            }
        }

        private void contextMenuStripConnections_Opening(object sender, CancelEventArgs e)
        {
            // The menu is rebuilt on every opening, so ports plugged in since the last opening
            // appear. TCP / IP always comes first, and a disabled placeholder stands in when no
            // port is found.
            var ports = SerialPorts.Enumerate();

            contextMenuStripConnections.Items.Clear();
            contextMenuStripConnections.Items.Add("TCP / IP");
            if (ports.Count == 0)
            {
                contextMenuStripConnections.Items.Add("No Serial Ports").Enabled = false;
            }
            else
            {
                foreach (var pair in ports)
                {
                    contextMenuStripConnections.Items.Add(pair.Value);
                }
            }
        }

        private void contextMenuStripConnections_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            splitbtnConnections.Text = e.ClickedItem.Text;

            string connectionType = splitbtnConnections.Text;

            //If Serial, string the COM(xx) into "xx".
            if (connectionType.Contains("COM"))
            {
                // Keeps the text inside the parentheses that starts at "(COM". For example "USB
                // Serial Port (COM3)" gives comIndex 17 and length 22 - 17 - 1 = 4, which yields
                // "COM3".
                int comIndex = connectionType.IndexOf("(COM") + 1;
                connectionType = connectionType.Substring(comIndex, connectionType.Length - comIndex - 1);
                splitbtnConnections.Text = connectionType;
            }
            //Else, its TCP/IP.

            if (!connectionType.ToLower().StartsWith("com"))
            {
                // For TCP/IP the address is passed on instead; it never starts with "com", so
                // SetConnection shows the TCP panel.
                connectionType = ipTextBox1.IPAddress;
            }

            SetConnection(connectionType);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.InitialDirectory = Application.StartupPath;
            sfd.Filter = "txt files (*.txt)|*.txt";
            sfd.AddExtension = true;
            if (sfd.ShowDialog(this) == DialogResult.OK)
            {
                // Writes the whole terminal text; an existing file with the chosen name is
                // overwritten.
                StreamWriter writer = new StreamWriter(sfd.FileName);
                writer.Write(textBoxEx1.Text);
                writer.Close();
            }
        }

        private void fontToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FontDialog fd = new FontDialog();
            if (fd.ShowDialog(this) == DialogResult.OK)
            {
                textBoxEx1.Font = fd.Font;
            }
        }

        private void fontColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog(this) == DialogResult.OK)
            {
                textBoxEx1.ForeColor = cd.Color;
            }
        }

        private void backgroundColorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            if (cd.ShowDialog(this) == DialogResult.OK)
            {
                textBoxEx1.BackColor = cd.Color;
            }
        }

        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Version version = new Version(Application.ProductVersion);
            MessageBox.Show(this, string.Format("Command Line Version {0}.{1}.{2}.{3}", version.Major, version.Minor, version.Build, version.Revision), "About " + Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

        }

        private void echoLocallyTypedCharactersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This item does not check itself on click, so the handler toggles Checked and then
            // copies it to the terminal's Echo setting.
            echoLocallyTypedCharactersToolStripMenuItem.Checked = !echoLocallyTypedCharactersToolStripMenuItem.Checked;
            textBoxEx1.Echo = echoLocallyTypedCharactersToolStripMenuItem.Checked;
        }

        private void sendLineEndsWithLineFeedsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only toggles the check; textBoxEx1_KeyPress reads it on each Enter.
            sendLineEndsWithLineFeedsToolStripMenuItem.Checked = !sendLineEndsWithLineFeedsToolStripMenuItem.Checked;
        }

        private void appendLineEndsToIncommingLineFeedsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            appendLineEndsToIncommingLineFeedsToolStripMenuItem.Checked = !appendLineEndsToIncommingLineFeedsToolStripMenuItem.Checked;
            // Copies the new state into TextBoxEx so it applies to incoming data.
            textBoxEx1.AppendIncommingLineFeed = appendLineEndsToIncommingLineFeedsToolStripMenuItem.Checked;
        }

        #endregion

        #region Serial Connection Events

        private void contextMenuStripBaud_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            splitbtnBaud.Text = e.ClickedItem.Text;
        }

        private void contextMenuStripDataBits_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            splitbtnDataBits.Text = e.ClickedItem.Text;
        }

        private void contextMenuStripFlowControl_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            splitbtnFlowControl.Text = e.ClickedItem.Text;
            // The Tag, not the text, is what btnConnect_Click passes on to SerialConnection.
            splitbtnFlowControl.Tag = e.ClickedItem.Tag;
        }

        private void contextMenuStripStopBits_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            splitbtnStopBits.Text = e.ClickedItem.Text;
            splitbtnStopBits.Tag = e.ClickedItem.Tag;
        }

        private void contextMenuStripParity_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            splitbtnParity.Text = e.ClickedItem.Text;
            splitbtnParity.Tag = e.ClickedItem.Tag;
        }

        #endregion

        private void wrapTextToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Toggled by hand, unlike the context-menu Wrap Text item, which checks itself on
            // click.
            wrapTextToolStripMenuItem.Checked = !wrapTextToolStripMenuItem.Checked;
            textBoxEx1.WordWrap = wrapTextToolStripMenuItem.Checked;
        }

        private void ipTextBox1_KeyUp_1(object sender, KeyEventArgs e)
        {
            // Wired to both the IP box and the port box, so Enter in either one presses Connect.
            if (e.KeyCode == Keys.Return)
            {
                btnConnect_Click(btnConnect, new EventArgs());
            }
        }

        private void CommandLine_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_connection != null)
            {
                // Detached first so closing does not start the reconnect loop or post UI updates
                // to a closing form.
                _connection.Disconnected -= connection_Disconnected;
                _connection.Disconnect();
            }
        }

        #region Context Menus

        private void copyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Copies only the current selection of the terminal text.
            Clipboard.SetText(textBoxEx1.SelectedText);
        }

        private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Replaces the selection inside the terminal text box.
            textBoxEx1.SelectedText = Clipboard.GetText();
        }

        private void wrapTextToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The item checks itself on click before this runs, so the handler only reads the new
            // state.
            textBoxEx1.WordWrap = wrapTextToolStripMenuItem1.Checked;
        }

        private void contextMenuStrip_Opening(object sender, CancelEventArgs e)
        {
            // Copy is offered only in Edit mode with a non-empty selection; Paste only when the
            // clipboard holds text.
            copyToolStripMenuItem.Enabled = editToolStripMenuItem.Checked && !string.IsNullOrEmpty(textBoxEx1.SelectedText);
            pasteToolStripMenuItem.Enabled = !string.IsNullOrEmpty(Clipboard.GetText());
        }

        #endregion

        private void editToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the Edit toggle to TextBoxEx, which decides whether local editing is allowed.
            textBoxEx1.Edit = editToolStripMenuItem.Checked;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            // Clears the visible text only; the connection and its buffer are left alone.
            textBoxEx1.Clear();
        }

        private void chbFollow_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the Follow check to the terminal's Follow setting.
            textBoxEx1.Follow = chbFollow.Checked;
        }
    }
}
