/*
 * Lists the articles bought over a date range, one row per article and supplier, optionally
 * limited to one supplier. On load, Raz fills the supplier list and sets both dates to today. Only
 * the OK button runs Charger, which queries the database and refills ultraDataSource1, the grid's
 * data source. Printing, Excel export and the column chooser all work on whatever ultraGrid
 * currently shows. Every step catches its own exceptions and passes them to ClassErreur.Erreur, so
 * a failure is reported and the form stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.GestionCommerciale;
using System.Linq;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_Achats_Articles_Fourn_Periode : Form
    {


        public Form_Achats_Articles_Fourn_Periode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares the form for a first search. The union adds a row with value 0 to the supplier
        /// list. Charger treats any id of 0 or below as "no supplier filter", so this row means all
        /// suppliers.
        /// </summary>
        void Raz()
        {
            try
            {
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                ClassBD ClassBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                ClassBD.Cmd.CommandText = "select 0 as fourn_id ,' Tous' as lib  union select fourn_id , pers_nom+' '+pers_prenom as lib from fournisseur join personne on fourn_pers=pers_id order by lib ";
                ClassBD.DataAdapter.SelectCommand = ClassBD.Cmd;
                DataTable FOURN = new DataTable();
                ClassBD.DataAdapter.Fill(FOURN);
                fourn_comboBox1.DataSource = FOURN;
                fourn_comboBox1.ValueMember = "fourn_id";
                fourn_comboBox1.DisplayMember = "lib";
                ActiveControl = deb_ultraDateTimeEditor2;

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds the grid from scratch on each call. Clearing the rows first stops a second OK
        /// click from appending to the previous result.
        /// </summary>
        void Charger()
        {
            try
            {
                ultraDataSource1.Rows.Clear();

                ClassBD ClassBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The range is half-open: from midnight of the start day up to, but not including,
                // midnight after the end day. Example: start 01/03, end 31/03 at 14:30 gives fin =
                // 31/03 00:00 and finplusun = 01/04 00:00. An invoice timed 31/03 at 18:00 is
                // therefore included. If the start date is after the end date, no row matches.
                ClassBD.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                DateTime fin = fin_ultraDateTimeEditor1.DateTime;
                fin = fin.Date;
                DateTime finplusun = fin.AddDays(1);
                ClassBD.AjouterParam("@fin", finplusun);

                // SelectedValue is the fourn_id column set by Raz. The @fourn parameter is only
                // added when the filter text that uses it is added too.
                int fourn_id = Convert.ToInt32(fourn_comboBox1.SelectedValue);

                string filtre_fourn = "";
                if (fourn_id > 0)
                {
                    filtre_fourn = " and fa_fournisseur=@fourn ";
                    ClassBD.AjouterParam("@fourn", fourn_id);
                }

                // Groups invoice lines per article and supplier; fourn_id is both selected and
                // grouped for the subquery's sake. Date is the latest invoice date in the range.
                // Puaht comes from a correlated subquery: the unit price of the most recent line
                // for the same article and supplier, under the same date and fa_enregistrement
                // filters. A zero quantity returns the amount itself instead of dividing by zero.
                // Example: lines of 10 for 50.00 on 05/03 and 4 for 12.00 on 20/03 give Puaht 3.00
                // and Date 20/03.
                ClassBD.Cmd.CommandText = @" select  art_id as Id  ,pers_nom+' '+pers_prenom as Fournisseur  ,art_libelle as Désignation " +
                                    " , art_pruht as Pump " +
                                    " , fourn_id " +

                                    " ,(select top 1 case when a2.ea_qte=0 then ea_ht else a2.ea_ht/a2.ea_qte  end " +
                                    " from elem_achat as a2 join facture_achat as fa2   " +
                                    " on a2.ea_fac=fa2.fa_id and fa2.fa_date_facture>=@deb  and fa2.fa_date_facture<@fin " +
                                    " and fa2.fa_enregistrement > 1000  and fa2.fa_fournisseur=fourn_id " +
                                    " where a2.ea_art=art_id order by fa2.fa_date_facture desc) as Puaht " +

                                    " ,max(fa_date_facture) as Date " +

                                    " , art_puvttc as Puvttc " +


                                    " , tva_taux as Tva , fam_libelle as Famille  " +
                                    "  from elem_achat join facture_achat on ea_fac=fa_id and fa_date_facture>=@deb " +
                                    " and fa_date_facture<@fin " +
                                    " and fa_enregistrement > 1000 " + filtre_fourn +
                                    "  join fournisseur as f1 on fourn_id=fa_fournisseur " +
                                    " join personne on pers_id=fourn_pers  join article on art_id=ea_art " +
                                    " join famille on art_famille=fam_id " +
                                    " join tva on tva_id=art_tva " +
                                    " group by art_id,pers_nom,pers_prenom, art_libelle,art_pruht,tva_taux,fam_libelle,art_puaht,art_puvttc,fourn_id " +
                                     " order by pers_nom,pers_prenom, art_libelle asc";

                DataTable achats = new DataTable();
                ClassBD.DataAdapter.SelectCommand = ClassBD.Cmd;
                ClassBD.DataAdapter.Fill(achats);

                // Values are copied by column name. Each name must match both a SQL alias and a
                // column declared on ultraDataSource1, otherwise the indexer throws and the
                // handler below reports the error.
                foreach (DataRow item in achats.Rows)
                {
                    var ligne = ultraDataSource1.Rows.Add();
                    ligne["Fournisseur"] = item["Fournisseur"];
                    ligne["Famille"] = item["Famille"];
                    ligne["Id"] = item["Id"];
                    ligne["Désignation"] = item["Désignation"];
                    ligne["Puaht"] = item["Puaht"];
                    ligne["Pump"] = item["Pump"];
                    ligne["Puvttc"] = item["Puvttc"];
                    ligne["Date"] = item["Date"];


                }


            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Prints the grid as displayed, including its filters and sorting. Margins are in
        /// hundredths of an inch, so 40 is 0.4 inch. The leading line breaks push the side header
        /// texts below the centred title, which is the window caption.
        /// </summary>
        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";



                // Nothing prints if the user cancels the dialog.
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the visible grid to an .xlsx file. The name proposed is the window caption after
        /// NormaliserNomFichier. The local dialog hides the saveFileDialog1 field.
        /// </summary>
        void Excel()
        {

            try
            {
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter exp = new UltraGridExcelExporter();
                    // The grid is bound to a calc manager; with this setting the file gets plain
                    // cell values rather than formulas.
                    exp.ExportFormulas = false;
                    exp.Export(ultraGrid, saveFileDialog1.FileName);

                }
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens a modal dialog that receives the grid itself, so column visibility changes apply
        /// to this grid directly.
        /// </summary>
        void Colonnes()
        {
            try
            {
                Form_affichage_colonnes Form_affichage_colonnes_ = new Form_affichage_colonnes(ultraGrid);
                Form_affichage_colonnes_.ShowDialog();
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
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
        /// KeyPreview is set on the form, so these shortcuts work whichever control has focus. The
        /// key event is not marked handled, so the focused control still receives Ctrl+X.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control) //si on presse la touche Ctrl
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
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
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
        /// Shared by both date editors: Enter moves focus to the next control, so the user can type
        /// the start date, the end date and then reach the button.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");

                }
            }
            catch (Exception r)
            {
                ClassErreur.Erreur(r.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Also shared by both editors: selecting the whole date on entry lets typed digits replace
        /// it. Any exception is silently ignored.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                (sender as Infragistics.Win.UltraWinEditors.UltraDateTimeEditor).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Uses the dates and supplier as they are when clicked; changing them has no effect until
        /// OK is pressed again.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void colonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
    }
}
