/*
 * Modal dialog that collects a date range, a discount mode letter, a type letter, a numeric value
 * and the set of ticked product families, and hands them back through public fields. On load, raz
 * fills the family table, shown through a filter and a sort, and preselects the first item of both
 * combo boxes. valider reads every input, rejects a range whose end is not after its start, and
 * only then sets DialogResult to OK. Callers should read the public fields only after an OK
 * result. Exceptions in each step are passed to the shared error handler instead of propagating.
 */
#region Using Directives

using BraleZo.GestionCommerciale.datasets;
using BraleZo.Outils;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.Collections;
using System.Windows.Forms;

using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
#endregion Using Directives

namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class Form_selection_multifamille : Form
    {
        /// <summary>
        /// Holds only the date part of the editor value, so the time of day plays no part in the
        /// range check.
        /// </summary>
        public DateTime debut;

        public DateTime fin;
        public string remise;
        public string type;
        public decimal valeur;
        public Hashtable tab_fam;

        public Form_selection_multifamille()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        #region Private Methods

        private void raz()
        {
            try
            {
                // Rows with a null fam_actif or fam_compte_societe are kept. Only 'N' and 'O'
                // exclude a family.
                this.familleBindingSource.Filter = " ( fam_actif is null or fam_actif<>'N') and (fam_compte_societe is null  or fam_compte_societe<>'O')";
                this.familleBindingSource.Sort = " fam_libelle asc ";
                this.familleTableAdapter.Fill(this.dataSet_article.famille);
                // Index 0 is "Majoration du prix de revient", which valider maps to "R".
                this.remise_comboBox1.SelectedIndex = 0;
                this.tyeo_comboBox1.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void valider()
        {
            try
            {
                this.debut = this.deb_ultraDateTimeEditor2.DateTime.Date;
                this.fin = this.fin_ultraDateTimeEditor1.DateTime.Date;
                // Equal dates are rejected too. The dialog stays open because DialogResult is left
                // unchanged.
                if (this.fin <= this.debut)
                {
                    System.Windows.Forms.MessageBox.Show("La date de fin doit être supérieure à la date de début ...");
                    this.deb_ultraDateTimeEditor2.Focus();
                    return;
                }

                if (this.remise_comboBox1.SelectedIndex == 0)
                {
                    this.remise = "R";
                }
                else
                {
                    this.remise = "V";
                }

                // "Pourcentage" gives "p" and "Unitaire" gives "u".
                this.type = this.tyeo_comboBox1.Text.Substring(0, 1).ToLower();
                this.valeur = Convert.ToDecimal(this.val_ultraMaskedEdit1.Value);

                // The table is rebuilt on each validation. Keys are fam_id as a string and values
                // keep the cell's own type.
                tab_fam = new Hashtable();

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["Selection"].Value != null && row.Cells["Selection"].Value != DBNull.Value && (bool)row.Cells["Selection"].Value)
                    {
                        tab_fam.Add(row.Cells["fam_id"].Value.ToString(), row.Cells["fam_id"].Value);
                    }
                }

                // If an exception was caught above, this line is not reached, so the form does not
                // close.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void annuler()
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        #endregion Private Methods

        #region events

        private void Form_selection_multifamille_Load(object sender, EventArgs e)
        {
            raz();
        }

        #endregion events

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }
    }
}
