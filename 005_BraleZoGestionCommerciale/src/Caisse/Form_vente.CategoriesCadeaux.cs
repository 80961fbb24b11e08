/*
 * Checks a till sale paid with a customer's tag, offers loyalty points, and handles the monthly
 * customer gift, all as parts of the till form. Verif_cat_melverio compares the grid total with
 * the tag balance, and each row's category with the tag's allowed codes. Regroupe_cat_melverio
 * calls it first, then fills Class_vente._tab_prod_melverio with amounts per category-and-VAT key.
 * CadeauClientFamille decides whether a one-article gift is recorded in cadeau_client_credit and
 * printed by ImpressionTicketCadeau, or returns false for the credit-sale path. AjoutPointsZotSpot
 * opens the points dialog and passes its lines to Editer_tiket_note. The methods share the form's
 * grid, the category DataSet, the client in cli and the static printer settings in Class_params.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.IO.Ports;
using System.Linq;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Vérifie si les catégories melverio sont respectées
        /// </summary>
        /// <returns></returns>
        private bool Verif_cat_melverio()
        {
            // Everything below runs inside one try. Any failure is logged and the method returns
            // false, so the sale counts as not valid. Failures include a family cell that can't be
            // converted or a link row whose category is missing.
            try
            {
                // The checks run only when a tag was read (balance 0 or more) or the tag lists
                // allowed categories. With neither, the method returns true at once, whatever the
                // grid holds.
                if (Class_vente._tam_solde_rest >= 0 ||  Class_vente._tam_cat_autorise.Trim() != "" )
                {
                    // ret collects every problem instead of returning at the first one, so the
                    // cashier sees the balance warning and each refused product in one pass.
                    bool ret = false;
                    //trop plein?
                    if (Class_vente._tam_solde_rest >= 0 &&
                        Convert.ToDecimal(total_ultraLabel.Text) > Class_vente._tam_solde_rest)
                    {
                        // The grid total is read back from the displayed label text. With a
                        // balance of 20 and a total of 25.30, this message shows and the check
                        // fails.
                        MessageBox.Show("Le client n'a qu'un solde de : " + Class_vente._tam_solde_rest + " sur son tag.\nVous devez supprimer des articles pour ne pas dépasser ce montant !",
                                            "SOLDE INSUFFISANT", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        ret = true;
                    }
                    //verifier si catégories articles correspont au tag
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        // Rows without an article id are skipped, so only article lines are
                        // checked.
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value)
                        {
                            //determiner catégorie de celui ci
                            int fam =Convert.ToInt32( r.Cells["art_famille"].Value);
                            // Families with no link row fall back to category code "2"; that
                            // default must stay the same as in Regroupe_cat_melverio so that both
                            // methods see the same category.
                            string cut_tam = "2";
                            // The family is linked to a category through liaison_categorie_melverio,
                            // and only the first matching link is used when a family has several
                            // links.
                            if (DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam.ToString()).Length > 0)
                            {
                                // The link's lct_id is looked up as ct_id in categorie_melverio,
                                // and its trimmed ct_code becomes the row's category. If that
                                // category row is absent, indexing [0] throws and the catch
                                // returns false.
                                cut_tam = DataSet_categorie_melverio.categorie_melverio.Select
                                          ("ct_id=" + DataSet_categorie_melverio.liaison_categorie_melverio.
                                          Select("lct_fam=" + fam.ToString())[0]["lct_id"].ToString())[0]["ct_code"].ToString().Trim();

                            }
                            // The allowed list is tested with a substring search, not split into
                            // codes. With allowed "13", codes "1" and "3" pass and "2" fails; a
                            // longer code passes only if it appears inside the list as written.
                            if (Class_vente._tam_cat_autorise.Trim() != "" && !Class_vente._tam_cat_autorise.Contains( cut_tam.Trim()  ) )
                            {
                                MessageBox.Show("Ce produit : " + r.Cells["Libelle"].Text +  " doit être supprimé car il n'est pas autorisé sur le tag du client !" );
                                // The row is only marked, by its Tag and a red background, and
                                // stays in the grid. The cashier must remove it, and the next call
                                // checks the whole grid again.
                                r.Tag = "suppr";
                                r.Appearance.BackColor = System.Drawing.Color.Red ;
                                ret = true;
                            }
                            
                          }
                        }
                    // A balance overrun or any refused product makes the whole check fail.
                    if (ret)
                    {
                        return false;
                    }

                }
                // Reached when no tag was read or when every check passed.
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Regrouper les catégories pour produire des fichier normaux 
        /// en plus la vérification des articles max autorisés et autres doit se faire ici
        /// </summary>
        /// <returns></returns>
        private bool Regroupe_cat_melverio()
        {
            // Builds _tab_prod_melverio, keyed by category code plus VAT digit, with the summed row
            // amounts. The table is reset first, so an early return leaves it empty.
            bool ret = true;
            try
            {
                // The table is replaced before any test. A till that isn't a station, a station
                // with another petrolier value, or a failed check all leave it empty.
                Class_vente._tab_prod_melverio = new Hashtable();

                // Only companies of type "station" use the tag grouping; the others succeed at
                // once.
                if (Class_societe._type_societe != "station")
                {
                    return true;
                }

                // The petrolier name is compared in upper case against three values. A station
                // with any other value returns true with an empty table.
                if (Class_societe._petrolier.ToUpper() == "MELVERIO" || Class_societe._petrolier.ToUpper() == "OILIBYA" || Class_societe._petrolier.ToUpper() == "LIBYA OIL" )
                {
                    // Validation comes first, so amounts are grouped only for a grid that fits the
                    // tag balance and its allowed categories.
                    if (!Verif_cat_melverio())
                    {
                        return false;
                    }
                    foreach (UltraGridRow r in vente_ultraGrid.Rows)
                    {
                        if (r.Cells["art_id"].Value != null && r.Cells["art_id"].Value != DBNull.Value)
                        {
                            //determiner catégorie de celui ci
                            int fam = Convert.ToInt32(r.Cells["art_famille"].Value);
                            // The row's Montant is the amount grouped. A family or amount cell
                            // that can't be converted throws, and the catch returns false.
                            decimal mttc = Convert.ToDecimal(r.Cells["Montant"].Value);
                            // This is the same default code "2" as in Verif_cat_melverio. Here the
                            // code is not trimmed, so padding in ct_code becomes part of the key.
                            string cut_tam = "2";
                            // This is the same first-link lookup as in Verif_cat_melverio, without
                            // the trim.
                            if (DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam.ToString()).Length > 0)
                            {
                                cut_tam = DataSet_categorie_melverio.categorie_melverio.Select
                                          ("ct_id=" + DataSet_categorie_melverio.liaison_categorie_melverio.
                                          Select("lct_fam=" + fam.ToString())[0]["lct_id"].ToString())[0]["ct_code"].ToString();
                            }
                            // The key's last part comes from tva_id. Ids below 3 append
                            // themselves, 8 appends "3", 9 appends "0", and any other id appends
                            // nothing, leaving the bare category code. For example, an unlinked
                            // family with tva_id 1 gives "21", and with tva_id 8 gives "23".
                            int tva_id = Convert.ToInt32(r.Cells["tva_id"].Value);
                            if (tva_id < 3)//total 
                            {
                                cut_tam += tva_id.ToString();
                            }
                            else
                            {
                                if (tva_id == 8)//appliquer tva 1
                                {
                                    cut_tam += "3";
                                }
                                if (tva_id == 9)
                                {
                                    // Because 9 maps to "0", a row with tva_id 9 shares its key,
                                    // and its sum, with a row of the same category and tva_id 0.
                                    cut_tam += "0";
                                }
                            }

                            // Rows sharing a key have their Montant added into one Cat_melverio
                            // entry. For example, 10.50 plus 4.00 under "21" gives 14.50.
                            if (Class_vente._tab_prod_melverio.ContainsKey(cut_tam))
                            {
                                ((BraleZo.Norme.Cat_melverio)Class_vente._tab_prod_melverio[cut_tam])._mt_ttc += mttc;
                            }
                            else
                            {
                                // The first row of a key creates the entry with its own amount,
                                // and later rows add to it.
                                Class_vente._tab_prod_melverio.Add(cut_tam, new BraleZo.Norme.Cat_melverio(cut_tam, mttc));
                            }
                        }
                    }//fin parcour grille

                }

                // On success the table holds one entry for each key met in the grid.
                return ret;;

            }
            catch ( Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }//fin methode


        /// <summary>
        /// Ajout des points zotspot si le client fidele le veut bien !!!!
        /// </summary>
        /// <param name="date"></param>
        private void AjoutPointsZotSpot(DateTime date)
        {
            // Any failure in the points calculation, the dialog or the printing is logged, and the
            // sale goes on without points.
            try
            {
                //client fidele
                if (Class_params.zotspot_bout_marge > 0)
                {
                    int pts;
                    int soldeClient;
                    // CalculPointsZotSpot gives the points for this sale and, through soldeClient,
                    // the balance passed to the dialog. Zero points skips the question entirely.
                    pts = CalculPointsZotSpot(out soldeClient);
                    // The question defaults to No, so pressing Enter adds no points.
                    if (pts != 0 && MessageBox.Show("PASSAGE CARTE CLIENT FIDELE ?", "CLIENT FIDELE ZOTSPOT", MessageBoxButtons.YesNo, MessageBoxIcon.Question,
                        MessageBoxDefaultButton.Button2) == DialogResult.Yes)
                    {
                        // The dialog is shown modally. Its results are read after it closes, and
                        // the using block then disposes it.
                        using (stocks.zotspot.FormAjoutPoints f = new stocks.zotspot.FormAjoutPoints(pts, soldeClient))
                        {
                            f.ShowDialog();
                            int ptsAjoutes = f.ptsAjoutes;
                            int ptsSoldes = f.soldePoints;
                            string idclient = f.idcli;
                            string[] lignes_ajout = {"POINTS FIDELITES ",
                                                     "Client Id : " + idclient,
                                                     "Points ajoutes : " + ptsAjoutes,
                                                     "Solde apres ajout : " + ptsSoldes};

                            // _tiket is set before the printing call, so it stays true even if
                            // Editer_tiket_note throws.
                            _tiket = true;

                            //passer la vente en cours en parametre et les ligne de fidelité pour impression pour impression sur le meme coup
                            Editer_tiket_note(date,lignes_ajout);


                        }//fin using
                    }
                }//fin if
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }//fin methode

        /// <summary>
        /// verifier que un article est configure comme famille cadeaau et que le client beneficie d'un nombre limite de cadeaux !
        /// </summary>
        /// <returns></returns>
        private bool CadeauClientFamille()
        {
            // Returns true in two cases: the gift was recorded and printed, or the monthly limit
            // was reached and the cashier declined the credit sale. Returns false when the case
            // doesn't apply or a credit sale was chosen. Any error is logged and returns true.
            try
            {
             
                    // A gift family id of 0 or less in the settings turns the check off.
                    if (societe_parametres.FormParamsDivers.vente_famille_cadeau_client > 0)
                    {
                        // Only a known client with a positive monthly limit and a grid of exactly
                        // two rows qualifies, and only the first row is examined. That row's
                        // family text must be non-empty before conversion, match the gift family,
                        // and have a quantity of exactly 1.
                        if (cli != null && cli.nb_limite_cadeau>0 && vente_ultraGrid.Rows.Count == 2)
                        {//le client a droit a un nombre de cadeau
                            //premiere ligne /famille cadeau cleient et quantité 1
                            if (vente_ultraGrid.Rows[0].Cells["art_famille"].Text.Trim().Length > 0 &&
                                Convert.ToInt32(vente_ultraGrid.Rows[0].Cells["art_famille"].Text) == BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_famille_cadeau_client &&
                                Convert.ToDecimal(vente_ultraGrid.Rows[0].Cells["Qté"].Text) == 1)
                            {//nombre prorata temporis
                                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                                bd.Cmd.CommandText = "select count(1) as nb from cadeau_client_credit where ccc_client=@cli and ccc_date>=@mois ";
                                DataTable t = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.AjouterParam("@cli", cli.cli_id );
                                // The start of the month is built as the text day 1, today's month
                                // and year, and parsed by Convert.ToDateTime under the current
                                // culture. The count covers records dated from then on.
                                DateTime dmois = Convert.ToDateTime( "01/" + System.DateTime.Today.Month + "/" + System.DateTime.Today.Year );
                                bd.AjouterParam("@mois", dmois);
                                bd.DataAdapter.Fill(t);
                                // With a limit of 3 and 3 records already this month, the limit
                                // counts as reached; with 2, the gift may be recorded.
                                if (Convert.ToInt32(t.Rows[0]["nb"]) >= cli.nb_limite_cadeau)
                                {
                                    if (MessageBox.Show("Le nombre limite de cadeaux offerts de " + cli.nb_limite_cadeau + " a déjà été atteint ce mois ci !" +
                                                         "\nVoulez vous enregistrer cela comme un vente à crédit ? ", "Confirmation enregistrement vente a crédit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                    {
                                        // Yes returns false, matching the prompt's credit-sale
                                        // choice. No returns true with nothing recorded.
                                        return false;
                                    }
                                    return true;
                                }
                                else
                                {
                                    // Under the limit, No returns false before anything is
                                    // written.
                                    if (MessageBox.Show("Enregistrer l'article comme cadeau client ( si Non => Vente a crédit) ? ", "Confirmation cadeau", MessageBoxButtons.YesNo) == DialogResult.No)
                                    {
                                        return false;
                                    }

                                    //enregistrer en base
                                    bd.Cmd.CommandText = " insert into cadeau_client_credit (ccc_client,ccc_caisse,ccc_date,ccc_util,ccc_article) " +
                                    " values " +
                                    " (@ccc_client,@ccc_caisse,@ccc_date,@ccc_util,@ccc_article) ";
                                    bd.AjouterParam("@ccc_client", cli.cli_id);
                                    bd.AjouterParam("@ccc_caisse", caisse);
                                    // The record is dated now, so it falls inside this month's
                                    // count on the next check.
                                    bd.AjouterParam("@ccc_date", DateTime.Now);
                                    bd.AjouterParam("@ccc_util", BraleZo.Utilisateur.Class_user._id);
                                    bd.AjouterParam("@ccc_article", Convert.ToInt32(vente_ultraGrid.Rows[0].Cells["art_id"].Text));
                                    // The connection is opened and closed by hand around the
                                    // insert, whereas Fill above opened and closed it itself.
                                    bd.Cmd.Connection.Open();
                                    bd.Cmd.ExecuteNonQuery();
                                    bd.Cmd.Connection.Close();
                                    //imprimer le ticket cadeau
                                    ImpressionTicketCadeau(DateTime.Now, vente_ultraGrid.Rows[0].Cells["Libelle"].Text, cli.nom);
                                    // The grid is cleared only after the insert and the ticket. If
                                    // the insert fails first, the article stays in the grid and
                                    // the catch returns true.
                                    ResetGrille();

                                    return true;
                                }//fin else Convert.ToInt32(t.Rows[0]["nb"]) >= lcc.nb
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }//fin else position a une vente a crédit
               
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return true;
            }
        }//fin methode

         /// <summary>
        /// imprimer ticket de cadeau qui ne sera pas enregistré comme vente normal ==> vente à crédit
        /// </summary>
        private void ImpressionTicketCadeau( DateTime heure, string article , string nom_client)
        {
            // port stays empty until a printer branch is chosen, so the catch knows whether a
            // printer was involved.
            string port = "";
            char[] ESCImp = { (char)27, (char)105 };//couper papier
            try
            {
                string  espaces = "";
                int l = 0;


                // With neither a serial ticket port nor a USB printer name set, the cashier is
                // told and nothing prints. The finally block still runs.
                if (Class_params.port_tik == null  && Class_params._usb_tik.Trim() == "")
                {
                    MessageBox.Show("Pas d'imprimante ticket définie sur ce poste !");
                    return;
                }

                // A serial port takes priority over a USB printer when both are set.
                if (Class_params.port_tik != null)
                {
                    port = Class_params.port_tik.PortName;
                    //traçabilité

                    string chaine = "";
                    espaces = "";

                    // The port is opened only if it is closed. The finally block closes it
                    // whatever happens, including after an error.
                    if (!Class_params.port_tik.IsOpen)
                    {
                        Class_params.port_tik.Open();
                    }
                    // The ticket is built in memory with ISO-8859-1 encoding, so each accented
                    // letter is one byte. It is sent to the port in several chunks.
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    System.IO.BinaryWriter bw = new System.IO.BinaryWriter(ms, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    char[] sautLigne = { (char)13, (char)10 };//retour chariot
                    char[] sautBig = { (char)27, (char)74, (char)250 };//saut de ligne 
                    char[] charSpaceLine = { (char)27, (char)114, (char)00 };//caracteres noir sur fond blanc
                    bw.Write(charSpaceLine, 0, 3);
                    char[] charSize1 = { (char)27, (char)33, (char)49 };
                    char[] charSize2 = { (char)27, (char)33, (char)16 };

                    l = 0;
                    chaine = Class_societe._nom_courant;
                    // Names of 20 characters or fewer use charSize1 and are centred on 20 columns;
                    // longer names use charSize2 on 30. A 12-character name gets floor((20-12)/2)
                    // = 4 leading spaces.
                    if (chaine.Length <= 20)
                    {
                        bw.Write(charSize1, 0, 3);
                        l = (int)Math.Floor((20 - (decimal)chaine.Length) / 2);
                        espaces = "";
                        while (espaces.Length < l)
                        {
                            espaces += " ";
                        }
                        chaine = espaces + chaine;
                    }
                    else
                    {
                        bw.Write(charSize2, 0, 3);
                        // A name longer than 30 gives a negative l, so the loop adds no spaces and
                        // the name prints unpadded.
                        l = (int)Math.Floor((30 - (decimal)chaine.Length) / 2);
                        espaces = "";
                        while (espaces.Length < l)
                        {
                            espaces += " ";
                        }
                        chaine = espaces + chaine;
                    }
                    // Lines after the name are printed with charSize0 and centred on 40 columns.
                    decimal nbch = 40;
                    bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                    char[] charSize0 = { (char)27, (char)33, (char)01 };
                    bw.Write(charSize0, 0, 3);
                    bw.Write(sautLigne, 0, 2);
                    // The legal name and form, then the SIRET if set, print only when
                    // _raison_siret is on.
                    if (Class_params._raison_siret)
                    {
                        chaine = Class_societe._raison_sociale + " " + Class_societe._forme_juridique;
                        l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                        espaces = "";
                        while (espaces.Length < l)
                        {
                            espaces += " ";
                        }
                        chaine = espaces + chaine;
                        bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        bw.Write(sautLigne, 0, 2);
                        if (Class_societe._siret.Trim() != "")
                        {
                            chaine = "Siret : " + Class_societe._siret;
                            // A 14-digit SIRET makes a 22-character line, padded by
                            // floor((40-22)/2) = 9 spaces.
                            l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                            espaces = "";
                            while (espaces.Length < l)
                            {
                                espaces += " ";
                            }
                            chaine = espaces + chaine;
                            bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            bw.Write(sautLigne, 0, 2);
                        }//fin si siret
                    }//fin si raison 
                    // With an agency set, its name and address replace the company address;
                    // otherwise the company's own address block prints.
                    if (Class_params.agence_id > 0)//existance agence
                    {
                        chaine = Class_agence.ag_nom_courant;
                        l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                        espaces = "";
                        while (espaces.Length < l)
                        {
                            espaces += " ";
                        }
                        chaine = espaces + chaine;
                        bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        bw.Write(sautLigne, 0, 2);
                        chaine = Class_agence.ag_adresse1;
                        l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                        espaces = "";
                        while (espaces.Length < l)
                        {
                            espaces += " ";
                        }
                        chaine = espaces + chaine;
                        bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        bw.Write(sautLigne, 0, 2);
                        if (Class_agence.ag_adresse2.Trim() != "")
                        {
                            chaine = Class_agence.ag_adresse2;
                            l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                            espaces = "";
                            while (espaces.Length < l)
                            {
                                espaces += " ";
                            }
                            chaine = espaces + chaine;
                            bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            bw.Write(sautLigne, 0, 2);
                        }
                        // ag_cpost goes through ToString before the blank test, so it prints
                        // whenever its text isn't blank.
                        if (Class_agence.ag_cpost.ToString().Trim() != "")
                        {
                            chaine = Class_agence.ag_cpost.ToString() + " " +
                                    Class_agence.ag_bdis;
                            l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                            espaces = "";
                            while (espaces.Length < l)
                            {
                                espaces += " ";
                            }
                            chaine = espaces + chaine;
                            bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            bw.Write(sautLigne, 0, 2);
                        }
                        if (Class_agence.ag_tel.Trim() != "")
                        {
                            chaine = "Tel : " +
                                     Class_agence.ag_tel.Trim();
                            l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                            espaces = "";
                            while (espaces.Length < l)
                            {
                                espaces += " ";
                            }
                            chaine = espaces + chaine;
                            bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            bw.Write(sautLigne, 0, 2);
                        }
                        if (Class_agence.ag_fax.Trim() != "")
                        {
                            chaine = "Fax : " +
                                     Class_agence.ag_fax.Trim();
                            l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                            espaces = "";
                            while (espaces.Length < l)
                            {
                                espaces += " ";
                            }
                            chaine = espaces + chaine;
                            bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            bw.Write(sautLigne, 0, 2);
                        }
                    }
                    else
                    {
                        chaine = Class_societe._adresse1;
                        l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                        espaces = "";
                        while (espaces.Length < l)
                        {
                            espaces += " ";
                        }
                        chaine = espaces + chaine;
                        bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        bw.Write(sautLigne, 0, 2);
                        if (Class_societe._adresse2.Trim() != "")
                        {
                            chaine = Class_societe._adresse2;
                            l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                            espaces = "";
                            while (espaces.Length < l)
                            {
                                espaces += " ";
                            }
                            chaine = espaces + chaine;
                            bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            bw.Write(sautLigne, 0, 2);
                        }
                        chaine = Class_societe._cpost + " " +
                                Class_societe._bdis;
                        l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                        espaces = "";
                        while (espaces.Length < l)
                        {
                            espaces += " ";
                        }
                        chaine = espaces + chaine;
                        bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        bw.Write(sautLigne, 0, 2);
                        // Phone and fax share one line. When both are blank, a line of 20 spaces
                        // still prints.
                        chaine = "";
                        if (Class_societe._tel.Trim() != "")
                        {
                            chaine = "Tel: " + Class_societe._tel.Trim();
                        }
                        if (Class_societe._fax.Trim() != "")
                        {
                            if (chaine != "") { chaine += " "; }
                            chaine += "Fax: " + Class_societe._fax.Trim();
                        }

                        l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                        espaces = "";
                        while (espaces.Length < l)
                        {
                            espaces += " ";
                        }
                        chaine = espaces + chaine;
                        bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                        bw.Write(sautLigne, 0, 2);
                        if (Class_societe._gsm.Trim() != "")
                        {
                            chaine = "GSM : " + Class_societe._gsm;
                            l = (int)Math.Floor((nbch - (decimal)chaine.Length) / 2);
                            espaces = "";
                            while (espaces.Length < l)
                            {
                                espaces += " ";
                            }
                            chaine = espaces + chaine;
                            bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                            bw.Write(sautLigne, 0, 2);
                        }
                    }

                    bw.Write(sautLigne, 0, sautLigne.Length);
                    bw.Write(charSize2, 0, 3);
                    // The title uses charSize2 and is centred on 30 columns: 13 characters give
                    // floor(17/2) = 8 spaces.
                    chaine = "CADEAU CLIENT";
                    l = (int)Math.Floor((30 - (decimal)chaine.Length) / 2);
                    espaces = "";
                    while (espaces.Length < l)
                    {
                        espaces += " ";
                    }
                    chaine = espaces + chaine;
                    bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                    bw.Write(sautLigne, 0, sautLigne.Length);
                    bw.Write(sautLigne, 0, 2);
                    char[] charSizeMoySig = { (char)27, (char)33, (char)33 };
                    bw.Write(charSizeMoySig, 0, 3);
                    // Date and time use the current culture's short formats.
                    chaine = "le " + heure.ToShortDateString() + " " + heure.ToShortTimeString();
                    bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                    bw.Write(sautLigne, 0, 2);
                    bw.Write(charSize0, 0, 3);
                    bw.Write("----------------------------------------".ToCharArray(), 0, "----------------------------------------".ToCharArray().Length);
                    bw.Write(sautLigne, 0, 2);
                    // The header is sent first. Each later part gets a fresh stream and writer, so
                    // no bytes are sent twice.
                    Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);

                    ms = new System.IO.MemoryStream();
                    bw = new System.IO.BinaryWriter(ms, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    bw.Write(sautLigne, 0, 2);
                    chaine = article;
                    bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                    bw.Write(sautLigne, 0, 2);
                    Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);
                    ms = new System.IO.MemoryStream();
                    bw = new System.IO.BinaryWriter(ms, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);

                    ms = new System.IO.MemoryStream();
                    bw = new System.IO.BinaryWriter(ms, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    bw.Write(charSize2, 0, 3);
                    chaine = nom_client;
                    bw.Write(chaine.ToCharArray(), 0, chaine.ToCharArray().Length);
                    bw.Write(charSize0, 0, 3);
                    bw.Write(sautBig, 0, 3);
                    bw.Write(charSize0, 0, 3);
                    // Written as a char array, like the writes around it, so no length prefix
                    // precedes the text.
                    bw.Write(("Vous avez ete servi par : " + Class_user._login).ToCharArray());
                    bw.Write(sautLigne, 0, 2);
                    Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);

                    ms = new System.IO.MemoryStream();
                    bw = new System.IO.BinaryWriter(ms, System.Text.Encoding.GetEncoding("iso-8859-1"));
                    bw.Write(charSize2, 0, 3);
                    bw.Write(sautBig, 0, 3);
                    bw.Write(sautBig, 0, 3);
                    bw.Write(sautBig, 0, 3);
                    // The last chunk feeds the paper with sautBig three times, then sends ESCImp.
                    bw.Write(ESCImp, 0, 2);
                    Class_params.port_tik.Write(ms.ToArray(), 0, (int)ms.Length);
                }
                else if (Class_params._usb_tik != "") //impression ticket quand pas de port com usb
                {
                    // For USB, port keeps the printer name with "USB" removed, and it is used only
                    // in the error report.
                    port = Class_params._usb_tik.Replace("USB", "");
                    //traçabilité
                    string m = Class_params.Entete_soc_usb();
                    m += Class_ticket.dbh + "\n";
                    m += "\nCADEAU CLIENT";
                    m += Class_ticket.dbl + "\n";
                    m += "le " + heure.ToShortDateString() + " " + heure.ToShortTimeString();
                    m += Class_ticket.mode_simple + "\n";
                    m += "\n----------------------------------------";
                    m += "\n" + article;
                    m += "\n----------------------------------------";
                    m += "\n";
                    m += Class_ticket.dbh + "\n";
                    m += "\n" + nom_client;
                    m += "\n";
                    m += Class_ticket.mode_simple + "\n";
                    m += "\nSignature:";
                    m += "\n";
                    m += "\n";
                    m += "\n";
                    m += "\n";
                    m += "\n";
                    m += "\nVous avez ete servi par : " + Class_user._login;
                    m += "\n";
                    m += "\n";
                    // The cut sequence depends on the printer. cutStar is used when the name
                    // contains "star" in any case or _imp_ticket_star is set; otherwise the usual
                    // cut is used.
                    if (Class_params._usb_tik.ToLower().Contains("star") || Class_params._imp_ticket_star)
                    {
                        m += Class_ticket.cutStar + "\n";
                    }
                    else
                    {
                        m += Class_ticket.cut + "\n";
                    }

                    BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik, m);
                    // The same text also goes to a second printer when _usb_tik2 is set.
                    if (Class_params._usb_tik2.Trim().Length > 0)
                    {
                        BraleZo.Printings.ClassImpressionDonneesBrutes.SendStringToPrinter(Class_params._usb_tik2, m);
                    }

                }//fin else port 

                return;

            }
            catch (Exception ex)
            {

                // Only errors raised after a printer branch was chosen produce the
                // unavailable-printer report. Every error is logged.
                if (port.Trim().Length > 0)
                {
                    BraleZo.Norme.FONCTIONS.ClassFonctions.ImprimanteNonDisponible(port, ex);
                }
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return;
            }
            finally
            {
                // The serial port is closed after the early return, errors and the USB path alike.
                // When port_tik is null, nothing is closed.
                if (Class_params.port_tik != null)
                {
                    Class_params.port_tik.Close();
                }
            }
        }//fin methode

    }//fin class


}//fin namespace
