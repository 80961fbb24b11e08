/*
 * Loads and saves the import settings held in the class's static fields, which every caller in the
 * process shares. ChargerParams copies the first row of param_import into those fields and leaves
 * the coded defaults in place when the table is empty. Enregistrer writes the current field values
 * back inside one transaction. It first adds any of the four posting numbers that plan_comptable
 * lacks, then inserts or updates the param_import row whose pi_id is 1. Both methods report errors
 * through ClassErreur instead of throwing.
 */
using System.Windows.Forms;
using System.Data;

namespace BraleZo.GestionCommerciale.stocks.facture.import
{
    public class Class_params_import
    {
        /// <summary>
        /// Stored in the table as "O" or "N"; true here corresponds to "O".
        /// </summary>
        public static bool bon_reception = false;
        /// <summary>
        /// These four defaults hold only until ChargerParams finds a row, which overwrites all four
        /// without a blank check. A null column makes Convert.ToInt32 throw, so the catch runs and
        /// every field after it keeps its earlier value.
        /// </summary>
        public static int poste_douane = 60870100;
        public static int poste_octroi_mer = 60870200;
        public static int poste_transport = 60870300;
        public static int poste_transitaire = 60870400;
        /// <summary>
        /// The supplier and state ids stay 0 until a non-blank column value is read; a blank column
        /// does not reset them to 0.
        /// </summary>
        public static int id_fourn_transport = 0;
        public static int id_fourn_transit = 0;
        public static string st_type_transit = "Transit";
        public static string st_type_transport = "Transport";
        public static int id_etat_tc_douane = 0;
        public static int id_etat_tc_flottant = 0;
        /// <summary>
        /// Reads the settings into the static fields; call it before reading them to replace the
        /// defaults.
        /// </summary>
        public static void ChargerParams()
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(),
                                                       BraleZo.GestionCommerciale.Class_var.Get_catalog(),
                                                       BraleZo.GestionCommerciale.Class_var.Get_serveur(),
                                                       BraleZo.GestionCommerciale.Class_var.Get_instance());

                // The query has no filter or ordering, so with several rows the database decides
                // which one is first.
                bd.Cmd.CommandText = " Select * from param_import";  
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    // ToUpper makes "o" count as true. Any other text, including a null column
                    // (DBNull gives an empty string), sets false.
                    if (dr["pi_valid_bon_reception"].ToString().ToUpper() == "O") 
                        bon_reception = true;
                    else
                        bon_reception = false;
                    poste_douane = System.Convert.ToInt32(dr["pi_poste_douane"]);
                    poste_octroi_mer = System.Convert.ToInt32(dr["pi_poste_octroi_mer"]);
                    poste_transport = System.Convert.ToInt32(dr["pi_poste_transport"]);
                    poste_transitaire = System.Convert.ToInt32(dr["pi_poste_transitaire"]);
                    // DBNull.ToString() is empty, so a null or whitespace id is skipped and the
                    // previous value stays, for example 0 on a first load.
                    if (dr["pi_id_fourn_transport"].ToString().Trim().Length > 0)
                        id_fourn_transport = System.Convert.ToInt32(dr["pi_id_fourn_transport"]);
                    if (dr["pi_id_fourn_transitaire"].ToString().Trim().Length > 0)
                        id_fourn_transit = System.Convert.ToInt32(dr["pi_id_fourn_transitaire"]);
                    if (dr["pi_id_etat_tc_flottant"].ToString().Trim().Length > 0)
                        id_etat_tc_flottant = System.Convert.ToInt32(dr["pi_id_etat_tc_flottant"]);
                    if (dr["pi_id_etat_tc_douane"].ToString().Trim().Length > 0)
                        id_etat_tc_douane = System.Convert.ToInt32(dr["pi_id_etat_tc_douane"]);
                    
                }
                // MIBENIX companies always require receipt-note validation, overriding the stored
                // flag; this runs even when param_import has no row.
                if (BraleZo.ComptaPaye.Class_societe._type_societe== "MIBENIX") 
                    bon_reception = true;
                               
            }
            catch (System.Exception ex)
            {
                // The message carries the current company name and program version; fields
                // assigned before the failure keep their new values.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var.Version);
            }
        }
        /// <summary>
        /// Returns true only after the commit succeeds; on any caught exception it returns false
        /// and shows no success message.
        /// </summary>
        public static bool Enregistrer()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(),
                                                      BraleZo.GestionCommerciale.Class_var.Get_catalog(),
                                                      BraleZo.GestionCommerciale.Class_var.Get_serveur(),
                                                      BraleZo.GestionCommerciale.Class_var.Get_instance());
            try
            {
                // All following statements share this transaction, so the added postings and the
                // settings row commit or roll back together.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // Maps the flag back to "O"/"N", the same encoding that ChargerParams reads.
                bd.AjouterParam("@pi_valid_bon_reception",(bon_reception)?"O":"N");
                bd.AjouterParam("@pi_poste_douane",poste_douane);
                bd.AjouterParam("@pi_poste_octroi_mer",poste_octroi_mer);
                bd.AjouterParam("@pi_poste_transport",poste_transport);
                bd.AjouterParam("@pi_poste_transitaire",poste_transitaire);
                bd.AjouterParam("@pi_id_fourn_transport",id_fourn_transport);
                bd.AjouterParam("@pi_id_fourn_transitaire", id_fourn_transit);
                bd.AjouterParam("@pi_id_etat_tc_flottant", id_etat_tc_flottant);
                bd.AjouterParam("@pi_id_etat_tc_douane", id_etat_tc_douane);
                
                // Each posting is inserted only when absent, with a fixed label. An existing
                // posting keeps its label, so saving again adds nothing.
                bd.Cmd.CommandText = " if not exists ( select pc_poste from plan_comptable where pc_poste=@pi_poste_douane) "+
                                    " insert into plan_comptable "+
                                    " (pc_poste,pc_intitule) values (@pi_poste_douane,'FRAIS DE DOUANE') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = " if not exists ( select pc_poste from plan_comptable where pc_poste=@pi_poste_octroi_mer) " +
                                    " insert into plan_comptable " +
                                    " (pc_poste,pc_intitule) values (@pi_poste_octroi_mer,'OCTROI DE MER') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = " if not exists ( select pc_poste from plan_comptable where pc_poste=@pi_poste_transport) " +
                                    " insert into plan_comptable " +
                                    " (pc_poste,pc_intitule) values (@pi_poste_transport,'FRAIS DE TRANSPORT') ";
                bd.Cmd.ExecuteNonQuery();

                bd.Cmd.CommandText = " if not exists ( select pc_poste from plan_comptable where pc_poste=@pi_poste_transitaire) " +
                                    " insert into plan_comptable " +
                                    " (pc_poste,pc_intitule) values (@pi_poste_transitaire,'FRAIS DE TRANSITAIRE') ";
                bd.Cmd.ExecuteNonQuery();
                // Upsert keyed on pi_id = 1: the first save inserts that row and later saves
                // update it. ChargerParams reads the first row without checking pi_id.
                bd.Cmd.CommandText = " if not exists (select pi_id from param_import where pi_id=1) "+
                                    "  insert into param_import "+
                                    " (pi_id,pi_valid_bon_reception,pi_poste_douane,pi_poste_octroi_mer, "+
                                    " pi_poste_transport,pi_poste_transitaire,pi_id_fourn_transport,pi_id_fourn_transitaire  "+
                                    " ,pi_id_etat_tc_flottant,pi_id_etat_tc_douane  "+
                                    " ) "+
                                    " values (1,@pi_valid_bon_reception,@pi_poste_douane,@pi_poste_octroi_mer,@pi_poste_transport, "+
                                    " @pi_poste_transitaire,@pi_id_fourn_transport,@pi_id_fourn_transitaire  "+
                                    " ,@pi_id_etat_tc_flottant,@pi_id_etat_tc_douane  "+
                                    " ) "+
                                    " else update param_import set pi_valid_bon_reception=@pi_valid_bon_reception, "+
                                    " pi_poste_douane=@pi_poste_douane,pi_poste_octroi_mer=@pi_poste_octroi_mer, "+
                                    " pi_poste_transport=@pi_poste_transport,pi_poste_transitaire=@pi_poste_transitaire  "+
                                    " ,pi_id_fourn_transport=@pi_id_fourn_transport,pi_id_fourn_transitaire=@pi_id_fourn_transitaire  "+
                                    " ,pi_id_etat_tc_flottant=@pi_id_etat_tc_flottant,pi_id_etat_tc_douane=@pi_id_etat_tc_douane where pi_id=1 ";
                bd.Cmd.ExecuteNonQuery();
                // The success message is shown only after the commit, so the user never sees it
                // for a rolled-back save.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
              
                    // Trans is still null when the failure happens before BeginTransaction, for
                    // example when Open fails, so the null check keeps Rollback from being called
                    // on nothing.
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var.Version);
                return false;
            }
            catch (System.Exception ex)
            {
                // Exceptions that are not DbException take this path and are reported the same
                // way. The finally block then closes the connection on every path, including after
                // a success.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + BraleZo.GestionCommerciale.Class_var.Version);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
    }
}
