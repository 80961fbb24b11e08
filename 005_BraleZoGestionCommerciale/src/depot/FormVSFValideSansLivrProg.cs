/*
 * Shows vente_stock_fac lines with vsf_livre 'O', a delivery code of 300, 400, 500 or 600, and no
 * detail_livraison row for their invoice, and lets the user narrow, print or export them. On Load,
 * Raz calls Charger, which runs one query into the field dt and binds it to the grid. The five
 * branch checkboxes share one handler that builds a row filter over dt and binds a filtered copy.
 * Printing and Excel export use whatever the grid shows, from the toolbar or with Ctrl+P and
 * Ctrl+X.
 */
using System;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System.Windows.Forms;
using BraleZo.BD;
using System.Data;
using System.Drawing.Printing;
using Infragistics.Win.Printing;
using System.Linq;
using Version = BraleZo.GestionCommerciale.Class_version;

namespace BraleZo.GestionCommerciale.depot
{
    public partial class FormVSFValideSansLivrProg : Form
    {

        /// <summary>
        /// Holds the full query result; FiltrerAgence only selects from it, so unticking and
        /// re-ticking a branch brings its rows back.
        /// </summary>
        System.Data.DataTable dt = new DataTable();

        public FormVSFValideSansLivrProg()
        {
            InitializeComponent();
            // Colours are applied only after InitializeComponent has created the form's controls.
            Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Called once from the Load handler; it adds its own error report around Charger.
        /// </summary>
        void Raz()
        {
            try
            {
                Charger();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Version.numero_version.ToString());
            }
        }
        void Charger()
        {
            try
            {
                // A new connection object is built from the configured database type, catalog,
                // server and instance on each call.
                ClassBD con = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The CASE replaces the numeric delivery code with a text label under the same
                // column name vsf_code_liv, which the grid shows as Type livraison. The left join
                // keeps a line even without a facture_vente match, leaving both dates null. The
                // NOT EXISTS drops any invoice already in detail_livraison. The ranges keep, in
                // each block from 200000000 to 799999999, only numbers from x17000000 up:
                // 317000000 passes, 316999999 does not.
                con.Cmd.CommandText = "select vsf_caisse,vsf_fac,vsf_art,art_libelle,vsf_qte,vsf_stock "
                    + ",case when vsf_code_liv=300 then 'LIVRAISON' "
                    + " when vsf_code_liv=400 then 'LIVRAISON + MONTAGE'"
                    + "  when vsf_code_liv=500 then 'LIVRAISON MAGASIN'"
                    + "  when vsf_code_liv=600 then 'LIVRAISON + DEBALLAGE'"
                    + "  end "
                    + " as vsf_code_liv "
                    + ",fv_date,fv_date_valid "
                    + " from vente_stock_fac "
                    + " join article on vsf_art=art_id "
                    + " left join facture_vente on fv_fac_num=vsf_fac "
                    + " where vsf_livre='O' and (vsf_code_liv=300 or vsf_code_liv=400 or vsf_code_liv=500 or vsf_code_liv=600) "
                    + "  and  not exists                                                                                                                             "
                    + "  (select null from detail_livraison where dl_facture=vsf_fac)                                                                                "
                    + " and ((vsf_fac>=217000000 and vsf_fac<300000000) or (vsf_fac>=317000000 and vsf_fac<400000000) "
                    + " or (vsf_fac>=417000000 and vsf_fac<500000000) or (vsf_fac>=517000000 and vsf_fac<600000000) "
                    + " or (vsf_fac>=617000000 and vsf_fac<700000000) or (vsf_fac>=717000000 and vsf_fac<800000000) "
                    + " ) "
                    + " order by vsf_fac asc,fv_date_valid asc ";
                con.DataAdapter.SelectCommand = con.Cmd;
                // Fill adds the rows to the shared dt, and binding dt directly shows every fetched
                // line until a checkbox changes.
                con.DataAdapter.Fill(dt);
                ultraGrid.DataSource = dt;
            }
            catch (Exception err)
            {
                // The error text goes to ClassErreur.Erreur with the company name and version and
                // is not rethrown, so the form stays open.
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Version.numero_version.ToString());
            }
        }

        void FiltrerAgence()
        {
            try
            {
                // The "vsf_fac=0" seed lets every checked branch add its range with a leading
                // "or". Invoices from 700000000 up to 800000000 have no branch checkbox, so their
                // range is always kept. With only St Pierre checked, the filter also keeps
                // (vsf_fac>=300000000 and vsf_fac<400000000). With no box checked, only the
                // invoices without a checkbox stay in the grid.
                string filtre = "vsf_fac=0 or (vsf_fac>=700000000 and vsf_fac<800000000) ";
                if (louischeckBox1.Checked == true)
                {
                    filtre += "or (vsf_fac>=200000000 and vsf_fac<300000000) ";
                }
                if (pierre_checkBox1.Checked == true)
                {
                    filtre += "or (vsf_fac>=300000000 and vsf_fac<400000000) ";
                }
                if (paul_checkBox2.Checked == true)
                {
                    filtre += "or (vsf_fac>=400000000 and vsf_fac<500000000) ";
                }
                if (suzanne_checkBox3.Checked == true)
                {
                    filtre += "or (vsf_fac>=500000000 and vsf_fac<600000000) ";
                }
                if (stand_checkBox4.Checked == true)
                {
                    filtre += "or (vsf_fac>=600000000 and vsf_fac<700000000) ";
                }
                // Select evaluates the string as a DataColumn expression on rows already in
                // memory; no database call happens here.
                DataRow[] lignes = dt.Select(filtre);
                // CopyToDataTable throws on an empty set of rows, so when nothing matches a Clone
                // of dt is bound instead: same columns, no rows, and the grid keeps its layout.
                DataTable dtFiltre = lignes.Length > 0 ? lignes.CopyToDataTable() : dt.Clone();
                ultraGrid.DataSource = dtFiltre;
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Version.numero_version.ToString());
            }
        }

        void Filtrerfacs()
        {

        }
        void FiltrerDates()
        {

        }
        void Imprimer()
        {
            try
            {
                // With no rows in the grid, no print dialog opens.
                if ((ultraGrid.Rows.Count == 0))
                {
                    return;
                }
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on each side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks put the left and right header text below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Version.numero_version.ToString());
            }
        }
        private void Excel()
        {
            try
            {
                // The form title becomes the proposed file name, with any slash turned into an
                // underscore since a slash cannot appear in a Windows file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Version.numero_version.ToString());
            }
        }
        private void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes form = new STATS.Form_affichage_colonnes(ultraGrid);
                form.ShowDialog();
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Version.numero_version.ToString());
            }

        }
        /// <summary>
        /// The form has KeyPreview set, so these shortcuts reach this handler even while a child
        /// control has focus.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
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
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Version.numero_version.ToString());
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
        /// Enter is turned into a Tab keystroke, moving focus to the next control.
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
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Version.numero_version.ToString());
            }
        }

        /// <summary>
        /// Selecting all text lets a typed date replace the old one; if sender is not an
        /// UltraDateTimeEditor, the cast fails and the empty catch ignores it.
        /// </summary>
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

        private void FormVSFValideSansLivrProg_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Fac_ultraButton1_Click(object sender, EventArgs e)
        {
            Filtrerfacs();
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            FiltrerDates();
        }

        /// <summary>
        /// All five branch checkboxes use this handler, and FiltrerAgence reads every box each
        /// time, so the result depends only on the current ticks.
        /// </summary>
        private void LouischeckBox1_CheckedChanged(object sender, EventArgs e)
        {
            FiltrerAgence();
        }
    }
}
