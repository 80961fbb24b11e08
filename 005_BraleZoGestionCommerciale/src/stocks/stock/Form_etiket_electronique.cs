/*
 * Exports article prices to electronic shelf labels. Each public static entry point loads
 * articles, VAT rates, barcode references, packagings, promotions and stock through one ClassBD
 * connection into DataTables. It then derives a sale price, a price per kg, litre or unit, a label
 * text and a stock figure, and writes one line per barcode reference to a timestamped file in the
 * working directory. Program._long_lib and art_etik_pricer choose between a semicolon-separated
 * layout with a header and a headerless fixed-width layout. Envoyer_fic then delivers the closed
 * file by HTTP API, SFTP, file copy or FTP, logs the outcome and deletes the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.Data.Modele;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.stocks;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.divers;
using System.IO;


namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_etiket_electronique : Form
    {
        /// <summary>
        /// Toolbar holding the one button that regenerates every label. InitializeComponent creates
        /// it, adds it to the form above ultraGroupBox2 and wires the button's Click to
        /// maj_tous_toolStripButton1_Click.
        /// </summary>
        ToolStrip maj_tous_toolStrip1;
        /// <summary>
        /// Gradient group box docked with Fill, so it takes the client area left under the toolbar.
        /// It is public, so other code can reach it directly.
        /// </summary>
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
            
        /// <summary>
        /// InitializeComponent runs first, so the form's controls already exist when the form is
        /// handed to Class_var.Appliquer_couleur.
        /// </summary>
        public Form_etiket_electronique()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// One FTP connection shared by every Envoyer_fic call. It is only connected in the FTP
        /// branch, and Envoyer_fic's finally closes it, so each FTP send starts a fresh session.
        /// </summary>
        public static EnterpriseDT.Net.Ftp.FTPConnection ftpConnection1 = new EnterpriseDT.Net.Ftp.FTPConnection();

        /// <summary>
        /// Regenerates the labels for every row of the article table. Every lookup table is loaded
        /// in full up front and then filtered in memory with DataTable.Select for each article. No
        /// exception leaves the method: failures are reported through ClassErreur and the method
        /// simply returns.
        /// </summary>
        public static void Maj_tous()
        {
            // Nothing is generated when the label address is the literal "0" and no SFTP address
            // is set. Either a non-"0" address or a non-blank ses_adresse lets the export run.
            if (BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques == "0" && BraleZo.GestionCommerciale.Class_params.ses_adresse.Trim().Length == 0)
                return;
            // Declared outside the try so the finally block can close a half-written file after an
            // exception. The normal path sets it back to null once it has been closed.
            StreamWriter Fil_s = null;
            try
            {
                // The same ClassBD serves every query. Each step only swaps Cmd.CommandText and
                // reassigns DataAdapter.SelectCommand to that command before calling Fill.
                ClassBD CB = new ClassBD(BraleZo.Utilisateur.Class_var.Get_bd_type(), BraleZo.Utilisateur.Class_var.Get_catalog(), BraleZo.Utilisateur.Class_var.Get_serveur(), BraleZo.Utilisateur.Class_var.Get_instance());
                // Whole VAT table. In the CSV branch it is searched by the article's art_tva to
                // turn the price into a net price.
                CB.Cmd.CommandText = "select * from tva";
                DataTable DT_tva = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_tva);

                // Every article is loaded. Articles with no barcode reference still go through the
                // price work but produce no output line.
                CB.Cmd.CommandText = "select * from article";
                DataTable DT = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT);

                // Barcode references. An article gets one output line per ra_ref, so an article
                // with three references gets three identical label lines apart from the code.
                CB.Cmd.CommandText = "select ra_art,ra_ref from ref_article";
                DataTable DT_ref = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_ref);

                // Packaging labels, looked up by cond_id to extend the label text and, for
                // non-furniture CSV, to fill the Conditionnement column.
                CB.Cmd.CommandText = "select * from conditionnement";
                DataTable DT_cond = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_cond);

                // @date is today's date without a time part, so promotions starting or ending
                // today count as current.
                CB.AjouterParam("@date", DateTime.Today);
                // In CSV mode, promotions that have not ended yet are loaded, including ones that
                // start in the future, and they are joined with their promotion row so promo_debut
                // and promo_fin can be written. Otherwise only promotions active today are kept.
                if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true)
                    CB.Cmd.CommandText = "select * from elem_promo join promotion on promo_id=ep_promo and  promo_fin>=@date ";
                else
                    CB.Cmd.CommandText = "select * from elem_promo where ep_promo in (select promo_id from promotion where promo_debut<=@date and promo_fin>=@date) ";
                // In CSV mode, the first DT_ep row of an article fills the tariff columns. The
                // fixed-width branch never reads this table and uses DT_promo instead.
                DataTable DT_ep = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_ep);

                // One row per article holding the summed stock_article quantities and, as
                // "ventes", the quantity sold on tills whose cais_date_cloture is null. The label
                // stock is stock minus ventes; an article without any stock_article row is absent
                // and ends up with stock 0.
                CB.Cmd.CommandText = "select sa_art,sum(sa_qte) as stock ,(select sum(v_qte) from vente where v_art=sa_art and v_caisse in (select cais_id from caisse where cais_date_cloture is null )) as ventes  from stock_article  group by sa_art";
                DataTable DT_stock = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_stock);

                CB.AjouterParam("@date", DateTime.Today);
                // Promotions active today, used only for price cutting in fixed-width mode. Only
                // art, percentage and fixed price are needed.
                CB.Cmd.CommandText = "select ep_art,ep_pourc,ep_prix from elem_promo where ep_promo in " +
                    " ( select promo_id from promotion where promo_debut<=@date and promo_fin>=@date)";
                DataTable DT_promo = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_promo);

                // QR code URLs by article, appended as the last CSV column in this method only.
                CB.Cmd.CommandText = " select * from qr_code_article ";
                DataTable DT_qr_code = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_qr_code);

                // The file name is a relative path, so the file lands in the process working
                // directory. It is the same path Envoyer_fic later sends and deletes.
                string fichier = FormateNomFichier();

                
                // CreateText replaces any existing file of the same name. Two runs within the same
                // second therefore share one file name.
                Fil_s = File.CreateText(fichier);
                
                // Stays empty in fixed-width mode. Furniture lookups only happen in the CSV
                // branch, where this table is filled.
                DataTable DT_meuble_specifique = new DataTable();
                if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true)
                {
                    // Furniture attributes for every furniture article. Left joins keep an article
                    // even when a descriptive reference is missing; the missing label then comes
                    // back as DBNull, and its ToString gives an empty field.
                    CB.Cmd.CommandText = "select m_art,m_eco_mobilier,m_dimensions,m_materiau,m_a_monter_soi_meme,m_dimension_apres_transformation " +
                        " , ms_libelle as  specifique " +
                        " , mpmo_libelle as  procede_mise_oeuvre " +
                        " ,  mnf_libelle as   nature_finition " +
                        " , mt_libelle as   textile " +
                        "      , mca_libelle as cuir_animal " +
                        " , mces_libelle as   cuir_etat_surface " +
                        " , mctf_libelle as   cuir_type_finition " +
                        " , msc_libelle as  style_copie " +
                        " , mi_libelle as imitation " +
            " from meuble " +
            " left join meuble_specifique on ms_id=m_specifique " +
            " left join meuble_procede_mise_oeuvre on m_procede_mise_oeuvre=mpmo_id " +
            " left join meuble_nature_finition on mnf_id=m_nature_finition " +
            " left join meuble_textile on mt_id= m_textile " +
            " left join meuble_cuir_animal on mca_id=m_cuir_animal " +
            " left join meuble_cuir_etat_surface on mces_id=m_cuir_etat_surface " +
            " left join meuble_cuir_type_finition on mctf_id=m_cuir_type_finition " +
            " left join meuble_style_copie on msc_id= m_style_copie " +
            " left join meuble_imitation on mi_id = m_imitation ";
                    CB.DataAdapter.SelectCommand = CB.Cmd;
                    CB.DataAdapter.Fill(DT_meuble_specifique);
                    //entetes et IN
                    string entetes = "Codebarre; Codearticle; Libelle; Commentaire1; Commentaire2; Commentaire3; Commentaire4; Commentaire5; Commentaire6; Commentaire7; Commentaire8; Commentaire9; Commentaire10; Commentaire11; Commentaire12; Commentaire13; Commentaire14; Commentaire15; Commentaire16; Commentaire17; Commentaire18; Commentaire19; Commentaire20; DEEE_HT; PVHT; PVTTC; TARIF_DEBUT; TARIF_FIN; TARIF_TTC; TARIF_MOTIF";
                    // The long header lists barcode, article, label, twenty comment columns, the
                    // price and tariff columns, then the thirteen furniture columns and URL. The
                    // lines built in the CSV branch follow this same order.
                    entetes += ";ecoparticipation";
                    entetes += ";dimensions";
                    entetes += ";materiau";
                    entetes += ";dimensions_apres_transformation";
                    entetes += ";specifique";
                    entetes += ";procede_mise_oeuvre";
                    entetes += ";nature_finition";
                    entetes += ";textile";
                    entetes += ";cuir_animal";
                    entetes += ";cuir_etat_surface";
                    entetes += ";cuir_type_finition";
                    entetes += ";style_copie";
                    entetes += ";imitation";
                    entetes += ";URL";
                    // For a company whose type is not "meuble", the long header is thrown away and
                    // replaced by the short 11-column header. The short line built later matches
                    // it, with a trailing semicolon.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                    {
                        entetes = "ITEM_NAME;PVTTC;PV_PROMO;Codebarre;Unité;Tarif unité;Commentaire 1;Commentaire 2;Conditionnement;Capacité;Unité2;";
                    }
                    // The Stock column is only announced when stock display is enabled and the
                    // company is not "meuble". The data line adds the matching value under the
                    // same two conditions.
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_stock == true && BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                    {
                        entetes += "Stock;";
                    }
                    
                    // The header is written once, and only in CSV mode; fixed-width files have no
                    // header line.
                    Fil_s.WriteLine(entetes);

                }
                
                // Per-article work: capacity and unit, effective price, unit price, label text and
                // stock. These are computed once and reused for each barcode reference.
                foreach (DataRow RLig in DT.Rows)
                {

                    // A blank or DBNull capacity stays 0, which turns off the unit handling below.
                    // A non-numeric value makes Convert.ToDecimal throw, and the outer catch then
                    // aborts the whole export.
                    decimal capacite = 0;
                    if (RLig["art_capacite"].ToString().Trim() != "")
                        capacite = Convert.ToDecimal(RLig["art_capacite"]);

                    // unite is 1 for KG or GR, 2 for L, CL or ML, 3 for U and 0 otherwise. unit is
                    // the suffix text for the CSV column. The unit string is upper-cased before
                    // the comparison, so "kg" matches too.
                    int unite = 0;
                    string unit = "U";
                    if (capacite != 0)
                    {
                        switch (RLig["art_unite"].ToString().ToUpper())
                        {
                            case "KG":
                                unite = 1;
                                unit = "/Kg";
                                break;
                            // Grams are turned into kilograms so the unit price is per kg. For
                            // example, 500 GR gives capacite 0.5, while the label text still shows
                            // the raw "500 GR".
                            case "GR":
                                unite = 1;
                                unit = "/Kg";
                                capacite = (capacite / 1000);
                                break;
                            case "L":
                                unite = 2;
                                unit = "/L";
                                break;
                            // Centilitres become litres. For example, 75 CL gives 0.75.
                            case "CL":
                                unite = 2;
                                capacite = (capacite / 100);
                                unit = "/L";
                                break;
                            // Millilitres become litres. For example, 250 ML gives 0.25.
                            case "ML":
                                unite = 2;
                                capacite = (capacite / 1000);
                                unit = "/L";
                                break;
                            case "U":
                                unite = 3;
                                unit = "/U";
                                break;
                            // For an unknown unit, unite becomes 0, unit stays "U" and the
                            // capacity is left unconverted, so the unit price is divided by the
                            // raw capacity.
                            default:
                                unite = 0;
                                break;
                        }

                    }

                    // The starting price is the catalogue price including VAT. Promotions can only
                    // lower it from here.
                    decimal prix = Convert.ToDecimal(RLig["art_puvttc"]);
                    string promo_etiquette = "0";
                    // Promotions only cut the price in fixed-width mode. In CSV mode prix stays
                    // the catalogue price, and promotions appear in their own columns instead.
                    if (Program._long_lib == false && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == false && DT_promo.Select("ep_art=" + RLig["art_id"]).Count() != 0)
                    {
                        foreach (DataRow RLig_p in DT_promo.Select("ep_art=" + RLig["art_id"]))
                        {
                            decimal prixp = 0;
                            // A positive ep_prix is taken as the promotional price. Otherwise the
                            // percentage is applied to the catalogue price. For example, 10.00
                            // with ep_pourc 15 gives (100-15)/100*10 = 8.50, with half-cents
                            // rounded away from zero.
                            if (Convert.ToDecimal(RLig_p["ep_prix"]) > 0)
                                prixp = Convert.ToDecimal(RLig_p["ep_prix"]);
                            else
                                prixp = Math.Round(((100 - Convert.ToDecimal(RLig_p["ep_pourc"])) / 100) * Convert.ToDecimal(RLig["art_puvttc"]), 2, MidpointRounding.AwayFromZero);

                            // Only a positive price below the current best is kept, so with
                            // several active promotions the lowest wins. Each percentage is
                            // computed from art_puvttc, so discounts never stack. promo_etiquette
                            // then marks the line as promotional.
                            if (prixp > 0 && prixp < prix)
                            {
                                promo_etiquette = "1";
                                prix = prixp;
                            }
                        }
                    }

                    // Price per kg, litre or unit. For example, 2.40 for 0.5 kg gives 4.80. A
                    // capacity of 0 or 1 keeps the sale price. This Math.Round overload uses
                    // banker's rounding, unlike the AwayFromZero rounding used elsewhere.
                    decimal prix_unite = prix;
                    if (capacite != 0 && capacite != 1)
                        prix_unite = Math.Round(prix / capacite, 2);
                    // cond_lib, cap_lib and u_lib are only written in the short non-furniture CSV
                    // line. cap_lib keeps the raw capacity text rather than the converted value.
                    string article_lib = RLig["art_libelle"].ToString();
                    string cond_lib = "";
                    if (RLig["art_conditionnement"].ToString().Length > 0 && DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString()).Length != 0)
                        cond_lib = DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                    string cap_lib = RLig["art_capacite"].ToString().Trim();
                    string u_lib = RLig["art_unite"].ToString().ToUpper();
                    // Outside pricer mode the label text gets the raw capacity, the upper-cased
                    // unit and the packaging label. For example, "JUS 75 CL" followed by the
                    // packaging label.
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == false)
                    {
                        if (capacite != 0)
                            article_lib = article_lib + " " + RLig["art_capacite"].ToString().Trim() + " " + RLig["art_unite"].ToString().ToUpper();
                        if (RLig["art_conditionnement"].ToString().Length > 0 && DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString()).Length != 0)
                            article_lib = article_lib + " " + DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                    }
                    // The 30-character cut only applies in fixed-width mode, where the label field
                    // is exactly 30 characters. The CSV branch for non-furniture companies cuts
                    // again later.
                    if (article_lib.Length > 30 && Program._long_lib == false && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == false)
                        article_lib = article_lib.Substring(0, 30);

                    // Stock shown is stock minus ventes. For example, 20 in stock with 3 sold on
                    // open tills gives 17. An empty "stock" or "ventes" value is skipped rather
                    // than converted.
                    decimal stock_art = 0;
                    if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString()).Length != 0)
                    {
                        if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["stock"].ToString().Trim().Length > 0)
                            stock_art = stock_art + Convert.ToDecimal(DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["stock"]);
                        if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["ventes"].ToString().Trim().Length > 0)
                            stock_art = stock_art - Convert.ToDecimal(DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["ventes"]);
                    }
                    // Two decimals with a dot whatever the culture, left-padded with zeros to nine
                    // characters. For example, 17 becomes "000017.00".
                    string stock_txt = stock_art.ToString("0.00").Replace(",", ".");
                    while (stock_txt.Length < 9)
                        stock_txt = "0" + stock_txt;

                    // Each barcode reference of the article produces one line in the chosen
                    // layout.
                    foreach (DataRow RLig_ref in DT_ref.Select("ra_art=" + RLig["art_id"]))
                    {
                        // CSV layout, used when long labels or pricer mode are enabled.
                        if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true)
                        {
                            decimal prix_ttc = prix;
                            // Takes the first VAT row whose tva_id matches. If there is no match,
                            // indexing [0] throws and the outer catch ends the export.
                            decimal tva_taux = Convert.ToDecimal(DT_tva.Select("tva_id=" + RLig["art_tva"])[0]["tva_taux"]);
                            // prix_ttc receives the price without VAT, which fills the PVHT
                            // column. For example, 12.00 at a rate of 20 gives 12 / 1.20 = 10.00.
                            prix_ttc = Math.Round(prix / (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);

                            // A blank eco-tax becomes 0 so the DEEE_HT column always holds a
                            // number.
                            decimal art_ecotaxe = 0;
                            if (RLig["art_ecotaxe"].ToString().Trim().Length > 0)
                                art_ecotaxe = Convert.ToDecimal(RLig["art_ecotaxe"]);
                            // Barcode, article id and label, then twenty-one semicolons for the
                            // twenty empty comment columns, then eco-tax, net price and sale price
                            // in the DEEE_HT, PVHT and PVTTC columns.
                            string Lig = RLig_ref["ra_ref"].ToString().Trim() + ";" + RLig["art_id"] + ";" + article_lib + ";;;;;;;;;;;;;;;;;;;;;" + art_ecotaxe + ";" + prix_ttc + ";" + prix;
                            // Only the first matching promotion is written: start and end dates as
                            // short date strings in the current culture, ep_prix under TARIF_TTC,
                            // and an empty TARIF_MOTIF. Without a promotion, four empty fields
                            // keep the columns aligned.
                            if (DT_ep.Select("ep_art=" + RLig["art_id"].ToString()).Length != 0)
                            {
                                DataRow Rep = DT_ep.Select("ep_art=" + RLig["art_id"].ToString())[0];
                                Lig = Lig + ";" + Convert.ToDateTime(Rep["promo_debut"]).ToShortDateString() + ";" + Convert.ToDateTime(Rep["promo_fin"]).ToShortDateString() + ";" + Rep["ep_prix"].ToString() + ";";
                            }
                            else
                                Lig += ";;;;";
                            // The thirteen furniture values come from the first matching meuble
                            // row. Without one, thirteen separators produce the same number of
                            // empty columns.
                            if (DT_meuble_specifique.Select("m_art=" + RLig["art_id"]).Length != 0)
                            {
                                DataRow Rmt = DT_meuble_specifique.Select("m_art=" + RLig["art_id"])[0];
                                Lig += ";" + Rmt["m_eco_mobilier"].ToString();
                                Lig += ";" + Rmt["m_dimensions"].ToString();
                                Lig += ";" + Rmt["m_materiau"].ToString();
                                Lig += ";" + Rmt["m_dimension_apres_transformation"].ToString();
                                Lig += ";" + Rmt["specifique"].ToString();
                                Lig += ";" + Rmt["procede_mise_oeuvre"].ToString();
                                Lig += ";" + Rmt["nature_finition"].ToString();
                                Lig += ";" + Rmt["textile"].ToString();
                                Lig += "; " + Rmt["cuir_animal"].ToString();
                                Lig += ";" + Rmt["cuir_etat_surface"].ToString();
                                Lig += ";" + Rmt["cuir_type_finition"].ToString();
                                Lig += ";" + Rmt["style_copie"].ToString();
                                Lig += ";" + Rmt["imitation"].ToString();
                            }
                            else
                                Lig += ";;;;;;;;;;;;;";
                            // The URL column is always opened, and it is filled only when the
                            // article has a QR code row.
                            Lig += ";";
                            if (DT_qr_code.Select("qca_art=" + RLig["art_id"]).Length != 0)
                            {
                                Lig += DT_qr_code.Select("qca_art = " + RLig["art_id"])[0]["qca_url"];
                            }

                            // For a company that is not "meuble", the long line is discarded and
                            // rebuilt to match the short 11-column header.
                            if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                            {
                                // The short layout also limits the label to 30 characters, even in
                                // CSV mode.
                                if (article_lib.Length > 30)
                                    article_lib = article_lib.Substring(0, 30);
                                
                                    Lig = article_lib.Trim() + ";" + prix + ";";
                       
                                // PV_PROMO gets the first current promotion's ep_prix, or stays
                                // empty. The PVTTC value before it is the unreduced price, because
                                // in CSV mode prix is never lowered.
                                if (DT_ep.Select("ep_art=" + RLig["art_id"].ToString()).Length != 0)
                                {
                                    DataRow Rep = DT_ep.Select("ep_art=" + RLig["art_id"].ToString())[0];
                                    Lig = Lig + Rep["ep_prix"].ToString() + ";";
                                }
                                else
                                    Lig += ";";
                                Lig = Lig + RLig_ref["ra_ref"].ToString().Trim() + ";";
                                // The unit suffix comes from the switch above, for example "/Kg".
                                // The unit price is written with the current culture's decimal
                                // separator.
                                Lig = Lig + unit + ";" + prix_unite + ";";
                                // Two empty fields for the Commentaire 1 and Commentaire 2
                                // columns.
                                Lig += ";;";
                                // Packaging label, raw capacity text and upper-cased unit fill
                                // Conditionnement, Capacité and Unité2, each followed by a
                                // semicolon.
                                Lig = Lig + cond_lib + ";" + cap_lib + ";" + u_lib + ";";

                                // Stock is appended with a dot decimal, matching the optional
                                // Stock header.
                                if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_stock == true)
                                    Lig = Lig + stock_art.ToString("0.00").Replace(",", ".") + ";";
                            }
                            // Each variant of the CSV line is written here, once per barcode
                            // reference.
                            Fil_s.WriteLine(Lig);
                        }
                        else
                        {


                            // Fixed-width record: "1", then a 13-character code, 9-character
                            // price, 30-character label, 50 spaces, 9-character unit price, a
                            // one-digit unit code, two constant fields, a promotion digit and an
                            // optional 9-character stock. That comes to 133 characters, or 142
                            // with stock.
                            string Lig = "1";

                            // A code longer than 13 characters is cut, and a shorter one is padded
                            // with trailing spaces. For example, an EAN-13 fills the field
                            // exactly.
                            string L = RLig_ref["ra_ref"].ToString();
                            if (L.Length > 13)
                                L = L.Substring(0, 13);
                            while (L.Length < 13)
                                L = L + " ";
                            Lig = Lig + L;

                            // The price is right-aligned in nine characters with a dot. For
                            // example, 8.5 becomes "     8.50".
                            L = prix.ToString("0.00").Replace(",", ".");
                            while (L.Length < 9)
                                L = " " + L;
                            Lig = Lig + L;

                            // The label was already cut to 30 characters, so padding makes it
                            // exactly 30.
                            L = article_lib;
                            while (L.Length < 30)
                                L = L + " ";
                            Lig = Lig + L;

                            // Starts from one space and pads to 50, giving a blank 50-character
                            // field.
                            L = " ";
                            while (L.Length < 50)
                                L = L + " ";
                            Lig = Lig + L;

                            // The unit price uses the same nine-character, right-aligned,
                            // dot-decimal format as the price.
                            L = prix_unite.ToString("0.00").Replace(",", ".");
                            while (L.Length < 9)
                                L = " " + L;
                            Lig = Lig + L;

                            // A single digit from 0 to 3 taken from the unit switch.
                            Lig = Lig + unite;

                            // Constant field written the same way for every article, followed by a
                            // single "0" and a second identical constant field.
                            L = "000000.00";
                            Lig = Lig + L;

                            Lig = Lig + "0";

                            L = "000000.00";
                            Lig = Lig + L;

                            // "1" when a promotion lowered the price, otherwise "0".
                            Lig = Lig + promo_etiquette;
                            // nvo_etiq starts true, so by default each record ends with the
                            // zero-padded stock.
                            if (nvo_etiq)
                                Lig = Lig + stock_txt;

                            Fil_s.WriteLine(Lig);
                        }
                    }
                }
                // The file is closed before sending, because Envoyer_fic copies, reads or uploads
                // it by path and then deletes it. Setting the writer to null keeps the finally
                // block from closing it a second time.
                Fil_s.Flush();
                Fil_s.Close();
                Fil_s = null;

                // Delivery and cleanup are fully handled by Envoyer_fic, which reports its own
                // errors.
                Envoyer_fic(fichier);
            }
            catch (Exception E)
            {
                // Any error while loading or writing, such as a bad VAT reference or a non-numeric
                // value, ends here. The file is not sent or deleted on this path.
                BraleZo.RecupErreur.ClassErreur.Erreur("Mise à jour ETIQUETTE ELECTRONIQUE IMPOSSIBLE !\n" + E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
            }
            finally
            {
                // Only runs the close when the normal path did not, which releases the file handle
                // after an exception.
                if (Fil_s != null)
                {
                    Fil_s.Flush();
                    Fil_s.Close();
                }
            }
        }

        /// <summary>
        /// Builds the export file name from the current date and time, with an optional prefix and
        /// a .csv or .dat extension depending on the mode.
        /// </summary>
        private static string FormateNomFichier()
        {
            // Takes characters from the short date and time strings. With dd/MM/yyyy and HH:mm:ss
            // layouts this gives month, day, hour, minute and second as ten digits. Other culture
            // layouts give other characters.
            string fichier = DateTime.Today.ToShortDateString().Substring(3, 2) + DateTime.Today.ToShortDateString().Substring(0, 2) + DateTime.Now.ToShortTimeString().Substring(0, 2) + DateTime.Now.ToShortTimeString().Substring(3, 2) + DateTime.Now.ToLongTimeString().Substring(6, 2) + ".dat";
            // When a prefix is configured, the name becomes prefix, "#" and the same ten digits.
            // Envoyer_fic uses this same ses_entete setting to choose the SFTP route.
            if (BraleZo.GestionCommerciale.Class_params.ses_entete.Trim().Length > 0)
            {
                fichier = BraleZo.GestionCommerciale.Class_params.ses_entete.Trim() + "#" + DateTime.Today.ToShortDateString().Substring(3, 2) + DateTime.Today.ToShortDateString().Substring(0, 2) + DateTime.Now.ToShortTimeString().Substring(0, 2) + DateTime.Now.ToShortTimeString().Substring(3, 2) + DateTime.Now.ToLongTimeString().Substring(6, 2) + ".dat";
            }
            // Long-label and pricer modes produce CSV content, so the extension becomes .csv.
            if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true)
            {
                fichier = fichier.Replace(".dat", ".csv");
            }

            return fichier;
        }

        /// <summary>
        /// Same export as Maj_tous limited to one article family. Promotions active today lower the
        /// price in both layouts, the label text always gets capacity and packaging, no QR URL is
        /// written, and the CSV line carries promotion price and percentage columns but no stock.
        /// </summary>
        public static void Maj_famille(int famille)
        {

            // Same configuration guard as the other exports: a label address of "0" with no SFTP
            // address means there is nothing to send.
            if (BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques == "0" && BraleZo.GestionCommerciale.Class_params.ses_adresse.Trim().Length == 0)
                return;

            StreamWriter Fil_s = null;
            try
            {
                ClassBD CB = new ClassBD(BraleZo.Utilisateur.Class_var.Get_bd_type(), BraleZo.Utilisateur.Class_var.Get_catalog(), BraleZo.Utilisateur.Class_var.Get_serveur(), BraleZo.Utilisateur.Class_var.Get_instance());

                // famille is an int, so the concatenated filter can only hold a number. Articles
                // of other families are never loaded.
                CB.Cmd.CommandText = "select * from article where art_famille=" + famille;
                DataTable DT = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT);

                CB.Cmd.CommandText = "select * from tva";
                DataTable DT_tva = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_tva);

                CB.Cmd.CommandText = "select ra_art,ra_ref from ref_article";
                DataTable DT_ref = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_ref);

                CB.Cmd.CommandText = "select * from conditionnement";
                DataTable DT_cond = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_cond);

                // Unlike Maj_tous, only promotions active today are loaded, whatever the layout.
                CB.AjouterParam("@date", DateTime.Today);
                CB.Cmd.CommandText = "select * from elem_promo where ep_promo in (select promo_id " +
                " from promotion " +
                " where promo_debut<=@date and promo_fin>=@date) ";
                DataTable DT_ep = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_ep);

                // The stock query is restricted to the family through a join with article, so it
                // stays in line with DT.
                CB.Cmd.CommandText = "select sa_art,sum(sa_qte) as stock ,(select sum(v_qte) from vente where v_art=sa_art and v_caisse in (select cais_id from caisse where cais_date_cloture is null )) as ventes  from stock_article join article on sa_art=art_id and art_famille=" + famille.ToString() + " group by sa_art";
                DataTable DT_stock = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_stock);

                // Same naming rules and working-directory location as Maj_tous.
                string fichier = FormateNomFichier();
                Fil_s = File.CreateText(fichier);
                DataTable DT_meuble_specifique = new DataTable();
                // DT_meuble_specifique is only filled for the CSV layout.
                if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true)
                {
                    CB.Cmd.CommandText = "select m_art,m_eco_mobilier,m_dimensions,m_materiau,m_a_monter_soi_meme,m_dimension_apres_transformation " +
                        " , ms_libelle as  specifique " +
                        " , mpmo_libelle as  procede_mise_oeuvre " +
                        " ,  mnf_libelle as   nature_finition " +
                        " , mt_libelle as   textile " +
                        "      , mca_libelle as cuir_animal " +
                        " , mces_libelle as   cuir_etat_surface " +
                        " , mctf_libelle as   cuir_type_finition " +
                        " , msc_libelle as  style_copie " +
                        " , mi_libelle as imitation " +
            " from meuble " +
            " left join meuble_specifique on ms_id=m_specifique " +
            " left join meuble_procede_mise_oeuvre on m_procede_mise_oeuvre=mpmo_id " +
            " left join meuble_nature_finition on mnf_id=m_nature_finition " +
            " left join meuble_textile on mt_id= m_textile " +
            " left join meuble_cuir_animal on mca_id=m_cuir_animal " +
            " left join meuble_cuir_etat_surface on mces_id=m_cuir_etat_surface " +
            " left join meuble_cuir_type_finition on mctf_id=m_cuir_type_finition " +
            " left join meuble_style_copie on msc_id= m_style_copie " +
            " left join meuble_imitation on mi_id = m_imitation ";
                  
                    CB.DataAdapter.SelectCommand = CB.Cmd;
                    CB.DataAdapter.Fill(DT_meuble_specifique);
                    string entetes = "Codebarre; Codearticle; Libelle; Commentaire1; Commentaire2; Commentaire3; Commentaire4; Commentaire5; Commentaire6; Commentaire7; Commentaire8; Commentaire9; Commentaire10; Commentaire11; Commentaire12; Commentaire13; Commentaire14; Commentaire15; Commentaire16; Commentaire17; Commentaire18; Commentaire19; Commentaire20; DEEE_HT; PVHT; PVTTC; TARIF_DEBUT; TARIF_FIN; TARIF_TTC; TARIF_MOTIF";
                    // prix_promo and pourc_promo follow TARIF_MOTIF. They receive ep_prix and
                    // ep_pourc of the first current promotion.
                    entetes += ";prix_promo;pourc_promo";
                    entetes += ";ecoparticipation";
                    entetes += ";dimensions";
                    entetes += ";materiau";
                    entetes += ";dimensions_apres_transformation";
                    entetes += ";specifique";
                    entetes += ";procede_mise_oeuvre";
                    entetes += ";nature_finition";
                    entetes += ";textile";
                    entetes += ";cuir_animal";
                    entetes += ";cuir_etat_surface";
                    entetes += ";cuir_type_finition";
                    entetes += ";style_copie";
                    entetes += ";imitation";
                    // The short header for non-furniture companies has no Stock column here, and
                    // the short line below adds no stock value.
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                    {
                        entetes = "ITEM_NAME;PVTTC;PV_PROMO;Codebarre;Unité;Tarif unité;Commentaire 1;Commentaire 2;Conditionnement;Capacité;Unité2;";
                    }
                    Fil_s.WriteLine(entetes);
                }
                    // Each family article is processed the same way as in Maj_tous, apart from the
                    // differences described for this method.
                    foreach (DataRow RLig in DT.Rows)
                    {

                        decimal capacite = 0;
                        if (RLig["art_capacite"].ToString().Trim() != "")
                            capacite = Convert.ToDecimal(RLig["art_capacite"]);

                        // This first switch only sets unite and converts the capacity. The CSV
                        // unit suffix is worked out later, inside the CSV branch.
                        int unite = 0;
                        if (capacite != 0)
                        {
                            switch (RLig["art_unite"].ToString().ToUpper())
                            {
                                case "KG":
                                    unite = 1;
                                    break;
                                case "GR":
                                    unite = 1;
                                    capacite = (capacite / 1000);
                                    break;
                                case "L":
                                    unite = 2;
                                    break;
                                case "CL":
                                    unite = 2;
                                    capacite = (capacite / 100);
                                    break;
                                case "ML":
                                    unite = 2;
                                    capacite = (capacite / 1000);
                                    break;
                                case "U":
                                    unite = 3;
                                    break;
                                default:
                                    unite = 0;
                                    break;
                            }

                        }

                        decimal prix = Convert.ToDecimal(RLig["art_puvttc"]);
                        string promo_etiquette = "0";
                        // No mode check here, so in CSV mode too the lowest current promotional
                        // price replaces prix and appears under PVTTC.
                        if (DT_ep.Select("ep_art=" + RLig["art_id"]).Count() != 0)
                        {

                            foreach (DataRow RLig_p in DT_ep.Select("ep_art=" + RLig["art_id"]))
                            {
                                decimal prixp = 0;
                                if (Convert.ToDecimal(RLig_p["ep_prix"]) > 0)
                                    prixp = Convert.ToDecimal(RLig_p["ep_prix"]);
                                else
                                    prixp = Math.Round(((100 - Convert.ToDecimal(RLig_p["ep_pourc"])) / 100) * Convert.ToDecimal(RLig["art_puvttc"]), 2, MidpointRounding.AwayFromZero);

                                if (prixp > 0 && prixp < prix)
                                {
                                    promo_etiquette = "1";
                                    prix = prixp;
                                }
                            }
                        }

                        // Same unit price as in Maj_tous. For example, 3.00 for 0.75 L gives 4.00.
                        decimal prix_unite = prix;
                        if (capacite != 0 && capacite != 1)
                            prix_unite = Math.Round(prix / capacite, 2);

                        string article_lib = RLig["art_libelle"].ToString();
                        // Capacity and packaging are always added to the label here, even in
                        // pricer mode.
                        if (capacite != 0)
                            article_lib = article_lib + " " + RLig["art_capacite"].ToString().Trim() + " " + RLig["art_unite"].ToString().ToUpper();
                        if (RLig["art_conditionnement"].ToString().Trim() != "" && DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString()).Length != 0)
                            article_lib = article_lib + " " + DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                        if (article_lib.Length > 30 && Program._long_lib == false && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == false)
                            article_lib = article_lib.Substring(0, 30);

                        decimal stock_art = 0;
                        if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString()).Length != 0)
                        {
                            if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["stock"].ToString().Trim().Length > 0)
                                stock_art = stock_art + Convert.ToDecimal(DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["stock"]);
                            if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["ventes"].ToString().Trim().Length > 0)
                                stock_art = stock_art - Convert.ToDecimal(DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["ventes"]);
                        }
                        string stock_txt = stock_art.ToString("0.00").Replace(",", ".");
                        while (stock_txt.Length < 9)
                            stock_txt = "0" + stock_txt;

                        // One line per barcode reference of the article.
                        foreach (DataRow RLig_ref in DT_ref.Select("ra_art=" + RLig["art_id"].ToString()))
                        {

                            // CSV branch, chosen by long labels or pricer mode.
                            if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true)
                            {
                                decimal prix_ttc = prix;
                                decimal tva_taux = Convert.ToDecimal(DT_tva.Select("tva_id=" + RLig["art_tva"])[0]["tva_taux"]);
                                prix_ttc = Math.Round(prix / (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);

                                decimal art_ecotaxe = 0;
                                if (RLig["art_ecotaxe"].ToString().Trim().Length > 0)
                                    art_ecotaxe = Convert.ToDecimal(RLig["art_ecotaxe"]);
                                // Same leading columns as in Maj_tous. The tariff columns are
                                // always left empty, and the separators after prix leave
                                // TARIF_MOTIF empty.
                                string Lig = RLig_ref["ra_ref"].ToString().Trim() + ";" + RLig["art_id"] + ";" + article_lib + ";;;;;;;;;;;;;;;;;;;;;" + art_ecotaxe + ";" + prix_ttc + ";" + prix + ";;;;";
                                
                               
                                    // Fills prix_promo and pourc_promo from the first current
                                    // promotion, or leaves both empty.
                                    if (DT_ep.Select("ep_art=" + RLig["art_id"].ToString()).Length != 0)
                                    {
                                        DataRow Rep = DT_ep.Select("ep_art=" + RLig["art_id"].ToString())[0];
                                        Lig = Lig + ";" + Rep["ep_prix"].ToString() + ";" + Rep["ep_pourc"].ToString();
                                    }
                                    else
                                        Lig += ";;";
                                // Thirteen furniture columns, or thirteen empty ones when the
                                // article has no meuble row.
                                if (DT_meuble_specifique.Select("m_art=" + RLig["art_id"]).Length != 0)
                                {
                                    DataRow Rmt = DT_meuble_specifique.Select("m_art=" + RLig["art_id"])[0];
                                    Lig += ";" + Rmt["m_eco_mobilier"].ToString();
                                    Lig += ";" + Rmt["m_dimensions"].ToString();
                                    Lig += ";" + Rmt["m_materiau"].ToString();
                                    Lig += ";" + Rmt["m_dimension_apres_transformation"].ToString();
                                    Lig += ";" + Rmt["specifique"].ToString();
                                    Lig += ";" + Rmt["procede_mise_oeuvre"].ToString();
                                    Lig += ";" + Rmt["nature_finition"].ToString();
                                    Lig += ";" + Rmt["textile"].ToString();
                                    Lig += "; " + Rmt["cuir_animal"].ToString();
                                    Lig += ";" + Rmt["cuir_etat_surface"].ToString();
                                    Lig += ";" + Rmt["cuir_type_finition"].ToString();
                                    Lig += ";" + Rmt["style_copie"].ToString();
                                    Lig += ";" + Rmt["imitation"].ToString();
                                    }
                                    else
                                        Lig += ";;;;;;;;;;;;;";

                                // Non-furniture companies get the short line instead of the long
                                // one built above.
                                if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                                {
                                    string cond_lib = "";
                                    if (RLig["art_conditionnement"].ToString().Length > 0 && DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString()).Length != 0)
                                        cond_lib = DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();

                                    string cap_lib = RLig["art_capacite"].ToString().Trim();
                                    string u_lib = RLig["art_unite"].ToString().ToUpper();
                                    string unit = "U";
                                    // capacite was already converted above, so dividing again
                                    // changes no written value, because prix_unite is already
                                    // computed. Only unit, the suffix text, is used from this
                                    // switch.
                                    if (capacite != 0)
                                    {
                                        switch (RLig["art_unite"].ToString().ToUpper())
                                        {
                                            case "KG":
                                                unite = 1;
                                                unit = "/Kg";
                                                break;
                                            case "GR":
                                                unite = 1;
                                                unit = "/Kg";
                                                capacite = (capacite / 1000);
                                                break;
                                            case "L":
                                                unite = 2;
                                                unit = "/L";
                                                break;
                                            case "CL":
                                                unite = 2;
                                                capacite = (capacite / 100);
                                                unit = "/L";
                                                break;
                                            case "ML":
                                                unite = 2;
                                                capacite = (capacite / 1000);
                                                unit = "/L";
                                                break;
                                            case "U":
                                                unite = 3;
                                                unit = "/U";
                                                break;
                                            default:
                                                unite = 0;
                                                break;
                                        }
                                    }

                                    // Cut to the 30 characters of the short layout, as in
                                    // Maj_tous.
                                    if (article_lib.Length > 30)
                                        article_lib = article_lib.Substring(0, 30);
                                    
                                        Lig = article_lib.Trim() + ";" + prix + ";";

                                    if (DT_ep.Select("ep_art=" + RLig["art_id"].ToString()).Length != 0)
                                    {
                                        DataRow Rep = DT_ep.Select("ep_art=" + RLig["art_id"].ToString())[0];
                                        Lig = Lig + Rep["ep_prix"].ToString() + ";";
                                    }
                                    else
                                        Lig += ";";
                                    Lig = Lig + RLig_ref["ra_ref"].ToString().Trim() + ";";
                                    Lig = Lig + unit + ";" + prix_unite + ";";
                                    Lig += ";;";
                                    Lig = Lig + cond_lib + ";" + cap_lib + ";" + u_lib + ";";
                                   
                                }

                                // One CSV line per reference. Whether it is long or short depends
                                // on the company type.
                                Fil_s.WriteLine(Lig);
                            }
                            else
                            {

                                // Fixed-width record with the same 133- or 142-character layout as
                                // in Maj_tous.
                                string Lig = "1";

                                string L = RLig_ref["ra_ref"].ToString();
                                if (L.Length > 13)
                                    L = L.Substring(0, 13);
                                while (L.Length < 13)
                                    L = L + " ";
                                Lig = Lig + L;

                                L = prix.ToString("0.00").Replace(",", ".");
                                while (L.Length < 9)
                                    L = " " + L;
                                Lig = Lig + L;

                                L = article_lib;
                                while (L.Length < 30)
                                    L = L + " ";
                                Lig = Lig + L;

                                L = " ";
                                while (L.Length < 50)
                                    L = L + " ";
                                Lig = Lig + L;

                                L = prix_unite.ToString("0.00").Replace(",", ".");
                                while (L.Length < 9)
                                    L = " " + L;
                                Lig = Lig + L;

                                Lig = Lig + unite;

                                L = "000000.00";
                                Lig = Lig + L;

                                Lig = Lig + "0";

                                L = "000000.00";
                                Lig = Lig + L;

                                Lig = Lig + promo_etiquette;
                                if (nvo_etiq)
                                    Lig = Lig + stock_txt;

                                Fil_s.WriteLine(Lig);
                            }
                        }
                    }
                    // The file is closed and released before Envoyer_fic copies, uploads and
                    // deletes it.
                    Fil_s.Flush();
                    Fil_s.Close();
                    Fil_s = null;

                    Envoyer_fic(fichier);

            }
            catch (Exception E)
            {
                // Load or write errors are reported with the company name and Program.maj; the
                // unsent file stays on disk.
                BraleZo.RecupErreur.ClassErreur.Erreur("Mise à jour ETIQUETTE ELECTRONIQUE IMPOSSIBLE !\n" + E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
            }
            finally
            {
                if (Fil_s != null)
                {
                    Fil_s.Flush();
                    Fil_s.Close();
                }
            }
        }

        /// <summary>
        /// Exports the labels of one article, usually right after it changes. It reads the article
        /// through ClassArticle, writes with AppendText to a name built here without the ses_entete
        /// prefix, and also picks the CSV layout when an SFTP address is set.
        /// </summary>
        public static void Maj_article(int art)
        {
            // Same configuration guard as the other exports.
            if (BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques == "0" && BraleZo.GestionCommerciale.Class_params.ses_adresse.Trim().Length == 0)
                return;

            StreamWriter Fil_s = null;
            try
            {

                ClassBD CB = new ClassBD(BraleZo.Utilisateur.Class_var.Get_bd_type(), BraleZo.Utilisateur.Class_var.Get_catalog(), BraleZo.Utilisateur.Class_var.Get_serveur(), BraleZo.Utilisateur.Class_var.Get_instance());

                // Only this article's barcode references are loaded, so the loop below needs no
                // filter.
                CB.Cmd.CommandText = "select ra_ref from ref_article where ra_art=" + art.ToString();
                DataTable DT_ref = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_ref);

                CB.Cmd.CommandText = "select * from tva";
                DataTable DT_tva = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_tva);

                CB.Cmd.CommandText = "select * from conditionnement";
                DataTable DT_cond = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_cond);

                // @art and @date are set on the shared command before the promotion, stock and
                // furniture queries that use them.
                CB.AjouterParam("@art", art);
                CB.AjouterParam("@date", DateTime.Today);
                // Promotions for this article that are active today.
                CB.Cmd.CommandText = "select * from elem_promo where ep_art=@art and ep_promo in (select promo_id " +
                " from promotion " +
                " where promo_debut<=@date and promo_fin>=@date) ";
                DataTable DT_ep = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_ep);

                // Stock row for this article only, with the same stock-minus-open-till-sales rule
                // as the other exports.
                CB.Cmd.CommandText = "select sa_art,sum(sa_qte) as stock ,(select sum(v_qte) from vente where v_art=sa_art and v_caisse in (select cais_id from caisse where cais_date_cloture is null )) as ventes  from stock_article where sa_art=@art " +
                            " group by sa_art";
                DataTable DT_stock = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_stock);

                // For example, stock 5 with 2 sold on open tills gives 3, written as "000003.00".
                decimal stock_art = 0;
                if (DT_stock.Select("sa_art=" + art.ToString()).Length != 0)
                {
                    if (DT_stock.Select("sa_art=" + art.ToString())[0]["stock"].ToString().Trim().Length > 0)
                        stock_art = stock_art + Convert.ToDecimal(DT_stock.Select("sa_art=" + art.ToString())[0]["stock"]);
                    if (DT_stock.Select("sa_art=" + art.ToString())[0]["ventes"].ToString().Trim().Length > 0)
                        stock_art = stock_art - Convert.ToDecimal(DT_stock.Select("sa_art=" + art.ToString())[0]["ventes"]);
                }
                string stock_txt = stock_art.ToString("0.00").Replace(",", ".");
                while (stock_txt.Length < 9)
                    stock_txt = "0" + stock_txt;

                // Article values such as price, capacity, unit, VAT id, packaging and eco-tax come
                // from ClassArticle, read through the same ClassBD.
                ClassArticle CA = new ClassArticle(art, true, CB);
                // Same ten timestamp digits as FormateNomFichier but never prefixed. Two calls
                // within one second append to the same file.
                string fichier = DateTime.Today.ToShortDateString().Substring(3, 2) + DateTime.Today.ToShortDateString().Substring(0, 2) + DateTime.Now.ToShortTimeString().Substring(0, 2) + DateTime.Now.ToShortTimeString().Substring(3, 2) + DateTime.Now.ToLongTimeString().Substring(6, 2);
                // Besides long-label and pricer modes, a non-blank ses_adresse also selects the
                // CSV layout and the .csv extension.
                if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true || BraleZo.GestionCommerciale.Class_params.ses_adresse.Trim().Length > 0)
                    fichier = fichier + ".csv";
                else
                    fichier = fichier + ".dat";

                // capacite is converted to kg or L, while CA.art_capacite keeps the raw value used
                // for the label text.
                decimal capacite = CA.art_capacite;
                int unite = 0;
                if (CA.art_capacite != 0)
                {
                    switch (CA.art_unite.ToUpper())
                    {
                        case "KG":
                            unite = 1;
                            break;
                        case "GR":
                            unite = 1;
                            capacite = (capacite / 1000);
                            break;
                        case "L":
                            unite = 2;
                            break;
                        case "CL":
                            unite = 2;
                            capacite = (capacite / 100);
                            break;
                        case "ML":
                            unite = 2;
                            capacite = (capacite / 1000);
                            break;
                        case "U":
                            unite = 3;
                            break;
                        default:
                            unite = 0;
                            break;
                    }

                }

                // Promotional pricing applies in both layouts. The lowest positive price below the
                // catalogue price wins, and the flag is set.
                decimal prix = CA.art_puvttc;
                string promo_etiquette = "0";
                if (DT_ep.Select("ep_art=" + art.ToString()).Length != 0)
                {
                    foreach (DataRow RLig_p in DT_ep.Select("ep_art=" + art.ToString()))
                    {
                        decimal prixp = 0;
                        if (Convert.ToDecimal(RLig_p["ep_prix"]) > 0)
                            prixp = Convert.ToDecimal(RLig_p["ep_prix"]);
                        else
                            prixp = Math.Round(((100 - Convert.ToDecimal(RLig_p["ep_pourc"])) / 100) * CA.art_puvttc, 2, MidpointRounding.AwayFromZero);

                        if (prixp > 0 && prixp < prix)
                        {
                            promo_etiquette = "1";
                            prix = prixp;
                        }
                    }
                }

                // The unit price starts from the catalogue price art_puvttc, not from the
                // promotional prix, and is rounded away from zero. A capacity of 1 divides without
                // changing the value.
                decimal prix_unite = CA.art_puvttc;
                if (capacite != 0)
                    prix_unite = Math.Round(CA.art_puvttc / capacite, 2, MidpointRounding.AwayFromZero);

                // Capacity, unit and packaging are always appended. The 30-character cut applies
                // only in fixed-width mode.
                string article_lib = CA.art_libelle;
                if (capacite != 0)
                    article_lib = article_lib + " " + CA.art_capacite.ToString() + " " + CA.art_unite.ToUpper();
                if (CA.art_conditionnement > 0 && DT_cond.Select("cond_id=" + CA.art_conditionnement.ToString()).Length != 0)
                    article_lib = article_lib + " " + DT_cond.Select("cond_id=" + CA.art_conditionnement.ToString())[0]["cond_libelle"].ToString();
                if (article_lib.Length > 30 && Program._long_lib == false && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == false)
                    article_lib = article_lib.Substring(0, 30);

                // AppendText creates the file or adds to an existing one of the same name.
                Fil_s = File.AppendText(fichier);
                DataTable DT_meuble_specifique = new DataTable();
                // The furniture query is filtered by @art, so it returns this article's row or
                // nothing.
                if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true || BraleZo.GestionCommerciale.Class_params.ses_adresse.Trim().Length > 0)
                {
                    CB.Cmd.CommandText = "select m_art,m_eco_mobilier,m_dimensions,m_materiau,m_a_monter_soi_meme,m_dimension_apres_transformation " +
                        " , ms_libelle as  specifique " +
                        " , mpmo_libelle as  procede_mise_oeuvre " +
                        " ,  mnf_libelle as   nature_finition " +
                        " , mt_libelle as   textile " +
                        "      , mca_libelle as cuir_animal " +
                        " , mces_libelle as   cuir_etat_surface " +
                        " , mctf_libelle as   cuir_type_finition " +
                        " , msc_libelle as  style_copie " +
                        " , mi_libelle as imitation " +
            " from meuble " +
            " left join meuble_specifique on ms_id=m_specifique " +
            " left join meuble_procede_mise_oeuvre on m_procede_mise_oeuvre=mpmo_id " +
            " left join meuble_nature_finition on mnf_id=m_nature_finition " +
            " left join meuble_textile on mt_id= m_textile " +
            " left join meuble_cuir_animal on mca_id=m_cuir_animal " +
            " left join meuble_cuir_etat_surface on mces_id=m_cuir_etat_surface " +
            " left join meuble_cuir_type_finition on mctf_id=m_cuir_type_finition " +
            " left join meuble_style_copie on msc_id= m_style_copie " +
            " left join meuble_imitation on mi_id = m_imitation " +
            " where m_art=@art ";
                    CB.DataAdapter.SelectCommand = CB.Cmd;
                    CB.DataAdapter.Fill(DT_meuble_specifique);
                    string entetes = "Codebarre; Codearticle; Libelle; Commentaire1; Commentaire2; Commentaire3; Commentaire4; Commentaire5; Commentaire6; Commentaire7; Commentaire8; Commentaire9; Commentaire10; Commentaire11; Commentaire12; Commentaire13; Commentaire14; Commentaire15; Commentaire16; Commentaire17; Commentaire18; Commentaire19; Commentaire20; DEEE_HT; PVHT; PVTTC; TARIF_DEBUT; TARIF_FIN; TARIF_TTC; TARIF_MOTIF";
                    // The header has the same column order as the line built in the CSV branch,
                    // including prix_promo and pourc_promo.
                    entetes += ";prix_promo;pourc_promo";
                    entetes += ";ecoparticipation";
                    entetes += ";dimensions";
                    entetes += ";materiau";
                    entetes += ";dimensions_apres_transformation";
                    entetes += ";specifique";
                    entetes += ";procede_mise_oeuvre";
                    entetes += ";nature_finition";
                    entetes += ";textile";
                    entetes += ";cuir_animal";
                    entetes += ";cuir_etat_surface";
                    entetes += ";cuir_type_finition";
                    entetes += ";style_copie";
                    entetes += ";imitation";
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                    {
                        entetes = "ITEM_NAME;PVTTC;PV_PROMO;Codebarre;Unité;Tarif unité;Commentaire 1;Commentaire 2;Conditionnement;Capacité;Unité2;";
                    }
                    // The Stock column is announced only for non-furniture companies with stock
                    // display enabled, matching the optional stock value in the short line.
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_stock == true && BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                    {
                        entetes += "Stock;";
                    }
                    Fil_s.WriteLine(entetes);
                }
                // One line per reference of the article.
                foreach (DataRow RLig_ref in DT_ref.Rows)
                {
                    if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true || BraleZo.GestionCommerciale.Class_params.ses_adresse.Trim().Length > 0)
                    {
                        decimal prix_ttc = prix;
                        // The VAT rate is found with the article's art_tva. A missing rate throws
                        // and is reported by the catch below.
                        decimal tva_taux = Convert.ToDecimal(DT_tva.Select("tva_id=" + CA.art_tva)[0]["tva_taux"]);
                        prix_ttc = Math.Round(prix / (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);

                        decimal art_ecotaxe = 0;
                        // The eco-tax comes straight from ClassArticle, so no blank check is
                        // needed.
                        art_ecotaxe = CA.art_ecotaxe;
                        // Long CSV line, built with the same column positions as in Maj_famille.
                        string Lig = RLig_ref["ra_ref"].ToString().Trim() + ";" + CA.art_id + ";" + article_lib + ";;;;;;;;;;;;;;;;;;;;;" + art_ecotaxe + ";" + prix_ttc + ";" + prix + ";;;;";
                            // First current promotion's price and percentage, or two empty fields.
                            if (DT_ep.Select("ep_art=" + CA.art_id.ToString()).Length != 0)
                            {
                                DataRow Rep = DT_ep.Select("ep_art=" + CA.art_id.ToString())[0];
                                Lig = Lig + ";" + Rep["ep_prix"].ToString() + ";" + Rep["ep_pourc"].ToString();
                            }
                            else
                                Lig += ";;";
                        if (DT_meuble_specifique.Select("m_art=" + CA.art_id.ToString()).Length != 0)
                        {
                            DataRow Rmt = DT_meuble_specifique.Select("m_art=" + CA.art_id.ToString())[0];
                            Lig += ";" + Rmt["m_eco_mobilier"].ToString();
                            Lig += ";" + Rmt["m_dimensions"].ToString();
                            Lig += ";" + Rmt["m_materiau"].ToString();
                            Lig += ";" + Rmt["m_dimension_apres_transformation"].ToString();
                            Lig += ";" + Rmt["specifique"].ToString();
                            Lig += ";" + Rmt["procede_mise_oeuvre"].ToString();
                            Lig += ";" + Rmt["nature_finition"].ToString();
                            Lig += ";" + Rmt["textile"].ToString();
                            Lig += "; " + Rmt["cuir_animal"].ToString();
                            Lig += ";" + Rmt["cuir_etat_surface"].ToString();
                            Lig += ";" + Rmt["cuir_type_finition"].ToString();
                            Lig += ";" + Rmt["style_copie"].ToString();
                            Lig += ";" + Rmt["imitation"].ToString();
                        }
                        else
                            Lig += ";;;;;;;;;;;;;";

                        // For non-furniture companies the short 11-column line replaces the long
                        // one.
                        if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                        {
                            string cond_lib = "";
                            if (CA.art_conditionnement > 0 && DT_cond.Select("cond_id=" + CA.art_conditionnement.ToString()).Length != 0)
                                cond_lib = DT_cond.Select("cond_id=" + CA.art_conditionnement.ToString())[0]["cond_libelle"].ToString();

                            // cap_lib uses the decimal's ToString, and u_lib is not upper-cased
                            // here, unlike the other exports.
                            string cap_lib = CA.art_capacite.ToString();
                            string u_lib = CA.art_unite.ToString();
                            string unit = "U";
                            // Only unit matters from this switch. The second capacity division
                            // does not reach any written value.
                            if (capacite != 0)
                            {
                                switch (u_lib.ToUpper())
                                {
                                    case "KG":
                                        unite = 1;
                                        unit = "/Kg";
                                        break;
                                    case "GR":
                                        unite = 1;
                                        unit = "/Kg";
                                        capacite = (capacite / 1000);
                                        break;
                                    case "L":
                                        unite = 2;
                                        unit = "/L";
                                        break;
                                    case "CL":
                                        unite = 2;
                                        capacite = (capacite / 100);
                                        unit = "/L";
                                        break;
                                    case "ML":
                                        unite = 2;
                                        capacite = (capacite / 1000);
                                        unit = "/L";
                                        break;
                                    case "U":
                                        unite = 3;
                                        unit = "/U";
                                        break;
                                    default:
                                        unite = 0;
                                        break;
                                }
                            }

                            if (article_lib.Length > 30)
                                article_lib = article_lib.Substring(0, 30);
                               
                                // The label is trimmed and followed by the effective price, which
                                // may be promotional here.
                                Lig = article_lib.Trim() + ";" + prix + ";";
                            
                            if (DT_ep.Select("ep_art=" + CA.art_id.ToString()).Length != 0)
                            {
                                DataRow Rep = DT_ep.Select("ep_art=" + CA.art_id.ToString())[0];
                                Lig = Lig + Rep["ep_prix"].ToString() + ";";
                            }
                            else
                                Lig += ";";
                            Lig = Lig + RLig_ref["ra_ref"].ToString().Trim() + ";";
                            Lig = Lig + unit + ";" + prix_unite + ";";
                            Lig += ";;";
                            Lig = Lig + cond_lib + ";" + cap_lib + ";" + u_lib + ";";
                            // Stock with a dot decimal, matching the optional Stock header.
                            if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_stock == true)
                                Lig = Lig + stock_art.ToString("0.00").Replace(",", ".") + ";";
                        }

                        Fil_s.WriteLine(Lig);
                    }
                    else
                    {

                        // Fixed-width record, laid out as in the other exports.
                        string Lig = "1";

                        string L = RLig_ref["ra_ref"].ToString();
                        if (L.Length > 13)
                            L = L.Substring(0, 13);
                        while (L.Length < 13)
                            L = L + " ";
                        Lig = Lig + L;

                        L = prix.ToString("0.00").Replace(",", ".");
                        while (L.Length < 9)
                            L = " " + L;
                        Lig = Lig + L;

                        L = article_lib;
                        while (L.Length < 30)
                            L = L + " ";
                        Lig = Lig + L;

                        L = " ";
                        while (L.Length < 50)
                            L = L + " ";
                        Lig = Lig + L;

                        L = prix_unite.ToString("0.00").Replace(",", ".");
                        while (L.Length < 9)
                            L = " " + L;
                        Lig = Lig + L;

                        // unite.ToString gives the same single digit as concatenating the int
                        // directly.
                        Lig = Lig + unite.ToString();

                        L = "000000.00";
                        Lig = Lig + L;

                        Lig = Lig + "0";

                        L = "000000.00";
                        Lig = Lig + L;

                        Lig = Lig + promo_etiquette;
                        if (nvo_etiq)
                            Lig = Lig + stock_txt;

                        Fil_s.WriteLine(Lig);
                    }

                }

                // The file is closed before Envoyer_fic reads, copies or uploads it and then
                // deletes it.
                Fil_s.Flush();
                Fil_s.Close();
                Fil_s = null;

                Envoyer_fic(fichier);
            }
            catch (Exception E)
            {
                // Besides the details, this message asks the user to check that the label server
                // is on and connected.
                BraleZo.RecupErreur.ClassErreur.Erreur("Mise à jour ETIQUETTE ELECTRONIQUE IMPOSSIBLE !\nVeuillez vérifier que le serveur d'etiquettes est bien allumé et connecté au réseau.+\n" + E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " +Program.maj.ToString());
            }
            finally
            {
                if (Fil_s != null)
                {
                    Fil_s.Flush();
                    Fil_s.Close();
                }
            }
        }

        /// <summary>
        /// Met a jour une liste d'articles a l'aide de leurs id en parmaètre
        /// </summary>
        /// <param name="liste_id">Liste d'id d'articles</param>
        public static void MajListeArticles(List<int> liste_id)
        {
            // Same configuration guard as the other exports.
            if (BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques == "0" && BraleZo.GestionCommerciale.Class_params.ses_adresse.Trim().Length == 0)
                return;

            // Kept outside the try so the finally block can release the file if writing fails.
            StreamWriter Fil_s = null;
            try
            {

                ClassBD CB = new ClassBD(BraleZo.Utilisateur.Class_var.Get_bd_type(), BraleZo.Utilisateur.Class_var.Get_catalog(), BraleZo.Utilisateur.Class_var.Get_serveur(), BraleZo.Utilisateur.Class_var.Get_instance());
                // The whole article table is loaded, and the id list is applied in the loop.
                CB.Cmd.CommandText = "select * from article";
                DataTable DT = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT);

                CB.Cmd.CommandText = "select * from tva";
                DataTable DT_tva = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_tva);

                CB.Cmd.CommandText = "select ra_art,ra_ref from ref_article";
                DataTable DT_ref = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_ref);

                CB.Cmd.CommandText = "select * from conditionnement";
                DataTable DT_cond = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_cond);

                CB.AjouterParam("@date", DateTime.Today);
                // Only promotions active today. They lower the price in both layouts, as in
                // Maj_famille.
                CB.Cmd.CommandText = "select * from elem_promo where ep_promo in (select promo_id from promotion where promo_debut<=@date and promo_fin>=@date) ";
                DataTable DT_ep = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_ep);

                CB.Cmd.CommandText = "select sa_art,sum(sa_qte) as stock ,(select sum(v_qte) from vente where v_art=sa_art and v_caisse in (select cais_id from caisse where cais_date_cloture is null )) as ventes  from stock_article  group by sa_art";
                DataTable DT_stock = new DataTable();
                CB.DataAdapter.SelectCommand = CB.Cmd;
                CB.DataAdapter.Fill(DT_stock);

                // Same prefix and extension rules as Maj_tous and Maj_famille.
                string fichier = FormateNomFichier();


                Fil_s = File.CreateText(fichier);
                DataTable DT_meuble_specifique = new DataTable();
                // CSV header. For non-furniture companies it is the short header without a Stock
                // column.
                if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true)
                {
                    CB.Cmd.CommandText = "select m_art,m_eco_mobilier,m_dimensions,m_materiau,m_a_monter_soi_meme,m_dimension_apres_transformation " +
                        " , ms_libelle as  specifique " +
                        " , mpmo_libelle as  procede_mise_oeuvre " +
                        " ,  mnf_libelle as   nature_finition " +
                        " , mt_libelle as   textile " +
                        "      , mca_libelle as cuir_animal " +
                        " , mces_libelle as   cuir_etat_surface " +
                        " , mctf_libelle as   cuir_type_finition " +
                        " , msc_libelle as  style_copie " +
                        " , mi_libelle as imitation " +
            " from meuble " +
            " left join meuble_specifique on ms_id=m_specifique " +
            " left join meuble_procede_mise_oeuvre on m_procede_mise_oeuvre=mpmo_id " +
            " left join meuble_nature_finition on mnf_id=m_nature_finition " +
            " left join meuble_textile on mt_id= m_textile " +
            " left join meuble_cuir_animal on mca_id=m_cuir_animal " +
            " left join meuble_cuir_etat_surface on mces_id=m_cuir_etat_surface " +
            " left join meuble_cuir_type_finition on mctf_id=m_cuir_type_finition " +
            " left join meuble_style_copie on msc_id= m_style_copie " +
            " left join meuble_imitation on mi_id = m_imitation ";
                    CB.DataAdapter.SelectCommand = CB.Cmd;
                    CB.DataAdapter.Fill(DT_meuble_specifique);
                    //entetes and IN
                    string entetes = "Codebarre; Codearticle; Libelle; Commentaire1; Commentaire2; Commentaire3; Commentaire4; Commentaire5; Commentaire6; Commentaire7; Commentaire8; Commentaire9; Commentaire10; Commentaire11; Commentaire12; Commentaire13; Commentaire14; Commentaire15; Commentaire16; Commentaire17; Commentaire18; Commentaire19; Commentaire20; DEEE_HT; PVHT; PVTTC; TARIF_DEBUT; TARIF_FIN; TARIF_TTC; TARIF_MOTIF";
                    entetes += ";prix_promo;pourc_promo";
                    entetes += ";ecoparticipation";
                    entetes += ";dimensions";
                    entetes += ";materiau";
                    entetes += ";dimensions_apres_transformation";
                    entetes += ";specifique";
                    entetes += ";procede_mise_oeuvre";
                    entetes += ";nature_finition";
                    entetes += ";textile";
                    entetes += ";cuir_animal";
                    entetes += ";cuir_etat_surface";
                    entetes += ";cuir_type_finition";
                    entetes += ";style_copie";
                    entetes += ";imitation";
                    if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                    {
                        entetes = "ITEM_NAME;PVTTC;PV_PROMO;Codebarre;Unité;Tarif unité;Commentaire 1;Commentaire 2;Conditionnement;Capacité;Unité2;";
                    }
                    Fil_s.WriteLine(entetes);
                }

                // Articles are written in table order, not list order.
                foreach (DataRow RLig in DT.Rows)
                {
                    // A duplicate id in liste_id does not duplicate output, because the loop runs
                    // over articles. An empty list still produces a file, holding only the header
                    // in CSV mode, and that file is sent.
                    if (liste_id.Contains(Convert.ToInt32(RLig["art_id"])))
                    {

                        decimal capacite = 0;
                        if (RLig["art_capacite"].ToString().Trim() != "")
                            capacite = Convert.ToDecimal(RLig["art_capacite"]);

                        int unite = 0;
                        if (capacite != 0)
                        {
                            switch (RLig["art_unite"].ToString().ToUpper())
                            {
                                case "KG":
                                    unite = 1;
                                    break;
                                case "GR":
                                    unite = 1;
                                    capacite = (capacite / 1000);
                                    break;
                                case "L":
                                    unite = 2;
                                    break;
                                case "CL":
                                    unite = 2;
                                    capacite = (capacite / 100);
                                    break;
                                case "ML":
                                    unite = 2;
                                    capacite = (capacite / 1000);
                                    break;
                                case "U":
                                    unite = 3;
                                    break;
                                default:
                                    unite = 0;
                                    break;
                            }

                        }

                        decimal prix = Convert.ToDecimal(RLig["art_puvttc"]);
                        string promo_etiquette = "0";
                        // The promotion lowers the price whatever the layout.
                        if (DT_ep.Select("ep_art=" + RLig["art_id"].ToString()).Length != 0)
                        {
                            foreach (DataRow RLig_p in DT_ep.Select("ep_art=" + RLig["art_id"]))
                            {
                                decimal prixp = 0;
                                if (Convert.ToDecimal(RLig_p["ep_prix"]) > 0)
                                    prixp = Convert.ToDecimal(RLig_p["ep_prix"]);
                                else
                                    prixp = Math.Round(((100 - Convert.ToDecimal(RLig_p["ep_pourc"])) / 100) * Convert.ToDecimal(RLig["art_puvttc"]), 2, MidpointRounding.AwayFromZero);

                                if (prixp > 0 && prixp < prix)
                                {
                                    promo_etiquette = "1";
                                    prix = prixp;
                                }
                            }
                        }

                        decimal prix_unite = prix;
                        // For example, 1.20 for 0.25 L gives 4.80, with banker's rounding.
                        if (capacite != 0 && capacite != 1)
                            prix_unite = Math.Round(prix / capacite, 2);

                        string article_lib = RLig["art_libelle"].ToString();
                        if (capacite != 0)
                            article_lib = article_lib + " " + RLig["art_capacite"].ToString().Trim() + " " + RLig["art_unite"].ToString().ToUpper();
                        if (RLig["art_conditionnement"].ToString().Length > 0 && DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString()).Length != 0)
                            article_lib = article_lib + " " + DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();
                        if (article_lib.Length > 30 && Program._long_lib == false && BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == false)
                            article_lib = article_lib.Substring(0, 30);

                        decimal stock_art = 0;
                        if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString()).Length != 0)
                        {
                            if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["stock"].ToString().Trim().Length > 0)
                                stock_art = stock_art + Convert.ToDecimal(DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["stock"]);
                            if (DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["ventes"].ToString().Trim().Length > 0)
                                stock_art = stock_art - Convert.ToDecimal(DT_stock.Select("sa_art=" + RLig["art_id"].ToString())[0]["ventes"]);
                        }
                        string stock_txt = stock_art.ToString("0.00").Replace(",", ".");
                        while (stock_txt.Length < 9)
                            stock_txt = "0" + stock_txt;

                        // One line per barcode reference of a selected article.
                        foreach (DataRow RLig_ref in DT_ref.Select("ra_art=" + RLig["art_id"].ToString()))
                        {
                            if (Program._long_lib || BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.art_etik_pricer == true)
                            {
                                decimal prix_ttc = prix;
                                decimal tva_taux = Convert.ToDecimal(DT_tva.Select("tva_id=" + RLig["art_tva"])[0]["tva_taux"]);
                                prix_ttc = Math.Round(prix / (1 + (tva_taux / 100)), 2, MidpointRounding.AwayFromZero);

                                decimal art_ecotaxe = 0;
                                if (RLig["art_ecotaxe"].ToString().Trim().Length > 0)
                                    art_ecotaxe = Convert.ToDecimal(RLig["art_ecotaxe"]);
                                // Long CSV line with empty tariff columns, followed by the
                                // promotion price and percentage.
                                string Lig = RLig_ref["ra_ref"].ToString().Trim() + ";" + RLig["art_id"] + ";" + article_lib + ";;;;;;;;;;;;;;;;;;;;;" + art_ecotaxe + ";" + prix_ttc + ";" + prix + ";;;;";
                                if (DT_ep.Select("ep_art=" + RLig["art_id"].ToString()).Length != 0)
                                {
                                    DataRow Rep = DT_ep.Select("ep_art=" + RLig["art_id"].ToString())[0];
                                    Lig = Lig + ";" + Rep["ep_prix"].ToString() + ";" + Rep["ep_pourc"].ToString();
                                }
                                else
                                    Lig += ";;";
                                if (DT_meuble_specifique.Select("m_art=" + RLig["art_id"]).Length != 0)
                                {
                                    DataRow Rmt = DT_meuble_specifique.Select("m_art=" + RLig["art_id"])[0];
                                    Lig += ";" + Rmt["m_eco_mobilier"].ToString();
                                    Lig += ";" + Rmt["m_dimensions"].ToString();
                                    Lig += ";" + Rmt["m_materiau"].ToString();
                                    Lig += ";" + Rmt["m_dimension_apres_transformation"].ToString();
                                    Lig += ";" + Rmt["specifique"].ToString();
                                    Lig += ";" + Rmt["procede_mise_oeuvre"].ToString();
                                    Lig += ";" + Rmt["nature_finition"].ToString();
                                    Lig += ";" + Rmt["textile"].ToString();
                                    Lig += "; " + Rmt["cuir_animal"].ToString();
                                    Lig += ";" + Rmt["cuir_etat_surface"].ToString();
                                    Lig += ";" + Rmt["cuir_type_finition"].ToString();
                                    Lig += ";" + Rmt["style_copie"].ToString();
                                    Lig += ";" + Rmt["imitation"].ToString();
                                }
                                else
                                    Lig += ";;;;;;;;;;;;;";


                                // Non-furniture companies get the short line. It has no stock
                                // column in this method.
                                if (BraleZo.ComptaPaye.Class_societe._type_societe != "meuble")
                                {
                                    string cond_lib = "";
                                    if (RLig["art_conditionnement"].ToString().Length > 0 && DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString()).Length != 0)
                                        cond_lib = DT_cond.Select("cond_id=" + RLig["art_conditionnement"].ToString())[0]["cond_libelle"].ToString();

                                    string cap_lib = RLig["art_capacite"].ToString().Trim();
                                    string u_lib = RLig["art_unite"].ToString().ToUpper();
                                    string unit = "U";
                                    if (capacite != 0)
                                    {
                                        // Only the unit suffix from this switch is written.
                                        // prix_unite was computed before the extra conversion.
                                        switch (RLig["art_unite"].ToString().ToUpper())
                                        {
                                            case "KG":
                                                unite = 1;
                                                unit = "/Kg";
                                                break;
                                            case "GR":
                                                unite = 1;
                                                unit = "/Kg";
                                                capacite = (capacite / 1000);
                                                break;
                                            case "L":
                                                unite = 2;
                                                unit = "/L";
                                                break;
                                            case "CL":
                                                unite = 2;
                                                capacite = (capacite / 100);
                                                unit = "/L";
                                                break;
                                            case "ML":
                                                unite = 2;
                                                capacite = (capacite / 1000);
                                                unit = "/L";
                                                break;
                                            case "U":
                                                unite = 3;
                                                unit = "/U";
                                                break;
                                            default:
                                                unite = 0;
                                                break;
                                        }
                                    }

                                    if (article_lib.Length > 30)
                                        article_lib = article_lib.Substring(0, 30);
                                    
                                        // The short line starts with the trimmed label and the
                                        // effective price.
                                        Lig = article_lib.Trim() + ";" + prix + ";";
                                   
                                    if (DT_ep.Select("ep_art=" + RLig["art_id"].ToString()).Length != 0)
                                    {
                                        DataRow Rep = DT_ep.Select("ep_art=" + RLig["art_id"].ToString())[0];
                                        Lig = Lig + Rep["ep_prix"].ToString() + ";";
                                    }
                                    else
                                        Lig += ";";
                                    Lig = Lig + RLig_ref["ra_ref"].ToString().Trim() + ";";
                                    Lig = Lig + unit + ";" + prix_unite + ";";
                                    Lig += ";;";
                                    Lig = Lig + cond_lib + ";" + cap_lib + ";" + u_lib + ";";

                                }
                                Fil_s.WriteLine(Lig);
                            }
                            else
                            {

                                // Fixed-width record, laid out as in the other exports.
                                string Lig = "1";

                                string L = RLig_ref["ra_ref"].ToString();
                                if (L.Length > 13)
                                    L = L.Substring(0, 13);
                                while (L.Length < 13)
                                    L = L + " ";
                                Lig = Lig + L;

                                L = prix.ToString("0.00").Replace(",", ".");
                                while (L.Length < 9)
                                    L = " " + L;
                                Lig = Lig + L;

                                L = article_lib;
                                while (L.Length < 30)
                                    L = L + " ";
                                Lig = Lig + L;

                                L = " ";
                                while (L.Length < 50)
                                    L = L + " ";
                                Lig = Lig + L;

                                L = prix_unite.ToString("0.00").Replace(",", ".");
                                while (L.Length < 9)
                                    L = " " + L;
                                Lig = Lig + L;

                                Lig = Lig + unite;

                                L = "000000.00";
                                Lig = Lig + L;

                                Lig = Lig + "0";

                                L = "000000.00";
                                Lig = Lig + L;

                                Lig = Lig + promo_etiquette;
                                if (nvo_etiq)
                                    Lig = Lig + stock_txt;

                                Fil_s.WriteLine(Lig);
                            }
                        }
                    }
                }
                // The file is closed before being handed to Envoyer_fic.
                Fil_s.Flush();
                Fil_s.Close();
                Fil_s = null;

                Envoyer_fic(fichier);
            }
            catch (Exception E)
            {
                // Load or write errors are reported, and the unsent file stays on disk.
                BraleZo.RecupErreur.ClassErreur.Erreur("Mise à jour ETIQUETTE ELECTRONIQUE IMPOSSIBLE !\n" + E.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (Fil_s != null)
                {
                    Fil_s.Flush();
                    Fil_s.Close();
                }
            }
        }

        /// <summary>
        /// Sends one finished export file by the first configured route: HTTP API, then SFTP, then
        /// copy to a folder, then FTP. Whatever the outcome, the local file is deleted in the
        /// finally block. The SFTP and FTP routes and most failures add lines to
        /// REPORT_ETIQUETTE.TXT.
        /// </summary>
        public static void Envoyer_fic(string fil)
        {
            // fil_o keeps the name exactly as given, for the logs and the remote names.
            string fil_o = fil;
            try
            {
                // A configured API URL takes priority over every other route. EnvoyerEtiquette
                // returns at its first await, and its result is never logged to the report file.
                if (Class_params.param_api_etiqelec_url.Trim().Length > 0)
                {
                    EnvoyerEtiquette(fil);
                }
                else if (BraleZo.GestionCommerciale.Class_params.ses_entete.Trim().Length > 0)
                {
                    // SFTP is chosen by a non-blank ses_entete, the same setting that prefixes the
                    // file name. A true result logs success and deletes the file; false logs a
                    // failure with an empty message.
                    if (BraleZo.GestionCommerciale.divers.SFTP.Class_SFTP.EnvoyerFichierSftp(new List<string> { fil }, BraleZo.GestionCommerciale.Class_params.ses_adresse, BraleZo.GestionCommerciale.Class_params.ses_user, BraleZo.GestionCommerciale.Class_params.ses_pass))
                        Ecrire_succes(fil);
                    else
                        Ecrire_echec(fil, "");
                }
                else if (BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques.ToLower().StartsWith("c") || BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques.ToLower().StartsWith("p"))
                {
                    // Addresses starting with "c" or "p", in either case, mean a file copy. "p"
                    // always copies to the root of drive P.
                    if (BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques.ToLower().StartsWith("p"))
                        File.Copy(fil, "P:\\" + fil);
                    else
                    {
                        // Any other "c" address is used as a folder, and the file name is appended
                        // after a backslash. File.Copy does not overwrite, so an existing file of
                        // that name raises an IOException, which is logged and shown.
                        File.Copy(fil, BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques + @"\" + fil);
                    }
                }
                else
                {

                    // Any other address is taken as an FTP server. The timeout is 15000
                    // milliseconds.
                    ftpConnection1.Timeout = 15000;
                // Connects only when the shared connection is not already open, using fixed
                // credentials and the configured address.
                if (ftpConnection1.IsConnected == false)
                {                 
                    ftpConnection1.UserName = "import";
                    ftpConnection1.Password = "<FTP_PASSWORD>";
                    ftpConnection1.ServerAddress = BraleZo.GestionCommerciale.Class_params.adresse_etiquettes_electroniques;
                    ftpConnection1.Connect();
                }
                // If the connection failed without throwing, a failure "Pas de connection" is
                // logged.
                if (ftpConnection1.IsConnected)
                {
                    // Data upload: the remote name is the file name with "flg" replaced by "dat".
                    ftpConnection1.UploadFile(fil.ToLower().Replace("flg", "dat"), fil_o.Replace("flg", "dat"));
                    // The same content is uploaded a second time under the name with "dat"
                    // replaced by "flg", after the data file.
                    ftpConnection1.UploadFile(fil.ToLower().Replace("flg", "dat"), fil_o.Replace("dat", "flg"));

                    // Logs success and deletes the local .dat and .flg names.
                    Ecrire_succes(fil_o.Replace("flg", "dat"));
                }
                else
                    Ecrire_echec(fil_o, "Pas de connection");
                }
            }
            catch (IOException E)
            {                
                // File errors, such as a copy target that already exists or a locked file, are
                // logged and shown to the user.
                Ecrire_echec(fil_o, E.ToString());
                MessageBox.Show(E.ToString());
            }
            catch (EnterpriseDT.Net.Ftp.FileTransferException E)
            {
                // An FTP reply containing code=550 clears the remote directory, tells the user
                // files will go to the server's default folder, and logs the failure.
                if (E.ToString().Contains("code=550"))
                {
                    ftpConnection1.ServerDirectory = "";
                    MessageBox.Show("FileTransferException :\nVous ne pouvez modifier le chemin d'accès de la machine distante!\nLes fichiers seront copiés dans le repertoire par défaut de la machine distante.");
                    Ecrire_echec(fil_o, E.ToString());
                }
                else
                {
                    Ecrire_echec(fil_o, E.ToString());
                    MessageBox.Show("FileTransferException :\n " + E.ToString());
                }
            }
            catch (Exception E)
            {
                // Any other error is shown and logged, and nothing is rethrown to the export
                // methods.
                MessageBox.Show(E.ToString());
                Ecrire_echec(fil_o, E.ToString());
            }
            finally
            {
                // The shared FTP connection is closed after every attempt, so the next send
                // reconnects.
                if (ftpConnection1.IsConnected)
                    ftpConnection1.Close();

                // The local file is removed even after a failure. A failed export is only traced
                // by REPORT_ETIQUETTE.TXT and is not resent.
                if (File.Exists(fil))
                    File.Delete(fil);
            }
        }

        /// <summary>
        /// Permet d'utiliser l'api qui permet d'envoyer le fichier d'etiquette électronique
        /// </summary>
        private static async void EnvoyerEtiquette(string fichier)
        {
            // Errors here never reach Envoyer_fic, because the method is async void; they are only
            // shown in a message box.
            try
            {
                using (var client = new System.Net.Http.HttpClient())
                {
                    string fichieroct = fichier;
                    // The file name is appended to the configured API URL, and the POST body
                    // carries the file's bytes.
                    using (var request = new System.Net.Http.HttpRequestMessage(new System.Net.Http.HttpMethod("POST"), Class_params.param_api_etiqelec_url + fichier))
                    {
                        // Sets the process-wide ServicePointManager protocols to TLS 1.0, 1.1 and
                        // 1.2, which also affects later connections made by the process.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                        // Sends the configured key in the Ocp-Apim-Subscription-Key header, the
                        // subscription header used by Azure API Management.
                        request.Headers.TryAddWithoutValidation("Ocp-Apim-Subscription-Key", Class_params.param_api_etiqelec_cle);

                        // The bytes are read before the first await, so Envoyer_fic's finally can
                        // delete the file without affecting the upload.
                        var result = File.ReadAllBytes(fichieroct);
                        request.Content = new System.Net.Http.ByteArrayContent(result);//stream file binary
                        request.Content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse("application/octet-stream");
                        // The caller resumes while the request is in flight. Everything after this
                        // runs when the response arrives.
                        var response = await client.SendAsync(request);

                        // Any status other than 200 is shown to the user. Other 2xx answers are
                        // shown too.
                        if (response.StatusCode != System.Net.HttpStatusCode.OK)
                        {
                            MessageBox.Show(response.ToString(), "INFO", MessageBoxButtons.OK);
                        }
                    }
                }
            }
            catch (Exception E)
            {
                // Network or file-read errors are shown in a message box.
                MessageBox.Show(E.ToString(), "ERREUR", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Records a successful send and removes the local .flg and .dat names. File.Delete does
        /// not throw when a name is missing.
        /// </summary>
        private static void Ecrire_succes(string fil)
        {
            string fil_o = fil;

            // REPORT_ETIQUETTE.TXT sits in the working directory and grows with every send, one
            // timestamped line per outcome.
            StreamWriter Fil_succes = File.AppendText("REPORT_ETIQUETTE.TXT");
            Fil_succes.WriteLine("succès " + fil + " : " + DateTime.Now.ToString());
            Fil_succes.Flush();
            Fil_succes.Close();
            // The .flg name is only derived by text replacement, so for a .csv file both deletes
            // target the same file.
            System.IO.File.Delete(fil_o.Replace("dat", "flg"));
            System.IO.File.Delete(fil_o);
        }

        /// <summary>
        /// Appends a timestamped failure line and then the message. An empty message leaves a blank
        /// line.
        /// </summary>
        private static void Ecrire_echec(string fil, string mess)
        {
            StreamWriter Fil_succes = File.AppendText("REPORT_ETIQUETTE.TXT");
            Fil_succes.WriteLine("Echec " + fil + " : " + DateTime.Now.ToString());
            Fil_succes.WriteLine(mess);
            Fil_succes.Flush();
            Fil_succes.Close();
        }


        /// <summary>
        /// Runs the full export on the UI thread, so the form waits until the file is written and
        /// sent.
        /// </summary>
        private void maj_tous_toolStripButton1_Click(object sender, EventArgs e)
        {
            Maj_tous();
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {

        }
    }
}
