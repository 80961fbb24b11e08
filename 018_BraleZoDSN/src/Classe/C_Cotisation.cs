/*
 * Carries the values of one contribution line in C_CotisationData and provides ResizeArray, which
 * copies an array of any rank into a freshly sized array of the same element type.
 */
using BraleZo.DSN.DAL;
using System;

namespace BraleZo.DSN.Classe
{
    public class C_Cotisation
    {
        /// <summary>
        /// No checks are made, and the nullable members stay null until assigned.
        /// </summary>
        public class C_CotisationData
        {
            public C_Enum.EQualifiantAssiette QualifiantAssiette { get; set; }
            public C_Enum.EModaliteValorisation ModaliteValorisation { get; set; }
            public decimal Taux { get; set; }
            public decimal MontantAssiette { get; set; }
            public decimal MontantCotisation { get; set; }
            public String CodeInseeCommune { get; set; }
            public C_DeclarationSocialeNominative.ECodeBaseAssujettie CodeBaseAssujettie { get; set; }
            public C_Enum.ETypeBaseComposant TypeBaseComposant { get; set; }
            public C_Enum.ECodeCotisationIndividuelle? CodeCotisationIndividuelle
            { get; set; }
            public DateTime? debutPeriode { get; set; }
        }
        /// <summary>
        /// Elements are copied in flat storage order, not by index. Resizing a 2x3 array to 2x4
        /// moves source [1,0] to [0,3], and when shrinking, elements past the new total length are
        /// dropped.
        /// </summary>
        public static System.Array ResizeArray(System.Array arr, params int[] newSizes)
        {
            if (newSizes.Length != arr.Rank)
                throw new System.ArgumentException("arr must have the same number of dimensions " +
                                            "as there are elements in newSizes", "newSizes");
            var temp = System.Array.CreateInstance(arr.GetType().GetElementType(), newSizes);
            int length = arr.Length <= temp.Length ? arr.Length : temp.Length;
            System.Array.ConstrainedCopy(arr, 0, temp, 0, length);
            return temp;
        }
    }
}
