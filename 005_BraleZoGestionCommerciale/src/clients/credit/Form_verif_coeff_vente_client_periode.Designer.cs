using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win;
using Infragistics.Win.CalcEngine;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinCalcManager;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public class Form_verif_coeff_vente_client_periode : Form
    {
        private IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton impr_toolStripButton1;
        private ToolStripButton excel_toolStripButton1;
        public UltraGroupBox ultraGroupBox5;
        private UltraButton ok_date_ultraButton1;
        private Panel periode_panel;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor fin_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor deb_ultraDateTimeEditor2;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel3;
        public UltraGroupBox ultraGroupBox2;
        private UltraGrid ultraGrid;
        private UltraCalcManager ultraCalcManager1;
        private PrintDialog printDialog1;
        private UltraDataSource ultraDataSource1;
        private SaveFileDialog saveFileDialog1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private UltraGridPrintDocument ultraGridPrintDocument1;
        private UltraLabel ultraLabel1;
        private TextBox coeff_textBox1;
        private Button calc_button1;

        public Form_verif_coeff_vente_client_periode()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }

        private void Raz()
        {
            try
            {
                this.deb_ultraDateTimeEditor2.DateTime = (this.fin_ultraDateTimeEditor1.DateTime = DateTime.Today);
                this.ActiveControl = this.deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Charger()
        {
            ClassBD classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                ultraDataSource1.Rows.Clear();
                DateTime deb = this.deb_ultraDateTimeEditor2.DateTime.Date;
                deb = deb.AddDays(-(double)deb.Day + 1.0);
                DateTime fin = this.fin_ultraDateTimeEditor1.DateTime.Date;
                fin = fin.AddDays(-(double)fin.Day + 1.0);
                fin = fin.AddMonths(1);
                DateTime dateTime2 = fin.AddDays(-1.0);
                this.deb_ultraDateTimeEditor2.DateTime = deb.Date;
                this.fin_ultraDateTimeEditor1.DateTime = dateTime2.Date;
                classBD.AjouterParam("@debcaisse", deb);
                classBD.AjouterParam("@fincaisse", dateTime2.AddDays(1.0));
                string str = "select distinct v_art,art_libelle,art_pruht,0.0001 as pump from vente join article on v_art=art_id where v_caisse in (select cais_id from caisse where cais_fin>=@debcaisse and cais_fin<@fincaisse)  and (v_fac is not null or v_bl is not null)";
                classBD.Cmd.CommandText = str;
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable dt = new DataTable();
                classBD.DataAdapter.Fill(dt);
                classBD.AjouterParam("@datepos", deb.AddDays(-1.0));
                str = "select sum(ps_qte) as qte, sum(ps_valeur) as ht,ps_art as art from position_stock where ps_date=@datepos  group by ps_art";
                classBD.Cmd.CommandText = str;
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable table2 = new DataTable();
                classBD.DataAdapter.Fill(table2);
                str = "select ea_art as art,sum(ea_qte) as qte, sum(ea_ht) as ht from elem_achat where ea_fac in  (select fa_id from facture_achat where fa_date_facture>=@debcaisse and fa_date_facture<@fincaisse and (fa_doc<>'A' and fa_doc<>'I')  and fa_enregistrement > 1000 ) group by ea_art ";
                classBD.Cmd.CommandText = str;
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable table3 = new DataTable();
                classBD.DataAdapter.Fill(table3);
                str = "select ea_art as art,sum(ea_qte) as qte, sum(ea_ht) as ht from elem_achat where ea_fac in  (select fa_id from facture_achat where fa_date_facture>=@debcaisse and fa_date_facture<@fincaisse and (fa_doc='A')  and fa_enregistrement > 1000 ) group by ea_art";
                classBD.Cmd.CommandText = str;
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable table4 = new DataTable();
                classBD.DataAdapter.Fill(table4);
                str = "select eb_art as art ,sum(eb_qte) as qte, sum(eb_ht) as ht from elem_bon where eb_bon in  (select bl_id from bon_livraison where bl_date_bon>=@debcaisse and bl_date_bon<@fincaisse   and bl_saisi is not null) group by eb_art";
                classBD.Cmd.CommandText = str;
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable table5 = new DataTable();
                classBD.DataAdapter.Fill(table5);
                str = "select ea_art as art,sum(ea_qte) as qte  , (select sum(efi_mt_revient) from elem_fac_import where efi_fac=ea_fac and efi_art=ea_art) as ht   from elem_achat where ea_fac in   (select fi_fac from facture_import join dossier_import on di_id=fi_dossier where di_num_enregistrement is not null and di_date>=@debcaisse and di_date<@fincaisse ) group by ea_art,ea_fac ";
                classBD.Cmd.CommandText = str;
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable table6 = new DataTable();
                classBD.DataAdapter.Fill(table6);
                foreach (DataRow row in dt.Rows)
                {
                    int num = Convert.ToInt32(row["v_art"]);
                    decimal result = new decimal();
                    decimal num3 = new decimal();
                    foreach (DataRow row2 in table2.Select("art=" + num))
                    {
                        result += Convert.ToDecimal(row2["qte"]);
                        num3 += Convert.ToDecimal(row2["ht"]);
                    }
                    foreach (DataRow row3 in table3.Select("art=" + num))
                    {
                        result += Convert.ToDecimal(row3["qte"]);
                        num3 += Convert.ToDecimal(row3["ht"]);
                    }
                    foreach (DataRow row4 in table4.Select("art=" + num))
                    {
                        result -= Convert.ToDecimal(row4["qte"]);
                        num3 -= Convert.ToDecimal(row4["ht"]);
                    }
                    foreach (DataRow row5 in table5.Select("art=" + num))
                    {
                        result -= Convert.ToDecimal(row5["qte"]);
                        num3 -= Convert.ToDecimal(row5["ht"]);
                    }
                    foreach (DataRow row6 in table6.Select("art=" + num))
                    {
                        result += Convert.ToDecimal(row6["qte"]);
                        if (row6["ht"] != DBNull.Value)
                        {
                            num3 += Convert.ToDecimal(row6["ht"]);
                        }
                    }
                    if (result != decimal.Zero)
                    {
                        decimal num7 = Math.Round(num3 / result, 4, MidpointRounding.AwayFromZero);
                        row["pump"] = num7;
                    }
                }
                str = "select  v_art,art_libelle,sum(v_pruht) as pruht ,sum(v_qte) as qte,sum(v_ht) as ht,fv_cli from vente join article on v_art=art_id  join facture_vente on v_fac=fv_fac_num and fv_date>=@debcaisse  and fv_date<@fincaisse  group by v_art,fv_cli,art_libelle ";
                classBD.Cmd.CommandText = str;
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable dttable3 = new DataTable();
                classBD.DataAdapter.Fill(dttable3);
                str = "select cc_id,pers_nom+' '+pers_prenom as client from client_credit join personne on pers_id=cc_pers order by pers_nom,pers_prenom ";
                classBD.Cmd.CommandText = str;
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable dttable4 = new DataTable();
                classBD.DataAdapter.Fill(dttable4);
                foreach (DataRow row7 in dttable4.Rows)
                {
                    UltraDataRow row8 = this.ultraDataSource1.Rows.Add();
                    row8["Id"] = row7["cc_id"];
                    row8["Client"] = row7["client"];
                    foreach (DataRow row9 in dttable3.Select("fv_cli=" + row7["cc_id"], "v_art asc"))
                    {
                        UltraDataRow row10 = row8.GetChildRows(0).Add();
                        row10["Id Art"] = row9["v_art"];
                        row10["Libellé"] = row9["art_libelle"];
                        row10["Pump_calc"] = 0;
                        if (dt.Select("v_art=" + row9["v_art"]).Length != 0)
                        {
                            row10["Pump_calc"] = dt.Select("v_art=" + row9["v_art"])[0]["pump"];
                            row10["Pruht_art"] = dt.Select("v_art=" + row9["v_art"])[0]["art_pruht"];
                        }
                        row10["Qté Vendue"] = row9["qte"];
                        row10["Revient_ht_vente"] = row9["pruht"];
                        row10["Montant_ht_vente"] = row9["ht"];
                        if (Convert.ToDecimal(row9["pruht"]) != decimal.Zero)
                        {
                            row10["Coeff_vente"] = Math.Round(Convert.ToDecimal(row9["ht"]) / Convert.ToDecimal(row9["pruht"]), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                }
                this.Calculs();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Calculs()
        {
            try
            {
                decimal num = Convert.ToDecimal(coeff_textBox1.Text.Replace(".", ","));
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    foreach (UltraGridRow row2 in row.ChildBands[0].Rows)
                    {
                        row2.Cells["Coeff"].Value = num;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = ultraGrid;
                int num = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = num;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = num;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = num;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = num;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Excel()
        {
            try
            {
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Colonnes()
        {
            try
            {
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes form = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(ultraGrid);
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        this.Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        this.Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Excel();
        }

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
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
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            this.Charger();
        }

        private void Form_verif_coeff_vente_client_periode_Load(object sender, EventArgs e)
        {
            this.Raz();
        }

        private void Calc_button1_Click(object sender, EventArgs e)
        {
            this.Calculs();
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.')
                {
                    e.KeyChar = ',';
                }
            }
            catch (Exception)
            {
            }
        }

        private bool manuel = true;
        private void UltraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (manuel && e.Cell.Column.Key == "Pump_calc")
                {
                    manuel = false;
                    int artId = Convert.ToInt32(e.Cell.Row.Cells["Id Art"].Value);
                    decimal pump = Convert.ToDecimal(e.Cell.Value);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ultraGrid.Rows)
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row2 in row.ChildBands[0].Rows)
                        {
                            if (Convert.ToInt32(row2.Cells["Id Art"].Value) == artId)
                            {
                                row2.Cells["Pump_calc"].Value = pump;
                            }
                        }
                    }
                    manuel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_verif_coeff_vente_client_periode));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Client");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Band 1");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 1", 0);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Id Art");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Libellé");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pruht_art");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Pump_calc");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Qté vendue");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Revient_ht_vente");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Montant_ht_vente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff_pump");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Coeff_vente");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt_ht_coeff_pump");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Mt_ht_coeff_vente");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diff_pump");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Diff_vente");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Revient_ht_pump", 0);
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("coeff", 1);
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataBand ultraDataBand1 = new Infragistics.Win.UltraWinDataSource.UltraDataBand("Band 1");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id Art");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Libellé");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Pruht_art");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Pump_calc");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Qté vendue");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Revient_ht_vente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Montant_ht_vente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Coeff_pump");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Coeff_vente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn10 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt_ht_coeff_pump");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn11 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Mt_ht_coeff_vente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn12 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diff_pump");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn13 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Diff_vente");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn14 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Id");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn15 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Client");
            this.toolStrip1 = new ToolStrip();
            this.impr_toolStripButton1 = new ToolStripButton();
            this.excel_toolStripButton1 = new ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.calc_button1 = new System.Windows.Forms.Button();
            this.coeff_textBox1 = new System.Windows.Forms.TextBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ok_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.periode_panel = new System.Windows.Forms.Panel();
            this.fin_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.deb_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.periode_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            this.toolStrip1.Font = new Font("Tahoma", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.impr_toolStripButton1, this.excel_toolStripButton1 });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1000, 25);
            this.toolStrip1.TabIndex = 61;
            this.toolStrip1.Text = "toolStrip1";
            this.impr_toolStripButton1.Image = ((Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(143, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P)";
            this.impr_toolStripButton1.Click += new EventHandler(this.Impr_toolStripButton1_Click);
            this.excel_toolStripButton1.Image = ((Image)(resources.GetObject("excel_toolStripButton1.Image")));
            this.excel_toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.excel_toolStripButton1.Name = "excel_toolStripButton1";
            this.excel_toolStripButton1.Size = new System.Drawing.Size(210, 22);
            this.excel_toolStripButton1.Text = "Exporter vers Excel (ctrl+X)";
            this.excel_toolStripButton1.Click += new EventHandler(this.Excel_toolStripButton1_Click);
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RoundedFlat;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.calc_button1);
            this.ultraGroupBox5.Controls.Add(this.coeff_textBox1);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.periode_panel);
            this.ultraGroupBox5.Dock = DockStyle.Top;
            this.ultraGroupBox5.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.BottomCenter;
            this.ultraGroupBox5.Location = new Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new Size(1000, 118);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = " CHOIX DE LA PERIODE";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.ThemedReadOnly;
            this.calc_button1.Location = new Point(268, 81);
            this.calc_button1.Name = "calc_button1";
            this.calc_button1.Size = new Size(88, 26);
            this.calc_button1.TabIndex = 8;
            this.calc_button1.Text = "Calculer";
            this.calc_button1.UseVisualStyleBackColor = true;
            this.calc_button1.Click += new EventHandler(this.Calc_button1_Click);
            this.coeff_textBox1.Location = new System.Drawing.Point(180, 81);
            this.coeff_textBox1.Name = "coeff_textBox1";
            this.coeff_textBox1.Size = new Size(68, 27);
            this.coeff_textBox1.TabIndex = 7;
            this.coeff_textBox1.Text = "1.02";
            this.ultraLabel1.Location = new System.Drawing.Point(24, 84);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(150, 23);
            this.ultraLabel1.TabIndex = 6;
            this.ultraLabel1.Text = "Coeff à appliquer :";
            this.ok_date_ultraButton1.Location = new System.Drawing.Point(483, 42);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new System.Drawing.Size(96, 29);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new EventHandler(this.Ok_date_ultraButton1_Click);
            this.periode_panel.BackColor = Color.Transparent;
            this.periode_panel.Controls.Add(this.fin_ultraDateTimeEditor1);
            this.periode_panel.Controls.Add(this.deb_ultraDateTimeEditor2);
            this.periode_panel.Controls.Add(this.ultraLabel2);
            this.periode_panel.Controls.Add(this.ultraLabel3);
            this.periode_panel.Location = new System.Drawing.Point(21, 42);
            this.periode_panel.Name = "periode_panel";
            this.periode_panel.Size = new System.Drawing.Size(427, 36);
            this.periode_panel.TabIndex = 0;
            this.fin_ultraDateTimeEditor1.DateTime = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Location = new System.Drawing.Point(275, 0);
            this.fin_ultraDateTimeEditor1.MaskInput = "";
            this.fin_ultraDateTimeEditor1.Name = "fin_ultraDateTimeEditor1";
            this.fin_ultraDateTimeEditor1.Size = new System.Drawing.Size(124, 29);
            this.fin_ultraDateTimeEditor1.TabIndex = 4;
            this.fin_ultraDateTimeEditor1.Value = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.fin_ultraDateTimeEditor1.Enter += new EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.fin_ultraDateTimeEditor1.KeyDown += new KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            this.deb_ultraDateTimeEditor2.DateTime = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Location = new System.Drawing.Point(103, 0);
            this.deb_ultraDateTimeEditor2.MaskInput = "";
            this.deb_ultraDateTimeEditor2.Name = "deb_ultraDateTimeEditor2";
            this.deb_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.deb_ultraDateTimeEditor2.TabIndex = 3;
            this.deb_ultraDateTimeEditor2.Value = new DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.deb_ultraDateTimeEditor2.Enter += new EventHandler(this.Deb_ultraDateTimeEditor2_Enter);
            this.deb_ultraDateTimeEditor2.KeyDown += new KeyEventHandler(this.Deb_ultraDateTimeEditor2_KeyDown);
            this.ultraLabel2.Location = new System.Drawing.Point(233, 5);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new Size(36, 23);
            this.ultraLabel2.TabIndex = 1;
            this.ultraLabel2.Text = "au";
            this.ultraLabel3.Location = new System.Drawing.Point(3, 5);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new Size(95, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Période du :";
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = DockStyle.Fill;
            this.ultraGroupBox2.Location = new Point(0, 143);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new Size(1000, 307);
            this.ultraGroupBox2.TabIndex = 63;
            this.ultraGrid.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance4.BackColor = Color.Transparent;
            appearance4.BackColor2 = Color.Transparent;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance4.BorderColor = Color.White;
            appearance4.BorderColor2 = Color.White;
            appearance4.BorderColor3DBase = Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 233;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] { ultraGridColumn1, ultraGridColumn2, ultraGridColumn3 });
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 64;
            ultraGridColumn5.Header.VisiblePosition = 1;
            ultraGridColumn5.Width = 255;
            appearance5.TextHAlignAsString = "Right";
            ultraGridColumn6.CellAppearance = appearance5;
            ultraGridColumn6.Format = "0.00";
            ultraGridColumn6.Header.Caption = "Pump fiche article";
            ultraGridColumn6.Header.VisiblePosition = 3;
            ultraGridColumn6.Width = 106;
            appearance6.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance6;
            ultraGridColumn7.Header.Caption = "Pump Calculé";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Width = 93;
            appearance7.TextHAlignAsString = "Right";
            ultraGridColumn9.CellAppearance = appearance7;
            ultraGridColumn9.Format = "0";
            ultraGridColumn9.Header.VisiblePosition = 5;
            ultraGridColumn9.Width = 109;
            appearance8.TextHAlignAsString = "Right";
            ultraGridColumn11.CellAppearance = appearance8;
            ultraGridColumn11.Format = "0.00";
            ultraGridColumn11.Header.VisiblePosition = 7;
            ultraGridColumn11.Width = 119;
            ultraGridColumn12.Format = "0.00";
            ultraGridColumn12.Header.Caption = "Montant ht vente réel";
            ultraGridColumn12.Header.VisiblePosition = 10;
            ultraGridColumn12.Width = 111;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn14.CellAppearance = appearance9;
            ultraGridColumn14.Format = "0.00";
            ultraGridColumn14.Formula = "[Montant_ht_vente] / ([Pump_calc] *  [Qté vendue])";
            ultraGridColumn14.Header.Caption = "Coeff vente calc / pump calc";
            ultraGridColumn14.Header.VisiblePosition = 8;
            ultraGridColumn14.Width = 160;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn16.CellAppearance = appearance10;
            ultraGridColumn16.Format = "0.00";
            ultraGridColumn16.Header.Caption = "Coeff vente calc / revient ht ventes";
            ultraGridColumn16.Header.VisiblePosition = 9;
            ultraGridColumn16.Width = 153;
            appearance11.TextHAlignAsString = "Right";
            ultraGridColumn18.CellAppearance = appearance11;
            ultraGridColumn18.Format = "0.00";
            ultraGridColumn18.Formula = "[Revient_ht_pump] *  [coeff]";
            ultraGridColumn18.Header.Caption = "Mt ht vente theo coeff * pump calc * qté";
            ultraGridColumn18.Header.VisiblePosition = 11;
            ultraGridColumn18.Width = 167;
            appearance12.TextHAlignAsString = "Right";
            ultraGridColumn20.CellAppearance = appearance12;
            ultraGridColumn20.Format = "0.00";
            ultraGridColumn20.Formula = "[Revient_ht_vente] *  [coeff]";
            ultraGridColumn20.Header.Caption = "Mt ht vente théo coeff * revient vente ht";
            ultraGridColumn20.Header.VisiblePosition = 12;
            ultraGridColumn20.Width = 134;
            appearance13.TextHAlignAsString = "Right";
            ultraGridColumn22.CellAppearance = appearance13;
            ultraGridColumn22.Format = "0.00";
            ultraGridColumn22.Formula = "[Mt_ht_coeff_pump] -  [Montant_ht_vente]";
            ultraGridColumn22.Header.VisiblePosition = 13;
            appearance14.TextHAlignAsString = "Right";
            ultraGridColumn24.CellAppearance = appearance14;
            ultraGridColumn24.Format = "0.00";
            ultraGridColumn24.Formula = "[Mt_ht_coeff_vente] -  [Montant_ht_vente]";
            ultraGridColumn24.Header.VisiblePosition = 14;
            appearance15.TextHAlignAsString = "Right";
            ultraGridColumn26.CellAppearance = appearance15;
            ultraGridColumn26.DataType = typeof(decimal);
            ultraGridColumn26.Format = "0.00";
            ultraGridColumn26.Formula = "[Qté vendue] *  [Pump_calc]";
            ultraGridColumn26.Header.VisiblePosition = 6;
            ultraGridColumn26.Hidden = true;
            appearance16.TextHAlignAsString = "Right";
            ultraGridColumn27.CellAppearance = appearance16;
            ultraGridColumn27.DataType = typeof(decimal);
            ultraGridColumn27.Header.Caption = "coeff a appliquer";
            ultraGridColumn27.Header.VisiblePosition = 2;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn27.Width = 109;
            ultraGridBand2.Columns.AddRange(new object[] { ultraGridColumn4, ultraGridColumn5, ultraGridColumn6, ultraGridColumn7, ultraGridColumn9, ultraGridColumn11, ultraGridColumn12, ultraGridColumn14, ultraGridColumn16, ultraGridColumn18, ultraGridColumn20, ultraGridColumn22, ultraGridColumn24, ultraGridColumn26, ultraGridColumn27 });
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            this.ultraGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.Override.AllowRowSummaries = Infragistics.Win.UltraWinGrid.AllowRowSummaries.False;
            appearance17.BackColor = Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance17;
            appearance18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance18.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance18.ForeColor = System.Drawing.Color.White;
            appearance18.TextHAlignAsString = "Left";
            appearance18.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance18;
            this.ultraGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance19.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance19;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance20;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance21.BackColor = System.Drawing.Color.Orange;
            appearance21.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance21.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance21.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance21;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ultraGrid.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new Size(988, 291);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.AfterCellUpdate += new CellEventHandler(this.UltraGrid_AfterCellUpdate);
            this.ultraGrid.KeyDown += new KeyEventHandler(this.UltraGrid_KeyDown);
            this.ultraGrid.KeyPress += new KeyPressEventHandler(this.UltraGrid_KeyPress);
            this.ultraCalcManager1.ContainingControl = this;
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn3.DataType = typeof(decimal);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn5.DataType = typeof(decimal);
            ultraDataColumn6.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(decimal);
            ultraDataColumn9.DataType = typeof(decimal);
            ultraDataColumn10.DataType = typeof(decimal);
            ultraDataColumn11.DataType = typeof(decimal);
            ultraDataColumn12.DataType = typeof(decimal);
            ultraDataColumn13.DataType = typeof(decimal);
            ultraDataBand1.Columns.AddRange(new object[] { ultraDataColumn1, ultraDataColumn2, ultraDataColumn3, ultraDataColumn4, ultraDataColumn5, ultraDataColumn6, ultraDataColumn7, ultraDataColumn8, ultraDataColumn9, ultraDataColumn10, ultraDataColumn11, ultraDataColumn12, ultraDataColumn13 });
            this.ultraDataSource1.Band.ChildBands.AddRange(new object[] { ultraDataBand1 });
            ultraDataColumn14.DataType = typeof(int);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] { ultraDataColumn14, ultraDataColumn15 });
            this.printDialog1.UseEXDialog = true;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1000, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "Form_verif_coeff_vente_client_periode";
            this.Text = "Form_verif_coeff_vente_client_periode";
            this.Load += new EventHandler(this.Form_verif_coeff_vente_client_periode_Load);
            this.KeyDown += new KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            this.periode_panel.ResumeLayout(false);
            this.periode_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fin_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deb_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
