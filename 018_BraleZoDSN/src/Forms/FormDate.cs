/*
 * A small dialog that shows a title and an employee label above a date picker. The Valider button
 * stores the picked date in the public date field and sets DialogResult to OK, which closes a
 * modally shown form. Callers should read date only after an OK result.
 */
using System;
using System.Windows.Forms;
namespace BraleZo.DSN.Forms
{
	public class FormDate : Form
	{
        public DateTime date;
		private System.ComponentModel.Container components = null;
        private Button button1;
        private DateTimePicker dateTimePicker1;
        private Label titre_label1;
        private Label salarie_label1;
	

        /// <summary>
        /// Shows the title and employee arguments in the two labels.
        /// </summary>
        public FormDate(string titre, string employe)
		{
			InitializeComponent();
			titre_label1.Text = titre;
			salarie_label1.Text = employe;
		}

        private void Valider()
        {
            // DateTimePicker.Value is already a DateTime, so the conversion returns it unchanged.
            date = Convert.ToDateTime(dateTimePicker1.Value);
            DialogResult = DialogResult.OK;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Valider();
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.button1 = new System.Windows.Forms.Button();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.titre_label1 = new System.Windows.Forms.Label();
            this.salarie_label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(490, 105);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(125, 32);
            this.button1.TabIndex = 0;
            this.button1.Text = "Valider";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(190, 108);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(271, 29);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // titre_label1
            // 
            this.titre_label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.titre_label1.Location = new System.Drawing.Point(12, 9);
            this.titre_label1.Name = "titre_label1";
            this.titre_label1.Size = new System.Drawing.Size(776, 28);
            this.titre_label1.TabIndex = 2;
            this.titre_label1.Text = "label1";
            this.titre_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // salarie_label1
            // 
            this.salarie_label1.Location = new System.Drawing.Point(8, 58);
            this.salarie_label1.Name = "salarie_label1";
            this.salarie_label1.Size = new System.Drawing.Size(776, 28);
            this.salarie_label1.TabIndex = 3;
            this.salarie_label1.Text = "label1";
            this.salarie_label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormDate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 198);
            this.Controls.Add(this.salarie_label1);
            this.Controls.Add(this.titre_label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.button1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.Name = "FormDate";
            this.Text = "FormDate";
            this.ResumeLayout(false);
        }
		#endregion
    }
}
