using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_marge_brute_hydrocarbure : Form
    {
        private bool calc;

        public Form_marge_brute_hydrocarbure()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {
            try
            {   
                deb_ultraDateTimeEditor2.DateTime = DateTime.Today.AddDays(-(double)DateTime.Today.Day).AddDays(1);

                this.ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void charger()
        {
            try
            {
                this.Text = "MARGES BRUTES SUR HYDROCARBURES du " +
                    deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                
                marge_famille_stock_gereTableAdapter.FillBy_hydrocarbure(dataSet_stats.marge_famille_stock_gere,
                    deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                calculer_totaux();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void calculer_totaux()
        {
            try
            {
                decimal ht, revient, marge;
                ht = 0; revient = 0; marge = 0;
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    if (rw.Band.Index == 0)
                    {
                        rw.Cells["marge"].Value = Math.Round(Convert.ToDecimal(rw.Cells["HT"].Value) - Convert.ToDecimal(rw.Cells["REVIENT"].Value), 2, MidpointRounding.AwayFromZero);
                        ht += Convert.ToDecimal(rw.Cells["HT"].Value);
                        revient += Convert.ToDecimal(rw.Cells["REVIENT"].Value);
                        marge += Convert.ToDecimal(rw.Cells["marge"].Value);
            
                        decimal ht_fam, marge_fam;
                        ht_fam = Convert.ToDecimal(rw.Cells["HT"].Value);
                        marge_fam = Convert.ToDecimal(rw.Cells["marge"].Value);

                        foreach (UltraGridRow rw1 in rw.ChildBands[0].Rows)
                        {
                            rw1.Cells["marge"].Value = Math.Round(Convert.ToDecimal(rw1.Cells["HT"].Value) - Convert.ToDecimal(rw1.Cells["REVIENT"].Value), 2, MidpointRounding.AwayFromZero);
                            if (ht_fam != 0)
                                rw1.Cells["pourc_ca"].Value = Math.Round(Convert.ToDecimal(rw1.Cells["HT"].Value) * 100 / ht_fam, 2, MidpointRounding.AwayFromZero);
                            if (marge_fam != 0)
                                rw1.Cells["pourc_marge"].Value = Math.Round(Convert.ToDecimal(rw1.Cells["marge"].Value) * 100 / marge_fam, 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }

                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    if (rw.Band.Index == 0)
                    {
                        decimal pourc_ca = 0, pourc_maj = 0;
                        if (ht != 0)
                            pourc_ca = Math.Round(Convert.ToDecimal(rw.Cells["HT"].Value) * 100 / ht, 2, MidpointRounding.AwayFromZero);
                        if (marge != 0)
                            pourc_maj = Math.Round(Convert.ToDecimal(rw.Cells["marge"].Value) * 100 / marge, 2, MidpointRounding.AwayFromZero);
                        rw.Cells["pourc_ca"].Value = pourc_ca;
                        rw.Cells["pourc_marge"].Value = pourc_maj;
                    }
                }

                tot_ht_ultraLabel8.Text = ht.ToString();
                marge_ultraLabel9.Text = marge.ToString();


                if (revient != 0)
                {
                    decimal to_marge = Math.Round(marge * 100 / revient, 2, MidpointRounding.AwayFromZero);
                    to_marge_ultraLabel11.Text = to_marge.ToString() + " %";
                }

                if (ht != 0)
                {
                    decimal to_marque = Math.Round(marge * 100 / ht, 2, MidpointRounding.AwayFromZero);
                    to_marque_ultraLabel10.Text = to_marque.ToString() + " %";
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int margeup = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margeup;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margeup;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margeup;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margeup;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Footer.TextCenter = "TOTAUX ..... HT = " + tot_ht_ultraLabel8.Text +
                        "   MARGE = " + marge_ultraLabel9.Text +
                        "    Taux Marque = " + to_marque_ultraLabel10.Text +
                        "    Taux Marge = " + to_marge_ultraLabel11.Text;


                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Form_marge_brute_stock_gere_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) { Imprimer(); }
                    else if (e.KeyCode == Keys.X) { Excel(); }
                }
            }
            catch (Exception g)
            {
                ClassErreur.Erreur(g.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            charger();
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
            catch (Exception g)
            {
                ClassErreur.Erreur(g.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_marge_brute_stock_gere_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Voulez vous supprimer cette ligne ?", "SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    calc = true;
                }
                else { e.Cancel = true; }
            }
            catch (Exception g)
            {
                ClassErreur.Erreur(g.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ultraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            try
            {
                if (calc)
                {
                    calculer_totaux();
                    calc = false;
                }
            }
            catch (Exception g)
            {
                ClassErreur.Erreur(g.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
