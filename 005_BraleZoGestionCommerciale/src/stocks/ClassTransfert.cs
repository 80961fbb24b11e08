using System;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Une ligne d'un transfert de stock : l'article, sa référence (0 : la ligne de l'article dans le stock), la
    /// quantité transférée et le prix unitaire.
    /// </summary>
    public class LigneTransfert
    {
        public int art_id;
        public int ref_id;
        public decimal qte;
        public decimal pu;

        public LigneTransfert(int art_id, int ref_id, decimal qte, decimal pu)
        {
            this.art_id = art_id;
            this.ref_id = ref_id;
            this.qte = qte;
            this.pu = pu;
        }
    }

    /// <summary>
    /// Transfert de stock d'un stock d'origine vers un stock de destination à une date : chaque
    /// ligne est inscrite dans transfert_article, sort du stock d'origine et entre dans le stock de
    /// destination (stock_article), le tout dans une seule transaction. Les cases vides du tableau
    /// des lignes sont ignorées.
    /// </summary>
    public class ClassTransfert
    {
        public DateTime date;
        public int origine;
        public int destination;
        public LigneTransfert[] tab_lignes = new LigneTransfert[0];

        public ClassTransfert(DateTime date, int origine, int destination)
        {
            this.date = date;
            this.origine = origine;
            this.destination = destination;
        }

        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                foreach (LigneTransfert l in tab_lignes)
                {
                    if (l == null || l.qte == 0) continue;
                    object refe = l.ref_id > 0 ? (object)l.ref_id : DBNull.Value;
                    bd.Cmd.Parameters.Clear();
                    bd.AjouterParam("@art", l.art_id);
                    bd.AjouterParam("@ref", refe);
                    bd.AjouterParam("@qte", l.qte);
                    bd.AjouterParam("@date", date);
                    bd.AjouterParam("@origine", origine);
                    bd.AjouterParam("@destination", destination);
                    bd.Cmd.CommandText = "insert into transfert_article (ta_ref,ta_origine,ta_date_appli,ta_qte,ta_art,ta_destination) values (@ref,@origine,@date,@qte,@art,@destination)";
                    bd.Cmd.ExecuteNonQuery();
                    // Sans référence choisie : la ligne de l'article dans le stock (la première), et pour une ligne neuve la référence de ses autres lignes.
                    Func<string, string> cond = stk => l.ref_id > 0 ? "sa_ref=@ref" : "sa_id=(select min(sa_id) from stock_article where sa_stock=" + stk + " and sa_art=@art)";
                    string val_ref = l.ref_id > 0 ? "@ref" : "(select min(sa_ref) from stock_article where sa_art=@art)";
                    bd.Cmd.CommandText = "if exists (select sa_art from stock_article where sa_stock=@origine and sa_art=@art and " + cond("@origine") + ") "
                        + "update stock_article set sa_qte=sa_qte-@qte, sa_dernier_mvt=@date where sa_stock=@origine and sa_art=@art and " + cond("@origine")
                        + " else insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_dernier_mvt) values (@origine,@art," + val_ref + ",-@qte,@date)";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "if exists (select sa_art from stock_article where sa_stock=@destination and sa_art=@art and " + cond("@destination") + ") "
                        + "update stock_article set sa_qte=sa_qte+@qte, sa_dernier_mvt=@date where sa_stock=@destination and sa_art=@art and " + cond("@destination")
                        + " else insert into stock_article (sa_stock,sa_art,sa_ref,sa_qte,sa_dernier_mvt) values (@destination,@art," + val_ref + ",@qte,@date)";
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                try { if (bd.Trans != null) bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
            finally
            {
                if (bd.Cmd.Connection.State == System.Data.ConnectionState.Open) bd.Cmd.Connection.Close();
            }
        }
    }
}
