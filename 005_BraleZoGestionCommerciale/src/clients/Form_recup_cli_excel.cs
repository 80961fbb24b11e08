/*
 * Imports clients from an Excel workbook into the database in two steps, each started by the user.
 * Loading the form opens a file dialog, and lire_excel copies the name, first name, address,
 * postcode, town and phone columns of every sheet into the grid, then shows the save button.
 * Clicking save runs creation_clients, which inserts one personne row and one client_credit row
 * for each grid row inside a single transaction. The grid is the only state the two steps share,
 * and saving is reachable only after a read that finished without an exception.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.clients
{
    /// <summary>
    /// Formulaire de récupération de clients depuis un fichier Excel.
    /// Permet de lire un fichier Excel, parser les données clients,
    /// les afficher dans une grille, puis les importer dans la base de données.
    /// </summary>
    public partial class Form_recup_cli_excel : Form
    {
        /// <summary>
        /// Constructeur du formulaire
        /// </summary>
        public Form_recup_cli_excel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lit un fichier Excel et remplit la grille avec les données clients
        /// </summary>
        private void lire_excel()
        {
            // Declared outside the try so the finally block can pass the path back to
            // Workbook.Close.
            string sFileName = "";
            try
            {
                // Dialogue de sélection du fichier Excel
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    sFileName = this.openFileDialog1.FileName;
                    // oMissing (Missing.Value) fills every optional argument of Workbooks.Open so
                    // Excel uses its defaults.
                    app = new Microsoft.Office.Interop.Excel.Application();
                    classeur = (Microsoft.Office.Interop.Excel.Workbook)(app.Workbooks.Open(sFileName, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing));

                    // Parcours de toutes les feuilles du classeur
                    for (int f = 1; f <= classeur.Sheets.Count; f++)
                    {
                        this.feuille = (Microsoft.Office.Interop.Excel.Worksheet)classeur.Sheets[f];
                        bool test = true;
                        int i = 1;
                        // Row 1 is treated as the header, so copying starts at row 2, while the
                        // scan starts at row 1 so that a blank header cell does not stop it.
                        int ii = 2; // Début des données (après en-tête)
                        int max = 1;

                        // Lecture ligne par ligne jusqu'à trouver un nom vide
                        while (test)
                        {
                            // The scan ends at the first row whose name cell is null (from row 2
                            // on) or holds only spaces, and max becomes that row number, which is
                            // left out of the copy. Example: header in row 1, names in rows 2 to
                            // 4, row 5 empty; at i = 5 the cell is null and 5 >= 2, so max = 5 and
                            // rows 2, 3 and 4 are copied.
                            if (this.feuille.Cells[i, col_nom].Value2 != null)
                            {
                                if (!this.feuille.Cells[i, col_nom].Value2.ToString().ToUpper().Contains("nom"))
                                {
                                    if (this.feuille.Cells[i, col_nom].Value2.ToString().Trim() == "")
                                    {
                                        max = i;
                                        test = false;
                                    }
                                }
                            }
                            else if (i >= ii)
                            {
                                max = i;
                                test = false;
                            }
                            // i is advanced before the cap check, so if 5000 rows are scanned
                            // without a blank name, max becomes 5001 and rows 2 to 5000 are
                            // copied.
                            i++;
                            // Limite de sécurité
                            if (test && i > 5000) { max = i; test = false; }
                        }

                        // Import ligne par ligne
                        for (int j = ii; j < (max); j++)
                        {
                            // Only the name column is read without a null check, because the scan
                            // stops before any row from 2 on whose name is null.
                            string nom = this.feuille.Cells[j, col_nom].Value2.ToString();
                            // AddNew appends a row to band 0 of the grid, which is bound to
                            // ultraDataSource1; columns not set below stay empty.
                            Infragistics.Win.UltraWinGrid.UltraGridRow Row = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                            Row.Cells["nom"].Value = this.feuille.Cells[j, col_nom].Value2.ToString();
                            // Optional columns are copied only when the cell has a value, so an
                            // empty Excel cell leaves the grid cell empty instead of failing on
                            // ToString.
                            if (this.feuille.Cells[j, col_prenom].Value2 != null)
                                Row.Cells["prenom"].Value = this.feuille.Cells[j, col_prenom].Value2.ToString();
                            if (this.feuille.Cells[j, col_adr1].Value2 != null)
                                Row.Cells["adr1"].Value = this.feuille.Cells[j, col_adr1].Value2.ToString();
                            if (this.feuille.Cells[j, col_adr2].Value2 != null)
                                Row.Cells["adr2"].Value = this.feuille.Cells[j, col_adr2].Value2.ToString();
                            if (this.feuille.Cells[j, col_cpost].Value2 != null)
                                Row.Cells["cpost"].Value = this.feuille.Cells[j, col_cpost].Value2.ToString();
                            if (this.feuille.Cells[j, col_ville].Value2 != null)
                                Row.Cells["ville"].Value = this.feuille.Cells[j, col_ville].Value2.ToString();
                            if (this.feuille.Cells[j, col_tel].Value2 != null)
                                Row.Cells["tel"].Value = this.feuille.Cells[j, col_tel].Value2.ToString();
                        }
                    }
                    MessageBox.Show("recup liste ok !");
                    // The save button stays hidden until this point, so a cancelled dialog or a
                    // read that throws leaves nothing to save.
                    enr_toolStripButton.Visible = true;
                }
            }
            catch (Exception err)
            {
                // The error is reported through ClassErreur with the current company name and
                // Program.maj, and the form stays open.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Fermeture du classeur
                if (classeur != null)
                {
                    // Closes the workbook without saving (first argument false), then releases the
                    // COM reference; classeur is reset so a later pass does not close it again.
                    classeur.Close(false, sFileName, null);
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(classeur);
                    classeur = null;
                }
            }
        }

        /// <summary>
        /// Crée les clients dans la base de données depuis les données de la grille
        /// </summary>
        private void creation_clients()
        {
            // Connection settings come from Class_var, and this single command object carries both
            // inserts.
            ClassBD c = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Requête INSERT pour personne
                string req_personne = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ, pers_adr1,pers_adr2,pers_tel,pers_cpost,pers_bdis ) " +
                      " values (@pers_id,@nom,@prenom,@pers_civ,@adr1,@adr2,@tel,@cpost, @ville) ";

                // All parameters of both statements are registered once on the shared command
                // before the loop, which only changes the per-client values. The @ville value is
                // written to the pers_bdis column.
                c.AjouterParam("@pers_id", DBNull.Value);
                c.AjouterParam("@nom", DBNull.Value);
                c.AjouterParam("@prenom", DBNull.Value);
                c.AjouterParam("@adr1", DBNull.Value);
                c.AjouterParam("@adr2", DBNull.Value);
                c.AjouterParam("@cpost", DBNull.Value);
                c.AjouterParam("@ville", DBNull.Value);
                c.AjouterParam("@tel", DBNull.Value);
                // pers_civ is fixed at 1 for every imported person.
                c.AjouterParam("@pers_civ", 1);

                // Requête INSERT pour client_credit
                string req_client_credit = "insert into client_credit(cc_pers,cc_id,cc_poste,cc_detail, cc_douteux,cc_caution,cc_a_facturer,cc_impaye,cc_deja_facture,cc_carb,cc_remarque, " +
                    " cc_nb_fac,cc_verrou,cc_suivi_vehic,cc_date_verrou,cc_actif,cc_type,cc_afacturage,cc_delai_reglement,cc_delai_type,cc_montant_max_mois,cc_mode_reglement) " +
                    " values (@pers_id,@pers_id,@cc_poste,@cc_detail, @cc_douteux,@cc_caution,@cc_a_facturer,@cc_impaye,@cc_deja_facture,@cc_carb,@cc_remarque, " +
                    " @cc_nb_fac,@cc_verrou,@cc_suivi_vehic,@cc_date_verrou,@cc_actif,@cc_type,@cc_afacturage,@cc_delai_reglement,@cc_delai_type ,@cc_montant_max_mois,@cc_mode_reglement )  ";

                // @pers_id fills both cc_pers and cc_id, so each client_credit row takes the id of
                // its personne row. Every imported client gets the same defaults: detail and
                // active set to "O"; doubtful, locked and vehicle tracking set to "N"; zero
                // amounts; one invoice; and the poste from
                // Class_parametres.poste_client_centralisateur.
                c.AjouterParam("@cc_detail", "O");
                c.AjouterParam("@cc_douteux", "N");
                c.AjouterParam("@cc_caution", DBNull.Value);
                c.AjouterParam("@cc_a_facturer", 0);
                c.AjouterParam("@cc_impaye", 0);
                c.AjouterParam("@cc_deja_facture", 0);
                c.AjouterParam("@cc_carb", DBNull.Value);
                c.AjouterParam("@cc_remarque", "");
                c.AjouterParam("@cc_nb_fac", 1);
                c.AjouterParam("@cc_verrou", "N");
                c.AjouterParam("@cc_suivi_vehic", "N");
                c.AjouterParam("@cc_poste", BraleZo.ComptaPaye.Class_parametres.poste_client_centralisateur);
                c.AjouterParam("@cc_date_verrou", DBNull.Value);
                c.AjouterParam("@cc_actif", "O");
                c.AjouterParam("@cc_montant_max_mois", DBNull.Value);
                c.AjouterParam("@cc_type", DBNull.Value);
                c.AjouterParam("@cc_afacturage", DBNull.Value);
                c.AjouterParam("@cc_delai_reglement", DBNull.Value);
                c.AjouterParam("@cc_delai_type", DBNull.Value);
                c.AjouterParam("@cc_mode_reglement", DBNull.Value);

                // The connection must be open and the transaction attached to the command before
                // the first ExecuteScalar, so that the max lookup and all inserts run in the same
                // transaction.
                c.Cmd.Connection.Open();
                c.Trans = c.Cmd.Connection.BeginTransaction();
                c.Cmd.Transaction = c.Trans;
                // Runs with the current user id inside the transaction, before any insert.
                ClassBD.ChargerUtilCour(c, Class_user._id);
                // The CASE turns an empty personne table into 0, so the first imported id is 1.
                c.Cmd.CommandText = "select case when max(pers_id) is null then 0 else max(pers_id) end from personne";

                int i = Convert.ToInt32(c.Cmd.ExecuteScalar());
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Row in this.ultraGrid.Rows)
                {
                    // Ids continue from the current maximum. If max(pers_id) is 41 and the grid
                    // holds three rows, they get 42, 43 and 44.
                    i++;
                    c.Cmd.Parameters["@pers_id"].Value = i;
                    c.Cmd.Parameters["@nom"].Value = Row.Cells["nom"].Text;
                    c.Cmd.Parameters["@prenom"].Value = Row.Cells["prenom"].Text;
                    c.Cmd.Parameters["@adr1"].Value = Row.Cells["adr1"].Text;
                    c.Cmd.Parameters["@adr2"].Value = Row.Cells["adr2"].Text;
                    c.Cmd.Parameters["@tel"].Value = Row.Cells["tel"].Text;
                    c.Cmd.Parameters["@cpost"].Value = Row.Cells["cpost"].Text;
                    c.Cmd.Parameters["@ville"].Value = Row.Cells["ville"].Text;

                    // CommandText is switched between the two statements on the same command so
                    // they share one parameter set; for each row the personne insert runs before
                    // the client_credit insert.
                    c.Cmd.CommandText = req_personne;
                    c.Cmd.ExecuteNonQuery();

                    c.Cmd.CommandText = req_client_credit;
                    c.Cmd.ExecuteNonQuery();
                }
                // The commit comes only after every row has been inserted, so a database failure
                // part way through leaves no partial import.
                c.Trans.Commit();
                c.Cmd.Connection.Close();
                MessageBox.Show("Créations clients effectués avec succès !");
                // DialogResult OK tells the caller the import succeeded before the form is
                // disposed.
                DialogResult = DialogResult.OK;
                this.Dispose();
            }
            catch (System.Data.Common.DbException err)
            {
                // A database error rolls back every row of this import. Trans is still null if the
                // failure happened before BeginTransaction.
                if (c.Trans != null) c.Trans.Rollback();
                c.Cmd.Connection.Close();
                ClassErreur.Erreur("\n" + err.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception err)
            {
                ClassErreur.Erreur("\n" + err.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
            finally
            {
                c.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Événement de chargement du formulaire - déclenche la lecture du fichier Excel
        /// </summary>
        private void Form_recup_article_excel_Load(object sender, EventArgs e)
        {
            // The file dialog opens as soon as the form loads. Cancelling it leaves the grid empty
            // and the save button hidden.
            this.lire_excel();
        }

        /// <summary>
        /// Bouton Enregistrer - déclenche la création des clients dans la base
        /// </summary>
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // Reachable only after lire_excel has made the button visible.
            this.creation_clients();
        }
    }
}
