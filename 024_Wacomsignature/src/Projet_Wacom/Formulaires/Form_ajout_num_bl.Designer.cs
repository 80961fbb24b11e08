namespace Projet_Wacom.Formulaires
{
    partial class Form_ajout_num_bl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tb_bl = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.bt_continuer = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tb_bl
            // 
            this.tb_bl.Font = new System.Drawing.Font("Comic Sans MS", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_bl.Location = new System.Drawing.Point(30, 93);
            this.tb_bl.MaxLength = 20;
            this.tb_bl.Name = "tb_bl";
            this.tb_bl.Size = new System.Drawing.Size(338, 41);
            this.tb_bl.TabIndex = 0;
            this.tb_bl.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tb_bl_KeyUp);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(26, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(348, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vous pouvez attacher ici un numero de BL";
            // 
            // bt_continuer
            // 
            this.bt_continuer.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bt_continuer.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bt_continuer.Location = new System.Drawing.Point(66, 167);
            this.bt_continuer.Name = "bt_continuer";
            this.bt_continuer.Size = new System.Drawing.Size(258, 74);
            this.bt_continuer.TabIndex = 2;
            this.bt_continuer.Text = "CONTINUER";
            this.bt_continuer.UseVisualStyleBackColor = true;
            // 
            // Form_ajout_num_bl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 262);
            this.ControlBox = false;
            this.Controls.Add(this.bt_continuer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_bl);
            this.Name = "Form_ajout_num_bl";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Voulez vous attacher un numero de BL au ticket?";
            this.TopMost = true;
            this.Shown += new System.EventHandler(this.Form_ajout_num_bl_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox tb_bl;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button bt_continuer;
    }
}
