/*
 * Reads the compta screens' tables by running fixed SQL through Lectures.Remplir, and a few
 * adapters write back through Lectures.Enregistrer with a named key column. In the queries, a null
 * ec_exo_cpt marks the current exercise, and a number passed as exo selects a closed one. Date
 * ranges mostly run from deb up to an exclusive finplusun bound. Each GetData builds a new table,
 * fills it and returns it. Fill methods go through Remplir, so whether a table is emptied first
 * depends on the adapter's ClearBeforeFill.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace BraleZo.ComptaPaye.DIVERS.compta_paye_DataSetTableAdapters
{
    /// <summary>
    /// Lectures de la table personne pour les écrans de la compta.
    /// </summary>
    public partial class personneTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Reads every row of personne, with the columns the database returns.
        /// </summary>
        public virtual int Fill(compta_paye_DataSet.personneDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from personne");
        }

        /// <summary>
        /// The table is new, so it holds exactly the rows read whatever ClearBeforeFill says.
        /// </summary>
        public virtual compta_paye_DataSet.personneDataTable GetData()
        {
            compta_paye_DataSet.personneDataTable dataTable = new compta_paye_DataSet.personneDataTable();
            Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Keeps persons not linked to a client account. The subquery drops null cc_pers because
        /// NOT IN against a list that holds a NULL returns no rows at all.
        /// </summary>
        public virtual int FillBy_non_cli(compta_paye_DataSet.personneDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from personne where pers_id not in (select cc_pers from client_credit where cc_pers is not null)");
        }
        /// <summary>
        /// Keeps persons who are neither client accounts nor employees. Both subqueries filter out
        /// nulls for the same NOT IN reason.
        /// </summary>
        public virtual int FillBy_non_cli_non_pers(compta_paye_DataSet.personneDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from personne where pers_id not in (select cc_pers from client_credit where cc_pers is not null) and pers_id not in (select sal_pers from salarie where sal_pers is not null)");
        }
        /// <summary>
        /// Keeps persons not linked to an employee. The null filter stops a salarie row with no
        /// sal_pers from emptying the result.
        /// </summary>
        public virtual int FillBy_non_sala(compta_paye_DataSet.personneDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from personne where pers_id not in (select sal_pers from salarie where sal_pers is not null)");
        }
        /// <summary>
        /// Keeps only persons linked to an employee, the complement of FillBy_non_sala.
        /// </summary>
        public virtual int FillBy_salarie(compta_paye_DataSet.personneDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from personne where pers_id in (select sal_pers from salarie where sal_pers is not null)");
        }
        /// <summary>
        /// Écrit les lignes ajoutées, modifiées et supprimées (clé pers_id).
        /// </summary>
        public virtual int Update(compta_paye_DataSet.personneDataTable dataTable)
        {
            // Writes with pers_id as the key. Every column of the passed table is written, so the
            // table should hold only personne columns.
            return Lectures.Enregistrer(this, dataTable, "personne", "pers_id");
        }
    }

    /// <summary>
    /// Lectures de la table visu_compte pour les écrans de la compta.
    /// </summary>
    public partial class visu_compteTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Entries of the current exercise, split by ec_deb_cred. For example, a 'D' row of 100
        /// gives debit 100 and a null credit. The left join keeps entries whose poste is missing
        /// from plan_comptable, with null pc_ columns.
        /// </summary>
        public virtual int Fill(compta_paye_DataSet.visu_compteDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, pc_poste, pc_intitule, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_comptable ec left join plan_comptable on pc_poste=ec_poste where ec_exo_cpt is null");
        }

        public virtual compta_paye_DataSet.visu_compteDataTable GetData()
        {
            compta_paye_DataSet.visu_compteDataTable dataTable = new compta_paye_DataSet.visu_compteDataTable();
            Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Runs the same query as Fill.
        /// </summary>
        public virtual int Fillcour(compta_paye_DataSet.visu_compteDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, pc_poste, pc_intitule, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_comptable ec left join plan_comptable on pc_poste=ec_poste where ec_exo_cpt is null");
        }
        /// <summary>
        /// Same columns as Fill, but for the closed exercise numbered exo rather than the current
        /// one.
        /// </summary>
        public virtual int Fillprec(compta_paye_DataSet.visu_compteDataTable dataTable, short exo)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, pc_poste, pc_intitule, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_comptable ec left join plan_comptable on pc_poste=ec_poste where ec_exo_cpt=@exo", "@exo", exo);
        }
        /// <summary>
        /// Current-exercise entries on postes from 40000000 up to, but not including, 40200000.
        /// Poste 40110000 is included and 40200000 is not.
        /// </summary>
        public virtual int FillBy_Fourn_Cour(compta_paye_DataSet.visu_compteDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, pc_poste, pc_intitule, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_comptable ec left join plan_comptable on pc_poste=ec_poste where ec_exo_cpt is null and ec_poste>=40000000 and ec_poste<40200000");
        }
        /// <summary>
        /// The same poste range as FillBy_Fourn_Cour, read from closed exercise exo.
        /// </summary>
        public virtual int FillBy_fourn_prec(compta_paye_DataSet.visu_compteDataTable dataTable, short exo)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, pc_poste, pc_intitule, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_comptable ec left join plan_comptable on pc_poste=ec_poste where ec_exo_cpt=@exo and ec_poste>=40000000 and ec_poste<40200000", "@exo", exo);
        }
        /// <summary>
        /// Entries of one journal dated on or after deb and strictly before finplusun. Passing the
        /// day after the last wanted day as finplusun keeps entries timed late on that last day.
        /// </summary>
        public virtual int Fill_journal_param_jo_deb_finplusun(compta_paye_DataSet.visu_compteDataTable dataTable, string jo, DateTime deb, DateTime finplusun)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, pc_poste, pc_intitule, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_comptable ec left join plan_comptable on pc_poste=ec_poste where ec_journal=@jo and ec_date_ecr>=@deb and ec_date_ecr<@finplusun", "@jo", jo, "@deb", deb, "@finplusun", finplusun);
        }
        /// <summary>
        /// Same as Fill_journal_param_jo_deb_finplusun, but drops entries on any poste used by a
        /// client account. The null filter keeps NOT IN from returning nothing.
        /// </summary>
        public virtual int FillByJournalParamJoDebFinPlusUnClientNull(compta_paye_DataSet.visu_compteDataTable dataTable, string jo, DateTime deb, DateTime finplusun)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, pc_poste, pc_intitule, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_comptable ec left join plan_comptable on pc_poste=ec_poste where ec_journal=@jo and ec_date_ecr>=@deb and ec_date_ecr<@finplusun and ec_poste not in (select cc_poste from client_credit where cc_poste is not null)", "@jo", jo, "@deb", deb, "@finplusun", finplusun);
        }
    }

    /// <summary>
    /// Lectures de la table visu_compte_cli pour les écrans de la compta.
    /// </summary>
    public partial class visu_compte_cliTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Client entries of the current exercise. The account's cc_poste is returned as both
        /// ec_poste and pc_poste, and Nom is the surname and first name joined by a space. Nom is
        /// right-trimmed, so a missing first name leaves no trailing space.
        /// </summary>
        public virtual int Fillcour(compta_paye_DataSet.visu_compte_cliDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, ec.ec_client as ec_cli, cc_poste as ec_poste, cc_poste as pc_poste, cc_id, rtrim(isnull(pers_nom,'')+' '+isnull(pers_prenom,'')) as Nom, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_client ec left join client_credit on cc_id=ec_client left join personne on pers_id=cc_pers where ec_exo_cpt is null");
        }
        /// <summary>
        /// Same client query as Fillcour, limited to closed exercise exo.
        /// </summary>
        public virtual int Fillprec(compta_paye_DataSet.visu_compte_cliDataTable dataTable, short exo)
        {
            return Lectures.Remplir(this, dataTable, "select ec.*, ec.ec_client as ec_cli, cc_poste as ec_poste, cc_poste as pc_poste, cc_id, rtrim(isnull(pers_nom,'')+' '+isnull(pers_prenom,'')) as Nom, ec_lettrage as let, case when ec_deb_cred='D' then ec_montant end as debit, case when ec_deb_cred='C' then ec_montant end as credit from ecriture_client ec left join client_credit on cc_id=ec_client left join personne on pers_id=cc_pers where ec_exo_cpt=@exo", "@exo", exo);
        }
    }

    /// <summary>
    /// Lectures de la table ecriture_comptable pour les écrans de la compta.
    /// </summary>
    public partial class ecriture_comptableTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Raw rows of the current exercise, without the debit and credit split.
        /// </summary>
        public virtual int FillBy_exo_courant(compta_paye_DataSet.ecriture_comptableDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from ecriture_comptable where ec_exo_cpt is null");
        }
        /// <summary>
        /// The current exercise limited to one poste number.
        /// </summary>
        public virtual int FillBy_exo_courant_poste(compta_paye_DataSet.ecriture_comptableDataTable dataTable, int poste)
        {
            return Lectures.Remplir(this, dataTable, "select * from ecriture_comptable where ec_exo_cpt is null and ec_poste=@poste", "@poste", poste);
        }
    }

    /// <summary>
    /// Lectures de la table ecriture_comptable1 pour les écrans de la compta.
    /// </summary>
    public partial class ecriture_comptable1TableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One row per poste over the date range, whatever the exercise. The solde is debits minus
        /// credits: 100 in 'D' and 30 in 'C' give debit 100, credit 30 and solde 70.
        /// </summary>
        public virtual int Fillsum_cour_poste(compta_paye_DataSet.ecriture_comptable1DataTable dataTable, DateTime deb, DateTime finplusun)
        {
            return Lectures.Remplir(this, dataTable, "select ec_poste, sum(case when ec_deb_cred='D' then ec_montant else 0 end) as debit, sum(case when ec_deb_cred='C' then ec_montant else 0 end) as credit, sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as solde from ecriture_comptable where ec_date_ecr>=@deb and ec_date_ecr<@finplusun group by ec_poste", "@deb", deb, "@finplusun", finplusun);
        }
        /// <summary>
        /// Per-poste totals for closed exercise exo, counting entries dated from deb onward with no
        /// upper date.
        /// </summary>
        public virtual int FillBysum_prec_poste(compta_paye_DataSet.ecriture_comptable1DataTable dataTable, short exo, DateTime deb)
        {
            return Lectures.Remplir(this, dataTable, "select ec_poste, sum(case when ec_deb_cred='D' then ec_montant else 0 end) as debit, sum(case when ec_deb_cred='C' then ec_montant else 0 end) as credit, sum(case when ec_deb_cred='D' then ec_montant else -ec_montant end) as solde from ecriture_comptable where ec_exo_cpt=@exo and ec_date_ecr>=@deb group by ec_poste", "@exo", exo, "@deb", deb);
        }
    }

    /// <summary>
    /// Lectures de la table ecriture_comptable2 pour les écrans de la compta.
    /// </summary>
    public partial class ecriture_comptable2TableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Entries not yet marked in ec_export and dated strictly before finplusun, across all
        /// exercises.
        /// </summary>
        public virtual int FillByExportnullDate(compta_paye_DataSet.ecriture_comptable2DataTable dataTable, DateTime finplusun)
        {
            return Lectures.Remplir(this, dataTable, "select * from ecriture_comptable where ec_export is null and ec_date_ecr<@finplusun", "@finplusun", finplusun);
        }
    }

    /// <summary>
    /// Lectures de la table ecriture_client pour les écrans de la compta.
    /// </summary>
    public partial class ecriture_clientTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Client entries of the current exercise, without the joins of visu_compte_cli.
        /// </summary>
        public virtual int FillBy_exo_courant(compta_paye_DataSet.ecriture_clientDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from ecriture_client where ec_exo_cpt is null");
        }
    }

    /// <summary>
    /// Lectures de la table postes_clients pour les écrans de la compta.
    /// </summary>
    public partial class postes_clientsTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// One row per distinct client poste. Accounts with no poste are left out.
        /// </summary>
        public virtual int Fill(compta_paye_DataSet.postes_clientsDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select distinct cc_poste from client_credit where cc_poste is not null");
        }

        public virtual compta_paye_DataSet.postes_clientsDataTable GetData()
        {
            compta_paye_DataSet.postes_clientsDataTable dataTable = new compta_paye_DataSet.postes_clientsDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// Lectures de la table echeancier pour les écrans de la compta.
    /// </summary>
    public partial class echeancierTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Unlike the finplusun queries, both ends are inclusive here. A fin carrying midnight
        /// therefore excludes later times on that day.
        /// </summary>
        public virtual int FillByDateEch(compta_paye_DataSet.echeancierDataTable dataTable, DateTime deb, DateTime fin)
        {
            return Lectures.Remplir(this, dataTable, "select * from echeancier where ech_date>=@deb and ech_date<=@fin", "@deb", deb, "@fin", fin);
        }
        /// <summary>
        /// Écrit les lignes ajoutées, modifiées et supprimées (clé ech_id).
        /// </summary>
        public virtual int Update(compta_paye_DataSet.echeancierDataTable dataTable)
        {
            // Writes with ech_id as the key.
            return Lectures.Enregistrer(this, dataTable, "echeancier", "ech_id");
        }
    }

    /// <summary>
    /// Lectures de la table position_stock pour les écrans de la compta.
    /// </summary>
    public partial class position_stockTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Stock positions with a negative quantity on exactly the given date value, compared by
        /// equality.
        /// </summary>
        public virtual int Fill_neg_by_date(compta_paye_DataSet.position_stockDataTable dataTable, DateTime date)
        {
            return Lectures.Remplir(this, dataTable, "select * from position_stock where ps_qte<0 and ps_date=@date", "@date", date);
        }
    }

    /// <summary>
    /// Lectures de la table BON_LIVRAISON pour les écrans de la compta.
    /// </summary>
    public partial class BON_LIVRAISONTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Reads every row of BON_LIVRAISON.
        /// </summary>
        public virtual int Fill(compta_paye_DataSet.BON_LIVRAISONDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from BON_LIVRAISON");
        }

        /// <summary>
        /// Builds a new table, fills it and returns it.
        /// </summary>
        public virtual compta_paye_DataSet.BON_LIVRAISONDataTable GetData()
        {
            compta_paye_DataSet.BON_LIVRAISONDataTable dataTable = new compta_paye_DataSet.BON_LIVRAISONDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// Lectures de la table plan_comptable1 pour les écrans de la compta.
    /// </summary>
    public partial class plan_comptable1TableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Reads the whole chart of accounts into the plan_comptable1 table type.
        /// </summary>
        public virtual int Fill(compta_paye_DataSet.plan_comptable1DataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from plan_comptable");
        }

        public virtual compta_paye_DataSet.plan_comptable1DataTable GetData()
        {
            compta_paye_DataSet.plan_comptable1DataTable dataTable = new compta_paye_DataSet.plan_comptable1DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// Lectures de la table fournisseur pour les écrans de la compta.
    /// </summary>
    public partial class fournisseurTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.fournisseurDataTable dataTable)
        {
            // Suppliers with their person's Nom. The left join keeps a supplier with no person,
            // with a Nom that is empty after rtrim.
            return Lectures.Remplir(this, dataTable, "select *, rtrim(isnull(pers_nom,'')+' '+isnull(pers_prenom,'')) as Nom from fournisseur left join personne on fourn_pers=pers_id");
        }

        public virtual compta_paye_DataSet.fournisseurDataTable GetData()
        {
            compta_paye_DataSet.fournisseurDataTable dataTable = new compta_paye_DataSet.fournisseurDataTable();
            Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Only suppliers marked 'N' are left out. The is null test is needed because a bare
        /// &lt;&gt; 'N' comparison would also drop rows where fourn_actif is null.
        /// </summary>
        public virtual int FillByNull(compta_paye_DataSet.fournisseurDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select *, rtrim(isnull(pers_nom,'')+' '+isnull(pers_prenom,'')) as Nom from fournisseur left join personne on fourn_pers=pers_id where fourn_actif is null or fourn_actif<>'N'");
        }
    }

    /// <summary>
    /// Lectures de la table fournisseur1 pour les écrans de la compta.
    /// </summary>
    public partial class fournisseur1TableAdapter : TableAdapterBase
    {
        /// <summary>
        /// The same supplier query as fournisseurTableAdapter.Fill, into a second table type.
        /// </summary>
        public virtual int Fill(compta_paye_DataSet.fournisseur1DataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select *, rtrim(isnull(pers_nom,'')+' '+isnull(pers_prenom,'')) as Nom from fournisseur left join personne on fourn_pers=pers_id");
        }

        public virtual compta_paye_DataSet.fournisseur1DataTable GetData()
        {
            compta_paye_DataSet.fournisseur1DataTable dataTable = new compta_paye_DataSet.fournisseur1DataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

    /// <summary>
    /// Lectures de la table Immobilisation pour les écrans de la compta.
    /// </summary>
    public partial class ImmobilisationTableAdapter : TableAdapterBase
    {
        public virtual int Fill(compta_paye_DataSet.ImmobilisationDataTable dataTable)
        {
            // Fixed assets of the current exercise, where immo_exo_cpt is null.
            return Lectures.Remplir(this, dataTable, "select * from Immobilisation where immo_exo_cpt is null");
        }

        public virtual compta_paye_DataSet.ImmobilisationDataTable GetData()
        {
            compta_paye_DataSet.ImmobilisationDataTable dataTable = new compta_paye_DataSet.ImmobilisationDataTable();
            Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Fixed assets attached to closed exercise exo.
        /// </summary>
        public virtual int Fill_prec(compta_paye_DataSet.ImmobilisationDataTable dataTable, short exo)
        {
            return Lectures.Remplir(this, dataTable, "select * from Immobilisation where immo_exo_cpt=@exo", "@exo", exo);
        }
        /// <summary>
        /// Écrit les lignes ajoutées, modifiées et supprimées (clé immo_code).
        /// </summary>
        public virtual int Update(compta_paye_DataSet.ImmobilisationDataTable dataTable)
        {
            // Writes with immo_code as the key. A changed code is matched by its Original value.
            return Lectures.Enregistrer(this, dataTable, "Immobilisation", "immo_code");
        }
    }

    /// <summary>
    /// Lectures de la table BANQUE_societe pour les écrans de la compta.
    /// </summary>
    public partial class BANQUE_societeTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Reads every row of BANQUE_societe.
        /// </summary>
        public virtual int Fill(compta_paye_DataSet.BANQUE_societeDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from BANQUE_societe");
        }

        /// <summary>
        /// Builds a new table, fills it and returns it.
        /// </summary>
        public virtual compta_paye_DataSet.BANQUE_societeDataTable GetData()
        {
            compta_paye_DataSet.BANQUE_societeDataTable dataTable = new compta_paye_DataSet.BANQUE_societeDataTable();
            Fill(dataTable);
            return dataTable;
        }
        /// <summary>
        /// Adds a label joining bank name, branch and account, with missing parts as empty strings
        /// and trailing spaces trimmed.
        /// </summary>
        public virtual int FillByNomAgenceCompte(compta_paye_DataSet.BANQUE_societeDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select *, rtrim(isnull(bs_nom,'')+' '+isnull(bs_agence,'')+' '+isnull(bs_compte,'')) as nom_agence_compte from BANQUE_societe");
        }
        /// <summary>
        /// Same label as FillByNomAgenceCompte, under the column name nom_complet.
        /// </summary>
        public virtual int FillBynom_complet(compta_paye_DataSet.BANQUE_societeDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select *, rtrim(isnull(bs_nom,'')+' '+isnull(bs_agence,'')+' '+isnull(bs_compte,'')) as nom_complet from BANQUE_societe");
        }
    }

    /// <summary>
    /// Lectures de la table client_credit pour les écrans de la compta.
    /// </summary>
    public partial class client_creditTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Client accounts with at least one entry whose ec_lettrage is null or empty, joined to
        /// their person.
        /// </summary>
        public virtual int FillByclient_a_lettrer(compta_paye_DataSet.client_creditDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from client_credit left join personne on cc_pers=pers_id where cc_id in (select ec_client from ecriture_client where ec_lettrage is null or ec_lettrage='')");
        }
    }

    /// <summary>
    /// Lectures de la table journal_comptable pour les écrans de la compta.
    /// </summary>
    public partial class journal_comptableTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Journals not marked 'N'. A null jc_actif counts as active.
        /// </summary>
        public virtual int FillByActif(compta_paye_DataSet.journal_comptableDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from journal_comptable where (jc_actif is null or jc_actif<>'N')");
        }
        /// <summary>
        /// Écrit les lignes ajoutées, modifiées et supprimées (clé jc_code).
        /// </summary>
        public virtual int Update(compta_paye_DataSet.journal_comptableDataTable dataTable)
        {
            // Writes with jc_code as the key.
            return Lectures.Enregistrer(this, dataTable, "journal_comptable", "jc_code");
        }
    }

    /// <summary>
    /// Lectures de la table elem_guide pour les écrans de la compta.
    /// </summary>
    public partial class elem_guideTableAdapter : TableAdapterBase
    {
        /// <summary>
        /// Reads every row of elem_guide.
        /// </summary>
        public virtual int Fill(compta_paye_DataSet.elem_guideDataTable dataTable)
        {
            return Lectures.Remplir(this, dataTable, "select * from elem_guide");
        }

        /// <summary>
        /// Builds a new table, fills it and returns it.
        /// </summary>
        public virtual compta_paye_DataSet.elem_guideDataTable GetData()
        {
            compta_paye_DataSet.elem_guideDataTable dataTable = new compta_paye_DataSet.elem_guideDataTable();
            Fill(dataTable);
            return dataTable;
        }
    }

}
