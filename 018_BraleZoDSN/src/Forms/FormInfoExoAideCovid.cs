/*
 * Shows a window that helps the user work out and record one-off Covid 2020 exemption and aid
 * amounts for the DSN. At construction a long fixed explanatory text is written into a label. The
 * period OK button runs Calcul, which reads payroll contribution rows for the chosen date range
 * through the shared C_DataService.ClassBd connection and shows three rounded figures in labels.
 * These figures are only shown: the user types the amounts into two masked text boxes, and
 * ValiderMontant copies those boxes into static C_DataService properties and closes the dialog
 * with OK. Two other buttons show fixed reference texts in message boxes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.DSN.Classe;
using BraleZo.RecupErreur;
using BraleZo.DSN.DAL;
using BraleZo.BD;

namespace BraleZo.DSN.Forms
{
    public partial class FormInfoExoAideCovid : Form
    {
        #region texte
      

        /// <summary>
        /// Fixed reference text on the aid for paying contributions, shown unchanged by
        /// info_aide_button1_Click in a message box titled for CTP 051. It is a verbatim string, so
        /// its line breaks and leading spaces appear as written.
        /// </summary>
        private  string texteAideCovid =
@"Modalités déclaratives en DSN d’une mesure d’aide au paiement des cotisations pour les entreprises affectées par la crise sanitaire
Comment déclarer la mesure d’aide au paiement des cotisations pour les entreprises affectées par la crise sanitaire?
    Objectifs de la fiche :
    Rappel du contexte
L’article 65 de la LOI n° 2020-935 du 30 juillet 2020 de finances rectificative a pour objet de mettre en œuvre les engagements pris par le Gouvernement d’accorder aux entreprises les plus touchées par la crise économique actuelle une mesure exceptionnelle de soutien.
Ces mesures permettent notamment aux secteurs du tourisme, de l’hôtellerie, de la restauration, de la culture, de l’événementiel, du sport et du commerce de détail non alimentaire de réduire leurs passifs sociaux très rapidement et massivement, en particulier pour les TPE et les PME.
Parmi ces mesures, il est prévu une aide au paiement des cotisations sociales.
Le décret n° 2020-1103 du 1er septembre 2020 relatif aux cotisations et contributions sociales des entreprises, travailleurs indépendants et artistes-auteurs affectés par la crise sanitaire définit les secteurs d'activité éligibles aux dispositifs d'exonération et d'aide au paiement des cotisations et des contributions sociales prévues à l'article 65 de la loi n° 2020-935 du 30 juillet 2020 de finances rectificative pour 2020, ainsi que les conditions de leur mise en œuvre, le niveau de baisse de chiffre d'affaires caractérisant, pour celles des activités pour lesquelles cette condition est nécessaire, la dépendance aux secteurs du tourisme, de l'hôtellerie, de la restauration, du sport, de la culture, du transport aérien et de l'évènementiel. Il détermine également les montants d'exonération accordés aux travailleurs indépendants et aux artistes-auteurs.Il définit enfin les modalités d'option pour le calcul des cotisations et contributions sociales des non-salariés agricoles sur une assiette forfaitaire « nouvel installé » pour l'année 2020, en lieu et place de l'assiette triennale ou annuelle.
    Mesure d’aide au paiement des cotisations
Cette mesure concerne :
Cas 1 :
Les périodes d’emploi comprises entre le 1er février et le 31 mai 2020, par les employeurs de moins de 250 salariés qui exercent leur activité principale :
    Soit dans ceux des secteurs relevant du tourisme, de l’hôtellerie, de la restauration, du sport, de la culture, du transport aérien et de l’évènementiel qui ont été particulièrement affectés par les conséquences économiques et financières de la propagation de l’épidémie de covid-19 au regard de la réduction de leur activité en raison notamment de leur dépendance à l’accueil du public ;
    Soit dans les secteurs dont l’activité dépend de celle des secteurs mentionnés à l’alinéa précédent et qui ont subi une très forte baisse de leur chiffre d’affaires.
Cas 2 :
Les périodes d’emploi comprises entre le 1er février 2020 et le 30 avril 2020, par les employeurs de moins de 10 salariés dont l’activité principale relève d’autres secteurs que ceux mentionnés au point 1, implique l’accueil du public et a été interrompue du fait de la propagation de l’épidémie de covid-19, à l’exclusion des fermetures volontaires.
Elle correspond à un montant égal à 20 % du montant des revenus d’activité (ceux de l’assiette L. 242-1 CSS) déclaré sur les périodes d’emploi précitées.Cette aide sera utilisable pour le paiement de l’ensemble des cotisations et contributions dues à l’organisme de recouvrement au titre de l’année 2020 : sur les dettes antérieures à la période d’emploi visée par le dispositif, sur les cotisations et contributions reportées ou sur celles dues sur les échéances à venir, après application de l'exonération exceptionnelle mise en place dans le cadre de la crise sanitaire et de toute autre exonération totale ou partielle applicable.
Les dispositions mentionnées ci-avant sont applicables à Mayotte et Saint-Pierre-et-Miquelon, sous réserve des adaptations liées aux modalités d'application du régime de sécurité sociale dans ces collectivités.
    Traitement dans la norme DSN
Pour l'ACOSS
Le CTP « 051 » est à utiliser à partir d’une DSN de mois principal déclaré Juillet 2020. Il donne l’information sur l’aide au paiement des cotisations à maille agrégée.
Ce CTP a un format d’information, comme le CTP 400 lorsque le CICE était déclaré, avec un « Qualifiant d'assiette - S21.G00.23.002 » déplafonné. Il est donc à renseigner avec la valeur « 920 ».
La rubrique « Montant d’assiette - S21.G00.23.004 » est également à renseigner avec une assiette égale à 20% des rémunérations au sens de l’art.L242-1 du Code de la sécurité sociale, au titre des périodes Février à Avril 2020 (cas 1°) ou Février à Mai 2020 (cas 2°). Cette déclaration se fait en une seule fois et l’imputation de l’aide sur les échéances passées est réalisée par l’Urssaf Le montant de l’aide sera à régulariser dans le cas de modifications ultérieures des rémunérations servant de base au calcul de l’aide.
La période de rattachement correspond au mois principal déclaré 2020 au cours duquel le montant d’aide est porté en DSN.Il n’y a pas lieu de rattacher ce montant aux périodes d’emploi de Février à Mai 2020.
Conséquences sur le montant de cotisations à régler(« Montant du versement - S21.G00.20.005 ») :
    Si l’employeur est à jour de ses cotisations :
        Le montant d’aide peut être déduit du montant de cotisations réglé au titre de la période courante
        Le montant du prélèvement SEPA(bloc « Versement organisme de protection sociale - S21.G00.20 ») est alors diminué du montant porté au CTP « 051 »
    Si après cette imputation par l’employeur, il subsiste un montant d’aide au versement, il sera à utiliser lors de l’échéance déclarative suivante.
    Si l’employeur a reporté le paiement des cotisations au cours des périodes du premier semestre 2020 :
        Le montant d’aide déclaré au CTP 051 ne peut alors pas être déduit du montant de cotisations réglé au titre de la période courante
        L’Urssaf procédera alors à l’imputation de l’aide au versement sur les périodes pour lesquelles les cotisations n’ont pas été versées car ayant fait l’objet d’un report
        Après cette imputation, l’Urssaf notifiera à l’employeur l’imputation qui a été faite de l’aide au versement
    Dans l’hypothèse où le montant d’aide au versement est supérieur au montant de cotisations dues, l’Urssaf notifiera à l’employeur le montant résiduel d’aide ; l’employeur devra minorer d’autant le paiement de l’échéance déclarative suivante.";

        /// <summary>
        /// Fixed reference text on the employer contribution exemption, shown unchanged by
        /// info_exo_button1_Click in a message box titled for CTP 667. Like the aid text, it is
        /// only displayed and is never parsed.
        /// </summary>
        private string texteExoCovid =
@"    Déclarer une exonération de cotisations patronales pour les entreprises affectées par la crise sanitaire 
Modalités déclaratives DSN de l’exonération de cotisations patronales(champ de la réduction générale, hors cotisations de retraite complémentaire obligatoire) pour les entreprises affectées par la crise sanitaire
    Objectifs de la fiche :
    Rappel du contexte
L’article 65 de la loi n° 2020-935 du 30 juillet 2020 de finances rectificative a pour objet de mettre en œuvre les engagements pris par le Gouvernement d’accorder aux entreprises les plus touchées par la crise économique actuelle une mesure exceptionnelle d’exonération de cotisations et contributions sociales ainsi que de définir les conditions leur permettant d’obtenir des remises de dettes sur ces cotisations, ou des plans d’apurement.
Ces mesures permettent notamment aux secteurs du tourisme, de l’hôtellerie, de la restauration, de la culture, de l’événementiel, du sport et du commerce de détail non alimentaire de réduire leurs passifs sociaux très rapidement et massivement, en particulier pour les TPE et les PME.
Parmi ces mesures, il est prévu une exonération des cotisations patronales entrant dans le champ d’application de la réduction générale des cotisations.
Le décret n° 2020-1103 du 1er septembre 2020 relatif aux cotisations et contributions sociales des entreprises, travailleurs indépendants et artistes-auteurs affectés par la crise sanitaire définit les secteurs d'activité éligibles aux dispositifs d'exonération et d'aide au paiement des cotisations et des contributions sociales prévues à l'article 65 de la loi n° 2020-935 du 30 juillet 2020 de finances rectificative pour 2020, ainsi que les conditions de leur mise en œuvre, le niveau de baisse de chiffre d'affaires caractérisant, pour celles des activités pour lesquelles cette condition est nécessaire, la dépendance aux secteurs du tourisme, de l'hôtellerie, de la restauration, du sport, de la culture, du transport aérien et de l'évènementiel. Il détermine également les montants d'exonération accordés aux travailleurs indépendants et aux artistes-auteurs.Il définit enfin les modalités d'option pour le calcul des cotisations et contributions sociales des non-salariés agricoles sur une assiette forfaitaire « nouvel installé » pour l'année 2020, en lieu et place de l'assiette triennale ou annuelle.
    Mesure d’exonération des cotisations et contributions patronales
Cette mesure concerne :
Cas 1 :
Les périodes d’emploi comprises entre le 1er février et le 31 mai 2020, par les employeurs de moins de 250 salariés qui exercent leur activité principale : 
    Soit dans ceux des secteurs relevant du tourisme, de l’hôtellerie, de la restauration, du sport, de la culture, du transport aérien et de l’évènementiel qui ont été particulièrement affectés par les conséquences économiques et financières de la propagation de l’épidémie de covid-19 au regard de la réduction de leur activité en raison notamment de leur dépendance à l’accueil du public ; 
    Soit dans les secteurs dont l’activité dépend de celle des secteurs mentionnés à l’alinéa précédent et qui ont subi une très forte baisse de leur chiffre d’affaires.
Cas 2 : 
Les périodes d’emploi comprises entre le 1er février 2020 et le 30 avril 2020, par les employeurs de moins de 10 salariés dont l’activité principale relève d’autres secteurs que ceux mentionnés au cas 1, implique l’accueil du public et a été interrompue du fait de la propagation de l’épidémie de covid-19, à l’exclusion des fermetures volontaires.
En Guyane et à Mayotte, les périodes d'emploi prévues pour les cas 1 et 2 s'étendent du 1er février 2020 jusqu'au dernier jour du mois au cours duquel l'état d'urgence sanitaire prend fin dans ces collectivités.
Enfin, pour les employeurs pour lesquels l'interdiction d'accueil du public a été prolongée, les périodes d'emploi prévues aux mêmes cas 1 et 2 s'étendent du 1er février 2020 jusqu'au dernier jour du mois précédant celui de l'autorisation d'accueil du public.
Cette exonération est appliquée sur les cotisations et contributions sociales patronales entrant dans le champ de la réduction générale, à l’exception des cotisations de retraite complémentaire.Elle porte sur ces cotisations patronales restant dues après application de la réduction générale ou de toute autre exonération totale ou partielle de cotisations sociales ou de taux spécifiques, d’assiettes et de montants forfaitaires de cotisations.Cette exonération est cumulable avec l’ensemble de ces dispositifs.
    Traitement dans la norme DSN
Prérequis :
    Avoir régularisé toutes les situations d’activité partielle de la période si l’entreprise a eu recours au dispositif;
        Avoir déclaré cette exonération de cotisations patronales au plus tard à l’échéance de la DSN de septembre, c’est-à-dire dans les DSN exigibles au 5 ou 15 octobre.
    Au niveau agrégé pour l'ACOSS :
Le CTP « 667 » est à utiliser.Il donne l'information sur le montant d'exonération de cotisations patronales(champ de la réduction générale, hors cotisations de retraite complémentaire obligatoire). Il n'est à utiliser que pour les périodes de Février 2020 au 31 octobre 2020 inclus (à utiliser jusqu’au 31 mai inclus pour le cas 1, 30 Avril 2020 inclus pour le cas 2 et jusqu'au 31 octobre pour la Guyanne, Mayotte et les employeurs pour lesquels l'interdiction d'accueil du public a été prolongée).
Ce CTP a un format de réduction, comme le CTP « 668 » de réduction générale, avec un « Qualifiant d'assiette S21.G00.23.002 » plafonné. Il est donc à renseigner avec la valeur « 921 ». La rubrique « Montant de cotisation – S21.G00.23.005 » est également à renseigner.
Dans la table de référence des codes types de personnel, le CTP « 667 » apparaîtra clôturé car il est utilisable uniquement sur les périodes de Février au 31 octobre 2020. Il sera consultable dans la table de l’historique des CTP. ";
        #endregion

        /// <summary>
        /// Builds the controls and then fills the tall information label. No calculation runs here,
        /// so the three result labels keep their designer value of 0.00 until the user presses the
        /// period OK button.
        /// </summary>
        public FormInfoExoAideCovid()
        {
            // Must run first, because EcrireInfos writes to info_ultraLabel1, and that label only
            // exists once InitializeComponent has created it.
            InitializeComponent();
            EcrireInfos();
        }

        /// <summary>
        /// Affiche les informations sur les exonérations et aides
        /// </summary>
        private void EcrireInfos()
        {
            // Summary text for the user, kept as a verbatim string so its blank lines and bullets
            // survive. It replaces the designer's placeholder text in info_ultraLabel1.
            string s =
@"EXONERATIONS ET AIDES AU PAIEMENT DES COTISATIONS COVID 19
 

A - EXONERATION PARTIELLE DES COTISATIONS PATRONALES : 
Prérequis necessaire : 
Pour bénéficier de ce dispositif, les situations d’activité partielles devront avoir été régularisées en DSN. En somme, les entreprises déterminent leur éligibilité, et en cas de contrôle, elles devront apporter les éléments probants (champ d’application : code NAF, activité réellement exercée, baisse du chiffre d’affaires). 
Critères sectoriels d’éligibilité à l’exonération des cotisations patronales 

* Secteur 1 : Entreprises ou associations de moins de 250 salariés relevant des secteurs particulièrement affectés par la crise économique, ou ceux dont l’activité en dépend
les stations service en font parti !
Conditions :
1.Une baisse de CA d’au moins 80% durant la période comprise entre le 15/03/2020 et le 15/05/2020 par rapport à la même période de l’année précédente
2.Ou une baisse de CA durant la période comprise entre le 15 / 03 / 2020 et le 15 / 05 / 2020 par rapport à la même période de l’année précédente, représentant au moins 30 % du CA de l’année 2019.
Pour les entreprises du secteur 1, l’exonération porte sur les cotisations patronales dues au titre de la période d’emploi comprise entre le 01/02/2020 et le 31/05/2020 sauf prolongation jusqu’au dernier jour du mois précédent celui de l’autorisation d’accueil du public 

* Secteur 2 : Entreprises de – de 10 salariés exerçant leur activité principale dans un des secteurs ci-dessous : autres secteurs que ceux du secteur 1 dont l’activité impliquant l’accueil du public a été interrompue du fait de la propagation de l’épidémie, à l’exclusion des fermetures volontaires(décret n°2020-293 du 23/03/2020).
Pour les entreprises du secteur 2, l’exonération porte sur les cotisations patronales dues au titre de la période d’emploi comprise entre le 01/02/2020 et le 30/04/2020 sauf prolongation jusqu’au dernier jour du mois précédent celui de l’autorisation d’accueil du public 

 * 3.    Les modalités d’exonération de cotisations patronales :
 Les salariés éligibles sont ceux bénéficiant d’un contrat de travail et ceux obligatoirement affiliés à l’assurance chômage (exclusion des mandataires sociaux non titulaires d’un contrat de travail par exemple, mais qui pourront bénéficier du même dispositif que celui applicable aux travailleurs indépendants, sous réserve de respecter les mêmes conditions de baisse d’activité) 
L’exonération est appliquée sur les cotisations et contributions sociales dues par l’employeur entrant dans le champ de la réduction générale, hors cotisations de retraite complémentaire obligatoire. De plus, elle est appliquée sur les cotisations et contributions restant dues après application de la réduction générale ou de toute exonération totale ou partielle de cotisations sociales et après application de taux spécifiques, d’assiettes et de montants forfaitaires de cotisations.
L’exonération sociale sera déclarée au niveau des DSN au titre des périodes d’emploi de septembre 2020(à déclarer sur la DSN d’Octobre) ou dans celles exigibles au titre des périodes d’emploi d’octobre 2020 envoyées avant le 31 / 10 / 2020, par une régularisation des DSN déclarées au titre des périodes d’emploi concernées. 


B - AIDE AU PAIEMENT DES COTISATIONS 
Les employeurs bénéficiant des exonérations de cotisations sociales ci-dessus, sont également éligibles à l’aide au paiement des cotisations. Cette aide prend la forme d’un « crédit égale à 20% de la masse salariale » soumise à cotisations URSSAF déclarées pendant la période d’exonérations 
Le montant de cette aide sera imputable sur l’ensemble des sommes dues aux URSSAF au titre de 2020, après application de l’exonération de crise mis en place par la présente loi, et de toute autre exonération totale ou partielle applicable. L’aide sera déclarée selon les mêmes modalités d’application de l’exonération de cotisations patronales (mais en une seule fois en DSN dans les blocs de déclaration prévus à cet effet).
Le montant total des exonérations et aides au paiement perçues par l’entreprise pour 2020, ne peut excéder 800 000€ au total. Par exception, ce montant s’élève à 120 000€ pour les entreprises du secteur de la pêche et de l’aquaculture et à 100 000€ par entreprise pour le secteur de la production agricole primaire.
A la différence du précédent dispositif d’exonération, les dirigeants d’entreprises non titulaires d’un contrat de travail sont éligibles et le montant de l’aide est fixé dans les conditions prévues à l’artiche 8 du décret n°2020 - 1103 du 01 / 09 / 20.Ce montant est de:
1.    2400€ pour les mandataires sociaux dont l’activité relève des secteurs S1 et S1 Bis susmentionnés.
2.    1800€ pour les mandataires sociaux dont l’activité relève des secteurs S2.
NB : L’exonération et l’aide bénéficient uniquement aux entreprises, personnes physiques ou morales qui ne sont pas des SCI, qui ne sont pas des établissements de crédit ou des sociétés de financement et qui n’étaient pas en difficulté au 31 / 12 / 2019.
Dans tous les cas, il appartient à l’employeur de s’assurer que la somme des aides perçues dans le cadre de ces dispositifs temporaires, est inférieure au plafond qui lui est applicable et de déduire de ce plafond les autres aides dont il aurait bénéficié avant d’appliquer les exonérations et l’aide. 

 Sources : 
 https://mesures-covid19.urssaf.fr/ , 
 https://www.urssaf.fr/portail/home/employeur/beneficier-dune-exoneration/mesures-covid-19.html ,  
 https://dsn-info.custhelp.com/app/answers/detail_dsn/a_id/2348";
            // The label sits below the group box and is far taller than the window, so the form's
            // AutoScroll setting is what lets the whole text be read.
            info_ultraLabel1.Text = s;
        }

        /// <summary>
        /// Totals the payroll contribution rows whose period starts within the chosen dates and
        /// shows three results: estimated exemption, gross pay base, and 20% of that base. Each
        /// call recomputes everything from the database, so pressing OK again after changing the
        /// dates replaces the previous figures.
        /// </summary>
        private void Calcul()
        {
            // Any database or conversion error is passed to ClassErreur. In that case the result
            // labels keep whatever they showed before.
            try
            {
                #region cotisation
                // Uses the shared ClassBD from C_DataService, not a new connection, so its command
                // object and adapter may still hold state from other callers.
                ClassBD bd = C_DataService.ClassBd; // Classe Base : BD
                // The shared command keeps parameters from earlier queries. Clearing them first
                // stops duplicate @debut or @fin names and stray parameters from reaching this
                // query.
                bd.Cmd.Parameters.Clear();
                // Date strips the time part, so the comparison is made from midnight of the chosen
                // day.
                bd.AjouterParam("@debut", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is exclusive in the query below. With the designer defaults (1 Feb
                // to 30 Apr), a payslip whose period starts on 30 Apr is not counted.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date);

                // Joins each contribution row to its payslip and to its employment record,
                // matching both the employment id and the employee number. Only payslips whose
                // start date falls in [debut, fin) are kept, and employment categories AN, AG, IG
                // and PS are left out.
                bd.Cmd.CommandText = @"select * from cotisation_sal join paye on paye_id=cotsal_num_paye and paye_debut_periode>=@debut and paye_debut_periode<@fin join emploi on emp_id=cotsal_num_emploi and emp_num_sala=cotsal_num_sala and (emp_categorie<>'AN' and emp_categorie<>'AG' and emp_categorie<>'IG' and emp_categorie<>'PS' )";
                // The adapter runs whatever command is set as its SelectCommand. Pointing it at
                // the shared command just filled in makes Fill use this query and these
                // parameters.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                // A fresh DataTable on each call means rows from an earlier calculation never
                // carry over. An empty result leaves every total at zero, and each label then
                // shows 0.
                bd.DataAdapter.Fill(dt);
                // All totals start at zero and are built up row by row in decimal, so rounding
                // happens only once, when the results are displayed.
                decimal totalsecu = 0;
                decimal totalreduc = 0;
                decimal totalexo = 0;
                decimal totalbrut = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // Per-row sum of ten employer-side contribution amounts. Convert.ToDecimal
                    // throws on a DBNull value, so a row with any of these columns empty ends in
                    // the catch block.
                    decimal totalsec = Convert.ToDecimal(dr["cotsal_mt_maladie_pp"]) + Convert.ToDecimal(dr["cotsal_mt_compl_maladie_pp"])
                        + Convert.ToDecimal(dr["cotsal_mt_vieillesse_pp_plaf"]) + Convert.ToDecimal(dr["cotsal_mt_vieillesse_pp_deplaf"])
                        + Convert.ToDecimal(dr["cotsal_mt_alloc_fam_pp"]) + Convert.ToDecimal(dr["cotsal_mt_cplt_af"])
                        + Convert.ToDecimal(dr["cotsal_mt_ass_chomage_pp"]) + Convert.ToDecimal(dr["cotsal_mt_contrib_sol_pp"])
                        + Convert.ToDecimal(dr["cotsal_mt_fnal_pp_plaf"]) + Convert.ToDecimal(dr["cotsal_mt_fnal_pp_deplaf"]);
                    // The two reduction amounts stored on the same row are added together and then
                    // taken off that row's contribution sum.
                    decimal totalredu = Convert.ToDecimal(dr["cotsal_REDUCTION_fillon"]) + Convert.ToDecimal(dr["cotsal_montant_lodeom"]);

                    // The exemption estimate is contributions minus reductions, summed over all
                    // rows. For example, a row with 500 in contributions and 120 in reductions
                    // adds 380.
                    totalexo += totalsec - totalredu;
                    totalsecu += totalsec;
                    totalreduc += totalredu;
                    // Gross salary from the same row. It becomes the base for the aid figure.
                    decimal totalbru = Convert.ToDecimal(dr["cotsal_salaire_brut"]);
                    totalbrut += totalbru;
                }

                // Rounded to a whole unit, with halves rounded away from zero. A total of 380.5 is
                // shown as 381, and -380.5 as -381.
                exo_ultraLabel7.Text = Math.Round(totalexo, 0, MidpointRounding.AwayFromZero).ToString("0");
                // Same rounding for the gross base. A total of 12345.50 is shown as 12346.
                base_aide_ultraLabel7.Text = Math.Round(totalbrut, 0, MidpointRounding.AwayFromZero).ToString("0");
                // The aid is 20% of the unrounded gross total, rounded only at the end. With a
                // total of 12345.50 the result is 2469.1, shown as 2469.
                montant_aide_ultraLabel9.Text = Math.Round(totalbrut * 20 / 100, 0, MidpointRounding.AwayFromZero).ToString("0");
                #endregion
            }
            catch (Exception ex)
            {
                // Reports the full exception text, tagged with the current company name and the
                // number 271. No result label is changed here.
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + 271);
            }
        }

        /// <summary>
        /// Permet de valider les montants de l'aide et de l'exonération
        /// </summary>
        private void ValiderMontant()
        {
            // A failed conversion of either text box is caught below. In that case DialogResult is
            // not set and the window stays open.
            try
            {
                // Nothing is stored unless the user answers Yes. Answering No leaves the window
                // open with the typed values unchanged.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider ces montants ??","CONFIRMATION",
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Reads the value the user typed in the aid box, not the calculated labels.
                    // The mask accepts only digits (up to six here), so the amount is a whole
                    // number.
                    C_DataService.Aide_covid19 = Convert.ToDecimal(aide_mt_maskedTextBox2.Text);
                    // Same for the exemption box, whose mask allows up to five digits. Both values
                    // land in static properties of C_DataService, where other code can read them
                    // once this dialog closes.
                    C_DataService.Exo_covid19 = Convert.ToDecimal(exo_mt_maskedTextBox1.Text);

                    // Setting DialogResult closes the form when it was opened with ShowDialog, and
                    // it tells the caller that amounts were stored.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                // Same reporting as in Calcul, with the same company name and number, so the
                // message alone does not show which of the two methods failed.
                ClassErreur.Erreur(ex.ToString(), Societe.NomCourant + " " + 271);
            }
        }

        /// <summary>
        /// Handler for the button that stores the amounts in the DSN data. All the logic is in
        /// ValiderMontant, including the confirmation prompt.
        /// </summary>
        private void ok_button1_Click(object sender, EventArgs e)
        {
            ValiderMontant();
        }

        /// <summary>
        /// Shows the aid reference text. The message box is modal, and nothing on the form changes.
        /// </summary>
        private void info_aide_button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.texteAideCovid, "CTP 051 AIDE PAIEMENT");
        }

        /// <summary>
        /// Shows the exemption reference text in the same way, with a caption naming CTP 667.
        /// </summary>
        private void info_exo_button1_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this.texteExoCovid, "CTP 667 EXONETATIONS COTISATIONS PATRONALES");
        }

        /// <summary>
        /// Handler for the OK button next to the two date editors. It must be pressed after the
        /// dates are changed, because changing a date by itself does not recompute the figures.
        /// </summary>
        private void ok_periode_button1_Click(object sender, EventArgs e)
        {
            // Only fills the three result labels. The user still copies the figures into the
            // masked boxes by hand before validating.
            Calcul();
        }
    }
}
