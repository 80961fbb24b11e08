/*
 * Asks for a code. When Valider is clicked, it sets DialogResult to OK only if the trimmed entry
 * matches the fixed code held in _code, so the caller can check the result.
 */
using BraleZo;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.depot
{
    public partial class Form_code_depot : Form
    {
        string _code = "topaze";
        public Form_code_depot()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming drops surrounding spaces, but the comparison is exact and
                // case-sensitive; a mismatch leaves the form open with no message.
                if (code_ultraTextEditor1.Text.Trim() == _code)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        
    }
}
