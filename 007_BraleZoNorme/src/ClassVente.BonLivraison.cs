/*
 * Records delivery notes for a sale and reloads the seller-challenge settings, both through a
 * shared ClassBD whose command carries parameters from one call to the next. Creer_bl either
 * inserts a bon_liv_vente row, or reuses a given note number and only sets the @stock, @fv_fac_num
 * and @v_bl parameters for later statements. The inserted row gets a number typed by the user or
 * one built from the post and the date. Raz_challenge rebuilds the static challenge state from
 * param_vente_vendeur and article_challenge. Errors in both go to ClassErreur with nomSocetMaj and
 * are not rethrown.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.Norme
{
    public partial class ClassVente
    {
        private static Boolean Creer_bl(ref ClassBD bd, Int64 cli,int numBL, int numPoste, string nomSocetMaj, int stockAff,int stockVenteId, int util, Boolean numBlLibre, out int blNum, string ref_bon, DateTime date)
        {
            // Trace text for the error log, rewritten before each risky step so the log shows how
            // far the method got.
            string fl = "";
            try
            {
                // Date du BL : date mouvements stock .... et non du jour
                string da = date.Year.ToString().Substring(3, 1);
                string jo = date.DayOfYear.ToString();
                while (jo.Length < 3) jo = "0" + jo;

                // Time of day in tens of seconds, from 0 to 8640; e.g. 13:45:30 is 49530 s, which
                // gives 4953.
                string he = Math.Round(date.TimeOfDay.TotalSeconds / 10, 0, MidpointRounding.AwayFromZero).ToString();
                while (he.Length < 4) he = "0" + he;

                fl = "num bl = numposte:" + numPoste.ToString() + "dat:" + da + "dat1:" + jo + "dat2:" + he;
                // Concatenation of post, last year digit, three-digit day and four-digit time;
                // e.g. post 3 on day 45 of 2024 at 4953 gives 340454953. It is built only when no
                // note number is given: from post 22 on it passes Int32 range, so Convert throws
                // and the catch returns false.
                blNum = (numBlLibre || numBL > 0) ? 0 : Convert.ToInt32(numPoste.ToString() + da + jo + he);

                if (numBlLibre)
                {
                    if (numBL <= 0)
                    {
                        // The text is stored in mess_erreur because the dialog appears only when
                        // AfficheMessageBox is set.
                        mess_erreur = "N° de BL non entré ! Vente annulée !";
                        if (AfficheMessageBox)
                        {
                            MessageBox.Show("N° de BL non entré ! Vente annulée !");
                        }
                        return false;
                    }
                    blNum = numBL;
                }
                if (debug)
                {
                    MessageBox.Show("creerbl1 = " + blNum + "numBlLibre ? " + numBlLibre.ToString() + "numBL=" + numBL);
                }
                // Only a positive numBL without numBlLibre skips the insert.
                if (numBlLibre || numBL <=0)
                {
                    bd.Cmd.CommandText =
                    "insert into bon_liv_vente " +
                    "( " +
                    "blv_id," +
                    "blv_date," +
                    "blv_cli," +
                    "blv_fac,"+
                    "blv_util," +
                    "blv_date_valid," +
                    "blv_type," +
                    "blv_poste,"+
                    "blv_stock,"+
                    "blv_vendeur,"+
                    "blv_ref_bon" +
                 ") " +
                 "values " +
                 "(@v_bl,@blv_date,@cli,@fv_fac_num,@v_util, @v_date,@fv_type,@v_poste,@stock,@fv_vendeur,@blv_ref_bon) ";

                    bd.AjouterParam("@cli", cli);
                    bd.AjouterParam("@blv_ref_bon", ref_bon);

                    // @fv_fac is not named in the statement; the invoice column gets NULL through
                    // @fv_fac_num.
                    bd.AjouterParam("@fv_fac", DBNull.Value);
                    bd.AjouterParam("@fv_type", "");
                    bd.AjouterParam("@stock", stockVenteId);
                    // A positive stockAff replaces the sale's stock id; zero or less keeps
                    // stockVenteId.
                    if (stockAff > 0)
                    {
                        bd.Cmd.Parameters["@stock"].Value = stockAff;
                    }
                    bd.AjouterParam("@fv_fac_num", DBNull.Value);
                    bd.Cmd.Parameters["@v_bl"].Value = blNum;
                    fl = "insert blv :  cli : " + cli + " bl:" + blNum;
                    
                    bd.Execute(util);
                }
                else
                {
                  // Existing note: no row is inserted, only the shared parameters are pointed at
                  // this note and stock.
                  blNum = numBL;
                bd.AjouterParam("@stock",stockVenteId);
                if (stockAff>0){
                    bd.Cmd.Parameters["@stock"].Value = stockAff;
                }
                bd.AjouterParam("@fv_fac_num",DBNull.Value);
                bd.Cmd.Parameters["@v_bl"].Value = blNum;
                }
                if (debug)
                {
                    MessageBox.Show("creerbl fin = " + blNum);
                }
                return true;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(fl + "\n" + e.ToString(), nomSocetMaj);
                // Reset so that a failure leaves no partly built number behind.
                blNum = 0;
                if (debug)
                {
                    MessageBox.Show("creerbl erreur = " + blNum);
                }
                return false;
            }
        }

        public static void Raz_challenge(ClassBD bd, string nomSocetMaj)
        {
            try
            {
                // Cleared first, so the list stays empty unless the branch for selected articles
                // refills it.
                dt_art_challenge.Clear();
                bd.Cmd.CommandText = "select * from param_vente_vendeur";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read, and upper-casing lets "o" count as "O".
                    if (dt.Rows[0]["pvv_actif"].ToString().ToUpper() == "O")
                    {
                        if (dt.Rows[0]["pvv_tout_article"].ToString().ToUpper() == "O")
                        {
                            _tout_art = true;
                        }
                        else
                        {
                            _tout_art = false;
                            bd.Cmd.CommandText = "select * from article_challenge";
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt_art_challenge);
                        }
                    }
                    else
                    {
                        // Cleared only here, never set. With no row in param_vente_vendeur, all
                        // flags keep their previous values.
                        _vente_vendeur = false;
                    }
                }
            }
            catch(Exception e)
            {
                // The exception is logged and swallowed, so dt_art_challenge may be left empty or
                // partly filled.
                ClassErreur.Erreur(e.ToString(), nomSocetMaj);
            }
        }


    }
}
