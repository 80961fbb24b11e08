/*
 * Saves and validates purchase-side documents: delivery notes (bon true, bon_livraison tables),
 * proformas (type "P", proforma_fourn tables) and purchase invoices of kind "F", "R", "A" or "I"
 * (facture_achat tables). The caller fills the public fields and tab_lignes, then calls
 * Enregistrer_entete, which assigns id, and Enregistrer_lignes, which rewrites the line rows under
 * that id. Valider_document then assigns the registration number, moves stock, revalues articles,
 * writes accounting entries and opens follow-up dialogs. Each method opens its own ClassBD
 * connection, and most group their writes in one transaction. The static helpers check
 * cash-register closings and build goods-receipt notes (bon_reception).
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks
{
    /// <summary>
    /// classe regroupant toutes les données et opérations liées à une facture d'achat
    /// </summary>
    public  class Class_facture_achat
    {
        /// <summary>
        /// When true, Valider_document takes the branch that moves stock by lf.diffqte and
        /// lf.diffht rather than full line quantities. That branch is refused when goods-receipt
        /// notes are enabled.
        /// </summary>
        public bool _modif;
        /// <summary>
        /// Decides the table family used by every method; it is tested before type, except in
        /// Supprimer. It also makes the bon_reception key negative (-id) so delivery-note receipts
        /// are kept apart from invoice receipts.
        /// </summary>
        private bool bon;
        public int id, fourn;
        /// <summary>
        /// id du stock
        /// </summary>
        public int stock;
        /// <summary>
        /// Serves as the document date, the date passed to numbering, the stock movement date, the
        /// accounting entry date and the base of the month-end calculation.
        /// </summary>
        public DateTime date_piece = Class_params.date_null;
        /// <summary>
        /// reference de la facture d'achat ou du BL si achat
        /// </summary>
        public string ref_piece = "", lib_fourn = "";
        /// <summary>
        /// Header totals. Valider_document posts tot_tva on its own line and tot_ht + tot_tva on
        /// the fournisseur account line.
        /// </summary>
        public decimal tot_ht, tot_tva;
        /// <summary>
        /// type codes handled in this class are "R", "A", "I" and "P"; any other value leaves
        /// fa_doc at "F". _monnaie_orig only reaches facture_import.fi_monnaie_origine.
        /// </summary>
        public string type = "", _monnaie_orig = "";
        /// <summary>
        /// Exchange rate written to facture_import. It defaults to 1, so an import invoice saved
        /// without a rate stores 1.
        /// </summary>
        public decimal _taux_change = 1;
        /// <summary>
        /// Set only by the three-argument constructor. It switches on the facture_import upsert,
        /// the supplier-price upsert and the receipt generation after validation.
        /// </summary>
        private bool _import;
        public decimal _mt_orig = 0;
        /// <summary>
        /// Line objects for the document. Entries may be null and every loop skips them, but the
        /// array itself must be assigned before lines are saved or the document is validated.
        /// </summary>
        public Class_ligne_fac[] tab_lignes;
        /// <summary>
        /// _etat and _monnaie are written only to proforma_fourn (pf_etat, pf_monnaie). The other
        /// tables ignore them.
        /// </summary>
        public string _etat = "", _monnaie = "";
        /// <summary>
        /// Stored only on proformas. A date not after the year-2000 threshold is written as null,
        /// and an arrival date is kept only if it is also after the departure date.
        /// </summary>
        public DateTime _date_depart, _date_arrivee;
        /// <summary>
        /// numero de la facture après validation aussi nommé Numero d'enregistrement
        /// </summary>
        public int Num_enregistrement = 0;
        /// <summary>
        /// Trimmed before it is written to facture_achat.fa_tva. Delivery notes and proformas do
        /// not store it.
        /// </summary>
        public string fa_tva = "";

        /// <summary>
        /// When positive, invoice validation copies the new registration number and ref_piece into
        /// suivi_tc and suivi_tc_facture rows keyed by this proforma id.
        /// </summary>
        public int id_proforma_fourn = 0;

        /// <summary>
        /// When true, Valider_document shows a message box at each stage, which makes it possible
        /// to see where a validation stops.
        /// </summary>
        private bool debug_valid;

        /// <summary>
        /// Gates the post-commit pass of Valider_document that reprices sales dated on or after the
        /// document. Its initial value is true.
        /// </summary>
        private bool _modif_ventes_clot = true;
        /// <summary>
        /// indique les mouvements de stocks qui doivent être passés quand cette facture est validée
        /// </summary>
        public bool compta_stock = true;
        /// <summary>
        /// constructeur bon => bon de livraison, sinon facture selon le type
        ///  import => facture import 
        /// </summary>
        public Class_facture_achat(bool bon, string type)
        {
            // id 0 marks the document as new, so the first Enregistrer_entete inserts rather than
            // updates. _import keeps its default false here.
            id = 0;
            this.bon = bon;
            this.type = type;
        }
        /// <summary>
        /// Same as the two-argument constructor, plus the import flag that later selects the
        /// facture_import and supplier-price handling.
        /// </summary>
        public Class_facture_achat(bool bon, string type, bool import)
        {
            id = 0;
            this.bon = bon;
            this.type = type;
            _import = import;
        }
        /// <summary>
        /// met à jour en BD les informations de l'entête de la facture
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool Enregistrer_entete(out int _id)
        {
            // The connection is opened inside the try, so the finally closes it whether the write
            // succeeds, is refused or throws.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                bd.Cmd.Connection.Open();
                // All parameters are bound before the target table is chosen, and the branches
                // below only overwrite values. One parameter set therefore serves every insert and
                // update; parameters the chosen statement does not mention are simply bound
                // unused.
                bd.AjouterParam("@id", id);
                bd.AjouterParam("@fournisseur", fourn);
                bd.AjouterParam("@date_piece", date_piece.Date);
                bd.AjouterParam("@stock", stock);
                bd.AjouterParam("@total_ht", tot_ht);
                bd.AjouterParam("@total_tva", tot_tva);
                bd.AjouterParam("@ref_piece", ref_piece);
            
                // The entry date is reset to now on every save, updates included, so it records
                // the last save time.
                bd.AjouterParam("@date_saisie", DateTime.Now);

                bd.AjouterParam("@util", Utilisateur.Class_user._id);
                // fa_doc starts as "F" and is changed only for "R", "A" and "I". For "R" the stock
                // is also replaced by the smallest stk_id in the stock table, whatever the caller
                // set.
                bd.AjouterParam("@fa_doc", "F");
                if (type == "R")
                {
                    // CommandText is borrowed for this scalar query before the real insert or
                    // update text is set further down.
                    bd.Cmd.CommandText = "select min(stk_id) from stock ";
                    int istk = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                    bd.Cmd.Parameters["@fa_doc"].Value = "R";
                    bd.Cmd.Parameters["@stock"].Value = istk;
                }
                else if (type == "A")
                {
                    bd.Cmd.Parameters["@fa_doc"].Value = "A";
                }

                else if (type == "I")
                {

                    bd.Cmd.Parameters["@fa_doc"].Value = "I";
                }
                // A new delivery note starts with bl_fac and bl_saisi null. The update statement
                // leaves those columns alone, so a later save does not undo the invoice link or
                // the validated mark.
                bd.AjouterParam("@bl_fac", DBNull.Value);
                bd.AjouterParam("@bl_saisi", DBNull.Value);
                bd.AjouterParam("@pf_date_depart", DBNull.Value);

                // The threshold string reads the same whether the culture is day-first or
                // month-first. An unset DateTime (MinValue) fails the test and stays DBNull.
                if (_date_depart > Convert.ToDateTime("01/01/2000"))
                {
                    bd.Cmd.Parameters["@pf_date_depart"].Value = _date_depart;
                }
                bd.AjouterParam("@pf_etat", _etat);
                bd.AjouterParam("@pf_date_arrivee", DBNull.Value);
                // Example: a departure date is set and the arrival date is earlier than it, so the
                // arrival is saved as null even though it is after the threshold.
                if (_date_arrivee > Convert.ToDateTime("01/01/2000") && _date_arrivee > _date_depart)
                {
                    bd.Cmd.Parameters["@pf_date_arrivee"].Value = _date_arrivee;
                }
                bd.AjouterParam("@pf_monnaie", _monnaie);

                bd.AjouterParam("@fa_tva", fa_tva.Trim());
                // Chooses the target: delivery note first, then proforma, then a new facture_achat
                // row when id is 0, otherwise an update of facture_achat.
                if (bon)
                {
                    if (id == 0)
                    {
                        // On an empty table max() returns null, and Convert.ToInt32 throws on
                        // DBNull, so the catch starts numbering at 1. Otherwise the new id is the
                        // current maximum plus one.
                        bd.Cmd.CommandText = "select max(bl_id) from bon_livraison";
                        try
                        {
                            id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;

                        }
                        catch (Exception) { id = 1; }
                        bd.Cmd.CommandText = "insert into bon_livraison  (bl_id,bl_fournisseur,bl_date_bon,bl_date_saisie,bl_total_ht,  bl_total_tva,bl_util,bl_ref_bon,bl_stock,bl_fac,bl_saisi) " +
                            "values(@id,@fournisseur,@date_piece,@date_saisie,  @total_ht,  @total_tva,@util,@ref_piece,@stock,@bl_fac,@bl_saisi)";
                    }
                    else
                    {
                        // Does not change bl_fac or bl_saisi, so editing a validated or invoiced
                        // delivery note keeps those states.
                        bd.Cmd.CommandText = "update bon_livraison set  bl_fournisseur=@fournisseur,bl_date_bon=@date_piece,  bl_date_saisie=@date_saisie,  bl_total_ht=@total_ht,  bl_total_tva=@total_tva," +
                            "bl_util=@util,bl_ref_bon=@ref_piece, bl_stock=@stock  where bl_id=@id";
                    }
                }

                else if (type == "P")
                {
                    if (id == 0)
                    {
                        // Same numbering as for delivery notes: max(pf_id)+1, or 1 when the table
                        // is empty and the conversion throws.
                        bd.Cmd.CommandText = "select max(pf_id) from proforma_fourn ";
                        try
                        {
                            id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;

                        }
                        catch (Exception) { id = 1; }
                        bd.Cmd.CommandText = 
                            "insert into proforma_fourn  (pf_id,pf_fournisseur,pf_date_facture,pf_date_saisie,pf_date_depart,pf_total_ht,pf_total_tva,pf_util,pf_ref_fac,pf_etat,pf_date_arrivee,pf_monnaie) values" +
                            "(@id,@fournisseur,@date_piece,@date_saisie,@pf_date_depart,  @total_ht,@total_tva,@util,@ref_piece,@pf_etat,@pf_date_arrivee,@pf_monnaie)";
                    }
                    else
                    {

                        // The proforma update rewrites the state, both trip dates and the
                        // currency, together with the common header columns.
                        bd.Cmd.CommandText =
                            "update proforma_fourn set  pf_fournisseur=@fournisseur,pf_date_facture=@date_piece,  pf_date_saisie=@date_saisie,  pf_total_ht=@total_ht,  pf_total_tva=@total_tva,pf_util=@util,pf_ref_fac=@ref_piece,  pf_etat=@pf_etat,pf_date_arrivee=@pf_date_arrivee,pf_date_depart=@pf_date_depart,pf_monnaie=@pf_monnaie" +
                            " where pf_id=@id";
                    }
                }
                else if (id == 0)
                {
                    // A new invoice gets a negative provisional registration number, one below the
                    // lowest existing negative value. Example: if the lowest is -7 the new one is
                    // -8; with no negatives, min() is null, the conversion throws and -1 is used.
                    // Valider_document later replaces it with the real positive number.
                    int numfac = 0;
                    bd.Cmd.CommandText = "select min(fa_enregistrement) from facture_achat  where fa_enregistrement<0";
                    try
                    {
                        numfac = Convert.ToInt32(bd.Cmd.ExecuteScalar()) - 1;
                    }
                    catch (Exception) { numfac = -1; }
                    bd.AjouterParam("@num_fac", numfac);
                    try
                    {

                        // Here the SQL case turns an empty max into 0, so the first invoice gets
                        // id 1 without an exception. The catch shows the error text and also falls
                        // back to 1.
                        bd.Cmd.CommandText = "select case when max(fa_id) is null then 0 else  max(fa_id) end from facture_achat";
                        id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;

                    }
                    catch (Exception r) { MessageBox.Show(r.ToString()); id = 1; }
                    bd.Cmd.CommandText =
                        "insert into facture_achat  (fa_id,fa_fournisseur,fa_date_facture,fa_date_saisie,fa_total_ht,  fa_total_tva,fa_doc,fa_util,fa_ref_fac,fa_enregistrement,fa_stock,fa_tva) values" +
                        "(@id,@fournisseur,@date_piece,@date_saisie,  @total_ht,  @total_tva,@fa_doc,@util,@ref_piece,@num_fac,@stock,@fa_tva)";
                }
                else
                {
                             

                   // The invoice update leaves fa_doc and fa_enregistrement untouched, so
                   // re-saving keeps the document kind and any number already assigned.
                   bd.Cmd.CommandText = 
                        "update facture_achat set  fa_fournisseur=@fournisseur,fa_date_facture=@date_piece,  fa_date_saisie=@date_saisie,  fa_total_ht=@total_ht,  fa_total_tva=@total_tva,fa_util=@util,fa_ref_fac=@ref_piece, fa_stock=@stock,fa_tva=@fa_tva" +
                        " where fa_id=@id";
                }

                // Needed because id may have been assigned after @id was bound with the old value
                // 0.
                bd.Cmd.Parameters["@id"].Value = id;
                // The write runs only when ChargerUtilCour succeeds for the current user.
                // Otherwise nothing is executed and _id is -1.
                if (ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id))
                {
                    bd.Cmd.ExecuteNonQuery();
                    // Import invoices keep extra data in facture_import through an if-not-exists
                    // insert/else update, so repeated saves update one row. fi_montant_euros
                    // reuses @total_ht.
                    if (_import && type == "I")
                    //gestion tables suplementaires factures import
                    {
                        bd.Cmd.CommandText = "if not exists (select fi_fac from facture_import where fi_fac=@id) " +
                            " insert into facture_import (fi_fac,fi_dossier,fi_monnaie_origine,fi_montant_origine,fi_taux_change,fi_montant_euros) " +
                            " values (@id,null,@monaie,@mt_orig,@taux_change,@total_ht) " +
                            " else update  facture_import set  fi_monnaie_origine=@monaie,fi_montant_origine=@mt_orig,fi_taux_change=@taux_change," +
                            " fi_montant_euros=@total_ht where fi_fac=@id ";
                        bd.AjouterParam("@monaie", _monnaie_orig);
                        bd.AjouterParam("@mt_orig", _mt_orig);
                        bd.AjouterParam("@taux_change", _taux_change);
                        bd.Cmd.ExecuteNonQuery();
                    }
                    // The out value equals the id field, which now holds the assigned or existing
                    // key for Enregistrer_lignes.
                    _id = id;
                    return true;
                }
                else
                {
                    _id = -1;
                    return false;
                }
            }
            catch (Exception er)
            {
                // Any failure, including a failure of the statement itself, is logged with the
                // current company name and reported as _id -1 and false.
                _id = -1;
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            { bd.Cmd.Connection.Close(); }
        }
        /// <summary>
        /// met à jour les lignes articles et dates limites relatives à cette facture
        /// </summary>
        /// <returns></returns>
        public bool Enregistrer_lignes(bool majDl)
        {
            // Holds "art;ref_art" of the line being written, so the error log names the line that
            // failed.
            string s = "";
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            bd.Cmd.Connection.Open();
            // All deletes and re-inserts share one transaction, so a failure on a DbException
            // leaves the previous lines in place.
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                bd.AjouterParam("@id", id);
                string typd = "";
                // Lines are rewritten rather than merged: every existing line and free-goods row
                // for this id is deleted, then everything in tab_lignes is inserted again. typd
                // tags date-limit rows "B" or "F"; proformas leave it empty and have no date-limit
                // deletion.
                if (bon)
                {
                    typd = "B";
                    bd.Cmd.CommandText = "delete from elem_bon where eb_bon=@id ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from elem_bon_gratuite where ebg_bon=@id ";
                    bd.Cmd.ExecuteNonQuery();
                }
                else if (type == "P")
                {
                    bd.Cmd.CommandText = "delete from elem_proforma where ep_prof=@id ";
                    bd.Cmd.ExecuteNonQuery();
                }
                else
                {
                    typd = "F";
                   
                    bd.AjouterParam("@typd", "F");
                    bd.Cmd.CommandText = "delete from elem_achat where ea_fac=@id ";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "delete from elem_achat_gratuite where eag_fac=@id ";
                    bd.Cmd.ExecuteNonQuery();

                }
                // Old date-limit rows are removed only when the date-limit option is on and the
                // document is a delivery note or an invoice.
                if (Class_params.dateLimite && typd.Trim().Length > 0)
                {
                    bd.AjouterParam("@typd", typd);

                    bd.Cmd.CommandText = "delete from achat_date_limite where adl_id_doc=@id and adl_type_doc=@typd";
                    bd.Cmd.ExecuteNonQuery();

                }


                // Line parameters are declared once as DBNull and overwritten for each line, so
                // one command object serves every insert.
                bd.AjouterParam("@qte", DBNull.Value);
                bd.AjouterParam("@ht", DBNull.Value);
                bd.AjouterParam("@tva", DBNull.Value);
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@ref", DBNull.Value);
                bd.AjouterParam("@ligne", DBNull.Value);
                bd.AjouterParam("@eco", DBNull.Value);
                bd.AjouterParam("@colis", DBNull.Value);


                bd.AjouterParam("@dl", DBNull.Value);

                foreach (Class_ligne_fac lf in tab_lignes)
                {
                    if (lf != null)
                    {
                        s = lf.art.ToString() + ";" + lf.ref_art.ToString();

                        bd.Cmd.Parameters["@qte"].Value = lf.qte;
                        bd.Cmd.Parameters["@ht"].Value = lf.ht;
                        bd.Cmd.Parameters["@tva"].Value = lf.tva;
                        bd.Cmd.Parameters["@art"].Value = lf.art;  
                        // @eco takes _ecotax when non-zero, otherwise _tax_exo, otherwise null.
                        // Example: _ecotax 0 and _tax_exo 2.5 store 2.5 in the ecotaxe column.
                        if (lf._ecotax!=0)
                            bd.Cmd.Parameters["@eco"].Value = lf._ecotax;
                        else if (lf._tax_exo != 0)
                            bd.Cmd.Parameters["@eco"].Value = lf._tax_exo; 
                        else
                            bd.Cmd.Parameters["@eco"].Value = DBNull.Value;
                        // A ref_art of 0 or less is stored as null, which is how the stock code
                        // later tells lines with and without a reference apart.
                        if (lf.ref_art > 0)
                        {
                            bd.Cmd.Parameters["@ref"].Value = lf.ref_art;
                        }
                        else
                            bd.Cmd.Parameters["@ref"].Value = DBNull.Value;
                        // An empty colis string is stored as null rather than as an empty value.
                        if (lf.colis != "")
                            bd.Cmd.Parameters["@colis"].Value = lf.colis; 
                        else
                            bd.Cmd.Parameters["@colis"].Value = DBNull.Value;
                         
                        bd.Cmd.Parameters["@ligne"].Value = lf.ligne;
               

                        // Picks the line table matching the header table; all three inserts share
                        // the same parameter names.
                        if (bon)
                        {
                            bd.Cmd.CommandText = "insert into elem_bon (eb_bon,eb_qte,eb_ht,eb_tva,eb_art,eb_ref,eb_ligne,eb_ecotaxe,eb_colis) " +
                                " values (@id,@qte,@ht,@tva,@art,@ref,@ligne,@eco,@colis) ";
                        }
                        else if (type == "P")
                        {
                            bd.Cmd.CommandText = "insert into elem_proforma (ep_prof,ep_qte,ep_ht,ep_tva,ep_art,ep_ref,ep_ligne,ep_ecotaxe,ep_colis) " +
                                " values (@id,@qte,@ht,@tva,@art,@ref,@ligne,@eco,@colis) ";
                        }
                        else
                            bd.Cmd.CommandText = "insert into elem_achat (ea_fac,ea_qte,ea_ht,ea_tva,ea_art,ea_ref,ea_ligne,ea_ecotaxe,ea_colis) " +
                                " values (@id,@qte,@ht,@tva,@art,@ref,@ligne,@eco,@colis) ";
                        bd.Cmd.ExecuteNonQuery();
                        // A free-goods row is added when there is a free quantity or a prorated
                        // price. Proformas have no free-goods table, so nothing is added for them.
                        if ((lf.qte_gratuits != 0 || lf.nvo_ht!=0) && (bon || type != "P"))
                        {


                            // The free-goods row goes to the table matching the document, keyed by
                            // id, article and line number, with lf.qte_gratuits and lf.nvo_ht as
                            // its quantity and amount.
                            if (bon)
                            {
                                bd.Cmd.CommandText = "insert into elem_bon_gratuite (ebg_bon,ebg_qte,ebg_ht,ebg_art,ebg_ligne) " +
                                    " values (@id,@qteg,@nht,@art,@ligne) ";
                            }
                            else if (type != "P")
                            {
                                bd.Cmd.CommandText = "insert into elem_achat_gratuite (eag_fac,eag_qte,eag_ht,eag_art,eag_ligne) " +
                                    " values (@id,@qteg,@nht,@art,@ligne) ";
                            }
                            bd.AjouterParam("@qteg", lf.qte_gratuits);
                            bd.AjouterParam("@nht", lf.nvo_ht);
                            bd.Cmd.ExecuteNonQuery();



                        }
                    }
                }
                // Second pass, after all lines are in: each Achat_date_limite entry of a line
                // becomes one achat_date_limite row tagged with the document type, line number and
                // article.
                if (Class_params.dateLimite)
                {
                    if (bon)
                    {
                        bd.AjouterParam("@typd", "B");
                    }
                    else if (type != "P")
                    {
                        bd.AjouterParam("@typd", "F");
                    }

                    foreach (Class_ligne_fac lf in tab_lignes)
                    {
                        if (lf != null)
                        {
                            // Lines with no ldate list or an empty one add no date-limit rows.
                            if (lf.ldate != null && lf.ldate.Count > 0)
                            {
          
                                bd.Cmd.CommandText = " insert into achat_date_limite (adl_id_doc,adl_type_doc,adl_ligne,adl_art,adl_qte,adl_date) " +
                                    " values(@id,@typd,@ligne,@art,@adl_qte,@adl_date) ";
                                foreach (Achat_date_limite dl in lf.ldate)
                                {
                                    bd.AjouterParam("@ligne", lf.ligne );
                                    bd.AjouterParam("@art", lf.art);
                                    bd.AjouterParam("@adl_qte", dl.adl_qte);
                                    bd.AjouterParam("@adl_date", dl.adl_date);
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                    }

                }




                // Commit comes only after every line, free-goods row and date-limit row has been
                // written.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (DbException erre)
            {
                // On a database error the whole rewrite is rolled back and the error is logged
                // with the current line's art;ref. Other exceptions are logged the same way and
                // return false.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(s + "\n" + erre.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception er)
            {
            
                BraleZo.RecupErreur.ClassErreur.Erreur(s + "\n" + er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                
                return false;

            }
            finally
            { bd.Cmd.Connection.Close(); }
        }
        /// <summary>
        /// permet de valider la facture : genération num d'enregistrement facture ,
        /// maj des valorisations de stocks et écritures comptables
        /// </summary>
        /// <returns>true si succés</returns>
        public bool Valider_document()
        {

   
            // Error-log context. For credit notes it holds the parameter trace of the accounting
            // entry being written.
            string s = "";
            try
            {
                // Stays empty unless the goods-receipt check loads elem_bon_reception into it. The
                // per-line code then reads counted quantities (ebc_qte_comptee) from it.
                DataTable tableBR=new DataTable();
                // Collects the article of every non-null line, duplicates included. The list is
                // passed to the electronic-label update after commit for the "habitat" company
                // type.
                List<int> listeArticles = new List<int>();

                // Receives the registration number computed below. It stays 0 for delivery notes,
                // which are not numbered.
                int val_bon_receptionID = 0;

                if (debug_valid)
                    MessageBox.Show("deb valider calc num enr");

                // Invoices and proformas need a positive number before anything is written: it is
                // computed from date_piece when compta_stock is set, otherwise asked for through
                // DemanderNum, which gives -1 on cancel. Zero or less stops validation with
                // nothing changed.
                if (!bon)
                {
                    //calcul numero enregistrement
                    if (compta_stock)
                        val_bon_receptionID = ComptaPaye.Class_var.Calculer_num_fac_achat(date_piece);
                    else
                    {
                        //demande num manuel
                        val_bon_receptionID = DemanderNum();
                    }
                    if (val_bon_receptionID <= 0)
                    {
                        MessageBox.Show("Probleme lors calcul numero de facture , enregistrement annulé");
                        return false;
                    }
                  

                }
                if (debug_valid)
                    MessageBox.Show("charger familles");
              
                if (debug_valid)
                    MessageBox.Show("debut transaction");
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 4000);

                // Goods-receipt gate, applied when the option is on and the document is not
                // import, proforma or "R". The receipt must exist and carry a validation date
                // before the document can be validated. Delivery notes are looked up under -id,
                // invoices under id.
                if (facture.import.Class_params_import.bon_reception && !_import&&type!="P"&&type!="R")
                {
                    //renseigner bon de reception d'abord
                    bd.Cmd.CommandText = "select * from bon_reception where bc_dossier=@id";
                    if (bon)
                        bd.AjouterParam("@id", -id);
                    else
                        bd.AjouterParam("@id", id );

                    DataTable dtBR=new DataTable();
                    bd.DataAdapter.SelectCommand=bd.Cmd ;
                    bd.DataAdapter.Fill(dtBR);


                    if (dtBR.Rows.Count > 0)
                    {
                        // An empty bc_date_valid means the receipt has not been validated yet, so
                        // validation stops here.
                        if (dtBR.Rows[0]["bc_date_valid"].ToString().Trim().Length == 0)
                        {
                            MessageBox.Show("Vous ne pouvez pas valider le document sans avoir validé le bon de réception.\nValidation du document annulé");

                            return false;
                        }
                        // Loads the receipt lines under the same key (-id for delivery notes), for
                        // the counted-quantity lookups further down.
                        bd.Cmd.CommandText = "select * from elem_bon_reception where ebc_dossier=@id";

                        bd.AjouterParam("@id", id);
                        if (bon)
                        {
                            bd.AjouterParam("@id", -id);

                        }
                        bd.DataAdapter.SelectCommand=bd.Cmd ;
                        bd.DataAdapter.Fill(tableBR);

                        if (tableBR.Rows.Count <= 0)
                        {
                            MessageBox.Show("Pas d'articles trouvés dans le bon de réception !!! Veuilez recréer le bon ou contacter votre fournisseur\nValidation du document annulé");
                            return false;
                        }
                       
                    }
                    else
                    {
                        // With no receipt at all, one is generated from this document (BL flag =
                        // bon, no printing) and opened modally. False is returned so the user
                        // validates the receipt and then validates the document again.
                        MessageBox.Show("Vous ne pouvez pas valider sans avoir créé de bon de réception et avant de l'avoir validé.\nLa création du bon va être faite ... vous devez le valider avant de pouvoir valider le document.\nValidation du document annulé");
                        int idQueGenerer = id;
                        if (bon)
                            idQueGenerer = -id;

                        GenererBonReception(idQueGenerer,false,bon );

                        facture.import.FormBonReception f = new facture.import.FormBonReception(idQueGenerer, true);
                        f.ShowDialog();
                        return false;
                    }


                }
                //fin bon reception
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                //recup poste fournisseur
                bd.Cmd.CommandText = "select case when fourn_poste is null then 0 else fourn_poste end from fournisseur where fourn_id=@fourn";
                bd.AjouterParam("@fourn", fourn);
                int num_poste_fourn = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                if (num_poste_fourn == 0)
                {
                    MessageBox.Show("Enregistrement annulé\nPas de poste attribué à ce fournisseur, veuillez corriger sa fiche et renouveler la validation.");
                    return false;
                }
                else
                {
            
                    try
                    {
                        // Marks the document first: bl_saisi 'O' for delivery notes, pf_etat 'V'
                        // for proformas, or the real number in fa_enregistrement for invoices,
                        // replacing the negative provisional one.
                        ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                        bd.AjouterParam("@id", id);
                        if (bon)
                        {
                            bd.Cmd.CommandText = "update bon_livraison set bl_saisi='O' where bl_id=@id";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else if (type == "P")
                        {
                            bd.Cmd.CommandText = "update proforma_fourn set pf_etat='V' where pf_id=@id";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            bd.Cmd.CommandText = "update facture_achat set fa_enregistrement=@enr  where fa_id=@id";
                            bd.AjouterParam("@enr", val_bon_receptionID);
                            bd.Cmd.ExecuteNonQuery();
                            //mode à l'étranger modif num enregistrement dans la facture associée
                            if (id_proforma_fourn > 0)
                            {
                                // suivi_tc gets both the number and ref_piece; suivi_tc_facture
                                // only gets the number. Both are matched on the proforma id.
                                bd.Cmd.CommandText = "update suivi_tc set stc_num_facture=@enr,stc_ref_fac=@ref_piece where stc_num_proforma=@id_prof";
                                bd.AjouterParam("@id_prof", id_proforma_fourn);
                                bd.AjouterParam("@ref_piece", ref_piece);
                                bd.Cmd.ExecuteNonQuery();
                                bd.Cmd.CommandText = "update suivi_tc_facture set stcf_fac=@enr where stcf_prof=@id_prof";
                                bd.Cmd.ExecuteNonQuery();
                            }

                        }
                        // Stock moves for non-import documents other than proformas, and also for
                        // import documents when the company type is "habitat" or "MIBENIX". Operator
                        // precedence makes && bind before ||.
                        if (!_import && type != "P" || (_import &&
                            (ComptaPaye.Class_societe._type_societe == "habitat" || ComptaPaye.Class_societe._type_societe=="MIBENIX")))  //le stock est modifiée luniquement pour les factures d'achat
                        {
                            // With compta_stock false, no stock, valuation or accounting work is
                            // done; only the marking above is committed.
                            if (compta_stock)
                            {
                               
                                // The stock parameters are declared once as DBNull and overwritten
                                // per line, so each statement below reuses them.
                                bd.AjouterParam("@stock", stock);
                                bd.AjouterParam("@date", date_piece.Date);
                                bd.AjouterParam("@qte", DBNull.Value);
                                bd.AjouterParam("@art", DBNull.Value);
                                bd.AjouterParam("@ref", DBNull.Value);
                                bd.AjouterParam("@ht", DBNull.Value);
                                bd.AjouterParam("@puaht", DBNull.Value);
                                bd.AjouterParam("@taxe", DBNull.Value);
                                bd.AjouterParam("@ht_u", DBNull.Value);
                                bd.AjouterParam("@dl", DBNull.Value);
                                // Accounting buckets: the key is "family_tvacode" or one of the
                                // fixed fuel labels, and the value is the summed amount.
                                // Renseigner_poste later turns each key into an account.
                                Hashtable hcompta = new Hashtable();

                                DataTable ldl;
                                ClassArticle c;
                                string indexCompta;
                                DateTime tmp;

                                if (_modif)
                                {
                                    if (facture.import.Class_params_import.bon_reception)
                                    {
                                        // Changes to an already validated document are refused
                                        // while goods-receipt notes are enabled. The method
                                        // returns before any stock is touched.
                                        MessageBox.Show("Modification de Bl validé non pris ne compte encore pour bon de reception...\nValidation annulée .... Veuillez prévenir votre fournisseur");
                                        return false;
                                    }

                                    foreach (Class_ligne_fac lf in tab_lignes)
                                    {
                                        if (lf != null)
                                        {

                                            listeArticles.Add(lf.art);

                                            // In this branch the bucket adds lf.ht, without nvo_ht
                                            // or _tax_exo, and fuel articles keep their family
                                            // key.
                                            c = new ClassArticle(lf.art, false, bd);
                                            indexCompta = c.art_famille + "_" + c.art_tva;
                                            if (hcompta.ContainsKey(indexCompta))
                                            {
                                                hcompta[indexCompta] = Convert.ToDecimal(hcompta[indexCompta]) + lf.ht;
                                            }
                                            else
                                            {
                                                hcompta.Add(indexCompta, lf.ht);
                                            }

                                            // Only differences move stock here. Example: with
                                            // lf.diffqte 2 and lf.diffht 24, stock quantity rises
                                            // by 2 and the position value by 24.
                                            bd.Cmd.Parameters["@qte"].Value = lf.diffqte;
                                            bd.Cmd.Parameters["@ht"].Value = lf.diffht ;
                                            bd.Cmd.Parameters["@art"].Value = lf.art;

                                            if (lf.ref_art > 0)
                                                bd.Cmd.Parameters["@ref"].Value = lf.ref_art;
                                            else
                                                bd.Cmd.Parameters["@ref"].Value = DBNull.Value;
                                            // Counts stock rows holding this article under this
                                            // reference. A match makes the upsert address the
                                            // referenced row; otherwise it works on the row with a
                                            // null reference.
                                            bd.Cmd.CommandText = "select count(1) from stock_article " +
                                                " where sa_art=@art and sa_ref=@ref";
                                            ClassArticle ca = new ClassArticle(lf.art, false, bd);

                                            // No stock change for "R" documents or for articles
                                            // whose management code is "N" (compared in upper
                                            // case).
                                            if (type != "R" && ca.art_code_gestion.ToUpper() != "N")
                                            {

                                                if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                                                {
                                                    // T-SQL upsert: it inserts the row with @qte if it
                                                    // is missing, otherwise adds @qte. sa_dernier_mvt
                                                    // only moves forward, so an older document never
                                                    // pulls the last-movement date back.
                                                    bd.Cmd.CommandText = " if not exists (select sa_stock from stock_article where sa_stock=@stock and sa_art=@art and sa_ref=@ref) " +
                                                        " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) " +
                                                        " values(@stock,@art,@ref,@qte,null,@date) " +
                                                        " else update stock_article set " +
                                                        " sa_qte=sa_qte+@qte , sa_dernier_mvt=( case when sa_dernier_mvt< @date then @date else sa_dernier_mvt end) " +
                                                        " where sa_stock=@stock and sa_art=@art and sa_ref=@ref ";
                                                }
                                                else
                                                {
                                                    bd.Cmd.CommandText = " if not exists (select sa_stock from stock_article where sa_stock=@stock and sa_art=@art) " +
                                                    " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) " +
                                                    " values(@stock,@art,null,@qte,null,@date) " +
                                                    " else  update stock_article set " +
                                                    " sa_qte=sa_qte+@qte , sa_dernier_mvt=( case when sa_dernier_mvt< @date then @date else sa_dernier_mvt end) " +
                                                    " where sa_stock=@stock and sa_art=@art and sa_ref is null ";
                                                }
                                                bd.Cmd.ExecuteNonQuery();
                                                //mise à jour prix d'achat si pump
                                                if (ca.art_type == "C")
                                                {
                                                    if (lf.qte == 0)
                                                    {
                                                        MessageBox.Show("probleme quantité=0 ! Enregistrement annulé");
                                                        return false;
                                                    }
                                                    // Rounded to 5 decimals, halves away from zero.
                                                    // Example: lf.ht 100 and lf.qte 3 give 33.33333.
                                                    bd.Cmd.Parameters["@puaht"].Value = Math.Round(lf.ht / lf.qte, 5, MidpointRounding.AwayFromZero);
                                                    bd.Cmd.CommandText = "update article set art_valeur_stk=@puaht*(select sum(sa_qte) from stock_article where sa_art=@art) " +
                                                        " where art_id=@art ";
                                                    bd.Cmd.ExecuteNonQuery();


                                                    bd.Cmd.CommandText = "update vente set v_pruht=@puaht*v_qte where " +
                                                        " v_art=@art and v_caisse in " +
                                                        " (select cais_id from caisse where cais_date_cloture is null and cais_fin>=@date )";
                                                    bd.Cmd.ExecuteNonQuery();
                                                }
                                                else if (lf.diffht != 0)
                                                {
                                                    bd.Cmd.CommandText = "select sum(sa_qte) from stock_article where sa_art=@art";
                                                    // Read after the upsert, so it already includes this
                                                    // change.
                                                    decimal qtestkavant = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                                    bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente " +
                                                           "  where v_art=@art and v_caisse " +
                                                           " in (select cais_id from caisse where cais_date_cloture is null) ";
                                                    // Example: stock 50, open-register sales 5 and
                                                    // diffqte 2 give 47. If that exceeds lf.qte, the
                                                    // stock cannot be valued from this document alone,
                                                    // so the value is adjusted and bounded instead of
                                                    // replaced.
                                                    if (qtestkavant - Convert.ToDecimal(bd.Cmd.ExecuteScalar()) + lf.diffqte > lf.qte)
                                                    {
                                                        if (lf.qte == 0 && lf.ht != 0)
                                                        {
                                                            MessageBox.Show("probleme quantité=0 ! Enregistrement annulé");
                                                            return false;
                                                        }

                                                        decimal ht_unitaire = lf.ht / lf.qte;
                                                        bd.Cmd.Parameters["@ht_u"].Value = ht_unitaire;
                                                        // The new average is (art_valeur_stk+@ht)/total
                                                        // quantity. If it falls below both art_pruht and the
                                                        // line unit price, or above both, the value is set
                                                        // to unit price × quantity; otherwise @ht is simply
                                                        // added. Example: art_pruht 10, unit price 12, new
                                                        // average 9: below both, so the value becomes 12 ×
                                                        // quantity.
                                                        bd.Cmd.CommandText = "update article set " +
                                                        " art_valeur_stk= (case when ((art_valeur_stk+@ht)/(select sum(sa_qte) from stock_article where sa_art=art_id))<art_pruht " +
                                                        " and ((art_valeur_stk+@ht)/(select sum(sa_qte) from stock_article where sa_art=art_id))<@ht_u " +
                                                        " then @ht_u*(select sum(sa_qte) from stock_article where sa_art=art_id) " +
                                                        " when ((art_valeur_stk+@ht)/(select sum(sa_qte) from stock_article where sa_art=art_id))>art_pruht " +
                                                        " and ((art_valeur_stk+@ht)/(select sum(sa_qte) from stock_article where sa_art=art_id))>@ht_u " +
                                                        " then @ht_u*(select sum(sa_qte) from stock_article where sa_art=art_id) " +
                                                        " else " +
                                                        " art_valeur_stk+@ht end) where art_id=@art";
                                                        bd.Cmd.ExecuteNonQuery();
                                                    }
                                                    else
                                                    {
                                                        //valeur = ht -> il faut calculer la valeur de toute les ventes en stock
                                                        //dans des factures de dates inférieures ou égales à cette facture


                                                        if (lf.qte == 0)
                                                        {
                                                            MessageBox.Show("probleme quantité=0 ! Enregistrement annulé");
                                                            return false;
                                                        }

                                                        // Example: lf.ht 120 and lf.qte 10 give 12 per unit.
                                                        // Open sales are repriced at 12 per unit, and with
                                                        // 30 units in stock art_valeur_stk becomes 360.
                                                        decimal ht_unitaire = lf.ht / lf.qte;
                                                        bd.Cmd.Parameters["@ht_u"].Value = ht_unitaire;
                                                        bd.Cmd.CommandText = "update vente set v_pruht=v_qte*@ht_u where v_art=@art and v_caisse in " +
                                                        " (select cais_id from caisse where cais_date_cloture is null " +
                                                        " and cais_fin>=@date )  ";
                                                        bd.Cmd.ExecuteNonQuery();

                                                        bd.Cmd.Parameters["@ht_u"].Value = ht_unitaire * qtestkavant;

                                                        bd.Cmd.CommandText = "update article set art_valeur_stk=@ht_u " +
                                                           " where art_id=@art";
                                                        bd.Cmd.ExecuteNonQuery();
                                                    }
                                                }
                                                // Builds the first day of the document's month from
                                                // a string, which relies on a day-first current
                                                // culture, then adds one month and subtracts one
                                                // day. For a document dated in March this gives the
                                                // last day of March.
                                                tmp = Convert.ToDateTime("01/" + date_piece.Month.ToString() + "/" + date_piece.Year.ToString());
                                                tmp = tmp.AddMonths(1);
                                                DateTime fin_de_mois = tmp.AddDays(-1);
                                                // Only when that month-end has already passed: a
                                                // zero snapshot row for the article is created in
                                                // every stock, so the position update below finds a
                                                // row to adjust.
                                                if (DateTime.Today > fin_de_mois)
                                                {
                                                    bd.AjouterParam("@finMois", fin_de_mois);
                                                    // With the register option, the snapshot rows are
                                                    // tagged with the highest ps_caisse already recorded
                                                    // at that month-end. If none is found, no snapshot
                                                    // row is created.
                                                    if (Class_params.caisse)
                                                    {
                                                        bd.Cmd.CommandText = "select distinct ps_caisse from position_stock where ps_date=@finMois order by ps_caisse desc";
                                                        bd.DataAdapter.SelectCommand=bd.Cmd ;
                                                        DataTable dtZ = new DataTable();
                                                        bd.DataAdapter.Fill(dtZ);
                                                       
                                                        int idCaisseMvt = 0;
                                                        if (dtZ.Rows.Count > 0)
                                                        {
                                                            if (dtZ.Rows[0]["ps_caisse"].ToString().Length > 0)
                                                            {
                                                                idCaisseMvt = Convert.ToInt32(dtZ.Rows[0]["ps_caisse"]);
                                                            }
                                                        }

                                                        if (idCaisseMvt > 0)
                                                        {
                                                            bd.AjouterParam("@caiso", idCaisseMvt);
                                                            bd.Cmd.CommandText = "if not exists (select ps_art from position_stock where ps_art=@art and ps_date=@finMois) " +
                                                            " insert into position_stock (ps_art,ps_qte,ps_valeur,ps_date,ps_stock,ps_caisse) " +
                                                            " select @art,0,0,@finMois,stk_id,@caiso from stock";
                                                            bd.Cmd.ExecuteNonQuery();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        bd.Cmd.CommandText = "if not exists (select ps_art from position_stock where ps_art=@art and ps_date=@finMois) " +
                                                        " insert into position_stock (ps_art,ps_qte,ps_valeur,ps_date,ps_stock) " +
                                                        " select @art,0,0,@finMois,stk_id from stock";
                                                        bd.Cmd.ExecuteNonQuery();
                                                    }
                                                }

                                                //mettre a jour position stock valeur
                                                bd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte,ps_valeur=ps_valeur+@ht " +
                                               " where ps_art=@art and ps_date>=@date and ps_stock=@stock ";

                                                bd.Cmd.ExecuteNonQuery();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Cache of ClassArticle per article id, so an article on
                                    // several lines is loaded once.
                                    Hashtable hfam = new Hashtable();
                                    if (debug_valid)
                                        MessageBox.Show(" debut par ligne fac");
                                    foreach (Class_ligne_fac lf in tab_lignes)
                                    {
                                        if (lf != null)
                                        {
                                      
                                            listeArticles.Add(lf.art);
                                            if (!hfam.ContainsKey(lf.art))
                                            {
                                                c = new ClassArticle(lf.art, false, bd);
                                                hfam.Add(lf.art, c);
                                            }
                                            else
                                            {
                                                c = (ClassArticle)hfam[lf.art];
                                            }
                                            indexCompta = c.art_famille + "_" + c.art_tva;

                                            // Fuel articles (type "C") are grouped by label under
                                            // fixed keys that map to fixed accounts. An unknown
                                            // label only shows a message and keeps the family_tva
                                            // key.
                                            if (c.art_type == "C")
                                            {
                                                //famille = gazole ssplomb insertion compta = son poste de charge
                                                if (c.art_libelle.Trim() == "GAZOLE")
                                                {
                                                    indexCompta = "GAZOLE";

                                                }
                                                else if (c.art_libelle.Trim() == "SANS PLOMB")
                                                {
                                                    indexCompta = "SANS PLOMB";

                                                }
                                                else if (c.art_libelle.Trim() == "FUEL" ||
                                                    c.art_libelle.Trim() == "FOD" ||
                                                    c.art_libelle.Trim() == "GNR" ||
                                                    c.art_libelle.Trim() == "GAZOLE NON ROUTIER")
                                                {
                                                    indexCompta = "GAZOLE NON ROUTIER";

                                                }
                                                else if (c.art_libelle.Trim().ToUpper() == "ADBLUE" ||
                                                    c.art_libelle.Trim().ToUpper() == "AD BLUE")
                                                {
                                                    indexCompta = "ADBLUE";

                                                }
                                                else if (c.art_libelle.Trim().ToUpper() == "GO BLEU" ||
                                                c.art_libelle.Trim().ToUpper() == "GAZOLE BLEU")
                                                {
                                                    indexCompta = "GO BLEU";

                                                }
                                                else if (c.art_libelle.Trim().ToUpper() == "SP BLEU" ||
                                                c.art_libelle.Trim().ToUpper() == "SANS PLOMB BLEU")
                                                {
                                                    indexCompta = "SP BLEU";

                                                }
                                                else
                                                {
                                                    MessageBox.Show(" Carburant : " + c.art_libelle + " non prévu ! Veuillez prévenir votre fournisseur");
                                                }
                                            }
                                            //comptabilité
                                            if (hcompta.ContainsKey(indexCompta))
                                            {
                                                if (lf.nvo_ht != 0)//nvht : montant à l'unité proportionel à la qte totale
                                                    hcompta[indexCompta] = Convert.ToDecimal(hcompta[indexCompta]) + lf.nvo_ht + lf._tax_exo;
                                                else
                                                    hcompta[indexCompta] = Convert.ToDecimal(hcompta[indexCompta]) + lf.ht + lf._tax_exo;
                                            }
                                            else
                                            {
                                                if (lf.nvo_ht != 0)//nvht montant unitaire issue de prorata 
                                                    hcompta.Add(indexCompta, (lf.nvo_ht + lf._tax_exo));
                                                else
                                                    hcompta.Add(indexCompta, (lf.ht + lf._tax_exo));
                                            }
                                            // A credit note reverses quantity, amount and tax.
                                            // With goods-receipt notes, the counted quantity from
                                            // the note replaces the quantity, also negated.
                                            if (type == "A")
                                            {
                                                bd.Cmd.Parameters["@qte"].Value = -lf.qte;
                                                if (facture.import.Class_params_import.bon_reception)
                                                {
                                                    // The article must appear in the receipt lines. The
                                                    // first matching row's counted quantity, negated,
                                                    // replaces the line quantity.
                                                    if (tableBR.Select("ebc_art=" + lf.art.ToString()).Length == 0)
                                                    {
                                                        ClassArticle ca = new ClassArticle(lf.art, false, bd);
                                                        MessageBox.Show("Article " + ca.libelle_complet
                                                            + " id " + lf.art + " non trouvé dans le bon de réception. \nValidation annulée....");
                                                        return false;
                                                    }

                                                    bd.Cmd.Parameters["@qte"].Value = -Convert.ToDecimal(tableBR.Select("ebc_art=" + lf.art.ToString())[0]["ebc_qte_comptee"]);
                                                }
                                                bd.Cmd.Parameters["@ht"].Value = -lf.ht;
                                                if (lf.nvo_ht != 0)
                                                    bd.Cmd.Parameters["@ht"].Value = -lf.nvo_ht;
                                                bd.Cmd.Parameters["@taxe"].Value = -lf._tax_exo;
                                            }
                                            else
                                            {

                                                // For other documents the quantity is positive, and
                                                // it is replaced by the counted quantity under the
                                                // same conditions as the receipt gate at the start,
                                                // the conditions under which tableBR was loaded.
                                                bd.Cmd.Parameters["@qte"].Value = lf.qte;
                                                if (!_import && type != "P" && type != "R" && facture.import.Class_params_import.bon_reception)
                                                {

                                                    if (tableBR.Select("ebc_art=" + lf.art.ToString()).Length == 0)
                                                    {
                                                        ClassArticle ca = new ClassArticle(lf.art, false, bd);
                                                        MessageBox.Show("Article " + ca.libelle_complet
                                                            + " id " + lf.art + " non trouvé dans le bon de réception. \nValidation annulée....");
                                                        return false;
                                                    }

                                                    bd.Cmd.Parameters["@qte"].Value = Convert.ToDecimal(tableBR.Select("ebc_art=" + lf.art.ToString())[0]["ebc_qte_comptee"]);


                                                }
                                                // The amount is nvo_ht when it is non-zero,
                                                // otherwise lf.ht; @taxe carries _tax_exo
                                                // separately, so the valuation below can add both.
                                                bd.Cmd.Parameters["@ht"].Value = lf.ht;
                                                if (lf.nvo_ht != 0)
                                                    bd.Cmd.Parameters["@ht"].Value = lf.nvo_ht;

                                                bd.Cmd.Parameters["@taxe"].Value = lf._tax_exo;
                                            }
                                            bd.Cmd.Parameters["@art"].Value = lf.art;

                                            if (lf.ref_art > 0)
                                                bd.Cmd.Parameters["@ref"].Value = lf.ref_art;
                                            else
                                                bd.Cmd.Parameters["@ref"].Value = DBNull.Value;

                                            // Stock moves here only for documents that are not
                                            // "R", not import and not type "I".
                                            if (type != "R" && !_import && type != "I")
                                            {
                                                // && binds before ||: the stock is updated when the
                                                // code is neither "N" nor "D", and always for
                                                // delivery notes.
                                                if (c.art_code_gestion.ToUpper() != "N" &&
                                                    c.art_code_gestion.ToUpper() != "D" || bon)
                                                {
                                                    if (debug_valid)
                                                        MessageBox.Show("type != R calcul stock");
                                                    // Stock before this document: the total over all
                                                    // stocks minus quantities sold in registers not yet
                                                    // closed. It is read before the upsert and decides
                                                    // the valuation mode below.
                                                    bd.Cmd.CommandText = "select case when sum(sa_qte) is null then 0 else sum(sa_qte) end from stock_article where sa_art=@art";
                                                    decimal qtestk = Convert.ToDecimal(bd.Cmd.ExecuteScalar());
                                                    if (debug_valid)
                                                        MessageBox.Show("calucl stock-ventes");
                                                    bd.Cmd.CommandText = "select case when sum(v_qte) is null then 0 else sum(v_qte) end from caisse " +
                                                    " join vente on cais_date_cloture is null and cais_id=v_caisse " +
                                                    " and v_art=@art ";
                                                    qtestk = qtestk - Convert.ToDecimal(bd.Cmd.ExecuteScalar());

                                                    if (debug_valid)
                                                        MessageBox.Show("calcul stock exist et insertion données");
                                                    bd.Cmd.CommandText = "select count(1) from stock_article " +
                                                        " where sa_art=@art and sa_ref=@ref";

                                                    if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                                                    {
                                                        bd.Cmd.CommandText = " if not exists (select sa_stock from stock_article where sa_stock=@stock and sa_art=@art and sa_ref=@ref) " +
                                                            " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) " +
                                                            " values(@stock,@art,@ref,@qte,null,@date) " +
                                                            " else update stock_article set " +
                                                            " sa_qte=sa_qte+@qte , sa_dernier_mvt=( case when sa_dernier_mvt< @date then @date else sa_dernier_mvt end) " +
                                                            " where sa_stock=@stock and sa_art=@art and sa_ref=@ref ";
                                                    }
                                                    else
                                                    {
                                                        bd.Cmd.CommandText = " if not exists (select sa_stock from stock_article where sa_stock=@stock and sa_art=@art) " +
                                                        " insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_date_control,sa_dernier_mvt) " +
                                                        " values(@stock,@art,null,@qte,null,@date) " +
                                                        " else  update stock_article set " +
                                                        " sa_qte=sa_qte+@qte , sa_dernier_mvt=( case when sa_dernier_mvt< @date then @date else sa_dernier_mvt end) " +
                                                        " where sa_stock=@stock and sa_art=@art and sa_ref is null ";
                                                    }
                                                    bd.Cmd.ExecuteNonQuery();
                                                    //mise à jour prix d'achat si pump
                                                    if (c.art_type == "C" || qtestk <= 0)
                                                    {
                                                        if (c.art_code_gestion != "N")
                                                        {
                                                            if (debug_valid)
                                                                MessageBox.Show("  stock neg insertion prix achat ");
                                                            if (lf.qte == 0)
                                                            {
                                                                MessageBox.Show("probleme quantité=0 ! Enregistrement annulé");
                                                                return false;
                                                            }
                                                            // Tax is included in the unit price. Example: lf.ht
                                                            // 90, _tax_exo 0 and lf.qte 4 give 22.5, so 10 units
                                                            // in stock are valued at 225.
                                                            bd.Cmd.Parameters["@puaht"].Value = Math.Round((lf.ht + lf._tax_exo) / lf.qte, 5, MidpointRounding.AwayFromZero);
                                                            bd.Cmd.CommandText = "update article set art_valeur_stk=@puaht*(select sum(sa_qte) from stock_article where sa_art=@art) " +
                                                                " where art_id=@art ";
                                                            bd.Cmd.ExecuteNonQuery();


                                                            bd.Cmd.CommandText = "update vente set v_pruht=@puaht*v_qte where " +
                                                                " v_art=@art and v_caisse in " +
                                                                " (select cais_id from caisse where cais_date_cloture is null and cais_fin>=@date )";
                                                            bd.Cmd.ExecuteNonQuery();


                                                            tmp = Convert.ToDateTime("01/" + date_piece.Month.ToString() + "/" + date_piece.Year.ToString());
                                                            tmp = tmp.AddMonths(1);
                                                            DateTime fin_de_mois = tmp.AddDays(-1);
                                                            if (DateTime.Today > fin_de_mois)
                                                            {
                                                                bd.AjouterParam("@finMois", fin_de_mois);
                                                                bd.Cmd.CommandText = "if not exists (select ps_art from position_stock where ps_art=@art and ps_date=@finMois) " +
                                                                " insert into position_stock (ps_art,ps_qte,ps_valeur,ps_date,ps_stock) " +
                                                                " select @art,0,0,@finMois,stk_id from stock";
                                                                bd.Cmd.ExecuteNonQuery();
                                                            }

                                                            // All right-hand sides of the SET read the old
                                                            // ps_qte. Example: ps_qte 6, @qte 4 and @puaht 22.5
                                                            // give ps_valeur 225 and ps_qte 10.
                                                            bd.Cmd.CommandText = "update position_stock set ps_valeur=(ps_qte+@qte)*@puaht,ps_qte=ps_qte+@qte " +
                                                                " where ps_art=@art and ps_date>=@date and ps_stock=@stock";
                                                            bd.Cmd.ExecuteNonQuery();
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (debug_valid)
                                                            MessageBox.Show("maj avec ajout ht et taxe");

                                                        // Otherwise the purchase amount and tax are added to
                                                        // the current value. For a credit note both are
                                                        // negative, so the value drops.
                                                        bd.Cmd.CommandText = "update article set art_valeur_stk=art_valeur_stk+@ht+@taxe " +
                                                            " where art_id=@art";
                                                        bd.Cmd.ExecuteNonQuery();

                                                        tmp = Convert.ToDateTime("01/" + date_piece.Month.ToString() + "/" + date_piece.Year.ToString());
                                                        tmp = tmp.AddMonths(1);
                                                        DateTime fin_de_mois = tmp.AddDays(-1);
                                                        if (DateTime.Today > fin_de_mois)
                                                        {
                                                            bd.AjouterParam("@finMois", fin_de_mois);
                                                            bd.Cmd.CommandText = "if not exists (select ps_art from position_stock where ps_art=@art and ps_date=@finMois) " +
                                                            " insert into position_stock (ps_art,ps_qte,ps_valeur,ps_date,ps_stock) " +
                                                            " select @art,0,0,@finMois,stk_id from stock";
                                                            bd.Cmd.ExecuteNonQuery();

                                                        }
                                                        //mettre a jour position stock valeur
                                                        if (debug_valid)
                                                            MessageBox.Show("maj position stock");
                                                        bd.Cmd.CommandText = "update position_stock set ps_qte=ps_qte+@qte,ps_valeur=ps_valeur+@ht+@taxe " +
                                                            " where ps_art=@art and ps_date>=@date and ps_stock=@stock";
                                                        bd.Cmd.ExecuteNonQuery();
                                                    }
                                                }
                                            }
                                            //import
                                            if (_import)
                                            {
                                                // Records the line's unit price for this article and
                                                // fournisseur as an upsert, rounded to 2 decimals.
                                                // Example: lf.ht 250 and lf.qte 3 give 83.33.
                                                if (c.art_code_gestion.ToUpper() != "N" &&
                                                  c.art_code_gestion.ToUpper() != "D" || bon)
                                                {
                                                    bd.Cmd.CommandText = " if not exists ( select pof_art from prix_origine_fournisseur where " +
                                                        " pof_art=@pof_art and pof_fourn=@pof_fourn ) " +
                                                        " insert into prix_origine_fournisseur (pof_art,pof_prix,pof_ref,pof_fourn) " +
                                                        " values (@pof_art,@pof_prix,@pof_ref,@pof_fourn) " +
                                                        " else update prix_origine_fournisseur set " +
                                                        " pof_prix=@pof_prix " +
                                                        " where pof_art=@pof_art and pof_fourn=@pof_fourn ";
                                                    bd.AjouterParam("@pof_ref", DBNull.Value);
                                                    bd.AjouterParam("@pof_art", lf.art);
                                                    bd.AjouterParam("@pof_fourn", fourn);
                                                    decimal ligne = Math.Round((lf.ht / lf.qte), 2, MidpointRounding.AwayFromZero);
                                                    bd.AjouterParam("@pof_prix", ligne);
                                                    bd.Cmd.ExecuteNonQuery();

                                                }
                                            }

                                        }
                                    }
                                }

                                bd.Cmd.CommandText = "select * from fiche_recette ";
                                ldl = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(ldl);

                                if (debug_valid)
                                    MessageBox.Show("compta");
                                //écritures comptables de la facture
                                if (!bon)
                                {
                                    bd.AjouterParam("@ec_poste", DBNull.Value);
                                    bd.AjouterParam("@ec_date_ecr", date_piece.Date);
                                    bd.AjouterParam("@ec_journal", "AC");
                                    bd.AjouterParam("@ec_code_ana", DBNull.Value);
                                    bd.AjouterParam("@ec_libelle", DBNull.Value);
                                    bd.AjouterParam("@ec_ref", val_bon_receptionID);
                                    bd.AjouterParam("@ec_montant", DBNull.Value);
                                    bd.AjouterParam("@ec_deb_cred", "D");
                                    bd.AjouterParam("@ec_lettrage", DBNull.Value);
                                    bd.AjouterParam("@ec_date_let", DBNull.Value);
                                    bd.AjouterParam("@ec_util", Utilisateur.Class_user._id);
                                    bd.AjouterParam("@ec_date_util", DateTime.Now);
                                    bd.AjouterParam("@ec_exo_cpt", DBNull.Value);
                                    bd.AjouterParam("@ec_ag", ComptaPaye.Class_var.Calculer_num_ecriture(bd));

                                    bool avoir = type == "A";
                                    foreach (string cle in hcompta.Keys)
                                    {
                                        // For credit notes s is cleared per bucket and set to the
                                        // parameter trace just before the insert, so a failing
                                        // entry is logged with its values.
                                        if (avoir)
                                            s = "";
                                        decimal montant = Convert.ToDecimal(hcompta[cle]);
                                        // Empty buckets write no entry.
                                        if (montant != 0)
                                        {
                                            //avoir : charges au crédit, facture : charges au débit
                                            bd.Cmd.Parameters["@ec_montant"].Value = Math.Abs(montant);
                                            // Example: an invoice bucket of 100 gives (false ==
                                            // false) → "D", while a credit-note bucket of 100
                                            // gives "C". A negative amount flips the side, and the
                                            // amount itself is always written positive.
                                            bd.Cmd.Parameters["@ec_deb_cred"].Value = (montant < 0) == avoir ? "D" : "C";

                                            string libelle = cle;
                                            // A bucket without a usable account rolls back
                                            // everything done in this transaction, stock moves
                                            // included.
                                            if (!Renseigner_poste(bd, cle, ref libelle))
                                            {
                                                bd.Trans.Rollback();
                                                bd.Cmd.Connection.Close();
                                                return false;
                                            }
                                            bd.Cmd.Parameters["@ec_libelle"].Value = libelle;
                                            // Creates the account in plan_comptable, labelled with
                                            // the family or fuel label, only if it does not exist
                                            // yet. The entry itself is then labelled by
                                            // Libelle_ecriture.
                                            bd.Cmd.CommandText = "if not exists( select pc_poste from plan_comptable  where pc_poste=@ec_poste) " +
                                                "begin insert into plan_comptable (pc_poste, pc_intitule) values(@ec_poste,@ec_libelle) end";
                                            bd.Cmd.ExecuteNonQuery();

                                            bd.Cmd.Parameters["@ec_libelle"].Value = Libelle_ecriture(avoir ? "Av" : "Fa");
                                            bd.Cmd.CommandText = "insert into ecriture_comptable  (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle,ec_ref, " +
                                                " ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,  ec_exo_cpt,ec_ag) " +
                                                " values (@ec_poste,@ec_date_ecr,@ec_journal,@ec_code_ana,@ec_libelle,@ec_ref, " +
                                                " @ec_montant,@ec_deb_cred,@ec_lettrage,@ec_date_let,@ec_util,@ec_date_util,  @ec_exo_cpt,@ec_ag) ";
                                            if (avoir)
                                                s = Trace_ecriture(bd);
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }

                                    //tva déductible
                                    bd.Cmd.Parameters["@ec_poste"].Value = 44566000;
                                    // VAT uses the same side rule as the charges and is skipped
                                    // when tot_tva is 0. It reuses the other parameters left by
                                    // the last bucket.
                                    bd.Cmd.Parameters["@ec_montant"].Value = Math.Abs(tot_tva);
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = (tot_tva < 0) == avoir ? "D" : "C";
                                    if (tot_tva != 0)
                                        bd.Cmd.ExecuteNonQuery();

                                    //compte du fournisseur
                                    decimal total = tot_tva + tot_ht;
                                    bd.Cmd.Parameters["@ec_poste"].Value = num_poste_fourn;
                                    bd.Cmd.Parameters["@ec_montant"].Value = Math.Abs(total);
                                    bd.Cmd.Parameters["@ec_deb_cred"].Value = (total < 0) == avoir ? "C" : "D";
                                    bd.Cmd.ExecuteNonQuery();
                                }


                            }
                        }



                        // Everything above is committed together. The steps below run after the
                        // commit, so their failures no longer undo the stock or accounting writes.
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        if (ComptaPaye.Class_societe._type_societe == "habitat" && listeArticles.Count > 0)
                        {
                           global::BraleZo.GestionCommerciale.stocks.stock.Form_etiket_electronique.MajListeArticles(listeArticles);

                        }

                        bd.Cmd.Connection.Close();

                        if (!bon)
                        {                        //options apres enregistrement
                            // Stored on the object so the caller can read the registration number.
                            // The dialog gets the total negated for credit notes: tot_ht 100 and
                            // tot_tva 20 give -120.
                            Num_enregistrement = val_bon_receptionID;
                            if (type == "A")
                                Options_enregistrement(val_bon_receptionID, lib_fourn, num_poste_fourn, -tot_tva - tot_ht);
                            else
                                Options_enregistrement(val_bon_receptionID, lib_fourn, num_poste_fourn, tot_tva + tot_ht);
                        }
                        //calcul pump
                        if (debug_valid)
                            MessageBox.Show("de but calculpump");
                        // Runs after the commit, on committed data, starting from the document
                        // date.
                        ClassArticle.RecalculPump(true,(date_piece.Date));
                        if (debug_valid)
                            MessageBox.Show("fin calculpump");
                        //modif prix vente si date de validation sur mois ou annee passe
                        if (_modif_ventes_clot)//bool pr dx modifs si vente déjà faite 
                        {
                            if (debug_valid)
                                MessageBox.Show("debut modif ventes clot");
                            // A second transaction sets v_pruht = v_qte × art_pruht for sales
                            // dated on or after the document. Parameters are cleared first because
                            // this command reuses names such as @art and @date. Each ClassArticle
                            // is read fresh here, after RecalculPump has run, and code "N" and
                            // type "C" articles are skipped.
                            if (!_import && type != "P")
                            {

                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;
                                bd.Cmd.Parameters.Clear();
                                bd.Cmd.CommandText = "update vente set v_pruht=v_qte*@pruht where v_date>=@date and v_art=@art";
                                bd.AjouterParam("@pruht", DBNull.Value);//le @pruht vient de c.art_pruht
                                bd.AjouterParam("@art", DBNull.Value);
                                bd.AjouterParam("@date", date_piece);




                                foreach (Class_ligne_fac lf in tab_lignes)
                                {
                                    if (lf != null)
                                    {
                                        ClassArticle c = new ClassArticle(lf.art, false, bd);


                                        if (c.art_code_gestion != "N" && c.art_type.ToUpper() != "C")
                                        {


                                            bd.Cmd.Parameters["@art"].Value = lf.art;
                                            bd.Cmd.Parameters["@pruht"].Value = c.art_pruht;
                                            bd.Cmd.ExecuteNonQuery();
                                        }
                                    }
                                }
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                            }
                            if (debug_valid)
                                MessageBox.Show("fin modif ventes clot");
                        }
                    

                        // Import documents get a goods-receipt note keyed by the registration
                        // number, with a print prompt, when the company type or the receipt option
                        // calls for it.
                        if (_import)
                        {

                            if (ComptaPaye.Class_societe._type_societe == "habitat" || facture.import.Class_params_import.bon_reception ||
                                ComptaPaye.Class_societe._type_societe =="MIBENIX")
                                GenererBonReception(val_bon_receptionID,true, false);



                        }
                        return true;

                    }
                    catch (DbException erre)
                    {
                        // Errors after the transaction opened are logged with s as context. The
                        // outer catch covers failures during numbering and the receipt checks.
                        BraleZo.RecupErreur.ClassErreur.Erreur(s + "\n" + erre.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                        return false;
                    }
                    catch (Exception er)
                    {
           
                      
                            BraleZo.RecupErreur.ClassErreur.Erreur(s + "\n" + er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                        
                        return false;
                    }
                    finally
                    { bd.Cmd.Connection.Close(); }
                }
            }
            catch (Exception er)
            {
       
                BraleZo.RecupErreur.ClassErreur.Erreur(s + "\n" + er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
        
                return false;
            }
        }
        /// <summary>
        /// renseigne le poste comptable et le libellé d'une ventilation (carburant ou famille_tva)
        /// </summary>
        /// <returns>false si la famille n'a pas de poste de charge valable</returns>
        private static bool Renseigner_poste(ClassBD bd, string cle, ref string libelle)
        {
            // The fixed fuel keys map directly to constant accounts and keep the key as label. Any
            // other key goes through the family lookup.
            int poste = 0;
            switch (cle)
            {
                case "GAZOLE": poste = 60700102; break;
                case "SANS PLOMB": poste = 60700103; break;
                case "GAZOLE NON ROUTIER": poste = 60700106; break;
                case "ADBLUE": poste = 60700109; break;
                case "GO BLEU": poste = 60700107; break;
                case "SP BLEU": poste = 60700108; break;
            }
            if (poste != 0)
            {
                libelle = cle;
                bd.Cmd.Parameters["@ec_poste"].Value = poste;
                return true;
            }

            // Other keys have the form "family_tvacode", split at the first underscore. Example:
            // "12_3" gives family 12 and TVA code "3".
            int separateur = cle.IndexOf("_");
            int famille = Convert.ToInt32(cle.Substring(0, separateur));
            string codeTva = cle.Substring(separateur + 1);
            DataRow ligneFamille = Class_params.TableFamille(famille).Rows[0];
            libelle = ligneFamille["fam_libelle"].ToString();
            // The family label is cut to 30 characters before it becomes the plan_comptable title.
            libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
            string posteCharge = ligneFamille["fam_poste_charge"].ToString();
            if (posteCharge.Trim() == "")
            {
                MessageBox.Show("Un article  est de la famille : " + ligneFamille["fam_libelle"].ToString() + " et il n'y a pas de poste de charge définie sur celle-ci.\nEnregistrement en compta annulé !");
                return false;
            }
            // An account whose first digit is below 6 is accepted only with TVA code 0. Example:
            // poste "4011" with code "2" is rejected, which makes Valider_document roll back.
            if (Convert.ToInt32(posteCharge.Substring(0, 1)) < 6 && Convert.ToInt16(codeTva) != 0)
            {
                MessageBox.Show("Vous ne pouvez avoir un article avec code TVA différent de EXO pour un poste de charge différent de 6 !\nEnregistrement annulé.");
                return false;
            }
            bd.Cmd.Parameters["@ec_poste"].Value = Convert.ToInt32(posteCharge);
            return true;
        }
        /// <summary>
        /// libellé d'écriture : fournisseur sur 22 caractères suivi du sens (Fa/Av) et de la référence
        /// </summary>
        private string Libelle_ecriture(string sens)
        {
            // Names shorter than 22 are padded to 22; longer ones, and names of exactly 22, are
            // cut to 21. The sense ("Fa"/"Av") and ref_piece follow, separated by spaces.
            string libelle = lib_fourn.Length < 22 ? lib_fourn.PadRight(22) : lib_fourn.Substring(0, 21);
            return libelle + " " + sens + " " + ref_piece;
        }
        /// <summary>
        /// valeurs des paramètres de l'écriture en cours, pour le suivi des erreurs
        /// </summary>
        private static string Trace_ecriture(ClassBD bd)
        {
            // Lists the 13 entry parameters in insert order; @ec_ag is not part of the trace.
            string[] noms = { "@ec_poste", "@ec_date_ecr", "@ec_journal", "@ec_code_ana", "@ec_libelle", "@ec_ref", "@ec_montant",
                "@ec_deb_cred", "@ec_lettrage", "@ec_date_let", "@ec_util", "@ec_date_util", "@ec_exo_cpt" };
            string trace = "";
            for (int i = 0; i < noms.Length; i++)
            {
                if (i > 0)
                    trace += ";";
                // Values are joined with ";", and a DBNull value prints as an empty field.
                trace += bd.Cmd.Parameters[noms[i]].Value.ToString();
            }
            return trace;
        }
        /// <summary>
        /// affiche une boite de dialogue
        /// pour entrer manuellement le numero d enregistrement
        /// </summary>
        /// <returns> num manuel , -1 si erreur</returns>
        private int DemanderNum()
        {


            try
            {
                // Modal entry of the registration number. Any result other than OK gives -1, which
                // Valider_document treats as a cancelled validation.
                facture.FormDemanderNumFac f = new global::BraleZo.GestionCommerciale.stocks.facture.FormDemanderNumFac();
                if (f.ShowDialog() == DialogResult.OK)
                    return f.numfac;
                else
                    return -1;
            }
            catch (Exception er)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

                return -1;
            }
        }
        /// <summary>
        /// options pour enregistrement, affichage de la form facture compta
        /// </summary>
        /// <param name="num_enreg"></param>
        /// <param name="lib">libelle tiers</param>
        /// <param name="tiers">poste comptable</param>
        /// <param name="montant"></param>
        private void Options_enregistrement(int num_enreg, string lib, int tiers, decimal montant)
        {

            try
            {
                // Shown modally after validation with the number, fournisseur label, account and
                // signed total. Failures are only logged, so validation still returns true.
                ComptaPaye.COMPTA.Form_facture_conf f = new ComptaPaye.COMPTA.Form_facture_conf(num_enreg, lib, tiers, montant, fourn, lib_fourn, ref_piece, date_piece);
                f.ShowDialog();
            }
            catch (Exception er)
            {
       
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
        
            }
        }
        /// <summary>
        /// supprime de la bd une facture
        /// </summary>
        public void Supprimer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // One transaction for all deletes. type "P" is tested before bon here, so a
                // proforma is always deleted from proforma_fourn.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.AjouterParam("@id", id);
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                if (type == "P")
                {
                    bd.Cmd.CommandText = "delete from proforma_fourn where pf_id=@id";
                    
                }
                else if (bon)
                {
                    bd.Cmd.CommandText = "delete from bon_livraison where bl_id=@id";
                }
                else
                {
                    if (type == "R")
                    {
                        // For "R" invoices, delivery notes linked through bl_fac are detached
                        // before the invoice row is deleted.
                        bd.Cmd.CommandText = "update bon_livraison set bl_fac=null where bl_fac=@id";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    if (type == "I")
                    {
                        // For "I" invoices, the depotage lines go first, then the depotage rows
                        // and facture_import, then the invoice.
                        bd.Cmd.CommandText = "delete from elem_depotage where ed_depotage in (select depot_id from depotage where depot_fac=@id) ";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from depotage where depot_fac=@id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from facture_import where fi_fac=@id";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    bd.Cmd.CommandText = "delete from facture_achat where fa_id=@id";


                }
              
                bd.Cmd.ExecuteNonQuery();
              
                // Date-limit rows are removed with tag "B" for delivery notes and "F" for
                // everything else.
                if (Class_params.dateLimite)
                {
                    if (bon)
                    {
                        bd.AjouterParam("@typd", "B");
                    
                    }
                    else 
                    {
                        bd.AjouterParam("@typd", "F");
                   }

                    bd.Cmd.CommandText = " delete from achat_date_limite where adl_id_doc=@id and adl_type_doc=@typd  ";
                    bd.Cmd.ExecuteNonQuery();

                }
               
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // A success message appears only after the commit; failures are logged without a
                // message to the user.
                MessageBox.Show("Suppression effectuée avec succès !");



            }
            catch (Exception erre)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(erre.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
            finally { bd.Cmd.Connection.Close(); }
        }
        public static bool Verifier_position_stock_caisse(DateTime date_fac)
        {
            // With the register option off ("N"), every invoice date is accepted.
            if (Class_params.option_caisse == "N")
                return true;
            bool ok = true;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // Compares the month of the latest closed register end with the invoice month.
                // With no closed register, max() is null, Convert.ToDateTime throws
                // InvalidCastException, and the handler below takes over.
                bd.Cmd.CommandText = "select max(cais_fin) from caisse where cais_date_cloture is not  null";
                try
                {
                    DateTime date = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
  

                    DateTime dateCloture = Convert.ToDateTime("01/" + date.Month + "/" + date.Year);
                    DateTime dateFacture = Convert.ToDateTime("01/" + date_fac.Month + "/" + date_fac.Year);
                    // Also passes when the invoice's first of month is the day after the last
                    // closing. Example: a closing ending on a month's last day lets invoices of
                    // the next month through.
                    if (dateCloture >= dateFacture || dateFacture == date.Date.AddDays(1))
                    {
                        ok = true;
                    }
                    else
                    {
                        bd.AjouterParam("@date", dateFacture.AddDays (-1));
                        bd.Cmd.CommandText = "select count(1) from position_stock join article on art_id=ps_art and art_type<>'C' where ps_date=@date";
                        if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                        {
                            ok = true;
                        }

                        else ok = true;
                    }
                }
                catch (InvalidCastException)
                {
                    // With no closed register, the earliest register end of any status is used. An
                    // invoice in a later month than that register is refused with a message.
                    bd.Cmd.CommandText = "select min(cais_fin) from caisse";
                    DateTime date = Convert.ToDateTime(bd.Cmd.ExecuteScalar());
               

                    DateTime dateCaisse = Convert.ToDateTime("01/" + date.Month + "/" + date.Year);
                    DateTime dateFacture = Convert.ToDateTime("01/" + date_fac.Month + "/" + date_fac.Year);
                    if (dateCaisse >= dateFacture)
                    {
                        ok = true;
                    }
                    else
                    {
                        ok = false;
                        MessageBox.Show("Vous ne pouvez pas saisir de facture a cette date ! Retard de cloture de caisse a rattraper avant.\nVous devez au moins avoir une caisse du mois de la facture cloturée avant de pouvoir la saisir !");
                    }
                }
                catch (Exception erre)
                {

                    BraleZo.RecupErreur.ClassErreur.Erreur(erre.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

                    return ok;
                }

                return ok;
            }
            catch (Exception erre)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(erre.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

                return ok;
            }
            finally { bd.Cmd.Connection.Close(); }

        }
        /// <summary>
        /// génère un bon de réception
        /// </summary>
        /// <param name="fac_enregistrement">num facture</param>
        /// <param name="impr">si impression oui ou non</param>
        /// <returns>le numero facture insérée , et -1 en cas d'erreur</returns>
        public static int GenererBonReception(int fac_enregistrement,bool impr,bool BL )
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                DataTable dtF = new DataTable();
                // For a delivery note the caller passes the negated id, so negating again gives
                // the bl_id. The lines are summed per article and aliased ea_art, so the loop
                // below reads the same column names for both kinds.
                if (BL)
                {
                    bd.AjouterParam("@numfac", -fac_enregistrement);
                    bd.Cmd.CommandText = "select 'B' as fa_doc from bon_livraison where bl_id=@numfac";
                    bd.DataAdapter.SelectCommand=bd.Cmd ;
                    bd.DataAdapter.Fill(dtF);

                    bd.Cmd.CommandText = " select eb_art as ea_art , sum(eb_qte) as qte from elem_bon " +
    " join bon_livraison on eb_bon=bl_id and bl_id=@numfac group by eb_art ";
                }
                else
                {
                    bd.AjouterParam("@numfac", fac_enregistrement);

                    // Below 100000 the value is tried as fa_id first, then as a registration
                    // number; from 100000 it is read only as a registration number. Example: 523
                    // loads invoice id 523 if one exists, otherwise the invoice registered as 523.
                    if (fac_enregistrement < 100000)
                    {
                        bd.Cmd.CommandText = "select fa_doc from facture_achat where fa_id=@numfac";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtF);
                        if (dtF.Rows.Count > 0)
                        {
                            bd.Cmd.CommandText = " select ea_art , sum(ea_qte) as qte from elem_achat " +
                        " join facture_achat on ea_fac=fa_id and fa_id=@numfac group by ea_art ";
                        }
                        else
                        {
                            bd.Cmd.CommandText = "select fa_doc from facture_achat where fa_enregistrement=@numfac";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dtF);
                            bd.Cmd.CommandText = " select ea_art , sum(ea_qte) as qte from elem_achat " +
                        " join facture_achat on ea_fac=fa_id and fa_enregistrement=@numfac group by ea_art ";
                        }
                    }
                    else
                    {
                        bd.Cmd.CommandText = "select fa_doc from facture_achat where fa_enregistrement=@numfac";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtF);
                        bd.Cmd.CommandText = " select ea_art , sum(ea_qte) as qte from elem_achat " +
                        " join facture_achat on ea_fac=fa_id and fa_enregistrement=@numfac group by ea_art ";
                    }
                }
                
                bd.DataAdapter.SelectCommand=bd.Cmd ;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                // fa_doc comes from the header lookup: "B" for delivery notes, the facture_achat
                // value otherwise. It decides the sign of the document quantities below.
                string fa_doc = dtF.Rows[0]["fa_doc"].ToString();
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun élément trouvé pour la facture n° " + fac_enregistrement.ToString());
                    return -1;
                }
                // Rebinds @numfac to the value passed in, undoing the negation for delivery notes,
                // so bon_reception is keyed by exactly what the caller passed. An existing receipt
                // under that key stops generation.
                bd.AjouterParam("@numfac", fac_enregistrement);
                bd.Cmd.CommandText = "select * from bon_reception where bc_dossier=@numfac ";
                bd.DataAdapter.SelectCommand=bd.Cmd ;
                DataTable dtb = new DataTable();
                bd.DataAdapter.Fill(dtb);
                

                if (dtb.Rows.Count > 0)
                {
                    MessageBox.Show("Le bon de reception pour facture " + fac_enregistrement.ToString() + " existe déjà ! " +
                        "\nOpération annulée !");
                    return -1;
                }

                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                // Header and lines are written in one transaction. The header gets state 0 and
                // today's date.
                bd.Cmd.CommandText = " insert into bon_reception (bc_dossier,bc_date,bc_etat) values (@numfac,@bc_date,@bc_etat) ";
                bd.AjouterParam("@bc_etat", 0);
                bd.AjouterParam("@bc_date", DateTime.Today);
                bd.Cmd.ExecuteNonQuery();


                bd.Cmd.CommandText = " insert into elem_bon_reception (ebc_dossier,ebc_ligne,ebc_art,ebc_qte_doc,ebc_qte_comptee) " +
                                "values (@numfac,@ebc_ligne,@ebc_art,@ebc_qte_doc,@ebc_qte_comptee) ";
                int i = 0;
                // One receipt line per summed article, numbered from 1. Credit notes ("A") store
                // the document quantity negated, and the counted quantity is stored as -1 on
                // creation.
                foreach (DataRow row in dt.Rows)
                {
                    i++;

                    bd.AjouterParam("@ebc_ligne", i);//numero de ligne de 1 à n
                    bd.AjouterParam("@ebc_art",row["ea_art"]);//article id
                    if (fa_doc.ToUpper() == "A")
                        bd.AjouterParam("@ebc_qte_doc", -Convert.ToDecimal( row["qte"]));//qte facturée 

                    else
                        bd.AjouterParam("@ebc_qte_doc", row["qte"]);//qte facturée 
                    bd.AjouterParam("@ebc_qte_comptee",-1);//qte comptée
                    //utilisateur sera modifié lors de la validation du bon (validé par le user courant)
                    bd.Cmd.ExecuteNonQuery();


                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();


                MessageBox.Show("Enregistrement effectué avec succès!");
                // Printing is offered only when impr is true and the user answers Yes. The form is
                // shown non-modally before printing.
                if (impr && MessageBox.Show("Voulez vous imprimer le bon de reception maintenant ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    facture.import.FormBonReception f = new facture.import.FormBonReception(fac_enregistrement, true);
                    f.Show();
                    f.Imprimer(true);

                }
                // Returns the key the receipt was stored under; every failure path returns -1.
                return fac_enregistrement;
            }
            catch (DbException erre)
            {
                // On a database error the transaction is rolled back only if one was started,
                // since errors in the lookups happen before BeginTransaction.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(erre.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return -1;
            }
            catch (Exception er)
            {

                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return -1;
            }
            finally { bd.Cmd.Connection.Close(); }


        }
    }
}
