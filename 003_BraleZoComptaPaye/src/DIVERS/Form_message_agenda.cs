/*
 * Shows the current user's agenda entries that overlap today in a read-only grid, with print and
 * Excel export. The constructor counts the matching entries and disposes the form when there are
 * none, so Charger runs its query only when entries exist. Both queries go through Lire, which
 * opens a new ClassBD from the Class_var settings on each call. Errors are passed to
 * ClassErreur.Erreur with the current company name and Program.maj instead of being thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Printings;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye.DIVERS;
using BraleZo.Utilisateur;

namespace BraleZo.ComptaPaye.DIVERS
{
    /// <summary>
    /// Messages de l'agenda adressés à l'utilisateur pour aujourd'hui (calendrier, cal_dest) ;
    /// la fenêtre se ferme d'elle-même quand il n'y en a pas.
    /// </summary>
    public partial class Form_message_agenda : Form
    {

        public Form_message_agenda()
        {
            InitializeComponent();
            try
            {
                // An entry overlaps today when it starts before tomorrow at midnight and ends at
                // or after today at midnight. An entry ending at today 00:00 counts, as does one
                // starting today at 23:59, but one ending yesterday at 23:59 does not.
                DataTable dt = Lire("select count(*) from calendrier where cal_dest=@util and cal_debut<@demain and cal_fin>=@jour",
                    "@util", Class_user._id.ToString(), "@demain", DateTime.Today.AddDays(1), "@jour", DateTime.Today);
                // With no entries the form disposes itself inside the constructor, so the caller
                // receives an already disposed form.
                if (Convert.ToInt32(dt.Rows[0][0]) == 0) Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // A failed count also disposes the form, so a database error does not leave an
                // empty window open.
                Dispose();
            }
        }

        private void Form_message_agenda_Load(object sender, EventArgs e)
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
                // Uses the same filter and parameters as the constructor's count, with rows sorted
                // by start time.
                DataTable dt = Lire("select cal_debut, cal_fin, cal_libelle, cal_ori from calendrier where cal_dest=@util and cal_debut<@demain and cal_fin>=@jour order by cal_debut",
                    "@util", Class_user._id.ToString(), "@demain", DateTime.Today.AddDays(1), "@jour", DateTime.Today);
                ultraGrid.DataSource = dt;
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
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = requete;
            // Parameters come as name, value pairs, and the i + 1 bound drops a trailing name that
            // has no value. Six items give three parameters, and five items give two.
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
                // Cancelling the dialog skips the export.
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
