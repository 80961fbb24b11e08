#pragma warning disable CS0618  // Type ou membre est obsolète

using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.GestionCommerciale.garage;
using BraleZo.Utilisateur;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente : Form
    {
        /// <summary>
        /// Fills the grid's active row from article art_id and sets the quantity to 1. Any type
        /// other than "V" is written at once with ref_id 0. Type "V" first opens Form_choix_couleur
        /// and, on OK, uses that dialog's reference, reference id and two labels. On cancel, focus
        /// goes back to the "ligne" cell and the row is left as it was. A null ActiveRow throws,
        /// and the exception is logged by the catch below.
        /// </summary>
        void Cherche_coul(int art_id)
        {
            try
            {
                ClassArticle art = new ClassArticle(art_id, false, null);
                string libelle = art.art_libelle;
                if (art.art_type != "V")
                {
                    string art_lib2 = libelle;
                    this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                    this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art_lib2;
                    this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puvttc;
                    this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = art.ref0;
                    // Enregistrer_devis saves ref_id only when it is above 0, so this 0 is stored
                    // as a null ed_ref.
                    this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = 0;
                    this.vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = art.art_coeff_port;
                    this.vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = art.art_code_gestion;
                    this.vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = art.art_famille;
                    this.vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = art.art_pruht;
                    this.vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = art.art_tva;
                    this.vente_ultraGrid.ActiveRow.Cells["type"].Value = art.art_type;
                    this.vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = art.art_puvttc;
                    this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                    // SendKeys queues a TAB keystroke for the focused control, so the grid moves
                    // to its next cell once the row is filled.
                    SendKeys.Send("{TAB}");
                }
                else
                {
                    // The using block disposes the dialog once its chosen values have been read.
                    using (BraleZo.GestionCommerciale.stocks.vetement.Form_choix_couleur frmChoixCouleur = new BraleZo.GestionCommerciale.stocks.vetement.Form_choix_couleur(art_id, libelle, true))
                    {
                        if (frmChoixCouleur.ShowDialog() == DialogResult.OK)
                        {
                            string couleur_lib = frmChoixCouleur._coul_libelle;
                            string taille_libelle = frmChoixCouleur._taille_libelle;
                            // The two dialog labels are joined to the article label with single
                            // spaces, e.g. "Tee" + "Rouge" + "M" gives "Tee Rouge M".
                            string art_lib2 = libelle + " " + couleur_lib + " " + taille_libelle;
                            this.vente_ultraGrid.ActiveRow.Cells["art_id"].Value = art_id;
                            this.vente_ultraGrid.ActiveRow.Cells["Libelle"].Value = art_lib2;
                            this.vente_ultraGrid.ActiveRow.Cells["PU"].Value = art.art_puvttc;
                            // This branch takes its reference and reference id from the dialog's
                            // choice, not from the article, so the saved line keeps a real ed_ref.
                            this.vente_ultraGrid.ActiveRow.Cells["Référence"].Value = frmChoixCouleur._ra_ref;
                            this.vente_ultraGrid.ActiveRow.Cells["ref_id"].Value = frmChoixCouleur._ra_id;
                            this.vente_ultraGrid.ActiveRow.Cells["art_coeff_port"].Value = art.art_coeff_port;
                            this.vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Value = art.art_code_gestion;
                            this.vente_ultraGrid.ActiveRow.Cells["art_famille"].Value = art.art_famille;
                            this.vente_ultraGrid.ActiveRow.Cells["art_pruht"].Value = art.art_pruht;
                            this.vente_ultraGrid.ActiveRow.Cells["tva_id"].Value = art.art_tva;
                            this.vente_ultraGrid.ActiveRow.Cells["type"].Value = art.art_type;
                            this.vente_ultraGrid.ActiveRow.Cells["art_puvttc"].Value = art.art_puvttc;
                            this.vente_ultraGrid.ActiveRow.Cells["Qté"].Value = 1;
                            SendKeys.Send("{TAB}");
                        }
                        else
                        {
                            // A cancelled choice writes nothing and only returns the cursor to the
                            // row's first cell.
                            Retour_grille();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Every catch in this file logs the full exception with the current company name
                // and Program.maj, and then lets the caller go on as if the call had ended.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Moves the grid's active cell back to the "ligne" column of the current row.
        /// </summary>
        private void Retour_grille()
        {
            try
            {
                this.vente_ultraGrid.ActiveCell = this.vente_ultraGrid.ActiveRow.Cells["ligne"];
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Opens Form_liste_noire without blocking. Show returns at once, so the sale form stays
        /// usable.
        /// </summary>
        private void Affiche_liste_noire()
        {
            try
            {
                BraleZo.ComptaPaye.COMPTA.Form_liste_noire form_liste_n = new BraleZo.ComptaPaye.COMPTA.Form_liste_noire();
                form_liste_n.Show();
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the repair order form for this till and sub-till, but only while
        /// gar_toolStripButton1 is enabled. The new form is shown only if it is not already
        /// disposed after construction. When this form is an MDI child, the new form joins the same
        /// MDI parent.
        /// </summary>
        private void Garage()
        {
            try
            {
                if(gar_toolStripButton1.Enabled)
                {
                    BraleZo.GestionCommerciale.garage.Form_ordre_reparation frmGarage = new Form_ordre_reparation(caisse, this.sous_caisse);
                    if (!frmGarage.IsDisposed)
                    {
                        if (MdiParent != null)
                            frmGarage.MdiParent = this.MdiParent;
                        frmGarage.Show();
                    }
                }
                
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Returns the name typed in Form_demande_nom. The result is "" when the dialog is not
        /// confirmed or when an exception is logged.
        /// </summary>
        private string Demander_nom()
        {
            string nom = "";

            try
            {
                Form_demande_nom frmDemandeNom = new Form_demande_nom(true);
                if (frmDemandeNom.ShowDialog() == DialogResult.OK)
                    nom = frmDemandeNom._nom;

                return nom;
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return nom;

            }
        }


        /// <summary>
        /// Shows FormIndiceDeVente for the same till and sub-till as a modal dialog.
        /// </summary>
        private void IndiceDeVente()
        {
            try
            {
                FormIndiceDeVente frmIndiceDeVente = new FormIndiceDeVente(caisse, sous_caisse);
                frmIndiceDeVente.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Loads quote devis_id into the grid. With facturer, it sets facture_devis and picks
        /// credit or cash mode. Otherwise it titles the form as duplication or modification, hides
        /// the toolbar and turns quote mode on. With dupliquer, _devis_id is 0, so a later save
        /// creates a new quote; without it, the save replaces this quote's lines. chargeDevis stays
        /// true while rows are added and the finally block clears it on every exit. A missing
        /// header shows a message and disposes the form.
        /// </summary>
        public void Charger_devis(int devis_id, bool dupliquer, bool facturer)
        {
            try
            {
                this.chargeDevis=true;
                dispose_ce_menu = true;
                if (facturer)
                    facture_devis = true;
                else
                {
                    if (dupliquer)
                        titre_ultraLabel1.Text = "DUPLICATION DEVIS";
                    else
                        titre_ultraLabel1.Text = "MODIFICATION DEVIS";

                    toolStrip1.Visible = false;
                    toolStrip1.Enabled = false;
                    _devis = true;

                }
                appel_client = false;

                if (dupliquer)
                    _devis_id = 0;
                else
                    _devis_id = devis_id;

                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                DataTable dt_devis = new DataTable();
                DataTable dt_devis_art = new DataTable();
                // Both queries below run on the same command, so this one @id parameter serves the
                // header and the line query.
                bd.AjouterParam("@id", devis_id);
                bd.Cmd.CommandText = "select * from devis  where dev_id=@id";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_devis);
                // Lines are read in ed_ligne order, which is the order they are added to the grid.
                bd.Cmd.CommandText = "select * from elem_devis where ed_devis=@id order by ed_ligne asc";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_devis_art);
                if (dt_devis.Rows.Count > 0)
                {
                    DataRow rang1 = dt_devis.Rows[0];

                    this.vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                    this.ultraLabel2.Text = "DEVIS :";
                    // A duplicated quote copies only its lines: the number, name and client of the
                    // source quote are not loaded.
                    if (!dupliquer)
                    {
                        this.cli_solde_ultraLabel.Text = rang1["dev_id"].ToString();
                        this.cli_ultraLabel.Text = rang1["dev_nom"].ToString();
                        // A null dev_cli gives "" through ToString, so no client is loaded and
                        // num_cli is left unchanged.
                        if (rang1["dev_cli"].ToString().Trim() != "")
                        {
                            num_cli = Convert.ToInt32(rang1["dev_cli"]);
                            cli = new Class_client_credit(num_cli, bd);
                        }
                        // When invoicing, credit mode is chosen when num_cli is above 0, with the
                        // client reloaded from bd first; otherwise cash mode is chosen.
                        if (facturer)
                        {
                            if (num_cli > 0)
                            {
                                cli = new Class_client_credit(num_cli, bd);
                                Vcredit();
                            }
                            else
                                Vcomptant();
                        }
                    }

                    // Rows are renumbered 1, 2, 3… in read order, so gaps in the stored ed_ligne
                    // values disappear.
                    int ligne = 0;
                    foreach (DataRow item in dt_devis_art.Rows)
                    {
                        ligne = ligne + 1;
                        Infragistics.Win.UltraWinGrid.UltraGridRow ugr = this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ugr.Cells["ligne"].Value = ligne;
                        ugr.Cells["art_id"].Value = item["ed_art"];
                        // A line with no reference gets a null ref_id and shows the ra_ref of the
                        // article's first row from TableRefArticle. Rows[0] needs that table to
                        // hold at least one row for the article.
                        if (item["ed_ref"].ToString().Trim() == "")
                        {
                            ugr.Cells["ref_id"].Value = null;
                            ugr.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(item["ed_art"])).Rows[0]["ra_ref"];
                        }
                        else
                        {
                            // For the "vetement" company type, the stored reference id is kept and
                            // its text is looked up. When fv_affich_ref_saisie is on, the id is
                            // cleared and the text is copied into the divers cell. For other
                            // types, the reference is filled only when that setting is on;
                            // otherwise ref_id and Référence stay empty.
                            if (Class_societe._type_societe == "vetement")
                            {
                                ugr.Cells["ref_id"].Value = item["ed_ref"];
                                ugr.Cells["Référence"].Value = Form_rech_art_vente_lib.RechercherRef(Convert.ToInt32(item["ed_art"]), Convert.ToInt32(item["ed_ref"]));
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                                {
                                    ugr.Cells["ref_id"].Value = DBNull.Value;
                                    ugr.Cells["divers"].Value = ugr.Cells["Référence"].Value;
                                }
                            }
                            else
                            {
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                                {
                                    ugr.Cells["ref_id"].Value = null;
                                    ugr.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(item["ed_art"]), Convert.ToInt32(item["ed_ref"])).Rows[0]["ra_ref"];
                                    ugr.Cells["Divers"].Value = ugr.Cells["Référence"].Value;
                                }
                            }
                        }

                        // The stored line total is HT plus TVA, e.g. ed_ht 100.00 and ed_tva 20.00
                        // give 120.00. Enregistrer_devis splits Montant back into these two parts.
                        decimal ttc_ind = Convert.ToDecimal(item["ed_ht"]) + Convert.ToDecimal(item["ed_tva"]);
                        decimal qte = Convert.ToDecimal(item["ed_qte"]);
                        ugr.Cells["Libelle"].Value = item["ed_libelle"];
                        // A zero quantity line keeps its stored total as its price, is tagged
                        // "comm", and loads no article data.
                        if (qte == 0.0m)
                        {
                            ugr.Cells["PU"].Value = ttc_ind;
                            ugr.Cells["art_puvttc"].Value = ttc_ind;
                            ugr.Tag = "comm";
                        }
                        else
                        {
                            // Other lines reload the article, so PU shows the current catalog
                            // price while Montant keeps the stored total.
                            ClassArticle article = new ClassArticle(Convert.ToInt32(item["ed_art"]), false, null);
                            ugr.Cells["tva_id"].Value = article.art_tva;
                            ugr.Cells["type"].Value = article.art_type;
                            ugr.Cells["PU"].Value = article.art_puvttc;
                            ugr.Cells["art_coeff_port"].Value = article.art_coeff_port;
                            ugr.Cells["art_code_gestion"].Value = article.art_code_gestion;
                            ugr.Cells["art_famille"].Value = article.art_famille;
                            ugr.Cells["art_pruht"].Value = article.art_pruht;
                            // The article's second price is used only when a client is loaded, the
                            // prix_vente_2_client setting is on and _prix_2 is non-zero.
                            if (cli != null && Class_params.prix_vente_2_client && article._prix_2 != 0.0m)
                            {
                                ugr.Cells["PU"].Value = article._prix_2;
                                ugr.Cells["art_puvttc"].Value = article._prix_2;
                            }
                            else
                                ugr.Cells["art_puvttc"].Value = article.art_puvttc;
                        }
                        // Whole quantities show as int, e.g. 3.000 becomes 3, while 2.5 stays
                        // decimal. AwayFromZero only matters for the equality test.
                        if (Math.Round(qte, 0, MidpointRounding.AwayFromZero) == qte)
                            ugr.Cells["Qté"].Value = (int)qte;
                        else
                            ugr.Cells["Qté"].Value = qte;

                        ugr.Cells["Montant"].Value = ttc_ind;
                    }

                    // Adds the empty trailing row that Enregistrer_devis skips when it saves.
                    this.vente_ultraGrid.DisplayLayout.Bands[0].AddNew();

                    // Outside invoicing, the label is set to "DEVIS", which replaces the quote
                    // number written to it above.
                    if (!facturer)
                    {
                        this.vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                        _devis = true;
                        cli_solde_ultraLabel.Text = "DEVIS";

                    }

                    // Cleared before the form is shown, since ShowDialog below blocks until the
                    // form closes.
                    chargeDevis = false;
                    MessageBox.Show("Chargement effectué avec succès");
                    
                    // The form opens modally when it has no MDI parent. Otherwise it is shown and
                    // brought to the front.
                    if (MdiParent == null)
                        ShowDialog();
                    else
                    {
                        Show();
                        Activate();
                    }

                    
                }
                else
                {
                    MessageBox.Show("Devis n° " + devis_id.ToString() + " non trouvé !");
                    Dispose();
                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Also clears the flag after an exception, so it can never stay true after this
                // call.
                this.chargeDevis = false;
            }
            
        }




        /// <summary>
        /// Toggles quote mode. Turning it on sets the quote colour and the "DEVIS" label. Turning
        /// it off restores cash or credit mode according to comptant. It is refused while
        /// Class_params._degrade is set.
        /// </summary>
        private void Vdevis()
        {

            try
            {
                if (Class_params._degrade)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de devis en mode dégradé");
                    return;
                }
                if (!_devis)
                {
                    this.vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_devis;
                    _devis = true;
                    cli_solde_ultraLabel.Text = "DEVIS";
                }
                else
                {
                    _devis = false;
                    if (comptant)
                        Vcomptant();
                    else
                        Vcredit();
                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        
        /// <summary>
        /// Toggles order mode in the same way, with its own colour and the CSV import button shown
        /// only while the mode is on. It uses only _bonCommande and leaves _devis as it is.
        /// </summary>
        private void VbonCommande()
        {
            try
            {
                if (Class_params._degrade)
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de bon de commande en mode dégradé");
                    return;
                }
                if (!_bonCommande)
                {
                    import_bc_csv_toolStripButton2.Visible = true;
                    this.vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_bon;
                    _bonCommande = true;
                    cli_solde_ultraLabel.Text = "BON DE COMMANDE";
                }
                else
                {
                    import_bc_csv_toolStripButton2.Visible = false;
                    _bonCommande = false;
                    if (comptant)
                        Vcomptant();
                    else
                        Vcredit();
                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Saves the grid as a quote inside one transaction, then prints it. The connection and
        /// transaction are opened before the try, so a failure there reaches the caller. After a
        /// commit, a new quote resets the grid and an existing one disposes the form. Any exception
        /// in the try is logged and rolled back.
        /// </summary>
        private void Enregistrer_devis()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "";
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;

            try
            {
                // _devis_id is 0 for a fresh quote and for a duplicate loaded by Charger_devis, so
                // both insert a new header.
                if (_devis_id == 0)
                {
                    string nom = "";
                    string adresse_1 = "";
                    string adresse_2 = "";
                    string adresse_3 = "";
                    int cli_id = 0;
                    // A loaded client gives the name, the first two address lines and "postcode
                    // city" as the third line. Without one, the user types a name and address. If
                    // that dialog is cancelled, the quote is still saved with empty fields and no
                    // client.
                    if (!(cli == null))
                    {
                        cli_id = cli.cli_id;
                        nom =cli.nom;
                        adresse_1 = cli.adr1;
                        adresse_2 = cli.adr2;
                        adresse_3 = cli.cpost + " " + cli.ville;
                    }
                    else
                    {
                        Form_demande_nom_adresse frmDemNomAdr = new Form_demande_nom_adresse(false);
                        if (frmDemNomAdr.ShowDialog() == DialogResult.OK)
                        {
                            if (frmDemNomAdr._cc_id > 0)
                                cli_id = frmDemNomAdr._cc_id;
                            // Math.Min lets short values through as they are and cuts longer ones
                            // to 30 characters, e.g. 42 characters become the first 30.
                            nom = frmDemNomAdr._nom.Substring(0, Math.Min(frmDemNomAdr._nom.Length, 30));

                            adresse_1 = "";
                            if (frmDemNomAdr._adr1.Trim().Length > 0)
                                adresse_1 = frmDemNomAdr._adr1.Substring(0, Math.Min(frmDemNomAdr._adr1.Length, 30));

                            adresse_2 = "";
                            if (frmDemNomAdr._adr2.Trim().Length > 0)
                                adresse_2 = frmDemNomAdr._adr2.Substring(0, Math.Min(frmDemNomAdr._adr2.Length, 30));
                        }
                    }

                    // Also caps a name that came from the client record, which is not cut above.
                    if (nom.Length > 30)
                        nom = nom.Substring(0, 30);

                    // Quote numbers are grouped by workstation: for num_poste 3 the range is above
                    // 30,000,000 and below 40,000,000, and the next id is the current maximum plus
                    // 1, e.g. 30,000,042 gives 30,000,043.
                    int p = 10000000;
                    bd.Cmd.CommandText = "select max(dev_id) from devis where dev_id>@num1 and dev_id<@num2";
                    bd.AjouterParam("@num1", Class_params.num_poste * p);
                    bd.AjouterParam("@num2", (Class_params.num_poste + 1) * p);
                    // Used when the post has no quote yet. The max query then returns DB null,
                    // Convert.ToInt32 throws InvalidCastException, and the empty catch keeps
                    // 30,000,001 for post 3.
                    int dev_id = Class_params.num_poste * p + 1;
                    try
                    {
                        dev_id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                    }
                    catch (Exception)
                    {
                        
                    }

                    BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);
                    // Header parameters are added once. The line insert below reuses @dev_id from
                    // them.
                    bd.AjouterParam("@dev_id", dev_id);
                    bd.AjouterParam("@dev_date", DateTime.Now);
                    if (cli_id > 0)
                        bd.AjouterParam("@dev_cli", cli_id);
                    else
                        bd.AjouterParam("@dev_cli", DBNull.Value);
                    bd.AjouterParam("@dev_fac", DBNull.Value);
                    bd.AjouterParam("@dev_bl", DBNull.Value);
                    bd.AjouterParam("@dev_util", Class_user._id);
                    bd.AjouterParam("@dev_date_valid", DateTime.Now);
                    bd.AjouterParam("@dev_type", "");
                    bd.AjouterParam("@dev_poste", Class_params.num_poste);
                    bd.AjouterParam("@dev_nom", nom);
                    bd.AjouterParam("@dev_adresse_1", adresse_1);
                    bd.AjouterParam("@dev_adresse_2", adresse_2);
                    bd.AjouterParam("@dev_adresse_3", adresse_3);

                    bd.Cmd.CommandText = "insert into devis " +
                        "(dev_id,dev_date,dev_cli,dev_fac,dev_bl, " +
                        "dev_util,dev_date_valid,dev_type,dev_poste,dev_nom,dev_adresse_1,dev_adresse_2,dev_adresse_3) " +
                        " values " +
                        "(@dev_id,@dev_date,@dev_cli,@dev_fac,@dev_bl, " +
                        "@dev_util,@dev_date_valid,@dev_type,@dev_poste,@dev_nom,@dev_adresse_1,@dev_adresse_2,@dev_adresse_3) ";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "insert into elem_devis " +
                        "(ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) " +
                        " values " +
                        "(@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";
                    // The line parameters are declared once as null. The loop sets their values
                    // and runs the same insert once per row.
                    bd.AjouterParam("@ed_ligne", DBNull.Value);
                    bd.AjouterParam("@ed_art", DBNull.Value);
                    bd.AjouterParam("@ed_ref", DBNull.Value);
                    bd.AjouterParam("@ed_libelle", DBNull.Value);
                    bd.AjouterParam("@ed_famille", DBNull.Value);
                    bd.AjouterParam("@ed_qte", DBNull.Value);
                    bd.AjouterParam("@ed_pruht", DBNull.Value);
                    bd.AjouterParam("@ed_ht", DBNull.Value);
                    bd.AjouterParam("@ed_tva", DBNull.Value);
                    bd.AjouterParam("@ed_remise", DBNull.Value);
                    bd.AjouterParam("@ed_ctva", DBNull.Value);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr2 in this.vente_ultraGrid.Rows)
                    {
                        // Skips the last grid row, the empty entry row.
                        if (ugr2.Index < this.vente_ultraGrid.Rows.Count - 1)
                        {
                            // Lines are numbered from their grid position, starting at 1.
                            bd.Cmd.Parameters["@ed_ligne"].Value = ugr2.Index + 1;
                            bd.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(((ugr2.Cells["art_id"].Value).ToString()));
                            // A null, DBNull or non-positive ref_id, such as the 0 set by
                            // Cherche_coul, is stored as a null ed_ref.
                            if (ugr2.Cells["ref_id"].Value != null && ugr2.Cells["ref_id"].Value != DBNull.Value && Convert.ToInt32(((ugr2.Cells["ref_id"].Value).ToString())) > 0)
                                bd.Cmd.Parameters["@ed_ref"].Value = Convert.ToInt32(((ugr2.Cells["ref_id"].Value).ToString()));
                            else
                                bd.Cmd.Parameters["@ed_ref"].Value = DBNull.Value;
                            // The label is trimmed and cut to 30 characters.
                            string libelle_35 = ((ugr2.Cells["Libelle"].Value).ToString()).Trim();
                            if (libelle_35.Length > 30)
                                libelle_35 = libelle_35.Substring(0, 30);
                            bd.Cmd.Parameters["@ed_libelle"].Value = libelle_35;
                            bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(((ugr2.Cells["Qté"].Value).ToString()));

                            // A missing or blank mt_remise is stored as a discount of 0.
                            decimal remise_unit = 0.0m;
                            if (ugr2.Cells["mt_remise"].Value != null && ugr2.Cells["mt_remise"].Value != DBNull.Value && ((ugr2.Cells["mt_remise"].Value).ToString()).Trim() != "")
                                remise_unit = Convert.ToDecimal(ugr2.Cells["mt_remise"].Value);
                            bd.Cmd.Parameters["@ed_remise"].Value = remise_unit;

                            
                            // The article is reloaded through bd, on the open transaction, to get
                            // its family and VAT code.
                            ClassArticle art = new ClassArticle(Convert.ToInt32(ugr2.Cells["art_id"].Value), false, bd);
                            int grp_id = art.art_famille;
                            // tva_taux is a percentage. TableTVA must return a row for the
                            // article's VAT code, or Rows[0] throws and the whole save is rolled
                            // back.
                            decimal tauxTVA = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);
                            decimal montant_ttc_nor = Convert.ToDecimal(ugr2.Cells["montant"].Value);
                            // HT is the TTC total divided by 1 plus the rate, rounded to cents:
                            // 10.00 at 5.5 gives 10 / 1.055 = 9.478…, so 9.48.
                            decimal mt_ht = Math.Round(montant_ttc_nor / (1 + (tauxTVA / 100)), 2, MidpointRounding.AwayFromZero);
                            // TVA is taken as the difference, 10.00 − 9.48 = 0.52, so HT plus TVA
                            // always gives back the exact total.
                            decimal mt_tva = montant_ttc_nor - mt_ht;
                            bd.Cmd.Parameters["@ed_famille"].Value = grp_id;
                            bd.Cmd.Parameters["@ed_ht"].Value = mt_ht;
                            bd.Cmd.Parameters["@ed_tva"].Value = mt_tva;
                            bd.Cmd.Parameters["@ed_ctva"].Value = art.art_tva;
                            // The stored unit price without tax is PU divided by the same rate,
                            // e.g. PU 12.00 at 20 gives 10.00.
                            bd.Cmd.Parameters["@ed_pruht"].Value = Math.Round(Convert.ToDecimal(ugr2.Cells["PU"].Value) / (1 + (tauxTVA / 100)), 2, MidpointRounding.AwayFromZero);
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    // The commit comes before printing, so the printed quote reads data that is
                    // already saved.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    Imprimer_devis(dev_id);
                    // A new quote leaves the form open with a cleared grid for the next sale.
                    ResetGrille();
                }
                else
                {
                    string nom = this.cli_ultraLabel.Text;
                    BraleZo.BD.ClassBD.ChargerUtilCour(bd, Class_user._id);
                    // Editing an existing quote leaves its header row as it is and rewrites only
                    // its lines.
                    bd.AjouterParam("@dev_id", _devis_id);

                    // All old lines are deleted and the grid rows are inserted again. Inside the
                    // transaction, a failure restores the old lines.
                    bd.Cmd.CommandText = "delete from elem_devis where ed_devis=@dev_id";
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = "insert into elem_devis " +
                        "(ed_devis,ed_ligne,ed_art,ed_ref, ed_libelle,ed_famille,ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) " +
                        " values " +
                        "(@dev_id,@ed_ligne,@ed_art,@ed_ref, @ed_libelle,@ed_famille,@ed_qte,@ed_pruht,@ed_ht,@ed_tva,@ed_remise,@ed_ctva) ";
                    bd.AjouterParam("@ed_ligne", DBNull.Value);
                    bd.AjouterParam("@ed_art", DBNull.Value);
                    bd.AjouterParam("@ed_ref", DBNull.Value);
                    bd.AjouterParam("@ed_libelle", DBNull.Value);
                    bd.AjouterParam("@ed_famille", DBNull.Value);
                    bd.AjouterParam("@ed_qte", DBNull.Value);
                    bd.AjouterParam("@ed_pruht", DBNull.Value);
                    bd.AjouterParam("@ed_ht", DBNull.Value);
                    bd.AjouterParam("@ed_tva", DBNull.Value);
                    bd.AjouterParam("@ed_remise", DBNull.Value);
                    bd.AjouterParam("@ed_ctva", DBNull.Value);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr2 in this.vente_ultraGrid.Rows)
                    {
                        if (ugr2.Index < this.vente_ultraGrid.Rows.Count - 1)
                        {
                            bd.Cmd.Parameters["@ed_ligne"].Value = ugr2.Index + 1;
                            bd.Cmd.Parameters["@ed_art"].Value = Convert.ToInt32(((ugr2.Cells["art_id"].Value).ToString()));
                            if (ugr2.Cells["ref_id"].Value != null && ugr2.Cells["ref_id"].Value != DBNull.Value && Convert.ToInt32(((ugr2.Cells["ref_id"].Value).ToString())) > 0)
                                bd.Cmd.Parameters["@ed_ref"].Value = Convert.ToInt32(((ugr2.Cells["ref_id"].Value).ToString()));
                            else
                                bd.Cmd.Parameters["@ed_ref"].Value = DBNull.Value;
                            string libelle_35 = ((ugr2.Cells["Libelle"].Value).ToString()).Trim();
                            if (libelle_35.Length > 30)
                                libelle_35 = libelle_35.Substring(0, 30);

                            bd.Cmd.Parameters["@ed_libelle"].Value = libelle_35;
                            bd.Cmd.Parameters["@ed_qte"].Value = Convert.ToDecimal(((ugr2.Cells["Qté"].Value).ToString()));

                            decimal remise_unit = 0.0m;
                            if (ugr2.Cells["mt_remise"].Value != null && ugr2.Cells["mt_remise"].Value != DBNull.Value && ((ugr2.Cells["mt_remise"].Value).ToString()).Trim() != "")
                                remise_unit = Convert.ToDecimal(ugr2.Cells["mt_remise"].Value);
                            bd.Cmd.Parameters["@ed_remise"].Value = remise_unit;


                            ClassArticle art = new ClassArticle(Convert.ToInt32(ugr2.Cells["art_id"].Value), false, bd);
                            int grp_id = art.art_famille;
                            decimal tauxTVA = Convert.ToDecimal(Class_params.TableTVA(art.art_tva).Rows[0]["tva_taux"]);
                            decimal montant_ttc_nor = Convert.ToDecimal(ugr2.Cells["montant"].Value);
                            decimal mt_ht = Math.Round(montant_ttc_nor / (1 + (tauxTVA / 100)), 2, MidpointRounding.AwayFromZero);
                            decimal mt_tva = montant_ttc_nor - mt_ht;
                            bd.Cmd.Parameters["@ed_famille"].Value = grp_id;
                            bd.Cmd.Parameters["@ed_ht"].Value = mt_ht;
                            bd.Cmd.Parameters["@ed_tva"].Value = mt_tva;
                            bd.Cmd.Parameters["@ed_ctva"].Value = art.art_tva;
                            bd.Cmd.Parameters["@ed_pruht"].Value = Math.Round(Convert.ToDecimal(ugr2.Cells["PU"].Value) / (1 + (tauxTVA / 100)), 2, MidpointRounding.AwayFromZero);
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();

                    // Printing is modal, so the form is disposed only after the print form closes.
                    Imprimer_devis(_devis_id);
                    Dispose();
                }
            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Undoes the header and line changes made so far in this transaction.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }


        /// <summary>
        /// Opens the print form for dev_id as a modal dialog. Form_edit_fac_remise_2 is chosen only
        /// when Program._long_lib and Class_params._affiche_remise are both set; every other case
        /// uses Form_edit_devis. The caller resumes only after the form closes.
        /// </summary>
        private void Imprimer_devis(int dev_id)
        {
            
            try
            {
                if (Program._long_lib)
                {
                    if (Class_params._affiche_remise)
                    {
                        Form_edit_fac_remise_2 frmFacRemise2 = new Form_edit_fac_remise_2(dev_id, false, true);
                        frmFacRemise2.ShowDialog();

                    }
                    else
                    {
                        Form_edit_devis frmFacEditDev = new Form_edit_devis(dev_id);
                        frmFacEditDev.ShowDialog();
                    }
                }
                else
                {
                    Form_edit_devis frmFacEditDev = new Form_edit_devis(dev_id);
                    frmFacEditDev.ShowDialog();
                }

            }

            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

       
    }
}
