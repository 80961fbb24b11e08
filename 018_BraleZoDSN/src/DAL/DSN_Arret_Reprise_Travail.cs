/*
 * Row of the DsnEntities DSN_Arret_Reprise_Travail set. It records a work stoppage and its
 * resumption for one employee matricule within a flux, with the motifs held as text.
 */
namespace BraleZo.DSN.DAL
{
    using System;

    public partial class DSN_Arret_Reprise_Travail
    {
        public string Numero_Ordre { get; set; }

        public string Id_Flux { get; set; }

        public string Matricule_Salarie { get; set; }

        public string Motif_Arret { get; set; }

        public DateTime? Date_Dernier_Jour_Travail { get; set; }

        public DateTime? Date_Fin_Prev { get; set; }

        public string Subbrogation { get; set; }

        public DateTime? Debut_Subbrogation { get; set; }

        public DateTime? Fin_Subbrogation { get; set; }

        public DateTime? Date_Reprise { get; set; }

        public string Motif_Reprise { get; set; }

        public DateTime? Date_Accident_Premier_Constat { get; set; }

        public string Type_Declaration { get; set; }

        /// <summary>
        /// This flag is nullable, so a row may leave it unset as well as true or false.
        /// </summary>
        public bool? Annulee { get; set; }
    }
}
