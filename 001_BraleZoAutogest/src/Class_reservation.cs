/*
 * Maps one row of reservation_loc, plus its reservation_option_divers rows, onto an object with
 * public fields, and reads, inserts, updates and deletes that row. Loading works either by
 * contract or reservation number through ChargerInfosContrat, or by contract number through
 * Charger_reservation, whose join also fills client, driver, category and location fields. Saving
 * sets id first, then Param binds every field as a named parameter and the INSERT or UPDATE runs.
 * Then the option rows for @rl_num_reserv are deleted and re-inserted from liste_option. Every
 * method opens its own BD.ClassBD from the Class_var settings, sends errors to
 * RecupErreur.ClassErreur.Erreur and returns 0 or false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Holds one reservation_loc row in public fields, so callers read and set them directly
    /// between a load call and a Creer_reservation or Modifier_reservation call.
    /// </summary>
    public class Class_reservation
    {
        /// <summary>
        /// Leaves every field at its declared default, for example id 0, empty strings and
        /// Class_var.date_null dates, so a later Creer_reservation has defined values to bind.
        /// </summary>
        public Class_reservation() { }

        /// <summary>
        /// Copies the reservation_loc fields and the option list, but not the person, driver,
        /// category or location label fields, which keep their defaults in the copy.
        /// </summary>
        public Class_reservation(Class_reservation resa)
        {
            this.id = resa.id;
            this.date_demande = resa.date_demande;
            this.cli_num = resa.cli_num;
            this.login_demande = resa.login_demande;
            this.adr_loc_1 = resa.adr_loc_1;
            this.adr_loc_2 = resa.adr_loc_2;
            this.cpostloc = resa.cpostloc;
            this.bdisloc = resa.bdisloc;
            this.cat = resa.cat;
            this.debloc = resa.debloc;
            this.finloc = resa.finloc;
            this.accompte = resa.accompte;
            this.vol = resa.vol;
            this.lieu_liv = resa.lieu_liv;
            this.raison = resa.raison;
            this.date_conf = resa.date_conf;
            this.loginconf = resa.loginconf;
            this.mode_accompte = resa.mode_accompte;
            this.vehicule = resa.vehicule;
            this.contrat = resa.contrat;
            this.telloc = resa.telloc;
            this.longue_duree = resa.longue_duree;
            this.date_contrat = resa.date_contrat;
            this.logincont = resa.logincont;
            this.cond1 = resa.cond1;
            this.cond2 = resa.cond2;
            this.caution = resa.caution;
            this.mode_caution = resa.mode_caution;
            this.lieuret = resa.lieuret;
            this.loc = resa.loc;
            this.TVA = resa.TVA;
            this.livraison = resa.livraison;
            this.ass2 = resa.ass2;
            this.lav = resa.lav;
            this.carb = resa.carb;
            this.franchise = resa.franchise;
            this.retard = resa.retard;
            this.dommages = resa.dommages;
            this.kmdep = resa.kmdep;
            this.kmret = resa.kmret;
            this.kmsup = resa.kmsup;
            this.refer = resa.refer;
            this.avenant = resa.avenant;
            this.livre = resa.livre;
            this.clos = resa.clos;
            this.date_compta = resa.date_compta;
            this.nb_jours = resa.nb_jours;
            // Assigns the reference, so the copy and resa share one List instance; a Clear or Add
            // on either object shows in both.
            this.liste_option = resa.liste_option;
            this.remise = resa.remise;
        }
        /// <summary>
        /// Takes every reservation_loc value except the option list, which it then reads from the
        /// database for the given id, so constructing an object here costs one query.
        /// </summary>
        public Class_reservation(int id,
        DateTime date_demande, int num_client, string login_demande, string adr_loc_1, string adr_loc_2, Int32 cpostloc, string bdisloc, string cat,
          DateTime debloc, DateTime finloc, decimal accompte, string vol, string lieu_liv, string raison, DateTime date_conf,
          string loginconf, int mode_accompte, int vehicule, int contrat, string telloc, string longue_duree, DateTime date_contrat,
          string logincont, int cond1, int cond2, decimal caution, int mode_caution, string lieuret, decimal loc, decimal TVA, decimal livraison,
          decimal ass2, decimal lav, decimal carb, decimal franchise, decimal retard, decimal dommages, int kmdep, int kmret,
          decimal kmsup, string refer, int avenant, string livre, string clos, DateTime date_compta, int nb_jours, decimal remise)
        {
            try
            {
                this.id = id;
                this.date_demande = date_demande;
                this.cli_num = num_client;
                this.login_demande = login_demande;
                this.adr_loc_1 = adr_loc_1;
                this.adr_loc_2 = adr_loc_2;
                this.cpostloc = cpostloc;
                this.bdisloc = bdisloc;
                this.cat = cat;
                this.debloc = debloc;
                this.finloc = finloc;
                this.accompte = accompte;
                this.vol = vol;
                this.lieu_liv = lieu_liv;
                this.raison = raison;
                this.date_conf = date_conf;
                this.loginconf = loginconf;
                this.mode_accompte = mode_accompte;
                this.vehicule = vehicule;
                this.contrat = contrat;
                this.telloc = telloc;
                this.longue_duree = longue_duree;
                this.date_contrat = date_contrat;
                this.logincont = logincont;
                this.cond1 = cond1;
                this.cond2 = cond2;
                this.caution = caution;
                this.mode_caution = mode_caution;
                this.lieuret = lieuret;
                this.loc = loc;
                this.TVA = TVA;
                this.livraison = livraison;
                this.ass2 = ass2;
                this.lav = lav;
                this.carb = carb;
                this.franchise = franchise;
                this.retard = retard;
                this.dommages = dommages;
                this.kmdep = kmdep;
                this.kmret = kmret;
                this.kmsup = kmsup;
                this.refer = refer;
                this.avenant = avenant;
                this.livre = livre;
                this.clos = clos;
                this.date_compta = date_compta;
                this.nb_jours = nb_jours;
                this.remise = remise;

                // Builds a fresh connection wrapper from the Class_var settings, the same pattern
                // every database method in this class uses.
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Option rows are keyed only by rod_reservation, so the id assigned above decides
                // which options load; with id 0 the query looks for reservation 0.
                bd.Cmd.CommandText = " select * from reservation_option_divers where rod_reservation=@rod_reservation";
                bd.AjouterParam("@rod_reservation", this.id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Clearing first keeps the list equal to the rows just read, with no leftovers
                // from the field initializer or an earlier load.
                this.liste_option.Clear();
                foreach (DataRow row in dt.Rows)
                {
                    // The rod_tva column goes through Convert.ToInt32 and rod_ttc through its
                    // string form into Convert.ToDecimal; a NULL in either throws and lands in the
                    // catch below, leaving any options already added in the list.
                    Option_divers option = new Option_divers(Convert.ToInt32(row["rod_id"]), row["rod_libelle"].ToString(), Convert.ToInt32(row["rod_tva"]), 0, true,
                        Convert.ToDecimal(row["rod_ttc"].ToString()));
                    this.liste_option.Add(option);
                }
            }
            catch (Exception err)
            {
                // A failure here is only logged; the constructor still returns an object with all
                // assigned fields and whatever options were read before the error.
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }
        /// <summary>
        /// Loads every field from the single reservation_loc row found by ChargerInfosContrat; if
        /// no row or several rows match, the fields stay at their defaults.
        /// </summary>
        public Class_reservation(int contrat, bool estContrat)
        {
            ChargerInfosContrat(contrat, estContrat);
        }
        /// <summary>
        /// Binds every parameter that the INSERT in Creer_reservation and the UPDATE in
        /// Modifier_reservation use, so it must run after id is set and before the command
        /// executes. Zero, empty or blank values are mostly bound as DBNull.Value instead of the
        /// raw field.
        /// </summary>
        private void Param(ref BD.ClassBD bd)
        {
            // The agency comes from ComptaPaye.Class_agence.ag_id at save time, not from a field
            // of this object.
            bd.AjouterParam("@rl_agence", ComptaPaye.Class_agence.ag_id);
            bd.AjouterParam("@rl_num_reserv", this.id);

            // A request date earlier than the fixed cutoff is treated as never set and replaced by
            // the current time, so a default-constructed reservation saves with the moment it was
            // saved.
            if (this.date_demande < Convert.ToDateTime("01/01/2010"))
                bd.AjouterParam("@rl_date_dem", DateTime.Now);
            else
                bd.AjouterParam("@rl_date_dem", this.date_demande);

            bd.AjouterParam("@rl_login_dem", this.login_demande);
            bd.AjouterParam("@rl_client", this.cli_num);
            bd.AjouterParam("@rl_adrloc", this.adr_loc_1);
            bd.AjouterParam("@rl_adrloc2", this.adr_loc_2);
            bd.AjouterParam("@rl_cpostloc", this.cpostloc);
            bd.AjouterParam("@rl_bdisloc", this.bdisloc);
            bd.AjouterParam("@rl_telloc", this.telloc);
            bd.AjouterParam("@rl_cat", this.cat);
            bd.AjouterParam("@rl_debut_loc", this.debloc);
            bd.AjouterParam("@rl_fin_loc", this.finloc);
            bd.AjouterParam("@rl_accompte", this.accompte);
            // With accompte at 0 the mode is stored as NULL whatever mode_accompte holds, so the
            // mode only persists alongside a non-zero amount.
            if (this.accompte != 0)
                bd.AjouterParam("@rl_mode_accompte", this.mode_accompte);
            else
                bd.AjouterParam("@rl_mode_accompte", DBNull.Value);

            bd.AjouterParam("@rl_vol", this.vol);
            bd.AjouterParam("@rl_nb_jour", this.nb_jours);
            // Trim means a value of spaces also counts as empty and becomes NULL; the field must
            // not be null, or Trim throws.
            if (this.lieu_liv.Trim() == "")
                bd.AjouterParam("@rl_lieu_liv", DBNull.Value);
            else
                bd.AjouterParam("@rl_lieu_liv", this.lieu_liv);
            bd.AjouterParam("@rl_raison", this.raison);
            // date_conf and loginconf are bound as a pair: the date as NULL and the login as an
            // empty string whenever date_conf equals Class_var.date_null.
            if (this.date_conf != Class_var.date_null)
            {
                bd.AjouterParam("@rl_dateconf", this.date_conf);
                bd.AjouterParam("@rl_loginconf", this.loginconf);
            }
            else
            {
                bd.AjouterParam("@rl_dateconf", DBNull.Value);
                bd.AjouterParam("@rl_loginconf", "");
            }
            // Only a positive vehicle number is stored; 0 or a negative number becomes NULL.
            if (this.vehicule > 0)
                bd.AjouterParam("@rl_vehicule", this.vehicule);
            else
                bd.AjouterParam("@rl_vehicule", DBNull.Value);
            // Unlike lieu_liv, there is no Trim here, so a value of spaces is stored as-is rather
            // than as NULL.
            if (this.longue_duree != "")
                bd.AjouterParam("@rl_longue_duree", this.longue_duree);
            else
                bd.AjouterParam("@rl_longue_duree", DBNull.Value);
            // The contract number, contract date and contract login move together; a contrat of 0
            // clears all three, binding the login as an empty string rather than NULL.
            if (this.contrat > 0)
            {
                bd.AjouterParam("@rl_CONTRAT", this.contrat);
                bd.AjouterParam("@rl_date_CONTRAT", this.date_contrat);
                bd.AjouterParam("@rl_logincont", this.logincont);
            }
            else
            {
                bd.AjouterParam("@rl_CONTRAT", DBNull.Value);
                bd.AjouterParam("@rl_date_CONTRAT", DBNull.Value);
                bd.AjouterParam("@rl_logincont", "");
            }
            // A cond1 of 0 falls back to cli_num, so @rl_cond_1 is never bound as NULL, while
            // cond2 at 0 becomes NULL.
            if (this.cond1 == 0)
                bd.AjouterParam("@rl_cond_1", this.cli_num);
            else
                bd.AjouterParam("@rl_cond_1", this.cond1);
            if (this.cond2 == 0)
                bd.AjouterParam("@rl_cond_2", DBNull.Value);
            else
                bd.AjouterParam("@rl_cond_2", this.cond2);
            bd.AjouterParam("@rl_caution", this.caution);
            bd.AjouterParam("@rl_mode_caution", this.mode_caution);
            // Same blank-to-NULL rule as lieu_liv, including the Trim that needs a non-null
            // string.
            if (this.lieuret.Trim() == "")
                bd.AjouterParam("@rl_lieu_ret", DBNull.Value);
            else
                bd.AjouterParam("@rl_lieu_ret", this.lieuret);
            bd.AjouterParam("@rl_mt_loc", this.loc);
            bd.AjouterParam("@rl_TVA", this.TVA);
            bd.AjouterParam("@rl_mt_livraison", this.livraison);
            bd.AjouterParam("@rl_mt_ass2", this.ass2);
            bd.AjouterParam("@rl_mt_lav", this.lav);
            bd.AjouterParam("@rl_mt_carb", this.carb);
            bd.AjouterParam("@rl_mt_franchise", this.franchise);
            bd.AjouterParam("@rl_mt_retard", this.retard);
            bd.AjouterParam("@rl_mt_dommages", this.dommages);
            bd.AjouterParam("@rl_kmdep", this.kmdep);
            bd.AjouterParam("@rl_kmret", this.kmret);
            bd.AjouterParam("@rl_kmsup", this.kmsup);
            bd.AjouterParam("@rl_refer", this.refer);
            // Only a positive avenant is stored; 0 becomes NULL.
            if (this.avenant > 0)
                bd.AjouterParam("@rl_avenant", this.avenant);
            else
                bd.AjouterParam("@rl_avenant", DBNull.Value);
            // An empty livre becomes NULL; the value is not trimmed here.
            if (this.livre != "")
                bd.AjouterParam("@rl_livre", this.livre);
            else
                bd.AjouterParam("@rl_livre", DBNull.Value);
            // A non-empty clos also stamps the closure date with the current time and the agent
            // with Utilisateur.Class_user._id, so each Modifier_reservation on a closed row
            // rewrites both with the time and user of that save.
            if (this.clos != "")
            {
                bd.AjouterParam("@rl_clos", this.clos);
                bd.AjouterParam("@rl_date_cloture", DateTime.Now);
                bd.AjouterParam("@rl_agent_cloture", Utilisateur.Class_user._id);
            }
            else
            {
                bd.AjouterParam("@rl_clos", DBNull.Value);
                bd.AjouterParam("@rl_date_cloture", DBNull.Value);
                bd.AjouterParam("@rl_agent_cloture", DBNull.Value);
            }
            // Always NULL regardless of date_compta, so a Modifier_reservation writes NULL into
            // rl_date_compta every time.
            bd.AjouterParam("@rl_date_compta", DBNull.Value);
            bd.AjouterParam("@rl_remise", this.remise);
        }

        /// <summary>
        /// Fills the reservation_loc fields from exactly one row, looked up by rl_contrat when
        /// estContrat is true or by rl_num_reserv otherwise, then reloads the option list. Any
        /// other row count shows a message box and leaves the fields unchanged.
        /// </summary>
        private void ChargerInfosContrat(int numContrat, bool estContrat)
        {
            Console.WriteLine("CHARGER INFO RESERV");
            string txt = "";
            try
            {
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Only the WHERE column changes with estContrat; both branches bind the same
                // @contrat parameter, so numContrat is read as either a contract or a reservation
                // number.
                bd.Cmd.CommandText = "select *  from reservation_loc ";
                if (estContrat)
                {
                    bd.Cmd.CommandText += " where rl_contrat=@contrat";
                }
                else bd.Cmd.CommandText += " where rl_num_reserv=@contrat";
                // The value is always bound as a parameter, never concatenated into the SQL text.
                bd.AjouterParam("@contrat", numContrat);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Exactly one row is required, because a contract number or a reservation number
                // should identify a single reservation_loc row.
                if (dt.Rows.Count == 1)
                {
                    DataRow row = dt.Rows[0];
                    this.id = Convert.ToInt32(row["rl_num_reserv"]);
                    this.date_demande = Convert.ToDateTime(row["rl_date_dem"]);
                    this.cli_num = Convert.ToInt32(row["rl_client"]);
                    this.login_demande = row["rl_login_dem"].ToString().Trim();
                    this.adr_loc_1 = row["rl_adrloc"].ToString().Trim();
                    this.adr_loc_2 = row["rl_adrloc2"].ToString().Trim();
                    // A NULL column turns into an empty string through ToString, so each Length
                    // check skips the conversion and the field keeps its previous value instead of
                    // throwing.
                    if (row["rl_cpostloc"].ToString().Trim().Length > 0)
                        this.cpostloc = Convert.ToInt32(row["rl_cpostloc"]);
                    this.bdisloc = row["rl_bdisloc"].ToString().Trim();
                    this.cat = row["rl_cat"].ToString().Trim();
                    this.debloc = Convert.ToDateTime(row["rl_debut_loc"]);
                    this.finloc = Convert.ToDateTime(row["rl_fin_loc"]);
                    if (row["rl_accompte"].ToString().Trim().Length > 0)
                        this.accompte = Convert.ToDecimal(row["rl_accompte"]);
                    this.vol = row["rl_vol"].ToString().Trim();
                    this.lieu_liv = row["rl_lieu_liv"].ToString().Trim();
                    this.raison = row["rl_raison"].ToString().Trim();
                    if (row["rl_dateconf"].ToString().Trim().Length > 0)
                        this.date_conf = Convert.ToDateTime(row["rl_dateconf"]);
                    this.loginconf = row["rl_loginconf"].ToString().Trim();
                    if (row["rl_mode_accompte"].ToString().Trim().Length > 0)
                        this.mode_accompte = Convert.ToInt32(row["rl_mode_accompte"]);
                    if (row["rl_vehicule"].ToString().Trim().Length > 0)
                        this.vehicule = Convert.ToInt32(row["rl_vehicule"]);
                    if (row["rl_contrat"].ToString().Trim().Length > 0)
                        this.contrat = Convert.ToInt32(row["rl_contrat"]);
                    if (row["rl_telloc"].ToString().Trim().Length > 0)
                        this.telloc = row["rl_telloc"].ToString().Trim();
                    this.longue_duree = row["rl_longue_duree"].ToString().Trim();
                    if (row["rl_date_contrat"].ToString().Trim().Length > 0)
                        this.date_contrat = Convert.ToDateTime(row["rl_date_contrat"]);
                    this.logincont = row["rl_logincont"].ToString();
                    if (row["rl_cond_1"].ToString().Trim().Length > 0)
                        this.cond1 = Convert.ToInt32(row["rl_cond_1"]);
                    if (row["rl_cond_2"].ToString().Trim().Length > 0)
                        this.cond2 = Convert.ToInt32(row["rl_cond_2"]);
                    if (row["rl_caution"].ToString().Trim().Length > 0)
                        this.caution = Convert.ToDecimal(row["rl_caution"]);
                    if (row["rl_mode_caution"].ToString().Trim().Length > 0)
                        this.mode_caution = Convert.ToInt32(row["rl_mode_caution"]);
                    this.lieuret = row["rl_lieu_ret"].ToString().Trim();
                    if (row["rl_mt_loc"].ToString().Trim().Length > 0)
                        this.loc = Convert.ToDecimal(row["rl_mt_loc"]);
                    if (row["rl_tva"].ToString().Trim().Length > 0)
                        this.TVA = Convert.ToDecimal(row["rl_tva"]);
                    if (row["rl_mt_livraison"].ToString().Trim().Length > 0)
                        this.livraison = Convert.ToDecimal(row["rl_mt_livraison"]);
                    if (row["rl_mt_ass2"].ToString().Trim().Length > 0)
                        this.ass2 = Convert.ToDecimal(row["rl_mt_ass2"]);
                    if (row["rl_mt_lav"].ToString().Trim().Length > 0)
                        this.lav = Convert.ToDecimal(row["rl_mt_lav"]);
                    if (row["rl_mt_carb"].ToString().Trim().Length > 0)
                        this.carb = Convert.ToDecimal(row["rl_mt_carb"]);
                    if (row["rl_mt_franchise"].ToString().Trim().Length > 0)
                        this.franchise = Convert.ToDecimal(row["rl_mt_franchise"]);
                    if (row["rl_mt_retard"].ToString().Trim().Length > 0)
                        this.retard = Convert.ToDecimal(row["rl_mt_retard"]);
                    if (row["rl_mt_dommages"].ToString().Trim().Length > 0)
                        this.dommages = Convert.ToDecimal(row["rl_mt_dommages"]);
                    if (row["rl_kmdep"].ToString().Trim().Length > 0)
                        this.kmdep = Convert.ToInt32(row["rl_kmdep"]);
                    if (row["rl_kmret"].ToString().Trim().Length > 0)
                        this.kmret = Convert.ToInt32(row["rl_kmret"]);
                    if (row["rl_kmsup"].ToString().Trim().Length > 0)
                        this.kmsup = Convert.ToInt32(row["rl_kmsup"]);
                    this.refer = row["rl_refer"].ToString().Trim();
                    if (row["rl_avenant"].ToString().Trim().Length > 0)
                        this.avenant = Convert.ToInt32(row["rl_avenant"]);
                    this.livre = row["rl_livre"].ToString().Trim();
                    this.clos = row["rl_clos"].ToString().Trim();
                    if (row["rl_date_compta"].ToString().Trim().Length > 0)
                        this.date_compta = Convert.ToDateTime(row["rl_date_compta"]);
                    if (row["rl_nb_jour"].ToString().Trim().Length > 0)
                        this.nb_jours = Convert.ToInt32(row["rl_nb_jour"]);
                    //rod
                    bd.Cmd.CommandText = " select * from reservation_option_divers where rod_reservation=@rod_reservation";
                    // The same command object is reused for the option query; @rod_reservation
                    // takes the id just read from rl_num_reserv, not numContrat, so a lookup by
                    // contract still finds the options stored under the reservation number.
                    bd.AjouterParam("@rod_reservation", this.id);
                    DataTable dt2 = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt2);
                    // The option list is rebuilt from the rows read here, dropping any entries it
                    // held before the call.
                    this.liste_option.Clear();
                    foreach (DataRow row2 in dt2.Rows)
                    {
                        Option_divers option = new Option_divers(Convert.ToInt32(row2["rod_id"]), row2["rod_libelle"].ToString(),
                            Convert.ToInt32(row2["rod_tva"]), 0, true,
                            Convert.ToDecimal(row2["rod_ttc"].ToString()));

                        this.liste_option.Add(option);
                    }
                    // remise is read after the options, so an exception while building an option
                    // leaves remise unset for this load.
                    if (row["rl_remise"].ToString().Trim().Length > 0)
                        this.remise = Convert.ToDecimal(row["rl_remise"]);
                }
                else if (dt.Rows.Count == 0)
                {
                    // No matching row: the message names the number as a contract or a reservation
                    // depending on which column was searched.
                    if (estContrat)
                        System.Windows.Forms.MessageBox.Show("Contrat n°" + numContrat + " non trouvé ");
                    else
                        System.Windows.Forms.MessageBox.Show("Reservation n°" + numContrat + " non trouvé ");
                }
                else
                {
                    // Several matching rows: nothing is loaded and only a message box reports it.
                    if (estContrat)
                        System.Windows.Forms.MessageBox.Show("Plusieurs lignes trouvées pour le contrat n°" + (numContrat).ToString());
                    else
                        System.Windows.Forms.MessageBox.Show("Plusieurs lignes trouvées pour la réservation n°" + (numContrat).ToString());
                }
            }
            catch (Exception err)
            {
                // contrat is reset to 0 on any error, but fields assigned before the failure keep
                // their loaded values.
                contrat = 0;
                RecupErreur.ClassErreur.Erreur(txt + "\n" + err.ToString(), Class_var.Nversion_programme.ToString());
            }
        }

        /// <summary>
        /// Returns the next contract number for the agency and the year of date. The number is
        /// agency times 1,000,000 plus the last two year digits times 10,000, plus a running
        /// counter. Example: agency 3 and a year ending in 24 give a base of 3,240,000. Existing
        /// numbers between 3,240,000 and 3,250,000 are searched, and the result is their max plus
        /// 1, or 3,240,001 when none exist.
        /// </summary>
        public static int Num_contrat(DateTime date)
        {
            int num_contrat, init;
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // The company agency number is the default base and is replaced just below when
            // ComptaPaye.Class_agence.ag_id is positive.
            init = Form_infos_societe.infos_soc.num_agence * 1000000;
            int ag = ComptaPaye.Class_agence.ag_id;
            if (ag > 0)
                init = ComptaPaye.Class_agence.ag_id * 1000000;

            // Substring(2, 2) keeps the last two digits of a four-digit year, so a year ending in
            // 24 adds 240,000.
            num_contrat = init + Convert.ToInt32(date.Year.ToString().Substring(2, 2)) * 10000;
            // Both bounds are exclusive, so the base value itself is never matched, and the
            // counter stays below the next year's base only while fewer than 10,000 numbers are
            // used.
            bd.Cmd.CommandText = "select max(rl_contrat)+1 from reservation_loc where rl_contrat>@deb and rl_contrat<@fin";
            bd.AjouterParam("@deb", num_contrat);
            bd.AjouterParam("@fin", num_contrat + 10000);
            try
            {
                bd.Cmd.Connection.Open();
                // When no row is in range, max returns NULL and ExecuteScalar yields DBNull, which
                // Convert.ToInt32 rejects with the InvalidCastException handled below.
                int valeur = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                // Guards against a result below the base, for example a 0 from the scalar, by
                // restarting the counter at base plus 1.
                if (valeur < num_contrat)
                    valeur = num_contrat + 1;
                return valeur;
            }
            catch (InvalidCastException)
            {
                // The empty-range case: the first number of the year for this agency, base plus 1.
                return num_contrat + 1;
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                // 0 signals failure to the caller, since a valid number is always at least base
                // plus 1.
                return 0;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Inserts this object as a new reservation_loc row and rewrites its option rows. It
        /// returns the new id, or 0 after logging an error. id is overwritten with
        /// max(rl_num_reserv)+1 before Param runs.
        /// </summary>
        public int Creer_reservation()
        {
            // On an empty table max is NULL and the conversion below throws, which the inner catch
            // turns into id 1; with a current max of 41 the id becomes 42.
            string maj = "select max(rl_num_reserv)+1 from RESERVATION_loc";
            string pour_erreur = "";
            // The column list is narrower than what Param binds: rl_num_reserv, rl_dateconf,
            // rl_loginconf, rl_TVA, rl_clos and the closure and rl_date_compta columns are bound
            // but not named here. @rl_num_reserv is still used by the option statements below.
            string creer = "INSERT INTO RESERVATION_loc ( rl_date_dem," +
        "rl_login_dem,rl_client,rl_adrloc, rl_adrloc2," +
        "rl_cpostloc,rl_telloc,rl_bdisloc,rl_cat, rl_debut_loc," +
        "rl_fin_loc,rl_accompte,rl_vol,rl_lieu_liv, rl_raison," +
        "rl_mode_accompte, rl_vehicule,rl_longue_duree,rl_contrat " +
        " ,rl_date_contrat, rl_logincont " +
        " ,rl_cond_1,rl_cond_2,  rl_caution,rl_mode_caution, rl_lieu_ret " +
        " ,rl_mt_loc,rl_mt_livraison,rl_mt_ass2 ,rl_mt_lav,rl_mt_carb," +
        "rl_mt_franchise,rl_mt_retard, rl_mt_dommages,rl_kmdep,rl_kmret,rl_kmsup,rl_refer, rl_avenant," +
        "rl_livre,rl_nb_jour,rl_remise ,rl_agence " +
        " ) values( @rl_date_dem,@rl_login_dem,@rl_client,@rl_adrloc, " +
        "@rl_adrloc2,@rl_cpostloc,@rl_telloc,@rl_bdisloc,@rl_cat, " +
        "@rl_debut_loc,@rl_fin_loc,@rl_accompte,@rl_vol,@rl_lieu_liv, " +
        "@rl_raison,@rl_mode_accompte, @rl_vehicule,@rl_longue_duree,@rl_contrat " +
        " ,@rl_date_contrat,  @rl_logincont " +
        " ,@rl_cond_1,@rl_cond_2, @rl_caution,@rl_mode_caution, @rl_lieu_ret " +
        " ,@rl_mt_loc,@rl_mt_livraison,@rl_mt_ass2 ,@rl_mt_lav,@rl_mt_carb," +
        "@rl_mt_franchise,@rl_mt_retard, @rl_mt_dommages,@rl_kmdep,@rl_kmret,@rl_kmsup,@rl_refer, @rl_avenant," +
        "@rl_livre,@rl_nb_jour,@rl_remise,@rl_agence " +
        " )";
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // The connection is opened before the try, so an open failure propagates to the caller
            // instead of returning 0.
            bd.Cmd.Connection.Open();
            try
            {
                bd.Cmd.CommandText = maj;
                try
                {
                    // The number is read and then used by a separate INSERT, on the same open
                    // connection.
                    this.id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                }
                catch (Exception)
                {
                    // Any failure of the max query, including the NULL on an empty table, falls
                    // back to 1.
                    this.id = 1;
                }


                // Must follow the id assignment, because Param binds this.id as @rl_num_reserv,
                // and that keys the option rows.
                Param(ref bd);

                // Collects the bound values line by line so that the error log in the catch shows
                // what was being saved; each named parameter must exist, or the indexer throws.
                pour_erreur = bd.Cmd.Parameters["@rl_num_reserv"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_date_dem"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_login_dem"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_client"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_adrloc"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_adrloc2"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_cpostloc"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_bdisloc"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_telloc"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_cat"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_debut_loc"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_fin_loc"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_accompte"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_vol"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_nb_jour"].Value.ToString() + "\n"
                    + bd.Cmd.Parameters["@rl_lieu_liv"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_raison"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_dateconf"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_loginconf"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_mode_accompte"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_vehicule"].Value.ToString() + "\n"
                     + bd.Cmd.Parameters["@rl_longue_duree"].Value.ToString() + "\n";
                bd.Cmd.CommandText = creer;

                // Inserts the reservation row; the option work below only starts once this
                // succeeds.
                bd.Cmd.ExecuteNonQuery();

                //option 
                bd.Cmd.CommandText = "delete from reservation_option_divers where rod_reservation=@rl_num_reserv";
                // Clears any option rows already filed under this id before the current list is
                // written.
                bd.Cmd.ExecuteNonQuery();

                // One INSERT text is reused for every option; each pass binds that option's values
                // and executes.
                bd.Cmd.CommandText = "insert into reservation_option_divers (rod_reservation,rod_id,rod_libelle,rod_ttc,rod_tva) " +
                    " values (@rl_num_reserv,@rod_id,@rod_libelle,@rod_ttc,@rod_tva)";

                // Each pass binds the four option values under the same parameter names and
                // executes; with an empty list the reservation ends up with no option rows.
                foreach (Option_divers ligne in this.liste_option)
                {
                    bd.AjouterParam("@rod_id", ligne.id);
                    bd.AjouterParam("@rod_libelle", ligne.libelle);
                    bd.AjouterParam("@rod_ttc", ligne.ttc);
                    bd.AjouterParam("@rod_tva", ligne.tva);
                    bd.Cmd.ExecuteNonQuery();
                }
                // Returns the id computed above, which callers use as the reservation number.
                return (id);
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(pour_erreur + "\n" + err.ToString(), Class_var.Nversion_programme.ToString());
                // 0 means failure; statements executed before the error, such as the main INSERT
                // or the option delete, are not undone here.
                return 0;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Rewrites the row whose rl_num_reserv equals id with every bound field, then replaces its
        /// option rows with liste_option. It returns id, or 0 after logging an error.
        /// </summary>
        public int Modifier_reservation()
        {
            // Updates every column that Param binds, including the closure columns and
            // rl_date_compta, so a save writes all of them from the current field values.
            string modif = "UPDATE RESERVATION_loc " +
                    " SET   rl_date_dem=@rl_date_dem,rl_login_dem=@rl_login_dem, rl_client=@rl_client,rl_adrloc=@rl_adrloc, rl_adrloc2=@rl_adrloc2," +
                    "rl_cpostloc=@rl_cpostloc, rl_telloc=@rl_telloc,rl_bdisloc=@rl_bdisloc, rl_cat=@rl_cat, rl_debut_loc=@rl_debut_loc,rl_fin_loc=@rl_fin_loc," +
                    " rl_accompte=@rl_accompte,rl_vol=@rl_vol,rl_lieu_liv=@rl_lieu_liv, rl_raison=@rl_raison,rl_dateconf=@rl_dateconf, rl_loginconf=@rl_loginconf," +
                    "rl_mode_accompte=@rl_mode_accompte, rl_vehicule=@rl_vehicule,rl_longue_duree=@rl_longue_duree, rl_contrat=@rl_contrat" +
                    " ,rl_date_contrat=@rl_date_contrat, rl_logincont=@rl_logincont " +
                    " ,rl_cond_1=@rl_cond_1, rl_cond_2=@rl_cond_2,rl_caution=@rl_caution, rl_mode_caution=@rl_mode_caution, rl_lieu_ret=@rl_lieu_ret" +
                    " ,rl_mt_loc=@rl_mt_loc ,rl_TVA=@rl_TVA " +
                    " ,rl_mt_livraison=@rl_mt_livraison ,rl_mt_ass2=@rl_mt_ass2 ,rl_mt_lav=@rl_mt_lav,rl_mt_carb=@rl_mt_carb" +
                    " ,rl_mt_franchise=@rl_mt_franchise " +
                    " ,rl_mt_retard=@rl_mt_retard, rl_mt_dommages=@rl_mt_dommages,rl_kmdep=@rl_kmdep, rl_kmret=@rl_kmret,rl_kmsup=@rl_kmsup," +
                    "rl_refer=@rl_refer, rl_avenant=@rl_avenant,rl_livre=@rl_livre,rl_nb_jour=@rl_nb_jour, rl_clos=@rl_clos,rl_date_compta=@rl_date_compta" +
                    ",rl_remise=@rl_remise " +
                    " , rl_date_cloture=@rl_date_cloture, rl_agent_cloture=@rl_agent_cloture " +
                    " where rl_num_reserv=@rl_num_reserv ";
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = modif;
            try
            {
                // Binding happens before the connection opens, so a failure in Param, such as a
                // null lieu_liv, lands in the catch with no connection opened.
                Param(ref bd);
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();

                //option 
                bd.Cmd.CommandText = "delete from reservation_option_divers where rod_reservation=@rl_num_reserv";
                // Deletes the old option rows before the loop re-inserts them from liste_option,
                // so the stored options always end up matching the list, and an empty list removes
                // them all.
                bd.Cmd.ExecuteNonQuery();

                // Same per-option INSERT as in Creer_reservation, keyed by the same @rl_num_reserv
                // that the UPDATE used.
                bd.Cmd.CommandText = "insert into reservation_option_divers (rod_reservation,rod_id,rod_libelle,rod_ttc,rod_tva) " +
                    " values (@rl_num_reserv,@rod_id,@rod_libelle,@rod_ttc,@rod_tva)";

                // Each option is executed on its own, so a failure partway keeps the options
                // already inserted and drops the rest.
                foreach (Option_divers ligne in this.liste_option)
                {
                    bd.AjouterParam("@rod_id", ligne.id);
                    bd.AjouterParam("@rod_libelle", ligne.libelle);
                    bd.AjouterParam("@rod_ttc", ligne.ttc);
                    bd.AjouterParam("@rod_tva", ligne.tva);
                    bd.Cmd.ExecuteNonQuery();
                }
                // Returns the unchanged id; a WHERE that matched no row still returns id, because
                // the affected-row count is not checked.
                return (id);
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return 0;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Loads the reservation for a contract number through a wide join, filling the
        /// reservation_loc fields and the client, driver, category and location fields. It returns
        /// num_contrat on success and 0 when no row, several rows or an error occurs.
        /// </summary>
        public int Charger_reservation(int num_contrat)
        {
            // The vehicle, category, client and first person joins are inner joins, so a contract
            // without a matching vehicle, category or client row returns no row. Drivers, licences
            // and delivery or return locations are left joins and come back as NULL when absent.
            string maj = " SELECT rl_num_reserv,rl_date_dem,rl_login_dem,rl_client,rl_adrloc,  rl_adrloc2,rl_raison,  rl_cpostloc,rl_telloc,rl_bdisloc,rl_cat,rl_debut_loc,rl_fin_loc,  rl_nb_jour,rl_accompte,rl_mode_accompte,rl_vol,rl_lieu_liv,  rl_lieu_ret,rl_raison,rl_dateconf,rl_loginconf,rl_vehicule,  rl_longue_duree,rl_contrat,rl_date_contrat,rl_logincont,  rl_cond_1,rl_cond_2,rl_caution,rl_mode_caution,rl_mt_loc,rl_TVA,  rl_mt_livraison,rl_mt_ass2,rl_mt_lav,rl_mt_carb,rl_mt_franchise,rl_mt_retard,  rl_mt_dommages,rl_kmdep,rl_kmret,rl_kmsup,rl_refer,rl_avenant,  rl_livre,rl_clos,rl_date_compta, rl_remise,  catloc_franchise,catloc_descr,catloc_franch_min,catloc_rachat,catloc_prix_mensuel,catloc_km_lim,catloc_kmsup,  pers1.pers_nom " +
                ", pers1.pers_prenom, pers1.pers_adr1,pers1.pers_adr2,pers1.pers_cpost, pers1.pers_bdis,  pers1.pers_pays, pers1.pers_tel,pers1.pers_email, pers2.pers_nom as cond1_nom ,pers2.pers_prenom as cond1_prenom ,  pers2.pers_date_naiss as cond1_dn,  perm2.perm_num_permis as cond1_np, perm2.perm_date_permis as cond1_dp, perm2.perm_lieu_permis as cond1_lp, perm2.perm_delivre_par as cond1_par, pers2.pers_lieu_naiss as cond1_ln,  pers3.pers_nom as cond2_nom ,pers3.pers_prenom as cond2_prenom ,  pers3.pers_date_naiss as cond2_dn, pers3.pers_lieu_naiss as cond2_ln,  perm3.perm_num_permis as cond2_np, perm3.perm_date_permis as cond2_dp, perm3.perm_lieu_permis as cond2_lp, perm3.perm_delivre_par as cond2_par,  ldep.ll_code_lieu as idliv,ldep.ll_lieu as lieuliv,ldep.ll_prix as prixliv,  lret.ll_code_lieu as idret ,lret.ll_lieu as lieuret,lret.ll_prix as prixret " +
                " , vl_marque,vl_immat,vl_model,vl_dies,vl_cat " +
                "  FROM RESERVATION_loc join VEHICULE_loc on rl_vehicule=vl_num_vehic  join CATEGORIE_loc  on catloc_cat=vl_cat " +
                "join client_credit as c on cc_id=rl_client  join personne as pers1 on c.cc_pers=pers1.pers_id  left join client_credit as c1 on rl_cond_1=c1.cc_id " +
                " left join personne as pers2 on c1.cc_pers=pers2.pers_id  left join permis as perm2 on pers2.pers_id=perm2.perm_pers " +
                " left join client_credit as c2 on rl_cond_2=c2.cc_id  left join personne as pers3 on c2.cc_pers=pers3.pers_id " +
                " left join permis as perm3 on pers3.pers_id=perm3.perm_pers  left join lieu_livraison as ldep on rl_lieu_liv=ldep.ll_code_lieu  " +
                "left join lieu_livraison as lret on rl_lieu_ret=lret.ll_code_lieu  Where rl_contrat=@num_contrat";
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = maj;
            bd.AjouterParam("@num_contrat", num_contrat);
            bd.DataAdapter.SelectCommand = bd.Cmd;
            DataTable dt = new DataTable();
            try
            {
                // Fill opens and closes the connection itself, so no explicit Open is needed here.
                bd.DataAdapter.Fill(dt);
                // The caller gets 0 plus a message box for both zero and several matches, so the
                // return value alone cannot tell them apart.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de contrat à ce numéro !");
                    return 0;
                }
                else if (dt.Rows.Count > 1)
                {
                    MessageBox.Show("Trop de contrats à ce numéro ou problème de requête !");
                    return 0;
                }
                // From here on, an unguarded Convert of a NULL column throws and the catch returns
                // 0, so rl_cpostloc, pers_cpost, rl_cond_1 and the amount columns must be non-null
                // for a load to succeed.
                DataRow row = dt.Rows[0];
                this.id = Convert.ToInt32(row["rl_num_reserv"]);
                // Login and date are taken together only when the date is present; otherwise both
                // keep their previous values.
                if (row["rl_date_dem"].ToString() != "")
                {
                    this.date_demande = Convert.ToDateTime(row["rl_date_dem"]);
                    this.login_demande = row["rl_login_dem"].ToString();
                }
                this.cli_num = Convert.ToInt32(row["rl_client"]);
                this.adr_loc_1 = row["rl_adrloc"].ToString();
                this.adr_loc_2 = row["rl_adrloc2"].ToString();
                // Converting through ToString means a NULL postcode becomes an empty string, which
                // throws a FormatException.
                this.cpostloc = Convert.ToInt32(row["rl_cpostloc"].ToString());
                this.bdisloc = row["rl_bdisloc"].ToString();
                this.vol = row["rl_vol"].ToString();
                this.telloc = row["rl_telloc"].ToString();
                this.cat = row["rl_cat"].ToString();
                this.catloc_descr = row["catloc_descr"].ToString();
                // A NULL vehicle leaves the previous vehicule value in place.
                if (row["rl_vehicule"].ToString() != "")
                {
                    this.vehicule = Convert.ToInt32(row["rl_vehicule"].ToString());

                }
                this.debloc = Convert.ToDateTime(row["rl_debut_loc"].ToString());
                this.finloc = Convert.ToDateTime(row["rl_fin_loc"].ToString());
                // The location label comes from the ldep join and is set only when a location code
                // exists.
                if (row["rl_lieu_liv"].ToString() != "")
                {
                    this.lieu_liv = row["rl_lieu_liv"].ToString();
                    this.lieuliv_lib = row["lieuliv"].ToString();
                }
                if (row["rl_lieu_ret"].ToString() != "")
                {
                    this.lieuret = row["rl_lieu_ret"].ToString();
                    this.lieuret_lib = row["lieuret"].ToString();
                }
                //personnes  pers_nom
                this.cli_num = Convert.ToInt32(row["rl_client"]);
                this.pers_nom = row["pers_nom"].ToString();
                this.pers_prenom = row["pers_prenom"].ToString();
                this.pers_adr1 = row["pers_adr1"].ToString();
                this.pers_adr2 = row["pers_adr2"].ToString();
                // Same non-null requirement as rl_cpostloc, for the client person's postcode.
                this.pers_cpost = Convert.ToInt32(row["pers_cpost"].ToString());
                this.pers_bdis = row["pers_bdis"].ToString();
                this.pers_tel = row["pers_tel"].ToString();
                this.pers_pays = row["pers_pays"].ToString();
                this.pers_email = row["pers_email"].ToString();
                // Converted without a guard, because Param never stores rl_cond_1 as NULL; it
                // falls back to cli_num.
                this.cond1 = Convert.ToInt32(row["rl_cond_1"]);
                if (row["cond1_dn"].ToString().Trim().Length > 0)
                    this.cond1_date_naiss = Convert.ToDateTime(row["cond1_dn"]);
                if (row["cond1_dp"].ToString().Trim().Length > 0)
                    this.cond1_date_perm = Convert.ToDateTime(row["cond1_dp"]);
                this.cond1_lieu_naiss = row["cond1_ln"].ToString();
                this.cond1_lieu_perm = row["cond1_lp"].ToString();
                this.cond1_nom = row["cond1_nom"].ToString();
                this.cond1_num_perm = row["cond1_np"].ToString();
                this.cond1_prenom = row["cond1_prenom"].ToString();
                // The second driver block runs only when rl_cond_2 is set. Its dates are then
                // converted without guards, so a second driver with no birth date or licence date
                // makes the whole load fail.
                if (row["rl_cond_2"].ToString() != "")
                {
                    this.cond2 = Convert.ToInt32(row["rl_cond_2"]);
                    this.cond2_date_naiss = Convert.ToDateTime(row["cond2_dn"]);
                    this.cond2_date_perm = Convert.ToDateTime(row["cond2_dp"]);
                    this.cond2_lieu_naiss = row["cond2_ln"].ToString();
                    this.cond2_lieu_perm = row["cond2_lp"].ToString();
                    this.cond2_nom = row["cond2_nom"].ToString();
                    this.cond2_num_perm = row["cond2_np"].ToString();
                    this.cond2_prenom = row["cond2_prenom"].ToString();
                }
                //montant total
                this.accompte = Convert.ToDecimal(row["rl_accompte"]);
                // Mode columns are guarded because Param stores them as NULL when the amount is 0.
                if (row["rl_mode_accompte"].ToString().Trim() != "")
                {
                    this.mode_accompte = Convert.ToInt32(row["rl_mode_accompte"].ToString());
                }
                this.caution = Convert.ToDecimal(row["rl_caution"]);
                if (row["rl_mode_caution"].ToString().Trim() != "")
                {
                    this.mode_caution = Convert.ToInt32(row["rl_mode_caution"].ToString());
                }
                // Amounts are converted directly and must be non-null.
                this.loc = Convert.ToDecimal(row["rl_mt_loc"]);
                this.TVA = Convert.ToDecimal(row["rl_tva"]);

                this.livraison = Convert.ToDecimal(row["rl_mt_livraison"]);
                this.ass2 = Convert.ToDecimal(row["rl_mt_ass2"]);
                this.lav = Convert.ToDecimal(row["rl_mt_lav"]);
                this.carb = Convert.ToDecimal(row["rl_mt_carb"]);
                this.franchise = Convert.ToDecimal(row["rl_mt_franchise"]);
                this.retard = Convert.ToDecimal(row["rl_mt_retard"]);
                this.kmsup = Convert.ToDecimal(row["rl_kmsup"]);
                this.dommages = Convert.ToDecimal(row["rl_mt_dommages"]);
                //km
                this.kmdep = Convert.ToInt32(row["rl_kmdep"]);
                this.kmret = Convert.ToInt32(row["rl_kmret"]);
                this.raison = row["rl_raison"].ToString();
                this.longue_duree = row["rl_longue_duree"].ToString();
                // The confirmation date and login move together, mirroring the way Param binds
                // them.
                if (row["rl_dateconf"].ToString() != "")
                {
                    this.date_conf = Convert.ToDateTime(row["rl_dateconf"]);
                    this.loginconf = row["rl_loginconf"].ToString();
                }
                // A set contract number also requires a contract date, which is converted without
                // a guard.
                if (row["rl_contrat"].ToString() != "")
                {
                    this.contrat = Convert.ToInt32(row["rl_contrat"]);
                    this.date_contrat = Convert.ToDateTime(row["rl_date_contrat"]);
                    this.logincont = row["rl_logincont"].ToString();
                }
                this.refer = row["rl_refer"].ToString();
                if (row["rl_avenant"].ToString() != "")
                {
                    this.avenant = Convert.ToInt32(row["rl_avenant"]);
                }
                this.livre = row["rl_livre"].ToString();
                this.clos = row["rl_clos"].ToString();
                // A NULL accounting date leaves date_compta at its previous value.
                if (row["rl_date_compta"].ToString() != "")
                {
                    this.date_compta = Convert.ToDateTime(row["rl_date_compta"]);
                }
                this.nb_jours = Convert.ToInt32(row["rl_nb_jour"].ToString());
                // The category values come from the joined CATEGORIE_loc row; only the minimum is
                // guarded against NULL.
                this.catloc_franchise = Convert.ToDecimal(row["catloc_franchise"]);
                if (row["catloc_franch_min"].ToString() != "")
                    this.catloc_franch_min = Convert.ToDecimal(row["catloc_franch_min"]);
                //options 
                bd.Cmd.CommandText = " select * from reservation_option_divers where rod_reservation=@rod_reservation";
                // Options are read by reservation id rather than contract number, on the same
                // command, once the main row is loaded.
                bd.AjouterParam("@rod_reservation", this.id);
                DataTable dt2 = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt2);
                this.liste_option.Clear();
                foreach (DataRow row2 in dt2.Rows)
                {
                    Option_divers option = new Option_divers(Convert.ToInt32(row2["rod_id"]), row2["rod_libelle"].ToString(),
                        Convert.ToInt32(row2["rod_tva"]), 0, true,
                        Convert.ToDecimal(row2["rod_ttc"].ToString()));

                    this.liste_option.Add(option);
                }
                if (row["rl_remise"].ToString().Trim().Length > 0)
                    this.remise = Convert.ToDecimal(row["rl_remise"]);
                // Returns the contract number the caller passed, not id.
                return (num_contrat);
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                // Any conversion or query failure is logged and reported as 0, and fields set
                // before the error keep their new values.
                return 0;
            }
        }
        /// <summary>
        /// Deletes the reservation_loc row for id only while it has no contract number. It returns
        /// true whenever the statement runs without an exception, even if no row matched. Option
        /// rows are not deleted here.
        /// </summary>
        public bool Effacer_reservation()
        {
            // The rl_contrat is null condition makes the delete a no-op for any reservation that
            // already has a contract number.
            string effacer = "delete from reservation_loc where rl_num_reserv=@rl_num_reserv and rl_contrat is null";
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            bd.Cmd.CommandText = effacer;
            bd.AjouterParam("@rl_num_reserv", this.id);
            try
            {
                bd.Cmd.Connection.Open();
                bd.Cmd.ExecuteNonQuery();
                // The affected-row count is ignored, so true does not confirm that a row was
                // removed.
                return true;
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Stays 0 until a load sets it or Creer_reservation assigns max+1; Param,
        /// Modifier_reservation and Effacer_reservation all key on it.
        /// </summary>
        public int id = 0;

        /// <summary>
        /// Compared against the cutoff in Param; the date fields default to Class_var.date_null and
        /// are tested against it in Param.
        /// </summary>
        public DateTime date_demande = Class_var.date_null;
        public string login_demande = "";
        public int cli_num = 0;
        public string adr_loc_1 = "";
        public string adr_loc_2 = "";
        public int cpostloc = 0;
        public string bdisloc = "";
        public string telloc = "";
        public string cat = "";
        public DateTime debloc = Class_var.date_null;
        public DateTime finloc = Class_var.date_null;
        /// <summary>
        /// Param treats 0 as no amount and then stores mode_accompte as NULL.
        /// </summary>
        public decimal accompte = 0;
        public int mode_accompte = 0;
        public string vol = "";
        public string lieu_liv = "";
        public string raison = "";
        public DateTime date_conf = Class_var.date_null;
        public string loginconf = "";
        public int vehicule = 0;
        public string longue_duree = "";
        public int contrat = 0;
        public DateTime date_contrat = Class_var.date_null;
        public string logincont = "";
        /// <summary>
        /// A value of 0 means unset for both drivers; Param substitutes cli_num for cond1 and NULL
        /// for cond2.
        /// </summary>
        public int cond1 = 0;
        public int cond2 = 0;
        public decimal caution = 0;
        public int mode_caution = 0;
        public string lieuret = "";
        public decimal loc = 0;
        public decimal TVA = 0;
        public decimal livraison = 0;
        public decimal ass2 = 0;
        public decimal lav = 0;
        public decimal carb = 0;
        public decimal franchise = 0;
        public decimal retard = 0;
        public decimal dommages = 0;
        public int kmdep = 0;
        public int kmret = 0;
        public decimal kmsup = 0;
        public decimal remise = 0;
        //infos 
        public string refer = "";
        public int avenant = 0;
        public string livre = "";
        /// <summary>
        /// A non-empty value makes Param stamp the closure date and agent on every save.
        /// </summary>
        public string clos = "";
        public DateTime date_compta = Class_var.date_null;
        public int nb_jours = 0;
        /// <summary>
        /// Initialized so that Clear and Add in the load methods never meet null; the copy
        /// constructor shares this list instance.
        /// </summary>
        public List<Option_divers> liste_option = new List<Option_divers>();

        //personnes 
        public string pers_nom, pers_prenom, pers_adr1, pers_adr2, pers_bdis, pers_tel,
            pers_pays, pers_email;
        /// <summary>
        /// Filled only by Charger_reservation from the joined client person.
        /// </summary>
        public int pers_cpost = 0;

        //vehicule
        public string immat, marque, model, diesel;

        //baux
        public decimal catloc_franchise = 0, catloc_kmsup = 0, catloc_kmlim = 0, catloc_franch_min = 0;
        /// <summary>
        /// Filled only by Charger_reservation from the joined CATEGORIE_loc row.
        /// </summary>
        public string catloc_descr = "";

        //cond 1
        public string cond1_prenom, cond1_lieu_naiss, cond1_lieu_perm, cond1_nom,
          cond1_num_perm;
        /// <summary>
        /// Left at DateTime's default unless Charger_reservation finds a non-null birth date for
        /// the first driver.
        /// </summary>
        public DateTime cond1_date_naiss;
        public DateTime cond1_date_perm;

        //cond 2
        public string cond2_prenom, cond2_lieu_naiss, cond2_lieu_perm, cond2_nom,
            cond2_num_perm, cond2_delivre_par;
        public DateTime cond2_date_naiss;
        public DateTime cond2_date_perm;


        //lieu delivrance et retour
        public string lieuliv_lib;

        /// <summary>
        /// Set by Charger_reservation from the lret join only when rl_lieu_ret is non-empty;
        /// otherwise it keeps its earlier value.
        /// </summary>
        public string lieuret_lib;
    }

}
