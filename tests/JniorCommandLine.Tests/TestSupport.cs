using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JniorCommandLine.Tests
{
    /// <summary>
    /// One UI thread with a message loop, on which the tests create and drive the controls.
    /// </summary>
    internal static class Ui
    {
        private static readonly Control _control = Start();

        private static Control Start()
        {
            Control control = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> func)
        {
            return (T)_control.Invoke(func);
        }

        public static void Run(Action action)
        {
            _control.Invoke(action);
        }

        /// <summary>
        /// Starts an action that may open a modal box, without waiting for it.
        /// </summary>
        public static void Post(Action action)
        {
            _control.BeginInvoke(action);
        }

        public static void WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!Run(condition))
            {
                Assert.True(DateTime.Now < end, "timed out");
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Waits for the open form with this caption, closes it and returns true; false when none opened.
        /// </summary>
        public static bool CloseBox(string caption, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Form box = Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == caption));
                if (box != null)
                {
                    Run(() => box.Close());
                    return true;
                }
                Thread.Sleep(50);
            }
            return false;
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        // Calls a protected On... method as the control's own input would
        private static void Raise(Type declaring, object target, string method, EventArgs e)
        {
            Run(() => declaring.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { e }));
        }

        /// <summary>
        /// Raises a control's KeyPress as typing does, and returns whether it was handled.
        /// </summary>
        public static bool Type(Control control, char c)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(c);
            Raise(typeof(Control), control, "OnKeyPress", e);
            return e.Handled;
        }

        /// <summary>
        /// Raises a menu's ItemClicked for one of its items, as a click on the shown item does.
        /// </summary>
        public static void Choose(ToolStrip menu, int index)
        {
            Raise(typeof(ToolStrip), menu, "OnItemClicked", new ToolStripItemClickedEventArgs(Run(() => menu.Items[index])));
        }

        public static void KeyUp(Control control, Keys key)
        {
            Raise(typeof(Control), control, "OnKeyUp", new KeyEventArgs(key));
        }
    }

    /// <summary>
    /// A Telnet server on 127.0.0.1 that a test drives.
    /// </summary>
    internal sealed class Server : IDisposable
    {
        private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
        public Socket Client;

        public Server()
        {
            _listener.Start();
        }

        public int Port { get { return ((IPEndPoint)_listener.LocalEndpoint).Port; } }

        /// <summary>
        /// A port on 127.0.0.1 where nothing listens.
        /// </summary>
        public static int ClosedPort()
        {
            using (Server server = new Server())
                return server.Port;
        }

        public void Accept(int milliseconds = 5000)
        {
            Assert.True(_listener.Server.Poll(milliseconds * 1000, SelectMode.SelectRead), "no connection");
            Client = _listener.AcceptSocket();
            Client.ReceiveTimeout = 5000;
        }

        public void Send(params byte[] bytes)
        {
            Client.Send(bytes);
        }

        public void Send(string text)
        {
            Send(Encoding.ASCII.GetBytes(text));
        }

        /// <summary>
        /// Reads exactly count bytes, or fewer when the client closes.
        /// </summary>
        public byte[] Read(int count)
        {
            byte[] bytes = new byte[count];
            int read = 0, n = 1;
            while (read < count && (n = Client.Receive(bytes, read, count - read, SocketFlags.None)) > 0)
                read += n;
            return bytes.Take(read).ToArray();
        }

        public void Dispose()
        {
            if (Client != null)
                Client.Close();
            _listener.Stop();
        }
    }
}
