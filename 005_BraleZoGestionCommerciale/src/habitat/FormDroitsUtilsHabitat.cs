/*
 * Lets an administrator set, per user, which tools of the main form's "habitat_ribbon" tab are
 * allowed, and stores each choice as an O/N row in droits_util_habitat. On load, Raz fills the
 * user combo and builds one checkbox per ribbon tool in the GESTION or RAPPORTS box. Picking a
 * user runs ChargerDroitsUtil, which ticks every box and then unticks the tools stored as "N".
 * Valider runs Enregistrer, which replaces that user's rows in one transaction. The init flag
 * hides code-driven changes from the modif flag, and modif, once set by a click, stops a new
 * selection from reloading the boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.habitat
{
    public class FormDroitsUtilsHabitat : System.Windows.Forms.Form
    {
        /// <summary>
        /// Main form whose ribbon supplies the list of tools turned into checkboxes.
        /// </summary>
        private Form1 form1;
        /// <summary>
        /// Id of the user whose rights are shown; -1 means none loaded yet, and Enregistrer refuses
        /// to save while it is -1.
        /// </summary>
        private int util = -1;
        /// <summary>
        /// Set by a user click on a checkbox; while true, ChargerDroitsUtil does not reload, so
        /// choosing another user keeps the current ticks until Valider or Annuler clears it.
        /// </summary>
        private bool modif;
        /// <summary>
        /// True while the code itself fills the combo or the checkboxes, so the change handlers
        /// ignore those changes.
        /// </summary>
        private bool init;
        /// <summary>
        /// Variable requise par le concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public UltraGroupBox ultraGroupBox3;
        public UltraButton annul_ultraButton2;
        public UltraButton valid_ultraButton1;
        public UltraGroupBox ultraGroupBox5;
        public UltraGroupBox ultraGroupBox1;
        public UltraGroupBox ultraGroupBox2;
        private System.Windows.Forms.ComboBox util_comboBox1;

        public FormDroitsUtilsHabitat(Form1 form1)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.form1 = form1;
        }

        private void Raz()
        {
            try
            {
                // Set before binding the combo, because a DataSource change can raise
                // SelectedIndexChanged; with init true, ChargerDroitsUtil returns at once.
                init = true;
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Only users whose level is above 2 and below 100 are offered, sorted by login.
                bd.Cmd.CommandText = "select * from utilisateur where util_niveau>2 and util_niveau<100 order by util_login";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable tablemodel = new DataTable();
                bd.DataAdapter.Fill(tablemodel);

                util_comboBox1.DataSource = tablemodel;
                util_comboBox1.DisplayMember = "util_login";
                util_comboBox1.ValueMember = "util_id";
                // Clears the automatic first-row selection so no user is loaded and util stays -1
                // until a real choice.
                util_comboBox1.SelectedItem = null;

                // Target box for the next checkbox; a ribbon group keyed neither "HABITAT" nor
                // "Rapports" keeps whatever box was chosen last.
                UltraGroupBox group = null;
                foreach (Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGrp in form1.ultraToolbarsManager1.Ribbon.Tabs["habitat_ribbon"].Groups)
                {
                    // Reset for each ribbon group, so positions restart at the top of each box; if
                    // Height were 24, the third tool (i = 2) would sit at 40 + 24*2 = 88.
                    int i = 0;
                    foreach (Infragistics.Win.UltraWinToolbars.ToolBase tool in ribbonGrp.Tools)
                    {
                        if (ribbonGrp.Key == "HABITAT")
                        {
                            group = ultraGroupBox1;
                        }
                        else if (ribbonGrp.Key == "Rapports")
                        {
                            group = ultraGroupBox2;
                        }

                        System.Windows.Forms.CheckBox check = new System.Windows.Forms.CheckBox();
                        // The tool key becomes the checkbox name, which is the value matched
                        // against duh_tool when loading and saving.
                        check.Name = tool.Key;
                        check.Text = tool.SharedProps.Caption;
                        check.BackColor = Color.Transparent;
                        check.Left = 20;
                        check.Width = 500;
                        check.CheckedChanged += new System.EventHandler(Check_CheckedChanged);
                        check.Top = 40 + check.Height * i;
                        group.Controls.Add(check);
                        i++;
                    }
                }
            }
            catch (Exception ey)
            {
                ClassErreur.Erreur(ey.ToString(), Class_societe._nom_courant + " 603");
            }
            finally
            {
                // Runs even after an error, so later clicks are again counted as modifications.
                init = false;
            }
        }
        private void Check_CheckedChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Only clicks made outside code-driven filling mark the form as modified.
                if (!init)
                {
                    modif = true;
                }
            }
            catch (Exception ey)
            {
                ClassErreur.Erreur(ey.ToString(), Class_societe._nom_courant + " 603");
            }
        }
        private void ChargerDroitsUtil()
        {
            if (!init)
            {
                try
                {
                    // Nothing happens with no user selected or with unsaved ticks pending.
                    if (util_comboBox1.SelectedItem != null && !modif)
                    {
                        init = true;
                        util = Convert.ToInt32(util_comboBox1.SelectedValue);

                        // Every box is ticked first, so a tool with no stored row counts as
                        // allowed; only an explicit "N" unticks it.
                        foreach (System.Windows.Forms.Control c in ultraGroupBox1.Controls)
                        {
                            if (typeof(System.Windows.Forms.CheckBox) == c.GetType())
                            {
                                ((System.Windows.Forms.CheckBox)c).Checked = true;//tous coché en premier
                            }
                        }
                        foreach (System.Windows.Forms.Control c in ultraGroupBox2.Controls)
                        {
                            if (typeof(System.Windows.Forms.CheckBox) == c.GetType())
                            {
                                ((System.Windows.Forms.CheckBox)c).Checked = true;
                            }
                        }

                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        bd.Cmd.CommandText = "select * from droits_util_habitat where duh_util=@util";
                        bd.AjouterParam("@util", util);
                        DataTable tablemodel = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(tablemodel);

                        foreach (System.Windows.Forms.Control c in ultraGroupBox1.Controls)
                        {
                            if (typeof(System.Windows.Forms.CheckBox) == c.GetType())
                            {
                                // Apostrophes are turned into spaces, as Enregistrer does when
                                // storing the key, so the keys match and no quote breaks the
                                // filter expression; key "l'outil" gives duh_tool='l outil'.
                                string filtre = "duh_tool='" + c.Name.Replace("'", " ") + "'";
                                if (tablemodel.Select(filtre).Length > 0)
                                {
                                    // The comparison is case-insensitive, so "n" also denies; only
                                    // the first matching row is read, and any other value leaves
                                    // the box ticked.
                                    if (tablemodel.Select(filtre)[0]["duh_droit"].ToString().ToUpper() == "N")
                                    {
                                        ((System.Windows.Forms.CheckBox)c).Checked = false;
                                    }
                                }
                            }
                        }
                        foreach (System.Windows.Forms.Control c in ultraGroupBox2.Controls)
                        {
                            if (typeof(System.Windows.Forms.CheckBox) == c.GetType())
                            {
                                string filtre = "duh_tool='" + c.Name.Replace("'", " ") + "'";
                                if (tablemodel.Select(filtre).Length > 0)
                                {
                                    if (tablemodel.Select(filtre)[0]["duh_droit"].ToString().ToUpper() == "N")
                                    {
                                        ((System.Windows.Forms.CheckBox)c).Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }
                catch (Exception ey)
                {
                    ClassErreur.Erreur(ey.ToString(), Class_societe._nom_courant + " 603");
                }
                finally
                {
                    init = false;
                }
            }
        }
        /// <summary>
        /// Returns true once the delete and every insert are committed, false when no user is
        /// chosen or an error is logged.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (util == -1)
                {
                    MessageBox.Show("Aucun utilisateur choisi");
                    return false;
                }
                // One connection and one transaction carry the delete and all inserts, so the
                // user's rights are replaced together or not at all.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                // Called with the transaction-bearing bd and the logged-in user's id before any
                // write.
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // @util is set once and reused by the delete and by every insert.
                bd.AjouterParam("@util", util);
                // Deleting all the user's rows before reinserting one row per checkbox avoids
                // duplicate rows for a tool.
                bd.Cmd.CommandText = "delete from droits_util_habitat where duh_util=@util";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = " insert into droits_util_habitat (duh_util,duh_tool,duh_droit) values (@util,@tool,@droit) ";
                foreach (System.Windows.Forms.Control c in ultraGroupBox1.Controls)
                {
                    if (typeof(System.Windows.Forms.CheckBox) == c.GetType())
                    {
                        if (((System.Windows.Forms.CheckBox)c).Checked)
                            bd.AjouterParam("@droit", "O");
                        else
                            bd.AjouterParam("@droit", "N");

                        // Same apostrophe replacement as when loading, so the stored key can be
                        // found again.
                        bd.AjouterParam("@tool", c.Name.Replace("'", " "));
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                foreach (System.Windows.Forms.Control c in ultraGroupBox2.Controls)
                {
                    if (typeof(System.Windows.Forms.CheckBox) == c.GetType())
                    {
                        if (((System.Windows.Forms.CheckBox)c).Checked)
                            bd.AjouterParam("@droit", "O");
                        else
                            bd.AjouterParam("@droit", "N");

                        bd.AjouterParam("@tool", c.Name.Replace("'", " "));
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

                // Cleared after a save so the next user selection reloads the checkboxes.
                modif = false;
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // The rollback happens only if BeginTransaction had been reached before the
                // failure.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " 603");
                return false;
            }
            catch (Exception ey)
            {
                ClassErreur.Erreur(ey.ToString(), Class_societe._nom_courant + " 603");
                return false;
            }
            finally
            {
                // Closes the connection on every path, including the early return when no user is
                // chosen.
                bd.Cmd.Connection.Close();
            }
        }

        private void FormDroitsUtilsHabitat_Load(object sender, System.EventArgs e)
        {
            // The checkboxes are built at load time, after the main form's ribbon exists.
            Raz();
        }

        private void Util_comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Loading is skipped inside ChargerDroitsUtil while init or modif is set.
                ChargerDroitsUtil();
            }
            catch (Exception ey)
            {
                ClassErreur.Erreur(ey.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        private void Annul_ultraButton2_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Clears pending modifications so the next selection reloads; the boxes on screen
                // are left as they are.
                util = 0;
                modif = false;
            }
            catch (Exception ey)
            {
                ClassErreur.Erreur(ey.ToString(), Class_societe._nom_courant + " 603");
            }
        }

        private void Valid_ultraButton1_Click(object sender, System.EventArgs e)
        {
            // The returned success flag is not used; Enregistrer shows its own message.
            Enregistrer();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form
        /// <summary>
        /// Layout: user combo at the top, GESTION box (ultraGroupBox1) on the left and RAPPORTS box
        /// (ultraGroupBox2) on the right for the generated checkboxes, buttons docked at the
        /// bottom; the Load, combo and button handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDroitsUtilsHabitat));
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.util_comboBox1 = new System.Windows.Forms.ComboBox();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraGroupBox3
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance1;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 493);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(1145, 57);
            this.ultraGroupBox3.TabIndex = 47;
            this.ultraGroupBox3.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
            // 
            // annul_ultraButton2
            // 
            appearance14.Image = resources.GetObject("appearance14.Image");
            appearance14.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance14;
            this.annul_ultraButton2.Location = new System.Drawing.Point(53, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.Annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.Image = resources.GetObject("appearance13.Image");
            appearance13.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance13;
            this.valid_ultraButton1.Location = new System.Drawing.Point(977, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance2;
            this.ultraGroupBox5.Controls.Add(this.util_comboBox1);
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance3.BorderColor = System.Drawing.Color.White;
            appearance3.BorderColor2 = System.Drawing.Color.White;
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance3;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 1);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1144, 74);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "UTLISATEUR";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // util_comboBox1
            // 
            this.util_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.util_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.util_comboBox1.FormattingEnabled = true;
            this.util_comboBox1.Location = new System.Drawing.Point(21, 38);
            this.util_comboBox1.Name = "util_comboBox1";
            this.util_comboBox1.Size = new System.Drawing.Size(279, 28);
            this.util_comboBox1.TabIndex = 0;
            this.util_comboBox1.SelectedIndexChanged += new System.EventHandler(this.Util_comboBox1_SelectedIndexChanged);
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraGroupBox1.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance4.BackColor = System.Drawing.Color.White;
            appearance4.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance4.BorderColor = System.Drawing.Color.White;
            appearance4.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox1.ContentAreaAppearance = appearance4;
            this.ultraGroupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance5.BorderColor = System.Drawing.Color.White;
            appearance5.BorderColor2 = System.Drawing.Color.White;
            appearance5.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance5;
            this.ultraGroupBox1.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 80);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(569, 407);
            this.ultraGroupBox1.TabIndex = 63;
            this.ultraGroupBox1.Text = "GESTION";
            this.ultraGroupBox1.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // ultraGroupBox2
            // 
            this.ultraGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.ultraGroupBox2.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.RectangularSolid;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance6.BorderColor = System.Drawing.Color.White;
            appearance6.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance6;
            this.ultraGroupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20;
            appearance7.BorderColor = System.Drawing.Color.White;
            appearance7.BorderColor2 = System.Drawing.Color.White;
            appearance7.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance7;
            this.ultraGroupBox2.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox2.Location = new System.Drawing.Point(575, 80);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(569, 407);
            this.ultraGroupBox2.TabIndex = 64;
            this.ultraGroupBox2.Text = "RAPPORTS";
            this.ultraGroupBox2.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            // 
            // FormDroitsUtilsHabitat
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1145, 550);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.ultraGroupBox3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormDroitsUtilsHabitat";
            this.Text = "Droits uitlisateurs habitat";
            this.Load += new System.EventHandler(this.FormDroitsUtilsHabitat_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
