/*
 * Builds a DSN declaration as a flat list of grid rows, each holding a label (LIBELLE), a rubric
 * code (CODE), a value (VALEUR) and sometimes a hint (INFO) and a highlight colour. The method
 * reads the DSN settings row and the company bank row. It then appends the sender and declaration
 * headers, the company and establishment blocks, the aggregated contribution blocks of a monthly
 * declaration, blocks for each employee row returned by the payroll query, and the closing totals.
 * Rows appear in band 0 in the order of the AddNew calls. Period, nature and type fields are read
 * here, not set; _iban and _bic are computed early and reused in the employee stop blocks.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;


namespace BraleZo.ComptaPaye.PAYE.DSN
{
    public partial class Form_dsn : Form
    {
        /// <summary>
        /// Appends rows to band 0 without clearing it first, so a second call adds a second full
        /// declaration after the first. _debut_periode, _fin_periode, _nature_decl, _type_decl and
        /// the other envelope fields must hold their values before the call. When a data check
        /// fails it shows a MessageBox and carries on; only a missing settings row stops it early.
        /// </summary>
        private void remplir_grille()
        {
            // Any exception thrown below lands in the catch at the end, for example a failed
            // query, a DBNull passed to Convert.ToDecimal or Convert.ToDateTime, or an index past
            // the end of a row array. The rows added before the failure stay in the grid.
            try
            {
                // Only the first row of infos_dsn is read and any further rows are ignored. The
                // adapter's SelectCommand is set to bd.Cmd again before each Fill, because bd.Cmd
                // carries every query in this method in turn.
                bd.Cmd.CommandText = "select * from infos_dsn ";
                DataTable d = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(d);

                // With no settings row nothing is added to the grid: the message is shown and the
                // method returns before reading the bank table.
                if (d.Rows.Count == 0)
                {
                    MessageBox.Show("Paramétrage dsn a faire d'abord ! ");
                    return;
                }

                DataRow dr = d.Rows[0];

                // The settings columns are copied into form fields as strings. A DBNull value
                // becomes an empty string through ToString, so a blank column later gives an empty
                // VALEUR cell rather than an exception. These fields feed the S20.G00.07,
                // S21.G00.06 and S21.G00.11 rows written further down.
                _cont_nom = dr["dsn_contact_decl_nom"].ToString();
                _cont_tel = dr["dsn_contact_decl_tel"].ToString();
                _cont_mail = dr["dsn_contact_decl_mail"].ToString();

                _siege_siren = dr["dsn_siege_siren"].ToString();
                _siege_nic = dr["dsn_siege_nic"].ToString();
                _siege_code_APEN = dr["dsn_siege_code_apen"].ToString();
                _siege_adr1 = dr["dsn_siege_adr1"].ToString();
                _siege_cpost = dr["dsn_siege_cpost"].ToString();
                _siege_localite = dr["dsn_siege_localite"].ToString();
                _siege_compl_loc = dr["dsn_siege_compl_loc"].ToString(); // a l'intérieur
                _siege_service_distrib = dr["dsn_siege_service_distrib"].ToString();

                // _etab_nic and _etab_APE replace the head-office values in the S21.G00.11 rows
                // only when Class_agence.ag_id is above zero. _etab_nic is also joined, with no
                // test of ag_id, into the entity rows S21.G00.20.002 and S21.G00.22.002.
                _etab_nic = dr["dsn_etab_nic"].ToString();
                _etab_APE = dr["dsn_etab_APET"].ToString();

                // The sender contact values go to S10.G00.02. The mail, telephone and fax lengths
                // are checked only after their rows are written, so a short value still lands in
                // the grid and the user only gets a warning.
                emet_civ = dr["dsn_emetteur_civ"].ToString();
                emet_nom_prenom = dr["dsn_emetteur_nom_prenom"].ToString();
                emet_code_domaine = dr["dsn_emetteur_domaine"].ToString();
                emet_mail = dr["dsn_emetteur_mail"].ToString();
                emet_tel = dr["dsn_emetteur_tel"].ToString();
                emet_fax = dr["dsn_emetteur_fax"].ToString();

                // The fields for the recipient of the operations report are written unchanged to
                // S10.G00.03.001 to .003, with no check.
                dest_cre_siren = dr["dsn_dest_cre_siren"].ToString();
                dest_cre_nic = dr["dsn_dest_cre_nic"].ToString();
                dest_cre_mel = dr["dsn_dest_cre_mail"].ToString();

                // The fraction number is stored as text and written as-is to S20.G00.05.003; it is
                // not recomputed from the period.
                _num_frac = dr["dsn_numero_fraction"].ToString();

                // The company bank row supplies the BIC and the pieces of the account identifier
                // used in S21.G00.20 and in each employee stop block.
                bd.Cmd.CommandText = "select * from banque_societe";
                DataTable dtb = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtb);
                DataRow drb;
                // With several bank rows, the first one whose bs_paye equals 'O' is chosen. If
                // none does, Select returns an empty array, [0] throws and the run ends in the
                // outer catch. With exactly one row that row is taken whatever bs_paye holds. With
                // no row at all, Rows[0] throws in the same way.
                if (dtb.Rows.Count > 1)
                {
                    drb = dtb.Select("bs_paye='O'")[0];
                }
                else
                {
                    drb = dtb.Rows[0];
                }
                // _bic keeps the trimmed BIC for the stop blocks. A value under 10 characters only
                // raises a message; the method goes on and uses it anyway.
                _bic = drb["bs_bic"].ToString().Trim();
                if (_bic.Length < 10)
                {
                    MessageBox.Show("Vous devez renseigner le code bic de votre banque correctement : " + _bic);
                }
                // An empty bs_code_iban column is replaced by the four-character prefix FR76.
                // Otherwise the stored text is kept, and the bank, branch, account and key columns
                // are appended after it in the next step.
                if (drb["bs_code_iban"].ToString().Trim().Length == 0)
                {
                    _iban = "FR76";
                }
                else
                {
                    _iban = drb["bs_code_iban"].ToString().Trim();
                }

                // Worked example with an empty IBAN column: prefix FR76, bank code 12345, branch
                // 67890, account 01234567890 and key 12 give FR7612345678900123456789012, which is
                // 27 characters. Each part is trimmed before joining, so padding in the columns
                // does not add to the length.
                _iban = _iban + drb["bs_code_banque"].ToString().Trim() + drb["bs_code_guichet"].ToString().Trim() + drb["bs_compte"].ToString().Trim() + drb["bs_cle_rib"].ToString().Trim();

                // A result shorter than 27 characters triggers a warning, for instance when the
                // account column is empty. The short string is still used in S21.G00.20.004 and
                // S21.G00.60.007.
                if (_iban.Length < 27)
                {
                    MessageBox.Show("Vous devez renseigner vos coordonnées bancaires correctement : " + _iban);
                }
                // The two period parameters are added once through bd.AjouterParam, before the
                // later queries that name @debut_periode and @fin_periode. Those queries do not
                // add them again.
                bd.AjouterParam("@debut_periode", _debut_periode);
                bd.AjouterParam("@fin_periode", _fin_periode);
                // mens is true only for nature 01. It gates the whole contribution section, the
                // employee query text and the contract, type and amount rows of the S21.G00.51
                // groups further down.
                bool mens = false;
                if (_nature_decl == "01")
                {
                    mens = true;
                }
                // s is a scratch string reused in turn for the SIREN, the NIC, the employee
                // registration number and the stop reason code.
                string s = "";
                UltraGridRow row1;
                //S10.G00.00.001 nom logiciel
                //S10.G00.00.002 nom editeur 
                //S10.G00.00.003 num version logiciel
                //S10.G00.00.005 environnement  envoi fichier
                // S10.G00.00.006  ver norme  04-01
                //S10.G00.00.007 point de depot URSSAF
                //S10.G00.00.008 type envoi
                //S10.G00.01.001 siren
                //S10.G00.01.002 nic
                //S10.G00.01.003 raison sociale
                //S10.G00.01.004 adresse1
                //S10.G00.01.005 cpost
                //S10.G00.01.006 localite/ville
                //S10.G00.01.007 code pays RE 
                //S10.G00.01.009 adresse 2 
                //S10.G00.02.001 civ  madame 02 ou monsieur 01
                //S10.G00.02.002 nom prenom contact emeteur
                //S10.G00.02.003 code domaine 01
                //S10.G00.02.004 mail
                //S10.G00.02.005 tel
                //S10.G00.02.006 fax
                //S10.G00.03.001 siren destinataire CRE
                //S10.G00.03.002 nic   "
                //S10.G00.03.003 mail  "
                //S20.G00.05.001 nature decl 01 , mensuelle 
                //            02 signalement fin de contrat
                //            04 signalement arret travail
                //            05 signalement reprise de contrat
                //S20.G00.05.002 type decl 01,02(mensuelle),03,05(evenementiel)
                //S20.G00.05.003 numero fraction 101  ( 1 er mois 01 , sur un total de 01)
                //S20.G00.05.004 nunero ordre 01 (date 1)
                //S20.G00.05.005 mois deb période
                //S20.G00.05.007 date de constitution fichier
                //S20.G00.05.008 total ou partielle 01
                //S20.G00.05.009 id decl pr evenementiel
                //S20.G00.07.001 nom prenom contact
                //S20.G00.07.002 telephone
                //S20.G00.07.003 mail
                //S21.G00.06.001 siren
                //S21.G00.06.002  nic siege
                //S21.G00.06.003 code APEN
                //S21.G00.06.004 adresse
                //S21.G00.06.005 cpost
                //S21.G00.06.006 localite
                //S21.G00.06.007 compl localisation (a l'interieur )
                //S21.G00.06.008 service de distribution
                //S21.G00.06.009   effectif 31 12 ( si dsn mensuelle et dern mois de decembre)
                //S21.G00.11.001 nic etab
                //S21.G00.11.002 APET
                //S21.G00.11.003 adresse1
                //S21.G00.11.004 cpost
                //S21.G00.11.005 localite
                //S21.G00.11.006 complement de localisation
                //S21.G00.11.008 : effectif en fin de periode de déclaration ( en nbre mesure absolue)
                //S21.G00.11.017 : code nature juridique  de l employeur
                // s21.G00.20.001  identifiant OPS URSSAF = 31463548300014
                //S21.G00.20.002 entité affectation des operations : siren+nic 
                //S21.G00.20.003 : BIC
                //S21.G00.20.004 : IBAN
                //S21.G00.20.005: montant versement
                //S21.G00.20.006: date de debut periode rattachement des cotisations
                //S21.G00.20.007: date de fin periode rattachement des cotisations
                // 21.G00.22.001 OPS
                //S21.G00.22.002 entité affectation
                //S21.G00.22.003 date debut periode rattachement des cotisations
                //S21.G00.22.004 date fin periode rattachement
                //S21.G00.22.005 montant total des cotisations
                //S21.G00.23.001 code de cotisation 100 , 260 , 332 , 671 RED Fillon
                //S21.G00.23.002 qualifiant assiette  920
                //S21.G00.23.003 taux coti
                //S21.G00.23.004 montant assiette
                //S21.G00.23.005 montant cotisation
                //S21.G00.23.006 code insee commune
                //S21.G00.30.001 n° secu
                //S21.G00.30.002 nom
                //S21.G00.30.003 nom d'usage
                //S21.G00.30.004 prenoms
                //S21.G00.30.005 sexe
                //S21.G00.30.006 date naiss
                //S21.G00.30.007 ville naissance
                //S21.G00.30.008 adresse
                //S21.G00.30.009 cpost
                //S21.G00.30.010 localite
                //S21.G00.30.011 code pays
                //S21.G00.30.013 code UE
                //S21.G00.30.014 : code departement de naissance
                // 'S21.G00.30.015 : code pays de naissance
                // S21.G00.30.016 complement de la localisation
                //S21.G00.30.019 matricule dans l'entreprise
                // ******************* données contrat principal *************
                // S21.G00.40.001	Date de début (contrat)	JJMMAAAA
                // S21.G00.40.002	Statut du salarié	(conventionnel)	X(02
                //S21.G00.40.003	Code statut catégoriel AG	X(02)
                //S21.G00.40.004	Code profession et catégorie socioprofessionnelle (PCS-ESE)	X(04)
                //S21.G00.40.006	Libellé de l'emploi	X(80)
                //S21.G00.40.007	Nature du contrat de travail	X(02)
                //S21.G00.40.008	Intitulé du contrat de travail	9(02)
                //S21.G00.40.009	Numéro du contrat de travail	X(15)
                //S21.G00.40.010	Date de fin prévisionnelle	JJMMAAAA
                //La date de fin de contrat prévisionnelle est obligatoire si le type de contrat 
                //de travail renseigné en S21.G00.40.007 est un contrat à durée déterminée ou un CTT.
                // S21.G00.40.011	Unité de mesure de la quotité de travail	9(02)
                // S21.G00.40.012	Quotité de travail de référence	9(06)V99
                // S21.G00.40.013	Quotité de travail du contrat de travail	9(06)V99
                // S21.G00.40.014	Modalité d'exercice du temps de travail	9(02)
                // S21.G00.40.015	Salaire de référence porté par le contrat de travail	X(
                // S21.G00.40.016	Régime local Alsace Moselle	99 
                // S21.G00.40.017	Code convention collective applicable	X[04]
                // S21.G00.40.018	Code régime risque maladie	X(03)
                //S21.G00.40.019	SIRET du lieu de travail	9(14)
                //S21.G00.40.020	Code régime risque vieillesse	9(03)
                //S21.G00.40.021	Motif de recours	X(02)
                //S21.G00.40.026	Statut d'emploi du salarié	X(02)
                //S21.G00.60.001	Motif de l'arrêt	X(02)
                // S21.G00.60.002	Date du dernier jour travaillé	JJMMAAAA
                // S21.G00.60.003	Date de fin prévisionnelle de l'arrêt	JJMMAAAA
                //S21.G00.60.004	Subrogation	X(02)
                //S21.G00.60.005	Date de début de subrogation	JJMMAAAA
                //S21.G00.60.006	Date de fin de subrogation	JJMMAAAA
                //S21.G00.60.007	IBAN - RIB du salarié	X(34)
                //S21.G00.60.008	BIC - RIB du salarié	X(11)
                //S21.G00.60.010	Date de reprise du travail réel	JJMMAAAA
                //S21.G00.60.011	Motif de reprise	9(02)
                //S21.G00.60.012*	Date de l'accident ou première constatation médicale	JJMMAAAA
                //S21.G00.62.001	Date de fin du contrat de travail	JJMMAAAA
                // S21.G00.62.002	Motif de la rupture du contrat de travail	X(03)
                // S21.G00.62.003*	Date de notification de la rupture du contrat	JJMMAAAA
                // S21.G00.62.004*	Date de signature de la convention de rupture conventionnelle	JJMMAAAA
                // S21.G00.62.005*	Date d'engagement de la procédure de licenciement	JJMMAAAA

                //Les données S21.G00.62.001 et S21.G00.62.002 sont obligatoires à la rupture de la période d'emploi.

                // 21.G00.62.006	Dernier jour travaillé et payé au salaire habituel	JJMMAAAA
                // S21.G00.62.007	Nombre de jours ouvrables de congés payés restants	9(03)V99
                // S21.G00.62.008*	Transaction en cours	X(02)
                // S21.G00.62.009	Portabilité contrat de prévoyance	X( 02)
                // S21.G00.62.010	Nb heures de DIF n'ayant pas été utilisées	9(04)V99
                // S21.G00.62.011	Nb de mois de préavis utilisés dans le cadre du calcul CSP ( indemnité licenciement)	9(03)
                // S21.G00.62.012	Salaire net horaire du salarié	9(06)V99
                //// utilisé pour calculer le montant de l'allocation 
                //S21.G00.62.013	Montant de l'indemnité de préavis qui aurait été versée	9(08)V99
                /// ( si 031)
                ///******* données du préavis *********
                //S21.G00.63.001	Type réalisation et paiement du préavis	X(02)
                ///10	 date de debut obligatoire
                //S21.G00.63.002	Date de début de préavis	JJMMAAAA
                //S21.G00.63.003	Date de fin de préavis	JJMMAAAA

                //****** données retraites complémentaires ********
                //S21.G00.70.001	Référence du contrat de prévoyance, mutuelle ou société d'assurance	X(35)
                //S21.G00.70.002	Code organisme de prévoyance, mutuelle ou société d'assurance	X(14)
                //S21.G00.70.003	Code délégataire de gestion	X(14)
                //S21.G00.70.004	Code option retenue par le salarié	X(03)
                //S21.G00.70.005	Code population de rattachement du salarié	X(04)
                //S21.G00.70.006	Date d'affiliation	JJMMAAAA
                //S21.G00.71.002	Code régime retraite complémentaire	X(04)

                //S21.G00.50.002	Rémunération nette fiscale
                //S21.G00.50.004	Montant net versé	9(10)V99
                //S21.G00.51.001	Date de début de période de travail	JJMMAAAA
                //S21.G00.51.002	Date de fin de période de travail	JJMMAAAA
                //S21.G00.51.009	Date de début de contrat	JJMMAAAA
                //S21.G00.51.010	Numéro de contrat	X(15)
                //S21.G00.51.011	Type	9(03)
                //S21.G00.50.001*	Date de versement	JJMMAAAA
                //S21.G00.53.001	Activité TYPE	9(02)
                // S21.G00.53.002	MESURE	9(14)V99
                //S21.G00.53.003	UNITE MESURE	9(02)
                //S21.G00.52.001	Type	9(03)
                //S21.G00.52.002	Montant	9(08)V99
                //S21.G00.52.005	Date de début de contrat	JJMMAAAA
                //S21.G00.52.006	Numéro du contrat	X(15)
                //S21.G00.54.001	Type	9(03)
                //S21.G00.54.002	Montant	9(08)V99
                //S21.G00.54.003	Début période rattachement	JJMMAAAA
                //S21.G00.54.004	Fin période rattachement	JJMMAAAA


                // debut de declaration
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // Every grid entry follows the same steps: AddNew on band 0 creates the row and
                // returns it, then LIBELLE, CODE and VALEUR are set. The S10.G00.00 values come
                // straight from the _env_ fields with no check, so an empty field gives an empty
                // VALEUR.
                row1.Cells["LIBELLE"].Value = "Nom du logiciel utilisé";
                row1.Cells["CODE"].Value = "S10.G00.00.001";
                row1.Cells["VALEUR"].Value = _env_nom_logiciel;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nom de l'éditeur";
                row1.Cells["CODE"].Value = "S10.G00.00.002";
                row1.Cells["VALEUR"].Value = _env_nom_editeur;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Numéro de version du logiciel utilisé";
                row1.Cells["CODE"].Value = "S10.G00.00.003";
                row1.Cells["VALEUR"].Value = _env_version_logiciel;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code envoi du fichier d'essai ou réel : 01 = test , 02 = reel";
                row1.Cells["CODE"].Value = "S10.G00.00.005";
                row1.Cells["VALEUR"].Value = _env_code_envoi_fic;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Numéro de version de la norme utilisée";
                row1.Cells["CODE"].Value = "S10.G00.00.006";
                row1.Cells["VALEUR"].Value = _env_numero_version_norme;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Point de dépôt";
                row1.Cells["CODE"].Value = "S10.G00.00.007";
                row1.Cells["VALEUR"].Value = _env_point_depot;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Type de l'envoi";
                row1.Cells["CODE"].Value = "S10.G00.00.008";
                row1.Cells["VALEUR"].Value = _env_type_envoi;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Siren de l'émetteur de l'envoi";
                row1.Cells["CODE"].Value = "S10.G00.01.001";
                // The SIREN is the first 9 characters of the company SIRET. If the SIRET is null
                // or shorter than 9 characters, the exception is caught and the message is shown.
                // s then keeps its initial empty string, which becomes the value.
                try
                {
                    s = Class_societe._siret.Substring(0, 9);
                }
                catch (Exception)
                {
                    MessageBox.Show("Le numéro SIREN n'est pas renseigné correctement !");
                }
                row1.Cells["VALEUR"].Value = s;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nic de l'émetteur de l'envoi";
                row1.Cells["CODE"].Value = "S10.G00.01.002";
                // The NIC is read from characters 10 to 14. A SIRET shorter than 14 characters
                // makes Substring throw; the message is shown and s is not reassigned before it is
                // written.
                try
                {
                    s = Class_societe._siret.Substring(9, 5);
                }
                catch (Exception)
                {
                    MessageBox.Show("Le numéro SIRET n'est pas renseigné correctement, il manque les 5 derniers chiffres !");
                }

                row1.Cells["VALEUR"].Value = s;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nom ou raison sociale de l'émetteur";
                row1.Cells["CODE"].Value = "S10.G00.01.003";
                // Free-text company fields go through norm_texte before they are stored.
                row1.Cells["VALEUR"].Value = norm_texte(Class_societe._raison_sociale);
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Numéro, extension, nature et libellé de la voie";
                row1.Cells["CODE"].Value = "S10.G00.01.004";
                row1.Cells["VALEUR"].Value = norm_texte(Class_societe._adresse1);
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code postal";
                // The postal code is written as read from Class_societe, without norm_texte and
                // without a length check.
                row1.Cells["CODE"].Value = "S10.G00.01.005";
                row1.Cells["VALEUR"].Value = Class_societe._cpost;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Localité";
                row1.Cells["CODE"].Value = "S10.G00.01.006";
                row1.Cells["VALEUR"].Value = norm_texte(Class_societe._bdis);
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code Pays";
                row1.Cells["CODE"].Value = "S10.G00.01.007";
                // The country code is the constant RE; it is not read from the company address.
                row1.Cells["VALEUR"].Value = "RE";
                // Trim is called on _adresse2 directly, so the field must not be null. The
                // optional S10.G00.01.009 row is added only when the trimmed text is non-empty.
                if (Class_societe._adresse2.Trim() != "")
                {
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Complément de la localisation de la construction";
                    row1.Cells["CODE"].Value = "S10.G00.01.009";
                    row1.Cells["VALEUR"].Value = norm_texte(Class_societe._adresse2.Trim());
                }
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code civilité : 01 mondsieur , 02 madame";
                row1.Cells["CODE"].Value = "S10.G00.02.001";
                row1.Cells["VALEUR"].Value = emet_civ;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nom et prénom de la personne à contacter";
                row1.Cells["CODE"].Value = "S10.G00.02.002";
                row1.Cells["VALEUR"].Value = emet_nom_prenom;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code domaine d'intervention 01 = administratif, 02 : informatique, 03 = autre";
                row1.Cells["CODE"].Value = "S10.G00.02.003";
                row1.Cells["VALEUR"].Value = emet_code_domaine;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Adresse mél du contact émetteur";
                row1.Cells["CODE"].Value = "S10.G00.02.004";
                row1.Cells["VALEUR"].Value = emet_mail;
                // A mail of fewer than 6 characters after trimming only triggers a message; the
                // row above already holds the value.
                if (emet_mail.Trim().Length < 6)
                {
                    MessageBox.Show("Vous devez renseigner correctement l'adresse mail du contact émetteur !");
                }
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Adresse téléphonique";
                row1.Cells["CODE"].Value = "S10.G00.02.005";
                row1.Cells["VALEUR"].Value = emet_tel;
                // The telephone and fax checks use a 10-character minimum on the trimmed text. As
                // with the mail, the row is kept and only a message is shown.
                if (emet_tel.Trim().Length < 10)
                {
                    MessageBox.Show("Vous devez renseigner correctement l'adresse téléphonique du contact émetteur !");
                }
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Adresse fax";
                row1.Cells["CODE"].Value = "S10.G00.02.006";
                row1.Cells["VALEUR"].Value = emet_fax;
                if (emet_fax.Trim().Length < 10)
                {
                    MessageBox.Show("Vous devez renseigner correctement l'adresse fax du contact émetteur !");
                }
                // The three report-recipient rows are always added, even when the settings fields
                // are empty.
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Siren de l'entreprise destinataire du compte rendu d'exploitation";
                row1.Cells["CODE"].Value = "S10.G00.03.001";
                row1.Cells["VALEUR"].Value = dest_cre_siren;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nic de l'établissement destinataire du Compte Rendu d'Exploitation";
                row1.Cells["CODE"].Value = "S10.G00.03.002";
                row1.Cells["VALEUR"].Value = dest_cre_nic;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Adresse mél du destinataire du Compte Rendu d'Exploitation";
                row1.Cells["CODE"].Value = "S10.G00.03.003";
                row1.Cells["VALEUR"].Value = dest_cre_mel;
                // The nature code _nature_decl is written as-is. The same string is compared with
                // "01" below to decide which optional S20 rows appear.
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nature de la déclaration ( 01 : mensuelle, 02 : fin de contrat, 04: arret travail , 05 : reprise travail)";
                row1.Cells["CODE"].Value = "S20.G00.05.001";
                row1.Cells["VALEUR"].Value = _nature_decl;
                // The type code is written unchanged. Values 03, 04 and 05 also trigger the
                // S20.G00.05.006 row a few rows further on.
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Type de la déclaration(01: normale, 02 :normale neant, 03 :annule et remplace intégrale,04:annule,05:annule et remplace neant)";
                row1.Cells["CODE"].Value = "S20.G00.05.002";
                row1.Cells["VALEUR"].Value = _type_decl;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Numéro de fraction de déclaration : nd (n=n° de fraction , d= nbre total de fractions) si evenementiel: 11";
                row1.Cells["CODE"].Value = "S20.G00.05.003";
                row1.Cells["VALEUR"].Value = _num_frac;
                // The order number _num_ordre is written as-is; nothing in this method increments
                // it between runs.
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Numéro d'ordre de la déclaration (identifie rang constituion decl au cours du mois, remis a 0 chaque 1er jour mois civil)";
                row1.Cells["CODE"].Value = "S20.G00.05.004";
                row1.Cells["VALEUR"].Value = _num_ordre;
                // S20.G00.05.005 appears only for nature 01, and S20.G00.05.009 further down only
                // for any other nature, so exactly one of the two rows is written.
                if (_nature_decl == "01") // mensuelle
                {
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Date du mois principal déclaré ( obligatoire message mensuel interdit, evt) (8,8) ( 1er jour du mois de la paye : ddMMYYYY)";
                    row1.Cells["CODE"].Value = "S20.G00.05.005";
                    row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                }
                // The identifier of the cancelled or replaced declaration is added only for type
                // codes 03, 04 and 05. For 01 and 02 the row is absent.
                if (_type_decl == "03" || _type_decl == "04" || _type_decl == "05")
                {
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Identifiant de la déclaration annulée ou remplacée ( pr type decl 03,04,05 : annule....) ";
                    row1.Cells["CODE"].Value = "S20.G00.05.006";
                    row1.Cells["VALEUR"].Value = _id_decl_annul;
                }
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Date de constitution du fichier";
                row1.Cells["CODE"].Value = "S20.G00.05.007";
                // The file creation date is today's date at the moment of the call, not a period
                // date, so runs on different days give different values.
                row1.Cells["VALEUR"].Value = norm_date(DateTime.Today);
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Champ de la déclaration ( 01: decl totale, 02, partielle agricole, 03 : partielle genrale)";
                row1.Cells["CODE"].Value = "S20.G00.05.008";
                // The declaration scope is fixed at 01 for every run.
                row1.Cells["VALEUR"].Value = "01";
                if (_nature_decl != "01") //"mensuelle
                {
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Identifiant de l'évènement (1,15) chiffres : interdit mensuel , obligatoire pr evt,!= NIR employé";
                    row1.Cells["CODE"].Value = "S20.G00.05.009";
                    row1.Cells["VALEUR"].Value = _id_evt;
                }
                // The S20.G00.07 contact rows use the contact read from infos_dsn. That contact is
                // separate from the sender contact of S10.G00.02.
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nom et prénom du contact";
                row1.Cells["CODE"].Value = "S20.G00.07.001";
                row1.Cells["VALEUR"].Value = _cont_nom;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Adresse téléphonique(10,20)";
                row1.Cells["CODE"].Value = "S20.G00.07.002";
                row1.Cells["VALEUR"].Value = _cont_tel;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Adresse mél du contact";
                row1.Cells["CODE"].Value = "S20.G00.07.003";
                row1.Cells["VALEUR"].Value = _cont_mail;
                // debut du service
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // The head-office block reuses the strings read from infos_dsn, not Class_societe,
                // so it can differ from the sender block written above.
                row1.Cells["LIBELLE"].Value = "SIREN";
                row1.Cells["CODE"].Value = "S21.G00.06.001";
                row1.Cells["VALEUR"].Value = _siege_siren;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "NIC du siège";
                row1.Cells["CODE"].Value = "S21.G00.06.002";
                row1.Cells["VALEUR"].Value = _siege_nic;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code APEN";
                row1.Cells["CODE"].Value = "S21.G00.06.003";
                row1.Cells["VALEUR"].Value = _siege_code_APEN;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Numéro, extension, nature et libellé de la voie";
                row1.Cells["CODE"].Value = "S21.G00.06.004";
                row1.Cells["VALEUR"].Value = _siege_adr1;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code postal  (codes cedex non admis)";
                row1.Cells["CODE"].Value = "S21.G00.06.005";
                row1.Cells["VALEUR"].Value = _siege_cpost;
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Localité";
                row1.Cells["CODE"].Value = "S21.G00.06.006";
                row1.Cells["VALEUR"].Value = _siege_localite;
                //  S21.G00.06.007 compl localisation (a l'interieur )
                if (_siege_compl_loc.Trim() != "")
                {
                    // The two optional location rows appear only when the trimmed settings text is
                    // non-empty. The value written is the untrimmed one.
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Complément de la localisation de la construction";
                    row1.Cells["CODE"].Value = "S21.G00.06.007";
                    row1.Cells["VALEUR"].Value = _siege_compl_loc;
                }
                // S21.G00.06.008 service de distribution
                if (_siege_service_distrib.Trim() != "")
                {
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Service de distribution, complément de localisation de la voie";
                    row1.Cells["CODE"].Value = "S21.G00.06.008";
                    row1.Cells["VALEUR"].Value = _siege_service_distrib;
                }
                // Example: a monthly declaration for 01/12 to 31/12 adds the year-end headcount
                // row. One for 01/11 to 30/11, or any nature other than 01, does not. _eff_31_dec
                // is written as-is.
                if (_nature_decl == "01" && _fin_periode.Day == 31 && _fin_periode.Month == 12)  // mensuelle et pe s terminé au 31/12
                {
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Effectif moyen de l'entreprise au 31 décembre S21.G00.06.009 ( obligatoire si mois de decembre)";
                    row1.Cells["CODE"].Value = "S21.G00.06.009";
                    row1.Cells["VALEUR"].Value = _eff_31_dec;
                }
                // S21.G00.11.001 nic etab
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                // From here to S21.G00.11.006, each row uses the agency values when
                // Class_agence.ag_id is above zero and the head-office values from the settings
                // otherwise.
                row1.Cells["LIBELLE"].Value = "NIC ETABLISSEMENT AFFECTATION";
                row1.Cells["CODE"].Value = "S21.G00.11.001";
                if (Class_agence.ag_id > 0)
                {
                    row1.Cells["VALEUR"].Value = _etab_nic;
                }
                else
                {
                    row1.Cells["VALEUR"].Value = _siege_nic;
                }
                // S21.G00.11.002 APET
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code APET";
                row1.Cells["CODE"].Value = "S21.G00.11.002";
                if (Class_agence.ag_id > 0)
                {
                    row1.Cells["VALEUR"].Value = _etab_APE;
                }
                else
                {
                    row1.Cells["VALEUR"].Value = _siege_code_APEN;
                }
                // S21.G00.11.003 adresse1
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Numéro, extension, nature et libellé de la voie";
                row1.Cells["CODE"].Value = "S21.G00.11.003";
                if (Class_agence.ag_id > 0)
                {
                    // Agency address and locality texts pass through norm_texte. The head-office
                    // street and locality fallbacks are written as read from the settings.
                    row1.Cells["VALEUR"].Value = norm_texte(Class_agence.ag_adresse1);
                }
                else
                {
                    row1.Cells["VALEUR"].Value = _siege_adr1;
                }
                //   S21.G00.11.004 cpost
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Code postal";
                row1.Cells["CODE"].Value = "S21.G00.11.004";
                if (Class_agence.ag_id > 0)
                {
                    row1.Cells["VALEUR"].Value = Class_agence.ag_cpost;
                }
                else
                {
                    row1.Cells["VALEUR"].Value = _siege_cpost;
                }
                //S21.G00.11.005 localite
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Localité";
                row1.Cells["CODE"].Value = "S21.G00.11.005";
                if (Class_agence.ag_id > 0)
                {
                    row1.Cells["VALEUR"].Value = norm_texte(Class_agence.ag_bdis);
                }
                else
                {
                    row1.Cells["VALEUR"].Value = _siege_localite;
                }
                //S21.G00.11.006 complement de localisation
                if (Class_agence.ag_id > 0)
                {
                    // The complement row is optional on both sides. For an agency it depends on
                    // ag_adresse2; for the head office it depends on the same _siege_compl_loc
                    // that drives S21.G00.06.007.
                    if (Class_agence.ag_adresse2.Trim() != "")
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Complément de la localisation de la construction";
                        row1.Cells["CODE"].Value = "S21.G00.11.006";
                        row1.Cells["VALEUR"].Value = norm_texte(Class_agence.ag_adresse2.Trim());
                    }
                }
                else
                {
                    if (_siege_compl_loc.Trim() != "")
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Complément de la localisation de la construction";
                        row1.Cells["CODE"].Value = "S21.G00.11.006";
                        row1.Cells["VALEUR"].Value = norm_texte(_siege_compl_loc.Trim());
                    }
                }
                //S21.G00.11.008 effectif etab fnc pe mesure absolue
                if (_nature_decl == "01")
                {
                    // The establishment headcount and legal-nature rows are added only for nature
                    // 01, and the legal nature is fixed at 01.
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Effectif de fin de période déclarée de l'établissement";
                    row1.Cells["CODE"].Value = "S21.G00.11.008";
                    // _eff_fin_periode is a form field written as-is; it is not derived from the
                    // employees listed later.
                    row1.Cells["VALEUR"].Value = _eff_fin_periode;
                    //S21.G00.11.017 : code nature juridique  de l employeur
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Nature juridique de l'employeur";
                    row1.Cells["CODE"].Value = "S21.G00.11.017";
                    row1.Cells["VALEUR"].Value = "01";
                }
                // The contribution section runs only for monthly declarations. It reads the
                // cotisation rows of the period once into dtcotsal. A first pass computes the
                // total m; a second pass accumulates bases per code, and one S21.G00.23 group is
                // then written per code.
                if (mens)
                {
                    // Calcul du montant total cotisations
                    bd.Cmd.CommandText = "select * from cotisation_sal join paye on paye_id=cotsal_num_paye "
                     + " and paye_debut>=@debut_periode and paye_fin<=@fin_periode "
                     + "  join emploi on emp_id=cotsal_num_emploi and emp_num_sala=cotsal_num_sala ";
                    // The join keeps cotisation rows whose pay starts on or after @debut_periode
                    // and ends on or before @fin_periode. It adds the matching emploi row so that
                    // emp_contrat can be tested in the second pass.
                    DataTable dtcotsal = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtcotsal);
                    // m adds the employee and employer amounts of each contribution and subtracts
                    // the reduction and deduction columns. Example with one row where maladie po
                    // is 10, maladie pp 20, the Fillon reduction 5 and every other column 0: m =
                    // 10 + 20 - 5 = 25. Any DBNull column makes Convert.ToDecimal throw and ends
                    // the run in the outer catch.
                    decimal m = 0;
                    foreach (DataRow r in dtcotsal.Rows)
                    {
                        m += Convert.ToDecimal(r["cotsal_mt_maladie_po"]) + Convert.ToDecimal(r["cotsal_mt_maladie_pp"])
                            + Convert.ToDecimal(r["cotsal_mt_vieillesse_po_plaf"]) + Convert.ToDecimal(r["cotsal_mt_vieillesse_pp_plaf"])
                            + Convert.ToDecimal(r["cotsal_mt_vieillesse_po_deplaf"]) + Convert.ToDecimal(r["cotsal_mt_vieillesse_pp_deplaf"])
                                                       + Convert.ToDecimal(r["cotsal_mt_alloc_fam_pp"])
                            + Convert.ToDecimal(r["cotsal_mt_AT_pp"]) + Convert.ToDecimal(r["cotsal_mt_contrib_sol_pp"])
                                            + Convert.ToDecimal(r["cotsal_mt_fnal_pp_plaf"]) + Convert.ToDecimal(r["cotsal_mt_fnal_pp_deplaf"])
                            + Convert.ToDecimal(r["cotsal_mt_transport_pp"])
                            + Convert.ToDecimal(r["cotsal_mt_csg_ded_impo_po"]) + Convert.ToDecimal(r["cotsal_mt_csg_non_ded_impo_po"])
                            + Convert.ToDecimal(r["cotsal_mt_crds_po"])
                            + Convert.ToDecimal(r["cotsal_mt_prevoyance_pp"])
                            + Convert.ToDecimal(r["cotsal_mt_AGS_pp"])
                            + Convert.ToDecimal(r["cotsal_mt_ass_chomage_po"]) + Convert.ToDecimal(r["cotsal_mt_ass_chomage_pp"])
                                                   + Convert.ToDecimal(r["cotsal_mt_csg_bonus"])
                                                           + Convert.ToDecimal(r["cotsal_mt_forfait_social"]) + Convert.ToDecimal(r["cotsal_mt_forfait_social_bis"])
                            + Convert.ToDecimal(r["cotsal_mt_syndicat"]) + Convert.ToDecimal(r["cotsal_mt_cplt_af"])
                            - Convert.ToDecimal(r["cotsal_mt_ded_af"]) - Convert.ToDecimal(r["cotsal_REDUCTION_fillon"])
                            - Convert.ToDecimal(r["cotsal_reduction_hsup_po"]) - Convert.ToDecimal(r["cotsal_reduction_hsup_pp"])
                            - Convert.ToDecimal(r["cotsal_montant_lodeom"]);
                    }
                    // The payment block S21.G00.20 is written only when _prelev_ursaaf is true.
                    // The S21.G00.22 block after it is written for every monthly declaration, and
                    // both carry the same total m.
                    if (_prelev_ursaaf == true)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Identifiant Organisme de Protection Sociale";
                        row1.Cells["CODE"].Value = "S21.G00.20.001";
                        // The organism identifier is a fixed literal, the same one written for
                        // S21.G00.22.001 below.
                        row1.Cells["VALEUR"].Value = "31463548300014";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Entité d'affectation des opérations";
                        row1.Cells["CODE"].Value = "S21.G00.20.002";
                        // The entity is the head-office SIREN followed by _etab_nic. A 9-character
                        // SIREN and a 5-character NIC give 14 characters.
                        row1.Cells["VALEUR"].Value = _siege_siren + _etab_nic;
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "BIC";
                        row1.Cells["CODE"].Value = "S21.G00.20.003";
                        row1.Cells["VALEUR"].Value = drb["bs_bic"];
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "IBAN";
                        row1.Cells["CODE"].Value = "S21.G00.20.004";
                        // This is the same value as _iban, with the FR76 prefix when the IBAN
                        // column is empty.
                        row1.Cells["VALEUR"].Value = _iban;
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant du versement";
                        row1.Cells["CODE"].Value = "S21.G00.20.005";
                        // The payment amount is m from the first pass, formatted by norm_decimal
                        // and not rounded here.
                        row1.Cells["VALEUR"].Value = norm_decimal(m);
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Date de début de période de rattachement";
                        row1.Cells["CODE"].Value = "S21.G00.20.006";
                        row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Date de fin de période de rattachement";
                        row1.Cells["CODE"].Value = "S21.G00.20.007";
                        row1.Cells["VALEUR"].Value = norm_date(_fin_periode);
                    }
                    // S21.G00.22 repeats the organism, entity and period of the payment block and
                    // reports m as the contribution total.
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Identifiant Organisme de Protection Sociale";
                    row1.Cells["CODE"].Value = "S21.G00.22.001";
                    row1.Cells["VALEUR"].Value = "31463548300014";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Entité d'affectation des opérations";
                    row1.Cells["CODE"].Value = "S21.G00.22.002";
                    row1.Cells["VALEUR"].Value = _siege_siren + _etab_nic;
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Date de début de période de rattachement";
                    row1.Cells["CODE"].Value = "S21.G00.22.003";
                    row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Date de fin de période de rattachement";
                    row1.Cells["CODE"].Value = "S21.G00.22.004";
                    row1.Cells["VALEUR"].Value = norm_date(_fin_periode);
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Montant total cotisations";
                    row1.Cells["CODE"].Value = "S21.G00.22.005";
                    row1.Cells["VALEUR"].Value = norm_decimal(m);
                    // Each accumulator starts at zero and is summed over dtcotsal in the loop
                    // below. Its meaning is set by the columns it adds: for example a1 is tranche
                    // A, a2 is tranche A plus B, and a7 is the CSG base.
                    decimal a1 = 0; decimal a2 = 0; decimal a3 = 0; decimal a4 = 0; decimal a5 = 0;
                    decimal a6 = 0; decimal a7 = 0; decimal a8 = 0; decimal a9 = 0; decimal a10 = 0; decimal a11 = 0;
                    decimal a12 = 0; decimal a13 = 0;
                    decimal a14 = 0; decimal a15 = 0; decimal a16 = 0; decimal a17 = 0; decimal a18 = 0; decimal a19 = 0; decimal a20 = 0;
                    decimal a30 = 0; decimal a21 = 0; decimal a22 = 0; decimal a23 = 0; decimal a24 = 0; decimal a25 = 0;
                    decimal a26 = 0; decimal a27 = 0;
                    // d1, d2 and d3 group rows by the text of their accident rate (cotsal_AT_pp).
                    // d1 takes contracts starting with CD and PRO and CUI, d2 takes APE, and d3
                    // takes APN. Each value is a cot whose _assiette_autre sums tranches A+B+C and
                    // whose _assiette_plaf sums tranche A.
                    Hashtable d1 = new Hashtable();
                    Hashtable d2 = new Hashtable();
                    Hashtable d3 = new Hashtable();
                    // p, nbr and q are passed by ref to Class_paye.Calcul_effectif_cgss further
                    // down; only nbr is read afterwards, through h.
                    int q = 0; int p = 0; int nbr = 0; int h = 0;
                    foreach (DataRow r in dtcotsal.Rows)
                    {
                        // Example over two rows with tranche A of 1000 and 1200 and tranche B of 0
                        // and 300: a1 = 2200 and a2 = 2500. a2 is the base reused for the FNAL
                        // déplafonné, AGS, transport and union fund groups.
                        a1 += Convert.ToDecimal(r["cotsal_tranche_A"]);
                        a2 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                        a3 += Convert.ToDecimal(r["cotsal_mt_fnal_pp_plaf"]);
                        a4 += Convert.ToDecimal(r["cotsal_mt_fnal_pp_deplaf"]);
                        a5 += Convert.ToDecimal(r["cotsal_mt_transport_pp"]);
                        // a6 is assigned, not added, so after the loop it holds the transport rate
                        // of the last row in dtcotsal. That value becomes the rate of the
                        // transport group.
                        a6 = Convert.ToDecimal(r["cotsal_transport_pp"]);
                        // The CSG base a7 includes the overtime CSG base. a8 sums the CSG, CRDS
                        // and overtime CSG amounts of each row.
                        a7 += Convert.ToDecimal(r["cotsal_base_csg"]) + Convert.ToDecimal(r["cotsal_base_csg_hsup"]);
                        a8 += Convert.ToDecimal(r["cotsal_mt_csg_ded_impo_po"]) + Convert.ToDecimal(r["cotsal_mt_csg_non_ded_impo_po"])
                            + Convert.ToDecimal(r["cotsal_mt_crds_po"]) + Convert.ToDecimal(r["cotsal_mt_csg_hsup"]);
                        a9 += Convert.ToDecimal(r["cotsal_base_forfait_social"]);
                        a10 += Convert.ToDecimal(r["cotsal_mt_forfait_social"]);
                        a11 += Convert.ToDecimal(r["cotsal_base_forfait_social_bis"]);
                        a12 += Convert.ToDecimal(r["cotsal_mt_forfait_social_bis"]);
                        a13 += Convert.ToDecimal(r["cotsal_mt_syndicat"]);
                        a14 += Convert.ToDecimal(r["cotsal_base_cplt_af"]);
                        a15 += Convert.ToDecimal(r["cotsal_mt_cplt_af"]);
                        a16 += Convert.ToDecimal(r["cotsal_base_ded_af"]);
                        a17 += Convert.ToDecimal(r["cotsal_mt_ded_af"]);
                        a18 += Convert.ToDecimal(r["cotsal_nb_heures_sup"]);
                        a19 += Convert.ToDecimal(r["cotsal_reduction_hsup_pp"]);
                        a22 += Convert.ToDecimal(r["cotsal_mt_AGS_pp"]);
                        // taux assurance chomage
                        decimal taux_chomage = Convert.ToDecimal(r["cotsal_ass_chomage_po"]) + Convert.ToDecimal(r["cotsal_ass_chomage_pp"]);
                        // Decimal equality compares values, not scale, so a stored 2.40 matches
                        // 2.4M. Example: rates 0 and 2.4 sum to 2.4, so the row adds its amounts
                        // to a23 and its base to a26 but not to a27. Sums of 9.4, 7.9 or 6.9 add
                        // the base to a30, a25 or a24 and also to a27. Any other sum adds it to
                        // a27 only.
                        if (taux_chomage == 2.4M)
                        {
                            a23 += Convert.ToDecimal(r["cotsal_mt_ass_chomage_po"]) + Convert.ToDecimal(r["cotsal_mt_ass_chomage_pp"]);
                            a26 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                        }
                        else if (taux_chomage == 9.4M)
                        {
                            a30 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                            a27 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                        }
                        else if (taux_chomage == 7.9M)
                        {
                            a25 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                            a27 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                        }
                        else if (taux_chomage == 6.9M)
                        {
                            a24 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                            a27 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                        }
                        else
                        {
                            a27 += Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]);
                        }
                        // The d1 test is case-sensitive: emp_contrat must start with CD, or equal
                        // PRO or CUI exactly. APE and APN rows are grouped separately below, and
                        // any other code stays out of all three tables.
                        if (r["emp_contrat"].ToString().StartsWith("CD") || r["emp_contrat"].ToString() == "PRO" || r["emp_contrat"].ToString() == "CUI")
                        {
                                // Rows with the same rate text add to one cot entry. Example: two
                                // rows at rate 1.5, one with A 1000, B 0, C 0 and one with A 800,
                                // B 200, C 0, give _assiette_autre 2000 and _assiette_plaf 1800.
                                if (d1.ContainsKey(r["cotsal_AT_pp"].ToString()))
                                {
                                    cot cot1 = (cot)d1[r["cotsal_AT_pp"].ToString()];
                                    cot1._assiette_autre += Convert.ToDecimal(r["cotsal_tranche_A"])
                                            + Convert.ToDecimal(r["cotsal_tranche_B"]) + Convert.ToDecimal(r["cotsal_tranche_C"]);
                                    cot1._assiette_plaf += Convert.ToDecimal(r["cotsal_tranche_A"]);
                                }
                                else
                                {
                                    // The first row for a rate creates the entry. The constructor
                                    // takes the full base, then the capped base, then the rate
                                    // converted to decimal, in that order.
                                    cot cot1 = new cot(Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]) + Convert.ToDecimal(r["cotsal_tranche_C"]),
                                        Convert.ToDecimal(r["cotsal_tranche_A"]), Convert.ToDecimal(r["cotsal_AT_pp"]));
                                    d1.Add(r["cotsal_AT_pp"].ToString(), cot1);
                                }
                         }
                        // a20 and a21 total the Fillon and LODEOM reductions of all rows, whatever
                        // the contract type. Both are rounded to whole units before they are
                        // written.
                        a20 += Convert.ToDecimal(r["cotsal_REDUCTION_fillon"]);
                        a21 += Convert.ToDecimal(r["cotsal_montant_lodeom"]);
                        // apprentis
                        if(r["emp_contrat"].ToString() == "APE")
                        {
                                // Rows with contract APE are grouped by rate in d2, with the same
                                // accumulation as d1.
                                if (d2.ContainsKey(r["cotsal_AT_pp"].ToString()))
                                {
                                    cot cot1 = (cot)d2[r["cotsal_AT_pp"].ToString()];
                                    cot1._assiette_autre += Convert.ToDecimal(r["cotsal_tranche_A"])
                                            + Convert.ToDecimal(r["cotsal_tranche_B"]) + Convert.ToDecimal(r["cotsal_tranche_C"]);
                                    cot1._assiette_plaf += Convert.ToDecimal(r["cotsal_tranche_A"]);
                                }
                                else
                                {
                                    cot cot1 = new cot(Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]) + Convert.ToDecimal(r["cotsal_tranche_C"]),
                                        Convert.ToDecimal(r["cotsal_tranche_A"]), Convert.ToDecimal(r["cotsal_AT_pp"]));
                                    d2.Add(r["cotsal_AT_pp"].ToString(), cot1);
                                }
                         }
                        // Rows with contract APN go to d3 in the same way. Because the codes are
                        // compared exactly, a row reaches at most one of d2 and d3.
                        if (r["emp_contrat"].ToString() == "APN")
                        {
                            if (d3.ContainsKey(r["cotsal_AT_pp"].ToString()))
                            {
                                cot cot1 = (cot)d3[r["cotsal_AT_pp"].ToString()];
                                cot1._assiette_autre += Convert.ToDecimal(r["cotsal_tranche_A"])
                                        + Convert.ToDecimal(r["cotsal_tranche_B"]) + Convert.ToDecimal(r["cotsal_tranche_C"]);
                                cot1._assiette_plaf += Convert.ToDecimal(r["cotsal_tranche_A"]);
                            }
                            else
                            {
                                cot cot1 = new cot(Convert.ToDecimal(r["cotsal_tranche_A"]) + Convert.ToDecimal(r["cotsal_tranche_B"]) + Convert.ToDecimal(r["cotsal_tranche_C"]),
                                    Convert.ToDecimal(r["cotsal_tranche_A"]), Convert.ToDecimal(r["cotsal_AT_pp"]));
                                d3.Add(r["cotsal_AT_pp"].ToString(), cot1);
                            }
                        }
                    }
                   
                  
                    // Each d1 rate produces two code 100 groups. The first has qualifier 920, the
                    // rate and the full base; the second has qualifier 921 and the capped base.
                    // Hashtable enumeration order is not defined, so with several rates their
                    // groups may appear in any order.
                    foreach (string strKey in d1.Keys)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation CAS GENERAL";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "100";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette (deplafonnée)";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Taux cotisation";
                        row1.Cells["CODE"].Value = "S21.G00.23.003";
                        // The key is the rate's ToString text, parsed back with Convert.ToDecimal.
                        // Both use the current culture, so the decimal separator round-trips.
                        row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(strKey));
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(((cot)d1[strKey])._assiette_autre);
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation CAS GENERAL";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "100";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette ( plafonnée)";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "921";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(((cot)d1[strKey])._assiette_plaf);
                    }
                    // The CSG/CRDS group (code 260) is written on every monthly declaration with
                    // the base a7, even when a7 is zero.
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code de cotisation CSG RDS";
                    row1.Cells["CODE"].Value = "S21.G00.23.001";
                    row1.Cells["VALEUR"].Value = "260";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                    row1.Cells["CODE"].Value = "S21.G00.23.002";
                    row1.Cells["VALEUR"].Value = "920";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Montant assiette";
                    row1.Cells["CODE"].Value = "S21.G00.23.004";
                    row1.Cells["VALEUR"].Value = norm_decimal(a7);
                    // The FNAL déplafonné group (code 236) appears only when the déplafonné FNAL
                    // amounts add up to a positive total. It then uses a2 as its base.
                    if (a4 > 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation FNAL DEPLAFONNE";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "236";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette deplaf";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a2);
                    }
                    // The FNAL plafonné group (code 332) is written on every monthly declaration,
                    // with the tranche A total a1 as its base.
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code de cotisation FNAL";
                    row1.Cells["CODE"].Value = "S21.G00.23.001";
                    row1.Cells["VALEUR"].Value = "332";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Qualifiant assiette ( plafonnée)";
                    row1.Cells["CODE"].Value = "S21.G00.23.002";
                    row1.Cells["VALEUR"].Value = "921";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Montant assiette";
                    row1.Cells["CODE"].Value = "S21.G00.23.004";
                    row1.Cells["VALEUR"].Value = norm_decimal(a1);
                    // The family allowance supplement group (code 430) is gated by the amount
                    // total a15 but reports the base total a14.
                    if (a15 > 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation CPLT AF";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "430";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a14);
                    }
                    // The family allowance deduction group (code 437) is gated by a17. Unlike the
                    // groups above, it writes an amount row S21.G00.23.005 instead of a base row.
                    if (a17 > 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation DED AF";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "437";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "921";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant cotisation";
                        row1.Cells["CODE"].Value = "S21.G00.23.005";
                        row1.Cells["VALEUR"].Value = norm_decimal(a17);
                    }
                    // Rounding is half away from zero to whole units and happens before the sign
                    // test. Example: 123.5 becomes 124 and gets code 671; -0.4 becomes 0 and
                    // writes nothing; -12.6 becomes -13 and gets code 801 with -13 as its amount.
                    a20 = Math.Round(a20, 0, MidpointRounding.AwayFromZero);
                    if (a20 != 0)
                    {
                        if (a20 > 0)
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Code de cotisation RED. FILLON";
                            row1.Cells["CODE"].Value = "S21.G00.23.001";
                            row1.Cells["VALEUR"].Value = "671";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                            row1.Cells["CODE"].Value = "S21.G00.23.002";
                            row1.Cells["VALEUR"].Value = "921";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Montant cotisation";
                            row1.Cells["CODE"].Value = "S21.G00.23.005";
                            row1.Cells["VALEUR"].Value = norm_decimal(a20);
                        }
                        else
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Code de cotisation REGUL FILLON";
                            row1.Cells["CODE"].Value = "S21.G00.23.001";
                            row1.Cells["VALEUR"].Value = "801";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                            row1.Cells["CODE"].Value = "S21.G00.23.002";
                            row1.Cells["VALEUR"].Value = "921";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Montant cotisation";
                            row1.Cells["CODE"].Value = "S21.G00.23.005";
                            row1.Cells["VALEUR"].Value = norm_decimal(a20);
                        }
                    }
                    // The code 343 group is gated by a23, the unemployment amount of the rows
                    // whose rates summed to 2.4. It reports a26, the tranche A plus B total of
                    // those same rows.
                    if (a23 != 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation CHOMAGE EXO - 26 ans";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "343";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a26);
                    }
                    // The code 772 group reports a27, which holds the base of every row except
                    // those in the 2.4 branch.
                    if (a27 != 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation CHOMAGE";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "772";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a27);
                    }
                    // Codes 293, 295 and 327 each report the base of one rate branch: a24 for 6.9,
                    // a25 for 7.9 and a30 for 9.4. Each group is skipped when its total is zero.
                    if (a24 != 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation MAJO CDD < 3 mois";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "293";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a24);
                    }
                    if (a25 != 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation MAJO CDD < 3 mois";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "295";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a25);
                    }
                    if (a30 != 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation MAJO CDD < 1 mois";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "327";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a30);
                    }
                    // The AGS group (code 937) is written on every monthly declaration with the
                    // base a2.
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code de cotisation AGS";
                    row1.Cells["CODE"].Value = "S21.G00.23.001";
                    row1.Cells["VALEUR"].Value = "937";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                    row1.Cells["CODE"].Value = "S21.G00.23.002";
                    row1.Cells["VALEUR"].Value = "920";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Montant assiette";
                    row1.Cells["CODE"].Value = "S21.G00.23.004";
                    row1.Cells["VALEUR"].Value = norm_decimal(a2);
                    // The transport group (code 900) appears only when the transport amounts add
                    // up to a positive total. Its rate is a6, taken from the last row, and its
                    // base is a2.
                    if (a5 > 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation TRANSPORT";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "900";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Taux de cotisation";
                        row1.Cells["CODE"].Value = "S21.G00.23.003";
                        row1.Cells["VALEUR"].Value = norm_decimal(a6);
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a2);
                       
                        // facultatif
                        if (_code_insee_commune.Trim() == "")
                        {
                            // A blank INSEE commune code only raises a message; the row is still
                            // added with the blank value.
                            MessageBox.Show("Vous devez renseigner le code INSEE commune dans le parametrage");
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code INSEE commune";
                        row1.Cells["CODE"].Value = "S21.G00.23.006";
                        row1.Cells["VALEUR"].Value = _code_insee_commune;
                    }
                    // Each forfait social group is gated by its amount total and reports the
                    // matching base. a12 gates code 012 with base a11, and a10 gates code 479 with
                    // base a9.
                    if (a12 > 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation FORFAIT SOCIAL 20%";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "012";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a11);
                    }
                    if (a10 > 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation FORFAIT SOCIAL";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "479";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(a9);
                    }
                    // aaa sums the full bases of the d2 groups as they are written, so that one
                    // apprentice unemployment group can follow the d3 loop.
                    decimal aaa = 0;
                    foreach (string strKey in d2.Keys)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        // Each d2 rate writes one code 161 group with qualifier 920, the rate and
                        // the full base. Unlike d1 and d3, no capped-base entry follows.
                        row1.Cells["LIBELLE"].Value = "Code de cotisation APPRENTIS";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "161";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette (deplafonnée)";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Taux cotisation";
                        row1.Cells["CODE"].Value = "S21.G00.23.003";
                        row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(strKey));
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(((cot)d2[strKey])._assiette_autre);
                        aaa += Convert.ToDecimal(((cot)d2[strKey])._assiette_autre);
                    }
                    // Each d3 rate gives two entries: a full base with qualifier 920 and a capped
                    // base with qualifier 921. The contribution code depends on the year-end
                    // headcount.
                    foreach (string strKey in d3.Keys)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation APPRENTIS loi 1987";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        // Example: _eff_31_dec of 20 or more selects 705, and 19 or fewer selects
                        // 701. The same test is repeated for the second entry, so both entries of
                        // one rate share the code.
                        if (_eff_31_dec >= 20)
                        {
                            row1.Cells["VALEUR"].Value = "705";
                        }
                        else
                        {
                            row1.Cells["VALEUR"].Value = "701";
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette (deplafonnée)";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Taux cotisation";
                        row1.Cells["CODE"].Value = "S21.G00.23.003";
                        row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(strKey));
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(((cot)d3[strKey])._assiette_autre);
                        

                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation Apprentis loi 1987";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        if (_eff_31_dec >= 20)
                        {
                            row1.Cells["VALEUR"].Value = "705";
                        }
                        else
                        {
                            row1.Cells["VALEUR"].Value = "701";
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette ( plafonnée)";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "921";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(((cot)d3[strKey])._assiette_plaf);
                    }
                    // aaa is rounded half away from zero before the test. An apprentice base total
                    // of 0.4 becomes 0 and writes no code 455 group; 0.5 becomes 1 and writes it.
                    aaa = Math.Round(aaa, 0, MidpointRounding.AwayFromZero);
                    if (aaa != 0)
                    {
                        //facultatif
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation ASS. CHOM. APPRENTIS";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "455";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette (deplafonnée)";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Taux cotisation";
                        row1.Cells["CODE"].Value = "S21.G00.23.003";
                        // The rate of the code 455 entry is the constant 0 passed through
                        // norm_decimal, not a value from the data.
                        row1.Cells["VALEUR"].Value = norm_decimal(0);
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(aaa);
                    }

                    // The CICE group is added only when the payroll setting _cice is "O". Its
                    // amount comes from Form_decl_ursaaf_internet.Calcul_cice for the end of the
                    // period.
                    if (Class_infos_paye._cice == "O")
                    {
                        decimal cice;
                        cice = 0;
                        // The out parameter receives the amount for _fin_periode. The base row
                        // below carries it unrounded through norm_decimal.
                        Form_decl_ursaaf_internet.Calcul_cice(_fin_periode, out cice);
                        int cice1 = (int)Math.Round(cice, 0);
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation CICE";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "400";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "920";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.004";
                        row1.Cells["VALEUR"].Value = norm_decimal(cice);
                    }
                    // p, q and nbr are reset, then filled by Class_paye.Calcul_effectif_cgss for
                    // the period. h takes nbr and is the only result used here.
                    p = 0;
                    q = 0;
                    nbr = 0;
                    Class_paye.Calcul_effectif_cgss(_debut_periode, _fin_periode, ref p, ref nbr, ref q);
                    h = nbr;
                    // The overtime reduction group appears when a19 is non-zero. h of 20 or less
                    // gives code 004, and h of 21 or more gives 005. The amount row carries a19.
                    if (a19 != 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation RED H.SUP";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        if (h <= 20)
                        {
                            row1.Cells["VALEUR"].Value = "004";
                        }
                        else
                        {
                            row1.Cells["VALEUR"].Value = "005";
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "921";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant cotisation";
                        row1.Cells["CODE"].Value = "S21.G00.23.005";
                        row1.Cells["VALEUR"].Value = norm_decimal(a19);
                    }

                    // The union fund group (code 027) is written on every monthly declaration,
                    // with base a2.
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code de cotisation Fond fin. Syndicat";
                    row1.Cells["CODE"].Value = "S21.G00.23.001";
                    row1.Cells["VALEUR"].Value = "027";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                    row1.Cells["CODE"].Value = "S21.G00.23.002";
                    row1.Cells["VALEUR"].Value = "920";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Montant assiette";
                    row1.Cells["CODE"].Value = "S21.G00.23.004";
                    row1.Cells["VALEUR"].Value = norm_decimal(a2);

                    // a21 is rounded half away from zero like a20. A total that rounds to 0 writes
                    // no LODEOM group.
                    a21 = Math.Round(a21, 0, MidpointRounding.AwayFromZero);
                    if (a21 != 0)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code de cotisation RED. LODEOM";
                        row1.Cells["CODE"].Value = "S21.G00.23.001";
                        row1.Cells["VALEUR"].Value = "671";
                        // The code written depends on two payroll settings. With _renfort_lodeom
                        // "O", _cice "O" gives 463 and any other _cice gives 473. Otherwise _cice
                        // "O" gives 462 and any other value 472.
                        if (Class_infos_paye._renfort_lodeom == "O")
                        {
                            if (Class_infos_paye._cice == "O")
                            {
                                row1.Cells["VALEUR"].Value = "463";
                            }
                            else
                            {
                                row1.Cells["VALEUR"].Value = "473";
                            }
                        }
                        else
                        {
                            if (Class_infos_paye._cice == "O")
                            {
                                row1.Cells["VALEUR"].Value = "462";
                            }
                            else
                            {
                                row1.Cells["VALEUR"].Value = "472";
                            }
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Qualifiant assiette";
                        row1.Cells["CODE"].Value = "S21.G00.23.002";
                        row1.Cells["VALEUR"].Value = "921";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant cotisation";
                        row1.Cells["CODE"].Value = "S21.G00.23.005";
                        row1.Cells["VALEUR"].Value = norm_decimal(a21);
                    }
                }

                // feuillet fichier individuel 
                if (mens)
                {
                    // The employee query keeps contracts that start on or before the period end
                    // and either have no end date or end on or after the period start. It joins
                    // them to the person and to the cotisation rows of the pay whose end equals
                    // @fin_periode. Ordering by sal_id keeps each employee's rows together, which
                    // the identity test below relies on.
                    bd.Cmd.CommandText = "select * from salarie join emploi on  emp_num_sala=sal_id and emp_date_debut<=@fin_periode " +
                         " and (emp_date_fin is null or emp_date_fin>=@debut_periode) " +
                         " join personne on pers_id=sal_pers join cotisation_sal on cotsal_num_sala=sal_id and cotsal_num_emploi=emp_id " +
                         " join paye on paye_id=cotsal_num_paye and paye_fin_periode=@fin_periode  order by sal_id asc ";
                }
                DataTable dtsal = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dtsal);
                // numsal holds the sal_id of the last identity block written; it starts at 0.
                int numsal = 0;
                foreach (DataRow r1 in dtsal.Rows)
                {
                    // The S21.G00.30 identity block is written once per employee, at the first of
                    // their rows. The contract, stop, pension and pay blocks below are written for
                    // every row, so an employee with two returned rows gets one identity block and
                    // two contract sequences.
                    if (numsal != Convert.ToInt32(r1["sal_id"]))
                    {
                        numsal = Convert.ToInt32(r1["sal_id"]);
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Numéro d'inscription au répertoire = n°secu";
                        row1.Cells["CODE"].Value = "S21.G00.30.001";

                        // A registration number whose trimmed length is not 13 triggers a message
                        // and colours the row orange. It is still written, so the user can correct
                        // it in the grid.
                        s = r1["sal_num_secu"].ToString().Trim();
                        if (s.Length != 13)
                        {
                            MessageBox.Show("Problème sur n° sécurité social !");
                            row1.Appearance.BackColor = Color.Orange;
                        }
                        row1.Cells["VALEUR"].Value = s;


                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Nom de famille";
                        row1.Cells["CODE"].Value = "S21.G00.30.002";
                        // When the birth name sal_nom_jf is set, it becomes the family name and
                        // pers_nom goes to the usage name row S21.G00.30.003. Otherwise pers_nom
                        // is the family name and no usage name row is added.
                        if (r1["sal_nom_jf"].ToString().Trim() != "")
                        {
                            row1.Cells["VALEUR"].Value = norm_texte(r1["sal_nom_jf"].ToString().Trim());
                        }
                        else
                        {
                            row1.Cells["VALEUR"].Value = norm_texte(r1["pers_nom"].ToString().Trim());
                        }
                        if (r1["sal_nom_jf"].ToString().Trim() != "")
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Nom d'usage";
                            row1.Cells["CODE"].Value = "S21.G00.30.003";
                            row1.Cells["VALEUR"].Value = norm_texte(r1["pers_nom"].ToString().Trim());
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Prénoms";
                        row1.Cells["CODE"].Value = "S21.G00.30.004";
                        row1.Cells["VALEUR"].Value = norm_texte(r1["pers_prenom"].ToString().Trim());
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Sexe : 01 = Masculin, 02= feminin";
                        row1.Cells["CODE"].Value = "S21.G00.30.005";
                        // A pers_civ above 1 gives 02, and 1 or less gives 01. A DBNull civility
                        // makes Convert.ToInt32 throw and ends the run in the outer catch.
                        if (Convert.ToInt32(r1["pers_civ"]) > 1)
                        {
                            row1.Cells["VALEUR"].Value = "02";
                        }
                        else
                        {
                            row1.Cells["VALEUR"].Value = "01";
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Date de naissance : JJMMAAAA";
                        row1.Cells["CODE"].Value = "S21.G00.30.006";
                        // The birth date goes through Convert.ToDateTime, so a missing date also
                        // ends the run in the outer catch.
                        row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["pers_date_naiss"]));
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Lieu de naissance";
                        row1.Cells["CODE"].Value = "S21.G00.30.007";
                        row1.Cells["VALEUR"].Value = norm_texte(r1["sal_commune_naissance"].ToString());
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Numéro, extension, nature et libellé de la voie";
                        row1.Cells["CODE"].Value = "S21.G00.30.008";
                        row1.Cells["VALEUR"].Value = norm_texte(r1["pers_adr1"].ToString());
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Numéro, extension, nature et libellé de la voie Code postal ( cedex non admis)";
                        row1.Cells["CODE"].Value = "S21.G00.30.009";
                        // The employee's postal code and locality are copied without norm_texte,
                        // unlike the street lines.
                        row1.Cells["VALEUR"].Value = r1["pers_cpost"].ToString();
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Localité";
                        row1.Cells["CODE"].Value = "S21.G00.30.010";
                        row1.Cells["VALEUR"].Value = r1["pers_bdis"].ToString();
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code pays";
                        row1.Cells["CODE"].Value = "S21.G00.30.011";
                        // The residence country comes from the form field code_pays_residence for
                        // every employee, not from the person row. The EU codification
                        // S21.G00.30.013 is fixed at 01.
                        row1.Cells["VALEUR"].Value = code_pays_residence;
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Codification UE";
                        row1.Cells["CODE"].Value = "S21.G00.30.013";
                        row1.Cells["VALEUR"].Value = "01";
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code département de naissance";
                        row1.Cells["CODE"].Value = "S21.G00.30.014";
                        row1.Cells["VALEUR"].Value = r1["sal_departement_naissance"].ToString();
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code pays de naissance";
                        row1.Cells["CODE"].Value = "S21.G00.30.015";
                        // The birth country code is written as the raw column object, not
                        // converted to a string.
                        row1.Cells["VALEUR"].Value = r1["sal_code_pays_naissance"];
                        if (r1["pers_adr2"].ToString().Trim() != "")
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Complément de la localisation de la construction";
                            row1.Cells["CODE"].Value = "S21.G00.30.016";
                            row1.Cells["VALEUR"].Value = norm_texte(r1["pers_adr2"].ToString());
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Matricule de l'individu dans l'entreprise";
                        row1.Cells["CODE"].Value = "S21.G00.30.019";
                        // The internal sal_id is written as the employee's registration number
                        // within the company.
                        row1.Cells["VALEUR"].Value = r1["sal_id"];
                    }
                    DataTable dtelem1 = new DataTable();
                    // dtelem1 holds the cotisation rows of this employee and contract for the pay
                    // ending at @fin_periode. The row that produced r1 meets the same conditions,
                    // so the Rows[0] read for S21.G00.40.015 is present.
                    bd.Cmd.CommandText = "select * from cotisation_sal  join paye on paye_id=cotsal_num_paye and paye_fin_periode=@fin_periode "
                        + " and cotsal_num_sala=" + Convert.ToInt32(r1["sal_id"]) + " and cotsal_num_emploi=" + Convert.ToInt32(r1["emp_id"]);
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtelem1);
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Date de début du contrat de travail";
                    row1.Cells["CODE"].Value = "S21.G00.40.001";
                    // The contract block S21.G00.40 starts here and is written for each r1 row,
                    // beginning with the contract start date converted through Convert.ToDateTime.
                    row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_debut"]));
                    
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Statut du salarié (conventionnel)";
                    row1.Cells["CODE"].Value = "S21.G00.40.002";
                    row1.Cells["VALEUR"].Value = r1["emp_statut"].ToString();
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code statut catégoriel Agirc Arrco";
                    row1.Cells["CODE"].Value = "S21.G00.40.003";
                    // Class_infos_paye.Est_cadre decides on the upper-cased category: true gives
                    // 01 and false gives 04. The same test adds RETC to the pension regimes
                    // further down.
                    if (Class_infos_paye.Est_cadre(r1["emp_categorie"].ToString().ToUpper()))
                    {
                        row1.Cells["VALEUR"].Value = "01";
                    }
                    else
                    {
                        row1.Cells["VALEUR"].Value = "04";
                    }
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code profession et catégorie socioprofessionnelle (PCS-ESE)";
                    row1.Cells["CODE"].Value = "S21.G00.40.004";
                    // The PCS-ESE code and the job label are written as raw column objects from
                    // emploi.
                    row1.Cells["VALEUR"].Value = r1["emp_pcs_ese"];

                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Libellé de l'emploi";
                    row1.Cells["CODE"].Value = "S21.G00.40.006";
                    row1.Cells["VALEUR"].Value = r1["emp_libelle"];
                    
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Nature du contrat de travail";
                    row1.Cells["CODE"].Value = "S21.G00.40.007";
                    // Only CDI and CDL map to nature 01; every other code, including CDD and the
                    // apprentice codes, maps to 02. The comparison is on the upper-cased code.
                    if (r1["emp_contrat"].ToString().ToUpper() == "CDI" || r1["emp_contrat"].ToString().ToUpper() == "CDL")
                    {
                        row1.Cells["VALEUR"].Value = "01";
                    }
                    else
                    {
                        row1.Cells["VALEUR"].Value = "02";
                    }
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Intitulé du contrat de travail";
                    row1.Cells["CODE"].Value = "S21.G00.40.008";
                    // CUI and CAE give 42, PRO gives 61, and any other code gives 99.
                    if (r1["emp_contrat"].ToString().ToUpper() == "CUI" ||r1["emp_contrat"].ToString().ToUpper() == "CAE")
                    {
                        row1.Cells["VALEUR"].Value = "42";
                    }
                    else
                    {
                        if(r1["emp_contrat"].ToString().ToUpper() == "PRO")
                        {
                            row1.Cells["VALEUR"].Value = "61";
                        }
                        else
                        {
                            row1.Cells["VALEUR"].Value = "99";
                        }
                    }

                    // The contract number row is added only when dtsal holds more than one row for
                    // this sal_id. With a single row the number is omitted.
                    if (dtsal.Select("sal_id=" + r1["sal_id"].ToString()).Length > 1)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Numéro du contrat de travail";
                        row1.Cells["CODE"].Value = "S21.G00.40.009";
                        row1.Cells["VALEUR"].Value = r1["emp_id"];
                    }
                    // DBNull.ToString returns an empty string, so an open-ended contract skips the
                    // forecast end date. An end date that is set is written even when it falls
                    // after the period.
                    if (r1["emp_date_fin"].ToString().Trim() != "")
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Date de fin prévisionnelle du contrat de travail";
                        row1.Cells["CODE"].Value = "S21.G00.40.010";
                        row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_fin"]));
                    }
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Unité de mesure de la quotité de travail";
                    row1.Cells["CODE"].Value = "S21.G00.40.011";
                    // The quotité unit and the reference quotité are the same fixed values for
                    // every employee.
                    row1.Cells["VALEUR"].Value = "10";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Quotité de travail de référence de l'entreprise pour la catégorie de salarié";
                    row1.Cells["CODE"].Value = "S21.G00.40.012";
                    row1.Cells["VALEUR"].Value = norm_decimal(151.67M);
                    // The contract quotité turns weekly hours into monthly hours: hours × 52 / 12,
                    // rounded half away from zero to 2 decimals. Example: 35 hours give 1820 / 12
                    // = 151.666… → 151.67, which equals the reference, so the modality below is
                    // 10. 24 hours give 104.00 and modality 20.
                    decimal quotite = Math.Round(Convert.ToDecimal(r1["emp_heures_semaine"]) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Quotité de travail du contrat de travail";
                    row1.Cells["CODE"].Value = "S21.G00.40.013";
                    row1.Cells["VALEUR"].Value = norm_decimal(quotite);
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Modalité d'exercice du temps de travail";
                    row1.Cells["CODE"].Value = "S21.G00.40.014";
                    //si inf a 151.67 : 20 sinon 10
                    if (quotite < 151.67M)
                    {
                        row1.Cells["VALEUR"].Value = "20";
                    }
                    else
                    {
                        row1.Cells["VALEUR"].Value = "10";
                    }
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Salaire de référence porté par le contrat";
                    row1.Cells["CODE"].Value = "S21.G00.40.015";
                    // The reference salary is cotsal_salaire_base from the first cotisation row of
                    // this employee and contract.
                    row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(dtelem1.Rows[0]["cotsal_salaire_base"]));
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Régime local Alsace Moselle";
                    row1.Cells["CODE"].Value = "S21.G00.40.016";
                    row1.Cells["VALEUR"].Value = "99";
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code convention collective applicable";
                    row1.Cells["CODE"].Value = "S21.G00.40.017";
                    // The collective agreement code comes from the payroll settings and is the
                    // same for every contract.
                    row1.Cells["VALEUR"].Value = Class_infos_paye._code_idcc;
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code régime obligatoire risque maladie";
                    row1.Cells["CODE"].Value = "S21.G00.40.018";
                    // The illness regime S21.G00.40.018, the old-age regime S21.G00.40.020 and the
                    // employment status S21.G00.40.026 are constants written for every contract.
                    row1.Cells["VALEUR"].Value = "200";
                    // S21.G00.40.019 SIRET du lieu de travail
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "SIRET du lieu de travail";
                    row1.Cells["CODE"].Value = "S21.G00.40.019";
                    // The work-place SIRET is the head-office SIREN followed by the agency NIC
                    // when ag_id is above zero, and by the head-office NIC otherwise.
                    if (Class_agence.ag_id > 0)
                    {
                        row1.Cells["VALEUR"].Value = _siege_siren + _etab_nic;
                    }
                    else
                    {
                        row1.Cells["VALEUR"].Value = _siege_siren + _siege_nic;
                    }


                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code régime de base risque vieillesse";
                    row1.Cells["CODE"].Value = "S21.G00.40.020";
                    row1.Cells["VALEUR"].Value = "200";
                    // The recourse reason row exists only for contracts other than CDI and CDL.
                    // CDR gives 01, CDD and CDO give 02, CUI and CAE give 09, and PRO, JEU, APE
                    // and APN give 11. Any other code adds the row with no value.
                    if(r1["emp_contrat"].ToString().ToUpper()!= "CDI" && r1["emp_contrat"].ToString().ToUpper() != "CDL")
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Motif de recours";
                        row1.Cells["CODE"].Value = "S21.G00.40.021";
                        if(r1["emp_contrat"].ToString().ToUpper() == "CDR")
                        {
                            row1.Cells["VALEUR"].Value = "01";
                        }
                        else
                        {
                            if(r1["emp_contrat"].ToString().ToUpper() == "CDD" ||  r1["emp_contrat"].ToString().ToUpper() == "CDO")
                            {
                                    row1.Cells["VALEUR"].Value = "02";
                            }
                            else
                            {
                                if(r1["emp_contrat"].ToString().ToUpper() == "CUI" || r1["emp_contrat"].ToString().ToUpper() == "CAE")
                                {
                                    row1.Cells["VALEUR"].Value = "09";
                                }
                                else
                                {
                                    if(r1["emp_contrat"].ToString().ToUpper() == "PRO" || r1["emp_contrat"].ToString().ToUpper() == "JEU"
                                    || r1["emp_contrat"].ToString().ToUpper() == "APE" || r1["emp_contrat"].ToString().ToUpper() == "APN")
                                    {
                                        row1.Cells["VALEUR"].Value = "11";
                                    }
                                }
                            }
                        }
                    }
                    // S21.G00.40.026 statut emploi du salarié
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Statut d'emploi du salarié";
                    row1.Cells["CODE"].Value = "S21.G00.40.026";
                    row1.Cells["VALEUR"].Value = "02";
                    //S21.G00.60.001  
                    bd.Cmd.CommandText = "select * from elem_paye where ep_paye=" + Convert.ToInt32(r1["cotsal_num_paye"]) + " and ep_sal=" + Convert.ToInt32(r1["cotsal_num_sala"]) + " and ep_emploi=" + Convert.ToInt32(r1["cotsal_num_emploi"])
                        + " and (ep_rub=400 or ep_rub=401 or ep_rub=402 or ep_rub=301 ) "; 
                    // dtelem holds this pay's elements for rubrics 400, 401, 402 and 301. It
                    // drives the stop blocks here and is reused below for the absence hours of
                    // activity type 02.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dtelem = new DataTable();
                    bd.DataAdapter.Fill(dtelem);
                    foreach (DataRow r in dtelem.Rows)
                    {
                        // Labels are lower-cased so the keyword tests match whatever
                        // capitalisation the label uses.
                        string lib = r["ep_libelle"].ToString().ToLower();
                        bool absence = r["ep_rub"].ToString() == "400" || r["ep_rub"].ToString() == "401";
                        // Because && binds tighter than ||, the condition reads: rubric 402, or
                        // rubric 301, or an absence rubric (400 or 401) whose label contains one
                        // of the keywords. An absence with any other label writes no stop block.
                        if (r["ep_rub"].ToString() == "402" || r["ep_rub"].ToString() == "301"
                            || absence && (lib.Contains("malad") || lib.Contains("parental") || lib.Contains("pater") || lib.Contains("mater")
                            || lib.Contains("adoption") || lib.Contains("accident") || lib.Contains("enceinte")))
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Motif de l arret";
                            row1.Cells["CODE"].Value = "S21.G00.60.001";
                            s = "";
                            // The tests run in order and the first match wins. Rubric 402 gives
                            // 02, and an absence labelled parental also gives 02 because that test
                            // comes first. A label with malad and prof gives 05, malad alone 01,
                            // accident 06 and enceinte 07. An absence labelled only adoption
                            // passes the outer test but matches no branch, so s stays empty.
                            if (r["ep_rub"].ToString() == "402" || absence && (lib.Contains("mater") || lib.Contains("parental")))
                            {
                                s = "02";
                            }
                            else if (r["ep_rub"].ToString() == "301" || absence && (lib.Contains("pater") || lib.Contains("parental")))
                            {
                                s = "03";
                            }
                            else if (absence && lib.Contains("malad") && !lib.Contains("prof"))
                            {
                                s = "01";
                            }
                            else if (absence && lib.Contains("malad") && lib.Contains("prof"))
                            {
                                s = "05";
                            }
                            else if (absence && lib.Contains("accident"))
                            {
                                s = "06";
                            }
                            else if (absence && lib.Contains("enceinte"))
                            {
                                s = "07";
                            }

                            // When no branch matched, s is the empty string set above and the row
                            // is written with an empty value.
                            row1.Cells["VALEUR"].Value = s;
                            // From here every stop row is yellow, and its INFO text tells the user
                            // what to enter. The dates are left empty for the user to fill in.
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = " à renseigner au format jjMMAAAA";
                            row1.Cells["LIBELLE"].Value = "Date du dernier jour travaillé";
                            row1.Cells["CODE"].Value = "S21.G00.60.002";
                            row1.Cells["VALEUR"].Value = "";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = "à renseigner au format jjMMAAAA";
                            row1.Cells["LIBELLE"].Value = "Date de fin prévisionnelle (obligatoire meme si non connue)";
                            row1.Cells["CODE"].Value = "S21.G00.60.003";
                            row1.Cells["VALEUR"].Value = "";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = "01=Oui , 02 =Non";
                            row1.Cells["LIBELLE"].Value = "Subrogation";
                            row1.Cells["CODE"].Value = "S21.G00.60.004";
                            // Subrogation defaults to 02. The INFO text on the following
                            // subrogation dates, IBAN and BIC rows asks the user to delete them
                            // when there is no subrogation.
                            row1.Cells["VALEUR"].Value = "02";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = "à renseigner au format jjMMAAAA ou supprimer si pas de subrogation";
                            row1.Cells["LIBELLE"].Value = "Date de début de subrogation";
                            row1.Cells["CODE"].Value = "S21.G00.60.005";
                            row1.Cells["VALEUR"].Value = "";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = "à renseigner au format jjMMAAAA ou supprimer si pas de subrogation";
                            row1.Cells["LIBELLE"].Value = "Date de fin de subrogation";
                            row1.Cells["CODE"].Value = "S21.G00.60.006";
                            row1.Cells["VALEUR"].Value = "";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = "supprimer si pas de subrogation";
                            row1.Cells["LIBELLE"].Value = "IBAN";
                            row1.Cells["CODE"].Value = "S21.G00.60.007";
                            // The IBAN and BIC filled in here are the company bank values computed
                            // at the start, not the employee's.
                            row1.Cells["VALEUR"].Value = _iban;
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = "supprimer si pas de subrogation";
                            row1.Cells["LIBELLE"].Value = "BIC";
                            row1.Cells["CODE"].Value = "S21.G00.60.008";
                            row1.Cells["VALEUR"].Value = _bic;
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = "à renseigner au format jjMMAAAA ou supprimer si non connue";
                            row1.Cells["LIBELLE"].Value = "Date de reprise du travail réel";
                            row1.Cells["CODE"].Value = "S21.G00.60.010";
                            row1.Cells["VALEUR"].Value = "";
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = "01=reprise normale , 02=repirse temps partiel therapeutique , 03=reprise temps partiel raison personnelle (supprimer si date reprise non connue)";
                            row1.Cells["LIBELLE"].Value = "Motif reprise";
                            row1.Cells["CODE"].Value = "S21.G00.60.011";
                            // The return reason is filled with 01; its INFO text asks the user to
                            // delete it when no return date is known.
                            row1.Cells["VALEUR"].Value = "01";
                            // S21.G00.60.012 Date de l'accident ou 1ere constatation maladie
                            if (mens)
                            {
                                // For a monthly declaration, the row for the accident or first
                                // medical finding date is added only when s is one of the listed
                                // codes, for example 06 for an absence labelled accident.
                                if (s == "04" || s == "05" || s == "06")
                                {
                                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    row1.Appearance.BackColor = Color.Yellow;
                                    row1.Cells["INFO"].Value = "à renseigner au format jjMMAAAA ou supprimer si pas de subrogation";
                                    row1.Cells["LIBELLE"].Value = "Date de l'accident ou 1ere constatation";
                                    row1.Cells["CODE"].Value = "S21.G00.60.012";
                                    row1.Cells["VALEUR"].Value = "";
                                }
                            }
                        }
                    }

                    // The end-of-contract block is written when the contract has an end date on or
                    // before the period end. A later end date only produced the forecast row
                    // S21.G00.40.010 above.
                    if (r1["emp_date_fin"].ToString().Trim() != "")
                    {
                        if ((Convert.ToDateTime(r1["emp_date_fin"]) <= _fin_periode))
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Date de fin du contrat de travail";
                            row1.Cells["CODE"].Value = "S21.G00.62.001";
                            // The actual end date uses the same emp_date_fin as the forecast end
                            // date written earlier in the contract block.
                            row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_fin"]));
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Motif de la rupture du contrat de travail";
                            row1.Cells["CODE"].Value = "S21.G00.62.002";
                            // The rupture reason is a literal placeholder for the user to replace.
                            // emp_code_motif_dsn is not written here; it is only tested to choose
                            // which date rows follow.
                            row1.Cells["VALEUR"].Value = "VALEUR A VOIR DANS TABLEAU";
                            // For the listed reason codes, a message names the employee and a
                            // yellow notification date row with the placeholder JJMMAAAA is added.
                            // The same list drives the S21.G00.62.005 row below, so these reasons
                            // get both rows.
                            if (r1["emp_code_motif_dsn"].ToString() == "011" || r1["emp_code_motif_dsn"].ToString() == "012"
                               || r1["emp_code_motif_dsn"].ToString() == "014" || r1["emp_code_motif_dsn"].ToString() == "015"
                               || r1["emp_code_motif_dsn"].ToString() == "020" || r1["emp_code_motif_dsn"].ToString() == "025"
                               || r1["emp_code_motif_dsn"].ToString() == "034" || r1["emp_code_motif_dsn"].ToString() == "036"
                               || r1["emp_code_motif_dsn"].ToString() == "058" || r1["emp_code_motif_dsn"].ToString() == "059"
                               || r1["emp_code_motif_dsn"].ToString() == "082" || r1["emp_code_motif_dsn"].ToString() == "083"
                               || r1["emp_code_motif_dsn"].ToString() == "087" || r1["emp_code_motif_dsn"].ToString() == "088"
                               || r1["emp_code_motif_dsn"].ToString() == "089" || r1["emp_code_motif_dsn"].ToString() == "095"
                               || r1["emp_code_motif_dsn"].ToString() == "096" || r1["emp_code_motif_dsn"].ToString() == "097")
                            {
                                MessageBox.Show("Date notification rupture contrat a renseigner pour " + r1["pers_nom"] + " " + r1["pers_prenom"] + " au format : JJMMAAAA");
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Appearance.BackColor = Color.Yellow;
                                row1.Cells["LIBELLE"].Value = "Date de notification de la rupture de contrat";
                                row1.Cells["CODE"].Value = "S21.G00.62.003";
                                row1.Cells["VALEUR"].Value = "JJMMAAAA";
                            }
                            // Only reason 043 adds the row for the signature date of the
                            // conventional rupture.
                            if (r1["emp_code_motif_dsn"].ToString() == "043")
                            {
                                MessageBox.Show("Date signature rupture conventionnelle a renseigner pour " + r1["pers_nom"] + " " + r1["pers_prenom"] + " au format : JJMMAAAA");
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Appearance.BackColor = Color.Yellow;
                                row1.Cells["LIBELLE"].Value = "Date de signature de la convention de rupture conventionnelle";
                                row1.Cells["CODE"].Value = "S21.G00.62.004";
                                row1.Cells["VALEUR"].Value = "JJMMAAAA";
                            }
                            if (r1["emp_code_motif_dsn"].ToString() == "011" || r1["emp_code_motif_dsn"].ToString() == "012"
                               || r1["emp_code_motif_dsn"].ToString() == "014" || r1["emp_code_motif_dsn"].ToString() == "015"
                               || r1["emp_code_motif_dsn"].ToString() == "020" || r1["emp_code_motif_dsn"].ToString() == "025"
                               || r1["emp_code_motif_dsn"].ToString() == "034" || r1["emp_code_motif_dsn"].ToString() == "036"
                               || r1["emp_code_motif_dsn"].ToString() == "058" || r1["emp_code_motif_dsn"].ToString() == "059"
                               || r1["emp_code_motif_dsn"].ToString() == "082" || r1["emp_code_motif_dsn"].ToString() == "083"
                               || r1["emp_code_motif_dsn"].ToString() == "087" || r1["emp_code_motif_dsn"].ToString() == "088"
                               || r1["emp_code_motif_dsn"].ToString() == "089" || r1["emp_code_motif_dsn"].ToString() == "095"
                               || r1["emp_code_motif_dsn"].ToString() == "096" || r1["emp_code_motif_dsn"].ToString() == "097")
                            {
                                MessageBox.Show("Date d'engagement de la procédure de licenciement a renseigner pour " + r1["pers_nom"] + " " + r1["pers_prenom"] + " au format : JJMMAAAA");
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Appearance.BackColor = Color.Yellow;
                                row1.Cells["LIBELLE"].Value = "Date d'engagement de la procédure de licenciement";
                                row1.Cells["CODE"].Value = "S21.G00.62.005";
                                row1.Cells["VALEUR"].Value = "JJMMAAAA";
                            }

                            // This message appears for every ended contract, as do those for
                            // S21.G00.62.008 and .009 below, so each departure in the period shows
                            // several dialogs.
                            MessageBox.Show("Dernier jour travaillé et payé au salaire habituel a renseigner pour " + r1["pers_nom"] + " " + r1["pers_prenom"] + " au format : JJMMAAAA");
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["LIBELLE"].Value = "Dernier jour travaillé et payé au salaire habituel";
                            row1.Cells["CODE"].Value = "S21.G00.62.006";
                            // The last worked and paid day is filled with the contract end date
                            // and shown yellow for the user to confirm.
                            row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_fin"]));
                            // S21.G00.62.007
                            decimal cgconges = 0;
                            // Remaining paid leave is the sal_conges balance, plus the leave
                            // acquired on pays starting on or after 1 January of the period's
                            // start year, minus the hours of rubric 300 on pays over the same
                            // span.
                            bd.Cmd.CommandText = "select sal_conges from salarie where sal_id=" + Convert.ToInt32(r1["sal_id"]);
                            DataTable dtsc = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dtsc);
                            foreach (DataRow r3 in dtsc.Rows)
                            {
                                cgconges += Convert.ToDecimal(r3["sal_conges"]);
                            }
                            // The CASE turns a sum over no rows into 0, so an employee with no pay
                            // this year contributes 0 instead of DBNull.
                            bd.Cmd.CommandText = "select case when sum(cotsal_cp_acquis) is null then 0 else sum(cotsal_cp_acquis) end as aq "
                                + " from cotisation_sal join paye on paye_id=cotsal_num_paye"
                                + " and paye_debut_periode>='01/01/" + _debut_periode.Year + "' where cotsal_num_sala=" + Convert.ToInt32(r1["sal_id"]);
                            DataTable dtsc1 = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dtsc1);
                            foreach (DataRow r3 in dtsc1.Rows)
                            {
                                cgconges += Convert.ToDecimal(r3["aq"]);
                            }
                            bd.Cmd.CommandText = "select case when sum(ep_heures) is null then 0 else sum(ep_heures) end as pris "
                                + " from elem_paye join paye on paye_id=ep_num_paye and paye_debut_periode>='01/01/" + _debut_periode.Year + "'"
                                + " where ep_sal=" + Convert.ToInt32(r1["sal_id"]) + " and ep_rub=300 ";
                            DataTable dtsc2 = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dtsc2);
                            foreach (DataRow r3 in dtsc2.Rows)
                            {
                                cgconges -= Convert.ToDecimal(r3["pris"]);
                            }
                            // A negative balance is floored at zero. Example: a balance of 10,
                            // plus 12.5 acquired, minus 25 taken, gives -2.5 and is written as 0.
                            if (cgconges < 0)
                            {
                                cgconges = 0;
                            }
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Nombre de jours ouvrables de congés payés restants";
                            row1.Cells["CODE"].Value = "S21.G00.62.007";
                            row1.Cells["VALEUR"].Value = norm_decimal(cgconges);
                            //S21.G00.62.008
                            MessageBox.Show("Transaction en cours a renseigner pour " + r1["pers_nom"] + " " + r1["pers_prenom"] + " au format : JJMMAAAA");
                            // The pending-transaction row defaults to 02, as does the prevoyance
                            // portability row below. Both are yellow so the user checks them.
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["LIBELLE"].Value = "Transaction en cours 01=Oui 02=Non ";
                            row1.Cells["CODE"].Value = "S21.G00.62.008";
                            row1.Cells["VALEUR"].Value = "02";
                            //S21.G00.62.009
                            MessageBox.Show("Portabilité contrat de prévoyance a renseigner pour " + r1["pers_nom"] + " " + r1["pers_prenom"] + " au format : JJMMAAAA");
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["LIBELLE"].Value = "Portabilité contrat de prévoyance";
                            row1.Cells["INFO"].Value = "La donnée sera renseignée 01 = Oui , 02 = NOn ,ligne a supprimer si salarié non concerné";
                            row1.Cells["CODE"].Value = "S21.G00.62.009";
                            row1.Cells["VALEUR"].Value = "02";
                            // S21.G00.62.010
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["LIBELLE"].Value = "Nombre d'heures de DIF n'ayant pas été utilisées";
                            row1.Cells["INFO"].Value = "Nombre exprimé en centièmes d'heures";
                            row1.Cells["CODE"].Value = "S21.G00.62.010";
                            // The unused DIF hours default to 0; the INFO text states the figure
                            // is in hundredths of hours.
                            row1.Cells["VALEUR"].Value = "0";
                            //S21.G00.62.011
                            if (r1["emp_code_motif_dsn"].ToString() == "026")
                            {
                                // Only reason 026 adds the three CSP rows .011 to .013, each
                                // filled with 0 for the user to complete.
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Appearance.BackColor = Color.Yellow;
                                row1.Cells["LIBELLE"].Value = "Nbre de mois de preavis utilisés dans le cadre du calcul CSP";
                                row1.Cells["INFO"].Value = "Nombre de mois correspondant au préavis légalement dû et pour laquelle une indemnité aurait été versée";
                                row1.Cells["CODE"].Value = "S21.G00.62.011";
                                row1.Cells["VALEUR"].Value = "0";
                            }
                            // S21.G00.62.012 si 026
                            if (r1["emp_code_motif_dsn"].ToString() == "026")
                            {
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Appearance.BackColor = Color.Yellow;
                                row1.Cells["LIBELLE"].Value = "Salaire net horaire du salarié";
                                row1.Cells["INFO"].Value = "moyenne sur 12 mois ou moins si salrié a travaillé moins";
                                row1.Cells["CODE"].Value = "S21.G00.62.012";
                                row1.Cells["VALEUR"].Value = "0";
                            }
                            //S21.G00.62.013
                            if (r1["emp_code_motif_dsn"].ToString() == "026")
                            {
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Appearance.BackColor = Color.Yellow;
                                row1.Cells["LIBELLE"].Value = "Montant de l'indemnité de préavis qui aurait été versée";
                                row1.Cells["CODE"].Value = "S21.G00.62.013";
                                row1.Cells["VALEUR"].Value = "0";
                            }
                        }
                    }
                    // infos prevavis
                    //S21.G00.63.001
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    
                    // The notice block S21.G00.63 sits outside the end-of-contract test, so it is
                    // added for every contract row, including contracts still running.
                    row1.Cells["LIBELLE"].Value = "Type réalisation et paiement du préavis";
                    row1.Cells["CODE"].Value = "S21.G00.63.001";
                    // Reasons 034, 035 and 043 give 90, and 026 gives 10. Any other reason,
                    // including an empty one, leaves the value empty and turns the row yellow with
                    // the list of codes in INFO.
                    if (r1["emp_code_motif_dsn"].ToString() == "034"
                        || r1["emp_code_motif_dsn"].ToString() == "035" || r1["emp_code_motif_dsn"].ToString() == "043")
                    {
                        row1.Cells["VALEUR"].Value = "90";
                    }
                    else
                    {
                        if(r1["emp_code_motif_dsn"].ToString() == "026" )
                        {
                            row1.Cells["VALEUR"].Value = "10";
                        }
                        else
                        {
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["INFO"].Value = " 01 = effectué et payé , 02 = non effectué et payé , 03 = non effectué et non payé, 50=non effectué et payé dans cadre congé de reclassement, 51 non effectué et payé dans cadre congé mobilité,60= délai de prévenance,90= pas de clause depreavis applicable ";
                        }
                    }
                    //S21.G00.63.002
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // Both notice dates are yellow placeholders. Their INFO text asks the user to
                    // delete them for notice types other than those listed.
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Date de début de préavis";
                    row1.Cells["INFO"].Value = " si rubrique= 01 , 02 , 03, 10, 50, 51 sinon supprimer la ligne";
                    row1.Cells["CODE"].Value = "S21.G00.63.002";
                    row1.Cells["VALEUR"].Value = "JJMMAAAA";
                    //S21.G00.63.003
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Date de fin de préavis";
                    row1.Cells["INFO"].Value = "Dernier jour du contrat de travail en cas de préavis, effectué ou non. si rubrique= 01 , 02 , 03, 10, 50, 51 sinon supprimer la ligne";
                    row1.Cells["CODE"].Value = "S21.G00.63.003";
                    row1.Cells["VALEUR"].Value = "JJMMAAAA";

                    // RC et AGIRC ARCO
                    bd.Cmd.CommandText = "select * from retraite_complementaire  join retraite_salarie "
                        + "on rc_id=rs_retr_id and rs_sal=" + Convert.ToInt32(r1["sal_id"]) + " and rs_emp=" + Convert.ToInt32(r1["emp_id"])
                        + " order by rc_id asc ";
                    // Each pension or insurance contract linked to this employee and contract
                    // through retraite_salarie gives one S21.G00.70 group, in rc_id order. With no
                    // link, no group is written.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dtretr = new DataTable();
                    bd.DataAdapter.Fill(dtretr);
                    foreach (DataRow r2 in dtretr.Rows)
                    {
                        //S21.G00.70.001
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Référence du contrat de prévoyance, mutuelle ou société d'assurance";
                        row1.Cells["CODE"].Value = "S21.G00.70.001"; 
                        row1.Cells["VALEUR"].Value = r2["rc_reference_contrat"].ToString();
                        //S21.G00.70.002
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code organisme de prévoyance, mutuelle ou société d'assurance";
                        row1.Cells["CODE"].Value = "S21.G00.70.002";
                        row1.Cells["VALEUR"].Value = r2["rc_code_organisme"].ToString();
                        // The delegate, option and population rows are optional and appear only
                        // when their trimmed text is non-empty.
                        if (r2["rc_code_delegataire_gestion"].ToString().Trim() != "")
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Code organisme de prévoyance, mutuelle ou société d'assurance";
                            row1.Cells["CODE"].Value = "S21.G00.70.003";
                            row1.Cells["VALEUR"].Value = r2["rc_code_delegataire_gestion"].ToString();
                        }
                        if ( r2["rs_code_option"].ToString()  .Trim()   != "")
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Code option retenue par le salarié";
                            row1.Cells["CODE"].Value = "S21.G00.70.004";
                            row1.Cells["VALEUR"].Value = r2["rs_code_option"].ToString();
                        }
                        if (r2["rs_code_population"].ToString().Trim() != "")
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Code population de rattachement du salarié";
                            row1.Cells["CODE"].Value = "S21.G00.70.005";
                            row1.Cells["VALEUR"].Value = r2["rs_code_population"].ToString();
                        }
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Date d'affiliation";
                        row1.Cells["CODE"].Value = "S21.G00.70.006";
                        // The affiliation date is converted from its string form, so an empty
                        // value makes Convert.ToDateTime throw and ends the run in the outer
                        // catch.
                        row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r2["rs_date_affiliation"].ToString()));
                    }
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Code régime Retraite Complémentaire";
                    row1.Cells["CODE"].Value = "S21.G00.71.002";
                    // RETA is written for every contract. A second S21.G00.71.002 row with RETC
                    // follows when Est_cadre is true.
                    row1.Cells["VALEUR"].Value = "RETA";
                    if (Class_infos_paye.Est_cadre(r1["emp_categorie"].ToString().ToUpper()))
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Code régime Retraite Complémentaire";
                        row1.Cells["CODE"].Value = "S21.G00.71.002";
                        row1.Cells["VALEUR"].Value = "RETC";
                    }

                    //valeurs payes
                    //S21.G00.50.001
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Date de versement";
                    row1.Cells["INFO"].Value = "Date à laquelle le débiteur effectue le versement.";
                    row1.Cells["CODE"].Value = "S21.G00.50.001";
                    // The payment date is filled with the period end and shown yellow for the user
                    // to adjust.
                    row1.Cells["VALEUR"].Value = norm_date(_fin_periode);


                    //S21.G00.50.002
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Rémunération nette fiscale";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.50.002";
                    // The net taxable and net paid amounts come from the r1 cotisation row,
                    // converted with Convert.ToDecimal and formatted by norm_decimal.
                    row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r1["cotsal_salaire_imposable"]));

                    //S21.G00.50.004
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Montant net versé";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.50.004";
                    row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r1["cotsal_salaire_net"]));

                    //S21.G00.51.001
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Date début de période";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.51.001";
                    // Each S21.G00.51 remuneration group repeats the period start and end. In this
                    // first group, the contract start, number, type and amount rows follow only
                    // for monthly declarations.
                    row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                    //S21.G00.51.002
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Date fin de période";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.51.002";
                    row1.Cells["VALEUR"].Value = norm_date(_fin_periode);
                    //S21.G00.51.009
                    if (mens)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Date de début de contrat";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.009";
                        row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_debut"]));
                        //S21.G00.51.010
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Numéro de contrat";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.010";
                        row1.Cells["VALEUR"].Value = r1["emp_id"].ToString();

                        //S21.G00.51.011
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Rémunération brute non plafonnée";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.011";
                        // Type 001 is filled with the gross salary.
                        row1.Cells["VALEUR"].Value = "001";
                        //S21.G00.51.013
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.013";
                        row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r1["cotsal_salaire_brut"]));
                    }
                    //S21.G00.53.001
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "Activité TYPE";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.53.001";
                    row1.Cells["VALEUR"].Value = "01";
                    //S21.G00.53.002
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "MESURE";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.53.002";
                    // The type 01 activity measure is the row's total hours, in unit 10.
                    row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r1["cotsal_total_heures"]));
                    //S21.G00.53.003
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Cells["LIBELLE"].Value = "UNITE MESURE";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.53.003";
                    row1.Cells["VALEUR"].Value = "10";
                    decimal mal;
                    mal = 0;
                    // mal sums the hours of all absence rubrics 400 and 401 in dtelem, whatever
                    // their labels. A positive total adds a second activity group of type 02.
                    foreach(DataRow ke in dtelem.Select("ep_rub=400 or ep_rub=401"))
                    {
                        mal += Convert.ToDecimal(ke["ep_heures"]);
                    }
                    if(mal>0)
                    { 
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Activité TYPE";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.53.001";
                        row1.Cells["VALEUR"].Value = "02";
                        //S21.G00.53.002
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "MESURE";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.53.002";
                        row1.Cells["VALEUR"].Value = norm_decimal(mal);
                        //S21.G00.53.003
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "UNITE MESURE";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.53.003";
                        row1.Cells["VALEUR"].Value = "10";
                    }
                    //S21.G00.51.001
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Date début de période";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.51.001";
                    row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                    //S21.G00.51.002
                    row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                    row1.Appearance.BackColor = Color.Yellow;
                    row1.Cells["LIBELLE"].Value = "Date fin de période";
                    row1.Cells["INFO"].Value = "";
                    row1.Cells["CODE"].Value = "S21.G00.51.002";
                    row1.Cells["VALEUR"].Value = norm_date(_fin_periode);
                    //S21.G00.51.009
                    if (mens)
                    {
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Date de début de contrat";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.009";
                        row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_debut"]));
                        //S21.G00.51.010
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Numéro de contrat";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.010";
                        row1.Cells["VALEUR"].Value = r1["emp_id"].ToString();

                        //S21.G00.51.011
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Type";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.011";
                        // Type 002 carries the taxable salary cotsal_salaire_imposable.
                        row1.Cells["VALEUR"].Value = "002";
                        //S21.G00.51.013 
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Cells["LIBELLE"].Value = "Montant";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.013";
                        row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r1["cotsal_salaire_imposable"]));
                    }
                    // The type 003, type 010 and overtime type 011 groups are written only for
                    // monthly declarations.
                    if(mens)
                    {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["LIBELLE"].Value = "Date début de période";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.001";
                            row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                            //S21.G00.51.002
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["LIBELLE"].Value = "Date fin de période";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.002";
                            row1.Cells["VALEUR"].Value = norm_date(_fin_periode);
                            //S21.G00.51.009
                        if (mens)
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Date de début de contrat";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.009";
                            row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_debut"]));
                            //S21.G00.51.010
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Numéro de contrat";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.010";
                            row1.Cells["VALEUR"].Value = r1["emp_id"].ToString();

                            //S21.G00.51.011
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Type";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.011";
                            row1.Cells["VALEUR"].Value = "003";
                            //S21.G00.51.013 
                            decimal brut = Convert.ToDecimal(r1["cotsal_salaire_brut"]);
                            // When base hours are below total hours and the base salary exceeds
                            // the gross, the gross is scaled by base hours over total hours and
                            // rounded to 2 decimals. Example: gross 1500, base hours 151.67, total
                            // hours 160 and base salary 1600 give 1500 × 151.67 / 160 = 1421.90625
                            // → 1421.91. Otherwise the gross is written unchanged.
                            if (Convert.ToDecimal(r1["cotsal_heures_base"]) < Convert.ToDecimal(r1["cotsal_total_heures"])
                                && Convert.ToDecimal(r1["cotsal_salaire_base"]) > brut)
                            {
                                brut = Math.Round(brut * Convert.ToDecimal(r1["cotsal_heures_base"]) / Convert.ToDecimal(r1["cotsal_total_heures"]), 2, MidpointRounding.AwayFromZero);
                            }
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();

                            row1.Cells["LIBELLE"].Value = "Montant";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.013";
                            row1.Cells["VALEUR"].Value = norm_decimal(brut);
                        }
                        //S21.G00.51.001
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Appearance.BackColor = Color.Yellow;
                        row1.Cells["LIBELLE"].Value = "Date début de période";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.001";
                        row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                        //S21.G00.51.002
                        row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        row1.Appearance.BackColor = Color.Yellow;
                        row1.Cells["LIBELLE"].Value = "Date fin de période";
                        row1.Cells["INFO"].Value = "";
                        row1.Cells["CODE"].Value = "S21.G00.51.002";
                        row1.Cells["VALEUR"].Value = norm_date(_fin_periode);
                        //S21.G00.51.009
                        if (mens)
                        {
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Date de début de contrat";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.009";
                            row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_debut"]));
                            //S21.G00.51.010
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Numéro de contrat";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.010";
                            row1.Cells["VALEUR"].Value = r1["emp_id"].ToString();

                            //S21.G00.51.011
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Type";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.011";
                            // Type 010 carries the base salary cotsal_salaire_base.
                            row1.Cells["VALEUR"].Value = "010";
                            //S21.G00.51.013 
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Montant";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.013";
                            row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r1["cotsal_salaire_base"]));
                        }
                        // The overtime group appears only for rows with a positive overtime hour
                        // count. It adds the hour-count row S21.G00.51.012 before the amount.
                        if (Convert.ToDecimal(r1["cotsal_nb_heures_sup"]) > 0)
                        {
                            //S21.G00.51.001
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["LIBELLE"].Value = "Date début de période";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.001";
                            row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                            //S21.G00.51.002
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Appearance.BackColor = Color.Yellow;
                            row1.Cells["LIBELLE"].Value = "Date fin de période";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.51.002";
                            row1.Cells["VALEUR"].Value = norm_date(_fin_periode);
                            //S21.G00.51.009
                            if (mens)
                            {
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Cells["LIBELLE"].Value = "Date de début de contrat";
                                row1.Cells["INFO"].Value = "";
                                row1.Cells["CODE"].Value = "S21.G00.51.009";
                                row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_debut"]));
                                //S21.G00.51.010
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Cells["LIBELLE"].Value = "Numéro de contrat";
                                row1.Cells["INFO"].Value = "";
                                row1.Cells["CODE"].Value = "S21.G00.51.010";
                                row1.Cells["VALEUR"].Value = r1["emp_id"].ToString();

                                //S21.G00.51.011
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Cells["LIBELLE"].Value = "Type";
                                row1.Cells["INFO"].Value = "";
                                row1.Cells["CODE"].Value = "S21.G00.51.011";
                                row1.Cells["VALEUR"].Value = "011";
                                //S21.G00.51.012
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Cells["LIBELLE"].Value = "Nombre d'heure";
                                row1.Cells["INFO"].Value = "";
                                row1.Cells["CODE"].Value = "S21.G00.51.012";
                                row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r1["cotsal_nb_heures_sup"]));
                                //S21.G00.51.013
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Cells["LIBELLE"].Value = "Montant";
                                row1.Cells["INFO"].Value = "";
                                row1.Cells["CODE"].Value = "S21.G00.51.013";
                                row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r1["cotsal_mt_heures_sup"]));
                            }
                        }
                        
                    }

                    //debut rubriques de paie
                    // S21.G00.52 autres montants de la paye
                    bd.Cmd.CommandText = "select * from elem_paye where ep_paye=" + Convert.ToInt32(r1["cotsal_num_paye"]) + " and ep_sal=" + Convert.ToInt32(r1["cotsal_num_sala"]) + " and ep_emploi=" + Convert.ToInt32(r1["cotsal_num_emploi"]);
                    // dtep reloads every element of this pay, employee and contract. The first
                    // loop below scans it for S21.G00.52 rubrics and the second for S21.G00.54
                    // rubrics.
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dtep = new DataTable();
                    bd.DataAdapter.Fill(dtep);
                    // S21.G00.52 
                    foreach (DataRow r in dtep.Rows)
                    {
                        // Rubrics 502 and 710 are tested as strings first, so they never reach
                        // Convert.ToInt32. Any other rubric text must parse as an integer, or the
                        // run ends in the outer catch. A rubric of 7000 or more that the switch
                        // does not list still adds the type row, with no value, followed by its
                        // amount.
                        if (r["ep_rub"].ToString() == "502" || r["ep_rub"].ToString() == "710" || Convert.ToInt32(r["ep_rub"].ToString()) >= 7000)
                        {   //avant 2019
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Type";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.52.001";
                            switch (r["ep_rub"].ToString())
                            {
                                case "502":
                                    // Rubric 502 maps to type 011 and 710 to 001. Rubrics 7003 to
                                    // 7007 map to the three-digit types 003 to 007, taken from
                                    // their last digit.
                                    row1.Cells["VALEUR"].Value = "011";
                                    break;
                                case "710":
                                    row1.Cells["VALEUR"].Value = "001";
                                    break;
                                case "7003":
                                    row1.Cells["VALEUR"].Value = "003";
                                    break;
                                case "7004":
                                    row1.Cells["VALEUR"].Value = "004";
                                    break;
                                case "7005":
                                    row1.Cells["VALEUR"].Value = "005";
                                    break;
                                case "7006":
                                    row1.Cells["VALEUR"].Value = "006";
                                    break;
                                case "7007":
                                    row1.Cells["VALEUR"].Value = "007";
                                    break;
                            }
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Montant";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.52.002";
                            // The amount row follows the type row even when the type value was
                            // left empty.
                            row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r["ep_montant"]));

                            // The contract start and number rows follow each amount only for
                            // monthly declarations.
                            if (mens)
                            {
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                row1.Cells["LIBELLE"].Value = "Date de début de contrat";
                                row1.Cells["INFO"].Value = "";
                                row1.Cells["CODE"].Value = "S21.G00.52.005";
                                row1.Cells["VALEUR"].Value = norm_date(Convert.ToDateTime(r1["emp_date_debut"]));
                                //S21.G00.52.006
                                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();

                                row1.Cells["LIBELLE"].Value = "Numéro du contrat";
                                row1.Cells["INFO"].Value = "";
                                row1.Cells["CODE"].Value = "S21.G00.52.006";
                                row1.Cells["VALEUR"].Value = r1["emp_id"].ToString();
                            }
                        }
                    }
                    // depuis 2019
                    //S21.G00.54
                    foreach (DataRow r in dtep.Rows)
                    {
                        // && binds tighter than ||, so the range test 5100 to 5199 forms one term
                        // beside rubrics 707 and 709. A rubric in that range that the switch does
                        // not list, such as 5100 or 5150, adds the type row with no value through
                        // the default case.
                        if (r["ep_rub"].ToString() == "707"
                            || r["ep_rub"].ToString() == "709"
                            || Convert.ToInt32(r["ep_rub"].ToString()) >= 5100 && Convert.ToInt32(r["ep_rub"].ToString()) < 5200)
                        {
                            //S21.G00.54.001
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Type";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.54.001";
                            switch (r["ep_rub"].ToString())
                            {
                                case "707":
                                    // 707 and 709 map to 07 and 09, and 5102 to 5106 map to the
                                    // two-digit types 02 to 06.
                                    row1.Cells["VALEUR"].Value = "07";
                                    break;
                                case "709":
                                    row1.Cells["VALEUR"].Value = "09";
                                    break;
                                case "5102":
                                    row1.Cells["VALEUR"].Value = "02";
                                    break;
                                case "5103":
                                    row1.Cells["VALEUR"].Value = "03";
                                    break;
                                case "5104":
                                    row1.Cells["VALEUR"].Value = "04";
                                    break;
                                case "5105":
                                    row1.Cells["VALEUR"].Value = "05";
                                    break;
                                case "5106":
                                    row1.Cells["VALEUR"].Value = "06";
                                    break;
                                                                    
                                 default:
                                    break;
                            }
                            //S21.G00.54.002
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Montant";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.54.002";
                            // The amount is the element's ep_montant, the same column used for the
                            // S21.G00.52 amounts.
                            row1.Cells["VALEUR"].Value = norm_decimal(Convert.ToDecimal(r["ep_montant"]));
                            //S21.G00.54.003
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Début période rattachement";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.54.003";
                            // The attachment period of every S21.G00.54 amount is the declared
                            // period itself.
                            row1.Cells["VALEUR"].Value = norm_date(_debut_periode);
                            //S21.G00.54.004
                            row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                            row1.Cells["LIBELLE"].Value = "Fin période rattachement";
                            row1.Cells["INFO"].Value = "";
                            row1.Cells["CODE"].Value = "S21.G00.54.004";
                            row1.Cells["VALEUR"].Value = norm_date(_fin_periode);
                        }
                    }
                    // fin rubrique paye
                }

                //  valeurs totales
                //S90.G00.90.001
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nombre total de rubriques";
                row1.Cells["CODE"].Value = "S90.G00.90.001";
                // Row indexes start at 0, so this row's Index equals the number of rows before it.
                // Adding 2 counts this row and the S90.G00.90.002 row that follows. Example: with
                // 148 rows already present, Index is 148 and the value is 150, the total once the
                // next row is added.
                row1.Cells["VALEUR"].Value = row1.Index + 2;
                //S90.G00.90.002
                row1 = ultraGrid.DisplayLayout.Bands[0].AddNew();
                row1.Cells["LIBELLE"].Value = "Nombre de DSN";
                row1.Cells["CODE"].Value = "S90.G00.90.002";
                // The number of declarations in the file is fixed at 1.
                row1.Cells["VALEUR"].Value = 1;
                
            }
            catch (Exception ex)
            {
                // The full exception text is passed to ClassErreur.Erreur together with the
                // current company name and Program.maj. The catch itself shows nothing, and the
                // method then returns normally with whatever rows were already added.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
