namespace BraleZo.ComptaPaye.COMPTA.fournisseur
{
    /// <summary>
    /// Fournisseurs créditeurs : les fournisseurs dont le compte (fourn_poste) a un solde au
    /// crédit sur les écritures de la période (du premier janvier à aujourd'hui par défaut).
    /// </summary>
    public class Form_liste_fourn_cred : PAYE.Form_etat_paye_periode
    {
        public Form_liste_fourn_cred()
            : base("FOURNISSEURS CREDITEURS",
                "select fourn_id as Fournisseur, pers_nom as Nom, pers_prenom as Prenom, fourn_poste as Compte, " +
                " sum(case when ec_deb_cred='D' then ec_montant else 0 end) as Debit, sum(case when ec_deb_cred='C' then ec_montant else 0 end) as Credit, " +
                " sum(case when ec_deb_cred='C' then ec_montant else -ec_montant end) as Solde_crediteur " +
                " from fournisseur join personne on pers_id=fourn_pers join ecriture_comptable on ec_poste=fourn_poste " +
                " where ec_date_ecr>=@debut and ec_date_ecr<dateadd(day,1,@fin) " +
                " group by fourn_id, pers_nom, pers_prenom, fourn_poste " +
                " having sum(case when ec_deb_cred='C' then ec_montant else -ec_montant end)>0 order by pers_nom, pers_prenom")
        {
        }
    }
}
