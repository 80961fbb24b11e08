using System;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks.article
{
    /// <summary>
    /// Achats d'un article : ses lignes de factures fournisseur, de la plus récente à la plus
    /// ancienne.
    /// </summary>
    public class Form_histo_achats : STATS.Form_etat_grille
    {
        public Form_histo_achats(int art_id, string libelle)
            : base("HISTORIQUE DES ACHATS : " + art_id + " " + libelle,
                "select fa_date_facture as Date, fa_ref_fac as Facture, pers_nom as Fournisseur, ea_ref as ref_id, ea_qte as Quantite, ea_ht as HT, " +
                " case when ea_qte<>0 then ea_ht/ea_qte else 0 end as PU_HT " +
                " from elem_achat join facture_achat on fa_id=ea_fac left join fournisseur on fourn_id=fa_fournisseur left join personne on pers_id=fourn_pers " +
                " where ea_art=@art order by fa_date_facture desc, fa_id desc",
                "@art", art_id)
        {
        }
    }

    /// <summary>
    /// Rectifications de stock d'un article (modif_stock_article), de la plus récente à la plus
    /// ancienne.
    /// </summary>
    public class Form_grille_rectifs_stock : STATS.Form_etat_grille
    {
        public Form_grille_rectifs_stock(int art_id, string libelle)
            : base("RECTIFICATIONS DE STOCK : " + art_id + " " + libelle,
                "select msa_date_appli as Application, msa_date_modif as Saisie, stk_libelle as Stock, msa_ref as ref_id, msa_qte as Ecart, msa_valeur as Valeur, " +
                " msa_libelle as Motif, msa_util as Utilisateur from modif_stock_article left join stock on stk_id=msa_stock " +
                " where msa_art=@art order by msa_date_appli desc, msa_id desc",
                "@art", art_id)
        {
        }
    }

    /// <summary>
    /// Articles désactivés ; avec_stock : seulement ceux qui ont encore du stock.
    /// </summary>
    public class FormListeArticlesDesactivesStock : STATS.Form_etat_grille
    {
        public FormListeArticlesDesactivesStock(bool avec_stock)
            : base(avec_stock ? "ARTICLES DESACTIVES AYANT DU STOCK" : "ARTICLES DESACTIVES",
                "select art_id, art_libelle as Article, coalesce(sum(sa_qte),0) as Stock, coalesce(sum(sa_valeur_stk),0) as Valeur " +
                " from article left join stock_article on sa_art=art_id where art_actif='N' group by art_id, art_libelle " +
                (avec_stock ? " having coalesce(sum(sa_qte),0)<>0" : "") + " order by art_libelle")
        {
        }
    }

    /// <summary>
    /// Articles gérés en stock dont le prix de revient moyen pondéré manque ou n'est pas positif.
    /// </summary>
    public class Form_article_pbm_pruht : STATS.Form_etat_grille
    {
        public Form_article_pbm_pruht()
            : base("ARTICLES SANS PRIX DE REVIENT (PUMP)",
                "select art_id, art_libelle as Article, art_pruht as PUMP, art_puaht as PA_HT, art_puvttc as PV_TTC, coalesce(sum(sa_qte),0) as Stock " +
                " from article left join stock_article on sa_art=art_id where art_code_gestion='O' and (art_pruht is null or art_pruht<=0) " +
                " group by art_id, art_libelle, art_pruht, art_puaht, art_puvttc order by art_libelle")
        {
        }
    }
}

namespace BraleZo.GestionCommerciale.stocks.article.stats
{
    /// <summary>
    /// Ventes d'un article par mois : quantité et chiffre d'affaires HT de chaque mois, une ligne
    /// par année.
    /// </summary>
    public class Form_vente_mois_annee : STATS.Form_etat_grille
    {
        private static readonly string[] mois = { "Janv", "Fevr", "Mars", "Avril", "Mai", "Juin", "Juil", "Aout", "Sept", "Oct", "Nov", "Dec" };

        public Form_vente_mois_annee(ClassArticle article, string libelle)
            : base("VENTES PAR MOIS : " + article.art_id + " " + libelle,
                "select v_date, v_qte, v_ht from vente where v_art=@art",
                "@art", article.art_id)
        {
        }

        protected override object Lire(ClassBD bd)
        {
            DataTable lignes = new DataTable();
            bd.DataAdapter.Fill(lignes);
            dt = new DataTable();
            dt.Columns.Add("Annee", typeof(int));
            dt.Columns.Add("Donnee", typeof(string));
            foreach (string m in mois)
                dt.Columns.Add(m, typeof(decimal));
            dt.Columns.Add("Total", typeof(decimal));
            foreach (DataRow v in lignes.Rows)
            {
                if (v["v_date"] == DBNull.Value) continue;
                DateTime d = Convert.ToDateTime(v["v_date"]);
                Ajouter(d, "Quantite", v["v_qte"]);
                Ajouter(d, "CA HT", v["v_ht"]);
            }
            dt.DefaultView.Sort = "Annee desc, Donnee desc";
            return dt.DefaultView.ToTable();
        }

        private void Ajouter(DateTime d, string donnee, object valeur)
        {
            decimal x = valeur == DBNull.Value ? 0 : Convert.ToDecimal(valeur);
            DataRow[] r = dt.Select("Annee=" + d.Year + " and Donnee='" + donnee + "'");
            DataRow ligne;
            if (r.Length > 0)
            {
                ligne = r[0];
            }
            else
            {
                ligne = dt.NewRow();
                ligne["Annee"] = d.Year;
                ligne["Donnee"] = donnee;
                foreach (string m in mois)
                    ligne[m] = 0m;
                ligne["Total"] = 0m;
                dt.Rows.Add(ligne);
            }
            ligne[mois[d.Month - 1]] = (decimal)ligne[mois[d.Month - 1]] + x;
            ligne["Total"] = (decimal)ligne["Total"] + x;
        }
    }
}
