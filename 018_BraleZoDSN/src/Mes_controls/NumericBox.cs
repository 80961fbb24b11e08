/*
 * A WinForms text box that filters typed characters by one of three modes: whole numbers, decimals
 * with a capped number of digits after the comma, or a restricted alphanumeric set. OnKeyPress
 * does the filtering; paste messages are dropped in WndProc, so keystrokes are the only way text
 * gets in. Dvalue parses the current text on demand rather than tracking it. TextEmpty and the
 * TextEmptyChanged event are refreshed on every text change and again when focus leaves. Textprev
 * holds the text as it was on focus and after validation.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using Forms = System.Windows.Forms;
using System.ComponentModel;

namespace Mes_controls
{
    public class NumericBox : TextBox
    {
        #region proprietes

        /// <summary>
        /// Starts at -1. The getter overwrites it on each read in the numeric modes; in
        /// alphanumeric mode it keeps its last value.
        /// </summary>
        private decimal _Dvalue = -1;
        private string _Textprev = string.Empty;
        private int _MaxNumerAfterComa = 6;
        public enum typebox
        {
            entiers = 0,
            alphanumeric = 1,
            numeric = 2
        }
        private typebox _genrebox;
        private bool _emptytext;
        private bool _AcceptBlank = true;
        private bool _nextcontrolonEnter = true;

        #endregion

        #region events

        public event EventHandler TextEmptyChanged;

        #endregion

        #region construteur

        public NumericBox()
        {
           
        }
        #endregion

        #region proprietes

        [Browsable(true), Category("MesOptions")]
        public typebox GenreBox
        {
            get { return _genrebox; }
            set { _genrebox = value; }
        }
        [Browsable(false)]
        public string Textprev
        {
            get { return _Textprev; }
        }
        [Browsable(true), Category("MesOptions")]
        public int MaxNumberAfterComa
        {
            get
            {
                return _MaxNumerAfterComa;
            }
            set
            {
                // Values above 6 are capped at 6, so setting 10 stores 6.
                _MaxNumerAfterComa = value > 6 ? 6 : value;
            }
        }
        [Browsable(false)]
        public decimal Dvalue
        {
            get
            {
                // Text that does not parse gives -1, so "" and "abc" both read as -1.
                if (this.GenreBox == typebox.numeric || this.GenreBox == typebox.entiers)
                {
                    decimal d = -1;
                    if (decimal.TryParse(Text, out d))
                    {
                        this._Dvalue = d;
                    }
                    else
                        this._Dvalue = -1;
                }
                return this._Dvalue;
            }
            set
            {
                if (this.GenreBox == typebox.numeric)
                {
                    // G10 keeps at most ten significant digits. Assignments are ignored unless the
                    // mode is numeric.
                    Text = value.ToString("G10");
                }
            }
        }
        [Browsable(false)]
        public bool TextEmpty
        {
            get { return _emptytext; }
            set
            {
                _emptytext = value;
            }
        }
        [Browsable(true)]
        public bool AcceptBlank
        {
            get { return _AcceptBlank; }
            set { _AcceptBlank = value; }
        }
        [Browsable(true)]
        public bool NextcontrolOnEnter
        {
            get { return _nextcontrolonEnter; }
            set { _nextcontrolonEnter = value; }
        }
        #endregion

        #region surcharges

        protected override void WndProc(ref Forms.Message m)
        {
            const int WM_PASTE = 0x0302;
            // Paste messages are never passed to the base control, so every character has to go
            // through OnKeyPress.
            if(m.Msg != WM_PASTE)
            { base.WndProc(ref m); }
        }
        protected override void OnLeave(EventArgs e)
        {
            OnTextEmptyChanged(EventArgs.Empty);
            base.OnLeave(e);
        }
        protected override void OnGotFocus(EventArgs e)
        {
            _Textprev = Text;
            base.OnGotFocus(e);
        }
        protected override void OnValidated(EventArgs e)
        {
            // Trimming can change Text, which raises TextChanged and refreshes TextEmpty before
            // Textprev is updated.
            Text = Text.Trim();
            _Textprev = Text;
            base.OnValidated(e);
        }
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            OnTextEmptyChanged(EventArgs.Empty);
        }

        protected virtual void OnTextEmptyChanged(EventArgs args)
        {
            // Recomputes the flag on every call and raises the event whether or not the flag
            // changed.
            if (string.IsNullOrEmpty(Text))
            {
                TextEmpty = true;
            }
            else
                TextEmpty = false;
            if (TextEmptyChanged != null)
            {
                TextEmptyChanged(this, args);
            }
        }
        protected override void OnKeyPress(Forms.KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            //substitution
            if (e.KeyChar == '.') e.KeyChar = ',';
            //espace interdit
            if(e.KeyChar == ' ' && !_AcceptBlank)
            {
                e.Handled = true;
                return;
            }
            //touches de controle (....)
            if (Char.IsControl(e.KeyChar) && e.KeyChar != '\r') return;

            //remplace la tentation de sauter des lignes
            if (e.KeyChar == '\r' || e.KeyChar == '\r')
            {
                // Enter is always swallowed; it only moves focus when NextcontrolOnEnter is set.
                if(_nextcontrolonEnter)
                SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
                    
            }
            //restrictions de frappe
            if (!Char.IsSymbol(e.KeyChar) || Char.IsPunctuation(e.KeyChar))
            {
                switch (this.GenreBox)
                {
                    case typebox.alphanumeric:
                        if (Char.IsLetterOrDigit(e.KeyChar) || Char.IsWhiteSpace(e.KeyChar) || e.KeyChar == '&' || Char.IsPunctuation(e.KeyChar))
                        {
                            // Character code 178 is rejected even when it passes the class tests
                            // above.
                            if (e.KeyChar != 178)
                            {
                                e.Handled = false;
                                return;
                            }
                        }
                        e.Handled = true;
                        break;
                    case typebox.numeric:
                        decimal dtest = 0;
                        // The candidate is built by appending the key to the end of the text,
                        // whatever the caret position. A '-' is accepted only while the box is
                        // empty. Parsing and the search for ',' follow the current culture.
                        if (e.KeyChar != 178 && decimal.TryParse(Text + e.KeyChar.ToString(), out dtest) &&
                            !(Text.Length > 0 && e.KeyChar == '-'))
                            
                        {
                            int cpos = 0;
                            string final = string.Empty;
                            final = dtest.ToString();
                            cpos = final.IndexOf(',');

                            // With a selection present the digit count is not checked, because the
                            // typed key replaces the selection rather than extending the text.
                            if (cpos != -1 && this.SelectedText.Length == 0)
                            {
                                // Example with the limit at 6: "3,14159" plus '2' gives
                                // "3,141592"; cpos is 1 and 8-2=6, so the key is accepted. Another
                                // digit gives 7 and is refused.
                                if (final.Length - (cpos + 1) <= _MaxNumerAfterComa)
                                {
                                    e.Handled = false;
                                    return;
                                }
                                e.Handled = true;
                                return;
                            }
                            else
                            {
                                e.Handled = false;
                                return;
                            }
                        }
                        e.Handled = true;
                        break;
                    case typebox.entiers:
                        // Only characters that Char.IsNumber accepts get through, so '-' and ','
                        // are refused in this mode.
                        if (e.KeyChar == 178 || Char.IsNumber(e.KeyChar) == false)
                        {
                            e.Handled = true;
                        }
                        else
                        {

                            e.Handled = false;
                        }
                        break;
                    default:
                        break;
                }
                return;
            }
            
            // Reached only for symbols that are not punctuation, which every mode refuses.
            e.Handled = true;
        }
        #endregion
    }
}
