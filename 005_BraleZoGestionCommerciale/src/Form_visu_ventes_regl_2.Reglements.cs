/*
 * Handles the payment actions of the sales viewing form: a recap of payment modes, cancelling one
 * payment by recording its negation, adding payments so a ticket's settlements reach its sale
 * total, selecting every filtered row, and reversing selected sale lines as new negative sales.
 * The grid-based actions start from the active row or the selection of ultraGrid1. Adding payments
 * also reads the visu_vente and visu_regl tables of dataSet1. Writes go through a fresh ClassBD
 * handle built from Class_var's connection settings, then into
 * Norme.FONCTIONS.ClassFonctions.EnregistrerReglement or ClassVente.CreerVente, and each
 * successful write is followed by Raz. Failures are passed to ClassErreur.Erreur with the company
 * name and program version as origin.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using System.Data;
using Infragistics.Win;
using BraleZo.Norme;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

using System.Data.Common;
using BraleZo.GestionCommerciale.caisse.ventes;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinToolbars;
using System.Xml.Serialization;


namespace BraleZo.GestionCommerciale
{
    public partial class Form_visu_ventes_regl_2 : Form
    {
        /// <summary>
        /// Opens the payment-mode recap for the whole register, passed as sub-register 0. When
        /// sub-registers are in use and the user asks for it, the recap covers one chosen
        /// sub-register instead. The recap window is opened with Show, so it stays modeless and
        /// this method does not dispose it.
        /// </summary>
        private void Recap_regl()
        {
            try
            {
                // When the configured total-view level is below the user's level, the sub-register
                // question is skipped and the recap is built for sub-register 0.
                if (Class_params._niveau_visu_total_ventes< Class_user._niveau)
                {
                    STATS.Form_recap_modp f = new STATS.Form_recap_modp(caisse, 0);
                    f.Show();
                }
                else
                {
                    // The question is asked only when option_sous_caisse is neither "N" nor blank.
                    // A No answer falls through to the register-wide recap in the else branch.
                    if (Class_params.option_sous_caisse!="N" && Class_params.option_sous_caisse.Trim() !=""
                        && MessageBox.Show("Voulez vous le recap pour une sous caisse en particulier ?",
                        "RECAP SOUS CAISSE ?", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        using (caisse.outils.Form_choix_sous_caisse form = new BraleZo.GestionCommerciale.caisse.outils.Form_choix_sous_caisse(caisse, false))
                        {
                            // Cancelling the chooser shows no recap. The chosen sous_caisse is
                            // read inside the using block, before the chooser is disposed.
                            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                STATS.Form_recap_modp f = new STATS.Form_recap_modp(caisse, form.sous_caisse);
                                f.Show();
                            }
                        }
                    }
                    else
                    {
                        STATS.Form_recap_modp f = new STATS.Form_recap_modp(caisse, 0);
                        f.Show();
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant 
                    + " " + Program.VERSION_PROGICIEL);
            }
        }

        /// <summary>
        /// Cancels the payment on the active grid row by recording a second payment of the same
        /// mode for the opposite amount. The new payment reuses the original's date, register,
        /// sub-register, ticket, customer and invoice. Only a row whose Tag equals tagprobleme
        /// qualifies, and the user's level must not exceed niveauSupprRegl. In every other case the
        /// method returns without any message.
        /// </summary>
        private void AnnulerReglement()
        {
            try
            {
                if (Class_user._niveau <= niveauSupprRegl)
                {
                    if (ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Tag != null && this.ultraGrid1.ActiveRow.Tag.ToString() == tagprobleme)
                    {
                       
                        // The confirmation shows the mode label and amount as displayed in the
                        // grid. The amount actually reversed is read again from the database
                        // below.
                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir annuler le règlement : " + this.ultraGrid1.ActiveRow.Cells["mr_libelle"].Text 
                            + " " + this.ultraGrid1.ActiveRow.Cells["regl_montant"].Text + " ? ", "CONFIRMATION", 
                            MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                        {
                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {

                                // on calcule le montant a contrepasser
                                bd.AjouterParam("@regl_id", Convert.ToInt64(this.ultraGrid1.ActiveRow.Cells["regl_id"].Value));
                                // The payment is fetched by regl_id instead of taking the grid
                                // values. Exactly one matching row is required, so a missing or
                                // duplicated id stops with a message before anything is written.
                                bd.Cmd.CommandText = " select * from reglement where regl_id=@regl_id ";
                                DataTable dt = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dt);
                                if (dt.Rows.Count != 1)
                                {
                                    MessageBox.Show("Probleme dans la recherche du règlement ");
                                    return;
                                }
                                DataRow d = dt.Rows[0];
                                // Negating regl_montant gives the reversing entry: a stored 50.00
                                // is recorded as -50.00, so the two payments on the ticket add up
                                // to zero. This single entry is the only item in the list passed
                                // to EnregistrerReglement.
                                Reglement rglt = new Reglement(Convert.ToInt32(d["regl_mode"]), -Convert.ToDecimal(d["regl_montant"]), "", false, 0, 0);
                                List<Reglement> l_regl = new List<Reglement>();
                                l_regl.Add(rglt);

                                // nouvelle version directement en base pour éviter la synchro
                                ClassBD bd2 = null;
                                // On a cash-register post only, a second handle is built on the
                                // local instance (server ".") using GetCatalogDegrade and
                                // GetInstanceDegrade. On any other post, bd2 stays null and
                                // EnregistrerReglement receives null.
                                if (Class_params.est_poste_caisse)
                                {
                                    bd2 = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), ".",
                                        Class_var.GetInstanceDegrade());
                                }

                                long ticket = 0;
                                string comm = "";
                                DateTime date_vente_c = Convert.ToDateTime(d["regl_date"]);
                                int caisse_regl = Convert.ToInt32(d["regl_caisse"]);
                                int sous_caisse_regl = 0;
                                ticket = Convert.ToInt64(d["regl_ticket"]);
                                bool centraliser = true;
                                int client_regl = 0;
                                // The customer, invoice and sub-register columns may hold DBNull,
                                // which converts to an empty string. In that case 0 is passed
                                // instead of calling Convert.ToInt32 on it.
                                if (d["regl_cli"].ToString().Trim().Length > 0)
                                {
                                    client_regl = Convert.ToInt32(d["regl_cli"]);
                                }
                                int fac_regl = 0;
                                if (d["regl_fac"].ToString().Trim().Length > 0)
                                {
                                    fac_regl = Convert.ToInt32(d["regl_fac"]);
                                }
                                if (d["regl_sous_caisse"].ToString().Trim().Length > 0)
                                {
                                    sous_caisse_regl = Convert.ToInt32(d["regl_sous_caisse"]);
                                }




                                // enregistrement du reglement
                                if (Norme.FONCTIONS.ClassFonctions.EnregistrerReglement(date_vente_c,
                                    bd, bd2, true, caisse_regl, sous_caisse_regl,
                                        Class_parametres._num_poste, Class_user._id, client_regl, fac_regl, centraliser, ticket,
                                    Class_agence.ag_id, comm, 1, l_regl, Class_societe._nom_courant 
                                    + " " + Program.VERSION_PROGICIEL) <= 0)
                                {
                                    // A result of zero or less from EnregistrerReglement is
                                    // treated as a failure: the connection is closed, the user is
                                    // told the save was cancelled, and the view is not reset.
                                    bd.Cmd.Connection.Close();
                                    MessageBox.Show("Enregistrement annulé !");
                                    return;
                                }

                                bd.Cmd.Connection.Close();
                                MessageBox.Show("Enregistrement effectué avec succès!");
                                // Raz runs only after a successful save, so a failed save leaves
                                // the current view unchanged.
                                this.Raz();
                            }
                            catch (DbException oe)
                            {
                                // Database errors and other errors are logged the same way, and
                                // neither reloads the view.
                                ClassErreur.Erreur(oe.ToString(),Class_societe._nom_courant
                                    + " " + Program.VERSION_PROGICIEL);
                            }
                            catch (Exception er)
                            {
                                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant
                                    + " " + Program.VERSION_PROGICIEL);
                            }
                            finally
                            {
                                // The finally block closes the connection on every path, including
                                // the early return when the lookup did not find exactly one row.
                                // Closing an ADO.NET connection that is already closed has no
                                // effect.
                                bd.Cmd.Connection.Close();
                            }
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant 
                    + " " + Program.VERSION_PROGICIEL);
            }
        }

        /// <summary>
        /// Adds payments to the sale of the active row until its settlements match the sale total.
        /// The sale row is the active row itself in band 0, or the parent of an active payment row
        /// in band 1. The same level check as cancellation applies.
        /// </summary>
        private void AjouterReglement()
        {
            try
            {
                if (Class_user._niveau <= niveauSupprRegl)
                {
                    if (ultraGrid1.ActiveRow != null)
                    {
                        UltraGridRow row_vente = null;
                        if (ultraGrid1.ActiveRow.Band.Index == 1)
                        {
                            row_vente = this.ultraGrid1.ActiveRow.ParentRow;

                        }
                        if (ultraGrid1.ActiveRow.Band.Index == 0)
                        {
                            row_vente = this.ultraGrid1.ActiveRow;
                        }
                        long ticket = 0;
                        // A sale without a ticket number cannot be matched to its lines and
                        // payments in dataSet1, so the method stops here.
                        if (row_vente.Cells["v_ticket"].Text.Trim().Length > 0)
                        {
                            ticket = Convert.ToInt64(row_vente.Cells["v_ticket"].Value);
                        }
                        else
                        {
                            MessageBox.Show("Pas de ticket défini opération impossible!");
                            return;
                        }
                        DateTime date_vente = Convert.ToDateTime(row_vente.Cells["v_date"].Value);
                        int caisse_vente = Convert.ToInt32(row_vente.Cells["v_caisse"].Value);
                        int sous_caisse_caisse = 0;
                        // An empty sub-register on the sale row becomes 0.
                        if (row_vente.Cells["v_sous_caisse"].Value.ToString().Trim().Length > 0)
                        {
                            sous_caisse_caisse = Convert.ToInt32(row_vente.Cells["v_sous_caisse"].Value);
                        }


                        decimal totalregl = 0;
                        decimal totalvente = 0;
                        bool imput_exist=false;
                        // The totals come from every line of dataSet1.visu_vente with this ticket,
                        // not just the visible row. Any line without a payment mode (credit or
                        // company account) blocks the whole operation.
                        foreach (DataRow ligne_vente in this.dataSet1.visu_vente.Select("v_ticket=" + ticket))
                        {
                            if (ligne_vente["v_modp"].ToString().Trim().Length == 0)
                            {
                                MessageBox.Show("Pas de règlement prévu pour cette vente (crédit ou compte société). Opération impossible.");
                                return;
                            }
                            if (ligne_vente["v_imput"].ToString().Trim().Length>0)
                            {
                                imput_exist = true;
                            }
                            // Each line adds v_ht plus v_tva. For example, lines of 100 + 20 and
                            // 50 + 10 give a totalvente of 180.
                            totalvente += Convert.ToDecimal(ligne_vente["v_ht"]) + Convert.ToDecimal(ligne_vente["v_tva"]);
                        }
                        // If any line of the ticket carries an imputation, the sale total is
                        // treated as 0. The amount due then becomes the negation of the payments
                        // already recorded: 150 recorded gives an a_regler of -150.
                        if (imput_exist)
                        {
                            totalvente = 0;
                        }
                        // Payments already recorded for the ticket are summed from
                        // dataSet1.visu_regl, matched by regl_ticket.
                        foreach (DataRow ligne_regl in this.dataSet1.visu_regl.Select("regl_ticket=" + ticket))
                        {
                            totalregl += Convert.ToDecimal(ligne_regl["regl_montant"]);

                        }
                        // The amounts must be exactly equal for the method to stop here. Any
                        // difference, positive or negative, moves on to the payment form.
                        if (totalvente==totalregl)
                        {
                            MessageBox.Show("Le montant de la vente correspond bien au montant des règlements. Opération annulée.");
                            return;
                        }
                        // With a 180 total and 150 already paid, a_regler is 30. With 200 paid, it
                        // is -20.
                        decimal a_regler = totalvente - totalregl;


                        // Form_reglements receives a_regler as its third argument. Nothing is
                        // recorded unless the form returns OK, and its tab_regl list is then
                        // passed on as-is.
                        using (caisse.ventes.Form_reglements form = new Form_reglements("", 0, a_regler, 0, true))
                        {
                            if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(),
                                    Class_var.Get_serveur(),Class_var.Get_instance());

                                // nouvelle version directement en base pour éviter la synchro
                                ClassBD bd2 = null;
                                // As in cancellation, the second local handle exists only on a
                                // cash-register post; elsewhere null is passed.
                                if (Class_params.est_poste_caisse)
                                {
                                    bd2 = new ClassBD(Class_var.Get_bd_type(), Class_var.GetCatalogDegrade(), ".", 
                                        Class_var.GetInstanceDegrade());
                                }

                                // These locals only name the arguments of EnregistrerReglement.
                                // Customer and invoice are 0, both boolean flags are true, and the
                                // sale's own date, register, sub-register and ticket are reused.
                                string comm = "";
                                DateTime date_vente_c = date_vente;
                                ClassBD bd3 = bd;
                                ClassBD bd4 = bd2;
                                bool centraliser = true;
                                int caisse1 = caisse_vente;
                                int sous_caisse1 = sous_caisse_caisse;
                                int num_poste = Class_parametres._num_poste;
                                int id_user = Class_user._id;
                                int client_regl = 0;
                                int fac_regl=0;
                                bool directmaj = true;
                                long ticket1 = ticket;
                                int ag_id = Class_agence.ag_id;
                                string comm1 = comm;
                                int r = 1;
                                List<Reglement> l_regl = form.tab_regl;
                                String origine = Class_societe._nom_courant + " " + Program.VERSION_PROGICIEL;



                                // enregistrement du reglement
                                if (Norme.FONCTIONS.ClassFonctions.EnregistrerReglement(date_vente_c,
                                    bd3, bd4, centraliser, caisse1, sous_caisse1,
                                        num_poste, id_user, client_regl, fac_regl, directmaj, ticket1,
                                    ag_id, comm1, r, l_regl, origine) <= 0)
                                {
                                    // A result of zero or less is treated as a failure: the
                                    // connection is closed and the view is left unchanged.
                                    bd.Cmd.Connection.Close();
                                    MessageBox.Show("Enregistrement annulé !");
                                    return;
                                }

                                bd.Cmd.Connection.Close();
                                MessageBox.Show("Enregistrement effectué avec succès!");
                                // The view is reset only after the payments were recorded.
                                this.Raz();
                            }
                        }
                        
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant 
                    + " " + Program.VERSION_PROGICIEL);
            }
        }

        /// <summary>
        /// Selects every row that ultraGrid1 returns from GetFilteredInNonGroupByRows, meaning rows
        /// that pass the current filters and are not group-by rows. Contrepasser later reads this
        /// selection through ultraGrid1.Selected.Rows.
        /// </summary>
        private void Selectionner_tout()
        {
            try
            {
                foreach (
                    UltraGridRow row in this.ultraGrid1.Rows.GetFilteredInNonGroupByRows())
                {
                    row.Selected = true;
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant 
                    + " " + Program.VERSION_PROGICIEL);
            }
        }




        /// <summary>
        /// Reverses the selected sale lines. For each ticket it creates a new sale whose
        /// quantities, amounts and payments are the negatives of the originals, with the original
        /// ticket passed as ticket_annul. All writes run inside one transaction on bd, and the same
        /// handle is assigned to the static ClassVente.bd. Only allowed when modifs is set or the
        /// user's level is 1 or lower.
        /// </summary>
        private void Contrepasser()
        {
            if (modifs || Class_user._niveau <= 1)
            {
                try
                {
                    if (MessageBox.Show("CONTREPASSER LES LIGNES SELECTIONNEES ? ",
                        "CONFIRMATION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        string comm = "ANNUL";

                        using (caisse.ventes.FormCommentaireTicketContrepasse fcomm = new caisse.ventes.FormCommentaireTicketContrepasse())
                        {
                            // A reason of at least five characters after trimming is mandatory.
                            // Cancelling the dialog or entering a shorter text aborts before any
                            // connection is opened, and the text replaces the default "ANNUL".
                            if (fcomm.ShowDialog() != DialogResult.OK
                                || fcomm.commentaire.Trim().Length < 5)
                            {
                                MessageBox.Show("Vous devez absolument enregistrer la raison de votre contre-passation !\nOpération annulée ");
                                return;
                            }
                            else
                            {
                                comm = fcomm.commentaire;
                            }
                        }
                        



                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                                    Class_var.Get_serveur(), Class_var.Get_instance());
                        // ClassVente.bd is static, so it is set here before the transaction
                        // begins. Its handle is then the one that later carries bd.Trans.
                        ClassVente.bd = bd;
                        // variables de la vente
                        int tiers = 0;
                        bool cree_vehicule = false;
                        decimal km = 0;
                        string imm = "";
                        int user = 0;
                        string comm1 = comm;
                        int n_ticket = 0;
                        bool directmaj = false;
                        // ticket_annul, l_l_v, l_regl, total_regl, montant_contrepasse and
                        // compte_ref describe the ticket group being built. They are reset each
                        // time a group is passed to CreerVente.
                        long ticket_annul = 0;
                        List<Norme.Class_ligne_vente> l_l_v = new List<Norme.Class_ligne_vente>();
                        List<Norme.Reglement> l_regl = new List<Norme.Reglement>();
                        int sous_caisse = 0;
                        decimal total_regl = 0;
                        int bl = 0;
                        // date_vente_c is both an input and an out argument of CreerVente. The
                        // input is evaluated before the call, so the first reversal receives
                        // DateTime.Now from here, and each later one receives the date returned by
                        // the previous call.
                        DateTime date_vente_c = DateTime.Now;
                        decimal montant_contrepasse = 0;

                        try
                        {
                            bd.Cmd.Connection.Open();
                            bd.Trans = bd.Cmd.Connection.BeginTransaction();
                            // The transaction is attached to bd.Cmd, so the vente_date_limite
                            // deletions below run inside it too.
                            bd.Cmd.Transaction = bd.Trans;

                            // on vérifie si on a toutes les lignes du ticket pour les cas d'enregistrement dates limites
                            List<long> l_lig_selec = new List<long>();
                            // ref_ticket_prec holds the ticket of the group in progress; 0 means
                            // no group has started yet.
                            long ref_ticket_prec = 0;
                            int compte_ref = 0;
                            bool tout_d_un_ticket = true;
                            // cle_caisse keeps the cc_id of the last row that had a delivery note.
                            // Unlike tout_d_un_ticket, it is not reset when a new group starts.
                            int cle_caisse=0;


                            // Selected rows are grouped by consecutive ticket numbers: a row with
                            // a new ticket flushes the group before it. As a result, two rows of
                            // one ticket separated by another ticket in selection order produce
                            // two reversing sales.
                            foreach (UltraGridRow row_sel in this.ultraGrid1.Selected.Rows)
                            {
                                if (row_sel.Selected)
                                {
                                    // Labels starting with these fuel names (upper-cased, with the
                                    // last four also trimmed) are refused. Users with a level
                                    // below 2 may go on after a warning; everyone else stops here.
                                    // Returning here skips the commit at the end.
                                    if (row_sel.Cells["v_libelle"].Value.ToString().ToUpper().StartsWith("FUEL")
                                            || row_sel.Cells["v_libelle"].Value.ToString().ToUpper().StartsWith("FOD")
                                            || row_sel.Cells["v_libelle"].Value.ToString().ToUpper().StartsWith("GNR")
                                            || row_sel.Cells["v_libelle"].Value.ToString().ToUpper().StartsWith("GAZOLE NON ROUTIER")
                                            || row_sel.Cells["v_libelle"].Value.ToString().ToUpper().Trim().StartsWith("SANS PLOMB BLEU")
                                            || row_sel.Cells["v_libelle"].Value.ToString().ToUpper().Trim().StartsWith("SP BLEU")
                                            || row_sel.Cells["v_libelle"].Value.ToString().ToUpper().Trim().StartsWith("GAZOLE BLEU")
                                            || row_sel.Cells["v_libelle"].Value.ToString().ToUpper().Trim().StartsWith("GO BLEU"))
                                    {
                                        if (Class_user._niveau < 2)
                                        {
                                            if (MessageBox.Show("Une ligne contient du GNR ou carburant bleu. Vous ne pouvez pas contrepasser ces lignes ,  il faut resaisir la vente en négatif si vous souhaitez l'annuler !\nÊtes vous sûr(e) de vouloir le faire quand meme ?",
                                                "CARBURANT SURVEILLE", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.No)
                                            {
                                                return;
                                            }

                                        }
                                        else
                                        {

                                            MessageBox.Show("Une ligne contient du GNR ou carburant bleu. Vous ne pouvez pas contrepasser ces lignes , il faut resaisir la vente en négatif si vous souhaitez l'annuler !");
                                            return;
                                        }
                                    }
                                    // Only lines without an invoice number are reversed. Invoiced
                                    // lines get a message and are skipped, but they still go
                                    // through the company-account check after this block.
                                    if (row_sel.Cells["v_fac"].Value == null || row_sel.Cells["v_fac"].Value == DBNull.Value
                                        || row_sel.Cells["v_fac"].Value.ToString().Trim() == "")
                                    {

                                        long ligne_ticket = 0;
                                        // A line with an empty ticket cell gets ticket 0.
                                        if (row_sel.Cells["v_ticket"].Text.Trim().Length > 0)
                                        {
                                            ligne_ticket = Convert.ToInt64(row_sel.Cells["v_ticket"].Value);
                                        }
                                        if (ligne_ticket != ref_ticket_prec)
                                        {
                                            // A group is flushed only if one already exists. Its
                                            // lines and payments become one reversing sale linked
                                            // to ref_ticket_prec.
                                            if (ref_ticket_prec != 0)
                                            {
                                                ticket_annul = ref_ticket_prec;
                                                int sous_caisse1 = 0;

                                                // total_regl sums the negated line amounts and
                                                // montant_contrepasse sums the negated payments. A
                                                // fully selected ticket of 120 paid with 120 gives
                                                // -120 on both sides, so sous_caisse1 stays 0. On a
                                                // mismatch, every line of the group must have a
                                                // delivery note; cle_caisse is then passed as
                                                // sous_caisse1, and otherwise the whole operation
                                                // stops.
                                                if (total_regl != montant_contrepasse)
                                                {
                                                    if (!tout_d_un_ticket)
                                                    {
                                                        MessageBox.Show(" Montant lignes de ventes différents des reglements , vous ne pouvez pas contrepasser ces lignes , il faut selectionner l'ensemble des lignes de la transaction ");
                                                        return;
                                                    }
                                                    else
                                                    {
                                                        sous_caisse1 = cle_caisse;
                                                    }
                                                }

                                                // stockVenteId is set on the static ClassVente
                                                // before each call, and the same stock id is also
                                                // passed as an argument.
                                                ClassVente.stockVenteId = Class_params.stock_vente_id;
                                                long ticket_ret = 0;
                                                int n_ticket_resultat, invent_resultat;

                                                // bl and sous_caisse still hold the values from the
                                                // last row of the group being flushed, because the
                                                // current row has not set them yet. A false result
                                                // stops everything before the commit.
                                                if (!ClassVente.CreerVente(false, Class_user._id, caisse,
                                                        sous_caisse, out date_vente_c, bl, sous_caisse1, imm,
                                                        tiers, date_vente_c, cree_vehicule, km, 0, 0,
                                                        Class_params.stock_vente_id, l_l_v, l_regl, null, null, 0, null,
                                                        null, "", 0, total_regl, 0, user, "", 0, 0, 0, directmaj,
                                                        0, 0, "", "", ticket_annul, comm1,
                                                        out n_ticket_resultat, out invent_resultat, out ticket_ret,
                                                        ref n_ticket, null, ""))
                                                {
                                                    return;
                                                }
                                                else
                                                {
                                                    // When date limits are enabled, the
                                                    // vente_date_limite entries of the reversed lines
                                                    // are deleted in the same transaction. They are
                                                    // identified by the v_id_seq values collected in
                                                    // l_lig_selec, and CommandText is cleared
                                                    // afterwards.
                                                    if (Class_params.dateLimite)
                                                    {
                                                        bd.Cmd.CommandText = "delete from vente_date_limite where vdl_id_seq=@seq";
                                                        foreach (long seq in l_lig_selec)
                                                        {
                                                            bd.AjouterParam("@seq", seq);
                                                            bd.Cmd.ExecuteNonQuery();
                                                        }
                                                        bd.Cmd.CommandText = "";
                                                    }
                                                    // l_lig_selec is cleared whether or not dateLimite
                                                    // is on, so it only ever holds the current group's
                                                    // lines.
                                                    l_lig_selec.Clear();
                                                }
                                                // on efface le tableau des lignes de ventes
                                                l_l_v = new List<Norme.Class_ligne_vente>();
                                                // New list instances are created rather than
                                                // clearing the old ones, so the lists already handed
                                                // to CreerVente are not emptied afterwards.
                                                l_regl = new List<Norme.Reglement>();
                                                montant_contrepasse = 0;
                                                compte_ref = 0;
                                                total_regl = 0;
                                            }
                                            // The new group starts with the current row's ticket
                                            // and assumes a whole ticket until a line without a
                                            // delivery note says otherwise.
                                            ref_ticket_prec = ligne_ticket;
                                            tout_d_un_ticket = true;
                                        }
                                        // A line with neither invoice nor delivery note marks the
                                        // current ticket group as not a whole ticket, which makes any amount
                                        // mismatch fatal.
                                        if (row_sel.Cells["v_bl"].Value == null || row_sel.Cells["v_bl"].Value == DBNull.Value
                                            || row_sel.Cells["v_bl"].Value.ToString().Trim() == "")
                                        {
                                            tout_d_un_ticket = false;
                                        }
                                        else
                                        {
                                            // cc_id is kept only from rows with a delivery note;
                                            // it becomes sous_caisse1 on an amount mismatch.
                                            cle_caisse = Convert.ToInt32(row_sel.Cells["cc_id"].Value);
                                        }
                                        // compte_ref numbers the lines within the group starting
                                        // at 1 and is passed to each Class_ligne_vente.
                                        compte_ref += 1;
                                        if (row_sel.Cells["v_bl"].Value != null && row_sel.Cells["v_bl"].Value != DBNull.Value
                                                && row_sel.Cells["v_bl"].Value.ToString().Trim() != "")
                                        {
                                            // bl ends up holding the delivery note of the last row
                                            // processed in the group, or 0 when that row has none.
                                            bl = Convert.ToInt32(row_sel.Cells["v_bl"].Value.ToString());
                                        }
                                        else
                                        {
                                            bl = 0;
                                        }

                                        // The v_id_seq of every reversed line is kept for the
                                        // date-limit deletion when the group is flushed.
                                        l_lig_selec.Add(Convert.ToInt64(row_sel.Cells["v_id_seq"].Value));

                                        // on recupere l'article
                                        ClassArticle art = new ClassArticle(Convert.ToInt32(row_sel.Cells["v_art"].Value), false, bd);
                                        // The article is reloaded through bd, so the reversal
                                        // takes its current art_pruht as cost price rather than
                                        // any grid value.
                                        int code_article = art.art_id;
                                        int ref_a = 0;
                                        if (row_sel.Cells["v_ref"].Value == null || row_sel.Cells["v_ref"].Value == DBNull.Value
                                            || row_sel.Cells["v_ref"].Value.ToString().Trim() == "")
                                        {
                                            ref_a = 0;
                                        }
                                        else
                                        {
                                            ref_a = Convert.ToInt32(row_sel.Cells["v_ref"].Value.ToString());
                                        }



                                        string libelle = row_sel.Cells["v_libelle"].Value.ToString();
                                        int famille = Convert.ToInt32(row_sel.Cells["v_famille"].Value.ToString());
                                        // Quantity, HT and TVA are negated: a line of 2 units, 100
                                        // HT and 20 TVA becomes -2, -100 and -20.
                                        decimal qte = -Convert.ToDecimal(row_sel.Cells["v_qte"].Value.ToString());
                                        decimal pruht = art.art_pruht;
                                        decimal ht = -Convert.ToDecimal(row_sel.Cells["v_ht"].Value.ToString());
                                        decimal tva = -Convert.ToDecimal(row_sel.Cells["v_tva"].Value.ToString());
                                        int ctva = Convert.ToInt32(row_sel.Cells["v_ctva"].Value.ToString());
                                        decimal remise = 0;
                                        if (row_sel.Cells["Remise"].Value != null
                                            && row_sel.Cells["Remise"].Value.ToString().Trim() != "")
                                        {
                                            remise = -Convert.ToDecimal(row_sel.Cells["v_remise"].Value.ToString());
                                        }
                                        int imputation = 0;
                                        // An empty or null imputation becomes 0.
                                        if (row_sel.Cells["v_imput"].Value != DBNull.Value
                                            && row_sel.Cells["v_imput"].Value != null
                                            && row_sel.Cells["v_imput"].Value.ToString().Trim() != "")
                                        {
                                            imputation = Convert.ToInt32(row_sel.Cells["v_imput"].Value);
                                        }
                                        else
                                        {
                                            imputation = 0;
                                        }


                                        // The row's sub-register is used only when
                                        // option_sous_caisse is neither "N" nor blank; otherwise 0
                                        // is used.
                                        if (row_sel.Cells["v_sous_caisse"].Value != DBNull.Value
                                            && row_sel.Cells["v_sous_caisse"].Value != null
                                            && row_sel.Cells["v_sous_caisse"].Value.ToString().Trim() != "")
                                        {
                                            if (Class_params.option_sous_caisse!="N"
                                                && Class_params.option_sous_caisse.Trim()!="")
                                            {
                                                sous_caisse = Convert.ToInt32(row_sel.Cells["v_sous_caisse"].Value);
                                            }
                                            else
                                            {
                                                sous_caisse = 0;
                                            }
                                        }
                                        else
                                        {
                                            sous_caisse = 0;
                                        }

                                        int cmd_vente_id = -1;
                                        int num_coupure_jauge = 0;
                                        // total_regl accumulates the negated amount including tax:
                                        // the example line adds -120.
                                        total_regl += ht + tva;
                                        // The label is trimmed and cut to 20 characters. The last
                                        // argument is the unit price including tax, (ht + tva) /
                                        // qte, so -120 over -2 gives 60. A zero quantity throws
                                        // DivideByZeroException and ends in the general catch.
                                        Norme.Class_ligne_vente ligne_l_v = new Norme.Class_ligne_vente(code_article, ref_a,
                                                libelle.Trim().Substring(0, Math.Min(libelle.Trim().Length, 20)),
                                                famille, qte, pruht, ht, tva, ctva, remise, imputation, cmd_vente_id,
                                                num_coupure_jauge, compte_ref, bd, "", (ht + tva) / qte);
                                        l_l_v.Add(ligne_l_v);



                                        // on sélectionne les règlements

                                        if ((row_sel.Cells["v_modp"].Value != null
                                                    && row_sel.Cells["v_modp"].Value != DBNull.Value
                                                    && row_sel.Cells["v_modp"].Value.ToString().Trim() != "")
                                                && row_sel.Cells["Total"].Text.Trim().Length > 0)
                                        {
                                            // Payments come from the child band
                                            // visu_vente_visu_regl, and only when the row has a
                                            // payment mode and a non-empty Total. Each amount is
                                            // subtracted from montant_contrepasse, so payments of
                                            // 80 and 40 give -120.
                                            foreach (UltraGridRow row_regl in row_sel.ChildBands["visu_vente_visu_regl"].Rows)
                                            {
                                                montant_contrepasse -= Convert.ToDecimal(row_regl.Cells["regl_montant"].Value);
                                            }

                                            // on reprend les règlements
                                            foreach (UltraGridRow row_regl in row_sel.ChildBands["visu_vente_visu_regl"].Rows)
                                            {
                                                // An empty regl_ordre defaults to 1. Each payment is
                                                // copied with its mode and label, and its amount is
                                                // negated.
                                                int ordre = 1;
                                                if (row_regl.Cells["regl_ordre"].Text.ToString().Trim().Length > 0)
                                                {
                                                    ordre = Convert.ToInt32(row_regl.Cells["regl_ordre"].Value);
                                                }
                                                Norme.Reglement ligne_regl = new Norme.Reglement(Convert.ToInt32(row_regl.Cells["regl_mode"].Value),
                                                    -Convert.ToDecimal(row_regl.Cells["regl_montant"].Value),
                                                    row_regl.Cells["mr_libelle"].Text, false, ordre, 0);
                                                l_regl.Add(ligne_regl);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Invoiced lines only get this message; the loop continues
                                        // with the next selected row.
                                        MessageBox.Show("Traitement des factures non géré !");
                                    }
                                    // An imputation above 10000000 that is not
                                    // Class_parametres.poste_client_centralisateur stops the whole
                                    // operation. Because the return skips the commit, nothing of
                                    // this run is committed.
                                    if (row_sel.Cells["v_imput"].Text.Trim().Length > 0
                                        && Convert.ToInt32(row_sel.Cells["v_imput"].Text) > 10000000
                                        && Convert.ToInt32(row_sel.Cells["v_imput"].Text)
                                        != Class_parametres.poste_client_centralisateur)
                                    {
                                        MessageBox.Show("Une ligne contient un compte société. Vous ne pouvez pas contrepasser ces lignes , il faut resaisir la ligne en négatif si vous souhaitez l'annuler !");
                                        return;
                                    }
                                }
                            }
                            // After the loop, the last group is flushed the same way, since the
                            // flush inside the loop only fires on a ticket change. With no
                            // eligible line, l_l_v is empty and only the commit runs.
                            if (l_l_v.Count > 0)
                            {
                                ticket_annul = ref_ticket_prec;

                                int n_ticket_resultat, invent_resultat;
                                int sous_caisse1 = 0;

                                if (total_regl != montant_contrepasse)
                                {
                                    if (!tout_d_un_ticket)
                                    {
                                        MessageBox.Show(" Montant lignes de ventes différents des reglements , vous ne pouvez pas contrepasser ces lignes , il faut selectionner l'ensemble des lignes de la transaction ");
                                        return;
                                    }
                                    else
                                    {
                                        sous_caisse1 = cle_caisse;
                                    }
                                }

                                ClassVente.stockVenteId = Class_params.stock_vente_id;
                                long ticket_ret = 0;


                                if (!ClassVente.CreerVente(false, Class_user._id, caisse,
                                        sous_caisse, out date_vente_c, bl, sous_caisse1, imm,
                                        tiers, date_vente_c, cree_vehicule, km, 0, 0,
                                        Class_params.stock_vente_id, l_l_v, l_regl, null, null, 0, null,
                                        null, "", 0, total_regl, 0, user, "", 0, 0, 0, directmaj,
                                        0, 0, "", "", ticket_annul, comm1,
                                        out n_ticket_resultat, out invent_resultat, out ticket_ret,
                                        ref n_ticket, null, ""))
                                {
                                    return;
                                }
                                if (Class_params.dateLimite)
                                {
                                    bd.Cmd.CommandText = "delete from vente_date_limite where vdl_id_seq=@seq";
                                    foreach (long seq in l_lig_selec)
                                    {
                                        bd.AjouterParam("@seq", seq);
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    bd.Cmd.CommandText = "";
                                }
                                l_lig_selec.Clear();
                            }
                            // The commit covers every group's reversing sale and every date-limit
                            // deletion. Only after it is the view reset with Raz.
                            bd.Trans.Commit();
                            bd.Cmd.Connection.Close();
                            MessageBox.Show("Modifications effectuées avec succès ! ");
                            this.Raz();
                        }



                        catch (DbException da)
                        {
                            // A database error rolls back the whole transaction, so no group from
                            // this run is kept.
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            ClassErreur.Erreur("Erreur ! Opération annulée !\n" + da.ToString(), Class_societe._nom_courant 
                                + " " + Program.VERSION_PROGICIEL);
                        }
                        catch (Exception er)
                        {
                            ClassErreur.Erreur("Erreur ! Opération annulée !\n" + er.ToString(), Class_societe._nom_courant 
                                + " " + Program.VERSION_PROGICIEL);
                        }
                        finally
                        {
                            // The connection is closed on every path, including the early returns
                            // inside the loop.
                            bd.Cmd.Connection.Close();
                        }
                    }
                }
                catch (Exception er)
                {
                    // This outer catch covers the confirmation and comment dialogs and the
                    // construction of bd.
                    ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant 
                        + " " + Program.VERSION_PROGICIEL);
                }
            }
        }
    }
}
