/*
 * Numbered remark line of an order; BonCommande.Remarques holds a list of these.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.catalogue
{
    public class ObservationBonCommande
    {
        public Int32 Obsbc_bc { get; set; }
        public Int16 Obsbc_num { get; set; }
        public String Obsbc_libelle { get; set; }
    }
}
