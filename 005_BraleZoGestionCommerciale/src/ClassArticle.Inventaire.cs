using System;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    public partial class ClassArticle
    {
        /// <summary>Ce que rend CalculStockArticleDate quand le calcul échoue.</summary>
        public const decimal res_faux = -999999999m;

        /// <summary>
        /// Stock de l'article dans le stock à la fin du jour date, par la règle de la clôture de
        /// caisse (stock de fin de mois) : le stock actuel, moins les corrections manuelles et les
        /// transferts reçus datés après, plus les transferts partis après, moins les bons de
        /// livraison saisis et les factures d'achat enregistrées après (plus les avoirs 'A').
        /// Rend res_faux en erreur.
        /// </summary>
        public static decimal CalculStockArticleDate(int art, DateTime date, int stock, ClassBD bd)
        {
            string commande = bd.Cmd.CommandText;
            try
            {
                bd.AjouterParam("@art_date_stk", art);
                bd.AjouterParam("@stk_date_stk", stock);
                bd.AjouterParam("@date_stk", date.Date.AddDays(1));
                bd.Cmd.CommandText = "select " +
                    " (select isnull(sum(sa_qte),0) from stock_article where sa_art=@art_date_stk and sa_stock=@stk_date_stk) " +
                    " - (select isnull(sum(msa_qte),0) from modif_stock_article where msa_art=@art_date_stk and msa_stock=@stk_date_stk and msa_date_appli>=@date_stk) " +
                    " - (select isnull(sum(ta_qte),0) from transfert_article where ta_art=@art_date_stk and ta_destination=@stk_date_stk and ta_date_appli>=@date_stk) " +
                    " + (select isnull(sum(ta_qte),0) from transfert_article where ta_art=@art_date_stk and ta_origine=@stk_date_stk and ta_date_appli>=@date_stk) " +
                    " - (select isnull(sum(eb_qte),0) from elem_bon join bon_livraison on bl_id=eb_bon and bl_saisi='O' where eb_art=@art_date_stk and bl_stock=@stk_date_stk and bl_date_bon>=@date_stk) " +
                    " - (select isnull(sum(ea_qte),0) from elem_achat join facture_achat on fa_id=ea_fac and fa_doc<>'A' and fa_enregistrement>1000 where ea_art=@art_date_stk and fa_stock=@stk_date_stk and fa_date_facture>=@date_stk) " +
                    " + (select isnull(sum(ea_qte),0) from elem_achat join facture_achat on fa_id=ea_fac and fa_doc='A' and fa_enregistrement>1000 where ea_art=@art_date_stk and fa_stock=@stk_date_stk and fa_date_facture>=@date_stk) ";
                System.Data.DataTable t = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(t);
                return t.Rows[0][0] == DBNull.Value ? 0 : Convert.ToDecimal(t.Rows[0][0]);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return res_faux;
            }
            finally
            {
                bd.Cmd.CommandText = commande;
            }
        }
    }
}
