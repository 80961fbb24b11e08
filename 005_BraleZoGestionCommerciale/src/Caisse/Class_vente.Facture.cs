/*
 * Turns a till ticket that is already recorded into an invoice. The one-argument FacturerVente
 * reads the ticket's sale lines and rejects the ticket if any of them is already invoiced or on a
 * delivery note. It then asks for the customer's name and address and calls the overload. The
 * overload writes everything in one database transaction. On success, the caller offers to open
 * and print the invoice. Both methods report failure by returning false, and exceptions are logged
 * through ClassErreur.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Norme.FONCTIONS;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale
{
    public static partial class Class_vente
    {
        /// <summary>
        /// Fait la facture d'un ticket de caisse déjà enregistré (v_ticket) : demande le nom et
        /// l'adresse du client (ou sa fiche), puis écrit la facture comme BraleZo.Norme.ClassVente
        /// quand une vente est facturée de suite (facture_vente numérotée et signée à la suite de
        /// la facture précédente de l'agence, v_fac des lignes du ticket, regl_fac de ses
        /// règlements, nom et adresse dans fac_info_cli), et propose de l'éditer.
        /// Un ticket déjà facturé ou passé sur un bon de livraison est refusé.
        /// </summary>
        public static bool FacturerVente(long ticket)
        {
            try
            {
                // This first read runs outside any transaction and only screens the ticket. The
                // overload repeats the check inside its own transaction.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@ticket", ticket);
                bd.Cmd.CommandText = "select v_fac, v_bl, v_divers from vente where v_ticket=@ticket";
                DataTable lignes = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(lignes);
                // No sale line means the ticket number is unknown.
                if (lignes.Rows.Count == 0)
                {
                    MessageBox.Show("Ticket n° " + ticket.ToString() + " pas trouvé dans les ventes !");
                    return false;
                }
                string divers = "";
                // A single invoiced or delivery-note line rejects the whole ticket.
                foreach (DataRow r in lignes.Rows)
                {
                    if (r["v_fac"] != DBNull.Value)
                    {
                        MessageBox.Show("Ce ticket a déjà été facturé : facture n° " + r["v_fac"].ToString());
                        return false;
                    }
                    if (r["v_bl"] != DBNull.Value)
                    {
                        MessageBox.Show("Ce ticket est sur le bon de livraison n° " + r["v_bl"].ToString() + " : il sera facturé avec les bons du client.");
                        return false;
                    }
                    // Keeps the first non-blank v_divers of the ticket's lines. It prefills the
                    // name in the dialog.
                    if (divers.Length == 0)
                        divers = r["v_divers"].ToString().Trim();
                }

                int cc_id = 0;
                string nom, adr1, adr2;
                // The dialog opens with divers as the name and both address lines empty.
                // Cancelling returns false before anything is written.
                using (caisse.Form_demande_nom_adresse f = new caisse.Form_demande_nom_adresse(divers, "", ""))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                        return false;
                    // The overload treats a cc_id of 0 or less as a walk-in customer.
                    cc_id = f._cc_id;
                    nom = f._nom;
                    adr1 = f._adr1;
                    adr2 = f._adr2;
                }

                int num_fac;
                if (!FacturerVente(ticket, cc_id, nom, adr1, adr2, out num_fac))
                    return false;

                // The edit prompt is shown only after the overload has committed.
                if (MessageBox.Show("Facture n° " + num_fac.ToString() + " créée.\nVoulez vous éditer la facture ?", "EDITION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Form_edit_fac f_fac = new Form_edit_fac(num_fac);
                    f_fac.Show();
                    f_fac.Imprimer(true);
                }
                return true;
            }
            catch (Exception ex)
            {
                // This catch covers the screening read, the dialog and the editing. The overload
                // logs its own exceptions.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
        }

        /// <summary>
        /// L'écriture de la facture du ticket, en une transaction : cc_id le client (0 client de
        /// passage, alors nom et adresse vont dans fac_info_cli). Rend false, rien n'étant écrit,
        /// si le ticket est déjà facturé, si le numéro de facture ou la signature n'ont pu être
        /// faits.
        /// </summary>
        public static bool FacturerVente(long ticket, int cc_id, string nom, string adr1, string adr2, out int num_fac)
        {
            // Every false return leaves num_fac at 0: it is set here, reset at the later failures,
            // and overwritten only by a valid number.
            num_fac = 0;
            string nomSocetMaj = Class_societe._nom_courant + " " + Class_var._version;
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The transaction is attached to the shared command, so every statement run
                // through bd.Cmd below commits or rolls back together.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@ticket", ticket);

                // Checked again inside the transaction, because the ticket may have been invoiced
                // since the first screening.
                bd.Cmd.CommandText = "select count(1) from vente where v_ticket=@ticket and (v_fac is not null or v_bl is not null)";
                if (Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0)
                {
                    ClassVente.mess_erreur = "Ticket " + ticket.ToString() + " déjà facturé.";
                    bd.Trans.Rollback();
                    return false;
                }

                int numAgence = Class_params._num_agence;
                int numPoste = Class_params.num_poste;
                DateTime date = DateTime.Now;

                // fv_id : bloc de 100000000 de l'agence (du poste en mode dégradé), comme ClassVente.
                int multi_agence = 100000000;
                // Each agency owns a block of 100000000 ids. For example, agency 3 gives mat
                // 300000001 and searches 300000001 ≤ fv_id < 400000001. In degraded mode the post
                // number picks the block instead.
                int mat = (numAgence * multi_agence) + 1;
                if (Class_params._degrade)
                    mat = (numPoste * multi_agence) + 1;
                bd.AjouterParam("@mat", mat);
                bd.AjouterParam("@mat1", mat + multi_agence);
                bd.Cmd.CommandText = "select case when max(fv_id) is null then 0 else max(fv_id) end  from facture_vente where fv_id>=@mat and fv_id<@mat1";
                int fv_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                // An empty block starts at mat. Otherwise the next id is the block maximum plus
                // one, so 300000041 becomes 300000042.
                fv_id = fv_id == 0 ? mat : fv_id + 1;

                // Signature de la facture précédente de l'agence : la chaîne des signatures.
                bd.AjouterParam("@agence", numAgence);
                // Reads the signature of the agency invoice with the highest fv_fac_num. If there
                // is none, signature_pre stays empty, and that later marks this invoice as the
                // first signed one.
                bd.Cmd.CommandText = "select fv_signature from facture_vente where  fv_fac_num in (select max(fv_fac_num) from facture_vente where   fv_agence=@agence )";
                DataTable dt_sign = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_sign);
                string signature_pre = "";
                if (dt_sign.Rows.Count > 0)
                    signature_pre = dt_sign.Rows[0]["fv_signature"].ToString().Trim();

                // The number is computed for today's date through bd. A result of 0 is treated as
                // a failure and rolls everything back.
                num_fac = Class_params.Calcule_fac_vente_num(date.Date, bd);
                if (num_fac == 0)
                {
                    ClassVente.mess_erreur = "Numero facture = 0 . Enregistrement annulé!";
                    if (ClassVente.AfficheMessageBox) { MessageBox.Show("Enregistrement annulé!"); }
                    bd.Trans.Rollback();
                    return false;
                }

                // Montants par taux de TVA des lignes du ticket, triés comme pour la signature.
                bd.Cmd.CommandText = "select sum(v_ht) as ht, sum(v_tva) as tva, v_ctva, tva_taux from vente join tva on v_ctva=tva_id where v_ticket=@ticket group by v_ctva, tva_taux order by tva_taux asc, v_ctva asc";
                DataTable taux = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(taux);
                List<ClassFonctions.MontantTtcTaux> montants = new List<ClassFonctions.MontantTtcTaux>();
                decimal total_ttc = 0;
                foreach (DataRow r in taux.Rows)
                {
                    decimal ht = Convert.ToDecimal(r["ht"]);
                    decimal ttc = ht + Convert.ToDecimal(r["tva"]);
                    montants.Add(new ClassFonctions.MontantTtcTaux(ttc, Convert.ToDecimal(r["tva_taux"]), ht, Convert.ToInt32(r["v_ctva"]), ttc));
                    total_ttc += ttc;
                }
                // The list is sorted with CompareTaux before it is passed to SignFacture.
                montants.Sort(ClassFonctions.MontantTtcTaux.CompareTaux);

                // The previous signature goes into the new one, which chains the agency's
                // invoices. A blank result aborts and resets num_fac.
                string sign_fac = ClassFonctions.SignFacture(montants, total_ttc, date.Date, num_fac, numAgence, numPoste,
                    ClassVente.raisonSociale, ClassVente.codePostal, ClassVente.numTVA, signature_pre, nomSocetMaj);
                if (sign_fac.Trim() == "")
                {
                    ClassVente.mess_erreur += "\nSignature facture  non faite ! Opération annulée. ";
                    if (ClassVente.AfficheMessageBox) { MessageBox.Show("Signature facture  non faite ! Opération annulée."); }
                    bd.Trans.Rollback();
                    num_fac = 0;
                    return false;
                }

                bd.AjouterParam("@fv_id", fv_id);
                bd.AjouterParam("@fv_date", date);
                bd.AjouterParam("@fv_cli", cc_id);
                bd.AjouterParam("@fv_fac_num", num_fac);
                bd.AjouterParam("@fv_util", Class_user._id);
                bd.AjouterParam("@fv_type", ClassVente.fv_type);
                bd.AjouterParam("@fv_poste", numPoste);
                bd.AjouterParam("@fv_stock", Class_params.stock_vente_id);
                bd.AjouterParam("@fv_signature", sign_fac);
                // True only when no earlier agency signature was found.
                bd.AjouterParam("@fv_1ere_sign", signature_pre.Length == 0);
                // @fv_date fills both fv_date and fv_date_valid, and fv_num_imp starts at 0.
                // @agence was added with the signature query.
                bd.Cmd.CommandText = "insert into facture_vente ( fv_id,fv_date,fv_cli,fv_fac_num,fv_util,fv_date_valid,  fv_type,fv_poste,fv_stock,fv_num_imp, fv_signature,fv_agence,fv_1ere_sign) values (@fv_id,@fv_date,@fv_cli,@fv_fac_num,@fv_util, @fv_date,@fv_type,@fv_poste,@fv_stock,0, @fv_signature,@agence,@fv_1ere_sign)";
                bd.Cmd.ExecuteNonQuery();

                // Sale lines and payments are linked by the invoice number, not by fv_id.
                bd.Cmd.CommandText = "update vente set v_fac=@fv_fac_num where v_ticket=@ticket";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "update reglement set regl_fac=@fv_fac_num where regl_ticket=@ticket";
                bd.Cmd.ExecuteNonQuery();

                // Name and address are stored only for a walk-in customer with a non-blank name.
                // They are trimmed, and null address lines are stored as empty strings.
                if (cc_id <= 0 && (nom ?? "").Trim().Length > 0)
                {
                    bd.AjouterParam("@fic_nom", nom.Trim());
                    bd.AjouterParam("@fic_adr1", (adr1 ?? "").Trim());
                    bd.AjouterParam("@fic_adr2", (adr2 ?? "").Trim());
                    bd.Cmd.CommandText = "insert into fac_info_cli (fic_fac,fic_nom,fic_adr1,fic_adr2)  values (@fv_fac_num,@fic_nom,@fic_adr1,@fic_adr2  ) ";
                    bd.Cmd.ExecuteNonQuery();
                }

                // Nothing becomes visible before this commit, so any failure above leaves the
                // ticket uninvoiced.
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Trans can be null when the failure happens before BeginTransaction. Its
                // Connection is null once the transaction has completed. Errors from the rollback
                // are ignored so that the original exception is still logged.
                try { if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback(); } catch (Exception) { }
                num_fac = 0;
                ClassErreur.Erreur(ex.ToString(), nomSocetMaj);
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns, so the connection opened above
                // is always closed.
                if (bd.Cmd.Connection.State == ConnectionState.Open)
                    bd.Cmd.Connection.Close();
            }
        }
    }
}
