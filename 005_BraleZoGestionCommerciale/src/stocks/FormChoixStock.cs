/*
 * Lets the user pick one stock from the database and hands its id back to the caller. On load, Raz
 * fills the combo box from the stock table. The OK button runs Valider, which asks for
 * confirmation and, on Yes, stores the selected id in stk_id and sets DialogResult to OK. Errors
 * in either step are reported through ClassErreur.Erreur instead of being thrown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using AutoCompleteMode = System.Windows.Forms.AutoCompleteMode;
using Infragistics.Win.Misc;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.stocks
{
    public class FormChoixStock : Form
    {
        /// <summary>
        /// Read by the caller after an OK result; it keeps its default of 0 unless the user
        /// confirms a choice.
        /// </summary>
        public int stk_id;
        private System.ComponentModel.IContainer components;
        public UltraGroupBox ultraGroupBox5;
        private ComboBox stk_comboBox1;
        private UltraButton ok_date_ultraButton1;
        public FormChoixStock()
        {
            this.InitializeComponent();
            Class_var.Appliquer_couleur(this);
        }
        private void Raz()
        {
            try
            {
                ClassBD U = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Each item shows the label with its id appended, so stock 3 labelled Depot
                // appears as "Depot ( id=3 )"; rows come in id order.
                U.Cmd.CommandText = " select stk_id, stk_libelle+' ( id='+convert(varchar,stk_id)+' )' as lib from stock order by stk_id ";
                U.DataAdapter.SelectCommand = U.Cmd;
                DataTable dt = new DataTable();
                U.DataAdapter.Fill(dt);

                stk_comboBox1.DataSource = dt;
                stk_comboBox1.ValueMember = "stk_id";
                stk_comboBox1.DisplayMember = "lib";
            }
            catch (Exception ExcCRAZ)
            {
                ClassErreur.Erreur(ExcCRAZ.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Valider()
        {
            try
            {
                // With no selection, SelectedValue is null, so this call throws and the catch
                // reports the error.
                var reponse = MessageBox.Show("Êtes vous sûr(e) de vouloir valider le stock : " + stk_comboBox1.Text + " id = " + stk_comboBox1.SelectedValue.ToString() + " ? ", "Confirmation", MessageBoxButtons.YesNo);
                if (reponse == DialogResult.Yes)
                {
                    stk_id = Convert.ToInt32(stk_comboBox1.SelectedValue);
                    // Setting DialogResult closes a form shown with ShowDialog; answering No
                    // leaves the form open.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ExcCVal)
            {
                ClassErreur.Erreur(ExcCVal.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }
        private void FormChoixStock_Load(object sender, EventArgs e)
        {
            Raz();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearanceContenu = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearanceEntete = new Infragistics.Win.Appearance();
            this.ultraGroupBox5 = new UltraGroupBox();
            this.stk_comboBox1 = new ComboBox();
            this.ok_date_ultraButton1 = new UltraButton();
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox5).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = (GroupBoxBorderStyle)13;
            appearanceContenu.BackColor = Color.White;
            appearanceContenu.BackColor2 = Color.DodgerBlue;
            appearanceContenu.BackGradientStyle = (GradientStyle)5;
            appearanceContenu.BorderColor = Color.White;
            appearanceContenu.BorderColor2 = Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearanceContenu;
            this.ultraGroupBox5.Controls.Add(this.stk_comboBox1);
            this.ultraGroupBox5.Controls.Add(this.ok_date_ultraButton1);
            this.ultraGroupBox5.Dock = DockStyle.Fill;
            this.ultraGroupBox5.Font = new Font("Microsoft Sans Serif", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            appearanceEntete.BackColor = Color.White;
            appearanceEntete.BackColor2 = Color.DodgerBlue;
            appearanceEntete.BackGradientStyle = (GradientStyle)11;
            appearanceEntete.BorderColor = Color.White;
            appearanceEntete.BorderColor2 = Color.White;
            appearanceEntete.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearanceEntete;
            this.ultraGroupBox5.HeaderBorderStyle = (UIElementBorderStyle)11;
            this.ultraGroupBox5.HeaderPosition = (GroupBoxHeaderPosition)3;
            this.ultraGroupBox5.Location = new Point(0, 0);
            this.ultraGroupBox5.Margin = new Padding(6);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new Size(630, 143);
            this.ultraGroupBox5.TabIndex = 63;
            this.ultraGroupBox5.Text = " CHOIX DU STOCK";
            this.ultraGroupBox5.ViewStyle = (GroupBoxViewStyle)3;
            // 
            // stk_comboBox1
            // 
            this.stk_comboBox1.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.stk_comboBox1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.stk_comboBox1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.stk_comboBox1.FormattingEnabled = true;
            this.stk_comboBox1.Location = new Point(12, 63);
            this.stk_comboBox1.Name = "stk_comboBox1";
            this.stk_comboBox1.Size = new Size(426, 32);
            this.stk_comboBox1.TabIndex = 0;
            // 
            // ok_date_ultraButton1
            // 
            this.ok_date_ultraButton1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ok_date_ultraButton1.Location = new Point(475, 64);
            this.ok_date_ultraButton1.Margin = new Padding(6);
            this.ok_date_ultraButton1.Name = "ok_date_ultraButton1";
            this.ok_date_ultraButton1.Size = new Size(123, 31);
            this.ok_date_ultraButton1.TabIndex = 5;
            this.ok_date_ultraButton1.Text = "OK";
            this.ok_date_ultraButton1.Click += new EventHandler(this.Ok_date_ultraButton1_Click);
            // 
            // FormChoixStock
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(630, 143);
            this.Controls.Add(this.ultraGroupBox5);
            this.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormChoixStock";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Choix Stock";
            this.Load += new EventHandler(this.FormChoixStock_Load);
            ((System.ComponentModel.ISupportInitialize)this.ultraGroupBox5).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
