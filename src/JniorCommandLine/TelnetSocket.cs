using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Diagnostics;

namespace JniorCommandLine
{
    /// <summary>
    /// Raw TCP with minimal Telnet option handling. IAC command bytes are stripped before data
    /// reaches the shared buffer.
    /// </summary>
    internal class TelnetSocket : Connection
    {
        private IPEndPoint _ipEndPoint;
        private Socket _socket;
        public IPEndPoint IPEndPoint { get { return _ipEndPoint; } }

        public TelnetSocket(string hostname, int port)
        {
            // hostname must be a literal IP address. IPAddress.Parse does no name lookup and
            // throws otherwise.
            _ipEndPoint = new IPEndPoint(IPAddress.Parse(hostname), port);
        }

        #region Public Interface
        /// <summary>
        /// Connect to the IP Address and port defined in the constructor call.
        /// </summary>
        public override void Connect()
        {
            // Reset so that errors after a reconnect are reported again.
            _gracefulDisconnect = false;
            _socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);

            //set a 5 second timeout on our socket
            _socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.SendTimeout, 5000);

            IAsyncResult asyncResult = _socket.BeginConnect(_ipEndPoint, new AsyncCallback(ConnectCallback), _socket );
            // Waits at most 5 seconds. Connected is raised on this thread, while the receive
            // thread is started from ConnectCallback.
            if (asyncResult.AsyncWaitHandle.WaitOne(5000, false))
            {
                // make sure we really connected
                if (_socket.Connected)
                {
                    RaiseConnectedEvent();
                }
            }
            else
            {
                // the async connect failed, close the socket to allow it to be reopened
                _socket.Close();
            }
        }

        /// <summary>
        /// Callback made by the async connect method to check result and start receiving thread.
        /// </summary>
        /// <param name="ar">State of the async connect</param>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                Socket callbackSocket = (Socket)ar.AsyncState;
                if (callbackSocket != null)
                {
                    // EndConnect throws when the connection was refused or failed, which is
                    // reported through Error.
                    callbackSocket.EndConnect(ar);
                    if (callbackSocket.Connected)
                    {
                        Thread tReceive = new Thread(ReceiveLoop);
                        tReceive.IsBackground = true;
                        tReceive.Start();
                    }
                }
            }
            catch (Exception)
            {
                _exception = new Exception("Unable to connect to " + _ipEndPoint.Address.ToString() + ":" + _ipEndPoint.Port);
                RaiseErrorEvent();
            }
        }

        /// <summary>
        /// Thread method to receive data from socket
        /// </summary>
        private void ReceiveLoop()
        {
            byte[] buffer = new byte[1024];
            try
            {
                int charsReceived;
                // leave room for the rest of a telnet command that a receive splits
                while ((charsReceived = _socket.Receive(buffer, buffer.Length - 2, SocketFlags.None)) > 0)
                {
                    try
                    {
                        // parse out the telnet IAC commands and reply accordingly
                        for (int i = 0; i < charsReceived; i++)
                        {
                            switch(buffer[i])
                            {
                                // skip any attempts at NOP
                                case 241:
                                    // Every byte 241 is dropped, even outside an IAC sequence. i--
                                    // rechecks the byte shifted into position i.
                                    RemoveByteFromArray(ref buffer, i, ref charsReceived);
                                    i--;
                                    break;
                                case 255:   // IAC
                                    // a command split by the receive: read its remaining bytes
                                    int more;
                                    // Fills the two spare bytes left by the receive size. For
                                    // example, an IAC at index 1021 of 1022 received bytes reads 2
                                    // more, ending at index 1023.
                                    while (charsReceived < i + 3 && (more = _socket.Receive(buffer, charsReceived, i + 3 - charsReceived, SocketFlags.None)) > 0)
                                        charsReceived += more;

                                    // After the three removals, the data following the command
                                    // sits at i, hence the i-- below.
                                    RemoveByteFromArray(ref buffer, i, ref charsReceived); // remove IAC from array
                                    int request = buffer[i];

                                    RemoveByteFromArray(ref buffer, i, ref charsReceived);
                                    int option = buffer[i];

                                    RemoveByteFromArray(ref buffer, i, ref charsReceived);
                                    // decrement i to read character that is shifted left by removing option byte
                                    i--;

                                    // A WILL (251) gets DO (253) and a WONT (252) gets DONT (254),
                                    // only for ECHO and SUPPRESS-GO-AHEAD. Other options are
                                    // stripped with no reply.
                                    switch(option)
                                    {
                                        // ECHO
                                        case 1:
                                            // DO
                                            if(request == 251)
                                                Send(new byte[]{255, 253, 1});
                                            // DON'T
                                            if(request == 252)
                                                Send(new byte[]{255, 254, 1});
                                            break;

                                        // SUPPRESS GA
                                        case 3:
                                            // DO
                                            if(request == 251)
                                                Send(new byte[]{255, 253, 3});
                                            // DON'T
                                            else if(request == 252)
                                                Send(new byte[]{255, 254, 3});
                                            break;
                                    }
                                    break;
                            }
                        }

                        // Only the bytes left after stripping commands are buffered.
                        PutInBuffer(buffer, charsReceived);
                        RaiseDataReceivedEvent();
                    }
                    catch (Exception e)
                    {
                        Trace.WriteLine(e.ToString());
                    }
                }
            }
            catch (Exception e)
            {
                if (!_gracefulDisconnect)
                {
                    _exception = e;
                    RaiseErrorEvent();
                }
            }
            finally
            {
                _socket.Close();
                RaiseDisconnectedEvent();
            }
        }

        /// <summary>
        /// length is the count of valid bytes, not the array size. For example, length 5 and offset
        /// 2 copy bytes 3..4 down to 2..3 and leave length 4.
        /// </summary>
        private void RemoveByteFromArray(ref byte[] buffer, int offset, ref int length)
        {
            // shift all bytes in array to the left, overwriting character at offset
            if (offset+1 != length)
                Array.Copy(buffer, offset + 1, buffer, offset, length - offset - 1);
            length--;
        }

        public override void Send(string text)
        {
            Send(System.Text.Encoding.ASCII.GetBytes(text));
        }

        public override void Send(byte[] bytes)
        {
            // Unlike the serial version, this silently drops data when not connected. Send errors
            // are stored in Exception without raising Error.
            if (_socket == null || !_socket.Connected)
                return;

            try
            {
                _socket.Send(bytes);
            }
            catch (Exception e)
            {
                _exception = e;
            }
        }

        public override void Disconnect()
        {
            _gracefulDisconnect = true;
            if (_socket != null && _socket.Connected)
            {
                // Shutdown makes the pending Receive return 0 or throw. The receive loop then
                // closes the socket and raises Disconnected.
                _socket.Shutdown(SocketShutdown.Both);
            }
        }

        public override bool IsConnected
        {
            get { return _socket.Connected; }
        }
        #endregion
    }
}
