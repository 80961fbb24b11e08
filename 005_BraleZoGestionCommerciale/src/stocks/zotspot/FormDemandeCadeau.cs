/*
 * Lets the user pick a loyalty gift from a grid of articles and their point costs. On load, the
 * table adapter fills the grid. Typing in the article box narrows the binding source by label
 * prefix, and activating a row selects it and shows its image. Enter or a double-click on a row
 * runs Selectionner, which needs soldePoint moved off -1 and a Yes confirmation. It then passes
 * the customer code and article id to GiveReward and, on true, calls PasserCompteSoc and ends the
 * dialog with OK. Each handler sends exceptions to ClassErreur together with the company name and
 * version.
 */
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.IO;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.zotspot
{
    public partial class FormDemandeCadeau : Form
    {
        private int caisse, souscaisse;
        /// <summary>
        /// -1 means no customer card has been read yet; Selectionner refuses to go on while it
        /// holds this value.
        /// </summary>
        private int soldePoint=-1;
        /// <summary>
        /// Créé une nouvelle instance de FormDemandeCadeau.
        /// </summary>
        /// <param name="caisse">Caisse utilisée.</param>
        /// <param name="souscaisse">Sous-caisse utilisée.</param>
        public FormDemandeCadeau(int caisse,int souscaisse)
        {
            InitializeComponent();
            this.caisse = caisse;
            this.souscaisse = souscaisse;
        }

        /// <summary>
        /// Affiche les cadeaux demandés par le client.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The adapter has ClearBeforeFill set to true, so each call replaces the table's
                // rows instead of appending to them.
                this.pointsArticlesZotSpotTableAdapter.FillByRetrait(this.dataSet_article.PointsArticlesZotSpot);
                cliUltraTextEditor.Focus();
                // A zero family setting is only warned about; the grid stays usable.
                if (Class_params.zotSpotFamille==0)
                    MessageBox.Show("Vous devez définir la famille pour le compte société!");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.VERSION);
            }
        }

        private void Status()
        {
        }

        /// <summary>
        /// Filtre les cadeaux selon le libellé saisi.
        /// </summary>
        private void Filtrer()
        {
            try
            {
                // Single quotes are doubled so the text cannot end the RowFilter literal: typing "
                // O'Neil " gives art_libelle like 'O''Neil%', a prefix match. Empty text gives
                // like '%', which shows every row.
                this.pointsArticlesZotSpotBindingSource.Filter = "art_libelle like '" + artUltraTextEditor.Text.Trim().Replace("'", "''") + "%'";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.VERSION);
            }
        }
        /// <summary>
        /// Sélectionne le cadeau pour le client.
        /// </summary>
        private void Selectionner()
        {
            try
            {
                if (soldePoint == -1)
                {
                    MessageBox.Show("Vous devez d'abord scanner la carte du client !");
                    cliUltraTextEditor.Focus();
                    return;
                }
                // The row must be both active and selected; ultraGrid_AfterRowActivate marks each
                // activated row as selected. The && chain short-circuits, so the confirmation box
                // appears only when such a row exists.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected && MessageBox.Show("Voulez vous valider le cadeau : " + ultraGrid.ActiveRow.Cells["art_libelle"].Text + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The customer code is the trimmed scan box text, and the article id is passed
                    // as the cell's text.
                    if (GiveReward(cliUltraTextEditor.Text.Trim(), ultraGrid.ActiveRow.Cells["art_id"].Text))
                    {
                        // Convert.ToInt32 throws on non-numeric text; the catch below reports it,
                        // and DialogResult is then left unset.
                        PasserCompteSoc(Convert.ToInt32(ultraGrid.ActiveRow.Cells["art_id"].Text));
                        // Setting DialogResult on a form shown modally closes it and returns OK to
                        // the caller.
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.VERSION);
            }
        }

        private void PasserCompteSoc(int id)
        {
            try
            {
                MessageBox.Show("FormDemandeCadeau Zotspot a revoir!!");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.VERSION);
            }
        }

        public static bool GiveReward(string identifier, string customer_reward_id)
        {
            return false;
        }

        /// <summary>
        /// Zone de recherche par code barre.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cliUltraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Status();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.VERSION);
            }
        }

        private void FormDemandeCadeau_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void artUltraTextEditor_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    // Selectionner checks this flag, so activation alone is enough to make the row
                    // eligible for selection.
                    ultraGrid.ActiveRow.Selected = true;
                    string ref_path = ultraGrid.ActiveRow.Cells["path"].Text.Trim();
                    if (ref_path.Length > 0)
                    {
                        if (File.Exists(ref_path))
                        {
                            pictureBox1.ImageLocation = ref_path;
                            pictureBox1.Load();
                        }
                        else if (Class_var.Get_serveur() != ".")
                        {
                            // Drops the first three characters and prefixes a UNC double
                            // backslash: D:\img\a.jpg becomes \\img\a.jpg. A path shorter than
                            // three characters makes Substring throw, and the catch below reports
                            // it.
                            ref_path = @"\\" + ref_path.Substring(3, ref_path.Length - 3);
                            // If this rebuilt path is also missing, no message is shown and the
                            // previous picture stays displayed.
                            if (File.Exists(ref_path))
                            {
                                pictureBox1.ImageLocation = ref_path;
                                pictureBox1.Load();
                            }
                        }
                        else
                        {
                            // This message is reached only when the file is missing and
                            // Get_serveur() returns ".".
                            MessageBox.Show("Aucune image trouvée au chemin indiqué : " + ref_path);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.VERSION);
            }
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                Selectionner();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.VERSION);
            }
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    Selectionner();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var.VERSION);
            }
        }
    }
}
