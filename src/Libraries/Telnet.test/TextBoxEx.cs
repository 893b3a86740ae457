using System;
using System.Text;
using System.Windows.Forms;

namespace Telnet.test
{
    /// <summary>
    /// The terminal's output box: received text is written on its last line as a terminal writes it.
    /// </summary>
    public class TextBoxEx : RichTextBox
    {
        // The line being written and its cursor column
        private StringBuilder _line = new StringBuilder();
        private int _column = 0;

        /// <summary>
        /// Take a received LF as CR LF: it also returns to the start of the line.
        /// </summary>
        public bool AppendIncommingLineFeed { get; set; }

        /// <summary>
        /// Write each typed character to the box as received text is.
        /// </summary>
        public bool Echo { get; set; }

        /// <summary>
        /// Let the user edit the shown text; not set, the box is read-only.
        /// </summary>
        public bool Edit
        {
            get { return !ReadOnly; }
            set { ReadOnly = !value; }
        }

        /// <summary>
        /// Scroll to the newest text after each write.
        /// </summary>
        public bool Follow { get; set; }

        /// <summary>
        /// Writes text at the cursor: CR returns to the start of the line, BS moves one column back,
        /// LF starts a new line and any other character replaces the one under the cursor or extends the line.
        /// </summary>
        public new void AppendText(string text)
        {
            int shown = _line.Length;
            StringBuilder written = new StringBuilder();
            foreach (char c in text)
            {
                switch (c)
                {
                    case '\r':
                        _column = 0;
                        break;
                    case '\b':
                        if (_column > 0)
                            _column--;
                        break;
                    case '\n':
                        written.Append(_line).Append('\n');
                        _line.Length = 0;
                        if (AppendIncommingLineFeed)
                            _column = 0;
                        break;
                    default:
                        if (_column < _line.Length)
                            _line[_column] = c;
                        else
                            _line.Append(' ', _column - _line.Length).Append(c);
                        _column++;
                        break;
                }
            }
            written.Append(_line);

            // Replace the line shown last with what was written
            int selectionStart = SelectionStart;
            int selectionLength = SelectionLength;
            int start = Math.Max(TextLength - shown, 0);
            Select(start, TextLength - start);
            SelectedText = written.ToString();

            if (Follow)
            {
                Select(TextLength, 0);
                ScrollToCaret();
            }
            else
            {
                Select(selectionStart, selectionLength);
            }
        }

        /// <summary>
        /// Forgets the line being written: writing starts again at column 0 of an empty line.
        /// </summary>
        public void ClearBuffer()
        {
            _line.Length = 0;
            _column = 0;
        }

        /// <summary>
        /// Clears the box and its buffer.
        /// </summary>
        public new void Clear()
        {
            ClearBuffer();
            base.Clear();
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Echo)
                AppendText(e.KeyChar.ToString());
            base.OnKeyPress(e);
        }
    }
}
