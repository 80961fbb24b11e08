/*
 * Turns the entry on the habitat sale form into a saved sale and invoice. Valider_transaction
 * first checks the grid, the client, whether the delivery note was already invoiced, the user's
 * confirmation and, for negative lines, a supervisor code. It then builds payment and sale-line
 * lists from the two grids, opens one transaction on a ClassBD and calls ClassVente.CreerVente. On
 * success it writes the invoice's extra info, observations, order links, element lines and
 * dimension comments, commits, clears the form and prints. ClassVente static fields are set before
 * the sale is created, and the finally block resets the agency and post numbers; Raz_recap blanks
 * the recap labels.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Sql;
using System.Linq;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using BraleZo.BD;
using BraleZo.GestionFacture;
using BraleZo.Norme;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Variables;
using BraleZo.Cashlogy;
using BraleZo.Outils;

using AutoUpdaterDotNET;
using WindowsFormsApplicationWebServiceJson;




using pdfgenerateur;
using BraleZo.Data.Modele;
using System.Data.SqlClient;
using Class_societe = BraleZo.ComptaPaye.Class_societe;


namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_vente_habitat : Form
    {
        /// <summary>
        /// Validates and records the current sale. The facturer argument is copied into fac,
        /// overwritten with true while the lines are built, and then set back to facturer just
        /// before CreerVente. So the caller's value is what reaches CreerVente and decides whether
        /// elem_fac_vente rows are inserted. Every early return before the transaction starts
        /// leaves the database unchanged.
        /// </summary>
        private void Valider_transaction(bool facturer) 
        {
            // Invoice number, filled by CreerVente's out parameter and later used to link
            // deposits, payments and the order to this invoice.
            int numFac = 0;
            // Passed empty to CreerVente; nothing in this method fills it.
            string messageAlerte = "";
            decimal mtRemise;


            
            // The global discount stays at zero and is passed as such to CreerVente.
            mtRemise = new decimal();
            // Holds the stock id of the line being read; it is reset for every grid row below.
            int flux = 0;
            // The sale grid keeps a trailing empty row for entry, so an article on the last row
            // means that row is still being typed. For example, three articles plus one blank row
            // pass, while three articles with no blank row stop here.
            if (vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != null && vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["art_id"].Value != System.DBNull.Value)
            {
                MessageBox.Show("Vous devez avoir une derniere ligne vide avant de valider !");
                return;
            }

            // A client is required unless the sale goes to a company account (_compte_soc
            // non-zero), is an express sale or is a quote.
            if (_compte_soc == 0 && !_vente_express && clientC== null && !_devis)
            {
                MessageBox.Show("Vous devez sélectionner un client !");
                return;
            }

            // This single ClassBD serves both the pre-checks below and the later transaction, and
            // its Cmd is reused for every statement.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            
            // Only a positive bon id triggers the duplicate-invoice checks; zero or negative ids
            // skip them.
            if (_bon_id > 0)
            {
                bd.Cmd.CommandText = "select icbc_facture from info_compl_bon_commande_habitat where icbc_bon=@bon ";
                bd.AjouterParam("@bon", _bon_id);
                System.Data.DataTable tab = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tab);
                // A non-blank icbc_facture on the order's habitat info means an invoice number is
                // already recorded against it.
                if (tab.Rows.Count > 0 && tab.Rows[0]["icbc_facture"].ToString().Trim().Length > 0)
                {
                    MessageBox.Show("Une facture a déjà été créée à partir de ce bon de livraison.\nOpération annulée");
                    return;
                }

                // Second check, from the invoice side: any info_compl_facture row pointing at the
                // bon blocks the sale. This query has no AjouterParam of its own, so it relies on
                // the @bon value added above still being on the command.
                bd.Cmd.CommandText = "select * from info_compl_facture where icf_bon=@bon ";
                tab = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tab);
                if (tab.Rows.Count > 0 )
                {
                    MessageBox.Show("Une facture a déjà été créée à partir de ce bon de livraison.\nOpération annulée");
                    return;
                }
            }


            // Last chance to cancel: answering No returns before anything is written.
            if (MessageBox.Show("Voulez vous facturer cette vente ? Vous ne pourrez plus revenir dessus !", "CONFIRMATION FACTURATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                MessageBox.Show("Facturation annulée...");
                return;
            }

            // The supervisor code is asked only when a company-account code is configured and the
            // user's level is at or above _niv_max_bloc_negatif.
            if (Class_params._code_compte_soc_.Trim().Length > 0)
            {
                if (Class_user._niveau >= Class_params._niv_max_bloc_negatif)
                {
                    bool avecRemise = false;
                    // Scans every row, the trailing blank one included; cells with empty text are
                    // skipped by the length tests.
                    foreach (UltraGridRow gridRow in vente_ultraGrid.Rows)
                    {
                        // A negative quantity or a negative amount on any row counts as a discount
                        // or negative sale. For example, Qté -1 on one row is enough to require
                        // the supervisor dialog.
                        if (gridRow.Cells["Qté"].Text.Trim().Length > 0 && Convert.ToDecimal(gridRow.Cells["Qté"].Text) < 0)
                        {

                            avecRemise = true;
                        }
                        if (gridRow.Cells["Montant"].Text.Trim().Length > 0 && Convert.ToDecimal(gridRow.Cells["Montant"].Text) < 0)
                        {
                            avecRemise = true;
                        }
                    }
                    if (avecRemise)
                    {
                        MessageBox.Show("Une Remise ou une vente négative a été faite.Vous devez appeler un responsable");
                        // The sale continues only if Form_code_compte_soc closes with OK; any
                        // other result abandons validation.
                        Form_code_compte_soc f = new Form_code_compte_soc();
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            return;
                        }
                    }
                }
            }

            // For habitat companies the current agency's id, cash journal, sales journal and entry
            // label are copied into ClassVente's static settings before the sale is created.
            if (Class_societe._type_societe == "habitat")
            {
                ClassVente.agence_id_ecriture = Class_agence.ag_id;
                ClassVente.agence_journal_caisse = Class_agence.journal_caisse;
                ClassVente.agence_journal_vente = Class_agence.journal_vente;
                ClassVente.agence_libelle_ecriture = Class_agence.libelle_ecr;
            }
            
            // Static switches on ClassVente set for this sale: immediate invoicing, deposit
            // handling and payment use.
            ClassVente.estFacturationImmediate = true;
            ClassVente.accompte = true;
            ClassVente.utiliseReglement = true;

            string Application_info = Class_societe._nom_courant + " maj " + Class_societe._version_courant;


            

            int codePompiste = 0;
            bool fac;



            fac = facturer;
            decimal escompt = new decimal();

            // Client display name as "last first"; it stays empty when no client is selected, as
            // for express sales or company accounts.
            string nom_cli = "";
            if (clientC != null)
            {
                nom_cli = clientC.personne.pers_nom + " " + clientC.personne.pers_prenom;
            }
            // The discount-rate dialog opens only when escompte is enabled and the post is not in
            // caisse mode; cancelling it leaves the rate at zero.
            if (Class_params.escompte && !Class_params.caisse)
            {
                FormEscompte f = new FormEscompte();
                if (f.ShowDialog() == DialogResult.OK)
                {
                    escompt = f.tauxEscompte;
                }
            }
            
                        ////////// recuperation montant vente
            decimal tot = Convert.ToDecimal(total_ultraLabel.Text);
                        //////////////// fin récuperation montant vente 


                        int numero_interne = 0;

                        // Fixed default values handed to CreerVente: not invoiced, no
                        // authorisation number, no host client code.
                        bool Is_estfacture = false;
                        long numAutorisation = 0;
                        string hoteCodeClientM = "";

            //////// Ajout du réglement
            tab_regl = new List<Reglement>();
            // Builds one Reglement per payment-grid row from its mode id, amount, mode label, a
            // due-date flag, its 1-based position and the change given. For example, the first row
            // gets position 1.
            foreach (UltraGridRow ro in reglt_ultraGrid.Rows)
            {
                // Change given defaults to 0 when the rendu cell is null or DBNull.
                decimal rendu= new decimal(0);
                if (ro.Cells["rendu"].Value != null && ro.Cells["rendu"].Value != System.DBNull.Value)
                {
                    rendu = Convert.ToDecimal(ro.Cells["rendu"].Value);
                }
                // The fourth Reglement argument is true only when the row has a due date
                // (echeance).
                if (ro.Cells["echeance"].Value != null && ro.Cells["echeance"].Value != System.DBNull.Value)
                {
                    tab_regl.Add(new Reglement(Convert.ToInt16(ro.Cells["mr_id"].Value), Convert.ToDecimal(ro.Cells["Montant"].Value), ro.Cells["MODE"].Value.ToString(), true, ro.Index+1, rendu));
                }
                else
                {
                    tab_regl.Add(new Reglement(Convert.ToInt16(ro.Cells["mr_id"].Value), Convert.ToDecimal(ro.Cells["Montant"].Value), ro.Cells["MODE"].Value.ToString(), false, ro.Index + 1, rendu));
                }
            }//////// Fin ajout du réglement

            // No order numbers array is passed; CreerVente receives null for bc.
            string[] bc = null;

           // init is raised only while UpdateData pushes any cell still being edited into the
           // grid's data, so the values read below include the last keystrokes.
           init = true;
            vente_ultraGrid.UpdateData();
            init = false;
            
            // Verifier_unicite_art returning false cancels the sale before any database work.
            if (!Verifier_unicite_art())
            {
                MessageBox.Show("Vente annulée !");
                return;
            }
            // With automatic tickets enabled, a ticket is always requested for this sale.
            if (Class_params._tiket_auto)
            {
                _tiket = true;
            }


            {
                // Cheque list later taken from tab_cheq, or set to null when the sale has no
                // payment.
                List<Class_cheq_encaiss> le_tab_cheq=new List<Class_cheq_encaiss>();
                {
                    List<Class_ligne_vente> tab_ligne=new List<Class_ligne_vente>();
                    {
                        bool OKENreg = false;
                        {                            
                            // Id of the created invoice, passed by ref to CreerVente and then used
                            // as @fv_id and @efv_fac in every follow-up statement.
                            int fv_id = 0;
                            try
                            {
                                // Quotes are saved through EnregistrerDevis instead of CreerVente;
                                // the return still runs the finally block below.
                                if (_devis)
                                {
                                    EnregistrerDevis(true);
                                    return;
                                }
                                DateTime date_courante;
                                DateTime date_live;
                                date_courante = System.DateTime.Now;

                                // OKENreg is set here so the line-building block runs; fac is only
                                // a placeholder until it is reassigned from facturer before
                                // CreerVente.
                                fac = true;
                                OKENreg = true;
                                if (_modif)
                                {
                                    fac = true;
                                    OKENreg = true;
                                }

                                // The selected commercial's cm_vendeur code becomes the seller
                                // code. If no commercial matches, FirstOrDefault yields null and
                                // the exception goes to the catch below.
                                int idCom = System.Convert.ToInt32(commercialComboBox.SelectedValue);
                                codePompiste = cont.commercial.Where(c => c.cm_id == idCom).FirstOrDefault().cm_vendeur;

                                    // Delivery date without its time part; it is replaced by the
                                    // back-entry date in back-entry mode.
                                    date_live = dateLivrUltraDateTimeEditor.DateTime.Date;




                                    // Cheques to be cashed come from the form's tab_cheq list.
                                    le_tab_cheq = tab_cheq;

                                    // With no payment rows, the user chooses between saving
                                    // without payment (payments and cheques passed as null) and
                                    // abandoning.
                                    if (tab_regl.Count == 0)
                                    {
                                        if (MessageBox.Show("Voulez vous valider la vente sans enregistrer de règlement ?", "PAS DE REGLEMENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                        {
                                            tab_regl = null;
                                            le_tab_cheq = null;
                                        }
                                        else
                                        {
                                            return;
                                        }
                                    }



                            if (OKENreg)
                            {
                            // The loyal-client value comes from the credit options and is passed
                            // to CreerVente.
                            cli_fidele = option_credit._client_fidele;                         
                            // When credit tickets are configured, a ticket is requested if a
                            // ticket port is set; otherwise a price note is produced instead.
                            if(Class_params.nb_tiket_credit>0)
                              {
                                  if(Class_params.port_tik!=null)
                                  {
                                          _tiket = true;
                                     }
                                   else
                                  {
                                  _note_de_prix = true;

                                   }
                              }
                                // HT amount of the current line, recomputed for every article row.
                                decimal htArt = 0;
                                foreach (UltraGridRow dr in vente_ultraGrid.Rows)
                                {
                                    // Only rows carrying an article are turned into sale lines, so
                                    // the trailing blank row is ignored.
                                    if (dr.Index < vente_ultraGrid.Rows.Count && dr.Cells["art_id"].Value != null && dr.Cells["art_id"].Value != DBNull.Value)
                                    {
                                        // HT from the TTC amount: Montant / (1 + rate/100),
                                        // rounded to 2 decimals away from zero. For example, 120
                                        // at 20% gives 100.00, and 10 at 5.5% gives 9.478… which
                                        // rounds to 9.48.
                                        htArt = Math.Round(Convert.ToDecimal(dr.Cells["Montant"].Value) / (1 + Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + dr.Cells["tva_id"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                        // When prices are entered excluding tax, Montant already
                                        // is the HT amount and is used as is.
                                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                                        {
                                            htArt = Convert.ToDecimal(dr.Cells["Montant"].Value);
                                        }
                                        // A zero quantity is refused except on comment rows
                                        // (tagged st_commentaire_tag). The offending cell is
                                        // focused and put into edit mode so the user can correct
                                        // it.
                                        if (Convert.ToDecimal(dr.Cells["Qté"].Value) == 0 && dr.Tag != st_commentaire_tag)
                                        {
                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle");
                                            dr.Cells["Qté"].Activate();
                                            vente_ultraGrid.Focus();
                                            vente_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                                            return;
                                        }

                                        // VAT rate as a fraction, for example 20 becomes 0.20.
                                        decimal tauxTVA = Convert.ToDecimal(gestion_commercialeDataSet11.TVA.Select("tva_id=" + dr.Cells["tva_id"].Value.ToString())[0]["tva_taux"]) / (decimal)100;
                                        Math.Round(Convert.ToDecimal(dr.Cells["PU"].Value) / (1 + tauxTVA), 2, MidpointRounding.AwayFromZero);
                                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                                        {
                                            Convert.ToDecimal(dr.Cells["PU"].Value);
                                        }
                                        // The per-line discount defaults to 0 when the mt_remise
                                        // cell is null or blank.
                                        decimal remise = 0;
                                        if (dr.Cells["mt_remise"].Value != null && dr.Cells["mt_remise"].Value.ToString().Trim() != "")
                                        {
                                            remise = Convert.ToDecimal(dr.Cells["mt_remise"].Value);
                                        }
                                        // The imputation defaults to 0 when the imput cell is null
                                        // or blank.
                                        int imp = 0;
                                        if (dr.Cells["imput"].Value != null && dr.Cells["imput"].Value.ToString().Trim() != "")
                                        {
                                            imp = Convert.ToInt32(dr.Cells["imput"].Value);
                                        }
                                        // The sale stock defaults to stock_vente_id. With several
                                        // sale stocks, the first ticked of depot, liv, livmont,
                                        // livmag and livD, in that order, picks a fixed stock id;
                                        // if none is ticked the default stays.
                                        int stkVente = Class_params.stock_vente_id;
                                        if (Class_params._multi_stock_vente)
                                        {
                                            if ((bool)dr.Cells["depot"].Value)
                                            {
                                                stkVente = 200;
                                            }
                                            else if ((bool)dr.Cells["liv"].Value)
                                            {
                                                stkVente = 300;
                                            }
                                            else if ((bool)dr.Cells["livmont"].Value)
                                            {
                                                stkVente = 400;
                                            }
                                            else if ((bool)dr.Cells["livmag"].Value)
                                            {
                                                stkVente = 500;
                                            }
                                            else if ((bool)dr.Cells["livD"].Value)
                                            {
                                                stkVente = 600;
                                            }
                                        }
                                        // The line's own stock id comes from stk_id, or 0 when the
                                        // cell is empty.
                                        if (dr.Cells["stk_id"].Value != null && dr.Cells["stk_id"].Value != DBNull.Value)
                                        {
                                            flux = Convert.ToInt32(dr.Cells["stk_id"].Value);
                                        }
                                        else
                                        {
                                            flux = 0;
                                        }
                                        // Rows drawn in the exhibition colour are forced onto the
                                        // sale stock, whatever stk_id held, so the row's display
                                        // colour decides the stock here.
                                        if (dr.Appearance.BackColor == coul_expo)
                                        {
                                            flux = Class_params.stock_vente_id;
                                        }
                                        // Unit cost price excluding tax, stored on the line.
                                        decimal prix_revient = Convert.ToDecimal(dr.Cells["art_pruht"].Value);
                                        // Builds the sale line in TTC mode: TVA amount = Montant -
                                        // htArt, with the grid row index as position, the shared
                                        // bd and the catalogue unit price TTC.
                                        Class_ligne_vente lign = new Class_ligne_vente(Convert.ToInt32(dr.Cells["art_id"].Value),
                                                Convert.ToInt32(dr.Cells["ref_id"].Value), dr.Cells["Libelle"].Value.ToString(),
                                                Convert.ToInt32(dr.Cells["art_famille"].Value), Convert.ToDecimal(dr.Cells["Qté"].Value),
                                                prix_revient, htArt, Convert.ToDecimal(dr.Cells["Montant"].Value) - htArt,
                                                Convert.ToInt32(dr.Cells["tva_id"].Value), remise,
                                                imp, -1, stkVente, dr.Index, bd, dr.Cells["type"].Text, Convert.ToDecimal(dr.Cells["art_puvttc"].Value));
                                        // In HT mode the line is rebuilt with TTC derived from HT:
                                        // Montant × (1 + rate/100). For example, 100 at 20% gives
                                        // 120.00 and a TVA amount of 20.00; the unit price TTC is
                                        // derived the same way.
                                        if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_prix_ht)
                                        {
                                            decimal htArtTtc = Math.Round(Convert.ToDecimal(dr.Cells["Montant"].Value) * (1 + Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + dr.Cells["tva_id"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                            decimal htArtPUTtc = Math.Round(Convert.ToDecimal(dr.Cells["art_puvttc"].Value) * (1 + Convert.ToDecimal(rech.gestion_commercialeDataSet1.TVA.Select("tva_id=" + dr.Cells["tva_id"].Value.ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero);
                                            lign = new Class_ligne_vente(Convert.ToInt32(dr.Cells["art_id"].Value),
                                                     Convert.ToInt32(dr.Cells["ref_id"].Value), dr.Cells["Libelle"].Value.ToString(),
                                                     Convert.ToInt32(dr.Cells["art_famille"].Value), Convert.ToDecimal(dr.Cells["Qté"].Value),
                                                     prix_revient, htArt, htArtTtc - htArt,
                                                     Convert.ToInt32(dr.Cells["tva_id"].Value), remise,
                                                     imp, -1, stkVente, dr.Index, bd, dr.Cells["type"].Text, htArtPUTtc);
                                        }
                                        // stk_id is set after construction and kept separate from
                                        // the stkVente passed to the constructor.
                                        lign.stk_id = flux;
                                        // A non-blank divers value is copied onto every line of
                                        // the sale.
                                        if (divers.Trim() != "")
                                        {
                                            lign.divers = divers;
                                        }
                                        tab_ligne.Add(lign);
                                    }
                                }

                                // When the clock is past the cash session's end and the cash
                                // number is below the configured daily cash, date_courante is set
                                // to the session end.
                                if (date_courante > date_fin_caisse && caisse < Class_params.caisse_jour)
                                {
                                    date_courante = date_fin_caisse;
                                }

                                int numacc = 0;
                                long ac_id = 0;

                                

                                // The order number passed to CreerVente is the bon id as text when
                                // it is positive, or when it is negative in back-entry mode;
                                // otherwise it stays empty.
                                string bc_numero = "";
                                if (_bon_id > 0)
                                {
                                    bc_numero = _bon_id.ToString();
                                }
                                else
                                if (_bon_id < 0 && _ancienne_saisie)
                                {
                                    bc_numero = _bon_id.ToString();
                                }
                                var lstMenus = new List<Class_menu>();
                                {
                                    {
                                         // Everything from here to the commit shares one
                                         // connection and one transaction attached to bd.Cmd.
                                         ClassVente.stockVenteId = Class_params.stock_vente_id;
                                            bd.Cmd.Connection.Open();
                                            // The transaction is set on the command so that each
                                            // later ExecuteNonQuery on bd.Cmd belongs to it.
                                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                            bd.Cmd.Transaction = bd.Trans;

                                            // The current user is loaded through the transactional
                                            // bd before the sale is created.
                                            ClassBD.ChargerUtilCour(bd, Class_user._id);

                                            // ClassVente receives this same bd, whose command
                                            // already carries the open transaction.
                                            ClassVente.bd = bd;

                                            // fac goes back to the caller's choice; it drives
                                            // CreerVente's invoicing argument and the
                                            // elem_fac_vente inserts below.
                                            fac = facturer;
                                            // Default external date; it is replaced only in
                                            // back-entry mode.
                                            ClassVente.dateExt = Convert.ToDateTime("01/01/1900");

                                         

                                            // Back-entry of an old sale: VerifAncien must accept
                                            // it, and the chosen old date becomes both the
                                            // external date and the delivery date.
                                            if (_ancienne_saisie)
                                            {
  
                                                if (!VerifAncien(true))
                                                {
                                                    return;
                                                }

                                                ClassVente.dateExt = ancienne_date_ultraDateTimeEditor2.DateTime.Date;

                                                date_live = ancienne_date_ultraDateTimeEditor2.DateTime.Date;

                                                // A manually typed number makes the invoice "free"
                                                // (no automatic numbering) and is stored in
                                                // bl_modif. Non-numeric text throws and reaches the
                                                // outer catch.
                                                if (anc_num_bc_textBox1.Text.Length > 0)
                                                {
                                                    ///////// //////  pas de concordance par numero automatique 
                                                    ClassVente.factureLibre = true;
                                                    bl_modif = Convert.ToInt32(anc_num_bc_textBox1.Text);

                                                    // A negative manual number is refused before
                                                    // CreerVente is called.
                                                    if (bl_modif < 0)
                                                    {
                                                        MessageBox.Show("Vous ne devez pas saisir un numero de facture négatif !!!");
                                                        return;
                                                    }

                                                }
                                            }
                                            // For habitat sales from an order, the agency and post
                                            // numbers both take the order's bc_poste, or 0 when it
                                            // has none; the finally block restores them.
                                            if (Class_societe._type_societe == "habitat" && bon != null)
                                            {
                                                if(!bon.bc_poste.HasValue)
                                                {
                                                    ClassVente.numAgence = 0;
                                                    ClassVente.numPoste = 0;
                                                }
                                                else
                                                {
                                                    ClassVente.numAgence = bon.bc_poste.Value;
                                                    ClassVente.numPoste = bon.bc_poste.Value;
                                                }
                                              
                                            }


                                            // Creates the sale and invoice within the open
                                            // transaction. It returns false on failure, which
                                            // leads to the rollback branch; on success numFac,
                                            // numacc and ac_id come back as out values and fv_id
                                            // by ref.
                                            if ( BraleZo.Norme.ClassVente.CreerVente(false,  Class_user._id, caisse, sous_caisse,
                                                 out date_courante, bl_modif, clientC != null ? Convert.ToInt32(clientC.cc_id) : 0, nom_cli, codePompiste,
                                                 date_live, fac, escompt, pompe, pompiste, Class_params.stock_vente_id,
                                                 tab_ligne, tab_regl, le_tab_cheq, bc, _devis_id, lstMenus, null, divers,
                                                 _compte_soc, tot, mtRemise, numero_interne, _remarque, cli_fidele, 0, _kdo_id, Is_estfacture, 
                                                 0, 0, null, messageAlerte, numAutorisation, hoteCodeClientM, out   numFac,
                                                 out numacc, out   ac_id, ref   fv_id, null, bc_numero))
                                            {

                                                ////////// pour les facture habitat 

                                                ////// ajout des info_compl
                                                        bd.Cmd.CommandText = " if not exists (select icf_fac from info_compl_facture where icf_fac=@fv_id) " +
                                                               " insert into info_compl_facture (icf_fac,icf_commercial,icf_date_validite,icf_adr_livr,icf_date_livr,icf_contact,icf_accompte,icf_date_accompte,icf_bon) " +
                                                               " values (@fv_id,@icf_commercial,@icf_date_validite,@icf_adr_livr,@icf_date_livr,@icf_contact,@icf_accompte,@icf_date_accompte,@bc_id) " +
                                                               " else update info_compl_facture set " +
                                                               " icf_commercial=@icf_commercial,icf_date_validite=@icf_date_validite,icf_adr_livr=@icf_adr_livr,icf_date_livr=@icf_date_livr, " +
                                                               " icf_contact=@icf_contact " +
                                                               
                                                               " where icf_fac=@fv_id ";
                                                        // The command prepared above inserts an
                                                        // info_compl_facture row when fv_id has none, or
                                                        // otherwise updates only the commercial, dates,
                                                        // address and contact, leaving any existing deposit
                                                        // fields and bon link untouched.
                                                        var commID = Convert.ToInt32(commercialComboBox.SelectedValue);
                                                        // Any non-zero bon id is stored as the invoice's bon
                                                        // link; a zero id stores NULL.
                                                        if (_bon_id > 0 || _bon_id<0)
                                                        {
                                                            bd.AjouterParam("@bc_id", _bon_id);
                                                        }
                                                        else
                                                        if (_bon_id < 0 && _ancienne_saisie)
                                                        {
                                                            bd.AjouterParam("@bc_id", _bon_id);
                                                        }
                                                        else
                                                        {
                                                            bd.AjouterParam("@bc_id", DBNull.Value);
                                                        }
                                                        bd.AjouterParam("@fv_id", fv_id);
                                                        bd.AjouterParam("@icf_commercial", commID);

                                                        // Validity and delivery dates are stored without
                                                        // their time part.
                                                        bd.AjouterParam("@icf_date_validite", dateValidUltraDateTimeEditor.DateTime.Date);
                                                        // The delivery address and the contact are stored as
                                                        // person ids, or NULL when none is chosen.
                                                        if (adrlivr != null)
                                                        {
                                                            bd.AjouterParam("@icf_adr_livr", adrlivr.pers_id);
                                                        }
                                                        else
                                                        {
                                                            bd.AjouterParam("@icf_adr_livr", DBNull.Value);
                                                        }

                                                        bd.AjouterParam("@icf_date_livr", dateLivrUltraDateTimeEditor.DateTime.Date);
                                                        if (contact != null)
                                                        {
                                                            bd.AjouterParam("@icf_contact", contact.pers_id);
                                                        }
                                                        else
                                                        {
                                                            bd.AjouterParam("@icf_contact", DBNull.Value);
                                                        }

                                                        // Deposit amount and date are always inserted as
                                                        // NULL from this form.
                                                        bd.AjouterParam("@icf_accompte", DBNull.Value);
                                                        bd.AjouterParam("@icf_date_accompte", DBNull.Value);
                                                        if (bon != null)
                                                        {
                                                            bd.AjouterParam("@icf_bon", bon.bc_id);
                                                        }
                                                        else
                                                        {
                                                            bd.AjouterParam("@icbc_bon", DBNull.Value);
                                                        }

                                                        // Runs the upsert with all the parameters added
                                                        // above.
                                                        bd.Cmd.ExecuteNonQuery();
                                                        // When the document type chosen is the credit note
                                                        // label, the invoice's type is switched to 'A'.
                                                        if (typeDocComboBox.SelectedItem.ToString() == stavoir)
                                                        {
                                                            bd.Cmd.CommandText = "update facture_vente set fv_type='A' where fv_id=@fv_id";
                                                            bd.Cmd.ExecuteNonQuery();
                                                        }


                                                        // Existing observations are deleted before being
                                                        // written again, so validating twice does not
                                                        // duplicate them.
                                                        bd.Cmd.CommandText = "delete from observation_fac where obsf_fac=@fv_id ";
                                                        bd.Cmd.ExecuteNonQuery();

                                                        // The observation text is cut into 100-character
                                                        // chunks numbered from 1. For example, 250
                                                        // characters become rows 1, 2 and 3 holding 100, 100
                                                        // and 50 characters.
                                                        string observation = observ_richTextBox1.Text.Trim();
                                                        int nbcar = 100;
                                                        if (observation.Length > 0)
                                                        {
                                                            bd.Cmd.CommandText = " insert into observation_fac (obsf_fac,obsf_num,obsf_libelle) values (@fv_id,@num,@lib) ";
                                                            int n = 0;
                                                            while (observation.Length > 0)
                                                            {
                                                                n++;
                                                                if (observation.Length <= nbcar)
                                                                {
                                                                    bd.AjouterParam("@num", n);
                                                                    bd.AjouterParam("@lib", observation);
                                                                    bd.Cmd.ExecuteNonQuery();
                                                                    observation = "";
                                                                }
                                                                else
                                                                {
                                                                    bd.AjouterParam("@num", n);
                                                                    bd.AjouterParam("@lib", observation.Substring(0, nbcar));
                                                                    bd.Cmd.ExecuteNonQuery();
                                                                    observation = observation.Substring(nbcar, observation.Length - nbcar);
                                                                }
                                                            }
                                                        }
                                                ////////// fin habitat 

                                                ////////// Utilisation des bons completement
                                           
                                                 if (_bon_id > 0 || _bon_id < 0)
                                                 {
                                                     // When the sale comes from an order, the order is
                                                     // stamped with the current date as validated and its
                                                     // deposits are tied to the new invoice. Errors here
                                                     // roll back and are logged.
                                                     try
                                                     {
                                                            bd.Cmd.CommandText = "update bon_commande set bc_date_valid=@datev where bc_id=@bc_id";
                                                            bd.AjouterParam("@datev", DateTime.Now);
                                                            bd.AjouterParam("@bc_id", _bon_id);
                                                            bd.Cmd.ExecuteNonQuery();


                                                            // Only when the order had a deposit are the deposit
                                                            // rows and their payment rows moved onto the invoice
                                                            // number.
                                                            if (mt_accompte != 0)
                                                         {
                                                             bd.Cmd.CommandText = "update accompte_client set ac_fac=@nufac where  ac_bc=@bc_id";
                                                             bd.AjouterParam("@nufac", numFac);
                                                             bd.Cmd.ExecuteNonQuery();
                                                             // This statement finds payments through deposits
                                                             // already carrying numFac, so it must run after the
                                                             // deposit update just above.
                                                             bd.Cmd.CommandText = "update reglement set regl_fac=@nufac where  regl_id_seq in (select ac_id_reglement from accompte_client where ac_fac=@nufac) ";
                                                             bd.Cmd.ExecuteNonQuery();
                                                         }
                                                         // For habitat companies the order's extra-info row
                                                         // records the invoice number; @bc_id is still the
                                                         // bon id added above.
                                                         if (Class_societe._type_societe == "habitat")
                                                         {
                                                             /////////ajout de l'id dans la commande 
                                                            bd.AjouterParam("@nufac", numFac);
                                                            bd.Cmd.CommandText = "update info_compl_bon_commande_habitat set icbc_facture=@nufac where icbc_bon=@bc_id";
                                                            bd.Cmd.ExecuteNonQuery();

                                                         }
                                                     }
                                                     catch (Exception ex)
                                                     {
                                                         bd.Trans.Rollback();
                                                         bd.Cmd.Connection.Close();
                                                         ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
                                                     }
                                                 }

                                                // With an order object, the deposits now on this
                                                // invoice get their order link from @icf_bon, the
                                                // parameter added with the invoice info when bon is
                                                // set.
                                                if(bon!=null)
                                                { 
                                                    bd.Cmd.CommandText = "update accompte_client set ac_bc=@icf_bon  where ac_fac=@numfac";
                                                    bd.AjouterParam("@numfac", numFac);
                                                    bd.Cmd.ExecuteNonQuery();
                                                }

                                                // When invoicing, one elem_fac_vente row is inserted
                                                // per sale line, numbered from 1 in list order, with
                                                // a NULL reference. Labels are trimmed and cut to 40
                                                // characters, so a 45-character label keeps its
                                                // first 40.
                                                if (fac)
                                                {

                                                    bd.Cmd.CommandText = "insert into elem_fac_vente (efv_fac,efv_ligne,efv_art,efv_ref,efv_libelle,efv_famille,efv_qte,efv_pruht,efv_ht,efv_tva,efv_remise,efv_ctva)  " +
                                                     "values (@efv_fac,@efv_ligne,@efv_art,@efv_ref,@efv_libelle,@efv_famille,@efv_qte,@efv_pruht,@efv_ht,@efv_tva,@efv_remise,@efv_ctva) ";
                                                    bd.AjouterParam("@efv_ref", DBNull.Value);
                                                    bd.AjouterParam("@efv_fac", fv_id);
                                                    int nb = 0;
                                                    foreach (Class_ligne_vente li in tab_ligne)
                                                    {
                                                        nb++;
                                                        bd.AjouterParam("@efv_ligne", nb);
                                                        bd.AjouterParam("@efv_art", li.art_id);
                                                        string lib = li.lib.Trim();
                                                        if (lib.Length > 40)
                                                        {
                                                            lib = lib.Substring(0, 40);
                                                        }
                                                        bd.AjouterParam("@efv_libelle", lib);
                                                        bd.AjouterParam("@efv_famille", li.famille);
                                                        bd.AjouterParam("@efv_qte", li.qte);
                                                        bd.AjouterParam("@efv_pruht", li.pruht);
                                                        bd.AjouterParam("@efv_ht", li.ht);
                                                        bd.AjouterParam("@efv_tva", li.tva);
                                                        bd.AjouterParam("@efv_remise", li.remise);
                                                        bd.AjouterParam("@efv_ctva", li.ctva);

                                                        bd.Cmd.ExecuteNonQuery();

                                                    }
                                                }

                                                // Dimension comments are replaced: old ones for the
                                                // invoice are deleted, then each row with Dimensions
                                                // text is inserted with its 1-based grid position as
                                                // com_ligne.
                                                bd.Cmd.CommandText = "delete from commentaire_fac where com_fac=@efv_fac";
                                                bd.Cmd.ExecuteNonQuery();
                                                foreach (UltraGridRow dr in vente_ultraGrid.Rows)
                                                {
                                                    if (dr.Cells["Dimensions"].Text.Trim().Length > 0)
                                                    {
                                                        bd.Cmd.CommandText = "insert into commentaire_fac(com_fac,com_ligne,com_comm) values (@efv_fac,@com_ligne,@comm)";
                                                            bd.AjouterParam("@com_ligne", dr.Index + 1);
                                                            bd.AjouterParam("@comm", dr.Cells["Dimensions"].Text.Trim());
                                                            bd.Cmd.ExecuteNonQuery();
                                                    }
                                                }


                                                /////// habitat pour info_complémentaire

                                                if (Class_societe._type_societe == "habitat")
                                                {
                                                    bd.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_facture=@icbc_facture where icbc_bon=@icbc_bon";
                                                    bd.AjouterParam("@icbc_facture", numFac);
                                                    bd.AjouterParam("@icbc_bon", _bon_id);
                                                }
                                                ////// fin habitat pour info_complémentaire

                                                bd.Trans.Commit();
                                                // After commit the connection is closed; finally
                                                // closes it again on every exit.
                                                bd.Cmd.Connection.Close();

                                                // The invoice id is kept before ViderForm clears the
                                                // form, then used to print.
                                                int facid = fv_id;
                                                ViderForm();

                                                ImprimerFac(facid);

                                               
                                            }
                                            else
                                            {
                                                // CreerVente failed: everything in the transaction
                                                // is rolled back, and the user is warned to check
                                                // whether the sale exists before validating again.
                                                bd.Trans.Rollback();
                                                bd.Cmd.Connection.Close();
                                                MessageBox.Show("Problème technique : Création vente annulée : Vérifiez quand meme si elle n'a pas été créée avant de la revalider");
                                            }


                                        }
                                    }
                                }
                            else
                            {
                                vente_ultraGrid.Rows[vente_ultraGrid.Rows.Count - 1].Cells["ligne"].Activate();
                            }
                            // Focus goes back to the sale grid once validation ends.
                            vente_ultraGrid.Focus();
                                return;
                            }
                            catch (Exception ex)
                            {
                                // Any exception in the process is logged together with the
                                // application name and version.
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
                                return;
                            }
                            finally { 
                            // On every exit from the try, early returns included, ClassVente's
                            // agency and post numbers are reset to the current agency and post,
                            // and the connection is closed.
                            ClassVente.numAgence = Class_agence.ag_id;
                            ClassVente.numPoste = Class_parametres._num_poste;
                                bd.Cmd.Connection.Close();
                                }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Clears the recap panel: client, delivery date and seller become empty, and the total
        /// shows "0,00" in the comma-decimal format used by the form.
        /// </summary>
        private void Raz_recap()
        {
            try
            {
                recap_cli_ultraLabel.Text = "";
                recap_total_ultraLabel2.Text = "0,00";
                recap_date_liv_ultraLabel12.Text = "";
                recap_vendeur_ultraLabel12.Text = "";
            }
            catch (Exception ex)
            {
                // Any error while resetting the labels is logged with the application name and
                // version instead of being rethrown.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courant);
            }
        }

    }
}
