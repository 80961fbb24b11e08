/*
 * Edits one employee's yearly hardship record: ten check boxes map to the "O"/"N" columns of the
 * compte_penibilite row keyed by year and employee. The form's Load event fills the employee list,
 * the OK button loads the chosen pair into the boxes and remembers it, and the Save button or
 * Ctrl+S writes the boxes back as an insert or an update. Saving always targets the pair
 * remembered at the last load, so OK has to run first; before that both keys are still 0. Every
 * error is passed to RecupErreur.ClassErreur.Erreur along with the current company name and
 * Program.maj.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class FormComptePenibilite : Form
    {
        /// <summary>
        /// Employee id taken from the combo at the last Charger call; Enregistrer reuses it, so
        /// changing the combo without pressing OK still saves to the employee loaded before.
        /// </summary>
        int idsal;
        /// <summary>
        /// Year taken from the editor at the last Charger call and paired with idsal as the row key
        /// for saving.
        /// </summary>
        int annee;


        public FormComptePenibilite()
        {
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);
           

        }

        /// <summary>
        /// Fills the typed salarie table. The combo is bound to it through salarieBindingSource,
        /// showing nom and returning sal_id, and ClearBeforeFill makes a refill replace the rows
        /// instead of adding to them.
        /// </summary>
        void Raz()
        {
            try
            {
                salarieTableAdapter.Fill(dataSet_paye.salarie);

                
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Clears every box first, so an employee and year with no stored row show all ten
        /// unchecked rather than the previous employee's flags.
        /// </summary>
        void Charger()
        {
            try
            {
                //raz

                nuitultraCheckEditor1.Checked =
                    equipeultraCheckEditor2.Checked =
                        repetultraCheckEditor7.Checked =
                            pressionultraCheckEditor4.Checked =
                                chargeultraCheckEditor6.Checked =
                                   postureultraCheckEditor5.Checked = vibratultraCheckEditor3.Checked =
                                        chimiqueultraCheckEditor8.Checked =
                                            tempultraCheckEditor10.Checked = bruitultraCheckEditor11.Checked = false;

                // Years after the current one are refused and the editor is set back to today's
                // year; the form is then loaded again for that year, so idsal and annee match
                // the boxes that are shown.
                if (Convert.ToInt32(anneeultraMaskedEdit1.Value) > DateTime.Today.Year)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "Vous ne pouvez pas sélectionner une année supérieure à l'année actuelle");
                    anneeultraMaskedEdit1.Value = DateTime.Today.Year;
                    // The second call sees exactly today's year and passes the check, so the
                    // recursion goes only one level deep. For example, if today is in 2025 and
                    // 2030 is typed, the editor becomes 2025 and that year is loaded; return stops
                    // the first call from going on with 2030.
                    Charger();
                    return;
                }
               

                // SelectedValue is the sal_id of the chosen row; with nothing selected it is null
                // and Convert.ToInt32 turns that into 0.
                idsal = Convert.ToInt32(sal_comboBox1.SelectedValue);

                

                annee = Convert.ToInt32(anneeultraMaskedEdit1.Value);


                // Each call builds its own connection and command, so the parameters added below
                // never pile up across calls.
                BD.ClassBD cBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                    Class_var.Get_instance());

                cBD.Cmd.CommandText =
                    "select * from compte_penibilite where cp_annee=@cp_annee and cp_salarie=@cp_salarie";

                System.Data.DataTable dt = new System.Data.DataTable();

                cBD.AjouterParam("@cp_annee", annee);
                cBD.AjouterParam("@cp_salarie", idsal);

                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                // Fill opens and closes the connection itself when it is closed, which is why no
                // Open call appears here.
                cBD.DataAdapter.Fill(dt);

                // The heading shows which pair is on screen, as the year followed by " : " and the
                // name in the combo.
                salultraLabel3.Text= annee.ToString() + " : " + sal_comboBox1.Text;

                if (dt.Rows.Count > 0)
                {



                    // Only the first row is read; the save statement keys on year and employee, so
                    // it creates at most one row per pair.
                    System.Data.DataRow dr = dt.Rows[0];
                    // Anything other than "o" or "O", including "N" or an empty value, leaves the
                    // box unchecked as the reset above set it.
                    if (dr["cp_nuit"].ToString().ToUpper() == "O")
                    {
                        nuitultraCheckEditor1.Checked = true;
                    }
                    if (dr["cp_eq_alt"].ToString().ToUpper() == "O")
                    {
                        equipeultraCheckEditor2.Checked = true;
                    }

                    if (dr["cp_repet"].ToString().ToUpper() == "O")
                    {
                        repetultraCheckEditor7.Checked = true;
                    }


                    if (dr["cp_hyperbare"].ToString().ToUpper() == "O")
                    {
                        pressionultraCheckEditor4.Checked = true;
                    }


                    if (dr["cp_charges"].ToString().ToUpper() == "O")
                    {
                        chargeultraCheckEditor6.Checked = true;
                    }


                    if (dr["cp_posture"].ToString().ToUpper() == "O")
                    {
                        postureultraCheckEditor5.Checked = true;
                    }



                    if (dr["cp_vibration"].ToString().ToUpper() == "O")
                    {
                        vibratultraCheckEditor3.Checked = true;

                    }

                    if (dr["cp_chimique"].ToString().ToUpper() == "O")
                    {
                        chimiqueultraCheckEditor8.Checked = true;
                    }


                    if (dr["cp_temp"].ToString().ToUpper() == "O")
                    {
                        tempultraCheckEditor10.Checked = true;
                    }

                    if (dr["cp_bruit"].ToString().ToUpper() == "O")
                    {
                        bruitultraCheckEditor11.Checked = true;
                    }


                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Writes all ten flags for idsal and annee in one statement inside a transaction. It
        /// returns true after the commit and false after any exception; none of the callers here
        /// reads the result.
        /// </summary>
        public bool Enregistrer()
        {
            BD.ClassBD cBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
            try
            {
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;

                // The SQL IF NOT EXISTS ... ELSE picks the insert for a new pair and the update
                // for an existing one, so the same command both creates and edits the row.
                cBD.Cmd.CommandText =
                    " if not exists ( select cp_annee from compte_penibilite where cp_annee=@cp_annee and cp_salarie=@cp_salarie)  " +
                    " insert into compte_penibilite (cp_annee,cp_salarie,cp_nuit,cp_eq_alt,cp_repet,cp_hyperbare,cp_charges,cp_posture,cp_vibration,cp_chimique,cp_temp,cp_bruit) " +
                    " values (@cp_annee,@cp_salarie,@cp_nuit,@cp_eq_alt,@cp_repet,@cp_hyperbare,@cp_charges,@cp_posture,@cp_vibration,@cp_chimique,@cp_temp,@cp_bruit) " +
                    " else update compte_penibilite set cp_nuit=@cp_nuit,cp_eq_alt=@cp_eq_alt,cp_repet=@cp_repet,cp_hyperbare=@cp_hyperbare,cp_charges=@cp_charges,cp_posture=@cp_posture,cp_vibration=@cp_vibration,cp_chimique=@cp_chimique,cp_temp=@cp_temp,cp_bruit=@cp_bruit " +
                    " where cp_annee=@cp_annee and cp_salarie=@cp_salarie ";


                cBD.AjouterParam("cp_annee", annee);
                cBD.AjouterParam("cp_salarie", idsal);

                // Each box becomes "O" or "N", the same letters Charger compares against when it
                // reads the row back.
                cBD.AjouterParam("cp_nuit", nuitultraCheckEditor1.Checked ? "O" : "N");
                cBD.AjouterParam("cp_eq_alt", equipeultraCheckEditor2.Checked ? "O" : "N");
                cBD.AjouterParam("cp_repet", repetultraCheckEditor7.Checked ? "O" : "N");
                cBD.AjouterParam("cp_hyperbare", pressionultraCheckEditor4.Checked ? "O" : "N");
                cBD.AjouterParam("cp_charges", chargeultraCheckEditor6.Checked ? "O" : "N");
                cBD.AjouterParam("cp_posture", postureultraCheckEditor5.Checked ? "O" : "N");
                cBD.AjouterParam("cp_vibration", vibratultraCheckEditor3.Checked ? "O" : "N");
                cBD.AjouterParam("cp_chimique", chimiqueultraCheckEditor8.Checked ? "O" : "N");
                cBD.AjouterParam("cp_temp", tempultraCheckEditor10.Checked ? "O" : "N");
                cBD.AjouterParam("cp_bruit", bruitultraCheckEditor11.Checked ? "O" : "N");



                cBD.Cmd.ExecuteNonQuery();

                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException bde)
            {
                // Trans is still null if Open failed before BeginTransaction, so the rollback is
                // skipped in that case.
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(bde.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                // Runs after both the success path and the error paths; closing a connection that
                // is already closed does nothing, so closing it again here is harmless.
                cBD.Cmd.Connection.Close();
            }
        }


        #region Eventmenu

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The designer sets KeyPreview, so the form gets Ctrl+S before the focused control
                // does and saves from anywhere on it.
                if (e.Control && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// The only path that loads the boxes and sets idsal and annee for a later save.
        /// </summary>
        private void ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
        /// <summary>
        /// Only fills the employee list; the boxes stay empty until OK is pressed.
        /// </summary>
        private void FormComptePenibilite_Load(object sender, EventArgs e)
        {
            Raz();
        }

        #endregion
    }

}
