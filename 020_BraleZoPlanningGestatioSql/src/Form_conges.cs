/*
 * Shows every employee who has no exit date or left within the last two months as a tree node,
 * with child nodes for their leave periods. Each period is rebuilt from daily planning rows with
 * occupation 'CP' and checked against the planned periods in the conges table. charger_employes
 * fills both DataTables and rebuilds the tree, calling charger_conges once per employee. A node
 * click copies the employee number and the period's dates into the Tag and Text of the
 * context-menu items. The menu handlers read those values back to edit, delete or drop records,
 * then reload the tree.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.PlanningGestatioSql
{
    public partial class Form_conges : Form
    {
        /// <summary>
        /// One row per planning day (employe, dat); charger_conges groups consecutive days of this
        /// table into periods.
        /// </summary>
        System.Data.DataTable dtconges = new System.Data.DataTable();
        /// <summary>
        /// Planned periods (employe, date_deb, date_fin); each must match a period built from
        /// dtconges, or it is shown as a mismatch.
        /// </summary>
        System.Data.DataTable dtconges_plan = new System.Data.DataTable();
        
        /// <summary>
        /// Help text shown by toolStripMenuItem_aide_Click through Main_form.Aider.
        /// </summary>
        string st_aide = " 1 - Cliquez droit sur un employé pour ajouter des congés plannifiés\n 2 - Cliquez sur \"+\" pour voir les congés\n 3 - Cliquez droit sur un congé pour le modifier ou le supprimer\n";

        public Form_conges()
        {
            InitializeComponent();
        }

        private void charger_employes()
        {
            // Ordering by employe then dat lets the grouping in charger_conges work day by day.
            string request = "select employe,dat from planning where occupation='CP' order by employe,dat;";

            string request1 = "select employe,date_deb,date_fin from conges order by employe,date_deb";
            try
            {
                FirebirdSql.Data.FirebirdClient.FbDataAdapter fbda = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(request, Main_form.connexion);
                // Both tables are cleared before Fill because every reload reuses them, and Fill
                // would otherwise add rows to the previous contents.
                dtconges.Clear();
                fbda.Fill(dtconges);
                fbda = new FirebirdSql.Data.FirebirdClient.FbDataAdapter(request1, Main_form.connexion);
                dtconges_plan.Clear();
                fbda.Fill(dtconges_plan);

               
                treeView1.Nodes.Clear();
                System.Data.DataTable dt = Main_form.ds.Tables["agents"];
                // The cutoff keeps employees with no date_sortie or a date_sortie on or after
                // today minus two months, sorted by name.
                foreach (System.Data.DataRow dr in dt.Select("date_sortie is null or date_sortie>='" + DateTime.Today.AddMonths(-2).ToShortDateString() + "'", "nom,prenom"))
                {
                    // The node key is num_emp as text; charger_conges and the later node lookups
                    // find the employee node by this key.
                    treeView1.Nodes.Add(dr["num_emp"].ToString(), dr["nom"].ToString() + " " + dr["prenom"].ToString());
                    treeView1.Nodes[treeView1.Nodes.Count - 1].ContextMenuStrip = contextMenuStrip1;
                    // The Tag also holds num_emp, and treeView1_NodeMouseClick copies it into the
                    // context-menu Tags.
                    treeView1.Nodes[treeView1.Nodes.Count - 1].Tag = dr["num_emp"].ToString();
                    // This call must come after the node is added, because charger_conges looks
                    // the node up by key.
                    charger_conges(System.Convert.ToInt16(dr["num_emp"]));
                }

            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
        }

        private void charger_conges(int num)
        {
            // The 1980 sentinel makes the first row after it start a new period.
            DateTime date_deb = System.Convert.ToDateTime("1/1/1980");
            DateTime date_dern = System.Convert.ToDateTime("1/1/1980");
            int cpt = 0;
            foreach (System.Data.DataRow dr in dtconges.Select("employe=" + num.ToString(), "dat asc"))
            {
                
                // A new period starts only when this day is more than one day after the previous
                // one: with the previous row on day 5, a row on day 6 extends the period, while a
                // row on day 7 opens a new child node.
                if (date_dern < System.Convert.ToDateTime(dr["dat"]).AddDays(-1))
                {
                    
                    cpt = 0;
                    date_deb = System.Convert.ToDateTime(dr["dat"]);
                    // The child key is the start date, which is used below to rewrite that node's
                    // text on each later row.
                    treeView1.Nodes[num.ToString()].Nodes.Add(date_deb.ToShortDateString(), "du " + date_deb.ToShortDateString());
                    // Only periods starting after today get contextMenuStrip2, so past periods
                    // cannot be edited or deleted from the menu.
                    if (date_deb > DateTime.Today)
                    {
                        treeView1.Nodes[num.ToString()].Nodes[treeView1.Nodes[num.ToString()].Nodes.Count - 1].ContextMenuStrip = contextMenuStrip2;

                    }
                }
  
                date_dern = System.Convert.ToDateTime(dr["dat"]);
                // Sundays and dates whose first five short-date characters (day and month with a
                // dd/MM/yyyy culture) have an entry in Main_form.jours_feries are not counted.
                if (date_dern.DayOfWeek != DayOfWeek.Sunday && Main_form.jours_feries[date_dern.ToShortDateString().Substring(0, 5)] == null)
                {
                    cpt++;
                }
                // The text is rewritten on each row, so it ends up showing the last day and count:
                // three consecutive weekdays give "du d1 au d3 ( 3 jours )".
                treeView1.Nodes[num.ToString()].Nodes[date_deb.ToShortDateString()].Text = "du " + date_deb.ToShortDateString() + " au " + date_dern.ToShortDateString() + "  ( " + cpt.ToString() + " jours )";
            }
            //vérification si congés synchronisés avec vrai planning
            foreach(System.Data.DataRow dr in dtconges_plan.Select("employe=" + num.ToString(), "date_deb asc"))
            {
                Boolean trouve = false;
                foreach(System.Windows.Forms.TreeNode tn in treeView1.Nodes[num.ToString()].Nodes)
                {
                    // A planned period matches when a child's text starts with the same "du ... au
                    // ..." string that charger_conges builds for its own periods.
                    if(tn.Text.Substring(0,("du " + Convert.ToDateTime(dr["date_deb"]).ToShortDateString() + " au " + Convert.ToDateTime(dr["date_fin"]).ToShortDateString()).Length) == "du " + Convert.ToDateTime(dr["date_deb"]).ToShortDateString() + " au " + Convert.ToDateTime(dr["date_fin"]).ToShortDateString())
                    {
                        trouve = true;
                        break;
                    }
                }
                if(!trouve)
                {
                    // An unmatched planned period gets a child keyed "x" plus its start date;
                    // treeView1_NodeMouseClick uses that prefix to show the apply item.
                    date_deb = System.Convert.ToDateTime(dr["date_deb"]);
                    treeView1.Nodes[num.ToString()].Nodes.Add("x"+date_deb.ToShortDateString(), "du " + date_deb.ToShortDateString() + " au " + Convert.ToDateTime(dr["date_fin"]).ToShortDateString() + "( modifié dans le planning réel )");
                    treeView1.Nodes[num.ToString()].Nodes["x" + date_deb.ToShortDateString()].ForeColor = System.Drawing.Color.DarkRed;
                    // Unlike the periods built from the planning, mismatch nodes get the edit menu
                    // whatever their date.
                    treeView1.Nodes[num.ToString()].Nodes[treeView1.Nodes[num.ToString()].Nodes.Count - 1].ContextMenuStrip = contextMenuStrip2;
                    treeView1.Nodes[num.ToString()].ForeColor = System.Drawing.Color.DarkRed;
                    treeView1.Nodes[num.ToString()].Text += " (incohérance entre planning des congés et planning réel)";
                }
            }
        }

        private void supprimer()
        {
            // Employee and dates come from contextMenuStrip2.Tag and the dprec/fprec item texts
            // that treeView1_NodeMouseClick set.
            string request = "delete from planning where employe=" + System.Convert.ToInt16(contextMenuStrip2.Tag.ToString()) + " and dat between @deb and @fin and occupation='CP'";
            FirebirdSql.Data.FirebirdClient.FbCommand fbc = new FirebirdSql.Data.FirebirdClient.FbCommand(request, Main_form.connexion);
            // The shared Main_form.connexion is opened here and closed in finally.
            fbc.Connection.Open();
            FirebirdSql.Data.FirebirdClient.FbTransaction fbtc = fbc.Connection.BeginTransaction();
            fbc.Transaction = fbtc;
            try
            {
                fbc.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@deb",FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
                fbc.Parameters["@deb"].Value = System.Convert.ToDateTime(dprecToolStripMenuItem.Text);
                fbc.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@fin", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
                fbc.Parameters["@fin"].Value = System.Convert.ToDateTime(fprecToolStripMenuItem.Text);
                fbc.ExecuteNonQuery();
                // The same command and its @deb/@fin parameters remove the matching conges row in
                // the same transaction as the planning rows.
                fbc.CommandText = "delete from conges where employe=" + System.Convert.ToInt16(contextMenuStrip2.Tag.ToString()) + " and date_deb= @deb and date_fin= @fin ";
                fbc.ExecuteNonQuery();
                fbtc.Commit();
                // Reloading after commit rebuilds the tree from the new database state.
                charger_employes();
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                fbtc.Rollback();
                Main_form.Envoyer_erreur(ex.ToString());
                return;
            }
            catch(Exception e)
            {
                Main_form.Envoyer_erreur(e.ToString());
            }
            finally
            {
                fbc.Connection.Close();

            }
        }

        private void Form_conges_Load(object sender, EventArgs e)
        {
            // In Main_form.light mode both background images are dropped.
            if (Main_form.light)
            {
                this.BackgroundImage = null;
                this.toolStrip1.BackgroundImage = null;
            }
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // The font is set before the tree is filled.
            charger_employes();
            
        }

        private void ajouterDesCongésToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // contextMenuStrip1.Tag holds the num_emp of the employee node last clicked; the tree
            // is reloaded only when the dialog returns OK.
            Form_ajout_conges fn = new Form_ajout_conges(System.Convert.ToInt16(contextMenuStrip1.Tag), nom_toolStripMenuItem1.Text);
            if (fn.ShowDialog() == DialogResult.OK)
                this.charger_employes();
        }

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A child node has no Tag, but contextMenuStrip1 is attached only to employee nodes,
            // so only their values are used by ajouterDesCongésToolStripMenuItem_Click.
            contextMenuStrip1.Tag = e.Node.Tag;
            nom_toolStripMenuItem1.Text = e.Node.Text;
            if (e.Node.Parent != null)
            {
                titretoolStripMenuItem2.Text = e.Node.Parent.Text;
                contextMenuStrip2.Tag = e.Node.Parent.Tag;
                // Offsets match the "du X au Y" text: 3 skips "du ", and 17 is 3 + 10 date
                // characters + " au ", so both assume ten-character short dates.
                dprecToolStripMenuItem.Text = e.Node.Text.Substring(3, 10);
                fprecToolStripMenuItem.Text = e.Node.Text.Substring(17, 10);
                // Only mismatch nodes, whose keys start with "x", offer the apply action.
                if (e.Node.Name.StartsWith("x"))
                    appliquerAuPlanningRéelToolStripMenuItem.Visible = true;
                else
                    appliquerAuPlanningRéelToolStripMenuItem.Visible = false;
            }
        }

        private void modiftoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The period dates read back from the menu texts are passed to Form_ajout_conges
            // together with the employee number and name.
            Form_ajout_conges fn = new Form_ajout_conges(System.Convert.ToInt16(contextMenuStrip2.Tag), titretoolStripMenuItem2.Text,System.Convert.ToDateTime(dprecToolStripMenuItem.Text),System.Convert.ToDateTime(fprecToolStripMenuItem.Text));
            if (fn.ShowDialog() == DialogResult.OK)
                this.charger_employes();
        }

        private void supprimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Deletion runs only after the user answers Yes.
            if (MessageBox.Show("Êtes vous sûr de vouloir supprimer les congés du " + dprecToolStripMenuItem.Text + " au " + fprecToolStripMenuItem.Text + " pour " + titretoolStripMenuItem2.Text + " ?", "SUPRRESSION DE CONGES", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                this.supprimer();

        }

        private void toolStripMenuItem_aide_Click(object sender, EventArgs e)
        {
            // The help window is given this form's MdiParent.
            Main_form.Aider(st_aide, "CONGES", this.MdiParent);
        }

        private void appliquerAuPlanningRéelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the conges row is deleted and the planning rows stay as they are, so after the
            // reload the period is rebuilt from the planning alone.
            string request = "delete from conges where employe=" + System.Convert.ToInt16(contextMenuStrip2.Tag.ToString()) + " and date_deb= @deb and date_fin= @fin ";
            FirebirdSql.Data.FirebirdClient.FbCommand fbc = new FirebirdSql.Data.FirebirdClient.FbCommand(request, Main_form.connexion);
            fbc.Connection.Open();
            FirebirdSql.Data.FirebirdClient.FbTransaction fbtc = fbc.Connection.BeginTransaction();
            fbc.Transaction = fbtc;
            try
            {
                fbc.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@deb", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
                fbc.Parameters["@deb"].Value = System.Convert.ToDateTime(dprecToolStripMenuItem.Text);
                fbc.Parameters.Add(new FirebirdSql.Data.FirebirdClient.FbParameter("@fin", FirebirdSql.Data.FirebirdClient.FbDbType.TimeStamp));
                fbc.Parameters["@fin"].Value = System.Convert.ToDateTime(fprecToolStripMenuItem.Text);
                fbc.ExecuteNonQuery();
                fbtc.Commit();
                charger_employes();
            }
            catch (FirebirdSql.Data.FirebirdClient.FbException ex)
            {
                fbtc.Rollback();
                Main_form.Envoyer_erreur(ex.ToString());
                return;
            }
            catch (Exception ex)
            {
                Main_form.Envoyer_erreur(ex.ToString());
            }
            finally
            {
                fbc.Connection.Close();

            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // FormVoirConges is shown modeless, so this form stays usable.
            FormVoirConges fn = new FormVoirConges();
            fn.Show();

        }   
    }
}
