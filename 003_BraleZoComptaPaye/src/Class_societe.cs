/*
 * Loads the single company record, the payroll NAF code, the current accounting year and the
 * current agency into static fields, and formats them as header text. Charger_infos_soc does the
 * loading: it refreshes the program's data tables, picks a query that matches the database
 * version, fills the statics and builds the agency through Class_agence. EnteteSociete then reads
 * both this class's statics and Class_agence's statics to fill labels. It calls the loader itself
 * when both company names are still empty. The testPaye flag narrows what is read, leaving the
 * other fields at their defaults or earlier values.
 */
using BraleZo.BD;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.ComptaPaye
{
    /// <summary>
    /// Classe pour les infos concernant la societe
    /// </summary>
    public partial class Class_societe
    {
        #region variables

        /// <summary>
        /// Static company fields start at empty, zero or date_nulle. The display code below skips
        /// most of them while they stay at these values.
        /// </summary>
        public static int _id = 0;
        public static string _nom_courant = "";
        public static string _adresse1 = "";
        public static string _adresse2 = "";
        public static int _cpost = 0;
        public static string _bdis = "";
        public static string _tel = "";
        public static string _gsm = "";
        public static string _fax = "";
        public static string _email = "";
        public static string _raison_sociale = "";
        public static string _forme_juridique = "";
        public static decimal _capital = 0;
        public static string _siret = "";
        public static string _registre_com = "";
        public static string _gerant = "";
        public static string _gerant_mandataire = "";
        public static DateTime _date_creation = BraleZo.Variables.Class_constantes.date_nulle;
        public static int _code_courant = 0;
        public static int _code_suivant = 0;
        public static string _opt = "";
        public static decimal _prorata_tva = 0;
        public static DateTime _verrou = BraleZo.Variables.Class_constantes.date_nulle;
        public static DateTime _date_situation = BraleZo.Variables.Class_constantes.date_nulle;
        public static string _type_societe = "";
        public static string _petrolier = "";
        public static string _numeroTVA = "";
        public static string _site_internet = "";
        public static string _code_naf_ape = "";
       
        public static int _tentatives;

        /// <summary>
        /// When true, the loaders here and in Class_agence read only the basic identity and address
        /// columns and leave the rest untouched.
        /// </summary>
        public static bool testPaye = false;

        /// <summary>
        /// Set from the soc_ajoute_0_fac_achat column only on databases at version 336 or later;
        /// otherwise it stays false.
        /// </summary>
        public static bool soc_ajoute_0_fac_achat = false;
        /// <summary>
        /// Static initializers run when the class is first initialized, which may be before the
        /// data tables are loaded, so Charger_infos_soc recomputes both dates later. The filter
        /// keeps the rows whose end equals the latest end date, and the first of them gives the
        /// current year. With no exercise rows the value is date_nulle.
        /// </summary>
        public static DateTime _date_fin_exo_courant = Class_var.data.compta_paye_DataSet1.exercice_comptable.Rows.Count > 0 ? Convert.ToDateTime(Class_var.data.compta_paye_DataSet1.exercice_comptable.Select("ec_fin>=max(ec_fin)")[0]["ec_fin"]).Date : BraleZo.Variables.Class_constantes.date_nulle;
        public static DateTime _date_deb_exo_courant = Class_var.data.compta_paye_DataSet1.exercice_comptable.Rows.Count > 0 ? Convert.ToDateTime(Class_var.data.compta_paye_DataSet1.exercice_comptable.Select("ec_fin>=max(ec_fin)")[0]["ec_debut"]).Date : BraleZo.Variables.Class_constantes.date_nulle;
        public const string type_vetement = "vetement";
        public const string type_meuble = "meuble";
        public const string type_piece = "pieces detachees";
        public const string type_garage = "garage";
        public const string type_commerce = "commerce";
        public const string type_station = "station";
        public const string type_bralezo = "bralezo";
        public const string type_librairie = "librairie";
        public const string type_habitat = "habitat";
        public const string type_vin = "VIN";
        public const string type_mibenix = "MIBENIX";

        //les infos de l'agence
        public static Class_agence agence = null;
        #endregion variables

        /// <summary>
        /// charger les infos sur la société
        /// </summary>
        public static void Charger_infos_soc()
        {
            // Created before the try, so a failure while building this object reaches the caller
            // instead of the error logger. The same command object is reused for every query
            // below.
            ClassBD compta_paye_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Refreshes the shared data set first, because the exercise dates further down are
                // read from it.
                Class_var.data.charges_tables();

                //récupérer la version de la bd
                compta_paye_bd.Cmd.CommandText = "select max(version_bd) as max from version";
                compta_paye_bd.DataAdapter.SelectCommand = compta_paye_bd.Cmd;
                DataTable DT_Version = new DataTable();
                compta_paye_bd.DataAdapter.Fill(DT_Version);
                // The highest recorded schema version decides which column list is requested. An
                // empty version table yields DBNull here, which fails the conversion and sends the
                // whole load to the catch.
                int versionbd = Convert.ToInt32(DT_Version.Rows[0]["max"]);

                //recupère les infos sur la societe
                //a partir de la version 336
                if (versionbd >= 336)
                {
                    // Version 336 and later add the columns soc_ajoute_0_fac_achat,
                    // soc_site_internet and soc_numero_tva to the older list.
                    compta_paye_bd.Cmd.CommandText = "select  soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost," +
                   " soc_bdis,soc_tel,soc_gsm,soc_fax,soc_email,soc_raison_sociale," +
                   " soc_forme_juridique,soc_capital,soc_siret,soc_registre_com," +
                   " soc_gerant,soc_gerant_mandataire,soc_date_creation,soc_code_courant," +
                   " soc_code_suivant,soc_opt,soc_tentatives,soc_prorata_tva,soc_verrou," +
                   " soc_date_situation,soc_type_societe,soc_petrolier , soc_ajoute_0_fac_achat" +
                   " ,soc_site_internet,soc_numero_tva  from societe";
                }
                else
                {
                    compta_paye_bd.Cmd.CommandText = "select  soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost," +
                        " soc_bdis,soc_tel,soc_gsm,soc_fax,soc_email,soc_raison_sociale," +
                        " soc_forme_juridique,soc_capital,soc_siret,soc_registre_com," +
                        " soc_gerant,soc_gerant_mandataire,soc_date_creation,soc_code_courant," +
                        " soc_code_suivant,soc_opt,soc_tentatives,soc_prorata_tva,soc_verrou," +
                        " soc_date_situation,soc_type_societe,soc_petrolier from societe";
                }
                // Replaces either query above: in this mode only the identity, address, legal,
                // capital, SIRET, registry and manager columns are read.
                if (testPaye)
                {
                    compta_paye_bd.Cmd.CommandText = "select  soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost, soc_bdis,soc_tel,soc_gsm,soc_fax,soc_email,soc_raison_sociale, soc_forme_juridique,soc_capital,soc_siret,soc_registre_com " +
              ",soc_gerant  from societe";

                }

                compta_paye_bd.DataAdapter.SelectCommand = compta_paye_bd.Cmd;
                DataTable Compta_DT_Soc = new DataTable();
                compta_paye_bd.DataAdapter.Fill(Compta_DT_Soc);
                // Exactly one company row is required. With zero or several rows a message is
                // shown and no company field changes. The load still goes on to the exercise
                // dates, the NAF code and the agency.
                if (Compta_DT_Soc.Rows.Count == 1)//il doit y avoir un seul enregistrement
                {
                    _id = Convert.ToInt32(Compta_DT_Soc.Rows[0]["soc_id"]);
                    _nom_courant = Compta_DT_Soc.Rows[0]["soc_nom_courant"].ToString();
                    _adresse1 = Compta_DT_Soc.Rows[0]["soc_adresse1"].ToString();
                    _adresse2 = Compta_DT_Soc.Rows[0]["soc_adresse2"].ToString();
                    // An empty postcode or capital leaves the previous value, which is 0 at start.
                    // Non-numeric text throws and ends the load in the catch.
                    if (Compta_DT_Soc.Rows[0]["soc_cpost"].ToString().Trim() != "")
                    {
                        _cpost = Convert.ToInt32(Compta_DT_Soc.Rows[0]["soc_cpost"].ToString());
                    }
                    _bdis = Compta_DT_Soc.Rows[0]["soc_bdis"].ToString();
                    _tel = Compta_DT_Soc.Rows[0]["soc_tel"].ToString();
                    _gsm = Compta_DT_Soc.Rows[0]["soc_gsm"].ToString();
                    _fax = Compta_DT_Soc.Rows[0]["soc_fax"].ToString();
                    _email = Compta_DT_Soc.Rows[0]["soc_email"].ToString();
                    _raison_sociale = Compta_DT_Soc.Rows[0]["soc_raison_sociale"].ToString();
                    // Les parties qui lisent BraleZo.Variables voient la même société.
                    BraleZo.Variables.Class_societe._nom_courant = _nom_courant;
                    BraleZo.Variables.Class_societe._raison_sociale = _raison_sociale;
                    _forme_juridique = Compta_DT_Soc.Rows[0]["soc_forme_juridique"].ToString();
                    if (Compta_DT_Soc.Rows[0]["soc_capital"].ToString().Trim() != "")
                    {
                        _capital = Convert.ToDecimal(Compta_DT_Soc.Rows[0]["soc_capital"].ToString());
                    }
                    _siret = Compta_DT_Soc.Rows[0]["soc_siret"].ToString();
                    _registre_com = Compta_DT_Soc.Rows[0]["soc_registre_com"].ToString();
                    // Site and VAT number columns exist only in the version 336 query. They are
                    // read only when present and otherwise keep their previous values.
                    if (Compta_DT_Soc.Columns.Contains("soc_site_internet"))
                    {
                        _site_internet = Compta_DT_Soc.Rows[0]["soc_site_internet"].ToString();
                    }
                    _gerant = Compta_DT_Soc.Rows[0]["soc_gerant"].ToString();
                    if (Compta_DT_Soc.Columns.Contains("soc_numero_tva"))
                    {
                        _numeroTVA = Compta_DT_Soc.Rows[0]["soc_numero_tva"].ToString();
                    }
                    // The fields below are absent from the testPaye query, so they are read only
                    // outside that mode and keep their defaults in it.
                    if (!testPaye)
                    {
                        _gerant_mandataire = Compta_DT_Soc.Rows[0]["soc_gerant_mandataire"].ToString();

                        // Like the neighbouring fields, an empty creation date falls back to
                        // date_nulle.
                        _date_creation = Compta_DT_Soc.Rows[0]["soc_date_creation"].ToString().Trim() != "" ? Convert.ToDateTime(Compta_DT_Soc.Rows[0]["soc_date_creation"].ToString()) : BraleZo.Variables.Class_constantes.date_nulle;

                        // Each of these follows the same pattern: trimmed empty text gives a
                        // fallback, otherwise the text is converted. Counters and attempts fall
                        // back to 0 and dates to date_nulle.
                        _code_courant = Compta_DT_Soc.Rows[0]["soc_code_courant"].ToString().Trim() != "" ? Convert.ToInt32(Compta_DT_Soc.Rows[0]["soc_code_courant"].ToString()) : 0;

                        _code_suivant = Compta_DT_Soc.Rows[0]["soc_code_suivant"].ToString().Trim() != "" ? Convert.ToInt32(Compta_DT_Soc.Rows[0]["soc_code_suivant"].ToString()) : 0;

                        _opt = Compta_DT_Soc.Rows[0]["soc_opt"].ToString();

                        _tentatives = Compta_DT_Soc.Rows[0]["soc_tentatives"].ToString().Trim() != "" ? Convert.ToInt32(Compta_DT_Soc.Rows[0]["soc_tentatives"].ToString()) : 0;

                        // An empty VAT prorata becomes 100 here, not the field's initial 0.
                        _prorata_tva = Compta_DT_Soc.Rows[0]["soc_prorata_tva"].ToString().Trim() != "" ? Convert.ToDecimal(Compta_DT_Soc.Rows[0]["soc_prorata_tva"].ToString()) : 100;

                        _verrou = Compta_DT_Soc.Rows[0]["soc_verrou"].ToString().Trim() != "" ? Convert.ToDateTime(Compta_DT_Soc.Rows[0]["soc_verrou"].ToString()) : BraleZo.Variables.Class_constantes.date_nulle;

                        _date_situation = Compta_DT_Soc.Rows[0]["soc_date_situation"].ToString().Trim() != "" ? Convert.ToDateTime(Compta_DT_Soc.Rows[0]["soc_date_situation"].ToString()) : BraleZo.Variables.Class_constantes.date_nulle;

                        _type_societe = Compta_DT_Soc.Rows[0]["soc_type_societe"].ToString();
                        _petrolier = Compta_DT_Soc.Rows[0]["soc_petrolier"].ToString();
                        // Uses the same version test as the query, since older schemas do not
                        // return this column.
                        if (versionbd >= 336)
                        {
                            // Only "O", after trimming and in any case, sets the flag. Any other
                            // text, including empty, clears it.
                            if ((Compta_DT_Soc.Rows[0]["soc_ajoute_0_fac_achat"].ToString()).Trim().ToUpper() == "O")
                            {
                                soc_ajoute_0_fac_achat = true;
                            }
                            else
                            {
                                soc_ajoute_0_fac_achat = false;
                            }
                        }
                    }
                }
                else if (Compta_DT_Soc.Rows.Count > 1)
                {
                    MessageBox.Show("Plusieurs sociétés définies !");
                }
                else
                {
                    MessageBox.Show("Aucune société définie!");
                }

                // Recomputed after charges_tables, so the dates come from the freshly loaded
                // exercise table rather than from whatever existed when the static initializers
                // ran. For example, with two exercises, the one with the latest end date supplies
                // both the start and the end, with the time dropped.
                if (!testPaye)
                {
                    //les dates de l'exercice comptable en cours
                    _date_fin_exo_courant = Class_var.data.compta_paye_DataSet1.exercice_comptable.Rows.Count > 0 ? Convert.ToDateTime(Class_var.data.compta_paye_DataSet1.exercice_comptable.Select("ec_fin>=max(ec_fin)")[0]["ec_fin"]).Date : BraleZo.Variables.Class_constantes.date_nulle;
                    _date_deb_exo_courant = Class_var.data.compta_paye_DataSet1.exercice_comptable.Rows.Count > 0 ? Convert.ToDateTime(Class_var.data.compta_paye_DataSet1.exercice_comptable.Select("ec_fin>=max(ec_fin)")[0]["ec_debut"]).Date : BraleZo.Variables.Class_constantes.date_nulle;

                }

                //code NAF
                compta_paye_bd.Cmd.CommandText = "select ip_code_ape from infos_paye";
                // The first infos_paye row supplies the NAF/APE code. With no rows the code keeps
                // its previous value.
                DataTable infos_paye_DT = new DataTable();
                compta_paye_bd.DataAdapter.SelectCommand = compta_paye_bd.Cmd;
                compta_paye_bd.DataAdapter.Fill(infos_paye_DT);
                if (infos_paye_DT.Rows.Count > 0)
                {
                    _code_naf_ape = infos_paye_DT.Rows[0]["ip_code_ape"].ToString().Trim();
                }

                #region infos de l'agence en cours recuperée du parametrage et de Class_var

                // Picks the agency referenced by the parametrage row with the highest param_id. If
                // the join finds nothing, agence and the Class_agence statics stay as they were.
                compta_paye_bd.Cmd.CommandText = "select * from agence join parametrage on ag_id=param_agence " +
                    " and param_id in (select max(param_id) from parametrage ) ";
                DataTable agence_DT = new DataTable();
                compta_paye_bd.DataAdapter.SelectCommand = compta_paye_bd.Cmd;
                compta_paye_bd.DataAdapter.Fill(agence_DT);

                if (agence_DT.Rows.Count > 0)
                {
                    DataRow dr = agence_DT.Rows[0];
                    // Fallback creation date used when the column is empty; the text is parsed
                    // with the current culture.
                    DateTime _ag_date_creation = Convert.ToDateTime("01/01/2000");
                    if (dr["ag_date_creation"].ToString().Trim() != "")
                    {
                        _ag_date_creation = Convert.ToDateTime(dr["ag_date_creation"]);
                    }
                    int _ag_cpost = 0;
                    if (dr["ag_cpost"].ToString().Trim() != "")
                    {
                        _ag_cpost = Convert.ToInt32(dr["ag_cpost"].ToString());
                    }
                    // The all-values constructor writes the Class_agence statics. The instance
                    // kept in agence mainly tells EnteteSociete that agency data is available.
                    agence = new Class_agence(Convert.ToInt32(dr["ag_id"]), dr["ag_nom_courant"].ToString(), dr["ag_adresse1"].ToString(),
                        dr["ag_adresse2"].ToString(), _ag_cpost, dr["ag_bdis"].ToString(), dr["ag_tel"].ToString(),
                        dr["ag_gsm"].ToString(), dr["ag_fax"].ToString(), dr["ag_email"].ToString(),
                        dr["ag_tel_vpn"].ToString(), dr["ag_ip_vpn"].ToString(), dr["ag_connexion_vpn"].ToString(),
                        dr["ag_login_vpn"].ToString(), dr["ag_pass_vpn"].ToString(), dr["ag_responsable"].ToString(),
                        _ag_date_creation, Convert.ToInt32(dr["ag_stock_vente"]), dr["ag_siret"].ToString());

                }
                #endregion  infos de l'agence en cours recuperée du parametrage et de Class_var
            }
            catch (Exception ex)
            {
                // Failures are logged with the company short name and version, then swallowed. The
                // short name may still be empty if the load failed before it was read.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), _nom_courant + " " + Class_Version._version + "");
            }
        }

        /// <summary>
        /// renvois les infos de la société
        /// </summary>
        /// <returns></returns>
        public String Entete_soc()
        {
            // Builds a plain multi-line header from the name and legal form followed by the
            // address lines; the postcode is printed even when it is 0. Example: raison "X", forme
            // "SARL", no second address line, postcode 12345 and town "Y" give "X SARL", then
            // adresse1, then "12345 Y".
            String message = _raison_sociale + " " + _forme_juridique + "\n" + _adresse1;
            if (_adresse2 != "")
            {
                message += "\n" + _adresse2;
            }
            message += "\n" + _cpost.ToString() + " " + _bdis;
            return message;
        }

        /// <summary>
        /// affiche les infos de la societé dans un label
        /// </summary>
        /// <param name="soc_label"></param>
        /// <param name="soc_adr_label"></param>
        /// <param name="nom_courant"></param>
        public static void EnteteSociete(Label soc_label, Label soc_adr_label, bool nom_courant)
        {
            try
            {
                // Loads lazily, only when both names are empty, so a company that really has
                // neither triggers a reload on every call.
                if (_nom_courant.Trim().Length == 0 && _raison_sociale.Trim().Length == 0)
                {
                    Class_societe.Charger_infos_soc();
                }
                // The address label is written unconditionally, so a null one throws into the
                // catch below.
                soc_adr_label.Text = "";
                // With a title label, the title gets the legal name, or the short name for forms
                // equal to "EI" or containing "E.I", or when nom_courant is asked for. Without a
                // title label, the name goes at the top of the address label instead, and
                // nom_courant does not change which name is used there.
                if (soc_label != null)
                {
                    soc_label.Text = _raison_sociale;
                    if ((_forme_juridique.Trim().ToUpper() == "EI" ||
                        _forme_juridique.Trim().ToUpper().Contains("E.I")) | nom_courant)
                    {
                        soc_label.Text = _nom_courant;
                    }
                }
                else
                {
                    soc_adr_label.Text = _raison_sociale;
                    if (_forme_juridique.Trim().ToUpper() == "EI" ||
                        _forme_juridique.Trim().ToUpper().Contains("E.I"))
                    {
                        soc_adr_label.Text = _nom_courant;
                    }
                }
                // When an agency was loaded, its address comes first under a billing heading. The
                // company's own address then follows under the head office heading.
                if (agence != null)
                {
                    if (soc_adr_label.Text.Trim().Length == 0)
                    {
                        soc_adr_label.Text = "Adresse de facturation";
                    }
                    else
                    {
                        soc_adr_label.Text += "\nAdresse de facturation :";
                    }
                    soc_adr_label.Text += "\n" + Class_agence.ag_adresse1;
                    if (Class_agence.ag_adresse2.Trim() != "")
                    {
                        soc_adr_label.Text += "\n" + Class_agence.ag_adresse2;
                    }
                    if (Class_agence.ag_cpost.ToString().Trim() != "")
                    {
                        soc_adr_label.Text += "\n" + Class_agence.ag_cpost.ToString();
                    }
                    if (Class_agence.ag_bdis.Trim() != "")
                    {
                        soc_adr_label.Text += " " + Class_agence.ag_bdis;
                    }
                    soc_adr_label.Text += "\nAdresse du siège social :";
                }
                // Appends the legal name below whatever the label already holds, so with the title
                // showing the short name both names appear.
                if (nom_courant)
                {
                    if (soc_adr_label.Text.Trim().Length > 0)
                    {
                        soc_adr_label.Text += "\n";
                    }
                    soc_adr_label.Text += _raison_sociale;
                }
                // A new line is started only when the label already has text, which avoids a
                // leading blank line.
                if (soc_adr_label.Text.Trim().Length == 0)
                {
                    soc_adr_label.Text = _adresse1;
                }
                else
                {
                    soc_adr_label.Text += "\n" + _adresse1;
                }
                if (_adresse2.Trim() != "")
                {
                    soc_adr_label.Text += "\n" + _adresse2;
                }
                if (_cpost != 0)
                {
                    soc_adr_label.Text += "\n" + _cpost.ToString();
                }
                if (_bdis.Trim() != "")
                {
                    soc_adr_label.Text += " " + _bdis;
                }
                if (_forme_juridique.Trim() != "")
                {

                    soc_adr_label.Text += "\n" + _forme_juridique.Trim();
                    // Capital is shown only when non-zero; a capital of 5000 prints as " au
                    // capital de 5000 €" after the legal form.
                    if (_capital != 0)
                    {
                        soc_adr_label.Text += " au capital de " + _capital.ToString().Trim().Replace("E", "") + " €";
                    }
                    // For "EI"-type forms the legal name follows the form, since the title label
                    // shows the short name in that case.
                    if (_forme_juridique.Trim().ToUpper() == "EI" ||
                        _forme_juridique.Trim().ToUpper().Contains("E.I"))
                    {
                        soc_adr_label.Text += " " + _raison_sociale;
                    }
                }
                if (_siret.Trim() != "")
                {
                    soc_adr_label.Text += "\nSIRET : " + _siret;
                }
                if (_registre_com.Trim() != "")
                {
                    soc_adr_label.Text += "\nRCS : " + _registre_com;
                }
                if (_code_naf_ape.Trim().Length > 0)
                {
                    soc_adr_label.Text += "\nCode NAF : " + _code_naf_ape.Trim();
                }
                // Contact lines come from the agency when one is loaded, otherwise from the
                // company, whose branch also adds the email. Tel and Fax share one line when both
                // exist; with only a fax, it gets its own "Fax :" line.
                if (agence != null)
                {
                    if (Class_agence.ag_tel.Trim() != "")
                    {
                        soc_adr_label.Text += "\nTel : " + Class_agence.ag_tel;
                        if (Class_agence.ag_fax.Trim() != "")
                        {
                            soc_adr_label.Text += "  Fax : " + Class_agence.ag_fax;
                        }
                    }
                    else if (Class_agence.ag_fax.Trim() != "")
                    {
                        soc_adr_label.Text += "\nFax : " + Class_agence.ag_fax;
                    }
                }
                else
                {
                    if (_tel.Trim() != "")
                    {
                        soc_adr_label.Text += "\nTel : " + _tel;
                        if (_fax.Trim() != "")
                        {
                            soc_adr_label.Text += "  Fax : " + _fax;
                        }
                    }
                    else if (_fax.Trim() != "")
                    {
                        soc_adr_label.Text += "\nFax : " + _fax;
                    }
                    if (_email.Trim().Length > 0)
                    {
                        soc_adr_label.Text += "\nEmail : " + _email.Trim();
                    }
                }
            }
            catch (Exception exp)
            {
                // Any failure is logged, and the label keeps whatever text was built up to that
                // point.
                BraleZo.RecupErreur.ClassErreur.Erreur(exp.ToString(), _nom_courant + " " + Class_Version._version + "");
            }
        }
    }
}
