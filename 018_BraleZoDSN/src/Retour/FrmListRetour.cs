/*
 * Lists DSN returns for a date range in a two-level grid, with each flux as a parent row and its
 * returns as child rows, and opens a detail dialog for the return the user picks. The constructor
 * stores the service and adds a button column. Loading the form and the Ok button both call
 * LoadListRetour, which fetches the flux list for the two date editors and binds it to the grid.
 * Setting IdFlux narrows the binding to a single flux until Ok clears it.
 */
using BraleZo.DSN.Classe;
using BraleZo.DSN.Services;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.DSN.Retour
{
    public partial class FrmListRetour : Form
    {
        #region properties

        public C_DsnService DsnService { get; set; }

        public string IdFlux { get; set; }

        #endregion

        /// <summary>
        /// InitializeComponent must run before InitGrid, because InitGrid reads the grid bands that
        /// InitializeComponent creates. DsnService must be set before Load fires, since Load
        /// triggers the first fetch.
        /// </summary>
        public FrmListRetour(C_DsnService dsnService)
        {
            this.InitializeComponent();
            this.DsnService = dsnService;
            this.InitGrid();
        }

        private void FrmListRetour_Load(object sender, EventArgs e)
        {
            try
            {
                this.Raz();
            }
            catch (Exception except)
            {
                // Load errors are not rethrown; the exception text is passed to the shared error
                // handler, tagged with the current company name.
                RecupErreur.ClassErreur.Erreur(except.ToString(), Classe.Societe.NomCourant + " " + 271.ToString());
            }
        }

        private void InitGrid()
        {
            // The column is unbound and added to band 1, which holds the child returns, so each
            // return row gets its own button.
            grdListRetour.DisplayLayout.Bands[1].Columns.Add("Telecharger", "Detail");
            this.grdListRetour.DisplayLayout.Bands[1].Columns["Telecharger"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            this.grdListRetour.DisplayLayout.Bands[1].Columns["Telecharger"].ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            // The unbound cell value is always null, so NullText is what appears on each button.
            this.grdListRetour.DisplayLayout.Bands[1].Columns["Telecharger"].NullText = "Télécharger";
        }

        private void Raz()
        {
            // The default period starts on the first day of the previous month. The text is built
            // day first and parsed with the current culture: on 15/03/2024 this gives 01/02/2024.
            dteDebutPeriode.Value = Convert.ToDateTime(string.Format("01/{0}", DateTime.Now.AddMonths(-1).ToString("MM/yyyy")));
            // The end is the last day of the current month; on 15/03/2024 this gives 31/03/2024.
            dteFinPeriode.Value = Convert.ToDateTime(string.Format("{0}/{1}", DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month), DateTime.Now.ToString("MM/yyyy")));

            LoadListRetour();
            // Expanding recursively makes the child returns visible without clicking each flux.
            this.grdListRetour.Rows.ExpandAll(true);
        }

        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing IdFlux makes the reload show every flux in the chosen period, not just
                // one.
                this.IdFlux = string.Empty;
                LoadListRetour();
            }
            catch (Exception except)
            {
                RecupErreur.ClassErreur.Erreur(except.ToString(), Classe.Societe.NomCourant + " " + 271.ToString());
            }
        }

        private void LoadListRetour()
        {
            List<Flux> listFlux = DsnService.GetListRetour(this.dteDebutPeriode.DateTime, this.dteFinPeriode.DateTime).Flux;

            if (!string.IsNullOrEmpty(this.IdFlux))
            {
                // If no flux matches IdFlux, the grid is bound to an empty list.
                var result = listFlux.Where(l => l.Id.Equals(this.IdFlux));
                this.grdListRetour.DataSource = result.ToList();
                return;
            }

            this.grdListRetour.DataSource = listFlux;
        }

        private void grdListRetour_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                this.ShowDetailRetour(e);
                // ShowDialog is modal, so the refresh runs only after the detail window closes.
                grdListRetour.Refresh();
            }
            catch (Exception except)
            {
                RecupErreur.ClassErreur.Erreur(except.ToString(), Classe.Societe.NomCourant + " " + 271.ToString());
            }
        }

        private void ShowDetailRetour(CellEventArgs e)
        {
            UltraGridRow row = e.Cell.Row;

            if (row != null)
            {
                Retour retour = row.ListObject as Retour;
                // The clicked cell is in a return row, so its parent row carries the Flux.
                Flux flux = row.ParentRow.ListObject as Flux;
                List<C_Enum.ENatureRetour> retourBan = new List<C_Enum.ENatureRetour>()
                                    {
                                    C_Enum.ENatureRetour.CertificatConformitéBilanAnomalies,
                                    C_Enum.ENatureRetour.BilanIdentificationSalariésBis,
                                    C_Enum.ENatureRetour.AccuséRéceptionAgircArrco,
                                    C_Enum.ENatureRetour.CompteRenduMétierAgircArrco
                                    };

                
                // The dialog is chosen by the return's nature. Natures that match no branch open
                // nothing.
                if ((retour != null) && (retour.Nature == C_Enum.ENatureRetour.AeeAvisDeRejet)
                    && flux != null)
                {
                    FrmDetailRetourAee frmDetailRetourAee = new FrmDetailRetourAee(flux.Id, retour.Id, this.DsnService, dteDebutPeriode.DateTime);
                    frmDetailRetourAee.ShowDialog();
                    return;
                }
                else if ((retour != null) && (retour.Nature == C_Enum.ENatureRetour.CompteRenduMétierPrélèvementALaSource)
                    && flux != null)
                {
                    // The DSN id is the last '/'-separated segment of Url: "a/b/123" gives "123",
                    // and a trailing '/' gives an empty string.
                    string dsnId = retour.Url.Split('/')[retour.Url.Split('/').Length - 1];

                    FrmDetailRetourPAS frmDetailRetourPAS = new FrmDetailRetourPAS(flux.Id, retour.Id, this.DsnService, retour.Nature, dsnId);
                    frmDetailRetourPAS.ShowDialog();
                }
                else if ((retour != null) && (retourBan.Contains(retour.Nature))
                    && flux != null)
                {                    
                    FrmDetailRetourBan frmDetailRetourBan = new FrmDetailRetourBan(flux.Id, retour.Id, this.DsnService, retour.Nature);
                    frmDetailRetourBan.ShowDialog();
                }
            }
        }

        private void gen_toolstripButton_Click(object sender, EventArgs e)
        {

        }
    }
}
