/*
 * Keeps a till's local fallback database and image folder in step with the main server.
 * Copier_images copies the article images from the server share to a local folder. TestCaisse
 * marks the machine as a till when its local fallback catalog can be opened, passes both databases
 * to ClassVente, and then calls MajCompteurDegradé unless it returned early. MajCompteurDegradé
 * copies this station's ticket, sale, payment and cash-in counters and their signatures from the
 * server to the local database when the server's ticket number is higher. Errors are reported
 * through ClassErreur.Erreur, tagged with the current company name and Program.maj.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using System;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_maj_degrade : Form
    {
        private void Copier_images()
        {
            try
            {
                var dsImages = "\\\\" + Class_var.Get_serveur() + "\\GC\\images_articles";
                // The whole copy is skipped when the server share cannot be reached.
                if (System.IO.Directory.Exists(dsImages))
                {
                    var images = "\\\\" + Class_var.Get_serveur() + "\\GC\\images_articles";
                    var localImages = "c:\\GC\\images_articles";
                    if (!System.IO.Directory.Exists(localImages))
                        System.IO.Directory.CreateDirectory(localImages);

                    // GetFiles returns full paths for top-level files only, so subfolders are not
                    // copied; stripping the share prefix leaves just the file name under the local
                    // folder. The overwrite flag replaces local copies that already exist.
                    var fichiers = System.IO.Directory.GetFiles(images);
                    foreach (var fichier in fichiers)
                        System.IO.File.Copy(fichier, localImages + "\\" + fichier.Replace(images, ""), true);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(st_err + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        public static void MajCompteurDegradé()
        {
            var st_err = "";

            try
            {
                // A server of "." is the local machine, the same place the fallback database
                // lives, so there is nothing to synchronise.
                if (Class_var.Get_serveur() == ".")
                    return;

                ClassBD dsBD_poste = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 5);
                // Opening and closing the connection is only a reachability probe: an unreachable
                // server makes the method return silently, with no error shown. The finally block
                // closes the connection even on success, and the later Fill opens it again for
                // itself.
                try
                {
                    dsBD_poste.Cmd.Connection.Open();
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    dsBD_poste.Cmd.Connection.Close();
                }

                dsBD_poste.Cmd.CommandText = "select * from compteur where c_poste=@poste";
                dsBD_poste.AjouterParam("@poste", Class_params.num_poste);
                System.Data.DataTable dtCompteur = new System.Data.DataTable();
                dsBD_poste.DataAdapter.SelectCommand = dsBD_poste.Cmd;
                dsBD_poste.DataAdapter.Fill(dtCompteur);

                ClassBD dsBD_degrade;
                // An empty fallback catalog name means no local database is configured, so the
                // method stops there.
                if (Class_var.GetCatalogDegrade().Trim().Length > 0)
                    dsBD_degrade = new ClassBD("sql", Class_var.GetCatalogDegrade(), ".", Class_var.GetInstanceDegrade());
                else
                    return;

                // Same silent probe for the local fallback database, which is always SQL Server on
                // ".".
                try
                {
                    dsBD_degrade.Cmd.Connection.Open();
                }
                catch (Exception)
                {
                    return;
                }
                finally
                {
                    dsBD_degrade.Cmd.Connection.Close();
                }

                dsBD_degrade.Cmd.CommandText = "select * from compteur where c_poste=@poste";
                dsBD_degrade.AjouterParam("@poste", Class_params.num_poste);
                System.Data.DataTable dtCompteurDegrade = new System.Data.DataTable();
                dsBD_degrade.DataAdapter.SelectCommand = dsBD_degrade.Cmd;
                dsBD_degrade.DataAdapter.Fill(dtCompteurDegrade);

                // A station with no counter row reads as 0 on that side.
                double num_ticket = 0;
                if (dtCompteur.Rows.Count > 0)
                    num_ticket = Convert.ToDouble(dtCompteur.Rows[0]["c_num_ticket"]);

                double num_ticket_degrade = 0;
                if (dtCompteurDegrade.Rows.Count > 0)
                    num_ticket_degrade = Convert.ToDouble(dtCompteurDegrade.Rows[0]["c_num_ticket"]);

                // The counters are copied only when the server is ahead. For example, server 120
                // against local 118 copies all eight values. Equal numbers, or a higher local
                // number, leave the local row alone, so the local counter never moves backwards.
                if (num_ticket > num_ticket_degrade)
                {
                    try
                    {
                        dsBD_degrade.Cmd.Connection.Open();
                        // The update runs inside a transaction so that a failure part way through
                        // can be rolled back.
                        dsBD_degrade.Trans = dsBD_degrade.Cmd.Connection.BeginTransaction();
                        dsBD_degrade.Cmd.Transaction = dsBD_degrade.Trans;

                        // This is an update, not an insert, so if the local database has no row
                        // for this station, no row changes.
                        dsBD_degrade.Cmd.CommandText = "update compteur set c_num_ticket=@c_num_ticket,c_signature_ticket=@c_signature_ticket,  c_num_vente=@c_num_vente,c_signature_vente=@c_signature_vente,c_num_reglement=@c_num_reglement,  c_signature_reglement=@c_signature_reglement  ,c_num_encaissement=@c_num_encaissement,c_signature_encaissement=@c_signature_encaissement where c_poste=@poste ";
                        var dr = dtCompteur.Rows[0];
                        dsBD_degrade.AjouterParam("@c_num_ticket",dr["c_num_ticket"]);
                        dsBD_degrade.AjouterParam("@c_signature_ticket",dr["c_signature_ticket"]);
                        dsBD_degrade.AjouterParam("@c_num_vente",dr["c_num_vente"]);
                        dsBD_degrade.AjouterParam("@c_signature_vente",dr["c_signature_vente"]);
                        dsBD_degrade.AjouterParam("@c_num_reglement",dr["c_num_reglement"]);
                        dsBD_degrade.AjouterParam("@c_signature_reglement", dr["c_signature_reglement"]);
                        dsBD_degrade.AjouterParam("@c_num_encaissement", dr["c_num_encaissement"]);
                        dsBD_degrade.AjouterParam("@c_signature_encaissement", dr["c_signature_encaissement"]);

                        dsBD_degrade.Cmd.ExecuteNonQuery();
                        dsBD_degrade.Trans.Commit();

                        dsBD_degrade.Cmd.Connection.Close();
                    }
                    catch (Exception ex)
                    {
                        // Trans is checked because the failure may happen before BeginTransaction,
                        // for example when Open throws.
                        if (dsBD_degrade.Trans != null)
                            dsBD_degrade.Trans.Rollback();
                        dsBD_degrade.Cmd.Connection.Close();
                        ClassErreur.Erreur(st_err + "\nPROBLEME MISE A JOUR COMPTEUR DEGRADE VEUILLEZ PREVENIR VOTRE FOURNISSEUR !\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                        return;
                    }
                    finally
                    {
                        dsBD_degrade.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(st_err + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        public static void TestCaisse()
        {
            var st_err = "";

            try
            {
                // The probe runs only when the machine is not already in degraded mode, is not yet
                // flagged as a till, and uses a remote server.
                if (!Class_params._degrade && !Class_params.est_poste_caisse && Class_var.Get_serveur() != ".")
                {
                    var catalogDegrade = Class_var.GetCatalogDegrade();
                    if (catalogDegrade.Trim() == "")
                        return;

                    // Being able to open the local fallback catalog is what classifies this
                    // machine as a till.
                    ClassBD dsBD_local_serveur = new ClassBD(Class_var.Get_bd_type(), catalogDegrade, ".", Class_var.GetInstanceDegrade(), 2);
                    try
                    {
                        dsBD_local_serveur.Cmd.Connection.Open();
                        Class_params.est_poste_caisse = true;
                        dsBD_local_serveur.Cmd.Connection.Close();

                        // ClassVente gets a fresh connection to the main database plus the local
                        // one, along with the station, branch, fiscal-year and stock settings.
                        ClassVente.SetParams(new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance()),
                                                false, Class_params.est_poste_caisse,
                                                dsBD_local_serveur, Class_societe._nom_courant + " " + Program.maj.ToString(), Class_params.num_poste,
                                                Class_params._num_agence, Class_societe._date_fin_exo_courant, Class_societe._verrou,
                                                Class_params.stock_vente_id, Program._long_lib, Class_parametres.poste_client_centralisateur,
                                                Class_params.client_gene, Class_params.poste_bl_clients);
                    }
                    catch (Exception)
                    {
                        // Any failure in the probe or in SetParams returns here, skipping both the
                        // flag copy and the counter sync.
                        return;
                    }

                    // Class_parametres._caisse mirrors the flag set by the probe.
                    if (Class_params.est_poste_caisse)
                        Class_parametres._caisse = true;
                    else
                        Class_parametres._caisse = false;
                }
                // This also runs when the block above is skipped. MajCompteurDegradé makes its own
                // checks for a remote server and a configured fallback catalog.
                MajCompteurDegradé();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(st_err + "\n" + ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
    }
}
