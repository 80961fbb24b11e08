/*
 * Order header that carries its item lines, remark lines and a Client_Credit client; both lists
 * stay null until a caller sets them.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace BraleZo.WebApi.Class.catalogue
{
    public class BonCommande
    {
        public Int32 Bc_id { get; set; }
        public DateTime Bc_date { get; set; }
        /// <summary>
        /// Int64, which is wider than the Int32 client keys used elsewhere, such as Blv_cli.
        /// </summary>
        public Int64 Bc_cli { get; set; }
        public Int16 Bc_util { get; set; }
        public DateTime? Bc_date_valid { get; set; }
        public Int16? Bc_poste { get; set; }
        public Int16? Bc_vendeur { get; set; }
        public DateTime? Bc_date_livraison { get; set; }
        public List<ElemBonCommande> Elems { get; set; }
        public List<ObservationBonCommande> Remarques { get; set; }
        public Client_Credit Client { get; set; }
    }
}
