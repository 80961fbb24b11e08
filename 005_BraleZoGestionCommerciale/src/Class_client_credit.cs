/*
 * Reads a credit client together with its person record and bank details into public fields, and
 * writes those fields back to the database. Charger fills the fields from a join of client_credit
 * with personne, then adds the account label from plan_comptable and the first banque_personne
 * row. Enregistrer saves the person, the client and the bank row in one transaction. The nvo_pers
 * and nvo_cli flags choose between insert and update, and they are cleared after a commit. The
 * Lire, Texte, Entier and Montant helpers read rows and turn DBNull into an empty string or zero.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Client en compte (table client_credit) et sa personne (table personne, adresse,
    /// naissance) avec sa banque (banque_personne) : chargé par son numéro, enregistré
    /// par Enregistrer (nouvelle personne / nouveau client ou modification).
    /// </summary>
    public partial class Class_client_credit : IDisposable
    {
        /// <summary>Numéro du client (cc_id).</summary>
        public int cli_id;
        /// <summary>Numéro de la personne (cc_pers, pers_id).</summary>
        public int pers_id;
        /// <summary>Poste comptable du client (cc_poste).</summary>
        public int cli_poste;
        /// <summary>Libellé du poste du client (plan_comptable).</summary>
        public string intitule = "";

        /// <summary>
        /// These person fields map to the pers_* columns, with ville stored in pers_bdis. Charger
        /// fills them and Enregistrer writes them back.
        /// </summary>
        public string nom = "";
        public string prenom = "";
        public string civ = "";
        public string tel = "";
        public string gsm = "";
        public string fax = "";
        public string email = "";
        public string adr1 = "";
        public string adr2 = "";
        public int cpost;
        public string ville = "";
        public string pays = "";
        /// <summary>
        /// Charger keeps the 1900-01-01 default when pers_date_naiss is null, and Enregistrer
        /// writes whatever value is here. A person saved without a birth date therefore gets
        /// 1900-01-01.
        /// </summary>
        public DateTime date_naiss = new DateTime(1900, 1, 1);
        public string lieu_naiss = "";

        /// <summary>
        /// These fields mirror the client_credit columns of the same name. Enregistrer never writes
        /// cc_impaye: an insert stores 0 and an update leaves the column unchanged.
        /// </summary>
        public string cc_detail = "";
        public string cc_douteux = "";
        public decimal cc_caution;
        public decimal cc_a_facturer;
        public string cc_carb = "";
        public string cc_remarque = "";
        public int cc_nb_fac;
        public string cc_verrou = "";
        public int cc_date_verrou;
        public string cc_suivi_vehic = "";
        public string cc_type = "";
        /// <summary>
        /// These defaults apply only to a new client. Charger replaces them with the trimmed column
        /// value, or with an empty string when the column is null.
        /// </summary>
        public string cc_actif = "O";
        public string cc_afacturage = "N";
        /// <summary>Délai de réglement (cc_delai_reglement) et son type (cc_delai_type).</summary>
        public int delai_reglement;
        public string type_delai = "";
        public decimal _cc_montant_max_mois;
        public string _cc_mode_reglement = "";
        public bool forcer_km;
        /// <summary>Cadeaux offerts par mois au plus (cc_nb_limite_cadeau, 0 : sans limite).</summary>
        public int nb_limite_cadeau;
        /// <summary>Pas de récapitulatif des immatriculations (cc_recap_immat à faux).</summary>
        public bool pas_recap_immat;

        /// <summary>Montant impayé (cc_impaye).</summary>
        public decimal Impayé;
        /// <summary>Montant à facturer (cc_a_facturer).</summary>
        public decimal A_Facturer;
        /// <summary>Montant réglé : les appelants ne disent pas d'où il se lit ; reste à 0.</summary>
        public decimal Réglé;

        /// <summary>
        /// Banking fields are loaded from the first banque_personne row of the person. Enregistrer
        /// writes them only when banq_iban or banq_compte is not empty.
        /// </summary>
        public string banq_code_banque = "";
        public string banq_code_guichet = "";
        public string banq_compte = "";
        public string banq_cle_rib = "";
        public string banq_iban = "";
        public string banq_bic = "";

        // Les champs suivants sont lus et remplis par la fiche client, mais aucune colonne du
        // schéma ne les porte : ils ne sont ni chargés ni enregistrés.
        public string siret = "";
        public int nsal;
        public int nutil;
        public int region = -1;
        public int util = -1;
        public int vendeur;
        public bool refus;
        public bool anonyme;
        public bool envoi_bon_wacom;
        public bool imprime_bon;
        public string num_permis = "";
        public string lieu_permis = "";
        public string delivre_par = "";
        public DateTime date_permis = new DateTime(1900, 1, 1);
        public int client_facturé;
        public int pays_vente_id;
        public string ref_fac = "";
        public int _sous_type;
        public object Tag;

        /// <summary>
        /// Both flags stay false for a client loaded by number, so Enregistrer updates it. They are
        /// reset after a successful commit, so a second save also updates.
        /// </summary>
        bool nvo_pers;
        bool nvo_cli;

        /// <summary>
        /// Nouveau client : nvo_pers crée une personne, nvo_cli crée le client.
        /// </summary>
        public Class_client_credit(bool nvo_pers, bool nvo_cli)
        {
            this.nvo_pers = nvo_pers;
            this.nvo_cli = nvo_cli;
        }

        /// <summary>
        /// These constructors all pass through the three-argument constructor, with no connection
        /// and solde set to false.
        /// </summary>
        public Class_client_credit(int num_cli) : this(num_cli, (ClassBD)null, false) { }

        public Class_client_credit(int num_cli, bool solde) : this(num_cli, (ClassBD)null, solde) { }

        public Class_client_credit(int num_cli, ClassBD bd) : this(num_cli, bd, false) { }

        /// <summary>
        /// Charge le client num_cli par bd (une nouvelle connexion si bd est nul). Les appelants
        /// ne disent pas ce que change le troisième argument : il est sans effet.
        /// </summary>
        public Class_client_credit(int num_cli, ClassBD bd, bool solde)
        {
            // Charger catches its own errors. A missing client leaves every field at its default,
            // including cli_id 0.
            Charger(num_cli, bd);
        }

        /// <summary>
        /// Builds a connection from the Class_var settings without opening it. Lire and Enregistrer
        /// open it when they need it.
        /// </summary>
        private static ClassBD NouvelleBd()
        {
            return new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        }

        private static DataTable Lire(ClassBD bd, string req, int id)
        {
            // A separate command leaves the caller's command, parameters and transaction
            // untouched.
            System.Data.Common.DbCommand cmd = bd.Cmd.Connection.CreateCommand();
            cmd.Transaction = bd.Cmd.Transaction;
            cmd.CommandText = req;
            System.Data.Common.DbParameter p = cmd.CreateParameter();
            p.ParameterName = "@id";
            p.Value = id;
            cmd.Parameters.Add(p);
            DataTable dt = new DataTable();
            // The connection is opened and closed here only when it arrives closed. A caller that
            // already holds an open connection inside a transaction keeps it open.
            bool ouvrir = bd.Cmd.Connection.State != ConnectionState.Open;
            if (ouvrir) bd.Cmd.Connection.Open();
            try
            {
                using (System.Data.Common.DbDataReader r = cmd.ExecuteReader())
                {
                    dt.Load(r);
                }
            }
            finally
            {
                if (ouvrir) bd.Cmd.Connection.Close();
            }
            return dt;
        }

        private static string Texte(DataRow r, string col)
        {
            // Text values are trimmed, and null becomes an empty string.
            return r[col] == DBNull.Value ? "" : r[col].ToString().Trim();
        }

        private static int Entier(DataRow r, string col)
        {
            // Null or blank text gives 0. Any other non-numeric text makes Convert.ToInt32 throw,
            // and the caller's catch handles it.
            return r[col] == DBNull.Value || r[col].ToString().Trim() == "" ? 0 : Convert.ToInt32(r[col]);
        }

        private static decimal Montant(DataRow r, string col)
        {
            // A null amount becomes 0. Controler2facsNonReglees relies on this, so a client with
            // no entries or no invoice compares as 0.
            return r[col] == DBNull.Value ? 0 : Convert.ToDecimal(r[col]);
        }

        private void Charger(int num_cli, ClassBD bd)
        {
            try
            {
                if (bd == null) bd = NouvelleBd();
                // Because this is an inner join, a client whose personne row is missing returns no
                // row and is treated as not found.
                DataTable dt = Lire(bd, "select * from client_credit join personne on pers_id=cc_pers where cc_id=@id", num_cli);
                if (dt.Rows.Count == 0)
                {
                    return;
                }
                DataRow r = dt.Rows[0];
                cli_id = Entier(r, "cc_id");
                pers_id = Entier(r, "pers_id");
                cli_poste = Entier(r, "cc_poste");
                nom = Texte(r, "pers_nom");
                prenom = Texte(r, "pers_prenom");
                civ = Texte(r, "pers_civ");
                tel = Texte(r, "pers_tel");
                gsm = Texte(r, "pers_gsm");
                fax = Texte(r, "pers_fax");
                email = Texte(r, "pers_email");
                adr1 = Texte(r, "pers_adr1");
                adr2 = Texte(r, "pers_adr2");
                cpost = Entier(r, "pers_cpost");
                ville = Texte(r, "pers_bdis");
                pays = Texte(r, "pers_pays");
                // The birth date is replaced only when the column has a value. Otherwise the
                // 1900-01-01 default stays.
                if (r["pers_date_naiss"] != DBNull.Value) date_naiss = Convert.ToDateTime(r["pers_date_naiss"]);
                lieu_naiss = Texte(r, "pers_lieu_naiss");
                cc_detail = Texte(r, "cc_detail");
                cc_douteux = Texte(r, "cc_douteux");
                cc_caution = Montant(r, "cc_caution");
                cc_a_facturer = Montant(r, "cc_a_facturer");
                // A_Facturer and cc_a_facturer start with the same value after loading. Only
                // cc_a_facturer is saved.
                A_Facturer = cc_a_facturer;
                Impayé = Montant(r, "cc_impaye");
                cc_carb = Texte(r, "cc_carb");
                cc_remarque = Texte(r, "cc_remarque");
                cc_nb_fac = Entier(r, "cc_nb_fac");
                cc_verrou = Texte(r, "cc_verrou");
                cc_date_verrou = Entier(r, "cc_date_verrou");
                cc_suivi_vehic = Texte(r, "cc_suivi_vehic");
                cc_type = Texte(r, "cc_type");
                cc_actif = Texte(r, "cc_actif");
                cc_afacturage = Texte(r, "cc_afacturage");
                delai_reglement = Entier(r, "cc_delai_reglement");
                type_delai = Texte(r, "cc_delai_type");
                _cc_montant_max_mois = Montant(r, "cc_montant_max_mois");
                _cc_mode_reglement = Texte(r, "cc_mode_reglement");
                // forcer_km is true only when the column holds the boolean true. Null counts as
                // false.
                forcer_km = r["cc_forcer_km"] is bool && (bool)r["cc_forcer_km"];
                nb_limite_cadeau = Entier(r, "cc_nb_limite_cadeau");
                // The flag is inverted: only a stored false sets pas_recap_immat. A null column
                // therefore gives false here, and Enregistrer then saves cc_recap_immat as true.
                pas_recap_immat = r["cc_recap_immat"] is bool && !(bool)r["cc_recap_immat"];

                // The account label is looked up only for a positive account number. Otherwise
                // intitule stays empty.
                if (cli_poste > 0)
                {
                    DataTable dp = Lire(bd, "select pc_intitule from plan_comptable where pc_poste=@id", cli_poste);
                    if (dp.Rows.Count > 0) intitule = Texte(dp.Rows[0], "pc_intitule");
                }
                // Only the first bank row is read, even when the person has several.
                DataTable db = Lire(bd, "select * from banque_personne where bp_pers=@id", pers_id);
                if (db.Rows.Count > 0)
                {
                    banq_code_banque = Texte(db.Rows[0], "bp_code_banque");
                    banq_code_guichet = Texte(db.Rows[0], "bp_code_guichet");
                    banq_compte = Texte(db.Rows[0], "bp_compte");
                    banq_cle_rib = Texte(db.Rows[0], "bp_cle_rib");
                    banq_iban = Texte(db.Rows[0], "bp_iban");
                    banq_bic = Texte(db.Rows[0], "bp_bic");
                }
            }
            catch (Exception ex)
            {
                // The error is logged with the current company name and update number. Fields read
                // before the failure keep their new values.
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enregistre la personne, le client et sa banque dans une transaction : 1 si enregistré, 0 sinon.
        /// </summary>
        public int Enregistrer()
        {
            // Each save uses a fresh connection. It is closed on every exit path: after the
            // commit, on the pers_id check and in the catch.
            ClassBD bd = NouvelleBd();
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                // Attaching the transaction to the shared command runs every statement of this
                // save inside it. Any failure then rolls back the person, the client and the bank
                // row together.
                bd.Cmd.Transaction = bd.Trans;
                // @mat and @mat2 bound the person numbers of the current agency. For example, with
                // ag_id 2 and _mult_ag 100000, new numbers fall strictly between 200000 and
                // 300000.
                bd.AjouterParam("@mat", BraleZo.ComptaPaye.Class_agence.ag_id * BraleZo.ComptaPaye.Class_var._mult_ag);
                bd.AjouterParam("@mat2", (BraleZo.ComptaPaye.Class_agence.ag_id + 1) * BraleZo.ComptaPaye.Class_var._mult_ag);
                if (nvo_pers)
                {
                    bd.Cmd.CommandText = "select max(pers_id) from personne where pers_id>@mat and pers_id<@mat2 ";
                    object o = bd.Cmd.ExecuteScalar();
                    // When no person exists yet in that range, the first number is
                    // ag_id*_mult_ag+1 (200001 in the example above). Otherwise it is the highest
                    // number plus 1.
                    pers_id = (o == null || o == DBNull.Value) ? BraleZo.ComptaPaye.Class_agence.ag_id * BraleZo.ComptaPaye.Class_var._mult_ag + 1 : Convert.ToInt32(o) + 1;
                    bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ,pers_adr1,pers_adr2,pers_tel,pers_gsm,pers_fax,"
                        + "pers_cpost,pers_bdis,pers_email,pers_pays,pers_date_naiss,pers_lieu_naiss) "
                        + "values (@pers_id,@nom,@prenom,@civ,@adr1,@adr2,@tel,@gsm,@fax,@cpost,@ville,@email,@pays,@date_naiss,@lieu_naiss)";
                }
                else
                {
                    bd.Cmd.CommandText = "update personne set pers_nom=@nom,pers_prenom=@prenom,pers_civ=@civ,pers_adr1=@adr1,pers_adr2=@adr2,"
                        + "pers_tel=@tel,pers_gsm=@gsm,pers_fax=@fax,pers_cpost=@cpost,pers_bdis=@ville,pers_email=@email,pers_pays=@pays,"
                        + "pers_date_naiss=@date_naiss,pers_lieu_naiss=@lieu_naiss where pers_id=@pers_id";
                }
                // This catches an update of a person that was never loaded (pers_id 0) before any
                // statement runs. The transaction is then rolled back and 0 is returned.
                if (pers_id <= 0)
                {
                    MessageBox.Show("Le N° de personne n'a pas été calculé !");
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    return 0;
                }
                // Parameters are added once on the shared command. The client statement and the
                // bank statements reuse @pers_id without adding it again.
                bd.AjouterParam("@pers_id", pers_id);
                bd.AjouterParam("@nom", nom);
                bd.AjouterParam("@prenom", prenom);
                bd.AjouterParam("@civ", civ);
                bd.AjouterParam("@adr1", adr1);
                bd.AjouterParam("@adr2", adr2);
                // Spaces are stripped from phone, mobile and fax numbers before storage, so "06 12
                // 34" is saved as "0612 34" without any spaces, that is "061234".
                bd.AjouterParam("@tel", tel.Replace(" ", ""));
                bd.AjouterParam("@gsm", gsm.Replace(" ", ""));
                bd.AjouterParam("@fax", fax.Replace(" ", ""));
                bd.AjouterParam("@cpost", cpost);
                bd.AjouterParam("@ville", ville);
                bd.AjouterParam("@email", email);
                bd.AjouterParam("@pays", pays);
                bd.AjouterParam("@date_naiss", date_naiss);
                bd.AjouterParam("@lieu_naiss", lieu_naiss);
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                bd.Cmd.ExecuteNonQuery();

                if (nvo_cli)
                {
                    // The client number is the person number, as the other client inserts do.
                    cli_id = pers_id;
                    bd.Cmd.CommandText = "insert into client_credit (cc_pers,cc_id,cc_poste,cc_detail,cc_douteux,cc_caution,cc_a_facturer,cc_impaye,"
                        + "cc_carb,cc_remarque,cc_nb_fac,cc_verrou,cc_date_verrou,cc_suivi_vehic,cc_type,cc_actif,cc_afacturage,cc_delai_reglement,"
                        + "cc_delai_type,cc_montant_max_mois,cc_mode_reglement,cc_date_creation,cc_forcer_km,cc_recap_immat) "
                        + "values (@pers_id,@cc_id,@cc_poste,@cc_detail,@cc_douteux,@cc_caution,@cc_a_facturer,0,"
                        + "@cc_carb,@cc_remarque,@cc_nb_fac,@cc_verrou,@cc_date_verrou,@cc_suivi_vehic,@cc_type,@cc_actif,@cc_afacturage,@cc_delai_reglement,"
                        + "@cc_delai_type,@cc_montant_max_mois,@cc_mode_reglement,@cc_date_creation,@cc_forcer_km,@cc_recap_immat)";
                    // The creation date is set only on insert. An update leaves cc_date_creation
                    // unchanged.
                    bd.AjouterParam("@cc_date_creation", DateTime.Now);
                }
                else
                {
                    // An update rewrites the person link and every editable column, but not
                    // cc_impaye or cc_date_creation.
                    bd.Cmd.CommandText = "update client_credit set cc_pers=@pers_id,cc_poste=@cc_poste,cc_detail=@cc_detail,cc_douteux=@cc_douteux,"
                        + "cc_caution=@cc_caution,cc_a_facturer=@cc_a_facturer,cc_carb=@cc_carb,cc_remarque=@cc_remarque,cc_nb_fac=@cc_nb_fac,"
                        + "cc_verrou=@cc_verrou,cc_date_verrou=@cc_date_verrou,cc_suivi_vehic=@cc_suivi_vehic,cc_type=@cc_type,cc_actif=@cc_actif,"
                        + "cc_afacturage=@cc_afacturage,cc_delai_reglement=@cc_delai_reglement,cc_delai_type=@cc_delai_type,"
                        + "cc_montant_max_mois=@cc_montant_max_mois,cc_mode_reglement=@cc_mode_reglement,cc_forcer_km=@cc_forcer_km,"
                        + "cc_recap_immat=@cc_recap_immat where cc_id=@cc_id";
                }
                bd.AjouterParam("@cc_id", cli_id);
                bd.AjouterParam("@cc_poste", cli_poste);
                bd.AjouterParam("@cc_detail", cc_detail);
                bd.AjouterParam("@cc_douteux", cc_douteux);
                bd.AjouterParam("@cc_caution", cc_caution);
                bd.AjouterParam("@cc_a_facturer", cc_a_facturer);
                bd.AjouterParam("@cc_carb", cc_carb);
                bd.AjouterParam("@cc_remarque", cc_remarque);
                bd.AjouterParam("@cc_nb_fac", cc_nb_fac);
                bd.AjouterParam("@cc_verrou", cc_verrou);
                bd.AjouterParam("@cc_date_verrou", cc_date_verrou);
                bd.AjouterParam("@cc_suivi_vehic", cc_suivi_vehic);
                bd.AjouterParam("@cc_type", cc_type);
                bd.AjouterParam("@cc_actif", cc_actif);
                bd.AjouterParam("@cc_afacturage", cc_afacturage);
                bd.AjouterParam("@cc_delai_reglement", delai_reglement);
                bd.AjouterParam("@cc_delai_type", type_delai);
                bd.AjouterParam("@cc_montant_max_mois", _cc_montant_max_mois);
                bd.AjouterParam("@cc_mode_reglement", _cc_mode_reglement);
                bd.AjouterParam("@cc_forcer_km", forcer_km);
                // The stored column keeps the positive sense: pas_recap_immat true is saved as
                // cc_recap_immat false.
                bd.AjouterParam("@cc_recap_immat", !pas_recap_immat);
                bd.Cmd.ExecuteNonQuery();

                // When both the IBAN and the account number are empty, the existing bank row is
                // neither deleted nor changed.
                if (banq_iban != "" || banq_compte != "")
                {
                    // Deleting before inserting leaves exactly one bank row for the person after
                    // this save.
                    bd.Cmd.CommandText = "delete from banque_personne where bp_pers=@pers_id";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = "insert into banque_personne (bp_pers,bp_code_banque,bp_code_guichet,bp_compte,bp_cle_rib,bp_bic,bp_iban) "
                        + "values (@pers_id,@bp_code_banque,@bp_code_guichet,@bp_compte,@bp_cle_rib,@bp_bic,@bp_iban)";
                    bd.AjouterParam("@bp_code_banque", banq_code_banque);
                    bd.AjouterParam("@bp_code_guichet", banq_code_guichet);
                    bd.AjouterParam("@bp_compte", banq_compte);
                    bd.AjouterParam("@bp_cle_rib", banq_cle_rib);
                    bd.AjouterParam("@bp_bic", banq_bic);
                    bd.AjouterParam("@bp_iban", banq_iban);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                nvo_pers = false;
                nvo_cli = false;
                return 1;
            }
            catch (Exception ex)
            {
                // The rollback is wrapped in its own try because the transaction may never have
                // started, for example when Open failed.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return 0;
            }
        }

        /// <summary>
        /// Poste 418 (factures à établir) du client : son poste 411 dont la racine devient 418.
        /// Renvoie 0 quand le client n'a pas de poste 411.
        /// </summary>
        public static int CalculerPoste418(int cli_id, int cli_poste)
        {
            // Replaces the first three digits of a 411 account with 418. For example, 41100125
            // becomes "418" plus "00125", which gives 41800125. Any account that does not start
            // with 411 gives 0.
            string p = cli_poste.ToString();
            if (!p.StartsWith("411")) return 0;
            return Convert.ToInt32("418" + p.Substring(3));
        }

        public static int CalculerPoste418(int cli_id, ClassBD bd)
        {
            // Loads the client only to read its account. An unknown client keeps account 0, which
            // does not start with 411, so the result is 0.
            return CalculerPoste418(cli_id, new Class_client_credit(cli_id, bd, false).cli_poste);
        }

        public void Dispose()
        {
        }
    }
}
