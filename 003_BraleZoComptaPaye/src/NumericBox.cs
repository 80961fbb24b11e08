/*
 * Text box that accepts only digits, period, comma, minus and control keys, and ignores paste, so
 * typed input stays close to numeric.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye
{
    [System.Drawing.ToolboxBitmap(typeof(TextBox))]
    public class NumericBox : TextBox
    {
        private const int WM_PASTE = 0x0302;
        public NumericBox()
     : base() { }

        protected override void WndProc(ref Message m)
        {
            // Each WM_PASTE message is dropped before the base handler, so no paste arriving that
            // way changes the text.
            if (m.Msg != WM_PASTE)
                base.WndProc(ref m);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (Char.IsNumber(e.KeyChar))
            {
                // Char.IsNumber also accepts code 178, the superscript two, so it is rejected
                // explicitly.
                if (e.KeyChar == (Char)178)
                {
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else if (e.KeyChar == (Char)46 || e.KeyChar == (Char)44 || e.KeyChar == (Char)45)
            {
                e.Handled = false;
            }
            else
            {
                // Control characters such as Backspace stay allowed so the user can still edit.
                if (Char.IsControl(e.KeyChar))
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }
    }
}
