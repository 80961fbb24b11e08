/*
 * Lets the user list, add, change and delete one article's supplier prices and references in the
 * prix_origine_fournisseur table. raz reloads the supplier list and the article's price rows, then
 * puts the form in browse mode: the entry panel and save button are hidden, create, modify and
 * delete are shown, and the fields are cleared. Nvo and Modif switch to edit mode by reversing
 * those visibilities, and Modif also copies the selected grid row into the fields. Enregistrer
 * checks the input with verif, then inserts or updates the row for the article and supplier; suppr
 * deletes by the same pair, and both finish with raz. Nvo, Modif and suppr act only while their
 * own toolbar button is visible, so that visibility is the mode state they share.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using Infragistics.Win.UltraWinEditors;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_prix_origine_fourn : Form
    {
        int _art_id;
        string _libel = "";
        /// <summary>
        /// Only stores the article; data is loaded later by raz from the Load handler.
        /// InitializeComponent must run first so the controls exist when the colours are applied.
        /// </summary>
        public Form_prix_origine_fourn(int art_id, string libell )
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _art_id = art_id;
            _libel = libell;
        }

        /// <summary>
        /// Runs on Load and from the finally blocks of Enregistrer and suppr, so the grid is
        /// reloaded from the database after every save or delete attempt, whether the command
        /// succeeded or not.
        /// </summary>
        private void raz()
        {
            try
            {
                this.Text = "Prix et référence fournisseur : " + _libel;
                fournisseurTableAdapter.Fill(this.gestion_comm.fournisseur);
                prix_fournTableAdapter.FillBy_art(this.dataSet2.prix_fourn, _art_id);
                enr_toolStripButton1.Visible = false;
                nvo_ultraGroupBox4.Visible = false;
                nvo_toolStripButton.Visible = true;
                modif_toolStripButton1.Visible = true;
                suppr_toolStripButton1.Visible = true;
                // Both Value and Text are reset so no earlier price is still in the editor when
                // the next entry starts.
                prix__ultraMaskedEdit.Value = null;
                prix__ultraMaskedEdit.Text = "";
                ref_ultraTextEditor1.Text = "";
                fourn_comboBox1.SelectedItem = null;
              

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Does nothing unless the create button is visible, so Ctrl+N while already editing leaves
        /// the typed values alone. The fields keep the empty state set by raz.
        /// </summary>
        private void Nvo()
        {
            try
            {
                if (nvo_toolStripButton.Visible == true)
                {
                    enr_toolStripButton1.Visible = true;
                    nvo_ultraGroupBox4.Visible = true;
                    modif_toolStripButton1.Visible = false;
                    suppr_toolStripButton1.Visible = false;
                    nvo_toolStripButton.Visible = false;
                    this.ActiveControl = fourn_comboBox1;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Requires a grid row that is both active and selected; clicking a cell selects the whole
        /// row because the grid's click action is row select.
        /// </summary>
        private void Modif()
        {
            try
            {
                if (modif_toolStripButton1.Visible == true)
                {
                    if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected == true)
                    {
                        enr_toolStripButton1.Visible = true;
                        nvo_ultraGroupBox4.Visible = true;
                        modif_toolStripButton1.Visible = false;
                        suppr_toolStripButton1.Visible = false;
                        nvo_toolStripButton.Visible = false;
                        prix__ultraMaskedEdit.Value = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["pof_prix"].Value);
                        // A reference saved empty is stored as NULL, and DBNull.ToString() gives
                        // an empty string, so such a row fills the field with nothing.
                        ref_ultraTextEditor1.Text = ultraGrid.ActiveRow.Cells["pof_ref"].Value.ToString();
                        // The supplier is chosen by its key through ValueMember fourn_id. The save
                        // matches rows on article and supplier, so picking another supplier here
                        // saves under that supplier and the original row stays in the table.
                        fourn_comboBox1.SelectedValue = Convert.ToDecimal(ultraGrid.ActiveRow.Cells["pof_fourn"].Value);

                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner une ligne !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Same mode and selection checks as Modif, then a Yes/No confirmation whose caption shows
        /// the row's price and supplier name.
        /// </summary>
        private void suppr()
        {
            try
            {
                if (suppr_toolStripButton1.Visible == true)
                {

                    if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected == true)
                    {

                        if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce prix ? ", "SUPPRESSION : " + ultraGrid.ActiveRow.Cells["pof_prix"].Value.ToString() + " " + ultraGrid.ActiveRow.Cells["Fournisseur"].Value.ToString(), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {
                                // The article and supplier pair identifies the row, matching the
                                // key Enregistrer uses for its insert-or-update.
                                bd.Cmd.CommandText = " delete from prix_origine_fournisseur where pof_art=@art and pof_fourn=@fourn ";
                                bd.AjouterParam("@art", _art_id);
                                bd.AjouterParam("@fourn", ultraGrid.ActiveRow.Cells["pof_fourn"].Value);
                                bd.Cmd.Connection.Open();
                                bd.Cmd.ExecuteNonQuery();

                            }
                            catch (Exception ex)
                            {
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                                raz();
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner une ligne !");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// The database object is created before the try so the finally block can always close its
        /// connection and call raz.
        /// </summary>
        private void Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (verif() == true)
                {
                    // One batch: inserts when the article has no row for this supplier, otherwise
                    // updates price and reference. For example, saving supplier 7 for article 12
                    // twice inserts once, then overwrites the price and reference.
                    bd.Cmd.CommandText = " if not exists (select pof_art from prix_origine_fournisseur where pof_art=@art and pof_fourn=@fourn) " +
                        " insert into prix_origine_fournisseur (pof_art,pof_prix,pof_ref,pof_fourn) values (@art,@prix,@ref,@fourn) " +
                        " else " +
                        "update prix_origine_fournisseur set pof_prix=@prix,pof_ref=@ref where pof_art=@art and pof_fourn=@fourn";
                    bd.AjouterParam("@art", _art_id);
                    // SelectedValue holds fourn_id from the combo's data source, converted to int
                    // for the key.
                    bd.AjouterParam("@fourn",Convert.ToInt32( fourn_comboBox1.SelectedValue));
                    bd.AjouterParam("@prix", Convert.ToDecimal(prix__ultraMaskedEdit.Value));
                    // An empty or blank reference is written as NULL instead of an empty string.
                    if (ref_ultraTextEditor1.Text.Trim() == "") { bd.AjouterParam("@ref", DBNull.Value); }
                    else { bd.AjouterParam("@ref", ref_ultraTextEditor1.Text.Trim()); }
                    bd.Cmd.Connection.Open();
                    bd.Cmd.ExecuteNonQuery();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
                raz();
            }
        }

        /// <summary>
        /// Checks in order: a supplier must be chosen, then a price must be present; a missing
        /// reference only asks for confirmation. The first failing check shows a message, focuses
        /// its field and returns false. Any exception is logged and also returns false, so nothing
        /// is saved.
        /// </summary>
        private bool verif()
        {
            try
            {
                if (this.fourn_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un fournisseur !");
                    fourn_comboBox1.Focus();
                    return false;
                }
                if (this.prix__ultraMaskedEdit.Value == null||this.prix__ultraMaskedEdit.Value==DBNull.Value)
                {
                    MessageBox.Show("Vous devez entrer un prix !");
                    this.prix__ultraMaskedEdit.Focus();
                    return false;
                }
                if (this.ref_ultraTextEditor1.Text.Trim() == "")
                {
                    if (MessageBox.Show("Attention vous n'avez pas saisi de référence ! Êtes vous sûr(e) de vouloir continuer ?", "REFERENCE", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        this.ref_ultraTextEditor1.Focus();
                        return false;
                    }                  

                }
                return true;

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }          
        }


        /// <summary>
        /// Loads the data and sets browse mode when the form first opens.
        /// </summary>
        private void Form_prix_origine_fourn_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void modif_toolStripButton1_Click(object sender, EventArgs e)
        {
            Modif();
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            suppr();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        /// <summary>
        /// Enter moves on to the price only when a supplier is selected; otherwise it warns and
        /// keeps the focus on the combo.
        /// </summary>
        private void fourn_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.fourn_comboBox1.SelectedItem != null)
                    {
                        this.prix__ultraMaskedEdit.Focus();
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner un fournisseur !");
                        fourn_comboBox1.Focus();
                    }
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter on an empty price warns and keeps the focus there. When a price is present, Enter
        /// does nothing here and the focus stays put.
        /// </summary>
        private void prix__ultraMaskedEdit_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (this.prix__ultraMaskedEdit.Value == null || this.prix__ultraMaskedEdit.Value == DBNull.Value)
                    {
                        MessageBox.Show("Vous devez entrer un prix !");
                        this.prix__ultraMaskedEdit.Focus();
                    }

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Enter on a blank reference asks for confirmation and keeps the focus on "No"; nothing is
        /// saved from this handler.
        /// </summary>
        private void ref_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {                   
                    if (this.ref_ultraTextEditor1.Text.Trim() == "")
                    {
                        if (MessageBox.Show("Attention vous n'avez pas saisi de référence ! Êtes vous sûr(e) de vouloir continuer ?", "REFERENCE", MessageBoxButtons.YesNo) == DialogResult.No)
                        {
                            this.ref_ultraTextEditor1.Focus();
                        }

                    }
                   
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form even while a child
        /// control has focus. Ctrl+S saves, Ctrl+N creates and Ctrl+M modifies; delete has no
        /// shortcut. Enregistrer has no mode check of its own, so Ctrl+S in browse mode goes
        /// through verif with the cleared fields.
        /// </summary>
        private void Form_prix_origine_fourn_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.M)
                    {
                        Modif();
                    }
                   
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {

        }
    }
}
