/*
 * Fills a grid with the preparation lines marked as manual, together with their bon, order,
 * reference and quantities. It loads once at construction and again on each Actualiser click, and
 * Excel writes the grid to an .xlsx file the user chooses. Load and export errors go to
 * ClassErreur and are not thrown.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Liste des articles ajoutés à la main (case Manuel, ebp_dispo = "M") sur les bons de
    /// préparation, avec leur bon de commande.
    /// </summary>
    public class FormListingAjoutsManuelBonPréparations : Form
    {
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.Misc.UltraButton excel_ultraButton;
        private Infragistics.Win.Misc.UltraButton actualiser_ultraButton;
        private Panel panel1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog saveFileDialog1;

        public FormListingAjoutsManuelBonPréparations()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur((Form)this);
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // REF takes the ref_article row with the lowest ra_id, so an article with several
                // references shows one of them. The left join keeps lines whose article row is
                // missing, with REF and DESIGNATION empty.
                bd.Cmd.CommandText = " select bp_bon_commande as [BON COMMANDE], bp_id as [BON PREPARATION], bp_date as [DATE] "
                    + " , (select top 1 ra_ref from ref_article where ra_art=art_id order by ra_id) as [REF], art_libelle as [DESIGNATION], ebp_qte as [QTE], ebp_qte_prep as [QTE PREP] "
                    + " , bp_date_valid as [DATE VALID] "
                    + " from elem_bon_preparation "
                    + " join bon_preparation on bp_id=ebp_bon "
                    + " left join article on art_id=ebp_art "
                    + " where upper(ebp_dispo)=@dispo "
                    + " order by bp_date desc, bp_id, ebp_ordre ";
                // The filter compares upper(ebp_dispo) to "M", so lines stored as "m" or "M" both
                // appear.
                bd.AjouterParam("@dispo", "M");
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Each load builds a new DataTable and rebinds it, so Actualiser replaces the rows
                // instead of appending to them.
                ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }

        private void Excel()
        {
            try
            {
                // The default file name is the window title with slashes turned into underscores,
                // because a file name cannot contain a slash.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as plain values, not as Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }

        private void InitializeComponent()
        {
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.panel1 = new Panel();
            this.excel_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.actualiser_ultraButton = new Infragistics.Win.Misc.UltraButton();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
            this.saveFileDialog1 = new SaveFileDialog();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // panel1
            this.panel1.Controls.Add(this.actualiser_ultraButton);
            this.panel1.Controls.Add(this.excel_ultraButton);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Height = 40;
            // actualiser_ultraButton
            this.actualiser_ultraButton.Location = new System.Drawing.Point(8, 8);
            this.actualiser_ultraButton.Size = new System.Drawing.Size(100, 25);
            this.actualiser_ultraButton.Text = "Actualiser";
            this.actualiser_ultraButton.Click += (s, e) => Charger();
            // excel_ultraButton
            this.excel_ultraButton.Location = new System.Drawing.Point(116, 8);
            this.excel_ultraButton.Size = new System.Drawing.Size(100, 25);
            this.excel_ultraButton.Text = "Excel";
            this.excel_ultraButton.Click += (s, e) => Excel();
            // ultraGrid
            this.ultraGrid.Dock = DockStyle.Fill;
            this.ultraGrid.Name = "ultraGrid";
            // saveFileDialog1
            this.saveFileDialog1.Filter = "Excel|*.xlsx";
            // FormListingAjoutsManuelBonPréparations
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.ultraGrid);
            this.Controls.Add(this.panel1);
            this.Name = "FormListingAjoutsManuelBonPréparations";
            this.Text = "ARTICLES AJOUTES MANUELLEMENT AUX BONS DE PREPARATION";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
