/*
 * Holds one branch's details in static fields. It fills them either from values the caller has
 * already read or by querying the agence table by id. Both constructors write static fields, so
 * every Agence instance sees the same values and the latest construction wins; the object is
 * mostly created for that side effect. The id-based constructor logs and rethrows any failure,
 * while Societe's loader catches and logs errors itself.
 */
using System.Data;
using BraleZo.RecupErreur;

namespace BraleZo.DSN.Classe
{
    public class Agence
    {

        /// <summary>
        /// All instances share these fields and each constructor overwrites them, but neither
        /// constructor sets AgSoc.
        /// </summary>
        public static int AgId = 0;
        public static int AgSoc = 0;
        public static string AgNomCourant = null;
        public static string AgAdresse1 = null;
        public static string AgAdresse2 = null;
        public static int AgCpost = 0;
        public static string AgBdis = null;
        public static string AgTel = null;
        public static string AgGsm = null;
        public static string AgFax = null;
        public static string AgEmail = null;
        public static string AgTelVpn = null;
        public static string AgIpVpn = null;
        public static string AgConnexionVpn = null;
        public static string AgLoginVpn = null;
        public static string AgPassVpn = null;
        public static string AgResponsable = null;
        public static System.DateTime AgDateCreation;
        /// <summary>
        /// Starts at 1 until a constructor stores a row's value.
        /// </summary>
        public static int ag_stock_vente= 1;

        /// <summary>
        /// Copies each argument into its static field; AgSoc keeps its earlier value.
        /// </summary>
        public Agence(
            int agId,
            string agNomCourant,
            string agAdresse1,
            string agAdresse2,
            int agCpost,
            string agBdis,
            string agTel,
            string agGsm,
            string agFax,
            string agEmail,
            string agTelVpn,
            string agIpVpn,
            string agConnexionVpn,
            string agLoginVpn,
            string agPassVpn,
            string agResponsable,
            System.DateTime agDateCreation,
            int agStockVente
        )
        {
            AgId = agId;
            AgNomCourant = agNomCourant;
            AgAdresse1 = agAdresse1;
            AgAdresse2 = agAdresse2;
            AgCpost = agCpost;
            AgBdis = agBdis;
            AgTel = agTel;
            AgGsm = agGsm;
            AgFax = agFax;
            AgEmail = agEmail;
            AgTelVpn = agTelVpn;
            AgIpVpn = agIpVpn;
            AgConnexionVpn = agConnexionVpn;
            AgLoginVpn = agLoginVpn;
            AgPassVpn = agPassVpn;
            AgResponsable = agResponsable;
            AgDateCreation = agDateCreation;
            ag_stock_vente= agStockVente;
        }

        /// <summary>
        /// AgId is set before the query, so it changes even when no row matches or the query fails.
        /// </summary>
        public Agence(int id)
        {
            try
            {
                AgId = id;
                var classBd = new BraleZo.BD.ClassBD(C_Var.get_bd_type(), C_Var.get_catalog(), C_Var.get_serveur(), C_Var.get_instance());
                classBd.Cmd.CommandText = "select * from agence where AgId=@id";
                // The id is bound as a parameter instead of being spliced into the SQL text.
                classBd.AjouterParam("@id", id);
                classBd.DataAdapter.SelectCommand = classBd.Cmd;
                DataTable _agenceTab = new DataTable();
                classBd.DataAdapter.Fill(_agenceTab);
                // With no row nothing but AgId changes, and with several rows the last one's
                // values remain; this constructor never sets AgDateCreation.
                foreach (DataRow agenceEnCours in _agenceTab.Rows)
                {
                    AgNomCourant = agenceEnCours["AgNomCourant"].ToString();
                    AgAdresse1 = agenceEnCours["AgAdresse1"].ToString();
                    AgAdresse2 = agenceEnCours["AgAdresse2"].ToString();
                    // A blank postcode is skipped, so AgCpost keeps its earlier value instead of
                    // failing in Convert.ToInt32.
                    if (agenceEnCours["AgCpost"].ToString().Trim() != "")
                    {
                        AgCpost = System.Convert.ToInt32(agenceEnCours["AgCpost"].ToString());
                    }

                    AgBdis = agenceEnCours["AgBdis"].ToString();
                    AgTel = agenceEnCours["AgTel"].ToString();
                    AgGsm = agenceEnCours["AgGsm"].ToString();
                    AgFax = agenceEnCours["AgFax"].ToString();
                    AgEmail = agenceEnCours["AgEmail"].ToString();
                    AgTelVpn = agenceEnCours["AgTelVpn"].ToString();
                    AgIpVpn = agenceEnCours["AgIpVpn"].ToString();
                    AgConnexionVpn = agenceEnCours["AgConnexionVpn"].ToString();
                    AgLoginVpn = agenceEnCours["AgLoginVpn"].ToString();
                    AgPassVpn = agenceEnCours["AgPassVpn"].ToString();
                    AgResponsable = agenceEnCours["AgResponsable"].ToString();
                    // This column gets no blank check: a null value becomes an empty string, and
                    // Convert.ToInt32 then throws FormatException, which the catch logs and
                    // rethrows.
                    ag_stock_vente = System.Convert.ToInt32(agenceEnCours["ag_stock_vente"].ToString());
                }
            }
            catch (System.Exception exp)
            {
                // Logs the full exception text with the company name and a fixed code, and the
                // bare throw then passes the original exception and its stack to the caller.
                ClassErreur.Erreur(exp.ToString(), Societe.NomCourant + " " + 271.ToString());
                throw;
            }
        }
    }

}
