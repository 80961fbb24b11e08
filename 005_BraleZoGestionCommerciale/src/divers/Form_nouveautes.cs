/*
 * Builds one long block of French release notes in code and shows it in a single auto-sized label
 * inside a scrollable window. The constructor lays out the controls first and then fills the
 * label, because the text-building method writes straight into that label. The text is joined one
 * line at a time, grouped by version number, newest first. It is set on the label only once, after
 * it is complete. If anything fails along the way, the exception is passed to the shared error
 * reporter and the label keeps its placeholder text from the designer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// A fixed read-only window: it has no inputs, no events and no public members beyond the
    /// constructor, so the notes can only be changed by editing the string literals in Charger and
    /// rebuilding.
    /// </summary>
    public class Form_nouveautes : Form
    {
        /// <summary>
        /// Container for designer-managed components; Dispose releases it only when it is non-null,
        /// and InitializeComponent as shown never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The only control on the form; Charger overwrites its placeholder text with the full
        /// notes, and its AutoSize setting lets it grow past the visible area.
        /// </summary>
        private UltraLabel ultraLabel1;

        #region Constructeur

        /// <summary>
        /// The order matters: InitializeComponent creates ultraLabel1, and Charger then writes to
        /// it. Swapping the two calls would make Charger hit a null label, report that through the
        /// catch block, and then leave the designer's "ultraLabel1" placeholder showing.
        /// </summary>
        public Form_nouveautes()
        {
            // Must run before Charger because it builds the label and sets the scrolling and font
            // settings the notes rely on.
            InitializeComponent();
            Charger();
        }
        #endregion

        #region Methode
        #region Nouvelles fonctionnalités selon version
        /// <summary>
        /// Builds the notes with repeated += on one local string, so each step makes a new string;
        /// for a few hundred literals run once per window this is cheap. Each entry starts with
        /// "\n", which puts every item on its own line under the opening NB sentence. The result is
        /// assigned to ultraLabel1 once, at the end.
        /// </summary>
        private void Charger()
        {
            // Catches everything so that a failure while filling the label is reported instead of
            // stopping the window from opening.
            try
            {
                // This header has no leading "\n", so it becomes the first displayed line, and
                // every later piece adds a line below it. New version blocks belong directly after
                // this line to keep the newest-first order that the sentence announces.
                string texte = "NB : Les modifications sont présentées de la plus récente à la plus ancienne :";

                // Version 383
                texte += "\n- V383";

                // Spacer between the version header and its items. "\n  " shows as a nearly empty
                // line with two spaces. With the header before it, the display so far reads: the
                // NB line, then "- V383", then a blank-looking line, then the first item.
                texte += "\n  ";
                texte += "\n- PAYE : edition recap cotisation\u00A0: correction affichage retenue avantage en nature + ajout info reduction chomage (dont)";
                texte += "\n- PAYE : journal de paye\u00A0: correction si 2 contrats sur un mois ( ne prenait qu'un seul) ";
                texte += "\n- WACOM : Ajout option  pour resigner sur wacom en faisant F3 ( dans param divers) ";
                texte += "\n- NFR\u00A0: correction probleme total sur ligne patisserie ";
                texte += "\n- Compta\u00A0: balance export\u00A0: option pour ne pas avoir les resumés ";
                texte += "\n- Registre GNR\u00A0: ajout outil modification date vente ";

                // A closing spacer ends each version block, so the next "- Vxxx" header has a
                // blank-looking line above it.
                texte += "\n  ";

                // Version 382
                texte += "\n- V382";
                // Most blocks repeat the same pattern: a header line, a spacer, one "- " line per
                // item, then a closing spacer. Keeping that pattern keeps the blocks visually
                // separate in the label.
                texte += "\n  ";
                // Item lines follow a "Module : sub-screen : change" layout, with the module
                // written first, so readers can scan by area.
                texte += "\n- Paye\u00A0: liste virement\u00A0: suppression des employes dont contrat s'est terminé en cours de mois ";
                texte += "\n- Compta\u00A0: grand livre client non lettré ( plusieurs comptes par page) correction bug ";
                texte += "\n- Ventes credit\u00A0: saisie du bon de commande\u00A0: ajout utilisations fleches ( comme avant + ajout option dans params divers pour masquer la saisie du bon de commande) ";
                texte += "\n- Caisses\u00A0: Chiffres et stats\u00A0: divers\u00A0: ajout visualisation remboursement chèques impayés sur période  ";
                texte += "\n- Paye\u00A0: journal de paye\u00A0: correction cotisations salariales et patronales ";
                texte += "\n- Compta\u00A0: import fichier banque\u00A0: ajout colonne détail après libellé si paramétrée";
                texte += "\n- NFR\u00A0: Suppression ajouts taux de marge dans le tableau de total ( est multiplié par 100 sinon)";
                texte += "\n- Stock\u00A0: Justif tout stock ajout colonne famille et possibilité de justifier jusqu'à fin de mois";
                texte += "\n- Cloture de caisse\u00A0: correction cloture fin de mois si mois incomplet ( 1er mois d'activité)";
                texte += "\n- Compta\u00A0: Edition compte non lettré fournisseur en mode visu compte generaux corrigé";
                texte += "\n  ";

                // Version 381
                texte += "\n- V381";
                texte += "\n  ";
                // Items in this block and the older ones start with "\n - ", with a space before
                // the dash, so they appear indented one character more than the items of newer
                // blocks.
                texte += "\n - Visualisation des ventes : facturation d'une vente comptant ( apres avoir renseigne le numero de client divers dans params/options) ";
                // A continuation line: it is indented and starts with "-->" instead of a dash, so
                // it reads as the second half of the item above rather than as a new item.
                texte += "\n       --> permet de conserver les informations du client et qu'il ait une vrai facture reeditable dans liste des factures ( enregistrement dans compte client divers)";
                texte += "\n - Ventes à crédit : ajout case a remplir lors choix mode crédit pour pouvoir saisir numero bon de commande client + afficahge sur factures et tickets";
                texte += "\n - Paye\u00A0: elements paye\u00A0: ajout dans Infos primes depart\u00A0: Informations generales concernant les primes de départ";
                texte += "\n - Paye : mise à jour taux PAS non personalisé 2020";
                texte += "\n - Mails factures : options diverses en dessous de params mail pour personnaliser le message";
                texte += "\n - Ventes\u00A0: ticket de caisse\u00A0: option dans param divers pour ne pas afficher les majorations ( remises négatives)\u00A0 sur ticket de caisse";
                texte += "\n - Liste factures et bls\u00A0: ajout colonne et filtre sur clients en affacturage";
                texte += "\n  ";

                // Version 379 - 380
                texte += "\n- V379 - 380";
                texte += "\n  ";
                texte += "\n - Paye\u00A0: rééedition bulletins se basant sur les cotisations et non calculs ( a partir de 2019) ";
                texte += "\n - Paye\u00A0: Mise a jour smic et plafond SS 2020 + loi pacte ( pour le calcul des effectifs et declenchement fnal et construction pour 50 sal)";
                texte += "\n - Caisse\u00A0: contrôle de caisse\u00A0: modification visibilité du panneau des éléments selon droits user ( comme visu total vente et caisse deja arretée)";
                texte += "\n  ";


                // Version 378
                texte += "\n- V378";
                texte += "\n  ";
                texte += "\n - Compta : Calcul provs cps\u00A0: ajout ecriture du detail dans fichier texte";
                texte += "\n - Fiche client credit\u00A0: Détail situation correction écritures comptablisées si compta immédiate des mvts de caisse";
                texte += "\n - Points fidélité\u00A0: modification  Raz au 01/01 et non a date anniversaire 1er achat";
                texte += "\n - Etiquettes electroniques envoi sftp\u00A0: OK ";
                texte += "\n  ";
                // Version 377
                texte += "\n- V377";
                texte += "\n  ";
                texte += "\n - Note de prix modification\u00A0: propose de choisir imprimante si niveau<=3 et poste n'est pas caisse";
                texte += "\n - Compta : Saisie FG\u00A0: ajout contrôle sur date, fournisseur , montant pour éviter saisie doublon (Idem pour saisie comptable en general)";
                texte += "\n  ";
                // Version 376
                texte += "\n- V376";
                texte += "\n  ";
                texte += "\n - Clients\u00A0credit: détail situation client ajout bouton tout imprimer avec solde";
                texte += "\n - Paye ajout params pour les postes de charges et tiers des comptes";
                texte += "\n - Compta\u00A0: grand livre non lettré\u00A0(plusieurs comptes par pages) corrigé";
                texte += "\n - Factures clients remises\u00A0: si delai reglement et pas d'escompte defini message avec escompte...";
                texte += "\n  ";
                // Version 375
                texte += "\n- V375";
                texte += "\n  ";
                texte += "\n - Stats challenge ventes vendeurs\u00A0: correction affichage points ( oubli multiplier par quantié vendue)";
                texte += "\n - Caisse: Edition avance salarié\u00A0: remplacement du libellé par nom du salarié si fiche salarié trouvée";
                texte += "\n - Facture achat\u00A0: cache de certaines colonnes ( ref, stock,etc...) lors visualisation pour edition";
                // The spacers in this block are a bare "\n", which gives a truly empty line,
                // unlike the "\n  " spacers above, which contain two spaces; both look the same on
                // screen.
                texte += "\n";
                // Version 374
                texte += "\n- V374";
                texte += "\n - Edition facture\u00A0: correction probleme recap/immat pour certains articles ( pbm conditionnement)";
                texte += "\n - Ventes\u00A0: edition lors facturation immediate... si niveau >3 et pas poste de caisse on demande sur quelle imprimante imprimer";
                texte += "\n - Pointage bancaire\u00A0: ajout param pour BFC avec saut de ligne";
                texte += "\n - Fiche client crédit\u00A0: ajout filtrer sur type";
                texte += "\n - Paye\u00A0: ajout des réductions «\u00A0detaillees\u00A0» au niveau comptabilite";
                texte += "\n";
                // Version 373
                texte += "\n- V373";
                texte += "\n";
                texte += "\n- Compta/paye : ajout des reductions détaillées au niveau compta";
                texte += "\n- Facture vente : présentation entete revue";
                texte += "\n- Inventaire\u00A0: Ajout inventaire manuel par zone dans inventaire";
                texte += "\n- Inventaire\u00A0: ajout bouton\u00A0: justification stock fin de mois / inventaire";
                texte += "\n- Compta: Choix exercice\u00A0: basé sur fin exercice a l'affichage et non plus sur id";
                texte += "\n- Paye\u00A0: ajout option dans parametrage paye ( tout en bas a gauche) pour entrer et afficher les heures avec centiemes au lieu de minutes";
                texte += "\n- Ticket (USB) modif entete si agence prend le nom de l'agence";
                texte += "\n- Vente : param vente a crédit si selection client lors vente GNR F1 activée (option a cocher dans param divers) ";
                texte += "\n- Params divers\u00A0: ajout demande impression A4 GNR ( decocher pour ne plus avoir message en caisse)";
                texte += "\n- Encaissement client crédit\u00A0: ajout possiblité de régler par un autre compte client ( OPTION A COCHER DANS PARAMS DIVERS)";
                texte += "\n- Echeancier\u00A0: ajout mode reglement LCR";
                texte += "\n- Stock : Saisie bl ardp contrôle existence bl validé a meme date";
                texte += "\n- Paye : Bulletin 2019\u00A0: ajout montant CP pris = salaire base *nb jours/26";
                texte += "\n- Stock\u00A0: commande carburant\u00A0: au lieu de bloquer le samedi et dimanche => message warning";
                texte += "\n- Compta\u00A0: edition comptables\u00A0: grand livre ( options plusieurs comptes par page)\u00A0: correction format des nombres pour pouvoir etre interprété par excel";
                texte += "\n- Fiche client\u00A0: ajout alerte en mode selection lorsque client verrouillé";
                texte += "\n- ARDP\u00A0: saisie BLS\u00A0: ajout bouton avec bons non validés et contrôle date + vidage liste lors appuie bouton valider";
                texte += "\n- IRL et fiche gestion stock carburant\u00A0: modification commande pour avoir Bl sur meme ligne que facture";
                texte += "\n- Paye\u00A0: edition recap\u00A0: ajout reduction retraite + verif bulletin si cumul reduction depasse pas cumul cotisations ( sur exos heures sup)";
                texte += "\n- Compta: cloture exercice verifications immos/ compta ramenées sur periode a cloturer";
                texte += "\n- Edition comptable grand livre (plusieurs pages par compte\u00A0: suppression mise en forme pour pouvoir exploiter les nombres sous excel";
                texte += "\n- Comptabilite\u00A0: pointage bancaire\u00A0: ajout integration fichier banque";
                texte += "\n- Factures achat\u00A0: pouvoir avoir stock mis a jour lors modification quantité dans Params divers\u00A0: achats\u00A0: claculer stock en fonction qté saisie";
                texte += "\n- Mouvement de caisse\u00A0: ajout option dans form param divers pour prise en comptabilisation directe des mvts de caisse";
                texte += "\n- Menu ventes\u00A0: fermeture autorisée lors perte connexion a base de données (vente tactile egalement)";

                texte += "\n";
                texte += "\n- V363";
                texte += "\n";
                texte += "\n- Caisse: Encaissement client (règlement facturation immédiate)\u00A0: correction prise en compte rendu monnaie";
                texte += "\n- Caisse: stats famille par taux tva sur periode\u00A0: ajout a l’impression des totaux en bas de page";
                texte += "\n- Caisse: Ajoute fonction pour facturer une vente directement depuis la caisse si client divers renseigne dans les parametres";
                texte += "\n- Compta : tableau immobilisations : ajout bouton supression ligne  ";
                texte += "\n- Compta\u00A0: ajout possibilité de filtrer/autoriser  les comptes selon les utilisateurs ";
                // These three lines have no leading dash, so they read as follow-on explanation of
                // the item before them; removing the "\n" would merge them into that item's line.
                texte += "\n Dans droits utilisateur ajout bouton ";
                texte += "\n Permet de definir des intervalles de compte auquel l’utilisateur a droit en visualisation de compte(possiblite d ena pas taper le numero de compte en entier) ";
                texte += "\n Si vide => droit a tout";
                texte += "\n- Compta: ajout module pour transfert des ecritures vers serveur fusion(relation cabinet comptable)";
                texte += "\n- Paye\u00A0: ajout formulaire recap absences sur période + ajout colonnes infos salaire dans liste des salariés par contrat";
                texte += "\n- Paye\u00A0: droits conges\u00A0: suppression des employés qui ne sont plus la le jour ou on demande acces au formulaire";
                texte += "\n- Paye\u00A0: ajout option dans param paye pour taxe sur salaire mettre N pour ne pas l’appliquer et «\u00A0O\u00A0» pour forcer son application";
                texte += "\n- Paye\u00A0: ajout congé de paternité ( meme type que maternité…)";
                texte += "\n- Paye\u00A0: ajout tableau recap cotisation sur periode ( patronales et salariales) ";
                texte += "\n- Paye\u00A0: prise en compte des avantages en nature pour majorations heures sup et heures complementaires ";
                texte += "\n- Fiche article\u00A0: outils\u00A0: sous maj prix en avance\u00A0: ajout bouton etiquettes pour édition etiquette";
                texte += "\n- Inventaire manuel\u00A0: ajout option a cocher ( en haut a droite) pour ne pas traiter tout dans une famille mais seulement une partie des articles";
                texte += "\n- Saisie facture achat\u00A0: message ciblé sur les articles ayant fait partie d’inventaire postérieure a la date de la facture";
                texte += "\n- Stats\u00A0: Marges brutes comptables\u00A0: regroupement par famille si plusieurs familles avec meme poste de produit  ";
                texte += "\n";
                // Several items here repeat, word for word or nearly so, entries from the block
                // above. The label shows the text exactly as written, so duplicates appear twice.
                texte += "\n- V358";
                texte += "\n";
                texte += "\n- Maj trimestrielle ";
                texte += "\n- Paye : ajout formulaire recap absences sur période + ajout colonnes infos salaire dans liste des salariés par contrat ";
                texte += "\n- Compta : ajout possibilité de filtrer/ autoriser  les comptes selon les utilisateurs";
                texte += "\n- Dans droits utilisateur ajout bouton";
                texte += "\n- Permet de definir des intervalles de compte auquel l’utilisateur a droit en visualisation de compte(possiblite de ne pas taper le numero de compte en entier)";
                texte += "\n- Si vide => droit a tout";
                texte += "\n- Stats carburant: suivi journalier et mensuel : correction pbm cumul";
                texte += "\n- Contrôle sous caisse : fusion sous caisse caché si mode degradé";
                texte += "\n- Caisse : stats famille par taux tva sur periode: ajout a l’impression des totaux en bas de page";
                texte += "\n- Compta : tableau des immos: ajout bouton supression ligne";
                texte += "\n- Contrôle caisse modification detection article suivi (avec prise en compte si article actif)";
                texte += "\n- Encaissement client(reglement facturation immédiate) : correction prise en compte rendu monnaie";

                texte += "\n";
                texte += "\n- V357";
                texte += "\n";
                texte += "\n- Vente : modif norme : si menu/ lot ou pack : met une ligne avec le lot ou pack a 0 : pour stats etc…";
                texte += "\n- Vente : correction probleme vente negative produit remisé/ promo";
                texte += "\n";
                // From here down, headers are written "V 356" with a space, and their items follow
                // the header without a spacer line.
                texte += "\n- V 356 ";
                texte += "\n- Comptabilité  : impression compte vide ";
                texte += "\n- Integration pour nouveaux cipher lab ";
                texte += "\n-  Paye : correction bulletin apprenti et cotisations + corr regul fillon(prend en compte partie chomage et crr) ";
                texte += "\n-  Mise en place integration des images etiquettes et article dans la base de données directement + « lecture » dans bd au lieu des fichiers ";
                texte += "\n";
                texte += "\n- V 355 ";
                // Long items are single literals with no manual breaks. Because the label
                // auto-sizes instead of wrapping, such a line widens the label, and the form's
                // AutoScroll adds a horizontal scroll bar.
                texte += "\n- Stock : ajout majorations diverses: majoration / remise par famille sans lien avec le module de majoration « normal » pour faire des remises sur viennoiseries certaines heures de la journée par exemple ";
                texte += "\n- Norme : créer vente : modification parametre date passé en OUT ";
                texte += "\n- Menu vente tactile : boutons: ajout redimensionnement formulaire(a coté de clavier(tout en bas a droite) ";
                texte += "\n- Fiche client crédit: ajout detail des ventes sur période(voir avec station Beaulieu si ok) ";
                texte += "\n- Ajout dans config poste: id machine bis(a droite de auto update) pour pouvoir identifier si 2 machines sont meme id licence: il faut rajouter cette lettre au debut du numero de licence dans compteur ";
                texte += "\n- Mouvement de caisse: avance salaire: restriction de la liste aux employés ayant un contrat en cours par rapport a la date de la caisse ";
                texte += "\n- Maj dégradé: ";
                // Lines in this block that start "- " without a module prefix are details of the
                // "Maj dégradé" item just before them, not separate features.
                texte += "\n- Avant par défaut, si sous caisse créée en dégradé une nouvelle sous caisse été créée car plus simple de fusionner 2 sous caisses que de différencier en cas d’erreur. ";
                texte += "\n- ajout question pour fusion sous caisse(non actif par défaut ajout case à cocher dans params divers) ";
                texte += "\n- Recap paye: ajout du taux PAS ";
                texte += "\n- Contrôle caisse et sous caisse: Contrôle divers: ajout voir reglements fournisseurs  ";
                texte += "\n- Norme : Enregistrement des ventes a credit avec reglement immediat: correction sequence reglement qui était incrémentée ";
                texte += "\n- Stock : carburant: fiche gestion stock: ajout case a cocher pour prendre en compte la rectif dans le stock de fin au lieu du stock de depart du jour suivant ";
                texte += "\n- Paye : chômage partiel sur bulletin 2019 + ajout elem paye bouton visualisation du bulletin ";
                texte += "\n ";
                texte += "\n- V 354 ";
                // The literal itself starts with "- - ", so this line shows a doubled dash; the
                // text is displayed exactly as written.
                texte += "\n- - Comptabilité : visualisation journal: ajout outils: modif ecriture journal ";
                texte += "\n-  Pointage bancaire: outils : ajout modification ecritures journal ";
                texte += "\n-  Saisie facture achat: correction bug dbnull lors maj position_stock ";
                texte += "\n- Paye : ajout informations pas sur recap paye et recap / agent ";
                texte += "\n ";
                texte += "\n- V 353 ";
                texte += "\n- Paye :  ";
                texte += "\n- modif calcul fillon dom(se base sur code postal 97) prend en compte chomage ";
                texte += "\n- + ajout champ pour repartition redcution retraite et chomage en compta ";
                texte += "\n- + recap avec differenciation reduction fillon et lodeom SS et retraite ";
                texte += "\n- - Etat des stocks : travail sur menu des commandes tabac 7 jours(modification formule de calcul si ecart > 30 % +ajout bon de commande) ";


                // The only write to the label, done after the last line is added; if any earlier
                // step throws, this line is skipped and the designer placeholder stays visible.
                ultraLabel1.Text = texte;
            }
            catch (Exception ex)
            {
                // Sends the full exception text, including the stack trace, together with a
                // caption made of Class_societe._nom_courant, " v." and Program.maj to
                // ClassErreur.Erreur. The method then returns normally, so the window still opens.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }

        }
        #endregion

        #endregion

        #region Designer
        /// <summary>
        /// Standard WinForms dispose pattern. Managed components are released only when disposing
        /// is true and the container exists, while base.Dispose always runs so the form frees its
        /// handle and the controls it owns, including ultraLabel1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates ultraLabel1 at the top-left corner with AutoSize on, so the label grows to fit
        /// the whole notes text. The form uses AutoScroll, so when the label grows beyond the
        /// 984x562 client area, scroll bars appear; this is what makes the long text readable. The
        /// label has no font of its own, so it uses the form's 12-point font, and AutoScaleMode
        /// None means nothing is rescaled for display settings. SuspendLayout and
        /// ResumeLayout(false) group the property changes into one layout pass, and the
        /// PerformLayout call that follows carries it out.
        /// </summary>
        private void InitializeComponent()
        {
            this.ultraLabel1 = new UltraLabel();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Location = new Point(0, 0);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new Size(88, 21);
            this.ultraLabel1.TabIndex = 0;
            this.ultraLabel1.Text = "ultraLabel1";
            // 
            // Form_nouveautes
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.AutoScroll = true;
            this.ClientSize = new Size(984, 562);
            this.Controls.Add(this.ultraLabel1);
            this.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "Form_nouveautes";
            this.Text = "NOUVEAUTES";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
