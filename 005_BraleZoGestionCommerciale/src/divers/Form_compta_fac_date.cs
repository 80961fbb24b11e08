/*
 * Posts the sales journal entries for one day's client invoices. Lire trims the base query's rows
 * to invoices that have no VE entry yet. Traiter writes the entries for the remaining invoices
 * inside a single transaction, then calls Charger so posted invoices drop out of the list.
 * Comptabilisee is the shared check: both passes call it on a connection they have already opened,
 * and Traiter repeats it inside the transaction.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// Comptabilisation des factures clients à une date (ruban "compta_cli_fac") : les factures
    /// de la date qui n'ont pas leur écriture de ventes (journal VE, référence = n° de facture)
    /// sont listées ; Comptabiliser leur passe l'écriture que la facturation des bons
    /// (clients.Form_control_bl_cli_par_bon) passe : TTC des lignes de vente de la facture au
    /// débit du client (au crédit pour un avoir), libellé "FAC " + nom ; avec le client au
    /// général (Class_params.client_gene) au compte du client dans ecriture_comptable et en
    /// contrepartie au compte 418 du client, sinon dans ecriture_client.
    /// </summary>
    public class Form_compta_fac_date : STATS.Form_etat_date
    {
        public Form_compta_fac_date()
            : base("COMPTABILISATION DES FACTURES CLIENTS A UNE DATE",
                "select fv_fac_num as Facture, fv_date as Date, fv_cli as Client, pers_nom as Nom, fv_util, fv_date_valid, " +
                " (select sum(v_ht+v_tva) from vente where v_fac=fv_fac_num) as TTC " +
                " from facture_vente left join client_credit on cc_id=fv_cli left join personne on pers_id=cc_pers " +
                " where fv_date>=@date and fv_date<@lendemain order by fv_fac_num",
                "Comptabiliser", 140)
        {
        }

        /// <summary>écriture de ventes déjà passée pour cette facture</summary>
        private static bool Comptabilisee(ClassBD bd, DataRow r)
        {
            // The reference is the trimmed invoice number as text, the same value Traiter writes
            // into ec_ref.
            bd.AjouterParam("@ref", r["Facture"].ToString().Trim());
            bd.AjouterParam("@cli", r["Client"]);
            // With client_gene, the check matches the reference alone in ecriture_comptable.
            // Otherwise it also requires the client, in ecriture_client.
            bd.Cmd.CommandText = Class_params.client_gene
                ? "select count(*) from ecriture_comptable where ec_journal='VE' and ec_ref=@ref"
                : "select count(*) from ecriture_client where ec_journal='VE' and ec_ref=@ref and ec_client=@cli";
            // ExecuteScalar needs an open connection, so callers open it before calling.
            return Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0;
        }

        /// <summary>les factures de la date sans écriture de ventes</summary>
        protected override object Lire(ClassBD bd)
        {
            DataTable t = (DataTable)base.Lire(bd);
            bd.Cmd.Connection.Open();
            try
            {
                // Walking backwards keeps RemoveAt from shifting rows not yet visited. Rows
                // without an invoice number are dropped too.
                for (int i = t.Rows.Count - 1; i >= 0; i--)
                    if (t.Rows[i]["Facture"] == DBNull.Value || Comptabilisee(bd, t.Rows[i]))
                        t.Rows.RemoveAt(i);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            // Marks the remaining rows as unchanged so the table starts without pending changes.
            t.AcceptChanges();
            return t;
        }

        protected override void Traiter()
        {
            if (dt.Rows.Count == 0)
            {
                MessageBox.Show("Aucune facture à comptabiliser");
                return;
            }
            // The count includes invoices the loop may still skip, so it can exceed the number
            // reported at the end.
            if (MessageBox.Show("Comptabiliser les " + dt.Rows.Count + " factures du " + date_dateTimePicker.Value.ToShortDateString() + " ?",
                "confirmation", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            int nb = 0;
            try
            {
                bd.Cmd.Connection.Open();
                // One transaction covers every invoice, and the catch below rolls all of them
                // back.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                foreach (DataRow r in dt.Rows)
                {
                    decimal mtt = r["TTC"] == DBNull.Value ? 0 : Convert.ToDecimal(r["TTC"]);
                    // An invoice with zero TTC or no client is skipped. Re-checking inside the
                    // transaction avoids posting twice an invoice written since the list was
                    // loaded.
                    if (mtt == 0 || r["Client"] == DBNull.Value || Comptabilisee(bd, r))
                        continue;
                    int cli = Convert.ToInt32(r["Client"]);
                    string libelle = "FAC " + r["Nom"].ToString().Trim();
                    // The label is cut to 30 characters: FAC plus a 40-character name keeps the
                    // first 26 characters of the name.
                    if (libelle.Length > 30)
                        libelle = libelle.Substring(0, 30);
                    // One entry number per invoice, shared by both lines in the client_gene case.
                    bd.AjouterParam("@ec_ag", BraleZo.ComptaPaye.Class_var.Calculer_num_ecriture(bd));
                    bd.AjouterParam("@fv_cli", cli);
                    bd.AjouterParam("@fv_date", r["Date"]);
                    bd.AjouterParam("@ec_libelle", libelle);
                    bd.AjouterParam("@fv_fac_num", r["Facture"].ToString().Trim());
                    // The sign picks the side: a TTC of -150.00 (a credit note) stores 150.00 as
                    // C, and 150.00 stores D.
                    bd.AjouterParam("@ec_montant", Math.Abs(mtt));
                    bd.AjouterParam("@ec_deb_cred", mtt > 0 ? "D" : "C");
                    // A missing creator or validation date falls back to the current user and the
                    // current time.
                    bd.AjouterParam("@fv_util", r["fv_util"] == DBNull.Value ? (object)BraleZo.Utilisateur.Class_user._id : r["fv_util"]);
                    bd.AjouterParam("@fv_date_valid", r["fv_date_valid"] == DBNull.Value ? (object)DateTime.Now : r["fv_date_valid"]);
                    if (Class_params.client_gene)
                    {
                        Class_client_credit client_credit = new Class_client_credit(cli, bd, false);
                        int poste418 = Class_client_credit.CalculerPoste418(cli, client_credit.cli_poste);
                        // A poste418 of zero or less rolls back everything posted so far and
                        // returns without reloading the list.
                        if (poste418 <= 0)
                        {
                            bd.Trans.Rollback();
                            MessageBox.Show("Problème dans la détermination du poste 418 du client " + cli + ", comptabilisation annulée");
                            return;
                        }
                        bd.Cmd.CommandText = "insert into ecriture_comptable   (ec_poste,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,  ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)" +
                            " values (@ec_poste,@fv_date,'VE',null,@ec_libelle, @fv_fac_num,@ec_montant,@ec_deb_cred,null,null,  @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                        // The client's account takes the first line, then the 418 account takes
                        // the same amount on the other side: a TTC of 250.00 gives client D 250.00
                        // and 418 C 250.00.
                        bd.AjouterParam("@ec_poste", client_credit.cli_poste);
                        bd.Cmd.ExecuteNonQuery();
                        bd.AjouterParam("@ec_poste", poste418);
                        bd.AjouterParam("@ec_deb_cred", mtt > 0 ? "C" : "D");
                        bd.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        bd.Cmd.CommandText = "insert into ecriture_client   (ec_client,ec_date_ecr,ec_journal,ec_code_ana,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,  ec_util,ec_date_util,ec_exo_cpt,ec_lt,ec_ag)" +
                            " values (@fv_cli,@fv_date,'VE',null,@ec_libelle, @fv_fac_num,@ec_montant,@ec_deb_cred,null,null,  @fv_util,@fv_date_valid,null,null,@ec_ag) ";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    nb++;
                }
                // Commits only after every invoice is done. nb counts the invoices actually
                // posted.
                bd.Trans.Commit();
                MessageBox.Show(nb + " factures comptabilisées");
            }
            catch (Exception ex)
            {
                // After a commit or a rollback the transaction has no connection, so this test
                // avoids rolling back twice.
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
            // Charger runs Lire again, so posted invoices disappear from the list.
            Charger();
        }
    }
}
