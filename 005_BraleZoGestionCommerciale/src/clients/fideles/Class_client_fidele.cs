/*
 * Holds a loyalty client's data as public fields set by the caller. Enregistrer writes them in one
 * transaction: first the person row, which is either inserted with a new id from the agency's
 * range or updated; then the social-network row, which is deleted and rewritten; then the loyalty
 * card row, which is updated or inserted. The three constructor flags decide between insert and
 * update. After a commit, the two creation flags are cleared, so a later call on the same object
 * updates. Any failure rolls back everything, is reported through ClassErreur, and returns false.
 */
using System;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Client fidèle : sa personne (identité, adresse, téléphones, naissance, refus de
    /// sollicitation, effacement), ses réseaux (personne_reseau) et sa carte (client_fidele),
    /// enregistrés ensemble dans une transaction.
    /// </summary>
    public class Class_client_fidele
    {
        /// <summary>
        /// The caller must set this when the person already exists; when nvo_pers is true,
        /// Enregistrer computes it.
        /// </summary>
        public int pers_id = 0;
        public string nom = "";
        public string prenom = "";
        public string civ = "";
        public string adr1 = "";
        public string adr2 = "";
        public string tel = "";
        public string gsm = "";
        public string fax = "";
        public int cpost = 0;
        public string ville = "";
        public string email = "";
        public string facebook = "";
        public string twitter = "";
        public string code = "";
        public DateTime date_naiss = Convert.ToDateTime("01/01/1900");
        /// <summary>
        /// anonyme is stored as pers_effacer and refus as pers_refus, each as "O" or "N".
        /// </summary>
        public bool anonyme = false;
        public bool refus = false;

        private bool nvo_pers;
        private bool nvo_cli;
        private bool toute_personne;

        /// <param name="nvo_pers">la personne est à créer</param>
        /// <param name="nvo_cli">la carte de fidélité est à créer</param>
        /// <param name="toute_personne">la personne peut déjà être un client d'un autre fichier : sa carte est alors créée si elle manque</param>
        public Class_client_fidele(bool nvo_pers, bool nvo_cli, bool toute_personne)
        {
            this.nvo_pers = nvo_pers;
            this.nvo_cli = nvo_cli;
            this.toute_personne = toute_personne;
        }

        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                // @mat and @mat2 bound the ids reserved for the current agency: from ag_id *
                // _mult_ag to (ag_id + 1) * _mult_ag. For example, ag_id 2 with _mult_ag 100000
                // gives the range 200000 to 300000.
                bd.AjouterParam("@mat", BraleZo.ComptaPaye.Class_agence.ag_id * BraleZo.ComptaPaye.Class_var._mult_ag);
                bd.AjouterParam("@mat2", (BraleZo.ComptaPaye.Class_agence.ag_id + 1) * BraleZo.ComptaPaye.Class_var._mult_ag);
                if (nvo_pers)
                {
                    // Même numérotation des personnes par agence que les autres fichiers clients.
                    bd.Cmd.CommandText = "select max(pers_id) from personne where pers_id>@mat and pers_id<@mat2 ";
                    object o = bd.Cmd.ExecuteScalar();
                    // If the range has no person yet, the first id is the lower bound plus one
                    // (200001 in that example); otherwise it is the highest id plus one.
                    pers_id = (o == null || o == DBNull.Value) ? BraleZo.ComptaPaye.Class_agence.ag_id * BraleZo.ComptaPaye.Class_var._mult_ag + 1 : Convert.ToInt32(o) + 1;
                    bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ,pers_adr1,pers_adr2,pers_tel,pers_gsm,pers_fax,"
                        + "pers_cpost,pers_bdis,pers_email,pers_date_naiss,pers_refus,pers_effacer) "
                        + "values (@pers_id,@nom,@prenom,@civ,@adr1,@adr2,@tel,@gsm,@fax,@cpost,@ville,@email,@date_naiss,@refus,@effacer)";
                }
                else
                {
                    bd.Cmd.CommandText = "update personne set pers_nom=@nom,pers_prenom=@prenom,pers_civ=@civ,pers_adr1=@adr1,pers_adr2=@adr2,"
                        + "pers_tel=@tel,pers_gsm=@gsm,pers_fax=@fax,pers_cpost=@cpost,pers_bdis=@ville,pers_email=@email,"
                        + "pers_date_naiss=@date_naiss,pers_refus=@refus,pers_effacer=@effacer where pers_id=@pers_id";
                }
                // This catches an update requested while pers_id was left at 0. The rollback is
                // done here because the finally block only closes the connection.
                if (pers_id <= 0)
                {
                    MessageBox.Show("Le N° de personne n'a pas été calculé !");
                    bd.Trans.Rollback();
                    return false;
                }
                bd.AjouterParam("@pers_id", pers_id);
                bd.AjouterParam("@nom", nom);
                bd.AjouterParam("@prenom", prenom);
                bd.AjouterParam("@civ", civ);
                bd.AjouterParam("@adr1", adr1);
                bd.AjouterParam("@adr2", adr2);
                // Spaces are removed from the phone, mobile and fax numbers before they are
                // stored.
                bd.AjouterParam("@tel", tel.Replace(" ", ""));
                bd.AjouterParam("@gsm", gsm.Replace(" ", ""));
                bd.AjouterParam("@fax", fax.Replace(" ", ""));
                bd.AjouterParam("@cpost", cpost);
                bd.AjouterParam("@ville", ville);
                bd.AjouterParam("@email", email);
                bd.AjouterParam("@date_naiss", date_naiss);
                bd.AjouterParam("@refus", refus ? "O" : "N");
                bd.AjouterParam("@effacer", anonyme ? "O" : "N");
                bd.Cmd.ExecuteNonQuery();

                // The network row is replaced, not updated. It is recreated only when Facebook or
                // Twitter is filled in, so clearing both removes it.
                bd.Cmd.CommandText = "delete from personne_reseau where pr_pers=@pers_id";
                bd.Cmd.ExecuteNonQuery();
                if (facebook.Length > 0 || twitter.Length > 0)
                {
                    bd.AjouterParam("@facebook", facebook);
                    bd.AjouterParam("@twitter", twitter);
                    bd.Cmd.CommandText = "insert into personne_reseau (pr_pers,pr_facebook,pr_twitter) values (@pers_id,@facebook,@twitter)";
                    bd.Cmd.ExecuteNonQuery();
                }

                bd.AjouterParam("@code", code);
                // carte means the card already exists. For an existing client without
                // toute_personne, the card is assumed to exist and is updated. In every other
                // case, a count query decides between update and insert.
                bool carte = !nvo_cli;
                if (!carte || toute_personne)
                {
                    bd.Cmd.CommandText = "select count(*) from client_fidele where cf_pers=@pers_id";
                    carte = Convert.ToInt32(bd.Cmd.ExecuteScalar()) > 0;
                }
                if (carte)
                {
                    bd.Cmd.CommandText = "update client_fidele set cf_code=@code where cf_pers=@pers_id";
                }
                else
                {
                    // A new card starts with zero current points (written as the text '0'), zero
                    // cumulative points, and the active flag 'O'.
                    bd.Cmd.CommandText = "insert into client_fidele (cf_pers,cf_code,cf_points,cf_cumul_points,cf_actif) values (@pers_id,@code,'0',0,'O')";
                }
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                // These flags are cleared only after the commit, so saving again updates the rows
                // just created instead of inserting them twice.
                nvo_pers = false;
                nvo_cli = false;
                return true;
            }
            catch (Exception ex)
            {
                // Trans is null if opening the connection failed, so the rollback is attempted
                // inside its own try.
                try { bd.Trans.Rollback(); } catch (Exception) { }
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
