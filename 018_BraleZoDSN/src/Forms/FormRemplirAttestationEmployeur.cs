/*
 * Lists employees fetched for the selected period and, for the one the user picks, writes their
 * most recent pay lines into a PDF form they choose. The constructor stores the period, the
 * database helper and the data service, and the Load handler then passes the period to the service
 * and binds the returned list to the grid. The fill button checks that an employee with a contract
 * end date is selected, then calls Remplir_attestation_PE. That method queries pay rows through
 * the shared command on bd, stamps them as text onto pages 5 and 6, and replaces the chosen file
 * with the stamped copy.
 */
using System.Data.Entity;

using BraleZo.BD;
using BraleZo.DSN.DAL;
using BraleZo.DSN.Forms;
using BraleZo.DSN.Services;

using iTextSharp.text;
using iTextSharp.text.pdf;

using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    public partial class FormRemplirAttestationEmployeur : Form
    {
        public Salarie CurrentSalarie { get; set; }
        public DateTime DebutPeriode { get; set; }
        public DateTime FinPeriode { get; set; }
        public C_DataService DsnDataService { get; set; }
        /// <summary>
        /// Database helper whose single command object is reused for each query, so its parameter
        /// list must be cleared before every new query.
        /// </summary>
        private ClassBD bd;



        public FormRemplirAttestationEmployeur()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// LoadData reads the period and the data service when the form loads, so these values must
        /// be set here before the form is shown.
        /// </summary>
        public FormRemplirAttestationEmployeur(DateTime debutPeriod, DateTime finPeriode, ClassBD bd, C_DataService dsnDataService)
        {
            InitializeComponent();

            this.DebutPeriode = debutPeriod;
            this.FinPeriode = finPeriode;
            this.bd = bd;
            this.DsnDataService = dsnDataService;
        }

        private void FormRemplirAttestationEmployeur_Load(object sender, EventArgs e)
        {
            // Runs first so the grid holds its rows before the resource customizer is set.
            LoadData();

            // Specifie CustomResourceCustomizer, pour avoir la règle de format :
            // number = "#,0.00;(#,0.00);-";
            C_DsnService.SetResourceCustomizer();
        }

        /// <summary>
        /// charge les données dans la liste des salariés
        /// </summary>
        private void LoadData()
        {
            // Charge le tableau de salarie.
            DsnDataService.P_DebutPeriode = DebutPeriode;
            // The period is set on the service before the list is requested, because
            // F_GetListSalariePourFinContrat is called without arguments.
            DsnDataService.P_FinPeriode = FinPeriode;

            // Binding the result through the binding source fills salarieUltraGrid, whose band
            // layout expects the SalarieArretReprise columns.
            salarieBindingSource.DataSource = DsnDataService.F_GetListSalariePourFinContrat();

            // met le focus sur la grid
            this.ActiveControl = salarieUltraGrid;

            // Configure les controles (boutons)
            btn_remplir_attestation.Enabled = salarieUltraGrid.Rows.Count != 0;

            // No row is preselected, so the user must pick an employee explicitly, and the click
            // handler's ActiveRow check catches a click made without one.
            salarieUltraGrid.ActiveRow = null;            
        }



        /// <summary>
        /// Fills the form in steps: pick the file, fetch pay rows, stamp them into a temp copy,
        /// then swap the copy in place of the picked file. Any exception goes to the catch block,
        /// which leaves the picked file untouched unless the swap has already started.
        /// </summary>
        private void Remplir_attestation_PE(Salarie salarie, DateTime date_fin_contrat)
        {
            string file_to_fill = "";
            OpenFileDialog f = new OpenFileDialog();
            f.Filter = "Fichiers PDF (*.pdf)|*.pdf";
            if (DialogResult.OK == f.ShowDialog())
            {
                file_to_fill = f.FileName ;
            }
            else
            {
                // Cancelling the dialog leaves the method silently, with nothing written.
                return;
            }
            
            if (String.IsNullOrEmpty(file_to_fill))
            {
                MessageBox.Show("Merci de sélectionner l'attestation employeur à remplir.", "Opération annulée", MessageBoxButtons.OK);
                return;
            }

            // GetTempFileName creates an empty file, which the writer stream below overwrites
            // through FileMode.Create.
            string temp_file_path = Path.GetTempFileName();

            try
            {
                int age = 0;
                int nbr_mois_a_afficher = 25;

                if (salarie.DateNaissance != null) 
                { 
                    // Age is the difference of calendar years only, so someone born in December
                    // 1970 counts as 53 from January 2023 on.
                    age = DateTime.Today.Year - (salarie.DateNaissance.Value).Year; 
                }
                // Employees counted as 53 or older get 37 pay rows instead of 25, and that number
                // becomes the TOP limit of the query.
                if (age >= 53) { nbr_mois_a_afficher = 37; }

                // The subquery picks the employee's emploi row with the highest emp_id, and ON 1=1
                // attaches it to every pay row, so each row carries the same emploi columns. Pay
                // rows come newest first through paye_id DESC.
                bd.Cmd.CommandText = @"select TOP (@nbr_mois_a_afficher) *
from paye p
join cotisation_sal c on p.paye_id = c.cotsal_num_paye
JOIN( SELECT TOP 1 *
    FROM emploi
    WHERE emp_num_sala = @sal_id
    ORDER BY emp_id DESC
) as e ON 1=1
where cotsal_num_sala = @sal_id
ORDER BY p.paye_id DESC";
                // Clears parameters left on the shared command by earlier queries, which would
                // otherwise stay attached alongside the new ones.
                bd.Cmd.Parameters.Clear();
                bd.AjouterParam("@sal_id", salarie.NumeroSalarie);
                bd.AjouterParam("@nbr_mois_a_afficher", nbr_mois_a_afficher);

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();                
                bd.DataAdapter.Fill(dt);

                // DEBUG
                foreach (DataRow row in dt.Rows)
                {
                    // Writes each row's period, pay date, hours and gross to the console and has
                    // no effect on the PDF.
                    Console.WriteLine($"{row["paye_debut_periode"]} _ {row["paye_fin_periode"]} _ {row["paye_date_paye"]} _ {row["cotsal_total_heures"]} _ {row["cotsal_salaire_brut"]}");
                }

                // Row 0 is enough because the join gives every row the same emploi start date.
                // With no pay rows this index throws, and the catch block reports the error.
                DateTime emp_date_debut = DateTime.Parse(dt.Rows[0]["emp_date_debut"].ToString());

                
                // The picked file stays open for reading while the stamper writes, so output goes
                // to the temp file and replaces the original only after all three usings have
                // closed.
                using (FileStream reader = new FileStream(file_to_fill, FileMode.Open, FileAccess.Read))
                using (FileStream writer = new FileStream(temp_file_path, FileMode.Create, FileAccess.Write)) 
                using (PdfStamper pdfStamper = new PdfStamper(new PdfReader(reader), writer))
                {
                    int first_page_number = 5;
                    int second_page_number = 6;

                    // Over-content draws on top of the page's existing content, which keeps the
                    // form's printed grid visible under the stamped text.
                    PdfContentByte cb1 = pdfStamper.GetOverContent(first_page_number);
                    PdfContentByte cb2 = pdfStamper.GetOverContent(second_page_number);

                    // tableau : Total de la période de référence
                    float tableau_width = 186.1f;
                    float tableau_height = 203.3f;
                    float reference_width = 11.75f;
                    float tableau_start_plafond = 218.1f; // top left of the table                             

                    float second_page_tableau_start_plafond = 207.8f;
                    
                    // The iTextSharp library uses a default unit of measurement of 72 points for every inch.
                    // The measurements below are in millimeters (mm)
                    // we need to convert the measurements to points
                    float inch_to_cm = 25.4f;
                    float points_per_inch = 72f; // Adobe PDF standart scale                    
                    // Equals about 2.8346 points per millimetre, so the 218.1 mm table top becomes
                    // about 618.2 points.
                    float inch_to_points = points_per_inch / inch_to_cm; // ratio to convert from mm to inch to point

                    // With this ratio the left margin is about 33.3 points, the table about 527.5
                    // points wide and 576.3 points high.
                    float tableau_left_ref_width_point = reference_width * inch_to_points;
                    float tableau_start_plafond_point = tableau_start_plafond * inch_to_points;
                    float second_page_tableau_start_plafond_point = second_page_tableau_start_plafond * inch_to_points;

                    float tableau_width_point = tableau_width * inch_to_points;
                    float tableau_height_point = tableau_height * inch_to_points;

                    // information sur la grille
                    int ligne_tableau_count = 6;
                    int ligne_tableau2_count = 35; // le tableau peut etre étendu 37 avec un "page_complémentaire 1" dans le PDF mais on fera une version etendue dans la deuxième page
                    // 527.5 / 6 gives columns about 87.9 points wide, and 576.3 / 35 gives lines
                    // about 16.47 points high.
                    float column_width = tableau_width_point / ligne_tableau_count;
                    float ligne_height = tableau_height_point / ligne_tableau2_count;


                    Font font = new Font(iTextSharp.text.Font.HELVETICA, 6.5f, iTextSharp.text.Font.NORMAL, BaseColor.Black);

                    // Rows are newest first, and writing starts at row 0. The first page uses i
                    // itself as the line index.
                    int i = 0, row_tableau2_count = 0;
                    for (; i < dt.Rows.Count; i++)
                    {
                        // Rows 0 to 34 go on page 5. Rows 35 and over go on page 6, which keeps
                        // its own line counter starting at 0. With at most 37 rows, only rows 35
                        // and 36 reach page 6.
                        bool in_first_page_area = i < ligne_tableau2_count ;

                        for (int j = 0; j < ligne_tableau_count; j++)
                        {
                            // For example, column j = 2 starts at 33.3 + 2 × 87.9 ≈ 209.2 points
                            // from the left edge.
                            float x_column_start_left = tableau_left_ref_width_point + (j * tableau_width_point / ligne_tableau_count);
                            // PDF y grows upward from the bottom of the page, so each later row
                            // sits lower. Row i = 2 has its top at 618.2 − 2 × 16.47 ≈ 585.3.
                            float y_column_start_top = tableau_start_plafond_point - i * ligne_height;

                            if (!in_first_page_area)
                            {
                                // Page 6 rows are measured from that page's own table top and
                                // counter, not from i.
                                y_column_start_top = second_page_tableau_start_plafond_point - row_tableau2_count * ligne_height;
                            }
                            // Moves y from the top of the cell to its bottom, so y_text below can
                            // add half a line to reach the middle.
                            y_column_start_top -= ligne_height;
                            string table_cell = "";
                            switch (j)
                            {
                                case 0:
                                    DateTime debut_periode = DateTime.Parse(dt.Rows[i]["paye_debut_periode"].ToString());
                                    // A pay period that started before the employment start date
                                    // is shown from the employment start date.
                                    if (debut_periode < emp_date_debut)
                                    {
                                        table_cell = emp_date_debut.ToString("dd/MM/yyyy");
                                    }
                                    else
                                    {
                                        table_cell = debut_periode.ToString("dd/MM/yyyy");
                                    }
                                    break;
                                case 1:
                                    DateTime fin_date_periode = DateTime.Parse(dt.Rows[i]["paye_fin_periode"].ToString());
                                    
                                    // A pay period that ends after the contract end date is shown
                                    // ending on the contract end date.
                                    if (fin_date_periode > date_fin_contrat)
                                    {
                                        table_cell = date_fin_contrat.ToString("dd/MM/yyyy");
                                    }
                                    else
                                    {
                                        table_cell = fin_date_periode.ToString("dd/MM/yyyy");
                                    }
                                    break;
                                case 2:
                                    // Hours and gross below are written in the database's own
                                    // string form, with no number formatting applied.
                                    table_cell = DateTime.Parse(dt.Rows[i]["paye_date_paye"].ToString()).ToString("dd/MM/yyyy");
                                    break;
                                case 3:
                                    table_cell = dt.Rows[i]["cotsal_total_heures"].ToString()+"heure(s)";
                                    break;
                                case 4:
                                    // This column stays empty for every row.
                                    table_cell = "";
                                    break;
                                case 5:
                                    table_cell = dt.Rows[i]["cotsal_salaire_brut"].ToString();
                                    break;
                                default:
                                    table_cell = "";
                                    break;
                            }

                            float x_text = x_column_start_left + (column_width / 2);
                            float y_text = y_column_start_top + (ligne_height / 2);
                            // ShowTextAligned places the text baseline at y. Lowering it by a
                            // third of the 6.5 font size (about 2.2 points) roughly centres the
                            // letters in a 16.47-point line.
                            y_text -= font.Size / 3;
                            if (in_first_page_area)
                            {
                                ColumnText.ShowTextAligned(cb1, Element.ALIGN_CENTER, new Phrase(table_cell, font), x_text, y_text, 0);
                            }
                            else
                            {
                                ColumnText.ShowTextAligned(cb2, Element.ALIGN_CENTER, new Phrase(table_cell, font), x_text, y_text, 0);
                            }

                        }
                        if (!in_first_page_area)
                        {
                            // Only page 6 rows advance this counter, so the first row that
                            // overflows goes on that page's top line.
                            row_tableau2_count++;
                        }
                    }
                    pdfStamper.Close();
                }
                // The original is deleted and the temp file moved in its place, so the stamped PDF
                // keeps the path the user picked.
                File.Delete(file_to_fill);
                File.Move(temp_file_path, file_to_fill);
               
                MessageBox.Show("Attestation employeur remplie avec succès.", "Attestation employeur", MessageBoxButtons.OK);
                this.DialogResult = DialogResult.Cancel; // ferme la fenetre formRemplirAttestationEmployeur
            }
            catch (System.Exception ex)
            {
                // Logs the full exception text with a tag made of the current company name and
                // 271. Returning here keeps the form open so the user can try again.
                BraleZo.RecupErreur.ClassErreur.Erreur("Remplissage de l'attestation employeur de Pole Emploi.\n\n" + ex.ToString(), Classe.Societe.NomCourant + " " + 271);

                return;
            }
            
        }
        

        private void btnRemplirAttestation_Click(object sender, EventArgs e)
        {
            // Guards the unselected state that LoadData leaves in place by clearing ActiveRow.
            if (salarieUltraGrid.ActiveRow == null)
            {
                MessageBox.Show("Vous devez sélectionner un salarié pour continuer. Opération annulée.", "Erreur", MessageBoxButtons.OK);
                return;
            }

            // The row's bound object is cast to Salarie, and the null check below covers a row
            // with no bound object.
            Salarie salarie = (Salarie)salarieUltraGrid.ActiveRow.ListObject;
            if (salarie == null)
            {
                MessageBox.Show("Vous devez sélectionner un salarié pour continuer. Opération annulée.", "Erreur", MessageBoxButtons.OK);
                return;
            }

            // The contract end date is required because it caps the end date of every stamped
            // period.
            if (!salarie.DateFinContrat.HasValue)
            {
                MessageBox.Show("Le salarié n'a pas de date de fin de contrat renseignée. Opération annulée.", "Erreur", MessageBoxButtons.OK);
                return;
            }
            Remplir_attestation_PE(salarie, salarie.DateFinContrat.Value);
        }

        private void btnAnnuler_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes the form when it is shown modally.
            this.DialogResult = DialogResult.Cancel;
        }

        private void SalarieUltraGrid_AfterRowActivate(object sender, System.EventArgs e)
        {
            if (salarieUltraGrid.Rows.Count > 0)
            {
                Infragistics.Win.UltraWinGrid.UltraGridRow dr = salarieUltraGrid.ActiveRow;
            }            
        }
    }


}
