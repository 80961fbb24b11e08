/*
 * Shows companies in a hierarchical grid with their agencies and related rows, and lets the user
 * add agencies, delete child rows and save. Loading goes through raz, which refills the company
 * and agency tables of the shared dataset and records the highest agency id in dern_agence_id.
 * Saves go through Enregistrer, which commits grid edits, writes both tables back and calls raz
 * again, so the grid and dern_agence_id always reflect the database after a save. Errors are
 * handed to ClassErreur with the current company name and version.
 */
using BraleZo.BD;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_grille_societe : Form
    {
        /// <summary>
        /// Highest agency id seen at the last load; reset to 0 by raz when the agency table is
        /// empty.
        /// </summary>
        private int dern_agence_id;
        public Form_grille_societe()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the colour scheme reaches controls that already
            // exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            try
            {
                dern_agence_id = 0;
                // charger les données     
                this.societeTableAdapter.Fill(this.gestion_commercialeDataSet11.societe);
                this.agenceTableAdapter1.Fill(this.gestion_commercialeDataSet11.agence);
                // With no company at all, a blank company row is added so the user can create the
                // first one.
                if (gestion_commercialeDataSet11.societe.Rows.Count == 0)
                {
                    ultraGrid1.DisplayLayout.Bands[0].AddNew();
                }

                //Remplir dern_agence_id
                if (gestion_commercialeDataSet11.agence.Rows.Count > 0)
                {
                    // The filter keeps only rows whose ag_id equals the maximum, so row 0 holds
                    // it; with ids 3, 7 and 5 this gives 7.
                    dern_agence_id = Convert.ToInt16(
                        gestion_commercialeDataSet11.agence
                        .Select("ag_id>=max(ag_id)")[0]["ag_id"]);
                }
                // Expanding every level shows agencies and the other child bands without manual
                // clicks.
                ultraGrid1.Rows.ExpandAll(true);// tout developper

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void creer_agence()
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0)
                {
                    // Band 1 is the agency band under each company, so an agency can only be added
                    // once a company row exists.
                    ultraGrid1.DisplayLayout.Bands[1].AddNew();
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord créer une société");
                }
            }
            catch (NoNullAllowedException)
            {
                // Raised when the previous new agency row still has empty required columns and
                // cannot be committed.
                MessageBox.Show("Vous devez absolument remplir les champs" +
                    " de l'agence précédemment créée avant d'en créer une nouvelle" +
                    " !");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void creer_param()
        {
            try
            {
                // Band 2 is the parameter band under each agency.
                ultraGrid1.DisplayLayout.Bands[2].AddNew();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                //charger le serveur la base de donnée et l'utilisateur avant l'enregistrement
                ClassBD.ChargerUtilCour(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                Class_var.Get_serveur(), Class_user._id, Class_var.Get_instance());
                // Pushes the cell being edited into the dataset; without it the last typed value
                // would not be saved.
                ultraGrid1.UpdateData();
                // Companies are written before agencies so new agency rows can refer to an
                // existing company.
                societeTableAdapter.Update(gestion_commercialeDataSet11.societe);
                agenceTableAdapter1.Update(gestion_commercialeDataSet11.agence);
                // Reloads from the database, which also refreshes dern_agence_id.
                raz();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_grille_societe_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void Nvo_agence_toolStripButton1_Click(object sender, EventArgs e)
        {
            creer_agence();
        }

        private void UltraGrid1_AfterRowInsert(object sender, RowEventArgs e)
        {

            switch (e.Row.Band.Index)
            {
                case 1:
                    {
                        dern_agence_id = dern_agence_id + 1;
                        e.Row.Cells["ag_id"].Value = dern_agence_id;
                        ultraGrid1.ActiveCell = e.Row.Cells["ag_id"];
                        ultraGrid1.Focus();
                        SendKeys.Send("{TAB}");
                        break;
                    }
            }
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // The menu is blocked on company rows and when no cell is active, so deletion only
            // reaches child-band rows.
            if (ultraGrid1.ActiveCell == null || ultraGrid1.ActiveCell.Band.Index == 0)
            {
                e.Cancel = true;
            }
        }

        private void Suppr_agence_toolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ultraGrid1.ActiveRow.Delete();
                // The deletion is saved at once rather than waiting for the save button.
                Enregistrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Enter is swallowed and replaced by Tab, so it moves to the next cell instead of
                // committing the row.
                e.SuppressKeyPress = true;
                SendKeys.Send("{TAB}");
            }
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            creer_param();
        }

        private void Stock_toolStripButton2_Click(object sender, EventArgs e)
        {
            Form_grille_stocks stk = new Form_grille_stocks();
            stk.Show();
        }

        private void Suppr_stk_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Shown modally, so this form waits until stock reassignment or deletion is
                // finished.
                FormReaffectationEtSupressionStock form = new FormReaffectationEtSupressionStock();
                form.ShowDialog();   
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
