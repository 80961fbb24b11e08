/*
 * Deletes accounting and till data in one database transaction. The cut-offs are a fiscal year
 * typed in exo_textBox1 and a day picked in fin_ultraDateTimeEditor1. Each button calls
 * Enregistrer with a flag. With true, it removes accounting entries, client entries and fixed
 * assets of later or undated years. It then removes the rows of the listed tables that are tied to
 * a caisse whose cais_fin falls on or after the chosen day, and finally those caisse rows. All
 * statements share one ClassBD command, its transaction and two parameters, so a DbException rolls
 * every delete back together.
 */
using BraleZo.BD;
using System;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;
using BraleZo.Utilisateur;

using BraleZo.RecupErreur;


namespace BraleZo.ComptaPaye.DIVERS
{
    public partial class FormSupprimeEcritures : Form
    {
        public FormSupprimeEcritures()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Returns true only after the commit and the success message. Any exception is logged
        /// through ClassErreur and yields false.
        /// </summary>
        public bool Enregistrer(bool garderArchives)
        {
            ClassBD Cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                Cnx.Cmd.Connection.Open();
                // The transaction is attached to Cmd before any statement runs, so ChargerUtilCour
                // and every delete below commit or roll back together.
                Cnx.Trans = Cnx.Cmd.Connection.BeginTransaction();
                Cnx.Cmd.Transaction = Cnx.Trans;

                //Charger util cour :
                ClassBD.ChargerUtilCour(Cnx, Class_user._id);

                // The year is parsed before any delete runs. An empty or non-numeric year throws
                // FormatException, which lands in the generic catch and returns false with nothing
                // deleted. Both parameters are added once, and every statement below refers to
                // them by name while only CommandText changes.
                Cnx.AjouterParam("@exo", Convert.ToInt32(exo_textBox1.Text));
                // .Date drops the picker's time part, so @date is midnight of the chosen day. The
                // test cais_fin>=@date therefore covers that whole day and every later one.
                Cnx.AjouterParam("@date", fin_ultraDateTimeEditor1.DateTime.Date);
                if (garderArchives)
                {
                    // garder les archives
                    Cnx.Cmd.CommandText = "delete from ecriture_comptable where ec_exo_cpt>@exo or ec_exo_cpt is null ";
                    // ec_exo_cpt>@exo keeps the typed year itself: with exo N, rows for N+1 and
                    // later go, while N and earlier stay. Rows with a null year are removed
                    // explicitly, because a comparison with null is never true and would otherwise
                    // keep them.
                    Cnx.Cmd.ExecuteNonQuery();
                    Cnx.Cmd.CommandText = "delete from ecriture_client where  ec_exo_cpt>@exo or ec_exo_cpt is null ";
                    Cnx.Cmd.ExecuteNonQuery();
                    // Fixed assets follow the same year rule through immo_exo_cpt.
                    Cnx.Cmd.CommandText = "delete from immobilisation where  immo_exo_cpt>@exo or immo_exo_cpt is null ";
                    Cnx.Cmd.ExecuteNonQuery();
                    //------->vente-suite<-----------
                    Cnx.Cmd.CommandText = "delete from vente where v_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    // From here on, each dependent table is filtered by the same subquery over
                    // caisse. These deletes must therefore run while the caisse rows still exist.
                    Cnx.Cmd.ExecuteNonQuery();

                    Cnx.Cmd.CommandText = "delete from mvt_caisse where mc_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();



                    Cnx.Cmd.CommandText = "delete from j_mvt_caisse where jmc_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from reglement where regl_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from j_reglement where jregl_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from position_stock where ps_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from j_position_stock where jps_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from suivi_article where suiv_art_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from j_suivi_article where jsuiv_art_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    //-----------<ticket-suite>--------

                    Cnx.Cmd.CommandText = "delete from ticket where t_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from mem_vente where mem_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from billetage where bil_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from totalisateur where bil_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from tot_cheq_dej where tcd_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from tot_cheq_tab where tct_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from tot_cheq_resto where tcr_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from tot_ticket_resto where ttr_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from indice_carburant where ic_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from indice_carburant_sous_caisse where icsc_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();

                    Cnx.Cmd.CommandText = "delete from registre_carb where reg_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from j_registre_carb where jreg_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from remise_en_cuve where rec_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from j_remise_en_cuve where jrec_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from vente_ardp where va_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from points_fidelite where pf_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from j_points_fidelite where jpf_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from compl_billetage where cb_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from compl_billetage where cb_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();

                    //---<fidel et compl--
                    Cnx.Cmd.CommandText = "delete from commande_menu where com_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from telecollecte where tel_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from heure_cadeau_caisse where hcc_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from cadeau_caisse where cc_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from sous_caisse where sc_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    // Sub-caisse rows point to their parent caisse through sc_caisse, so they are
                    // removed before that parent.
                    Cnx.Cmd.ExecuteNonQuery();


                    Cnx.Cmd.CommandText = "delete from j_sous_caisse where jsc_caisse in (select cais_id from caisse where cais_fin>=@date ) ";
                    Cnx.Cmd.ExecuteNonQuery();


                    //------->caisse
                    Cnx.Cmd.CommandText = "delete from caisse where cais_fin>=@date  ";
                    // The caisse rows themselves go last. Deleting them earlier would empty the
                    // subquery used above and leave the dependent rows behind.
                    Cnx.Cmd.ExecuteNonQuery();

                }
                // The commit is reached only when every statement succeeded; the success message
                // and true follow it.
                Cnx.Trans.Commit();
                Cnx.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (DbException ex)
            {
                // Trans is null only when Open or BeginTransaction failed. Otherwise every delete
                // already run is undone together.
                if (Cnx.Trans != null)
                    Cnx.Trans.Rollback();
                Cnx.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                // Errors that are not database errors, such as the year conversion failing, are
                // only logged and return false.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {


                // This closes the connection on every path. Both the success path and the
                // DbException handler have already closed it, and Close on a closed connection is
                // allowed.
                Cnx.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Keeps the archives: deletes data after the typed year and from the chosen day on.
        /// </summary>
        private void garderArchives_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(true);
        }

        private void supprimerArchives_ultraButton1_Click(object sender, EventArgs e)
        {
            Enregistrer(false);
        }
    }
}
