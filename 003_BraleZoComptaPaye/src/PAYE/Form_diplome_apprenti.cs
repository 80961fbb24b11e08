/*
 * Lets the user pick an apprentice's diploma level from a coded list and returns its two-character
 * code through the public dip field. The constructor fills the name label and then runs Charger,
 * which preselects the item whose first two characters equal the incoming code. Pressing Valider
 * stores the chosen code in dip. When both the employee and contract numbers are positive, it also
 * writes the code to the matching emploi row inside a transaction. It then sets DialogResult to
 * OK.
 */
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using System;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public class Form_diplome_apprenti : Form
    {
        /// <summary>
        /// num du salarié
        /// </summary>
        readonly int numsala = 0;
        /// <summary>
        /// num du contrat de travail
        /// </summary>
        readonly int numcontrat = 0;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox diplome_comboBox1;
        private Infragistics.Win.Misc.UltraButton valid_ultraButton1;
        private System.Windows.Forms.Label nom_label1;
        /// <summary>
        /// diplome
        /// </summary>
        public string dip = "";
        /// <summary>
        /// diplome
        /// </summary>
        /// <param name="dipo"></param>
        /// <param name="nom"></param>
        /// <param name="numsala"></param>
        /// <param name="numcontrat"></param>
        public Form_diplome_apprenti(string dipo, string nom, int numsala, int numcontrat)
        {
            // InitializeComponent must run first, because it creates the label and the combo box
            // that the next lines and Charger use.
            InitializeComponent();
            dip = dipo;
            this.numcontrat = numcontrat;
            this.numsala = numsala;
            nom_label1.Text = nom;
            Charger();
        }
        /// <summary>
        /// construction de la table des diplomes
        /// </summary>
        private void Charger()
        {
            try
            {
                this.diplome_comboBox1.Items.AddRange(new object[] {
"03 - Niveau de formation équivalent au CAP (certificat d'aptitude professionnelle) ou au BEP (brevet d'études professionnelles)",
"04 - Formation de niveau du bac (général, technologique ou professionnel), du brevet de technicien (BT) ou du brevet professionnel",
"05 - Formation de niveau bac+2 : licence 2, BTS (brevet de technicien supérieur), DUT (diplôme universitaire de technologie), etc.",
"06 - Formation de niveau bac+3 et bac+4 : licence 3, licence professionnelle, master 1, etc.",
"07 - Formation de niveau bac+5 et plus : master 2, doctorat, diplômes d'école, etc."});
                // A blank code leaves nothing selected. The loop does not stop at a match, so the
                // last item whose first two characters equal dip is the one shown; for dip "04",
                // that is an item starting "04 - Formation de niveau du bac". The comparison uses
                // dip untrimmed.
                if (dip.Trim().Length > 0)
                    foreach (string diplm in diplome_comboBox1.Items)
                        if (dip == diplm.Substring(0, 2))
                        {
                            diplome_comboBox1.SelectedValue = diplm;
                            diplome_comboBox1.Text = diplm;
                        }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// on memorise le context
        /// </summary>
        private void Valider()
        {
            ClassBD _BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // With no item picked, dip is cleared and the form still returns OK, so the caller
                // receives an empty code.
                if (diplome_comboBox1.SelectedItem == null)
                { MessageBox.Show("Vous devriez sélectionner un diplome car la norme de la DSN 2021 l'exige ! "); dip = ""; }
                else
                {
                    // Keeps only the two-digit prefix, for example "05" from "05 - Formation de
                    // niveau bac+2 ...".
                    dip = diplome_comboBox1.Text.Substring(0, 2);
                    // If either number is zero or below, no row is updated and the code is only
                    // passed back through dip.
                    if (numsala > 0 && numcontrat > 0)
                    {
                        _BD.Cmd.Connection.Open();
                        // The transaction is attached to the command before the update runs, so
                        // the write is committed only after ExecuteNonQuery succeeds.
                        _BD.Trans = _BD.Cmd.Connection.BeginTransaction();
                        _BD.Cmd.Transaction = _BD.Trans;
                        ClassBD.ChargerUtilCour(_BD, Class_user._id);
                        _BD.AjouterParam("@emp_diplome_apprenti", dip);
                        _BD.AjouterParam("@num_sala", numsala);
                        _BD.AjouterParam("@num_emploi", numcontrat);
                        _BD.Cmd.CommandText = "update emploi set emp_diplome_apprenti=@emp_diplome_apprenti  where emp_num_sala=@num_sala and emp_id=@num_emploi ";
                        _BD.Cmd.ExecuteNonQuery();
                        _BD.Trans.Commit();
                        _BD.Cmd.Connection.Close();
                    }
                }
                DialogResult = DialogResult.OK;
            }
            catch (Exception er)
            {
                // Trans is still null when the failure comes before BeginTransaction, for example
                // when opening the connection throws, so there is nothing to roll back.
                if (_BD.Trans != null)
                    _BD.Trans.Rollback();
                _BD.Cmd.Connection.Close();
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally { _BD.Cmd.Connection.Close(); }
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_diplome_apprenti));
            this.diplome_comboBox1 = new System.Windows.Forms.ComboBox();
            this.valid_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.nom_label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // diplome_comboBox1
            // 
            this.diplome_comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.diplome_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.diplome_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.diplome_comboBox1.DropDownWidth = 900;
            this.diplome_comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.diplome_comboBox1.FormattingEnabled = true;
            this.diplome_comboBox1.Items.AddRange(new object[] {
            "01 - Formation n'allant pas au-delà de la scolarité obligatoire (16 ans)",
            "02 - Formation d'une durée maximale d'un an après le collège",
            "03 - Niveau de formation équivalent au CAP (certificat d'aptitude professionnelle) ou au BEP (brevet d'études professionnelles)",
            "04 - Formation de niveau du bac (général, technologique ou professionnel), du brevet de technicien (BT) ou du brevet professionnel",
            "05 - Formation de niveau bac+2 : licence 2, BTS (brevet de technicien supérieur), DUT (diplôme universitaire de technologie), etc.",
            "06 - Formation de niveau bac+3 et bac+4 : licence 3, licence professionnelle, master 1, etc.",
            "07 - Formation de niveau bac+5 et plus : master 2, doctorat, diplômes d'école, etc."});
            this.diplome_comboBox1.Location = new System.Drawing.Point(12, 49);
            this.diplome_comboBox1.Name = "diplome_comboBox1";
            this.diplome_comboBox1.Size = new System.Drawing.Size(926, 26);
            this.diplome_comboBox1.TabIndex = 89;
            // 
            // valid_ultraButton1
            // 
            this.valid_ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.valid_ultraButton1.Appearance = appearance3;
            this.valid_ultraButton1.Location = new System.Drawing.Point(822, 5);
            this.valid_ultraButton1.Name = "valid_ultraButton1";
            this.valid_ultraButton1.Size = new System.Drawing.Size(116, 38);
            this.valid_ultraButton1.TabIndex = 90;
            this.valid_ultraButton1.Text = "Valider";
            this.valid_ultraButton1.Click += new System.EventHandler(this.Valid_ultraButton1_Click);
            // 
            // nom_label1
            // 
            this.nom_label1.AutoSize = true;
            this.nom_label1.BackColor = System.Drawing.Color.Transparent;
            this.nom_label1.Location = new System.Drawing.Point(12, 12);
            this.nom_label1.Name = "nom_label1";
            this.nom_label1.Size = new System.Drawing.Size(61, 24);
            this.nom_label1.TabIndex = 91;
            this.nom_label1.Text = "Nom :";
            // 
            // Form_diplome_apprenti
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(950, 93);
            this.Controls.Add(this.nom_label1);
            this.Controls.Add(this.valid_ultraButton1);
            this.Controls.Add(this.diplome_comboBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_diplome_apprenti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DIPLOME VISE PAR L'APPRENTI";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
