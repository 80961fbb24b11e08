/*
 * Lists the fuel tank returns in a grid bound to the remise_en_cuve table of the dataset, and lets
 * the user add or delete them. Loading the form calls raz, which refills the table and hides both
 * toolbar buttons when the user lacks the ua_stock_carbu_remise_nvo right. Nvo checks that right,
 * opens Form_remise_cuve as a dialog and calls raz again on OK. Supprimer checks that the selected
 * row's cash register is still open, asks for confirmation, deletes the matching database rows and
 * reloads through raz.
 */
using System;
using System.Windows.Forms;

using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.BD;



namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public partial class Form_grille_remise_cuve : Form
    {
        public Form_grille_remise_cuve()
        {
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);
            // Field initializers run before the constructor body, so larg_caisse already holds 474
            // here; without sub-registers the form shrinks from the designer width of 917 to 474.
            if (Class_params.option_sous_caisse == "N") { this.Width = larg_caisse; }
            
        }
        /// <summary>
        /// raz
        /// </summary>
        private void raz()
        {
            try
            {
                // ClearBeforeFill is true, so each call replaces the grid's rows rather than
                // appending to them.
                this.remise_en_cuveTableAdapter.Fill(this.gestion_comm.remise_en_cuve);
                // The right is read by key and cast to bool; a missing key or a non-bool value
                // throws, and the catch below reports it.
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_remise_nvo"])
                {
                    this.nvo_toolStripButton1.Visible = false;
                    this.suppr_toolStripButton1.Visible = false;
                    
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courante);
            }
        }
        //nouvelle remise en cuve
        private void Nvo()
        {
            try
            {
                // Ctrl+N reaches this method even when raz has hidden the button, so the right is
                // checked again here.
                if (!(bool)Utilisateur.Class_user.tab_droits["ua_stock_carbu_remise_nvo"])
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer de remise en cuve !");
                    return;
                }
                Form_remise_cuve F = new Form_remise_cuve();
                // Only an OK result reloads the grid; any other result leaves it unchanged.
                if (F.ShowDialog() == DialogResult.OK)
                {
                    raz();
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courante);
            }
        }
        //supprimer une remise en cuve
        private void Supprimer()
        {

            // Created outside the try so that the finally block can reach its connection.
            BD.ClassBD c_bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // The grid allows extended selection, but only the active row is deleted, and only
                // if it is also selected.
                if (this.ultraGrid1.ActiveRow != null && this.ultraGrid1.ActiveRow.Selected == true)
                {
                    Infragistics.Win.UltraWinGrid.UltraGridRow row = this.ultraGrid1.ActiveRow;

                    // on vérifie que la caisse n'a pas été cloturée
                    c_bd.Cmd.CommandText = " select cais_date_cloture from caisse where cais_id=@caisse and cais_date_cloture is null";
                    // The query returns a row only when the register exists and has no closing
                    // date; zero rows therefore blocks the deletion.
                    c_bd.AjouterParam("@caisse", row.Cells["rec_caisse"].Value);
                    c_bd.DataAdapter.SelectCommand = c_bd.Cmd;
                    System.Data.DataTable tbl_fin = new System.Data.DataTable();
                    // DataAdapter.Fill opens and closes the connection itself, so no explicit Open
                    // is needed before it.
                    c_bd.DataAdapter.Fill(tbl_fin);

                    // clôture effectuée
                    if (tbl_fin.Rows.Count == 0)
                    {
                        MessageBox.Show("La caisse a déjà été cloturée ! Vous ne pouvez plus supprimer cette remise en cuve !");
                        return;
                    }


                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette remise en cuve ?" + "\n" + "Détail : caisse " + row.Cells["rec_caisse"].Value.ToString() + " Carburant : " + row.Cells["art_libelle"].Value.ToString() + " qté=" + row.Cells["rec_qte"].Value.ToString(), "CONFIRMATION SUPPRESSION ", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // The delete has no key column: it removes every row that matches
                        // carburant, date, register, quantity and, when present, sub-register.
                        if (row.Cells["rec_sous_caisse"].Value == DBNull.Value || row.Cells["rec_sous_caisse"].Value == null)
                        {
                            c_bd.Cmd.CommandText = "delete from remise_en_cuve where rec_carb=@carb and rec_date=@date and rec_caisse=@caisse and rec_qte=@qte";
                        }
                        else
                        {
                            c_bd.Cmd.CommandText = "delete from remise_en_cuve where rec_carb=@carb and rec_date=@date and  rec_caisse=@caisse and rec_qte=@qte and rec_sous_caisse=@sous_caisse ";
                        }
                        // The @caisse parameter added for the closing check stays on the same
                        // command and is not added again, so the delete relies on it.
                        c_bd.AjouterParam("@date", Convert.ToDateTime(row.Cells["rec_date"].Value));
                        c_bd.AjouterParam("@qte", row.Cells["rec_qte"].Value);
                        c_bd.AjouterParam("@sous_caisse", row.Cells["rec_sous_caisse"].Value);
                        c_bd.AjouterParam("@carb", row.Cells["rec_carb"].Value);
                        // ExecuteNonQuery does not open the connection, unlike Fill, so it is
                        // opened explicitly here.
                        c_bd.Cmd.Connection.Open();
                        c_bd.Cmd.ExecuteNonQuery();
                        MessageBox.Show("Suppression effectuée avec succès!");
                        this.raz();
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une ligne pour pouvor la supprimer !");
                }
            }
            catch (Exception f)
            {
                ClassErreur.Erreur(f.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courante);
            }
            finally
            {
                // Runs on every path, including the early returns and the cancelled confirmation.
                c_bd.Cmd.Connection.Close();
            }
        }
        #region evenements

        //affiche la data view
        private void Form_grille_remise_cuve_Load(object sender, EventArgs e)
        {
            this.raz();
        }
        // clique sur nvo
        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Nvo();
        }
        //gestion des touches
        private void Form_grille_remise_cuve_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so Ctrl+N is caught here even when the grid has
            // focus.
            if (e.KeyCode == Keys.N && e.Control)
            {
                this.Nvo();
            }
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Supprimer();
        }

        private void ultraGrid1_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {

        }
        #endregion
        // op et vars
        private int larg_caisse = 474;
    }
}
