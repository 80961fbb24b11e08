/*
 * Represents one rental vehicle as public fields and stores it in the vehicule_loc table. Param
 * binds every field as a named parameter. Creer_vehicule, Modifier_vehicule and Supprimer each
 * build their own ClassBD, call Param, run one statement and close the connection in a finally
 * block. Creer_vehicule first sets id to one more than the highest stored number, while the update
 * and delete match on the existing id. Each method returns true on success and false after
 * handling the exception.
 */
using System;

namespace BraleZo.Autogest
{
   public class  Class_vehicule
    {
        public int id;
        public string immat="";
        public string marque="";
        public string model="";
        public string cat="";
        public string dies="";
        /// <summary>
        /// Date fields start at Class_var.date_null, so an unset date is stored as that value
        /// rather than as DateTime.MinValue.
        /// </summary>
        public DateTime premimm=Autogest.Class_var.date_null;
        public int km=0;
        public string pret="";
        public string dispo="";
        public DateTime contech=Autogest.Class_var.date_null;
        public int vidange=0;
        public int distrib=0;
        public int freinav=0;
        public int freinar=0;
        public int pneuav=0;
        public int pneuar=0;
        public DateTime radiateur=Autogest.Class_var.date_null;
        public DateTime essuig=Autogest.Class_var.date_null;
        public int bougie=0;
        public int kmhorsloc=0;
        public bool inactif=false;

        /// <summary>
        /// Copies each argument into the field of the same name without checks, so the caller
        /// supplies the id that Modifier_vehicule and Supprimer later match on.
        /// </summary>
        public Class_vehicule(int id,string immat,string marque,string model,string cat,string dies,DateTime premimm,int km,
                          string pret,string dispo,DateTime contech,int vidange,int distrib,int freinav,int freinar,int pneuav, int pneuar,DateTime radiateur,DateTime essuig,
                              int bougie,int kmhorsloc,bool inactif)
        {
            this.id=id;
            this.immat=immat;
            this.marque=marque;
            this.model=model;
            this.cat=cat;
            this.dies=dies;
            this.premimm=premimm;
            this.km=km;
            this.pret=pret;
            this.dispo=dispo;
            this.contech=contech;
            this.vidange=vidange;
            this.distrib=distrib;
            this.freinav=freinav;
            this.freinar=freinar;
            this.pneuav=pneuav;
            this.pneuar=pneuar;
            this.radiateur=radiateur;
            this.essuig=essuig;
            this.bougie=bougie;
            this.kmhorsloc=kmhorsloc;
            this.inactif=inactif;
        }

        public Class_vehicule()
        {}

        /// <summary>
        /// Adds every field value under the vl_ names used by the SQL texts below, with inactif
        /// sent as "O" or "N". Each statement reads only the names it mentions, so this one call
        /// serves insert, update and delete.
        /// </summary>
        private void Param(ref BraleZo.BD.ClassBD bd)
        {
            bd.AjouterParam("@vl_num_vehic",id);
            bd.AjouterParam("@vl_immat",immat);
            bd.AjouterParam("@vl_marque",marque);
            bd.AjouterParam("@vl_model",model);
            bd.AjouterParam("@vl_cat",cat);
            bd.AjouterParam("@vl_dies",dies);
            bd.AjouterParam("@vl_premimm",premimm);
            bd.AjouterParam("@vl_km",km);
            bd.AjouterParam("@vl_pret",pret);
            bd.AjouterParam("@vl_dispo",dispo);
            bd.AjouterParam("@vl_contech",contech);
            bd.AjouterParam("@vl_vidange",vidange);
            bd.AjouterParam("@vl_distrib",distrib);
            bd.AjouterParam("@vl_freinav",freinav);
            bd.AjouterParam("@vl_freinar",freinar);
            bd.AjouterParam("@vl_pneuav",pneuav);
            bd.AjouterParam("@vl_pneuar",pneuar);
            bd.AjouterParam("@vl_radiateur",radiateur);
            bd.AjouterParam("@vl_essuig",essuig);
            bd.AjouterParam("@vl_bougie",bougie);
            bd.AjouterParam("@vl_kmhorsloc",kmhorsloc);
            bd.AjouterParam("@vl_inactif",(inactif ? "O":"N"));
            
        }
        /// <summary>
        /// The method may return false after the insert fails, but by then id has already been
        /// changed to the computed number.
        /// </summary>
        public bool Creer_vehicule()
        {
            string strsql = "select max(vl_num_vehic) from vehicule_loc";
            BraleZo.BD.ClassBD BDcmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            BDcmd.Cmd.Connection.Open();
            
            try
            {
                BDcmd.Cmd.CommandText = strsql;
                // On an empty table, max returns DBNull, Convert.ToInt32 throws, and the catch
                // falls back to 1. With stored numbers 1, 4 and 7, the new id is 8; gaps are never
                // reused.
                id = Convert.ToInt32(BDcmd.Cmd.ExecuteScalar()) + 1;
            }
            catch (Exception)
            {
                id = 1;
            }
            
            string strsql1 = "insert into vehicule_loc "
                        + " (vl_num_vehic,vl_immat,vl_marque,vl_model,vl_cat,vl_dies,vl_premimm, vl_km,"
                        + "vl_pret,vl_dispo,vl_contech,vl_vidange,vl_distrib,vl_freinav, vl_freinar,"
                        + "vl_pneuav,vl_pneuar,vl_radiateur,vl_essuig,vl_bougie, vl_kmhorsloc) "
                        +" values"
                        +"(@vl_num_vehic,@vl_immat,@vl_marque,@vl_model,@vl_cat,@vl_dies, "
                        +" @vl_premimm,@vl_km,@vl_pret,@vl_dispo,@vl_contech,@vl_vidange, "
                        +" @vl_distrib,@vl_freinav,@vl_freinar,@vl_pneuav,@vl_pneuar, "
                        +" @vl_radiateur,@vl_essuig,@vl_bougie,@vl_kmhorsloc )";
            BDcmd.Cmd.CommandText = strsql1;
            try
            {
                // The connection opened before the max query is still open, so the insert runs on
                // it.
                Param(ref BDcmd);
                
                BDcmd.Cmd.ExecuteNonQuery();
                
                return true;
            }
            catch(Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
            finally
            {
                BDcmd.Cmd.Connection.Close();
            }
        }

        public bool Modifier_vehicule()
        {
            // Every column except the key is overwritten. When no row has vl_num_vehic equal to
            // id, the update affects nothing and the method still returns true.
            string strsql = " update vehicule_loc set "
                           + " vl_immat=@vl_immat,vl_marque=@vl_marque,vl_model=@vl_model, "
                           + " vl_cat=@vl_cat,vl_dies=@vl_dies, vl_premimm=@vl_premimm,vl_km=@vl_km,vl_pret=@vl_pret, "
                           + " vl_dispo=@vl_dispo,vl_contech=@vl_contech,vl_vidange=@vl_vidange, "
                           + " vl_distrib=@vl_distrib,vl_freinav=@vl_freinav,vl_freinar=@vl_freinar, "
                           + " vl_pneuav=@vl_pneuav,vl_pneuar=@vl_pneuar, "
                           + " vl_radiateur=@vl_radiateur,vl_essuig=@vl_essuig, "
                          + " vl_bougie=@vl_bougie,vl_kmhorsloc=@vl_kmhorsloc "
                          + " ,vl_inactif=@vl_inactif "
                          + " where vl_num_vehic=@vl_num_vehic";
            BraleZo.BD.ClassBD BDcmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            BDcmd.Cmd.CommandText = strsql;
            try
            {
                Param(ref BDcmd);
                BDcmd.Cmd.Connection.Open();                
                BDcmd.Cmd.ExecuteNonQuery();
               
                return true;
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }
            finally
            {
                BDcmd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Deletes the row whose vl_num_vehic equals id; as with the update, a missing row is not
        /// treated as an error.
        /// </summary>
        public bool Supprimer()
        {
            string strsql = " delete from vehicule_loc "
                          + " where vl_num_vehic=@vl_num_vehic";
            BraleZo.BD.ClassBD BDcmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            BDcmd.Cmd.CommandText = strsql;
            try
            {
                Param(ref BDcmd);
                BDcmd.Cmd.Connection.Open();
                BDcmd.Cmd.ExecuteNonQuery();
                
                return true;
            }
            catch (Exception err)
            {
                // A message containing "foreign" in any case is treated as a conflict with
                // referencing rows and shown to the user instead of being logged. Any other
                // failure goes to the error report, and in both cases the method returns false.
                if (err.ToString().ToLower().Contains("foreign"))
                {
                    System.Windows.Forms.MessageBox.Show("Ce véhicule ne peut être supprimé, il fait l'objet de reservations!");
                }
                else
                {
                    RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                }
                return false;
            }
            finally
            {
                BDcmd.Cmd.Connection.Close();
            }
       }          
        
    }
}
