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
    /// Absences sur une période : les éléments de paye datés (congés, maladie, absences) qui
    /// chevauchent la période, par salarié.
    /// </summary>
    public partial class FormRecapAbsencePeriode : Form
    {

        public FormRecapAbsencePeriode()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            deb_ultraDateTimeEditor1.DateTime = new DateTime(DateTime.Today.Year, 1, 1);
            fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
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
                bd.Cmd.CommandText = "select pers_nom as [Nom], pers_prenom as [Prénom], ep_rub as [Rubrique], ep_libelle as [Libellé], ep_dat1 as [Du], ep_dat2 as [Au], ep_nbj_abs as [Jours], ep_heures as [Heures] from elem_paye inner join salarie on ep_sal=sal_id inner join personne on sal_pers=pers_id where ep_dat1 is not null and ep_dat1<=@fin and (ep_dat2 is null or ep_dat2>=@debut) order by pers_nom, pers_prenom, ep_dat1";
                bd.AjouterParam("@debut", deb_ultraDateTimeEditor1.DateTime.Date);
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                ultraGrid1.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 602);
            }
        }

        void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGridPrintDocument1.DocumentName = Text;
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
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 602);
            }
        }

        void Excel()
        {
            try
            {
                SaveFileDialog dossier = new SaveFileDialog();
                dossier.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (dossier.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter ex = new UltraGridExcelExporter();
                    ex.Export(ultraGrid1, dossier.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + 602);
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
