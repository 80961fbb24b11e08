/*
 * Caches damage and replacement prices as static fields, loaded from the cout_dommage row with
 * cd_id 1, so other code can read them after lire_dom has run. When that row is missing, lire_dom
 * warns the user and opens Form_dommages modally. It then returns without loading, leaving the
 * fields at their previous values.
 */
using System;
using System.Data;
using System.Windows.Forms;


namespace BraleZo.Autogest
{
    public static class cout_dommage
    {
        /// <summary>
        /// The suffixes _l, _p and _e match the leger, profond and enfoncement columns for each
        /// body part.
        /// </summary>
        public static decimal aile_l = 0.0m;
        public static decimal aile_p = 0.0m;
        public static decimal aile_e = 0.0m;
        public static decimal porte_l = 0.0m;
        public static decimal porte_p = 0.0m;
        public static decimal porte_e = 0.0m;
        public static decimal capot_l = 0.0m;
        public static decimal capot_p = 0.0m;
        public static decimal capot_e = 0.0m;
        public static decimal hayon_l = 0.0m;
        public static decimal hayon_p = 0.0m;
        public static decimal hayon_e = 0.0m;
        public static decimal pc_l = 0.0m;
        public static decimal pc_p = 0.0m;
        public static decimal pc_e = 0.0m;
        public static decimal toit_l = 0.0m;
        public static decimal toit_p = 0.0m;
        public static decimal toit_e = 0.0m;
        public static decimal tache=0.0m;
        public static decimal brulure = 0.0m;
        public static decimal nettoyage = 0.0m;
        public static decimal declaration = 0.0m;
        public static decimal prix_cle = 0.0m;
        public static decimal prix_clignotant = 0.0m;
        public static decimal prix_antenne = 0.0m;
        public static decimal prix_kit_securite = 0.0m;
        public static decimal prix_grad_carb = 0.0m;
        public static decimal allume_cigare = 0.0m;
        
        /// <summary>
        /// Success shows only through the field values, because failures are logged rather than
        /// thrown.
        /// </summary>
        public static void lire_dom()
        {
            BraleZo.BD.ClassBD BDcmd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
          
            try
            {
                
                BDcmd.Cmd.CommandText = "select * from cout_dommage where cd_id=1";
                DataTable tbl = new DataTable();
                BDcmd.DataAdapter.SelectCommand = BDcmd.Cmd;
                BDcmd.DataAdapter.Fill(tbl);
                // After the dialog closes, the method returns without querying again, so values
                // entered there reach these fields only on a later lire_dom call.
                if (tbl.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez d'abord enregistrer le montant des dommages pouvant être causés aux véhicules");
                    Form_dommages fd = new Form_dommages();
                    fd.ShowDialog();
                    return;
                }
                // Only the first returned row is read.
                DataRow row = tbl.Rows[0];

                // Columns are converted directly, so a NULL column makes Convert.ToDecimal throw
                // on DBNull. Fields assigned before that column keep their new values, and the
                // rest keep their old ones.
                aile_l = Convert.ToDecimal(row["cd_aile_leger"]);
                aile_p = Convert.ToDecimal(row["cd_aile_profond"]);
                aile_e = Convert.ToDecimal(row["cd_aile_enfoncement"]);
                porte_l = Convert.ToDecimal(row["cd_porte_leger"]);
                porte_p = Convert.ToDecimal(row["cd_porte_profond"]);
                porte_e = Convert.ToDecimal(row["cd_porte_enfoncement"]);
                capot_l = Convert.ToDecimal(row["cd_capot_leger"]);
                capot_p = Convert.ToDecimal(row["cd_capot_profond"]);
                capot_e = Convert.ToDecimal(row["cd_capot_enfoncement"]);
                hayon_l = Convert.ToDecimal(row["cd_hayon_leger"]);
                hayon_p = Convert.ToDecimal(row["cd_hayon_profond"]);
                hayon_e = Convert.ToDecimal(row["cd_hayon_enfoncement"]);
                pc_l = Convert.ToDecimal(row["cd_pare_choc_leger"]);
                pc_p = Convert.ToDecimal(row["cd_pare_choc_profond"]);
                pc_e = Convert.ToDecimal(row["cd_pare_choc_enfoncement"]);
                toit_l = Convert.ToDecimal(row["cd_toit_leger"]);
                toit_p = Convert.ToDecimal(row["cd_toit_profond"]);
                toit_e = Convert.ToDecimal(row["cd_toit_enfoncement"]);
                tache = Convert.ToDecimal(row["cd_tache_siege"]);
                brulure = Convert.ToDecimal(row["cd_brulure_siege"]);
                nettoyage = Convert.ToDecimal(row["cd_nettoyage"]);
                declaration = Convert.ToDecimal(row["cd_franchise_decl_sinistre"]);
                prix_cle = Convert.ToDecimal(row["cd_cle"]);
                prix_clignotant = Convert.ToDecimal(row["cd_clignotant"]);
                prix_antenne = Convert.ToDecimal(row["cd_antenne"]);
                prix_kit_securite = Convert.ToDecimal(row["cd_kit_secu"]);
                prix_grad_carb = Convert.ToDecimal(row["cd_carbu_graduation"]);
                allume_cigare = Convert.ToDecimal(row["cd_allume_cigare"]);
            }
            catch (Exception err)
            {
                // The exception is logged with the company name and version label and then
                // swallowed, so callers continue with whatever prices are currently set.
                RecupErreur.ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                
            }
        }
    }
}
