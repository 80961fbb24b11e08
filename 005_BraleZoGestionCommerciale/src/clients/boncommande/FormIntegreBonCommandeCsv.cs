/*
 * Loads a comma-delimited order file into the grid's data source and then writes those orders to
 * the database. Charger parses the file, skips the header record, cleans names and addresses, and
 * splits the address at its first comma. Enregistrer works in two passes over the same rows. The
 * first pass creates or updates each client outside any transaction. The second pass, inside a
 * single transaction, deletes cancelled orders or inserts order headers, observations and, for
 * card payments, a deposit and a cash movement. Saving reads only what the last load put in the
 * data source; with no rows it commits an empty transaction and reports success.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;

namespace BraleZo.GestionCommerciale.clients.boncommande
{
    public partial class FormIntegreBonCommandeCsv : Form
    {
        public FormIntegreBonCommandeCsv()
        {
            InitializeComponent();

          
            // InitializeComponent has already run, so every designer control exists when the form
            // is handed to Appliquer_couleur.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
          
        }
        void Raz()
        {
        }
        /// <summary>
        /// Runs only if the user confirms the file dialog; cancelling leaves the grid as it was.
        /// Any exception is logged through ClassErreur.Erreur and ends the load, keeping the rows
        /// added so far.
        /// </summary>
        void Charger()
        {
            string SQLChaine = "";
            System.IO.StreamReader fichierCsv = null;
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    // Clearing after the dialog returns OK means a second load replaces the grid
                    // contents instead of appending to them.
                    ultraDataSource1.Rows.Clear();
                    string csvPath = ofd.FileName; //nom complet avec chemin
                    // Column positions are 1-based and reduced by one when indexing fields, so
                    // colCommande 1 reads fields[0] and colPuTTC 16 reads fields[15]. No file
                    // column feeds adresse2; it is filled only by the address split below.
                    int colCommande = 1;
                    int colStatut = 2;
                    int colDate = 3;
                    int colPrenomClient = 4;
                    int colNomClient = 5;
                    int colAdresse1 = 6;
                    int colVille = 7;
                    int colCodePostal = 8;
                    int colMail = 9;
                    int colTel = 10;
                    int colTotal = 11;
                    int colTva = 12;
                    int colPaiement = 13;
                    int colProduit = 14;
                    int colQte = 15;
                    int colPuTTC = 16;


                    fichierCsv = new System.IO.StreamReader(csvPath);
                    int numLigne = 0;

                    Infragistics.Win.UltraWinDataSource.UltraDataRow nouvRow = null;
                    // TextFieldParser keeps a quoted field that contains commas as a single field,
                    // so an address such as "12 rue X, Bat B" arrives whole and is split later.
                    using (Microsoft.VisualBasic.FileIO.TextFieldParser csvParser = new Microsoft.VisualBasic.FileIO.TextFieldParser(csvPath))
                    {
                        csvParser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                        csvParser.SetDelimiters(",");
                        numLigne = 0;
                        while (!csvParser.EndOfData)
                        {
                            // Counts every record read, including the header, so the first record
                            // is numLigne 1.
                            numLigne++;

                            //Process row  recupérer la ligne
                            string[] fields = csvParser.ReadFields();
                            for (int i = 0; i < fields.Count(); i++)
                            {
                                // Apostrophes become spaces in every field, the header included,
                                // before any value is copied into the grid.
                                fields[i] = fields[i].Replace("'", " ");

                            }

                            // Skips the header record and any record with a single field. A record
                            // with at least two but fewer than sixteen fields throws when
                            // fields[15] is read, after Rows.Add, so a partly filled row stays in
                            // the grid and loading stops there.
                            if (numLigne > 1 && fields.Length > 1)  //on ne traite pas la première ligne qui est le titre
                            {
                                nouvRow = ultraDataSource1.Rows.Add();
                                nouvRow["commande"] = fields[colCommande-1];
                                nouvRow["status"] = fields[colStatut - 1];
                                nouvRow["date"] = fields[colDate - 1];
                                nouvRow["prenom"] = NormaliserNomAdr(fields[colPrenomClient - 1]);
                                nouvRow["nom"] = NormaliserNomAdr(fields[colNomClient - 1]);
                                nouvRow["adresse1"] = NormaliserNomAdr(fields[colAdresse1 - 1]);
                                nouvRow["ville"] = NormaliserNomAdr(fields[colVille - 1]);
                                nouvRow["cpost"] = fields[colCodePostal - 1];
                                nouvRow["email"] = fields[colMail - 1];
                                nouvRow["tel"] = fields[colTel - 1];
                                nouvRow["total"] = fields[colTotal - 1];
                                nouvRow["tva"] = fields[colTva - 1];
                                nouvRow["paiement"] = fields[colPaiement - 1];
                                nouvRow["produit"] = fields[colProduit - 1];
                                nouvRow["qte"] = fields[colQte - 1];
                                nouvRow["pu"] = fields[colPuTTC - 1];
                                // Runs on the already normalised value. For example, "12 RUE X,
                                // BAT B" gives adresse1 "12 RUE X" and adresse2 "BAT B". With "A,
                                // B, C", only "A" and "B" are kept and "C" is dropped.
                                if (nouvRow["adresse1"].ToString().Contains(","))
                                {
                                    string[] partiesAdresse = nouvRow["adresse1"].ToString().Split(',');
                                    nouvRow["adresse1"] = NormaliserNomAdr(partiesAdresse[0]);
                                    nouvRow["adresse2"] = NormaliserNomAdr(partiesAdresse[1]);
                                }
                            }
                        }
                    }

                   
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(SQLChaine + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (fichierCsv != null) fichierCsv.Close();
            }
        }
        /// <summary>
        /// Replaces apostrophes and double quotes with spaces, trims, then uppercases. For example,
        /// " d'Arc " becomes "D ARC". If an exception is raised (for example on null), it is logged
        /// and the input is returned unchanged.
        /// </summary>
        string NormaliserNomAdr(string texte)
        {
            try
            {
                return (texte.Replace("'", " ").Replace("\"", " ").Trim().ToUpper());

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(texte + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return texte;
            }
        }
        /// <summary>
        /// Returns true only after the transaction of the second pass commits. Any early return or
        /// exception yields false.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                //ajout dans clients si les clients n'existe pas 

                foreach (UltraDataRow branche in ultraDataSource1.Rows)
                {
                    // Rows whose commande is blank are ignored here and in the second pass alike.
                    if (branche["commande"].ToString().Trim().Length > 0)
                    {
                        // Clients are matched on exact first name, last name and e-mail as loaded
                        // from the file. When several match, the first returned row is used.
                        Bd.Cmd.CommandText = " select cc_id from client_credit join personne on cc_pers=pers_id  and pers_prenom=@prenom and pers_nom=@nom and pers_email=@mail ";
                        Bd.AjouterParam("@nom", branche["nom"].ToString());
                        Bd.AjouterParam("@prenom", branche["prenom"].ToString());
                        Bd.AjouterParam("@mail", branche["email"].ToString());
                        DataTable dt = new DataTable();
                        Bd.DataAdapter.SelectCommand = Bd.Cmd;
                        Bd.DataAdapter.Fill(dt);
                        if (dt.Rows.Count > 0)
                        {
                            // An existing client is reloaded by cc_id and overwritten with the
                            // file values. Lengths are cut to 30 for names and addresses, 25 for
                            // the city, 40 for the e-mail and 14 for the phone.
                            Class_client_credit  Clt = new Class_client_credit(Convert.ToInt32(dt.Rows[0]["cc_id"]), Bd);
                            Clt.nom = branche["nom"].ToString();
                            if (Clt.nom.Length > 30) Clt.nom = Clt.nom.Substring(0, 30);
                            Clt.prenom = branche["prenom"].ToString();
                            if (Clt.prenom.Length > 30) Clt.prenom = Clt.prenom.Substring(0, 30);
                            Clt.adr1 = branche["adresse1"].ToString();
                            if (Clt.adr1.Length > 30) Clt.adr1 = Clt.adr1.Substring(0, 30);
                            Clt.adr2 = branche["adresse2"].ToString();
                            if (Clt.adr2.Length > 30) Clt.adr2 = Clt.adr2.Substring(0, 30);
                            Clt.cc_actif = "O";
                            Clt.ville = branche["ville"].ToString();
                            if (Clt.ville.Length > 25) Clt.ville = Clt.ville.Substring(0, 25);

                            // A postal code that is not an integer throws here and lands in the
                            // general catch. Clients saved for earlier rows stay saved, because
                            // this pass runs outside any transaction.
                            Clt.cpost = Convert.ToInt32(branche["cpost"]);
                            Clt.email = branche["email"].ToString();
                            if (Clt.email.Length > 40) Clt.email = Clt.email.Substring(0, 40);
                            // Spaces are removed before truncating, so "06 12 34 56 78" becomes
                            // "0612345678" and fits in 14 characters.
                            Clt.tel = branche["tel"].ToString().Replace(" ", "").Trim();
                            if (Clt.tel.Length > 14) Clt.tel = Clt.tel.Substring(0, 14);

                            // The result of updating an existing client is not checked. Only a
                            // failed creation below stops the save.
                            Clt.Enregistrer();

                        }
                        else
                        {
                            Class_client_credit Clt = new Class_client_credit(true, true);
                            Clt.nom = branche["nom"].ToString();
                            if (Clt.nom.Length > 30) Clt.nom = Clt.nom.Substring(0, 30);
                            Clt.prenom = branche["prenom"].ToString();
                            if (Clt.prenom.Length > 30) Clt.prenom = Clt.prenom.Substring(0, 30);
                            Clt.adr1 = branche["adresse1"].ToString();
                            if (Clt.adr1.Length > 30) Clt.adr1 = Clt.adr1.Substring(0, 30);
                            Clt.adr2 = branche["adresse2"].ToString();
                            if (Clt.adr2.Length > 30) Clt.adr2 = Clt.adr2.Substring(0, 30);
                            Clt.cc_actif = "O";
                            Clt.ville = branche["ville"].ToString();
                            if (Clt.ville.Length > 25) Clt.ville = Clt.ville.Substring(0, 25);

                            Clt.cpost = Convert.ToInt32(branche["cpost"]);
                            Clt.email = branche["email"].ToString();
                            if (Clt.email.Length > 40) Clt.email = Clt.email.Substring(0, 40);
                            Clt.tel = branche["tel"].ToString().Replace(" ", "").Trim();
                            if (Clt.tel.Length > 14) Clt.tel = Clt.tel.Substring(0, 14);
                            // A negative result from creating a client aborts the whole save
                            // before any order is written.
                            if (Clt.Enregistrer() < 0)
                            {
                                MessageBox.Show("Problème création client :" + Clt.nom + " " + Clt.prenom + " bc " + branche["commande"].ToString() + "\nEnregistrement annulé ");
                                return false;

                            }



                        }

                    }


                }

                // The transaction covers only the order writes. Client changes from the first pass
                // are not undone by a later rollback.
                Bd.Cmd.Connection.Open();
                Bd.Trans = Bd.Cmd.Connection.BeginTransaction();
                Bd.Cmd.Transaction = Bd.Trans;
                // Called after the transaction is attached to the command, so it runs on the same
                // connection and transaction as the order writes.
                ClassBD.ChargerUtilCour(Bd, Class_user._id);
                foreach (UltraDataRow branche in ultraDataSource1.Rows)
                {
                    if (branche["commande"].ToString().Trim().Length > 0)
                    {
                        // After the first pass the client normally exists. If it is still not
                        // found, cpt_cde stays 0 and the order is linked to client 0.
                        Bd.Cmd.CommandText = " select cc_id from client_credit join personne on cc_pers=pers_id  and pers_prenom=@prenom and pers_nom=@nom and pers_email=@mail ";
                        Bd.AjouterParam("@nom", branche["nom"].ToString());
                        Bd.AjouterParam("@prenom", branche["prenom"].ToString());
                        Bd.AjouterParam("@mail", branche["email"].ToString());
                        DataTable dt = new DataTable();
                        Bd.DataAdapter.SelectCommand = Bd.Cmd;
                        Bd.DataAdapter.Fill(dt);
                        int cpt_cde = 0;
                        if (dt.Rows.Count > 0)
                        {
                            cpt_cde = Convert.ToInt32(dt.Rows[0]["cc_id"]);
                        }

                        // The order number must convert to an integer. @bc_id is added once per
                        // row and reused by every statement that follows for that row.
                        Bd.AjouterParam("@bc_id", Convert.ToInt32(branche["commande"]));
                        if (branche["status"].ToString() == "Annulée")
                        {
                            // The order lines are deleted before the order header, removing the
                            // dependent rows first.
                            Bd.Cmd.CommandText = "delete from elem_bon_commande where ebc_bc=@bc_id";
                            Bd.Cmd.ExecuteNonQuery();
                            Bd.Cmd.CommandText = "delete from bon_commande where bc_id=@bc_id";
                            Bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Non-cancelled orders get state 100, the current user and
                            // workstation, and null validation, seller and delivery values.
                            Bd.Cmd.CommandText = " insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat)  values (@bc_id,@bc_date,@bc_cli,@bc_util,@bc_date_valid,@bc_poste,@bc_vendeur,@bc_date_liv,@bc_etat) ";
                            Bd.AjouterParam("@bc_date", Convert.ToDateTime(branche["date"]).Date);
                            Bd.AjouterParam("@bc_cli", cpt_cde);
                            Bd.AjouterParam("@bc_util", Class_user._id);
                            Bd.AjouterParam("@bc_date_valid", DBNull.Value);
                            Bd.AjouterParam("@bc_poste", Class_params.num_poste);
                            Bd.AjouterParam("@bc_vendeur", DBNull.Value);
                            Bd.AjouterParam("@bc_date_liv", DBNull.Value);
                            Bd.AjouterParam("@bc_etat", 100);                           
                            Bd.Cmd.ExecuteNonQuery();

                            // The payment label from the file is stored as observation number 1 of
                            // the order.
                            Bd.Cmd.CommandText = " insert into observation_bon_commande (obsbc_bc,obsbc_num,obsbc_libelle)  values (@bc_id,@obsbc_num,@obsbc_libelle) ";
                            Bd.AjouterParam("@obsbc_num", 1);
                            Bd.AjouterParam("@obsbc_libelle", branche["paiement"].ToString());
                            Bd.Cmd.ExecuteNonQuery();
                            // Only the exact label "Carte bancaire" (after trimming) records a
                            // deposit and a cash movement. Other payment labels stop after the
                            // observation.
                            if (branche["paiement"].ToString().Trim() == "Carte bancaire")
                            {
                                int numcais = -1; int num_scais = -1;
                                // Takes the newest cash register with no closing value. If none is
                                // open, max returns NULL, Convert.ToInt32 throws, and the general
                                // catch logs the error and returns false.
                                Bd.Cmd.CommandText = "select max(cais_id) as id from caisse where cais_arrete is null";

                                DataTable dtMAX = new DataTable();
                                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                                Bd.DataAdapter.Fill(dtMAX);
                                numcais = Convert.ToInt32(dtMAX.Rows[0]["id"]);
                                // A sub-register is looked up only when option_sous_caisse is set
                                // and not "N". Otherwise num_scais stays -1.
                                if (Class_params.option_sous_caisse.Trim() != "" && Class_params.option_sous_caisse.Trim() != "N")
                                {

                                    Bd.Cmd.CommandText = "select max(sc_id) as id from sous_caisse where sc_caisse =@cais ";
                                    Bd.AjouterParam("@cais", numcais);
                                    Bd.DataAdapter.SelectCommand = Bd.Cmd;
                                    DataTable dtMAX1 = new DataTable();
                                    Bd.DataAdapter.Fill(dtMAX1);
                                    num_scais = Convert.ToInt32(dtMAX1.Rows[0]["id"]);
                                }
                                decimal montant = Convert.ToDecimal(branche["total"]);
                                int typ_mvt_caisse = 3;
                                // The deposit reuses @bc_date from the header insert, so it is
                                // dated with the order date, and its amount is the file total.
                                Bd.Cmd.CommandText = "insert into info_compl_bon_commande (icbc_bon,icbc_accompte,icbc_date_accompte )  values (@bc_id,@icbc_accompte,@bc_date) ";
                                Bd.AjouterParam("@icbc_accompte", montant);
                                Bd.Cmd.ExecuteNonQuery();
                               
                                string libelle = "ACCOMPTE " + branche["nom"].ToString();
                                int code_facture = Convert.ToInt32(branche["commande"]);
                                // The cash movement is dated with the current time, not the order
                                // date.
                                DateTime date_mvt = DateTime.Now;
                                string num_chequier = "";
                                string num_cheque = "";

                                // Movement type "3", booked on the client account cpt_cde, with
                                // the order number passed as code_facture and the client name kept
                                // as the movement object.
                                Class_mvt_caisse clMvtCayss = new Class_mvt_caisse
                                (
                                        "M",
                                        cpt_cde, //modif mvt compte client
                                        montant,
                                        date_mvt,
                                        numcais,
                                        num_scais,
                                        Class_user._id,
                                        libelle,
                                        typ_mvt_caisse.ToString(),
                                        code_facture,//typ reglement associé
                                        num_chequier,
                                        num_cheque,
                                        Class_params.num_poste,
                                        branche["paiement"].ToString(),
                                        
                                        branche["nom"].ToString() //objet mvt : on mémorise le raison sociale client histo
                                        
                                ) { recu = false };

                                // One failed movement rolls back every order written in this save,
                                // not just the current one.
                                if (clMvtCayss.Enregistrer(ref Bd) == false)
                                {
                                    Bd.Trans.Rollback();

                                    Bd.Cmd.Connection.Close();
                                    MessageBox.Show("Enregistrement annulé");
                                    return false;
               
                                }

                            }

                        }
                    }


                }
                Bd.Trans.Commit();

                Bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Rolls back only when Bd.Trans has been set, which happens once the connection is
                // open and the transaction has begun.
                if (Bd.Trans != null) Bd.Trans.Rollback();

                Bd.Cmd.Connection.Close();
                // pour les erreurs de base de données
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns inside the loops.
                Bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Margins of 40 are in hundredths of an inch. The form title is centred in the page
        /// header, with the date on the right and the company on the left; the leading line breaks
        /// move the side texts two lines down. Printing happens only if the print dialog returns
        /// OK.
        /// </summary>
        void Imprimer()
        {
            try
            {
                //pour faire une impression sous infragistic
                ultraGridPrintDocument1.Grid = ultraGrid;
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        void Excel()
        {
            try
            {
                // The default name comes from the form title with "/" replaced by "_", giving, for
                // example, "Integration des Bons de Commande Csv.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports cell values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        void Colonnes()
        {

            try
            {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes dial2 = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                dial2.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    //ctrl + P
                    if ((e.KeyCode) == Keys.P)
                    {
                        Imprimer();

                    }
                    else if ((e.KeyCode) == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// This toolbar button is hidden in the designer, so saving normally goes through the
        /// "Enregistrer" button.
        /// </summary>
        private void enr_toolStripButton_Click_1(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// The "Fichier" button triggers loading the file.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// The boolean result is not used here; Enregistrer already shows its own message boxes or
        /// logs the error.
        /// </summary>
        private void enr_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}
