using System;
using System.Collections.Generic;
using System.Data;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Une référence d'un article (ref_article) : son numéro dans l'article et son texte.
    /// </summary>
    public class ClassRef
    {
        public int ra_id;
        public string ra_ref = "";
    }

    /// <summary>
    /// Ce que la caisse lit d'un article en plus de sa fiche : ses références, son prix de vente
    /// minimum (fixe ou en coefficient du prix de revient) et son second prix de vente.
    /// </summary>
    public partial class ClassArticle
    {
        /// <summary>
        /// Références de l'article (ref_article), dans l'ordre de leur numéro.
        /// </summary>
        public ClassRef[] tab_ref = new ClassRef[0];

        /// <summary>
        /// Prix de vente TTC minimum (prix_mini.pm_prix), 0 sans minimum.
        /// </summary>
        public decimal prix_mini;

        /// <summary>
        /// Coefficient minimum sur le prix de revient (prix_mini.pm_coeff), 0 sans coefficient.
        /// </summary>
        public decimal coeff_mini;

        /// <summary>
        /// Second prix de vente TTC (prix_art_2.pa2_prix), 0 sans second prix.
        /// </summary>
        public decimal _prix_2;

        /// <summary>
        /// Charge l'article art sur la connexion bd (une nouvelle connexion si bd est null) avec pour
        /// première référence celle de numéro ra_id (la déclinaison choisie).
        /// </summary>
        public ClassArticle(int art, int ra_id, bool avec_stock, ClassBD bd)
            : this(art, avec_stock, bd)
        {
            foreach (ClassRef r in tab_ref)
            {
                if (r.ra_id == ra_id)
                {
                    ref0 = r.ra_ref;
                    libelle_complet = (ref0.Length > 0 ? ref0 + " " : "") + art_libelle;
                    break;
                }
            }
        }

        /// <summary>
        /// Charge l'article de la référence reference (ref_article) sur la connexion bd (une
        /// nouvelle connexion si bd est null), cette référence en première ; art_id reste 0 sans
        /// article de cette référence.
        /// </summary>
        public ClassArticle(string reference, bool avec_stock, ClassBD bd)
            : this(ArticleDeReference(reference, ref bd), avec_stock, bd)
        {
            foreach (ClassRef r in tab_ref)
            {
                if (r.ra_ref == (reference ?? "").Trim())
                {
                    ref0 = r.ra_ref;
                    libelle_complet = (ref0.Length > 0 ? ref0 + " " : "") + art_libelle;
                    break;
                }
            }
        }

        private static int ArticleDeReference(string reference, ref ClassBD bd)
        {
            if (bd == null)
                bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = "select ra_art from ref_article where ra_ref=@ref_article_charge";
            bd.AjouterParam("@ref_article_charge", (reference ?? "").Trim());
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            return dt.Rows.Count > 0 ? Ent(dt.Rows[0][0]) : 0;
        }

        private void ChargerPrixVente(ClassBD bd)
        {
            bd.Cmd.CommandText = "select ra_id, ra_ref from ref_article where ra_art=@art_id_charge order by ra_id";
            DataTable dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            List<ClassRef> refs = new List<ClassRef>();
            foreach (DataRow r in dt.Rows)
            {
                refs.Add(new ClassRef { ra_id = Ent(r["ra_id"]), ra_ref = r["ra_ref"].ToString().Trim() });
            }
            tab_ref = refs.ToArray();

            bd.Cmd.CommandText = "select pm_prix, pm_coeff from prix_mini where pm_art=@art_id_charge";
            dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                prix_mini = Dec(dt.Rows[0]["pm_prix"]);
                coeff_mini = Dec(dt.Rows[0]["pm_coeff"]);
            }

            bd.Cmd.CommandText = "select pa2_prix from prix_art_2 where pa2_art=@art_id_charge";
            dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            if (dt.Rows.Count > 0) _prix_2 = Dec(dt.Rows[0]["pa2_prix"]);
        }
    }
}
