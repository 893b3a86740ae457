using System;

namespace JniorCommandLine
{
    /// <summary>
    /// Base for the transports. Receive threads push bytes into a 1 MiB circular buffer through
    /// PutInBuffer, and consumers pull them out with ReadFromBuffer. inPtr is the next write
    /// position and outPtr is the next read position.
    /// </summary>
    public abstract class Connection
    {
        protected object _bufferLock = new object();
        protected byte[] _buffer = new byte[1048576];
        protected int inPtr = 0;
        protected int outPtr = 0;
        protected Exception _exception = null;
        protected bool _gracefulDisconnect = false;

        /// <summary>
        /// Returns the number of characters requested
        /// or as many characters that are available in the buffer
        /// </summary>
        public int ReadFromBuffer(ref byte[] arr)
        {
            // How many characters to read
            int numRead = 0;

            lock (_bufferLock)
            {
                // If all the data is read, wait for Serial thread to notify
                if (inPtr == outPtr)
                {
                    // When the buffer is empty, this waits for a PutInBuffer pulse and then
                    // returns 0 without reading. Callers must call again to get the new bytes.
                    System.Threading.Monitor.Wait(_bufferLock);
                }
                else
                {
                    // How much data is available in the buffer
                    numRead = inPtr - outPtr;
                    // A negative count means the writer has wrapped. Only the run up to the end of
                    // the array is copied now, and the rest comes on the next call. For example,
                    // outPtr 1048000 and inPtr 100 return at most 576 bytes.
                    if (numRead < 0)
                        numRead = _buffer.Length - outPtr;

                    // Read no more than what is requested
                    if (numRead > arr.Length)
                        numRead = arr.Length;

                    Array.Copy(_buffer, outPtr, arr, 0, numRead);
                    outPtr += numRead;
                    if (outPtr == _buffer.Length)
                        outPtr = 0;
                }
            }

            return numRead;
        }

        /// <summary>
        /// Copies into the ring in at most two pieces. For example, inPtr 1048500 and length 100
        /// put 76 bytes at the end and 24 at the start, leaving inPtr at 24.
        /// </summary>
        protected void PutInBuffer(byte[] arr, int length)
        {
            // Write message received to buffer
            lock (_bufferLock)
            {
                // How much room is left in the buffer
                if (inPtr + length <= _buffer.Length)
                {
                    Array.Copy(arr, 0, _buffer, inPtr, length);
                    inPtr += length;
                }
                else
                {
                    // wrap buffer to beginning
                    Array.Copy(arr, 0, _buffer, inPtr, _buffer.Length - inPtr);
                    length -= (_buffer.Length - inPtr);
                    Array.Copy(arr, _buffer.Length - inPtr, _buffer, 0, length);
                    inPtr = length;
                }
                // Wakes every reader blocked in ReadFromBuffer.
                System.Threading.Monitor.PulseAll(_bufferLock);
            }
        }

        public int GetBufferCapacity()
        {
            return _buffer.Length;
        }

        public int GetBufferSize()
        {
            lock (_bufferLock)
            {
                if (inPtr >= outPtr)
                    return inPtr - outPtr;

                // Wrapped case: outPtr 1048000 and inPtr 100 give 1048576 - 1048000 + 100 = 676.
                return _buffer.Length - outPtr + inPtr;
            }
        }

        /// <summary>
        /// Connect to the port specified by the child class
        /// </summary>
        public abstract void Connect();
        public abstract bool IsConnected { get; }
        public Exception Exception
        {
            get { return _exception; }
        }
        public bool GracefulDisconnect { get { return _gracefulDisconnect; } }

        /// <summary>
        /// Send a string to the serial port.
        /// </summary>
        /// <param name="text">Text to write to serial port</param>
        public abstract void Send(string text);

        /// <summary>
        /// Send a byte array to the serial port.
        /// </summary>
        /// <param name="bytes">bytes to write to serial port</param>
        public abstract void Send(byte[] bytes);

        /// <summary>
        /// Close the serial port to disconnect
        /// </summary>
        public abstract void Disconnect();

        #region Events
        public event EventHandler Connected;
        public event EventHandler Disconnected;
        public event EventHandler Error;
        public event EventHandler DataReceived;

        /// <summary>
        /// Handlers run on the raising thread. For DataReceived and Disconnected, that is the
        /// receive thread.
        /// </summary>
        protected void RaiseConnectedEvent()
        {
            if (Connected != null)
                Connected(this, new EventArgs());
        }

        protected void RaiseDisconnectedEvent()
        {
            if (Disconnected != null)
                Disconnected(this, new EventArgs());
        }

        protected void RaiseErrorEvent()
        {
            if (Error != null)
                Error(this, new EventArgs());
        }

        protected void RaiseDataReceivedEvent()
        {
            if (DataReceived != null)
                DataReceived(this, new EventArgs());
        }
        #endregion Events
    }
}
