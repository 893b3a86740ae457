using System;
using System.Linq;
using System.Text;
using System.Threading;
using Xunit;

namespace JniorCommandLine.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// A Connection whose received data the test puts in its buffer.
        /// </summary>
        private class BufferConnection : Connection
        {
            public void Receive(byte[] bytes) { PutInBuffer(bytes, bytes.Length); }
            public object Lock { get { return _bufferLock; } }
            public override void Connect() { }
            public override bool IsConnected { get { return true; } }
            public override void Send(string text) { }
            public override void Send(byte[] bytes) { }
            public override void Disconnect() { }
        }

        // As the form does, asks IsConnected when Disconnected is raised
        private static TelnetSocket Connect(Server server, ManualResetEvent disconnected, bool[] isConnected)
        {
            TelnetSocket socket = new TelnetSocket("127.0.0.1", server.Port);
            socket.Disconnected += (s, e) => { isConnected[0] = socket.IsConnected; disconnected.Set(); };
            socket.Connect();
            server.Accept();
            return socket;
        }

        [Fact]
        public void TelnetSocketAnswersTheOptionsAndPassesTheRestBothWays()
        {
            using (Server server = new Server())
            {
                bool connected = false;
                ManualResetEvent received = new ManualResetEvent(false);
                TelnetSocket socket = new TelnetSocket("127.0.0.1", server.Port);
                socket.Connected += (s, e) => connected = true;
                socket.DataReceived += (s, e) => received.Set();
                socket.Connect();
                server.Accept();

                server.Send(new byte[] { 255, 251, 1, 255, 251, 3, (byte)'o', (byte)'k' });
                Assert.Equal(new byte[] { 255, 253, 1, 255, 253, 3 }, server.Read(6));
                Assert.True(received.WaitOne(5000));
                // a command split between two receives
                server.Send(new byte[] { (byte)'a', 255 });
                Thread.Sleep(200);
                server.Send(new byte[] { 252, 1, (byte)'b' });
                Assert.Equal(new byte[] { 255, 254, 1 }, server.Read(3));
                string text = "";
                byte[] buffer = new byte[100];
                while (text.Length < 4)
                    text += Encoding.ASCII.GetString(buffer, 0, socket.ReadFromBuffer(ref buffer));
                socket.Send("hi");

                Assert.True(connected);
                Assert.Equal("okab", text);
                Assert.Equal("hi", Encoding.ASCII.GetString(server.Read(2)));
                socket.Disconnect();
            }
        }

        [Fact]
        public void TelnetSocketTellsALostConnectionFromADisconnect()
        {
            using (Server server = new Server())
            {
                bool[] isConnected = { true };
                ManualResetEvent lost = new ManualResetEvent(false);
                TelnetSocket dropped = Connect(server, lost, isConnected);
                server.Client.Close();
                Assert.True(lost.WaitOne(5000));
                Assert.False(dropped.GracefulDisconnect);
                Assert.False(isConnected[0]);

                isConnected[0] = true;
                ManualResetEvent ended = new ManualResetEvent(false);
                TelnetSocket closed = Connect(server, ended, isConnected);
                closed.Disconnect();
                Assert.True(ended.WaitOne(5000));
                Assert.True(closed.GracefulDisconnect);
                Assert.False(isConnected[0]);
                Assert.Empty(server.Read(1));
            }
        }

        [Fact]
        public void TelnetSocketToAClosedPortGivesAnError()
        {
            int port = Server.ClosedPort();
            ManualResetEvent error = new ManualResetEvent(false);
            TelnetSocket socket = new TelnetSocket("127.0.0.1", port);
            socket.Error += (s, e) => error.Set();

            socket.Connect();

            Assert.False(socket.IsConnected);
            Assert.True(error.WaitOne(5000));
            Assert.Equal("Unable to connect to 127.0.0.1:" + port, socket.Exception.Message);
        }

        [Fact]
        public void BufferReadsBackDataThatWrapsPastItsEnd()
        {
            BufferConnection connection = new BufferConnection();
            byte[] first = new byte[connection.GetBufferCapacity() - 10];
            connection.Receive(first);
            Assert.Equal(first.Length, connection.ReadFromBuffer(ref first));
            byte[] wrapped = Enumerable.Range(0, 30).Select(i => (byte)i).ToArray();

            connection.Receive(wrapped);
            Assert.Equal(30, connection.GetBufferSize());
            byte[] head = new byte[100], tail = new byte[100];
            int headLength = connection.ReadFromBuffer(ref head);
            int tailLength = connection.ReadFromBuffer(ref tail);

            Assert.Equal(wrapped, head.Take(headLength).Concat(tail.Take(tailLength)));
            Assert.Equal(0, connection.GetBufferSize());

            // data that comes after a reader found the buffer empty still wakes it
            int read = -1;
            Thread reader = new Thread(() => read = connection.ReadFromBuffer(ref head)) { IsBackground = true };
            lock (connection.Lock)
            {
                reader.Start();
                Thread.Sleep(200);
                connection.Receive(wrapped);
            }
            Assert.True(reader.Join(2000));
            Assert.Equal(30, read);
        }

        [Fact]
        public void SerialConnectionToAMissingPortGivesAnError()
        {
            bool error = false;
            SerialConnection serial = new SerialConnection("JNIOR_NO_SUCH_PORT", 115200, 8, "1", "0", "0");
            serial.Error += (s, e) => error = true;

            serial.Connect();

            Assert.True(error);
            Assert.False(serial.IsConnected);
            Assert.Equal("Unable to connect to JNIOR_NO_SUCH_PORT", serial.Exception.Message);
        }
    }
}
