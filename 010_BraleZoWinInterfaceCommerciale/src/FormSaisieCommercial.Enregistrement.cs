/*
 * Saves the document typed on the form as a quote, an order form or a sales invoice, chosen by the
 * type combo box, inside one SQL Server transaction. Enregistrer first confirms the date and runs
 * Verifs. It then registers every SQL parameter once and writes the header, info, observation,
 * chapter, comment and detail rows to the tables of the chosen type. A new document gets a number
 * from a block per seller and year; an existing one has its old child rows deleted first. A loaded
 * quote or order form can be converted, which stamps its validation date and starts a new number.
 * Invoices also go through a cash register choice and ClassVente.CreerVente, and a down payment
 * becomes a cash movement before the commit and the reload, print or clearing of the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.Norme;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using BraleZo.Variables;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.caisse;

namespace BraleZo.Win.InterfaceCommerciale
{
    public partial class FormSaisieCommercial : Form
    {
        /// <summary>
        /// Writes the whole form to the database as one unit: every statement runs on bd.Cmd under
        /// a single transaction that is committed only near the end, and an exception rolls it
        /// back. It also updates the form's shared state as it goes. idDoc receives the new or kept
        /// document id, dev is cleared after a quote is converted, and mt_accompte is zeroed once a
        /// down payment has been recorded, so later calls see the saved document.
        /// </summary>
        private void Enregistrer()
        {
            // One ClassBD instance carries the connection, the command, its parameter collection
            // and the transaction for the whole save. The finally block closes its connection on
            // every exit, including the early returns.
            ClassBD bd = new ClassBD("sql", ClassVar.databaseName, ClassVar.serverName, ClassVar.Instance, 5000);
            try
            {
                DateTime dt = dateDocUltraDateTimeEditor.DateTime;
                // Only the calendar date is compared, so any time part is ignored. Answering No
                // returns before the connection is opened.
                if (dt.Date != DateTime.Today)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir enregistrer ce document à la date du : " + dateDocUltraDateTimeEditor.DateTime.Date.ToShortDateString() + " alors que nous sommes le : "
                        + DateTime.Today.ToShortDateString() + " ?", "CONFIRMATION DATE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        dateDocUltraDateTimeEditor.Focus();
                        return;
                    }
                }

                //forcer la prise en compte de la dernière saisie dans la grille de saisie
                observationUltraGrid.UpdateData();
                // Both grids must push their pending cell edits into their rows before Verifs
                // reads them and before the loops below walk the rows; otherwise the cell still
                // being edited would be left out.
                ultraGrid.UpdateData();

                // A failed check returns without touching the database, because the connection has
                // not been opened yet.
                if (!Verifs())
                    return;

                // Every parameter used by any of the statements below is added once here, most of
                // them as DBNull. Later steps only change values through bd.Cmd.Parameters[name],
                // so each statement finds all of its names present even when it uses only a few. A
                // value set for one row stays in place until the next row overwrites it.
                bd.AjouterParam("@id", DBNull.Value);
                bd.AjouterParam("@datedoc", dateDocUltraDateTimeEditor.DateTime.Date);
                bd.AjouterParam("@cli", clientC.cc_id);
                bd.AjouterParam("@vendeur", ((InfoCommercial)commercialComboBox.SelectedItem).VendeurId);
                bd.AjouterParam("@util", Class_user._id);
                bd.AjouterParam("@date_valid", DBNull.Value);
                bd.AjouterParam("@type", DBNull.Value);
                bd.AjouterParam("@poste", Class_params.num_poste);
                bd.AjouterParam("@ligne", DBNull.Value);
                bd.AjouterParam("@art", DBNull.Value);
                bd.AjouterParam("@ref", DBNull.Value);
                bd.AjouterParam("@libelle", DBNull.Value);
                bd.AjouterParam("@famille", DBNull.Value);
                bd.AjouterParam("@qte", DBNull.Value);
                bd.AjouterParam("@pruht", DBNull.Value);
                bd.AjouterParam("@ht", DBNull.Value);
                bd.AjouterParam("@tva", DBNull.Value);
                bd.AjouterParam("@remise", DBNull.Value);
                bd.AjouterParam("@ctva", DBNull.Value);
                bd.AjouterParam("@lib", DBNull.Value);
                // @commercial is the combo box's selected value converted to Int16, while @vendeur
                // above is the VendeurId of the selected InfoCommercial item. The same selected
                // value also seeds the document numbering below.
                bd.AjouterParam("@commercial", Convert.ToInt16(commercialComboBox.SelectedValue));
                bd.AjouterParam("@date_validite", dateValidUltraDateTimeEditor.DateTime.Date);

                // A missing delivery address or contact is stored as NULL in the info row rather
                // than as a person id.
                if (adrlivr == null)
                    bd.AjouterParam("@adrlivr", DBNull.Value);
                else
                    bd.AjouterParam("@adrlivr", adrlivr.pers_id);

                if (contact == null)
                    bd.AjouterParam("@contact", DBNull.Value);
                else
                    bd.AjouterParam("@contact", contact.pers_id);

                bd.AjouterParam("@date_livr", dateLivrUltraDateTimeEditor.DateTime.Date);
                // @stock is read only by the insert branch of the invoice header statement, which
                // writes it to fv_stock; that statement's update branch leaves fv_stock unchanged.
                bd.AjouterParam("@stock", 1);
                bd.AjouterParam("@fac", DBNull.Value);
                bd.AjouterParam("@bl", DBNull.Value);
                bd.AjouterParam("@accompte", DBNull.Value);
                bd.AjouterParam("@date_accompte", DBNull.Value);
                bd.AjouterParam("@devis", DBNull.Value);
                bd.AjouterParam("@bonc", DBNull.Value);
                // A down payment date at or before the fixed cutoff counts as unset and is
                // replaced by the current date and time. The accompte parameters and the cash
                // movement below therefore never carry that placeholder.
                if (date_accompte <= Convert.ToDateTime("01/01/1990"))
                    date_accompte = DateTime.Now;

                // The accompte amount and date are bound only when an amount was entered. With
                // zero they stay NULL in the invoice info row and in the later accompte update.
                if ( mt_accompte != 0)
                {
                    bd.AjouterParam("@accompte", mt_accompte);
                    bd.AjouterParam("@date_accompte", date_accompte);
                }

                

                // Quote header statement: it inserts when no row with @id exists and otherwise
                // updates that row, so the same text serves both a new number and a resave.
                // dev_fac, dev_bl and dev_date_valid receive whatever those parameters hold, which
                // on the quote path is DBNull.
                String reqHead = @"if not exists (select dev_id from devis where dev_id=@id )" +
                       "insert into devis (dev_id,dev_date,dev_cli,dev_fac,dev_bl,dev_util,"
                       + "dev_date_valid,dev_type,dev_poste) "
                       + " values (@id,@datedoc,@cli,@fac,@bl,@util,@date_valid,@type,@poste) "
                       + " else "
                       + " update devis set dev_date= @datedoc,dev_cli=@cli,dev_fac=@fac,"
                       + "dev_bl=@bl, dev_util=@util,dev_date_valid=@date_valid,dev_type=@type,dev_poste=@poste "
                       + " where dev_id=@id";
                // The delete statements empty the child tables of a document before a resave. The
                // rows rebuilt from the grids then replace the old ones instead of being added
                // beside them.
                String reqdel = " delete from elem_devis where ed_devis=@id";
                String reqdelAnn = " delete from commentaire_devis where comd_devis=@id";
                String reqdelObj = " delete from objet_devis where od_devis=@id";
                String reqdelObs = " delete from observation_devis where obsd_devis=@id";
                String reqdelinfo = " delete from info_compl_devis where icd_devis=@id";
                // Each article row of the grid becomes one detail row keyed by document id and
                // line number. The order form and invoice detail statements reuse the same
                // parameter names, so one set of values feeds all three.
                String reqinsdet = "insert into elem_devis (ed_devis,ed_ligne,ed_art,ed_ref,ed_libelle,ed_famille,"
                    + "ed_qte,ed_pruht,ed_ht,ed_tva,ed_remise,ed_ctva) values " +
                      "(@id,@ligne,@art,@ref,@libelle,@famille,@qte,@pruht,@ht,@tva,@remise,@ctva)";
                String reqinsAnn = "insert into commentaire_devis (comd_devis,comd_ligne,comd_comm) values (@id,@ligne,@lib)";
                String reqinsObs = "insert into observation_devis(obsd_devis,obsd_num,obsd_libelle) values (@id,@ligne,@lib)";
                String reqinsObj = " insert into objet_devis(od_devis,od_num,od_libelle) values " +
                        " (@id,@ligne,@lib)";
                // The quote info row is a plain insert because reqdelinfo removes the previous one
                // first on a resave.
                String reqinscompl = " insert into info_compl_devis (icd_devis,icd_commercial,icd_date_validite"
                       + ",icd_adr_livr,icd_date_livr,icd_contact) "
                       + " values (@id,@commercial,@date_validite,@adrlivr,@date_livr,@contact) ";

                // The order form header uses the same insert-or-update pattern keyed on @id and
                // also stores the seller.
                String reqHeadBc = @"if not exists (select bc_id from bon_commande where bc_id=@id )" +
                       "insert into bon_commande (bc_id,bc_date,bc_cli"
                       + ",bc_util,"
                       + "bc_date_valid,bc_poste,bc_vendeur) "
                       + " values (@id,@datedoc,@cli,@util,@date_valid,@poste,@vendeur) "
                       + " else "
                       + " update bon_commande set bc_date= @datedoc,bc_cli=@cli,"
                       + " bc_util=@util,bc_date_valid=@date_valid,bc_poste=@poste,bc_vendeur=@vendeur "
                       + " where bc_id=@id";
                String reqdelBc = " delete from elem_bon_commande where ebc_bc=@id";
                String reqdelAnnBc = " delete from commentaire_bon_commande where combc_bc=@id";
                String reqdelObjBc = " delete from objet_bon_commande where obc_bc=@id";
                String reqdelObsBc = " delete from observation_bon_commande where obsbc_bc=@id";
                String reqinsdetBc = "insert into elem_bon_commande (ebc_bc,ebc_ligne,ebc_art,ebc_ref,ebc_libelle,ebc_famille,"
                    + "ebc_qte,ebc_pruht,ebc_ht,ebc_tva,ebc_remise,ebc_ctva) values " +
                      "(@id,@ligne,@art,@ref,@libelle,@famille,@qte,@pruht,@ht,@tva,@remise,@ctva)";
                String reqinsAnnBc = "insert into commentaire_bon_commande (combc_bc,combc_ligne,combc_comm) values (@id,@ligne,@lib)";
                String reqinsObsBc = "insert into observation_bon_commande(obsbc_bc,obsbc_num,obsbc_libelle) values (@id,@ligne,@lib)";
                String reqinsObjBc = " insert into objet_bon_commande(obc_bc,obc_num,obc_libelle) values " +
                        " (@id,@ligne,@lib)";
                // The order form info row is never deleted on a resave, so this statement updates
                // it when it exists and inserts it otherwise. icbc_devis holds the source quote
                // when the order form was converted from one; otherwise it stays NULL.
                String reqinscomplBc = "if not exists (select icbc_bon from  info_compl_bon_commande where icbc_bon=@id ) "
                    + " insert into info_compl_bon_commande (icbc_bon,icbc_commercial,icbc_date_validite"
                       + ",icbc_adr_livr,"
                       + "icbc_date_livr,icbc_contact,icbc_devis) "
                       + " values (@id,@commercial,@date_validite,@adrlivr,@date_livr,@contact,@devis) "
                       + " else update info_compl_bon_commande set icbc_commercial=@commercial,icbc_date_validite=@date_validite"
                       + ",icbc_adr_livr=@adrlivr, "
                       + "icbc_date_livr=@date_livr,icbc_contact=@contact,icbc_devis=@devis  "
                       + "  where icbc_bon=@id ";
                 // Used only in the down payment step. It writes the amount and date into the
                 // info_compl_bon_commande row whose icbc_bon equals @id, whatever the document
                 // type.
                 String reqinscomplBc2 = " update info_compl_bon_commande set icbc_accompte=@accompte"
                    + ",icbc_date_accompte=@date_accompte "
                    + "  where icbc_bon=@id ";



                // Invoice header, inserted or updated on @id. fv_fac_num is bound to NULL on this
                // path; the number shown to the user comes back later through num_fac from
                // CreerVente.
                String reqHeadFac = @"if not exists (select fv_id from facture_vente where fv_id=@id )" +
                      "insert into facture_vente (fv_id,fv_date,fv_cli"
                      + ",fv_fac_num,"
                      + "fv_util,fv_date_valid,fv_type,fv_stock,fv_poste,fv_vendeur) "
                      + " values (@id,@datedoc,@cli"
                      + ",@fac,@util,@date_valid,@type,@stock,@poste,@vendeur) "
                      + " else "
                      + " update facture_vente set fv_date= @datedoc,fv_cli=@cli,"
                      + "fv_fac_num=@fac,"
                      + " fv_util=@util,fv_date_valid=@date_valid,fv_type=@type,fv_poste=@poste,fv_vendeur=@vendeur "
                      + " where fv_id=@id";
                String reqdelFac = " delete from elem_fac_vente where efv_fac=@id";
                String reqdelAnnFac = " delete from commentaire_fac where com_fac=@id";
                String reqdelObjFac = " delete from objet_facture where of_fac=@id";
                String reqdelObsFac = " delete from observation_fac where obsf_fac=@id";
                String reqdelinfoFac = " delete from info_compl_facture where icf_fac=@id";

                String reqinsdetFac = "insert into elem_fac_vente (efv_fac,efv_ligne,"
                    + "efv_art,efv_ref,"
                    + "efv_libelle,efv_famille,efv_qte,efv_pruht"
                    + ",efv_ht,efv_tva,efv_remise,efv_ctva) values " +
                      "(@id,@ligne,@art,@ref,@libelle,@famille,@qte,@pruht,@ht,@tva,@remise,@ctva)";
                String reqinsAnnFac = "insert into commentaire_fac"
                    + "(com_fac,com_ligne,com_comm) values (@id,@ligne,@lib)";
                String reqinsObsFac = "insert into observation_fac"
                    + "(obsf_fac,obsf_num,obsf_libelle) values (@id,@ligne,@lib)";
                String reqinsObjFac = " insert into objet_facture"
                    + "(of_fac,of_num,of_libelle) values " +
                        " (@id,@ligne,@lib)";
                // The invoice info row carries the down payment and, through @bonc, the order form
                // it was converted from. Both stay NULL when they were not set above.
                String reqinscomplFac = " insert into info_compl_facture (icf_fac,icf_commercial,icf_date_validite"
                       + ",icf_adr_livr,"
                       + "icf_date_livr,icf_contact,icf_accompte,icf_date_accompte,icf_bon) "
                       + " values (@id,@commercial,@date_validite,@adrlivr,@date_livr,@contact,@accompte,@date_accompte,@bonc) ";

                // fac is set to true here and drives the invoice path. On that path the invoice
                // gets today as its validation date, goes through the cash register dialog and
                // CreerVente, and is reported by num_fac.
                bool fac = true;
                int num_fac = 0;


                // The connection is opened only now, after all checks and prompts that can cancel
                // the save.
                bd.Cmd.Connection.Open();

                // SqlCommand requires the transaction to be assigned before it can run on a
                // connection with an open transaction. Every later ExecuteNonQuery or
                // ExecuteScalar on bd.Cmd therefore joins it.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                //====== DEVIS
                if (typeDocComboBox.SelectedItem.ToString() == stdevis)
                {
                    // A new quote number is allocated when idDoc is 0 or when no quote object dev
                    // is loaded. In the second case any existing idDoc is replaced, so the save
                    // does not overwrite that id.
                    if (idDoc == 0 || dev==null)
                    {
                        //calcul du numero auto
                        int Numtmp = Convert.ToInt32(commercialComboBox.SelectedValue) * 100;
                        // Numbers come from blocks per seller and year: start = (seller × 100 +
                        // year − 2000) × multbon, and the block ends at the same formula with
                        // seller + 1. For example, seller 3 with a year offset of 25 and multbon
                        // at 1000 gives 325000 up to but not including 425000.
                        Numtmp = (Numtmp + (DateTime.Today.Year - 2000)) * multbon;
                        int Numtmp2 = (Convert.ToInt32(commercialComboBox.SelectedValue) + 1) * 100;
                        Numtmp2 = (Numtmp2 + (DateTime.Today.Year - 2000)) * multbon;
                        idDoc = Numtmp;
                        // The query returns the highest existing id inside that range, or the
                        // block start itself when there is none. The bounds are the integers
                        // computed above, concatenated into the SQL text.
                        bd.Cmd.CommandText = "select case when max(dev_id) is null then "
                            + Numtmp + " else max(dev_id) end " +
                            " from devis where dev_id>=" + Numtmp + " and dev_id<" + Numtmp2;
                        idDoc = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        // Adding one gives the next free number, so the first quote of a block is
                        // start + 1, 325001 in the example above. The lookup runs inside the
                        // transaction, before the header insert that takes the number.
                        idDoc++;
                        bd.Cmd.Parameters["@id"].Value = idDoc;
                    }
                    else
                    {
                        // Resaving an existing quote deletes all of its child rows under the same
                        // @id before the header is upserted and the grid rows are inserted again.
                        // Lines removed from the grid therefore disappear from the database too,
                        // and the deletes become visible only together with the new rows at
                        // commit.
                        bd.Cmd.Parameters["@id"].Value = idDoc;
                        //supprime ligne annexe
                        bd.Cmd.CommandText = reqdelAnn;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = reqdelinfo;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = reqdelObj;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = reqdelObs;
                        bd.Cmd.ExecuteNonQuery();
                        //supprime ancien detail
                        bd.Cmd.CommandText = reqdel;
                        bd.Cmd.ExecuteNonQuery();
                    }
                    //update ligne tete
                    bd.Cmd.Parameters["@type"].Value = "L";
                    // The header upsert runs first, and then the info row is inserted with the
                    // same @id.
                    bd.Cmd.CommandText = reqHead;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = reqinscompl;
                    bd.Cmd.ExecuteNonQuery();

                }
                else if (typeDocComboBox.SelectedItem.ToString() == stbc)
                {
                    //transfert d'un devis --> bon de commande
                    //l'ancien devis passe en "VALIDE"
                    if (dev!=null)
		            {
                        // Saving a loaded quote as an order form is a conversion. On Yes, the old
                        // quote gets today as its validation date and @devis keeps its id for
                        // icbc_devis; clearing @id, dev and idDoc then forces a new order number
                        // below. On No, the method returns before anything is committed.
                        if (MessageBox.Show("Souhaitez vous transformer le devis n°" + dev.dev_id + 
                            " en BON DE COMMANDE ?","CONFIRMATION",MessageBoxButtons.YesNo) == DialogResult.Yes)
		                {
                        bd.Cmd.Parameters["@devis"].Value=dev.dev_id;
                        bd.Cmd.Parameters["@date_valid"].Value=DateTime.Today;
                        bd.Cmd.CommandText="update devis set dev_date_valid=@date_valid where dev_id=@devis";
                        bd.Cmd.ExecuteNonQuery();
                        // @date_valid goes back to NULL so that the new order header below is
                        // written without a validation date.
                        bd.Cmd.Parameters["@date_valid"].Value = DBNull.Value;

                        //on crée un nouveau bon de commande
                        bd.Cmd.Parameters["@id"].Value = DBNull.Value;
                        dev = null;
                        idDoc = 0;
		                }
                      else
		                {
                        MessageBox.Show("Opération annulée");
                            return;
                        }
                    
                    
                    }

                    // The block formula is the same as for quotes but is looked up in
                    // bon_commande, so quotes and order forms are numbered independently and can
                    // share a numeric value.
                    if (idDoc == 0 )
                    {
                        //calcul du numero auto
                        int Numtmp = Convert.ToInt32(commercialComboBox.SelectedValue) * 100;
                        Numtmp = (Numtmp + (DateTime.Today.Year - 2000)) * multbon;
                        int Numtmp2 = (Convert.ToInt32(commercialComboBox.SelectedValue) + 1) * 100;
                        Numtmp2 = (Numtmp2 + (DateTime.Today.Year - 2000)) * multbon;
                        idDoc = Numtmp;
                        bd.Cmd.CommandText = "select case when max(bc_id) is null then "
                            + Numtmp + " else max(bc_id) end " +
                            " from bon_commande where bc_id>=" + Numtmp + " and bc_id<" + Numtmp2;
                        idDoc = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        idDoc++;
                        bd.Cmd.Parameters["@id"].Value = idDoc;



                    }
                    else
                    {
                        // Resaving an existing order form deletes its comments, chapters,
                        // observations and details. The info row is kept and then updated by
                        // reqinscomplBc.
                        bd.Cmd.Parameters["@id"].Value = idDoc;
                        //supprime ligne annexe
                        bd.Cmd.CommandText = reqdelAnnBc;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = reqdelObjBc;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = reqdelObsBc;
                        bd.Cmd.ExecuteNonQuery();

                        //supprime ancien detail
                        bd.Cmd.CommandText = reqdelBc;
                        bd.Cmd.ExecuteNonQuery();
                    }
                    //update ligne tete
                    bd.Cmd.Parameters["@type"].Value = "L";
                    bd.Cmd.CommandText = reqHeadBc;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = reqinscomplBc;
                    bd.Cmd.ExecuteNonQuery();

                }

                else if (typeDocComboBox.SelectedItem.ToString() == stfac)
                {
                    //transfert d'un devis --> fac provisoire
                    //l'ancien devis passe en "VALIDE"
                    if (dev!=null)
		            {
                        // Converting a quote to an invoice follows the same steps as for an order
                        // form: the quote is marked validated and a new invoice id is forced.
                        if (MessageBox.Show("Souhaitez vous transformer le devis n°" + dev.dev_id + 
                            " en FACTURE ?","CONFIRMATION",MessageBoxButtons.YesNo) == DialogResult.Yes)
		                {
                        bd.Cmd.Parameters["@devis"].Value=dev.dev_id;
                        bd.Cmd.Parameters["@date_valid"].Value=DateTime.Today;
                        bd.Cmd.CommandText="update devis set dev_date_valid=@date_valid where dev_id=@devis";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.Parameters["@date_valid"].Value = DBNull.Value;

                        //on crée une nouvelle facture
                        bd.Cmd.Parameters["@id"].Value = DBNull.Value;
                        dev = null;
                        idDoc = 0;
		                }
                      else
		                {
                        MessageBox.Show("Opération annulée");
                            return;
                        }
                    }
                    // A loaded order form in bon can be converted as well. It gets today's
                    // validation date, and its id goes into @bonc, which the invoice info row
                    // stores in icf_bon and the down payment step uses to find its cash movement.
                    // When both a quote and an order form are loaded, both prompts appear in turn.
                    if (bon!=null)
		            {
                        if (MessageBox.Show("Souhaitez vous transformer le bon de commande n°" + bon.bc_id + 
                            " en FACTURE ?","CONFIRMATION",MessageBoxButtons.YesNo) == DialogResult.Yes)
		                {
                        bd.Cmd.Parameters["@bonc"].Value=bon.bc_id;
                        bd.Cmd.Parameters["@date_valid"].Value=DateTime.Today;
                        bd.Cmd.CommandText="update bon_commande set bc_date_valid=@date_valid where bc_id=@bonc";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.Parameters["@date_valid"].Value = DBNull.Value;

                        //on crée une nouvelle facture
                        bd.Cmd.Parameters["@id"].Value = DBNull.Value;
                        dev = null;
                        idDoc = 0;
		                }
                      else
		                {
                        MessageBox.Show("Opération annulée");
                            return;
                        }
                    }
                    // Invoice ids come from facture_vente with the same block formula. This idDoc
                    // is separate from num_fac, which CreerVente fills later.
                    if (idDoc == 0)
                    {
                        //calcul du numero auto
                        int Numtmp = Convert.ToInt32(commercialComboBox.SelectedValue) * 100;
                        Numtmp = (Numtmp + (DateTime.Today.Year - 2000)) * multbon;
                        int Numtmp2 = (Convert.ToInt32(commercialComboBox.SelectedValue) + 1) * 100;
                        Numtmp2 = (Numtmp2 + (DateTime.Today.Year - 2000)) * multbon;
                        idDoc = Numtmp;
                        bd.Cmd.CommandText = "select case when max(fv_id) is null then "
                            + Numtmp + " else max(fv_id) end " +
                            " from facture_vente where fv_id>=" + Numtmp + " and fv_id<" + Numtmp2;
                        idDoc = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                        idDoc++;
                        bd.Cmd.Parameters["@id"].Value = idDoc;

                    }
                    else
                    {
                        // Resaving an existing invoice clears its five child tables, including its
                        // info row, before they are written again.
                        bd.Cmd.Parameters["@id"].Value = idDoc;
                        //supprime ligne annexe
                        bd.Cmd.CommandText = reqdelAnnFac;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = reqdelinfoFac;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = reqdelObjFac;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = reqdelObsFac;
                        bd.Cmd.ExecuteNonQuery();

                        //supprime ancien detail
                        bd.Cmd.CommandText = reqdelFac;
                        bd.Cmd.ExecuteNonQuery();
                    }

                    //selon stock comptable ou commercial
                    if (fac)
                    {
                        // On this path the invoice number column starts as NULL and the validation
                        // date is today.
                        bd.Cmd.Parameters["@fac"].Value = DBNull.Value;//au depart la facture num est nulle on recuperera le numero au final
                        bd.Cmd.Parameters["@date_valid"].Value = DateTime.Today;
                    }
                    else
                    {
                        bd.Cmd.Parameters["@fac"].Value = DBNull.Value;
                        bd.Cmd.Parameters["@date_valid"].Value = DBNull.Value;
                    }


                    //update ligne tete
                    bd.Cmd.Parameters["@type"].Value = "L";
                    // The invoice header is upserted, then its info row is inserted with the
                    // commercial, dates, contact, down payment and source order form.
                    bd.Cmd.CommandText = reqHeadFac;
                    bd.Cmd.ExecuteNonQuery();

                    bd.Cmd.CommandText = reqinscomplFac;
                    bd.Cmd.ExecuteNonQuery();

                }
                else
                {
                    // An unrecognised type returns here, and finally then closes the connection
                    // without a commit.
                    MessageBox.Show("type de document voulu non trouvé !");
                    return;
                }



                //gestion des ligne boblègnes
                foreach (UltraGridRow r in observationUltraGrid.Rows)
                {
                    // Observation rows with blank text are skipped, but the number follows the
                    // grid index plus one, so skipped rows leave gaps: filled rows 1 and 3 give
                    // observation numbers 1 and 3.
                    if (r.Cells["lib"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@ligne"].Value = r.Index + 1;
                        bd.Cmd.Parameters["@lib"].Value = r.Cells["lib"].Text.Trim();

                        // This choice compares the combo box Text, while the other loops compare
                        // SelectedItem. Any type that is neither quote nor order form goes to the
                        // invoice observation table.
                        if (typeDocComboBox.Text == stdevis)
                        {
                            bd.Cmd.CommandText = reqinsObs;
                        }
                        else if (typeDocComboBox.Text == stbc)
                        {
                            bd.Cmd.CommandText = reqinsObsBc;
                        }
                        else
                        {
                            bd.Cmd.CommandText = reqinsObsFac;
                        }
                        bd.Cmd.ExecuteNonQuery();
                    }
                }


                //gestion des lignes chapitre et articles
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    // Only band 0 rows, the chapters, are handled at the top level. Their article
                    // and comment lines are reached through the first child band.
                    if (r.Band.Index == 0)//chapitre
                    {

                        // Chapters take multiples of multligne and their child lines take the
                        // numbers just after, so chapters and lines share one numbering space.
                        // With multligne at 1000, the second chapter is 2000 and its third child
                        // line is 2003. Numbers stay unique only while each chapter has fewer than
                        // multligne children.
                        bd.Cmd.Parameters["@ligne"].Value = (r.Index + 1) * multligne;//multiplicateur à cause des lignes dans mêm chapitre
                        bd.Cmd.Parameters["@lib"].Value = r.Cells["OBJET"].Text.Trim();

                        if (typeDocComboBox.SelectedItem.ToString() == stdevis)
                        {
                            bd.Cmd.CommandText = reqinsObj;
                        }
                        else if (typeDocComboBox.SelectedItem.ToString() == stbc)
                        {
                            bd.Cmd.CommandText = reqinsObjBc;
                        }
                        else if (typeDocComboBox.SelectedItem.ToString() == stfac)
                        {
                            bd.Cmd.CommandText = reqinsObjFac;
                        }
                        bd.Cmd.ExecuteNonQuery();
                        // Child rows whose art_id is empty are ignored entirely.
                        foreach (UltraGridRow r2 in r.ChildBands[0].Rows)
                        {
                            if (r2.Cells["art_id"].Text.Trim().Length > 0)
                            {
                                // art_id 0 marks a free-text line, which goes to the comment table
                                // with its text. Any other value is treated as an article and goes
                                // to the detail table.
                                if (Convert.ToInt32(r2.Cells["art_id"].Text) == 0)//CAS D'UN COMMENTAIRE
                                {
                                    // Comment lines are numbered the same way as article lines:
                                    // chapter base plus child index plus one.
                                    bd.Cmd.Parameters["@ligne"].Value = (r.Index + 1) * multligne + r2.Index + 1;
                                    bd.Cmd.Parameters["@lib"].Value = r2.Cells["art_libelle"].Text.Trim();
                                    if (typeDocComboBox.SelectedItem.ToString() == stdevis)
                                    {
                                        bd.Cmd.CommandText = reqinsAnn;
                                    }
                                    else if (typeDocComboBox.SelectedItem.ToString() == stbc)
                                    {
                                        bd.Cmd.CommandText = reqinsAnnBc;
                                    }
                                    else if (typeDocComboBox.SelectedItem.ToString() == stfac)
                                    {
                                        bd.Cmd.CommandText = reqinsAnnFac;
                                    }
                                    bd.Cmd.ExecuteNonQuery();

                                }
                                else//recupere les infos
                                {
                                    // The rechart cell holds the RechercheArticle of the line,
                                    // which supplies the article id, family, VAT code, unit cost
                                    // and public price.
                                    RechercheArticle ra = (RechercheArticle)r2.Cells["rechart"].Value;
                                    decimal qte = Convert.ToDecimal(r2.Cells["Qté"].Value);

                                    decimal ht = Convert.ToDecimal(r2.Cells["Montant Ht"].Value);
                                    decimal montant = Convert.ToDecimal(r2.Cells["Montant"].Value);
                                    // Amounts are derived from the grid: VAT is the line total
                                    // minus the pre-tax amount, and the discount is the public
                                    // price for the quantity minus the line total. For 2 units at
                                    // a public price of 50, a total of 90 and a pre-tax amount of
                                    // 75, tva is 15 and remise is 10.
                                    decimal tva = montant - ht;

                                    decimal remise = qte * ra.PrixPublic - montant;

                                    string lib = r2.Cells["art_libelle"].Text.Trim();
                                    // Labels are cut to their first 30 characters before they are
                                    // stored.
                                    if (lib.Length > 30)
                                        lib = lib.Substring(0, 30);


                                    bd.Cmd.Parameters["@ligne"].Value = (r.Index + 1) * multligne + r2.Index + 1;
                                    bd.Cmd.Parameters["@libelle"].Value = lib;
                                    bd.Cmd.Parameters["@art"].Value = ra.ArtId;
                                    bd.Cmd.Parameters["@famille"].Value = ra.FamId;
                                    bd.Cmd.Parameters["@qte"].Value = qte;
                                    // @pruht receives the cost of the whole quantity, quantity ×
                                    // unit cost, not the unit cost.
                                    bd.Cmd.Parameters["@pruht"].Value = qte * ra.Pruht;
                                    bd.Cmd.Parameters["@ht"].Value = ht;
                                    bd.Cmd.Parameters["@tva"].Value = tva;
                                    bd.Cmd.Parameters["@remise"].Value = remise;
                                    bd.Cmd.Parameters["@ctva"].Value = ra.TvaId;

                                    if (typeDocComboBox.SelectedItem.ToString() == stdevis)
                                    {
                                        bd.Cmd.CommandText = reqinsdet;
                                    }
                                    else if (typeDocComboBox.SelectedItem.ToString() == stbc)
                                    {
                                        bd.Cmd.CommandText = reqinsdetBc;
                                    }
                                    else if (typeDocComboBox.SelectedItem.ToString() == stfac)
                                    {
                                        bd.Cmd.CommandText = reqinsdetFac;
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                }//fin else recupère les infos
                            }//fin if row==null
                        }//fin foreach child bands
                    }//fin index==0	 chapitre	
                }//fin foreach chapitre

                int caisse = 0;
                int sous_caisse = 0;


                //mise a jour des mouvements de caisse BE
                if ((typeDocComboBox.SelectedItem.ToString() == stfac) && fac)
                {
                    // The cash register is chosen only for invoices on the fac path, and using
                    // disposes the dialog. Cancelling it, or getting a register of 0 or less,
                    // rolls the whole transaction back, so the document rows written above are
                    // discarded.
                    using (BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2 frm = new BraleZo.GestionCommerciale.caisse.outils.Form_grille_caisse_2())
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            caisse = frm._caisse;
                            if (caisse <= 0)
                            {
                                MessageBox.Show("Enregistrement annulé caisse=0 !");
                                bd.Trans.Rollback();
                                return;
                            }
                            sous_caisse = frm._sous_caisse;
                            bd.AjouterParam("@v_caisse", caisse);
                            bd.AjouterParam("@v_sous_caisse", sous_caisse);
                        }
                        else
                        {
                            MessageBox.Show("Enregistrement annulé !");
                            bd.Trans.Rollback();
                            return;
                        }
                    }

                    // l_reg stays empty here, while l_detail collects the sale lines that are
                    // passed to CreerVente.
                    List<Reglement> l_reg = new List<Reglement>();
                    List<Class_ligne_vente> l_detail = new List<Class_ligne_vente>();

                    int nbL = 0;

                    // For the "meuble" company type a delivery mode is required and sets the
                    // delivery fee passed with every sale line. Index 0 gives 0, index 1 gives
                    // 200, index 2 gives 300, and any later index leaves 0.
                    int frais_liv = 0;
                    if (BraleZo.ComptaPaye.Class_societe._type_societe=="meuble")
		                {
                        if (code_liv_comboBox1.SelectedItem == null)
                        {
                            MessageBox.Show("Vous devez choisir un mode de livraison dans l'onglet divers !");
                            code_liv_comboBox1.Focus();
                            return;
                        }
                        if (code_liv_comboBox1.SelectedIndex==0)
		                  {
                            frais_liv = 0;
		                  }
                        else if (code_liv_comboBox1.SelectedIndex == 1)
                        {
                            frais_liv = 200;
                        }
                        else if (code_liv_comboBox1.SelectedIndex == 2)
                        {
                            frais_liv = 300;
                        }
		                }
                    foreach (UltraGridRow r in ultraGrid.Rows)
                    {
                        if (r.Band.Index == 0)//chapitre
                        {
                            foreach (UltraGridRow r2 in r.ChildBands[0].Rows)
                            {
                                // This second pass over the grid keeps only article lines whose
                                // art_id is above 0. Comment lines and blank rows do not become
                                // sale lines.
                                if ((r2.Cells["art_id"].Text.Trim().Length > 0)
                                    && (Convert.ToInt32(r2.Cells["art_id"].Text) > 0))//CAS D'UN ARTICLE
                                {
                                    //recupere les infos
                                    RechercheArticle ra = (RechercheArticle)r2.Cells["rechart"].Value;
                                    // The amounts, discount and 30-character label are computed as
                                    // in the detail insert above, so sale lines match the stored
                                    // detail rows.
                                    decimal qte = Convert.ToDecimal(r2.Cells["Qté"].Value);

                                    decimal ht = Convert.ToDecimal(r2.Cells["Montant Ht"].Value);
                                    decimal montant = Convert.ToDecimal(r2.Cells["Montant"].Value);
                                    decimal tva = montant - ht;

                                    decimal remise = qte * ra.PrixPublic - montant;

                                    string lib = r2.Cells["art_libelle"].Text.Trim();
                                    if (lib.Length > 30)
                                        lib = lib.Substring(0, 30);

                                    // For the "meuble" type, lines of the same article are merged.
                                    // Quantity, pre-tax amount, VAT and discount are added to the
                                    // first line of that article, which keeps its label: two rows
                                    // of one article with 1 and 2 units give a single sale line of
                                    // 3.
                                    if (BraleZo.ComptaPaye.Class_societe._type_societe == "meuble")
		                                {
                                        bool ajoute = false;
                                        foreach (Class_ligne_vente lig_tmp in l_detail)
	                                        {
		                                        if (lig_tmp.art_id==ra.ArtId)
		                                            {
			                                            lig_tmp.ht += ht;
                                                        lig_tmp.qte += qte;
                                                        lig_tmp.tva += tva;
                                                        lig_tmp.remise += remise;
                                                        ajoute = true;
                                                        break;
		                                            }
	                                        }
                                        if (ajoute==false)
		                                    {
                                            // nbL numbers the sale lines in the order they are
                                            // added, counting only distinct entries in l_detail.
                                            nbL++;
                                            l_detail.Add(new Class_ligne_vente(
                                            ra.ArtId,
                                            -1,
                                            lib,
                                            ra.FamId,
                                            qte,
                                            ra.Pruht.Value,
                                            ht,
                                            tva,
                                            ra.TvaId, 
                                            remise,
                                            0,-1,
                                            frais_liv,
                                            nbL,
                                            bd,"",ra.PrixPublic));
		                                    }
		                                }
                                    else
		                                {
                                    // For other company types, each grid article row becomes its
                                    // own sale line without merging.
                                    nbL++;
                                    l_detail.Add(new Class_ligne_vente(
                                            ra.ArtId,
                                            -1,
                                            lib,
                                            ra.FamId,
                                            qte,
                                            ra.Pruht.Value,
                                            ht,
                                            tva,
                                            ra.TvaId, 
                                            remise,
                                            0,-1,
                                            frais_liv,
                                            nbL,
                                            bd,"",ra.PrixPublic));
		                                }
                            }//fin if row==null
                }//fin foreach child bands
                        }//fin index==0	 chapitre	
            }//fin foreach chapitre
                    int result = 0;
                    long idmvt = 0;
                    // ClassVente keeps its ClassBD and type in static fields. Before CreerVente is
                    // called they are set to this method's bd, which is inside the open
                    // transaction, and to L.
                    ClassVente.bd = bd;
                    ClassVente.fv_type = "L";
                    DateTime date_heure;
                    string infos_util = null;

                      bool bloq = false;
                    // CreerVente receives the register, client id and name, seller, delivery date
                    // and sale lines. It fills num_fac, which is later shown as the invoice
                    // number, and can replace idDoc because idDoc is passed by ref.
                    if (!ClassVente.CreerVente(bloq,
                                                Class_user._id,
                                                caisse,
                                                sous_caisse,
                                                out date_heure,
                                                -1,
                                                (int)clientC.cc_id,
                                                clientC.personne.pers_nom + " " + clientC.personne.pers_prenom,
                                                ((BraleZo.Data.Modele.InfoCommercial)commercialComboBox.SelectedItem).VendeurId,
                                                dateLivrUltraDateTimeEditor.DateTime.Date,
                                                true,
                                                0m,
                                                0,
                                                0,
                                                1,
                                                l_detail,
                                                l_reg,
                                                null,
                                                null,
                                                -1,
                                                null,
                                                null,
                                                "",
                                                -1,
                                                0m,
                                                0m,
                                                0,
                                                "",
                                                -1,
                                                0,
                                                0,
                                                false,
                                                -1,
                                                -1,
                                                "",
                                                "",
                                                0L,
                                                "",
                                                out num_fac,
                                                out result,
                                                out idmvt,
                                                ref idDoc,
                                                null,
                                                infos_util))
                    {
                        // When the sale fails, the rollback also discards the document rows
                        // written earlier in this call.
                        bd.Trans.Rollback();
                        return;
                    }

                }
                //gestion de l'accompte
                if ((mt_accompte != 0) && this.accompte_button1.Visible)
                {
                    // A down payment entered on this form is written into the order form info row
                    // of the current id, and then a cash movement with code M is recorded in the
                    // same transaction.
                    bd.Cmd.CommandText = reqinscomplBc2;
                    bd.Cmd.ExecuteNonQuery();
                    
                    //------- ENREGISTRE LE MVT DE CAISSE
                    string lib = "ACOMPTE " + clientC.personne.pers_nom;
                    // The movement's reference is the document id, or num_fac when an invoice was
                    // created on the fac path.
                    int ref_tmp = idDoc;
                    if ((fac) && (typeDocComboBox.SelectedItem.ToString() != stdevis) && (typeDocComboBox.SelectedItem.ToString() != stbc))
                    {//si une facture a été creee on met le numero de facture dans la ref du mvt caisse
                        ref_tmp = num_fac;
                    }
                    string date_tmp = "";
                    string heure_tmp = "";
                    // The movement uses the down payment's own register, sub-register, mode and
                    // label, not the register chosen for the sale.
                    Class_mvt_caisse mvt_cais = new Class_mvt_caisse("M", (int)clientC.cc_id, mt_accompte,
                                                          date_accompte,
                                                        caisse_accompte,
                                                        sous_caisse_accompte,
                                                        Class_user._id,
                                                        lib,
                                                        mode_accompte.ToString(),
                                                        ref_tmp,
                                                        date_tmp,
                                                        heure_tmp,
                                                        Class_params.num_poste,
                                                        lib_accompte,
                                                        clientC.personne.pers_nom);
                    mvt_cais.infos_cheq = cheq_info;
                    // When the movement cannot be saved, the transaction is rolled back, so
                    // neither the document nor the down payment is kept.
                    if (!mvt_cais.Enregistrer(ref bd))
                    {
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Problème enregistrement accompte. Enregistrement annulé");
                        return;
                    }

                    // Hiding the button and zeroing the amount mark the down payment as recorded.
                    // This also stops the next block from running in the same call.
                    this.accompte_button1.Visible = false;
                    mt_accompte = 0;
                }
                // This block runs when an amount is set but the button is already hidden and an
                // invoice number exists. The existing M movement that references the order form in
                // @bonc on the down payment date is then pointed at the new invoice number.
                if (((mt_accompte != 0) && !this.accompte_button1.Visible) && fac && num_fac>0)
                {
                    //changer les references du mvt de caisse pour mettre le numero de la facture
                    bd.Cmd.CommandText = "update mvt_caisse set mc_ref=@nufac where mc_code='M' and mc_ref=@bonc and mc_date_mvt=@date_acc";
                    bd.AjouterParam("@date_acc", date_accompte);
                    bd.AjouterParam("@nufac", num_fac);
                    bd.Cmd.ExecuteNonQuery();

                }


                // The commit makes the header, child rows, conversions, sale and cash changes
                // visible together; an exception before this point leaves nothing saved.
                bd.Trans.Commit();

                // Quotes and order forms are reloaded from the database under their id, with D or
                // B passed to ChargerDoc to select the kind of document.
                if (typeDocComboBox.SelectedItem.ToString() == stdevis)
                {
                    MessageBox.Show("DEVIS : " + idDoc + " enregistré");
                    ChargerDoc(idDoc, "D",false);
                }
                else if (typeDocComboBox.SelectedItem.ToString() == stbc)
                {
                    MessageBox.Show("BON DE COMMANDE : " + idDoc + " enregistré");
                    ChargerDoc(idDoc, "B",false);
                }
                else
                {
                    // A completed invoice is announced by num_fac, printed, and then the form is
                    // emptied.
                    if (fac)
                    {
                        MessageBox.Show("FACTURE  : " + num_fac + " enregistrée");
                        Imprimer(false);
                        ViderForm();
                    }
                    else
                    {
                        MessageBox.Show("FACTURE PROVISOIRE : " + idDoc + " enregistrée");
                    }
                }

                // The label shows idDoc for every type, so after an invoice it holds the internal
                // id rather than num_fac.
                numDocUltraLabel.Text = "N° " + idDoc;
            }

            catch (Exception excep)
            {
                // The full exception text, including the stack trace, is logged together with the
                // current company name and Program.maj.
                string error_text = excep.ToString();
                BraleZo.RecupErreur.ClassErreur.Erreur(error_text,BraleZo.ComptaPaye.Class_societe._nom_courant + " "
                    + Program.maj);
                // A SqlTransaction's Connection becomes null after Commit or Rollback, so this
                // rolls back only a transaction that is still pending, such as one where a
                // statement failed midway.
                if (bd.Trans != null && bd.Trans.Connection != null)
                    bd.Trans.Rollback();
            }
            finally
            {
                // Runs on every exit, including the early returns inside the try block.
                bd.Cmd.Connection.Close();
            }
        }

    }
}
