/*
 * Shows, for one past month, how each article's stock moved. On load, Raz fills the year list and
 * preselects the previous month. The OK button runs Charger, which works out the date bounds and
 * runs a single query over stock positions, purchases, delivery notes and sales. It then computes
 * Delta and Sorties in memory and binds the result to the grid. Printing and Excel export work on
 * whatever the grid currently shows, from the toolbar or from Ctrl+P and Ctrl+X. Exceptions are
 * passed to ClassErreur rather than rethrown.
 */
using BraleZo.GestionCommerciale.STATS;
using System;
using System.Data;
using System.Data.Common;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_Variation_Stock_Mois : Form
    {
        
      

        public Form_Variation_Stock_Mois()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so every designed control already exists when it is
            // called.
            Class_var.Appliquer_couleur(this);
        }

        private void ultraLabel3_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets the default period to the month before today. Say today falls in March of year N:
        /// the list holds N and N-1 and index 1 (FEVRIER) is selected. In January the list holds
        /// N-1 and N-2 and DECEMBRE is selected, so the default stays the previous month in its own
        /// year.
        /// </summary>
        private void Raz()
        {
            try
            {
                an_comboBox1.Items.Clear();
                int annee = DateTime.Today.Year;
                int mois = DateTime.Today.Month;         
                // In January the previous month belongs to last year, so the list starts one year
                // earlier.
                if(mois==1) annee = annee - 1;
                 an_comboBox1.Items.Add(annee);
                 an_comboBox1.Items.Add(annee - 1);
                an_comboBox1.SelectedIndex = 0;
                // SelectedIndex is zero-based while the month is 1-based, so the previous month
                // sits at index mois-2, and January wraps to index 11.
                if (mois == 1) // précédent mois
                { mois_comboBox1.SelectedIndex = 11; }
                else { mois_comboBox1.SelectedIndex =  mois-2; }
                this.ActiveControl = mois_comboBox1;
            }

            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
          }
        private void Charger()
        {
            ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Builds a day-first "01/month/year" string from the zero-based month index and
                // parses it with the current culture. If the text cannot be parsed, the exception
                // goes to the generic catch below.
                DateTime debut_mois = Convert.ToDateTime("01/" + (mois_comboBox1.SelectedIndex + 1).ToString() + "/" + an_comboBox1.Text);
                DateTime debut_mois_suiv = debut_mois.AddMonths(1);
                // deb_ps is the last day of the month before, and fin_ps is the last day of the
                // chosen month. Stock positions are matched on these exact dates. For February,
                // fin_ps is the 28th or 29th.
                DateTime deb_ps = debut_mois.AddDays(-1);
                DateTime fin_ps = (debut_mois.AddMonths(1)).AddDays(-1);

                // Only months whose last day is today or earlier get through, so the current month
                // is accepted only on its final day.
                if(fin_ps > DateTime.Today)
                {
                    MessageBox.Show("Vous ne pouvez pas choisir le mois actuel ou un mois postérieur à la date du jour!");
                    return;
                }

                Text = "Variation stock mensuel " + mois_comboBox1.Text + " " + an_comboBox1.Text;
                // The captions show the two position dates actually queried, in place of the
                // designed "Stock Départ" and "Stock Fin".
                ultraGrid.DisplayLayout.Bands[0].Columns["Stk_dep"].Header.Caption = "Stock " + deb_ps.ToString("dd/MM/yy");
                ultraGrid.DisplayLayout.Bands[0].Columns["Stk_fin"].Header.Caption = "Stock " + fin_ps.ToString("dd/MM/yy");
                BD.AjouterParam("@fin_ps", fin_ps);
                BD.AjouterParam("@deb_ps", deb_ps);
                BD.AjouterParam("@debut_mois", debut_mois);
                BD.AjouterParam("@debut_mois_suiv", debut_mois_suiv);

                // Rows come from position_stock on fin_ps, so an article with no position on that
                // date is left out. Achats adds 'F' invoices, subtracts 'A' documents, adds 'I'
                // documents whose import file has a registration number, and adds entered delivery
                // notes. Only invoices with fa_enregistrement above 1000 count, and every date
                // must fall in the half-open range from debut_mois to debut_mois_suiv. Ventes
                // counts sales whose cash session ended in the month. Each subquery maps a null
                // sum to 0. Delta and Sorties start as 0.000 so their decimal columns exist to be
                // filled.
                BD.Cmd.CommandText = "select fam_libelle as Famille, art_id as Id, art_libelle as Article " +
                 " ,(select case when sum(ps_qte) is null then 0 else sum(ps_qte) end from position_stock as p2 where p2.ps_art=p1.ps_art and p2.ps_date=@deb_ps ) as Stk_dep " +
                 " ,( (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
                 " join facture_achat  " +
                 " on ea_fac=fa_id and ea_art=p1.ps_art and fa_doc='F' and fa_enregistrement>1000 and fa_date_facture>=@debut_mois and fa_date_facture<@debut_mois_suiv ) "+
                 " - (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
                 " join facture_achat " +
                 " on ea_fac=fa_id and ea_art=p1.ps_art and fa_doc='A' and fa_enregistrement>1000 and fa_date_facture>=@debut_mois and fa_date_facture<@debut_mois_suiv ) "+
                  " + (select case when sum(ea_qte) is null then 0 else sum(ea_qte) end from elem_achat " +
                  " join facture_achat " +
                  " on ea_fac=fa_id and ea_art=p1.ps_art and fa_doc='I' and fa_enregistrement>1000 and fa_date_facture>=@debut_mois and fa_date_facture<@debut_mois_suiv " +
                  " and fa_id in (select fi_fac from facture_import where fi_dossier in (select di_id from dossier_import where di_num_enregistrement is not null )) )" +
                  " + (select case when sum(eb_qte) is null then 0 else sum(eb_qte) end from elem_bon " +
                  " join bon_livraison  " +
                  " on eb_bon=bl_id and eb_art=p1.ps_art and bl_saisi is not null and bl_date_bon>=@debut_mois and bl_date_bon<@debut_mois_suiv ) " +
                 " ) " +
                 " as Achats " +
                 " ,( select case when sum(v_qte) is null then 0 else sum(v_qte) end from vente join caisse on v_caisse=cais_id   and v_art=p1.ps_art and cais_fin>=@debut_mois and cais_fin<@debut_mois_suiv) as Ventes" +
                 " ,sum(ps_qte) as Stk_fin" +
                 " ,0.000 as Delta" +
                 " ,0.000 as Sorties" +
                 " from position_stock as p1" +
                 " join article on art_id=ps_art" +
                 " join famille on art_famille=fam_id" +
                 " where ps_date=@fin_ps" +
                 " group by fam_libelle, art_id,art_libelle,ps_art" +
                 " order by fam_libelle, art_libelle,art_id ";

                 BD.DataAdapter.SelectCommand = BD.Cmd;
                 DataTable dt = new DataTable();
                 BD.DataAdapter.Fill(dt);
                 // Delta is the unexplained gap: Stk_dep + Achats - Ventes - Stk_fin. For example,
                 // 10 + 5 - 3 - 9 = 3, which makes Sorties 3 + 3 = 6. Delta must be written first
                 // because Sorties reads it back from the row.
                 foreach (DataRow r in dt.Rows)
                 {
                 r["Delta"] = Convert.ToDecimal(r["Stk_dep"]) + Convert.ToDecimal(r["Achats"]) - Convert.ToDecimal(r["Ventes"])-Convert.ToDecimal(r["Stk_fin"]);
                 r["Sorties"] = Convert.ToDecimal(r["Delta"]) + Convert.ToDecimal(r["Ventes"]);
                 }
                 // This replaces the designer's ultraDataSource1 binding. The query aliases match
                 // the designed band's column keys.
                 ultraGrid.DataSource = dt;
            }
            catch (DbException ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Prints the grid as currently filtered and sorted. The page title comes from the window
        /// caption set by Charger, and printing happens only if the print dialog is confirmed.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Applied to all four margins, in the hundredths of an inch used by .NET page
                // settings.
                int pge_marges = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = pge_marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = pge_marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = pge_marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = pge_marges;


                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                // Windows file names cannot contain slashes, so any in the title are replaced.
                saveFileDialog1.FileName = Text.Replace("/","_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens the column-display dialog modally on this grid, so any changes apply directly to
        /// its layout.
        /// </summary>
        private void Colonnes()
        {

            try
            {

                Form_affichage_colonnes v_for = new Form_affichage_colonnes(ultraGrid);
                v_for.ShowDialog();
               

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// The form has KeyPreview set, so these shortcuts fire whichever control has focus,
        /// including the combo boxes.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) Imprimer();
                    else
                        if (e.KeyCode == Keys.X)
                        Excel();

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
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
        /// Shared by both period combo boxes: Enter simulates Tab, moving focus to the next control
        /// toward the OK button.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Nothing loads until the period is confirmed, because Load only sets the defaults.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Form_Variation_Stock_Mois_Load(object sender, EventArgs e)
        {
            Raz();
        }
    }
}
