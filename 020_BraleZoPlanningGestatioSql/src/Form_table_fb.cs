/*
 * Shows the rows of a query in a grid and, when editable, writes the changes back through a data
 * adapter. Load fills the DataTable dt from the query and binds it to the grid, keeping the
 * adapter in da. The save button commits pending grid edits, lets FbCommandBuilder supply insert,
 * update and delete commands, and applies them with da.Update. When table_sans_cle is set, a
 * hand-built update replaces the generated one. Main_form.modif is reset to 0 only after a
 * successful save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Liste modifiable d'une table de la base du planning (catégories, majorations, absences,
    /// paramètres...) : une grille et un bouton Enregistrer.
    /// </summary>
    public class Form_table_fb : Form
    {
        private string requete;
        private DataTable dt = new DataTable();
        private FbDataAdapter da;
        protected DataGridView dataGridView1;
        protected Button button_enreg;
        /// <summary>Table sans clé (parametres) : sa ligne est enregistrée par une mise à jour de ses colonnes.</summary>
        protected string table_sans_cle;

        /// <summary>
        /// With modifiable false the save button is hidden and the grid forbids editing, adding and
        /// deleting rows.
        /// </summary>
        public Form_table_fb(string titre, string requete, bool modifiable)
        {
            this.requete = requete;
            InitializeComponent();
            Text = titre;
            button_enreg.Visible = modifiable;
            dataGridView1.ReadOnly = !modifiable;
            dataGridView1.AllowUserToAddRows = modifiable;
            dataGridView1.AllowUserToDeleteRows = modifiable;
        }

        private void Form_table_fb_Load(object sender, EventArgs e)
        {
            try
            {
                // The adapter kept in da is reused by the save button, which needs its select
                // command to build the other commands.
                da = new FbDataAdapter(requete, Main_form.connexion);
                dt.Clear();
                da.Fill(dt);
                dataGridView1.DataSource = dt;
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        private void button_enreg_Click(object sender, EventArgs e)
        {
            // La connexion partagée est rendue comme on l'a trouvée.
            bool fermee = Main_form.connexion.State == ConnectionState.Closed;
            try
            {
                // La ligne en cours de saisie est validée avant l'enregistrement.
                dataGridView1.EndEdit();
                // Pushes a row still being edited into dt, so da.Update sees it as changed.
                BindingContext[dt].EndCurrentEdit();
                if (table_sans_cle != null)
                {
                    // For columns a and b this gives update parametres set a=@a,b=@b with no where
                    // clause, so every row of that table receives the values of each modified row.
                    da.UpdateCommand = new FbCommand("update " + table_sans_cle + " set " + string.Join(",", dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName + "=@" + c.ColumnName)), Main_form.connexion);
                    foreach (DataColumn c in dt.Columns)
                        da.UpdateCommand.Parameters.Add(new FbParameter("@" + c.ColumnName, null) { SourceColumn = c.ColumnName });
                }
                // The builder attaches to da and supplies only the commands not already set, so
                // the hand-built UpdateCommand above is kept.
                new FbCommandBuilder(da);
                da.Update(dt);
                Main_form.modif = 0;
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                // The connection is closed only when it was closed before the save.
                if (fermee)
                    Main_form.connexion.Close();
            }
        }

        private void InitializeComponent()
        {
            this.dataGridView1 = new DataGridView();
            this.button_enreg = new Button();
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.button_enreg.Dock = DockStyle.Bottom;
            this.button_enreg.Name = "button_enreg";
            this.button_enreg.Text = "Enregistrer";
            this.button_enreg.Click += new EventHandler(this.button_enreg_Click);
            this.ClientSize = new Size(600, 400);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.button_enreg);
            this.Name = "Form_table_fb";
            this.Load += new EventHandler(this.Form_table_fb_Load);
        }
    }
}
