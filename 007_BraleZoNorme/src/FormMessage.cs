/*
 * Shows a text in large bold type on a window whose background takes the colour the caller passes.
 * The borderless button1 takes the same colour and has no text or handler. The form disposes
 * itself when OK is clicked or Escape is pressed.
 */
namespace BraleZo.Norme
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormMessage : Form
    {
        private IContainer components = null;
        private Label messageLabel1;
        private Button button1;
        private Button okbutton2;

        public FormMessage(Color coul, string text)
        {
            this.InitializeComponent();
            this.BackColor = coul;
            this.button1.BackColor = coul;
            this.messageLabel1.Text = text;
        }

        /// <summary>
        /// KeyPreview, set in InitializeComponent, lets the form see Escape even while a button has
        /// focus.
        /// </summary>
        private void FormMessage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Dispose();
            }
        }

        private void okbutton2_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.messageLabel1 = new Label();
            this.button1 = new Button();
            this.okbutton2 = new Button();
            this.SuspendLayout();
            this.messageLabel1.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
            this.messageLabel1.Location = new Point(12, 9);
            this.messageLabel1.Name = "messageLabel1";
            this.messageLabel1.Size = new Size(733, 234);
            this.messageLabel1.TabIndex = 0;
            this.messageLabel1.Text = "label1";
            this.messageLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Location = new Point(33, 297);
            this.button1.Name = "button1";
            this.button1.Size = new Size(121, 60);
            this.button1.TabIndex = 1;
            this.button1.UseVisualStyleBackColor = true;
            this.okbutton2.Location = new Point(290, 297);
            this.okbutton2.Name = "okbutton2";
            this.okbutton2.Size = new Size(177, 60);
            this.okbutton2.TabIndex = 2;
            this.okbutton2.Text = "OK";
            this.okbutton2.UseVisualStyleBackColor = true;
            this.okbutton2.Click += new EventHandler(this.okbutton2_Click);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Red;
            this.ClientSize = new Size(757, 388);
            this.Controls.Add(this.okbutton2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.messageLabel1);
            this.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            this.KeyPreview = true;
            this.Margin = new Padding(8, 7, 8, 7);
            this.Name = "FormMessage";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MESSAGE";
            this.KeyDown += new KeyEventHandler(this.FormMessage_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
