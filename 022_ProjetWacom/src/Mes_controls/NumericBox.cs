/*
 * A text box that filters each typed key by GenreBox: digits only for entiers; letters, digits,
 * spaces and punctuation for alphanumeric; for numeric, only keys that leave a parsable decimal
 * with at most MaxNumberAfterComa decimals. WndProc swallows paste messages, which keeps clipboard
 * text out of the box. Enter can move focus to the next control. Dvalue reads the text back as a
 * decimal. Each text change or loss of focus refreshes TextEmpty and raises TextEmptyChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;


namespace Mes_controls
{
    /// <summary>
    /// Control personnalisé
    /// - paramétrale nombre de caractères aprés la virgule.
    /// - NumericBox pour empecher la saisie d'autr e chose
    /// </summary>
    public class NumericBox : TextBox
    {
        /// <summary>
        /// Type of data
        /// </summary>
        public enum typebox : int
        {
            entiers,
            alphanumeric,
            numeric
        };

        #region varaiables internes
        private NumericBox.typebox _genrebox = NumericBox.typebox.entiers;
        /// <summary>
        /// -1 is what Dvalue returns when the text does not parse; for alphanumeric boxes it keeps
        /// the last parsed value, -1 until one exists.
        /// </summary>
        private Decimal _Dvalue = -1;
        /// <summary>
        /// Snapshot of the text taken on focus and after validation, exposed read-only through
        /// Textprev.
        /// </summary>
        private string _Textprev = string.Empty;
        private bool _emptytext = false;
        /// <summary>
        /// Decimal limit applied only in numeric mode; the setter never lets it exceed 6.
        /// </summary>
        private int _MaxNumerAfterComa = 6;
        private bool _AcceptBlank = true;
        private bool _nextcontrolonEnter = true;
        #endregion

        public NumericBox():base()
        {

        }

        const int WM_PASTE = 0x0302;  //to overide CTRL + V , this shortcut will no longer work

        #region Propriétés
        [Browsable(true)]
        [Category("MesOptions")]
        public NumericBox.typebox GenreBox
        {
            get { return _genrebox; }
            set { _genrebox = value; }
        }

        /// <summary>
        /// description of max number after coma
        /// </summary>
        [Browsable(true)]
        [Category("MesOptions")]
        public int MaxNumberAfterComa
        {
            get { return _MaxNumerAfterComa; }
            // Values above 6 are stored as 6, e.g. 9 becomes 6.
            set { _MaxNumerAfterComa = (value > 6) ? 6 : value; }
        }

        [Browsable(false)]
        public string Textprev
        {
            get { return _Textprev; }
        }

        [Browsable(false)]
        public decimal Dvalue
        {
            get
            {
                // Only numeric and integer boxes re-parse the current text on each read.
                if ((GenreBox == typebox.numeric) || (GenreBox == typebox.entiers))
                {
                    Decimal dup = -1;
                    if (Decimal.TryParse(this.Text, out dup))
                        _Dvalue = dup;
                    else
                        _Dvalue = -1;
                }
                return _Dvalue;
            }
            set
            {
                if (GenreBox == typebox.numeric)
                {
                    // G10 keeps up to ten significant digits, e.g. 3.14159265358979 becomes
                    // 3.141592654 in the current culture's format. Setting Text skips OnKeyPress,
                    // so the decimal limit is not applied here. The setter does nothing for other
                    // types.
                    this.Text = value.ToString("G10");
                }
            }
        }

        [Browsable(false)]
        public Boolean TextEmpty
        {
            get { return _emptytext; }
            set { _emptytext = value; }
        }

        /// <summary>
        /// True accept blanck characters
        /// </summary>
        [Browsable(true)]
        public Boolean AcceptBlank
        {
            get { return _AcceptBlank; }
            set { _AcceptBlank = value; }
        }

        /// <summary>
        /// Go to next control when you push enter key
        /// </summary>
        [Browsable(true)]
        public Boolean NextcontrolOnEnter
        {
            get { return _nextcontrolonEnter; }
            set { _nextcontrolonEnter = value; }
        }

        public event EventHandler TextEmptyChanged;
        #endregion


        /// <summary>
        /// Dropping WM_PASTE before base.WndProc keeps it from the native edit control, so a paste
        /// from the context menu is blocked as well as the shortcut.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg != WM_PASTE)
                base.WndProc(ref m);
        }

        /// <summary>
        /// Runs on every text change and on leave, so handlers fire even when emptiness did not
        /// change.
        /// </summary>
        protected virtual void OnTextEmptyChanged(EventArgs args)
        {
            // TextEmpty ends up true when the box is empty and false when it has text.
            if (String.IsNullOrEmpty(this.Text))
            {
                TextEmpty = true;
            }
            else
            {
                TextEmpty = false;
            }

            if (TextEmptyChanged != null)
                TextEmptyChanged(this, args);
        }

        protected override void OnLeave(EventArgs e)
        {
            OnTextEmptyChanged(EventArgs.Empty);
            base.OnLeave(e);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Lets Textprev hold the text the user started editing from.
            _Textprev = this.Text;
            base.OnGotFocus(e);
        }

        protected override void OnValidated(EventArgs e)
        {
            // If trimming changes the text, OnTextChanged runs again and TextEmpty is refreshed.
            this.Text = this.Text.Trim();
            _Textprev = this.Text;
            base.OnValidated(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
             base.OnTextChanged(e);
             OnTextEmptyChanged(EventArgs.Empty);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // The base runs first, so KeyPress subscribers see the raw key before '.' is turned
            // into ','.
            base.OnKeyPress(e);

            // Remplacement du '.' par ','
            if (e.KeyChar == '.') e.KeyChar = ',';

            // Control blank character
            if ((e.KeyChar == ' ') && (!_AcceptBlank))
            {
                // A space is refused for every type when AcceptBlank is false, before any type
                // filter runs.
                e.Handled = true;
                return;
            }

            // Backspace and other control keys pass straight through. Enter is excluded so the
            // next check handles it.
            if (Char.IsControl(e.KeyChar) && (e.KeyChar != '\r'))
            {
                return;
            }

            if ((e.KeyChar == '\r') || (e.KeyChar == '\r'))
            {
                // SendKeys queues a Tab so focus moves as with the Tab key. Enter itself is
                // swallowed even when NextcontrolOnEnter is false.
                if (_nextcontrolonEnter) SendKeys.Send("{TAB}");
                e.Handled = true;
                return;
            }


            // Only alphanumeric characters
            if ((Char.IsSymbol(e.KeyChar)) && (!Char.IsPunctuation(e.KeyChar)))
            {
                // Symbols that are not punctuation, such as '+' or '$', are refused for every
                // type.
                e.Handled = true;
                return;
            }

            // GenreBox
            switch (GenreBox)
            {
                case typebox.alphanumeric:
                    {
                        // Accepts letters, digits, whitespace, '&' and punctuation, except
                        // character 178.
                        if (((Char.IsLetterOrDigit(e.KeyChar)) || (Char.IsWhiteSpace(e.KeyChar)) || (e.KeyChar == '&') || (Char.IsPunctuation(e.KeyChar))) && (e.KeyChar != Convert.ToChar(178)))
                            e.Handled = false;
                        else
                            e.Handled = true;
                        break;
                    }
                case typebox.numeric:
                    {

                        decimal OutValue = 0;
                        if (e.KeyChar != Convert.ToChar(178))//^2
                        {
                           // The candidate text is the current text with the key put at the caret,
                           // replacing any selection.
                           string candidate = this.Text.Remove(this.SelectionStart, this.SelectionLength).Insert(this.SelectionStart, e.KeyChar.ToString());
                           // A lone "-" is let through so a negative number can be started.
                           // OutValue then stays 0 and the decimal check below passes.
                           if (!Decimal.TryParse(candidate, out OutValue) && (candidate != "-"))
                            {
                                e.Handled = true;
                                break;
                            }
                        }
                        else
                        {
                            e.Handled = true;
                            break;
                        }

                        // A minus is accepted only into an empty box. "5-" would parse as a
                        // trailing-sign negative, so this check is what refuses it.
                        if ((this.Text.Length > 0) && (e.KeyChar == '-'))
                        {
                            e.Handled = true;
                        }
                        else
                        {
                            int Virgule_pos = 0;

                            String ss = OutValue.ToString();

                            // With MaxNumberAfterComa 2 and text "3,14", typing '1' gives "3,141".
                            // The comma is at index 1 and 5 - 2 = 3 is greater than 2, so the key
                            // is refused. This relies on the current culture printing ',' as the
                            // decimal separator.
                            Virgule_pos = ss.IndexOf(',');                               // Il existe une virgule

                            // The candidate already accounts for any selection the key replaces.
                            if (Virgule_pos != -1)
                                if ((ss.Length - (Virgule_pos + 1)) > (this._MaxNumerAfterComa)) e.Handled = true; else e.Handled = false;
                            else
                                e.Handled = false;
                        }
                        break;
                    }
                case typebox.entiers:
                    {

                        // Only characters Char.IsNumber accepts get through, so '-' and the ','
                        // made from '.' are refused.
                        if (((e.KeyChar != Convert.ToChar(178)) && (Char.IsNumber(e.KeyChar))))//char['^2']
                            e.Handled = false;
                        else
                        {
                            e.Handled = true;
                        }

                        break;
                    }

            }
        }
    }
}
