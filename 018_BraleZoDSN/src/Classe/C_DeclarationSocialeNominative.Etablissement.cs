/*
 * Builds the assigned-establishment sub-group of a nominative social declaration from the payroll,
 * company and declaration data held by a shared C_DataService. The constructor does all the work.
 * It first fills address, activity, headcount and legal rubrics, choosing them by declaration
 * nature and by the norm version in C_DsnService.NormeUtilisee. It then calls, by nature, the Load
 * methods that append child sub-groups to P_ListSousGroupe and to their typed lists: scheme
 * memberships, payments to organisations, URSSAF contribution slips, fiscal liability,
 * establishment contributions and individuals. Several Load methods also read static state on
 * C_DeclarationSocialeNominative, such as the OETH flags and the regularisation difference lists,
 * and switches on Forms.FormCreerDeclaration. Rubrics are built before the children: every
 * contribution slip takes the postal code rubric's value, and the individual sub-group is built
 * from the data service alone, after the employee is stored there.
 */
using System;
using BraleZo.DSN.Classe;
using BraleZo.DSN.DAL;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using BraleZo.BD;
using BraleZo.RecupErreur;
using BraleZo.DSN.Services;
namespace BraleZo.DSN.Classe {
    public partial class C_DeclarationSocialeNominative : C_Groupe {


        public partial class C_SousGroupeEtablissementAffectation : C_SousGroupe {


            #region Rubrique
            /// <summary>
            /// Built in the constructor only for a monthly declaration; it stays null for every
            /// other nature.
            /// </summary>
            public C_RubriqueCodeDistribution CodeDistribution { get; set; }
            /// <summary>
            /// Built only when ExistContratAcvecTypeGestionAC returns true, which it does not in
            /// the shown code, so this stays null.
            /// </summary>
            public C_RubriqueNatureJuridique NatureJuridique { get; set; }
            /// <summary>
            /// Set only for a monthly declaration, when the norm is not Phase2V1 and a closing date
            /// was passed in.
            /// </summary>
            public C_RubriqueDateClotureExercice DateClotureExercice { get; set; }
            /// <summary>
            /// Set for a monthly declaration when the norm's enum value is at least Phase2V1, from
            /// the payroll settings' IDCC field.
            /// </summary>
            public C_CodeConventionCollectivePrincipale CodeConventionCollective { get; set; }
            /// <summary>
            /// Set only when the training-organisation code in the payroll settings is exactly two
            /// characters long; any other length leaves it null.
            /// </summary>
            public C_OPCO Opco { get; set; }

            #endregion


            #region Groupe Versement ops
            /// <summary>
            /// Rebuilt by LoadSousGroupeVersementOps. Each entry is also appended to
            /// P_ListSousGroupe, so both lists hold the same objects.
            /// </summary>
            public List<C_SousGroupeVersementOps> ListVersementOps { get; set; }
            #endregion



            #region Cotisation_Bordereau

            /// <summary>
            /// Emptied and refilled by LoadSousGroupeCotisationBordereau. The constructor appends
            /// the OETH regularisation slip afterwards, so that slip is not lost.
            /// </summary>
            public List<C_SousGroupeCotisationBordereau> CotisationBordereau { get; set; }
            #endregion


            #region SousGroupeIndividu
            /// <summary>
            /// Holds at most the one individual sub-group from the latest call of
            /// LoadSousGroupeSalarie(salarie), because that method clears the list first.
            /// </summary>
            public List<C_SousGroupeIndividu> Individus { get; set; }
            #endregion

            
            #region Membre

            /// <summary>
            /// Salariés issus de la DSN
            /// </summary>
            public List<DAL.Salarie> ListSalarie { get; set; }


            /// <summary>
            /// Salariés qui n'existent pas dans le DSN, mais existent dans les cotisations CGSS
            /// </summary>
            public List<DAL.Salarie> ListSalarieAjoute { get; set; }


            /// <summary>
            /// Cotisations V2
            /// </summary>
            public List<DAL.C_CotisationSalarieV2> ListCotisationV2 { get; set; }

            /// <summary>
            /// Cotisations V1
            /// </summary>
            public List<DAL.C_CotisationSalarieV1> ListCotisationV1 { get; set; }


            #endregion


            #region Sous Groupe Cotisation Etablissement

            /// <summary>
            /// Created lazily by LoadSousGroupeCotisationEtablisementSoldeTaxeApprentissage. It
            /// stays null unless that method runs for an April period of 2023 or later.
            /// </summary>
            public List<C_SousGroupeCotisationEtablissement> ListSousGroupeCotisationEtablissement { get; set; }
            #endregion


            #region Table 

            /// <summary>
            /// These four are copied from the data service at the start of the constructor; later
            /// rubrics read from them.
            /// </summary>
            public infos_paye InfosPaye { get; set; }
            public societe Societe { get; set; }
            public DSN_BANQUE Banque { get; set; }
            public infos_dsn InfosDsn { get; set; }
            public DAL.TablesFoxPro.PSoc SocieteV1 { get; set; }
            public decimal MtAssAb { get; set; }
            public decimal MtAssA { get; set; }
            public decimal MtRem { get; set; }
            public decimal MtThSup { get; set; }
            public decimal MtTCsgNDed { get; set; }
            public decimal BaseFillon { get; set; }
            public int NbReduction { get; set; }
            public int NbRedLodeom { get; set; }
            public decimal Treduc { get; set; }
            public decimal TredLodeom { get; set; }
            public DAL.TablesFoxPro.PTaux TauxV1 { get; set; }
            public decimal Mpocsgi { get; set; }
            public decimal Mpocsgni { get; set; }
            public decimal Mbascsg { get; set; }
            public decimal Mppat { get; set; }
            public decimal Msolaut { get; set; }
            public decimal Mmaladie { get; set; }
            public decimal Mpoveuv { get; set; }
            public decimal ContDeplaf { get; set; }
            public decimal Mppfnal { get; set; }
            public decimal Mpovie { get; set; }
            public decimal Contplaf { get; set; }
            public int NbPro7 { get; set; }
            public int NbPro8 { get; set; }
            public string Mcontrat { get;  set; }
            public string[,] TbCot { get;  set; }
            public string[,] TbLib { get;  set; }
            public int Nba { get;  set; }
            public decimal NbHSup { get;  set; }
            public string[,] Tbx { get;  set; }
            public string[,] TbxAcd { get;  set; }
            public string[,] TbCon { get;  set; }
            public int Nbx { get;  set; }
            public string[,] TabSala { get;  set; }
            public int NbSala { get;  set; }




            #endregion
            /// <summary>
            /// Constructeur de l'établissement d'affectation
            /// </summary>
            public C_SousGroupeEtablissementAffectation(C_Enum.ETypeRenumerationExpatries typeRemunerationExpatries, string codeCategorieJuridique, string codePays, string codeDistribution, C_Enum.ENatureJuridique natureJuridique, DateTime? dateClotureExercice, C_DataService dsnDataService)
                : base(dsnDataService)
            {
                // Marks the group as mandatory and sets its code and label before anything else;
                // the splash message below reuses the label.
                P_Usage = C_Enum.ERubriqueUsage.Obligatoire;
                P_GroupeCode = "S21.G00.11";
                P_GroupeLibelle = "Etablissement d'affectation";
                C_SousGroupe.P_DelegateSendMessageSplashScreen("Génération : " + P_GroupeLibelle);

                // These reads must come before the rubrics below, which take their values from
                // InfosDsn, InfosPaye and Societe.
                InfosPaye = P_DsnDataService.P_InfosPaye;
                InfosDsn = P_DsnDataService.P_InfosDsn;
                Banque = P_DsnDataService.F_GetBanqueSociete();
                this.Societe = P_DsnDataService.P_Societe;
                 
                // Starts empty; nothing in this class adds to it.
                ListSalarieAjoute = new List<Salarie>();
                Nic = new C_RubriqueNic(InfosDsn.dsn_etab_nic, P_ListRubrique);              
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    // The APE code rubric is built only for monthly and FCTU declarations; other
                    // natures leave CodeApet unset.
                    CodeApet = new C_RubriqueCodeApet(InfosPaye.ip_code_ape, P_ListRubrique);
                }

                Voie = new C_RubriqueVoie(this.Societe.soc_adresse1, P_ListRubrique);

                // The postal code is optional. When it is null, CodePostal stays null, and the
                // contribution slips later receive an empty string instead.
                if (Societe.soc_cpost != null)
                {
                    // The stored value is left-padded to five digits, so 7100 becomes "07100".
                    string cp = this.Societe.soc_cpost.ToString().PadLeft(5, '0');
                    CodePostal = new C_RubriqueCodePostal(cp, P_ListRubrique);
                }

                Localite = new C_RubriqueLocalite(this.Societe.soc_bdis, P_ListRubrique);

                // The building complement comes from the declaration settings, the street
                // complement from the company. Each rubric is built only when its text is
                // non-empty.
                if (!string.IsNullOrEmpty(InfosDsn.dsn_siege_compl_loc))
                {
                    ComplementConstruction = new C_RubriqueComplementConstruction(InfosDsn.dsn_siege_compl_loc, P_ListRubrique);
                }

                if (!string.IsNullOrEmpty(this.Societe.soc_adresse2))
                {
                    ComplementVoie = new C_RubriqueComplementVoie(this.Societe.soc_adresse2, P_ListRubrique);
                }

                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    // The three counters are filled by reference. Only the end-of-month count
                    // becomes a rubric here.
                    int nbDebutMois = 0;
                    int nbFinMois = 0;
                    int nbMilieuMois = 0;
                    F_CalculerEffectifCgssV2(P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode, ref nbDebutMois, ref nbMilieuMois, ref nbFinMois, C_DataService.ClassBd);
                    EffectifFinPeriode = new C_RubriqueEffectifFinPeriode(nbFinMois, P_ListRubrique);
                }

                // Expatriate pay type is declared for monthly, end-of-contract and FCTU natures,
                // but not for sick-leave notices.
                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle || P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFinContratTravail || P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.SignalementFCTU)
                {
                    RemunerationExpatries = new C_RubriqueRemunerationExpatries(typeRemunerationExpatries, P_ListRubrique);
                }

                if (P_DsnDataService.P_NatureDeclaration == C_Enum.ENatureDeclaration.DsnMensuelle)
                {
                    // The legal category rubric exists only under exactly Phase2V1. The closing
                    // date below uses the opposite test, so each monthly declaration gets at most
                    // one of the two.
                    if (C_DsnService.NormeUtilisee == C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                        CodeCategorieJuridique = new C_RubriqueCategorieJuridique(codeCategorieJuridique, P_ListRubrique);

                    CodePays = new C_RubriqueCodePays(codePays, P_ListRubrique);

                    CodeDistribution = new C_RubriqueCodeDistribution(codeDistribution, P_ListRubrique);

                    // Always false in the shown code, so the legal-nature argument passed to this
                    // constructor is not used here.
                    if (ExistContratAcvecTypeGestionAC())
                    {
                        NatureJuridique = new C_RubriqueNatureJuridique(natureJuridique, P_ListRubrique);
                    }

                    if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 && dateClotureExercice != null)
                    {
                        DateClotureExercice = new C_RubriqueDateClotureExercice(dateClotureExercice.Value, P_ListRubrique);
                    }

                    // Norm versions are compared through their enum integer values, so "Phase2V1
                    // and later" depends on the enum declaring versions in ascending order.
                    if ((int)C_DsnService.NormeUtilisee >= (int)C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)//Ajout du 21/10/2022
                    {
                        CodeConventionCollective = new C_CodeConventionCollectivePrincipale(InfosPaye.ip_idcc, P_ListRubrique);
                    }

                    // A blank training-organisation code skips the OPCO rubric entirely; a
                    // non-blank one still has to pass the two-character test below.
                    if ((int)C_DsnService.NormeUtilisee >= (int)C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 && InfosPaye.ip_org_formation.Trim().Length > 0)
                    {
                        string codeOpco = InfosPaye.ip_org_formation;
                        //Certaines societe ont par erreur mis le code ape dans la case du  code de l'OPCO, donc si problème,  ne pas prendre en compte l’opco
                        if (codeOpco.Length == 2)
                        {
                            Opco = new C_OPCO(codeOpco, P_ListRubrique);
                        }
                    }
                }

                // The declaration nature picks which child sub-groups are loaded. Natures not
                // listed in this switch get only the rubrics built above.
                switch (P_DsnDataService.P_NatureDeclaration)
                {
                    case C_Enum.ENatureDeclaration.DsnMensuelle:
                        // Nil returns, whether normal or cancel-and-replace, load no child
                        // sub-group at all.
                        if (P_DsnDataService.P_TypeDeclaration != C_Enum.ETypeDeclaration.NormaleNeant && P_DsnDataService.P_TypeDeclaration != C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant)
                        {

                            /******************************
                             * Gestion de l'adhésion       *
                             * Gestion de la cotisation    *
                             * Gestion du versement        *
                             * Gestion de la caisse        *
                             * Gestion du bénéficiaire     *
                             * Gestion du composant        *
                             * Gestion du règlement        *
                             * Gestion des intéréssement   *
                             * Gestion des opérations liés *
                             *                             * 
                             * *****************************/
                            LoadSousGroupeAdhesionPrevoyance();

                            // The OETH group is loaded both for a normal OETH declaration and for
                            // an OETH regularisation.
                            if (C_DeclarationSocialeNominative.P_decl_OETH || C_DeclarationSocialeNominative.P_oeth_regul)
                            {
                                LoadSousGroupeOETH82();
                            }

                            // The apprenticeship-tax contribution is tried here for every monthly
                            // declaration from Phase2V1 on. The method itself keeps it to April
                            // periods from 2023.
                            if ((int)C_DsnService.NormeUtilisee >= (int)C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)//Ajout du 21/10/2022
                            {
                                LoadSousGroupeCotisationEtablisementSoldeTaxeApprentissage();
                            }

                            /*************************************
                            * Gestion des versement aux organismes*
                            * protection Social                  *
                            * ***********************************/
                            LoadSousGroupeVersementOps();



                            /********************************
                            * Bordereau de récapitulifs     *
                            * des cotisations de prévoyance *
                            * **** *******************************/
                            LoadSousGroupeCotisationBordereau();

                            // An OETH regularisation adds one more URSSAF slip for the regularised
                            // month. It is built after LoadSousGroupeCotisationBordereau, which
                            // clears CotisationBordereau, so this slip survives.
                            if (C_DeclarationSocialeNominative.P_oeth_regul)
                            {
                                DSN_Organisme_Protection_Social organistationURSSAF = C_DataService.F_GetOrganismeProtectionSocial("URSSAF");

                                string identifiantURSSAF = organistationURSSAF.ops_Identifiant;

                                DateTime debutPeriode = C_DeclarationSocialeNominative.P_oeth_mois_regul;
                                // One month minus one day gives the last day of the month when the
                                // start is a first of month: 2023-03-01 gives 2023-04-01, then
                                // 2023-03-31.
                                DateTime finPeriode = debutPeriode.AddMonths(1).AddDays(-1);

                                // CodePostal is set only when the company postal code is not null;
                                // otherwise an empty postal code is passed. The same
                                // holds for every slip built in LoadSousGroupeCotisationBordereau.
                                C_SousGroupeCotisationBordereau sousGoupeCotisationBordereau = new C_SousGroupeCotisationBordereau(organistationURSSAF.ops_Identifiant, identifiantURSSAF, debutPeriode, finPeriode, C_DeclarationSocialeNominative.P_oeth_cont_reelle_due, CodePostal?.F_ValeurToString() ?? "", P_DsnDataService);
                                CotisationBordereau.Add(sousGoupeCotisationBordereau);
                                P_ListSousGroupe.Add(sousGoupeCotisationBordereau);

                                // The sub-groups the slip constructor created are discarded. The
                                // slip then carries only the single aggregated OETH contribution
                                // added below.
                                sousGoupeCotisationBordereau.P_ListSousGroupe.Clear();

                                // The real OETH amount due is passed in both amount positions,
                                // with 0 in the position before them.
                                var agregee = new C_DeclarationSocialeNominative.C_SousGroupeCotisationAgregee("730 DOETH", "730",C_Enum.EQualifiantAssiette.AutreAssiette, 0, C_DeclarationSocialeNominative.P_oeth_cont_reelle_due , C_DeclarationSocialeNominative.P_oeth_cont_reelle_due, null , P_DsnDataService);
                                sousGoupeCotisationBordereau.CotisationAgregee.Add(agregee);
                                sousGoupeCotisationBordereau.P_ListSousGroupe.Add(agregee);
                            }




                            /********************************
                             * Gestion de l’assujettissement *
                             * fiscal                        *
                             * *******************************/
                            if ((int)C_DsnService.NormeUtilisee > (int)C_Enum.ENumeroVersionNormeUtilisee.Phase2V1 && C_DeclarationSocialeNominative.P_Asujettissement)
                                LoadSousGroupeAssujetissmentFiscal();

                            /************************************
                            * Présence obligatoire car si aucune  *
                            * versement n’a été traité lors de la *
                            * période de la déclaration indiqué   *
                            * * *********************************** */



                            LoadSousGroupeSalarie();

                        }
                        // For monthly declarations, children are appended in this order:
                        // memberships, OETH, apprenticeship tax, payments, slips, OETH
                        // regularisation slip, fiscal liability, then individuals.
                        break;

                    case C_Enum.ENatureDeclaration.SignalementFinContratTravail:
                        LoadSousGroupeAdhesionPrevoyance();
                        LoadSousGroupeSalarie(P_DsnDataService.P_Salarie);
                        break;

                    case C_Enum.ENatureDeclaration.SignalementFCTU:
                        LoadSousGroupeAdhesionPrevoyance();
                        LoadSousGroupeSalarie(P_DsnDataService.P_Salarie);
                        break;

                    // For sick-leave and return-to-work notices, a nil cancel-and-replace declares
                    // no individual.
                    case C_Enum.ENatureDeclaration.SignalementArretTravail:
                        if (!P_DsnDataService.P_TypeDeclaration.Equals(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant))
                        {
                            LoadSousGroupeSalarie(P_DsnDataService.P_Salarie);
                        }
                        break;

                    case C_Enum.ENatureDeclaration.SignalementRepriseSuiteArrêtTravail:
                        if (!P_DsnDataService.P_TypeDeclaration.Equals(C_Enum.ETypeDeclaration.AnnuleEtRemplaceNeant))
                        {
                            LoadSousGroupeSalarie(P_DsnDataService.P_Salarie);
                        }
                        break;
                }
            }
             
           
            /// <summary>
            /// Checks the CVAE setting against the fiscal-assignment rows of last year's vintage,
            /// based on today's date and not on the declared period. For April periods it then adds
            /// one fiscal-assignment sub-group per row.
            /// </summary>
            private void LoadSousGroupeAffectationtFiscal()
            {
                List<BraleZo.DSN.DAL.DSN_Assujettissement_Fiscal> l_assujettis = P_DsnDataService.F_GetListAssujetissementFiscal();
                bool cvae = false;
                int an;
                // CVAE counts as declared if any liability record has its CVAE flag set.
                foreach (DAL.DSN_Assujettissement_Fiscal assujettisFiscal in l_assujettis)
                {
                    if (assujettisFiscal.daf_assujettis_cvae == true)
                    {
                        cvae = true;
                    }
                }

                an = DateTime.Today.Year - 1;
                // Opens its own SQL connection from the program's database settings instead of
                // using the data service's ClassBd.
                ClassBD classBD = new ClassBD("sql", Program.Bdd_name, Program.Bdd_serveur, Program.Bdd_instance);
                classBD.Cmd.Parameters.Clear();
                classBD.Cmd.CommandText = "select * from DSN_affectation_fiscale where millesime=@an";
                classBD.AjouterParam("@an", an);
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataTable data = new DataTable();
                classBD.DataAdapter.Fill(data);
                // If rows exist for the vintage while no liability record declares CVAE,
                // generation stops with an exception asking the user to tick the setting.
                if (data.Rows.Count > 0
                    && !cvae)
                {
                    throw new Exception("Vous déclarer la CVAE mais la case dans le parametrage des assujetissements fiscaux n'est pas cochée\nVeuillez le faire et recommencer svp \n");
                }
                if (cvae)
                {
                    // The rows are declared only when the period starts in April. Other months
                    // with CVAE set add nothing.
                    if (P_DsnDataService.P_DebutPeriode.Month == 4)
                    {
                        if (data.Rows.Count == 0)
                        {
                            throw new Exception("CVAE a faire !\n");
                        }
                        // A single row whose fiscal NIC reads "NEANT", in any case, means nothing
                        // to declare, so no sub-group is created.
                        if (data.Rows.Count == 1 && data.Rows[0]["Nic_fiscal"].ToString().ToUpper() == "NEANT")
                        {

                        }
                        else
                        {
                            foreach (DataRow r in data.Rows)
                            {
                                // Each row supplies the fiscal NIC, headcount, INSEE code and
                                // staff type; the effectif column must convert to an integer.
                                C_SousGroupeAffectationFiscale sousGroupeAffectationFiscale = new C_SousGroupeAffectationFiscale(r["nic_fiscal"].ToString(), Convert.ToInt32(r["effectif"]), r["code_insee"].ToString(), r["type_personnel"].ToString(), an, P_DsnDataService);
                                P_ListSousGroupe.Add(sousGroupeAffectationFiscale);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Asks the user for the fiscal liability values in a modal dialog. Each returned entry
            /// becomes one liability sub-group.
            /// </summary>
            private void LoadSousGroupeAssujetissmentFiscal()
            {
                decimal aValeur;
                aValeur = 0;
                string a_annee = P_DsnDataService.P_DebutPeriode.Year.ToString();
                BraleZo.DSN.Forms.FormAssujetissementFiscal formfisc = new Forms.FormAssujetissementFiscal(a_annee, P_DsnDataService);

                // A cancelled dialog, or one with a null list, adds nothing and lets generation go
                // on.
                if (formfisc.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (formfisc.Liste != null)
                    {
                        // The vintage chosen in the dialog replaces the year of the period start.
                        a_annee = formfisc.P_Millesime.ToString();
                        foreach (System.Collections.DictionaryEntry Item in formfisc.Liste)
                        {
                            // Each key must be the exact name of an ECodeTaxe member; Enum.Parse
                            // throws on any other key, and the exception leaves the constructor.
                            var a_codeTaxe = (C_Enum.ECodeTaxe)Enum.Parse(typeof(C_Enum.ECodeTaxe), Item.Key.ToString());
                            aValeur = Convert.ToDecimal(Item.Value);

                            C_SousGroupeAssujesttissementFiscal valFiscal = new C_SousGroupeAssujesttissementFiscal(a_codeTaxe, aValeur, a_annee, P_DsnDataService);
                            P_ListSousGroupe.Add(valFiscal);
                        }
                    }

                }



            }
            /// <summary>
            /// Permet de savoir s'il existe un contrat AC
            /// </summary>
            /// <returns></returns>
            private bool ExistContratAcvecTypeGestionAC()
            {
                return false;
            }

            /// <summary>
            /// Permet de déclarer les memebres de la société au régime 
            /// </summary>
            private void LoadSousGroupeAdhesionPrevoyance()
            {

                // Starts at 1, so when the service or its contribution list is null, the
                // membership coverage flags are left as they are.
                int nbSalarieCoveredPO = 1;
                if (P_DsnDataService != null && P_DsnDataService.P_ListCotisationSalarie != null)
                    nbSalarieCoveredPO = P_DsnDataService.P_ListCotisationSalarie.Count(s => s.CotSal_MutuellePP != 0 || s.CotSal_MutuellePO != 0);


                // When no employee has a non-zero employer or employee mutual-insurance
                // contribution, every membership is flagged as covering no staff.
                if (nbSalarieCoveredPO == 0)
                {
                    P_DsnDataService.P_ListAdhesionPrevoyance.ForEach(l => l.PersonnelCouvert = false);
                }


                foreach (var adhesionRegime in P_DsnDataService.P_ListAdhesionPrevoyance)
                {
                    // Membership sub-groups are emitted only when the norm is not Phase2V1; under
                    // Phase2V1 this loop adds nothing, though the coverage flags above are still
                    // updated.
                    if (C_DsnService.NormeUtilisee != C_Enum.ENumeroVersionNormeUtilisee.Phase2V1)
                    {
                        // The mutual-insurance organisation is declared only when the creation
                        // form's Declarer_Mutuelle switch is on; every other organisation is
                        // always declared.
                        if (adhesionRegime.Organisme == C_DataService.P_CodeOrganismeMutuelle)
                        {
                            if (Forms.FormCreerDeclaration.Declarer_Mutuelle)
                            {
                                var sousGroupePrevoyanceAdhesion = new C_SousGroupePrevoyanceAdhesion(adhesionRegime, P_DsnDataService);
                                P_ListSousGroupe.Add(sousGroupePrevoyanceAdhesion);
                            }
                        }
                        else
                        {
                            var sousGroupePrevoyanceAdhesion = new C_SousGroupePrevoyanceAdhesion(adhesionRegime, P_DsnDataService);
                            P_ListSousGroupe.Add(sousGroupePrevoyanceAdhesion);
                        }
                    }
                }
            }

            /// <summary>
            /// 
            /// </summary>
            private void LoadSousGroupeCotisationBordereau()
            {
                // Builds the URSSAF contribution slips. There is always one for the current
                // period, plus optional slips for December 2018 and for each regularisation month.
                if (CotisationBordereau == null)
                {
                    CotisationBordereau = new List<C_SousGroupeCotisationBordereau>();
                }

                CotisationBordereau.Clear();

                // The V2 contributions are kept on the instance, and their URSSAF total becomes
                // the amount of the main slip.
                ListCotisationV2 = P_DsnDataService.F_GetListCotisationsV2();
                decimal montantTotalUrssafV2 = P_DsnDataService.F_GetMontantTotalUrssafV2(ListCotisationV2);

                DSN_Organisme_Protection_Social organismeUrssaf = C_DataService.F_GetOrganismeProtectionSocial("URSSAF");

                // The URSSAF identifier is passed twice to the slip constructor, as both of its
                // first two arguments.
                string identifiantURSSAF = organismeUrssaf.ops_Identifiant;




                C_SousGroupeCotisationBordereau sousGoupeCotisationBordereau = new C_SousGroupeCotisationBordereau(organismeUrssaf.ops_Identifiant, identifiantURSSAF, P_DsnDataService.P_DebutPeriode, P_DsnDataService.P_FinPeriode, montantTotalUrssafV2, CodePostal?.F_ValeurToString() ?? "", P_DsnDataService);
                CotisationBordereau.Add(sousGoupeCotisationBordereau);
                P_ListSousGroupe.Add(sousGoupeCotisationBordereau);


                // && binds tighter than ||. A January 2019 period always gets the December 2018
                // slip; February 2019 gets it only when the exceptional-bonus switch is on.
                if (P_DsnDataService.P_DebutPeriode == new DateTime(2019, 1, 1) || P_DsnDataService.P_DebutPeriode == new DateTime(2019, 2, 1) && Forms.FormCreerDeclaration.Declarer_prime_Exceptionnel_Decembre_2018)
                {
                    var sousGoupeCotisationBordereau2 = new C_SousGroupeCotisationBordereau(organismeUrssaf.ops_Identifiant, identifiantURSSAF, new DateTime(2018, 12, 1), new DateTime(2018, 12, 31), 0, CodePostal?.F_ValeurToString() ?? "", P_DsnDataService, "Decembre");
                    // The December slip is kept only if its constructor produced at least one
                    // sub-group.
                    if (sousGoupeCotisationBordereau2.P_ListSousGroupe.Count > 0)
                    {
                        CotisationBordereau.Add(sousGoupeCotisationBordereau2);
                        P_ListSousGroupe.Add(sousGoupeCotisationBordereau2);
                    }
                }


                // Regularisation slips are added only when P_Regulation_TEMP is false and the
                // aggregated-difference list is non-empty.
                if (P_Regulation_TEMP == false)
                {
                    if (P_listCotAgregeeDiff_1.Count > 0)
                    {
                        foreach (var element in C_DeclarationSocialeNominative.P_LISTE_REGULARISATION)
                        {
                            // The month label reads "MM/yyyy", for example 03/2023, and goes to
                            // the slip with the aggregated differences.
                            string moisRegul = element.ToString("MM/yyyy");
                            decimal monatRegul = 0;
                            foreach (var item in C_DeclarationSocialeNominative.P_list22Diff_1)
                            {
                                // The amount is taken from the first difference record whose
                                // attachment start matches the month in ddMMyyyy form, such as
                                // "01032023". Without a match it stays 0.
                                if (item.v003DebutRatt == element.ToString("ddMMyyyy"))
                                {
                                    // Dots are turned into commas before Convert.ToDecimal, which
                                    // parses with the current culture: "125.40" becomes "125,40".
                                    monatRegul = Convert.ToDecimal(item.v005MontantCot.Replace(".", ","));
                                    break;
                                }
                            }

                            if (C_DeclarationSocialeNominative.P_list22Diff_1.Count > 0 || C_DeclarationSocialeNominative.P_listCotAgregeeDiff_1.Count > 0)
                            {
                                // The slip spans the regularisation month, from its first date to
                                // one month later minus a day.
                                C_DeclarationSocialeNominative.C_SousGroupeCotisationBordereau sousGoupeCotisationBordereau333 = new C_DeclarationSocialeNominative.C_SousGroupeCotisationBordereau(organismeUrssaf.ops_Identifiant, identifiantURSSAF, element, element.AddMonths(1).AddDays(-1), monatRegul, CodePostal?.F_ValeurToString() ?? "", P_DsnDataService, C_DeclarationSocialeNominative.P_listCotAgregeeDiff_1, moisRegul);
                                CotisationBordereau.Add(sousGoupeCotisationBordereau333);
                                P_ListSousGroupe.Add(sousGoupeCotisationBordereau333);
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Permet de charger les cotisations d'un salarié
            /// </summary>
            /// <param name="salarie"></param>
            public void LoadSousGroupeSalarie(DAL.Salarie salarie)
            {
                // Replaces any previous individual with one built for the given employee.
                if (Individus == null)
                {
                    Individus = new List<C_SousGroupeIndividu>();
                }

                Individus.Clear();
                // The employee is stored on the data service before the individual is built,
                // because that constructor receives only the service.
                P_DsnDataService.P_Salarie = salarie;


                C_SousGroupeIndividu sousGroupeIndividu1 = new C_SousGroupeIndividu(P_DsnDataService, false);
                Individus.Add(sousGroupeIndividu1);
                P_ListSousGroupe.Add(sousGroupeIndividu1);
            }

            /// <summary>
            /// Charger la cotisation établissement du versement libératoire de la taxe d'apprentissage
            /// </summary>
            public void LoadSousGroupeCotisationEtablisementSoldeTaxeApprentissage()
            {
                // Any exception in this method is logged through ClassErreur and swallowed. A
                // failure leaves no apprenticeship-tax group, but the constructor carries on.
                try
                {
                    // Only an April period of 2023 or later declares the apprenticeship-tax
                    // balance.
                    if (P_DsnDataService.P_DebutPeriode.Month == 4)
                    {
                        if (P_DsnDataService.P_DebutPeriode.Year >= 2023)
                        {
                            // The attachment period is the whole previous calendar year: April
                            // 2024 gives 01/01/2023 to 31/12/2023, both parsed by
                            // Convert.ToDateTime from day-first text.
                            string an = (P_DsnDataService.P_DebutPeriode.Year - 1).ToString();
                            DateTime d1 = Convert.ToDateTime("01/01/" + an);
                            DateTime d2 = Convert.ToDateTime("31/12/" + an);
                            if (ListSousGroupeCotisationEtablissement == null)
                            {
                                ListSousGroupeCotisationEtablissement = new List<C_SousGroupeCotisationEtablissement>();
                            }
                            C_DeclarationSocialeNominative.C_SousGroupeCotisationEtablissement sousGroupeCotisationEtablissement = new C_DeclarationSocialeNominative.C_SousGroupeCotisationEtablissement(P_DsnDataService);
                            sousGroupeCotisationEtablissement.P_GroupeLibelle = "Cotisation Etalissement : Versement liberatoire Taxe Apprentissage";
                            // Every rubric below is built against the new sub-group's own rubric
                            // list.
                            List<BraleZo.DSN.Classe.C_Rubrique> l = sousGroupeCotisationEtablissement.P_ListRubrique;

                            decimal baseTaxeApp;
                            baseTaxeApp = 0;
                            // The base for the previous year is read through the shared ClassBd;
                            // the value starts at 0 before the call.
                            F_getBaseTaxeApprentissage(an, C_DataService.ClassBd, out baseTaxeApp);
                            sousGroupeCotisationEtablissement.Valeur = new C_DeclarationSocialeNominative.C_SousGroupeCotisationEtablissement.C_RubriqueValeur(baseTaxeApp, l);
                            sousGroupeCotisationEtablissement.CodeCotisation = new C_DeclarationSocialeNominative.C_SousGroupeCotisationEtablissement.C_RubriqueCodeCotisation(C_Enum.ECodeCotisation.VersementLiberatoireTaxeApprentissage, l);
                            sousGroupeCotisationEtablissement.RattachementDebut = new C_DeclarationSocialeNominative.C_SousGroupeCotisationEtablissement.C_RubriqueRattachementDebut(d1, l);
                            sousGroupeCotisationEtablissement.RattachementFin = new C_DeclarationSocialeNominative.C_SousGroupeCotisationEtablissement.C_RubriqueRattachementFin(d2, l);
                            BraleZo.DSN.DAL.DSN_Organisme_Protection_Social organistationURSSAF = BraleZo.DSN.DAL.C_DataService.F_GetOrganismeProtectionSocial("URSSAF");
                            // The regulatory reference is the URSSAF organisation identifier.
                            sousGroupeCotisationEtablissement.ReferenceReglementaireContractuelle = new BraleZo.DSN.Classe.C_DeclarationSocialeNominative.C_SousGroupeCotisationEtablissement.C_RubriqueReferenceReglementaireContractuelle(organistationURSSAF.ops_Identifiant, l);
                            P_ListSousGroupe.Add(sousGroupeCotisationEtablissement);
                            ListSousGroupeCotisationEtablissement.Add(sousGroupeCotisationEtablissement);
                        }
                    }
                }
                catch (Exception e)
                {
                    ClassErreur.Erreur(e.ToString(), "DSN");
                }
            }

            /// <summary>
            /// Charger les Versement aux Organisme
            /// </summary>
            public void LoadSousGroupeVersementOps()
            {
                // Rebuilds the payments to social-protection organisations from the data service,
                // then adds regularisation payments taken from the static difference lists.
                if (ListVersementOps == null)
                {
                    ListVersementOps = new List<C_SousGroupeVersementOps>();
                }

                ListVersementOps.Clear();


                foreach (BraleZo.DSN.DAL.C_VersementOps versementOps in P_DsnDataService.F_GetListVersementOps())
                {
                    // As with memberships, the mutual-insurance payment depends on the
                    // Declarer_Mutuelle switch, while every other organisation's payment is always
                    // added.
                    if (versementOps.IdentifiantOps == C_DataService.P_CodeOrganismeMutuelle)
                    {
                        if (Forms.FormCreerDeclaration.Declarer_Mutuelle)
                        {
                            var sousGroupeVersementOps = new C_SousGroupeVersementOps(versementOps, P_DsnDataService);
                            ListVersementOps.Add(sousGroupeVersementOps);
                            P_ListSousGroupe.Add(sousGroupeVersementOps);
                        }
                    }
                    else
                    {
                        var sousGroupeVersementOps = new C_SousGroupeVersementOps(versementOps, P_DsnDataService);
                        ListVersementOps.Add(sousGroupeVersementOps);
                        P_ListSousGroupe.Add(sousGroupeVersementOps);
                    }
                }

                //Pour les régulation <<Temp>> false 
                if (P_Regulation_TEMP == false)
                {
                    foreach (var g20 in C_DeclarationSocialeNominative.P_list20Diff_1)
                    {
                        // Only difference records with a positive amount, after the dot-to-comma
                        // conversion, become payments.
                        if (Convert.ToDecimal(g20.v005montant.Replace(".", ",")) > 0)
                        {
                            // The start date is read as ddMMyyyy: "01032023" gives year 2023,
                            // month 03, so the label is "03/2023".
                            string period = new DateTime(Convert.ToInt32(g20.v006debutperiode.Substring(4, 4)), Convert.ToInt32(g20.v006debutperiode.Substring(2, 2)), 1).ToString("MM/yyyy");
                            var sousGroupeVersementOps = new C_SousGroupeVersementOps(g20, P_DsnDataService, period);


                            //si la liste des G55 contient des enregistrements correspondants au G20 en cours. 
                            if (C_DeclarationSocialeNominative.P_list55Diff_1.Where(c => c.idorga == g20.v001id).Count() > 0)
                            {

                                if (sousGroupeVersementOps.ListComposantVersement == null)
                                {
                                    sousGroupeVersementOps.ListComposantVersement = new List<C_ComposantVersement>();

                                }

                                foreach (var g55 in C_DeclarationSocialeNominative.P_list55Diff_1.Where(c => c.idorga == g20.v001id))
                                {
                                    var composantVersement = new C_ComposantVersement();
                                    composantVersement.CodeAffectation = g55.v003CodeAffec;
                                    composantVersement.PeriodeAffectation = g55.v004PeriodeAffec;
                                    // The component amount uses the same dot-to-comma conversion
                                    // before parsing.
                                    composantVersement.MontantVersé = Convert.ToDecimal(g55.v001Montant.Replace(".", ","));
                                    composantVersement.TypePopulation = g55.v002TypePopu;


                                    var sousGroupeComposantVersement = new C_SousGroupeComposantVersement(composantVersement, P_DsnDataService, period); ;
                                    // Each component is stored twice: as a child sub-group of the
                                    // payment and in its ListComposantVersement list.
                                    sousGroupeVersementOps.P_ListSousGroupe.Add(sousGroupeComposantVersement);
                                    sousGroupeVersementOps.ListComposantVersement.Add(composantVersement);
                                }

                            }


                            // The payment is appended only after all its components are attached.
                            ListVersementOps.Add(sousGroupeVersementOps);
                            P_ListSousGroupe.Add(sousGroupeVersementOps);
                        }
                    }
                }
            }

              
        }
    }
}
