/*
 * Supports the touch-screen sale form in three ways. It totals the grid's sale lines by category
 * and VAT code for some fuel-station setups. It checks a customer's balance against their deposit
 * before a sale. It repeats a card login when the fuel-only setting is on. The bool methods log
 * any exception through ClassErreur and return false, so callers see a failure rather than an
 * exception.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using BraleZo.GestionCommerciale.caisse;
using Cat_melverio = BraleZo.Norme.Cat_melverio;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        private bool Regroupe_cat_melverio()
        {
            bool ret = true;
            try
            {

                // The shared table is cleared before the station check, so setups other than
                // stations end up with an empty table rather than totals from an earlier sale.
                Class_vente._tab_prod_melverio = new System.Collections.Hashtable();


                if (ComptaPaye.Class_societe._type_societe != "station")
                    return true;

                if (ComptaPaye.Class_societe._petrolier.ToUpper() == "MELVERIO" || ComptaPaye.Class_societe._petrolier.ToUpper() == "OILIBYA" || ComptaPaye.Class_societe._petrolier.ToUpper() == "LIBYA OIL")
                {
                    // If Verif_cat_melverio fails, the method stops with false before any row is
                    // grouped.
                    if (!Verif_cat_melverio())
                        return false;
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        // Rows without an article id are skipped, so they add nothing to any
                        // total.
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                        {
                            int fam = Convert.ToInt32(row.Cells["art_famille"].Value);
                            int tva = Convert.ToInt32(row.Cells["tva_id"].Value);
                            decimal mt = Convert.ToDecimal(row.Cells["Montant"].Value);
                            // The base category is "2" unless the article family has a link row,
                            // in which case the linked category's ct_code is used instead.
                            string cat = "2";
                            if (DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam.ToString()).Length != 0)
                                cat = DataSet_categorie_melverio.categorie_melverio.Select("ct_id=" + DataSet_categorie_melverio.liaison_categorie_melverio.Select("lct_fam=" + fam.ToString())[0]["lct_id"].ToString())[0]["ct_code"].ToString();

                            // A VAT-code digit is added to the base. VAT ids below 3 add their own
                            // digit, 8 adds "3", 9 adds "0", and any other id adds nothing. For
                            // example, code "1" with tva 2 gives key "12".
                            if (tva < 3)
                                cat += tva.ToString();
                            else if (tva == 8)
                                cat += "3";
                            else if (tva == 9)
                                cat += "0";
                            // Amounts with the same key are summed into one Cat_melverio entry.
                            if (Class_vente._tab_prod_melverio.ContainsKey(cat))
                                ((Cat_melverio)Class_vente._tab_prod_melverio[cat])._mt_ttc += mt;
                            else
                                Class_vente._tab_prod_melverio.Add(cat, new Cat_melverio(cat, mt));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            return ret;
        }

        private bool Verifier_cli()
        {
            bool ret = true;
            try
            {
                if(cli != null)
                {
                    // The check runs only for a known customer with a deposit above zero.
                    if(cli.cc_caution>0)
                    {
                        // The sale is flagged when the balance plus this sale's total is over the
                        // deposit. For example, a balance of 800 plus a total of 300 is 1100,
                        // which is over a deposit of 1000. If the label text cannot be converted,
                        // the catch block returns false.
                        if(clli.solde+Convert.ToDecimal(total_ultraLabel.Text)>cli.cc_caution)
                        {
                            // A locked customer ("O") always has the sale cancelled. Otherwise the
                            // user chooses, and answering Yes cancels it.
                            if (cli.cc_verrou == "O")
                            {
                                MessageBox.Show("Le solde de ce client dépasse le montant de la caution et il est verouillé . Vente annulée !");
                                ret = false;
                            }
                            else if (MessageBox.Show("Le solde de ce client dépasse le montant de la caution !\nVoulez vous annuler la vente ?", "SOLDE > CAUTION", MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                ret = false;
                        }
                    }
                }

                return ret;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }


        private void VerrouillerVente()
        {
            try
            {
                // When fuel-only mode is on, the method calls itself again each time the card
                // login dialog ends with anything but OK. It returns only after an OK result.
                if (Class_params.carbuUniquement)
                    if (new Form_login_carte().ShowDialog() != DialogResult.OK)
                        VerrouillerVente();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return;
            }
        }

    }
}
