/*
 * Shows the update prompt as a modal dialog. ShowDialog(args, titre, texte) fills in the title,
 * the text and the optional changelog link from args. It then runs the standard modal loop, whose
 * result comes from the DialogResult set on the two buttons: OK or Cancel.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace AutoUpdaterDotNET
{
    /// <summary>
    /// Question posée quand une nouvelle version est disponible : titre et texte donnés par
    /// l'appelant, lien vers les nouveautés, OK pour mettre à jour, Annuler pour plus tard.
    /// Commune aux programmes (ComptaPaye, GestionCommerciale, caisses...).
    /// </summary>
    public class Form_AutoUpdateQuestion : Form
    {
        private Label texte_label;
        private LinkLabel nouveautes_linkLabel;
        private Button ok_button;
        private Button annuler_button;
        private string url_nouveautes = "";

        public Form_AutoUpdateQuestion()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.texte_label = new Label();
            this.nouveautes_linkLabel = new LinkLabel();
            this.ok_button = new Button();
            this.annuler_button = new Button();
            this.SuspendLayout();
            this.texte_label.Location = new Point(12, 12);
            this.texte_label.Size = new Size(400, 60);
            this.texte_label.Font = new Font("Microsoft Sans Serif", 10F);
            this.nouveautes_linkLabel.Location = new Point(12, 78);
            this.nouveautes_linkLabel.Size = new Size(400, 20);
            this.nouveautes_linkLabel.Text = "Voir les nouveautés";
            this.nouveautes_linkLabel.Visible = false;
            this.nouveautes_linkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.Nouveautes_linkLabel_LinkClicked);
            this.ok_button.Location = new Point(226, 108);
            this.ok_button.Size = new Size(90, 28);
            this.ok_button.Text = "Mettre à jour";
            this.ok_button.DialogResult = DialogResult.OK;
            this.annuler_button.Location = new Point(322, 108);
            this.annuler_button.Size = new Size(90, 28);
            this.annuler_button.Text = "Plus tard";
            this.annuler_button.DialogResult = DialogResult.Cancel;
            this.AcceptButton = this.ok_button;
            this.CancelButton = this.annuler_button;
            this.ClientSize = new Size(424, 148);
            this.Controls.Add(this.texte_label);
            this.Controls.Add(this.nouveautes_linkLabel);
            this.Controls.Add(this.ok_button);
            this.Controls.Add(this.annuler_button);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Form_AutoUpdateQuestion";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Montre la question ; une mise à jour obligatoire ne se remet pas à plus tard.
        /// </summary>
        public DialogResult ShowDialog(UpdateInfoEventArgs args, string titre, string texte)
        {
            this.Text = titre;
            texte_label.Text = texte;
            if (args != null)
            {
                url_nouveautes = args.ChangelogURL ?? "";
                // A null ChangelogURL becomes empty, so the link stays hidden and the click
                // handler never runs with an empty address.
                nouveautes_linkLabel.Visible = url_nouveautes != "";
                // A null Mandatory counts as optional. When it is true, Cancel is disabled and the
                // control box is removed, which leaves the update button as the only button left.
                if (args.Mandatory != null && args.Mandatory.Value)
                {
                    annuler_button.Enabled = false;
                    this.ControlBox = false;
                }
            }
            return ShowDialog();
        }

        private void Nouveautes_linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any exception raised while opening the address is shown in a message box instead
                // of escaping the click handler.
                Process.Start(url_nouveautes);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
