using System;
using System.Globalization;
using System.Windows.Forms;

namespace Telnet.test
{
    /// <summary>
    /// A text box for an IPv4 address.
    /// </summary>
    public class IPTextBox : TextBox
    {
        /// <summary>
        /// The typed address when it is four dot-separated numbers 0-255, else "0.0.0.0".
        /// Setting it shows the address; null shows an empty box.
        /// </summary>
        public string IPAddress
        {
            get
            {
                string[] parts = Text.Trim().Split('.');
                byte[] values = new byte[4];
                if (parts.Length != 4)
                    return "0.0.0.0";

                for (int i = 0; i < 4; i++)
                {
                    if (!byte.TryParse(parts[i], NumberStyles.None, CultureInfo.InvariantCulture, out values[i]))
                        return "0.0.0.0";
                }
                return string.Join(".", values);
            }
            set { Text = value ?? ""; }
        }

        #region Events
        public event EventHandler IPAddressChanged;

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            RaiseIPAddressChangedEvent();
        }

        protected void RaiseIPAddressChangedEvent()
        {
            if (IPAddressChanged != null)
                IPAddressChanged(this, new EventArgs());
        }
        #endregion Events
    }
}
