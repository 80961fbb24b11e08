using BraleZo.ComptaPaye.PAYE;

namespace BraleZo.ComptaPaye.COMPTA
{
    /// <summary>
    /// Journaux sur une période : les écritures, journal par journal et par date, avec leurs
    /// débits et crédits ; général (G) sur ecriture_comptable, clients (C) sur ecriture_client.
    /// </summary>
    public class Form_journaux : Form_etat_paye_periode
    {
        const string colonnes = "select ec_journal as [Journal], jc_intitule as [Intitulé], ec_date_ecr as [Date], {0} as [Compte], ec_libelle as [Libellé], ec_ref as [Pièce], "
            + "case when ec_deb_cred='D' then ec_montant else 0 end as [Débit], case when ec_deb_cred='C' then ec_montant else 0 end as [Crédit] "
            + "from {1} left join journal_comptable on jc_code=ec_journal where ec_date_ecr>=@debut and ec_date_ecr<dateadd(dd,1,@fin) order by ec_journal, ec_date_ecr";

        public Form_journaux(string option)
            : base(option.ToUpper() == "C" ? "JOURNAUX CLIENTS" : "JOURNAUX",
                   option.ToUpper() == "C" ? string.Format(colonnes, "ec_client", "ecriture_client") : string.Format(colonnes, "ec_poste", "ecriture_comptable"))
        {
        }
    }
}
