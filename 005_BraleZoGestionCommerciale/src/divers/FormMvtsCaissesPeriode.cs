/*
 * Lists cash movements (table mvt_caisse) over a chosen date range in a grid, either line by line
 * or as totals per movement code and payment mode. On load, Raz sets both dates to today and
 * caches the mode_reglement table in dtmodregl. The OK button runs Charger, which builds its SQL
 * from the two checkboxes and Class_params.caisse, then turns each result row into a grid row with
 * a readable movement type and payment-mode label. Charger needs Raz to have filled dtmodregl
 * first. The toolbar and Ctrl+P / Ctrl+X print or export the current grid, and "Colonnes" opens a
 * column-display dialog on it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinDataSource;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Printing;
using Infragistics.Win;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class FormMvtsCaissesPeriode : Form
    {
        /// <summary>
        /// Payment modes read once in Raz. Charger looks labels up here with Select("mr_id=...")
        /// and takes mr_libelle of the first match.
        /// </summary>
        DataTable dtmodregl = new DataTable();

        public FormMvtsCaissesPeriode()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the colour scheme is applied to controls that
            // already exist.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Prepares the form on Load: sets option visibility, default dates and focus, and loads
        /// the payment-mode table that Charger needs.
        /// </summary>
        private void Raz()
        {
            try
            {
                // The per-register breakdown option is shown only when registers are in use, since
                // that query needs the caisse table.
                if (Class_params.caisse)
                {
                    detail_caisse_checkBox1.Visible = true;
                }
                else
                {
                    detail_caisse_checkBox1.Visible = false;
                }

                ultraGrid.DisplayLayout.UseFixedHeaders = true;

                // Both ends default to today, so a first click on OK shows only today's movements.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                this.ActiveControl = deb_ultraDateTimeEditor2;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // dtmodregl is the only place Charger gets mode labels from. If this load fails,
                // the lookups in Charger find no row and throw.
                bd.Cmd.CommandText = "select * from mode_reglement";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtmodregl);
            }            
            catch (Exception ex)
            {
                // Errors are reported through ClassErreur with the current company name and
                // version, not rethrown. The same pattern is used in every handler below.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.version_grp);
            }
        }

        /// <summary>
        /// Clears the grid, runs one of four queries and maps each result row into
        /// ultraDataSource1. The "Détail complet" box is tested first, so "Détail/caisse" only
        /// matters when it is unchecked.
        /// </summary>
        private void Charger()
        {
            try
            {
                ultraDataSource1.Rows.Clear();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is exclusive: an end date of the 10th becomes @fin = the 11th at
                // 00:00, so every movement timed during the 10th still passes "< @fin".
                DateTime fin = fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1);
                fin = fin.Date;
                bd.AjouterParam("@fin", fin);

                string q = "";
                if (detail_checkBox1.Checked)
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE"].Hidden=false;
                    q = " select mc_caisse,mc_sous_caisse,mc_date_mvt, mc_mode_p , mc_code , mc_montant ,mc_libelle  ,mc_client,mc_imput_cpt,mc_util from mvt_caisse ";
                    // In register mode, movements are selected by the closing date (cais_fin) of
                    // the register they belong to, not by their own date. They are ordered by
                    // register, then code, then date.
                    if (Class_params.caisse)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Columns["CAISSE"].Hidden = false;
                        // Codes Z and T are excluded in every one of the four queries.
                        q += " join caisse on cais_id=mc_caisse and cais_fin>=@deb and cais_fin<@fin  and (mc_code<>'Z' and mc_code<>'T') ";
                        q += " order by mc_caisse ,mc_code,mc_date_mvt asc   ";
                    }
                    else
                    {
                        q += " where mc_date_mvt>=@deb and mc_date_mvt<@fin  and (mc_code<>'Z' and mc_code<>'T') ";
                        q += " order by mc_date_mvt asc ";
                    }
                }
                else
                {
                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE"].Hidden = true;
                    ultraGrid.DisplayLayout.Bands[0].Columns["CAISSE"].Hidden = true;
                    // Summary mode: one row per (payment mode, code) pair with the summed amount,
                    // so DATE and CAISSE are hidden because they would be meaningless here.
                    q = " select mc_mode_p , mc_code , sum(mc_montant) as mc_montant from mvt_caisse ";
                    if (Class_params.caisse)
                    {
                        q += " join caisse on cais_id=mc_caisse and cais_fin>=@deb and cais_fin<@fin ";
                    }
                    else
                    {
                        q += " where mc_date_mvt>=@deb and mc_date_mvt<@fin ";
                    }
                    q += "  and (mc_code<>'Z' and mc_code<>'T')  group by mc_mode_p , mc_code  ";
                    q += " order by mc_code asc ";
                    if (detail_caisse_checkBox1.Checked)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Columns["DATE"].Hidden = false;
                        ultraGrid.DisplayLayout.Bands[0].Columns["CAISSE"].Hidden = false;

                        // Replaces the summary query entirely. It adds the register and its
                        // closing date to the grouping, and the closing date is aliased as
                        // mc_date_mvt so the row mapping below can read it under one name.
                        q = " select mc_caisse,cais_fin as mc_date_mvt,mc_mode_p , mc_code , sum(mc_montant) as mc_montant from mvt_caisse ";
                        q += " join caisse on cais_id=mc_caisse and cais_fin>=@deb and cais_fin<@fin ";
                        q += "  and (mc_code<>'Z' and mc_code<>'T')  group by mc_mode_p , mc_code, mc_caisse,cais_fin,cais_id ";
                        q += " order by cais_id asc , mc_code asc";
                    }
                }
                bd.Cmd.CommandText = q;
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                // Each result row produces exactly one grid row, even when its code matches no
                // case below; such a row keeps only its date, register and amount.
                foreach (DataRow dr in dt.Rows)
                {
                    string mc_code = dr["mc_code"].ToString().ToUpper().Trim();
                    UltraDataRow ud = ultraDataSource1.Rows.Add();

                    // Date is only filled when a detailed query ran, because the plain summary
                    // query returns no mc_date_mvt column.
                    if (detail_checkBox1.Checked || detail_caisse_checkBox1.Checked)
                    {
                        ud["DATE"] = Convert.ToDateTime(dr["mc_date_mvt"]).Date;
                        if (Class_params.caisse)
                        {
                            ud["CAISSE"] = dr["mc_caisse"];
                        }
                    }

                    // The amount is written as read first; the cases for A, F and L then overwrite
                    // it with its negative. For example, a stored 50 for code F shows as -50.
                    decimal montant = Convert.ToDecimal(dr["mc_montant"]);
                    ud["MONTANT"] = montant;

                    switch (mc_code)
                    {
                        case "A":
                            ud["TYPE"] = "Avance ou paie personel";
                            // These cash-only movements ignore mc_mode_p and always take the label
                            // of mode id 1.
                            ud["MODE"] = dtmodregl.Select("mr_id=1")[0]["mr_libelle"];
                            ud["MONTANT"] = (-montant);
                            break;
                        case "F":
                            ud["TYPE"] = "Règlements fournisseurs en espèces";
                            ud["MODE"] = dtmodregl.Select("mr_id=1")[0]["mr_libelle"];
                            ud["MONTANT"] = (-montant);
                            break;
                        case "E":
                            ud["TYPE"] = "Encaissements clients crédit";
                            // "V" is not a mode id in mode_reglement, so a transfer gets a fixed
                            // label instead of a lookup. Any other value is used as an mr_id
                            // filter.
                            if (dr["mc_mode_p"].ToString().Trim().ToUpper() == "V")
                            {
                                ud["MODE"] = "VIREMENT";
                            }
                            else
                            {
                                // Indexing [0] throws if the mode id has no row in dtmodregl. The
                                // catch then reports the error and the rows added so far stay in
                                // the grid.
                                ud["MODE"] = dtmodregl.Select("mr_id=" + dr["mc_mode_p"].ToString().Trim())[0]["mr_libelle"];
                            }
                            break;
                        case "S":
                            ud["TYPE"] = "Règlement carte station";
                            ud["MODE"] = dtmodregl.Select("mr_id=" + dr["mc_mode_p"].ToString().Trim())[0]["mr_libelle"];
                            break;
                        case "J":
                            ud["TYPE"] = "Entrées/Sorties débiteurs/créditeurs divers";
                            ud["MODE"] = dtmodregl.Select("mr_id=1")[0]["mr_libelle"];
                            break;
                        case "B":
                            ud["TYPE"] = "Rembt chèque impayé";
                            ud["MODE"] = dtmodregl.Select("mr_id=" + dr["mc_mode_p"].ToString().Trim())[0]["mr_libelle"];
                            break;
                        case "L":
                            ud["TYPE"] = "Rembt gagnant LOTO en espèces";
                            ud["MODE"] = dtmodregl.Select("mr_id=1")[0]["mr_libelle"];
                            ud["MONTANT"] = (-montant);
                            break;
                        case "P":
                            ud["TYPE"] = "Apport ou prélèvt. associé en espèces : ";
                            ud["MODE"] = dtmodregl.Select("mr_id=1")[0]["mr_libelle"];                            
                            break;
                        case "W":
                            ud["TYPE"] = "Echange cheq. portefeuille";
                            ud["MODE"] = dtmodregl.Select("mr_id=" + dr["mc_mode_p"].ToString().Trim())[0]["mr_libelle"];
                            break;
                        case "I":
                            ud["TYPE"] = "Chèque portefeuille mis en impayé";
                            // Bounced portfolio cheques carry no payment-mode label.
                            ud["MODE"] = "";
                            break;
                        case "K":
                            ud["TYPE"] = "Encaisst cheque cadeau";
                            ud["MODE"] = dtmodregl.Select("mr_id=" + dr["mc_mode_p"].ToString().Trim())[0]["mr_libelle"];
                            break;
                        case "X":
                            ud["TYPE"] = "Encaisst Acompte";
                            ud["MODE"] = dtmodregl.Select("mr_id=" + dr["mc_mode_p"].ToString().Trim())[0]["mr_libelle"];
                            break;
                        case "M":
                            ud["TYPE"] = "Acomptes clients crédit";
                            ud["MODE"] = dtmodregl.Select("mr_id=" + dr["mc_mode_p"].ToString().Trim())[0]["mr_libelle"];
                            break;
                        case "V":
                            ud["TYPE"] = "Versement en banque";
                            ud["MODE"] = dtmodregl.Select("mr_id=" + dr["mc_mode_p"].ToString().Trim())[0]["mr_libelle"];
                            break;
                    }                    
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.version_grp);
            }
        }

        /// <summary>
        /// Sends the grid to the printer through ultraGridPrintDocument1 after the user confirms
        /// the print dialog.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int marges = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the side headers below the centred title, which
                // is the window caption.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.version_grp);
            }
        }

        /// <summary>
        /// Exports the grid as shown to an .xlsx file chosen by the user. The proposed name comes
        /// from the window title passed through NormaliserNomFichier.
        /// </summary>
        private void Excel()
        {
            try
            {
                SaveFileDialog fichier = new SaveFileDialog();
                fichier.FileName = ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (fichier.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter e = new UltraGridExcelExporter();
                    // Cells are exported as values rather than Excel formulas.
                    e.ExportFormulas = false;
                    e.Export(ultraGrid, fichier.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.version_grp);
            }
        }

        private void Colonnes()
        {
            try
            {
                // The dialog gets the grid itself, so any column changes made there apply to this
                // grid.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes ff = new GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                ff.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.version_grp);
            }
        }

        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            // The initial setup runs at every load of the form, including the mode table read
            // Charger depends on.
            Raz();
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts fire before the focused control
        /// handles the key.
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

                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.version_grp);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Shared by both date editors: Enter acts like Tab and moves focus to the next control in
        /// tab order.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.version_grp);
            }
        }

        /// <summary>
        /// Shared by both date editors: selecting all the text on entry lets a typed date replace
        /// the old one. Any failure is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The grid is reloaded only on this click, so changing a date or checkbox has no effect
        /// until OK is pressed.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
    }
}
