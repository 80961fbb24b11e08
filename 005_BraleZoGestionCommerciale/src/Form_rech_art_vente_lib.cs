/*
 * Runs an article search dialog for sales entry and hands the chosen article back to the caller
 * through public fields. RechercherArticle first tries the typed text as an exact reference such
 * as a barcode, and may return or close the dialog at once. Otherwise it builds one SQL query over
 * articles, families, clothing and furniture variants, stock sums and open-register sales, and
 * fills the rech_article table bound to the grid, widening the match in up to three passes. Raz
 * sets up columns, fonts, family exclusions and rights when the form is built and again on Load.
 * Enter, a double-click or a touch tap runs Valider_art, which copies the active row into the
 * fields and sets DialogResult to OK. A second grid mode shows stock control dates in a child
 * band, where users below level 5 can edit a date and save it.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.DefautMail;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Infragistics.Win.UltraWinGrid;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Callers read art_id, ra_id, reference, libelle, type, pruht, qte and surcout after the
    /// dialog ends with DialogResult.OK; Valider_art and a reference hit in RechercherArticle are
    /// the code paths that fill them.
    /// </summary>
    public class Form_rech_art_vente_lib : Form
    {
        private bool debug = false;
        public bool bloquerPlusieursMots = false;
        public int art_id = 0;
        /// <summary>
        /// Copied from the art_pruht cell on validation; a blank cell gives 0.
        /// </summary>
        public decimal pruht = 0.0M;
        /// <summary>
        /// Taken from sa_qte on validation; it keeps its previous value when the cell is DBNull,
        /// which the query yields for articles with art_code_gestion 'N' that have open-register
        /// sales.
        /// </summary>
        public decimal qte = 0.0M;
        /// <summary>
        /// Non-zero only for article types V and B, matching how the list query builds ra_id from
        /// pv_ref or pm_ref for those types alone.
        /// </summary>
        public int ra_id = 0;
        public string reference = "";
        public string libelle = "";
        public string type = "";
        public bool _produit = false;
        /// <summary>
        /// When false, a user close that doesn't carry OK is cancelled in FormClosing and turned
        /// into a Hide, or it is refused.
        /// </summary>
        private bool fermer = true;
        private bool _tactile;
        public bool _actif = true;
        private bool _par_stock;
        int agence = Class_params.agence_id;
        int stock = Class_params.stock_vente_id;
        public DataSet_3 dataset3 = new DataSet_3();
        private datasets.DataSet_3TableAdapters.prop_ARDPTableAdapter prop_ardptableadapter = new datasets.DataSet_3TableAdapters.prop_ARDPTableAdapter();
        private datasets.gestion_commTableAdapters.prop_vetementTableAdapter prop_vetementTableAdapter = new datasets.gestion_commTableAdapters.prop_vetementTableAdapter();
        /// <summary>
        /// Key of the child band that shows control dates; it must match the band named in
        /// InitializeComponent, because key handlers and ChangerDateControle compare
        /// ActiveRow.Band.Key against it.
        /// </summary>
        string dateControleKey = "rech_article_DateControleStock";
        private datasets.gestion_commTableAdapters.DateControleStockTableAdapter dateControleStockTableAdapter = new datasets.gestion_commTableAdapters.DateControleStockTableAdapter();
        /// <summary>
        /// Set by ChangerDateControle and cleared after a successful save; EnregistrerDateControle
        /// writes nothing while it is false.
        /// </summary>
        private bool modifDate = false;
        public bool doitChargerArt = true;
        private int _fam_id;
        private bool _ardp;
        public int _menu;
        public int _rubrique;
        public decimal surcout;
        /// <summary>
        /// Rows read from famille_exclue_recherche_vente in Raz, turned into the stFamExcl SQL
        /// fragment.
        /// </summary>
        DataTable dt_fam_exclue_rech = new DataTable();
        /// <summary>
        /// Set by option "F"; while true, Raz skips the family exclusions.
        /// </summary>
        private bool _saisie_fac;
        /// <summary>
        /// When true, a reference hit neither returns early nor closes the dialog; the list query
        /// still runs.
        /// </summary>
        public bool laisse_affiche;
        /// <summary>
        /// Only "F" is tested, in Raz, where it shows the purchase-price and id columns and widens
        /// the form.
        /// </summary>
        string _option = "";

        /// <summary>
        /// Every constructor runs the designer setup, applies colours and stores its flags before
        /// calling Raz, because Raz reads _option and _ardp.
        /// </summary>
        public Form_rech_art_vente_lib(bool close)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;
            Raz(true);
        }

        /// <summary>
        /// _produit makes both search queries keep only families whose fam_poste_produit is set.
        /// </summary>
        public Form_rech_art_vente_lib(bool close, bool produit, bool chargerart, int rien)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;
            _produit = produit;
            Raz(chargerart);
        }

        public Form_rech_art_vente_lib(bool close, int fam_id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;
            _fam_id = fam_id;
            Raz(true);
        }

        /// <summary>
        /// An option of "F" gives the invoice-entry layout set up in Raz.
        /// </summary>
        public Form_rech_art_vente_lib(bool close, string option)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;
            _option = option;
            Raz(true);
        }

        /// <summary>
        /// _ardp limits both the SQL and the binding-source filter to art_type 'A'.
        /// </summary>
        public Form_rech_art_vente_lib(bool close, bool ardp)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;
            _ardp = ardp;
            Raz(true);

        }

        /// <summary>
        /// _tactile makes a single tap on a row validate it and moves the on-screen keyboard when
        /// the form is activated.
        /// </summary>
        public Form_rech_art_vente_lib(bool close, bool ardp, bool tactile)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            fermer = close;
            _ardp = ardp;
            _tactile = tactile;
            Raz(true);
            // Applied after Raz, so it replaces the 14-point font Raz may set for long labels.
            if (_tactile)
                ultraGrid1.Font = new Font("Microsoft Sans Serif", 20, FontStyle.Regular, GraphicsUnit.Point, 0);

        }

        /// <summary>
        /// Last text searched; the form's Enter handler compares it with the box to choose between
        /// searching again and validating the selected row.
        /// </summary>
        public string texteRech = "";
        /// <summary>
        /// SQL fragment of the form " and art_famille&lt;&gt;N", one per excluded family, built by
        /// Raz and spliced into the famille join of the list query.
        /// </summary>
        private string stFamExcl = "";
        /// <summary>
        /// Returns true only when the text matches a reference and the method is meant to end
        /// there; it returns false after listing rows, when nothing is found, and on error.
        /// </summary>
        public bool RechercherArticle(string art)
        {
            try
            {
                texteRech = art;
                gestion_commercialeDataSet1.rech_article.Clear();
                // Setting Text raises TextChanged, which may call this method again; comparing
                // first keeps that nested call from setting the text a second time.
                if (rech_ultraTextEditor.Text != art)
                {
                    rech_ultraTextEditor.Text = art;
                    rech_ultraTextEditor.SelectAll();
                }

                // Each database method opens its own ClassBD built from the Class_var connection
                // settings.
                ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                //VERIFIER S'IL N'Y A PAS QUE LA REF(CODE BARRE PAR EX)

                string sql = "select ra_art,ra_id,art_type from ref_article " +
                    " join article on art_id=ra_art " +
                    " join famille on art_famille=fam_id ";
                // The product filter sits in the inner-join condition, so articles in other
                // families are dropped just as a WHERE would drop them.
                if (_produit)
                    sql += " and fam_poste_produit is not null ";
                // Exact match on the whole text, as for a scanned code; no wildcard is added.
                sql += " where ra_ref=@ref ";
                cnn.Cmd.CommandText = sql;
                cnn.AjouterParam("@ref", art);
                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                DataTable dtRef = new DataTable();
                cnn.DataAdapter.Fill(dtRef);
                // If several references match, only the first returned row is used.
                if (dtRef.Rows.Count > 0)
                {
                    art_id = Convert.ToInt32(dtRef.Rows[0]["ra_art"]);
                    string artType = dtRef.Rows[0]["art_type"].ToString();
                    // Types V and B keep the reference id because their rows are per-variant;
                    // every other type resets ra_id to 0.
                    if (artType == "V" || artType == "B")
                        ra_id = Convert.ToInt32(dtRef.Rows[0]["ra_id"]);
                    else
                        ra_id = 0;
                    // When the dialog is shown modally, a hit closes it with OK only under the
                    // escape-level rule and for text of at least 8 characters: e.g. _niveau_echap
                    // 3, user level 2, visuProdEchap false and a 13-digit code. When the form is
                    // hidden or not modal, true is returned without filling the grid, so the
                    // caller can use art_id directly.
                    if (!laisse_affiche)
                    {
                        if (Visible && Modal)
                        {
                            if (Class_params._niveau_echap > 0 && Class_user._niveau <= Class_params._niveau_echap && !Class_params.visuProdEchap)
                                if (rech_ultraTextEditor.Text.Trim().Length >= 8)
                                {
                                    DialogResult = DialogResult.OK;
                                    return true;
                                }
                        }
                        else
                            return true;
                    }
                }

                // Label per type: C gives the plain label, V adds colour and size, B adds colour;
                // other types add capacity, unit and packaging only when all are set. sa_qte is
                // stock Q1 minus open-register sales Q2, e.g. 10 - 3 = 7; Q2 null is tested first,
                // so an article with art_code_gestion 'N' and no open sales still shows Q1. For
                // types other than V and B, ra_ref is the reference with the lowest ra_id.
                string sql2 =
            "SELECT     article.art_id, CASE " +
            " when art_type = 'C' then art_libelle " +
            " when art_type = 'V' then art_libelle+' ' + coul_vet.coul_libelle + ' ' + taille_libelle " +
            " when art_type = 'B' then art_libelle+' ' + coul_meuble.coul_libelle  " +
            "WHEN art_capacite IS NULL " +
            " THEN art_libelle " +
            "WHEN art_capacite = 0 THEN art_libelle " +
            "WHEN art_conditionnement is null then art_libelle " +
            "WHEN art_unite is null then art_libelle " +
            " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7)) " +
            "                       + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle, " +
            "  article.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, article.art_famille, " +
            "                        article.art_type,  " +
            "                           case when art_type = 'V' then pv_ref " +
            " when art_type = 'B' then pm_ref  " +
            " else 0 end as ra_id, " +
            " case " +
            "  when art_type = 'V' then ref_vet.ra_ref " +
            "   when art_type = 'B' then ref_meuble.ra_ref " +
            " else " +
            " (select ra_ref from ref_article where ra_art = art_id and ra_id in (select min(ra_id) from ref_article " +
            "   where ra_art = art_id)) " +
            "  end as ra_ref, " +
            " CASE WHEN Q2 IS NULL THEN Q1 WHEN art_code_gestion = 'N' THEN NULL ELSE V1.Q1 - V2.Q2 END AS sa_qte,  " +
            "   article.art_actif, article.art_coeff_port, " +
            " coul_vet.coul_libelle,taille_libelle,art_puaht,fam_poste_produit ";

                // With two-stock display on, stock2 sums stock 2 for the row's variant; Raz
                // unhides this column only when more than one stock exists.
                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_affiche_2_stocks)
                    sql2 += " , (select sum(sa_qte) from stock_article where sa_art=art_id and sa_stock=2 and (sa_ref = pv_ref or pv_ref is null) and (sa_ref = pm_ref or pm_ref is null)) as stock2 ";
                sql2 +=
    " FROM         article " +
    " join famille on art_famille=fam_id ";

                if (_produit)
                    sql2 += " and fam_poste_produit is not null ";
                // Spliced inside the famille join condition, so each exclusion drops that family's
                // articles like a WHERE filter.
                sql2 += stFamExcl;
                // Left joins keep articles that have no packaging or variant rows; a clothing
                // article with several prop_vetement rows yields one result row per size and
                // colour.
                sql2 += "  LEFT OUTER JOIN  " +
                    "                     conditionnement ON article.art_conditionnement = conditionnement.cond_id " +

            " LEFT OUTER JOIN  " +
            "           prop_vetement ON prop_vetement.pv_art = article.art_id " +
            " left outer join ref_article as ref_vet on ref_vet.ra_art = art_id and pv_ref = ref_vet.ra_id  " +

            "  LEFT OUTER JOIN   " +
            "                     taille ON taille.taille_id = prop_vetement.pv_taille  " +

            " LEFT OUTER JOIN   " +
            "                     couleur as coul_vet ON coul_vet.coul_id = prop_vetement.pv_couleur " +

            " left outer join prop_meuble on pm_art = art_id " +
            " left outer join ref_article as ref_meuble on ref_meuble.ra_art = art_id and pm_ref = ref_meuble.ra_id " +
            " left outer join couleur as coul_meuble on pm_couleur = coul_meuble.coul_id " +
            " LEFT OUTER JOIN ";
                // With one stock shown, V1 sums every stock per article and reference; with two,
                // V1 is limited to sa_stock=1 so sa_qte holds the first stock and stock2 the
                // second.
                if (!BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.vente_affiche_2_stocks)
                {
                    sql2 +=
                    " (SELECT     SUM(sa_qte) AS Q1, sa_art, sa_ref  " +
        "  FROM          stock_article " +
        "  GROUP BY sa_art, sa_ref) AS V1 ON V1.sa_art = article.art_id ";
                }
                else
                {
                    sql2 +=
                    " (SELECT     SUM(sa_qte) AS Q1, sa_art, sa_ref,sa_stock  " +
        "  FROM          stock_article " +
        "  GROUP BY sa_art, sa_ref,sa_stock) AS V1 ON V1.sa_art = article.art_id and V1.sa_stock=1 ";
                }
                // A V1 row must carry the row's variant reference; "pv_ref is null" and "pm_ref is
                // null" let articles without variants match on the article alone.
                sql2 += " and(V1.sa_ref = prop_vetement.pv_ref or pv_ref is null)  and(V1.sa_ref = prop_meuble.pm_ref or pm_ref is null) ";
                // V2 sums sale quantities in registers with no closing date, per article and
                // reference, and is subtracted from stock in sa_qte.
                sql2 += " LEFT OUTER JOIN   " +
    "                            (SELECT     SUM(v_qte) AS Q2, v_art, v_ref   " +
    "                              FROM          vente  " +
    "                              WHERE(v_caisse IN   " +
    "                                                        (SELECT     cais_id   " +
    "                                                           FROM          caisse   " +
    "                                                           WHERE(cais_date_cloture IS NULL)))  " +
    "                              GROUP BY v_art, v_ref) AS V2 ON V2.v_art = article.art_id  and(V2.v_ref = pv_ref or pv_ref is null)  and(V2.v_ref = pm_ref or pm_ref is null)";

                cnn.Cmd.CommandText = sql2 +

                    " where (art_libelle like @lib  ";

                int id = 0;
                // Numeric text also matches an article id, e.g. "123" lists art_id 123 besides
                // labels starting with "123".
                if (int.TryParse(art, out id))
                {
                    cnn.Cmd.CommandText += " or art_id=@id ";
                    cnn.AjouterParam("@id", art);
                }
                if (this.art_id > 0)
                {
                    cnn.Cmd.CommandText += " or art_id=@id2 ";
                    cnn.AjouterParam("@id2", this.art_id);
                }
                // The OR clauses are closed in parentheses here, so these conditions apply to the
                // whole WHERE.
                cnn.Cmd.CommandText += ") and (art_actif is null or art_actif <>'N') ";
                // _ardp keeps only articles of type 'A'.
                if (_ardp)
                    cnn.Cmd.CommandText += " and art_type='A'";
                cnn.Cmd.CommandText += " order by art_libelle asc ";
                // A leading "*" asks for a contains search: "*vis" gives "%vis%", while "vis"
                // gives the prefix pattern "vis%". Every asterisk in the text is removed.
                if (art.StartsWith("*"))
                    cnn.AjouterParam("@lib", "%" + art.Replace("*", "") + "%");
                else
                    cnn.AjouterParam("@lib", art + "%");

                cnn.DataAdapter.SelectCommand = cnn.Cmd;

                // rech_article feeds the grid through rechvetementBindingSource, so the rows
                // appear once the fill ends.
                cnn.DataAdapter.Fill(gestion_commercialeDataSet1.rech_article);


                //RECUP SI LE LIBELLE CORRESPOND PAS AU DEBUT
                if (gestion_commercialeDataSet1.rech_article.Rows.Count <= 0)
                {
                    // Second pass, only when the prefix search found nothing: the same command
                    // runs with @lib passed as a contains pattern.
                    cnn.AjouterParam("@lib", "%" + art + "%");
                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                    cnn.DataAdapter.Fill(gestion_commercialeDataSet1.rech_article);
                    if (gestion_commercialeDataSet1.rech_article.Rows.Count <= 0)
                    {
                        // Third pass for multi-word text: each word must appear somewhere in the
                        // label, in any order, e.g. "pull rouge" gives "art_libelle like %pull%
                        // and art_libelle like %rouge%". The id clauses are left out here, and two
                        // spaces in a row give an empty word whose "%%" matches every label.
                        string[] words = art.Split(' ');
                        string recherche = "";
                        if (words.Length > 1)
                        {
                            int numMot = 0;
                            foreach (string word in words)
                            {
                                if (recherche.Trim().Length > 0)
                                    recherche += " and ";
                                recherche += " art_libelle like @mot" + numMot;
                                cnn.AjouterParam("@mot" + numMot, "%" + word + "%");
                                numMot++;
                            }
                            cnn.Cmd.CommandText = sql2 +

                           " where " + recherche;
                            cnn.Cmd.CommandText += " and (art_actif is null or art_actif <>'N') ";
                            if (_ardp)
                                cnn.Cmd.CommandText += " and art_type='A'";
                            cnn.Cmd.CommandText += " order by art_libelle asc ";

                            cnn.DataAdapter.SelectCommand = cnn.Cmd;

                            cnn.DataAdapter.Fill(gestion_commercialeDataSet1.rech_article);
                        }
                    }
                }


                // When the setting is on, a search that finds nothing empties the box so the next
                // entry starts fresh.
                if (FormParamsDivers.vente_reinitialise_recherche && gestion_commercialeDataSet1.rech_article.Rows.Count == 0)
                    rech_ultraTextEditor.Text = "";
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
                return false;
            }
        }

        /// <summary>
        /// Empties the list, puts the text in the box and sets art_id when an article with that id
        /// exists, returning true then; the grid is not filled. Setting Text can start
        /// RechercherArticle through TextChanged in live-search mode.
        /// </summary>
        public bool RechercherArticleId(string art)
        {
            try
            {
                texteRech = art;
                gestion_commercialeDataSet1.rech_article.Clear();
                rech_ultraTextEditor.Text = art;

                ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cnn.Cmd.CommandText = "select art_id from article where art_id=@ref ";
                cnn.AjouterParam("@ref", art);
                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                DataTable dtRef = new DataTable();
                cnn.DataAdapter.Fill(dtRef);
                if (dtRef.Rows.Count > 0)
                {
                    art_id = Convert.ToInt32(dtRef.Rows[0]["art_id"]);
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
                return false;
            }
        }

        /// <summary>
        /// Returns the trimmed reference text for an article and reference id, or "" when no row
        /// matches or on error.
        /// </summary>
        public static string RechercherRef(int artId, int refId)
        {
            try
            {
                ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cnn.Cmd.CommandText = "select ra_ref from ref_article where ra_art=@ra_art and ra_id=@ra_id ";
                cnn.AjouterParam("@ra_art", artId);
                cnn.AjouterParam("@ra_id", refId);
                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                DataTable dtRef = new DataTable();
                cnn.DataAdapter.Fill(dtRef);
                if (dtRef.Rows.Count > 0)
                {
                    return dtRef.Rows[0]["ra_ref"].ToString().Trim();
                }
                return "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
                return "";
            }
        }

        /// <summary>
        /// Called by every constructor and again on Load, so the stock list and the family
        /// exclusions are read again each time. The charger argument isn't read in this method.
        /// </summary>
        private void Raz(bool charger)
        {
            try
            {
                // The stock table drives the single-stock checks here and in the context menu, and
                // the per-stock entries of that menu.
                stockTableAdapter1.Fill(gestion_commercialeDataSet1.stock);
                // Long labels, over 30 characters, get a smaller 14-point grid font.
                if (Class_params.libelleLongueur > 30)
                    ultraGrid1.Font = new Font("Microsoft Sans Serif", 14, FontStyle.Regular, GraphicsUnit.Point, 0);
                if (_option == "F")
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["art_puaht"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
                    this.Width = 1000;
                    _saisie_fac = true;
                }
                else if (Program._long_lib)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["ra_ref"].Width = 350;
                    this.Width = 1150;
                }

                ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The stock2 column and the "Boutique"/"Reserve" captions are shown only when more
                // than one stock row exists.
                if (FormParamsDivers.vente_affiche_2_stocks)
                {
                    cnn.Cmd.CommandText = "select * from stock";
                    DataTable dtClo = new DataTable();
                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                    cnn.DataAdapter.Fill(dtClo);
                    if (dtClo.Rows.Count > 1)
                    {

                        ultraGrid1.DisplayLayout.Bands[0].Columns["stock2"].Hidden = false;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Header.Caption = "Boutique";
                        ultraGrid1.DisplayLayout.Bands[0].Columns["stock2"].Header.Caption = "Reserve";
                    }
                }


                //famille exclure recherche

                if (!_saisie_fac && Class_user._niveau > 4)
                {
                    // Exclusions apply to users above level 4 outside invoice mode; families 3 and
                    // 7 give " and art_famille<>3 and art_famille<>7".
                    cnn.Cmd.CommandText = "select * from famille_exclue_recherche_vente";
                    cnn.DataAdapter.SelectCommand = cnn.Cmd;
                    // Cleared before filling so the second Raz call doesn't add the rows twice.
                    dt_fam_exclue_rech.Clear();
                    cnn.DataAdapter.Fill(dt_fam_exclue_rech);

                    stFamExcl = "";
                    foreach (DataRow dr in dt_fam_exclue_rech.Rows)
                    {
                        stFamExcl += " and art_famille<>" + dr["ferv_fam"].ToString();
                    }

                }
                else
                    stFamExcl = "";



                if (_ardp)
                {
                    // The binding-source filter repeats the SQL type filter on the rows already
                    // loaded.
                    rechvetementBindingSource.Filter = "art_type='A'";
                }
                type = "";
                stock = 0;
                // With a single stock, the stock view button is hidden; the context menu cancels
                // itself in the same case.
                if (gestion_commercialeDataSet1.stock.Rows.Count == 1)
                {
                    visu_stock_toolStripButton1.Visible = false;
                }
                this.Activate();
                // Focus goes to the search box so typing can start at once.
                this.ActiveControl = rech_ultraTextEditor;
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }

                // The quantity column is hidden when the user lacks the quantity right or when
                // afficher_qte_caisse is below the user level, e.g. a setting of 3 and a user at
                // level 5.
                if (Class_user.tab_droits != null && Class_user.tab_droits.Count > 0)
                {
                    bool aff_neg = (bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_affich_qte_neg"];

                    bool aff_qte = (bool)Class_user.tab_droits["ua_caisse_jour_saisie_vente_affic_qte"];
                    if (!aff_qte || Class_params.afficher_qte_caisse < Class_user._niveau)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["sa_qte"].Hidden = true;

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }

        }

        /// <summary>
        /// Acts only in row-select mode on a band-0 row, so it does nothing while a control date is
        /// being edited. Setting DialogResult to OK ends a modal dialog, and FormClosing lets that
        /// close through.
        /// </summary>
        private void Valider_art()
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0 &&
                    ultraGrid1.DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect
                        && ultraGrid1.ActiveRow.Band.Index == 0)
                {
                    if (ultraGrid1.ActiveRow == null)
                    {
                        MessageBox.Show("valider_art : on devrait forcement avoir un element actif");
                        return;
                    }
                    else
                    {
                        this.art_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["art_id"].Value);
                        this.libelle = ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString();
                        // A blank cost cell gives 0 rather than a conversion error.
                        if (ultraGrid1.ActiveRow.Cells["art_pruht"].Value.ToString().Trim() != "")
                            this.pruht = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["art_pruht"].Value.ToString());                        

                        else
                            this.pruht = 0M;
                        this.type = ultraGrid1.ActiveRow.Cells["art_type"].Value.ToString();
                        if (ultraGrid1.ActiveRow.Cells["sa_qte"].Value != DBNull.Value)
                            qte = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["sa_qte"].Value);
                        // A blank reference is stored as "", without its padding.
                        if (ultraGrid1.ActiveRow.Cells["ra_ref"].Value.ToString().Trim() == "")
                            reference = "";
                        else
                            reference = ultraGrid1.ActiveRow.Cells["ra_ref"].Value.ToString();
                        if (ultraGrid1.ActiveRow.Cells["ra_id"].Value != null &&
                            ultraGrid1.ActiveRow.Cells["ra_id"].Value != DBNull.Value)
                            ra_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ra_id"].Value);
                        else
                            ra_id = 0;
                        // surcout takes the selling price only when both _menu and _rubrique are
                        // positive.
                        if (_menu > 0 && _rubrique > 0)
                            surcout = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["art_puvttc"].Value);

                        this.DialogResult = DialogResult.OK;
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        /// <summary>
        /// Toggles the control-date view: the first call loads the active control dates, shows
        /// child bands expanded and shows the hint label; the next call returns to one band and
        /// restores row-select clicks, which Valider_art requires.
        /// </summary>
        private void DateControle()
        {
            try
            {
                if (ultraGrid1.DisplayLayout.ViewStyle == ViewStyle.SingleBand)
                {
                    dateControleStockTableAdapter.FillByActif(gestion_commercialeDataSet1.DateControleStock);
                    ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                    ultraGrid1.Rows.ExpandAll(false);
                    this.dateControleultraLabel1.Visible = true;
                }
                else
                {
                    ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                    ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        /// <summary>
        /// Users below level 5 on a control-date row get the date cell unlocked, set to today and
        /// opened for editing. The row is tagged "D", and modifDate arms EnregistrerDateControle.
        /// </summary>
        private void ChangerDateControle()
        {
            try
            {
                if (Class_user._niveau < 5 && ultraGrid1.ActiveRow.Band.Key == dateControleKey)
                {
                    ultraGrid1.DisplayLayout.Bands[this.dateControleKey].Columns["sa_date_control"].CellActivation = Activation.AllowEdit;
                    ultraGrid1.ActiveRow.Cells["sa_date_control"].Value = DateTime.Today;
                    ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
                    ultraGrid1.ActiveRow.Cells["sa_date_control"].Activate();
                    ultraGrid1.PerformAction(UltraGridAction.Click);
                    ultraGrid1.ActiveRow.Tag = "D";
                    modifDate = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        /// <summary>
        /// Saves the edited date for the row's article and stock in one transaction, after
        /// ChargerUtilCour runs with the current user id on that connection and transaction.
        /// </summary>
        private void EnregistrerDateControle()
        {
            try
            {
                if (ultraGrid1.ActiveCell.Band.Key == dateControleKey && ultraGrid1.ActiveCell.Column.Key == "sa_date_control"
                    && Class_user._niveau < 5 && modifDate)
                {
                    ClassBD cnn = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        // The connection is opened here because BeginTransaction needs an open
                        // connection.
                        cnn.Cmd.Connection.Open();
                        cnn.Trans = cnn.Cmd.Connection.BeginTransaction();
                        cnn.Cmd.Transaction = cnn.Trans;
                        ClassBD.ChargerUtilCour(cnn, Class_user._id);

                        DateTime date = Convert.ToDateTime(ultraGrid1.ActiveCell.Value);
                        // A date after now is refused before any update, e.g. tomorrow's date;
                        // today at midnight passes. finally still closes the connection.
                        if (date > DateTime.Now)
                        {
                            MessageBox.Show("Vous ne pouvez pas enregistrer de date de contrôle supérieure à la date actuelle");
                            return;
                        }

                        // Updates every stock_article row of that article in that stock, whatever
                        // its sa_ref.
                        cnn.Cmd.CommandText = "update stock_article set sa_date_control=@date where sa_art=@art and sa_stock=@stock";
                        cnn.AjouterParam("@date", date);
                        cnn.AjouterParam("@art", ultraGrid1.ActiveRow.Cells["sa_art"].Value);
                        cnn.AjouterParam("@stock", ultraGrid1.ActiveRow.Cells["sa_stock"].Value);

                        cnn.Cmd.ExecuteNonQuery();
                        cnn.Trans.Commit();
                        cnn.Cmd.Connection.Close();
                        modifDate = false;
                        MessageBox.Show("Enregistrement date controle au " + date.ToShortDateString() + " effectué avec succès!");

                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
                    }
                    finally
                    {
                        cnn.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        /// <summary>
        /// Runs Raz again on Load, re-reading stocks and exclusions after the constructor's own
        /// call.
        /// </summary>
        private void Form_rech_vet_2_Load(object sender, System.EventArgs e)
        {
            Raz(false);

        }

        /// <summary>
        /// Any user close without OK is cancelled. At or above _niveau_echap (when it is above 0
        /// and visuProdEchap is false) the user must pick an article; otherwise the form is hidden
        /// with Cancel, so the same instance can be shown again.
        /// </summary>
        private void Form_rech_vet_2_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!fermer && e.CloseReason == CloseReason.UserClosing && DialogResult != DialogResult.OK)
            {
                e.Cancel = true;
                if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap && !Class_params.visuProdEchap)
                {
                    MessageBox.Show("Vous devez absolument sélectionner un article ! Vous ne pouvez pas fermer cette fenetre sans l'avoir fait.");
                }
                else
                {
                    DialogResult = DialogResult.Cancel;
                    Hide();
                }
            }
        }

        /// <summary>
        /// Each time the form is shown, the first row becomes active and selected, ready for Enter.
        /// </summary>
        private void Form_rech_vet_2_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible && ultraGrid1.Rows.Count > 0)
            {
                ultraGrid1.Rows[0].Activate();
                ultraGrid1.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// KeyPreview lets this handler see keys typed in the box and the grid. Enter searches when
        /// the text differs from texteRech (unless live search is on), else validates a selected
        /// band-0 row, else saves a control date; so the first Enter searches and the second picks
        /// the first row.
        /// </summary>
        private void Form_rech_vet_2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.SuppressKeyPress = true;
                    if (texteRech != rech_ultraTextEditor.Text.Trim() && !Class_params.recherche_vente_ancien)
                    {
                        RechercherArticle(rech_ultraTextEditor.Text.Trim());
                    }
                    else if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected && ultraGrid1.ActiveRow.Band.Index == 0)
                    {
                        Valider_art();
                    }
                    else if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Band.Key == dateControleKey)
                    {
                        EnregistrerDateControle();
                    }
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape follows the same level rule as FormClosing.
                    if (Class_params._niveau_echap > 0 && Class_user._niveau >= Class_params._niveau_echap && !Class_params.visuProdEchap)
                    {
                        MessageBox.Show("Vous devez absolument sélectionner un article ! Vous ne pouvez pas faire echap sans l'avoir fait");
                    }
                    else
                        DialogResult = DialogResult.Cancel;

                }



                // Arrow keys wrap around: Down on the last row goes to row 0, Up on row 0 goes to
                // the last row.
                if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        e.SuppressKeyPress = true;
                        if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count - 1)
                            ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1].Activate();
                        else
                            ultraGrid1.Rows[0].Activate();

                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        e.SuppressKeyPress = true;
                        if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Index > 0)
                            ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1].Activate();
                        else
                            ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Activate();
                    }
                }
                else if (e.KeyCode == Keys.F1 && (!ultraGrid1.DisplayLayout.Bands[dateControleKey].Hidden
                    && ultraGrid1.DisplayLayout.ViewStyle == ViewStyle.MultiBand && ultraGrid1.ActiveRow != null))
                {
                    // F1 on an article row moves to its first control-date row before starting the
                    // edit.
                    if(ultraGrid1.ActiveRow.Band.Index==0)
                      ultraGrid1.ActiveRow = ultraGrid1.ActiveRow.ChildBands[dateControleKey].Rows[0];
                    ChangerDateControle();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        private void Visu_stock_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Opening the menu runs its Opening handler, which builds the per-stock quantities.
            contextMenuStrip1.Show(toolStrip1, 0, 0);
        }

        /// <summary>
        /// Selecting band-0 rows as they become active satisfies the Selected test in the Enter
        /// handler.
        /// </summary>
        private void ultraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            if (ultraGrid1.ActiveRow.Band.Index == 0)
                ultraGrid1.ActiveRow.Selected = true;
        }

        private void ultraGrid1_DoubleClickCell(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow.Band.Index == 0)
                {
                    Valider_art();
                }
                else if (ultraGrid1.ActiveRow.Band.Key == dateControleKey)
                {
                    ChangerDateControle();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        /// <summary>
        /// Cancelled when no row is selected or only one stock exists. Otherwise the title shows
        /// label, size and colour, and one entry per stock shows ClassArticle.DetailStockArticle's
        /// quantity, e.g. "Reserve : 12".
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveRow == null || !ultraGrid1.ActiveRow.Selected)
                {
                    e.Cancel = true;
                }
                else
                {
                    if (gestion_commercialeDataSet1.stock.Rows.Count == 1)
                    {
                        e.Cancel = true;

                        return;
                    }
                    art_toolStripMenuItem1.Text = ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString() + " " + ultraGrid1.ActiveRow.Cells["taille_libelle"].Value.ToString() + " " + ultraGrid1.ActiveRow.Cells["coul_libelle"].Value.ToString();

                    foreach (DataRow dr in gestion_commercialeDataSet1.stock)
                    {
                        if (ultraGrid1.ActiveRow.Cells["ra_id"].Value != null && ultraGrid1.ActiveRow.Cells["ra_id"].Value.ToString().Trim() != "")
                            Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ra_id"].Value);
                        decimal qte = 0;
                        qte = ClassArticle.DetailStockArticle(Convert.ToInt32(ultraGrid1.ActiveRow.Cells["art_id"].Value),
                            Convert.ToInt32(dr["stk_id"].ToString())
                            );
                        // Entries are added on each opening; the Closing handler clears them so
                        // they don't pile up.
                        stock_toolStripMenuItem1.DropDownItems.Add(dr["stk_libelle"].ToString() + " : " + qte.ToString("0"));
                    }
                    stock_toolStripMenuItem1.ShowDropDown();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        private void contextMenuStrip1_Closing(object sender, System.Windows.Forms.ToolStripDropDownClosingEventArgs e)
        {
            stock_toolStripMenuItem1.DropDownItems.Clear();
        }

        /// <summary>
        /// In touch mode a single tap on an article row validates it.
        /// </summary>
        private void ultraGrid1_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            if (_tactile && ultraGrid1.ActiveRow.Band.Index == 0)
                Valider_art();


        }

        private void Form_rech_art_vente_Activated(object sender, EventArgs e)
        {
            try
            {
                if (_tactile)
                {
                    // Places the on-screen keyboard along the bottom edge of the primary screen.
                    Class_constantes.movekeyboard(0, Screen.PrimaryScreen.Bounds.Bottom - Class_constantes.clavier.Height);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        private void rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // With Enter-search on, Enter in the box runs the search on the trimmed text.
                if (e.KeyCode == Keys.Enter && FormParamsDivers.vente_recherche_entree)
                {
                    RechercherArticle(rech_ultraTextEditor.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());
            }
        }

        private void dateControletoolStripButton1_Click(object sender, EventArgs e)
        {
            DateControle();
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in a control-date cell saves it.
                if (e.KeyCode == Keys.Enter && ultraGrid1.ActiveRow.Band.Key == dateControleKey && ultraGrid1.ActiveCell.Column.Key == "sa_date_control")
                {
                    EnregistrerDateControle();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + GestionCommerciale.programNum.ToString());

            }
        }

        private void rech_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            // Live search: each text change runs a search when the old mode is on and Enter-search
            // is off.
            if (Class_params.recherche_vente_ancien && !FormParamsDivers.vente_recherche_entree)
                RechercherArticle(rech_ultraTextEditor.Text);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid is bound to rech_article through the binding source, and band
        /// 0 hides id and cost columns. The rech_article_DateControleStock band matches
        /// dateControleKey, and most of the other child bands are hidden. KeyPreview is turned on
        /// so the form's KeyDown handles Enter, Escape and arrows first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rech_article", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puvttc");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taille_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coul_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_code_gestion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_type");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_valeur_stk");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_actif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_coeff_port");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_puaht");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("art_controler");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_bon__eb_art__0E391C95");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__elem_inve__ev_ar__1AD3FDA41");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FK__mem_art__ma_art__245D67DE1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modif_stk_art_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ref_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock_art_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("transf_article_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_disp_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("remise_cli_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_promo_ref_art1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_article1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_article2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("position_ref_art6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref_article3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("garanti_ref_article5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rech_article_DateControleStock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_article12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_lot_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("lot_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("image_ref_article6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam_poste_produit", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stock2", 1);
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ea_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_bon__eb_art__0E391C95", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_bon");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("eb_ecotaxe");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__elem_inve__ev_ar__1AD3FDA41", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_th");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_qte_re");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ev_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FK__mem_art__ma_art__245D67DE1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("modif_stk_art_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("msa_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pv_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ref_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ra_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mem_art_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_vet_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_dispatch_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_fac_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("elem_bl_vente_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("prop_meuble_ref_ref");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("mem_art_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_mem");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ma_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_vet_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_taille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pv_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_dispatch_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand15 = new Infragistics.Win.UltraWinGrid.UltraGridBand("prop_meuble_ref_ref", 7);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand16 = new Infragistics.Win.UltraWinGrid.UltraGridBand("stock_art_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_dernier_mvt");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand17 = new Infragistics.Win.UltraWinGrid.UltraGridBand("transf_article_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_origine");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_destination");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_appli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_date_modif");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ta_util");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand18 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_modp");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_transf");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_util");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_poste");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("blv_date");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand19 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_disp_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_dispatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_mag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ed_qte");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand20 = new Infragistics.Win.UltraWinGrid.UltraGridBand("remise_cli_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_cli");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_sur_prix");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_unit");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_debut");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fin");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("rc_art");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand21 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_promo_ref_art1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_promo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_pourc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ep_prix");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_fac_vente_ref_article1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("efv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_bl_vente_ref_article2", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ligne");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ebv_colis");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("position_ref_art6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_valeur");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ps_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("pm_ref_article3", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pm_couleur");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("garanti_ref_article5", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ga_garantie");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand27 = new Infragistics.Win.UltraWinGrid.UltraGridBand("rech_article_DateControleStock", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_stock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("stk_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sa_date_control");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand28 = new Infragistics.Win.UltraWinGrid.UltraGridBand("vente_ref_article12", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_sous_caisse");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_date");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ref");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_famille");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_pruht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ht");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_tva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_remise");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_ctva");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_bl");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_fac");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("v_divers");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand29 = new Infragistics.Win.UltraWinGrid.UltraGridBand("elem_lot_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand30 = new Infragistics.Win.UltraWinGrid.UltraGridBand("lot_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn283 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_lot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn284 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn285 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_qte");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn286 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_prix_ttc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn287 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_affiche_tiket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn288 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("libelle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn289 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("el_famille");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand31 = new Infragistics.Win.UltraWinGrid.UltraGridBand("image_ref_article6", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn290 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn291 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ia_path");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_rech_art_vente_lib));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            this.ultraGrid1 = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.art_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.stock_toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.rechvetementBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gestion_commercialeDataSet1 = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.ultraLabel21 = new Infragistics.Win.Misc.UltraLabel();
            this.rech_ultraTextEditor = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.visu_stock_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.dateControletoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.dateControleultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rech_articleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.rech_articleTableAdapter();
            this.elem_bonTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter();
            this.elem_achatTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter();
            this.venteTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter();
            this.ref_articleTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter();
            this.tvaTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter();
            this.stockTableAdapter1 = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rechvetementBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGrid1
            // 
            this.ultraGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid1.ContextMenuStrip = this.contextMenuStrip1;
            this.ultraGrid1.DataSource = this.rechvetementBindingSource;
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.BackColor2 = System.Drawing.Color.Transparent;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance1.FontData.BoldAsString = "True";
            this.ultraGrid1.DisplayLayout.Appearance = appearance1;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn1.Header.Caption = "Id";
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.Width = 70;
            ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn2.Header.Caption = "Article";
            ultraGridColumn2.Header.VisiblePosition = 2;
            ultraGridColumn2.Width = 476;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn3.Header.VisiblePosition = 5;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance2.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance2;
            ultraGridColumn4.Header.Caption = "Prix";
            ultraGridColumn4.Header.VisiblePosition = 8;
            ultraGridColumn4.Width = 99;
            ultraGridColumn5.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn5.Header.Caption = "Taille";
            ultraGridColumn5.Header.VisiblePosition = 3;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.Width = 119;
            ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn6.Header.Caption = "Couleur";
            ultraGridColumn6.Header.VisiblePosition = 4;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 135;
            ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance3.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance3;
            ultraGridColumn7.Format = "0";
            ultraGridColumn7.Header.Caption = "Qté";
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Width = 80;
            ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn8.Header.Caption = "Réf";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.Width = 238;
            ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn9.Header.VisiblePosition = 13;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn10.Header.VisiblePosition = 14;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn11.Header.VisiblePosition = 15;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn12.Header.VisiblePosition = 16;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 17;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance4.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance4;
            ultraGridColumn14.Header.Caption = "PUAHT";
            ultraGridColumn14.Header.VisiblePosition = 18;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn14.Width = 99;
            ultraGridColumn15.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn15.Header.VisiblePosition = 9;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn16.Header.VisiblePosition = 12;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn17.Header.VisiblePosition = 10;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn18.Header.VisiblePosition = 11;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 21;
            ultraGridColumn21.Header.VisiblePosition = 22;
            ultraGridColumn22.Header.VisiblePosition = 23;
            ultraGridColumn23.Header.VisiblePosition = 24;
            ultraGridColumn24.Header.VisiblePosition = 25;
            ultraGridColumn25.Header.VisiblePosition = 26;
            ultraGridColumn26.Header.VisiblePosition = 27;
            ultraGridColumn27.Header.VisiblePosition = 28;
            ultraGridColumn28.Header.VisiblePosition = 29;
            ultraGridColumn29.Header.VisiblePosition = 30;
            ultraGridColumn30.Header.VisiblePosition = 31;
            ultraGridColumn31.Header.VisiblePosition = 32;
            ultraGridColumn32.Header.VisiblePosition = 33;
            ultraGridColumn33.Header.VisiblePosition = 34;
            ultraGridColumn34.Header.VisiblePosition = 35;
            ultraGridColumn35.Header.VisiblePosition = 36;
            ultraGridColumn36.Header.VisiblePosition = 37;
            ultraGridColumn37.Header.VisiblePosition = 38;
            ultraGridColumn38.Header.VisiblePosition = 39;
            ultraGridColumn39.Header.VisiblePosition = 40;
            ultraGridColumn40.Header.VisiblePosition = 41;
            ultraGridColumn41.Header.VisiblePosition = 42;
            ultraGridColumn42.Header.VisiblePosition = 43;
            ultraGridColumn43.Header.VisiblePosition = 20;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn44.CellAppearance = appearance5;
            ultraGridColumn44.DataType = typeof(decimal);
            ultraGridColumn44.Format = "0";
            ultraGridColumn44.Header.VisiblePosition = 7;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn44.Width = 80;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44});
            ultraGridColumn45.Header.VisiblePosition = 0;
            ultraGridColumn46.Header.VisiblePosition = 1;
            ultraGridColumn47.Header.VisiblePosition = 2;
            ultraGridColumn48.Header.VisiblePosition = 3;
            ultraGridColumn49.Header.VisiblePosition = 4;
            ultraGridColumn50.Header.VisiblePosition = 5;
            ultraGridColumn51.Header.VisiblePosition = 6;
            ultraGridColumn52.Header.VisiblePosition = 7;
            ultraGridColumn53.Header.VisiblePosition = 8;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53});
            ultraGridBand2.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 0;
            ultraGridColumn55.Header.VisiblePosition = 1;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn57.Header.VisiblePosition = 3;
            ultraGridColumn58.Header.VisiblePosition = 4;
            ultraGridColumn59.Header.VisiblePosition = 5;
            ultraGridColumn60.Header.VisiblePosition = 6;
            ultraGridColumn61.Header.VisiblePosition = 7;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61});
            ultraGridBand3.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 0;
            ultraGridColumn63.Header.VisiblePosition = 1;
            ultraGridColumn64.Header.VisiblePosition = 2;
            ultraGridColumn65.Header.VisiblePosition = 3;
            ultraGridColumn66.Header.VisiblePosition = 4;
            ultraGridColumn67.Header.VisiblePosition = 5;
            ultraGridColumn68.Header.VisiblePosition = 6;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68});
            ultraGridBand4.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 0;
            ultraGridColumn70.Header.VisiblePosition = 1;
            ultraGridColumn71.Header.VisiblePosition = 2;
            ultraGridColumn72.Header.VisiblePosition = 3;
            ultraGridColumn73.Header.VisiblePosition = 4;
            ultraGridColumn74.Header.VisiblePosition = 5;
            ultraGridColumn75.Header.VisiblePosition = 6;
            ultraGridColumn76.Header.VisiblePosition = 7;
            ultraGridColumn77.Header.VisiblePosition = 8;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77});
            ultraGridBand5.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 0;
            ultraGridColumn79.Header.VisiblePosition = 3;
            ultraGridColumn80.Header.VisiblePosition = 4;
            ultraGridColumn81.Header.VisiblePosition = 5;
            ultraGridColumn82.Header.VisiblePosition = 1;
            ultraGridColumn83.Header.VisiblePosition = 2;
            ultraGridColumn84.Header.VisiblePosition = 6;
            ultraGridColumn85.Header.VisiblePosition = 7;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85});
            ultraGridBand6.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 0;
            ultraGridColumn87.Header.VisiblePosition = 1;
            ultraGridColumn88.Header.VisiblePosition = 2;
            ultraGridColumn89.Header.VisiblePosition = 3;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89});
            ultraGridBand7.Hidden = true;
            ultraGridColumn90.Header.VisiblePosition = 0;
            ultraGridColumn91.Header.VisiblePosition = 1;
            ultraGridColumn92.Header.VisiblePosition = 2;
            ultraGridColumn93.Header.VisiblePosition = 3;
            ultraGridColumn94.Header.VisiblePosition = 4;
            ultraGridColumn95.Header.VisiblePosition = 5;
            ultraGridColumn96.Header.VisiblePosition = 6;
            ultraGridColumn97.Header.VisiblePosition = 7;
            ultraGridColumn98.Header.VisiblePosition = 8;
            ultraGridColumn99.Header.VisiblePosition = 9;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99});
            ultraGridBand8.Hidden = true;
            ultraGridColumn100.Header.VisiblePosition = 0;
            ultraGridColumn101.Header.VisiblePosition = 1;
            ultraGridColumn102.Header.VisiblePosition = 2;
            ultraGridColumn103.Header.VisiblePosition = 3;
            ultraGridColumn104.Header.VisiblePosition = 4;
            ultraGridColumn105.Header.VisiblePosition = 5;
            ultraGridColumn106.Header.VisiblePosition = 6;
            ultraGridColumn107.Header.VisiblePosition = 7;
            ultraGridColumn108.Header.VisiblePosition = 8;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108});
            ultraGridBand9.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 0;
            ultraGridColumn110.Header.VisiblePosition = 1;
            ultraGridColumn111.Header.VisiblePosition = 2;
            ultraGridColumn112.Header.VisiblePosition = 3;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112});
            ultraGridBand10.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 0;
            ultraGridColumn114.Header.VisiblePosition = 1;
            ultraGridColumn115.Header.VisiblePosition = 2;
            ultraGridColumn116.Header.VisiblePosition = 3;
            ultraGridColumn117.Header.VisiblePosition = 4;
            ultraGridColumn118.Header.VisiblePosition = 5;
            ultraGridColumn119.Header.VisiblePosition = 6;
            ultraGridColumn120.Header.VisiblePosition = 7;
            ultraGridColumn121.Header.VisiblePosition = 8;
            ultraGridColumn122.Header.VisiblePosition = 9;
            ultraGridColumn123.Header.VisiblePosition = 10;
            ultraGridColumn124.Header.VisiblePosition = 11;
            ultraGridColumn125.Header.VisiblePosition = 12;
            ultraGridColumn126.Header.VisiblePosition = 13;
            ultraGridColumn127.Header.VisiblePosition = 15;
            ultraGridColumn128.Header.VisiblePosition = 17;
            ultraGridColumn129.Header.VisiblePosition = 14;
            ultraGridColumn130.Header.VisiblePosition = 16;
            ultraGridColumn131.Header.VisiblePosition = 18;
            ultraGridColumn132.Header.VisiblePosition = 19;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132});
            ultraGridBand11.Hidden = true;
            ultraGridColumn133.Header.VisiblePosition = 0;
            ultraGridColumn134.Header.VisiblePosition = 1;
            ultraGridColumn135.Header.VisiblePosition = 2;
            ultraGridColumn136.Header.VisiblePosition = 3;
            ultraGridColumn137.Header.VisiblePosition = 4;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137});
            ultraGridColumn138.Header.VisiblePosition = 0;
            ultraGridColumn139.Header.VisiblePosition = 1;
            ultraGridColumn140.Header.VisiblePosition = 2;
            ultraGridColumn141.Header.VisiblePosition = 3;
            ultraGridColumn142.Header.VisiblePosition = 4;
            ultraGridColumn143.Header.VisiblePosition = 5;
            ultraGridColumn144.Header.VisiblePosition = 6;
            ultraGridColumn145.Header.VisiblePosition = 7;
            ultraGridColumn146.Header.VisiblePosition = 8;
            ultraGridColumn147.Header.VisiblePosition = 9;
            ultraGridColumn148.Header.VisiblePosition = 10;
            ultraGridColumn149.Header.VisiblePosition = 11;
            ultraGridColumn150.Header.VisiblePosition = 12;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140,
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150});
            ultraGridColumn151.Header.VisiblePosition = 0;
            ultraGridColumn152.Header.VisiblePosition = 1;
            ultraGridColumn153.Header.VisiblePosition = 2;
            ultraGridColumn154.Header.VisiblePosition = 3;
            ultraGridColumn155.Header.VisiblePosition = 4;
            ultraGridColumn156.Header.VisiblePosition = 5;
            ultraGridColumn157.Header.VisiblePosition = 6;
            ultraGridColumn158.Header.VisiblePosition = 7;
            ultraGridColumn159.Header.VisiblePosition = 8;
            ultraGridColumn160.Header.VisiblePosition = 9;
            ultraGridColumn161.Header.VisiblePosition = 10;
            ultraGridColumn162.Header.VisiblePosition = 11;
            ultraGridColumn163.Header.VisiblePosition = 12;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163});
            ultraGridColumn164.Header.VisiblePosition = 0;
            ultraGridColumn165.Header.VisiblePosition = 1;
            ultraGridColumn166.Header.VisiblePosition = 2;
            ultraGridBand15.Columns.AddRange(new object[] {
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166});
            ultraGridColumn167.Header.VisiblePosition = 0;
            ultraGridColumn168.Header.VisiblePosition = 1;
            ultraGridColumn169.Header.VisiblePosition = 2;
            ultraGridColumn170.Header.VisiblePosition = 3;
            ultraGridColumn171.Header.VisiblePosition = 4;
            ultraGridColumn172.Header.VisiblePosition = 5;
            ultraGridBand16.Columns.AddRange(new object[] {
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172});
            ultraGridBand16.Hidden = true;
            ultraGridColumn173.Header.VisiblePosition = 0;
            ultraGridColumn174.Header.VisiblePosition = 1;
            ultraGridColumn175.Header.VisiblePosition = 2;
            ultraGridColumn176.Header.VisiblePosition = 3;
            ultraGridColumn177.Header.VisiblePosition = 4;
            ultraGridColumn178.Header.VisiblePosition = 5;
            ultraGridColumn179.Header.VisiblePosition = 6;
            ultraGridColumn180.Header.VisiblePosition = 7;
            ultraGridBand17.Columns.AddRange(new object[] {
            ultraGridColumn173,
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180});
            ultraGridBand17.Hidden = true;
            ultraGridColumn181.Header.VisiblePosition = 0;
            ultraGridColumn182.Header.VisiblePosition = 1;
            ultraGridColumn183.Header.VisiblePosition = 2;
            ultraGridColumn184.Header.VisiblePosition = 3;
            ultraGridColumn185.Header.VisiblePosition = 4;
            ultraGridColumn186.Header.VisiblePosition = 5;
            ultraGridColumn187.Header.VisiblePosition = 6;
            ultraGridColumn188.Header.VisiblePosition = 7;
            ultraGridColumn189.Header.VisiblePosition = 8;
            ultraGridColumn190.Header.VisiblePosition = 9;
            ultraGridColumn191.Header.VisiblePosition = 10;
            ultraGridColumn192.Header.VisiblePosition = 11;
            ultraGridColumn193.Header.VisiblePosition = 12;
            ultraGridColumn194.Header.VisiblePosition = 13;
            ultraGridColumn195.Header.VisiblePosition = 15;
            ultraGridColumn196.Header.VisiblePosition = 17;
            ultraGridColumn197.Header.VisiblePosition = 14;
            ultraGridColumn198.Header.VisiblePosition = 16;
            ultraGridColumn199.Header.VisiblePosition = 18;
            ultraGridColumn200.Header.VisiblePosition = 19;
            ultraGridBand18.Columns.AddRange(new object[] {
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190,
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200});
            ultraGridBand18.Hidden = true;
            ultraGridColumn201.Header.VisiblePosition = 0;
            ultraGridColumn202.Header.VisiblePosition = 1;
            ultraGridColumn203.Header.VisiblePosition = 2;
            ultraGridColumn204.Header.VisiblePosition = 3;
            ultraGridColumn205.Header.VisiblePosition = 4;
            ultraGridBand19.Columns.AddRange(new object[] {
            ultraGridColumn201,
            ultraGridColumn202,
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205});
            ultraGridColumn206.Header.VisiblePosition = 0;
            ultraGridColumn207.Header.VisiblePosition = 1;
            ultraGridColumn208.Header.VisiblePosition = 2;
            ultraGridColumn209.Header.VisiblePosition = 3;
            ultraGridColumn210.Header.VisiblePosition = 4;
            ultraGridColumn211.Header.VisiblePosition = 5;
            ultraGridColumn212.Header.VisiblePosition = 6;
            ultraGridColumn213.Header.VisiblePosition = 7;
            ultraGridBand20.Columns.AddRange(new object[] {
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213});
            ultraGridColumn214.Header.VisiblePosition = 0;
            ultraGridColumn215.Header.VisiblePosition = 1;
            ultraGridColumn216.Header.VisiblePosition = 2;
            ultraGridColumn217.Header.VisiblePosition = 3;
            ultraGridBand21.Columns.AddRange(new object[] {
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217});
            ultraGridColumn218.Header.VisiblePosition = 0;
            ultraGridColumn219.Header.VisiblePosition = 1;
            ultraGridColumn220.Header.VisiblePosition = 2;
            ultraGridColumn221.Header.VisiblePosition = 3;
            ultraGridColumn222.Header.VisiblePosition = 4;
            ultraGridColumn223.Header.VisiblePosition = 5;
            ultraGridColumn224.Header.VisiblePosition = 6;
            ultraGridColumn225.Header.VisiblePosition = 7;
            ultraGridColumn226.Header.VisiblePosition = 8;
            ultraGridColumn227.Header.VisiblePosition = 9;
            ultraGridColumn228.Header.VisiblePosition = 10;
            ultraGridColumn229.Header.VisiblePosition = 11;
            ultraGridColumn230.Header.VisiblePosition = 12;
            ultraGridBand22.Columns.AddRange(new object[] {
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230});
            ultraGridColumn231.Header.VisiblePosition = 0;
            ultraGridColumn232.Header.VisiblePosition = 1;
            ultraGridColumn233.Header.VisiblePosition = 2;
            ultraGridColumn234.Header.VisiblePosition = 3;
            ultraGridColumn235.Header.VisiblePosition = 4;
            ultraGridColumn236.Header.VisiblePosition = 5;
            ultraGridColumn237.Header.VisiblePosition = 6;
            ultraGridColumn238.Header.VisiblePosition = 7;
            ultraGridColumn239.Header.VisiblePosition = 8;
            ultraGridColumn240.Header.VisiblePosition = 9;
            ultraGridColumn241.Header.VisiblePosition = 10;
            ultraGridColumn242.Header.VisiblePosition = 11;
            ultraGridColumn243.Header.VisiblePosition = 12;
            ultraGridBand23.Columns.AddRange(new object[] {
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238,
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243});
            ultraGridColumn244.Header.VisiblePosition = 0;
            ultraGridColumn245.Header.VisiblePosition = 1;
            ultraGridColumn246.Header.VisiblePosition = 2;
            ultraGridColumn247.Header.VisiblePosition = 3;
            ultraGridColumn248.Header.VisiblePosition = 4;
            ultraGridColumn249.Header.VisiblePosition = 5;
            ultraGridColumn250.Header.VisiblePosition = 6;
            ultraGridBand24.Columns.AddRange(new object[] {
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250});
            ultraGridColumn251.Header.VisiblePosition = 0;
            ultraGridColumn252.Header.VisiblePosition = 1;
            ultraGridColumn253.Header.VisiblePosition = 2;
            ultraGridBand25.Columns.AddRange(new object[] {
            ultraGridColumn251,
            ultraGridColumn252,
            ultraGridColumn253});
            ultraGridColumn254.Header.VisiblePosition = 0;
            ultraGridColumn255.Header.VisiblePosition = 1;
            ultraGridBand26.Columns.AddRange(new object[] {
            ultraGridColumn254,
            ultraGridColumn255});
            ultraGridColumn256.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn256.Header.VisiblePosition = 0;
            ultraGridColumn256.Hidden = true;
            ultraGridColumn257.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn257.Header.Caption = "Stock";
            ultraGridColumn257.Header.VisiblePosition = 1;
            ultraGridColumn257.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(237, 0);
            ultraGridColumn258.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn258.Header.VisiblePosition = 2;
            ultraGridColumn258.Hidden = true;
            ultraGridColumn259.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            ultraGridColumn259.Header.Caption = "Controlé";
            ultraGridColumn259.Header.VisiblePosition = 3;
            ultraGridColumn259.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 0);
            ultraGridBand27.Columns.AddRange(new object[] {
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259});
            ultraGridBand27.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            ultraGridColumn260.Header.VisiblePosition = 0;
            ultraGridColumn261.Header.VisiblePosition = 1;
            ultraGridColumn262.Header.VisiblePosition = 2;
            ultraGridColumn263.Header.VisiblePosition = 3;
            ultraGridColumn264.Header.VisiblePosition = 4;
            ultraGridColumn265.Header.VisiblePosition = 5;
            ultraGridColumn266.Header.VisiblePosition = 6;
            ultraGridColumn267.Header.VisiblePosition = 7;
            ultraGridColumn268.Header.VisiblePosition = 8;
            ultraGridColumn269.Header.VisiblePosition = 9;
            ultraGridColumn270.Header.VisiblePosition = 10;
            ultraGridColumn271.Header.VisiblePosition = 11;
            ultraGridColumn272.Header.VisiblePosition = 12;
            ultraGridColumn273.Header.VisiblePosition = 13;
            ultraGridColumn274.Header.VisiblePosition = 14;
            ultraGridColumn275.Header.VisiblePosition = 15;
            ultraGridBand28.Columns.AddRange(new object[] {
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272,
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275});
            ultraGridColumn276.Header.VisiblePosition = 0;
            ultraGridColumn277.Header.VisiblePosition = 1;
            ultraGridColumn278.Header.VisiblePosition = 2;
            ultraGridColumn279.Header.VisiblePosition = 3;
            ultraGridColumn280.Header.VisiblePosition = 4;
            ultraGridColumn281.Header.VisiblePosition = 5;
            ultraGridColumn282.Header.VisiblePosition = 6;
            ultraGridBand29.Columns.AddRange(new object[] {
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282});
            ultraGridColumn283.Header.VisiblePosition = 0;
            ultraGridColumn284.Header.VisiblePosition = 1;
            ultraGridColumn285.Header.VisiblePosition = 2;
            ultraGridColumn286.Header.VisiblePosition = 3;
            ultraGridColumn287.Header.VisiblePosition = 4;
            ultraGridColumn288.Header.VisiblePosition = 5;
            ultraGridColumn289.Header.VisiblePosition = 6;
            ultraGridBand30.Columns.AddRange(new object[] {
            ultraGridColumn283,
            ultraGridColumn284,
            ultraGridColumn285,
            ultraGridColumn286,
            ultraGridColumn287,
            ultraGridColumn288,
            ultraGridColumn289});
            ultraGridColumn290.Header.VisiblePosition = 0;
            ultraGridColumn291.Header.VisiblePosition = 1;
            ultraGridBand31.Columns.AddRange(new object[] {
            ultraGridColumn290,
            ultraGridColumn291});
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand15);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand16);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand17);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand18);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand19);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand20);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand21);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand27);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand28);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand29);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand30);
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(ultraGridBand31);
            this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid1.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.ultraGrid1.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance6;
            this.ultraGrid1.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            appearance7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance7.ForeColor = System.Drawing.Color.White;
            appearance7.TextHAlignAsString = "Left";
            appearance7.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance7;
            this.ultraGrid1.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            appearance8.BackColor2 = System.Drawing.Color.White;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance8.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance8;
            appearance9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance9.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance9;
            this.ultraGrid1.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance10.BackColor = System.Drawing.Color.Orange;
            appearance10.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance10;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.ultraGrid1.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Single;
            this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid1.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid1.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid1.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid1.Location = new System.Drawing.Point(6, 6);
            this.ultraGrid1.Name = "ultraGrid1";
            this.ultraGrid1.Size = new System.Drawing.Size(992, 521);
            this.ultraGrid1.TabIndex = 0;
            this.ultraGrid1.AfterRowActivate += new System.EventHandler(this.ultraGrid1_AfterRowActivate);
            this.ultraGrid1.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ultraGrid1_ClickCell);
            this.ultraGrid1.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.ultraGrid1_DoubleClickCell);
            this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.art_toolStripMenuItem1,
            this.toolStripSeparator1,
            this.stock_toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(304, 58);
            this.contextMenuStrip1.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.contextMenuStrip1_Closing);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStrip1_Opening);
            // 
            // art_toolStripMenuItem1
            // 
            this.art_toolStripMenuItem1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.art_toolStripMenuItem1.Name = "art_toolStripMenuItem1";
            this.art_toolStripMenuItem1.Size = new System.Drawing.Size(303, 24);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(300, 6);
            // 
            // stock_toolStripMenuItem1
            // 
            this.stock_toolStripMenuItem1.Name = "stock_toolStripMenuItem1";
            this.stock_toolStripMenuItem1.Size = new System.Drawing.Size(303, 24);
            this.stock_toolStripMenuItem1.Text = "Quantités dans les autres stocks";
            // 
            // rechvetementBindingSource
            // 
            this.rechvetementBindingSource.DataMember = "rech_article";
            this.rechvetementBindingSource.DataSource = this.gestion_commercialeDataSet1;
            // 
            // gestion_commercialeDataSet1
            // 
            this.gestion_commercialeDataSet1.DataSetName = "gestion_comm";
            this.gestion_commercialeDataSet1.EnforceConstraints = false;
            this.gestion_commercialeDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraLabel21
            // 
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel21.Appearance = appearance11;
            this.ultraLabel21.Location = new System.Drawing.Point(16, 15);
            this.ultraLabel21.Name = "ultraLabel21";
            this.ultraLabel21.Size = new System.Drawing.Size(183, 23);
            this.ultraLabel21.TabIndex = 35;
            this.ultraLabel21.Text = "Recherche / libellé :";
            // 
            // rech_ultraTextEditor
            // 
            this.rech_ultraTextEditor.Location = new System.Drawing.Point(205, 11);
            this.rech_ultraTextEditor.Name = "rech_ultraTextEditor";
            this.rech_ultraTextEditor.Size = new System.Drawing.Size(279, 28);
            this.rech_ultraTextEditor.TabIndex = 34;
            this.rech_ultraTextEditor.TextChanged += new System.EventHandler(this.rech_ultraTextEditor_TextChanged);
            this.rech_ultraTextEditor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rech_ultraTextEditor_KeyDown);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visu_stock_toolStripButton1,
            this.dateControletoolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 2);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1004, 26);
            this.toolStrip1.TabIndex = 36;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // visu_stock_toolStripButton1
            // 
            this.visu_stock_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.visu_stock_toolStripButton1.Name = "visu_stock_toolStripButton1";
            this.visu_stock_toolStripButton1.Size = new System.Drawing.Size(362, 23);
            this.visu_stock_toolStripButton1.Text = "Visualiser tous les stocks pour l'article sélectionné";
            this.visu_stock_toolStripButton1.Click += new System.EventHandler(this.Visu_stock_toolStripButton1_Click);
            // 
            // dateControletoolStripButton1
            // 
            this.dateControletoolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.dateControletoolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("dateControletoolStripButton1.Image")));
            this.dateControletoolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.dateControletoolStripButton1.Name = "dateControletoolStripButton1";
            this.dateControletoolStripButton1.Size = new System.Drawing.Size(136, 23);
            this.dateControletoolStripButton1.Text = "Dates de controle";
            this.dateControletoolStripButton1.Click += new System.EventHandler(this.dateControletoolStripButton1_Click);
            // 
            // ultraGroupBox4
            // 
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance12.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance12;
            this.ultraGroupBox4.Controls.Add(this.dateControleultraLabel1);
            this.ultraGroupBox4.Controls.Add(this.rech_ultraTextEditor);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel21);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 28);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(1004, 51);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // dateControleultraLabel1
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.dateControleultraLabel1.Appearance = appearance13;
            this.dateControleultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dateControleultraLabel1.Location = new System.Drawing.Point(490, 4);
            this.dateControleultraLabel1.Name = "dateControleultraLabel1";
            this.dateControleultraLabel1.Size = new System.Drawing.Size(484, 42);
            this.dateControleultraLabel1.TabIndex = 36;
            this.dateControleultraLabel1.Text = "Pour modifier la date de controle vous devez double cliquer dans la cellule de date et valider la date désirée avec la touche Entrer";
            this.dateControleultraLabel1.Visible = false;
            // 
            // ultraGroupBox1
            // 
            appearance14.BackColor = System.Drawing.Color.White;
            appearance14.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance14.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance14;
            this.ultraGroupBox1.Controls.Add(this.ultraGrid1);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox1.Location = new System.Drawing.Point(2, 79);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1004, 533);
            this.ultraGroupBox1.TabIndex = 52;
            // 
            // table adapters
            // 
            this.rech_articleTableAdapter.ClearBeforeFill = true;
            this.elem_bonTableAdapter1.ClearBeforeFill = true;
            this.elem_achatTableAdapter1.ClearBeforeFill = true;
            this.venteTableAdapter1.ClearBeforeFill = true;
            this.ref_articleTableAdapter1.ClearBeforeFill = true;
            this.tvaTableAdapter1.ClearBeforeFill = true;
            this.stockTableAdapter1.ClearBeforeFill = true;
            // 
            // Form_rech_art_vente_lib
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(1008, 614);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_rech_art_vente_lib";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "RECHERCHE ARTICLE";
            this.Activated += new System.EventHandler(this.Form_rech_art_vente_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_rech_vet_2_FormClosing);
            this.Load += new System.EventHandler(this.Form_rech_vet_2_Load);
            this.VisibleChanged += new System.EventHandler(this.Form_rech_vet_2_VisibleChanged);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_rech_vet_2_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rechvetementBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_commercialeDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rech_ultraTextEditor)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid1;
        private System.Windows.Forms.BindingSource rechvetementBindingSource;
        public BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.rech_articleTableAdapter rech_articleTableAdapter;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_bonTableAdapter elem_bonTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.elem_achatTableAdapter elem_achatTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.venteTableAdapter venteTableAdapter1;
        protected internal Infragistics.Win.Misc.UltraLabel ultraLabel21;
        /// <summary>
        /// Public, so callers can preset or read the search text.
        /// </summary>
        public Infragistics.Win.UltraWinEditors.UltraTextEditor rech_ultraTextEditor;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.ref_articleTableAdapter ref_articleTableAdapter1;
        /// <summary>
        /// Holds rech_article, the stock list and DateControleStock for the grid and its child
        /// band.
        /// </summary>
        public BraleZo.GestionCommerciale.datasets.gestion_comm gestion_commercialeDataSet1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.TVATableAdapter tvaTableAdapter1;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem stock_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem art_toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton visu_stock_toolStripButton1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.ToolStripButton dateControletoolStripButton1;
        private Infragistics.Win.Misc.UltraLabel dateControleultraLabel1;
    }
}
