using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Un article (table article) avec sa première référence, son libellé complet et, à la
    /// demande, son stock total ; et les calculs de stock faits sur tous les articles (prix moyen
    /// pondéré, positions de fin de mois).
    /// </summary>
    public partial class ClassArticle
    {
        public int art_id;
        public string art_libelle = "";
        public int art_famille;
        public string art_unite = "";
        public decimal art_puvttc;
        public int art_tva;
        public string art_code_gestion = "";
        public string art_valorisation_stock = "";
        public DateTime art_date_creation;
        public int art_util;
        public string art_edition = "";
        public string art_actif = "";
        public string art_controler = "";
        public string art_type = "";
        public decimal art_coeff_port;
        public decimal art_valeur_stk;
        public int art_conditionnement;
        public decimal art_capacite;
        public decimal art_puaht;
        public decimal art_pruht;
        public int art_stock_min;
        public int art_rayon;
        public int art_unite_commande;
        public decimal art_majoration;
        public decimal art_promo;
        public decimal art_ecotaxe;

        /// <summary>
        /// Fournisseur de l'article (art_fournisseur), 0 sans fournisseur.
        /// </summary>
        public int fournisseur;

        /// <summary>
        /// Première référence de l'article (ref_article de plus petit ra_id).
        /// </summary>
        public string ref0 = "";

        /// <summary>
        /// Libellé de l'article précédé de sa première référence.
        /// </summary>
        public string libelle_complet = "";

        /// <summary>
        /// Quantité en stock, tous stocks confondus (chargée quand le constructeur le demande).
        /// </summary>
        public decimal _art_stk_tot;

        /// <summary>
        /// Chemin de la première image de l'article (image_article), vide sans image.
        /// </summary>
        public string url_image = "";

        /// <summary>
        /// Garantie de l'article en mois (garantie_article), 0 sans garantie.
        /// </summary>
        public int garantie;

        /// <summary>
        /// Charge l'article art sur la connexion bd, avec ce que sa fiche affiche (ChargerFiche) ;
        /// avec_stock ajoute le stock total.
        /// </summary>
        public ClassArticle(int art, bool avec_stock, ClassBD bd)
        {
            Charger(art, avec_stock, bd ?? new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()));
        }

        public ClassArticle(int art)
            : this(art, false)
        {
        }

        /// <summary>
        /// Charge l'article art sur la connexion bd (une nouvelle connexion si bd est null), sans le stock.
        /// </summary>
        public ClassArticle(int art, ClassBD bd)
            : this(art, false, bd)
        {
        }

        /// <summary>
        /// Table stock, chargée une fois par la recherche multi-stock et gardée pour les suivantes.
        /// </summary>
        public static DataTable dt_stkc_calc;

        /// <summary>
        /// Quantité de l'article dans un stock (stock_article).
        /// </summary>
        public static decimal DetailStockArticle(int art, int stock, ClassBD bd = null)
        {
            try
            {
                if (bd == null)
                {
                    bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                }
                bd.Cmd.CommandText = "select sum(sa_qte) from stock_article where sa_art=@art_detail_stock and sa_stock=@stock_detail_stock";
                bd.AjouterParam("@art_detail_stock", art);
                bd.AjouterParam("@stock_detail_stock", stock);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                return dt.Rows.Count > 0 ? Dec(dt.Rows[0][0]) : 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                return 0;
            }
        }

        /// <summary>
        /// Quantité de l'article en commande chez les fournisseurs : lignes des commandes
        /// (commande_produit) pas encore reçues.
        /// </summary>
        public static decimal DetailCommandeFourn(int art, ClassBD bd = null)
        {
            try
            {
                if (bd == null)
                {
                    bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                }
                bd.Cmd.CommandText = "select sum(ec_qte) from elem_commande where ec_art=@art_commande_fourn " +
                    " and ec_commande in (select cp_id from commande_produit where cp_date_recu is null)";
                bd.AjouterParam("@art_commande_fourn", art);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                return dt.Rows.Count > 0 ? Dec(dt.Rows[0][0]) : 0;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                return 0;
            }
        }

        public ClassArticle(int art, bool avec_stock)
            : this(art, avec_stock, new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()))
        {
        }

        private static decimal Dec(object o) { return o == DBNull.Value ? 0 : Convert.ToDecimal(o); }
        private static int Ent(object o) { return o == DBNull.Value ? 0 : Convert.ToInt32(o); }

        // The caller's command is given back as it was, text and parameters: callers read an article
        // between setting a command on their connection and running it.
        private void Charger(int art, bool avec_stock, ClassBD bd)
        {
            string commande = bd.Cmd.CommandText;
            System.Data.Common.DbParameter[] parametres = bd.Cmd.Parameters.Cast<System.Data.Common.DbParameter>().ToArray();
            try { Lire(art, avec_stock, bd); if (art_id == art) ChargerFiche(bd); }
            finally { bd.Cmd.CommandText = commande; bd.Cmd.Parameters.Clear(); bd.Cmd.Parameters.AddRange(parametres); }
        }

        private void Lire(int art, bool avec_stock, ClassBD bd)
        {
            bd.Cmd.CommandText = "select * from article where art_id=@art_id_charge";
            bd.AjouterParam("@art_id_charge", art);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            if (dt.Rows.Count == 0) return;
            DataRow r = dt.Rows[0];
            art_id = art;
            art_libelle = r["art_libelle"].ToString().Trim();
            art_famille = Ent(r["art_famille"]);
            art_unite = r["art_unite"].ToString().Trim();
            art_puvttc = Dec(r["art_puvttc"]);
            art_tva = Ent(r["art_tva"]);
            art_code_gestion = r["art_code_gestion"].ToString().Trim();
            art_valorisation_stock = r["art_valorisation_stock"].ToString().Trim();
            art_date_creation = r["art_date_creation"] == DBNull.Value ? BraleZo.Variables.Class_constantes.date_nulle : Convert.ToDateTime(r["art_date_creation"]);
            art_util = Ent(r["art_util"]);
            art_edition = r["art_edition"].ToString().Trim();
            art_actif = r["art_actif"].ToString().Trim();
            art_controler = r["art_controler"].ToString().Trim();
            art_type = r["art_type"].ToString().Trim();
            art_coeff_port = Dec(r["art_coeff_port"]);
            art_valeur_stk = Dec(r["art_valeur_stk"]);
            art_conditionnement = Ent(r["art_conditionnement"]);
            art_capacite = Dec(r["art_capacite"]);
            art_puaht = Dec(r["art_puaht"]);
            art_pruht = Dec(r["art_pruht"]);
            art_stock_min = Ent(r["art_stock_min"]);
            art_rayon = Ent(r["art_rayon"]);
            art_unite_commande = Ent(r["art_unite_commande"]);
            art_majoration = Dec(r["art_majoration"]);
            art_promo = Dec(r["art_promo"]);
            art_ecotaxe = Dec(r["art_ecotaxe"]);
            fournisseur = Ent(r["art_fournisseur"]);

            bd.Cmd.CommandText = "select ra_ref from ref_article where ra_art=@art_id_charge order by ra_id";
            dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            if (dt.Rows.Count > 0) ref0 = dt.Rows[0]["ra_ref"].ToString().Trim();
            libelle_complet = (ref0.Length > 0 ? ref0 + " " : "") + art_libelle;

            bd.Cmd.CommandText = "select ia_path from image_article where ia_art=@art_id_charge order by ia_id";
            dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            if (dt.Rows.Count > 0) url_image = dt.Rows[0]["ia_path"].ToString().Trim();

            bd.Cmd.CommandText = "select ga_garantie from garantie_article where ga_art=@art_id_charge";
            dt = new DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dt);
            if (dt.Rows.Count > 0)
            {
                string mois = new string(dt.Rows[0]["ga_garantie"].ToString().Trim().TakeWhile(char.IsDigit).ToArray());
                if (mois.Length > 0) garantie = Convert.ToInt32(mois);
            }

            if (avec_stock)
            {
                bd.Cmd.CommandText = "select sum(sa_qte) from stock_article where sa_art=@art_id_charge";
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                _art_stk_tot = Dec(dt.Rows[0][0]);
            }

            ChargerPrixVente(bd);
        }

        /// <summary>
        /// Recalcule le prix de revient moyen pondéré (art_pruht) des articles en stock : valeur
        /// du stock de l'article (art_valeur_stk, que tiennent les achats, les clôtures de caisse et
        /// les inventaires) divisée par sa quantité, tous stocks confondus. Les articles sans quantité ou
        /// sans valeur gardent leur prix. message affiche l'erreur à l'écran en plus du journal.
        /// </summary>
        public static bool RecalculPump(bool message, DateTime date)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "update article set art_pruht=art_valeur_stk/(select sum(sa_qte) from stock_article where sa_art=art_id) " +
                    " where (select sum(sa_qte) from stock_article where sa_art=art_id)>0 " +
                    " and art_valeur_stk>0 ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                if (bd.Cmd.Connection.State == ConnectionState.Open) bd.Cmd.Connection.Close();
                if (message) MessageBox.Show("Le pump n'a pas ete évalué correctement !");
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
                return false;
            }
        }

        /// <summary>
        /// Vérifie que les positions de stock de la fin du mois précédent existent ; sinon elles
        /// sont prises sur le stock actuel (quantité et valeur de chaque article par stock).
        /// </summary>
        public static void VerifStockFinMois()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                DateTime fin_mois = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddDays(-1);
                bd.Cmd.Connection.Open();
                bd.Cmd.CommandText = "if not exists (select ps_art from position_stock where ps_date=@finMois) " +
                    " insert into position_stock (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date) " +
                    " select sa_art,sa_ref,sa_stock,sa_qte,sa_valeur_stk,@finMois from stock_article ";
                bd.AjouterParam("@finMois", fin_mois);
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
            }
            catch (Exception ex)
            {
                if (bd.Cmd.Connection.State == ConnectionState.Open) bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var._version);
            }
        }
    }
}
