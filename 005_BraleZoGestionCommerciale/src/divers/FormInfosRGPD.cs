/*
 * Displays a fixed French notice on data protection (GDPR) in a scrollable window. The notice
 * covers the business's own duties, what it owes its customers, which personal data the software
 * stores for credit, loyalty and GNR customers, suppliers and employees, and who may view, edit,
 * export or anonymise that data. The constructor creates the designer controls and then calls
 * Charger, which builds the text and puts it in the single auto-sized label. The form's AutoScroll
 * lets the user scroll the tall label. The text is written in code and reads nothing from the
 * database, so it must be edited by hand when stored data or rights change.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class FormInfosRGPD : Form
    {
        /// <summary>
        /// Order matters: Charger writes to ultraLabel1, which exists only after
        /// InitializeComponent has created it, so swapping the two calls would fail on a null
        /// label.
        /// </summary>
        public FormInfosRGPD()
        {
            InitializeComponent();
            Charger();
        }

        private void Charger()
        {
            // Any exception is logged here rather than thrown, so building the notice cannot stop
            // the form from opening; if it fails before the final assignment, the label keeps its
            // designer text.
            try
            {

                // Every fragment after the title starts with a newline and one space, so each
                // displayed line is indented by one space. A fragment holding only a newline and a
                // space produces a blank separator line between sections.
                string texte = "INFORMATIONS RELATIVES AU RGPD";
                texte += "\n ";
                texte += "\n Il s'agit du Règlement Général sur la Protection des Données ";
                texte += "\n De votre coté, vous devez :";
                texte += "\n 1-Désigner un DPO (délégué à la protection des données) ";
                texte += "\n 2-Recencer le traitement des données personnelles";
                texte += "\n 3-Prioriser les actions à mener";
                texte += "\n 4-Gérer les risques";
                texte += "\n 5-Organiser les processus internes";
                texte += "\n 6-Documenter la conformité";
                texte += "\n cf https://www.cnil.fr/fr/principes-cles/rgpd-se-preparer-en-6-etapes";
                texte += "\n ";
                texte += "\n Au niveau de vos clients :";
                texte += "\n CONSENTEMENT : vous devez obtenir l'accord explicite des individus concernant la collecte de leurs données à caractère personnel ";
                texte += "\n Nom,prenom, tel,adresse, rib,etc...";
                texte += "\n TRANSPARENCE : Informer clairement les personnes de la manière dont leurs données sont collectées et utilisées";
                texte += "\n ";
                // From here the notice describes the program itself. Its lists of tables, fields,
                // exports and access rights are plain text and are not checked against the code,
                // so they must be kept in step by hand.
                texte += "\n Matrice de traitement des données personnelles dans le logiciel";
                texte += "\n ";
                texte += "\n Au niveau du logiciel nous stockons des informations personnelles concernant :";
                texte += "\n Les clients à crédit, les clients fidèles, les clients GNR, les fournisseurs, les employés ( pour la paye)";
                texte += "\n Toutes les données personnelles sont regroupées dans plusieurs tables au niveau de la base de données.";
                texte += "\n La table principale contient les : civilité , nom , prenom, adresse, n° téléphone, Fax, Email, date et lieu de naissance";
                texte += "\n (Plus une table ou on peut également enregistrer les comptes facebook et twitter pour les clients fidèles)";
                texte += "\n D'autres tables contiennent les numéros de sécurité sociale, nombre d'enfants, nationalité, pays de naissance, comptes bancaires, etc... pour les employés";
                texte += "\n Il y a également la liste noire qui contient nom , prenom , banque , numero de cheque et date de retour des chèques retournées impayés par la banque : ";
                texte += "\n cette liste est consultable par tous au niveau de la caisse et peut être exportée sous tableur ou bien imprimée.";
                texte += "\n ";
                texte += "\n Les fiches clients crédit : ";
                texte += "\n Consultables par tous";
                texte += "\n Modifiables/créables uniquement selon les droits ";
                texte += "\n Idem pour les outils qui ne sont disponibles que selon les droits attribués :";
                texte += "\n Impression de la liste des clients, détail situation client, liste des clients sur une période";
                texte += "\n liste des téléphones par région, liste des clients débiteurs, suivi des chèques impayés, liste des clients en recouvrement ";
                texte += "\n On a ajouté une fonction d'edition des informations personnelles du client sélectionné ";
                texte += "\n ";
                texte += "\n La fiche client GNR contient les memes informations personnelles que la fiche client crédit";
                texte += "\n ";
                texte += "\n La fiche client fidèle contient les memes informations que la fiche client crédit auxquelles on a rajouté ";
                texte += "\n compte facebook et twitter ";
                texte += "\n Au niveau des outils on a la possibilité selon les droits d'extraire un fichier à l'export permettant de faire l'envoi de sms groupés notamment";
                texte += "\n ";
                texte += "\n Les fiches fournisseurs contiennent également les mêmes informations personnelles que les fiches clients crédit";
                texte += "\n ";
                texte += "\n Les fiches salariés contiennent en plus :";
                texte += "\n Le numéro de sécurité sociale , le nom de jeune fille, la situation familiale , le nombre d'enfants ";
                texte += "\n le département, commune et pays de naissance, la nationalité, les informations sur le permis de conduire eventuellement,";
                texte += "\n les coordonnées bancaires pour les virements.";
                texte += "\n ";
                texte += "\n Il y a le répertoire qui contient égalements des données personnelles sur tous les contacts que l'on peut avoir";
                texte += "\n Ce repertoire est accessible à tous en consultation";
                texte += "\n (on peut le paramétrer pour ne pas afficher les clients et employés) ";
                texte += "\n ";
                texte += "\n Dans toutes ces fiches on a, selon le niveau la possibilité";
                texte += "\n de faire des modifications/corrections sur les données personnelles";
                texte += "\n de faire une édition des données personnelles que l'on peut remettre à l'individu sur demande";
                texte += "\n ";
                texte += "\n Dans les fiches clients crédits et clients fidèles ont étés ajoutées la possibilité pour l'individu de notifier son désaccord sur le fait que ses données soient exploitées de manière commerciale";
                // The escaped quotes make the word compte appear in quotation marks on screen.
                texte += "\n et une fonction permettant d'anonymiser son \"compte\" pour qu'il ne soit plus visible pour les données commerciales ";
                texte += "\n (respect du droit à l'effacement) mais toujours exploitable pour les données fiscales ou sociales ";



                // The label is assigned once, after the whole string is built. Because the label
                // is AutoSize, it grows to fit every line, and the form's scrolling handles the
                // overflow.
                ultraLabel1.Text = texte;


            }


            catch (Exception ex)
            {
                // The context logged with the error is the current company name followed by " v."
                // and the version number.
                RecupErreur.ClassErreur.Erreur(ex.ToString(),
                ComptaPaye.Class_societe._nom_courant + " v." + Class_var._numVersion);
            }

        }
    }
}
