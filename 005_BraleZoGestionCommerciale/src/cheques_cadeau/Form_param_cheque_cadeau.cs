/*
 * Loads and saves the gift-cheque and deposit settings, along with a grid of accounts for other
 * companies. On load, the grid's table and the payment-mode list are filled through table
 * adapters. The single settings row is then read with a direct query and copied into the text
 * boxes and combo boxes. Saving pushes grid edits through the grid's table adapter first, then
 * writes the settings with one insert-or-update statement built from the controls. The toolbar's
 * new button only adds a grid row, which is stored at the next save.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.GestionCommerciale;
using BraleZo.Printings;
using BraleZo.Outils;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;

namespace BraleZo.GestionCommerciale.cheques_cadeau
{
    public partial class Form_param_cheque_cadeau : Form
    {
        public Form_param_cheque_cadeau()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that all child controls already exist when the
            // form is handed over.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Any exception here is passed to ClassErreur.Erreur with the current company name and
        /// Program.maj, so a failure leaves the fields partly filled.
        /// </summary>
        private void charger_infos()
        {
            try
            {
                param_soc_cheque_cadeauTableAdapter.Fill(dataSet_vetement.param_soc_cheque_cadeau);

                // The payment-mode table must be filled before the loop below sets SelectedValue,
                // because the combos look values up in this bound list.
                mode_reglementTableAdapter.Fill(gestion_comm.mode_reglement);
                
                // Clearing the selection means a settings row without a mode leaves the combo
                // empty, and Enregistrer then sends DBNull for it.
                mr_kdo_comboBox1.SelectedItem = null;
                mr_accompte_comboBox2.SelectedItem = null;

                BraleZo.BD.ClassBD cnn = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cnn.Cmd.CommandText = "select * from param_cheque_cadeau_accompte";
                DataTable dtt = new DataTable();
                cnn.DataAdapter.SelectCommand = cnn.Cmd;
                cnn.DataAdapter.Fill(dtt);

                // The form only warns and carries on, so with two rows the loop applies both and
                // the second row's values are the ones left on screen.
                if (dtt.Rows.Count > 1)
                {
                    MessageBox.Show("Probleme : plusieurs parametrages enregistrés veuillez vérifier !");
                }

                // With no row, the fields stay blank and the next save takes the insert branch of
                // the statement.
                if (dtt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun parametrage défini");
                }

                foreach (DataRow row1 in dtt.Rows)
                {
                    cpt_accompte_textBox1.Text = row1["pcca_accompte_cpt"].ToString();
                    cpt_kdo_textBox2.Text = row1["pcca_cheq_cpt"].ToString();
                    preimp_textBox1.Text = row1["pcca_cheque_preimp"].ToString();

                    // A blank mode is skipped so Convert.ToInt16 never sees an empty value, and
                    // the combo keeps the null selection set above.
                    if (row1["pcca_accompte_mode_reglement"].ToString().Trim() != "")
                    {
                        mr_accompte_comboBox2.SelectedValue = Convert.ToInt16(row1["pcca_accompte_mode_reglement"]);
                    }

                    if (row1["pcca_cheq_mode_reglement"].ToString().Trim() != "")
                    {
                        mr_kdo_comboBox1.SelectedValue = Convert.ToInt16(row1["pcca_cheq_mode_reglement"]);
                    }

                    mess_kdo_textBox3.Text = row1["pcca_cheq_message"].ToString();
                
                }
                
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The grid is saved first, so if its update throws, the catch is reached and the settings
        /// statement never runs.
        /// </summary>
        private void Enregistrer()
        {
            BraleZo.BD.ClassBD cnn = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Commits the cell currently being edited to the bound table, otherwise Update
                // would not see that pending edit.
                ultraGrid.UpdateData();
                param_soc_cheque_cadeauTableAdapter.Update(dataSet_vetement.param_soc_cheque_cadeau);

                cnn.Cmd.Connection.Open();
                // The update branch has no WHERE clause, so every row in
                // param_cheque_cadeau_accompte receives the same values.
                cnn.Cmd.CommandText = " if not exists (select pcca_cheq_message from param_cheque_cadeau_accompte) " +
                                      " insert into param_cheque_cadeau_accompte " +
                                      " (pcca_cheq_message,pcca_cheq_cpt,pcca_cheq_mode_reglement,pcca_accompte_cpt,pcca_accompte_mode_reglement,pcca_cheque_preimp) " +
                                      " values (@pcca_cheq_message,@pcca_cheq_cpt,@pcca_cheq_mode_reglement,@pcca_accompte_cpt,@pcca_accompte_mode_reglement,@pcca_cheque_preimp) " +
                                      " else update param_cheque_cadeau_accompte " +
                                      " set  pcca_cheq_message=@pcca_cheq_message,pcca_cheq_cpt=@pcca_cheq_cpt, " +
                                      " pcca_cheq_mode_reglement=@pcca_cheq_mode_reglement,pcca_accompte_cpt=@pcca_accompte_cpt," +
                                      " pcca_accompte_mode_reglement=@pcca_accompte_mode_reglement,pcca_cheque_preimp=@pcca_cheque_preimp";

                cnn.AjouterParam("@pcca_cheq_message", mess_kdo_textBox3.Text.Trim());
                // A blank account becomes NULL; text such as "41A" makes Convert.ToInt32 throw,
                // the catch logs it and nothing is written.
                if (cpt_kdo_textBox2.Text.Trim() == "")
                {
                    cnn.AjouterParam("@pcca_cheq_cpt", System.DBNull.Value);
                }
                else
                {
                    cnn.AjouterParam("@pcca_cheq_cpt", Convert.ToInt32(cpt_kdo_textBox2.Text.Trim()));
                }

                // An empty combo selection is stored as NULL, otherwise the selected mr_id is sent
                // as a 16-bit integer.
                if (mr_kdo_comboBox1.SelectedItem == null)
                {
                    cnn.AjouterParam("@pcca_cheq_mode_reglement", System.DBNull.Value);                    
                }
                else
                {
                    cnn.AjouterParam("@pcca_cheq_mode_reglement", Convert.ToInt16(mr_kdo_comboBox1.SelectedValue));                    
                }

                if (cpt_accompte_textBox1.Text.Trim() == "")
                {
                    cnn.AjouterParam("@pcca_accompte_cpt", System.DBNull.Value);
                }
                else
                {
                    cnn.AjouterParam("@pcca_accompte_cpt", Convert.ToInt32(cpt_accompte_textBox1.Text.Trim()));
                }
                
                if (mr_accompte_comboBox2.SelectedItem == null)
                {
                    cnn.AjouterParam("@pcca_accompte_mode_reglement", System.DBNull.Value);
                }
                else
                {
                    cnn.AjouterParam("@pcca_accompte_mode_reglement", Convert.ToInt16(mr_accompte_comboBox2.SelectedValue));
                }

                // Upper-cased but not trimmed or nulled, so "o" is stored as "O" and an empty box
                // stores an empty string.
                cnn.AjouterParam("@pcca_cheque_preimp", preimp_textBox1.Text.ToUpper());

                cnn.Cmd.ExecuteNonQuery();
                cnn.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès !");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Runs even after the close inside the try, so the connection is also released
                // when a parameter conversion fails.
                cnn.Cmd.Connection.Close();
            }

            
        }

        /// <summary>
        /// AddNew on the first band appends a row to the bound param_soc_cheque_cadeau table; it
        /// reaches the database only when Enregistrer calls Update.
        /// </summary>
        private void Nvo()
        {
            try
            {
                ultraGrid.DisplayLayout.Bands[0].AddNew();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Form_param_cheque_cadeau_Load(object sender, EventArgs e)
        {
            charger_infos();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }        
    }
}
