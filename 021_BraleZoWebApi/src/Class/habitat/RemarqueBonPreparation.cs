/*
 * Ordered remark text for a preparation note; BonPreparation holds a single one in Remarque.
 */
using System;
using System.Web;

namespace BraleZo.WebApi.Class.habitat
{
    public class RemarqueBonPreparation
    {
        public Int32 Rbp_bon { get; set; }
        public Int16 Rbp_ordre { get; set; }
        public String Rbp_remarque { get; set; }
    }
}
