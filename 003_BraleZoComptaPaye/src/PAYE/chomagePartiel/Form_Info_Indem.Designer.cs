using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinTabControl;

namespace BraleZo.ComptaPaye.PAYE.chomagePartiel
{
    public class Form_info_indem : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;
        public Form_info_indem()
        {
            InitializeComponent();
            this.texte_ultraLabel3.Text = " NOTES SUR LA DEMANDE D'INDEMNITE POUR ACTIVITE PARTIELLE " +
                                          "\n" +
                                          "\n        LA FORME AMENAGEMENT DU TEMPS ET LES REMBOURSEMENTS :  " +
                                          "\n" +
                                          "\n * FORFAIT SEMAINE (35H) " +
                                          "\nPar défaut , la forme d'aménagement du temps est le forfait semaine (35H en général valeur prise dans la fiche employé) " +
                                          "\nSi on garde cette forme d'aménagement, il faudra remplir manuellement semaine par semaine les heures chomées par employé sur le site du gouvernement." +
                                          "\nSeules les semaines completes sont prises en compte ce qui signifie que la semaine du 30/03/2020 au 05/04/2020 figurera sur le mois d'avril." +
                                          "\nIdem en Avril : la semaine du 27/04/2020 au 03/05/2020 figurera sur la demande d'indemnisation du mois de mai." +
                                          "\nDu coup, vu que sur les bulletins et en DSN , la déclaration des heures d'activité partielle se fait mensuellement et non pas semaine, il y aura un décalage dans les heures indemnisées" +
                                          "\nIl faudra donc tenir compte du solde des heures des jours non compris sur la période et les reporter manuellement sur la période suivante." +
                                          "\nExemple : une entreprise fait sa demande pour la période du 23 mars 2020 au 30 avril 2020 :" +
                                          "\nUn travailleur est en chômage partiel du 23 au 30 sans jamais venir ( il travaille 5 jours par semaine a raison de 7H par jour)" +
                                          "\nSur le bulletin de paye et en DSN, on a donc déclaré 49H d'absence pour le mois de mars et on va déclarer 151.67 pour le mois d'avril." +
                                          "\nSur le formulaire de demande d'indemnisation, pour le mois de mars on aura que la semaine du 23 au 29 que l'on pourra remplir avec comme maximum 35H." +
                                          "\nIl restera donc 14H à reporter manuellement sur la demande du mois d'avril." +
                                          "\nSur la demande du mois d'avril , il y aura 4 semaines : du 30/03/2020 au 26/04/2020, soit 140 H au maximum" +
                                          "\nDe notre coté, on a les 14 du mois de mars et 151.67 du mois d'avril => on a donc 165.67H à écouler encore... " +
                                          "\nIl faudra donc faire une 3e demande pour le mois de mai et reporter les 25.67H restantes..." +
                                          "\n" +
                                          "\n * FORFAIT MENSUEL (151.67H) " +
                                          "\nOn peut également paramétrer la forme d'aménagement des heures au forfait mois (nbre heure semaine de la fiche employé*52/12)." +
                                          "\nDans ce cas, on n'a plus à rentrer les heures chomées semaine par semaine mais le total sur le mois." +
                                          "\nCependant, sur le formulaire du site , les controles de cohérence restent les memes : " +
                                          "\non ne pourra pas mettre 49H pour le mois de mars si on a déclaré le début de période d'activité partielle le 23 mars." +
                                          "\nUne solution serait peut être de décaler la demande à partir du 17 par exemple ? " +
                                          "\nTout dépendra donc du nombre d'heures à se faire indemniser." +
                                          "\nL'avantage de cette méthode est que l'on peut remplir automatiquement le tableau dans ce cas car on n'as pas à remplir les heures chomées semaine par semaine mais on entre uniquement le nombre d'heures à se faire indemniser sur le mois." +
                                          "\nLe programme peut donc générer un fichier qui va servir à remplir automatiquement le tableau de demande d'indemnisation.";

        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.texte_ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.SuspendLayout();
            // 
            // texte_ultraLabel3
            // 
            this.texte_ultraLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.texte_ultraLabel3.Appearance = appearance3;
            this.texte_ultraLabel3.Location = new System.Drawing.Point(12, 12);
            this.texte_ultraLabel3.Name = "texte_ultraLabel3";
            this.texte_ultraLabel3.Size = new System.Drawing.Size(959, 1000);
            this.texte_ultraLabel3.TabIndex = 1;
            this.texte_ultraLabel3.Text = "Paye de :";
            // 
            // Form_info_indem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1000, 550);
            this.Controls.Add(this.texte_ultraLabel3);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Form_info_indem";
            this.Text = "Infos indemnité";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
        }

        #endregion
        
        private UltraLabel texte_ultraLabel3;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
