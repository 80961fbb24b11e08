/*
 * Builds a month-by-month grid of purchase amounts for a chosen period, either from proforma
 * tracking records or from delivery notes depending on the constructor flag. On load, Raz picks a
 * default seven-month window and calls Charger, which normalizes the dates, has CreerColonnes
 * build one group of unbound columns per month, runs the query, places each record under the month
 * of its due date and appends a pinned total row. The fields debut, fin and rwtot carry state
 * between these steps: CreerColonnes reads debut and fin set by Charger, and Calcultotal rewrites
 * the total row when a grid filter changes. Check boxes show or hide every monthly column of one
 * kind, and toolbar buttons or Ctrl+P and Ctrl+X print or export the grid. Each method catches its
 * own exceptions and passes their text, with the current company name and version, to
 * ClassErreur.Erreur.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.meuble
{
    public partial class FormTableauAchatMensuel : Form
    {
        #region Variables
        /// <summary>
        /// Chooses the mode: true reads delivery notes (bon_livraison), false reads the three kinds
        /// of proforma entries from suivi_tc; it also changes labels and default column visibility.
        /// </summary>
        bool BL;
        /// <summary>
        /// First day of the first displayed month, set by Charger and read by CreerColonnes and the
        /// placement loop.
        /// </summary>
        DateTime debut;
        /// <summary>
        /// Exclusive end of the window: the day after the last day of the last displayed month, so
        /// a value is inside when it is strictly below fin.
        /// </summary>
        DateTime fin;
        /// <summary>
        /// The gray total row added last by Charger; Calcultotal writes into it, so Charger must
        /// have run before any filter change recalculates totals.
        /// </summary>
        Infragistics.Win.UltraWinGrid.UltraGridRow rwtot;
        #endregion
        #region Constructeurs
        /// <summary>
        /// The flag is stored after InitializeComponent but is only read later, when the Load event
        /// calls Raz.
        /// </summary>
        public FormTableauAchatMensuel(bool BL)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.BL = BL;
        }
        #endregion

        #region Méthodes
        /// <summary>
        /// Sets the default period and the mode-specific captions, then loads the grid once.
        /// </summary>
        private void Raz()
        {
            try
            {
                // Start is the first day of the previous month; with today at 20 May 2024 this
                // gives 1 April 2024.
                deb_ultraDateTimeEditor2.DateTime = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                // End is seven months after the start minus one day: 1 April 2024 becomes 31
                // October 2024, so seven month groups (April to October) are built.
                fin_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor2.DateTime.AddMonths(7).AddDays(-1);
                // In delivery-note mode the family and designation check boxes are hidden, as
                // delivery notes return null for both fields.
                if (BL)
                {
                    ultraGroupBox5.Text = "SUIVI MENSUEL DES BONS DE LIVRAISONS";
                    familleultraCheckEditor2.Visible = false;
                    designultraCheckEditor3.Visible = false;
                    profultraCheckEditor1.Text = "N° BL";
                    // Checking this box raises its CheckedChanged handler, but that runs before
                    // Charger builds the monthly columns; the visible supplier columns in this
                    // mode come from CreerColonnes instead.
                    fournultraCheckEditor1.Checked = true;
                }
                else
                {
                    ultraGroupBox5.Text = "SUIVI MENSUEL DES PROFORMAS";

                }


                // Loading is done here rather than in the constructor so that the mode-specific
                // labels are already set.
                Charger();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.version);
            }
        }

        /// <summary>
        /// Normalizes the period, rebuilds the columns, queries the records, spreads them into
        /// month columns by due date and adds the total row; the OK button calls it again after the
        /// user changes the dates.
        /// </summary>
        private void Charger()
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Rebuilds the start from day 01 with the start editor's month and year, and
                // writes it back so the editor shows the snapped value.
                debut = Convert.ToDateTime("01/" + deb_ultraDateTimeEditor2.DateTime.Month + "/" + deb_ultraDateTimeEditor2.DateTime.Year);
                deb_ultraDateTimeEditor2.DateTime = debut;
                var date_fin = fin_ultraDateTimeEditor1.DateTime.Date;
                var tmp_date = date_fin.AddDays(1);
                fin = fin_ultraDateTimeEditor1.DateTime.Date;
                // Walks forward one day at a time until the following day is the 1st, leaving fin
                // on the last day of its month: 10 June 2024 moves to 30 June, while 30 June stays
                // because 1 July already starts a month.
                while (tmp_date.Day != 1)
                { fin = fin.AddDays(1); tmp_date = fin.AddDays(1); }
                fin_ultraDateTimeEditor1.DateTime = fin;
                // Turns the inclusive last day into the exclusive bound used by the query and
                // placement: 30 June 2024 gives fin = 1 July 2024.
                fin = fin_ultraDateTimeEditor1.DateTime.AddDays(1);

                // Must follow the date normalization because CreerColonnes builds one group per
                // month from debut up to fin.
                CreerColonnes();
                // The query window starts 150 days before the first month because a due date is
                // the record date plus a delay, so a record dated before debut can still fall due
                // inside the window; a record dated more than 150 days before debut is not
                // fetched.
                var Deb = debut.AddDays(-150);
                bd.AjouterParam("@deb", Deb);
                bd.AjouterParam("@fin", fin);
                // The proforma query unions three sets: entries without a down payment, dated on
                // departure and valued at stc_valeur with the supplier's payment delay;
                // down-payment entries dated on stc_date_accompte with stc_delai; and balance
                // entries dated on stc_date_solde with stc_delai. Each echeance is the date plus
                // the delay in days, or the date itself when the delay is null, and only the
                // payment sets carry a bank label.
                if (!BL)
                {
                    bd.Cmd.CommandText = "select stc_num_tc,stc_designation,stc_date_depart,stc_valeur,stc_ref_prof " +
              "    , pers_nom+' '+pers_prenom as fourn " +
              ",fam_libelle,fourn_echeance " +
              "  , case when fourn_echeance is null then stc_date_depart else dateadd(dd,fourn_echeance,stc_date_depart) end as echeance" +
              "  , '' as banque " +
              " from suivi_tc " +
              "  join fournisseur on fourn_id=stc_fournisseur " +
              "  join personne on pers_id=fourn_pers " +
              "  left join famille on fam_id=stc_famille " +
              " where (stc_date_depart>=@deb and stc_date_depart<@fin) " +
              " and stc_date_accompte is null " +
              " union select stc_num_tc,stc_designation,stc_date_depart,stc_accompte as stc_valeur,stc_ref_prof " +
              "    , pers_nom+' '+pers_prenom as fourn " +
              ",fam_libelle,stc_delai as fourn_echeance " +
              "  , case when stc_delai is null then stc_date_accompte else dateadd(dd,stc_delai,stc_date_accompte) end as echeance" +
              "  , bs_nom+' '+bs_agence+' '+bs_compte as banque " +
              " from suivi_tc " +
              "  join fournisseur on fourn_id=stc_fournisseur " +
              "  join personne on pers_id=fourn_pers " +
              "  left join famille on fam_id=stc_famille " +
              "  left join banque_societe on stc_banque=bs_id " +
              " where (stc_date_accompte>=@deb and stc_date_accompte<@fin) " +
              " and stc_date_accompte is not null " +
              " union select stc_num_tc,stc_designation,stc_date_depart,stc_solde as stc_valeur,stc_ref_prof " +
              "    , pers_nom+' '+pers_prenom as fourn " +
              ",fam_libelle,stc_delai as fourn_echeance " +
              "  , case when stc_delai is null then stc_date_solde else dateadd(dd,stc_delai,stc_date_solde) end as echeance" +
              "  , bs_nom+' '+bs_agence+' '+bs_compte as banque " +
              " from suivi_tc " +
              "  join fournisseur on fourn_id=stc_fournisseur " +
              "  join personne on pers_id=fourn_pers " +
              "  left join famille on fam_id=stc_famille " +
              "  left join banque_societe on stc_banque=bs_id " +
              " where (stc_date_solde>=@deb and stc_date_solde<@fin) " +
              " and stc_date_solde is not null " +
              " order by  stc_date_depart asc ";
                }
                else
                {
                    // Delivery notes are aliased to the same column names as the proforma query so
                    // the placement code below reads both result shapes alike; the amount is total
                    // excluding tax plus tax and the due date uses the supplier's delay.
                    bd.Cmd.CommandText = "select bl_id as stc_num_tc,null as stc_designation,bl_date_bon as stc_date_depart, " +
                        " (bl_total_ht+bl_total_tva) as stc_valeur, bl_ref_bon as stc_ref_prof" +
                      "    , pers_nom+' '+pers_prenom as fourn,null as fam_libelle,fourn_echeance" +
                      "  , case when fourn_echeance is null then bl_date_bon else dateadd(dd,fourn_echeance,bl_date_bon) end as echeance" +
                      "  , '' as banque " +
                      " from bon_livraison " +
                      "   join fournisseur on fourn_id=bl_fournisseur " +
                      "  join personne on pers_id=fourn_pers " +
                      "  where bl_date_bon>=@deb and bl_date_bon<@fin" +
                      "  order by  bl_date_bon asc";
                }
                var dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // The whole result is loaded into memory before any grid row is created.
                bd.DataAdapter.Fill(dt);

                // Rows are taken in ascending due-date order, so all entries of the first month
                // arrive before those of later months and each month column is filled in date
                // order.
                foreach (System.Data.DataRow row in dt.Select("1=1", "echeance asc"))
                {
                    DateTime date = Convert.ToDateTime(row["echeance"]);
                    // The column suffix uses the year and unpadded month of the due date, e.g. due
                    // 15 May 2024 gives "_2024_5", matching the keys made by CreerColonnes.
                    string col = "_" + date.Year.ToString() + "_" + date.Month.ToString();
                    Infragistics.Win.UltraWinGrid.UltraGridRow row_tmp = null;
                    // Entries due in the first month always get a fresh grid row; since they come
                    // first in the sorted order, this fills rows 0, 1, 2 and so on.
                    if (date.Month == debut.Month && date.Year == debut.Year) //premiere colonne
                    {
                        row_tmp = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row_tmp.Cells["date" + col].Value = row["stc_date_depart"];
                        row_tmp.Cells["montant" + col].Value = row["stc_valeur"];
                        row_tmp.Cells["famille" + col].Value = row["fam_libelle"];
                        row_tmp.Cells["design" + col].Value = row["stc_designation"];
                        row_tmp.Cells["fourn" + col].Value = row["fourn"];
                        row_tmp.Cells["banque" + col].Value = row["banque"];
                        row_tmp.Cells["echeance" + col].Value = row["echeance"];
                        row_tmp.Cells["prof" + col].Value = row["stc_ref_prof"];
                    }
                    else if (date > debut && date < fin)
                    {
                        // Finds the lowest-index grid row whose date cell for this month is still
                        // empty, so each month column is packed from the top: with two April
                        // entries and three May entries, May fills rows 0 and 1 and then adds row
                        // 2.
                        int k = -1;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row_vide in ultraGrid.Rows)
                        {
                            if (row_vide.Cells["date" + col].Text.Trim().Length == 0)
                            {
                                if (k == -1)
                                {
                                    k = row_vide.Index;
                                }
                            }
                        }
                        // Only when every existing row already holds an entry for this month is a
                        // new row added.
                        if (k >= 0)
                        {
                            row_tmp = ultraGrid.Rows[k];
                        }
                        else
                        {
                            row_tmp = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        row_tmp.Cells["date" + col].Value = row["stc_date_depart"];
                        row_tmp.Cells["montant" + col].Value = row["stc_valeur"];
                        row_tmp.Cells["famille" + col].Value = row["fam_libelle"];
                        row_tmp.Cells["design" + col].Value = row["stc_designation"];
                        row_tmp.Cells["fourn" + col].Value = row["fourn"];
                        row_tmp.Cells["echeance" + col].Value = row["echeance"];
                        row_tmp.Cells["prof" + col].Value = row["stc_ref_prof"];
                        row_tmp.Cells["banque" + col].Value = row["banque"];
                    }
                }

                //total
                rwtot = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // This tag is what both total loops test to leave the total row out of its own
                // sums.
                rwtot.Tag = "total";
                rwtot.Appearance.BackColor = Color.Gray;
                rwtot.Fixed = true;

                // Every column whose key contains "montant" is one month's amount column; its
                // total is the sum of the parsed display text of each non-empty cell.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("montant"))
                    {
                        decimal t = 0;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                        {
                            if (row.Cells[col_tot.Key].Text.Trim().Length > 0)
                            {
                                if (row.Tag == null || row.Tag != "total")
                                {
                                    // Parses the cell's displayed text, so the sum depends on the
                                    // text format of the decimal column; blank cells were skipped
                                    // just above.
                                    t += Convert.ToDecimal(row.Cells[col_tot.Key].Text);
                                }
                            }
                        }
                        rwtot.Cells[col_tot.Key].Value = t;
                    }
                }


            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.version); }
        }

        /// <summary>
        /// Same totals as in Charger, but rows hidden by the current grid filter are skipped, so
        /// the total row shows only what the user can see.
        /// </summary>
        private void Calcultotal()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("montant"))
                    {
                        decimal t = 0;
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                        {
                            // IsFilteredOut is true for rows excluded by the row filters the
                            // designer enables on the grid.
                            if (!row.IsFilteredOut)
                            {
                                if (row.Cells[col_tot.Key].Text.Trim().Length > 0)
                                {
                                    if (row.Tag == null || row.Tag != "total")
                                    {
                                        t += Convert.ToDecimal(row.Cells[col_tot.Key].Text);
                                    }
                                }
                            }
                        }
                        // Assumes rwtot already exists, i.e. that Charger has run at least once.
                        rwtot.Cells[col_tot.Key].Value = t;
                    }
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.version); }

        }

        /// <summary>
        /// Empties the grid and creates, for each month from debut up to fin, nine unbound columns
        /// under one group headed with the month name and year.
        /// </summary>
        private void CreerColonnes()
        {
            try
            {
                //on efface le rows
                while (ultraGrid.Rows.Count > 0)
                {
                    // Always deletes index 0 until none remain, since deleting shifts the
                    // remaining rows up; false asks the grid not to prompt for confirmation.
                    ultraGrid.Rows[0].Delete(false);
                }

                //on efface les colonnes 
                ultraGrid.DisplayLayout.Bands[0].Columns.ClearUnbound();
                // Clearing groups also removes the designer's "MOIS" group, leaving only the
                // monthly groups built below.
                ultraGrid.DisplayLayout.Bands[0].Groups.Clear();

                // on créer les colonnes unbounds
                DateTime dt = debut;

                // Because fin is the first day after the last month and dt moves by whole months
                // from a 1st, the loop makes exactly one group per month: 1 April to 1 November
                // 2024 gives seven.
                while (dt < fin)
                {
                    // Keys are the field name plus this suffix, e.g. "montant_2024_4"; the
                    // placement code, the totals and the check-box handlers all find columns by
                    // these keys.
                    string col = "_" + dt.Year.ToString() + "_" + dt.Month.ToString();
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_type = ultraGrid.DisplayLayout.Bands[0].Columns.Add("type" + col, "Type");
                    col_type.Hidden = true;

                    // The amount column is the only one visible in both modes by default, typed as
                    // decimal and right-aligned.
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_montant = ultraGrid.DisplayLayout.Bands[0].Columns.Add("montant" + col, "Montant");
                    col_montant.DataType = typeof(decimal);
                    col_montant.Width = 120;
                    col_montant.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    string nom_doc = "Proforma";
                    // The document reference column is headed "N° BL" in delivery-note mode and
                    // "Proforma" otherwise.
                    if (BL)
                    {
                        nom_doc = "N° BL";
                    }
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_prof = ultraGrid.DisplayLayout.Bands[0].Columns.Add("prof" + col, nom_doc);
                    col_prof.Hidden = true;

                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_date = ultraGrid.DisplayLayout.Bands[0].Columns.Add("date" + col, "Date");
                    col_date.DataType = typeof(DateTime);
                    col_date.Hidden = true;

                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_famille = ultraGrid.DisplayLayout.Bands[0].Columns.Add("famille" + col, "Famille");
                    // Family is visible by default only in proforma mode, and supplier (just
                    // below) only in delivery-note mode.
                    if (BL) { col_famille.Hidden = true; }

                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_design = ultraGrid.DisplayLayout.Bands[0].Columns.Add("design" + col, "Désignation");
                    col_design.Hidden = true;
                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_fourn = ultraGrid.DisplayLayout.Bands[0].Columns.Add("fourn" + col, "Fournisseur");
                    if (!BL) { col_fourn.Hidden = true; }

                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_echeance = ultraGrid.DisplayLayout.Bands[0].Columns.Add("echeance" + col, "Echeance");
                    col_echeance.DataType = typeof(DateTime);
                    col_echeance.Hidden = true;

                    Infragistics.Win.UltraWinGrid.UltraGridColumn col_banque = ultraGrid.DisplayLayout.Bands[0].Columns.Add("banque" + col, "Banque");
                    col_banque.Hidden = true;


                    Infragistics.Win.UltraWinGrid.UltraGridGroup gr;
                    gr = new Infragistics.Win.UltraWinGrid.UltraGridGroup();

                    // Header text comes from MoisDeNUm, e.g. month 4 of 2024 gives "AVRIL 2024".
                    gr.Header.Caption = MoisDeNUm(dt.Month) + " " + dt.Year.ToString();
                    gr.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Center;

                    // The group must be in the band's collection before columns are assigned to
                    // it.
                    ultraGrid.DisplayLayout.Bands[0].Groups.Add(gr);
                    col_type.Group = gr;
                    col_montant.Group = gr;
                    col_prof.Group = gr;
                    col_date.Group = gr;
                    col_famille.Group = gr;
                    col_design.Group = gr;
                    col_fourn.Group = gr;
                    col_echeance.Group = gr;
                    col_banque.Group = gr;


                    // Stepping from a 1st with AddMonths always lands on the next 1st, so the
                    // comparison with fin stays exact.
                    dt = dt.AddMonths(1);
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.version); }

        }

        /// <summary>
        /// Maps 1 to 12 to French month names in upper case, e.g. 8 gives "AOUT"; any other number
        /// falls through the switch and returns an empty string.
        /// </summary>
        private string MoisDeNUm(int num)
        {
            try
            {
                string r = "";
                switch (num)
                {
                    case 1:
                        r = "JANVIER";
                        break;
                    case 2:
                        r = "FEVRIER";
                        break;
                    case 3:
                        r = "MARS";
                        break;
                    case 4:
                        r = "AVRIL";
                        break;
                    case 5:
                        r = "MAI";
                        break;
                    case 6:
                        r = "JUIN";
                        break;
                    case 7:
                        r = "JUILLET";
                        break;
                    case 8:
                        r = "AOUT";
                        break;
                    case 9:
                        r = "SEPTEMBRE";
                        break;
                    case 10:
                        r = "OCTOBRE";
                        break;
                    case 11:
                        r = "NOVEMBRE";
                        break;
                    case 12:
                        r = "DECEMBRE";
                        break;
                }
                return r;
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.version); ; return ""; }

        }

        /// <summary>
        /// Prints the grid through ultraGridPrintDocument1, which the designer binds to the grid
        /// and sets to fit one page wide; nothing happens when the grid has no rows.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // The same value is used for all four page margins; System.Drawing margins are
                    // measured in hundredths of an inch.
                    const int m = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = m;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                    ultraGridPrintDocument1.DocumentName = Text;
                    // The centered header repeats the form title; the right and left parts start
                    // with two line breaks and hold the print date and the company name with its
                    // legal name.
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    // Printing only starts when the user confirms the print dialog.
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.version); }
        }

        /// <summary>
        /// Writes the grid, as currently shown, to an .xlsx file chosen in a save dialog whose
        /// proposed name is the form title.
        /// </summary>
        private void Excel()
        {
            try
            {
                // Slashes are replaced because they cannot appear in a Windows file name.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex) { BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.version); }
        }

        private void colonnes()
        {
            try
            {
                //les colonnes visibles en impression
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes Fa_col = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                Fa_col.ShowDialog();
            }
            catch (Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }

        }
        #endregion

        #region Gestion Clavier
        /// <summary>
        /// KeyPreview is set in the designer, so this runs before the focused control sees the key:
        /// Ctrl+P prints and Ctrl+X exports, whichever control has focus.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }
        #endregion
        #region Gestion événements
        /// <summary>
        /// Same action as Ctrl+P.
        /// </summary>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        /// <summary>
        /// Same action as Ctrl+X.
        /// </summary>
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }

        }

        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void coltoolStripButton1_Click(object sender, EventArgs e)
        {
            colonnes();
        }

        /// <summary>
        /// Loading is started from the Load event, after the constructor has stored the mode.
        /// </summary>
        private void FormTableauAchatMensuel_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// This and the following check-box handlers each show or hide every monthly column whose
        /// key contains one field name; CreerColonnes resets these states to its own defaults on
        /// every reload.
        /// </summary>
        private void montantultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("montant"))
                    {
                        col_tot.Hidden = !montantultraCheckEditor1.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        /// <summary>
        /// Matches only the "date" columns, since no other key contains that text.
        /// </summary>
        private void dateultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("date"))
                    {
                        col_tot.Hidden = !dateultraCheckEditor1.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        private void fournultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("fourn"))
                    {
                        col_tot.Hidden = !fournultraCheckEditor1.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        private void familleultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("famille"))
                    {
                        col_tot.Hidden = !familleultraCheckEditor2.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        private void designultraCheckEditor3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("design"))
                    {
                        col_tot.Hidden = !designultraCheckEditor3.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        /// <summary>
        /// The substring "echeance" appears only in the due-date keys, so no other column is
        /// toggled.
        /// </summary>
        private void echeanceultraCheckEditor2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("echeance"))
                    {
                        col_tot.Hidden = !echeanceultraCheckEditor2.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        private void profultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (col_tot.Key.Contains("prof"))
                    {
                        col_tot.Hidden = !profultraCheckEditor1.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        private void banqueultraCheckEditor1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col_tot in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    // Matches on "banq", found only in the "banque" keys.
                    if (col_tot.Key.Contains("banq"))
                    {
                        col_tot.Hidden = !banqueultraCheckEditor1.Checked;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        /// <summary>
        /// Keeps the pinned total row in line with the rows left visible by a filter change.
        /// </summary>
        private void ultraGrid_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            Calcultotal();
        }

        /// <summary>
        /// Reloads with the dates currently in the editors; Charger snaps them to whole months
        /// before querying.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Selecting the whole date on focus lets typed digits replace the previous value.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter_1(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)deb_ultraDateTimeEditor2).SelectAll();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        /// <summary>
        /// Same select-all behaviour for the end date.
        /// </summary>
        private void fin_ultraDateTimeEditor1_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)fin_ultraDateTimeEditor1).SelectAll();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        /// <summary>
        /// Enter moves focus from the start date to the end date.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown_1(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fin_ultraDateTimeEditor1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }

        /// <summary>
        /// Enter on the end date moves focus to the OK button, completing the start, end, OK
        /// sequence.
        /// </summary>
        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ok_date_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Utilisateur.Class_var.version);
            }
        }
        #endregion




    }
}
