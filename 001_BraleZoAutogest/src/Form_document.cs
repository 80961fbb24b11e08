using System;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.Printings;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Base des documents imprimables d'Autogest (contrat, fiche de réservation, devis, fiches
    /// vierges) : une page blanche de lignes de texte et un bouton « Imprimer » qui ouvre l'aperçu
    /// (PrintForm) de la page.
    /// </summary>
    public class Form_document : Form
    {
        protected Label page_label;
        protected ToolStrip outils_toolStrip;

        public Form_document()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.page_label = new Label();
            this.outils_toolStrip = new ToolStrip();
            this.SuspendLayout();
            this.outils_toolStrip.Items.Add("Imprimer", null, new EventHandler(this.Imprimer_Click));
            this.page_label.AutoSize = false;
            this.page_label.Dock = DockStyle.Fill;
            this.page_label.BackColor = Color.White;
            this.page_label.ForeColor = Color.Black;
            this.page_label.Font = new Font(FontFamily.GenericMonospace, 10F);
            this.page_label.Padding = new Padding(20);
            this.AutoScroll = true;
            this.BackColor = Color.White;
            this.ClientSize = new Size(794, 1000);
            this.Controls.Add(this.page_label);
            this.Controls.Add(this.outils_toolStrip);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Le texte de la page, une ligne par élément.
        /// </summary>
        protected void Ecrire(params string[] lignes)
        {
            page_label.Text = string.Join(Environment.NewLine, lignes);
        }

        /// <summary>
        /// En-tête commun : la société (Form_infos_societe.infos_soc).
        /// </summary>
        protected static string Entete()
        {
            Class_soc soc = Form_infos_societe.infos_soc;
            return soc.nom_courant + Environment.NewLine + soc.adresse1 + " " + soc.adresse2 + Environment.NewLine
                + soc.cpost + " " + soc.bdis + "   Tél : " + soc.tel + Environment.NewLine + "SIRET : " + soc.siret;
        }

        protected static string Montant(decimal m)
        {
            return m.ToString("0.00").PadLeft(12);
        }

        private void Imprimer_Click(object sender, EventArgs e)
        {
            outils_toolStrip.Visible = false;
            PrintForm f_pr = new PrintForm(this, true);
            f_pr.ShowDialog();
            outils_toolStrip.Visible = true;
        }
    }
}
