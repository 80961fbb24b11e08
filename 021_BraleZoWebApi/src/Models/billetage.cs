/*
 * Carries one billetage entry: three non-nullable numeric fields, then nullable integer counts and
 * two nullable decimal amounts, with no logic.
 */
using System;

namespace BraleZo.WebApi.Models
{
    public class billetage
    {
        public int bil_caisse { get; set; }
        public short bil_sous_caisse { get; set; }
        public short bil_util { get; set; }
        public Nullable<int> bil_num { get; set; }
        public string bil_type { get; set; }
        /// <summary>
        /// Every count is nullable, so null stays distinct from 0; C# lifted addition yields null
        /// once any operand is null, so 2 + null gives null.
        /// </summary>
        public Nullable<int> bil_b500 { get; set; }
        public Nullable<int> bil_b200 { get; set; }
        public Nullable<int> bil_b100 { get; set; }
        public Nullable<int> bil_b50 { get; set; }
        public Nullable<int> bil_b20 { get; set; }
        public Nullable<int> bil_b10 { get; set; }
        public Nullable<int> bil_b5 { get; set; }
        public Nullable<int> bil_p5 { get; set; }
        public Nullable<int> bil_p2 { get; set; }
        public Nullable<int> bil_p1 { get; set; }
        public Nullable<int> bil_p05 { get; set; }
        public Nullable<int> bil_p02 { get; set; }
        public Nullable<int> bil_p01 { get; set; }
        public Nullable<int> bil_p005 { get; set; }
        public Nullable<int> bil_p002 { get; set; }
        public Nullable<int> bil_p001 { get; set; }
        /// <summary>
        /// A decimal rather than a count, so it can hold fractional amounts.
        /// </summary>
        public Nullable<decimal> bil_cheques { get; set; }
        public Nullable<decimal> bil_tickets_resto { get; set; }
    }
}
