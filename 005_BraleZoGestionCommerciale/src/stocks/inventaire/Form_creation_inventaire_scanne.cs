/*
 * A Windows Forms dialog that creates one new scanned inventory record. On load, raz fills the
 * stock table into the dataset that the stock combo box is bound to, and puts focus on the label
 * editor. Pressing Enter moves focus from label to date to stock and then to the Valider button.
 * Valider computes the next inventory id, inserts the row with the label, date, current user and
 * chosen stock, and sets DialogResult to OK without calling Close. Annuler sets Cancel and closes
 * the form, and every handler sends exceptions to ClassErreur.Erreur along with the company name
 * and Program.maj.
 */
using System;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using System.Linq;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    public class Form_creation_inventaire_scanne : Form
    {        
        private int _inv_id ;

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraLabel titre_ultraLabel1;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        public Infragistics.Win.Misc.UltraButton annul_ultraButton2;
        public Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_ultraDateTimeEditor1;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor lib_ultraTextEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox stock_comboBox1;
        private BraleZo.GestionCommerciale.datasets.gestion_comm gestion_comm;
        private System.Windows.Forms.BindingSource stockBindingSource;
        private BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter stockTableAdapter;

        public Form_creation_inventaire_scanne()
        {
            InitializeComponent();
             BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);  
        }

        private void raz()
        {
            try
            {

                // ClearBeforeFill is true, so each fill replaces the stock rows instead of
                // appending to them.
                this.stockTableAdapter.Fill(this.gestion_comm.stock);

                // With exactly one stock, it is preselected and locked, and the date editor's
                // Enter handler then jumps straight to Valider. With zero rows the combo stays
                // enabled and empty.
                if (gestion_comm.stock.Rows.Count == 1)
                {
                    stock_comboBox1.SelectedIndex = 0;
                    stock_comboBox1.Enabled = false;
                }

                this.ActiveControl = this.lib_ultraTextEditor1;
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void annuler()
        {
            try
            {
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The connection opened here is closed in the finally block, whether the insert succeeds
        /// or fails.
        /// </summary>
        private void valider()
        {
            BraleZo.BD.ClassBD cls = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type() , BraleZo.GestionCommerciale.Class_var.Get_catalog() , BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());

            try
            {

                //récupérer le numero d'inventaire

                cls.Cmd.Connection.Open();
                cls.Cmd.CommandText = " select max(inv_id) from inventaire ";
                try
                {
                    // MAX over an empty table returns NULL, which arrives as DBNull, and the
                    // conversion throws, so the catch starts numbering at 1. For example, a
                    // maximum of 41 gives id 42.
                    _inv_id = Convert.ToInt32(cls.Cmd.ExecuteScalar()) + 1;
                }
                catch (Exception) { _inv_id = 1; }

                //passer l'inventaire en cours

                cls.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,  inv_libelle,inv_util,inv_manuel) values (@id,@stk,@date_prep,@libelle,@util,'N')";

                cls.AjouterParam("@id", _inv_id);
                // The stored date is the value chosen in the date editor.
                cls.AjouterParam("@date_prep", date_ultraDateTimeEditor1.DateTime);
                cls.AjouterParam("@libelle", lib_ultraTextEditor1.Text);
                cls.AjouterParam("@util", Class_user._id);
                // The stock id is the combo's ValueMember stk_id, not the displayed stk_libelle.
                cls.AjouterParam("@stk" , Convert.ToInt32(this.stock_comboBox1.SelectedValue));

                // Runs on the same ClassBD and open connection just before the insert.
                BraleZo.BD.ClassBD.ChargerUtilCour(cls, BraleZo.Utilisateur.Class_user._id);

                cls.Cmd.ExecuteNonQuery();

                // Only reached when the insert did not throw, so a failed save leaves DialogResult
                // unchanged.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;

                

                return;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant +" " + Program.maj);
                return;
            }
            finally
            {
                cls.Cmd.Connection.Close();

            }
        }

        
        private void Form_creation_inventaire_scanne_Load(object sender, EventArgs e)
        {
            raz();

        }

        private void lib_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Enter)
                {
                    // Trim makes a label of only spaces count as empty. Focus then stays in the
                    // label editor until text is entered.
                    if (lib_ultraTextEditor1.Text.Trim() == "")
                    { MessageBox.Show("Vous devez entrer un libellé !"); }
                    else
                    { date_ultraDateTimeEditor1.Focus(); }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
           
        }

        private void date_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    // The combo is disabled only when raz found a single stock, so the stock step
                    // is skipped.
                    if (stock_comboBox1.Enabled)
                    { 
                        stock_comboBox1.Focus();
                    }
                    else
                    {
                        valid_ultraButton1.Focus(); }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void stock_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter only moves focus to Valider. The user still has to press the button to run
                // valider.
                if (e.KeyCode == Keys.Enter)
                { valid_ultraButton1.Focus(); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

   

        private void annul_ultraButton2_Click(object sender, EventArgs e)
        {
            annuler();
        }

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            valider();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the label editor to a 15-character limit with the default text INVENTAIRE, binds
        /// the combo through stockBindingSource to the dataset's stock table, and wires the Load,
        /// KeyDown and Click handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_creation_inventaire_scanne));
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.titre_ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.annul_ultraButton2 = new Infragistics.Win.Misc.UltraButton();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.lib_ultraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.date_ultraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.stock_comboBox1 = new System.Windows.Forms.ComboBox();
            this.gestion_comm = new BraleZo.GestionCommerciale.datasets.gestion_comm();
            this.stockBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.stockTableAdapter = new BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters.stockTableAdapter();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).BeginInit();
            this.ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // titre_ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.Navy;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Rectangular;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextVAlignAsString = "Middle";
            this.titre_ultraLabel1.Appearance = appearance1;
            this.titre_ultraLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.titre_ultraLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titre_ultraLabel1.Location = new System.Drawing.Point(2, 2);
            this.titre_ultraLabel1.Name = "titre_ultraLabel1";
            this.titre_ultraLabel1.Size = new System.Drawing.Size(483, 49);
            this.titre_ultraLabel1.TabIndex = 3;
            this.titre_ultraLabel1.Text = "CREATION NOUVEL INVENTAIRE SCANNE";
            // 
            // ultraGroupBox4
            // 
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance2.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox4.ContentAreaAppearance = appearance2;
            this.ultraGroupBox4.Controls.Add(this.stock_comboBox1);
            this.ultraGroupBox4.Controls.Add(this.date_ultraDateTimeEditor1);
            this.ultraGroupBox4.Controls.Add(this.lib_ultraTextEditor1);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox4.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox4.Location = new System.Drawing.Point(2, 51);
            this.ultraGroupBox4.Name = "ultraGroupBox4";
            this.ultraGroupBox4.Size = new System.Drawing.Size(483, 142);
            this.ultraGroupBox4.TabIndex = 51;
            // 
            // ultraGroupBox3
            // 
            appearance3.BackColor = System.Drawing.Color.White;
            appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.ForwardDiagonal;
            appearance3.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox3.ContentAreaAppearance = appearance3;
            this.ultraGroupBox3.Controls.Add(this.annul_ultraButton2);
            this.ultraGroupBox3.Controls.Add(this.valid_ultraButton1);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.ultraGroupBox3.Location = new System.Drawing.Point(2, 193);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(483, 57);
            this.ultraGroupBox3.TabIndex = 52;
            // 
            // annul_ultraButton2
            // 
            appearance12.Image = resources.GetObject("appearance12.Image");
            appearance12.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.annul_ultraButton2.Appearance = appearance12;
            this.annul_ultraButton2.Location = new System.Drawing.Point(77, 14);
            this.annul_ultraButton2.Name = "annul_ultraButton2";
            this.annul_ultraButton2.Size = new System.Drawing.Size(116, 28);
            this.annul_ultraButton2.TabIndex = 9;
            this.annul_ultraButton2.Text = "Annuler";
            this.annul_ultraButton2.Click += new System.EventHandler(this.annul_ultraButton2_Click);
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance11.Image = resources.GetObject("appearance11.Image");
            appearance11.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance11;
            this.valid_ultraButton1.Location = new System.Drawing.Point(289, 14);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 28);
            this.valid_ultraButton1.TabIndex = 8;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.valid_ultraButton1_Click);
            // 
            // ultraLabel1
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.TextHAlignAsString = "Right";
            this.ultraLabel1.Appearance = appearance4;
            this.ultraLabel1.Location = new System.Drawing.Point(6, 17);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel1.TabIndex = 49;
            this.ultraLabel1.Text = "Libellé :";
            // 
            // ultraLabel2
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.TextHAlignAsString = "Right";
            this.ultraLabel2.Appearance = appearance5;
            this.ultraLabel2.Location = new System.Drawing.Point(6, 56);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel2.TabIndex = 50;
            this.ultraLabel2.Text = "Date :";
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.TextHAlignAsString = "Right";
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(6, 95);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(78, 23);
            this.ultraLabel3.TabIndex = 51;
            this.ultraLabel3.Text = "Stock :";
            // 
            // lib_ultraTextEditor1
            // 
            this.lib_ultraTextEditor1.Location = new System.Drawing.Point(90, 13);
            this.lib_ultraTextEditor1.MaxLength = 15;
            this.lib_ultraTextEditor1.Name = "lib_ultraTextEditor1";
            this.lib_ultraTextEditor1.Size = new System.Drawing.Size(348, 31);
            this.lib_ultraTextEditor1.TabIndex = 52;
            this.lib_ultraTextEditor1.Text = "INVENTAIRE";
            this.lib_ultraTextEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lib_ultraTextEditor1_KeyDown);
            // 
            // date_ultraDateTimeEditor1
            // 
            this.date_ultraDateTimeEditor1.Location = new System.Drawing.Point(90, 51);
            this.date_ultraDateTimeEditor1.Name = "date_ultraDateTimeEditor1";
            this.date_ultraDateTimeEditor1.Size = new System.Drawing.Size(144, 31);
            this.date_ultraDateTimeEditor1.TabIndex = 53;
            this.date_ultraDateTimeEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.date_ultraDateTimeEditor1_KeyDown);
            // 
            // stock_comboBox1
            // 
            this.stock_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.stock_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.stock_comboBox1.DataSource = this.stockBindingSource;
            this.stock_comboBox1.DisplayMember = "stk_libelle";
            this.stock_comboBox1.FormattingEnabled = true;
            this.stock_comboBox1.Location = new System.Drawing.Point(90, 92);
            this.stock_comboBox1.Name = "stock_comboBox1";
            this.stock_comboBox1.Size = new System.Drawing.Size(348, 32);
            this.stock_comboBox1.TabIndex = 54;
            this.stock_comboBox1.ValueMember = "stk_id";
            this.stock_comboBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.stock_comboBox1_KeyDown);
            // 
            // gestion_comm
            // 
            this.gestion_comm.DataSetName = "gestion_comm";
            this.gestion_comm.EnforceConstraints = false;
            this.gestion_comm.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // stockBindingSource
            // 
            this.stockBindingSource.DataMember = "stock";
            this.stockBindingSource.DataSource = this.gestion_comm;
            // 
            // stockTableAdapter
            // 
            this.stockTableAdapter.ClearBeforeFill = true;
            // 
            // Form_creation_inventaire_scanne
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(164)))), ((int)(((byte)(203)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(487, 252);
            this.Controls.Add(this.ultraGroupBox4);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.titre_ultraLabel1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "Form_creation_inventaire_scanne";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CREATION INVENTAIRE SCANNE";
            this.Load += new System.EventHandler(this.Form_creation_inventaire_scanne_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox4)).EndInit();
            this.ultraGroupBox4.ResumeLayout(false);
            this.ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lib_ultraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_ultraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gestion_comm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stockBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
