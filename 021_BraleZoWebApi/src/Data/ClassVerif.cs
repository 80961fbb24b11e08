/*
 * Decides which features are open by comparing the id of the first societe row with fixed lists.
 * Each check opens its own Entities context and throws when societe is empty.
 */
using BraleZo.WebApi.Models;
using System.Linq;

namespace BraleZo.WebApi.Data
{
    public class ClassVerif
    {


        /// <summary>
        /// socId is compared with itself, so this returns true whenever a societe row exists.
        /// </summary>
        public static bool VerifDroitSocieteStats()
        {
            Entities db = new Entities();
            int socId = db.societe.First().soc_id;
            if (socId == socId || socId == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Like the statistics check, this returns true whenever a societe row exists.
        /// </summary>
        public static bool VerifDroitSocieteControleCaisse()
        {
            Entities db = new Entities();
            int socId = db.societe.First().soc_id;
            if (socId == socId || socId == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Id 0 passes every check in this class.
        /// </summary>
        public static bool VerifDroitSocieteSaisieDevisScan()
        {
            Entities db = new Entities();
            int socId = db.societe.First().soc_id;
            if (socId == 115 || socId == 0 || socId == 68)
            {
                return true;
            }

            return false;
        }

        public static bool VerifDroitVentes()
        {
            Entities db = new Entities();
            int socId = db.societe.First().soc_id;
            if (socId == 0 || socId == 115 || socId == 153)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// RemarqueBonPreparationController calls this check for both listing and posting remarks.
        /// </summary>
        public static bool VerifDroitBonsSign()
        {

            Entities db = new Entities();
            int socId = db.societe.First().soc_id;
            if (socId == 0 || socId == 115 || socId == 153 || socId == 110 || socId == 193)
            {
                return true;
            }

            return false;
        }
    }
}
