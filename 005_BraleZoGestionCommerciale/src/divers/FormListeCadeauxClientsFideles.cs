/*
 * Shows the loyal-customer gift records for a chosen date range in a grid, with print, Excel
 * export and column-choice actions. Loading sets both date editors to today but fills nothing; the
 * grid is filled only when OK runs Charger. Charger queries the database into a DataTable and
 * copies each row into ultraDataSource1, the source the grid is bound to. Every action catches its
 * own exceptions and hands them to ClassErreur.Erreur with the current company name and
 * Program.maj.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class FormListeCadeauxClientsFideles : Form
    {
        public FormListeCadeauxClientsFideles()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the controls already exist when the form is passed
            // to Appliquer_couleur.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        void Raz()
        {
            try
            {
                // Both editors start on the same day, so an immediate OK loads today's records.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                this.ActiveControl = this.deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Charger()
        {
            try
            {
                // Clearing first keeps each load from appending to the previous one; if the query
                // then fails, the grid stays empty.
                ultraDataSource1.Rows.Clear();
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());         
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is the day after the chosen end date, used with a strict "<" so
                // the whole last day is included: 10/04 to 12/04 selects ccf_date from 10/04 00:00
                // up to, not including, 13/04 00:00. An end date earlier than the start gives no
                // rows.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // Inner joins drop any gift whose client, article or agent has no matching row;
                // results come newest first.
                bd.Cmd.CommandText = " select ccf_client,ccf_art,ccf_date,ccf_points,ccf_agent,ccf_caisse,ccf_sous_caisse " +
                      " ,art_libelle, pers_nom+' '+pers_prenom as cli " +
                      " ,util_login " +
                      " from cadeau_client_fidel " +
                      " join personne on pers_id=ccf_client " +
                      " join article on art_id=ccf_art " +
                      " join utilisateur on util_id=ccf_agent" +                      
                      " where ccf_date>=@deb and ccf_date<@fin " +
                      " order by ccf_date desc "                  
                      ;
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                // Copies by column name from the query aliases to the grid's data columns; the
                // grid shows them in the order set by its VisiblePosition values, not this one.
                foreach (System.Data.DataRow dr1 in dt.Rows)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow NewRow = ultraDataSource1.Rows.Add();
                    NewRow["Caisse"] = dr1["ccf_caisse"];
                    NewRow["Sous caisse"] = dr1["ccf_sous_caisse"];
                    NewRow["Agent"] = dr1["util_login"];
                    NewRow["Date"] = dr1["ccf_date"];
                    NewRow["Article"] = dr1["art_libelle"];
                    NewRow["Client"] = dr1["cli"];
                    NewRow["Points"] = dr1["ccf_points"];
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = this.ultraGrid;
                // Applied to all four sides of the default page settings.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks put the date and company text two lines below the top of
                // the header, beside the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                printDialog1.Document = this.ultraGridPrintDocument1;
                // Nothing is printed if the dialog is cancelled.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Excel()
        {
            try
            {
                SaveFileDialog sfd = new SaveFileDialog();
                // The proposed file name is the window title plus .xlsx, passed through
                // NormaliserNomFichier.
                sfd.FileName = ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter UltraGridExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    // Exports cell values rather than formulas from the calc manager.
                    UltraGridExcelExporter.ExportFormulas = false;
                    UltraGridExcelExporter.Export(ultraGrid, sfd.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Colonnes()
        {
            try
            {
                // Opens a modal dialog that works directly on this form's grid.
                STATS.Form_affichage_colonnes colonnes_affichees = new STATS.Form_affichage_colonnes(ultraGrid);
                colonnes_affichees.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Turns a typed decimal point into a comma.
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so these shortcuts reach the form even while a
                // child control has focus.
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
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

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Shared by both date editors: Enter acts like Tab and moves focus to the next
                // control.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                // Selecting all the text on entry means typing replaces the whole date; any
                // failure here is ignored.
                Infragistics.Win.UltraWinEditors.UltraDateTimeEditor sed = (Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender;
                sed.SelectAll();
            }
            catch (Exception ) { }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // The only place the grid is loaded, using the dates currently in the editors.
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
    }
}
