/*
 * Loads the single company record, and the branch tied to the newest parametrage row, into static
 * fields that the rest of the program reads. It also formats a postal header from them.
 * charger_infos_soc runs both queries on one ClassBD: the company row sets this class's fields,
 * and the branch row goes to Agence's full constructor, whose static fields then hold it. Errors
 * inside the load are logged and swallowed, so callers see no exception and the fields keep
 * whatever was assigned before the failure.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using System.Data;
using BraleZo.BD;

namespace BraleZo.DSN.Classe
{
    public class Societe
    {
        // déclaration des attributs
        public static int Id = 0;
        /// <summary>
        /// Also used as context in error logs here and in Agence, so it may still be empty when a
        /// load fails early.
        /// </summary>
        public static string NomCourant = string.Empty;
        public static string Adresse1 = string.Empty;
        public static string Adresse2 = string.Empty;
        public static int Cpost = 0;
        public static string Bdis = string.Empty;
        public static string Tel = string.Empty;
        public static string Gsm = string.Empty;
        public static string Fax = string.Empty;
        public static string Email = string.Empty;
        public static string RaisonSociale = string.Empty;
        public static string FormeJuridique = string.Empty;
        public static decimal Capital = 0;
        public static string Siret = string.Empty;
        public static string RegistreCom = string.Empty;
        public static string Gerant = string.Empty;
        public static string GerantMandataire = string.Empty;
        /// <summary>
        /// Date fields start at C_constantes.date_nulle until a non-blank database value replaces
        /// them.
        /// </summary>
        public static DateTime DateCreation = C_constantes.date_nulle;
        public static int CodeCourant = 0;
        public static int CodeSuivant = 0;
        public static string Opt = string.Empty;
        public static decimal ProrataTva = 0.0m;
        public static int Tentatives = 0;
        public static DateTime Verrou = C_constantes.date_nulle;
        public static DateTime DateSituation = C_constantes.date_nulle;

        public const string TypeVetement = "vetement";
        public const string TypeMeuble = "meuble";
        public const string TypePiece = "pieces detachees";
        public const string TypeGarage = "garage";
        public const string TypeCommerce = "commerce";
        public const string TypeStation = "station";
        public static string TypeSociete = "";
        public static string Petrolier = "";
        public static DateTime debutExo;
        public static DateTime finExo;

        /// <summary>
        ///  Charger les informations de la boite
        /// </summary>
        public static void charger_infos_soc()
        {
            // Created outside the try, so a failure while building the connection object is not
            // logged here and propagates to the caller.
            var classBd = new ClassBD(C_Var.get_bd_type(), C_Var.get_catalog(), C_Var.get_serveur(), C_Var.get_instance());
            try
            {
                classBd.Cmd.CommandText =
                    "select  soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost, soc_bdis," +
                    "soc_tel,soc_gsm,soc_fax,soc_email,soc_raison_sociale, soc_forme_juridique," +
                    "soc_capital,soc_siret,soc_registre_com, soc_gerant,soc_gerant_mandataire," +
                    "soc_date_creation  from societe";
                classBd.DataAdapter.SelectCommand = classBd.Cmd;
                DataTable societeTab = new DataTable();
                classBd.DataAdapter.Fill(societeTab);
                // The company is loaded only when exactly one row comes back; with none or
                // several, a message box reports it and no company field changes.
                if (societeTab.Rows.Count == 1)
                {
                    // soc_id is converted without a blank check, so a null id throws; the catch
                    // logs it and every later field stays unchanged.
                    Id = Convert.ToInt32(societeTab.Rows[0]["soc_id"]);
                    NomCourant = societeTab.Rows[0]["soc_nom_courant"].ToString();
                    Adresse1 = societeTab.Rows[0]["soc_adresse1"].ToString();
                    Adresse2 = societeTab.Rows[0]["soc_adresse2"].ToString();
                    // A blank postcode, or below a blank capital, is skipped, keeping the earlier
                    // value instead of failing the conversion.
                    if (societeTab.Rows[0]["soc_cpost"].ToString().Trim() != "")
                        Cpost = Convert.ToInt32(societeTab.Rows[0]["soc_cpost"].ToString());
                    Bdis = societeTab.Rows[0]["soc_bdis"].ToString();
                    Tel = societeTab.Rows[0]["soc_tel"].ToString();
                    Gsm = societeTab.Rows[0]["soc_gsm"].ToString();
                    Fax = societeTab.Rows[0]["soc_fax"].ToString();
                    Email = societeTab.Rows[0]["soc_email"].ToString();
                    RaisonSociale = societeTab.Rows[0]["soc_raison_sociale"].ToString();
                    FormeJuridique = societeTab.Rows[0]["soc_forme_juridique"].ToString();
                    if (societeTab.Rows[0]["soc_capital"].ToString().Trim() != "")
                        Capital = Convert.ToDecimal(societeTab.Rows[0]["soc_capital"].ToString());
                    Siret = societeTab.Rows[0]["soc_siret"].ToString();
                    RegistreCom = societeTab.Rows[0]["soc_registre_com"].ToString();
                    Gerant = societeTab.Rows[0]["soc_gerant"].ToString();
                    GerantMandataire = societeTab.Rows[0]["soc_gerant_mandataire"].ToString();
                    // A blank creation date is skipped and the earlier value kept, so the rest
                    // of the load, including the branch, still runs.
                    if (societeTab.Rows[0]["soc_date_creation"].ToString().Trim() != "")
                        DateCreation = Convert.ToDateTime(societeTab.Rows[0]["soc_date_creation"].ToString());
                }
                else
                {
                    // The branch query below still runs either way.
                    MessageBox.Show((societeTab.Rows.Count > 1 ? "Plusieurs sociétés définies !" : "Aucune société définie!"));
                }

                // The aliases give the columns Agence's names, and the join keeps only the branch
                // referenced by the parametrage row with the highest param_id.
                classBd.Cmd.CommandText =
                    "select ag_id as AgId, ag_nom_courant as AgNomCourant, ag_adresse1 as AgAdresse1, ag_adresse2 as AgAdresse2, ag_cpost as AgCpost, ag_bdis as AgBdis, ag_tel as AgTel, ag_gsm as AgGsm, ag_fax as AgFax, ag_email as AgEmail, ag_tel_vpn as AgTelVpn, ag_ip_vpn as AgIpVpn, ag_connexion_vpn as AgConnexionVpn, ag_login_vpn as AgLoginVpn, ag_pass_vpn as AgPassVpn, ag_responsable as AgResponsable, ag_date_creation as AgDateCreation, ag_stock_vente "
                    + " from agence join parametrage on ag_id=param_agence  and param_id in (select max(param_id) from parametrage ) ";
                DataTable agenceTab = new DataTable();
                classBd.DataAdapter.SelectCommand = classBd.Cmd;
                classBd.DataAdapter.Fill(agenceTab);
                // With no matching branch, Agence's fields stay as they were.
                if (agenceTab.Rows.Count > 0)
                {
                    DataRow agenceEnCours = agenceTab.Rows[0];
                    // Fallback used when the column is blank; this string is parsed with the
                    // current culture.
                    DateTime dateCrea = Convert.ToDateTime("01/01/2000");
                    if (agenceEnCours["AgDateCreation"].ToString().Trim() != "")
                        dateCrea = Convert.ToDateTime(agenceEnCours["AgDateCreation"]);
                    int cpos = 0;
                    if (agenceEnCours["AgCpost"].ToString().Trim() != "")
                        cpos = Convert.ToInt32(agenceEnCours["AgCpost"].ToString());
                    // Built only for its side effect: the constructor fills Agence's static fields
                    // and the instance is discarded. AgSoc is not passed, so it keeps its earlier
                    // value.
                    new Agence(
                        Convert.ToInt32(agenceEnCours["AgId"]),
                        agenceEnCours["AgNomCourant"].ToString(),
                        agenceEnCours["AgAdresse1"].ToString(),
                        agenceEnCours["AgAdresse2"].ToString(),
                        cpos,
                        agenceEnCours["AgBdis"].ToString(),
                        agenceEnCours["AgTel"].ToString(),
                        agenceEnCours["AgGsm"].ToString(),
                        agenceEnCours["AgFax"].ToString(),
                        agenceEnCours["AgEmail"].ToString(),
                        agenceEnCours["AgTelVpn"].ToString(),
                        agenceEnCours["AgIpVpn"].ToString(),
                        agenceEnCours["AgConnexionVpn"].ToString(),
                        agenceEnCours["AgLoginVpn"].ToString(),
                        agenceEnCours["AgPassVpn"].ToString(),
                        agenceEnCours["AgResponsable"].ToString(),
                        dateCrea,
                        Convert.ToInt32(agenceEnCours["ag_stock_vente"]));
                }


            }
            catch (Exception exp) { ClassErreur.Erreur(exp.ToString(), NomCourant + " " + 271); }
        }

        public string entete_soc()
        {
            string p_soc = RaisonSociale + " " + FormeJuridique + "\n" + Adresse1;
            if (Adresse2 != "") p_soc += "\n" + Adresse2;
            p_soc += "\n" + Cpost.ToString() + " " + Bdis;
            return p_soc;
        }
    }
}
