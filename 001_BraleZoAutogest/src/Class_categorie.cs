/*
 * Loads and saves one category row together with its price rows from prix_cat. The constructor
 * fills the fields and then reads the price rows into dt_prix, so the table matches the database
 * at construction time. creer_cat and modifier_cat each open one connection and transaction, bind
 * the category fields through param and run their insert or update. Then changer_prix replaces
 * every price row of the category inside the same transaction, and the transaction is committed
 * only when all of these steps succeed. Errors are logged through ClassErreur rather than thrown,
 * so callers see failure only as a false return or, when loading, as an empty table.
 */
using System;
using System.Linq;
using System.Data;
using BraleZo.BD;
using BraleZo.RecupErreur;
using System.Data.SqlClient;
using BraleZo.ComptaPaye;

namespace BraleZo.Autogest
{
    class Class_categorie
    {
         public string id="";
        public string descr="";
        public decimal franchise;
        public decimal rachat;
        public decimal min;
        public decimal prix_mensuel;
        public int km_lim;
        public decimal kmsup;
        public int duree_min;
        public string supprimee="";
        /// <summary>
        /// Holds the rows read from prix_cat, with columns pc_cat, pc_prix, pc_deb and pc_fin.
        /// changer_prix writes exactly these rows back, so before saving the table must be loaded
        /// or filled using those column names.
        /// </summary>
        public DataTable dt_prix = new DataTable();
        /// <summary>
        /// Leaves dt_prix empty and without columns. Saving such an object deletes every price row
        /// of the category and inserts none.
        /// </summary>
        public Class_categorie() { }

        public Class_categorie(string id, string descr, decimal franchise, decimal rachat, decimal min, decimal prix_mensuel, int km_lim, decimal kmsup,
         int duree_min, string supprimee)
        {
            try
            {
                this.id = id;
                this.descr = descr;
                this.franchise = franchise;
                this.rachat = rachat;
                this.min = min;
                this.prix_mensuel = prix_mensuel;
                this.km_lim = km_lim;
                this.kmsup = kmsup;
                this.duree_min = duree_min;
                this.supprimee = supprimee;

                // Charger_prix catches its own errors, so a failed load leaves dt_prix empty
                // without reaching the handler below.
                Charger_prix();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Autogest.Class_var.Nversion_programme.ToString());
            }
        }

        private void param(ref ClassBD bd)
        {
            bd.AjouterParam("@catloc_cat", id);
            bd.AjouterParam("@catloc_descr", descr);
            bd.AjouterParam("@catloc_franchise", franchise);
            bd.AjouterParam("@catloc_rachat", rachat);
            bd.AjouterParam("@catloc_franch_min", this.min);
            bd.AjouterParam("@catloc_prix_mensuel", prix_mensuel);
            bd.AjouterParam("@catloc_km_lim", km_lim);
            bd.AjouterParam("@catloc_kmsup", kmsup);
            bd.AjouterParam("@catloc_duree_min", duree_min);
            bd.AjouterParam("@catloc_supprimee", supprimee);


        }

        private bool changer_prix(ref ClassBD bd)
        {
            try
            {
                // Removes all existing rows first, so the rows in dt_prix become the complete new
                // set. Because this runs in the caller's transaction, a rollback restores the
                // deleted rows.
                bd.Cmd.CommandText = "delete from prix_cat where pc_cat=@catloc_cat";
                
                bd.Cmd.ExecuteNonQuery();
                // The three row parameters are added once with DBNull, and only their values
                // change per row, which lets one insert command run for every row.
                bd.AjouterParam("@pc_deb",DBNull.Value);
                bd.AjouterParam("@pc_fin",DBNull.Value);
                bd.AjouterParam("@pc_prix",DBNull.Value);
                bd.Cmd.CommandText = "insert into prix_cat (pc_cat,pc_deb,pc_fin,pc_prix) values(@catloc_cat,@pc_deb,@pc_fin,@pc_prix)";
                foreach(DataRow r in this.dt_prix.Rows)
                {
                    // Convert.ToInt16 throws for values outside -32768..32767 or values that
                    // cannot be converted. The catch then returns false and the caller rolls back.
                    bd.Cmd.Parameters["@pc_deb"].Value= Convert.ToInt16(r["pc_deb"]);
                    bd.Cmd.Parameters["@pc_fin"].Value= Convert.ToInt16(r["pc_fin"]);
                    bd.Cmd.Parameters["@pc_prix"].Value= Convert.ToDecimal(r["pc_prix"]);
                    bd.Cmd.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Autogest.Class_var.Nversion_programme.ToString());
                return false;
            }
        }

        public void Charger_prix()
        {
            // Uses its own ClassBD, separate from any save transaction.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.CommandText = "select pc_cat,pc_prix,pc_deb,pc_fin from prix_cat  where pc_cat=@id order by pc_deb";
                bd.AjouterParam("@id", id);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // Clear drops the rows but keeps the columns from an earlier fill, so a reload
                // replaces the rows instead of appending to them.
                this.dt_prix.Clear();
                // Fill opens and closes a closed connection by itself, and the rows arrive ordered
                // by pc_deb.
                bd.DataAdapter.Fill(this.dt_prix);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Autogest.Class_var.Nversion_programme.ToString());
            }
        }

        public bool creer_cat()
        {
            string requete = @"insert into categorie_loc(catloc_cat,catloc_descr,catloc_franchise,catloc_rachat, catloc_franch_min,
            catloc_prix_mensuel,catloc_km_lim,catloc_kmsup,catloc_duree_min,catloc_supprimee)
             values(@catloc_cat, @catloc_descr,@catloc_franchise,@catloc_rachat,@catloc_franch_min,@catloc_prix_mensuel, @catloc_km_lim,@catloc_kmsup,
             @catloc_duree_min,@catloc_supprimee )";

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            bd.Cmd.CommandText = requete;
            // Open and BeginTransaction run before the try, so a failure there reaches the caller
            // instead of being logged.
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                this.param(ref bd);

                bd.Cmd.ExecuteNonQuery();
                // A false result means changer_prix has already logged the error, and the category
                // insert is undone along with it.
                if(changer_prix(ref bd)==true)
                {
                    bd.Trans.Commit();
                    return true;
                }
                else
                {
                    bd.Trans.Rollback();
                    return false;
                }

            }
            catch (Exception ex)
            {
                bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Autogest.Class_var.Nversion_programme.ToString());
                return false;
            }
            finally
            {
                // Runs on every path, after the commit or rollback and including the early
                // returns.
                bd.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Follows the same flow as creer_cat, with an update keyed on catloc_cat. If no row
        /// matches, the update changes nothing, but the price rows are still replaced and true is
        /// returned.
        /// </summary>
        public bool modifier_cat()
        {
            string requete = @" update categorie_loc set  catloc_descr=@catloc_descr,catloc_franchise=@catloc_franchise,catloc_rachat=@catloc_rachat, catloc_franch_min=@catloc_franch_min,
            catloc_prix_mensuel=@catloc_prix_mensuel, catloc_km_lim=@catloc_km_lim,catloc_kmsup=@catloc_kmsup,
             catloc_duree_min=@catloc_duree_min, catloc_supprimee=@catloc_supprimee where catloc_cat=@catloc_cat";

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            bd.Cmd.CommandText = requete;
            bd.Cmd.Connection.Open();
            bd.Trans = bd.Cmd.Connection.BeginTransaction();
            bd.Cmd.Transaction = bd.Trans;
            try
            {
                this.param(ref bd);

                bd.Cmd.ExecuteNonQuery();
                if (changer_prix(ref bd))
                {
                    bd.Trans.Commit();
                    return true;
                }
                else
                {
                    bd.Trans.Rollback();
                    return false;
                }
            }
            catch (Exception ex)
            {
                bd.Trans.Rollback();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + BraleZo.Autogest.Class_var.Nversion_programme.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
