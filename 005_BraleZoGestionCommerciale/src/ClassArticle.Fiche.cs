/*
 * Reads and saves what the article form manages beyond the article row, and creates a stock when
 * none exists. Enregistrer writes everything through one ClassBD and one transaction. It first
 * inserts or updates the article row from a single list of parameter pairs. For a new article it
 * then adds references, colour/size rows and stock rows, then each optional one-row table through
 * Remplacer, the lot components, and the type properties set by the ChargerProp* calls. Ligne,
 * Executer and Scalaire clear the command's parameters before each query, so one connection serves
 * many queries in turn. Supprimer, SupprimerRef and AffecteArticleXaArticleY remove or move
 * references and stock in their own transaction, or in the caller's for AffecteArticleXaArticleY,
 * and log and return false on failure.
 */
using System;
using System.Collections.Generic;
using System.Data;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Un stock d'article (table stock) que la fiche article crée quand il n'en existe aucun.
    /// </summary>
    public class ClassStock
    {
        /// <summary>
        /// Set by Creer to the number it gives the stock; 0 until then.
        /// </summary>
        public int stk_id;
        public string stk_libelle = "";

        /// <summary>
        /// global : le stock unique de la société (libellé GLOBAL).
        /// </summary>
        public ClassStock(bool global)
        {
            // Only the company-wide stock gets a label here; otherwise the label stays empty
            // unless the caller sets it.
            if (global)
                stk_libelle = "GLOBAL";
        }

        /// <summary>
        /// Enregistre le stock sous le numéro suivant le plus grand ; false en cas d'échec.
        /// </summary>
        public bool Creer()
        {
            // Uses no transaction: the number is read and the row inserted as two separate
            // commands on the same open connection.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // Next number after the largest: with stocks 1 and 4 this gives 5; on an empty
                // table coalesce turns the null max into 0, giving 1.
                bd.Cmd.CommandText = "select coalesce(max(stk_id),0)+1 from stock";
                stk_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                // stk_ordre takes the same value as stk_id, and both are bound to the single
                // @stk_id parameter.
                bd.Cmd.CommandText = "insert into stock (stk_id, stk_libelle, stk_ordre) values (@stk_id, @stk_libelle, @stk_id)";
                bd.AjouterParam("@stk_id", stk_id);
                bd.AjouterParam("@stk_libelle", stk_libelle);
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The connection opened in the try is closed before logging; stk_id may already
                // hold the number read before the failure.
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }

    /// <summary>
    /// Un stock où un nouvel article aura sa ligne (stock_article, quantité et valeur à zéro).
    /// </summary>
    public class ClassStockArticle
    {
        /// <summary>
        /// Stock number (stk_id) for which EnregistrerRefsEtStocks inserts a row with quantity and
        /// value 0.
        /// </summary>
        public int stock_id;
    }

    /// <summary>
    /// Couleur et taille d'une référence d'un vêtement (prop_vetement).
    /// </summary>
    public class ClassPropVetement
    {
        /// <summary>
        /// Reference number (ra_id) of the article that this colour and size belong to; written as
        /// given, not renumbered.
        /// </summary>
        public int pv_ref_id;
        public int pv_coul;
        public int pv_taille;
    }

    /// <summary>
    /// Couleur d'une référence d'un meuble (prop_meuble).
    /// </summary>
    public class ClassPropMeuble
    {
        /// <summary>
        /// Reference number (ra_id) this colour belongs to, written as given like pv_ref_id.
        /// </summary>
        public int pm_ref_id;
        public int pm_coul;
    }

    /// <summary>
    /// Ce que la fiche article lit et enregistre d'un article en plus de sa ligne : références et
    /// stocks d'un nouvel article, propriétés par type (vêtement, meuble, livre, pneu, pièce
    /// détachée), composants d'un lot, prix (fournisseur, minimum, second prix, HT conseillé),
    /// classements (sous-famille, catégorie, collection, marque) et conditions d'achat.
    /// </summary>
    public partial class ClassArticle
    {
        /// <summary>
        /// True until Enregistrer succeeds: it makes Enregistrer insert rather than update and
        /// write the references and stock rows; Enregistrer sets it to false after the commit.
        /// </summary>
        public bool nvo;
        /// <summary>
        /// null leaves the elem_lot rows as they are; non-null, even empty, replaces all of them.
        /// </summary>
        public ClassElemLot[] tab_elem_lot;
        /// <summary>
        /// Stocks that get a stock_article row when a new article is saved; empty by default, so no
        /// row is created unless the form fills it.
        /// </summary>
        public ClassStockArticle[] tab_stock = new ClassStockArticle[0];
        /// <summary>
        /// Only the values are written on save; the keys are not read here.
        /// </summary>
        public Dictionary<string, ClassPropVetement> tab_prop_vetement = new Dictionary<string, ClassPropVetement>();
        public Dictionary<string, ClassPropMeuble> tab_prop_meuble = new Dictionary<string, ClassPropMeuble>();

        public string ref_fourn = "";
        /// <summary>
        /// A value above 0 keeps a prix_origine_fournisseur row and 0 or less deletes it on save;
        /// _sous_famille, _categorie, _collection, _nb_colis and marque follow the same test.
        /// </summary>
        public decimal _prix_fourn;
        public decimal _taxe_soda;
        public decimal _puvht;
        public int _sous_famille;
        public int _categorie;
        public int _collection;
        public int _nb_colis;
        public int marque;
        public int achatQté;
        public string achatMult = "";
        public int util_creation;
        public int duree_approvisionnement_jours;

        /// <summary>
        /// Furniture fields: setting any of them (eco price above 0, self-assembly, non-empty text,
        /// or an id of 0 or more) keeps the meuble row on save.
        /// </summary>
        public decimal _eco_mobilier;
        public string _dimensions = "";
        public string _materiau = "";
        public bool _a_monter_soi_meme;
        public string _code_ecomobilier = "";
        public string mDimApresTransfo = "";
        /// <summary>
        /// -1 means not chosen: Facultatif turns it into NULL in meuble, and it does not by itself
        /// keep that row.
        /// </summary>
        public int mSpecifique = -1;
        public int mProcede = -1;
        public int mNatureFinition = -1;
        public int mTextile = -1;
        public int mCuirAnimal = -1;
        public int mCuirEtatSurface = -1;
        public int mCuirTypeFinition = -1;
        public int mStyleCopie = -1;
        public int mImitation = -1;

        /// <summary>
        /// Set only by the matching ChargerProp* call; while false, Enregistrer leaves those
        /// property tables untouched.
        /// </summary>
        private bool prop_veh, prop_livre, prop_pneu;
        private int type_piece;
        /// <summary>
        /// null keeps the saved vehicle list; an empty array deletes it all.
        /// </summary>
        private int[] vehicules;
        private int auteur, editeur;
        private int pn_marque, pn_taille, pn_vitesse, pn_dessin;

        /// <summary>
        /// Article vide que la fiche remplit avant de l'enregistrer ; nvo : à créer.
        /// </summary>
        public ClassArticle(bool nvo)
        {
            this.nvo = nvo;
        }

        /// <summary>
        /// Charge l'article art avec ce que sa fiche affiche, comme les autres constructeurs.
        /// </summary>
        public ClassArticle(int art, bool avec_stock, bool fiche, ClassBD bd)
            : this(art, avec_stock, bd ?? NouvelleBD())
        {
        }

        /// <summary>
        /// Builds a ClassBD from the connection settings held by Class_var; callers open and close
        /// its connection themselves.
        /// </summary>
        private static ClassBD NouvelleBD()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private DataRow Ligne(ClassBD bd, string requete)
        {
            bd.Cmd.Parameters.Clear();
            bd.Cmd.CommandText = requete;
            bd.AjouterParam("@art", art_id);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }

        /// <summary>
        /// Fills the form-only fields with one query per table; a missing row leaves the field at
        /// its current value, so it stays 0 or empty when nothing is stored.
        /// </summary>
        private void ChargerFiche(ClassBD bd)
        {
            DataRow r = Ligne(bd, "select art_ref_fourn, art_puvht, art_taxe_soda, art_achat_qte, art_achat_mult, art_util_creation, art_duree_appro_jours from article where art_id=@art");
            if (r != null)
            {
                ref_fourn = r["art_ref_fourn"].ToString().Trim();
                _puvht = Dec(r["art_puvht"]);
                _taxe_soda = Dec(r["art_taxe_soda"]);
                achatQté = Ent(r["art_achat_qte"]);
                achatMult = r["art_achat_mult"].ToString().Trim();
                // A NULL creator gives -1 instead of going through Ent.
                util_creation = r["art_util_creation"] == DBNull.Value ? -1 : Ent(r["art_util_creation"]);
                duree_approvisionnement_jours = Ent(r["art_duree_appro_jours"]);
            }
            // Only the first row of each of these tables is read, which matches Remplacer keeping
            // at most one row per article.
            r = Ligne(bd, "select pof_prix from prix_origine_fournisseur where pof_art=@art");
            if (r != null) _prix_fourn = Dec(r["pof_prix"]);
            r = Ligne(bd, "select asf_sous_fam from article_sous_famille where asf_art=@art");
            if (r != null) _sous_famille = Ent(r["asf_sous_fam"]);
            r = Ligne(bd, "select artcat_cat from article_categorie where artcat_art=@art");
            if (r != null) _categorie = Ent(r["artcat_cat"]);
            r = Ligne(bd, "select artcol_col from article_collection where artcol_art=@art");
            if (r != null) _collection = Ent(r["artcol_col"]);
            r = Ligne(bd, "select ca_nb from colis_article where ca_art=@art");
            if (r != null) _nb_colis = Ent(r["ca_nb"]);
            r = Ligne(bd, "select ma_marque from marque_article where ma_art=@art");
            if (r != null) marque = Ent(r["ma_marque"]);
            r = Ligne(bd, "select uia_url from url_image_article where uia_art=@art");
            if (r != null) url_image = r["uia_url"].ToString().Trim();
        }

        /// <summary>
        /// Pièce détachée : son type et, pour une nouvelle pièce, les modèles de véhicules qu'elle
        /// équipe (null : la liste déjà enregistrée reste).
        /// </summary>
        public void ChargerPropVeh(int type_piece, int[] vehicules)
        {
            // The values are only stored here; nothing is written until Enregistrer.
            prop_veh = true;
            this.type_piece = type_piece;
            this.vehicules = vehicules;
        }

        public void ChargerPropLivre(int auteur, int editeur)
        {
            prop_livre = true;
            this.auteur = auteur;
            this.editeur = editeur;
        }

        public void ChargerPropPneu(int marque, int taille, int vitesse, int dessin)
        {
            prop_pneu = true;
            pn_marque = marque;
            pn_taille = taille;
            pn_vitesse = vitesse;
            pn_dessin = dessin;
        }

        private static void Executer(ClassBD bd, string requete, params object[] noms_valeurs)
        {
            bd.Cmd.Parameters.Clear();
            bd.Cmd.CommandText = requete;
            for (int i = 0; i + 1 < noms_valeurs.Length; i += 2)
                bd.AjouterParam((string)noms_valeurs[i], noms_valeurs[i + 1] ?? DBNull.Value);
            bd.Cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Binds its pairs as Executer does and returns the first column of the first row.
        /// </summary>
        private static object Scalaire(ClassBD bd, string requete, params object[] noms_valeurs)
        {
            bd.Cmd.Parameters.Clear();
            bd.Cmd.CommandText = requete;
            for (int i = 0; i + 1 < noms_valeurs.Length; i += 2)
                bd.AjouterParam((string)noms_valeurs[i], noms_valeurs[i + 1] ?? DBNull.Value);
            return bd.Cmd.ExecuteScalar();
        }

        /// <summary>
        /// Remplace la ligne de la table pour l'article par celle donnée (aucune si ajouter est
        /// faux).
        /// </summary>
        private void Remplacer(ClassBD bd, string table, string col_art, bool ajouter, params object[] colonnes_valeurs)
        {
            // Always deletes first, so clearing a value (ajouter false) removes the stored row,
            // and setting one leaves a single row for the article.
            Executer(bd, "delete from " + table + " where " + col_art + "=@art", "@art", art_id);
            if (!ajouter)
                return;
            // Example: Remplacer(bd, "colis_article", "ca_art", true, "ca_nb", 3) builds insert
            // into colis_article (ca_art, ca_nb) values (@art, @ca_nb) with @art = art_id and
            // @ca_nb = 3; each parameter is @ plus its column name.
            List<string> cols = new List<string> { col_art };
            List<object> pars = new List<object> { "@art", art_id };
            for (int i = 0; i + 1 < colonnes_valeurs.Length; i += 2)
            {
                cols.Add((string)colonnes_valeurs[i]);
                pars.Add("@" + colonnes_valeurs[i]);
                pars.Add(colonnes_valeurs[i + 1]);
            }
            // The values clause follows the column order, @art then @ plus every later column;
            // with no extra column it is just (@art).
            Executer(bd, "insert into " + table + " (" + string.Join(", ", cols) + ") values (@art" +
                (cols.Count > 1 ? ", @" + string.Join(", @", cols.GetRange(1, cols.Count - 1)) : "") + ")", pars.ToArray());
        }

        /// <summary>
        /// Enregistre l'article en une transaction : sa ligne (créée sous le numéro suivant le plus
        /// grand si art_id vaut 0), puis, pour un nouvel article, ses références, ses lignes de
        /// stock et les propriétés de ses références ; puis ses autres propriétés. false en cas
        /// d'échec (rien n'est écrit).
        /// </summary>
        public bool Enregistrer()
        {
            // One connection and one transaction for the writes below, so a failure anywhere rolls
            // back the article row, references, stock and properties together.
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // A new article with no number gets max+1, or 1 on an empty table; art_id keeps
                // that number even if the transaction is later rolled back.
                if (nvo && art_id == 0)
                    art_id = Convert.ToInt32(Scalaire(bd, "select coalesce(max(art_id),0)+1 from article"));
                // A new article whose number is already taken throws, and the catch turns that
                // into a rollback and false.
                if (nvo && Convert.ToInt32(Scalaire(bd, "select count(*) from article where art_id=@art", "@art", art_id)) > 0)
                    throw new InvalidOperationException("L'article " + art_id + " existe déjà.");

                // Parameter pairs shared by insert and update; @art_id must stay the last pair
                // because the column list below leaves it out.
                object[] valeurs =
                {
                    "@art_libelle", art_libelle, "@art_famille", art_famille, "@art_unite", art_unite,
                    "@art_puvttc", art_puvttc, "@art_tva", art_tva, "@art_code_gestion", art_code_gestion,
                    "@art_valorisation_stock", art_valorisation_stock, "@art_util", art_util,
                    "@art_edition", art_edition, "@art_actif", art_actif, "@art_controler", art_controler,
                    "@art_type", art_type, "@art_coeff_port", art_coeff_port, "@art_ref_fourn", ref_fourn ?? "",
                    "@art_fournisseur", fournisseur, "@art_conditionnement", art_conditionnement,
                    "@art_capacite", art_capacite, "@art_puaht", art_puaht, "@art_pruht", art_pruht,
                    "@art_stock_min", art_stock_min, "@art_rayon", art_rayon, "@art_unite_commande", art_unite_commande,
                    "@art_majoration", art_majoration, "@art_promo", art_promo, "@art_ecotaxe", art_ecotaxe,
                    "@art_puvht", _puvht, "@art_taxe_soda", _taxe_soda, "@art_achat_qte", achatQté,
                    "@art_achat_mult", achatMult ?? "", "@art_duree_appro_jours", duree_approvisionnement_jours,
                    "@art_id", art_id
                };
                List<string> cols = new List<string>();
                // The bound i + 1 < Length - 2 stops before the last pair, so cols holds every
                // column name (parameter name without @) except art_id: of the 31 pairs it takes
                // the first 30.
                for (int i = 0; i + 1 < valeurs.Length - 2; i += 2)
                    cols.Add(((string)valeurs[i]).Substring(1));
                if (nvo)
                {
                    // Insert only: the creation date (now when unset) and the creator are added as
                    // extra pairs, util_creation takes the user recorded, and art_valeur_stk
                    // starts at 0.
                    List<object> v = new List<object>(valeurs) { "@art_date_creation", art_date_creation == DateTime.MinValue ? DateTime.Now : art_date_creation, "@art_util_creation", art_util };
                    util_creation = art_util;
                    Executer(bd, "insert into article (art_id, art_valeur_stk, art_date_creation, art_util_creation, " + string.Join(", ", cols) +
                        ") values (@art_id, 0, @art_date_creation, @art_util_creation, @" + string.Join(", @", cols) + ")", v.ToArray());
                }
                else
                {
                    // The update sets every listed column from this object's fields, including
                    // fields the caller never loaded.
                    Executer(bd, "update article set " + string.Join(", ", cols.ConvertAll(c => c + "=@" + c)) + " where art_id=@art_id", valeurs);
                }

                // References and stock rows are written only on creation; later saves leave them
                // as they are.
                if (nvo)
                    EnregistrerRefsEtStocks(bd);

                // Each optional table keeps one row while its value is set and loses it otherwise;
                // for example _nb_colis at 0 deletes the colis_article row.
                Remplacer(bd, "prix_origine_fournisseur", "pof_art", _prix_fourn > 0, "pof_prix", _prix_fourn, "pof_ref", ref_fourn ?? "", "pof_fourn", fournisseur);
                Remplacer(bd, "prix_mini", "pm_art", prix_mini > 0 || coeff_mini > 0, "pm_prix", prix_mini, "pm_coeff", coeff_mini);
                Remplacer(bd, "prix_art_2", "pa2_art", _prix_2 > 0, "pa2_prix", _prix_2);
                Remplacer(bd, "article_sous_famille", "asf_art", _sous_famille > 0, "asf_sous_fam", _sous_famille);
                Remplacer(bd, "article_categorie", "artcat_art", _categorie > 0, "artcat_cat", _categorie);
                Remplacer(bd, "article_collection", "artcol_art", _collection > 0, "artcol_col", _collection);
                Remplacer(bd, "colis_article", "ca_art", _nb_colis > 0, "ca_nb", _nb_colis);
                Remplacer(bd, "marque_article", "ma_art", marque > 0, "ma_marque", marque);
                // The warranty is stored as text.
                Remplacer(bd, "garantie_article", "ga_art", garantie > 0, "ga_garantie", garantie.ToString());
                Remplacer(bd, "url_image_article", "uia_art", !string.IsNullOrEmpty(url_image), "uia_url", url_image);
                Remplacer(bd, "code_art_ecomobilier", "cae_art", !string.IsNullOrEmpty(_code_ecomobilier), "cae_code", _code_ecomobilier);

                // If any furniture field is set, the meuble row is kept; with all of them at their
                // defaults (0, false, empty, -1) it is deleted.
                bool meuble = _eco_mobilier > 0 || _a_monter_soi_meme || !string.IsNullOrEmpty(_dimensions) || !string.IsNullOrEmpty(_materiau) ||
                    !string.IsNullOrEmpty(mDimApresTransfo) || mSpecifique >= 0 || mProcede >= 0 || mNatureFinition >= 0 || mTextile >= 0 ||
                    mCuirAnimal >= 0 || mCuirEtatSurface >= 0 || mCuirTypeFinition >= 0 || mStyleCopie >= 0 || mImitation >= 0;
                // An eco price of 0 is written as an empty string and self-assembly as O or N;
                // unset ids go in as NULL through Facultatif.
                Remplacer(bd, "meuble", "m_art", meuble,
                    "m_eco_mobilier", _eco_mobilier > 0 ? _eco_mobilier.ToString() : "", "m_dimensions", _dimensions ?? "",
                    "m_materiau", _materiau ?? "", "m_a_monter_soi_meme", _a_monter_soi_meme ? "O" : "N",
                    "m_dimension_apres_transformation", mDimApresTransfo ?? "",
                    "m_specifique", Facultatif(mSpecifique), "m_procede_mise_oeuvre", Facultatif(mProcede),
                    "m_nature_finition", Facultatif(mNatureFinition), "m_textile", Facultatif(mTextile),
                    "m_cuir_animal", Facultatif(mCuirAnimal), "m_cuir_etat_surface", Facultatif(mCuirEtatSurface),
                    "m_cuir_type_finition", Facultatif(mCuirTypeFinition), "m_style_copie", Facultatif(mStyleCopie),
                    "m_imitation", Facultatif(mImitation));

                // Components are rewritten as a whole, and each line's TTC price is copied from
                // the component's current art_puvttc.
                if (tab_elem_lot != null)
                {
                    Executer(bd, "delete from elem_lot where el_lot=@art", "@art", art_id);
                    foreach (ClassElemLot el in tab_elem_lot)
                    {
                        if (el == null) continue;
                        // An insert from a select with max() and no group by always yields one
                        // row, so a component number missing from article still gets a line,
                        // priced 0 by coalesce.
                        Executer(bd, "insert into elem_lot (el_lot, el_art, el_qte, el_prix_ttc, el_famille) " +
                            "select @art, @el_art, @el_qte, coalesce(max(art_puvttc),0), @el_famille from article where art_id=@el_art",
                            "@art", art_id, "@el_art", el._art, "@el_qte", el._qte, "@el_famille", el._famille);
                    }
                }
                // Author and publisher ids are stored as text.
                if (prop_livre)
                    Remplacer(bd, "prop_livre", "pl_art", true, "pl_auteur", auteur.ToString(), "pl_editeur", editeur.ToString());
                if (prop_pneu)
                    Remplacer(bd, "prop_pneu", "pp_art", true, "pp_marque", pn_marque, "pp_taille", pn_taille, "pp_vitesse", pn_vitesse, "pp_dessin", pn_dessin);
                // The piece type is always replaced; the vehicle list is replaced only when
                // ChargerPropVeh got a non-null array, and an empty array clears it.
                if (prop_veh)
                {
                    Remplacer(bd, "prop_piece_auto_piece", "ppap_art", true, "ppap_piece", type_piece);
                    if (vehicules != null)
                    {
                        Executer(bd, "delete from prop_piece_auto_vehicule where ppav_art=@art", "@art", art_id);
                        foreach (int modele in vehicules)
                            Executer(bd, "insert into prop_piece_auto_vehicule (ppav_art, ppav_modele) values (@art, @modele)", "@art", art_id, "@modele", modele);
                    }
                }

                // These take the same bd, so they run inside this transaction before the commit.
                EnregistrerEan13(bd);
                EnregistrerHabitat(bd);
                EnregistrerMibenix(bd);
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Cleared only after a commit, so a failed save can be retried as a creation.
                nvo = false;
                return true;
            }
            catch (Exception ex)
            {
                // The rollback is guarded by its own try, so an error there does not replace the
                // original exception, which is the one logged.
                try { bd.Trans?.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// A negative id becomes NULL; 0 and above are written as the number.
        /// </summary>
        private static object Facultatif(int id)
        {
            return id >= 0 ? (object)id : DBNull.Value;
        }

        /// <summary>
        /// Références d'un nouvel article (numérotées dans l'ordre quand la saisie n'en donne pas
        /// le numéro), leurs couleurs/tailles, et ses lignes de stock : une par stock, et pour un
        /// vêtement une par stock et par référence.
        /// </summary>
        private void EnregistrerRefsEtStocks(ClassBD bd)
        {
            // Numbers already used in this loop; a reference with no number (0 or less) or with a
            // repeated one gets a new number.
            List<int> ids = new List<int>();
            foreach (ClassRef r in tab_ref)
            {
                if (r == null) continue;
                if (r.ra_id <= 0 || ids.Contains(r.ra_id))
                    r.ra_id = ids.Count == 0 ? 1 : Math.Max(ids.Count + 1, ids[ids.Count - 1] + 1);
                ids.Add(r.ra_id);
                Executer(bd, "insert into ref_article (ra_art, ra_id, ra_ref) values (@art, @ra_id, @ra_ref)",
                    "@art", art_id, "@ra_id", r.ra_id, "@ra_ref", r.ra_ref.Trim());
            }
            // Colour/size rows use the caller's pv_ref_id and pm_ref_id as they are; they are not
            // adjusted to the renumbering above.
            foreach (ClassPropVetement pv in tab_prop_vetement.Values)
                Executer(bd, "insert into prop_vetement (pv_art, pv_ref, pv_couleur, pv_taille) values (@art, @ref, @coul, @taille)",
                    "@art", art_id, "@ref", pv.pv_ref_id, "@coul", pv.pv_coul, "@taille", pv.pv_taille);
            foreach (ClassPropMeuble pm in tab_prop_meuble.Values)
                Executer(bd, "insert into prop_meuble (pm_art, pm_couleur, pm_ref) values (@art, @coul, @ref)",
                    "@art", art_id, "@coul", pm.pm_coul, "@ref", pm.pm_ref_id);

            // Without stock management (a code other than O), no stock_article row is created.
            if (art_code_gestion != "O")
                return;
            // Seul un vêtement a une ligne de stock par référence ; les autres, une ligne sans référence (sa_ref null), que lisent les mouvements de stock.
            List<int> refs_stock = art_type == "V" && ids.Count > 0 ? ids : new List<int> { 0 };
            // Example: two stocks and a garment with references 1, 2 and 3 give six rows; any
            // other article with two stocks gives two rows with sa_ref NULL. All start at quantity
            // and value 0.
            foreach (ClassStockArticle s in tab_stock)
            {
                if (s == null) continue;
                foreach (int ra in refs_stock)
                    Executer(bd, "insert into stock_article (sa_stock, sa_art, sa_ref, sa_qte, sa_valeur_stk) values (@stock, @art, @ref, 0, 0)",
                        "@stock", s.stock_id, "@art", art_id, "@ref", ra > 0 ? (object)ra : DBNull.Value);
            }
        }

        /// <summary>
        /// Supprime l'article et ce qui n'appartient qu'à lui (création abandonnée) ; false en cas
        /// d'échec.
        /// </summary>
        public bool Supprimer()
        {
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Child tables come first and article last. elem_lot is matched on el_lot, so only
                // this article's own components are deleted, not lines where it is a component of
                // another lot.
                string[,] tables =
                {
                    { "ref_article", "ra_art" }, { "stock_article", "sa_art" }, { "prop_vetement", "pv_art" }, { "prop_meuble", "pm_art" },
                    { "prix_origine_fournisseur", "pof_art" }, { "prix_mini", "pm_art" }, { "prix_art_2", "pa2_art" },
                    { "article_sous_famille", "asf_art" }, { "article_categorie", "artcat_art" }, { "article_collection", "artcol_art" },
                    { "colis_article", "ca_art" }, { "marque_article", "ma_art" }, { "garantie_article", "ga_art" },
                    { "url_image_article", "uia_art" }, { "code_art_ecomobilier", "cae_art" }, { "meuble", "m_art" },
                    { "elem_lot", "el_lot" }, { "prop_livre", "pl_art" }, { "prop_pneu", "pp_art" },
                    { "prop_piece_auto_piece", "ppap_art" }, { "prop_piece_auto_vehicule", "ppav_art" }, { "article", "art_id" }
                };
                // All 22 deletes share the transaction, so if one fails every row is kept.
                for (int i = 0; i < tables.GetLength(0); i++)
                    Executer(bd, "delete from " + tables[i, 0] + " where " + tables[i, 1] + "=@art", "@art", art_id);
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                try { bd.Trans?.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Retire la référence de l'article qui la porte (avec la couleur/taille de cette
        /// référence), pour la donner à un autre ; false en cas d'échec.
        /// </summary>
        public static bool SupprimerRef(string reference)
        {
            ClassBD bd = NouvelleBD();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Colour/size rows are found through ref_article, so they must be deleted before
                // the reference itself; the reference is matched by exact text on every article.
                Executer(bd, "delete from prop_vetement where exists (select 1 from ref_article where ra_ref=@ref and ra_art=pv_art and ra_id=pv_ref)", "@ref", reference);
                Executer(bd, "delete from prop_meuble where exists (select 1 from ref_article where ra_ref=@ref and ra_art=pm_art and ra_id=pm_ref)", "@ref", reference);
                Executer(bd, "delete from ref_article where ra_ref=@ref", "@ref", reference);
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                try { bd.Trans?.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Donne les références et le stock de l'article x à l'article y : les références de x
        /// passent à y (numérotées après les siennes), les quantités et valeurs de x s'ajoutent
        /// à celles de y stock par stock, et x reste sans stock. bd : connexion (et transaction)
        /// de l'appelant, sinon une nouvelle, en une transaction.
        /// </summary>
        public static bool AffecteArticleXaArticleY(int x, int y, ClassBD bd)
        {
            // propre means this method owns the connection and transaction; with the caller's bd
            // it neither opens, commits, rolls back nor closes.
            bool propre = bd == null;
            if (propre)
                bd = NouvelleBD();
            try
            {
                // For the same article it returns false before anything is opened or written.
                if (x == y)
                    return false;
                if (propre)
                {
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                }
                // The offset is y's highest reference number, or 0 if it has none. Example: y has
                // 1 and 2 and x has 1 and 3, so x's references become 3 and 5 under y; the
                // colour/size rows are shifted the same way so they still match.
                int decalage = Convert.ToInt32(Scalaire(bd, "select coalesce(max(ra_id),0) from ref_article where ra_art=@y", "@y", y));
                Executer(bd, "update ref_article set ra_art=@y, ra_id=ra_id+@dec where ra_art=@x", "@y", y, "@dec", decalage, "@x", x);
                Executer(bd, "update prop_vetement set pv_art=@y, pv_ref=pv_ref+@dec where pv_art=@x", "@y", y, "@dec", decalage, "@x", x);
                Executer(bd, "update prop_meuble set pm_art=@y, pm_ref=pm_ref+@dec where pm_art=@x", "@y", y, "@dec", decalage, "@x", x);

                // Quantities and values of x are summed per stock over all its rows, whatever
                // their sa_ref.
                bd.Cmd.Parameters.Clear();
                bd.Cmd.CommandText = "select sa_stock, sum(sa_qte) as qte, sum(sa_valeur_stk) as valeur from stock_article where sa_art=@x group by sa_stock";
                bd.AjouterParam("@x", x);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach (DataRow r in dt.Rows)
                {
                    object stock = r["sa_stock"];
                    decimal qte = Dec(r["qte"]), valeur = Dec(r["valeur"]);
                    // Each stock total goes on y's lowest sa_id in that stock; when y has no row
                    // there, one is inserted with sa_ref 1. Example: x has 2 + 2 in stock 1 and y
                    // has 1 there, so y's row becomes 5.
                    object sa_id = Scalaire(bd, "select min(sa_id) from stock_article where sa_art=@y and sa_stock=@stock", "@y", y, "@stock", stock);
                    if (sa_id == null || sa_id == DBNull.Value)
                        Executer(bd, "insert into stock_article (sa_stock, sa_art, sa_ref, sa_qte, sa_valeur_stk) values (@stock, @y, 1, @qte, @valeur)",
                            "@stock", stock, "@y", y, "@qte", qte, "@valeur", valeur);
                    else
                        Executer(bd, "update stock_article set sa_qte=coalesce(sa_qte,0)+@qte, sa_valeur_stk=coalesce(sa_valeur_stk,0)+@valeur where sa_id=@sa_id",
                            "@qte", qte, "@valeur", valeur, "@sa_id", sa_id);
                }
                // x's rows are kept but set to zero, so the quantities are not counted twice.
                Executer(bd, "update stock_article set sa_qte=0, sa_valeur_stk=0 where sa_art=@x", "@x", x);
                if (propre)
                {
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                // With the caller's bd, the error is only logged and false returned; rolling back
                // is left to the caller.
                if (propre)
                {
                    try { bd.Trans?.Rollback(); } catch (Exception) { }
                    bd.Cmd.Connection.Close();
                }
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }
    }
}
