/*
 * Lets the user pick a color in a dialog. The validate button copies the picker's color into two
 * public fields, one as a Color and one as its packed ARGB integer, and closes with OK so the
 * caller can read them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using BraleZo.RecupErreur;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabbedMdi;
using Infragistics.Win.UltraWinToolbars;

namespace BraleZo.GestionCommerciale.stocks.article.tactile
{
    public partial class Form_couleur : Form
    {
        /// <summary>
        /// Packed ARGB value of the chosen color, set only on validation; it stays 0 otherwise.
        /// </summary>
        public int _coul2;
        /// <summary>
        /// Stays white if the dialog closes without validation.
        /// </summary>
        public Color _coul = Color.White;
        Form _f;
        UltraTabbedMdiManager _tab;
        UltraToolbarsManager _tool;

        public Form_couleur(Form f, UltraTabbedMdiManager tab, UltraToolbarsManager tool)
        {
            InitializeComponent();

            _f = f;
            _tool = tool;
            _tab = tab;
        }

        public Form_couleur()
        {
            InitializeComponent();
        }

        void Enregistrer()
        {
            try
            {

                _coul = ultraColorPicker1.Color;
                _coul2 = ultraColorPicker1.Color.ToArgb();
                // Setting DialogResult closes a modal dialog and makes ShowDialog return OK.
                DialogResult = DialogResult.OK;

            }
            catch (Exception ex1)
            {
                // Any exception is reported through ClassErreur, and the dialog stays open.
                ClassErreur.Erreur(ex1.ToString(), "appliquer couleur");
            }
        }

        void apercu()
        {
        }

        #region KEYBOARD
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        { Enregistrer(); }
        private void apercu_ultraButton1_Click(object sender, EventArgs e)
        { apercu(); }
        #endregion
    }
}
