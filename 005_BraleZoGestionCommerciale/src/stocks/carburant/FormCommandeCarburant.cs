/*
 * Builds a fuel order proposal from stock, past deliveries and recent sales. On load, Raz fills
 * the stock grid from the stock_carbu adapter and seeds the order grid from the stock at the last
 * closed register. It averages sales per weekday over the 57 days ending on that register,
 * estimates how many days each stock lasts, and proposes a delivery date. Changing that date runs
 * CalculStockDate, which projects stock and sales up to and after the date and sets a rounded
 * COMMANDE per row. The OK button runs CalculerCommandeCamion, which fits the orders into the
 * truck capacity kept in a text file.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public partial class FormCommandeCarburant : System.Windows.Forms.Form
    {
        /// <summary>
        /// Width given to the STK1 and STK2 columns after their captions are replaced with a date.
        /// </summary>
        private int tailleColStk = 100;
        /// <summary>
        /// Stock rows as of the last closed register; FillBycaissearrete fills it in Raz, and each
        /// row becomes one row of the order grid.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.carbu_DataSet.stock_carbuDataTable stkarrete = new BraleZo.GestionCommerciale.datasets.carbu_DataSet.stock_carbuDataTable();
        /// <summary>
        /// Weekday sales averages per article, built in Raz and read by CalculStockDate and by the
        /// stats window; null until Raz gets that far.
        /// </summary>
        System.Collections.Generic.List<VenteMoyCarb> lVentes;
        /// <summary>
        /// Day of the latest closed register; every projection starts the day after it.
        /// </summary>
        DateTime dateDerniereCaisseArrete = DateTime.Today;
        /// <summary>
        /// Relative path, so the truck capacity file is read and written in the process's current
        /// directory.
        /// </summary>
        private string fileCamion = "camion.txt";
        public FormCommandeCarburant()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loads both grids and derives delivery dates, weekday averages, days of stock left and
        /// the proposed delivery date; any exception is reported and the remaining steps are
        /// skipped.
        /// </summary>
        private void Raz()
        {
            try
            {
                this.stock_carbuTableAdapter.Fill(this.carbu_DataSet.stock_carbu);
                // Run after the plain fill, because the loop below copies each closed stock into
                // the stock grid row with the same index.
                this.stock_carbuTableAdapter.FillBycaissearrete(stkarrete);
                foreach (DataRow rw in stkarrete.Rows)
                {
                    UltraGridRow row = comultraGrid1.DisplayLayout.Bands[0].AddNew();
                    row.Cells["ID"].Value = rw["art_id"];
                    row.Cells["CARBURANT"].Value = rw["art_libelle"];
                    // Stock minus the unpumpable tank bottom, rounded half away from zero; for
                    // example 12500.5 minus 500 gives 12001.
                    row.Cells["STK1"].Value = Math.Round(Convert.ToDecimal(rw["stk"]) - Convert.ToDecimal(rw["cuv_fond"]), 0, MidpointRounding.AwayFromZero);
                    // Usable capacity, also net of the tank bottom; the hidden Cuv_capa column
                    // feeds the CREUX formula, Cuv_capa minus STK2.
                    row.Cells["Cuv_capa"].Value = Math.Round(Convert.ToDecimal(rw["cuv_capacite"]) - Convert.ToDecimal(rw["cuv_fond"]), 0, MidpointRounding.AwayFromZero);
                    // Matched by row index, not by article id, so both tables must list the
                    // articles in the same order.
                    ultraGrid.Rows[row.Index].Cells["STK1"].Value = row.Cells["STK1"].Value;
                }
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(),
                                                        BraleZo.ComptaPaye.Class_var.Get_catalog(),
                                                        BraleZo.ComptaPaye.Class_var.Get_serveur(),
                                                        BraleZo.ComptaPaye.Class_var.Get_instance());
                // The parameters are added once and only their values change for each query below.
                bd.AjouterParam("@id", System.DBNull.Value);
                bd.AjouterParam("@date", System.DBNull.Value);
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    bd.Cmd.Parameters["@id"].Value = row.Cells["art_id"].Value;
                    // Falls back to today when neither a purchase invoice nor a delivery note
                    // exists for the article.
                    DateTime dateLiv = DateTime.Today;
                    // 1990 acts as a floor, so a missing invoice date never wins the comparison
                    // with a delivery note date.
                    DateTime dateLivFac = Convert.ToDateTime("01/01/1990");
                    DateTime dateLivBon = Convert.ToDateTime("01/01/1990");
                    // Latest purchase invoice date for the article, leaving out documents of type
                    // 'A'.
                    bd.Cmd.CommandText = "select max(fa_date_facture) as date from facture_achat join elem_achat on fa_id=ea_fac and ea_art=@id and fa_doc<>'A'";
                    DataTable table = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(table);
                    // MAX over no rows yields one row holding NULL, which shows as empty text, so
                    // the length test is what detects "no invoice".
                    if (table.Rows.Count > 0 && table.Rows[0]["date"].ToString().Trim().Length > 0)
                    {
                        dateLivFac = Convert.ToDateTime(table.Rows[0]["date"]);
                        dateLiv = Convert.ToDateTime(table.Rows[0]["date"]);
                    }
                    bd.Cmd.CommandText = "select max(bl_date_bon) as date from bon_livraison join elem_bon on bl_id=eb_bon and eb_art=@id";
                    table.Clear();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(table);
                    // A delivery note replaces the invoice date only when it is strictly later; on
                    // the same day the invoice wins.
                    if (table.Rows.Count > 0 && table.Rows[0]["date"].ToString().Trim().Length > 0 && dateLivFac< Convert.ToDateTime(table.Rows[0]["date"]))
                    {
                        dateLivBon = Convert.ToDateTime(table.Rows[0]["date"]);
                        dateLiv = Convert.ToDateTime(table.Rows[0]["date"]);
                    }
                    row.Cells["dat_liv"].Value = dateLiv;


                    bd.Cmd.Parameters["@date"].Value = dateLiv;
                    // The quantity comes from the same kind of document that supplied the date,
                    // summed over every document of that day for the article.
                    if (dateLivBon>dateLivFac)
                    {
                        bd.Cmd.CommandText = "select sum(eb_qte) as qte from elem_bon where eb_bon in (select bl_id from bon_livraison where bl_date_bon=@date) and eb_art=@id";
                    }
                    else
                    {
                        bd.Cmd.CommandText = "select sum(ea_qte) as qte from elem_achat where ea_fac in (select fa_id from facture_achat where fa_date_facture=@date and fa_doc<>'A') and ea_art=@id";

                    }
                    table.Clear();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(table);
                    // SUM over no rows yields NULL, so qte_liv stays empty when nothing was
                    // received that day.
                    if (table.Rows.Count > 0 && table.Rows[0]["qte"].ToString().Trim().Length > 0  )
                    {
                       row.Cells["qte_liv"].Value = Math.Round(Convert.ToDecimal(table.Rows[0]["qte"]), 0, MidpointRounding.AwayFromZero);
                    }
                }
                DateTime dateCaisseArrete = DateTime.Today;
                DataTable dtSource = new DataTable();
                // End of the latest closed register; when none is closed, today is used.
                bd.Cmd.CommandText = "select max(cais_fin) as max from caisse where cais_arrete='O'";
                dtSource.Clear();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtSource);
                if (dtSource.Rows.Count > 0 && dtSource.Rows[0]["max"].ToString().Trim().Length > 0)
                {
                    dateCaisseArrete = Convert.ToDateTime(dtSource.Rows[0]["max"]).Date;
                }
                dateDerniereCaisseArrete = dateCaisseArrete;
                // Going 56 days back and stopping before the next day gives a 57-day window, 8
                // full weeks plus one day.
                DateTime dateDebutStats = dateCaisseArrete.AddDays(-56);
                // The STK1 caption shows the date that stock refers to.
                comultraGrid1.DisplayLayout.Bands[0].Columns["STK1"].Header.Caption = "Stock fin " + dateCaisseArrete.ToShortDateString();
                comultraGrid1.DisplayLayout.Bands[0].Columns["STK1"].Width = tailleColStk;
                // Becomes the exclusive upper bound, so every sale on the closing day is included.
                dateCaisseArrete = dateCaisseArrete.AddDays(1);
                bd.AjouterParam("@deb", dateDebutStats);
                bd.AjouterParam("@fin", dateCaisseArrete);
                // Sales of type 'C' articles in the window, ordered by article and date so that
                // each article's rows arrive together.
                bd.Cmd.CommandText = "select  art_id,v_qte,v_date,art_libelle  from vente join article on art_type='C' and art_id=v_art and v_date>=@deb and v_date<@fin order by art_id asc, v_date asc ";
                DataTable dtVent = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtVent);
                // Zero marks "no article yet" for the grouping loop below.
                int idvente = 0;
                lVentes = new System.Collections.Generic.List<VenteMoyCarb>();
                decimal lun = 0;
                decimal mar = 0;
                decimal mer = 0;
                decimal jeu = 0;
                decimal ven = 0;
                decimal sam = 0;
                decimal dim = 0;
                int nblundi = 0;
                int nbmardi = 0;
                int nbmerc = 0;
                int nbjeudi = 0;
                int nbvend = 0;
                int nbsam = 0;
                int nbdim = 0;
                // Counts each weekday in the window; with 57 days every weekday appears 8 times,
                // except the weekday of the window start, which appears 9 times, so no divisor is
                // zero.
                for (DateTime d = dateDebutStats; d < dateCaisseArrete; d = d.AddDays(1))
                {
                    if (d.DayOfWeek == DayOfWeek.Monday)
                        nblundi++;
                    if (d.DayOfWeek == DayOfWeek.Tuesday)
                        nbmardi++;
                    if (d.DayOfWeek == DayOfWeek.Wednesday)
                        nbmerc++;
                    if (d.DayOfWeek == DayOfWeek.Thursday)
                        nbjeudi++;
                    if (d.DayOfWeek == DayOfWeek.Friday)
                        nbvend++;
                    if (d.DayOfWeek == DayOfWeek.Saturday)
                        nbsam++;
                    if (d.DayOfWeek == DayOfWeek.Sunday)
                        nbdim++;
                }
                VenteMoyCarb ventes = null;
                foreach (DataRow dr in dtVent.Rows)
                {
                    // A new article id closes the previous article's sums; days without any sale
                    // still count in the divisor.
                    if (Convert.ToInt32(dr["art_id"]) != idvente)
                    {
                        if (idvente != 0)
                        {
                            // Each average is total divided by the number of such weekdays,
                            // rounded to an int; for example 45000 over 8 Mondays gives 5625.
                            ventes.lundi = (int)Math.Round(lun / nblundi, 0, MidpointRounding.AwayFromZero);
                            ventes.mardi = (int)Math.Round(mar / nbmardi, 0, MidpointRounding.AwayFromZero);
                            ventes.mercredi = (int)Math.Round(mer / nbmerc, 0, MidpointRounding.AwayFromZero);
                            ventes.jeudi = (int)Math.Round(jeu / nbjeudi, 0, MidpointRounding.AwayFromZero);
                            ventes.vendredi = (int)Math.Round(ven / nbvend, 0, MidpointRounding.AwayFromZero);
                            ventes.samedi = (int)Math.Round(sam / nbsam, 0, MidpointRounding.AwayFromZero);
                            ventes.dimanche = (int)Math.Round(dim / nbdim, 0, MidpointRounding.AwayFromZero);
                            lVentes.Add(ventes);
                        }
                        idvente = Convert.ToInt32(dr["art_id"]);
                        ventes = new VenteMoyCarb();
                        ventes.id = idvente;
                        ventes.lib = dr["art_libelle"].ToString().Trim();
                        lun = 0;
                        mar = 0;
                        mer = 0;
                        jeu = 0;
                        ven = 0;
                        sam = 0;
                        dim = 0;

                    }
                    DateTime dt = Convert.ToDateTime(dr["v_date"]);
                    if (dt.DayOfWeek == DayOfWeek.Monday)
                        lun += Convert.ToDecimal(dr["v_qte"]);
                    else if (dt.DayOfWeek == DayOfWeek.Tuesday)
                        mar += Convert.ToDecimal(dr["v_qte"]);
                    else if (dt.DayOfWeek == DayOfWeek.Wednesday)
                        mer += Convert.ToDecimal(dr["v_qte"]);
                    else if (dt.DayOfWeek == DayOfWeek.Thursday)
                        jeu += Convert.ToDecimal(dr["v_qte"]);
                    else if (dt.DayOfWeek == DayOfWeek.Friday)
                        ven += Convert.ToDecimal(dr["v_qte"]);
                    else if (dt.DayOfWeek == DayOfWeek.Saturday)
                        sam += Convert.ToDecimal(dr["v_qte"]);
                    else if (dt.DayOfWeek == DayOfWeek.Sunday)
                        dim += Convert.ToDecimal(dr["v_qte"]);
                }
                // Flushes the last article, which the loop never closes (none when no fuel was sold).
                if (idvente != 0)
                {
                    ventes.lundi = (int)Math.Round(lun / nblundi, 0, MidpointRounding.AwayFromZero);
                    ventes.mardi = (int)Math.Round(mar / nbmardi, 0, MidpointRounding.AwayFromZero);
                    ventes.mercredi = (int)Math.Round(mer / nbmerc, 0, MidpointRounding.AwayFromZero);
                    ventes.jeudi = (int)Math.Round(jeu / nbjeudi, 0, MidpointRounding.AwayFromZero);
                    ventes.vendredi = (int)Math.Round(ven / nbvend, 0, MidpointRounding.AwayFromZero);
                    ventes.samedi = (int)Math.Round(sam / nbsam, 0, MidpointRounding.AwayFromZero);
                    ventes.dimanche = (int)Math.Round(dim / nbdim, 0, MidpointRounding.AwayFromZero);
                    lVentes.Add(ventes);
                }
                // Smallest days-left value over all articles, starting from 1000; it stays 1000 if
                // no article gets a value.
                int plusPetit = 1000;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    int id = Convert.ToInt32(row.Cells["art_id"].Value);
                    // STK1 here is the stock grid's hidden column, copied earlier from the closed
                    // stock net of the tank bottom.
                    int stk = (int)Math.Round(Convert.ToDecimal(row.Cells["STK1"].Value), 2, MidpointRounding.AwayFromZero);
                    foreach(VenteMoyCarb vault in lVentes)
                    {
                        // Computed only for an article with an average; a stock at or below zero
                        // skips the loop and yields -1.
                        if ( id == vault.id && (stk <= 0 || vault.lundi + vault.mardi + vault.mercredi + vault.jeudi + vault.vendredi + vault.samedi + vault.dimanche > 0))
                        {
                            int nbjours = 0;
                            // Subtracts each coming day's weekday average from the stock until it
                            // reaches zero or below.
                            for (DateTime d = dateDerniereCaisseArrete.Date.AddDays(1); stk > 0; d = d.AddDays(1))
                            {
                                nbjours++;
                                switch (d.DayOfWeek)
                                {
                                    case DayOfWeek.Monday:
                                        stk -= vault.lundi;
                                        break;
                                    case DayOfWeek.Tuesday:
                                        stk -= vault.mardi;
                                        break;
                                    case DayOfWeek.Wednesday:
                                        stk -= vault.mercredi;
                                        break;
                                    case DayOfWeek.Thursday:
                                        stk -= vault.jeudi;
                                        break;
                                    case DayOfWeek.Friday:
                                        stk -= vault.vendredi;
                                        break;
                                    case DayOfWeek.Saturday:
                                        stk -= vault.samedi;
                                        break;
                                    case DayOfWeek.Sunday:
                                        stk -= vault.dimanche;
                                        break;
                                }
                            }
                            // Number of days the stock fully covers; for example 10000 with 4000 a
                            // day drops to 6000, 2000, then -2000, so nbjours is 3 and NBJ is 2.
                            row.Cells["NBJ"].Value = nbjours-1;
                            if (nbjours - 1 < plusPetit)
                                plusPetit = nbjours - 1;
                        }
                    }
                }
                // The proposed delivery date is the last closed register plus the shortest
                // days-left value.
                dateLivPropultraDateTimeEditor1.DateTime = dateDerniereCaisseArrete.AddDays(plusPetit);
                // Loaded last, so the saved truck capacity replaces the designer default of 32.
                LireCamion();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version.ToString());
            }

        }
        
        /// <summary>
        /// Projects each order grid row from the day after the last closed register up to the
        /// proposed delivery date, then over the following days, and refreshes COMMANDE.
        /// </summary>
        private void CalculStockDate()
        {
            try
            {
                // On a weekend date the user confirms; answering No moves the date back to Friday
                // and leaves this run without computing.
                if (dateLivPropultraDateTimeEditor1.DateTime.DayOfWeek == DayOfWeek.Saturday)
                    if (MessageBox.Show("Attention date proposée = SAMEDI !\nVoulez vous continuer avec cette date ? ( si non remet la date au vendredi précédent)", "CONFIRMATION WEEK END", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.dateLivPropultraDateTimeEditor1.DateTime =this.dateLivPropultraDateTimeEditor1.DateTime.AddDays(-1);
                        return;
                    }
                if (dateLivPropultraDateTimeEditor1.DateTime.DayOfWeek == DayOfWeek.Sunday)
                    if (MessageBox.Show("Attention date proposée = DIMANCHE !\nVoulez vous continuer avec cette date ? ( si non remet la date au vendredi précédent)", "CONFIRMATION WEEK END", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.dateLivPropultraDateTimeEditor1.DateTime = this.dateLivPropultraDateTimeEditor1.DateTime.AddDays(-2);
                        return;
                    }
                // Shows the weekday of the proposed date beside the editor.
                jourlivultraLabel3.Text = dateLivPropultraDateTimeEditor1.DateTime.DayOfWeek.ToString();
                comultraGrid1.DisplayLayout.Bands[0].Columns["STK2"].Header.Caption = "Stock fin " + dateLivPropultraDateTimeEditor1.DateTime.Date.ToShortDateString();
                comultraGrid1.DisplayLayout.Bands[0].Columns["STK2"].Width = tailleColStk;
                foreach (UltraGridRow row in comultraGrid1.Rows)
                {
                    int id = Convert.ToInt32(row.Cells["ID"].Value);
                    // Reads the cell's display text, so STK1 must hold a whole number for ToInt32
                    // to parse.
                    int stk = Convert.ToInt32(row.Cells["STK1"].Text);
                    int vents = 0;
                    // A row whose article has no sales average keeps its earlier VENTES, 4jours
                    // and COMMANDE values.
                    foreach (VenteMoyCarb vault in lVentes)
                    {
                        if (id == vault.id)
                        {
                            int nbjours = 0;
                            // Both ends are inclusive: from the day after the closing day through
                            // the delivery day.
                            for (DateTime d = dateDerniereCaisseArrete.Date.AddDays(1); d <= dateLivPropultraDateTimeEditor1.DateTime.Date; d = d.AddDays(1))
                            {
                                nbjours++;
                                switch (d.DayOfWeek)
                                {
                                    case DayOfWeek.Monday:
                                        stk -= vault.lundi;
                                        vents += vault.lundi;
                                        break;
                                    case DayOfWeek.Tuesday:
                                        stk -= vault.mardi;
                                        vents += vault.mardi;
                                        break;
                                    case DayOfWeek.Wednesday:
                                        stk -= vault.mercredi;
                                        vents += vault.mercredi;
                                        break;
                                    case DayOfWeek.Thursday:
                                        stk -= vault.jeudi;
                                        vents += vault.jeudi;
                                        break;
                                    case DayOfWeek.Friday:
                                        stk -= vault.vendredi;
                                        vents += vault.vendredi;
                                        break;
                                    case DayOfWeek.Saturday:
                                        stk -= vault.samedi;
                                        vents += vault.samedi;
                                        break;
                                    case DayOfWeek.Sunday:
                                        stk -= vault.dimanche;
                                        vents += vault.dimanche;
                                        break;
                                }
                            }
                            // Forecast sales up to delivery; STK2 is worked out by formula as
                            // stk11 minus VENTES, and stk11 is STK1 plus the Livraison typed by
                            // the user.
                            row.Cells["VENTES"].Value = vents;
                            int vents4jours = 0;
                            DateTime dMax = dateLivPropultraDateTimeEditor1.DateTime.Date.AddDays(4);
                            // Adds the averages from the day after delivery while d is before
                            // delivery plus 4, which is 3 days; delivery on a Tuesday sums
                            // Wednesday, Thursday and Friday.
                            for (DateTime d = dateLivPropultraDateTimeEditor1.DateTime.Date.AddDays(1); d < dMax; d = d.AddDays(1))
                            {
                                switch (d.DayOfWeek)
                                {
                                    case DayOfWeek.Monday:
                                        vents4jours += vault.lundi;
                                        break;
                                    case DayOfWeek.Tuesday:
                                        vents4jours += vault.mardi;
                                        break;
                                    case DayOfWeek.Wednesday:
                                        vents4jours += vault.mercredi;
                                        break;
                                    case DayOfWeek.Thursday:
                                        vents4jours += vault.jeudi;
                                        break;
                                    case DayOfWeek.Friday:
                                        vents4jours += vault.vendredi;
                                        break;
                                    case DayOfWeek.Saturday:
                                        vents4jours += vault.samedi;
                                        break;
                                    case DayOfWeek.Sunday:
                                        vents4jours += vault.dimanche;
                                        break;
                                }
                            }
                            row.Cells["4jours"].Value = vents4jours;
                            CalculCommandeMini(row);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version.ToString());
            }
        }
        /// <summary>
        /// Writes into COMMANDE the row's Creux value cut down to a multiple of 1000, or leaves
        /// COMMANDE as it is when Creux is empty.
        /// </summary>
        private void CalculCommandeMini(UltraGridRow rw)
        {
            try
            {
                int reste = 0;
                int commande = 0;
                if(rw.Cells["Creux"].Value!= null && rw.Cells["Creux"].Value!= System.DBNull.Value)
                {
                    // DivRem truncates toward zero: 12750 gives 12 remainder 750, so 12000; -2500
                    // gives -2000.
                    commande = Math.DivRem( Convert.ToInt32(rw.Cells["Creux"].Value), 1000, out reste);
                    commande *= 1000;
                rw.Cells["COMMANDE"].Value = commande;
                }
            }
            catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version.ToString());

            }
        }
        /// <summary>
        /// When the sum of COMMANDE exceeds the truck capacity, splits the capacity among the rows
        /// that run short and writes the result into "Commande corrigée".
        /// </summary>
        private void CalculerCommandeCamion()
        {
            try
            {
                // The capacity is saved before any check, so it is stored even when no split is
                // needed.
                EnregistrerCamion();
                // Smallest quantity, in litres, that any product in the split may receive.
                decimal minCmd = new decimal(3000);
                decimal capaCamionLitre;
                // The box holds cubic metres; 32 gives 32000 litres.
                capaCamionLitre =  capa_camion_max_numericUpDown1.Value*new decimal(1000);
                // A capacity of 1 m3 or less skips the whole split and leaves "Commande corrigée"
                // unchanged.
                if (capaCamionLitre > 1000)
                {
                    decimal totalCommande;
                    totalCommande = 0;
                    foreach (UltraGridRow row in comultraGrid1.Rows)
                    {
                        if (row.Cells["COMMANDE"].Text.Trim().Length > 0)
                            totalCommande += Convert.ToDecimal(row.Cells["COMMANDE"].Text);
                    }
                    // Nothing is split when every order fits; "Commande corrigée" keeps its
                    // earlier content.
                    if (totalCommande > capaCamionLitre)
                    {
                        Hashtable ht = new Hashtable();
                        Hashtable httx = new Hashtable();
                        decimal totalVenteRestant;
                        totalVenteRestant = 0;
                        foreach (UltraGridRow row in comultraGrid1.Rows)
                        {
                            // A row is in need when its stock at delivery does not cover the sales
                            // of the days after it.
                            if (Convert.ToDecimal(row.Cells["STK2"].Value) - Convert.ToDecimal(row.Cells["4jours"].Value) < 0)
                            {
                                // This estimate is capped at COMMANDE, and the per-product value
                                // is replaced by the share computed below.
                                decimal besoin = Arrondir1000(Convert.ToDecimal(row.Cells["STK2"].Value) + Convert.ToDecimal(row.Cells["4jours"].Value));
                                if (besoin > Convert.ToDecimal(row.Cells["COMMANDE"].Value))
                                    besoin = Arrondir1000(Convert.ToDecimal(row.Cells["COMMANDE"].Value));
                                // Both tables are keyed by the ID text; httx keeps the
                                // post-delivery sales used as the weight of each share.
                                ht.Add(row.Cells["ID"].Text, besoin);
                                httx.Add(row.Cells["ID"].Text, Convert.ToDecimal(row.Cells["4jours"].Value));
                                totalVenteRestant += Convert.ToDecimal(row.Cells["4jours"].Value);
                            }
                        }
                        if (ht.Count > 0)
                        {
                            decimal total;
                            total = 0;
                            // Hashtable enumeration order is not insertion order, so the order of
                            // keys here decides which product absorbs the reductions below.
                            System.Collections.ArrayList keyList = new System.Collections.ArrayList(ht.Keys);
                            foreach (string k in keyList)
                                total += Convert.ToDecimal( ht[k]);
                            foreach (string k in keyList)
                            {
                                // Each product's share of the capacity follows its share of
                                // post-delivery sales; with 32000 litres and sales of 6000 and
                                // 2000, the shares are 24000 and 8000.
                                decimal pcent = Convert.ToDecimal( httx[k]) / totalVenteRestant;
                                ht[k] = Arrondir1000(Math.Round(pcent * capaCamionLitre));
                            }
                            decimal resteRepartir;
                            resteRepartir = 0;
                            foreach (string k in keyList)
                            {
                                // Any share under the minimum is raised to 3000, and the litres
                                // added are collected as a debt to take from other shares.
                                if (Convert.ToDecimal( ht[k]) < minCmd)
                                {
                                    resteRepartir += minCmd - Convert.ToDecimal( ht[k]);
                                    ht[k] = minCmd;
                                }
                                else
                                {
                                    if (resteRepartir > 0)
                                    {
                                        // The debt is taken from a later share only when that
                                        // share stays at or above the minimum afterwards.
                                        if (Convert.ToDecimal( ht[k]) - resteRepartir >= minCmd)
                                        {
                                            ht[k] = Convert.ToDecimal( ht[k]) - resteRepartir;
                                            resteRepartir = 0;
                                        }
                                    }

                                }
                            }
                            // A debt still left is taken from the first share that can give it up
                            // while keeping the minimum.
                            if (resteRepartir > 0)
                            {
                                foreach (string k in keyList)
                                {
                                    if (Convert.ToDecimal( ht[k]) - resteRepartir >= minCmd)
                                    {
                                        ht[k] = Convert.ToDecimal( ht[k]) - resteRepartir;
                                        resteRepartir = 0;
                                    }
                                }
                            }
                            decimal totFinal;
                            totFinal = 0;
                            foreach (string k in keyList)
                                totFinal += Convert.ToDecimal(ht[k]);
                            // If the total still exceeds the capacity, the excess is taken from
                            // the first share that can absorb it, and only from that one.
                            if (totFinal > capaCamionLitre)
                            {
                                decimal resteRepartir2;
                                resteRepartir2 = totFinal - capaCamionLitre;
                                foreach (string k in keyList)
                                {
                                    if (Convert.ToDecimal( ht[k]) - resteRepartir2 >= minCmd)
                                    {
                                        ht[k] = Convert.ToDecimal( ht[k]) - resteRepartir2;
                                        break;
                                    }
                                }
                            }
                        }
                        // A product in need gets the smaller of its share and COMMANDE; every
                        // other product gets 0.
                        foreach (UltraGridRow row in comultraGrid1.Rows)//remplissage de commande
                        {
                            if (ht.ContainsKey(row.Cells["ID"].Text))
                            {
                                if (Convert.ToDecimal(ht[row.Cells["ID"].Text]) > Convert.ToDecimal(row.Cells["COMMANDE"].Value))
                                {
                                    row.Cells["Commande corrigée"].Value = row.Cells["COMMANDE"].Value;
                                }
                                else
                                {
                                    row.Cells["Commande corrigée"].Value = ht[row.Cells["ID"].Text];
                                }
                            }
                            else
                            {
                                row.Cells["Commande corrigée"].Value =0;
                            }
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version.ToString());
            }


        }
        /// <summary>
        /// Rounds to the nearest multiple of 1000; decimal Math.Round rounds halves to even, so
        /// 2500 gives 2000 and 3500 gives 4000.
        /// </summary>
        private decimal Arrondir1000(decimal nbre)
        {
            decimal nbRetour = nbre;
            try
            {
                nbRetour = Math.Round(nbRetour / 1000, 0) * 1000;
                return nbRetour;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version.ToString());
                return nbRetour;
            }
        }
        /// <summary>
        /// Saves the truck capacity in cubic metres as one line, replacing the file's content; a
        /// value of 0 is not saved.
        /// </summary>
        private void EnregistrerCamion()
        {
            System.IO.StreamWriter filecam = null;
            try
            {
                if (capa_camion_max_numericUpDown1.Value > 0)
                {
                    filecam = System.IO.File.CreateText(fileCamion);
                    filecam.WriteLine(capa_camion_max_numericUpDown1.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version.ToString());
            }
            finally
            {
                if (filecam != null)
                    filecam.Close();
            }
        }
        /// <summary>
        /// Restores the saved capacity; the trailing line break is ignored when parsing, and a
        /// value outside the box's range raises an error that is reported.
        /// </summary>
        private void LireCamion()
        {
            try
            {
                if(System.IO.File.Exists(fileCamion))
                {
                    string capa = System.IO.File.ReadAllText(fileCamion);
                    capa_camion_max_numericUpDown1.Value = Convert.ToDecimal(capa);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version.ToString());
            }
        }
        /// <summary>
        /// Opens the weekday averages built by Raz in a separate non-modal window.
        /// </summary>
        void Stats()
        {
            try
            {
                FormStatsVentesJour form = new FormStatsVentesJour(lVentes);
                form.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version);
            }
        }
        /// <summary>
        /// Opens the column display dialog for the stock grid.
        /// </summary>
        void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes affich = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                affich.ShowDialog();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version);
            }
        }
        /// <summary>
        /// Catches Ctrl with P, X, N or M; none of these branches acts.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + VersionClass.version.ToString());
            }
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
        }
        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Every change of the proposed date recomputes the projection and COMMANDE.
        /// </summary>
        private void DateLivPropultraDateTimeEditor1_ValueChanged(object sender, EventArgs e)
        {
            CalculStockDate();
        }

        private void StatstoolStripButton1_Click(object sender, EventArgs e)
        {
            Stats();
        }

        /// <summary>
        /// All loading happens here, once, when the form first opens.
        /// </summary>
        private void FormCommandeCarburant_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ComultraGrid1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // Recomputes COMMANDE when the CREUX cell is updated; errors are swallowed.
                if (e.Cell.Column.Key == "CREUX")
                {
                    CalculCommandeMini(e.Cell.Row);
                }
            }
            catch (Exception)
            {
            }

        }
        private void ComultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in a Livraison cell stores the typed text as an int, which the stk11
                // formula then uses; text that does not parse is ignored.
                if (comultraGrid1.ActiveCell != null && comultraGrid1.ActiveCell.Column.Key == "Livraison" && e.KeyCode == Keys.Return)
                {
                    comultraGrid1.ActiveCell.Value = Convert.ToInt32(comultraGrid1.ActiveCell.Text);
                }
            }
            catch(Exception)
            {

            }
        }

        private void Capa_camion_max_numericUpDown1_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The OK button next to the capacity box runs the truck split.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            CalculerCommandeCamion();
        }
    }
}
