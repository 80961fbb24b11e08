/*
 * Turns parsed DSN sub-groups into flat record lists. Each method walks the rubrics of a
 * C_SousGroupe and trims each value down to its payload. It routes that value into a typed record
 * by the last three characters of the rubric code, then appends the record to one of the class's
 * P_list…Calc_1 lists. The three Recup_rubrique_Bloc methods each handle one regularisation
 * sub-block for one employee, and they share the base code through the Salarie_Regul passed by
 * ref, so block 78 must be read before 79 and 81. The private F_Charger methods walk a sub-group
 * tree recursively; the loader for groups 50 to 58 carries the sala and emploi values found in
 * groups 30 and 40 down to their descendants. Errors in the recursive loaders are logged and
 * swallowed node by node, while the Recup methods let exceptions reach their caller.
 */
#region
using System;
using System.Data.SqlClient;
using BraleZo.DSN.DAL;
using BraleZo.RecupErreur;
#endregion

namespace BraleZo.DSN.Classe
{
    public partial class C_DeclarationSocialeNominative : C_Groupe
    {
        /// <summary>
        /// Méthode Recup_rubrique_Bloc_78
        /// </summary>
        /// <param name="sg"></param>
        /// <param name="sal"></param>
        public void Recup_rubrique_Bloc_78(C_SousGroupe sg,
										   ref Salarie_Regul sal)
        {
			// sous bloc regularisation (S21.G00.78) *******
			C_groupe78 ss_bl78 = new C_groupe78();
			// Each record carries the Matricule and NumeroEmploi taken from sal; the 79 and 81
			// records built from the same sal are stamped with the same pair.
			ss_bl78.numSalarie = sal.Matricule;
		    ss_bl78.numEmploi = sal.NumeroEmploi; ;
			foreach (C_Rubrique R in sg.P_ListRubrique)
			{
				// Substring drops the first 16 characters and the last one, keeping only what lies
				// between. For a 30-character value the result is characters 16 to 28, 13
				// characters long. A 17-character value gives an empty string, and a shorter one
				// throws ArgumentOutOfRangeException, which this method does not catch.
				string str_val = R.F_GetDsnValue().Substring(16, R.F_GetDsnValue().Length - 17);

				// Codes are matched only on their last three characters, so the group prefix is
				// not checked. In this else-if chain a rubric sets at most one field, a later
				// rubric with the same suffix overwrites the earlier value, and suffixes other
				// than 001 to 005 are ignored.
				string code = R.P_RubriqueCode;
				if (code.EndsWith("001"))
				    {
						ss_bl78.v001CodeBase = str_val;
					    // Copied into sal so that Recup_rubrique_Bloc_79 and _81, which read
					    // G78_001_Code_Base, pick up this base code. If block 78 has no 001
					    // rubric, sal keeps whatever code base it already held.
					    sal.G78_001_Code_Base = str_val;
				    }
				else if (code.EndsWith("002"))
					ss_bl78.v002DebutPeriode = str_val;
				else if (code.EndsWith("003"))
					ss_bl78.v003FinPeriode = str_val;
				else if (code.EndsWith("004"))
					ss_bl78.v004Montant = str_val;
				else if (code.EndsWith("005"))
					ss_bl78.v005IdTechAffil = str_val;

			}

			// The record is appended even when no rubric matched, in which case its value fields
			// stay unset.
			P_list78Calc_1.Add(ss_bl78);
        }



       
        /// <summary>
        /// Méthode RecupRubriquebloc_79
        /// </summary>
        /// <param name="sg"></param>
        /// <param name="sal"></param>
        public void Recup_rubrique_Bloc_79(C_SousGroupe sg,
                                        ref Salarie_Regul sal)
        {
            //  sous bloc regularisation information complémentaire assiette période (S21.G00.79)   *************
			
			    C_groupe79 gr_79 = new C_groupe79();
		        // codeBase comes from the last block 78 read into sal, not from this sub-group, so
		        // this method gets the right base only when called after Recup_rubrique_Bloc_78
		        // for the same employee.
		        gr_79.numSalarie = sal.Matricule;
			    gr_79.numEmploi = sal.NumeroEmploi;;
                gr_79.codeBase = sal.G78_001_Code_Base;
                // periode is MoisRegul written as eight digits (two-digit day, two-digit month,
                // four-digit year) with no separators, the same format block 81 uses.
                gr_79.periode = MoisRegul.ToString("ddMMyyyy");
			    foreach (C_Rubrique R1 in sg.P_ListRubrique)
			    {
				    // Same trim as in block 78 (16 leading characters and 1 trailing character).
				    // Only rubrics ending in 001 and 004 are kept; everything else in the
				    // sub-group is dropped.
				    string str_val = R1.F_GetDsnValue().Substring(16, R1.F_GetDsnValue().Length - 17);
				    string code = R1.P_RubriqueCode;
				    if (code.EndsWith("001"))
					       gr_79.v001Type = str_val;
				    
				    if (code.EndsWith("004"))
					      gr_79.v004Montant = str_val;
				    
			    }
                // One C_groupe79 is added per call, tied to the employee and base code known at
                // that moment.
                P_list79Calc_1.Add(gr_79);
		    
        }
        
        /// <summary>
        /// Méthode RecupRubrique_bloc_81
        /// </summary>
        /// <param name="sg"></param>
        /// <param name="sal"></param>
        public void Recup_rubrique_Bloc_81(C_SousGroupe sg,
                                            ref Salarie_Regul sal)
        {

            //   sous bloc regularisation regularisation si idOrgspe<>' ' (S21.G00.81)   ***********
			
                C_groupe81 gr_81 = new C_groupe81();
                gr_81.numSalarie = sal.Matricule;
                gr_81.numEmploi = sal.NumeroEmploi;
                // As in block 79, codeBase and periode come from sal and MoisRegul rather than
                // from the rubrics, so the record reflects the most recent block 78 and the
                // current MoisRegul.
                gr_81.codeBase = sal.G78_001_Code_Base;
                gr_81.periode = MoisRegul.ToString("ddMMyyyy");
                foreach (C_Rubrique R2 in sg.P_ListRubrique)
			    {
				    string str_val = R2.F_GetDsnValue().Substring(16, R2.F_GetDsnValue().Length - 17);
				    string code = R2.P_RubriqueCode;
				    // Four independent ifs. Because a code ends with only one of these suffixes,
				    // each rubric fills at most one field, and a repeated suffix keeps the last
				    // value.
				    if (code.EndsWith("001"))
					    gr_81.v001codeCotisation = str_val;

				    if (code.EndsWith("002"))
					    gr_81.v002idOrgoSocial = str_val;

				    if (code.EndsWith("003"))
					    gr_81.v003assiette = str_val;

				    if (code.EndsWith("004"))
					    gr_81.v004montant = str_val;

			    }
                // One C_groupe81 is appended per call, even if none of the four suffixes appeared.
                P_list81Calc_1.Add(gr_81);
            
        }


		/// <summary>
		/// procétyre ChargerListGroupesdsn_23_calc 
		/// </summary>
		/// <param name="sg"></param> C_SousGroupe
		/// par recursivité
		
		private void F_ChargerListGroupesdsn23Calc_1(C_SousGroupe sg)
		{
			// The try covers this node only. An exception here, such as a value shorter than 17
			// characters, is logged and stops this node and its children, while siblings handled
			// by the parent's loop still run, because each recursive call has its own catch.
			try
			{
				// Group codes are compared after ToUpper, so a lower-case code in the tree still
				// matches.
				if (sg.P_GroupeCode.ToUpper() == "S21.G00.23")
                {
					C_groupe23 gp23 = new C_groupe23();
					foreach (C_Rubrique Rx in sg.P_ListRubrique)
					{
						string str_val = Rx.F_GetDsnValue().Substring(16, Rx.F_GetDsnValue().Length - 17);
						string code = Rx.P_RubriqueCode;

						if (code.EndsWith("001"))
						{
							gp23.val001CodeCotisation = str_val;
                        }
                        else if (code.EndsWith("002"))
                        {

                            gp23.val002QualifiantAssiette = str_val;
                        }
                        else if (code.EndsWith("003"))
                        {

                            gp23.val003TauxCotisation = str_val;
                        }
                        else if (code.EndsWith("004"))
                        {

                            // Every minus sign is removed from the base amount, so "-1250.00" is
                            // stored as "1250.00" and only the magnitude is kept.
                            gp23.val004MtAssiette = str_val.Replace("-", "");
                        }
                        else if (code.EndsWith("005"))
                        {
                            // The contribution amount loses its sign the same way as the base
                            // amount.
                            gp23.val005MtCotisation = str_val.Replace("-", "");
                        }
                        else if (code.EndsWith("006"))
                        {
                            gp23.val006CodeInseeCommune = str_val;
                        }
					}
					// The period comes from the sub-group's data service, not from a rubric,
					// formatted as two-digit month, slash, four-digit year.
					gp23.valDebutPeriode = sg.P_DsnDataService.P_DebutPeriode.ToString("MM/yyyy");
					// Added after all rubrics are read; a matching group with no rubrics still
					// adds a record that has only its period filled.
					P_listCotAgregeeCalc_1.Add(gp23);
                }

				//recurssivité
				foreach (C_SousGroupe sg1 in sg.P_ListSousGroupe)
				{
					// Children are visited after the current node, depth first in the order of
					// P_ListSousGroupe, so 23 groups nested at any depth are also collected.
					F_ChargerListGroupesdsn23Calc_1(sg1);
				}


			}
			catch (Exception ex)
			{
				ClassErreur.Erreur(ex.ToString(), "DSN");

			}
		}


        

        private void F_ChargerListGroupesdsn787981Calc_1(C_SousGroupe sg, string sala, string emploi)
        {

        }
        /// <summary>
        /// Walks the tree carrying two strings downward. A group 30 replaces sala with its rubric
        /// 019, and a group 40 replaces emploi with its rubric 009, before recursing. Because the
        /// strings are passed by value, a change is seen only by that group's descendants, not by
        /// its siblings or ancestors.
        /// </summary>
        private void F_ChargerListGroupesdsn50515254Calc_1(C_SousGroupe sg, string sala, string emploi)
        {
			// The 30 and 40 branches recurse inside this try, so an exception while reading their
			// rubrics also skips their whole subtree.
			try
			{
                if (sg.P_GroupeCode.ToUpper() == "S21.G00.30")
                {
                    // génération du sous groupe 30
                    foreach (C_Rubrique Rx in sg.P_ListRubrique)
                    {
                        string str_val = Rx.F_GetDsnValue().Substring(16, Rx.F_GetDsnValue().Length - 17);
                        string code = Rx.P_RubriqueCode;

                        if (code.EndsWith("019"))
                        {
                            // S30.G01.00.019
                            sala = str_val;
                        }
                    }
                    //recurssivité
                    foreach (C_SousGroupe sg1 in sg.P_ListSousGroupe)
                    {
                        // Recursion starts only after every rubric of the 30 group is read, so
                        // children see the final sala. Without a 019 rubric, the inherited sala is
                        // passed on unchanged.
                        F_ChargerListGroupesdsn50515254Calc_1(sg1, sala, emploi);
                    }
                }
                else if (sg.P_GroupeCode.ToUpper() == "S21.G00.40")
                {
                    // génération du sous groupe 40

                    foreach (C_Rubrique Rx in sg.P_ListRubrique)
                    {
                        string str_val = Rx.F_GetDsnValue().Substring(16, Rx.F_GetDsnValue().Length - 17);
                        string code = Rx.P_RubriqueCode;

                        if (code.EndsWith("009"))
                        {
                            // If a 40 group holds several 009 rubrics, the last one wins.
                            emploi = str_val;
                        }
                    }
                    //recurssivité
                    foreach (C_SousGroupe sg1 in sg.P_ListSousGroupe)
                    {
                        F_ChargerListGroupesdsn50515254Calc_1(sg1, sala, emploi);
                    }
                }
                else if (sg.P_GroupeCode.ToUpper() == "S21.G00.50")
                {
                    //  si c'est un groupe 50  [ADD IN 180813]
                    C_groupe50 pro_50 = new C_groupe50();
                    // sala and emploi are whatever the nearest enclosing 30 and 40 groups set, or
                    // the values given by the outermost caller if none did.
                    pro_50.numSalarie = sala;
                    pro_50.numEmploi = emploi;
                    foreach (C_Rubrique Rx in sg.P_ListRubrique)
                    {
                        string str_val = Rx.F_GetDsnValue().Substring(16, Rx.F_GetDsnValue().Length - 17);
                        string code = Rx.P_RubriqueCode;

                        if (code.EndsWith("001"))
                            pro_50.val001DateVersement = str_val;
                        else if (code.EndsWith("002"))
                            pro_50.val002RemunerationNetteFiscale = str_val;
                        else if (code.EndsWith("003"))
                            pro_50.val003NumeroVersement = str_val;
                        else if (code.EndsWith("004"))
                        {
                            pro_50.val004MontantNetVersé = str_val;
                        }
                    }
                    // periode is set only when the node is a C_SousGroupeVersementIndividu;
                    // otherwise it keeps the C_groupe50 default.
                    if (sg is C_SousGroupeVersementIndividu)
                    {
                        pro_50.periode = ((C_SousGroupeVersementIndividu)sg).DebutPeriode.ToString("ddMMyyyy");
                    }
                    // The 50 record is added before its children are read, so list order is parent
                    // first, then its 51, 52, 54 and 58 records.
                    P_list50Calc_1.Add(pro_50);
                    /// groupe 51
                    foreach (C_SousGroupe p in sg.P_ListSousGroupe)
                    {
                        // Only the direct children of a 50 group are examined, and only codes 51,
                        // 52, 54 and 58 are converted. This branch does not recurse, so deeper
                        // groups under a 50 are never visited.
                        if (p.P_GroupeCode.ToUpper() == "S21.G00.51")
                        {
                            C_groupe51 pro_51 = new C_groupe51();
                            pro_51.numSalarie = sala;
                            pro_51.numEmploi = emploi;
                            foreach (C_Rubrique pRub in p.P_ListRubrique)
                            {
                                string str_val = pRub.F_GetDsnValue().Substring(16, pRub.F_GetDsnValue().Length - 17);
                                string code = pRub.P_RubriqueCode;

                                // Separate ifs rather than else-if, but each rubric still fills at
                                // most one field, since a code has only one ending.
                                if (code.EndsWith("001"))
                                {

                                    pro_51.val001DebutPeriodePaie = str_val;
                                }
                                if (code.EndsWith("002"))
                                {
                                    pro_51.val002FinPeriodePaie = str_val;
                                }
                                if (code.EndsWith("010"))
                                {
                                    pro_51.val010NumeroContrat = str_val;
                                }
                                if (code.EndsWith("011"))
                                {
                                    pro_51.val011Type = str_val;
                                }
                                if (code.EndsWith("012"))
                                {

                                    pro_51.val012NombresHeures = str_val;
                                }

                                if (code.EndsWith("013"))
                                {

                                    pro_51.val013Montant = str_val;
                                }

                            }
                            // One C_groupe51 per 51 child, stamped with the sala and emploi
                            // inherited by the parent 50.
                            P_list51Calc_1.Add(pro_51);


                        }
                        else if (p.P_GroupeCode.ToUpper() == "S21.G00.52")
                        {
                            C_groupe52 pro_52 = new C_groupe52();
                            pro_52.numSalarie = sala;
                            pro_52.numEmploi = emploi;
                            foreach (C_Rubrique pRub in p.P_ListRubrique)
                            {
                                string str_val = pRub.F_GetDsnValue().Substring(16, pRub.F_GetDsnValue().Length - 17);
                                string code = pRub.P_RubriqueCode;

                                if (code.EndsWith("001"))
                                {

                                    pro_52.val001Type = str_val;
                                }

                                if (code.EndsWith("002"))
                                {

                                    pro_52.val002Montant = str_val;
                                }
                                if (code.EndsWith("003"))
                                {
                                    pro_52.val003DebutPeriode = str_val;
                                }
                                if (code.EndsWith("004"))
                                {

                                    pro_52.val004FinPeriode = str_val;
                                }
                                // Suffix 005 is not read, so a 005 rubric in a 52 group is
                                // ignored.
                                if (code.EndsWith("006"))
                                {

                                    pro_52.val006NumeroContrat = str_val;
                                }
                                if (code.EndsWith("007"))
                                {

                                    pro_52.val007DateVersementOrigine = str_val;
                                }
                            }
                            P_list52Calc_1.Add(pro_52);
                        }
                        else if (p.P_GroupeCode.ToUpper() == "S21.G00.54")
                        {
                            C_groupe54 pro_54 = new C_groupe54();
                            pro_54.numSalarie = sala;
                            pro_54.numEmploi = emploi;
                            foreach (C_Rubrique pRub in p.P_ListRubrique)
                            {
                                string str_val = pRub.F_GetDsnValue().Substring(16, pRub.F_GetDsnValue().Length - 17);
                                string code = pRub.P_RubriqueCode;

                                if (code.EndsWith("001"))
                                {

                                    pro_54.val001Type = str_val;
                                }

                                if (code.EndsWith("002"))
                                {

                                    pro_54.val002Montant = str_val;
                                }
                                if (code.EndsWith("003"))
                                {
                                    pro_54.val003DebutPeriode = str_val;
                                }
                                if (code.EndsWith("004"))
                                {

                                    pro_54.val004FinPeriode = str_val;
                                }


                            }
                            // Suffixes beyond 004 in a 54 group are ignored.
                            P_list54Calc_1.Add(pro_54);

                        }
                        else if (p.P_GroupeCode.ToUpper() == "S21.G00.58")
                        {

                            /*  groupe 58*/

                            C_groupe58 pro_58 = new C_groupe58();
                            pro_58.numSalarie = sala;
                            pro_58.numEmploi = emploi;
                            foreach (C_Rubrique pRub in p.P_ListRubrique)
                            {
                                string str_val = pRub.F_GetDsnValue().Substring(16, pRub.F_GetDsnValue().Length - 17);
                                string code = pRub.P_RubriqueCode;

                                if (code.EndsWith("001"))
                                {

                                    pro_58.v001debutperiode = str_val;
                                }

                                if (code.EndsWith("002"))
                                {

                                    pro_58.v002finperiode = str_val;
                                }
                                if (code.EndsWith("003"))
                                {
                                    pro_58.v003type = str_val;
                                }
                                if (code.EndsWith("004"))
                                {

                                    pro_58.v004montant = str_val;
                                }


                            }
                            // As with 51, 52 and 54, the 58 record is added even if none of its
                            // rubrics matched.
                            P_list58Calc_1.Add(pro_58);

                        }
                    }
                }
                else
                {
                    //recurssivité
                    foreach (C_SousGroupe sg1 in sg.P_ListSousGroupe)
                    {
                        // Any other group code is only a pass-through: its own rubrics are ignored
                        // and its children receive the unchanged sala and emploi.
                        F_ChargerListGroupesdsn50515254Calc_1(sg1, sala, emploi);
                    }
                }

			}
			catch (Exception ex)
			{
				// The full exception text is logged under the "DSN" tag and not rethrown, so the
				// caller cannot tell that a subtree was skipped.
				ClassErreur.Erreur(ex.ToString(), "DSN");
			}
}

        /// <summary>
        /// Méthode ChargerListGroupesdsn20_55_22_Calc
        /// </summary>
        /// <param name="sg"></param>
        private void F_ChargerListGroupesdsn20_55_22_Calc_1(C_SousGroupe sg)
        {
            // Same per-node error handling as the other loaders: a failure here is logged and
            // skips this node's remaining work and its children.
            try
            {
                if (sg.P_GroupeCode.ToUpper() == "S21.G00.20")
                {
                    // si c'est un groupe 20  [ADD IN 190813]
                    C_groupe20 pro_20 = new C_groupe20();

                    foreach (C_Rubrique Rx in sg.P_ListRubrique)
                    {
                        string str_val = Rx.F_GetDsnValue().Substring(16, Rx.F_GetDsnValue().Length - 17);
                        string code = Rx.P_RubriqueCode;

                        // Suffix 009 has no branch in this chain, so such a rubric is ignored.
                        if (code.EndsWith("001"))
                            pro_20.v001id = str_val;
                        else if (code.EndsWith("002"))
                            pro_20.v002entiteAffec = str_val;
                        else if (code.EndsWith("003"))
                            pro_20.v003bic = str_val;
                        else if (code.EndsWith("004"))
                            pro_20.v004iban = str_val;
                        else if (code.EndsWith("005"))
                            pro_20.v005montant = str_val;
                        else if (code.EndsWith("006"))
                            pro_20.v006debutperiode = str_val;
                        else if (code.EndsWith("007"))
                            pro_20.v007finperiode = str_val;
                        else if (code.EndsWith("008"))
                            pro_20.v008codeDelGestion = str_val;
                        else if (code.EndsWith("010"))
                            pro_20.v010modepaiement = str_val;
                        else if (code.EndsWith("011"))
                            pro_20.v011datepaiement = str_val;
                        else if (code.EndsWith("012"))
                            pro_20.v012siretPayeur = str_val;
                    }

                    // The 20 record is added before its 55 children are read, so those children
                    // can copy its identifier.
                    P_list20Calc_1.Add(pro_20);
                    // sous-groupe 55

                    foreach (C_SousGroupe sg1 in sg.P_ListSousGroupe)
                    {
                        if (sg1.P_GroupeCode.ToUpper() == "S21.G00.55")
                        {
                            // idorga copies the 20 record's 001 value, which is already final
                            // because all rubrics of the 20 group were read above; if that group
                            // had no 001 rubric, idorga gets the unset value.
                            C_groupe55 pro_55 = new C_groupe55 { idorga = pro_20.v001id };
                            foreach (C_Rubrique pRub in sg1.P_ListRubrique)
                            {
                                string str_val = pRub.F_GetDsnValue().Substring(16, pRub.F_GetDsnValue().Length - 17);
                                string code = pRub.P_RubriqueCode;

                                if (code.EndsWith("001"))
                                {
                                    pro_55.v001Montant = str_val;
                                }
                                else if (code.EndsWith("002"))
                                {
                                    pro_55.v002TypePopu = str_val;
                                }
                                else if (code.EndsWith("003"))
                                {
                                    pro_55.v003CodeAffec = str_val;
                                }
                                else if (code.EndsWith("004"))
                                {
                                    pro_55.v004PeriodeAffec = str_val;
                                }
                            }
                            // One C_groupe55 per direct 55 child of a 20 group; 55 groups placed
                            // anywhere else are not converted.
                            P_list55Calc_1.Add(pro_55);
                        }
                    }
                }

                // sous groupe 22   [ADD IN 190813]
                if (sg.P_GroupeCode.ToUpper() == "S21.G00.22")
                {
                    C_groupe22 pro_22 = new C_groupe22();
                    foreach (C_Rubrique Rx in sg.P_ListRubrique)
                    {
                        string str_val = Rx.F_GetDsnValue().Substring(16, Rx.F_GetDsnValue().Length - 17);
                        string code = Rx.P_RubriqueCode;
                        if (code.EndsWith("001"))
                            pro_22.v001idOrg = str_val;
                        else if (code.EndsWith("002"))
                            pro_22.v002EntitéAffec = str_val;
                        else if (code.EndsWith("003"))
                            pro_22.v003DebutRatt = str_val;
                        else if (code.EndsWith("004"))
                            pro_22.v004FinRatt = str_val;
                        else if (code.EndsWith("005"))
                            pro_22.v005MontantCot = str_val;
                    }
                    // Unlike group 23, amounts here keep their sign as written in the rubric.
                    P_list22Calc_1.Add(pro_22);
                }
                //recurssivité
                foreach (C_SousGroupe sg1 in sg.P_ListSousGroupe)
                {
                    // Recursion covers all children, including the 55 groups already handled
                    // above. They match neither 20 nor 22, so they add no duplicates, but their
                    // own children are still searched for nested 20 and 22 groups.
                    F_ChargerListGroupesdsn20_55_22_Calc_1(sg1);
                }
            }
            catch (Exception ex)
            {
                // Logged and swallowed, so one bad node does not stop the parent's loop over its
                // remaining siblings.
                ClassErreur.Erreur(ex.ToString(), "DSN");
            }
        }





    }
}
