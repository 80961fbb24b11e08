/*
 * Lists the sales of one product family's articles over a date range, with invoice and customer
 * contact details, in a grid that can be printed, exported to Excel or have its columns chosen. On
 * load, Raz fills the family list and sets the period to the last 30 days. The OK button runs
 * Charger, which queries with the chosen family and dates and binds the rows to the grid. Imprimer
 * and Excel take their title from the form's Text, which Charger rewrites. Each handler reports
 * exceptions to ClassErreur, tagged with the company name and NumeroForm.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using System.Windows;
using System.Data.SqlTypes;
using Infragistics.Win.CalcEngine;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.meuble
{
    public partial class FormRegistreClim : Form
    {
        /// <summary>
        /// Sent with every error report so the logged context identifies this screen.
        /// </summary>
        private const int NumeroForm = 603;

        public FormRegistreClim()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads every column of famille because the combo's DisplayMember fam_libelle and
        /// ValueMember fam_id, set in the designer, pick their columns from the result, so the
        /// table must keep those names.
        /// </summary>
        private void Raz()
        {
            try
            {
                // With today as the 10th of a 31-day month, the start becomes the 10th of the
                // previous month.
                this.deb_ultraDateTimeEditor2.DateTime=DateTime.Today.AddDays(-30);
                this.fin_ultraDateTimeEditor1.DateTime=DateTime.Today;

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from famille order by fam_libelle asc";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                this.fam_comboBox1.DataSource=dt;
                this.ActiveControl=fam_comboBox1;
                fam_comboBox1.SelectAll();
                fam_comboBox1.Focus();
                
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NumeroForm.ToString()); }
           
        }

        private void Charger() 
        {
            try
            {
                // The title is built before the query so that printing and export reuse it even if
                // the query then fails.
                this.Text = "Détail des ventes des articles de la famille " + fam_comboBox1.Text + " du " + this.deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " +
                    this.fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Inner joins keep only sales of the chosen family's articles, while the left
                // joins keep sales without an invoice or customer, leaving their contact fields
                // null. The ra_ref subquery takes the reference with the lowest ra_id, so an
                // article with several references still yields one value.
                bd.Cmd.CommandText="select v_caisse,v_date,v_art,v_libelle,v_qte,v_ht,v_tva "+
                    ",v_ctva,v_util,v_fac,pers_nom,pers_prenom,fv_date_valid as date_liv " +
                    " , pers_adr1,pers_adr2,pers_cpost,pers_bdis,pers_tel,pers_gsm " +
                    ",(select ra_ref from ref_article where v_art=ra_art and ra_id in (select min(ra_id) from ref_article where ra_art=v_art)) as ra_ref "+
                    "  from vente join article on art_id=v_art "+
                     " join famille on art_famille=fam_id and fam_id=@fam_id " +
                    " left join facture_vente on fv_fac_num=v_fac "+
                    " left join client_credit on fv_cli=cc_id "+
                    " left join personne on pers_id=cc_pers "+
                    "  where v_date>=@deb and v_date<@fin  order by v_date asc ";

                // If no family is selected, SelectedValue is null and Convert.ToInt32 gives 0, so
                // the query filters on fam_id 0.
                bd.AjouterParam("@fam_id",Convert.ToInt32(fam_comboBox1.SelectedValue));
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is exclusive at midnight of the following day, so the whole end
                // day is included: an end of the 10th gives v_date < the 11th at 00:00. The start
                // is truncated to its date for the same reason.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                DataTable dat = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dat);
                // The grid's designer band expects these column names, and its TTC column is
                // computed from v_ht + v_tva, so renaming a selected column breaks the matching
                // grid column or formula.
                this.ultraGrid.DataSource = dat;
                

            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NumeroForm.ToString()); }

          

        }

        private void Imprimer()
        {
            try
            {
                // Nothing is printed while the grid is empty, whether before any load or after a
                // query with no rows.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Print margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                    // side.
                    int Rempli = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = Rempli;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Rempli;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Rempli;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Rempli;

                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;

                    // The two leading line breaks drop the left and right header text below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NumeroForm.ToString()); }


        }

        private void Excel()
        {
            try
            {
                // The slashes in the dates of the title are replaced with underscores because they
                // cannot appear in a file name, so "03/04" becomes "03_04".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";

                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Writes TTC as computed values rather than as spreadsheet formulas.
                    this.ultraGridExcelExporter1.ExportFormulas=false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid,this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NumeroForm.ToString()); }


        }


        private void Colonnes()
        {
            try
            {
                // The dialog receives this grid instance itself and is shown modally.
                Form_affichage_colonnes frm = new Form_affichage_colonnes(this.ultraGrid);
                frm.ShowDialog();
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NumeroForm); }



        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview, set in the designer, lets these shortcuts fire whichever child
                // control has focus.
                if (e.Control) // CTRL+...
                {
                    if (e.KeyCode==Keys.P) // ctrl+P
                    {
                        Imprimer();
                    }
                    else if(e.KeyCode==Keys.X) // ctrl+X
                    {
                        Excel();
                    }
                }
                        
                        
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NumeroForm.ToString()); }


        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Shared by the family combo and both date editors. Enter acts as Tab, so the user can
        /// move from the family to the start date, the end date and then OK with the keyboard.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode==Keys.Enter)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + NumeroForm.ToString()); }

            
        }

        /// <summary>
        /// Shared by both date editors so that entering one selects its whole text, and a failure
        /// here is ignored.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception) 
            { 
                
            }
            
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// The form's values are set only once, when it loads; Charger does not run until OK is
        /// pressed.
        /// </summary>
        private void FormRegistreClim_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Opens the column chooser for the grid.
        /// </summary>
        private void col_toolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

    }
}
