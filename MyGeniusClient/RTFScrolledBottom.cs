using System;
using System.Drawing;
using System.Windows.Forms;

namespace MyGeniusClient
{
    /// <summary>
    /// RichTextBox that tells when the reader has reached the end of its text. The scroll is
    /// watched through the control's own VScroll and SelectionChanged events and the position of
    /// the last character, so it needs no native scroll-bar calls.
    /// </summary>
    internal class RTFScrolledBottom : RichTextBox
    {
        /// <summary>
        /// Raised each time a scroll or a caret move leaves the last character in view.
        /// </summary>
        public event EventHandler ScrolledToBottom;

        /// <summary>
        /// True when the last character is inside the visible area.
        /// </summary>
        public bool IsAtMaxScroll()
        {
            if (this.TextLength == 0)
                return true;

            Point ptLast = this.GetPositionFromCharIndex(this.TextLength - 1);
            return ptLast.Y + this.Font.Height <= this.ClientSize.Height;
        }

        /// <summary>
        /// False: the scroll can always be watched here, so the caller waits for ScrolledToBottom.
        /// </summary>
        public bool CheckLibraryError()
        {
            return false;
        }

        protected override void OnVScroll(EventArgs e)
        {
            base.OnVScroll(e);
            CheckBottom();
        }

        // Covers the keyboard (Ctrl+End) and a text short enough never to scroll.
        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            CheckBottom();
        }

        private void CheckBottom()
        {
            if (this.IsHandleCreated && ScrolledToBottom != null && IsAtMaxScroll())
                ScrolledToBottom(this, EventArgs.Empty);
        }
    }
}
