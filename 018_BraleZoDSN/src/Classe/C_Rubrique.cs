/*
 * Models one DSN field: a code, a label and a usage, plus a text value that is normalised on every
 * assignment and trimmed on every read. The value can be read back as text, as a description
 * through GetDescription, or as a date laid out day, month, year. F_GetDsnValue renders it as
 * code,'value'. F_ControlerCoherence does nothing here; it is the hook C_SousGroupe calls for each
 * field, and F_AddErreur appends a two-line message for an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace BraleZo.DSN.Classe
{
    /// <summary>
    /// Classe <see cref="C_Rubrique"/>.
    /// </summary>
    public class C_Rubrique
    {
        /// <summary>
        /// Propriété.
        /// </summary>
        /// <value>Type Element.</value>
        public C_Enum.EDsnTypeElement P_TypeElement { get; set; }

        /// <summary>
        /// Propriété.
        /// </summary>
        /// <value>Rubrique code.</value>
        public string P_RubriqueCode { get; set; }

        /// <summary>
        /// Propriété.
        /// </summary>
        /// <value>Rubrique libelle.</value>
        public string P_RubriqueLibelle { get; set; }

        /// <summary>
        /// Propriété.
        /// </summary>
        /// <value>Usage.</value>
        public C_Enum.ERubriqueUsage P_Usage { get; set; }

        /// <summary>
        /// Propriété.
        /// </summary>
        /// <value>La valeur.</value>
        protected string _valeur;

        /// <summary>
        /// Propriété.
        /// </summary>
        /// <value>La valeur.</value>
        public virtual string P_Valeur
        {
            // The backing field starts null, so a value must be assigned before this getter runs
            // or Trim throws.
            get { return _valeur.Trim(); }
            set { _valeur = F_NormText(value); }
        }

        /// <summary>
        /// Méthode;.
        /// </summary>
        /// <returns>
        ///  ValeurToString.
        /// </returns>
        public virtual string F_ValeurToString()
        {
            return P_Valeur;
        }

        /// <summary>
        /// Méthode virtuelle.
        /// </summary>
        /// <returns>
        ///  ValeurToDescription.
        /// </returns>
        public virtual string F_ValeurToDescription()
        {
            // GetDescription reflects on the string's runtime type. It returns
            // DescriptionAttribute text only when a field with that name carries one, and an empty
            // string otherwise.
            return P_Valeur.GetDescription();
        }

        /// <summary>
        /// Méthode virtuelle.
        /// </summary>
        /// <returns>
        ///  ValeurToDateTime.
        /// </returns>
        public virtual DateTime F_ValeurToDateTime()
        {
            // Expects at least eight characters in DDMMYYYY order: characters 0-1 are the day, 2-3
            // the month and 4-7 the year. Shorter text throws in Substring, and out-of-range parts
            // throw in the DateTime constructor.
            int annee = Convert.ToInt32(P_Valeur.Substring(4, 4));
            int mois = Convert.ToInt32(P_Valeur.Substring(2, 2));
            int jour = Convert.ToInt32(P_Valeur.Substring(0, 2));

            return new DateTime(annee, mois, jour);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="C_Rubrique"/> class.
        /// </summary>
        public C_Rubrique()
        {
            P_TypeElement = C_Enum.EDsnTypeElement.Rubrique;
        }

        #region F_GetDsnValue

        /// <summary>
        /// Fonction F_GetDsnValue;.
        /// </summary>
        /// <returns>
        /// The <see cref="string"/>.
        /// </returns>
        public virtual string F_GetDsnValue()
        {
            // Example: code X with value abc gives X,'abc'. Values set through P_Valeur already
            // had their apostrophes turned into spaces, so they cannot close the quotes early.
            var valeur = string.Format("{0},'{1}'", P_RubriqueCode, F_ValeurToString());


            return valeur;
        }

        #endregion

        #region F_NormText

        public static string F_NormText(string p)
        {

            // Null input and whitespace-only input both come back as an empty string.
            if (p == null)
            {
                p = "";
            }

            string b = p.Trim();
            if (b.Length == 0)
            {
                return b;
            }

            b = b.Replace(',', ' ');
            b = b.Replace(",", "");
            b = b.Replace('é', 'e');
            b = b.Replace('è', 'e');
            b = b.Replace("'", " ");
            b = b.Replace('â', 'a');
            b = b.Replace('â', 'a');
            b = b.Replace('ô', 'o');

            // The test uses the untrimmed input with dots read as commas. If that parses as a
            // decimal under the current culture, hyphens are kept so a minus sign survives;
            // otherwise, as in a hyphenated name, they become spaces.
            if (!decimal.TryParse(p.Replace('.', ','), out decimal _))
            b = b.Replace('-', ' ');


            // Tildes become hyphens after the hyphen step, so a tilde is the way to keep a hyphen
            // in non-numeric text.
            b = b.Replace("~", "-");
            b = b.Replace('°', ' ');
            // Repeats until no double space remains, so a run of spaces of any length shrinks to
            // one.
            while (-1 < b.IndexOf("  ", StringComparison.Ordinal))
                b = b.Replace("  ", " ");
            // Round-trips the text through ISO-8859-1, so characters that encoding cannot
            // represent are replaced by its fallback character.
            System.Text.Encoding iso = System.Text.Encoding.GetEncoding("ISO-8859-1");
            System.Text.Encoding utf = System.Text.Encoding.UTF8;
            byte[] utfBytes = utf.GetBytes(b);
            byte[] isoBytes = System.Text.Encoding.Convert(utf, iso, utfBytes);
            b = iso.GetString(isoBytes);
            // Each space-separated piece is trimmed, and the pieces are rejoined with single
            // spaces.
            var split = b.Split(' ').ToList();
            if (split.Count == 1)
            {
                b = split[0].Trim();
            }
            else
            {
                int index = 0;
                foreach (var splitb in split.ToList())
                {
                    split[index] = splitb.Trim();
                    index++;
                }

                b = string.Join(" ", split.ToArray());
            }

            return b;
        }

        #endregion

        public virtual void F_ControlerCoherence(List<string> listErreur, C_DeclarationSocialeNominative dSn)
        {
        }

        public void F_AddErreur(List<string> listErreur, string messageErreur)
        {
            listErreur.Add($"Erreur dans la rubrique {P_RubriqueCode}:{P_RubriqueLibelle}");
            listErreur.Add($"Message:{messageErreur}");
        }
    }
}
