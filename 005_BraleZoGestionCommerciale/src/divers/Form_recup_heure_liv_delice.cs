/*
 * Moves deliveries whose liv_dat has a nonzero hour to midnight of the next day. After the user
 * confirms the count, it applies the same date to the matching bon_liv_vente rows in one
 * transaction and reports errors through ClassErreur.
 */
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_recup_heure_liv_delice : Form
    {
        public Form_recup_heure_liv_delice()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        
        private void charger()
        {
            BD.ClassBD cBD = new BD.ClassBD(GestionCommerciale.Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
            try
            {
                // Only the hour is tested, so a time such as 00:45 is left unchanged; 14:30 on a
                // day becomes 00:00 on the next day.
                cBD.Cmd.CommandText = "select * from livraison where datepart(hh,liv_dat)<>0";
                DataTable table = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(table);
               
                if (MessageBox.Show("Voulez vous corriger les " + table.Rows.Count.ToString() + " lignes ?", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The connection is opened only after confirmation; DataAdapter.Fill opens and
                    // closes a closed connection by itself.
                    cBD.Cmd.Connection.Open();
                    cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                    cBD.Cmd.Transaction = cBD.Trans;
                    // Called with the current user's id after the transaction is attached, before
                    // any update runs.
                    BD.ClassBD.ChargerUtilCour(cBD, Utilisateur.Class_user._id);
                    cBD.AjouterParam("@bl", DBNull.Value);
                    cBD.AjouterParam("@date", DBNull.Value);
                    string sql_liv = " update livraison set liv_dat=@date where liv_id=@bl";
                    string sql_bl = "update bon_liv_vente set blv_date=@date where blv_id=@bl";
                    foreach (DataRow row in table.Rows)
                    {
                        DateTime d = Convert.ToDateTime(row["liv_dat"]).Date;
                        DateTime d2 = d.AddDays(1);
                        // The delivery id is also used as the bon_liv_vente id.
                        cBD.Cmd.Parameters["@bl"].Value = row["liv_id"];
                        cBD.Cmd.Parameters["@date"].Value = d2;
                        cBD.Cmd.CommandText = sql_liv;
                        cBD.Cmd.ExecuteNonQuery();
                        cBD.Cmd.CommandText = sql_bl;
                        cBD.Cmd.ExecuteNonQuery();
                    }
                    cBD.Trans.Commit();
                    cBD.Cmd.Connection.Close();
                    MessageBox.Show("Récupération terminéee avec succès");
                }
                
            }
            #region  catch
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + MethodBase.GetCurrentMethod().DeclaringType.Assembly.GetName().Version.Revision);
            }
            #endregion catch
            finally
            {
                // Closes the connection on every path, including a refusal at the confirmation
                // prompt.
                cBD.Cmd.Connection.Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            charger();
        }
    }
}
