/*
 * Edits the markup (majoration) settings applied to product families during a time window. They
 * are kept either as one shared setting over a chosen set of weekdays or as a separate setting for
 * each weekday. Each setting is one majoration_divers row keyed by md_id (credit flag, start and
 * end hour and minute, rounding in cents, day digits), with per-family amounts in famille_majo
 * keyed by the same id. On load, Raz inspects the stored rows to pick the mode; in per-day mode,
 * ticking a day box unticks the others and ChargerJour loads that day into the controls and grid.
 * Enregistrer, reached from the toolbar button or Ctrl+S, writes everything back in one
 * transaction, or deletes the setting when start and end times match, choosing its branch from the
 * shared distinguer_jours flag.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.article
{
public class Form_majo_divers : System.Windows.Forms.Form
{
    /// <summary>
    /// True when each weekday has its own setting. Raz and the mode checkbox set it; Enregistrer
    /// reads it to choose its branch, and the day handlers read it to decide whether a tick is
    /// exclusive and loads that day.
    /// </summary>
    private bool distinguer_jours;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton enr_toolStripButton1;
    public UltraGroupBox ultraGroupBox1;
    private UltraMaskedEdit arrondi_ultraMaskedEdit1;
    private UltraLabel ultraLabel5;
    private System.Windows.Forms.NumericUpDown mfin_numericUpDown4;
    private System.Windows.Forms.NumericUpDown mdeb_numericUpDown3;
    private UltraLabel ultraLabel4;
    private UltraLabel ultraLabel3;
    private System.Windows.Forms.NumericUpDown hfin_numericUpDown2;
    private System.Windows.Forms.NumericUpDown hdeb_numericUpDown1;
    private UltraLabel ultraLabel2;
    private UltraCheckEditor credit_ultraCheckEditor1;
    private UltraLabel ultraLabel1;
    public UltraGroupBox ultraGroupBox2;
    private UltraGrid ultraGrid1;
    /// <summary>
    /// Design-time source of the grid only; Raz and ChargerJour replace ultraGrid1.DataSource with
    /// their own DataTable, whose query aliases fm_pourc and fm_unit to fam_majoration_pourc and
    /// fam_majoration_unitaire so the famille band columns defined in InitializeComponent match.
    /// </summary>
    private System.Windows.Forms.BindingSource familleBindingSource;
    private gestion_comm gestion_comm;
    private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter familleTableAdapter;
    private UltraCheckEditor dim_ultraCheckEditor6;
    private UltraCheckEditor sam_ultraCheckEditor5;
    private UltraCheckEditor vend_ultraCheckEditor4;
    private UltraCheckEditor jeud_ultraCheckEditor3;
    private UltraCheckEditor mer_ultraCheckEditor2;
    private UltraCheckEditor mar_ultraCheckEditor1;
    private UltraCheckEditor lu_ultraCheckEditor1;
    private UltraLabel ultraLabel6;
    private UltraLabel ultraLabel7;
    private UltraCheckEditor distinguer_jours_ultraCheckEditor1;

    /// <summary>
    /// md_id of the shared-mode row and fm_majo of its family amounts. Per-day saves key rows by
    /// day number 1 to 7 taken from the day box tags, so a lone row with id 1 also reads back as
    /// shared mode in Raz.
    /// </summary>
    private int majo_id = 1;

    public Form_majo_divers()
    {
        this.InitializeComponent();
        Utilisateur.Class_var.Appliquer_couleur(this);
    }

    /// <summary>
    /// Loads the screen at startup. No majoration_divers row, or a single one under majo_id, means
    /// the shared mode, so it loads the majo_id setting. Otherwise per-day mode: it only ticks the per-day box and
    /// loads no day until the user picks one.
    /// </summary>
    private void Raz()
    {
        BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        try
        {
            // Reads every majoration_divers row only to count them and check the id of a lone row;
            // that test decides the mode.
            bd.Cmd.CommandText = "select * from majoration_divers ";
            System.Data.DataTable dataTable = new System.Data.DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dataTable);
            // Shared-mode saves delete every majoration_divers row before writing one under
            // majo_id, so no row, or a single row keyed by majo_id, identifies that mode.
            if (dataTable.Rows.Count == 0 || (dataTable.Rows.Count == 1 && System.Convert.ToInt32(dataTable.Rows[0]["md_id"]) == this.majo_id))
            {
                // One @md_id parameter serves both queries below. The left join lists every family
                // with fam_poste_produit above zero, with null amounts where no famille_majo row
                // exists for this id, so the grid always shows the full family list.
                bd.AjouterParam("@md_id", this.majo_id);
                bd.Cmd.CommandText = "select fam_id,fam_libelle, fm_pourc as fam_majoration_pourc ,fm_unit as fam_majoration_unitaire  from  famille left join famille_majo on fm_famille=fam_id and fm_majo=@md_id  where fam_poste_produit is not null and fam_poste_produit>0  order by fam_libelle asc ";
                System.Data.DataTable dataTable2 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dataTable2);
                this.ultraGrid1.DataSource = dataTable2;
                bd.Cmd.CommandText = "select * from majoration_divers where md_id=@md_id";
                System.Data.DataTable dataTable3 = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dataTable3);
                if (dataTable3.Rows.Count > 0)
                {
                    System.Data.DataRow dataRow = dataTable3.Rows[0];
                    // md_jours holds one digit per ticked day, written by Enregistrer in
                    // Monday-to-Sunday order; for example "135" ticks Monday, Wednesday and Friday
                    // and unticks the other four boxes.
                    if (dataRow["md_jours"].ToString().Contains("1"))
                    {
                        this.lu_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        this.lu_ultraCheckEditor1.Checked = false;
                    }
                    if (dataRow["md_jours"].ToString().Contains("2"))
                    {
                        this.mar_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        this.mar_ultraCheckEditor1.Checked = false;
                    }
                    if (dataRow["md_jours"].ToString().Contains("3"))
                    {
                        this.mer_ultraCheckEditor2.Checked = true;
                    }
                    else
                    {
                        this.mer_ultraCheckEditor2.Checked = false;
                    }
                    if (dataRow["md_jours"].ToString().Contains("4"))
                    {
                        this.jeud_ultraCheckEditor3.Checked = true;
                    }
                    else
                    {
                        this.jeud_ultraCheckEditor3.Checked = false;
                    }
                    if (dataRow["md_jours"].ToString().Contains("5"))
                    {
                        this.vend_ultraCheckEditor4.Checked = true;
                    }
                    else
                    {
                        this.vend_ultraCheckEditor4.Checked = false;
                    }
                    if (dataRow["md_jours"].ToString().Contains("6"))
                    {
                        this.sam_ultraCheckEditor5.Checked = true;
                    }
                    else
                    {
                        this.sam_ultraCheckEditor5.Checked = false;
                    }
                    if (dataRow["md_jours"].ToString().Contains("7"))
                    {
                        this.dim_ultraCheckEditor6.Checked = true;
                    }
                    else
                    {
                        this.dim_ultraCheckEditor6.Checked = false;
                    }
                    // The credit flag is stored as "O" or "N"; any value other than O, case
                    // ignored, unticks the box.
                    if (dataRow["md_credit"].ToString().ToUpper() == "O")
                    {
                        this.credit_ultraCheckEditor1.Checked = true;
                    }
                    else
                    {
                        this.credit_ultraCheckEditor1.Checked = false;
                    }
                    // NumericUpDown rejects values outside its range (hours 0 to 23, minutes 0 to
                    // 59), so an out-of-range stored value throws into the catch and the remaining
                    // controls are not loaded.
                    this.hdeb_numericUpDown1.Value = (decimal)System.Convert.ToInt16(dataRow["md_hdeb"]);
                    this.mdeb_numericUpDown3.Value = (decimal)System.Convert.ToInt16(dataRow["md_mdeb"]);
                    this.hfin_numericUpDown2.Value = (decimal)System.Convert.ToInt16(dataRow["md_hfin"]);
                    this.mfin_numericUpDown4.Value = (decimal)System.Convert.ToInt16(dataRow["md_mfin"]);
                    // A blank rounding column falls back to 5 cents, the same value the field
                    // shows by default.
                    if (dataRow["md_arrondi_cent"].ToString().Trim() == "")
                    {
                        this.arrondi_ultraMaskedEdit1.Value = 5;
                    }
                    else
                    {
                        this.arrondi_ultraMaskedEdit1.Value = System.Convert.ToInt32(dataRow["md_arrondi_cent"]);
                    }
                }
            }
            else
            {
                // Any other set of rows means per-day mode: no day is loaded and the controls keep
                // their designer defaults until a day box is ticked. Changing Checked also runs
                // the mode checkbox handler, which unticks every day box.
                this.distinguer_jours_ultraCheckEditor1.Checked = true;
                this.distinguer_jours = true;
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Turns the day box Tag ("1" for Monday up to "7" for Sunday) into the md_id to load; the try
    /// catches a Tag that is not a number.
    /// </summary>
    private void TraiterJour(UltraCheckEditor ultraCheckEditor)
    {
        try
        {
            this.ChargerJour(System.Convert.ToInt32(ultraCheckEditor.Tag));
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Fills the grid and the credit, time and rounding controls from the setting whose md_id is
    /// numj. Unlike Raz it leaves the day boxes alone, because the calling day handler has already
    /// set them.
    /// </summary>
    private void ChargerJour(int numj)
    {
        try
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.AjouterParam("@md_id", numj);
            bd.Cmd.CommandText = "select fam_id,fam_libelle, fm_pourc as fam_majoration_pourc ,fm_unit as fam_majoration_unitaire  from  famille left join famille_majo on fm_famille=fam_id and fm_majo=@md_id  where fam_poste_produit is not null and fam_poste_produit>0  order by fam_libelle asc ";
            System.Data.DataTable dataTable = new System.Data.DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dataTable);
            this.ultraGrid1.DataSource = dataTable;
            bd.Cmd.CommandText = "select * from majoration_divers where md_id=@md_id";
            System.Data.DataTable dataTable2 = new System.Data.DataTable();
            bd.DataAdapter.SelectCommand = bd.Cmd;
            bd.DataAdapter.Fill(dataTable2);
            if (dataTable2.Rows.Count > 0)
            {
                System.Data.DataRow dataRow = dataTable2.Rows[0];
                if (dataRow["md_credit"].ToString().ToUpper() == "O")
                {
                    this.credit_ultraCheckEditor1.Checked = true;
                }
                else
                {
                    this.credit_ultraCheckEditor1.Checked = false;
                }
                this.hdeb_numericUpDown1.Value = (decimal)System.Convert.ToInt16(dataRow["md_hdeb"]);
                this.mdeb_numericUpDown3.Value = (decimal)System.Convert.ToInt16(dataRow["md_mdeb"]);
                this.hfin_numericUpDown2.Value = (decimal)System.Convert.ToInt16(dataRow["md_hfin"]);
                this.mfin_numericUpDown4.Value = (decimal)System.Convert.ToInt16(dataRow["md_mfin"]);
                if (dataRow["md_arrondi_cent"].ToString().Trim() == "")
                {
                    this.arrondi_ultraMaskedEdit1.Value = 5;
                }
                else
                {
                    this.arrondi_ultraMaskedEdit1.Value = System.Convert.ToInt32(dataRow["md_arrondi_cent"]);
                }
            }
            else
            {
                // No row for this day: the times go to 00:00 so start equals end, and a save
                // without edits deletes rather than creates. Credit and rounding keep whatever the
                // previously shown day had.
                this.hdeb_numericUpDown1.Value = decimal.Zero;
                this.mdeb_numericUpDown3.Value = decimal.Zero;
                this.hfin_numericUpDown2.Value = decimal.Zero;
                this.mfin_numericUpDown4.Value = decimal.Zero;
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Saves the screen inside one transaction. In shared mode it rewrites the single majo_id
    /// setting; in per-day mode it rewrites only the ticked day's setting. In both, equal start and
    /// end times delete the setting instead.
    /// </summary>
    private void Enregistrer()
    {
        BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        try
        {
            // Opens the connection and starts one transaction so the deletes and inserts below
            // either all apply or, through the catch, all roll back.
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            if (!this.distinguer_jours)
            {
                // Shared mode first empties both tables, dropping any per-day rows too, so
                // afterwards only the majo_id setting can exist.
                bd.Cmd.CommandText = "delete from  famille_majo  ";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from majoration_divers";
                bd.Cmd.ExecuteNonQuery();
                bd.AjouterParam("@md_id", this.majo_id);
                bd.Cmd.CommandText = "delete from  famille_majo where fm_majo=@md_id ";
                bd.Cmd.ExecuteNonQuery();
                // Times are compared as hour*100+minute: 20:00 gives 2000 and 05:00 gives 500, so
                // they differ and the setting is saved; 00:00 against 00:00 gives 0 and 0, so the
                // setting is deleted, as the on-screen note tells the user. A window may cross
                // midnight, as the 20:00 to 05:00 defaults do.
                if (System.Convert.ToInt16(this.hdeb_numericUpDown1.Value) * 100 + System.Convert.ToInt16(this.mdeb_numericUpDown3.Value) == System.Convert.ToInt16(this.hfin_numericUpDown2.Value) * 100 + System.Convert.ToInt16(this.mfin_numericUpDown4.Value))
                {
                    bd.Cmd.CommandText = "delete from majoration_divers";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    System.Windows.Forms.MessageBox.Show("Suppression majo réalisée avec succès !");
                }
                else
                {
                    // Insert-or-update on md_id in a single statement; its parameters are added
                    // below, before ExecuteNonQuery runs it.
                    bd.Cmd.CommandText = " if not exists (select * from majoration_divers where md_id=@md_id)  insert into majoration_divers (md_id,md_credit,md_hdeb,md_mdeb,md_hfin,md_mfin,md_arrondi_cent,md_jours)  values (@md_id,@md_credit,@md_hdeb,@md_mdeb,@md_hfin,@md_mfin,@md_arrondi_cent,@md_jours)   else  update majoration_divers set md_credit=@md_credit, md_hdeb=@md_hdeb,md_mdeb=@md_mdeb,md_hfin=@md_hfin,md_mfin=@md_mfin  ,md_arrondi_cent=@md_arrondi_cent ,md_jours=@md_jours where md_id=@md_id ";
                    bd.AjouterParam("@md_arrondi_cent", System.Convert.ToInt16(this.arrondi_ultraMaskedEdit1.Value));
                    if (this.credit_ultraCheckEditor1.Checked)
                    {
                        bd.AjouterParam("@md_credit", "O");
                    }
                    else
                    {
                        bd.AjouterParam("@md_credit", "N");
                    }
                    // Builds the day digits in Monday-to-Sunday order, so Monday and Friday ticked
                    // give "15"; with no day ticked the column is saved as an empty string.
                    System.String jours = "";
                    if (this.lu_ultraCheckEditor1.Checked)
                    {
                        jours += "1";
                    }
                    if (this.mar_ultraCheckEditor1.Checked)
                    {
                        jours += "2";
                    }
                    if (this.mer_ultraCheckEditor2.Checked)
                    {
                        jours += "3";
                    }
                    if (this.jeud_ultraCheckEditor3.Checked)
                    {
                        jours += "4";
                    }
                    if (this.vend_ultraCheckEditor4.Checked)
                    {
                        jours += "5";
                    }
                    if (this.sam_ultraCheckEditor5.Checked)
                    {
                        jours += "6";
                    }
                    if (this.dim_ultraCheckEditor6.Checked)
                    {
                        jours += "7";
                    }
                    bd.AjouterParam("@md_jours", jours);
                    bd.AjouterParam("@md_hdeb", System.Convert.ToInt16(this.hdeb_numericUpDown1.Value));
                    bd.AjouterParam("@md_mdeb", System.Convert.ToInt16(this.mdeb_numericUpDown3.Value));
                    bd.AjouterParam("@md_hfin", System.Convert.ToInt16(this.hfin_numericUpDown2.Value));
                    bd.AjouterParam("@md_mfin", System.Convert.ToInt16(this.mfin_numericUpDown4.Value));
                    bd.Cmd.ExecuteNonQuery();
                    // UpdateData commits any cell still being edited into the grid rows, so the
                    // loop below reads the latest typed values.
                    this.ultraGrid1.UpdateData();
                    // One insert per family that has an amount. The unit amount is tested first,
                    // so a row with both a non-zero unit and a non-zero percentage stores only the
                    // unit, and a row whose amounts are blank or zero gets no famille_majo row.
                    // Convert.ToDecimal parses with the current culture; text it cannot read
                    // throws and rolls back the whole save.
                    bd.Cmd.CommandText = "insert into famille_majo (fm_majo,fm_famille,fm_pourc,fm_unit)  values (@md_id,@fm_famille,@fm_pourc,@fm_unit) ";
                    foreach (UltraGridRow row in this.ultraGrid1.Rows)
                    {
                        bd.AjouterParam("@fm_famille", System.Convert.ToInt32(row.Cells["fam_id"].Value));
                        bd.AjouterParam("@fm_pourc", System.DBNull.Value);
                        bd.AjouterParam("@fm_unit", System.DBNull.Value);
                        if (row.Cells["fam_majoration_unitaire"].Text.Trim().Length > 0 && System.Convert.ToDecimal(row.Cells["fam_majoration_unitaire"].Text) != decimal.Zero)
                        {
                            bd.AjouterParam("@fm_unit", System.Convert.ToDecimal(row.Cells["fam_majoration_unitaire"].Text));
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            if (row.Cells["fam_majoration_pourc"].Text.Trim().Length > 0 && System.Convert.ToDecimal(row.Cells["fam_majoration_pourc"].Text) != decimal.Zero)
                            {
                                bd.AjouterParam("@fm_pourc", System.Convert.ToDecimal(row.Cells["fam_majoration_pourc"].Text));
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    System.Windows.Forms.MessageBox.Show("Enregistrement réalisé avec succès !");
                }
                // Disposes the form after a shared-mode save or deletion, which closes the screen;
                // the per-day branch keeps it open so other days can be edited.
                base.Dispose();
            }
            else
            {
                // Per-day mode saves one day. The day handlers keep at most one box ticked; if
                // several were ticked, later checks overwrite earlier ones, so the highest day
                // number is used. With none ticked, jour stays empty, Convert.ToInt32 throws, and
                // the catch rolls back and logs.
                System.String jour = "";
                if (this.lu_ultraCheckEditor1.Checked)
                {
                    jour = "1";
                }
                if (this.mar_ultraCheckEditor1.Checked)
                {
                    jour = "2";
                }
                if (this.mer_ultraCheckEditor2.Checked)
                {
                    jour = "3";
                }
                if (this.jeud_ultraCheckEditor3.Checked)
                {
                    jour = "4";
                }
                if (this.vend_ultraCheckEditor4.Checked)
                {
                    jour = "5";
                }
                if (this.sam_ultraCheckEditor5.Checked)
                {
                    jour = "6";
                }
                if (this.dim_ultraCheckEditor6.Checked)
                {
                    jour = "7";
                }
                bd.AjouterParam("@md_id", System.Convert.ToInt32(jour));
                // Only this day's family amounts are replaced; the rows of other days in both
                // tables stay untouched.
                bd.Cmd.CommandText = "delete from  famille_majo where fm_majo=@md_id ";
                bd.Cmd.ExecuteNonQuery();
                if (System.Convert.ToInt16(this.hdeb_numericUpDown1.Value) * 100 + System.Convert.ToInt16(this.mdeb_numericUpDown3.Value) == System.Convert.ToInt16(this.hfin_numericUpDown2.Value) * 100 + System.Convert.ToInt16(this.mfin_numericUpDown4.Value))
                {
                    bd.Cmd.CommandText = "delete from majoration_divers where md_id=@md_id";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    System.Windows.Forms.MessageBox.Show("Suppression majo réalisée avec succès !");
                }
                else
                {
                    bd.Cmd.CommandText = " if not exists (select * from majoration_divers where md_id=@md_id)  insert into majoration_divers (md_id,md_credit,md_hdeb,md_mdeb,md_hfin,md_mfin,md_arrondi_cent,md_jours)  values (@md_id,@md_credit,@md_hdeb,@md_mdeb,@md_hfin,@md_mfin,@md_arrondi_cent,@md_jours)   else  update majoration_divers set md_credit=@md_credit, md_hdeb=@md_hdeb,md_mdeb=@md_mdeb,md_hfin=@md_hfin,md_mfin=@md_mfin  ,md_arrondi_cent=@md_arrondi_cent ,md_jours=@md_jours where md_id=@md_id ";
                    bd.AjouterParam("@md_arrondi_cent", System.Convert.ToInt16(this.arrondi_ultraMaskedEdit1.Value));
                    if (this.credit_ultraCheckEditor1.Checked)
                    {
                        bd.AjouterParam("@md_credit", "O");
                    }
                    else
                    {
                        bd.AjouterParam("@md_credit", "N");
                    }
                    // md_jours stores just this day's digit, for example "3" for Wednesday, which
                    // equals its md_id.
                    bd.AjouterParam("@md_jours", jour);
                    bd.AjouterParam("@md_hdeb", System.Convert.ToInt16(this.hdeb_numericUpDown1.Value));
                    bd.AjouterParam("@md_mdeb", System.Convert.ToInt16(this.mdeb_numericUpDown3.Value));
                    bd.AjouterParam("@md_hfin", System.Convert.ToInt16(this.hfin_numericUpDown2.Value));
                    bd.AjouterParam("@md_mfin", System.Convert.ToInt16(this.mfin_numericUpDown4.Value));
                    bd.Cmd.ExecuteNonQuery();
                    this.ultraGrid1.UpdateData();
                    bd.Cmd.CommandText = "insert into famille_majo (fm_majo,fm_famille,fm_pourc,fm_unit)  values (@md_id,@fm_famille,@fm_pourc,@fm_unit) ";
                    foreach (UltraGridRow row in this.ultraGrid1.Rows)
                    {
                        bd.AjouterParam("@fm_famille", System.Convert.ToInt32(row.Cells["fam_id"].Value));
                        bd.AjouterParam("@fm_pourc", System.DBNull.Value);
                        bd.AjouterParam("@fm_unit", System.DBNull.Value);
                        if (row.Cells["fam_majoration_unitaire"].Text.Trim().Length > 0 && System.Convert.ToDecimal(row.Cells["fam_majoration_unitaire"].Text) != decimal.Zero)
                        {
                            bd.AjouterParam("@fm_unit", System.Convert.ToDecimal(row.Cells["fam_majoration_unitaire"].Text));
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            if (row.Cells["fam_majoration_pourc"].Text.Trim().Length > 0 && System.Convert.ToDecimal(row.Cells["fam_majoration_pourc"].Text) != decimal.Zero)
                            {
                                bd.AjouterParam("@fm_pourc", System.Convert.ToDecimal(row.Cells["fam_majoration_pourc"].Text));
                                bd.Cmd.ExecuteNonQuery();
                            }
                        }
                    }
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    System.Windows.Forms.MessageBox.Show("Enregistrement réalisé avec succès !");
                }
            }
        }
        catch (System.Exception ex)
        {
            // Trans is still null when the failure happened before BeginTransaction, for instance
            // when the connection could not be opened.
            if (bd.Trans != null)
                bd.Trans.Rollback();
            bd.Cmd.Connection.Close();
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
        finally
        {
            bd.Cmd.Connection.Close();
        }
    }

    /// <summary>
    /// Runs Raz when the form loads, so the mode and the stored values are on screen before the
    /// user edits anything.
    /// </summary>
    private void Form_majo_jours_divers_Load(object sender, System.EventArgs e)
    {
        this.Raz();
    }

    /// <summary>
    /// KeyPreview is set on the form, so Ctrl+S reaches this handler and saves even while a grid
    /// cell or another control has focus.
    /// </summary>
    private void Form_majo_jours_divers_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        if (e.KeyCode == System.Windows.Forms.Keys.S && e.Control)
        {
            this.Enregistrer();
        }
    }

    private void enr_toolStripButton1_Click(object sender, System.EventArgs e)
    {
        this.Enregistrer();
    }

    /// <summary>
    /// Enter in a cell replaces periods with commas, so "1.5" becomes "1,5" before
    /// Convert.ToDecimal parses it with the current culture. It then stores the value and activates
    /// the same column one row down. The last row is excluded so Rows[Index + 1] stays in range;
    /// Enter there does nothing here, and text that fails to parse is logged.
    /// </summary>
    private void ultraGrid1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
        try
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && this.ultraGrid1.ActiveCell != null && this.ultraGrid1.ActiveCell.Row.Index < this.ultraGrid1.Rows.Count - 1)
            {
                this.ultraGrid1.ActiveCell.Value = System.Convert.ToDecimal(this.ultraGrid1.ActiveCell.Text.Replace(".", ","));
                this.ultraGrid1.Rows[this.ultraGrid1.ActiveCell.Row.Index + 1].Cells[this.ultraGrid1.ActiveCell.Column.Index].Activate();
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Cells whose Activation is AllowEdit open in edit mode at once; any other cell, such as
    /// fam_libelle set to Disabled, is passed over by sending Tab, so keyboard navigation stops on
    /// editable amount cells.
    /// </summary>
    private void ultraGrid1_AfterCellActivate(object sender, System.EventArgs e)
    {
        try
        {
            if (this.ultraGrid1.ActiveCell != null)
            {
                if (this.ultraGrid1.ActiveCell.Activation == Activation.AllowEdit)
                {
                    this.ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Switching to per-day mode sets the flag and then unticks every day box, so no day ticked in
    /// shared mode remains selected. The unticks load nothing, because the day handlers act only on
    /// a tick. Unticking this box only clears the flag and leaves the shown values in place.
    /// </summary>
    private void distinguer_jours_ultraCheckEditor1_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.distinguer_jours_ultraCheckEditor1.Checked)
            {
                this.distinguer_jours = true;
                this.lu_ultraCheckEditor1.Checked = false;
                this.mar_ultraCheckEditor1.Checked = false;
                this.mer_ultraCheckEditor2.Checked = false;
                this.jeud_ultraCheckEditor3.Checked = false;
                this.vend_ultraCheckEditor4.Checked = false;
                this.sam_ultraCheckEditor5.Checked = false;
                this.dim_ultraCheckEditor6.Checked = false;
            }
            else
            {
                this.distinguer_jours = false;
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// In per-day mode the day boxes act like radio buttons: ticking one unticks the rest, whose
    /// handlers do nothing since they are being unticked, then loads the ticked day through
    /// TraiterJour. In shared mode a tick only marks the day for md_jours.
    /// </summary>
    private void lu_ultraCheckEditor1_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.distinguer_jours && ((UltraCheckEditor)sender).Checked)
            {
                this.mar_ultraCheckEditor1.Checked = false;
                this.mer_ultraCheckEditor2.Checked = false;
                this.jeud_ultraCheckEditor3.Checked = false;
                this.vend_ultraCheckEditor4.Checked = false;
                this.sam_ultraCheckEditor5.Checked = false;
                this.dim_ultraCheckEditor6.Checked = false;
                this.TraiterJour((UltraCheckEditor)sender);
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Same exclusive-tick handling as Monday, for the Tuesday box (Tag "2").
    /// </summary>
    private void mar_ultraCheckEditor1_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.distinguer_jours && ((UltraCheckEditor)sender).Checked)
            {
                this.lu_ultraCheckEditor1.Checked = false;
                this.mer_ultraCheckEditor2.Checked = false;
                this.jeud_ultraCheckEditor3.Checked = false;
                this.vend_ultraCheckEditor4.Checked = false;
                this.sam_ultraCheckEditor5.Checked = false;
                this.dim_ultraCheckEditor6.Checked = false;
                this.TraiterJour((UltraCheckEditor)sender);
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Same exclusive-tick handling as Monday, for the Wednesday box (Tag "3").
    /// </summary>
    private void mer_ultraCheckEditor2_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.distinguer_jours && ((UltraCheckEditor)sender).Checked)
            {
                this.lu_ultraCheckEditor1.Checked = false;
                this.mar_ultraCheckEditor1.Checked = false;
                this.jeud_ultraCheckEditor3.Checked = false;
                this.vend_ultraCheckEditor4.Checked = false;
                this.sam_ultraCheckEditor5.Checked = false;
                this.dim_ultraCheckEditor6.Checked = false;
                this.TraiterJour((UltraCheckEditor)sender);
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Same exclusive-tick handling as Monday, for the Thursday box (Tag "4").
    /// </summary>
    private void jeud_ultraCheckEditor3_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.distinguer_jours && ((UltraCheckEditor)sender).Checked && ((UltraCheckEditor)sender).Checked)
            {
                this.lu_ultraCheckEditor1.Checked = false;
                this.mar_ultraCheckEditor1.Checked = false;
                this.mer_ultraCheckEditor2.Checked = false;
                this.vend_ultraCheckEditor4.Checked = false;
                this.sam_ultraCheckEditor5.Checked = false;
                this.dim_ultraCheckEditor6.Checked = false;
                this.TraiterJour((UltraCheckEditor)sender);
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Same exclusive-tick handling as Monday, for the Friday box (Tag "5").
    /// </summary>
    private void vend_ultraCheckEditor4_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.distinguer_jours && ((UltraCheckEditor)sender).Checked)
            {
                this.lu_ultraCheckEditor1.Checked = false;
                this.mar_ultraCheckEditor1.Checked = false;
                this.mer_ultraCheckEditor2.Checked = false;
                this.jeud_ultraCheckEditor3.Checked = false;
                this.sam_ultraCheckEditor5.Checked = false;
                this.dim_ultraCheckEditor6.Checked = false;
                this.TraiterJour((UltraCheckEditor)sender);
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Same exclusive-tick handling as Monday, for the Saturday box (Tag "6").
    /// </summary>
    private void sam_ultraCheckEditor5_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.distinguer_jours && ((UltraCheckEditor)sender).Checked)
            {
                this.lu_ultraCheckEditor1.Checked = false;
                this.mar_ultraCheckEditor1.Checked = false;
                this.mer_ultraCheckEditor2.Checked = false;
                this.jeud_ultraCheckEditor3.Checked = false;
                this.vend_ultraCheckEditor4.Checked = false;
                this.dim_ultraCheckEditor6.Checked = false;
                this.TraiterJour((UltraCheckEditor)sender);
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Same exclusive-tick handling as Monday, for the Sunday and public holiday box (Tag "7").
    /// </summary>
    private void dim_ultraCheckEditor6_CheckedChanged(object sender, System.EventArgs e)
    {
        try
        {
            if (this.distinguer_jours && ((UltraCheckEditor)sender).Checked)
            {
                this.lu_ultraCheckEditor1.Checked = false;
                this.mar_ultraCheckEditor1.Checked = false;
                this.mer_ultraCheckEditor2.Checked = false;
                this.jeud_ultraCheckEditor3.Checked = false;
                this.vend_ultraCheckEditor4.Checked = false;
                this.sam_ultraCheckEditor5.Checked = false;
                this.TraiterJour((UltraCheckEditor)sender);
            }
        }
        catch (System.Exception ex)
        {
            BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
        }
    }

    /// <summary>
    /// Disposes the designer's component container along with the form when disposing is true;
    /// Enregistrer's base.Dispose() call ends up here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && this.components != null)
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds a grid band named cle whose parent is the band at indexParent in the array later
    /// handed to BandsSerializer, or no parent for -1, with one column per name. Each header's
    /// VisiblePosition comes from positions, which must be at least as long as colonnes, or from
    /// the column index when positions is null; the famille band, for instance, gives fam_id
    /// position 0 so it sorts ahead of fam_libelle at position 1.
    /// </summary>
    private static UltraGridBand CreerBande(string cle, int indexParent, string[] colonnes, int[] positions)
    {
        UltraGridBand bande = new UltraGridBand(cle, indexParent);
        UltraGridColumn[] colonnesBande = new UltraGridColumn[colonnes.Length];
        for (int i = 0; i < colonnes.Length; i++)
        {
            colonnesBande[i] = new UltraGridColumn(colonnes[i]);
            colonnesBande[i].Header.VisiblePosition = positions == null ? i : positions[i];
        }
        bande.Columns.AddRange(colonnesBande);
        return bande;
    }

    /// <summary>
    /// Builds the designer layout. The settings group sits at the top, with day boxes tagged "1" to
    /// "7", hour and minute spinners defaulting to a 20:00 start and a 05:00 end, and a rounding
    /// field defaulting to 5. The family grid fills the space below in SingleBand view. Its band
    /// list follows the typed gestion_comm schema, and children point at the article band (3) or
    /// the reference band (10) by their index in that list. It also wires the Load, KeyDown, grid
    /// and checkbox handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_majo_divers));
        Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
        Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
        this.toolStrip1 = new System.Windows.Forms.ToolStrip();
        this.enr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
        this.ultraGroupBox1 = new UltraGroupBox();
        this.ultraLabel7 = new UltraLabel();
        this.ultraLabel6 = new UltraLabel();
        this.dim_ultraCheckEditor6 = new UltraCheckEditor();
        this.sam_ultraCheckEditor5 = new UltraCheckEditor();
        this.vend_ultraCheckEditor4 = new UltraCheckEditor();
        this.jeud_ultraCheckEditor3 = new UltraCheckEditor();
        this.mer_ultraCheckEditor2 = new UltraCheckEditor();
        this.mar_ultraCheckEditor1 = new UltraCheckEditor();
        this.lu_ultraCheckEditor1 = new UltraCheckEditor();
        this.arrondi_ultraMaskedEdit1 = new UltraMaskedEdit();
        this.ultraLabel5 = new UltraLabel();
        this.mfin_numericUpDown4 = new System.Windows.Forms.NumericUpDown();
        this.mdeb_numericUpDown3 = new System.Windows.Forms.NumericUpDown();
        this.ultraLabel4 = new UltraLabel();
        this.ultraLabel3 = new UltraLabel();
        this.hfin_numericUpDown2 = new System.Windows.Forms.NumericUpDown();
        this.hdeb_numericUpDown1 = new System.Windows.Forms.NumericUpDown();
        this.ultraLabel2 = new UltraLabel();
        this.credit_ultraCheckEditor1 = new UltraCheckEditor();
        this.ultraLabel1 = new UltraLabel();
        this.ultraGroupBox2 = new UltraGroupBox();
        this.ultraGrid1 = new UltraGrid();
        this.familleBindingSource = new System.Windows.Forms.BindingSource(this.components);
        this.gestion_comm = new gestion_comm();
        this.familleTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.familleTableAdapter();
        this.distinguer_jours_ultraCheckEditor1 = new UltraCheckEditor();
        this.toolStrip1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).BeginInit();
        this.ultraGroupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.dim_ultraCheckEditor6).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.sam_ultraCheckEditor5).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.vend_ultraCheckEditor4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.jeud_ultraCheckEditor3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.mer_ultraCheckEditor2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.mar_ultraCheckEditor1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.lu_ultraCheckEditor1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.mfin_numericUpDown4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.mdeb_numericUpDown3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.hfin_numericUpDown2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.hdeb_numericUpDown1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.credit_ultraCheckEditor1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox2).BeginInit();
        this.ultraGroupBox2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)this.ultraGrid1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.familleBindingSource).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.gestion_comm).BeginInit();
        ((System.ComponentModel.ISupportInitialize)this.distinguer_jours_ultraCheckEditor1).BeginInit();
        this.SuspendLayout();
        // toolStrip1
        this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.enr_toolStripButton1 });
        this.toolStrip1.Location = new System.Drawing.Point(0, 0);
        this.toolStrip1.Name = "toolStrip1";
        this.toolStrip1.Size = new System.Drawing.Size(984, 26);
        this.toolStrip1.TabIndex = 1;
        this.toolStrip1.Text = "toolStrip1";
        // enr_toolStripButton1
        this.enr_toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("enr_toolStripButton1.Image");
        this.enr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
        this.enr_toolStripButton1.Name = "enr_toolStripButton1";
        this.enr_toolStripButton1.Size = new System.Drawing.Size(189, 23);
        this.enr_toolStripButton1.Text = "Enregistrer (ctrl+S)";
        this.enr_toolStripButton1.Click += new System.EventHandler(this.enr_toolStripButton1_Click);
        // ultraGroupBox1
        appearance1.BackColor = System.Drawing.Color.White;
        appearance1.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 192);
        appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
        appearance1.BorderColor = System.Drawing.Color.White;
        this.ultraGroupBox1.ContentAreaAppearance = appearance1;
        this.ultraGroupBox1.Controls.Add(this.distinguer_jours_ultraCheckEditor1);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel7);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel6);
        this.ultraGroupBox1.Controls.Add(this.dim_ultraCheckEditor6);
        this.ultraGroupBox1.Controls.Add(this.sam_ultraCheckEditor5);
        this.ultraGroupBox1.Controls.Add(this.vend_ultraCheckEditor4);
        this.ultraGroupBox1.Controls.Add(this.jeud_ultraCheckEditor3);
        this.ultraGroupBox1.Controls.Add(this.mer_ultraCheckEditor2);
        this.ultraGroupBox1.Controls.Add(this.mar_ultraCheckEditor1);
        this.ultraGroupBox1.Controls.Add(this.lu_ultraCheckEditor1);
        this.ultraGroupBox1.Controls.Add(this.arrondi_ultraMaskedEdit1);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel5);
        this.ultraGroupBox1.Controls.Add(this.mfin_numericUpDown4);
        this.ultraGroupBox1.Controls.Add(this.mdeb_numericUpDown3);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel4);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel3);
        this.ultraGroupBox1.Controls.Add(this.hfin_numericUpDown2);
        this.ultraGroupBox1.Controls.Add(this.hdeb_numericUpDown1);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel2);
        this.ultraGroupBox1.Controls.Add(this.credit_ultraCheckEditor1);
        this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
        this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
        this.ultraGroupBox1.Location = new System.Drawing.Point(0, 26);
        this.ultraGroupBox1.Name = "ultraGroupBox1";
        this.ultraGroupBox1.Size = new System.Drawing.Size(984, 153);
        this.ultraGroupBox1.TabIndex = 49;
        // ultraLabel7
        appearance2.BackColor = System.Drawing.Color.Transparent;
        appearance2.TextHAlignAsString = "Left";
        this.ultraLabel7.Appearance = appearance2;
        this.ultraLabel7.Location = new System.Drawing.Point(12, 4);
        this.ultraLabel7.Name = "ultraLabel7";
        this.ultraLabel7.Size = new System.Drawing.Size(652, 23);
        this.ultraLabel7.TabIndex = 21;
        this.ultraLabel7.Text = "NB : Indépendant des majorations \"normales\"";
        // ultraLabel6
        appearance3.BackColor = System.Drawing.Color.Transparent;
        appearance3.TextHAlignAsString = "Left";
        this.ultraLabel6.Appearance = appearance3;
        this.ultraLabel6.Location = new System.Drawing.Point(17, 60);
        this.ultraLabel6.Name = "ultraLabel6";
        this.ultraLabel6.Size = new System.Drawing.Size(517, 23);
        this.ultraLabel6.TabIndex = 19;
        this.ultraLabel6.Text = "NB : mettre meme heure début et fin pour supprimer les majos";
        // dim_ultraCheckEditor6
        appearance4.BackColor = System.Drawing.Color.Transparent;
        this.dim_ultraCheckEditor6.Appearance = appearance4;
        this.dim_ultraCheckEditor6.BackColor = System.Drawing.Color.Transparent;
        this.dim_ultraCheckEditor6.BackColorInternal = System.Drawing.Color.Transparent;
        this.dim_ultraCheckEditor6.Location = new System.Drawing.Point(777, 95);
        this.dim_ultraCheckEditor6.Name = "dim_ultraCheckEditor6";
        this.dim_ultraCheckEditor6.Size = new System.Drawing.Size(191, 20);
        this.dim_ultraCheckEditor6.TabIndex = 18;
        this.dim_ultraCheckEditor6.Tag = "7";
        this.dim_ultraCheckEditor6.Text = "Dimanche et j fériés";
        this.dim_ultraCheckEditor6.CheckedChanged += new System.EventHandler(this.dim_ultraCheckEditor6_CheckedChanged);
        // sam_ultraCheckEditor5
        appearance5.BackColor = System.Drawing.Color.Transparent;
        this.sam_ultraCheckEditor5.Appearance = appearance5;
        this.sam_ultraCheckEditor5.BackColor = System.Drawing.Color.Transparent;
        this.sam_ultraCheckEditor5.BackColorInternal = System.Drawing.Color.Transparent;
        this.sam_ultraCheckEditor5.Location = new System.Drawing.Point(653, 95);
        this.sam_ultraCheckEditor5.Name = "sam_ultraCheckEditor5";
        this.sam_ultraCheckEditor5.Size = new System.Drawing.Size(97, 20);
        this.sam_ultraCheckEditor5.TabIndex = 17;
        this.sam_ultraCheckEditor5.Tag = "6";
        this.sam_ultraCheckEditor5.Text = "Samedi";
        this.sam_ultraCheckEditor5.CheckedChanged += new System.EventHandler(this.sam_ultraCheckEditor5_CheckedChanged);
        // vend_ultraCheckEditor4
        appearance6.BackColor = System.Drawing.Color.Transparent;
        this.vend_ultraCheckEditor4.Appearance = appearance6;
        this.vend_ultraCheckEditor4.BackColor = System.Drawing.Color.Transparent;
        this.vend_ultraCheckEditor4.BackColorInternal = System.Drawing.Color.Transparent;
        this.vend_ultraCheckEditor4.Location = new System.Drawing.Point(529, 95);
        this.vend_ultraCheckEditor4.Name = "vend_ultraCheckEditor4";
        this.vend_ultraCheckEditor4.Size = new System.Drawing.Size(97, 20);
        this.vend_ultraCheckEditor4.TabIndex = 16;
        this.vend_ultraCheckEditor4.Tag = "5";
        this.vend_ultraCheckEditor4.Text = "Vendredi";
        this.vend_ultraCheckEditor4.CheckedChanged += new System.EventHandler(this.vend_ultraCheckEditor4_CheckedChanged);
        // jeud_ultraCheckEditor3
        appearance7.BackColor = System.Drawing.Color.Transparent;
        this.jeud_ultraCheckEditor3.Appearance = appearance7;
        this.jeud_ultraCheckEditor3.BackColor = System.Drawing.Color.Transparent;
        this.jeud_ultraCheckEditor3.BackColorInternal = System.Drawing.Color.Transparent;
        this.jeud_ultraCheckEditor3.Location = new System.Drawing.Point(405, 95);
        this.jeud_ultraCheckEditor3.Name = "jeud_ultraCheckEditor3";
        this.jeud_ultraCheckEditor3.Size = new System.Drawing.Size(97, 20);
        this.jeud_ultraCheckEditor3.TabIndex = 15;
        this.jeud_ultraCheckEditor3.Tag = "4";
        this.jeud_ultraCheckEditor3.Text = "Jeudi";
        this.jeud_ultraCheckEditor3.CheckedChanged += new System.EventHandler(this.jeud_ultraCheckEditor3_CheckedChanged);
        // mer_ultraCheckEditor2
        appearance8.BackColor = System.Drawing.Color.Transparent;
        this.mer_ultraCheckEditor2.Appearance = appearance8;
        this.mer_ultraCheckEditor2.BackColor = System.Drawing.Color.Transparent;
        this.mer_ultraCheckEditor2.BackColorInternal = System.Drawing.Color.Transparent;
        this.mer_ultraCheckEditor2.Location = new System.Drawing.Point(281, 95);
        this.mer_ultraCheckEditor2.Name = "mer_ultraCheckEditor2";
        this.mer_ultraCheckEditor2.Size = new System.Drawing.Size(97, 20);
        this.mer_ultraCheckEditor2.TabIndex = 14;
        this.mer_ultraCheckEditor2.Tag = "3";
        this.mer_ultraCheckEditor2.Text = "Mercredi";
        this.mer_ultraCheckEditor2.CheckedChanged += new System.EventHandler(this.mer_ultraCheckEditor2_CheckedChanged);
        // mar_ultraCheckEditor1
        appearance9.BackColor = System.Drawing.Color.Transparent;
        this.mar_ultraCheckEditor1.Appearance = appearance9;
        this.mar_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
        this.mar_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
        this.mar_ultraCheckEditor1.Location = new System.Drawing.Point(157, 95);
        this.mar_ultraCheckEditor1.Name = "mar_ultraCheckEditor1";
        this.mar_ultraCheckEditor1.Size = new System.Drawing.Size(97, 20);
        this.mar_ultraCheckEditor1.TabIndex = 13;
        this.mar_ultraCheckEditor1.Tag = "2";
        this.mar_ultraCheckEditor1.Text = "Mardi";
        this.mar_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.mar_ultraCheckEditor1_CheckedChanged);
        // lu_ultraCheckEditor1
        appearance10.BackColor = System.Drawing.Color.Transparent;
        this.lu_ultraCheckEditor1.Appearance = appearance10;
        this.lu_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
        this.lu_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
        this.lu_ultraCheckEditor1.Location = new System.Drawing.Point(33, 95);
        this.lu_ultraCheckEditor1.Name = "lu_ultraCheckEditor1";
        this.lu_ultraCheckEditor1.Size = new System.Drawing.Size(97, 20);
        this.lu_ultraCheckEditor1.TabIndex = 12;
        this.lu_ultraCheckEditor1.Tag = "1";
        this.lu_ultraCheckEditor1.Text = "Lundi";
        this.lu_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.lu_ultraCheckEditor1_CheckedChanged);
        // arrondi_ultraMaskedEdit1
        appearance11.TextHAlignAsString = "Right";
        this.arrondi_ultraMaskedEdit1.Appearance = appearance11;
        this.arrondi_ultraMaskedEdit1.EditAs = EditAsType.Integer;
        this.arrondi_ultraMaskedEdit1.InputMask = "nn";
        this.arrondi_ultraMaskedEdit1.Location = new System.Drawing.Point(527, 24);
        this.arrondi_ultraMaskedEdit1.Name = "arrondi_ultraMaskedEdit1";
        this.arrondi_ultraMaskedEdit1.Size = new System.Drawing.Size(40, 26);
        this.arrondi_ultraMaskedEdit1.TabIndex = 11;
        this.arrondi_ultraMaskedEdit1.Text = "5";
        // ultraLabel5
        appearance12.BackColor = System.Drawing.Color.Transparent;
        appearance12.TextHAlignAsString = "Right";
        this.ultraLabel5.Appearance = appearance12;
        this.ultraLabel5.Location = new System.Drawing.Point(371, 28);
        this.ultraLabel5.Name = "ultraLabel5";
        this.ultraLabel5.Size = new System.Drawing.Size(150, 23);
        this.ultraLabel5.TabIndex = 10;
        this.ultraLabel5.Text = "Arrondi (centime) :";
        // mfin_numericUpDown4
        this.mfin_numericUpDown4.Location = new System.Drawing.Point(806, 58);
        this.mfin_numericUpDown4.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
        this.mfin_numericUpDown4.Name = "mfin_numericUpDown4";
        this.mfin_numericUpDown4.Size = new System.Drawing.Size(61, 26);
        this.mfin_numericUpDown4.TabIndex = 9;
        this.mfin_numericUpDown4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // mdeb_numericUpDown3
        this.mdeb_numericUpDown3.Location = new System.Drawing.Point(806, 26);
        this.mdeb_numericUpDown3.Maximum = new decimal(new int[] { 59, 0, 0, 0 });
        this.mdeb_numericUpDown3.Name = "mdeb_numericUpDown3";
        this.mdeb_numericUpDown3.Size = new System.Drawing.Size(61, 26);
        this.mdeb_numericUpDown3.TabIndex = 8;
        this.mdeb_numericUpDown3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        // ultraLabel4
        appearance13.BackColor = System.Drawing.Color.Transparent;
        appearance13.TextHAlignAsString = "Center";
        this.ultraLabel4.Appearance = appearance13;
        this.ultraLabel4.Location = new System.Drawing.Point(772, 60);
        this.ultraLabel4.Name = "ultraLabel4";
        this.ultraLabel4.Size = new System.Drawing.Size(28, 23);
        this.ultraLabel4.TabIndex = 7;
        this.ultraLabel4.Text = "H";
        // ultraLabel3
        appearance14.BackColor = System.Drawing.Color.Transparent;
        appearance14.TextHAlignAsString = "Center";
        this.ultraLabel3.Appearance = appearance14;
        this.ultraLabel3.Location = new System.Drawing.Point(772, 28);
        this.ultraLabel3.Name = "ultraLabel3";
        this.ultraLabel3.Size = new System.Drawing.Size(28, 23);
        this.ultraLabel3.TabIndex = 6;
        this.ultraLabel3.Text = "H";
        // hfin_numericUpDown2
        this.hfin_numericUpDown2.Location = new System.Drawing.Point(705, 58);
        this.hfin_numericUpDown2.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
        this.hfin_numericUpDown2.Name = "hfin_numericUpDown2";
        this.hfin_numericUpDown2.Size = new System.Drawing.Size(61, 26);
        this.hfin_numericUpDown2.TabIndex = 5;
        this.hfin_numericUpDown2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.hfin_numericUpDown2.Value = new decimal(new int[] { 5, 0, 0, 0 });
        // hdeb_numericUpDown1
        this.hdeb_numericUpDown1.Location = new System.Drawing.Point(705, 26);
        this.hdeb_numericUpDown1.Maximum = new decimal(new int[] { 23, 0, 0, 0 });
        this.hdeb_numericUpDown1.Name = "hdeb_numericUpDown1";
        this.hdeb_numericUpDown1.Size = new System.Drawing.Size(61, 26);
        this.hdeb_numericUpDown1.TabIndex = 4;
        this.hdeb_numericUpDown1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
        this.hdeb_numericUpDown1.Value = new decimal(new int[] { 20, 0, 0, 0 });
        // ultraLabel2
        appearance15.BackColor = System.Drawing.Color.Transparent;
        appearance15.TextHAlignAsString = "Right";
        this.ultraLabel2.Appearance = appearance15;
        this.ultraLabel2.Location = new System.Drawing.Point(586, 60);
        this.ultraLabel2.Name = "ultraLabel2";
        this.ultraLabel2.Size = new System.Drawing.Size(100, 23);
        this.ultraLabel2.TabIndex = 3;
        this.ultraLabel2.Text = "Fin :";
        // credit_ultraCheckEditor1
        appearance16.BackColor = System.Drawing.Color.Transparent;
        this.credit_ultraCheckEditor1.Appearance = appearance16;
        this.credit_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
        this.credit_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
        this.credit_ultraCheckEditor1.Location = new System.Drawing.Point(17, 28);
        this.credit_ultraCheckEditor1.Name = "credit_ultraCheckEditor1";
        this.credit_ultraCheckEditor1.Size = new System.Drawing.Size(298, 20);
        this.credit_ultraCheckEditor1.TabIndex = 2;
        this.credit_ultraCheckEditor1.Text = "Majoration des clients à crédit";
        // ultraLabel1
        appearance17.BackColor = System.Drawing.Color.Transparent;
        appearance17.TextHAlignAsString = "Right";
        this.ultraLabel1.Appearance = appearance17;
        this.ultraLabel1.Location = new System.Drawing.Point(586, 28);
        this.ultraLabel1.Name = "ultraLabel1";
        this.ultraLabel1.Size = new System.Drawing.Size(100, 23);
        this.ultraLabel1.TabIndex = 0;
        this.ultraLabel1.Text = "Début :";
        // ultraGroupBox2
        appearance18.BackColor = System.Drawing.Color.White;
        appearance18.BackColor2 = System.Drawing.Color.FromArgb(192, 255, 192);
        appearance18.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
        appearance18.BorderColor = System.Drawing.Color.White;
        this.ultraGroupBox2.ContentAreaAppearance = appearance18;
        this.ultraGroupBox2.Controls.Add(this.ultraGrid1);
        this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ultraGroupBox2.Location = new System.Drawing.Point(0, 179);
        this.ultraGroupBox2.Name = "ultraGroupBox2";
        this.ultraGroupBox2.Size = new System.Drawing.Size(984, 283);
        this.ultraGroupBox2.TabIndex = 50;
        // ultraGrid1
        this.ultraGrid1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        this.ultraGrid1.DataSource = this.familleBindingSource;
        appearance19.BackColor = System.Drawing.Color.Transparent;
        appearance19.BackColor2 = System.Drawing.Color.Transparent;
        appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
        this.ultraGrid1.DisplayLayout.Appearance = appearance19;

        string[] colonnesVenteCourte = new string[] { "v_caisse", "v_sous_caisse", "v_date", "v_art", "v_ref", "v_libelle", "v_famille", "v_qte", "v_pruht", "v_ht", "v_tva", "v_remise", "v_ctva", "v_bl", "v_fac", "v_divers" };
        string[] colonnesVente = new string[] { "v_caisse", "v_sous_caisse", "v_date", "v_art", "v_ref", "v_libelle", "v_famille", "v_qte", "v_pruht", "v_ht", "v_tva", "v_ctva", "v_modp", "v_transf", "v_util", "v_remise", "v_bl", "v_fac", "v_poste", "blv_date" };
        string[] colonnesLot = new string[] { "el_lot", "el_art", "el_qte", "el_prix_ttc", "el_affiche_tiket", "libelle", "el_famille" };
        string[] colonnesMemArt = new string[] { "ma_mem", "ma_art", "ma_ref", "ma_qte", "ma_ht", "ma_tva", "ma_ctva", "ma_remise", "ma_ligne" };
        string[] colonnesPropVet = new string[] { "pv_art", "pv_ref", "pv_taille", "pv_couleur" };
        string[] colonnesDispatch = new string[] { "ed_dispatch", "ed_mag", "ed_art", "ed_ref", "ed_qte" };
        string[] colonnesFacVente = new string[] { "efv_fac", "efv_ligne", "efv_art", "efv_ref", "efv_libelle", "efv_famille", "efv_qte", "efv_pruht", "efv_ht", "efv_tva", "efv_remise", "efv_ctva", "efv_colis" };
        string[] colonnesBlVente = new string[] { "ebv_bl", "ebv_ligne", "ebv_art", "ebv_ref", "ebv_libelle", "ebv_famille", "ebv_qte", "ebv_pruht", "ebv_ht", "ebv_tva", "ebv_remise", "ebv_ctva", "ebv_colis" };
        string[] colonnesPropMeuble = new string[] { "pm_art", "pm_ref", "pm_couleur" };

        UltraGridBand bandeFamille = CreerBande("famille", -1,
            new string[] { "fam_libelle", "fam_poste_produit", "fam_poste_charge", "fam_stat", "fam_compte_societe", "fam_majoration_pourc", "fam_majoration_unitaire", "fam_commission_vendeur", "fam_commission_pet", "fam_releve_pet", "fam_remise_possible", "fam_groupe", "fam_remise_caisse", "fam_actif", "fam_id", "vente_ref_fam", "elem_lot_ref_famille", "art_ref_famille" },
            new int[] { 1, 3, 4, 5, 6, 7, 8, 9, 11, 12, 13, 2, 10, 14, 0, 15, 17, 16 });
        bandeFamille.Columns["fam_libelle"].CellActivation = Activation.Disabled;
        bandeFamille.Columns["fam_libelle"].Header.Caption = "Famille";
        bandeFamille.Columns["fam_libelle"].Width = 400;
        bandeFamille.Columns["fam_poste_produit"].Hidden = true;
        bandeFamille.Columns["fam_poste_charge"].Hidden = true;
        bandeFamille.Columns["fam_stat"].Hidden = true;
        bandeFamille.Columns["fam_compte_societe"].Hidden = true;
        appearance20.TextHAlignAsString = "Right";
        bandeFamille.Columns["fam_majoration_pourc"].CellAppearance = appearance20;
        bandeFamille.Columns["fam_majoration_pourc"].Header.Caption = "Majoration en %";
        appearance21.TextHAlignAsString = "Right";
        bandeFamille.Columns["fam_majoration_unitaire"].CellAppearance = appearance21;
        bandeFamille.Columns["fam_majoration_unitaire"].Header.Caption = "Majoration Unitaire";
        bandeFamille.Columns["fam_commission_vendeur"].Hidden = true;
        bandeFamille.Columns["fam_commission_pet"].Hidden = true;
        bandeFamille.Columns["fam_releve_pet"].Hidden = true;
        bandeFamille.Columns["fam_remise_possible"].Hidden = true;
        bandeFamille.Columns["fam_groupe"].Hidden = true;
        bandeFamille.Columns["fam_remise_caisse"].Hidden = true;
        bandeFamille.Columns["fam_actif"].Hidden = true;
        bandeFamille.Columns["fam_id"].CellActivation = Activation.Disabled;
        bandeFamille.Columns["fam_id"].Header.Caption = "Id";
        bandeFamille.Columns["fam_id"].Hidden = true;

        UltraGridBand bandeArticle = CreerBande("art_ref_famille", 0,
            new string[] { "art_id", "art_libelle", "art_pruht", "art_puvttc", "taille_libelle", "coul_libelle", "sa_qte", "ra_ref", "art_code_gestion", "art_type", "art_valeur_stk", "art_actif", "art_coeff_port", "art_puaht", "art_tva", "art_famille", "sa_stock", "ra_id", "art_controler", "elem_ref_article1", "FK__elem_bon__eb_art__0E391C95", "FK__elem_inve__ev_ar__1AD3FDA41", "FK__mem_art__ma_art__245D67DE1", "modif_stk_art_ref_article1", "pv_ref_article1", "ref_ref_art1", "stock_art_ref_article1", "transf_article_ref_article1", "vente_ref_article1", "elem_disp_ref_article1", "remise_cli_ref_art1", "elem_promo_ref_art1", "elem_fac_vente_ref_article1", "elem_bl_vente_ref_article2", "position_ref_art6", "pm_ref_article3", "garanti_ref_article5", "rech_article_DateControleStock", "vente_ref_article12", "elem_lot_ref_article6", "lot_ref_article6", "image_ref_article6" },
            new int[] { 0, 1, 8, 9, 3, 4, 5, 6, 11, 16, 18, 14, 17, 7, 10, 2, 12, 13, 15, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41 });
        bandeArticle.Hidden = true;

        UltraGridBand[] bandes = new UltraGridBand[]
        {
            bandeFamille,
            CreerBande("vente_ref_fam", 0, colonnesVenteCourte, null),
            CreerBande("elem_lot_ref_famille", 0, colonnesLot, null),
            bandeArticle,
            CreerBande("elem_ref_article1", 3, new string[] { "ea_fac", "ea_qte", "ea_ht", "ea_tva", "ea_art", "ea_ref", "ea_ligne", "ea_ecotaxe", "ea_colis" }, null),
            CreerBande("FK__elem_bon__eb_art__0E391C95", 3, new string[] { "eb_bon", "eb_qte", "eb_ht", "eb_tva", "eb_art", "eb_ref", "eb_ligne", "eb_ecotaxe" }, null),
            CreerBande("FK__elem_inve__ev_ar__1AD3FDA41", 3, new string[] { "ev_id", "ev_art", "ev_ref", "ev_qte_th", "ev_qte_re", "ev_ligne", "ev_date" }, null),
            CreerBande("FK__mem_art__ma_art__245D67DE1", 3, colonnesMemArt, null),
            CreerBande("modif_stk_art_ref_article1", 3, new string[] { "msa_art", "msa_qte", "msa_date_appli", "msa_date_modif", "msa_ref", "msa_stock", "msa_util", "msa_libelle" }, null),
            CreerBande("pv_ref_article1", 3, colonnesPropVet, null),
            CreerBande("ref_ref_art1", 3, new string[] { "ra_art", "ra_id", "ra_ref", "mem_art_ref_ref", "prop_vet_ref_ref", "vente_ref_ref", "elem_dispatch_ref_ref", "elem_fac_vente_ref_ref", "elem_bl_vente_ref_ref", "prop_meuble_ref_ref" }, null),
            CreerBande("mem_art_ref_ref", 10, colonnesMemArt, null),
            CreerBande("prop_vet_ref_ref", 10, colonnesPropVet, null),
            CreerBande("vente_ref_ref", 10, colonnesVente, null),
            CreerBande("elem_dispatch_ref_ref", 10, colonnesDispatch, null),
            CreerBande("elem_fac_vente_ref_ref", 10, colonnesFacVente, null),
            CreerBande("elem_bl_vente_ref_ref", 10, colonnesBlVente, null),
            CreerBande("prop_meuble_ref_ref", 10, colonnesPropMeuble, null),
            CreerBande("stock_art_ref_article1", 3, new string[] { "sa_stock", "sa_art", "sa_ref", "sa_qte", "sa_date_control", "sa_dernier_mvt" }, null),
            CreerBande("transf_article_ref_article1", 3, new string[] { "ta_art", "ta_ref", "ta_origine", "ta_destination", "ta_qte", "ta_date_appli", "ta_date_modif", "ta_util" }, null),
            CreerBande("vente_ref_article1", 3, colonnesVente, null),
            CreerBande("elem_disp_ref_article1", 3, colonnesDispatch, null),
            CreerBande("remise_cli_ref_art1", 3, new string[] { "rc_cli", "rc_sur_prix", "rc_pourc", "rc_unit", "rc_debut", "rc_fin", "rc_fam", "rc_art" }, null),
            CreerBande("elem_promo_ref_art1", 3, new string[] { "ep_art", "ep_pourc", "ep_prix", "ep_promo", "ep_qte_definie", "ep_qte_achetee", "ep_id" }, new int[] { 1, 2, 3, 0, 4, 5, 6 }),
            CreerBande("elem_fac_vente_ref_article1", 3, colonnesFacVente, null),
            CreerBande("elem_bl_vente_ref_article2", 3, colonnesBlVente, null),
            CreerBande("position_ref_art6", 3, new string[] { "ps_art", "ps_ref", "ps_stock", "ps_qte", "ps_valeur", "ps_date", "ps_caisse" }, null),
            CreerBande("pm_ref_article3", 3, colonnesPropMeuble, null),
            CreerBande("garanti_ref_article5", 3, new string[] { "ga_art", "ga_garantie" }, null),
            CreerBande("rech_article_DateControleStock", 3, new string[] { "sa_stock", "stk_libelle", "sa_art", "sa_date_control" }, null),
            CreerBande("vente_ref_article12", 3, colonnesVenteCourte, null),
            CreerBande("elem_lot_ref_article6", 3, colonnesLot, null),
            CreerBande("lot_ref_article6", 3, colonnesLot, null),
            CreerBande("image_ref_article6", 3, new string[] { "ia_art", "ia_path", "ia_image" }, null)
        };
        foreach (UltraGridBand bande in bandes)
        {
            this.ultraGrid1.DisplayLayout.BandsSerializer.Add(bande);
        }

        this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
        this.ultraGrid1.DisplayLayout.InterBandSpacing = 10;
        appearance22.BackColor = System.Drawing.Color.Transparent;
        this.ultraGrid1.DisplayLayout.Override.CardAreaAppearance = appearance22;
        appearance23.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
        appearance23.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
        appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance23.ForeColor = System.Drawing.Color.White;
        appearance23.TextHAlignAsString = "Left";
        appearance23.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
        this.ultraGrid1.DisplayLayout.Override.HeaderAppearance = appearance23;
        appearance24.BorderColor = System.Drawing.Color.FromArgb(1, 68, 208);
        this.ultraGrid1.DisplayLayout.Override.RowAppearance = appearance24;
        appearance25.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
        appearance25.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
        appearance25.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        this.ultraGrid1.DisplayLayout.Override.RowSelectorAppearance = appearance25;
        this.ultraGrid1.DisplayLayout.Override.RowSelectorWidth = 12;
        this.ultraGrid1.DisplayLayout.Override.RowSpacingBefore = 2;
        appearance26.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
        appearance26.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
        appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
        appearance26.ForeColor = System.Drawing.Color.Black;
        this.ultraGrid1.DisplayLayout.Override.SelectedRowAppearance = appearance26;
        this.ultraGrid1.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
        this.ultraGrid1.DisplayLayout.RowConnectorStyle = RowConnectorStyle.Solid;
        this.ultraGrid1.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
        this.ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
        this.ultraGrid1.Location = new System.Drawing.Point(17, 20);
        this.ultraGrid1.Name = "ultraGrid1";
        this.ultraGrid1.Size = new System.Drawing.Size(951, 244);
        this.ultraGrid1.TabIndex = 0;
        this.ultraGrid1.AfterCellActivate += new System.EventHandler(this.ultraGrid1_AfterCellActivate);
        this.ultraGrid1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraGrid1_KeyDown);
        // familleBindingSource
        this.familleBindingSource.DataMember = "famille";
        this.familleBindingSource.DataSource = this.gestion_comm;
        // gestion_comm
        this.gestion_comm.DataSetName = "gestion_comm";
        this.gestion_comm.EnforceConstraints = false;
        this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
        // familleTableAdapter
        this.familleTableAdapter.ClearBeforeFill = true;
        // distinguer_jours_ultraCheckEditor1
        appearance27.BackColor = System.Drawing.Color.Transparent;
        this.distinguer_jours_ultraCheckEditor1.Appearance = appearance27;
        this.distinguer_jours_ultraCheckEditor1.BackColor = System.Drawing.Color.Transparent;
        this.distinguer_jours_ultraCheckEditor1.BackColorInternal = System.Drawing.Color.Transparent;
        this.distinguer_jours_ultraCheckEditor1.Location = new System.Drawing.Point(106, 121);
        this.distinguer_jours_ultraCheckEditor1.Name = "distinguer_jours_ultraCheckEditor1";
        this.distinguer_jours_ultraCheckEditor1.Size = new System.Drawing.Size(253, 20);
        this.distinguer_jours_ultraCheckEditor1.TabIndex = 22;
        this.distinguer_jours_ultraCheckEditor1.Text = "Distinguer les jours et heures ?";
        this.distinguer_jours_ultraCheckEditor1.CheckedChanged += new System.EventHandler(this.distinguer_jours_ultraCheckEditor1_CheckedChanged);
        // Form_majo_divers
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.ClientSize = new System.Drawing.Size(984, 462);
        this.Controls.Add(this.ultraGroupBox2);
        this.Controls.Add(this.ultraGroupBox1);
        this.Controls.Add(this.toolStrip1);
        this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
        this.KeyPreview = true;
        this.Name = "Form_majo_divers";
        this.Text = "MAJORATIONS JOURS DIVERS";
        this.Load += new System.EventHandler(this.Form_majo_jours_divers_Load);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_majo_jours_divers_KeyDown);
        this.toolStrip1.ResumeLayout(false);
        this.toolStrip1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox1).EndInit();
        this.ultraGroupBox1.ResumeLayout(false);
        this.ultraGroupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)this.dim_ultraCheckEditor6).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.sam_ultraCheckEditor5).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.vend_ultraCheckEditor4).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.jeud_ultraCheckEditor3).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.mer_ultraCheckEditor2).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.mar_ultraCheckEditor1).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.lu_ultraCheckEditor1).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.mfin_numericUpDown4).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.mdeb_numericUpDown3).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.hfin_numericUpDown2).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.hdeb_numericUpDown1).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.credit_ultraCheckEditor1).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox2).EndInit();
        this.ultraGroupBox2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)this.ultraGrid1).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.familleBindingSource).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.gestion_comm).EndInit();
        ((System.ComponentModel.ISupportInitialize)this.distinguer_jours_ultraCheckEditor1).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
}
