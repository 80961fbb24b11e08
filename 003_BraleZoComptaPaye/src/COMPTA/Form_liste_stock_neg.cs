/*
 * Lists the articles of position_stock that have a negative quantity on one situation date given
 * to the constructor, sorted by reference, with printing and Excel export. The grid is loaded on
 * Load through Lire, which passes the date as a parameter, and the window title shows that date.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Articles en stock négatif à la date de situation (position_stock).
    /// </summary>
    public partial class Form_liste_stock_neg : Form
    {
        DateTime date;

        public Form_liste_stock_neg(DateTime date)
        {
            InitializeComponent();
            // The time part is dropped, so the equality test against ps_date compares with
            // midnight of that day.
            this.date = date.Date;
        }

        private void Form_liste_stock_neg_Load(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Charge la grille.
        /// </summary>
        private void Charger()
        {
            try
            {
                // The name and value pair "@date", date gives Lire one parameter; only rows with
                // ps_qte below zero and ps_date equal to that day are read.
                ultraGrid.DataSource = Lire("select ps_art, ps_ref, ps_stock, ps_qte, ps_valeur, ps_date from position_stock where ps_qte<0 and ps_date=@date order by ps_ref", "@date", date);
                // ToShortDateString follows the short date pattern of the current culture.
                this.Text = "STOCKS NEGATIFS AU " + date.ToShortDateString();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Ok_toolStripButton_Click(object sender, EventArgs e)
        {

        }

        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {

        }

        /// <summary>
        /// Lit la requête dans une table (paramètres par paires nom, valeur).
        /// </summary>
        private DataTable Lire(string requete, params object[] parametres)
        {
            // A new ClassBD is built for each call from the Class_var connection settings.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Parameters come in name, value pairs; a trailing name with no value is skipped
            // because the loop needs i + 1 within the array.
            for (int i = 0; i + 1 < parametres.Length; i += 2)
            {
                bd.AjouterParam((string)parametres[i], parametres[i + 1]);
            }
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            bd.DataAdapter.Fill(dt);
            return dt;
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                PrintForm printForm = new PrintForm(this, true);
                printForm.Print(this, true);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported when the save dialog is cancelled; the filter offers .xls
                // files.
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

    }
}
