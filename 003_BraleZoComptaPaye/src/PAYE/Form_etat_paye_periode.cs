/*
 * Base form for period reports: a subclass passes a title and a SQL query, and this form runs the
 * query for two dates and shows the result in a grid. The query is kept in requete and rerun by
 * Charger at construction and on each OK, with @debut and @fin taken from the two date editors.
 * Printing and Excel export both work from the rows the grid currently holds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// État de paye sur une période : la requête de l'état (paramètres @debut et @fin, bornes
    /// comprises) remplit la grille, qui s'imprime et s'exporte vers Excel.
    /// </summary>
    public partial class Form_etat_paye_periode : Form
    {
        readonly string requete;

        /// <summary>
        /// Du premier janvier à aujourd'hui.
        /// </summary>
        protected Form_etat_paye_periode(string titre, string requete)
            : this(titre, requete, new DateTime(DateTime.Today.Year, 1, 1), DateTime.Today)
        {
        }

        /// <summary>
        /// The dates go into the editors before Charger, so the first load already uses them. The
        /// shorter constructor passes the first day of the current year and today.
        /// </summary>
        protected Form_etat_paye_periode(string titre, string requete, DateTime debut, DateTime fin)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            Text = titre;
            this.requete = requete;
            deb_ultraDateTimeEditor1.DateTime = debut;
            fin_ultraDateTimeEditor1.DateTime = fin;
            Charger();
        }

        ClassBD Bd()
        {
            return new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
        }

        /// <summary>
        /// Relit la table pour la période des deux dates (bornes comprises).
        /// </summary>
        void Charger()
        {
            try
            {
                ClassBD bd = Bd();
                bd.Cmd.CommandText = requete;
                // Date drops the time part, so both parameters are whole days whatever time the
                // editors hold.
                bd.AjouterParam("@debut", deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Imprimer()
        {
            try
            {
                // With an empty grid nothing happens, not even the print dialog.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGridPrintDocument1.DocumentName = Text;
                    // The centre of the header holds the title and, on a second line, the two
                    // dates read from the editors.
                    ultraGridPrintDocument1.Header.TextCenter = Text + "\ndu " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Header.TextRight = "édité le " + DateTime.Today.ToShortDateString();
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                SaveFileDialog dossier = new SaveFileDialog();
                // The proposed name is the window title plus .xlsx, passed through
                // NormaliserNomFichier. The export writes the grid to whatever path the user
                // confirms.
                dossier.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (dossier.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter ex = new UltraGridExcelExporter();
                    ex.Export(ultraGrid1, dossier.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ok_toolStripButton_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void imprimer_toolStripButton_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton_Click(object sender, EventArgs e)
        {
            Excel();
        }
    }
}
