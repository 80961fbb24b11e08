/*
 * Loads and saves one set of loyalty settings kept in the param_api table. When the form loads,
 * Raz fills the key, the gift family and three points/threshold pairs from the first row of that
 * table. The toolbar button and Ctrl+S both run Enregistrer, which inserts a row when the table is
 * empty and otherwise updates it. Any exception in either path goes to ClassErreur.Erreur, tagged
 * with the current company name and Erreur603, and the method then returns.
 */
using BraleZo.ComptaPaye;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.zotspot
{
    public partial class Form_param_zotspot : Form
    {
        public Form_param_zotspot()
        {
            InitializeComponent();
        }

        private void Raz()
        {
            try
            {
                var _class_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                         Class_var.Get_instance());
                // All rows are read, but only the first is used, so extra rows have no effect on
                // what the form shows.
                _class_bd.Cmd.CommandText = "select * from param_api";

                DataTable dt = new DataTable();
                _class_bd.DataAdapter.SelectCommand = _class_bd.Cmd;
                // Fill opens and closes the connection itself when it is closed, so this method
                // needs no explicit Open/Close, unlike Enregistrer.
                _class_bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Aucun paramètre défini");

                }
                else
                {
                    DataRow row = dt.Rows[0];
                    cletextBox1.Text = dt.Rows[0]["pa_api_key"].ToString().Trim();
                    famcadeautextBox2.Text = dt.Rows[0]["pa_fam_cadeau"].ToString().Trim();
                                   
                    // An empty or null litre value, where DBNull becomes "" after ToString, leaves
                    // all six numeric boxes at their designer defaults: 1 point for 30 L pro, 1
                    // for 5 L private, and 1 for 30 centimes of shop margin.
                    if (row["pa_particulier_litre_carbu"].ToString().Trim().Length > 0)
                    {
                        part_litre_carbu_textBox5.Text = row["pa_particulier_litre_carbu"].ToString();
                        part_pts_carbu_textBox2.Text = row["pa_particulier_points"].ToString();
                        pro_litre_carbu_textBox4.Text = row["pa_pro_litre_carbu"].ToString();
                        pro_pts_carbu_textBox1.Text = row["pa_pro_points"].ToString();
                        bout_marge_textBox6.Text = row["pa_boutique_marge"].ToString();
                        boutique_pts_textBox3.Text = row["pa_boutique_point"].ToString();
                    }

                }


            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +
                (int)Erreur.Erreur603);
                return;
            }
        }

        private void Enregistrer()
        {
            var _class_bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),
                         Class_var.Get_instance());
            try
            {
                // ExecuteNonQuery needs an open connection; the finally block closes it on both
                // the success and the error path.
                _class_bd.Cmd.Connection.Open();
                           

                // The update has no WHERE clause, so when rows exist, every row in param_api
                // receives the same values.
                _class_bd.Cmd.CommandText = "if not exists (select pa_api_key from param_api) insert into param_api (pa_api_key,pa_fam_cadeau,pa_particulier_litre_carbu,pa_particulier_points,pa_pro_litre_carbu,pa_pro_points,pa_boutique_marge,pa_boutique_point) values (@pa_api_key,@pa_fam_cadeau,@pa_particulier_litre_carbu,@pa_particulier_points,@pa_pro_litre_carbu,@pa_pro_points,@pa_boutique_marge,@pa_boutique_point)  else update param_api set pa_api_key=@pa_api_key,pa_fam_cadeau=@pa_fam_cadeau  ,pa_particulier_litre_carbu=@pa_particulier_litre_carbu,pa_particulier_points=@pa_particulier_points,pa_pro_litre_carbu=@pa_pro_litre_carbu,  pa_pro_points=@pa_pro_points,pa_boutique_marge=@pa_boutique_marge,pa_boutique_point=@pa_boutique_point ";
                _class_bd.AjouterParam("@pa_api_key", cletextBox1.Text.Trim());
                _class_bd.AjouterParam("@pa_fam_cadeau", famcadeautextBox2.Text.Trim());
                // Convert.ToInt16 throws on non-numeric text or values outside -32768..32767. An
                // empty box also throws. The catch then logs the error, and nothing is executed or
                // saved.
                _class_bd.AjouterParam("@pa_particulier_litre_carbu",Convert.ToInt16(part_litre_carbu_textBox5.Text));
                _class_bd.AjouterParam("@pa_particulier_points", Convert.ToInt16(part_pts_carbu_textBox2.Text));
                _class_bd.AjouterParam("@pa_pro_litre_carbu", Convert.ToInt16(pro_litre_carbu_textBox4.Text));
                _class_bd.AjouterParam("@pa_pro_points", Convert.ToInt16(pro_pts_carbu_textBox1.Text));
                _class_bd.AjouterParam("@pa_boutique_marge",Convert.ToInt16(bout_marge_textBox6.Text));
                _class_bd.AjouterParam("@pa_boutique_point",Convert.ToInt16(boutique_pts_textBox3.Text));
                               
                _class_bd.Cmd.ExecuteNonQuery();

               

                MessageBox.Show("paramètres enregistrés avec succès !");


                return;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +
                (int)Erreur.Erreur603);
                return;
            }
            finally
            {
                _class_bd.Cmd.Connection.Close();
            }
        }

        private void Form_param_zotspot_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+S reaches this handler even while a text box
            // has focus.
            if (e.KeyCode == Keys.S && e.Control)
            {
                Enregistrer();
            }
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void Form_param_zotspot_Load(object sender, EventArgs e)
        {
            // The boxes are filled before the form is shown, so the first save writes back the
            // stored values unless the user edits them.
            Raz();
        }
    }
}
