/*
 * A maximized, scrollable window shows one fixed French notice about the mandatory wording on
 * invoices. The constructor must build the controls before Charger writes the notice into the
 * single auto-sized label, since label1 is null until InitializeComponent runs. Any error while
 * filling the label is logged with the current company name and version, and the form then shows
 * the designer's placeholder text.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static BraleZo.GestionCommerciale.ClassTechnique;

namespace BraleZo.GestionCommerciale.divers.messages
{
    public class FormInfosFAC : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;

        /// <summary>
        /// The order matters: Charger sets label1.Text, so calling it before InitializeComponent
        /// would throw a null reference that Charger's catch would only log.
        /// </summary>
        public FormInfosFAC()
        {
            InitializeComponent();

            Charger();
        }

        /// <summary>
        /// The notice is built by appending pieces that each start with "\n", so every piece after
        /// the first lands on its own line in the label. Blank separator lines come from pieces
        /// that are only "\n".
        /// </summary>
        private void Charger()
        {
            try
            {
                string inf = "INFORMATIONS RELATIVES A LA PRESENTATION DES FACTURES : MENTIONS OBLIGATOIRES";
                inf += "\n";
                inf += "\nLa présentation des factures dans le logiciel évolue un peu pour répondre aux demandes de l'administration fiscale ";
                inf += "\n";
                inf += "\nA compter du 1er octobre 2019 ,2 nouvelles mentions doivent figurer sur les factures :";

                inf += "\n- L'adresse de facturation si elle est différente de celle de livraison";
                inf += "\n- Le numéro de bon de commande s'il a été préalablement émis par l'acheteur";

                inf += "\n Si vous êtes concernés par une ou ces deux mentions, merci de me contacter au 0600 00 00 00 pour voir comment mettre cela en place";

                inf += "\n";

                inf += "\nCependant la facture doit également présenter d'autres informations qui n'ont pas toujours été respectées: ";
                inf += "\n-DATE de la facture";

                inf += "\n-NUMERO de facture";

                inf += "\n-Date de vente ou prestation de service";

                inf += "\n-Identité du vendeur ou prestataire de service : dénomination sociale,adresse siege social, adresse facturation si différente,";
                inf += "\nnumero siren ou siret, code NAF/APE, forme juridique et capital social, numéro RCS et ville du greffe d'immatriculation";
                inf += "\nou numero repertoire des métiers et département d'immatricualation pour les artisans";
                inf += "\nNumero d'identification a la TVA";

                inf += "\n-identité de l'acheteur ou du client : denomination sociale (nom pour particulier),adresse du client";
                inf += "\nadresse de facturation si différente , adresse de livraison";
                inf += "\n-Numero du bon de commande lorsqu'il a été prélablement établi par l'acheteur";
                inf += "\n";
                inf += "\n-Designation et décompte des produits et services rendus : notamment prix unitaire 'catalogue' HT et remise...";
                inf += "\n-Date ou délai de paiement , taux de pénalités en cas de non paiement et indemnité forfaitaire etc...";
                inf += "\n";

                inf += "\nPour répondre à cela nous avons donc prolongé le champ RCS , il vous faudra demander à votre assistant de bien le noter ainsi que la ville ou";
                inf += "\ndepartement d'immatriculation selon le cas (cf KBIS) ";
                inf += "\nPrésentation de facture par défaut avec PU HT 'catalogue' et colonne remise affichée";
                inf += "\n";
                inf += "\nSi vous avez des questions/remarques merci de nous les exposer.";

                // The label has AutoSize set, so it grows to fit the whole text, and the form's
                // AutoScroll adds scroll bars when the text exceeds the window.
                label1.Text = inf;


            }
            catch (Exception Ex)
            {
                // Unlike the other error logs in this program, the version here is prefixed with "
                // v.".
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " v." + version);
            }
        }

        /// <summary>
        /// Releases the designer container if one was created, then lets the Form base class
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AutoScaleMode None keeps the 12-point font and the pixel positions unscaled. The form
        /// opens maximized, so the fixed ClientSize only applies after it is restored.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "label1";
            // 
            // FormInfosFAC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1000, 450);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormInfosFAC";
            this.Text = "FormInfosFAC";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
