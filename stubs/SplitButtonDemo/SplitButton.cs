// Stand-in for the outside SplitButton control (namespace SplitButtonDemo), which can't be had here.
// A plain Button: the image keys the designer sets are kept but not drawn, and a click on a button
// whose AlwaysDropDown is set opens its ContextMenuStrip just under it.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SplitButtonDemo
{
    public class SplitButton : Button
    {
        /// <summary>
        /// Open the drop-down menu on every click.
        /// </summary>
        public bool AlwaysDropDown { get; set; }

        /// <summary>
        /// Image keys of the button's states (not drawn by this stand-in).
        /// </summary>
        public string ClickedImage { get; set; }
        public string DisabledImage { get; set; }
        public string FocusedImage { get; set; }
        public string HoverImage { get; set; }
        public string NormalImage { get; set; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (AlwaysDropDown && ContextMenuStrip != null)
            {
                ContextMenuStrip.Show(this, new Point(0, Height));
            }
        }
    }
}
