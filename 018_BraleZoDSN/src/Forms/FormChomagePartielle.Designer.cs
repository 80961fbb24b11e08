using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    partial class FormChomagePartielle
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DateTimePicker dtp_debut;
        private DateTimePicker dtp_fin;
        private Button bt_Valider;
        private Button bt_annuler;

        private Label label1;

        private Label label2;
        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            dtp_debut = new DateTimePicker();
            dtp_fin = new DateTimePicker();
            bt_Valider = new Button();
            bt_annuler = new Button();
            label1 = new Label();
            label2 = new Label();
            SuspendLayout();
            // 
            // dtp_debut
            // 
            dtp_debut.Location = new System.Drawing.Point(12, 54);
            dtp_debut.Name = "dtp_debut";
            dtp_debut.Size = new System.Drawing.Size(200, 20);
            dtp_debut.TabIndex = 0;
            dtp_debut.ValueChanged += dtp_debut_ValueChanged;
            // 
            // dtp_fin
            // 
            dtp_fin.Location = new System.Drawing.Point(250, 54);
            dtp_fin.Name = "dtp_fin";
            dtp_fin.Size = new System.Drawing.Size(200, 20);
            dtp_fin.TabIndex = 1;
            dtp_fin.ValueChanged += dtp_fin_ValueChanged;
            // 
            // bt_Valider
            // 
            bt_Valider.Location = new System.Drawing.Point(250, 230);
            bt_Valider.Name = "bt_Valider";
            bt_Valider.Size = new System.Drawing.Size(85, 32);
            bt_Valider.TabIndex = 4;
            bt_Valider.Text = "Valider";
            bt_Valider.UseVisualStyleBackColor = true;
            bt_Valider.Click += bt_Valider_Click;
            // 
            // bt_annuler
            // 
            bt_annuler.DialogResult = DialogResult.Cancel;
            bt_annuler.Location = new System.Drawing.Point(365, 230);
            bt_annuler.Name = "bt_annuler";
            bt_annuler.Size = new System.Drawing.Size(85, 32);
            bt_annuler.TabIndex = 5;
            bt_annuler.Text = "Annuler";
            bt_annuler.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(62, 38);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(60, 13);
            label1.TabIndex = 6;
            label1.Text = "Date début";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(311, 38);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(60, 13);
            label2.TabIndex = 7;
            label2.Text = "Date début";
            // 
            // FormChomagePartielle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(464, 274);
            ControlBox = false;
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(bt_annuler);
            Controls.Add(bt_Valider);
            Controls.Add(dtp_fin);
            Controls.Add(dtp_debut);
            Name = "FormChomagePartielle";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Période du chomage partiel";
            Load += FormChomagePartielle_Load;
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
