/*
 * Defines nested row types for displaying documents in lists. A DocPourListe carries header dates,
 * client contact details, totals, the commercial, observations and objects. Each ObjetPourListe
 * groups its ElemPourListe lines, and each line carries an article, a quantity and amounts. Ligne
 * gives each entry's position within its parent. No list is initialised here, so Observations,
 * Objets and Elems stay null until a caller assigns them.
 */
using System;
using System.Collections.Generic;

namespace BraleZo.Data.Modele
{
    public class ElemPourListe
    {
        public int Ligne { get; set; }
        /// <summary>
        /// Article, ArtId and ArtLibelle are set independently; nothing here keeps them consistent.
        /// </summary>
        public article Article { get; set; }
        public int ArtId { get; set; }
        public string ArtLibelle { get; set; }
        public decimal Qte { get; set; }
        public decimal Ht { get; set; }
        public decimal Tva { get; set; }
    }

    public class ObservationPourliste
    {
        public int Ligne { get; set; }
        public string Obs { get; set; }
        /// <summary>
        /// Fills both properties in one call, as a shorthand for the object initialiser.
        /// </summary>
        public ObservationPourliste(int ligne, string obs)
        {
            this.Ligne = ligne;
            this.Obs = obs;
        }
        /// <summary>
        /// Needed alongside the two-argument constructor so that new ObservationPourliste() and
        /// initialiser syntax still compile.
        /// </summary>
        public ObservationPourliste()
        {
        }

    }

    public class ObjetPourListe
    {
        public int Ligne { get; set; }
        public string Obj { get; set; }
        public List<ElemPourListe> Elems { get; set; }
    }
    public class DocPourListe
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public DateTime DateDoc { get; set; }
        /// <summary>
        /// The three optional dates are nullable, so an unset date is null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DateValidite { get; set; }
        public DateTime? DateLivr { get; set; }
        public DateTime? DateValid { get; set; }
        public client_credit Client { get; set; }
        public string Nom { get; set; }
        public string Adresse { get; set; }
        public string Tel { get; set; }
        public string Gsm { get; set; }
        public string Mail { get; set; }
        public decimal? TTC { get; set; }
        public decimal? HT { get; set; }
        public decimal? Tva { get; set; }
        public Nullable<int> CommercialId { get; set; }
        public string CommercialLib { get; set; }
        public Nullable<int> NumFac { get; set; }
        public List<ObservationPourliste> Observations { get; set; }
        public List<ObjetPourListe> Objets { get; set; }
    }
}
