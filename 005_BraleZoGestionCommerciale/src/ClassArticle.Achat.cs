using System;
using System.Data;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Ce que la saisie des factures d'achat lit et écrit de l'article : quantités par stock,
    /// prix d'achat, prix moyen pondéré et prix de vente, libellé et référence MIBENIX.
    /// </summary>
    public partial class ClassArticle
    {
        private DataTable _tab_qte_stock;
        private string _mibenix_libelle;
        private string _mibenix_ref;

        /// <summary>
        /// Quantités de l'article par stock (stock_article : sa_stock, sa_qte), lues au premier appel.
        /// </summary>
        public DataTable tab_qte_stock
        {
            get
            {
                if (_tab_qte_stock == null)
                {
                    _tab_qte_stock = new DataTable();
                    try
                    {
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        bd.Cmd.CommandText = "select sa_stock, sa_qte from stock_article where sa_art=@art_qte_stock";
                        bd.AjouterParam("@art_qte_stock", art_id);
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(_tab_qte_stock);
                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                    }
                }
                return _tab_qte_stock;
            }
        }

        /// <summary>
        /// Libellé MIBENIX de l'article (article.art_mibenix_libelle), vide sans libellé propre.
        /// </summary>
        public string mibenix_libelle
        {
            get { if (_mibenix_libelle == null) ChargerMibenix(); return _mibenix_libelle; }
            set { _mibenix_libelle = value ?? ""; }
        }

        /// <summary>
        /// Référence MIBENIX de l'article (article.art_mibenix_ref), vide sans référence propre.
        /// </summary>
        public string mibenix_ref
        {
            get { if (_mibenix_ref == null) ChargerMibenix(); return _mibenix_ref; }
            set { _mibenix_ref = value ?? ""; }
        }

        private void ChargerMibenix()
        {
            if (_mibenix_libelle == null) _mibenix_libelle = "";
            if (_mibenix_ref == null) _mibenix_ref = "";
            if (art_id == 0) return;
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select art_mibenix_libelle, art_mibenix_ref from article where art_id=@art_mibenix";
                bd.AjouterParam("@art_mibenix", art_id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    _mibenix_libelle = dt.Rows[0]["art_mibenix_libelle"].ToString().Trim();
                    _mibenix_ref = dt.Rows[0]["art_mibenix_ref"].ToString().Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }

        /// <summary>
        /// Enregistre le nouveau prix d'achat HT de l'article, son nouveau prix moyen pondéré et sa
        /// taxe unitaire (taxe soda) ; false si l'enregistrement a échoué.
        /// </summary>
        public static bool EnregistrerPuaht(int art, decimal puaht, decimal pump, decimal taxe_u)
        {
            return MajArticle(art, "art_puaht=@puaht, art_pruht=@pump, art_taxe_soda=@taxe_u", "@puaht", puaht, "@pump", pump, "@taxe_u", taxe_u);
        }

        /// <summary>
        /// Enregistre le nouveau prix de vente TTC de l'article ; false si l'enregistrement a échoué.
        /// </summary>
        public static bool EnregistrerPvttc(int art, decimal pvttc)
        {
            return MajArticle(art, "art_puvttc=@pvttc", "@pvttc", pvttc);
        }

        /// <summary>
        /// Met à jour les colonnes données (paires nom de paramètre, valeur) de l'article, dans une
        /// transaction qui porte l'utilisateur courant ; false si l'enregistrement a échoué.
        /// </summary>
        private static bool MajArticle(int art, string colonnes, params object[] parametres)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                bd.Cmd.CommandText = "update article set " + colonnes + " where art_id=@art";
                for (int i = 0; i + 1 < parametres.Length; i += 2)
                    bd.AjouterParam((string)parametres[i], parametres[i + 1]);
                bd.AjouterParam("@art", art);
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                if (bd.Trans != null && bd.Trans.Connection != null) bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
