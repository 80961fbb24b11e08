/*
 * Loads a stored order voucher into the sale grid, and saves the grid back as a voucher, either as
 * a new numbered one or by rewriting an existing one. Charger_bon_commande reads the header,
 * client, extra information and lines from the database and fills the grid. It also sets the form
 * state fields (_bon_id, _bonCommande, facture_bon, bon_libelle, bon_etat, bon_date_liv, num_cli,
 * cli) and then shows the form. EnregistrerBonCommandeAncien reads those same fields: a _bon_id of
 * 0 selects the insert path, and any other value selects the update path, with the loaded label,
 * state and delivery date used to prefill the dialog. Vbon switches the voucher mode flag on or
 * off. The grid keeps a trailing blank row: the loader adds one after the stored lines, and both
 * save loops skip the last row.
 */
using System;
using System.Linq;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.caisse.ventes
    {
        public partial class Form_vente_meuble : Form
        {

        /// <summary>
        /// Fills the grid from voucher bon_id and shows the form. When dupliquer is true, _bon_id
        /// becomes 0 so that a later save creates a new voucher, but the queries still read bon_id.
        /// When facturer is true, facture_bon is set and the title and _bonCommande are left as
        /// they were.
        /// </summary>
        public void Charger_bon_commande(int bon_id,bool dupliquer,bool facturer)
            {
            try
                {
                rech.Charger_art();
                // The last grid row is the blank entry row, so the prompt appears only when at
                // least one real line exists. With 1 row there is no question; with 2 rows the
                // user is asked.
                if (vente_ultraGrid.Rows.Count - 1 > 0)
                    {
                    if (MessageBox.Show("La grille n'est pas vide , êtes vous sûr(e) de vouloir la vider pour charger le bon de commande ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                        return;
                        }
                    }
                // Row 0 is deleted repeatedly because each deletion shifts the remaining rows up.
                // Delete(false) removes the row without the grid's own confirmation.
                while (vente_ultraGrid.Rows.Count > 0)
                    {
                    vente_ultraGrid.Rows[0].Delete(false);
                    }

                // chargeBon stays true for the whole load and is reset in finally. This happens on
                // every exit, including the early return above and any exception.
                chargeBon = true;
                if (facturer)
                    {
                    facture_bon = true;
                    }
                else
                    {
                    if (dupliquer)
                        {
                        titre_ultraLabel1.Text = "DUPLICATION BON DE COMMANDE";
                        }
                    else
                        {
                        titre_ultraLabel1.Text = "MODIFICATION BON DE COMMANDE";
                        }
                    _bonCommande = true ;
                    }
                // Client lookup is switched off while the grid is filled. It is switched back on
                // only at the end of a successful load.
                appel_client = false; 
                // A duplicate gets _bon_id 0, which sends the save down its insert path with a
                // fresh number. An edit keeps the id, so the save rewrites that voucher.
                if (dupliquer == true)
                    {
                    _bon_id = 0 ;
                    }
                else
                    {
                _bon_id = bon_id ;
                    }
                ClassBD cn = new ClassBD (Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                DataTable table = new DataTable();
                DataTable table1 = new DataTable();
                // The one @id parameter serves both queries below, because the same command object
                // is reused with a new text.
                cn.AjouterParam("@id", bon_id);
                // The left join keeps the voucher row even when it has no label row; obc_libelle
                // is then DBNull and reads as an empty string. Only the first returned row is used
                // below.
                cn.Cmd.CommandText = "select * from bon_commande join client_credit on cc_id=bc_cli join personne on pers_id=cc_pers"
                    + "  left join objet_bon_commande on obc_bc=bc_id "
                    + " where bc_id=@id";

                cn.DataAdapter.SelectCommand = cn.Cmd;
                cn.DataAdapter.Fill(table);

                cn.Cmd.CommandText = "select * from elem_bon_commande "
                    + " where ebc_bc=@id order by ebc_ligne asc";

                // With the date-limit option on, each line also carries its cdl_date, matched on
                // voucher, line number and article.
                if (Class_params.dateLimite)
                    {
                    cn.Cmd.CommandText = "select * from elem_bon_commande "
                    + "left join commande_date_limite on cdl_bc=ebc_bc and cdl_ligne=ebc_ligne and cdl_art=ebc_art where ebc_bc=@id order by ebc_ligne asc";
                    }
                
                cn.DataAdapter.SelectCommand = cn.Cmd;
                cn.DataAdapter.Fill(table1);
                // An empty header table means the id was not found, which is handled in the else
                // branch at the end.
                if (table.Rows.Count > 0)
                    {
                    DataRow dr = table.Rows[0];
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_bon ;
                    // DBNull converts to an empty string, so this length test skips missing values
                    // before Convert is called.
                    if (dr["bc_date_liv"].ToString().Trim().Length > 0)
                        {
                        bon_date_liv = Convert.ToDateTime(dr["bc_date_liv"]);
                        }
                    if (dr["bc_etat"].ToString().Trim().Length > 0)
                        {
                        bon_etat = Convert.ToInt32 (dr["bc_etat"]);
                        }

                    // The label is read even for a duplicate, so the save dialog is prefilled with
                    // it.
                    bon_libelle = dr["obc_libelle"].ToString().Trim();

                    // Client, seller, delivery date and deposit are loaded only when editing. A
                    // duplicate keeps whatever client the form already holds in cli.
                    if (dupliquer == false)
                        {
                        // The voucher id is shown here for now. When not invoicing, the label is
                        // overwritten with "BON DE COMMANDE" after the lines are loaded.
                        cli_solde_ultraLabel.Text = dr["bc_id"].ToString();
                        if (dr["bc_cli"].ToString().Trim() != "")
                            {
                            // num_cli is kept on the form because the update path of the save
                            // writes it back as bc_cli.
                            num_cli = Convert.ToInt32(dr["bc_cli"]);
                            cli = new Class_client_credit(num_cli, cn);
                            nom_cli = cli.nom;
                            nom_ultraLabel.Text = cli.nom;
                            prenom_ultraLabel.Text = cli.prenom;
                            adr1_ultraLabel.Text = cli.adr1;
                            adr2_ultraLabel.Text = cli.adr2;
                            cpost_ultraLabel.Text = cli.cpost.ToString();
                            ville_ultraLabel.Text = cli.ville;
                            tel_ultraLabel.Text = cli.tel;
                            gsm_ultraLabel.Text = cli.gsm;
                            }
                        if (dr["bc_vendeur"].ToString().Trim() != "")
                            {
                            vendeur_comboBox1.SelectedValue = Convert.ToInt32(dr["bc_vendeur"]);
                            }


                        if (dr["bc_date_liv"].ToString().Trim() != "")
                            {
                            date_liv_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(dr["bc_date_liv"]);
                            }


                        // Extra information is read after the header, so a delivery date stored
                        // here replaces the one set just above.
                        cn.Cmd.CommandText = "select * from info_compl_bon_commande where icbc_bon=@bc_id ";
                        cn.DataAdapter.SelectCommand = cn.Cmd;
                        cn.AjouterParam("bc_id", _bon_id);
                        DataTable t = new DataTable();
                        cn.DataAdapter.Fill(t);
                        if (t.Rows.Count > 0)
                            {
                            // The deposit date is converted only when an amount is present.
                            if (t.Rows[0]["icbc_accompte"].ToString().Trim().Length > 0)
                                {
                                mt_accompte = Convert.ToDecimal(t.Rows[0]["icbc_accompte"]);
                                date_accompte = Convert.ToDateTime(t.Rows[0]["icbc_date_accompte"]);
                                accompte1_ultraLabel25.Text = mt_accompte.ToString();
                                }
                            if (t.Rows[0]["icbc_date_livr"].ToString().Trim().Length > 0)
                                {
                                date_liv_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(t.Rows[0]["icbc_date_livr"]);
                                }
                            }
                        }
                    // Grid line numbers restart at 1 and follow the order of ebc_ligne. A line
                    // merged into an earlier row does not take a number.
                    int ligne = 0 ;
                    // Holds the article ids already placed. In "meuble" mode, a repeated article
                    // is added to its first row instead of getting a new one. For example, article
                    // 5 with qty 1 and amount 100, then article 5 with qty 2 and amount 200, gives
                    // one row with qty 3 and amount 300.
                    Hashtable ar = new Hashtable();
                    foreach (DataRow dr1 in table1.Rows)
                        {
                        if (Class_societe._type_societe != "meuble" || !ar.ContainsKey(dr1["ebc_art"].ToString()))
                        {
                            // The indexer accepts a repeated article outside "meuble" mode, so each
                            // stored line still gets its own grid row.
                            ar[dr1["ebc_art"].ToString()] = dr1["ebc_art"].ToString();
                            ligne++;
                            Infragistics.Win.UltraWinGrid.UltraGridRow row = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row.Cells["ligne"].Value = ligne;

                            row.Cells["art_id"].Value = dr1["ebc_art"];
                            // A line without a stored reference shows the article's first default
                            // reference and keeps ref_id empty.
                            if (dr1["ebc_ref"].ToString().Trim() == "")
                            {
                                row.Cells["ref_id"].Value = null;
                                row.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(dr1["ebc_art"])).Rows[0]["ra_ref"];
                            }
                            else
                            {
                                // For "vetement", the reference id and its looked-up label are
                                // kept. With fv_affich_ref_saisie on, the id is cleared and the
                                // label moves into the free-text cell.
                                if (Class_societe._type_societe == "vetement")
                                {
                                    row.Cells["ref_id"].Value = dr1["ebc_ref"];
                                    row.Cells["Référence"].Value = Form_rech_art_vente_lib.RechercherRef(Convert.ToInt32(dr1["ebc_art"]), Convert.ToInt32(dr1["ebc_ref"]));
                                    if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                                    {
                                        row.Cells["ref_id"].Value = DBNull.Value;
                                        row.Cells["divers"].Value = row.Cells["Référence"].Value;
                                    }
                                }
                                else
                                {
                                    // For other company types, a stored reference is shown only
                                    // when fv_affich_ref_saisie is on. Otherwise the reference
                                    // cells stay unset.
                                    if (societe_parametres.FormParamsDivers.fv_affich_ref_saisie)
                                    {
                                        row.Cells["ref_id"].Value = null;
                                        row.Cells["Référence"].Value = Class_params.TableRefArticle(Convert.ToInt32(dr1["ebc_art"]), Convert.ToInt32(dr1["ebc_ref"])).Rows[0]["ra_ref"];
                                        row.Cells["Divers"].Value = row.Cells["Référence"].Value;
                                    }
                                }
                            }

                            // The line total including tax is rebuilt from the stored parts; for
                            // example, 83.33 + 16.67 gives 100.00.
                            Decimal mt = Convert.ToDecimal(dr1["ebc_ht"]) + Convert.ToDecimal(dr1["ebc_tva"]);
                            Decimal qte = Convert.ToDecimal(dr1["ebc_qte"]);
                            row.Cells["Libelle"].Value = dr1["ebc_libelle"];
                            // A zero quantity marks a comment line. Its unit price equals its
                            // total, it is tagged "comm", and no article record is loaded for it.
                            if (qte == 0)
                            {
                                row.Cells["PU"].Value = mt;
                                row.Cells["art_puvttc"].Value = mt;
                                row.Tag = "comm";

                            }
                            else
                            {
                                // VAT code, type, cost and unit price come from the article as it
                                // is now, not from the stored line. Montant keeps the stored
                                // total, so a price change since saving shows in PU but not in
                                // Montant.
                                ClassArticle l_article = new ClassArticle(Convert.ToInt32(dr1["ebc_art"]), false, cn);
                                row.Cells["tva_id"].Value = l_article.art_tva;
                                row.Cells["type"].Value = l_article.art_type;
                                row.Cells["PU"].Value = l_article.art_puvttc;

                                row.Cells["art_coeff_port"].Value = l_article.art_coeff_port;
                                row.Cells["art_code_gestion"].Value = l_article.art_code_gestion;
                                row.Cells["art_famille"].Value = l_article.art_famille;
                                row.Cells["art_pruht"].Value = l_article.art_pruht;
                                // The second price is used only when a client is loaded, the
                                // option is on and that price is nonzero.
                                if (cli != null && Class_params.prix_vente_2_client && l_article._prix_2 != 0)
                                {
                                    row.Cells["PU"].Value = l_article._prix_2;
                                    row.Cells["art_puvttc"].Value = l_article._prix_2;
                                }
                                else
                                {
                                    row.Cells["art_puvttc"].Value = l_article.art_puvttc;
                                }
                            }

                            // Whole quantities are stored as int so that the grid shows 3 rather
                            // than 3.00. A quantity of 2.5 stays decimal.
                            if (Math.Round(qte, 0, MidpointRounding.AwayFromZero) == qte)
                            {
                                row.Cells["Qté"].Value = (int)qte;
                            }
                            else
                            {
                                row.Cells["Qté"].Value = qte;
                            }
                            row.Cells["Montant"].Value = mt;

                            // The date is filled only when the option is on and the join found a
                            // date for this line.
                            if (Class_params.dateLimite && dr1["cdl_date"].ToString().Trim().Length > 0)
                            {
                                row.Cells["DLUO"].Value = dr1["cdl_date"];
                            }
                        }
                        else
                        {
                            // Merge path: the first row with the same article id gets this line's
                            // quantity and total added, using the same whole-number check as
                            // above.
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in vente_ultraGrid.Rows)
                            {
                                if (rw.Cells["art_id"].Text == dr1["ebc_art"].ToString())
                                {
                                    decimal m_montant = Convert.ToDecimal(rw.Cells["Montant"].Value) + Convert.ToDecimal(dr1["ebc_ht"]) + Convert.ToDecimal(dr1["ebc_tva"]);
                                    decimal qt = Convert.ToDecimal(rw.Cells["Qté"].Value) + Convert.ToDecimal(dr1["ebc_qte"]);
                                    if (Math.Round(qt, 0, MidpointRounding.AwayFromZero) == qt)
                                    {
                                        rw.Cells["Qté"].Value = (int)qt;
                                    }
                                    else
                                    {
                                        rw.Cells["Qté"].Value = qt;
                                    }


                                    rw.Cells["Montant"].Value = m_montant;
                                    break;
                                }
                            }
                        }
                        }

                    // Adds the blank entry row that both save loops leave out.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // When invoicing, the sale look is kept; otherwise the grid switches to
                    // voucher colour, flag and label.
                    if (!facturer)
                        {
                        vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_bon ;
                        _bonCommande = true;
                        cli_solde_ultraLabel.Text = "BON DE COMMANDE";
                        }
                    appel_client = false;
                    // Without an MDI parent, ShowDialog blocks until the form closes, so the
                    // message below appears only after that. With a parent, Show returns at once.
                    if (MdiParent == null)
                        {
                        this.ShowDialog();
                        }
                    else
                        {
                        this.Show();
                        this.Activate();
                        }
                    MessageBox.Show("Chargement effectué avec succès");
                    this.ActiveControl = vente_ultraGrid;
                    // Sends a Tab key to the grid, which is now the active control, to move the
                    // focus within it.
                    SendKeys.Send("{TAB}");
                    appel_client = true;
                    }
                else
                    {
                    // Disposes the form when the voucher id does not exist.
                    MessageBox.Show("Bon Commande n° " + bon_id.ToString() + " non trouvé !"); base.Dispose();
                    }
                }
            catch (Exception e)
                {
                // Errors are logged with the company name and Program.maj and are not rethrown;
                // the finally block still clears chargeBon.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            finally { chargeBon = false; }
            }
        /// <summary>
        /// Switches voucher mode and is refused in degraded mode. Switching on sets the voucher
        /// colour and label. Switching off clears only the flag and leaves the colour and label as
        /// they are.
        /// </summary>
        private void Vbon()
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
                    vente_ultraGrid.DisplayLayout.Appearance.BackColor2 = coul_bon;
                    _bonCommande = true;
                    cli_solde_ultraLabel.Text = "BON DE COMMANDE";
                    }
                else
                    {
                    _bonCommande = false;
                    }

                }
            catch (Exception e)
                {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);

                }
            }

        /// <summary>
        /// Saves the grid as a voucher in one transaction covering header, label, lines and dates,
        /// then prints it and resets the grid. With _bon_id 0 a new numbered voucher is inserted;
        /// otherwise the existing one is updated and its lines are fully rewritten. Cancelling a
        /// dialog returns before any write, and the finally block then closes the connection.
        /// </summary>
        private void EnregistrerBonCommandeAncien ()
            {
            DateTime date_liv ;
            string libelle ;
            int etat = 0;

            ClassBD cn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            cn.Cmd.CommandText = "";
            // The connection is opened explicitly and the transaction is attached to Cmd, so every
            // command below runs inside it.
            cn.Cmd.Connection.Open();
            cn.Trans = cn.Cmd.Connection.BeginTransaction();
            cn.Cmd.Transaction = cn.Trans;
            try
                {
                if (_bon_id == 0)
                    {
                    int num_cli = 0 ;

                    // With no client on the form, the client picker is shown with an empty search.
                    // Cancelling the picker aborts the save.
                    if (cli == null)
                        {
                        clli.recherche_ultraTextEditor.Text = "";
                        if (clli.ShowDialog() == DialogResult.OK)
                            {
                            num_cli = clli.num_cli;
                            }
                        else
                            {
                            MessageBox.Show("Vous devez sélectionner un client crédit ! Enregistrement du bon annulé.");
                            return;
                            }
                        }
                    else
                        {
                        num_cli = cli.cli_id ;
                        }
                    // The dialog supplies delivery date, label and state. Cancelling it aborts
                    // before anything is written.
                    using(Form_date_liv_libelle_etat_bc fr = new Form_date_liv_libelle_etat_bc())
                        {
                        if (fr.ShowDialog() == DialogResult.OK)
                            {
                           date_liv = fr._date_liv;
                            libelle = fr.libelle;
                            etat = fr.etat;
                            }
                        else
                            {
                            MessageBox.Show("Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                            }
                        }
                  
                    // Each workstation numbers vouchers in its own block. For station 3, ids lie
                    // strictly between 30000000 and 40000000, and the next id is the highest found
                    // plus 1. With no voucher yet, max returns DBNull, the conversion throws, and
                    // the default 30000001 is kept.
                    int multi = 10000000;
                    cn.Cmd.CommandText = "select max(bc_id) from bon_commande where bc_id>@num1 and bc_id<@num2";
                    cn.AjouterParam("@num1", Class_params.num_poste * multi);
                    cn.AjouterParam("@num2", (Class_params.num_poste + 1) * multi);
                    int num_bon = Class_params.num_poste * multi + 1 ;
                    try
                        {
                        num_bon = Convert.ToInt32(cn.Cmd.ExecuteScalar()) + 1;
                        }
                    catch (Exception ) { }

                    BraleZo.BD.ClassBD.ChargerUtilCour(cn, BraleZo.Utilisateur.Class_user._id);
                    cn.AjouterParam("@bc_id", num_bon);
                    cn.AjouterParam("@bc_date", DateTime.Now);
                    cn.AjouterParam("@bc_cli", num_cli);
                    cn.AjouterParam("@bc_util", BraleZo.Utilisateur.Class_user._id);
                    cn.AjouterParam("@bc_date_valid", DBNull.Value);
                    cn.AjouterParam("@bc_poste", Class_params.num_poste);
                    // Seller and validation date are written as null.
                    cn.AjouterParam("@bc_vendeur", DBNull.Value);
                    cn.AjouterParam("@bc_date_liv", date_liv);
                    cn.AjouterParam("@bc_etat", etat);
                    
                    cn.Cmd.CommandText = "insert into bon_commande (bc_id,bc_date,bc_cli,bc_util,bc_date_valid,bc_poste,bc_vendeur,bc_date_liv,bc_etat) "
                        + " values (@bc_id,@bc_date,@bc_cli,@bc_util,@bc_date_valid,@bc_poste,@bc_vendeur,@bc_date_liv,@bc_etat) ";
                    cn.Cmd.ExecuteNonQuery();
                    // A label row is written only for a non-empty label, always as entry number 1.
                    if (libelle.Trim().Length > 0)
                        {
                        cn.AjouterParam("@lib", libelle.Trim());
                        cn.Cmd.CommandText = "insert into objet_bon_commande (obc_bc,obc_num,obc_libelle) "
                            + " values (@bc_id,1,@lib) ";
                        cn.Cmd.ExecuteNonQuery();
                        }

                    // The parameters are declared once with DBNull and only their values change
                    // per row. The text is set again inside the loop because the date insert
                    // replaces it.
                    cn.Cmd.CommandText = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, "
                        + "ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) "
                        + " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, "
                        + "@ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";
                    cn.AjouterParam("@ebc_ligne", DBNull.Value);
                    cn.AjouterParam("@ebc_art", DBNull.Value);
                    cn.AjouterParam("@ebc_ref", DBNull.Value);
                    cn.AjouterParam("@ebc_libelle", DBNull.Value);
                    cn.AjouterParam("@ebc_famille", DBNull.Value);
                    cn.AjouterParam("@ebc_qte", DBNull.Value);
                    cn.AjouterParam("@ebc_pruht", DBNull.Value);
                    cn.AjouterParam("@ebc_ht", DBNull.Value);
                    cn.AjouterParam("@ebc_tva", DBNull.Value);
                    cn.AjouterParam("@ebc_remise", DBNull.Value);
                    cn.AjouterParam("@ebc_ctva", DBNull.Value);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                        {
                        // Skips the last row, which is the blank entry row.
                        if (row.Index < vente_ultraGrid.Rows.Count - 1)
                            {
                            cn.Cmd.CommandText = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, "
                            + "ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) "
                            + " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, "
                            + "@ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";
                            // Line numbers follow the current grid position, so a loaded voucher
                            // is renumbered on save.
                            cn.Cmd.Parameters["@ebc_ligne"].Value = row.Index + 1;
                            cn.Cmd.Parameters["@ebc_art"].Value =
                               Convert.ToInt32(row.Cells["art_id"].Value.ToString());

                            // A reference id is stored only when it is positive; otherwise null is
                            // stored.
                            if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value &&
                                 Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 0)
                                {
                                cn.Cmd.Parameters["@ebc_ref"].Value =
                                   Convert.ToInt32(row.Cells["ref_id"].Value.ToString());
                                }
                            else
                                {
                                cn.Cmd.Parameters["@ebc_ref"].Value = DBNull.Value;
                                }
                            // The label is cut to 30 characters before storing.
                            string libl = row.Cells["Libelle"].Value.ToString().Trim();
                            if (libl.Length > 30)
                                {
                                libl = libl.Substring(0, 30);
                                }
                            cn.Cmd.Parameters["@ebc_libelle"].Value = libl;
                     
                            cn.Cmd.Parameters["@ebc_qte"].Value =
                               Convert.ToDecimal(row.Cells["Qté"].Value.ToString());

                            decimal remise = 0;
                            if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value &&
                              row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                {
                                remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                                }
                            cn.Cmd.Parameters["@ebc_remise"].Value = remise;

                            // The net and tax amounts are recomputed from Montant using the
                            // article's current VAT rate. For example, 120 at 20% gives a net of
                            // 120/1.2 = 100.00 and tax of 20.00. Tax is taken as the remainder, so
                            // net plus tax always equals the total.
                            ClassArticle art_c = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value),false,cn);
                            int famille = art_c.art_famille;
                            Decimal tva = Convert.ToDecimal(Class_params.TableTVA(art_c.art_tva).Rows[0]["tva_taux"]);
                            decimal tot = Convert.ToDecimal(row.Cells["montant"].Value);
                            decimal ht = Math.Round(tot / (Decimal.One + tva / 100), 2, MidpointRounding.AwayFromZero);
                            decimal mt_tva = tot - ht;
                            cn.Cmd.Parameters["@ebc_famille"].Value = famille;
                            cn.Cmd.Parameters["@ebc_ht"].Value = ht;
                            cn.Cmd.Parameters["@ebc_tva"].Value = mt_tva;
                            cn.Cmd.Parameters["@ebc_ctva"].Value = art_c.art_tva;
                            // Stores the unit price without tax; for example, a PU of 60 at 20%
                            // gives 50.00.
                            cn.Cmd.Parameters["@ebc_pruht"].Value = Math.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (Decimal.One + tva / 100), 2, MidpointRounding.AwayFromZero);
                            cn.Cmd.ExecuteNonQuery();
                            if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                                {
          // The date row reuses the voucher, line, article and quantity values of the line just
          // inserted.
          cn.Cmd.CommandText =  " insert into commande_date_limite (cdl_bc,cdl_ligne,cdl_art,cdl_qte,cdl_date) " +
                   " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_qte,@DL) ";
                                cn.AjouterParam("@DL", Convert.ToDateTime(row.Cells["DLUO"].Value));
                                cn.Cmd.ExecuteNonQuery();
                                }
                            }
                        }

                    // The voucher is committed before it is printed, and the grid is reset only
                    // after printing.
                    cn.Trans.Commit();
                    cn.Cmd.Connection.Close();

                    this.ImprimerBon(num_bon);
                    this.Reset_grille();
                    }
                else
                    {
                    // The dialog opens prefilled with the label, state and date read when the
                    // voucher was loaded.
                    using (Form_date_liv_libelle_etat_bc fr = new Form_date_liv_libelle_etat_bc(bon_libelle, bon_etat, bon_date_liv))
                        {
                        if (fr.ShowDialog() == DialogResult.OK)
                            {
                            date_liv = fr._date_liv;
                            libelle = fr.libelle;
                            etat = fr.etat;
                            }
                        else
                            {
                            MessageBox.Show("Vous devez entrer les informations demandées...Enregistrement bon de commande annulé ...");
                            return;
                            }
                        }


                    BraleZo.BD.ClassBD.ChargerUtilCour(cn, BraleZo.Utilisateur.Class_user._id);
                    cn.AjouterParam("@bc_id", _bon_id);
                    // num_cli here is the form field set by the loader, because the local of the
                    // same name exists only in the insert path.
                    cn.AjouterParam("@bc_cli", num_cli);
                    cn.AjouterParam("@bc_util", BraleZo.Utilisateur.Class_user._id);
                    cn.AjouterParam("@bc_date_valid", DBNull.Value);
                    cn.AjouterParam("@bc_poste", Class_params.num_poste);
                    cn.AjouterParam("@bc_vendeur", DBNull.Value);
                    cn.AjouterParam("@bc_date_liv", date_liv);
                    cn.AjouterParam("@bc_etat", etat);
                    // Only delivery date, state and client are updated; creation date, user and
                    // station keep their stored values.
                    cn.Cmd.CommandText = "update bon_commande set bc_date_liv=@bc_date_liv "
                        + "  ,bc_etat=@bc_etat,bc_cli=@bc_cli "
                        + " where bc_id=@bc_id";
                    cn.Cmd.ExecuteNonQuery();
                    // The label update changes an existing entry number 1 only. A voucher saved
                    // without a label gets no label row here.
                    if (libelle.Trim().Length > 0)
                        {
                        cn.AjouterParam("@lib", libelle.Trim());
                        cn.Cmd.CommandText = "update objet_bon_commande set obc_libelle=@lib "
                            + " where obc_bc=@bc_id and obc_num=1 ";
                        cn.Cmd.ExecuteNonQuery();
                        }

                    // Date rows are deleted first and rewritten with the lines below.
                    if (Class_params.dateLimite)
                        {
                        cn.Cmd.CommandText = "delete from commande_date_limite where cdl_bc=@bc_id";
                        cn.Cmd.ExecuteNonQuery();
                        }
                    // All stored lines are deleted and rebuilt from the grid, so removed rows
                    // disappear and line numbers follow the grid order.
                    cn.Cmd.CommandText = "delete from elem_bon_commande where ebc_bc=@bc_id";
                    cn.Cmd.ExecuteNonQuery();
                    cn.Cmd.CommandText = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref, "
                        + "ebc_libelle,ebc_famille,ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) "
                        + " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_ref, "
                        + "@ebc_libelle,@ebc_famille,@ebc_qte,@ebc_pruht,@ebc_ht,@ebc_tva,@ebc_remise,@ebc_ctva) ";
                    cn.AjouterParam("@ebc_ligne", DBNull.Value);
                    cn.AjouterParam("@ebc_art", DBNull.Value);
                    cn.AjouterParam("@ebc_ref", DBNull.Value);
                    cn.AjouterParam("@ebc_libelle", DBNull.Value);
                    cn.AjouterParam("@ebc_famille", DBNull.Value);
                    cn.AjouterParam("@ebc_qte", DBNull.Value);
                    cn.AjouterParam("@ebc_pruht", DBNull.Value);
                    cn.AjouterParam("@ebc_ht", DBNull.Value);
                    cn.AjouterParam("@ebc_tva", DBNull.Value);
                    cn.AjouterParam("@ebc_remise", DBNull.Value);
                    cn.AjouterParam("@ebc_ctva", DBNull.Value);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vente_ultraGrid.Rows)
                        {
                        if (row.Index < vente_ultraGrid.Rows.Count - 1)
                            {
                            cn.Cmd.Parameters["@ebc_ligne"].Value = row.Index + 1;
                            cn.Cmd.Parameters["@ebc_art"].Value =
                               Convert.ToInt32(row.Cells["art_id"].Value.ToString());

                            decimal remise = 0;
                            // In this path a reference id is stored only when it is greater than
                            // 1.
                            if (row.Cells["ref_id"].Value != null && row.Cells["ref_id"].Value != DBNull.Value &&
                                 Convert.ToInt32(row.Cells["ref_id"].Value.ToString()) > 1)
                                {
                                cn.Cmd.Parameters["@ebc_ref"].Value =
                                   Convert.ToInt32(row.Cells["ref_id"].Value.ToString());
                                }
                            else
                                {
                                cn.Cmd.Parameters["@ebc_ref"].Value = DBNull.Value;
                                }
                            string libl = row.Cells["Libelle"].Value.ToString().Trim();
                            if (libl.Length > 30)
                                {
                                libl = libl.Substring(0, 30);
                                }
                            cn.Cmd.Parameters["@ebc_libelle"].Value = libl;
                        
                            cn.Cmd.Parameters["@ebc_qte"].Value =
                               Convert.ToDecimal(row.Cells["Qté"].Value.ToString());

                            if (row.Cells["mt_remise"].Value != null && row.Cells["mt_remise"].Value != DBNull.Value &&
                              row.Cells["mt_remise"].Value.ToString().Trim() != "")
                                {
                                remise = Convert.ToDecimal(row.Cells["mt_remise"].Value);
                                }
                            cn.Cmd.Parameters["@ebc_remise"].Value = remise;
                            ClassArticle art_c = new ClassArticle(Convert.ToInt32(row.Cells["art_id"].Value), false, cn);
                            int famille = art_c.art_famille;
                            Decimal tva = Convert.ToDecimal(Class_params.TableTVA(art_c.art_tva).Rows[0]["tva_taux"]);
                            decimal tot = Convert.ToDecimal(row.Cells["montant"].Value);
                            decimal ht = Math.Round(tot / (Decimal.One + tva / 100), 2, MidpointRounding.AwayFromZero);
                            decimal mt_tva = tot - ht;
                            cn.Cmd.Parameters["@ebc_famille"].Value = famille;
                            cn.Cmd.Parameters["@ebc_ht"].Value = ht;
                            cn.Cmd.Parameters["@ebc_tva"].Value = mt_tva;
                            cn.Cmd.Parameters["@ebc_ctva"].Value = art_c.art_tva;
                            // Same net price calculation as in the insert path, with rounding away
                            // from zero to two places.
                            cn.Cmd.Parameters["@ebc_pruht"].Value = Math.Round(Convert.ToDecimal(row.Cells["PU"].Value) / (Decimal.One + tva / 100), 2, MidpointRounding.AwayFromZero);
                            cn.Cmd.ExecuteNonQuery();
                            if (Class_params.dateLimite && row.Cells["DLUO"].Text.Trim().Length > 0)
                                {
                                // The line insert text is saved and restored around the date
                                // insert, because the loop does not set it again before the next
                                // row.
                                string sqlLigne = cn.Cmd.CommandText;
                                cn.Cmd.CommandText = " insert into commande_date_limite (cdl_bc,cdl_ligne,cdl_art,cdl_qte,cdl_date) " +
                                    " values (@bc_id,@ebc_ligne,@ebc_art,@ebc_qte,@DL) ";
                                cn.AjouterParam("@DL", Convert.ToDateTime(row.Cells["DLUO"].Value));
                                cn.Cmd.ExecuteNonQuery();
                                cn.Cmd.CommandText = sqlLigne;
                                }
                            }
                        }

                    cn.Trans.Commit();
                    cn.Cmd.Connection.Close();
                    this.ImprimerBon(_bon_id);
                    this.Reset_grille();
                    }
                }
            catch (Exception e)
                {
                // Any failure before commit rolls back everything written in this call, header,
                // label and lines together.
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Rolls back only while the connection is still open, so the transaction can still
                // be reached.
                if (cn.Cmd.Connection.State == ConnectionState.Open)
                    {
                    cn.Trans.Rollback();
                    }
                cn.Cmd.Connection.Close();
                }
                finally
                    {
                    // Closes the connection on every exit, including the early returns after the
                    // dialogs.
                    cn.Cmd.Connection.Close();
                    }
                }
            
        }
    }
