/*
 * Adds up one individual's contribution lines and groups them into keyed C_Cot entries, then works
 * out an overall charge total. CalculMontantCotisationV2 walks ListCotisationSalarieV2 once. For
 * each line it adds amounts into instance fields. For each kind of contribution, it looks up an
 * entry keyed by a string form of one of the line's To… or AssChomage values, then updates that
 * entry or adds a new one. It then adds up the ListCotisationRetraiteV2 amounts and sorts the
 * ListPrimes amounts by Rubrique. The Ctp dictionaries, accumulators and totals are fields shared
 * across the partial class, and TotalCharge combines many of them at the end.
 */
using BraleZo.BD;
using BraleZo.DSN.DAL;
using Newtonsoft.Json.Linq;
using System;
using System.Data.Entity;

namespace BraleZo.DSN.Classe
{
	public partial class C_ControlIndividuV1
	{


		/// <summary>
		/// Calcul des cotisations d'un individu
		/// </summary>
		private void CalculMontantCotisationV2()
		{
			// Only these two running totals are reset. Every other accumulator in this method
			// starts from the value it already holds, so calling the method twice on the same
			// object adds each line in again.
			AssPlaf = 0;
			AssDeplaf = 0;
			// One pass per salarié line. Blocks later in an iteration read totals that earlier
			// steps of the same iteration have just updated, so moving a block changes what it
			// records.
			foreach (BraleZo.DSN.DAL.C_CotisationSalarieV2 cot in ListCotisationSalarieV2)
			{
				// AssPlaf and AssDeplaf are running sums over the lines seen so far. Several
				// blocks below copy these sums, not the current line's bases, into dictionary
				// entries.
				AssPlaf = AssPlaf + cot.AssPlaf;
				AssDeplaf = AssDeplaf + cot.AssDeplaf;
				//Fnal
				MtFnalPlaf = MtFnalPlaf + Convert.ToDecimal(cot.MtFnalPpPlaf);
				MtFnalDeplaf = MtFnalDeplaf + Convert.ToDecimal(cot.MtFnalPpDeplaf);
				// These To… values, like ToTransp and ToSynd, are overwritten rather than summed,
				// so after the loop they hold the last line's values.
				ToFnalDeplaf = Convert.ToDecimal(cot.FnalPpDeplaf);
				ToFnalPlaf = Convert.ToDecimal(cot.FnalPpPlaf);
				//Transport
				MtTransp = MtTransp + Convert.ToDecimal(cot.MtTransportPp);
				ToTransp = Convert.ToDecimal(cot.TransportPp);
				// A line counts toward the reduction only when ReductionFillon is non-zero.
				// RedFillon takes the negative, so lines of 30 and 20 move it from 0 to -50 and
				// NbReduction from 0 to 2.
				if (cot.ReductionFillon != 0)
				{
					BaseFillon = BaseFillon + cot.TrancheA;
					NbReduction = NbReduction + 1;
					RedFillon = RedFillon - Convert.ToDecimal(cot.ReductionFillon);
				}


				//DeductionAF
				MtCpltAf = MtCpltAf + Convert.ToDecimal(cot.MtCpltAf);
				// Convert.ToDecimal of a null nullable value boxes to null and returns 0, so lines
				// without these amounts add nothing.
				MtDedAf = MtDedAf + Convert.ToDecimal(cot.MtDedAf);

				//Syndicat
				MtSynd = MtSynd + Convert.ToDecimal(cot.MtSyndicat);
				// ToSynd comes from the current line just before the syndicat block tests it,
				// while MtSynd is the running total of all lines so far.
				ToSynd = Convert.ToDecimal(cot.ToSyndicat);


				//MtAgs
				MtAgs = MtAgs + Convert.ToDecimal(cot.MtAgs);

				//Nb heurs sup
				NbHSup = NbHSup + Convert.ToDecimal(cot.NbHSup);

				//RedHsup
				MtRedHsupPat = MtRedHsupPat + Convert.ToDecimal(cot.MtRedHsupPat);

				RedLodeom = RedLodeom + Convert.ToDecimal(cot.RedLodeom);

				//Forfait social
				AssForfsoc = AssForfsoc + Convert.ToDecimal(cot.AssForfsoc);
				MtForfsoc = MtForfsoc + Convert.ToDecimal(cot.MtForfsoc);

				AssForfsocbis = AssForfsocbis + Convert.ToDecimal(cot.AssForfsocbis);
				MtForfsocbis = MtForfsocbis + Convert.ToDecimal(cot.MtForfsocbis);

				//AGS
				if (cot.ToAgs != 0)
				{
					// Keys are formatted with InvariantCulture so the decimal separator does not
					// follow the thread culture.
					string inddexA = cot.ToAgs.ToString(System.Globalization.CultureInfo.InvariantCulture);
					// The entry is overwritten with the running totals AssDeplaf, AssPlaf and
					// MtAgs, not added to, so it ends up with the totals as of the last line with
					// this key. Example: two lines with AssDeplaf 1000 and 500 and the same ToAgs
					// leave 1000, then 1500. With different ToAgs values, the second key's entry
					// starts at 1500, which includes the first line's base.
					if (Ctp937.ContainsKey(inddexA))
					{
						((C_Cot)Ctp937[inddexA]).P_AssietteAutre = AssDeplaf;
						((C_Cot)Ctp937[inddexA]).P_AssiettePlaf = AssPlaf;
						((C_Cot)Ctp937[inddexA]).P_MontantCotisation = MtAgs;
					}
					else
					{
						// The ContainsKey test is needed because Add throws on a key that already
						// exists.
						Ctp937.Add(inddexA, new C_Cot("D", AssDeplaf, AssPlaf, cot.ToAgs, MtAgs));
					}
				}

				//Syndicat
				if (ToSynd != 0)
				{
					// Same overwrite pattern as the AGS block, keyed by the current line's ToSynd
					// and filled with the running MtSynd.
					string inddexA = ToSynd.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp027.ContainsKey(inddexA))
					{
						((C_Cot)Ctp027[inddexA]).P_AssietteAutre = AssDeplaf;
						((C_Cot)Ctp027[inddexA]).P_AssiettePlaf = AssPlaf;
						((C_Cot)Ctp027[inddexA]).P_MontantCotisation = MtSynd;
					}
					else
					{
						Ctp027.Add(inddexA, new C_Cot("D", AssDeplaf, AssPlaf, ToSynd, MtSynd));
					}
				}


				//AssChom
				decimal ToAssChom = cot.AssChomage;
				// The comparison is exact. Convert.ToDecimal(2.4) gives 2.4m, and decimal equality
				// ignores trailing zeros, so an AssChomage of 2.40 also takes this branch. Decimal
				// ToString keeps the scale, though, so its key string below is "2.40", not "2.4".
				if (ToAssChom == Convert.ToDecimal(2.4))
				{
					// In this branch both the base and the amount are running sums written over
					// the entry. These lines never add to AssChom64Norm, unlike the three branches
					// that follow and the final else.
					MtChom24 = MtChom24 + cot.MtAssChomage;
					AssChom24 = AssChom24 + Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB);
					string inddexA = ToAssChom.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp343.ContainsKey(inddexA))
					{
						((C_Cot)Ctp343[inddexA]).P_AssietteAutre = AssChom24;
						((C_Cot)Ctp343[inddexA]).P_AssiettePlaf = AssChom24;
						((C_Cot)Ctp343[inddexA]).P_MontantCotisation = MtChom24;
					}
					else
					{
						Ctp343.Add(inddexA, new C_Cot("D", AssChom24, AssChom24, ToAssChom, MtChom24));
					}
				}
				else if (ToAssChom == Convert.ToDecimal(9.4))
				{
					// Here the base is a running sum written over the entry, while the amount is
					// added line by line. The same bases also go into AssChom64Norm. Example,
					// starting from zero: lines with TrancheA plus TrancheB of 2000 and 1000 and
					// amounts 10 and 5 leave the entry at base 3000 and amount 15.
					AssChom94 = AssChom94 + Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB);
					AssChom64Norm = AssChom64Norm + Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB);
					string inddexA = ToAssChom.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp327.ContainsKey(inddexA))
					{
						((C_Cot)Ctp327[inddexA]).P_AssietteAutre = AssChom94;
						((C_Cot)Ctp327[inddexA]).P_AssiettePlaf = AssChom94;
						((C_Cot)Ctp327[inddexA]).P_MontantCotisation = ((C_Cot)Ctp327[inddexA]).P_MontantCotisation + cot.MtAssChomage;
					}
					else
					{
						Ctp327.Add(inddexA, new C_Cot("D", AssChom94, AssChom94, ToAssChom, cot.MtAssChomage));
					}
				}
				else if (ToAssChom == Convert.ToDecimal(7.9))
				{
					// Same pattern as the previous branch, with its own total and dictionary.
					AssChom79 = AssChom79 + Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB);
					AssChom64Norm = AssChom64Norm + Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB);
					string inddexA = ToAssChom.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp295.ContainsKey(inddexA))
					{
						((C_Cot)Ctp295[inddexA]).P_AssietteAutre = AssChom79;
						((C_Cot)Ctp295[inddexA]).P_AssiettePlaf = AssChom79;
						((C_Cot)Ctp295[inddexA]).P_MontantCotisation = ((C_Cot)Ctp295[inddexA]).P_MontantCotisation + cot.MtAssChomage;
					}
					else
					{
						Ctp295.Add(inddexA, new C_Cot("D", AssChom79, AssChom79, ToAssChom, cot.MtAssChomage));
					}
				}
				else if (ToAssChom == Convert.ToDecimal(6.9))
				{
					// Same pattern again, with AssChom69 and Ctp293.
					AssChom69 = AssChom69 + Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB);
					AssChom64Norm = AssChom64Norm + Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB);
					string inddexA = ToAssChom.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp293.ContainsKey(inddexA))
					{
						((C_Cot)Ctp293[inddexA]).P_AssietteAutre = AssChom69;
						((C_Cot)Ctp293[inddexA]).P_AssiettePlaf = AssChom69;
						((C_Cot)Ctp293[inddexA]).P_MontantCotisation = ((C_Cot)Ctp293[inddexA]).P_MontantCotisation + cot.MtAssChomage;
					}
					else
					{
						Ctp293.Add(inddexA, new C_Cot("D", AssChom69, AssChom69, ToAssChom, cot.MtAssChomage));
					}
				}
				else
				{
					// Every value not matched above lands here, keyed by its own string, and all
					// such keys share the AssChom64Norm sum. That sum also holds the bases of the
					// three branches before it. Example: a 9.4 line of 2000 followed by a 4.05
					// line of 1000 gives the 4.05 entry a base of 3000.
					AssChom64Norm = AssChom64Norm + Convert.ToDecimal(cot.TrancheA) + Convert.ToDecimal(cot.TrancheB);
					string inddexA = ToAssChom.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp772.ContainsKey(inddexA))
					{
						((C_Cot)Ctp772[inddexA]).P_AssietteAutre = AssChom64Norm;
						((C_Cot)Ctp772[inddexA]).P_AssiettePlaf = AssChom64Norm;
						((C_Cot)Ctp772[inddexA]).P_MontantCotisation = ((C_Cot)Ctp772[inddexA]).P_MontantCotisation + cot.MtAssChomage;
					}
					else
					{
						Ctp772.Add(inddexA, new C_Cot("D", AssChom64Norm, AssChom64Norm, ToAssChom, cot.MtAssChomage));
					}
				}


				//AT
				if (cot.Contrat.StartsWith("CD") || cot.Contrat == "PRO" || cot.Contrat == "CUI")
				{
					// The condition above calls StartsWith on Contrat, so a null Contrat throws
					// before any contract block runs. The ToAt, ToPlaf and ToDeplaf keys share
					// Ctp100, and each adds the line's own bases plus its matching amount. If two
					// of these values give the same string, they hit one entry, which gets the
					// bases twice and keeps the type letter of whichever step created it. Example:
					// ToAt 1.5 and ToPlaf 1.5 first create a "T" entry with MtAt, then add
					// AssDeplaf again along with MtPlaf.
					string inddexA = cot.ToAt.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp100.ContainsKey(inddexA))
					{
						((C_Cot)Ctp100[inddexA]).P_AssietteAutre = ((C_Cot)Ctp100[inddexA]).P_AssietteAutre + cot.AssDeplaf;
						((C_Cot)Ctp100[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp100[inddexA]).P_AssiettePlaf + cot.AssPlaf;
						((C_Cot)Ctp100[inddexA]).P_MontantCotisation = ((C_Cot)Ctp100[inddexA]).P_MontantCotisation + cot.MtAt;
					}
					else
					{
						Ctp100.Add(inddexA, new C_Cot("T", cot.AssDeplaf, cot.AssPlaf, cot.ToAt, cot.MtAt));
					}

					//Plafonne
					inddexA = cot.ToPlaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp100.ContainsKey(inddexA))
					{
						((C_Cot)Ctp100[inddexA]).P_AssietteAutre = ((C_Cot)Ctp100[inddexA]).P_AssietteAutre + cot.AssDeplaf;
						((C_Cot)Ctp100[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp100[inddexA]).P_AssiettePlaf + cot.AssPlaf;
						((C_Cot)Ctp100[inddexA]).P_MontantCotisation = ((C_Cot)Ctp100[inddexA]).P_MontantCotisation + cot.MtPlaf;
					}
					else
					{
						Ctp100.Add(inddexA, new C_Cot("P", cot.AssDeplaf, cot.AssPlaf, cot.ToPlaf, cot.MtPlaf));
					}

					//Deplafonne
					inddexA = cot.ToDeplaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp100.ContainsKey(inddexA))
					{
						((C_Cot)Ctp100[inddexA]).P_AssietteAutre = ((C_Cot)Ctp100[inddexA]).P_AssietteAutre + cot.AssDeplaf;
						((C_Cot)Ctp100[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp100[inddexA]).P_AssiettePlaf + cot.AssPlaf;
						((C_Cot)Ctp100[inddexA]).P_MontantCotisation = ((C_Cot)Ctp100[inddexA]).P_MontantCotisation + cot.MtDeplaf;
					}
					else
					{
						Ctp100.Add(inddexA, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.ToDeplaf, cot.MtDeplaf));
					}



				}

				//CAE  cae
				if (cot.Contrat == "CAE")
				{
					//BonCot296
					//AT
					string inddexA = cot.ToAt.ToString(System.Globalization.CultureInfo.InvariantCulture);
					// CAE, APE and APN do not start with CD and differ from each other, so each
					// line enters at most one of the Ctp100, Ctp296, Ctp161 and Ctp701 blocks.
					// This one follows the Ctp100 pattern exactly.
					if (Ctp296.ContainsKey(inddexA))
					{
						((C_Cot)Ctp296[inddexA]).P_AssietteAutre = ((C_Cot)Ctp296[inddexA]).P_AssietteAutre + cot.AssDeplaf;
						((C_Cot)Ctp296[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp296[inddexA]).P_AssiettePlaf + cot.AssPlaf;
						((C_Cot)Ctp296[inddexA]).P_MontantCotisation = ((C_Cot)Ctp296[inddexA]).P_MontantCotisation + cot.MtAt;
					}
					else
					{
						Ctp296.Add(inddexA, new C_Cot("T", cot.AssDeplaf, cot.AssPlaf, cot.ToAt, cot.MtAt));
					}

					//Plafonne
					inddexA = cot.ToPlaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp296.ContainsKey(inddexA))
					{
						((C_Cot)Ctp296[inddexA]).P_AssietteAutre = ((C_Cot)Ctp296[inddexA]).P_AssietteAutre + cot.AssDeplaf;
						((C_Cot)Ctp296[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp296[inddexA]).P_AssiettePlaf + cot.AssPlaf;
						((C_Cot)Ctp296[inddexA]).P_MontantCotisation = ((C_Cot)Ctp296[inddexA]).P_MontantCotisation + cot.MtPlaf;
					}
					else
					{
						Ctp296.Add(inddexA, new C_Cot("P", cot.AssDeplaf, cot.AssPlaf, cot.ToPlaf, cot.MtPlaf));
					}

					//Deplafonne
					inddexA = cot.ToDeplaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp296.ContainsKey(inddexA))
					{
						((C_Cot)Ctp296[inddexA]).P_AssietteAutre = ((C_Cot)Ctp296[inddexA]).P_AssietteAutre + cot.AssDeplaf;
						((C_Cot)Ctp296[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp296[inddexA]).P_AssiettePlaf + cot.AssPlaf;
						((C_Cot)Ctp296[inddexA]).P_MontantCotisation = ((C_Cot)Ctp296[inddexA]).P_MontantCotisation + cot.MtDeplaf;
					}
					else
					{
						Ctp296.Add(inddexA, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.ToDeplaf, cot.MtDeplaf));
					}

				}

				//Fnal
				//deplafonne
				string indexBB = cot.FnalPpDeplaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
				// Runs for every line with no zero test, so a zero value still creates or updates
				// an entry. As with AGS, the bases are the running AssDeplaf and AssPlaf written
				// over the entry, while the amount is added per line.
				if (Ctp332.ContainsKey(indexBB))
				{

					((C_Cot)Ctp332[indexBB]).P_AssietteAutre = AssDeplaf;
					((C_Cot)Ctp332[indexBB]).P_AssiettePlaf = AssPlaf;
					((C_Cot)Ctp332[indexBB]).P_MontantCotisation = ((C_Cot)Ctp332[indexBB]).P_MontantCotisation + cot.MtFnalPpDeplaf;
				}
				else
				{
					Ctp332.Add(indexBB, new C_Cot("D", AssDeplaf, AssPlaf, cot.FnalPpDeplaf, cot.MtFnalPpDeplaf));
				}


				//Plafonnee	
				indexBB = cot.FnalPpPlaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
				// If FnalPpPlaf formats to the same key as FnalPpDeplaf, this step updates the
				// entry just touched, adding MtFnalPpPlaf to it, and the type letter stays "D".
				if (Ctp332.ContainsKey(indexBB))
				{

					((C_Cot)Ctp332[indexBB]).P_AssietteAutre = AssDeplaf;
					((C_Cot)Ctp332[indexBB]).P_AssiettePlaf = AssPlaf;
					((C_Cot)Ctp332[indexBB]).P_MontantCotisation = ((C_Cot)Ctp332[indexBB]).P_MontantCotisation + cot.MtFnalPpPlaf;
				}
				else
				{
					Ctp332.Add(indexBB, new C_Cot("P", AssDeplaf, AssPlaf, cot.FnalPpPlaf, cot.MtFnalPpPlaf));
				}


				//DeductionAf	
				if (cot.ToCpltAf != 0)
				{
					// This key uses ToString() with the current thread culture, unlike the
					// invariant keys elsewhere, so its decimal separator follows that culture.
					indexBB = cot.ToCpltAf.ToString();
					// When the entry exists, a null base or amount is skipped. When it does not
					// exist, the explicit casts to decimal throw InvalidOperationException if
					// BaseCpltAf or MtCpltAf is null, so the first line for a key must carry both.
					if (Ctp430.ContainsKey(indexBB))
					{
						//Found
						if (cot.BaseCpltAf != null)
						{
							((C_Cot)Ctp430[indexBB]).P_AssietteAutre = ((C_Cot)Ctp430[indexBB]).P_AssietteAutre + Convert.ToDecimal(cot.BaseCpltAf);
							((C_Cot)Ctp430[indexBB]).P_AssiettePlaf = ((C_Cot)Ctp430[indexBB]).P_AssiettePlaf + Convert.ToDecimal(cot.BaseCpltAf);
						}

						//Montant de la cotisation
						if (cot.MtCpltAf != null)
						{
							((C_Cot)Ctp430[indexBB]).P_MontantCotisation = ((C_Cot)Ctp430[indexBB]).P_MontantCotisation + Convert.ToDecimal(cot.MtCpltAf);
						}

					}
					else
					{
						Ctp430.Add(indexBB, new C_Cot("D", (decimal)cot.BaseCpltAf, (decimal)cot.BaseCpltAf, (decimal)cot.ToCpltAf, (decimal)cot.MtCpltAf));
					}
				}

				if (cot.ToDedAf != 0)
				{
					indexBB = cot.ToDedAf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					// Same rules as the block above, but the key is invariant and ToDedAf is
					// passed without a cast.
					if (Ctp437.ContainsKey(indexBB))
					{
						//Found
						if (cot.BaseDedAf != null)
						{
							((C_Cot)Ctp437[indexBB]).P_AssietteAutre = ((C_Cot)Ctp437[indexBB]).P_AssietteAutre + Convert.ToDecimal(cot.BaseDedAf);
							((C_Cot)Ctp437[indexBB]).P_AssiettePlaf = ((C_Cot)Ctp437[indexBB]).P_AssiettePlaf + Convert.ToDecimal(cot.BaseDedAf);
						}

						//Montant de la cotisation
						if (cot.MtDedAf != null)
						{
							((C_Cot)Ctp437[indexBB]).P_MontantCotisation = ((C_Cot)Ctp437[indexBB]).P_MontantCotisation + Convert.ToDecimal(cot.MtDedAf);
						}

					}
					else
					{
						Ctp437.Add(indexBB, new C_Cot("D", (decimal)cot.BaseDedAf, (decimal)cot.BaseDedAf, cot.ToDedAf, (decimal)cot.MtDedAf));
					}
				}
				//Transport

				if (cot.TransportPp != 0)
				{
					// The entry is created from the line's own bases, and later lines add only
					// their own bases, so each entry is the sum over the matching lines.
					indexBB = cot.TransportPp.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp900.ContainsKey(indexBB))
					{

						((C_Cot)Ctp900[indexBB]).P_AssietteAutre = ((C_Cot)Ctp900[indexBB]).P_AssietteAutre + cot.AssDeplaf;
						((C_Cot)Ctp900[indexBB]).P_AssiettePlaf = ((C_Cot)Ctp900[indexBB]).P_AssiettePlaf + cot.AssPlaf;
						((C_Cot)Ctp900[indexBB]).P_MontantCotisation = ((C_Cot)Ctp900[indexBB]).P_MontantCotisation + cot.MtTransportPp;
					}
					else
					{
						Ctp900.Add(indexBB, new C_Cot("D", cot.AssDeplaf, cot.AssPlaf, cot.TransportPp, cot.MtTransportPp));
					}
				}


				//----------------------------------------26/08/2015-----------------------------------------

				//CSG/CRDS  + CSG patronale
				if (cot.ToCsgRds != 0)
				{
					// Both base slots take AssCsgRds, added per line along with MtCsgRds, so the
					// two slots stay equal.
					indexBB = cot.ToCsgRds.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp260.ContainsKey(indexBB))
					{

						((C_Cot)Ctp260[indexBB]).P_AssietteAutre = ((C_Cot)Ctp260[indexBB]).P_AssietteAutre + cot.AssCsgRds;
						((C_Cot)Ctp260[indexBB]).P_AssiettePlaf = ((C_Cot)Ctp260[indexBB]).P_AssiettePlaf + cot.AssCsgRds;
						((C_Cot)Ctp260[indexBB]).P_MontantCotisation = ((C_Cot)Ctp260[indexBB]).P_MontantCotisation + cot.MtCsgRds;
					}
					else
					{
						Ctp260.Add(indexBB, new C_Cot("D", cot.AssCsgRds, cot.AssCsgRds, cot.ToCsgRds, cot.MtCsgRds));
					}


				}




				//-------------------------------------------------------------------------------------------------------


				//AGFFT Cadre
				if (cot.Contrat == "APE")
				{
					// APE and APN entries use the sum of the three tranches as the other base and
					// TrancheA alone as the plafond base. The three keys share one dictionary, so
					// equal key strings merge as in the Ctp100 block.
					string inddexA = cot.ToAt.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp161.ContainsKey(inddexA))
					{
						((C_Cot)Ctp161[inddexA]).P_AssietteAutre = ((C_Cot)Ctp161[inddexA]).P_AssietteAutre + cot.TrancheA + cot.TrancheB + cot.TrancheC;
						((C_Cot)Ctp161[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp161[inddexA]).P_AssiettePlaf + cot.TrancheA;
						((C_Cot)Ctp161[inddexA]).P_MontantCotisation = ((C_Cot)Ctp161[inddexA]).P_MontantCotisation + cot.MtAt;
					}
					else
					{
						Ctp161.Add(inddexA, new C_Cot("T", cot.TrancheA + cot.TrancheB + cot.TrancheC, cot.TrancheA, cot.ToAt, cot.MtAt));
					}

					//Plafonne
					inddexA = cot.ToPlaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp161.ContainsKey(inddexA))
					{
						((C_Cot)Ctp161[inddexA]).P_AssietteAutre = ((C_Cot)Ctp161[inddexA]).P_AssietteAutre + cot.TrancheA + cot.TrancheB + cot.TrancheC;
						((C_Cot)Ctp161[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp161[inddexA]).P_AssiettePlaf + cot.TrancheA;
						((C_Cot)Ctp161[inddexA]).P_MontantCotisation = ((C_Cot)Ctp161[inddexA]).P_MontantCotisation + cot.MtPlaf;
					}
					else
					{
						Ctp161.Add(inddexA, new C_Cot("P", cot.TrancheA + cot.TrancheB + cot.TrancheC, cot.TrancheA, cot.ToPlaf, cot.MtPlaf));
					}

					//Deplafonne
					inddexA = cot.ToDeplaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp161.ContainsKey(inddexA))
					{
						((C_Cot)Ctp161[inddexA]).P_AssietteAutre = ((C_Cot)Ctp161[inddexA]).P_AssietteAutre + cot.TrancheA + cot.TrancheB + cot.TrancheC;
						((C_Cot)Ctp161[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp161[inddexA]).P_AssiettePlaf + cot.TrancheA;
						((C_Cot)Ctp161[inddexA]).P_MontantCotisation = ((C_Cot)Ctp161[inddexA]).P_MontantCotisation + cot.MtDeplaf;
					}
					else
					{
						Ctp161.Add(inddexA, new C_Cot("D", cot.TrancheA + cot.TrancheB + cot.TrancheC, cot.TrancheA, cot.ToDeplaf, cot.MtDeplaf));
					}


				}



				//AGFFT Non cadre
				if (cot.Contrat == "APN")
				{
					// Same layout as the APE block, accumulated into Ctp701.
					string inddexA = cot.ToAt.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp701.ContainsKey(inddexA))
					{
						((C_Cot)Ctp701[inddexA]).P_AssietteAutre = ((C_Cot)Ctp701[inddexA]).P_AssietteAutre + cot.TrancheA + cot.TrancheB + cot.TrancheC;
						((C_Cot)Ctp701[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp701[inddexA]).P_AssiettePlaf + cot.TrancheA;
						((C_Cot)Ctp701[inddexA]).P_MontantCotisation = ((C_Cot)Ctp701[inddexA]).P_MontantCotisation + cot.MtAt;
					}
					else
					{
						Ctp701.Add(inddexA, new C_Cot("T", cot.TrancheA + cot.TrancheB + cot.TrancheC, cot.TrancheA, cot.ToAt, cot.MtAt));
					}

					//Plafonne
					inddexA = cot.ToPlaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp701.ContainsKey(inddexA))
					{
						((C_Cot)Ctp701[inddexA]).P_AssietteAutre = ((C_Cot)Ctp701[inddexA]).P_AssietteAutre + cot.TrancheA + cot.TrancheB + cot.TrancheC;
						((C_Cot)Ctp701[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp701[inddexA]).P_AssiettePlaf + cot.TrancheA;
						((C_Cot)Ctp701[inddexA]).P_MontantCotisation = ((C_Cot)Ctp701[inddexA]).P_MontantCotisation + cot.MtPlaf;
					}
					else
					{
						Ctp701.Add(inddexA, new C_Cot("P", cot.TrancheA + cot.TrancheB + cot.TrancheC, cot.TrancheA, cot.ToPlaf, cot.MtPlaf));
					}

					//Deplafonne
					inddexA = cot.ToDeplaf.ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp701.ContainsKey(inddexA))
					{
						((C_Cot)Ctp701[inddexA]).P_AssietteAutre = ((C_Cot)Ctp701[inddexA]).P_AssietteAutre + cot.TrancheA + cot.TrancheB + cot.TrancheC;
						((C_Cot)Ctp701[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp701[inddexA]).P_AssiettePlaf + cot.TrancheA;
						((C_Cot)Ctp701[inddexA]).P_MontantCotisation = ((C_Cot)Ctp701[inddexA]).P_MontantCotisation + cot.MtDeplaf;
					}
					else
					{
						Ctp701.Add(inddexA, new C_Cot("D", cot.TrancheA + cot.TrancheB + cot.TrancheC, cot.TrancheA, cot.ToDeplaf, cot.MtDeplaf));
					}


				}
				// A null ToPenUniv fails the first test, so the cast below only runs on a value.
				// An existing entry skips a null base or amount. A new entry casts AssPenUniv and
				// MtPenUniv directly, which throws InvalidOperationException when either is null.
				if (cot.ToPenUniv != null && cot.ToPenUniv != 0)
				{
					string inddexA = ((decimal)cot.ToPenUniv).ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp450.ContainsKey(inddexA))
					{
						if (cot.AssPenUniv != null)
						{
							((C_Cot)Ctp450[inddexA]).P_AssietteAutre = ((C_Cot)Ctp450[inddexA]).P_AssietteAutre + (decimal)cot.AssPenUniv;
							((C_Cot)Ctp450[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp450[inddexA]).P_AssiettePlaf + (decimal)cot.AssPenUniv;
						}
						if (cot.MtPenUniv != null)
						{
							((C_Cot)Ctp450[inddexA]).P_MontantCotisation = ((C_Cot)Ctp450[inddexA]).P_MontantCotisation + (decimal)cot.MtPenUniv;
						}
					}
					else
					{
						Ctp450.Add(inddexA, new C_Cot("D", (decimal)cot.AssPenUniv, (decimal)cot.AssPenUniv, (decimal)cot.ToPenUniv, (decimal)cot.MtPenUniv));
					}
				}
				//------------------------------------------------------------------------------------------------------------
				if (cot.ToPen1Fac != null && cot.ToPen1Fac != 0)
				{
					// Same rules as the universal block, into Ctp451.
					string inddexA = ((decimal)cot.ToPen1Fac).ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp451.ContainsKey(inddexA))
					{
						if (cot.AssPen1Fac != null)
						{
							((C_Cot)Ctp451[inddexA]).P_AssietteAutre = ((C_Cot)Ctp451[inddexA]).P_AssietteAutre + (decimal)cot.AssPen1Fac;
							((C_Cot)Ctp451[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp451[inddexA]).P_AssiettePlaf + (decimal)cot.AssPen1Fac;
						}
						if (cot.MtPen1Fac != null)
						{
							((C_Cot)Ctp451[inddexA]).P_MontantCotisation = ((C_Cot)Ctp451[inddexA]).P_MontantCotisation + (decimal)cot.MtPen1Fac;
						}
					}
					else
					{
						Ctp451.Add(inddexA, new C_Cot("D", (decimal)cot.AssPen1Fac, (decimal)cot.AssPen1Fac, (decimal)cot.ToPen1Fac, (decimal)cot.MtPen1Fac));
					}
				}
				//------------------------------------------------------------------------------------------------------------
				if (cot.ToPenPlusFac != null && cot.ToPenPlusFac != 0)
				{
					// Same rules again, into Ctp452.
					string inddexA = ((decimal)cot.ToPenPlusFac).ToString(System.Globalization.CultureInfo.InvariantCulture);
					if (Ctp452.ContainsKey(inddexA))
					{
						if (cot.AssPenPlusFac != null)
						{
							((C_Cot)Ctp452[inddexA]).P_AssietteAutre = ((C_Cot)Ctp452[inddexA]).P_AssietteAutre + (decimal)cot.AssPenPlusFac;
							((C_Cot)Ctp452[inddexA]).P_AssiettePlaf = ((C_Cot)Ctp452[inddexA]).P_AssiettePlaf + (decimal)cot.AssPenPlusFac;
						}
						if (cot.MtPenPlusFac != null)
						{
							((C_Cot)Ctp452[inddexA]).P_MontantCotisation = ((C_Cot)Ctp452[inddexA]).P_MontantCotisation + (decimal)cot.MtPenPlusFac;
						}
					}
					else
					{
						Ctp452.Add(inddexA, new C_Cot("D", (decimal)cot.AssPenPlusFac, (decimal)cot.AssPenPlusFac, (decimal)cot.ToPenPlusFac, (decimal)cot.MtPenPlusFac));
					}
				}

			}

			// Adds each retraite line's A, B, C and forfait amounts onto a total that this method
			// never resets.
			foreach (BraleZo.DSN.DAL.cotisation_retraite cot in ListCotisationRetraiteV2)
			{
				TotalPartPatronaleRetraiteComplementaire = TotalPartPatronaleRetraiteComplementaire + cot.cr_mt_A + cot.cr_mt_B + cot.cr_mt_C + cot.cr_mt_forfait;
			}

			foreach (BraleZo.DSN.DAL.C_PrimeGratificationIndemnite prime in ListPrimes)
			{

				// A prime with Rubrique 600 adds to MontantRetenu, 700 and above to
				// MontantIndemnite, and 541 to TotalBonCsg. The tests do not overlap, so each
				// prime feeds at most one total, and a null Montant is skipped. Example: primes
				// 600/50, 710/200 and 541/30 add 50, 200 and 30 to those three totals.
				if (prime.Rubrique == 600)
				{
					if (prime.Montant != null)
					{
						MontantRetenu = MontantRetenu + Convert.ToDecimal(prime.Montant);
					}
				}

				if (prime.Rubrique >= 700)
				{
					if (prime.Montant != null)
					{
						MontantIndemnite = MontantIndemnite + Convert.ToDecimal(prime.Montant);
					}
				}

				//Traitement bon CSG
				if (prime.Rubrique == 541)
				{
					if (prime.Montant != null)
					{
						TotalBonCsg = TotalBonCsg + Convert.ToDecimal(prime.Montant);
					}
				}


			}

			// Evaluation runs left to right, so the minus signs subtract only TotalReducFillon,
			// the two heure-sup totals and TotalRedLodeom, and every other term is added. Of the
			// terms, only TotalPartPatronaleRetraiteComplementaire is updated in this method.
			// Accumulators from the main loop, such as RedFillon or MtFnalPlaf, do not enter it
			// directly, so the other terms must already hold their values when the method runs.
			TotalCharge =

					TotalCsg +
					TotalRds +
					MontantTotalSs +
					TotalPartPatronaleRc +
					TotalPartPatronaleRc2 +
					TotalPartPatronaleAgffB +
					TotalPartPatronaleAgffA +
					TotalPartPatronalPrevoyance +
					TotalPartPatronalApec +
					TotalPartOuvriereApec +
					TotalPartPatronaleRetraiteCadre +
					TotalPartPatronalCet +
					TotalPartPatronalForfaitApec +
					TotalPartOuvriereForfaitApec +
					TotalPartPatronalForfaitGmp +
					TotalPartOuvriereForfaitGmp +
					TotalPartPatronaleAssedic +
					TotalAideLogement01 +
					TotalAideLogement02 +
					TotalAccidentTravail +
					TotalAllocationFamiliale +
					TotalFondNationalGarantieSalaire +
					TotalTransport +
					TotalTaxeSalariale +
					TotalTaxeApprentissage +
					TotalParticipationFormation -
					TotalReducFillon -
					MtRedHeureSupParPatronalTotal -
					MtRedHeureSupParOuvriereTotal -
					TotalRedLodeom +
					TotalForfaitSocial +
					//Total patronale retraite complementaire
					TotalPartPatronaleRetraiteComplementaire +
					//Total Penibilité
					MontantPenibiliteUniversel +
					MontantPenibilite1Facteur +
					MontantPenibilite2Facteurs
					;


		}

	}
}
