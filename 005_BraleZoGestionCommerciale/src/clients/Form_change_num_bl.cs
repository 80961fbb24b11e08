/*
 * Edits the blv_num_bl value of one bon_liv_vente row, chosen by the id given to the constructor.
 * On Load, charger reads that row, shows its date in the title and puts any non-blank stored
 * number in the text box. Valider writes the trimmed text back, or NULL when blank, and sets
 * DialogResult to OK, while Annuler sets Cancel and disposes the form. Errors from loading, saving
 * and cancelling go to ClassErreur with the current company name and code 603 and are not
 * rethrown.
 */
namespace BraleZo.GestionCommerciale.clients {
    using BraleZo.BD;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using BraleZo.ComptaPaye;
    using Infragistics.Win;
    using Appearance = Infragistics.Win.Appearance;
    using Infragistics.Win.Misc;
    using Infragistics.Win.UltraWinEditors;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Class_var = BraleZo.GestionCommerciale.Class_var;

    public class Form_change_num_bl : Form
    {
        /// <summary>
        /// Key of the row being edited, bound as blv_id in both the select and the update.
        /// </summary>
        private int _bl_id;
        private IContainer components;
        public UltraGroupBox ultraGroupBox4;
        public UltraGroupBox ultraGroupBox3;
        public UltraButton annul_ultraButton2;
        public UltraButton valid_ultraButton1;
        private UltraLabel titre_ultraLabel2;
        private UltraTextEditor bl_ultraTextEditor1;
        private UltraLabel ultraLabel1;

        public Form_change_num_bl(int bl_id)
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this._bl_id = bl_id;
            // Focus starts in the number box so the user can type at once.
            this.ActiveControl = this.bl_ultraTextEditor1;
        }

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            this.annuler();
        }

        private void annuler()
        {
            try
            {
                // DialogResult is set before Dispose so a caller of ShowDialog reads Cancel.
                this.DialogResult = DialogResult.Cancel;
                this.Dispose();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        private void charger()
        {
            try
            {
                ClassBD cD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cD.Cmd.CommandText = "select * from bon_liv_vente where blv_id=@blv_id";
                cD.AjouterParam("@blv_id", this._bl_id);
                DataTable tableBl = new DataTable();
                cD.DataAdapter.SelectCommand = cD.Cmd;
                cD.DataAdapter.Fill(tableBl);
                // With no matching row the title stays "BL" and the box stays empty, yet Valider
                // can still run an update that matches nothing.
                if (tableBl.Rows.Count > 0)
                {
                    DataRow row = tableBl.Rows[0];
                    this.titre_ultraLabel2.Text = " BL DU " + row["blv_date"].ToString();
                    // A stored number of only spaces counts as blank, so the box shows empty
                    // rather than whitespace.
                    if (row["blv_num_bl"].ToString().Trim() != "")
                    {
                        this.bl_ultraTextEditor1.Text = row["blv_num_bl"].ToString().Trim();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_change_num_bl_Load(object sender, EventArgs e)
        {
            this.charger();
        }

        private void InitializeComponent()
        {
            Appearance appearance = new Appearance();
            Appearance appearance2 = new Appearance();
            Appearance appearance3 = new Appearance();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Form_change_num_bl));
            Appearance appearance4 = new Appearance();
            Appearance appearance5 = new Appearance();
            Appearance appearance6 = new Appearance();
            this.ultraGroupBox4 = new UltraGroupBox();
            this.ultraGroupBox3 = new UltraGroupBox();
            this.annul_ultraButton2 = new UltraButton();
            this.valid_ultraButton1 = new UltraButton();
            this.ultraLabel1 = new UltraLabel();
            this.bl_ultraTextEditor1 = new UltraTextEditor();
            this.titre_ultraLabel2 = new UltraLabel();
            ((ISupportInitialize)this.ultraGroupBox4).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((ISupportInitialize)this.ultraGroupBox3).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((ISupportInitialize)this.bl_ultraTextEditor1).BeginInit();
            base.SuspendLayout();
            appearance.BackColor = Color.White;
            appearance.BackColor2 = Color.DodgerBlue;
            appearance.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance.BorderColor = Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance;
            this.ultraGroupBox4.Controls.Add(this.titre_ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.bl_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = DockStyle.Fill;
            this.ultraGroupBox4.Location = new Point(0, 0);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new Size(0x270, 0xd3);
            this.ultraGroupBox4.TabIndex = 0x33;
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.DodgerBlue;
            appearance2.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance2;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = DockStyle.Bottom;
            this.ultraGroupBox3.Location = new Point(0, 0xd3);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new Size(0x270, 0x39);
            this.ultraGroupBox3.TabIndex = 0x34;
            appearance3.Image = manager.GetObject("appearance15.Image");
            appearance3.ImageHAlign = HAlign.Center;
            this.annul_ultraButton2.Appearance = appearance3;
            this.annul_ultraButton2.Location = new Point(0x35, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new Size(0x74, 0x1c);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new EventHandler(this.annul_ultraButton2_Click);
            this.valid_ultraButton1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            appearance4.Image = manager.GetObject("appearance11.Image");
            appearance4.ImageHAlign = HAlign.Center;
            this.valid_ultraButton1.Appearance = appearance4;
            this.valid_ultraButton1.Location = new Point(0x1c7, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new Size(0x74, 0x1c);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new EventHandler(this.valid_ultraButton1_Click);
            appearance5.BackColor = Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new Point(12, 0x86);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(0xbd, 0x17);
            this.ultraLabel1.TabIndex = 0x31;
            this.ultraLabel1.Text = "N° de BL à afficher :";
            this.bl_ultraTextEditor1.Location = new Point(0xcf, 130);
            this.bl_ultraTextEditor1.MaxLength = 7;
            this.bl_ultraTextEditor1.Name = "bl_ultraTextEditor1";
            this.bl_ultraTextEditor1.Size = new Size(0x9a, 0x1f);
            this.bl_ultraTextEditor1.TabIndex = 50;
            appearance6.BackColor = Color.Transparent;
            appearance6.TextHAlignAsString = "Center";
            appearance6.TextVAlignAsString = "Middle";
            this.titre_ultraLabel2.Appearance = appearance6;
            this.titre_ultraLabel2.Font = new Font("Microsoft Sans Serif", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.titre_ultraLabel2.Location = new Point(12, 0x16);
            this.titre_ultraLabel2.Name = "titre_ultraLabel2";
            this.titre_ultraLabel2.Size = new Size(600, 0x33);
            this.titre_ultraLabel2.TabIndex = 0x33;
            this.titre_ultraLabel2.Text = "BL";
            base.AutoScaleMode = AutoScaleMode.None;
            base.ClientSize = new Size(0x270, 0x10c);
            base.Controls.Add(this.ultraGroupBox4);
            base.Controls.Add(this.ultraGroupBox3);
            this.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.KeyPreview = true;
            base.Name = "Form_change_num_bl";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "CHANGEMENT DE NUMERO DE BL";
            base.Load += new EventHandler(this.Form_change_num_bl_Load);
            ((ISupportInitialize)this.ultraGroupBox4).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((ISupportInitialize)this.ultraGroupBox3).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((ISupportInitialize)this.bl_ultraTextEditor1).EndInit();
            base.ResumeLayout(false);
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            this.valider();
        }

        private void valider()
        {
            ClassBD cD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The parameters sit on the same Cmd as the update text set later, so they only
                // need to be added before ExecuteNonQuery.
                cD.AjouterParam("@bl_id", this._bl_id);
                if (this.bl_ultraTextEditor1.Text.Trim() != "")
                {
                    cD.AjouterParam("@blv_num_bl", this.bl_ultraTextEditor1.Text.Trim());
                }
                else
                {
                    // Clearing the box stores NULL instead of an empty string. Non-blank input is
                    // at most 7 characters because the editor's MaxLength is 7.
                    cD.AjouterParam("@blv_num_bl", DBNull.Value);
                }
                cD.Cmd.Connection.Open();
                cD.Cmd.CommandText = "update bon_liv_vente set blv_num_bl=@blv_num_bl where blv_id=@bl_id";
                cD.Cmd.ExecuteNonQuery();
                MessageBox.Show("Modification effectuée avec succès!");
                // On a dialog shown with ShowDialog this closes it with OK, and unlike annuler
                // nothing disposes it here.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + "603");
            }
            finally
            {
                // Runs whether or not the update succeeded, so the connection opened above is
                // closed again.
                cD.Cmd.Connection.Close();
            }
        }
    }
}
