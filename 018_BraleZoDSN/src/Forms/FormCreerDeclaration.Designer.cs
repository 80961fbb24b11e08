using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    partial class FormCreerDeclaration
    {
        private System.ComponentModel.IContainer components = null;
        private Label lblMois;
        private DateTimePicker dtpMois;
        private Label lblType;
        private ComboBox cmbxTypeDeclaration;
        private RadioButton rbtEssai;
        private RadioButton rbtReel;
        private CheckBox chkRegulation;
        private CheckBox chkAssujettissement;
        private CheckBox chkMutuelle;
        private Button btnValider;
        private Button btnAnnuler;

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
            lblMois = new Label();
            dtpMois = new DateTimePicker();
            lblType = new Label();
            cmbxTypeDeclaration = new ComboBox();
            rbtEssai = new RadioButton();
            rbtReel = new RadioButton();
            chkRegulation = new CheckBox();
            chkAssujettissement = new CheckBox();
            chkMutuelle = new CheckBox();
            btnValider = new Button();
            btnAnnuler = new Button();
            SuspendLayout();
            // 
            // lblMois
            // 
            lblMois.Location = new System.Drawing.Point(12, 15);
            lblMois.Size = new System.Drawing.Size(120, 20);
            lblMois.Text = "Mois déclaré";
            // 
            // dtpMois
            // 
            dtpMois.Format = DateTimePickerFormat.Custom;
            dtpMois.CustomFormat = "MM/yyyy";
            dtpMois.Location = new System.Drawing.Point(140, 12);
            dtpMois.Name = "dtpMois";
            dtpMois.Size = new System.Drawing.Size(120, 20);
            dtpMois.TabIndex = 0;
            // 
            // lblType
            // 
            lblType.Location = new System.Drawing.Point(12, 45);
            lblType.Size = new System.Drawing.Size(120, 20);
            lblType.Text = "Type de déclaration";
            // 
            // cmbxTypeDeclaration
            // 
            cmbxTypeDeclaration.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbxTypeDeclaration.Location = new System.Drawing.Point(140, 42);
            cmbxTypeDeclaration.Name = "cmbxTypeDeclaration";
            cmbxTypeDeclaration.Size = new System.Drawing.Size(300, 21);
            cmbxTypeDeclaration.TabIndex = 1;
            // 
            // rbtEssai
            // 
            rbtEssai.Location = new System.Drawing.Point(140, 75);
            rbtEssai.Name = "rbtEssai";
            rbtEssai.Size = new System.Drawing.Size(100, 20);
            rbtEssai.TabIndex = 2;
            rbtEssai.Text = "Essai";
            // 
            // rbtReel
            // 
            rbtReel.Location = new System.Drawing.Point(250, 75);
            rbtReel.Name = "rbtReel";
            rbtReel.Size = new System.Drawing.Size(100, 20);
            rbtReel.TabIndex = 3;
            rbtReel.Text = "Réel";
            // 
            // chkRegulation
            // 
            chkRegulation.Location = new System.Drawing.Point(140, 105);
            chkRegulation.Name = "chkRegulation";
            chkRegulation.Size = new System.Drawing.Size(300, 20);
            chkRegulation.TabIndex = 4;
            chkRegulation.Text = "Régularisation du mois précédent";
            // 
            // chkAssujettissement
            // 
            chkAssujettissement.Location = new System.Drawing.Point(140, 130);
            chkAssujettissement.Name = "chkAssujettissement";
            chkAssujettissement.Size = new System.Drawing.Size(300, 20);
            chkAssujettissement.TabIndex = 5;
            chkAssujettissement.Text = "Déclarer l'assujettissement fiscal";
            // 
            // chkMutuelle
            // 
            chkMutuelle.Location = new System.Drawing.Point(140, 155);
            chkMutuelle.Name = "chkMutuelle";
            chkMutuelle.Size = new System.Drawing.Size(300, 20);
            chkMutuelle.TabIndex = 6;
            chkMutuelle.Text = "Déclarer la mutuelle";
            // 
            // btnValider
            // 
            btnValider.Location = new System.Drawing.Point(254, 190);
            btnValider.Name = "btnValider";
            btnValider.Size = new System.Drawing.Size(90, 25);
            btnValider.TabIndex = 7;
            btnValider.Text = "Valider";
            btnValider.Click += btnValider_Click;
            // 
            // btnAnnuler
            // 
            btnAnnuler.Location = new System.Drawing.Point(350, 190);
            btnAnnuler.Name = "btnAnnuler";
            btnAnnuler.Size = new System.Drawing.Size(90, 25);
            btnAnnuler.TabIndex = 8;
            btnAnnuler.Text = "Annuler";
            btnAnnuler.Click += btnAnnuler_Click;
            // 
            // FormCreerDeclaration
            // 
            AcceptButton = btnValider;
            CancelButton = btnAnnuler;
            ClientSize = new System.Drawing.Size(460, 230);
            Controls.Add(lblMois);
            Controls.Add(dtpMois);
            Controls.Add(lblType);
            Controls.Add(cmbxTypeDeclaration);
            Controls.Add(rbtEssai);
            Controls.Add(rbtReel);
            Controls.Add(chkRegulation);
            Controls.Add(chkAssujettissement);
            Controls.Add(chkMutuelle);
            Controls.Add(btnValider);
            Controls.Add(btnAnnuler);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "FormCreerDeclaration";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Créer la DSN mensuelle";
            ResumeLayout(false);
        }
    }
}
