/*
 * Builds a report of pre-tax sales and commissions for a chosen period in an Infragistics grid,
 * and lets the user print it or export it to Excel. When the form loads, raz fills in the previous
 * calendar month as the period, but no data is loaded until Valider is pressed. charger then
 * clears the grid and runs four queries on one ClassBD, in a fixed order: type 'C' articles,
 * lubricants, gas, and the remaining families grouped by commission rate. Each section ends with a
 * separator, a total and a blank row. Imprimer and Excel title their output with the debut and fin
 * fields that the last charger call stored.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using System.Data;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_commissions_ca_boutique : Form
    {
    
        public Form_commissions_ca_boutique()
        {
            // The color call comes after InitializeComponent so that the controls it styles
            // already exist.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            try
            {
                // The start date is the first day of the previous month. For example, on the 15th
                // of month M, AddDays(-14) gives the 1st of M, and AddMonths(-1) gives the 1st of
                // M-1.
                this.deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day + 1).AddMonths(-1);
                // The end date is the last day of the start month: one month past the 1st of M-1,
                // minus one day.
                this.fin_ultraDateTimeEditor1.DateTime = deb_ultraDateTimeEditor1.DateTime.Date.AddMonths(1).AddDays(-1);
                this.ActiveControl = this.deb_ultraDateTimeEditor1;
            }
            catch(Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._VERSION);
            }
            
        }

        /// <summary>
        /// These fields are written only by charger and read by Imprimer and Excel, so titles show
        /// the period of the last load, not the dates currently in the editors.
        /// </summary>
        private DateTime debut;
        private DateTime fin;
        private void charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 500);
            try
            {

                String libelle = "-----------------";

                // Rows are deleted one at a time from index 0 until none are left. Passing false
                // skips the confirmation prompt.
                while (this.ultraGrid.Rows.Count > 0)
                {
                    this.ultraGrid.Rows[0].Delete(false);
                }

                this.debut = this.deb_ultraDateTimeEditor1.DateTime.Date;
                this.fin = this.fin_ultraDateTimeEditor1.DateTime.Date;
                
                
                bd.AjouterParam("@deb", this.debut);
                // The upper bound is the day after fin, used with cais_fin < @fin. This includes
                // the whole end day even when cais_fin has a time part.
                bd.AjouterParam("@fin", this.fin.AddDays(1));

                // This section holds type 'C' articles, one row per article. The null check makes
                // an empty quantity show as 0.
                bd.Cmd.CommandText = "select art_libelle,art_id, case when sum(v_qte) is null then 0 else sum(v_qte) end as qte  ,sum(v_ht) as ht from vente join caisse on v_caisse=cais_id and cais_fin>=@deb and cais_fin<@fin  join article on v_art=art_id and  art_type='C' group by art_libelle,art_id order by art_id asc ";
                DataTable dt= new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                decimal total = 0;
                // This section's separator, total and blank rows are added only when at least one
                // article matched.
                if(dt.Rows.Count>0)
                {
                    foreach(DataRow dr in dt.Rows)
                    {
                        UltraGridRow r = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        r.Cells["FAMILLE"].Value = dr["art_libelle"].ToString();
                        // The quantity is stored as text with a " Litres" suffix, so this column
                        // cannot be summed.
                        r.Cells["QTE"].Value = dr["qte"].ToString()+" Litres";
                        r.Cells["HT"].Value = dr["ht"].ToString();
                        total += Convert.ToDecimal(dr["ht"]);
                    }
                    this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["HT"].Value = libelle;
                    this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["HT"].Value = total.ToString();
                    this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                }


                // The lubricant and gas sums share one total, so it is reset here after the first
                // section.
                total = 0;
                // An aggregate with no GROUP BY returns exactly one row, even with no sales. This
                // loop therefore adds one LUBRIFIANTS row, 0 when nothing matched.
                bd.Cmd.CommandText = "select case when sum(v_ht) is null then 0 else sum(v_ht) end as ht  from vente join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin  join famille on v_famille=fam_id and fam_libelle like 'LUBRIFIANT%' ";
                DataTable dt2 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt2);

                foreach (DataRow dr in dt2.Rows)
                {
                    UltraGridRow r = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    r.Cells["FAMILLE"].Value = "LUBRIFIANTS";
                    r.Cells["HT"].Value = dr["ht"].ToString();
                    total += Convert.ToDecimal(dr["ht"]);
                }

                // Matches only the family named exactly GAZ. The lubricant query instead matches
                // any family whose label starts with LUBRIFIANT.
                bd.Cmd.CommandText = "select case when sum(v_ht) is null then 0 else sum(v_ht) end as ht  from vente join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin  join famille on v_famille=fam_id and fam_libelle ='GAZ' ";
                DataTable dt3 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt3);

                foreach (DataRow dr in dt3.Rows)
                {
                    UltraGridRow r = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    r.Cells["FAMILLE"].Value = "GAZ";
                    r.Cells["HT"].Value = dr["ht"].ToString();
                    total += Convert.ToDecimal(dr["ht"]);
                }

                // These three rows are added unconditionally, so this block always appears, even
                // when both sums are 0.
                this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["HT"].Value = libelle;
                this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["HT"].Value = total.ToString();
                this.ultraGrid.DisplayLayout.Bands[0].AddNew();



                // Covers the remaining families: not GAZ, not LUBRIFIANT*, with a non-'C' article,
                // not flagged 'N', and with a fam_poste_produit. Sorting by rate first keeps
                // families with the same rate next to each other, which the grouping loop below
                // relies on.
                bd.Cmd.CommandText = "select fam_libelle,fam_commission_pet , case when sum(v_ht) is null then 0 else sum(v_ht) end as ht  from vente join caisse on cais_id=v_caisse and cais_fin>=@deb and cais_fin<@fin  join article on art_id=v_art and art_type<>'C'  join famille on v_famille=fam_id and fam_libelle <>'GAZ' and fam_libelle not like 'LUBRIFIANT%'  and (fam_releve_pet is null or fam_releve_pet<>'N')  and fam_poste_produit is not null  group by fam_libelle , fam_commission_pet  order by fam_commission_pet desc, fam_libelle asc ";
                DataTable dt4 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt4);

                
                

                decimal total2 = 0;

             
            
                // -1 means no rate group has started yet. The first row only records its rate and
                // does not close a group.
                decimal com = -1;

                foreach (DataRow dr in dt4.Rows)
                {
                    decimal com2 = 0;
                    // A null rate converts to an empty string here, so that family is treated as
                    // rate 0.
                    if(dr["fam_commission_pet"].ToString().Trim()!="")
                    {
                        com2 = Convert.ToDecimal(dr["fam_commission_pet"]);
                    }
                    // A rate change closes the previous group with a separator, its subtotal, a
                    // commission row unless the rate is 0, and a blank row. The subtotal is then
                    // reset. Example: rates 5, 5, 2 with HT 100, 200, 50. When the 2 arrives, the
                    // group closes with subtotal 300 and commission 15.00, and a new group starts
                    // with 50.
                    if(com2!=com)
                    {
                        if(com!=-1)
                        {
                            this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["HT"].Value = libelle;
                            this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["HT"].Value = total2.ToString();
                            if (com != 0)
                            {
                                UltraGridRow r = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                                r.Cells["QTE"].Value = "Commission " + com.ToString() + " %";
                                // The commission is the subtotal times the rate divided by 100,
                                // rounded to 2 decimals with halves away from zero. For example,
                                // 246.9 at 5 % gives 12.345, shown as 12.35.
                                decimal com3 = Math.Round((total2 * com )/ 100, 2, MidpointRounding.AwayFromZero);
                                r.Cells["HT"].Value = com3;
                            }
                            this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                        
                            total2 = 0;


                        }
                        com = com2;
                    }

                    total2 += Convert.ToDecimal(dr["ht"]);

                    UltraGridRow row = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row.Cells["FAMILLE"].Value = dr["fam_libelle"];
                    row.Cells["HT"].Value = dr["ht"];
                }

                // Closes the last group after the loop. If the query returned no rows, com is
                // still -1, so a separator and a 0 total are added but no commission row.
                this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["HT"].Value = libelle;
                this.ultraGrid.DisplayLayout.Bands[0].AddNew().Cells["HT"].Value = total2.ToString();
                if (com != 0 && com != -1)
                {
                    UltraGridRow r = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                    r.Cells["QTE"].Value = "Commission " + com.ToString() + " %";
                    decimal com3 = Math.Round((total2 * com) / 100, 2, MidpointRounding.AwayFromZero);
                    r.Cells["HT"].Value = com3;
                }


            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Class_var._VERSION);
            }


        }

        private void Imprimer()
        {
            try
            {
                // Nothing is printed while the grid has no rows. This also means printing needs at
                // least one charger call.
                if (ultraGrid.Rows.Count == 0)
                    return;

                int margin = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                // The document name holds two lines, title and period, and is reused as the
                // centred page header.
                this.ultraGridPrintDocument1.DocumentName = "BASE DE CALCUL DES COMMISSIONS SUR VENTES HORS TAXES\nPériode du "+debut.ToShortDateString()+" au "+fin.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                // The right and left header texts begin with two line breaks, so they start two
                // lines lower than the centred title.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = ultraGridPrintDocument1;

                // on affiche la boite de dialogue pour imprimer
                if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // on demande l'impression du document
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Class_var._VERSION);
            }

        }

        private void Excel()
        {
            try
            {
                // This export does not check whether the grid is empty, unlike Imprimer.
                String titre = "BASE DE CALCUL DES COMMISSIONS SUR VENTES HORS TAXES" + " Période du " + debut.ToShortDateString() + " au " + fin.ToShortDateString();
                // Slashes that the short date format may produce are replaced, because they cannot
                // appear in a file name.
                this.saveFileDialog1.FileName = titre.Replace("/", "_") + ".xlsx";

                // on affiche la boite de dialogue pour exporter le fichier excel
                if (this.saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // on demande a l'export de se faire 
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    // With formula export turned off, the export writes cell values only.
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Class_var._VERSION);
            }
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Form_commissions_ca_boutique_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // These shortcuts reach the form even when a child control has focus, because the
                // form sets KeyPreview to true.
                if (e.Control == true)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._VERSION);
            }

        }

        /// <summary>
        /// Both date editors use this handler. Enter is turned into Tab, so it moves focus on from
        /// the start date to the end date and then to the next control.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_var._VERSION);
            }
        }

        
        private void Form_commissions_ca_boutique_Load(object sender, EventArgs e)
        {
            // Only the default period is set here. The grid stays empty until the user clicks
            // Valider.
            raz();
        }

        
    }
}
