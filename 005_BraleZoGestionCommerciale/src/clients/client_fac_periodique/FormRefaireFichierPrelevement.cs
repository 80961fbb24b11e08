/*
 * Lists every direct-debit batch, newest first, and writes the SEPA file of the selected batch
 * again to a file the user picks. The whole file comes from FormPrelevementSepa.EcrireFichier,
 * which rereads the batch, its payments not marked unpaid and the current creditor settings. A
 * payment marked unpaid since the first file is therefore left out. Nothing here writes to the
 * database.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.clients.client_fac_periodique
{
    /// <summary>
    /// Remises de prélèvements déjà faites : le fichier SEPA de la remise choisie est écrit de
    /// nouveau (ses prélèvements non revenus impayés).
    /// </summary>
    public class FormRefaireFichierPrelevement : Form_cli_period
    {
        private UltraGrid ultraGrid;
        private UltraButton refaire_ultraButton;
        private SaveFileDialog saveFileDialog1;

        public FormRefaireFichierPrelevement()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = NouvelleBD();
                bd.Cmd.CommandText = "select ps_id as remise, ps_date as date, ps_date_echeance as echeance, ps_nb as nb, ps_montant as montant, ps_fichier as fichier "
                    + " from prelevement_sepa order by ps_id desc";
                DataTable dt = Lire(bd);
                ultraGrid.DataSource = dt;
                // The grid is read-only; it serves only to pick a batch.
                ultraGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Refaire()
        {
            if (ultraGrid.ActiveRow == null)
            {
                MessageBox.Show("Choisissez la remise.");
                return;
            }
            // The batch id is read from the "remise" column alias of the query.
            int ps_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["remise"].Value);
            saveFileDialog1.FileName = "prelevements_remise_" + ps_id + ".xml";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
            // EcrireFichier only reads from bd and shows its own message when it refuses; the
            // lambda returns true in either case.
            Connecte(bd =>
            {
                if (FormPrelevementSepa.EcrireFichier(bd, ps_id, saveFileDialog1.FileName))
                    MessageBox.Show("Fichier écrit : " + saveFileDialog1.FileName);
                return true;
            });
        }

        private void InitializeComponent()
        {
            this.ultraGrid = new UltraGrid();
            this.refaire_ultraButton = new UltraButton();
            this.saveFileDialog1 = new SaveFileDialog();
            Panel haut = new Panel { Dock = DockStyle.Top, Height = 44 };
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            this.SuspendLayout();
            Bouton(haut, this.refaire_ultraButton, "Refaire le fichier", 8, 5, 200, Refaire);
            this.saveFileDialog1.Filter = "Fichiers SEPA (*.xml)|*.xml";
            Poser(this.ultraGrid, haut, 800, 500, "FormRefaireFichierPrelevement", "REFAIRE UN FICHIER DE PRELEVEMENTS");
        }
    }
}
