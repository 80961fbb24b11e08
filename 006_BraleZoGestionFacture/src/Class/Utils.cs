/*
 * Strips accent marks from text by splitting each character into its base letter and combining
 * marks, then dropping the marks.
 */
namespace BraleZo.GestionFacture.Class
{
    using System;
    using System.Text;

    internal partial class Utils
    {
        public static string RemoveDiacritics(string text)
        {
            // A null text throws here. Form D splits "é" into "e" followed by the combining acute
            // accent.
            var normalizeString = text.Normalize(NormalizationForm.FormD);
            var stringBuilder = new StringBuilder();

            foreach (var c in normalizeString)
            {
                // Only non-spacing marks are dropped, so "é" becomes "e" while letters like "ø",
                // which have no separate mark, stay unchanged.
                if(System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != System.Globalization.UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
               
            }

            // Recomposing to form C joins any remaining base-plus-mark sequences back into single
            // characters.
            return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
