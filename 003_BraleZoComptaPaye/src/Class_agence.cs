/*
 * Holds one agency's details and its accounting journal settings in static fields, so every part
 * of the program reads the same current agency whichever instance set them. One constructor takes
 * all values directly. The other reads the agency row and then its ParamsAgence rows from the
 * database by id. Both only write statics, so constructing any instance replaces the shared agency
 * for all readers; the instance itself carries no data of its own.
 */
using BraleZo.BD;
using BraleZo.Variables;
using System;
using System.Data;

namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// classe pour les infos de l'agence
    /// </summary>
    public class Class_agence
    {
        #region variables
        /// <summary>
        /// All fields are static and hold the single current agency, so each constructor call
        /// overwrites them for every reader. ag_id starts at 0 until an agency is loaded.
        /// </summary>
        public static int ag_id = 0, ag_soc;
        public static string ag_nom_courant, ag_adresse1, ag_adresse2;
        public static int ag_cpost;
        public static string ag_bdis, ag_tel, ag_gsm, ag_fax, ag_email;
        public static string ag_tel_vpn, ag_ip_vpn, ag_connexion_vpn, ag_login_vpn, ag_pass_vpn;
        public static string ag_responsable;
        public static DateTime ag_date_creation;
        /// <summary>
        /// Starts at 1 and keeps that value until a constructor supplies one. The id constructor
        /// leaves it unchanged in the testPaye mode or when the column is empty.
        /// </summary>
        public static int ag_stock_vente = 1;
        public static string ag_siret = "";

        //paramsAgence
        public static string journal_vente = "", journal_caisse = "", journal_OD = "", journal_acompte = "", libelle_ecr = "";
        #endregion variables
        /// <summary>
        /// Constructeur avec toutes les infos
        /// </summary>
        /// <param name="_ag_id"></param>
        /// <param name="_ag_nom_courant"></param>
        /// <param name="_ag_adresse1"></param>
        /// <param name="_ag_adresse2"></param>
        /// <param name="_ag_cpost"></param>
        /// <param name="_ag_bdis"></param>
        /// <param name="_ag_tel"></param>
        /// <param name="_ag_gsm"></param>
        /// <param name="_ag_fax"></param>
        /// <param name="_ag_email"></param>
        /// <param name="_ag_tel_vpn"></param>
        /// <param name="_ag_ip_vpn"></param>
        /// <param name="_ag_connexion_vpn"></param>
        /// <param name="_ag_login_vpn"></param>
        /// <param name="_ag_pass_vpn"></param>
        /// <param name="_ag_responsable"></param>
        /// <param name="_ag_date_creation"></param>
        /// <param name="_ag_stock_vente"></param>
        /// <param name="_ag_siret"></param>
        
        public Class_agence(int _ag_id, string _ag_nom_courant, string _ag_adresse1, string _ag_adresse2, int _ag_cpost, string _ag_bdis,
            string _ag_tel, string _ag_gsm, string _ag_fax, string _ag_email, string _ag_tel_vpn, string _ag_ip_vpn, string _ag_connexion_vpn,
            string _ag_login_vpn, string _ag_pass_vpn, string _ag_responsable, DateTime _ag_date_creation, int _ag_stock_vente, string _ag_siret)
        {
            // Copies every argument straight into the shared statics with no checks, so empty
            // strings or zero values replace whatever agency was loaded before.
            Class_agence.ag_id = _ag_id;
            Class_agence.ag_nom_courant = _ag_nom_courant;
            Class_agence.ag_adresse1 = _ag_adresse1;
            Class_agence.ag_adresse2 = _ag_adresse2;
            Class_agence.ag_cpost = _ag_cpost;
            Class_agence.ag_bdis = _ag_bdis;
            Class_agence.ag_tel = _ag_tel;
            Class_agence.ag_gsm = _ag_gsm;
            Class_agence.ag_fax = _ag_fax;
            Class_agence.ag_email = _ag_email;
            Class_agence.ag_tel_vpn = _ag_tel_vpn;
            Class_agence.ag_ip_vpn = _ag_ip_vpn;
            Class_agence.ag_connexion_vpn = _ag_connexion_vpn;
            Class_agence.ag_login_vpn = _ag_login_vpn;
            Class_agence.ag_pass_vpn = _ag_pass_vpn;
            Class_agence.ag_responsable = _ag_responsable;
            Class_agence.ag_date_creation = _ag_date_creation;
            Class_agence.ag_stock_vente = _ag_stock_vente;
            Class_agence.ag_siret = _ag_siret; 
        }
        
        /// <summary>
        /// ne recupère que les infos principales
        /// </summary>
        /// <param name="_ag_id"></param>
        public Class_agence(int _ag_id)
        {
            // Any failure, whether from the connection, a query or a number conversion, goes to
            // the error logger. The statics keep whatever was already written, so the agency can
            // end up partly loaded.
            try
            {
                // Set before the query, so ag_id changes even when no row matches, while the other
                // fields keep the previous agency's values.
                Class_agence.ag_id = _ag_id;
                ClassBD Compta_paye_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                Compta_paye_bd.Cmd.CommandText = "select * from agence where ag_id=@id";
                Compta_paye_bd.AjouterParam("@id", _ag_id);
                Compta_paye_bd.DataAdapter.SelectCommand = Compta_paye_bd.Cmd;
                DataTable Compta_DT_Agence = new DataTable();
                Compta_paye_bd.DataAdapter.Fill(Compta_DT_Agence);

                // One row is expected per id. If none comes back, the loop does nothing; with
                // several, the last row's values remain.
                foreach (DataRow Agence_row in Compta_DT_Agence.Rows)
                {
                    ag_nom_courant = Agence_row["ag_nom_courant"].ToString();
                    ag_adresse1 = Agence_row["ag_adresse1"].ToString();
                    ag_adresse2 = Agence_row["ag_adresse2"].ToString();
                    // An empty postcode leaves ag_cpost at its previous value rather than zero.
                    // Non-numeric text throws and ends the load in the catch below.
                    if (Agence_row["ag_cpost"].ToString().Trim() != "")
                    {
                        ag_cpost = Convert.ToInt32(Agence_row["ag_cpost"].ToString());
                    }
                    ag_bdis =Agence_row["ag_bdis"].ToString();
                    ag_tel = Agence_row["ag_tel"].ToString();
                    ag_gsm = Agence_row["ag_gsm"].ToString();
                    ag_fax = Agence_row["ag_fax"].ToString();
                    ag_email = Agence_row["ag_email"].ToString();
                    ag_siret = Agence_row["ag_siret"].ToString();
                    // In the testPaye mode the VPN, manager and stock columns are not read, so
                    // those statics keep their earlier values.
                    if(!Class_societe.testPaye)
                    {
                        ag_tel_vpn = Agence_row["ag_tel_vpn"].ToString();
                        ag_ip_vpn = Agence_row["ag_ip_vpn"].ToString();
                        ag_connexion_vpn = Agence_row["ag_connexion_vpn"].ToString();
                        ag_login_vpn = Agence_row["ag_login_vpn"].ToString();
                        ag_pass_vpn = Agence_row["ag_pass_vpn"].ToString();
                        ag_responsable = Agence_row["ag_responsable"].ToString();
                        //ag_stock_vente
                        if (Agence_row["ag_stock_vente"].ToString().Trim().Length > 0)
                        {
                            ag_stock_vente = Convert.ToInt32(Agence_row["ag_stock_vente"].ToString());
                        }
                    }
                }

                //chercher les infos de paramsAgence
                Compta_paye_bd.Cmd.CommandText = "select * from ParamsAgence where pa_agence=@id";
                // No parameter is added again here; the query relies on the @id bound above to the
                // same command object.
                Compta_paye_bd.DataAdapter.SelectCommand = Compta_paye_bd.Cmd;
                DataTable Compta_DT_ParamsAgence = new DataTable();
                Compta_paye_bd.DataAdapter.Fill(Compta_DT_ParamsAgence);
                // If there is no settings row the journal fields are left empty; with
                // several rows the last one wins.
                journal_vente = journal_caisse = journal_OD = libelle_ecr = journal_acompte = "";
                foreach(DataRow dr in Compta_DT_ParamsAgence.Rows)
                {
                    journal_vente = dr["pa_journal_vente"].ToString().Trim();
                    journal_caisse = dr["pa_journal_caisse"].ToString().Trim();
                    journal_OD = dr["pa_journal_OD"].ToString().Trim();
                    libelle_ecr = dr["pa_libelle_ecr"].ToString().Trim();
                    journal_acompte = dr["pa_journal_acompte"].ToString().Trim();
                }
            }
            catch (Exception exp)
            {
                // Logs the full exception text tagged with the company short name and the program
                // version. Nothing is rethrown, so the constructor returns normally after a failed
                // load.
                RecupErreur.ClassErreur.Erreur(exp.ToString(), Class_societe._nom_courant + " " + Class_Version._version + "");
            }
        }
    }
}
