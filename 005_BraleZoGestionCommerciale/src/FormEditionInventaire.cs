/*
 * Shows one stored inventory in a grid with child rows for references and best-before lots, and in
 * processing mode lets the user enter counted quantities and post the differences. The
 * constructors set column visibility from their flags, then call ChargerInfos, which fills
 * ultraDataSource1 from the database. The month-end and earlier-day buttons open a date panel
 * whose Valider button runs ChargerFinMois or ChargerJour; these set finMois or dateAnterieure and
 * reload through ChargerInfos. Save and validate both run Enregistrer, which writes every row in
 * one transaction on the shared bd object.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.Misc;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using BraleZo.BD;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale
{
    public partial class FormEditionInventaire : Form
    {
        private int id;
        /// <summary>
        /// Printer name used by Imprimer. A blank value leaves the print document's default printer
        /// in place.
        /// </summary>
        public string printer = "";
        /// <summary>
        /// Mode flags read across the form. traiter enables editing and saving, and dejaTraite
        /// shows an inventory that is already processed. finMois and dateAnterieure record which
        /// reload the user confirmed. applique_date_anter is set only when an earlier application
        /// date is picked in AppliquerDateAnterieure. marquise switches ChargerInfos to its wide
        /// viewing layout.
        /// </summary>
        private bool qte, traiter, affID, dejaTraite, marquise, finMois, dateAnterieure,
            applique_date_anter;
        /// <summary>
        /// Inventory date, read from the first result row in ChargerInfos and again in Enregistrer.
        /// It is the cut-off for the best-before query and the default application date for stock
        /// changes.
        /// </summary>
        private DateTime dateInv;
        /// <summary>
        /// When true, ChargerInfos loads the reference table and adds each article's references as
        /// child rows. When false and best-before tracking is off, the grid switches to a single
        /// band.
        /// </summary>
        bool affRef = true;
        /// <summary>
        /// Font size the grid grows from. Each AgrandirPolice call adds one point, so the first
        /// click gives 13 whatever size the constructor applied.
        /// </summary>
        private float fo = 12.0f;
        /// <summary>
        /// Row colour Enregistrer uses when the best-before lots add up to less than the counted
        /// quantity; red marks lots adding up to more.
        /// </summary>
        private Color coulerreurQTE = Color.Orange;


        /// <summary>
        /// Database helper shared by every query in the form. ChargerInfos and the save routines
        /// replace it with a fresh instance before use. Its Cmd, parameters and transaction are
        /// then reused for consecutive statements, so statements running in sequence see each
        /// other's parameters.
        /// </summary>
        BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

        /// <summary>
        /// Builds the form with explicit column choices: prixv and pua toggle the sale and purchase
        /// price columns, font sets the grid font size, and id_prod reveals the article ID column.
        /// The processing-mode branch runs after the font assignment and overrides it with 13
        /// points.
        /// </summary>
        public FormEditionInventaire(int id, bool qte, bool traiter, bool refe, bool prixv,
            bool pua, int font, bool id_prod)
        {
            // Must run first, because every later step looks up columns in the grid layout this
            // call builds.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.id = id;
            this.qte = qte;
            this.affRef = refe;
            this.affID = id_prod;
            this.qte = qte;

            // Users whose level is below 4 get the toolbar button that reveals the Valeur column.
            if (Utilisateur.Class_user._niveau < 4)
            {
                this.val_toolStripButton2.Visible = true;
            }
            if (affID)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
            }
            // Without qte the theoretical quantity stays out of view. ChargerInfos also reads qte
            // to decide whether the reserved-quantity column appears.
            if (!qte)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Qté th"].Hidden = true;
            }
            if (!prixv)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["PUVTTC"].Hidden = true;
            }
            if (!pua)
            {
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["PUAHT"].Hidden = true;
            }
           
            // The int size is widened to float for the Font constructor; processing mode below
            // replaces it.
            float font2 = font;
            this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif",
                font2);
            // Processing mode: the save and validate buttons appear and the Ecart column becomes
            // visible. The sale price is hidden even when prixv was true, and the form opens
            // maximized with larger grid and toolbar fonts.
            if (traiter)
            {
                this.traiter = traiter;

                this.enr_toolStripButton1.Visible = true;
                this.valid_toolStripButton2.Visible = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ecart"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["PUVTTC"].Hidden = true;

                this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif",
                    13f);

                this.WindowState = FormWindowState.Maximized;
                toolStrip1.Font = new Font("Microsoft Sans Serif", 12f);
                // Only companies of type "vetement" get the search box and date panel container.
                // FiltrerId reads that search box.
                if (ComptaPaye.Class_societe._type_societe == "vetement")
                {
                    rechUltraGroupBox.Visible = true;
                }
            }
            else
            {
                // Outside processing mode, companies of type "meuble" see the damaged-items
                // column.
                if (Class_societe._type_societe == "meuble")
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["abimes"].Hidden = false;
                }
            }
            // Rows are loaded last, so the column settings above are already in place.
            // ChargerInfos may still change some of them from global settings.
            ChargerInfos();

        }

        /// <summary>
        /// Variant for inventories that may already be processed. deja_traite stops ChargerInfos
        /// from rejecting a processed inventory and makes it fill the counted quantities. This
        /// constructor leaves the price columns and grid font as the designer set them, apart from
        /// the processing-mode changes.
        /// </summary>
        public FormEditionInventaire(int id, bool qte, bool traiter, bool refe,
            bool deja_traite, bool affiche_id)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.id = id;
            this.qte = qte;
            affRef = refe;
            this.qte = qte;
            affID = affiche_id;
            dejaTraite = deja_traite;
            if (Utilisateur.Class_user._niveau < 4)
            {
                this.val_toolStripButton2.Visible = true;
            }
            if (affID)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["art_id"].Hidden = false;
            }
            if (!qte)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Qté th"].Hidden = true;
            }

            if (traiter)
            {
                this.traiter = traiter;

                this.enr_toolStripButton1.Visible = true;
                this.valid_toolStripButton2.Visible = true;
                ultraGrid1.DisplayLayout.Bands[0].Columns["ecart"].Hidden = false;
                ultraGrid1.DisplayLayout.Bands[0].Columns["PUVTTC"].Hidden = true;

                this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif",
                    13f);

                this.WindowState = FormWindowState.Maximized;

                toolStrip1.Font = new Font("Microsoft Sans Serif", 12f);
                if (ComptaPaye.Class_societe._type_societe == "vetement")
                {
                    rechUltraGroupBox.Visible = true;
                }
            }
            else
            {
                if (Class_societe._type_societe == "meuble")
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["abimes"].Hidden = false;
                }
            }

            // A processed inventory shows the Ecart column, and a cell click enters edit mode with
            // the text selected.
            if (dejaTraite)
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["ecart"].Hidden = false;
                ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            }
            // ChargerInfos reads traiter and dejaTraite set above to decide which quantity columns
            // are filled and which layout applies.
            ChargerInfos();
        }

        /// <summary>
        /// Adds one point to fo and rebuilds the grid font. Called from the toolbar button, and
        /// once by the wide-layout branch of ChargerInfos after that branch has already added four
        /// points, giving 17 from the default 12.
        /// </summary>
        private void AgrandirPolice()
        {
            try
            {
                this.fo += 1.0f;
                this.ultraGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif",
                    this.fo);
            }
            catch (Exception ex)
            {
                // Logs the full exception text with the current company name and program version,
                // then rethrows so the caller still sees the failure.
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }
        /// <summary>
        /// Applies the search box text as an equality filter on art_id, replacing any earlier
        /// condition. A blank box removes the filter. The box is emptied afterwards so the next ID
        /// can be typed at once, while the filter stays active.
        /// </summary>
        private void FiltrerId()
        {
            try
            {
                if (rech_ultraTextEditor1.Text.Trim() != "")
                {
                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Clear();
                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Add(FilterComparisionOperator.Equals, rech_ultraTextEditor1.Text);
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands[0].ColumnFilters["art_id"].FilterConditions.Clear();
                }
                rech_ultraTextEditor1.Text = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                throw;
            }
        }
        /// <summary>
        /// Loads the inventory into ultraDataSource1. It first adjusts the layout from settings and
        /// mode flags, then runs the main query, switching to month-end positions when finMois and
        /// traiter are set. In earlier-day mode it recalculates theoretical quantities, then adds
        /// one grid row per line with reference and best-before child rows. infos holds the line
        /// being processed so the error log names it.
        /// </summary>
        private void ChargerInfos()
        {
            string infos = "";
            try
            {
                // With per-unit entry, the count is typed as packs plus units. Qté becomes a
                // read-only computed total, and it is hidden entirely when the inventory is only
                // viewed.
                if (societe_parametres.FormParamsDivers.inv_elem_unite)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["qte_colis"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["qte_unit"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["PCB"].Hidden = false;
                    if (!traiter && !dejaTraite)
                        ultraGrid1.DisplayLayout.Bands[0].Columns["Qté"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Qté"].CellActivation = Activation.Disabled;
                }
                // The best-before child band is shown only when best-before tracking is on.
                if (Class_params.dateLimite)
                {
                    ultraGrid1.DisplayLayout.Bands["BandDL"].Hidden = false;
                }
                else
                {
                    ultraGrid1.DisplayLayout.Bands["BandDL"].Hidden = true;
                }
                if (!traiter && !dejaTraite)
                {
                    // The wide viewing layout is chosen by a case-insensitive test on the
                    // company's legal name, and only in plain viewing mode, never while
                    // processing.
                    if (ComptaPaye.Class_societe._raison_sociale.ToLower().Contains("marquise"))
                        marquise = true;
                }

                // The month-end and earlier-day buttons are offered only for an inventory being
                // processed.
                if (traiter)
                {
                    finDeMoisToolStripButton2.Visible = true;
                    anter_toolStripButton2.Visible = true;
                }

                // Wide viewing layout: four points here plus one from AgrandirPolice take the font
                // from 12 to 17. The sub-department column is recaptioned, the cost price and
                // theoretical value columns appear, and a TOTAL row is appended after loading.
                if (marquise)
                {
                    fo += 1;
                    fo += 1;
                    fo += 1;
                    fo += 1;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Article"].Width = 377;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["prop"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["sous_rayon"].Width = 95;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["sous_rayon"].Header.Caption = "Valeur";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Pruht"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Pruht"].Width = 65;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Puaht"].Width = 65;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Qté th"].Format = "0";
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Qté th"].Width = 70;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Qté"].Width = 150;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["val_th"].Hidden = false;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["val_th"].Width = 95;
                    AgrandirPolice();
                }
                // Companies of type "meuble" viewing an inventory get no price or VAT columns.
                if (!traiter && Class_societe._type_societe == "meuble")
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["PUVTTC"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["prop"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["PUAHT"].Hidden = true;
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Tva"].Hidden = true;
                }

                // Parameters are cleared on the previous instance and a new one is created, so
                // parameters from an earlier load are not carried on the old command.
                bd.Cmd.Parameters.Clear();
                bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // @date is added on every load, but only the month-end query below reads it. The
                // editor date is the chosen month-end or day.
                bd.AjouterParam("@date", finMoisUltraDateTimeEditor.DateTime.Date);
                // Default query: one row per inventory line, ordered by ev_ligne. Left joins
                // supply the optional reference, size, colour, packaging, sub-department and pack
                // data, so a missing link leaves those columns null instead of dropping the line.
                bd.Cmd.CommandText = @" select inv_id,inv_date,inv_libelle,inv_date_traitement, ev_qte_th,ev_res,ev_qte_re,ev_qte_unite,ev_puht," +
                    @" stk_id,stk_libelle, art_libelle,art_capacite,art_unite,cond_libelle,art_unite_commande," +
                    @" art_puvttc, ra_id,ra_ref,art_puaht,art_tva,  " +
                    @" taille_libelle,coul_libelle,art_id,art_pruht,art_type,sray_libelle,ev_ref,ca_nb" +
                    @" from inventaire join elem_inventaire on inv_id=ev_id join stock on stk_id=inv_stock " +
                    @" join article on art_id=ev_art  " +
                    @" left join ref_article on ra_id=ev_ref and ra_art=ev_art left join prop_vetement on pv_art=ev_art and pv_ref=ev_ref " +
                    @" left join taille on taille_id=pv_taille " +
                    @" left join couleur on pv_couleur=coul_id " +
                    @" left join conditionnement on art_conditionnement=cond_id " +
                    @" left join article_sous_rayon on asr_art=art_id " +
                " left join sous_rayon on sray_id=asr_sous_rayon " +
                " left join colis_article on ca_art=art_id " +
                    @" where inv_id=@id order by ev_ligne ";

                // Month-end mode replaces both the theoretical and the counted quantity with the
                // position_stock quantity for that stock, article and date. A position row matches
                // when it has no reference or the line's reference. When no position exists for
                // that day both come back null, and the row loop skips the line because ev_qte_th
                // is empty.
                if (finMois && traiter)
                {
                    bd.Cmd.CommandText = @" select inv_id,inv_date,inv_libelle,inv_date_traitement,
(select ps_qte from position_stock where ps_stock=inv_stock and ps_date=@date and ps_art=ev_art and (ps_ref is null or ps_ref=ev_ref) ) as ev_qte_th,
ev_res,ev_puht,(select ps_qte from position_stock where ps_stock=inv_stock and ps_date=@date and ps_art=ev_art and (ps_ref is null or ps_ref=ev_ref) ) as ev_qte_re,
stk_libelle, art_libelle,art_capacite,art_unite,cond_libelle,art_unite_commande, 
art_puvttc, ra_id,ra_ref,art_puaht,art_tva, 
taille_libelle,coul_libelle,art_id,art_pruht,art_type,sray_libelle,ev_ref,ca_nb
from inventaire join elem_inventaire on inv_id=ev_id join stock on stk_id=inv_stock
join article on art_id=ev_art 
left join ref_article on ra_id=ev_ref and ra_art=ev_art left join prop_vetement on pv_art=ev_art and pv_ref=ev_ref 
left join taille on taille_id=pv_taille 
left join couleur on pv_couleur=coul_id
left join conditionnement on art_conditionnement=cond_id 
left join article_sous_rayon on asr_art=art_id
" +
"left join sous_rayon on sray_id=asr_sous_rayon " +
"left join colis_article on ca_art=art_id " +
@" where inv_id=@id order by ev_ligne ";
                }
                // The same @id parameter is used by both query texts.
                bd.AjouterParam("@id", id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Taken from the first row, since every row carries the same header. The
                // best-before query later uses it as @dateinv.
                dateInv = Convert.ToDateTime(dt.Rows[0]["inv_date"]);
                // Earlier-day mode keeps the default query but overwrites each line's theoretical
                // quantity with ClassArticle.CalculStockArticleDate for the chosen day and the
                // inventory's stock. The date parameters below are added to bd before that call
                // receives it.
                if (dateAnterieure && traiter)
                {
                    int stk_id = Convert.ToInt32(dt.Rows[0]["stk_id"]);
                    DateTime date_finMois = finMoisUltraDateTimeEditor.DateTime.Date;
                    // Subtracting the day number gives the last day of the previous month, so a
                    // chosen 15th yields the last day of the month before. @datedebutcaisse is
                    // therefore the first day of the chosen month, and @datefincaisse is the day
                    // after the chosen date.
                    DateTime finmois = date_finMois.AddDays(-date_finMois.Day);
                    bd.AjouterParam("@finmois", finmois);
                    bd.AjouterParam("@date", date_finMois);
                    bd.AjouterParam("@datefincaisse", date_finMois.AddDays(1));
                    bd.AjouterParam("@datedebutcaisse", finmois.AddDays(1));
                    bd.AjouterParam("@stk_id", dt.Rows[0]["stk_id"]);
                    bd.AjouterParam("@stock", dt.Rows[0]["stk_id"]);
                    foreach (DataRow drvh in dt.Rows)
                    {
                        decimal qte_theo = ClassArticle.CalculStockArticleDate(
                            Convert.ToInt32(drvh["art_id"]), date_finMois,
                            stk_id, bd);
                        // A result equal to res_faux stops loading with a warning before any grid
                        // row is added, so no mix of old and new theoretical quantities is shown.
                        if (qte_theo == ClassArticle.res_faux)
                        {
                            MessageBox.Show("probleme dans le calcul du sotck , merci de ne pas continuer...\nPrévenir votre fournisseur ...");
                            return;
                        }
                        // Only the in-memory row changes; the loop below then shows this value as
                        // Qté th.
                        drvh["ev_qte_th"] = qte_theo;
                    }
                }
                DataTable dtr = new DataTable();
                DataTable dtdl = new DataTable();
                // The whole reference table is loaded once and filtered in memory for each line
                // below.
                if (affRef)
                {
                    bd.Cmd.CommandText = "select * from ref_article";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtr);
                }
                else
                {
                    // With no references and no best-before tracking there is no child band to
                    // show.
                    if (!Class_params.dateLimite)
                    {
                        ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                    }
                }
                

                // Best-before stock at the inventory date per article and lot date. It adds
                // delivery notes with bl_saisi 'O' up to @dateinv, invoices with fa_enregistrement
                // above 1000 up to @dateinv, and all other document types. Sales strictly before
                // @dateinv are subtracted, and each null sum counts as 0. HAVING keeps positive
                // totals only: 10 delivered plus 5 invoiced minus 12 sold leaves 3 and is kept,
                // while 15 sold leaves 0 and drops the lot.
                if (Class_params.dateLimite)
                {
                    bd.AjouterParam("@dateinv", dateInv);
                    bd.Cmd.CommandText = @"select adl_art , adl_date  , ( 
 (select case when sum(adl_qte) is null then 0 else sum(adl_qte) end from  achat_date_limite as a2 join bon_livraison on adl_id_doc=bl_id and bl_saisi='O' and bl_date_bon<=@dateinv and adl_type_doc='B' and a2.adl_art=a1.adl_art and a2.adl_date=a1.adl_date) 
  + (select case when sum(adl_qte) is null then 0 else sum(adl_qte) end from  achat_date_limite as a3 join facture_achat on adl_id_doc=fa_id and fa_enregistrement>1000 and fa_date_facture<=@dateinv and adl_type_doc='F' and a3.adl_art=a1.adl_art  and a3.adl_date=a1.adl_date) 
  + (select case when sum(adl_qte) is null then 0 else sum(adl_qte) end from  achat_date_limite as a4 where adl_type_doc<>'B' and adl_type_doc<>'F' and a4.adl_art=a1.adl_art  and a4.adl_date=a1.adl_date)
 - (select case when sum(vdl_qte) is null then 0 else sum(vdl_qte) end from vente_date_limite  join vente on vdl_id_seq=v_id_seq and vdl_art=v_art and v_date<@dateinv where vdl_art=adl_art and vdl_date=adl_date) 
    ) as qte from achat_date_limite as a1 
 group by adl_art,adl_date
 having 
 ((select case when sum(adl_qte) is null then 0 else sum(adl_qte) end from  achat_date_limite as a2 join bon_livraison on adl_id_doc=bl_id and bl_saisi='O' and bl_date_bon<=@dateinv and adl_type_doc='B' and a2.adl_art=a1.adl_art  and a2.adl_date=a1.adl_date) 
  + (select case when sum(adl_qte) is null then 0 else sum(adl_qte) end from  achat_date_limite as a3 join facture_achat on adl_id_doc=fa_id and fa_enregistrement>1000 and fa_date_facture<=@dateinv and adl_type_doc='F' and a3.adl_art=a1.adl_art and a3.adl_date=a1.adl_date) 
  + (select case when sum(adl_qte) is null then 0 else sum(adl_qte) end from  achat_date_limite as a4 where adl_type_doc<>'B' and adl_type_doc<>'F'  and a4.adl_art=a1.adl_art  and a4.adl_date=a1.adl_date)
 - (select case when sum(vdl_qte) is null then 0 else sum(vdl_qte) end from vente_date_limite  join vente on vdl_id_seq=v_id_seq and vdl_art=v_art and v_date<@dateinv where vdl_art=adl_art and vdl_date=adl_date) 
    ) >0 ";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtdl);
                }

                if (dt.Rows.Count > 0)
                {
                    // With multi-stock sales the pack count column appears, and the reserved
                    // quantity appears only when theoretical quantities are shown.
                    if (Class_params._multi_stock_vente)
                    {
                        if (qte) ultraGrid1.DisplayLayout.Bands[0].Columns["res"].Hidden = false;
                        else
                            ultraGrid1.DisplayLayout.Bands[0].Columns["res"].Hidden = true;
                        ultraGrid1.DisplayLayout.Bands[0].Columns["nb_colis"].Hidden = false;
                    }

                    // Sum for the TOTAL row. Only the branch without art_val_puaht adds to it.
                    decimal val_tot = 0;
                    foreach (DataRow drv in dt.Rows)
                    {
                        // An inventory with a processing date is refused unless the form was
                        // opened for processed inventories. The form is then disposed and loading
                        // stops at the first such line.
                        if (!dejaTraite && drv["inv_date_traitement"].ToString().Trim() != "")
                        {
                            MessageBox.Show("Inventaire déjà traité !", "ABANDON");
                            base.Dispose();
                            return;
                        }

                        string art = drv["art_libelle"].ToString().Trim();
                        string prop = "";
                        // Type V articles are described by colour and size. Others are described
                        // by capacity, unit and packaging, each non-blank part prefixed with a
                        // space, so capacity 75 and unit cl give " 75 cl".
                        if (drv["art_type"].ToString().ToUpper() == "V")
                        {
                            prop = drv["coul_libelle"] + " " + drv["taille_libelle"];


                        }
                        else
                        {
                            if (drv["art_capacite"].ToString().Trim() != "")
                            {
                                prop = prop + " " + drv["art_capacite"].ToString().Trim();
                            }
                            if (drv["art_unite"].ToString().Trim() != "")
                            {
                                prop = prop + " " + drv["art_unite"].ToString().Trim();
                            }
                            if (drv["cond_libelle"].ToString().Trim() != "")
                            {
                                prop = prop + " " + drv["cond_libelle"].ToString().Trim();
                            }
                        }
                        // Kept as error-log context, so a conversion failure further on names the
                        // article and its theoretical quantity.
                        infos = art + ";" + drv["art_id"].ToString() + ";" + drv["ev_qte_th"].ToString();
                        // Lines without a theoretical quantity produce no grid row. In month-end
                        // mode this removes articles that had no position on that date.
                        if (drv["ev_qte_th"].ToString().Trim().Length > 0)
                        {
                            // Every assignment below targets the row just added through Rows.Count
                            // - 1.
                            ultraDataSource1.Rows.Add();
                            if (drv["art_unite_commande"].ToString().Trim().Length > 0)
                                ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PCB"] = drv["art_unite_commande"].ToString();
                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["sous_rayon"] = drv["sray_libelle"].ToString();
                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["art_id"] = drv["art_id"].ToString();
                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Article"] = art;
                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["prop"] = prop;
                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Qté th"] = drv["ev_qte_th"].ToString();
                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PUVTTC"] = drv["art_puvttc"].ToString();
                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Tva"] = drv["art_tva"].ToString();

                            // With art_val_puaht, the unit price saved on the line (ev_puht)
                            // drives PUAHT, pruht and val_th together. Otherwise the article's
                            // purchase and cost prices are used. val_th is rounded to 2 places
                            // away from zero, so 2.345 × 3 = 7.035 gives 7.04.
                            if (societe_parametres.FormParamsDivers.art_val_puaht && drv["ev_puht"].ToString().Trim().Length > 0)
                            {
                                ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PUAHT"] = Convert.ToDecimal(drv["ev_puht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PruHT"] = Convert.ToDecimal(drv["ev_puht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["val_th"] = Math.Round(Convert.ToDecimal(drv["ev_puht"]) * Convert.ToDecimal(drv["ev_qte_th"]), 2, MidpointRounding.AwayFromZero).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                            }
                            else
                            {
                                if (drv["art_puaht"].ToString().Trim() != "")
                                {
                                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PUAHT"] = Convert.ToDecimal(drv["art_puaht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["val_th"] = Math.Round(Convert.ToDecimal(drv["art_puaht"]) * Convert.ToDecimal(drv["ev_qte_th"]), 2, MidpointRounding.AwayFromZero).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                }
                                // The cost price replaces the val_th just set from the purchase
                                // price, and it is what the TOTAL row sums. Without a cost price
                                // the total falls back to the purchase price.
                                if (drv["art_pruht"].ToString().Trim() != "")
                                {
                                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PruHT"] = Convert.ToDecimal(drv["art_pruht"]).ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    decimal val = Math.Round(Convert.ToDecimal(drv["art_pruht"]) * Convert.ToDecimal(drv["ev_qte_th"]), 2, MidpointRounding.AwayFromZero);
                                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["val_th"] = val.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                                    val_tot += val;
                                }
                                else
                                {
                                    decimal val = Math.Round(Convert.ToDecimal(drv["art_puaht"]) * Convert.ToDecimal(drv["ev_qte_th"]), 2, MidpointRounding.AwayFromZero);
                                    val_tot += val;
                                }
                            }
                            // An empty reserved quantity is shown as 0.
                            if (drv["ev_res"].ToString().Trim() != "")
                            {
                                ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["res"] = drv["ev_res"];
                            }
                            else
                                ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["res"] = 0;
                            // ev_ref stays null for lines without a reference. Enregistrer uses
                            // that null to choose the statements without a reference filter.
                            if (drv["ev_ref"].ToString().Trim() != "")
                                ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["ev_ref"] = drv["ev_ref"];
                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["nb_colis"] = drv["ca_nb"];
                            // A line with a reference lists only that reference. A line without
                            // one lists every reference of the article. Each becomes a row in the
                            // first child band.
                            if (affRef)
                            {
                                if (drv["ev_ref"].ToString().Trim() != "")
                                {
                                    // The filter is built from the line's article and reference
                                    // IDs and evaluated against the cached reference table.
                                    DataRow[] drs = dtr.Select("ra_art=" + drv["art_id"].ToString() + "and ra_id=" + drv["ev_ref"].ToString().Trim());
                                    foreach (DataRow dr in drs)
                                    {
                                        ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1].GetChildRows(0).Add()["Référence"] = dr["ra_ref"].ToString();
                                    }
                                }
                                else
                                {
                                    DataRow[] drs = dtr.Select("ra_art=" + drv["art_id"].ToString());
                                    foreach (DataRow dr in drs)
                                    {
                                        ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1].GetChildRows(0).Add()["Référence"] = dr["ra_ref"].ToString();
                                    }
                                }
                            }
                            // One best-before child row per positive lot of the article, oldest
                            // date first. Qté holds the computed stock. In processing mode QteRe
                            // starts equal to it, so an untouched lot adds nothing when
                            // Enregistrer compares the two.
                            if (Class_params.dateLimite)
                            {
                                DataRow[] drs = dtdl.Select("adl_art=" + drv["art_id"].ToString(), "adl_date asc");
                                foreach (DataRow dr in drs)
                                {
                                    UltraDataRow row_dl = ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1].GetChildRows("BandDL").Add();
                                    row_dl["DLUO"] = dr["adl_date"].ToString();
                                    row_dl["Qté"] = dr["qte"].ToString();
                                    if (traiter)
                                    {
                                        row_dl["QteRe"] = dr["qte"].ToString();
                                    }
                                }
                            }
                            // Counted quantities are shown only for an inventory being processed
                            // or already processed.
                            if (traiter || dejaTraite)
                            {
                                if (!societe_parametres.FormParamsDivers.inv_elem_unite)
                                {
                                    // Without per-unit entry, the stored counted quantity goes
                                    // straight into Qté.
                                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Qté"] = drv["ev_qte_re"].ToString();
                                }
                                else
                                {
                                    // In per-unit mode ev_qte_re holds the pack count. Qté is
                                    // rebuilt as packs plus units divided by PCB: 2 packs and 6
                                    // units with PCB 12 give 2 + 0.50 = 2.5.
                                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["qte_colis"] = drv["ev_qte_re"].ToString();
                                    if (drv["ev_qte_unite"].ToString().Trim().Length > 0)
                                    {
                                        ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["qte_unit"] = drv["ev_qte_unite"].ToString();
                                    }

                                    decimal qte = 0;
                                    if (ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["qte_colis"].ToString().Trim().Length > 0)
                                    { 
                                        qte += Convert.ToDecimal(ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["qte_colis"]);
                                    }
                                    if (ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["qte_unit"].ToString().Trim().Length > 0 &&
                                        Convert.ToDecimal(ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["qte_unit"]) != 0)
                                    {
                                        // A unit quantity needs a PCB above 1. Otherwise loading
                                        // stops here, and the rows added so far stay in the grid.
                                        if (ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PCB"].ToString().Trim().Length == 0 ||
                                            Convert.ToDecimal(ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PCB"]) <= 1)
                                        {
                                            MessageBox.Show("Vous ne pouvez pas enregistrer une quantité unitaire si le PCB n'est pas indiqué ! Veuillez tout d'abor dmodifier les fiches articles !");
                                            return;
                                        }
                                        decimal qte_unit = Math.Round(Convert.ToDecimal(
                                            ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["qte_unit"]) / Convert.ToDecimal(ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["PCB"]), 2, MidpointRounding.AwayFromZero);
                                        qte += qte_unit;
                                    }
                                    ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Qté"] = qte;
                                }
                            }
                        }
                    }
                    // The TOTAL row has no art_id or quantities; only Article and val_th are
                    // filled.
                    if (marquise)
                    {
                        ultraDataSource1.Rows.Add();
                        ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["Article"] = "TOTAL";
                        ultraDataSource1.Rows[ultraDataSource1.Rows.Count - 1]["val_th"] = val_tot.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                    }
                    // The caption holds the inventory id, label, date and stock name. Imprimer and
                    // Excel reuse it as the print header and file name.
                    ultraGrid1.Text = "Inventaire " + dt.Rows[0]["inv_id"].ToString().Trim() + " : " +
                        dt.Rows[0]["inv_libelle"].ToString().Trim() +
                        " du " + Convert.ToDateTime(dt.Rows[0]["inv_date"]).ToShortDateString() +
                        "      Stock : " + dt.Rows[0]["stk_libelle"].ToString();
                    // After a month-end or earlier-day reload, the caption shows the chosen date
                    // instead of the inventory date.
                    if (finMois || dateAnterieure)
                    {
                        ultraGrid1.Text = "Inventaire " + dt.Rows[0]["inv_id"].ToString().Trim() +
                            " : " +
                        dt.Rows[0]["inv_libelle"].ToString().Trim() +
                        " du " + finMoisUltraDateTimeEditor.DateTime.ToShortDateString() +
                        "      Stock : " + dt.Rows[0]["stk_libelle"].ToString();
                    }
                    // Opens the reference and best-before child rows under every parent row.
                    ultraGrid1.Rows.ExpandAll(true);
                }
                else
                {
                    MessageBox.Show("Pas d'article trouvé dans cette famille ou ce rayon ");
                }
                // The date of each loaded lot cannot be edited. Lots added later through
                // AjouterDLUO are not reached by this loop.
                if (Class_params.dateLimite)
                {
                    foreach (UltraGridRow row1 in ultraGrid1.Rows)
                    {
                        foreach (UltraGridRow row in row1.ChildBands["BandDL"].Rows)
                        {
                            row.Cells["DLUO"].Activation = Activation.Disabled;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(infos + "\n" + ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        /// <summary>
        /// Checks the date typed in the panel and snaps it to a month end. It then checks the lock
        /// date, the accounting situation date and cash closures, and reloads the grid in month-end
        /// mode after confirmation.
        /// </summary>
        private void ChargerFinMois()
        {
            try
            {
                DateTime date_fin_mois;
                date_fin_mois = finMoisUltraDateTimeEditor.DateTime.Date;
                date_fin_mois = date_fin_mois.AddDays(1);
                // Adding a day and testing for the 1st detects a month end. A past date in an
                // earlier month moves forward to that month's last day. A date in the current
                // month moves back to the previous month's last day, so the 10th of this month
                // becomes the last day of last month. The editor itself is changed, so the user
                // sees the snapped date.
                if (date_fin_mois.Day != 1)
                {
                    if (finMoisUltraDateTimeEditor.DateTime < DateTime.Now)
                    {
                        if (finMoisUltraDateTimeEditor.DateTime.Month < System.DateTime.Today.Month ||
                            finMoisUltraDateTimeEditor.DateTime.Year < System.DateTime.Today.Year)
                        {
                            while (true)
                            {
                                finMoisUltraDateTimeEditor.DateTime = finMoisUltraDateTimeEditor.DateTime.AddDays(1);
                                date_fin_mois = finMoisUltraDateTimeEditor.DateTime.Date;
                                date_fin_mois = date_fin_mois.AddDays(1);
                                if (date_fin_mois.Day == 1) { break; }
                            }
                        }
                        else
                        {
                            while (true)
                            {
                                finMoisUltraDateTimeEditor.DateTime = finMoisUltraDateTimeEditor.DateTime.AddDays(-1);
                                date_fin_mois = finMoisUltraDateTimeEditor.DateTime.Date;
                                date_fin_mois = date_fin_mois.AddDays(1);
                                if (date_fin_mois.Day == 1) { break; }
                            }
                        }
                    }
                    else
                    {
                        // A date after the current time is refused before any other check.
                        MessageBox.Show("Vous ne pouvez pas sélectionner une date postérieure à la date du jour !");
                        finMoisUltraDateTimeEditor.Focus();
                        return;
                    }

                }
                // _verrou is the lock date; any chosen day on or before it shows the refusal
                // message.
                if (finMoisUltraDateTimeEditor.DateTime.Date <= Class_societe._verrou)
                {
                    MessageBox.Show("Vous ne pouvez pas choisir cette date car elle est antérieure à la date de situation ou de verrouillage !");
                    finMoisUltraDateTimeEditor.Focus();
                }
                // A day on or before the accounting situation date needs explicit confirmation.
                // Answering No returns with the mode flags unchanged.
                if (Class_societe._date_situation >= finMoisUltraDateTimeEditor.DateTime.Date &&
                    MessageBox.Show("Une situation comptable a été faite au " + Class_societe._date_situation.ToShortDateString()
                    + "\nÊtes vous sûr(e) de vouloir saisir un inventaire avant cette date ? cela va modifier la valeur du stock final...", "DATE DE SITUATION COMPTABLE AU " +
                    Class_societe._date_situation.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                // Latest end date among closed cash periods. A month end after it is refused
                // outright here, while ChargerJour only warns.
                bd.Cmd.CommandText = @"select max(cais_fin) as max from caisse where cais_date_cloture is not null";
                DataTable dtca = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtca);
                DateTime dernCaisse = Convert.ToDateTime(dtca.Rows[0]["max"]).Date;
                if (finMoisUltraDateTimeEditor.DateTime.Date > dernCaisse)
                {
                    MessageBox.Show("Vous devez d'abord cloturer la caisse de fin de mois ! \n" +
                        "La derniere caisse cloturée date du " + dernCaisse.ToShortDateString());
                    return;
                }

                if (MessageBox.Show("Êtes vous sûr(e) de vouloir avoir l'inventaire au " +
                    finMoisUltraDateTimeEditor.DateTime.ToShortDateString() + " ?",
                    "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // dateAnterieure is cleared so ChargerInfos uses the month-end query instead
                    // of recalculating per article. Rows are cleared first because ChargerInfos
                    // appends to ultraDataSource1. The pale background marks the grid as showing
                    // data at another date.
                    dateAnterieure = false;
                    finMois = true;
                    ultraGrid1.DisplayLayout.Appearance.BackColor = Color.PaleGoldenrod;
                    ultraDataSource1.Rows.Clear();
                    ChargerInfos();
                    rechUltraGroupBox.Visible = false;
                    this.ActiveControl = ultraGrid1;
                    ultraGrid1.Focus();
                    // Activating the disabled Article cell lets UltraGrid1_AfterCellActivate tab
                    // forward to the first editable cell.
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        ultraGrid1.Rows[0].Cells["Article"].Activate();
                    }
                }
                else
                {
                    finMois = false;
                    dateAnterieure = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        /// <summary>
        /// Earlier-day counterpart of ChargerFinMois. It accepts any day before today without
        /// snapping and only warns when cash is not closed for that day. It then reloads with
        /// dateAnterieure set, so ChargerInfos recomputes each theoretical quantity through
        /// ClassArticle.
        /// </summary>
        private void ChargerJour()
        {
            try
            {
                if (MessageBox.Show(@"Cela prendra en compte le stock à la fin de ce jour ou caisse de cette date...Êtes vous sûr(e) de vouloir continuer ?", "Confirmation",
                    MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Abandon...");
                    return;
                }
                bd.Cmd.CommandText = @" select count(1) as qte from stock";
                DataTable retu = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(retu);

                // Today itself is refused as well as future days. ChargerFinMois compares with the
                // current time instead.
                if (finMoisUltraDateTimeEditor.DateTime.Date >= System.DateTime.Today)
                {
                    MessageBox.Show("Vous ne pouvez pas sélectionner une date postérieure à la date du jour !");
                    finMoisUltraDateTimeEditor.Focus();
                    return;
                }
                if (finMoisUltraDateTimeEditor.DateTime.Date <= Class_societe._verrou)
                {
                    MessageBox.Show("Vous ne pouvez pas choisir cette date car elle est antérieure à la date de situation ou de verrouillage !");
                    finMoisUltraDateTimeEditor.Focus();
                }
                if (Class_societe._date_situation >= finMoisUltraDateTimeEditor.DateTime.Date &&
                    MessageBox.Show("Une situation comptable a été faite au " + Class_societe._date_situation.ToShortDateString()
                    + "\nÊtes vous sûr(e) de vouloir saisir un inventaire avant cette date ? cela va modifier la valeur du stock final...", "DATE DE SITUATION COMPTABLE AU " +
                    Class_societe._date_situation.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.No)
                    return;

                bd.Cmd.CommandText = @"select max(cais_fin) as max from caisse where cais_date_cloture is not null";
                DataTable dtca = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtca);
                DateTime dernCaisse = Convert.ToDateTime(dtca.Rows[0]["max"]).Date;
                // Here the user may go on past an unclosed cash period after the warning.
                if (finMoisUltraDateTimeEditor.DateTime.Date > dernCaisse)
                {
                    if (MessageBox.Show("Vous devriez d'abord cloturer la caisse correspondant à la date d'inventaire. Si vous modifiez ensuite des ventes cela va fausser vos données...  \n" +
                        "La derniere caisse cloturée date du " + dernCaisse.ToShortDateString() +
                        "Voulez vous quand même continuer ?", "DANGER", MessageBoxButtons.YesNo) == DialogResult.No)
                        return;
                }

                // Final confirmation. On No both mode flags are cleared, so a later Valider click
                // runs ChargerFinMois.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir avoir l'inventaire au " +
                    finMoisUltraDateTimeEditor.DateTime.ToShortDateString() + " ?",
                    "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    finMois = false;
                    dateAnterieure = true;
                    ultraGrid1.DisplayLayout.Appearance.BackColor = Color.PaleGoldenrod;
                    ultraDataSource1.Rows.Clear();
                    ChargerInfos();
                    rechUltraGroupBox.Visible = false;
                    this.ActiveControl = ultraGrid1;
                    ultraGrid1.Focus();
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        ultraGrid1.Rows[0].Cells["Article"].Activate();
                    }
                }
                else
                {
                    finMois = false;
                    dateAnterieure = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }



        }
        /// <summary>
        /// Chooses the date from which validated differences apply and returns whether validation
        /// may go on. After a month-end or earlier-day reload, the panel date is used. Otherwise
        /// the user may pick an earlier date in Form_choix_mois, which also sets
        /// applique_date_anter; declining falls back to the inventory date. Any day on or before
        /// the lock date returns false.
        /// </summary>
        private bool AppliquerDateAnterieure(out DateTime date)
        {
            try
            {
                // Default out value. In the inventory-date path it is still the current time when
                // true is returned. Enregistrer then keeps dateInv for positions, because it only
                // uses applique when applique is earlier than dateInv.
                date = DateTime.Now;
                if (finMois || dateAnterieure)
                {
                    date = finMoisUltraDateTimeEditor.DateTime.Date;
                    if (date <= Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas valider d'inventaire à cette date car la comptabilité a été verrouillée au " + Class_societe._verrou.ToShortDateString());

                        return false;
                    }
                    return true;
                }
                else
                {

                    if (MessageBox.Show("Voulez vous appliquer les écarts de stock à une date antérieure ?", "RECTIFICATION DE STOCK A UNE DATE ANTERIEURE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The dialog returns its chosen date through _date when closed with OK.
                        // Cancelling returns false, so nothing is saved.
                        using (divers.Form_choix_mois frcm = new GestionCommerciale.divers.Form_choix_mois(false))
                        {
                            if (frcm.ShowDialog() == DialogResult.OK)
                            {
                                date = frcm._date;
                                if (date <= Class_societe._verrou)
                                {
                                    MessageBox.Show("Vous ne pouvez pas valider d'inventaire à cette date car la comptabilité a été verrouillée au " + Class_societe._verrou.ToShortDateString());

                                    return false;
                                }
                                else if (MessageBox.Show("Vous voulez appliquer les écarts de stock à partir du " + date.ToShortDateString() + " ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    // Enregistrer reads this flag to hand stock changes over to a
                                    // follow-up form when best-before tracking is off.
                                    applique_date_anter = true;
                                    return true;
                                }
                                else
                                {
                                    date = DateTime.Now;
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                    // Inventory-date path: the inventory date itself is checked against the lock
                    // date and then confirmed.
                    if (dateInv <= Class_societe._verrou)
                    {
                        MessageBox.Show("Vous ne pouvez pas valider d'inventaire à cette date car la comptabilité a été verrouillée au " + Class_societe._verrou.ToShortDateString());

                        return false;
                    }
                    else if (MessageBox.Show("Les écarts de stock vont être appliqués à partir du : " + dateInv.ToShortDateString(), "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and answered with false instead of rethrown, so the caller
                // simply does not save.
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                date = DateTime.Now;
                return false;
            }
        }
        /// <summary>
        /// Alternative save routine with the same grid checks and transaction as Enregistrer, but
        /// without the hand-over path or the Class_inventaire object. When the application date is
        /// earlier than the inventory date, it values the history record with that day's average
        /// position cost instead of the count value. Its elem_inventaire updates do not write
        /// ev_puht.
        /// </summary>
        private void Enregistrer_old(bool valid)
        {
            bool qte_ok = true;
            // Clearing the formula lets the loop assign the ecart cells directly instead of
            // leaving them to the calculation manager.
            ultraGrid1.DisplayLayout.Bands[0].Columns["ecart"].Formula = "";
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                decimal qte = 0;
                if (row.Cells["Qté"].Value != DBNull.Value)
                {
                    qte = Convert.ToDecimal(row.Cells["Qté"].Value);
                }
                decimal qte_th = 0;
                if (row.Cells["Qté th"].Value != DBNull.Value)
                {
                    qte_th = Convert.ToDecimal(row.Cells["Qté th"].Value);
                }
                row.Cells["ecart"].Value = qte - qte_th;
                if (Class_params.dateLimite)
                {
                    decimal qte_dl = 0;
                    foreach (UltraGridRow ugr in row.ChildBands["BandDL"].Rows)
                    {
                        qte_dl += Convert.ToDecimal(ugr.Cells["QteRe"].Value);
                    }
                    if (qte_dl != qte)
                    {
                        qte_ok = false;
                        row.Appearance.BackColor = coulerreurQTE;
                        if (qte_dl > qte)
                        {
                            row.Appearance.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        row.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
            // As in Enregistrer, a best-before mismatch only interrupts validation, and only if
            // the user chooses to cancel.
            if (!qte_ok && valid)
            {
                if (MessageBox.Show("Certains articles n'ont pas la somme des quantités des DLUOS qui correspondent à la quantité totale...\nVoulez vous annuler l'enregistrement ?",
                    "PROBLEME DE COHERENCE QUANTITES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    return;
                }
            }
            if (!valid || (valid && MessageBox.Show("Traitement de l'inventaire terminé ?\nVous ne pourrez plus revenir dessus !\nVoulez vous continuer ?",
                    "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                bd.Cmd.Parameters.Clear();
                bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                try
                {
                    bd.AjouterParam("@inv_id", id);
                    bd.Cmd.CommandText = "select * from inventaire where inv_id=@inv_id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);
                    dateInv = Convert.ToDateTime(dt.Rows[0]["inv_date"]);
                    DateTime applique;
                    applique = dateInv;
                    // A plain save skips the date question and keeps applique at the inventory
                    // date.
                    if (!valid || (valid && AppliquerDateAnterieure(out applique)))
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        BraleZo.BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                        bd.AjouterParam("@util", Utilisateur.Class_user._id);
                        bd.AjouterParam("@date", DateTime.Now);
                        bd.AjouterParam("@qte_reelle", DBNull.Value);
                        bd.AjouterParam("@ecart", DBNull.Value);
                        bd.AjouterParam("@art", DBNull.Value);
                        bd.AjouterParam("@stock", Convert.ToInt16(dt.Rows[0]["inv_stock"]));
                        bd.AjouterParam("@date_inv", dateInv);
                        bd.AjouterParam("@valeur", DBNull.Value);
                        bd.AjouterParam("@ref", DBNull.Value);
                        bd.AjouterParam("@qte_th", DBNull.Value);
                        bd.AjouterParam("@ev_qte_unite", DBNull.Value);
                        bd.AjouterParam("@date_appli", applique);
                        if (valid)
                        {
                            if (finMois || dateAnterieure)
                            {
                                bd.AjouterParam("@dateInv", finMoisUltraDateTimeEditor.DateTime.Date);
                                bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_traitement=@date,inv_date_appli=@date_appli " +
                                    " where inv_id=@inv_id";
                                bd.Cmd.ExecuteNonQuery();
                            }
                            else
                            {
                                bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_traitement=@date,inv_date_appli=@date_appli " +
                                    " where inv_id=@inv_id";
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                        else if (finMois || dateAnterieure)
                        {
                            bd.AjouterParam("@dateInv", finMoisUltraDateTimeEditor.DateTime.Date);
                            bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_appli=@date_appli " +
                                    " where inv_id=@inv_id";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        // Each grid row is written with the shared parameters, reassigned per row.
                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            if (row.Cells["ev_ref"].Value != null && row.Cells["ev_ref"].Value != DBNull.Value)
                            {
                                bd.Cmd.Parameters["@ref"].Value = Convert.ToInt32(row.Cells["ev_ref"].Value);
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ref"].Value = DBNull.Value;
                            }
                            bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(row.Cells["art_id"].Value);
                            bd.AjouterParam("@ev_puht", Convert.ToDecimal(row.Cells["pruht"].Value));
                            if (!societe_parametres.FormParamsDivers.inv_elem_unite)
                                bd.Cmd.Parameters["@qte_reelle"].Value = Convert.ToDecimal(row.Cells["Qté"].Value);
                            else
                            {
                                bd.Cmd.Parameters["@qte_reelle"].Value = Convert.ToDecimal(row.Cells["qte_colis"].Value);
                            }
                            bd.Cmd.Parameters["@qte_th"].Value = Convert.ToDecimal(row.Cells["Qté th"].Value);
                            if (societe_parametres.FormParamsDivers.inv_elem_unite)
                            {
                                short qte_unit = 0;
                                if (row.Cells["qte_unit"].Text.Trim().Length > 0)
                                {
                                    qte_unit = Convert.ToInt16(row.Cells["qte_unit"].Value);
                                }
                                bd.Cmd.Parameters["@ev_qte_unite"].Value = qte_unit;
                                if (qte_unit != 0)
                                {
                                    if (valid)
                                    {
                                        if (row.Cells["PCB"].Text.Trim().Length == 0 ||
                                            Convert.ToDecimal(row.Cells["PCB"].Text) <= 1)
                                        {
                                            MessageBox.Show("Problème PCB non renseigné pour l'article " + row.Cells["Article"].Text +
                                                            " id=" + row.Cells["art_id"].Text +
                                                            "\nEnregistrement annulé");
                                            return;
                                        }
                                    }
                                }
                            }

                            // A set reference narrows the update to that reference. Month-end and
                            // earlier-day modes also store the recalculated theoretical quantity.
                            if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                            {
                                if (finMois || dateAnterieure)
                                {
                                    bd.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_th=@qte_th,ev_qte_unite=@ev_qte_unite" +
                                        " where ev_id=@inv_id and ev_art=@art and ev_ref=@ref";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_unite=@ev_qte_unite " +
                                        " where ev_id=@inv_id and ev_art=@art and ev_ref=@ref";
                                }
                            }
                            else
                            {
                                if (finMois || dateAnterieure)
                                {
                                    bd.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_th=@qte_th,ev_qte_unite=@ev_qte_unite " +
                                        "  where ev_id=@inv_id and ev_art=@art ";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_unite=@ev_qte_unite " +
                                        " where ev_id=@inv_id and ev_art=@art ";
                                }
                            }
                            bd.Cmd.ExecuteNonQuery();
                            if (valid)
                            {
                                bd.Cmd.Parameters["@ecart"].Value =
                                    Convert.ToDecimal(row.Cells["ecart"].Value);
                                if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                {
                                    bd.Cmd.CommandText = "update stock_article set " +
                                        " sa_qte=sa_qte+@ecart,sa_date_control=@date_inv " +
                                        " where sa_art=@art and sa_stock=@stock and sa_ref=@ref";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update stock_article set " +
                                        " sa_qte=sa_qte+@ecart,sa_date_control=@date_inv " +
                                        " where sa_art=@art and sa_stock=@stock ";
                                }
                                bd.Cmd.ExecuteNonQuery();
                                // @valeur is computed before the art_val_puaht test here, so it is
                                // set for the history insert in both branches.
                                bd.Cmd.Parameters["@valeur"].Value =
                                    Convert.ToDecimal(row.Cells["pruht"].Value) *
                                    Convert.ToDecimal(row.Cells["ecart"].Value);
                                if (societe_parametres.FormParamsDivers.art_val_puaht)
                                {
                                    bd.Cmd.CommandText =
                                            @"update article set art_valeur_stk=@puht*(select sum(sa_qte) from stock_article where sa_art=art_id) " +
                    @"  ,art_puaht=@puht,art_pruht=@puht  where art_id=@art";
                                    bd.AjouterParam("@puht", Convert.ToDecimal(row.Cells["pruht"].Value));
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update article set " +
                                            " art_valeur_stk=art_valeur_stk+@valeur " +
                                            " where art_id=@art";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                // Positions and history use the earlier of the inventory date and
                                // applique.
                                DateTime date_appli = dateInv;
                                if (applique < dateInv) date_appli = applique;
                                bd.Cmd.Parameters["@date"].Value = date_appli.Date;
                                if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                {
                                    bd.Cmd.CommandText = "update position_stock set " +
                                             " ps_valeur =case when ps_qte<>0 then " +
                                             " ps_valeur+(@ecart*ps_valeur/ps_qte)    else ps_valeur+@valeur end " +
                                            " ,ps_qte=ps_qte+@ecart" +
                                            " where ps_art=@art and ps_date>=@date and ps_stock=@stock and ps_ref=@ref";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update position_stock set " +
                                        " ps_valeur =case when ps_qte<>0 then " +
                                             " ps_valeur+(@ecart*ps_valeur/ps_qte)    else ps_valeur+@valeur end " +
                                        " ,ps_qte=ps_qte+@ecart" +
                                        " where ps_art=@art and ps_date>=@date and ps_stock=@stock";
                                }
                                bd.Cmd.ExecuteNonQuery();
                                if (societe_parametres.FormParamsDivers.art_val_puaht)
                                {
                                    bd.Cmd.CommandText = "update position_stock set " +
                                        "ps_valeur =ps_qte*@puht " +
                                        " where ps_art=@art and ps_date>=@date";
                                    bd.AjouterParam("@puht", Convert.ToDecimal(row.Cells["pruht"].Value));
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                if (Convert.ToDecimal(bd.Cmd.Parameters["@ecart"].Value) != 0)
                                {
                                    if (applique < dateInv)
                                    {
                                        // Average cost of that day: total ps_valeur over total
                                        // ps_qte across the matching rows, so 50 over 10 gives 5.
                                        // No rows or a zero total quantity leave 0, and the count
                                        // value is recorded instead.
                                        decimal pruht = 0;
                                        bd.Cmd.CommandText = @"select ps_qte,ps_valeur from position_stock where ps_art=@art and ps_date=@date";
                                        DataTable dt_positions = new DataTable();
                                        bd.DataAdapter.SelectCommand = bd.Cmd;
                                        bd.DataAdapter.Fill(dt_positions);
                                        if (dt_positions.Rows.Count > 0)
                                        {
                                            decimal qt = 0, val = 0;
                                            foreach (DataRow drvg in dt_positions.Rows)
                                            {
                                                qt += Convert.ToDecimal(drvg["ps_qte"]);
                                                val += Convert.ToDecimal(drvg["ps_valeur"]);
                                            }
                                            if (qt != 0)
                                            {
                                                pruht = val / qt;
                                            }
                                        }
                                        if (pruht != 0)
                                        {
                                            // The recorded value is this average times the
                                            // difference, computed in SQL as @pruht0*@ecart.
                                            bd.AjouterParam("@pruht0", pruht);
                                            if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                            {
                                                bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                            " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                            " values (@art,@ref,@stock,@ecart,@date,@date_inv,@util,@pruht0*@ecart)";
                                            }
                                            else
                                            {
                                                bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                            " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                            " values (@art,null,@stock,@ecart,@date,@date_inv,@util,@pruht0*@ecart)";
                                            }
                                            
                                        }
                                        else
                                        {
                                            if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                            {
                                                bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                            " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                            " values (@art,@ref,@stock,@ecart,@date,@date_inv,@util,@valeur)";
                                            }
                                            else
                                            {
                                                bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                            " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                            " values (@art,null,@stock,@ecart,@date,@date_inv,@util,@valeur)";
                                            } 
                                        }
                                    }
                                    else
                                    {
                                        if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                        {
                                            bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                        " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                        " values (@art,@ref,@stock,@ecart,@date,@date_inv,@util,@valeur)";
                                        }
                                        else
                                        {
                                            bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                        " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                        " values (@art,null,@stock,@ecart,@date,@date_inv,@util,@valeur)";
                                        }
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // Best-before lots follow the same incremental insert as in
                            // Enregistrer.
                            if (Class_params.dateLimite)
                            {
                                bd.Cmd.CommandText = " insert into achat_date_limite (adl_id_doc,adl_type_doc,adl_ligne,adl_art,adl_qte,adl_date) " +
                                    " values(@inv_id,@adl_type_doc,@adl_ligne,@art,@adl_qte,@adl_date) ";
                                bd.AjouterParam("@adl_type_doc", "I");
                                bd.AjouterParam("@adl_ligne", 0);
                                foreach (UltraGridRow ugr in row.ChildBands["BandDL"].Rows)
                                {
                                    decimal qte_dl = Convert.ToDecimal(ugr.Cells["QteRe"].Text);
                                    if (ugr.Cells["Qté"].Text.Trim().Length > 0)
                                    {
                                        qte_dl -= Convert.ToDecimal(ugr.Cells["Qté"].Text);
                                    }
                                    if (qte_dl != 0)
                                    {
                                        bd.AjouterParam("@adl_qte", qte_dl);
                                        bd.AjouterParam("@adl_date", Convert.ToDateTime(ugr.Cells["DLUO"].Value));
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    ugr.Cells["Qté"].Value = Convert.ToDecimal(ugr.Cells["QteRe"].Text);
                                }
                            }
                        }
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        // Validation sets DialogResult, which closes a modally shown form; a plain
                        // save keeps it open.
                        if (valid)
                        {
                            MessageBox.Show("Inventaire validé avec succès !");
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            MessageBox.Show("Inventaire sauvegardé avec succès !");
                        }

                    }
                }
                catch (Exception ex)
                {
                    if (bd.Trans != null)
                    {
                        bd.Trans.Rollback();
                    }
                    bd.Cmd.Connection.Close();
                    ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Saves (valid false) or validates (valid true) the grid. A first pass computes ecart per
        /// row and checks best-before totals. After confirmation, one transaction writes the header
        /// and each line. Validation also updates stock_article, the article value, position_stock
        /// and the modif_stock_article history. When an earlier application date was picked without
        /// best-before tracking, only the lines are written and
        /// FormApplicationDateAnterieureNegatif receives the collected inventaire object to finish.
        /// </summary>
        private void Enregistrer(bool valid)
        {
            bool dateanter = false;
            bool qte_ok = true;
            // Clearing the formula lets the loop below assign ecart directly: counted 7 against 10
            // theoretical gives -3.
            ultraGrid1.DisplayLayout.Bands[0].Columns["ecart"].Formula = "";
            foreach (UltraGridRow row in ultraGrid1.Rows)
            {
                decimal qte = 0;
                if (row.Cells["Qté"].Value != DBNull.Value)
                {
                    qte = Convert.ToDecimal(row.Cells["Qté"].Value);
                }
                decimal qte_th = 0;
                if (row.Cells["Qté th"].Value != DBNull.Value)
                {
                    qte_th = Convert.ToDecimal(row.Cells["Qté th"].Value);
                }
                row.Cells["ecart"].Value = qte - qte_th;
                // Best-before lots must add up to the counted quantity. With Qté 10, lots of 4 and
                // 4 colour the row orange, lots of 6 and 6 colour it red, and an exact match
                // resets the colour.
                if (Class_params.dateLimite)
                {
                    decimal qte_dl = 0;
                    foreach (UltraGridRow ugr in row.ChildBands["BandDL"].Rows)
                    {
                        qte_dl += Convert.ToDecimal(ugr.Cells["QteRe"].Value);
                    }
                    if (qte_dl != qte)
                    {
                        qte_ok = false;
                        row.Appearance.BackColor = coulerreurQTE;
                        if (qte_dl > qte)
                        {
                            row.Appearance.BackColor = Color.Red;
                        }
                    }
                    else
                    {
                        row.Appearance.BackColor = Color.Transparent;
                    }
                }
            }
            // Mismatches only interrupt validation, and only when the user chooses to cancel; a
            // plain save goes ahead.
            if (!qte_ok && valid)
            {
                if (MessageBox.Show("Certains articles n'ont pas la somme des quantités des DLUOS qui correspondent à la quantité totale...\nVoulez vous annuler l'enregistrement ?",
                    "PROBLEME DE COHERENCE QUANTITES", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    return;
                }
            }
            // Validation cannot be undone from this form, so it asks for confirmation. A plain
            // save writes without asking.
            if (!valid || (valid && MessageBox.Show("Traitement de l'inventaire terminé ?\nVous ne pourrez plus revenir dessus !\nVoulez vous continuer ?",
                    "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                // Collects the header and each line for FormApplicationDateAnterieureNegatif. It
                // is only handed over in the deferred earlier-date case.
                stocks.inventaire.Class_inventaire inventaire = new GestionCommerciale.stocks.inventaire.Class_inventaire();
                bd.Cmd.Parameters.Clear();
                bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                try
                {

                    bd.AjouterParam("@inv_id", id);
                    bd.Cmd.CommandText = "select * from inventaire where inv_id=@inv_id";
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dt = new DataTable();
                    bd.DataAdapter.Fill(dt);
                    dateInv = Convert.ToDateTime(dt.Rows[0]["inv_date"]);
                    inventaire.Liste_elements = new System.Collections.Generic.List<stocks.inventaire.Class_elem_inventaire>();
                    inventaire.Date_inventaire = dateInv;
                    inventaire.Date_application = dateInv;
                    inventaire.Libelle = dt.Rows[0]["inv_libelle"].ToString().Trim();
                    inventaire.Stock = Convert.ToInt32(dt.Rows[0]["inv_stock"]);
                    inventaire.Id = id;

                    DateTime applique;
                    applique = dateInv;
                    // Only validation asks for the application date; a plain save keeps applique
                    // at the inventory date.
                    if (!valid || (valid && AppliquerDateAnterieure(out applique)))
                    {
                        // Everything up to the commit runs in one transaction on bd.Cmd. A failure
                        // rolls it back in the catch block.
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        BraleZo.BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                        bd.AjouterParam("@util", Utilisateur.Class_user._id);
                        bd.AjouterParam("@date", DateTime.Now);
                        // Parameters are declared once with DBNull and reassigned per row, so
                        // every statement reuses the same set.
                        bd.AjouterParam("@qte_reelle", DBNull.Value);
                        bd.AjouterParam("@ecart", DBNull.Value);
                        bd.AjouterParam("@art", DBNull.Value);
                        bd.AjouterParam("@stock", Convert.ToInt16(dt.Rows[0]["inv_stock"]));
                        bd.AjouterParam("@date_inv", dateInv);
                        bd.AjouterParam("@valeur", DBNull.Value);
                        bd.AjouterParam("@ref", DBNull.Value);
                        bd.AjouterParam("@qte_th", DBNull.Value);
                        bd.AjouterParam("@ev_qte_unite", DBNull.Value);
                        bd.AjouterParam("@date_appli", applique);
                        inventaire.Date_application = applique;

                        if (valid)
                        {

                            // dateanter hands the stock changes to
                            // FormApplicationDateAnterieureNegatif. With best-before tracking the
                            // direct path is kept.
                            if (applique_date_anter)
                            {
                                if (!Class_params.dateLimite)
                                    dateanter = true;
                            }
                            // The processing date is written only when stock is updated here. In
                            // the deferred case this transaction leaves the inventory unprocessed.
                            if (!dateanter)
                            {
                                if (finMois || dateAnterieure)
                                {
                                    bd.AjouterParam("@dateInv", finMoisUltraDateTimeEditor.DateTime.Date);
                                    bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_traitement=@date,inv_date_appli=@date_appli " +
                                        " where inv_id=@inv_id";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_traitement=@date,inv_date_appli=@date_appli " +
                                        " where inv_id=@inv_id";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                        }
                        else if (finMois || dateAnterieure)
                        {
                            bd.AjouterParam("@dateInv", finMoisUltraDateTimeEditor.DateTime.Date);
                            bd.Cmd.CommandText = "update inventaire set inv_util=@util,inv_date_appli=@date_appli " +
                                    " where inv_id=@inv_id";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        foreach (UltraGridRow row in ultraGrid1.Rows)
                        {
                            // One element per grid row, filled as the row is read.
                            stocks.inventaire.Class_elem_inventaire elem_inv = new GestionCommerciale.stocks.inventaire.Class_elem_inventaire();
                            inventaire.Liste_elements.Add(elem_inv);
                            // A filled ev_ref ties the line to one reference, and every statement
                            // below then adds the reference filter.
                            if (row.Cells["ev_ref"].Value != null && row.Cells["ev_ref"].Value != DBNull.Value)
                            {
                                bd.Cmd.Parameters["@ref"].Value = Convert.ToInt32(row.Cells["ev_ref"].Value);
                                elem_inv.Ref_id = Convert.ToInt32(row.Cells["ev_ref"].Value);
                            }
                            else
                            {
                                bd.Cmd.Parameters["@ref"].Value = DBNull.Value;
                            }
                            bd.Cmd.Parameters["@art"].Value = Convert.ToInt32(row.Cells["art_id"].Value);
                            elem_inv.Art_id = Convert.ToInt32(row.Cells["art_id"].Value);
                            elem_inv.Designation = (row.Cells["Article"].Text.Trim() + " " + row.Cells["prop"].Text.Trim()).Trim();
                            // In per-unit mode the stored counted quantity is the pack count and
                            // the units go to ev_qte_unite. The decimal Qté only feeds ecart.
                            if (!societe_parametres.FormParamsDivers.inv_elem_unite)
                                bd.Cmd.Parameters["@qte_reelle"].Value = Convert.ToDecimal(row.Cells["Qté"].Value);
                            else
                            {
                                bd.Cmd.Parameters["@qte_reelle"].Value = Convert.ToDecimal(row.Cells["qte_colis"].Value);
                            }
                            bd.Cmd.Parameters["@qte_th"].Value = Convert.ToDecimal(row.Cells["Qté th"].Value);
                            if (societe_parametres.FormParamsDivers.inv_elem_unite)
                            {
                                short qte_unit = 0;
                                if (row.Cells["qte_unit"].Text.Trim().Length > 0)
                                {
                                    qte_unit = Convert.ToInt16(row.Cells["qte_unit"].Value);
                                }
                                bd.Cmd.Parameters["@ev_qte_unite"].Value = qte_unit;
                                if (qte_unit != 0)
                                {
                                    // A unit quantity with a missing PCB, or a PCB of 1 or less,
                                    // stops validation before the commit.
                                    if (valid)
                                    {
                                        if (row.Cells["PCB"].Text.Trim().Length == 0 ||
                                            Convert.ToDecimal(row.Cells["PCB"].Text) <= 1)
                                        {
                                            MessageBox.Show("Problème PCB non renseigné pour l'article " + row.Cells["Article"].Text +
                                                            " id=" + row.Cells["art_id"].Text +
                                                            "\nEnregistrement annulé");
                                            return;
                                        }
                                    }
                                }
                            }
                            // The element keeps the counted and theoretical quantities written to
                            // the database and the row's cost price.
                            elem_inv.Qte_reelle = Convert.ToDecimal(bd.Cmd.Parameters["@qte_reelle"].Value);
                            elem_inv.Qte_theo = Convert.ToDecimal(bd.Cmd.Parameters["@qte_th"].Value);
                            elem_inv.Puht = Convert.ToDecimal(row.Cells["pruht"].Value);
                            bd.AjouterParam("@ev_puht", Convert.ToDecimal(row.Cells["pruht"].Value));

                            // Month-end and earlier-day modes also store the recalculated
                            // theoretical quantity. ev_puht is always written from the pruht cell.
                            if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                            {
                                if (finMois || dateAnterieure)
                                {
                                    bd.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_th=@qte_th,ev_qte_unite=@ev_qte_unite,ev_puht=@ev_puht" +
                                        " where ev_id=@inv_id and ev_art=@art and ev_ref=@ref";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_unite=@ev_qte_unite,ev_puht=@ev_puht " +
                                        " where ev_id=@inv_id and ev_art=@art and ev_ref=@ref";
                                }
                            }
                            else
                            {
                                if (finMois || dateAnterieure)
                                {
                                    bd.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_th=@qte_th,ev_qte_unite=@ev_qte_unite,ev_puht=@ev_puht " +
                                        "  where ev_id=@inv_id and ev_art=@art ";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update elem_inventaire set " +
                                        " ev_qte_re=@qte_reelle,ev_qte_unite=@ev_qte_unite,ev_puht=@ev_puht " +
                                        " where ev_id=@inv_id and ev_art=@art ";
                                }
                            }
                            bd.Cmd.ExecuteNonQuery();
                            // Stock changes happen only on validation outside the deferred case.
                            // Quantities and values all move by the same ecart.
                            if (valid && !dateanter)
                            {
                                bd.Cmd.Parameters["@ecart"].Value =
                                    Convert.ToDecimal(row.Cells["ecart"].Value);
                                if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                {
                                    bd.Cmd.CommandText = "update stock_article set " +
                                        " sa_qte=sa_qte+@ecart,sa_date_control=@date_inv " +
                                        " where sa_art=@art and sa_stock=@stock and sa_ref=@ref";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update stock_article set " +
                                        " sa_qte=sa_qte+@ecart,sa_date_control=@date_inv " +
                                        " where sa_art=@art and sa_stock=@stock ";
                                }
                                bd.Cmd.ExecuteNonQuery();
                                // With art_val_puaht the article is revalued at the line price
                                // over its total quantity in all stocks. Otherwise its stock value
                                // moves by pruht × ecart, so 4.00 × -3 = -12.00.
                                if (societe_parametres.FormParamsDivers.art_val_puaht)
                                {
                                    bd.Cmd.CommandText =
                                        @"update article set art_valeur_stk=@puht*(select sum(sa_qte) from stock_article where sa_art=art_id) "  +
                    @" ,art_puaht=@puht,art_pruht=@puht  where art_id=@art";
                                    bd.AjouterParam("@puht", Convert.ToDecimal(row.Cells["pruht"].Value));
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                else
                                {
                                    bd.Cmd.Parameters["@valeur"].Value =
                                        Convert.ToDecimal(row.Cells["pruht"].Value) *
                                        Convert.ToDecimal(row.Cells["ecart"].Value);

                                    bd.Cmd.CommandText = "update article set " +
                                            " art_valeur_stk=art_valeur_stk+@valeur " +
                                            " where art_id=@art";
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                // Positions change from the inventory date onward, or from the
                                // earlier application date when one was chosen.
                                DateTime date_appli = dateInv;
                                if (applique < dateInv) date_appli = applique;
                                bd.Cmd.Parameters["@date"].Value = date_appli.Date;
                                // Each position keeps its average value: with ps_qte 10 and
                                // ps_valeur 50, an ecart of -2 gives value 40 and quantity 8. A
                                // position at zero quantity adds @valeur instead.
                                if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                {
                                    bd.Cmd.CommandText = "update position_stock set " +
                                             " ps_valeur =case when ps_qte<>0 then " +
                                             " ps_valeur+(@ecart*ps_valeur/ps_qte)    else ps_valeur+@valeur end " +
                                            " ,ps_qte=ps_qte+@ecart" +
                                            " where ps_art=@art and ps_date>=@date and ps_stock=@stock and ps_ref=@ref";
                                }
                                else
                                {
                                    bd.Cmd.CommandText = "update position_stock set " +
                                        " ps_valeur =case when ps_qte<>0 then " +
                                             " ps_valeur+(@ecart*ps_valeur/ps_qte)    else ps_valeur+@valeur end " +
                                        " ,ps_qte=ps_qte+@ecart" +
                                        " where ps_art=@art and ps_date>=@date and ps_stock=@stock";
                                }
                                bd.Cmd.ExecuteNonQuery();
                                // This revaluation filters on article and date only, so positions
                                // in every stock are set to quantity × price.
                                if (societe_parametres.FormParamsDivers.art_val_puaht)
                                {
                                    bd.Cmd.CommandText = "update position_stock set " +
                                        "ps_valeur =ps_qte*@puht " +
                                        " where ps_art=@art and ps_date>=@date";
                                    bd.AjouterParam("@puht", Convert.ToDecimal(row.Cells["pruht"].Value));
                                    bd.Cmd.ExecuteNonQuery();
                                }
                                // Only non-zero differences leave a history record.
                                if (Convert.ToDecimal(bd.Cmd.Parameters["@ecart"].Value) != 0)
                                {
                                    if (bd.Cmd.Parameters["@ref"].Value != DBNull.Value)
                                    {
                                        bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                    " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                    " values (@art,@ref,@stock,@ecart,@date,@date_inv,@util,@valeur)";
                                    }
                                    else
                                    {
                                        bd.Cmd.CommandText = "insert into modif_stock_article " +
                                                    " ( msa_art,msa_ref,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_valeur) " +
                                                    " values (@art,null,@stock,@ecart,@date,@date_inv,@util,@valeur)";
                                    }
                                    bd.Cmd.ExecuteNonQuery();
                                }
                            }
                            // Also runs for plain saves. Each lot inserts QteRe minus Qté as a
                            // document of type I, then Qté is set to QteRe, so a later save only
                            // inserts what changed since. A lot shown at 5 and counted at 3
                            // inserts -2, and saving again inserts nothing.
                            if (Class_params.dateLimite)
                            {
                                bd.Cmd.CommandText = " insert into achat_date_limite (adl_id_doc,adl_type_doc,adl_ligne,adl_art,adl_qte,adl_date) " +
                                    " values(@inv_id,@adl_type_doc,@adl_ligne,@art,@adl_qte,@adl_date) ";
                                bd.AjouterParam("@adl_type_doc", "I");
                                bd.AjouterParam("@adl_ligne", 0);
                                foreach (UltraGridRow ugr in row.ChildBands["BandDL"].Rows)
                                {
                                    decimal qte_dl = Convert.ToDecimal(ugr.Cells["QteRe"].Text);
                                    if (ugr.Cells["Qté"].Text.Trim().Length > 0)
                                    {
                                        qte_dl -= Convert.ToDecimal(ugr.Cells["Qté"].Text);
                                    }
                                    if (qte_dl != 0)
                                    {
                                        bd.AjouterParam("@adl_qte", qte_dl);
                                        bd.AjouterParam("@adl_date", Convert.ToDateTime(ugr.Cells["DLUO"].Value));
                                        bd.Cmd.ExecuteNonQuery();
                                    }
                                    ugr.Cells["Qté"].Value = Convert.ToDecimal(ugr.Cells["QteRe"].Text);
                                }
                            }
                        }
                        // Marks every article of this inventory as controlled on the inventory
                        // date, for saves and validations alike.
                        bd.Cmd.CommandText = "update stock_article set " +
                                        "sa_date_control=@date_inv " +
                                        " where sa_art in (select ev_art from elem_inventaire where ev_id=@inv_id)";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        if (valid)
                        {
                            // Setting DialogResult closes a modally shown form. In the deferred
                            // case that only happens when the follow-up form returns OK.
                            if (!dateanter)
                            {
                                MessageBox.Show("Inventaire validé avec succès !");
                                this.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                inventaire.Id = id;
                                // The follow-up form receives the inventory with its application
                                // date and all lines. Its OK result is what reports validation as
                                // successful.
                                using (stocks.inventaire.FormApplicationDateAnterieureNegatif fadan = new GestionCommerciale.stocks.inventaire.FormApplicationDateAnterieureNegatif(inventaire))
                                {
                                    if (fadan.ShowDialog() == DialogResult.OK)
                                    {
                                        MessageBox.Show("Inventaire validé avec succès !");
                                        this.DialogResult = DialogResult.OK;
                                    }
                                }

                            }

                        }
                        else
                        {
                            MessageBox.Show("Inventaire sauvegardé avec succès !");
                        }

                    }
                }
                catch (Exception ex)
                {
                    // Errors are logged but not rethrown, so the form stays open with the grid as
                    // edited.
                    if (bd.Trans != null)
                    {
                        bd.Trans.Rollback();
                    }
                    bd.Cmd.Connection.Close();
                    ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }
        }
        /// <summary>
        /// Adds an empty best-before lot under the active top-level row after confirmation. Qté and
        /// QteRe start at 0, so the lot adds nothing until a real quantity is typed. With a child
        /// row active the method does nothing.
        /// </summary>
        private void AjouterDLUO()
        {
            try
            {
                if (ultraGrid1.ActiveRow != null)
                {
                    if (ultraGrid1.ActiveRow.Band.Index == 0)
                    {
                        string article = ultraGrid1.ActiveRow.Cells["Article"].Text;
                        UltraGridRow ugr = ultraGrid1.ActiveRow;
                        if (MessageBox.Show("Voulez vous ajouter une DLUO pour l'article : " + article + " ?", "AJOUT DLUO", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // AddNew on the child band places the row under the grid's active row,
                            // so the parent is made active again after the message box.
                            ultraGrid1.ActiveRow = ugr;
                            UltraGridRow row = ugr.ChildBands["BandDL"].Band.AddNew();
                            row.Cells["Qté"].Value = 0;
                            row.Cells["QteRe"].Value = 0;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un ligne !");
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Prints the grid in grey scale, fitted to one page wide by the designer setting. The
        /// caption becomes an underlined 12-point header, and margins are 40 hundredths of an inch
        /// on every side.
        /// </summary>
        public void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Header.TextCenter = ultraGrid1.Text;
                ultraGridPrintDocument1.Header.Appearance.FontData.SizeInPoints = 12;
                ultraGridPrintDocument1.Header.Appearance.FontData.Underline =
                     DefaultableBoolean.True;

                ultraGridPrintDocument1.PrintColorStyle = ColorRenderMode.GrayScale; 
                ultraGridPrintDocument1.DocumentName = ultraGrid1.Text;
                ultraGridPrintDocument1.Header.TextRight = "1";

                int margin = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                // A blank printer name keeps the document's default printer.
                if (printer.Trim() != "")
                {
                    ultraGridPrintDocument1.PrinterSettings.PrinterName = printer;
                }
                ultraGridPrintDocument1.Print();

            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        /// <summary>
        /// Proposes a file name from the grid caption with "/", ":" and "." replaced, so the date
        /// and colon in the caption do not break the name or its extension. The export writes
        /// values rather than formulas.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = ultraGrid1.Text.Replace("/", "_").
                     Replace(":", " ").Replace(".", " ") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }
            }
            catch (Exception exc)
            {
                ClassErreur.Erreur(exc.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        /// <summary>
        /// Sets the right-hand header to PageNumber + 1 as pages print. Imprimer starts it at "1".
        /// </summary>
        private void UltraGridPrintDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {

            ultraGridPrintDocument1.Header.TextRight = (ultraGridPrintDocument1.PageNumber + 1).ToString();
        }

        private void UltraGridPrintDocument1_PageFooterPrinting(object sender, HeaderFooterPrintingEventArgs e)
        {
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void UltraDataSource1_CellDataRequested(object sender, CellDataRequestedEventArgs e)
        {
        }

        /// <summary>
        /// Reveals the Valeur column, which the calculation manager fills with Qté × PUAHT.
        /// </summary>
        private void Val_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                ultraGrid1.DisplayLayout.Bands[0].Columns["Valeur"].Hidden = false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        /// <summary>
        /// In processing mode, Enter acts as Tab to move to the next cell. The keypad + key adds a
        /// best-before lot without typing the character.
        /// </summary>
        private void UltraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && traiter)
            {
                SendKeys.Send("{TAB}");
            }
            if (e.KeyCode == Keys.Add && traiter)
            {
                e.SuppressKeyPress = true;
                this.AjouterDLUO();
            }
        }

        /// <summary>
        /// Keeps the cursor on editable cells. An editable cell opens in edit mode; a disabled one
        /// sends Tab, so activation moves on until an editable cell is reached.
        /// </summary>
        private void UltraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            if (this.traiter)
            {
                if (this.ultraGrid1.ActiveCell.CanEnterEditMode)
                {
                    this.ultraGrid1.Focus();
                    this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                    return;
                }
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Each time the form is activated in processing mode, focus returns to the first row, and
        /// AfterCellActivate moves it on to the first editable cell.
        /// </summary>
        private void Form_edition_inventaire_Activated(object sender, EventArgs e)
        {
            if (this.traiter)
            {
                this.ActiveControl = this.ultraGrid1;
                this.ultraGrid1.Focus();
                if (this.ultraGrid1.Rows.Count > 0)
                {
                    this.ultraGrid1.Rows[0].Cells["Article"].Activate();
                }
            }
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            if (this.traiter)
            {
                this.Enregistrer(false);
            }
        }

        /// <summary>
        /// KeyPreview is set in the designer, so Ctrl+S reaches this handler from any control. It
        /// saves without validating.
        /// </summary>
        private void Form_edition_inventaire_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.traiter && e.KeyCode == Keys.S && e.Control)
            {
                this.Enregistrer(false);
            }
        }

        private void Valid_toolStripButton2_Click(object sender, EventArgs e)
        {
            if (this.traiter)
            {
                this.Enregistrer(true);
            }
        }

        private void Rech_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    this.FiltrerId();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        private void Rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Replaces dots with commas in Qté before the value is committed, so a value typed as 2.5
        /// is read like 2,5.
        /// </summary>
        private void UltraGrid1_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveCell.Column.Key == "Qté")
                {
                    ultraGrid1.ActiveCell.Value = ultraGrid1.ActiveCell.Text.Replace(".", ",");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        private void Police_toolStripButton2_Click(object sender, EventArgs e)
        {
            this.AgrandirPolice();
        }

        /// <summary>
        /// Opens the date panel for month-end loading. SendToBack makes the tool strip dock first,
        /// so it stays above the panel.
        /// </summary>
        private void FinDeMoisToolStripButton2_Click(object sender, EventArgs e)
        {

            try
            {
                rechUltraGroupBox.Visible = true;
                finMoisUltraPanel.Show();
                toolStrip1.SendToBack();
                // Today minus its own day number is the last day of the previous month.
                finMoisUltraDateTimeEditor.DateTime =
                    System.DateTime.Today.AddDays(-System.DateTime.Today.Day);
                finMoisUltraDateTimeEditor.Focus();
                finMoisUltraDateTimeEditor.SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        /// <summary>
        /// Enter moves focus to the Valider button instead of loading at once.
        /// </summary>
        private void FinMoisUltraDateTimeEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    finMoisValidUltraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        /// <summary>
        /// dateAnterieure, set by the earlier-day button, routes to ChargerJour; otherwise
        /// ChargerFinMois runs.
        /// </summary>
        private void FinMoisValidUltraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (dateAnterieure)
                    ChargerJour();
                else
                    ChargerFinMois();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                throw;
            }
        }

        /// <summary>
        /// Same panel as the month-end button, but sets dateAnterieure first so Valider runs
        /// ChargerJour.
        /// </summary>
        private void Anter_toolStripButton2_Click(object sender, EventArgs e)
        {
            try
            {
                dateAnterieure = true;
                rechUltraGroupBox.Visible = true;
                finMoisUltraPanel.Show();
                toolStrip1.SendToBack();
                finMoisUltraDateTimeEditor.DateTime =
                    System.DateTime.Today.AddDays(-System.DateTime.Today.Day);
                finMoisUltraDateTimeEditor.Focus();
                finMoisUltraDateTimeEditor.SelectAll();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// In per-unit mode, editing packs or units recomputes Qté as packs + units/PCB rounded to
        /// 2 places: 1 pack and 3 units with PCB 8 give 1 + 0.38 = 1.38. Writing Qté raises this
        /// event again with a different column key, so it does not loop.
        /// </summary>
        private void UltraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (!ultraGrid1.DisplayLayout.Bands[0].Columns["qte_unit"].Hidden)
                {
                    if (e.Cell.Column.Key == "qte_colis" || e.Cell.Column.Key == "qte_unit")
                    {
                        decimal qte = 0;
                        if (e.Cell.Row.Cells["qte_colis"].Text.Trim().Length > 0)
                        {
                            qte += Convert.ToDecimal(e.Cell.Row.Cells["qte_colis"].Text);
                        }
                        if (e.Cell.Row.Cells["qte_unit"].Text.Trim().Length > 0 &&
                            Convert.ToDecimal(e.Cell.Row.Cells["qte_unit"].Text) != 0)
                        {
                            // Without a PCB above 1, the unit entry stays as typed and Qté is not
                            // updated.
                            if (e.Cell.Row.Cells["PCB"].Text.Trim().Length == 0 ||
                                Convert.ToDecimal(e.Cell.Row.Cells["PCB"].Text) <= 1)
                            {
                                MessageBox.Show("Vous ne pouvez pas enregistrer une quantité unitaire si le PCB n'est pas indiqué ! Veuillez tout d'abor dmodifier les fiches articles !");
                                return;
                            }
                            decimal qte_unit = Math.Round(Convert.ToDecimal(e.Cell.Row.Cells["qte_unit"].Text) / Convert.ToDecimal(e.Cell.Row.Cells["PCB"].Text), 2, MidpointRounding.AwayFromZero);
                            qte += qte_unit;

                        }
                        e.Cell.Row.Cells["Qté"].Value = qte;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
