/*
 * Lets the user pick an earlier declaration of one employee and turns it into an identifier for a
 * manual cancel-and-replace. On load, LoadData fetches declarations from the data service and
 * binds only those matching the service's declaration nature and the employee's matricule.
 * Activating a grid row copies its order number and a looked-up date into the manual fields, which
 * can also be typed by hand. Confirm builds IdAnnuleOuRemplace from those two fields and sets
 * DialogResult to OK, while Annuler sets Cancel.
 */
using BraleZo.DSN.DAL;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.DSN.Classe;
namespace BraleZo.DSN.Forms
{
    public partial class FormSelectDeclarationAnnule : Form
    {
        public DAL.C_DataService DsnDataService { get; set; }

        /// <summary>
        /// Null until Confirm succeeds, so it only has a value after an OK result.
        /// </summary>
        public string IdAnnuleOuRemplace { get; set; }
        public Salarie Salarie { get; set; }

        public FormSelectDeclarationAnnule(C_DataService dsnDataService,Salarie salarie)
        {
            Salarie = salarie;
            InitializeComponent();
            DsnDataService = dsnDataService;
        }

        private void FormSelectDeclarationAnnule_Load(object sender, EventArgs e)
        {
            try
            {
                LoadData();
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " +  271);
            }
            
        }

        private void LoadData()
        {
            // The query starts one month before the period start, so declarations from the
            // preceding month are also listed.
            var dateDebutPeriode = DsnDataService.P_DebutPeriode.AddMonths(-1);
            var listDeclaration = DsnDataService.F_GetListDeclaration(dateDebutPeriode,DsnDataService.P_CodeEnvoiFichier, Salarie);
            // Matricule_Salarie is compared as text, so the employee's matricule is converted with
            // ToString before matching.
            dsnDeclarationBindingSource.DataSource = listDeclaration.Where(e => e.Nature_Declaration.Equals(DsnDataService.P_NatureDeclaration)
                        && e.Matricule_Salarie == Salarie.Matricule.ToString()).ToList();

        }

        private void dsnDeclarationUltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            var dsnDeclarationAnnule = e.Row.ListObject;
        }

        private void ConfirmerultraButton_Click(object sender, EventArgs e)
        {
            // An empty order number shows a message and leaves DialogResult unset, so the form
            // stays open.
            if (!string.IsNullOrEmpty(AnnuleRemplace_NumOrdre_textBox.Text))
            {
                // The eight ddMMyyyy digits come first, then the order number exactly as typed;
                // order number 12 gives ten characters in all.
                IdAnnuleOuRemplace = string.Format(@"{0}{1}", AnnuleRemplace_DateFichier_DatePicker.DateTime.ToString("ddMMyyyy"), AnnuleRemplace_NumOrdre_textBox.Text);
                DialogResult = DialogResult.OK;
            }
            else System.Windows.Forms.MessageBox.Show(" Veuillez indiquez le numéro d'ordre du signalement que vous souhaitez annuler");
        }

        private void Annuler_ultraButton_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void dsnDeclarationUltraGrid_BeforeRowActivate(object sender, RowEventArgs e)
        {
            // Rows with no order number leave both manual fields unchanged.
            if (dsnDeclarationUltraGrid.Rows[e.Row.Index].Cells["Numero_Ordre"].Value != null)
            {
                var numeroOrdre = dsnDeclarationUltraGrid.Rows[e.Row.Index].Cells["Numero_Ordre"].Value.ToString();
                AnnuleRemplace_NumOrdre_textBox.Text = numeroOrdre;
                // Fills both manual fields from the selected row, so Confirm returns the chosen
                // declaration. The date is kept if no reception date is found for that number.
                AnnuleRemplace_DateFichier_DatePicker.Value = C_DataService.DSN_EnvoiAAE_Get_DateReception_By_Numordre(numeroOrdre) ?? AnnuleRemplace_DateFichier_DatePicker.DateTime;
            }
        }
    }
}
