/*
 * Edits one settings row in majoration_jour_divers (weekdays, a start and end time, a
 * credit-customer flag and rounding in cents) along with the per-family percentage and unit
 * surcharges edited in the grid. On load, raz fills the famille table and copies the first
 * settings row into the controls. Enregistrer runs from the toolbar button or Ctrl+S. If start and
 * end times are equal, it deletes the settings; otherwise it clears the majoration table and
 * upserts the settings in one transaction. Family edits are saved only after that commit, then the
 * shared family data in Class_params is reloaded and the form is disposed.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.BD;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinEditors;
namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_majo_jours_divers : Form
    {
        public Form_majo_jours_divers()
        {
            InitializeComponent();
            // Runs after InitializeComponent because the colour pass needs the controls to exist
            // already.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur((Form)this);
        }
        void raz()
        {
            BraleZo.BD.ClassBD cls_bdd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Fills the grid's data source first, so the grid is populated even when no
                // settings row exists yet.
                familleTableAdapter.Fill(this.gestion_comm.famille);
                familleBindingSource.Sort = "fam_libelle asc";

                cls_bdd.Cmd.CommandText = "select * from majoration_jour_divers";

                DataTable dt = new DataTable();
                cls_bdd.DataAdapter.SelectCommand = cls_bdd.Cmd;
                cls_bdd.DataAdapter.Fill(dt);
                // With no settings row, the controls keep their designer defaults: start 20:00,
                // end 05:00, rounding 5, every day unchecked.
                if (dt.Rows.Count > 0)
                {
                    // Only the first row is read, because Enregistrer keeps the table at one row
                    // at most.
                    DataRow dr = dt.Rows[0];

                    // The days column holds one digit per checked day, 1 for Monday through 7 for
                    // Sunday, in the format Enregistrer builds. For example, "136" checks Monday,
                    // Wednesday and Saturday.
                    if (dr["majojd_jours"].ToString().Contains("1"))
                        lu_ultraCheckEditor1.Checked = true;
                    else
                        lu_ultraCheckEditor1.Checked = false;
                    if (dr["majojd_jours"].ToString().Contains("2"))
                        mar_ultraCheckEditor1.Checked = true;
                    else
                        mar_ultraCheckEditor1.Checked = false;
                    if (dr["majojd_jours"].ToString().Contains("3"))
                        mer_ultraCheckEditor2.Checked = true;
                    else
                        mer_ultraCheckEditor2.Checked = false;
                    if (dr["majojd_jours"].ToString().Contains("4"))
                        jeud_ultraCheckEditor3.Checked = true;
                    else
                        jeud_ultraCheckEditor3.Checked = false;
                    if (dr["majojd_jours"].ToString().Contains("5"))
                        vend_ultraCheckEditor4.Checked = true;
                    else
                        vend_ultraCheckEditor4.Checked = false;
                    if (dr["majojd_jours"].ToString().Contains("6"))
                        sam_ultraCheckEditor5.Checked = true;
                    else
                        sam_ultraCheckEditor5.Checked = false;
                    if (dr["majojd_jours"].ToString().Contains("7"))
                        dim_ultraCheckEditor6.Checked = true;
                    else
                        dim_ultraCheckEditor6.Checked = false;

                    // The comparison is case-insensitive, so "o" also counts as checked; any other
                    // value unchecks the box.
                    if (dr["majojd_credit"].ToString().ToUpper() == "O")
                        credit_ultraCheckEditor1.Checked = true;
                    else
                        credit_ultraCheckEditor1.Checked = false;


                    // The spinners allow hours 0–23 and minutes 0–59. A stored value outside that
                    // range throws, and the catch below reports it, leaving the remaining controls
                    // unset.
                    hdeb_numericUpDown1.Value = Convert.ToInt16(dr["majojd_hdeb"]);
                    mdeb_numericUpDown3.Value = Convert.ToInt16(dr["majojd_mdeb"]);
                    hfin_numericUpDown2.Value = Convert.ToInt16(dr["majojd_hfin"]);
                    mfin_numericUpDown4.Value = Convert.ToInt16(dr["majojd_mfin"]);
                    // An empty rounding column falls back to 5 cents, the same as the designer
                    // default.
                    if (dr["majojd_arrondi_cent"].ToString().Trim() == "")
                        arrondi_ultraMaskedEdit1.Value = 5;
                    else
                        arrondi_ultraMaskedEdit1.Value = Convert.ToInt32(dr["majojd_arrondi_cent"] );

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" v."+BraleZo.Norme.Norme_version._version);
            }


        }
        void Enregistrer()
        {
            BraleZo.BD.ClassBD cls_bdd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                cls_bdd.Cmd.Connection.Open();
                cls_bdd.Trans = cls_bdd.Cmd.Connection.BeginTransaction();
                cls_bdd.Cmd.Transaction = cls_bdd.Trans;
                // Compares the times as hhmm numbers, so 20:00 to 05:00 gives 2000 against 500 and
                // is saved. If both are 20:00, both give 2000, which takes the delete branch
                // described on the form's label.
                if (Convert.ToInt16(hdeb_numericUpDown1.Value) * 100 + Convert.ToInt16(mdeb_numericUpDown3.Value) == Convert.ToInt16(hfin_numericUpDown2.Value) * 100 + Convert.ToInt16(mfin_numericUpDown4.Value))
                {
                    cls_bdd.Cmd.CommandText = "delete from majoration_jour_divers";
                    cls_bdd.Cmd.ExecuteNonQuery();

                    cls_bdd.Trans.Commit();
                    cls_bdd.Cmd.Connection.Close();
                    cls_bdd.Cmd.Connection.Close();
                    MessageBox.Show("Suppression majo réalisée avec succès !");


                }
                else
                {
                    // Wipes the majoration table as a whole before the new settings are stored,
                    // which is the overwrite the form's first label warns about.
                    cls_bdd.Cmd.CommandText = "delete from majoration ";
                    cls_bdd.Cmd.ExecuteNonQuery();

                    // Inserts when the table is empty and otherwise updates. The update has no
                    // WHERE clause, so it rewrites every row present.
                    cls_bdd.Cmd.CommandText = @" if not exists (select * from majoration_jour_divers) 
 insert into majoration_jour_divers (majojd_credit,majojd_hdeb,majojd_mdeb,majojd_hfin,majojd_mfin,majojd_arrondi_cent, " +
 " majojd_jours)   values (@majojd_credit,@majojd_hdeb,@majojd_mdeb,@majojd_hfin,@majojd_mfin,@majojd_arrondi_cent, " +
 "@majojd_jours) " +
 "  else " +
 "  update majoration_jour_divers set majojd_credit=@majojd_credit, " +
 "majojd_hdeb=@majojd_hdeb,majojd_mdeb=@majojd_mdeb," +
 "majojd_hfin=@majojd_hfin,majojd_mfin=@majojd_mfin  ,majojd_arrondi_cent=@majojd_arrondi_cent ,majojd_jours=@majojd_jours ";


                    // The rounding box's "nn" mask limits it to two digits, 0–99 cents.
                    cls_bdd.AjouterParam("@majojd_arrondi_cent", Convert.ToInt16(arrondi_ultraMaskedEdit1.Value));


                    if (credit_ultraCheckEditor1.Checked == true)
                        cls_bdd.AjouterParam("@majojd_credit", "O");
                    else
                        cls_bdd.AjouterParam("@majojd_credit", "N");

                    // Digits are appended in weekday order, matching the Contains checks in raz.
                    // For example, Monday, Wednesday and Saturday give "136".
                    string jours="";
                    if (lu_ultraCheckEditor1.Checked == true)
                        jours += "1"; 
                    if (mar_ultraCheckEditor1.Checked == true)
                        jours += "2";
                    if (mer_ultraCheckEditor2.Checked == true)
                        jours += "3";
                    if (jeud_ultraCheckEditor3.Checked == true)
                        jours += "4";
                    if (vend_ultraCheckEditor4.Checked == true)
                        jours += "5";
                    if (sam_ultraCheckEditor5.Checked == true)
                        jours += "6";
                    if (dim_ultraCheckEditor6.Checked == true)
                        jours += "7";
                    cls_bdd.AjouterParam("@majojd_jours", jours);
                    cls_bdd.AjouterParam("@majojd_hdeb", Convert.ToInt16(hdeb_numericUpDown1.Value));
                    cls_bdd.AjouterParam("@majojd_mdeb", Convert.ToInt16(mdeb_numericUpDown3.Value));
                    cls_bdd.AjouterParam("@majojd_hfin", Convert.ToInt16(hfin_numericUpDown2.Value));
                    cls_bdd.AjouterParam("@majojd_mfin", Convert.ToInt16(mfin_numericUpDown4.Value));
                    cls_bdd.Cmd.ExecuteNonQuery();

                    cls_bdd.Trans.Commit();
                    cls_bdd.Cmd.Connection.Close();
                    cls_bdd.Cmd.Connection.Close();

                    // Pushes any cell still in edit mode into the dataset so the adapter update
                    // below sees it.
                    ultraGrid1.UpdateData();

                    //IMPOSER MAJO 
                    familleTableAdapter.Update(this.gestion_comm.famille);

                    // Refreshes the application-wide copy of the family table so other screens see
                    // the new surcharges without reloading.
                    BraleZo.GestionCommerciale.Class_params.data.familleTableAdapter1.Fill(BraleZo.GestionCommerciale.Class_params.data.gestion_comm1.famille);
                    MessageBox.Show("Enregistrement réalisé avec succès !");
                }
               
                // Closes the form only after a successful save in either branch. When an exception
                // occurs, the form stays open with its values intact.
                Dispose();
            }
            catch (Exception ex)
            {
                // Reached also when the grid or adapter calls fail after Commit. Rolling back a
                // committed transaction then throws, and that exception is ignored here.
                try
                {
                    if (cls_bdd.Trans != null)
                        cls_bdd.Trans.Rollback();
                }
                catch (Exception)
                {
                }
                cls_bdd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+BraleZo.Norme.Norme_version._version);

            }
            finally
            {
                // Closing again here covers every path, including the successful ones that already
                // closed the connection.
                cls_bdd.Cmd.Connection.Close();
            }
        }

        private void Form_majo_jours_divers_Load(object sender, EventArgs e)
        {
            // Loads data on Load rather than in the constructor, so the form's controls and data
            // adapters are fully set up first.
            raz();
        }

        private void Form_majo_jours_divers_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+S is caught even while the grid or an editor
            // has focus.
            if (e.KeyCode == Keys.S && e.Control)
                Enregistrer();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Stops on the last row because there is no row below to move to; Return there
                    // leaves the cell as typed.
                    if (ultraGrid1.ActiveCell != null && ultraGrid1.ActiveCell.Row.Index < ultraGrid1.Rows.Count - 1)
                    {
                        // Turns a typed dot into a comma before conversion, so "1.5" becomes
                        // "1,5", which reads as 1.5 under a comma-decimal culture. Text that still
                        // does not parse is reported by the catch.
                        ultraGrid1.ActiveCell.Value = Convert.ToDecimal(ultraGrid1.ActiveCell.Text.Replace(".", ","));
                        // Moves to the same column one row down, so surcharges can be entered
                        // family after family with Return.
                        ultraGrid1.Rows[ultraGrid1.ActiveCell.Row.Index + 1].Cells[ultraGrid1.ActiveCell.Column.Index].Activate();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+ BraleZo.Norme.Norme_version._version);

            }

        }

        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid1.ActiveCell != null)
                {
                    // Only AllowEdit cells enter edit mode. Any other cell, such as the read-only
                    // Famille column, receives a Tab so the cursor skips to the next cell.
                    if (ultraGrid1.ActiveCell.Activation == Infragistics.Win.UltraWinGrid.Activation.AllowEdit)
                        ultraGrid1.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    else
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Norme.Norme_version._version);

            }
        }




    }
}
