/*
 * Contract change record for one Numero_Salarie at a Date_Modification, mapped by DsnEntities.
 * Every A_ column is a nullable text, decimal or date, so any of them may be absent from a row.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Changement_Contrat_V2
    {
        public int Numero_Salarie { get; set; }

        public DateTime Date_Modification { get; set; }

        public string A_Statut_Conventionnel { get; set; }

        public string A_Statut_RC { get; set; }

        public string A_Nature_Contrat { get; set; }

        public string A_Dispositif_Politique { get; set; }

        /// <summary>
        /// This property and A_Quotité_Categorie have an accented letter in their names, so every
        /// reference to them must use exactly that spelling.
        /// </summary>
        public string A_Unite_Mesure_Quotité_Travail { get; set; }

        public decimal? A_Quotite_Salarie { get; set; }

        public string A_Modalite_Temps { get; set; }

        public decimal? A_Salaire_Reference { get; set; }

        public string A_Regime_Local { get; set; }

        public string A_Code_CCN { get; set; }

        public string A_Empl_SIRET { get; set; }

        public string A_Identifiant_Lieu_Travail { get; set; }

        public string A_Numero_Contrat { get; set; }

        public string A_Motif_Recours { get; set; }

        public decimal? A_Taux_Frais_Professionnels { get; set; }

        public string A_Detache_Expatrie { get; set; }

        public string A_Code_PCS_ESE { get; set; }

        public string A_Code_Complement_PCS_ESE { get; set; }

        public DateTime? A_Date_Debut_Contrat { get; set; }

        public decimal? A_Quotité_Categorie { get; set; }

        public string A_Code_Caisse_Conges_Payes { get; set; }

        public string A_Statut_Boeth { get; set; }
    }
}
