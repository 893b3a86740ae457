using System;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;

namespace JniorCommandLine
{
    /// <summary>
    /// Stop bits, parity and flow control are held as member names of StopBits, Parity and
    /// Handshake, and are parsed only in Connect.
    /// </summary>
    internal class SerialConnection : Connection
    {
        // COM port on user system
        private string _comPort;
        private int _baud;
        private int _dataBits;
        private string _stopBits;
        private string _parity;
        private string _flowControl;
        private SerialPort _serial;

        /// <summary>
        /// Constructor stores the serial port settings
        /// </summary>
        public SerialConnection(string comPort, int baud, int dataBits, string stopBits, string parity, string flowControl)
        {
            _comPort = comPort;
            _baud = baud;
            _dataBits = dataBits;
            _stopBits = stopBits;
            _parity = parity;
            _flowControl = flowControl;
        }

        #region Public Interface
        /// <summary>
        /// Connect to the COM port
        /// </summary>
        public override void Connect()
        {
            try
            {
                // We must initialize a COM port with a baud rate 115200 and then
                // reset the baud after the port settings are changed. This is necessary
                // for some cases where the Jnior are already set to a high baud rate and
                // may not get the characters required to change the baud.
                _serial = new SerialPort(_comPort, 115200, Parity.None, 8, StopBits.One);
                _serial.Open();

                // These settings are applied after the port is open at 115200. A name that doesn't
                // match an enum member makes Enum.Parse throw, which ends in the catch below.
                _serial.BaudRate = _baud;
                _serial.DataBits = _dataBits;
                _serial.StopBits = (StopBits)Enum.Parse(typeof(StopBits), _stopBits);
                _serial.Parity = (Parity)Enum.Parse(typeof(Parity), _parity);
                _serial.Handshake = (Handshake)Enum.Parse(typeof(Handshake), _flowControl);

                if (_serial.IsOpen)
                {
                    Thread tReceive = new Thread(ReceiveLoop);
                    // A background thread so the receive loop does not keep the process alive.
                    tReceive.IsBackground = true;
                    tReceive.Start();
                }
                RaiseConnectedEvent();
            }
            catch (Exception)
            {
                _exception = new Exception("Unable to connect to " + _comPort);
                RaiseErrorEvent();
            }
        }

        /// <summary>
        /// Thread method to receive data from serial port
        /// </summary>
        private void ReceiveLoop()
        {
            byte[] buffer = new byte[1024];
            try
            {
                int charsReceived;
                // Read blocks until data arrives. Closing the port from Disconnect makes it throw,
                // which ends the loop.
                while ((charsReceived = _serial.Read(buffer, 0, buffer.Length)) > 0)
                {
                    try
                    {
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
                // Exceptions that follow Disconnect closing the port are not reported as errors.
                if (!_gracefulDisconnect)
                {
                    _exception = e;
                    RaiseErrorEvent();
                }
            }
            finally
            {
                // Runs on every exit from the loop, so Disconnected is raised once the receive
                // thread ends.
                _serial.Close();
                RaiseDisconnectedEvent();
            }
        }

        public override void Send(string text)
        {
            // ASCII encoding turns non-ASCII characters into '?'.
            Send(System.Text.Encoding.ASCII.GetBytes(text));
        }

        public override void Send(byte[] bytes)
        {
            // Throws when not connected. Write failures are reported through Error rather than
            // thrown.
            if (_serial == null || !_serial.IsOpen)
                throw new Exception("Not connected");

            try
            {
                _serial.Write(bytes, 0, bytes.Length);
            }
            catch (Exception e)
            {
                _exception = e;
                RaiseErrorEvent();
            }
        }

        public override void Disconnect()
        {
            if (_serial != null && _serial.IsOpen)
            {
                _gracefulDisconnect = true;
                _serial.Close();
            }
        }

        public override bool IsConnected
        {
            get { return _serial.IsOpen; }
        } 
        #endregion
    }
}
