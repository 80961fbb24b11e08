/*
 * Holds one client vehicle as public fields. It loads the vehicle from the vehicule_cli table
 * through a typed table adapter, and saves it with parameterized SQL inside a transaction. The id
 * constructor fills the fields from a single matching row, while the full constructor sets them
 * directly without database access. Enregistrer first requires a client, then inserts when vc_id
 * is 0 (allocating max+1) or updates otherwise, and returns the resulting id through its out
 * parameter. Exceptions caught inside the try blocks go to the shared error logger.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using BraleZo.Printings;

namespace BraleZo.GestionCommerciale.garage
{
    class Class_vehicule
    {
        /// <summary>
        /// Zero, an empty string and Class_constantes.date_nulle act as "no value": Enregistrer
        /// sends them as DBNull. vc_type_mine and vc_chassis are the exception and are sent as they
        /// are. A vc_id of 0 marks a vehicle that Enregistrer will insert.
        /// </summary>
        public int vc_cli;
        public int vc_id;
        public string vc_immat = "";
        public int vc_modele;
        public int vc_annee;
        public DateTime vc_premimm;
        public DateTime vc_dernimm;
        public string vc_carb = "";
        public int vc_kmdep;
        public string vc_remarque = "";
        public string vc_num_serie = "";
        public int vc_type;
        public string vc_type_mine = "";
        public string vc_chassis = "";

        /// <summary>
        /// These are per instance and used only by charger_vehicule; Enregistrer goes through
        /// BD.ClassBD instead.
        /// </summary>
        datasets.gestion_comm gestion_comm = new GestionCommerciale.datasets.gestion_comm();
        datasets.gestion_commTableAdapters.vehicule_cliTableAdapter vehicule_cliTableAdapter = new datasets.gestion_commTableAdapters.vehicule_cliTableAdapter();

        public Class_vehicule() { }
        /// <summary>
        /// If zero or several rows match, only a message box appears and the fields keep their
        /// defaults, so vc_id stays 0 and a later Enregistrer would insert a new vehicle.
        /// </summary>
        public Class_vehicule(int veh_id) { charger_vehicule(veh_id); }
        /// <summary>
        /// No database access; the vc_id given here decides whether Enregistrer inserts (0) or
        /// updates.
        /// </summary>
        public Class_vehicule(int _vc_id, int _vc_cli, string _vc_immat, int _vc_modele, int _vc_annee, DateTime _vc_premimm,
        DateTime _vc_dernimm, string _vc_carb, int _vc_kmdep, string _vc_remarque, string _vc_num_serie, int _vc_type, string type_mine, string chassis)
        {
            vc_cli = _vc_cli;
            vc_id = _vc_id; vc_immat = _vc_immat; vc_modele = _vc_modele;
            vc_annee = _vc_annee; vc_premimm = _vc_premimm; vc_dernimm = _vc_dernimm;
            vc_carb = _vc_carb; vc_kmdep = _vc_kmdep; vc_remarque = _vc_remarque;
            vc_num_serie = _vc_num_serie; vc_type = _vc_type;
            vc_type_mine = type_mine;
            vc_chassis = chassis;
        }

        void charger_vehicule(int veh_id)
        {
            try
            {
                // The id is narrowed to short for FillBy_vehic.
                vehicule_cliTableAdapter.FillBy_vehic(gestion_comm.vehicule_cli, (short)veh_id);
                if (gestion_comm.vehicule_cli.Rows.Count == 0)
                    MessageBox.Show("ERREUR , Pas de véhicule trouvé !!!");
                else if (gestion_comm.vehicule_cli.Rows.Count > 1)
                    MessageBox.Show("ERREUR , Trop de véhicules trouvés !!!");
                else
                {
                    DataRow r = gestion_comm.vehicule_cli.Rows[0];
                    // Convert.ToInt16 and Convert.ToDateTime throw on a DBNull column, for example
                    // an empty vc_premimm. The catch below then logs it, leaving fields assigned
                    // before the failure with their new values and the rest unchanged.
                    vc_cli = Convert.ToInt16(r["vc_cli"]);
                    // vc_id comes from the argument, not from the row.
                    vc_id = veh_id;
                    vc_immat = r["vc_immat"].ToString();
                    vc_modele = Convert.ToInt16(r["vc_modele"]);
                    vc_annee = Convert.ToInt16(r["vc_annee"]);
                    vc_premimm = Convert.ToDateTime(r["vc_premimm"]);
                    vc_dernimm = Convert.ToDateTime(r["vc_dernimm"]);
                    vc_carb = r["vc_carb"].ToString();
                    vc_kmdep = Convert.ToInt32(r["vc_kmdep"]);
                    vc_remarque = r["vc_remarque"].ToString();
                    vc_num_serie = r["vc_num_serie"].ToString();
                    vc_type = Convert.ToInt16(r["vc_type"]);
                    vc_type_mine = r["vc_type_mine"].ToString();
                    vc_chassis = r["vc_chassis"].ToString();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The only rule checked is that a client is attached; vc_cli of 0 fails with a message.
        /// </summary>
        bool verifier()
        {
            try
            {
                if (vc_cli == 0)
                    {
                        MessageBox.Show("Client non attribué !");
                        return false;
                    }
                return true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Returns true after a commit, and false with _vc_id set to 0 on validation or database
        /// failure.
        /// </summary>
        public bool Enregistrer(out int _vc_id)
        {
            if (verifier())
            {
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(),
                Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // Opening the connection and starting the transaction happen outside the try, so
                // an exception here reaches the caller without a rollback.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                try
                {

                    bd.AjouterParam("@vc_cli", vc_cli);
                    // A DBNull placeholder keeps one parameter set for both branches; its real
                    // value is assigned once the id is known.
                    bd.AjouterParam("@vc_id", DBNull.Value);
                    bd.AjouterParam("@vc_immat", vc_immat);
                    if (vc_modele == 0)
                        bd.AjouterParam("@vc_modele", DBNull.Value);
                    else bd.AjouterParam("@vc_modele", vc_modele);
                    if (vc_annee == 0)
                        bd.AjouterParam("@vc_annee", DBNull.Value);
                    else bd.AjouterParam("@vc_annee", vc_annee);
                    if (vc_premimm == Variables.Class_constantes.date_nulle)
                        bd.AjouterParam("@vc_premimm", DBNull.Value);
                    else bd.AjouterParam("@vc_premimm", vc_premimm);
                    if (vc_dernimm == Variables.Class_constantes.date_nulle)
                        bd.AjouterParam("@vc_dernimm", DBNull.Value);
                    else bd.AjouterParam("@vc_dernimm", vc_dernimm);
                    if (vc_carb == "")
                        bd.AjouterParam("@vc_carb", DBNull.Value);
                    else bd.AjouterParam("@vc_carb", vc_carb);
                    if (vc_kmdep == 0)
                        bd.AjouterParam("@vc_kmdep", DBNull.Value);
                    else bd.AjouterParam("@vc_kmdep", vc_kmdep);
                    if (vc_remarque == "")
                        bd.AjouterParam("@vc_remarque", DBNull.Value);
                    else bd.AjouterParam("@vc_remarque", vc_remarque);
                    if (vc_num_serie == "")
                        bd.AjouterParam("@vc_num_serie", DBNull.Value);
                    else bd.AjouterParam("@vc_num_serie", vc_num_serie);
                    if (vc_type == 0)
                        bd.AjouterParam("@vc_type", DBNull.Value);
                    else bd.AjouterParam("@vc_type", vc_type);
                    bd.AjouterParam("@vc_type_mine", vc_type_mine);
                    bd.AjouterParam("@vc_chassis", vc_chassis);

                    if (vc_id == 0)
                    {
                        // The new id is max(vc_id)+1 read inside the same transaction, e.g. max 41
                        // gives 42. On an empty table max returns NULL, Convert.ToInt16 throws,
                        // and the catch falls back to 1.
                        bd.Cmd.CommandText = "select max(vc_id) from vehicule_cli";
                        try
                        {
                            vc_id = Convert.ToInt16(bd.Cmd.ExecuteScalar()) + 1;
                        }
                        catch (Exception)
                        {
                            vc_id = 1;
                        }
                        // The caller gets the new id even though it is only stored once the insert
                        // below succeeds; the outer catch resets it to 0 on failure.
                        _vc_id = vc_id;
                        bd.Cmd.Parameters["@vc_id"].Value = vc_id;
                        // Called with the current user id on the same command before the insert
                        // runs.
                        BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                        bd.Cmd.CommandText = "insert into vehicule_cli " +
                        " (vc_cli,vc_id,vc_immat,vc_modele,vc_annee,vc_premimm, vc_dernimm,vc_carb,vc_kmdep,vc_remarque,vc_num_serie,vc_type,vc_type_mine,vc_chassis) " +
                        " values (@vc_cli,@vc_id,@vc_immat,@vc_modele,@vc_annee,@vc_premimm, @vc_dernimm,@vc_carb,@vc_kmdep,@vc_remarque,@vc_num_serie,@vc_type,@vc_type_mine,@vc_chassis) ";

                        bd.Cmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // The update writes vc_id onto itself and matches the row by that same
                        // value; if no row has it, nothing is changed and true is still returned.
                        _vc_id = vc_id;
                        bd.Cmd.Parameters["@vc_id"].Value = vc_id;
                        bd.Cmd.CommandText = "update vehicule_cli set " +
                        " vc_cli=@vc_cli,vc_id=@vc_id,vc_immat=@vc_immat, " +
                        " vc_modele=@vc_modele,vc_annee=@vc_annee,vc_premimm=@vc_premimm, " +
                        " vc_dernimm=@vc_dernimm,vc_carb=@vc_carb,vc_kmdep=@vc_kmdep, " +
                        " vc_remarque=@vc_remarque,vc_num_serie=@vc_num_serie,vc_type=@vc_type " +
                        " ,vc_type_mine=@vc_type_mine,vc_chassis=@vc_chassis " +
                        " where vc_id=@vc_id";
                        bd.Cmd.ExecuteNonQuery();
                    }
                    // Commit precedes the return; the finally block closes the connection again,
                    // which this explicit close does not prevent.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    return true;
                }
                catch (Exception ex)
                {
                    // Any failure in the parameter, id or SQL steps rolls back the whole save, so
                    // a failed insert leaves no partial row.
                    _vc_id = 0;
                    bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    return false;
                }
                finally
                {
                    bd.Cmd.Connection.Close();
                }
            }
            else
            {
                // Validation failed: the database is not touched.
                _vc_id = 0;
                return false;
            }
        }
    }
}
