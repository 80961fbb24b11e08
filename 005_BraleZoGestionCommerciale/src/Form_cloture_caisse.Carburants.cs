/*
 * Posts a cash register's fuel sales into the accounting tables at register closing. Traiter_carbs
 * reads the register's family 1 sales, totalled per article and VAT code, and rejects any total
 * that carries VAT. It maps each fuel label to a 607 account and a 707 account, runs st_plan for
 * the first, then runs st_plan and st_gene for the second under journal VE. It relies on bd.Cmd
 * already holding the @deb_cred, @libelle, @num_cpt, @journal and @montant parameters and on
 * bd.Trans, and uses carbTraite so fuels are posted only once.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

using BraleZo.ComptaPaye;
using BraleZo.LegalySpace;
using BraleZo.GestionFacture;
using BraleZo.Variables;
using BraleZo.Norme;
using System.Data.SqlClient;
using BraleZo.BD;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using TypeGestionComm = BraleZo.GestionCommerciale.datasets.gestion_comm;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_cloture_caisse : Form
    {
        /// <summary>
        /// Returns true when fuels are posted now or were posted before. Returns false on a taxed
        /// fuel row, an unknown label or any exception. tva is added to the caller's running total.
        /// </summary>
        private bool Traiter_carbs(ref decimal tva)
        {
            try
            {
                // carbTraite is set only after every row is handled, so a failed pass leaves it
                // false and a later call queries and posts again.
                if (!carbTraite)
                {
                    // The caisse and family filters sit in the ON clause of an inner join, which
                    // keeps only matching rows just as a WHERE would; the CASE turns a null sum
                    // into 0.
                    bd.Cmd.CommandText = " select v_art,v_ctva,art_libelle, case when sum(v_ht+v_tva) is null then 0 else sum(v_ht+v_tva) end as ttc from vente join article on v_art=art_id " +
                    " and v_caisse=" + caisse.ToString() + " and v_famille=1" +//01032015 fonctionnera au poste de gestion meme si la caisse est fermé
                      " group by v_art,art_libelle,v_ctva ";
                    DataTable dtRecap = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;//ajoute 16122011
                    // The select reuses bd.Cmd, whose CommandText is overwritten inside the loop;
                    // the rows are already in dtRecap by then, so the loop is unaffected.
                    bd.DataAdapter.Fill(dtRecap);
                    decimal montant = 0;
                    int code_cpt = 0;
                    int idArtInexist = 0;
                    foreach (DataRow recap in dtRecap.Rows)
                    {
                        decimal ttc = System.Convert.ToDecimal(recap["ttc"]);
                        // HT is derived from the TTC total with the rate of the row's VAT code,
                        // rounded to cents with midpoints away from zero: 100 at 0% gives 100, at
                        // 20% gives 83.33. A VAT code missing from the TVA table makes [0] throw
                        // into the catch.
                        decimal ht = System.Convert.ToDecimal(Decimal.Round(ttc / (1 + System.Convert.ToDecimal((Class_params.data.gestion_comm1 as TypeGestionComm).TVA.Select("tva_id=" + recap["v_ctva"].ToString())[0]["tva_taux"]) / 100), 2, MidpointRounding.AwayFromZero));
                        //01022014 TVA
                        if ((Class_params.data.gestion_comm1 as TypeGestionComm).TVA.Select("tva_id=" + recap["v_ctva"].ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))//NON PRECISE
                        { ht = ttc; }
                        // Fuel must carry no VAT: the 20% case (100 against 83.33) stops the pass
                        // here, while a 0% rate or a label containing NP keeps ht equal to ttc.
                        if (ht != ttc)
                        {
                            //probleme important de TVA, qu'elle doit etre egal a 0 pour carbs donc annulation
                            System.Windows.Forms.MessageBox.Show("Attention probleme TVA différent de 0 pour carburant!!! ");
                            return false;
                        }
                        // ht equals ttc at this point, so fuel rows add zero to tva.
                        tva += ttc - ht;
                        // Every fuel line is posted as a credit under the article label; these
                        // values stay set for each command run below for the row.
                        bd.Cmd.Parameters["@deb_cred"].Value = "C";
                        //02022014 
                        montant = ht;
                        
                        bd.Cmd.Parameters["@libelle"].Value = recap["art_libelle"].ToString();
                        // Labels are matched upper-cased and trimmed, so "Gazole " hits GAZOLE.
                        // Each known case runs st_plan with its 607 account and keeps the paired
                        // 707 account for the posting below.
                        switch (recap["art_libelle"].ToString().ToUpper().Trim())
                        {
                            case "SANS PLOMB":
                                code_cpt = 60700103;//06102015 ajout ...00
                                //caisse->gpp
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700103;
                                break;
                            case "GAZOLE":
                                code_cpt = 60700102;//06102015 ajout ...00
                                //caisse->gpp
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700102;
                                break;
                            case "FUEL":
                                code_cpt = 60700106;//06102015 ajout ...00
                                //caisse->gpp//utiliser du 60700106
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700106;
                                break;
                            // GNR and GAZOLE NON ROUTIER use the same accounts as FUEL.
                            case "GNR"://1012022014tous les autres type de fuels sont utilisés dans gpp et mr comme dans .65700105
                                code_cpt = 60700106;//06102015 ajout ...00
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;                                //caisse->gpp
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700106;
                                break;
                            case "GAZOLE NON ROUTIER"://1012022014tous les autres type de fuels sont utilisés dans gpp et mr comme dans .65700105
                                code_cpt = 60700106;//06102015 ajout ...00
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;                                //caisse->gpp
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700106;
                                break;
                            case "SP BLEU":
                                code_cpt = 60700108;
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700108;
                                break;
                            case "GO BLEU":
                                code_cpt = 60700107;
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700107;
                                break;
                            case "ADBLUE":
                                code_cpt = 60700109;
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700109;
                                break;
                            // Both spellings of AdBlue map to the same pair of accounts.
                            case "AD BLUE":
                                code_cpt = 60700109;
                                bd.Cmd.Parameters["@num_cpt"].Value = code_cpt;
                                bd.Cmd.CommandText = st_plan;
                                bd.Cmd.ExecuteNonQuery();
                                idArtInexist = 70700109;
                                break;
                            // An unrecognised label rolls back bd.Trans and closes the connection
                            // before returning false, discarding everything posted in that
                            // transaction.
                            default:
                                System.Windows.Forms.MessageBox.Show("Carburant : " +
                                    recap["art_libelle"].ToString() + " inconnu, traitement interrompu");
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                        }

                        // A row totalling 0 has already run st_plan for its 607 account but gets
                        // no 707 line and no st_gene entry.
                        if (montant != 0)//01102015 1.617 soit 0 total cumule
                        {
                            bd.Cmd.Parameters["@num_cpt"].Value = idArtInexist;
                            bd.Cmd.CommandText = st_plan;
                            bd.Cmd.ExecuteNonQuery();

                            // The VE journal and amount are set before st_gene runs; @num_cpt is
                            // assigned the same 707 account used for st_plan above.
                            bd.Cmd.Parameters["@journal"].Value = "VE";
                            bd.Cmd.Parameters["@montant"].Value = montant;
                            bd.Cmd.CommandText = st_gene;
                            bd.Cmd.Parameters["@num_cpt"].Value = idArtInexist;
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    carbTraite = true;
                }
                return true;
            }
            catch (Exception exc)
            {
                // Errors are logged with the current company name and Program.maj; carbTraite
                // stays false.
                RecupErreur.ClassErreur.Erreur(exc.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
