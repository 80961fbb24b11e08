/*
 * Edits the settings held in periodicite_decl: the VAT declaration periodicity code, the
 * declaration day and the reminder day. The constructor loads the first row into the combo box and
 * the two day boxes. Valider writes them back with one statement that inserts a row when the table
 * is empty and otherwise updates every row. Combo index i shows the i-th label and stores
 * codes[i]. DialogResult becomes OK only after the write succeeds.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Périodicité de la déclaration de TVA (table periodicite_decl) : M mensuelle, T
    /// trimestrielle, A annuelle, J à la demande ; jour de déclaration dans le mois et jour de
    /// rappel.
    /// </summary>
    public partial class Form_periode_tva : Form
    {
        /// <summary>
        /// Must stay in the same order as the combo items Mensuelle, Trimestrielle, Annuelle, A la
        /// demande.
        /// </summary>
        private static readonly string[] codes = { "M", "T", "A", "J" };

        public Form_periode_tva()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it needs the combo items and the day boxes to
            // exist.
            Charger();
        }

        private void Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from periodicite_decl";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // Mensuelle is the default when the table is empty or the stored code is not in
                // codes.
                periode_comboBox1.SelectedIndex = 0;
                if (dt.Rows.Count > 0)
                {
                    // The code is trimmed and upper-cased, so " t" matches "T". An unknown code
                    // gives -1 and leaves index 0.
                    int i = Array.IndexOf(codes, dt.Rows[0]["pd_tva"].ToString().Trim().ToUpper());
                    if (i >= 0) periode_comboBox1.SelectedIndex = i;
                    // Empty or null values are skipped. Stored values are clamped to 1..31,
                    // because setting a NumericUpDown outside its range throws; a stored 40
                    // becomes 31 and 0 becomes 1.
                    if (dt.Rows[0]["pd_date_tva"].ToString().Trim() != "")
                        jour_numericUpDown1.Value = Math.Max(jour_numericUpDown1.Minimum, Math.Min(jour_numericUpDown1.Maximum, Convert.ToDecimal(dt.Rows[0]["pd_date_tva"])));
                    if (dt.Rows[0]["pd_rappel_tva"].ToString().Trim() != "")
                        rappel_numericUpDown2.Value = Math.Max(rappel_numericUpDown2.Minimum, Math.Min(rappel_numericUpDown2.Maximum, Convert.ToDecimal(dt.Rows[0]["pd_rappel_tva"])));
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
        }

        private void Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // ExecuteNonQuery needs an open connection, unlike DataAdapter.Fill.
                bd.Cmd.Connection.Open();
                // The update has no where clause, so every row gets the new values.
                bd.Cmd.CommandText = "if not exists (select * from periodicite_decl) insert into periodicite_decl (pd_tva,pd_date_tva,pd_rappel_tva) values (@pd_tva,@pd_date_tva,@pd_rappel_tva) " +
                    " else update periodicite_decl set pd_tva=@pd_tva,pd_date_tva=@pd_date_tva,pd_rappel_tva=@pd_rappel_tva";
                // Math.Max turns a SelectedIndex of -1 into index 0, so "M" is stored.
                bd.AjouterParam("@pd_tva", codes[Math.Max(0, periode_comboBox1.SelectedIndex)]);
                // The boxes hold whole numbers from 1 to 31, so the cast to short loses nothing.
                bd.AjouterParam("@pd_date_tva", (short)jour_numericUpDown1.Value);
                bd.AjouterParam("@pd_rappel_tva", (short)rappel_numericUpDown2.Value);
                bd.Cmd.ExecuteNonQuery();
                // Set only after the write succeeds. On an error the form stays open.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_Version._version);
            }
            finally
            {
                // Runs even after a failed write, so the connection opened above is always closed.
                bd.Cmd.Connection.Close();
            }
        }

        private void valider_button1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}
