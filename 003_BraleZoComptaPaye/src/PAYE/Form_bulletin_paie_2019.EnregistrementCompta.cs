/*
 * Turns the payslip held by this form into double-entry lines in the payroll journal, all inside
 * one database transaction so that either every line is written or none is. A single command
 * object carries every parameter. Each posting rewrites the label, account, side, amount and
 * account title, then usually runs req_pc to create the account if it is missing and req_ec to
 * insert the line unless an identical one exists. Amounts come from the form's fields and from the
 * text of its labels. A signed amount picks the debit or credit side and is stored as its absolute
 * value. Postings follow a fixed order: pay and employee deductions, employee contributions and
 * their total, employer contributions with their reductions, employer taxes, supplementary
 * retirement, ticket and allowance rows, December leave rights, tax withheld at source, and last
 * the bank transfer of the net pay.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;
namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_bulletin_paie_2019 : Form
	{
		/// <summary>
		/// Returns true once every posting has been committed, and false after a failure has been
		/// rolled back and logged. The connection is opened before the try block, so a failure to
		/// open it escapes to the caller instead of being logged.
		/// </summary>
		private bool Enregistrer_compta()
		{
			// Context for the error log. It is set only once, just before the first posting, so
			// any later failure is logged with that remuneration text.
			string info_erreur = "";
			string code_jal_paye = "PA";
			// Creates the journal on first use. The journal code comes from @journal, which holds
			// code_jal_paye until the bank transfer at the end switches it.
			string req_jc = "if not exists (select jc_code from journal_comptable where jc_code=@journal) begin insert into journal_comptable (jc_code,jc_intitule) values(@journal,'PAYE') end ";
			// Runs before an entry's insert so that the account it points at exists. @intitule is
			// read only when the account is new, so an existing account title is never
			// overwritten.
			string req_pc = " if not exists (select pc_poste from plan_comptable where pc_poste=@num_cpt) begin insert into plan_comptable (pc_poste,pc_intitule) values (@num_cpt,@intitule) end ";
			// The guard compares date, journal, account, label, reference, amount and side, but
			// not the user, the timestamp or @ec_ag. Running the method again for the same payslip
			// with unchanged figures therefore inserts nothing, while a line whose amount changed
			// is inserted next to the one already stored.
			string req_ec = " if not exists ( select ec_date_ecr from ecriture_comptable where  ec_date_ecr=@date_ecr and ec_journal=@journal and ec_poste=@num_cpt and ec_libelle = @libelle and ec_ref=@ref and ec_montant=@montant and ec_deb_cred=@deb_cred )  insert into ecriture_comptable(ec_date_ecr,ec_journal,ec_code_ana,ec_poste,ec_libelle, ec_ref,ec_montant,ec_deb_cred,ec_lettrage,ec_date_let,ec_util,ec_date_util,ec_ag) values(@date_ecr,@journal,@code_ana,@num_cpt,@libelle,@ref,@montant,@deb_cred, @lettrage,@date_let,@agent,@date_agent,@ec_ag)";
			ClassBD classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
			// Every statement below goes through this one command. Attaching the transaction to it
			// makes each statement part of the same unit that is committed or rolled back at the
			// end.
			classBD.Cmd.Connection.Open();
			classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
			classBD.Cmd.Transaction = classBD.Trans;
			bool result;
			try
			{
				string libelle = "";
				// All parameters are declared once here with placeholder values. Later steps only
				// overwrite values, so a parameter left unchanged keeps the value of the previous
				// posting. @date_ecr is the end of the pay month for every line.
				classBD.AjouterParam("@date_ecr", this.fin_mois);
				classBD.AjouterParam("@journal", code_jal_paye);
				classBD.AjouterParam("@code_ana", DBNull.Value);
				classBD.AjouterParam("@num_cpt", DBNull.Value);
				classBD.AjouterParam("@libelle", DBNull.Value);
				// The reference is the three numbers joined with no separator. For example, 3, 12
				// and 1 give "3121". The guard in req_ec relies on it to recognise this
				// payslip's lines.
				classBD.AjouterParam("@ref", this.num_paye.ToString() + this.num_sala.ToString() + this.num_emploi.ToString());
				classBD.AjouterParam("@montant", DBNull.Value);
				classBD.AjouterParam("@deb_cred", DBNull.Value);
				classBD.AjouterParam("@let_point", DBNull.Value);
				classBD.AjouterParam("@lettrage", DBNull.Value);
				classBD.AjouterParam("@date_let", DBNull.Value);
				classBD.AjouterParam("@agent", 0);
				classBD.AjouterParam("@date_agent", DateTime.Now);
				classBD.AjouterParam("@intitule", DBNull.Value);
				// The entry number is computed once, so every line written for this payslip shares
				// it. Replacing an existing value avoids declaring the parameter twice.
				if (classBD.Cmd.Parameters.Contains("@ec_ag"))
				{
					classBD.Cmd.Parameters["@ec_ag"].Value = Class_var.Calculer_num_ecriture(classBD);
				}
				else
				{
					classBD.AjouterParam("@ec_ag", Class_var.Calculer_num_ecriture(classBD));
				}
				// The journal must exist before any line refers to it.
				classBD.Cmd.CommandText = req_jc;
				classBD.Cmd.ExecuteNonQuery();
				info_erreur = "remuneration due : " + this.num_sala.ToString() + " " + this.remuneration_due.ToString();
				classBD.Cmd.Parameters["@libelle"].Value = "REMUNERATION DUE ";
				// Each employee has a third-party account made of the base plus num_sala, so
				// employee 15 gets 42100015. Pay owed, deductions and the net-pay settlement all
				// meet on this account.
				classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + this.num_sala;
				// A positive amount owed is credited to the employee. A negative one is debited
				// with its absolute value, so -30 gives a debit of 30.
				classBD.Cmd.Parameters["@deb_cred"].Value = ((this.remuneration_due > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((this.remuneration_due > 0m) ? this.remuneration_due : (-this.remuneration_due));
				// The employee's name becomes the account title. It is only used if req_pc
				// creates the account.
				classBD.Cmd.Parameters["@intitule"].Value = this.nom;
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				// A zero amount writes no line, yet the account is still created above. Later
				// postings to this account that skip req_pc rely on that.
				if (this.remuneration_due != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// Labels are cut to 30 characters, and Math.Min keeps shorter ones intact. For
				// example, "SALAIRE " plus a 25-letter name makes 33 characters, and only the
				// first 30 are kept.
				libelle = "SALAIRE " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
				// The salary expense leaves out what the bonus and benefit-in-kind steps post on
				// their own accounts. For example, remuneration_due 2000, bonus 100 and benefits
				// 50 give a debit of 1850. A negative result is credited instead.
				classBD.Cmd.Parameters["@deb_cred"].Value = ((this.remuneration_due - this.mt_bonus_csg - this.mt_av_nat > 0m) ? "D" : "C");
				classBD.Cmd.Parameters["@montant"].Value = ((this.remuneration_due - this.mt_bonus_csg - this.mt_av_nat > 0m) ? (this.remuneration_due - this.mt_bonus_csg - this.mt_av_nat) : (-(this.remuneration_due - this.mt_bonus_csg - this.mt_av_nat)));
				classBD.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (this.remuneration_due - this.mt_bonus_csg - this.mt_av_nat != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				if (this.mt_bonus_csg != 0m)
				{
					// Each bonus entry is debited separately to the bonus expense account, with
					// its key as the start of the label. Their sum was already left out of the
					// salary expense above.
					foreach (string elem in this.table_bonus_csg.Keys)
					{
						libelle = elem + " " + this.nom;
						libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
						classBD.Cmd.Parameters["@libelle"].Value = libelle;
						classBD.Cmd.Parameters["@num_cpt"].Value = 64130000;
						classBD.Cmd.Parameters["@deb_cred"].Value = "D";
						classBD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(this.table_bonus_csg[elem]);
						classBD.Cmd.Parameters["@intitule"].Value = "PRIMES ET GRATIFICATIONS";
						classBD.Cmd.CommandText = req_pc;
						classBD.Cmd.ExecuteNonQuery();
						classBD.Cmd.CommandText = req_ec;
						classBD.Cmd.ExecuteNonQuery();
					}
				}
				// The employee's mutual share is debited to the employee's account and credited to
				// the mutual account. The employee account needs no req_pc here because the first
				// posting created it.
				if (this.mut_po > 0m)
				{
					classBD.Cmd.Parameters["@libelle"].Value = "REGLT. MUTUELLE";
					classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + this.num_sala;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = this.mut_po;
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					libelle = "Part. Sal. MUT. " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = 43750000;
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = this.mut_po;
					classBD.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// The employer's mutual share is an expense debit, balanced by a credit to the
				// same mutual account used for the employee share.
				if (this.mut_pp > 0m)
				{
					libelle = "Part.Pat MUT. Salar." + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = 64520000;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = this.mut_pp;
					classBD.Cmd.Parameters["@intitule"].Value = "COT.MUTUEL PERSONNEL";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					libelle = "Part. PAt. MUT. " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = 43750000;
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = this.mut_pp;
					classBD.Cmd.Parameters["@intitule"].Value = "MUTUELLE EMPLOYES";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// Each benefit in kind writes three lines of the same amount: a debit to the
				// employee's account, a credit to the retention account and a debit to the benefit
				// expense account.
				foreach (string elem in this.table_av_nat.Keys)
				{
					libelle = elem + " " + this.nom;
					if (libelle.Length > 30)
					{
						libelle = libelle.Substring(0, 30);
					}
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + this.num_sala;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(this.table_av_nat[elem]);
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					libelle = this.num_sala.ToString() + " " + elem;
					if (libelle.Length > 30)
					{
						libelle = libelle.Substring(0, 30);
					}
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = 64149000;
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(this.table_av_nat[elem]);
					classBD.Cmd.Parameters["@intitule"].Value = "RETENUE AVANTAGES EN NATURE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					// The label built for the retention line is reused unchanged for the expense
					// line.
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = 64148000;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = Convert.ToDecimal(this.table_av_nat[elem]);
					classBD.Cmd.Parameters["@intitule"].Value = "AVANTAGES EN NATURE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// total_comptabilite sums the employee-side contributions that are owed to the collecting bodies.
				// It is posted at the end as one expense line.
				decimal total_comptabilite = 0m;
				decimal mt = 0m;
				// The employee CSG is the two amounts shown on the form plus the overtime base
				// times the sum of both rates, with only that last part rounded to cents. For
				// example, 30 + 70 + round(200 × (6.8 + 2.4) / 100) = 100 + 18.40 = 118.40. Label
				// texts are parsed with the current culture, and an empty or non-numeric one
				// throws, which rolls everything back.
				mt = Convert.ToDecimal(this.csg_non_ded_mt_label.Text) + Convert.ToDecimal(this.lab_csg_ded_mt_sal.Text) + Math.Round(Convert.ToDecimal(this.lab_csg_hsup_base.Text) * (Convert.ToDecimal(this.lab_csg_ded_to_sal.Text) + Convert.ToDecimal(this.csg_non_ded_to_label.Text)) / 100m, 2, MidpointRounding.AwayFromZero);
				total_comptabilite += mt;
				libelle = "C.S.G. " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				// A positive CSG is credited to the ursaaf third-party account, and a negative one
				// is debited.
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// RDS follows the same scheme with a single rate. No req_pc runs here, so it
				// relies on the third-party account created by the CSG step. @intitule still holds
				// the previous title but is not read.
				mt = Convert.ToDecimal(this.rds_mt_label.Text) + Math.Round(Convert.ToDecimal(this.lab_csg_hsup_base.Text) * Convert.ToDecimal(this.rds_to_label.Text) / 100m, 2, MidpointRounding.AwayFromZero);
				total_comptabilite += mt;
				libelle = "R.D.S. " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// The employee CGSS comes from a computed total rather than from a label, and it
				// is posted to the same third-party account.
				mt = this.tot_cgss_po;
				total_comptabilite += mt;
				libelle = "CGSS PO " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// This line is posted to both the third-party account and the salary expense. It
				// is not added to total_comptabilite, because its own expense line is written right here.
				if (this.mt_chom_part_csg_ded + this.mt_chom_part_csg_non_ded + this.mt_chom_part_rds - this.ecretement_csg != 0m)
				{
					// For example, 10 + 5 + 2 - 3 = 14 credits 14 to the third-party account and
					// debits 14 to the salary expense. A negative sum swaps both sides.
					mt = this.mt_chom_part_csg_ded + this.mt_chom_part_csg_non_ded + this.mt_chom_part_rds - this.ecretement_csg;
					libelle = "CSG RDS CHOM PART " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
					classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
					classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
					if (mt != 0m)
					{
						classBD.Cmd.CommandText = req_ec;
						classBD.Cmd.ExecuteNonQuery();
					}
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
					classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
					classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
					if (mt != 0m)
					{
						classBD.Cmd.CommandText = req_ec;
						classBD.Cmd.ExecuteNonQuery();
					}
				}
				// The overtime reduction lowers the amount owed. It is posted as a debit to the
				// third-party account and subtracted from total_comptabilite.
				if (this.red_h_sup_po > 0m)
				{
					mt = this.red_h_sup_po;
					total_comptabilite -= mt;
					libelle = "RED H.SUP PO " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
					classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
					classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// The employee CRR goes to the agirc third-party account and is added to the total
				// like the other employee contributions.
				mt = this.tot_crr_po;
				total_comptabilite += mt;
				libelle = "CRR PO " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_tiers;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "CRR";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				mt = this.tot_assedic_po;
				total_comptabilite += mt;
				libelle = "ASSEDIC PO " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				// Before a fixed cutoff the ASSEDIC line used the separate account 43740000, and
				// after it the ursaaf third-party account. The cutoff string is parsed with the
				// current culture. Its day and month are both 01, so it reads the same whether the
				// culture puts the day or the month first.
				if (this.fin_mois > Convert.ToDateTime("01/01/2011"))
				{
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
				}
				else
				{
					classBD.Cmd.Parameters["@num_cpt"].Value = 43740000;
				}
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// The single expense line for everything summed in total_comptabilite, plus charge_sal_retr_sup.
				// For example, total_comptabilite 400 and charge 20 give a debit of 420. If the total is negative,
				// it is posted as a credit.
				libelle = "TOTAL PO " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = 64110000;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((total_comptabilite + this.charge_sal_retr_sup > 0m) ? "D" : "C");
				classBD.Cmd.Parameters["@montant"].Value = ((total_comptabilite + this.charge_sal_retr_sup > 0m) ? (total_comptabilite + this.charge_sal_retr_sup) : (-(total_comptabilite + this.charge_sal_retr_sup)));
				classBD.Cmd.Parameters["@intitule"].Value = "SALAIRES APPOINTEMENTS";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (total_comptabilite + this.charge_sal_retr_sup != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// Running total of the employer CGSS owed. It is built from the CGSS amount plus
				// the two reductions moved onto it, less the overtime reduction.
				decimal total_comptabilite_palpp = 0m;
				// Each reduction is capped at its contribution before anything uses it. For
				// example, reduction_retraite 150 with tot_crr_pp 120 becomes 120. The capped
				// values are stored back in the form's fields.
				if (this.reduction_retraite > this.tot_crr_pp)
				{
					this.reduction_retraite = this.tot_crr_pp;
				}
				if (this.reduction_chomage > this.tot_assedic_pp)
				{
					this.reduction_chomage = this.tot_assedic_pp;
				}
				// The cgss reduction added here is taken back out by the REDUCTION CGSS lines
				// below. The chomage reduction stays here and is removed from the ASSEDIC accounts
				// later, so it moves from those accounts onto the ursaaf ones. For example, 800 +
				// 50 + 30 debits 880, and after the 30 cgss reduction the charges account nets 850
				// before any overtime reduction.
				mt = this.tot_cgss_pp + this.reduction_chomage + this.reduction_cgss;
				total_comptabilite_palpp += mt;
				libelle = "CGSS PP " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_charges;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// The overtime employer reduction lowers total_comptabilite_palpp and is credited to the charges
				// account.
				if (this.red_h_sup_pp > 0m)
				{
					mt = this.red_h_sup_pp;
					total_comptabilite_palpp -= mt;
					libelle = "RED CGSS HSUP PP  " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_charges;
					classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
					classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
					classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					if (mt != 0m)
					{
						classBD.Cmd.CommandText = req_ec;
						classBD.Cmd.ExecuteNonQuery();
					}
				}
				// total_comptabilite_palpp is the net amount owed for the employer's CGSS. For example, 800 + 50 + 30 -
				// 20 = 860 is credited to the third-party account.
				libelle = "CGSS PP  " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((total_comptabilite_palpp > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((total_comptabilite_palpp > 0m) ? total_comptabilite_palpp : (-total_comptabilite_palpp));
				classBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (total_comptabilite_palpp != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// With a positive reduction mt is negative, so the charges account is credited and
				// the third-party account debited by the reduction, for example 30 each. A zero
				// reduction writes nothing.
				mt = -this.reduction_cgss;
				libelle = "REDUCTION CGSS " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_charges;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS URSSAF";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// The employer CRR is posted as an expense debit and a third-party credit of the
				// same amount, then the retirement reduction reverses part of both. For example,
				// tot_crr_pp 500 and reduction_retraite 120 leave 380 on each account.
				mt = this.tot_crr_pp;
				libelle = "CRR PP  " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_charges;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_tiers;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "CRR";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				mt = -this.reduction_retraite;
				libelle = "REDUCTION RETRAITE " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_charges;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS RETRAITE";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_agirc_tiers;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "CRR";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// The employer ASSEDIC is debited gross to charges and credited to the third
				// party, then the chomage reduction reverses part of both. That reduction was
				// already charged to the ursaaf accounts in the CGSS step.
				mt = this.tot_assedic_pp;
				libelle = "ASSEDIC PP  " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_assedic_charges;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				// The third-party side follows the same cutoff as the employee ASSEDIC line. After
				// the cutoff, though, it uses the assedic third-party account, not the ursaaf one.
				if (this.fin_mois > Convert.ToDateTime("01/01/2011"))
				{
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_assedic_tiers;
				}
				else
				{
					classBD.Cmd.Parameters["@num_cpt"].Value = 43740000;
				}
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				mt = -this.reduction_chomage;
				libelle = "REDUCTION CHOMAGE  " + this.nom;
				libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_assedic_charges;
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "COTISATIONS ASSEDIC";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				classBD.Cmd.Parameters["@libelle"].Value = libelle;
				if (this.fin_mois > Convert.ToDateTime("01/01/2011"))
				{
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_assedic_tiers;
				}
				else
				{
					classBD.Cmd.Parameters["@num_cpt"].Value = 43740000;
				}
				classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
				classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
				classBD.Cmd.Parameters["@intitule"].Value = "ASSEDIC";
				classBD.Cmd.CommandText = req_pc;
				classBD.Cmd.ExecuteNonQuery();
				if (mt != 0m)
				{
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				mt = Math.Round(Convert.ToDecimal(this.lab_transport_mt_emp.Text), 0, MidpointRounding.AwayFromZero);
				if (mt > 0m)
				{
					classBD.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + this.num_sala.ToString();
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_transport_charges;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "VERSEMENT DE TRANSPORT";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.Parameters["@libelle"].Value = "TRANSPORT " + this.num_sala.ToString();
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_transport_tiers;
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "SECURITE SOCIALE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.CommandText = req_ec;
				}
				// Each employer tax with a positive amount is debited to its charges account and
				// credited to its third-party account. A zero or negative amount writes nothing.
				mt = Convert.ToDecimal(this.lab_taxe_salaire_mt_emp.Text);
				if (mt > 0m)
				{
					libelle = "TAXE/SALAIRE " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_salaire_charges;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "TAXE SUR LES SALAIRES";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_salaire_tiers;
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "TAXES SUR LES SALAIRES";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				mt = Convert.ToDecimal(this.lab_taxe_apprentissage_mt_emp.Text);
				if (mt > 0m)
				{
					libelle = "TAXE APPRENTISSAGE " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_apprentissage_charges;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_apprentissage_tiers;
					// From a later cutoff on, judged by debut_periode instead of fin_mois, the
					// credit goes to the ursaaf third-party account.
					if (this.debut_periode >= Convert.ToDateTime("01/01/2022"))
					{
						classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
					}
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// Shares the apprenticeship charges account with the previous step, but keeps its
				// own third-party account whatever the period.
				mt = Convert.ToDecimal(this.lab_contrib_apprent_mt_emp.Text);
				if (mt > 0m)
				{
					libelle = "DVLPT APPRENTISSAGE " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_apprentissage_charges;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "TAXE D APPRENTISSAGE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_taxe_apprentissage_tiers;
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "TAXES D APPRENTISSAGE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				mt = Convert.ToDecimal(this.lab_formation_mt_emp.Text);
				if (mt > 0m)
				{
					libelle = "PROV. FORM. CONT " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_formation_continue_charges;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_formation_continue_tiers;
					if (this.debut_periode >= Convert.ToDateTime("01/01/2022"))
					{
						classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
					}
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// The CDD training provision uses the same two accounts and cutoff as the
				// continuing-training step, with its own label.
				mt = Convert.ToDecimal(this.lab_formation_cdd_mt_emp.Text);
				if (mt > 0m)
				{
					libelle = "PROV. FORM. CONT CDD " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_formation_continue_charges;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_formation_continue_tiers;
					if (this.debut_periode >= Convert.ToDateTime("01/01/2022"))
					{
						classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_ursaaf_tiers;
					}
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "FORMATION CONTINUE";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				mt = Convert.ToDecimal(this.lab_construction_mt_emp.Text);
				if (mt > 0m)
				{
					libelle = "PART. CONSTRUCTION " + this.nom;
					libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_construction_charges;
					classBD.Cmd.Parameters["@deb_cred"].Value = "D";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.Parameters["@libelle"].Value = libelle;
					classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_construction_tiers;
					classBD.Cmd.Parameters["@deb_cred"].Value = "C";
					classBD.Cmd.Parameters["@montant"].Value = mt;
					classBD.Cmd.Parameters["@intitule"].Value = "PARTICIPATION CONSTRUCTION";
					classBD.Cmd.CommandText = req_pc;
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = req_ec;
					classBD.Cmd.ExecuteNonQuery();
				}
				// For each supplementary retirement scheme, its row in dt_retraite_compl supplies
				// the label, the organisation used as account title and the two account numbers.
				// The Select must find a row for each key. Otherwise indexing [0] throws and the
				// whole posting is rolled back.
				if (this.tab_cot_retr_sup.Count > 0)
				{
					foreach (object retr_id in this.tab_cot_retr_sup.Keys)
					{
						libelle = this.nom + " " + this.dt_retraite_compl.Select("rc_id=" + retr_id)[0]["rc_libelle"].ToString();
						libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
						classBD.Cmd.Parameters["@libelle"].Value = libelle;
						classBD.Cmd.Parameters["@intitule"].Value = this.dt_retraite_compl.Select("rc_id=" + retr_id)[0]["rc_organisme"].ToString();
						classBD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(this.dt_retraite_compl.Select("rc_id=" + retr_id)[0]["rc_poste"]);
						// The scheme's third-party account is credited with the employee and
						// employer shares together. For example, employer A 30 and B 10 with
						// employee A 20 give a credit of 60.
						mt = ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_A + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_B + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_C + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_sal_A + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_sal_B + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_sal_C + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_sal_forfait + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_forfait;
						classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
						classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
						classBD.Cmd.CommandText = req_pc;
						classBD.Cmd.ExecuteNonQuery();
						if (mt != 0m)
						{
							classBD.Cmd.CommandText = req_ec;
							classBD.Cmd.ExecuteNonQuery();
						}
						// The charge account is created with the organisation name still in
						// @intitule.
						classBD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(this.dt_retraite_compl.Select("rc_id=" + retr_id)[0]["rc_poste_charge"]);
						classBD.Cmd.CommandText = req_pc;
						classBD.Cmd.ExecuteNonQuery();
						// The scheme's charge account is debited with the employer shares only,
						// which is 40 in the same example.
						mt = ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_A + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_B + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_C + ((Cot_retr_sup)this.tab_cot_retr_sup[retr_id]).mt_emp_forfait;
						classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
						classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
						if (mt != 0m)
						{
							classBD.Cmd.CommandText = req_ec;
							classBD.Cmd.ExecuteNonQuery();
						}
					}
				}
				// Ticket deductions are rubric 610 rows. Without a configured account the user is
				// warned and these lines are skipped, yet the rest of the posting still commits.
				if (this.dt_elem.Select("rub=610").Length != 0)
				{
					if (Class_infos_paye._cpt_tiket_resto == 0)
					{
						MessageBox.Show("Vous devez définir le compte de ticket restaurant pour que les éléments de retenue TICKET RESTAURANT soient comptabilisés !");
					}
					else
					{
						// Each non-zero row credits the ticket account and debits the employee's
						// account with the same amount.
						foreach (DataRow dataRow in this.dt_elem.Select("rub=610"))
						{
							decimal mt_tr = Convert.ToDecimal(dataRow["montant"]);
							if (mt_tr != 0m)
							{
								libelle = "RBT TR " + this.nom;
								libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
								classBD.Cmd.Parameters["@libelle"].Value = libelle;
								classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._cpt_tiket_resto;
								classBD.Cmd.Parameters["@deb_cred"].Value = "C";
								classBD.Cmd.Parameters["@montant"].Value = mt_tr;
								classBD.Cmd.Parameters["@intitule"].Value = "TICKETS RESTAURANT";
								classBD.Cmd.CommandText = req_pc;
								classBD.Cmd.ExecuteNonQuery();
								classBD.Cmd.CommandText = req_ec;
								classBD.Cmd.ExecuteNonQuery();
								// The debit reuses the same amount and the req_ec already set.
								// Only the side, account and label change.
								classBD.Cmd.Parameters["@deb_cred"].Value = "D";
								classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + this.num_sala;
								classBD.Cmd.Parameters["@libelle"].Value = "REMBT TICKET RESTO";
								classBD.Cmd.ExecuteNonQuery();
							}
						}
					}
				}
				// Allowances are rows with rubric 700 to 799 or 7000 to 7999. The filter string is
				// evaluated once for the check and again for the loop.
				if (this.dt_elem.Select("rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)").Length != 0)
				{
					foreach (DataRow dataRow2 in this.dt_elem.Select("rub=700 or (rub>=7000 and rub<8000) or (rub>=700 and rub<800)"))
					{
						// A positive amount credits the employee's account and debits 64140000. A
						// negative one swaps the sides with the absolute amount, so -40 debits the
						// employee 40 and credits 64140000 40. The employee-side line carries the
						// bare rubric label, and the expense line adds the name.
						mt = Convert.ToDecimal(dataRow2["montant"]);
						classBD.Cmd.Parameters["@num_cpt"].Value = 64140000;
						classBD.Cmd.Parameters["@intitule"].Value = "INDEMNITES ET AVANTAGES DIVERS";
						classBD.Cmd.CommandText = req_pc;
						classBD.Cmd.ExecuteNonQuery();
						// The amount is set once and serves both lines, and req_ec stays the
						// command text for both inserts.
						classBD.Cmd.Parameters["@montant"].Value = ((mt > 0m) ? mt : (-mt));
						classBD.Cmd.CommandText = req_ec;
						libelle = dataRow2["lib"].ToString().Trim();
						libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
						classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "C" : "D");
						classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + this.num_sala;
						classBD.Cmd.Parameters["@libelle"].Value = libelle;
						classBD.Cmd.ExecuteNonQuery();
						classBD.Cmd.Parameters["@num_cpt"].Value = 64140000;
						libelle = dataRow2["lib"].ToString().Trim() + " " + this.nom;
						libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
						classBD.Cmd.Parameters["@libelle"].Value = libelle;
						classBD.Cmd.Parameters["@deb_cred"].Value = ((mt > 0m) ? "D" : "C");
						classBD.Cmd.ExecuteNonQuery();
					}
				}
				// A December payslip also stores the employee's leave rights for the following
				// year. It inserts the row if it is missing and updates it otherwise, then copies
				// the same values onto the employee. These run in the same transaction, so a later
				// failure undoes them too.
				if (this.fin_mois.Month == 12)
				{
					int year = this.fin_mois.Year + 1;
					classBD.Cmd.CommandText = " if not exists (select dc_sal from droits_conges where dc_sal=@sal  and dc_annee=@an)  insert into droits_conges (dc_sal,dc_annee,dc_droit,dc_dif)  values (@sal,@an,@droit,@dc_dif) else update droits_conges set  dc_droit=@droit,dc_dif=@dc_dif where dc_sal=@sal and dc_annee=@an ";
					// These parameters join the shared command and stay declared for the rest of
					// the method.
					classBD.AjouterParam("@sal", this.num_sala);
					classBD.AjouterParam("@an", year);
					if (this.cp_acquis_label3.Text.Trim().Length > 0)
					{
						// Dots are replaced by commas before parsing, so the labels are read under
						// a culture that uses a decimal comma. An empty acquired-days label yields
						// zero rights, and the next-period label is read only when the first one
						// has text.
						classBD.AjouterParam("@droit", Convert.ToDecimal(this.cp_acquis_label3.Text.Replace(".", ",")) + Convert.ToDecimal(this.cp_droits_suiv_label4.Text.Replace(".", ",")));
					}
					else
					{
						classBD.AjouterParam("@droit", 0);
					}
					classBD.AjouterParam("@dc_dif", 0);
					if (this._droit_dif)
					{
						// The extra rights accrue 20 per full year, prorated for an employee whose
						// seniority date falls after the start of the year. For example, 183 days
						// to year end gives 183 / 365 × 20 ≈ 10.03, rounded to 10. Otherwise the
						// full 20 applies. The year-end string is built day first, which also
						// needs a day-first culture.
						int dif = 0;
						if (this.date_anciennete > Convert.ToDateTime("01/01/" + this.fin_mois.Year.ToString()))
						{
							TimeSpan timeSpan = Convert.ToDateTime("31/12/" + this.fin_mois.Year.ToString()) - this.date_anciennete;
							dif += (int)Math.Round(timeSpan.TotalDays / 365.0 * 20.0, 0, MidpointRounding.AwayFromZero);
						}
						else
						{
							dif += 20;
						}
						if (dif > 120)
						{
							dif = 120;
						}
						classBD.Cmd.Parameters["@dc_dif"].Value = dif;
					}
					classBD.Cmd.ExecuteNonQuery();
					classBD.Cmd.CommandText = " update salarie set sal_conges=@droit,sal_dif=@dc_dif  where sal_id=@sal ";
					classBD.Cmd.ExecuteNonQuery();
				}
				// Tax withheld at source is credited to its configured account and debited to the
				// employee's account. If no account is set, the user is warned and this posting is
				// skipped while the rest still commits.
				if (this.retenue_pas > 0m)
				{
					if (Class_infos_paye._compte_pas > 0)
					{
						libelle = "PAS " + this.nom;
						libelle = libelle.Substring(0, Math.Min(30, libelle.Length));
						classBD.Cmd.Parameters["@libelle"].Value = libelle;
						classBD.Cmd.Parameters["@num_cpt"].Value = Class_infos_paye._compte_pas;
						classBD.Cmd.Parameters["@deb_cred"].Value = "C";
						classBD.Cmd.Parameters["@montant"].Value = this.retenue_pas;
						classBD.Cmd.Parameters["@intitule"].Value = "PRELEVEMENT A LA SOURCE";
						classBD.Cmd.CommandText = req_pc;
						classBD.Cmd.ExecuteNonQuery();
						classBD.Cmd.CommandText = req_ec;
						classBD.Cmd.ExecuteNonQuery();
						// The command text is still req_ec, so only the side, account and label
						// change.
						classBD.Cmd.Parameters["@deb_cred"].Value = "D";
						classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + this.num_sala;
						classBD.Cmd.Parameters["@libelle"].Value = "PRELEVEMENT A LA SOURCE";
						classBD.Cmd.ExecuteNonQuery();
					}
					else
					{
						MessageBox.Show("Vous devez définir un compte dans les paramétrages de paye pour le prélèvement à la source ! ");
					}
				}
				// The net pay is settled through the bank only when it is positive and the payment
				// mode is V, in either letter case. The bank row is read inside the transaction. A
				// posting happens only when exactly one bank is flagged for payroll; with none or
				// several, nothing is written and no message appears.
				mt = Convert.ToDecimal(this.netAPaerEurolabel33.Text);
				if (mt > 0m && this.mode_reglement.ToUpper() == "V")
				{
					classBD.Cmd.CommandText = "select bs_poste,bs_journal from banque_societe where bs_paye='O'";
					DataTable dataTable = new DataTable();
					classBD.DataAdapter.SelectCommand = classBD.Cmd;
					classBD.DataAdapter.Fill(dataTable);
					if (dataTable.Rows.Count == 1)
					{
						classBD.Cmd.CommandText = req_ec;
						// The bank's own journal replaces the payroll journal for these two lines,
						// and @journal is not set back afterwards, so this must stay the last
						// posting. The credit goes to the bank account, and the matching debit
						// clears the employee's account.
						classBD.Cmd.Parameters["@journal"].Value = dataTable.Rows[0]["bs_journal"].ToString();
						classBD.Cmd.Parameters["@deb_cred"].Value = "C";
						classBD.Cmd.Parameters["@num_cpt"].Value = Convert.ToInt32(dataTable.Rows[0]["bs_poste"]);
						classBD.Cmd.Parameters["@montant"].Value = mt;
						libelle = "VIRT SALAIRE " + this.nom;
						if (libelle.Length > 30)
						{
							libelle = libelle.Substring(0, 30);
						}
						classBD.Cmd.Parameters["@libelle"].Value = libelle;
						classBD.Cmd.ExecuteNonQuery();
						classBD.Cmd.Parameters["@num_cpt"].Value = 42100000 + this.num_sala;
						classBD.Cmd.Parameters["@deb_cred"].Value = "D";
						classBD.Cmd.ExecuteNonQuery();
					}
				}
				// Commit makes all lines, accounts and leave rights permanent together.
				classBD.Trans.Commit();
				classBD.Cmd.Connection.Close();
				result = true;
			}
			catch (Exception ex)
			{
				// Any exception undoes every statement of this call, including journals and
				// accounts created along the way. It is logged with info_erreur, the full
				// exception text and the current company name.
				classBD.Trans.Rollback();
				classBD.Cmd.Connection.Close();
				ClassErreur.Erreur(info_erreur + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
				result = false;
			}
			finally
			{
				// The connection is closed again whether or not the try or catch block already
				// closed it.
				classBD.Cmd.Connection.Close();
			}
			return result;
		}


	}
}
