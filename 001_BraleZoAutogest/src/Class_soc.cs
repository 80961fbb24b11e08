/*
 * Holds the single company record and the rental parameters as public fields, loading them from
 * the societe and param_loc_voit tables and writing them back. Charger fills the fields from both
 * tables in turn and returns true unless an exception occurs. Enregistrer sends the current field
 * values to both tables through insert-or-update batches on one open connection. The constructor
 * taking true calls Charger at once, while the parameterless one leaves every field at its initial
 * value until a load or manual assignment.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace BraleZo.Autogest
{
    /// <summary>
    /// The initial field values are also the fallbacks that remain when a table has no row or when
    /// loading skips a column.
    /// </summary>
    public class Class_soc
    {
        public int num=0;
        public int cpost=0;
        public Decimal capital= 0;
        public DateTime date_creation;

        public string nom_courant="";
        public string adresse1 = "";
        public string adresse2 = "";
        public string bdis = "";
        public string tel = "";
        public string gsm = "";
        public string fax = "";
        public string email = "";
        public string raison_sociale = "";
        public string forme_juridique = "";
        public string siret = "";
        public string registre_com = "";
        public string gerant = "";
        public decimal hsup = 0;
        public decimal tva = 0;
        public decimal ass2 = 0;
        public string ass2_forfait = "";
        public decimal promo = 0;
        public int retard_admis = 0;
        public int num_fac = 0;
        public int age_min=0;
        public string deja_client = "";
        /// <summary>
        /// Default deposit. Charger resets caution to this same amount for each parameter row whose
        /// plv_caution is blank, so a blank column never keeps an earlier value.
        /// </summary>
        public decimal caution = 1236m;
        public bool exemplaire=false;
        public int num_agence=0;
        public string num_assist="";
        /// <summary>
        /// Charger sets this to true when the societe table has no row; nothing in this class sets
        /// it back to false.
        /// </summary>
        public bool nvo=false;
        public bool brulure_siege_environ=true;
        public string message_horaire="";
        /// <summary>
        /// Stays at 1 unless Charger finds a non-blank plv_nb_impression.
        /// </summary>
        public int nb_impression = 1;
        public bool cloturer_contrat_non_regle = false;

        public Class_soc()
        { }
        /// <summary>
        /// Passing false behaves like the parameterless constructor. Passing true loads from the
        /// database but discards Charger's success flag, so a failed load shows only through the
        /// error report and the field defaults.
        /// </summary>
        public Class_soc(bool charge)
        {
            if (charge)
            {
                Charger();
            }
        }
        /// <summary>
        /// Returns true once both queries have run, even when the societe table was empty or held
        /// several rows. It returns false only if an exception is thrown, for instance when
        /// soc_cpost is NULL or blank: ToString then yields an empty string, which Convert.ToInt32
        /// rejects.
        /// </summary>
        public bool Charger()
        {
            BraleZo.BD.ClassBD BDcmd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            string strsql="select * from societe";
            
            try
            {
                BDcmd.Cmd.CommandText = strsql;
                DataTable tbl = new DataTable();
                // No explicit Open is needed here, because DataAdapter.Fill opens a closed
                // connection for the fill and closes it afterwards.
                BDcmd.DataAdapter.SelectCommand = BDcmd.Cmd;
                BDcmd.DataAdapter.Fill(tbl);
                // Zero rows means the company has not been entered yet. More than one row is
                // reported and leaves the company fields as they were. In every case loading
                // continues with the rental parameters.
                if(tbl.Rows.Count==0)
                {
                    MessageBox.Show("Les informations de la société ne sont pas entrées !");
                    nvo=true;
                }
                else if(tbl.Rows.Count==1)
                {
                    // Numeric and date columns go through ToString before conversion, so their
                    // text must parse under the current culture. A NULL date gives an empty
                    // string, and Convert.ToDateTime throws.
                    num=Convert.ToInt32(tbl.Rows[0]["soc_id"].ToString());
                    nom_courant=tbl.Rows[0]["soc_nom_courant"].ToString();
                    adresse1=tbl.Rows[0]["soc_adresse1"].ToString();
                    adresse2=tbl.Rows[0]["soc_adresse2"].ToString();
                    cpost=Convert.ToInt32(tbl.Rows[0]["soc_cpost"].ToString());
                    bdis=tbl.Rows[0]["soc_bdis"].ToString();
                    tel=tbl.Rows[0]["soc_tel"].ToString();
                    gsm=tbl.Rows[0]["soc_gsm"].ToString();
                    fax=tbl.Rows[0]["soc_fax"].ToString();
                    email=tbl.Rows[0]["soc_email"].ToString();
                    raison_sociale=tbl.Rows[0]["soc_raison_sociale"].ToString();
                    forme_juridique=tbl.Rows[0]["soc_forme_juridique"].ToString();
                    capital=Convert.ToDecimal(tbl.Rows[0]["soc_capital"].ToString());
                    siret=tbl.Rows[0]["soc_siret"].ToString();
                    registre_com=tbl.Rows[0]["soc_registre_com"].ToString();
                    gerant=tbl.Rows[0]["soc_gerant"].ToString();
                    date_creation = Convert.ToDateTime(tbl.Rows[0]["soc_date_creation"].ToString());
                }
                else
                {
                    MessageBox.Show("Plusieurs lignes relatives à votre société, appelez votre fournisseur !");
                }
                // partie location
                BDcmd.Cmd.CommandText = "select * from param_loc_voit";

                DataTable tbl2 = new DataTable();
                BDcmd.DataAdapter.SelectCommand = BDcmd.Cmd;
                BDcmd.DataAdapter.Fill(tbl2);
                // Every row overwrites the same fields, so with several parameter rows the last
                // row's values remain; with no row, the fields keep their defaults.
                foreach (DataRow row in tbl2.Rows)
                {
                    hsup = Convert.ToDecimal(row["plv_hsup"].ToString());
                    tva = Convert.ToDecimal(row["plv_tva"].ToString());
                    ass2 = Convert.ToDecimal(row["plv_ass2"].ToString());
                    ass2_forfait = row["plv_ass2_forfait"].ToString();
                    promo = Convert.ToDecimal(row["plv_promo"].ToString());
                    retard_admis = Convert.ToInt32(row["plv_retard_admis"].ToString());
                    age_min = Convert.ToInt32(row["plv_age_min"].ToString());
                    deja_client = row["plv_deja_client"].ToString();
                    num_agence = Convert.ToInt32(row["plv_num_agence"].ToString());
                    num_assist = row["plv_num_assist"].ToString();
                    caution = 1236m;
                    if (row["plv_caution"].ToString().Trim().Length > 0)
                    {
                        caution = Convert.ToDecimal(row["plv_caution"]);
                    }
                    // The two flags default in opposite directions. A blank or unexpected value
                    // leaves brulure_siege_environ true, since only "N" clears it, and leaves
                    // exemplaire false, since only "O" sets it. ToUpper lets "n" and "o" match as
                    // well.
                    brulure_siege_environ = true;
                    if (row["plv_brulure_siege_environ"].ToString().ToUpper() == "N")
                    {
                        brulure_siege_environ = false;
                    }
                    exemplaire = false;
                    if (row["plv_exemplaire"].ToString().ToUpper() == "O")
                    {
                        exemplaire = true;
                    }
                    message_horaire = row["plv_message_horaire"].ToString().Trim();
                    if (row["plv_nb_impression"].ToString().Trim().Length > 0)
                    {
                        nb_impression= Convert.ToInt32(row["plv_nb_impression"]);
                    }
                    // This flag is only ever set to true here. Any other value leaves whatever the
                    // field held before, so calling Charger again on the same object does not
                    // clear it.
                    if (row["plv_cloturer_contrat_non_regle"].ToString().ToUpper() == "O")
                    {
                        cloturer_contrat_non_regle = true;
                    }
                }
                return true;
            }
            catch(Exception err)
            {
                // Logs the full exception text with a label built from the ComptaPaye company name
                // and the program version number, then reports failure to the caller.
                RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant+" "+Class_var.Nversion_programme);
                return false;
            }
        }

        /// <summary>
        /// Writes param_loc_voit first and societe second on one connection, returning true only if
        /// both statements complete. If the second statement throws, the first has already been
        /// applied and the method still returns false.
        /// </summary>
        public bool Enregistrer()
        {
            BraleZo.BD.ClassBD BDcmd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // One T-SQL batch chooses between insert and update. When societe has no row, the
            // fields are inserted with num as soc_id; otherwise the update sets every column
            // except soc_id and, having no WHERE clause, applies to each existing row.
            string strsql = " if not exists ( select soc_id from societe) "
                             + " insert into societe (soc_id,soc_nom_courant,soc_adresse1,soc_adresse2,soc_cpost,"
                             + " soc_bdis,soc_tel,soc_gsm,soc_fax,soc_email,soc_raison_sociale,soc_forme_juridique,"
                             + " soc_capital,soc_siret,soc_registre_com,soc_gerant,soc_date_creation) values "
                             + " (@numcli,@nom_courant,@adresse1,@adresse2,@cpost,@bdis,@tel,@gsm,@fax,@email,"
                             + " @raison_sociale,@forme_juridique,@capital,@siret,@registre_com,@gerant,"
                             + " @date_creation) "
                             + " else "
                             +" update  societe "
                             + " set soc_nom_courant=@nom_courant "
                             + " ,soc_adresse1=@adresse1 "
                             + " ,soc_adresse2=@adresse2 "
                             + " ,soc_cpost=@cpost "
                             + " , soc_bdis=@bdis "
                             + " ,soc_tel=@tel "
                             + " ,soc_gsm=@gsm "
                             + " ,soc_fax=@fax "
                             + " ,soc_email=@email "
                             + " ,soc_raison_sociale=@raison_sociale "
                             + " ,soc_forme_juridique=@forme_juridique "
                             + " , soc_capital=@capital "
                             + " ,soc_siret=@siret "
                             + " ,soc_registre_com=@registre_com "
                             + " ,soc_gerant=@gerant "
                             + " ,soc_date_creation=@date_creation ";

            // The rental parameters use the same insert-or-update pattern; here plv_num_agence is
            // part of the update too, taking num_agence through @num.
            string strsql1 = "if not exists (select plv_num_agence from param_loc_voit) "
                             + " insert into param_loc_voit "
                             + " (plv_num_agence,plv_hsup,plv_tva,plv_ass2,plv_ass2_forfait, "
                             + " plv_promo,plv_retard_admis,plv_age_min,plv_num_assist,plv_deja_client "
                             + " ,plv_caution,plv_brulure_siege_environ,plv_exemplaire,plv_message_horaire,plv_nb_impression "
                             + " ,plv_cloturer_contrat_non_regle) "
                             +" Values"
                             + "(@num,@hsup,@tva,@ass2,@ass2_forfait,@promo,@retard_admis, "
                             + " @age_min,@plv_num_assist,@plv_deja_client "
                             + " ,@plv_caution,@plv_brulure_siege_environ,@plv_exemplaire,@plv_message_horaire,@plv_nb_impression "
                             + " ,@plv_cloturer_contrat_non_regle) "
                               
                             + " else "
                             +" update param_loc_voit "
                             + " set plv_num_agence=@num,plv_hsup=@hsup,plv_tva=@tva,plv_ass2=@ass2,plv_ass2_forfait=@ass2_forfait, "
                             + " plv_promo=@promo,plv_retard_admis=@retard_admis,plv_age_min=@age_min "
                             + " ,plv_num_assist=@plv_num_assist,plv_deja_client=@plv_deja_client "
                             + " ,plv_caution=@plv_caution"
                             + " , plv_brulure_siege_environ=@plv_brulure_siege_environ"
                             + " , plv_exemplaire=@plv_exemplaire"
                             + " , plv_message_horaire=@plv_message_horaire "
                             +" ,plv_nb_impression=@plv_nb_impression "
                             +" ,plv_cloturer_contrat_non_regle=@plv_cloturer_contrat_non_regle ";
            
           
            try
            {
                
				// Both batches draw on this one parameter set, so every value either statement
				// needs is added once, before the first execution.
				BDcmd.AjouterParam("@numcli",num);
				BDcmd.AjouterParam("@num",num_agence);
                BDcmd.AjouterParam("@nom_courant", nom_courant);
                BDcmd.AjouterParam("@adresse1", adresse1);
                BDcmd.AjouterParam("@adresse2", adresse2);
                BDcmd.AjouterParam("@cpost", cpost);
                BDcmd.AjouterParam("@bdis", bdis);
                BDcmd.AjouterParam("@tel", tel);
                BDcmd.AjouterParam("@gsm", gsm);
                BDcmd.AjouterParam("@fax", fax);
                BDcmd.AjouterParam("@email", email);
                BDcmd.AjouterParam("@raison_sociale", raison_sociale);
                BDcmd.AjouterParam("@forme_juridique", forme_juridique);
                BDcmd.AjouterParam("@capital", capital);
                BDcmd.AjouterParam("@siret", siret);
                BDcmd.AjouterParam("@registre_com", registre_com);
                BDcmd.AjouterParam("@gerant", gerant);
                BDcmd.AjouterParam("@date_creation", date_creation);
                BDcmd.AjouterParam("@hsup", hsup);
                BDcmd.AjouterParam("@tva", tva);
                BDcmd.AjouterParam("@ass2", ass2);
                BDcmd.AjouterParam("@ass2_forfait", ass2_forfait);
                BDcmd.AjouterParam("@promo", promo);
                BDcmd.AjouterParam("@retard_admis", retard_admis);
                BDcmd.AjouterParam("@num_fac", num_fac);
                BDcmd.AjouterParam("@age_min", age_min);
                BDcmd.AjouterParam("@plv_deja_client", deja_client);
                BDcmd.AjouterParam("@num_agence", num_agence);
                BDcmd.AjouterParam("@plv_num_assist", num_assist);
                BDcmd.AjouterParam("@version", Main_start.nvo_version);
                BDcmd.AjouterParam("@plv_caution",caution);
                // Booleans are stored as "O" or "N" text, the same letters Charger tests when
                // reading them back.
                BDcmd.AjouterParam("@plv_brulure_siege_environ", (brulure_siege_environ ? "O" : "N"));
                BDcmd.AjouterParam("@plv_exemplaire", (exemplaire ? "O" : "N"));
                // The message is trimmed on both write and read, so leading and trailing spaces
                // never survive a round trip.
                BDcmd.AjouterParam("@plv_message_horaire",message_horaire.Trim());
                BDcmd.AjouterParam("@plv_nb_impression", nb_impression);
                BDcmd.AjouterParam("@plv_cloturer_contrat_non_regle", (cloturer_contrat_non_regle ? "O" : "N"));
                
                BDcmd.Cmd.CommandText = strsql1;
                // Unlike Fill, ExecuteNonQuery needs a connection that is already open. The
                // finally block closes it whether or not either statement succeeded.
                BDcmd.Cmd.Connection.Open();
                
                BDcmd.Cmd.ExecuteNonQuery();
                
                BDcmd.Cmd.CommandText = strsql;
                
                BDcmd.Cmd.ExecuteNonQuery();
                
                // The confirmation appears only after both statements ran without throwing.
                MessageBox.Show("Enregistrement effectué avec succés");
                return true;
            }
            catch(Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
            finally{
            BDcmd.Cmd.Connection.Close();
            }
        }
    }
}
