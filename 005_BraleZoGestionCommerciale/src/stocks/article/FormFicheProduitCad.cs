/*
 * Loads, prefills and saves the cadencier product linked to one article, with the five
 * Champ_article entries telling the base form which boxes to build. The same ligne test runs
 * twice: in the constructor a null ligne means no product row exists, so the boxes are seeded from
 * the article, and in Valider it picks between update and insert. Valider rechecks the label and
 * parses the numbers, then runs the one statement inside a transaction.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Fiche produit du cadencier d'un article (produit.prod_ref_article) : libellé, prix de
    /// revient HT, prix de vente (HT, comme la mise à jour des prix du cadencier le donne),
    /// raccourci et ordre. Un article sans produit en reçoit un, prérempli de son libellé et de ses
    /// prix, sous le numéro suivant le plus grand ; un produit existant garde son numéro.
    /// </summary>
    public class FormFicheProduitCad : Form_fiche_table_article
    {
        public FormFicheProduitCad(int art)
            : base(art, new ClassArticle(art).art_libelle, "FICHE PRODUIT DU CADENCIER", "produit", "prod_ref_article",
                   new Champ_article { colonne = "prod_libelle", libelle = "Libellé :" },
                   new Champ_article { colonne = "prod_revient_ht", libelle = "Prix de revient HT :", type = typeof(decimal) },
                   new Champ_article { colonne = "prod_vente_ttc", libelle = "Prix de vente HT :", type = typeof(decimal) },
                   new Champ_article { colonne = "prod_raccourci", libelle = "Raccourci :" },
                   new Champ_article { colonne = "prod_ordre", libelle = "Ordre :", type = typeof(short) })
        {
            if (ligne == null)
            {
                try
                {
                    ClassBD bd = NouvelleBD();
                    bd.Cmd.CommandText = "select art_libelle, art_pruht, art_puvttc, tva_taux from article left join tva on tva_id=art_tva where art_id=@art";
                    bd.AjouterParam("@art", art);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);
                    // An unknown article id returns no row, leaving every box empty.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow r = dt.Rows[0];
                        // A missing price, or a missing TVA row from the left join, counts as 0;
                        // with a rate of 0 the price is divided by 1 and copied unchanged.
                        decimal ttc = r["art_puvttc"] == DBNull.Value ? 0 : Convert.ToDecimal(r["art_puvttc"]);
                        decimal taux = r["tva_taux"] == DBNull.Value ? 0 : Convert.ToDecimal(r["tva_taux"]);
                        saisies["prod_libelle"].Text = r["art_libelle"].ToString().Trim();
                        // "0.####" keeps at most four decimals and drops trailing zeros, so 2.50
                        // is shown as "2.5".
                        saisies["prod_revient_ht"].Text = (r["art_pruht"] == DBNull.Value ? 0 : Convert.ToDecimal(r["art_pruht"])).ToString("0.####");
                        // The TTC price is turned into HT: 12 TTC at a rate of 20 gives 12 / 1.2 =
                        // 10, rounded to four places and shown as "10".
                        saisies["prod_vente_ttc"].Text = Math.Round(ttc / (1 + taux / 100), 4).ToString("0.####");
                    }
                }
                catch (Exception ex)
                {
                    // A failure here is only logged; the form still opens with whatever boxes had
                    // been filled.
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
            }
        }

        protected override bool Verifier()
        {
            if (saisies["prod_libelle"].Text.Trim() == "")
            {
                MessageBox.Show("Vous devez entrer un libellé !");
                return false;
            }
            return true;
        }

        protected override void Valider()
        {
            if (!Verifier()) return;
            ClassBD bd = NouvelleBD();
            try
            {
                object revient, vente, ordre;
                // A FormatException from any of the three conversions ends the save with a message
                // before the connection is opened.
                try
                {
                    revient = Valeur(new Champ_article { colonne = "prod_revient_ht", type = typeof(decimal) });
                    vente = Valeur(new Champ_article { colonne = "prod_vente_ttc", type = typeof(decimal) });
                    ordre = Valeur(new Champ_article { colonne = "prod_ordre", type = typeof(short) });
                }
                catch (FormatException)
                {
                    MessageBox.Show("Valeur incorrecte !");
                    return;
                }
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                bd.AjouterParam("@art", art_id);
                bd.AjouterParam("@lib", saisies["prod_libelle"].Text.Trim());
                bd.AjouterParam("@revient", revient);
                bd.AjouterParam("@vente", vente);
                bd.AjouterParam("@raccourci", saisies["prod_raccourci"].Text.Trim());
                bd.AjouterParam("@ordre", ordre);
                if (ligne != null)
                {
                    bd.Cmd.CommandText = "update produit set prod_libelle=@lib, prod_revient_ht=@revient, prod_vente_ttc=@vente, prod_raccourci=@raccourci, prod_ordre=@ordre where prod_ref_article=@art";
                }
                else
                {
                    // The new id is computed in the same statement as max(prod_id)+1, with
                    // coalesce giving 1 on an empty table; a largest id of 41 yields 42.
                    bd.Cmd.CommandText = "insert into produit (prod_id, prod_libelle, prod_revient_ht, prod_vente_ttc, prod_ref_article, prod_raccourci, prod_ordre) " +
                        "select coalesce(max(prod_id),0)+1, @lib, @revient, @vente, @art, @raccourci, @ordre from produit";
                }
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Setting DialogResult closes a form shown with ShowDialog and tells the caller
                // that the save succeeded.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Trans is still null if the failure came before BeginTransaction, hence the ?.;
                // any exception from Rollback is swallowed so the connection is still closed and
                // the error logged.
                try { bd.Trans?.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
