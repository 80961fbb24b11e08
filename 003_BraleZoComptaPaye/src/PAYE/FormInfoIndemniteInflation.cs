/*
 * Shows a fixed French explanatory text about the inflation allowance in a scrollable window. The
 * constructor first builds the controls through InitializeComponent, then copies the texte string
 * into the label that sits inside the group box. The group box is 1200 pixels tall while the
 * client area is 450, so the form's AutoScroll lets the user scroll down to the rest of the text.
 * The window only displays text and reads nothing back.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye.PAYE
{
    public class FormInfoIndemniteInflation : Form
    {
        private IContainer components;

        public UltraGroupBox ultraGroupBox5;

        /// <summary>
        /// Receives texte. It is sized 959 by 1100 and anchored left, right and top, so it widens
        /// along with the group box that holds it.
        /// </summary>
        private UltraLabel infos_ultraLabel3;

        /// <summary>
        /// The label shows this text as it stands, and each \n becomes a line break. The parts are
        /// joined into one string when the field is initialised, before the constructor body runs.
        /// </summary>
        string texte = "    Définition\n\n" +
"L’indemnité inflation est totalement exonérée de cotisations et contributions sociales d’origine légale et conventionnelle et d’impôt sur le revenu." +
"Elle est versée, sous certaines conditions, aux salariés et agents de métropole, de Saint Pierre et Miquelon, des départements d’outre-mer, et de Mayotte." +
"\nElle pourra être versée à partir du mois de décembre 2021. " +
"Elle pourra donc être déclarée en DSN dès la DSN de mois principal déclaré décembre 2021 déposée au plus tard le 5 ou le 15 janvier 2022.\n\n\n" +

"Pour mettre en œuvre cette obligation, l’employeur bénéficie d’une restitution intégrale du montant de l’indemnité inflation versée, " +
"par imputation de son montant sur les cotisations sociales dues à l’organisme de recouvrement dès l’échéance de paiement la plus proche.\n\n\n" +

"Critères d’emploi à une date ou sur une période de référence\n\n\n" +
"L’indemnité est versée : \n" +
"-  aux salariés et agents publics, quel que soit leur employeur ; \n" +
"-  aux alternants(contrats d’apprentissage, contrats de professionnalisation…) âgés d’au moins 16 ans avant le 1er novembre; \n" +
"-  aux bénéficiaires de contrats d’engagement en ESAT ;\n" +
"-  aux mandataires sociaux rémunérés, au vu de la rémunération de leur mandat et le cas échéant de leur contrat de travail\n\n\n" +

"Sous réserve que ces individus soient employés au cours du mois d’octobre 2021 et résidant en France.\n" +
"Une condition minimale de durée du contrat de travail de 20h pourrait être prévue.\n\n\n" +

"Seraient en revanche exclus :\n" +
"-  les salariés des particuliers employeurs qui bénéficieront d’une indemnité versée directement par les URSSAF ;\n" +
"-  Les salariés en Congé Parental d’Education(CPE) pour lesquels l’indemnité sera versée par la CAF;\n" +
"-  les expatriés;\n" +
"-  les non-résidents en France dont la non résidence est appréciée durant la totalité du mois d’octobre 2021 ;\n" +
"-  Les stagiaires.\n" +

"\n" +
"La situation des salariés ayant plusieurs employeurs fera l’objet de précisions ultérieures.\n\n\n" +

"Critères de niveau de rémunération\n\n" +
"-  Le plafond de rémunération brute est de 26 000 euros pour la période allant du 1er janvier au 31 octobre 2021. Le plafond correspond à la rémunération soumise à cotisations pour le secteur privé et les contractuels de la Fonction publique et à CSG pour les fonctionnaires.\n" +
"-  La rémunération prise en compte pour vérifier le plafond est la rémunération versée au titre des périodes d’emploi du 1er janvier au 31octobre 2021.\n" +
"-  L’éligibilité à l’indemnité reste appréciée sur la base de ce calcul figé au moment du versement de la prime.\n" +
"-  Le plafond de rémunération est réduit en fonction de la durée du contrat sur la période de référence, appréciée au prorata du calendrier selon la formule (Nombre de jours de la relation de travail/Nombre de jours calendaires de la période de référence) X 26 000. Le plafond proratisé ne peut pas être inférieur à 2600 euros.\n\n" +

"Indemnité inflation\n\n" +
"-  Le montant de l’indemnité est de 100 € par individu éligible.Il n’est pas réduit en fonction de la durée du contrat de travail, ni en fonction de durée du travail prévue au contrat.";

        public FormInfoIndemniteInflation()
        {
            InitializeComponent();
            // This must come after InitializeComponent, because infos_ultraLabel3 is only created
            // there. Setting it earlier would throw a NullReferenceException.
            infos_ultraLabel3.Text = texte;
        }

        private void FormInfoIndemniteInflation_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose call, not on the
            // finalizer path. base.Dispose runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended before the settings and resumed at the end, so the controls are laid
        /// out once with all their values in place. AutoScaleMode.None keeps the pixel sizes fixed,
        /// so the 1200-pixel group box overflows the 450-pixel client area and brings up a vertical
        /// scroll bar.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            infos_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            ((ISupportInitialize)ultraGroupBox5).BeginInit();
            ultraGroupBox5.SuspendLayout();
            SuspendLayout();
            ultraGroupBox5.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.IntegratedControl;
            appearance.BackColor = Color.White;
            appearance.BackColor2 = Color.DodgerBlue;
            appearance.BackGradientStyle = GradientStyle.ForwardDiagonal;
            appearance.BorderColor = Color.White;
            appearance.BorderColor2 = Color.White;
            ultraGroupBox5.ContentAreaAppearance = appearance;
            ultraGroupBox5.Controls.Add(infos_ultraLabel3);
            ultraGroupBox5.Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance2.BackColor = Color.White;
            appearance2.BackColor2 = Color.DodgerBlue;
            appearance2.BackGradientStyle = GradientStyle.GlassTop37;
            appearance2.BorderColor = Color.White;
            appearance2.BorderColor2 = Color.White;
            appearance2.FontData.BoldAsString = "True";
            ultraGroupBox5.HeaderAppearance = appearance2;
            ultraGroupBox5.HeaderBorderStyle = UIElementBorderStyle.Rounded1Etched;
            ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            ultraGroupBox5.Location = new Point(5, 1);
            ultraGroupBox5.Name = "ultraGroupBox5";
            ultraGroupBox5.Size = new Size(976, 1200);
            ultraGroupBox5.TabIndex = 62;
            ultraGroupBox5.Text = "INDEMNITE INFLATION";
            ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            infos_ultraLabel3.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            appearance3.BackColor = Color.Transparent;
            infos_ultraLabel3.Appearance = appearance3;
            infos_ultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            infos_ultraLabel3.Location = new Point(9, 53);
            infos_ultraLabel3.Name = "infos_ultraLabel3";
            infos_ultraLabel3.Size = new Size(959, 1100);
            infos_ultraLabel3.TabIndex = 0;
            AutoScaleMode = AutoScaleMode.None;
            AutoScroll = true;
            ClientSize = new Size(1002, 450);
            Controls.Add(ultraGroupBox5);
            Font = new Font("Microsoft Sans Serif", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "FormInfoIndemniteInflation";
            Text = "Indemnité inflation";
            Load += new EventHandler(FormInfoIndemniteInflation_Load);
            ((ISupportInitialize)ultraGroupBox5).EndInit();
            ultraGroupBox5.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
