/*
 * Shows the quotes of the DEVIS table in a grid and lets the user open one for printing, pass it
 * to a sales form to modify, duplicate or invoice it, or delete it from the database. Raz reloads
 * the data set and sets the title and group-box colours. It loads every row, or only type-filtered
 * rows when the public panier flag is set before Load. Each action reads dev_id from the grid's
 * active row, and all but Imprimer first check that this row is also selected.
 * UltraGrid_AfterRowActivate keeps activation and selection in step, and keyboard shortcuts reach
 * the form-level KeyDown handler because KeyPreview is on.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    public partial class Form_liste_devis : Form
    {
        /// <summary>
        /// Cash register number from the second constructor. With _sous_caisse it decides which
        /// sales-form constructor Modifier, Dupliquer and Facturer call; zero falls through to
        /// Class_params.caisse_jour.
        /// </summary>
        private int _caisse;
        private int _sous_caisse;
        /// <summary>
        /// Optional MDI parent handed to the sales form opened by Modifier and Facturer; when null,
        /// that form keeps no MDI parent.
        /// </summary>
        private Form _mdi_Parent;
        /// <summary>
        /// Read by Raz on each reload. When true, Raz loads only rows of type "P", shows
        /// tous_devis_button1 and paints both boxes with coulPanier, and the Return key also
        /// triggers Facturer.
        /// </summary>
        public bool panier;
        Color coulPanier = Color.Yellow;
        /// <summary>
        /// Gradient colour restored by Raz outside basket mode; the basket branch overwrites it
        /// with the box's current colour just before painting it yellow.
        /// </summary>
        Color coulBase = Color.DodgerBlue;
        /// <summary>
        /// Leaves _caisse and _sous_caisse at 0 and _mdi_Parent null, so the actions fall back to
        /// Class_params.caisse_jour and attach no MDI parent.
        /// </summary>
        public Form_liste_devis()
        {
            InitializeComponent();
            // Runs after InitializeComponent so that every designer-created control already exists
            // when colours are applied.
            Class_var.Appliquer_couleur(this);
        }
        public Form_liste_devis(int caisse, int sous_caisse, Form mdi_parent)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _caisse = caisse;
            _sous_caisse = sous_caisse;
            _mdi_Parent = mdi_parent;
        }
        /// <summary>
        /// Reloads the grid's data and sets the title and colours for the current mode; it is
        /// called on Load, after a successful delete and by the "Tous les devis" button. The
        /// adapter has ClearBeforeFill set, so each fill replaces the table's rows instead of
        /// appending to them.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (panier)
                {
                    // Saves the current gradient colour before it is replaced by coulPanier, so
                    // that the else branch can put it back after panier is cleared.
                    coulBase = ultraGroupBox4.ContentAreaAppearance.BackColor2;
                    this.Text = "LISTE PANIERS CLIENTS";
                    // Loads only quotes whose type matches "P"; the result is still sorted newest
                    // first by the binding source.
                    dEVISTableAdapter.FillByTypeDevis(dataSet1.DEVIS, "P");
                    // The button is only made visible here; its handler clears panier and calls
                    // Raz again, which then takes the else branch.
                    tous_devis_button1.Visible = true;
                    ultraGroupBox4.ContentAreaAppearance.BackColor2 = coulPanier;
                    ultraGroupBox2.ContentAreaAppearance.BackColor2 = coulPanier;
                }
                else
                {
                    this.Text = "LISTE DEVIS";
                    // Loads every quote; the binding source's Sort of "dev_date desc" shows the
                    // newest date first.
                    dEVISTableAdapter.Fill(dataSet1.DEVIS);
                    ultraGroupBox4.ContentAreaAppearance.BackColor2 = coulBase;
                    ultraGroupBox2.ContentAreaAppearance.BackColor2 = coulBase;

                }
            }
            catch (Exception error)
            {
                // Errors are reported through ClassErreur with the company name and version and
                // are not rethrown, so a failed load leaves the form open with whatever rows were
                // there.
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }
        }

        /// <summary>
        /// Opens the active row's quote in an edit form. Unlike the other actions it does not
        /// require the row to be selected, so a double-click reaches it directly. Only when
        /// Program._long_lib and Class_params._affiche_remise are both true is
        /// Form_edit_fac_remise_2 shown modally. In every other case, for example _long_lib true
        /// and _affiche_remise false, Form_edit_devis opens non-modally.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    // Convert.ToInt32 throws on a DBNull id; the catch below reports it and
                    // nothing is opened.
                    var dev_id = Convert.ToInt32(ultraGrid.ActiveRow.Cells["dev_id"].Value);
                    {
                        if (Program._long_lib)
                        {
                            if (Class_params._affiche_remise)
                            {
                                var fac = new Form_edit_fac_remise_2(dev_id, false, true);
                                // ShowDialog blocks this list until the edit form is closed, while
                                // the Form_edit_devis branches return immediately.
                                fac.ShowDialog();
                            }
                            else
                            {
                                Form_edit_devis fac = new Form_edit_devis(dev_id);
                                fac.Show();
                            }
                        }
                        else
                        {
                            Form_edit_devis fac = new Form_edit_devis(dev_id);
                            fac.Show();
                        }
                    }

                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }
        }
        /// <summary>
        /// Asks for confirmation, naming the quote id and the Client column, then loads the quote
        /// into a new Form_vente and closes this list. Modifier, Dupliquer and Facturer differ on
        /// Form_vente only in the two boolean arguments passed to Charger_devis: (false,false)
        /// here, (true,false) for duplication and (false,true) for invoicing.
        /// </summary>
        private void Modifier()
        {
            try
            {
                if (ultraGrid.ActiveRow == null || !ultraGrid.ActiveRow.Selected)
                {
                    MessageBox.Show("Vous devez sélectionner un devis !\nOpération annulée !");
                    return;
                }
                if (MessageBox.Show("Êtes vous sur(e) de vouloir modifier le devis n°" + ultraGrid.ActiveRow.Cells["dev_id"].Value + " de " + ultraGrid.ActiveRow.Cells["Client"].Value + " ?", "CONFIRMATION MODIFICATION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    {
                        Form_vente mdIvente;
                        // _sous_caisse takes priority over _caisse. For example, caisse 2 with
                        // sous-caisse 0 gives Form_vente(2), caisse 2 with sous-caisse 3 gives
                        // Form_vente(2, 3, ""), and 0 and 0 give the day's register.
                        if (_sous_caisse > 0)
                        {
                            mdIvente = new Form_vente(_caisse, _sous_caisse, "");
                        }
                        else if (_caisse > 0)
                        {
                            mdIvente = new Form_vente(_caisse);
                        }
                        else
                        {
                            mdIvente = new Form_vente(Class_params.caisse_jour);
                        }

                        // The MDI parent is attached before Charger_devis runs, so whatever that
                        // call does with the form happens inside the parent.
                        if (_mdi_Parent != null)
                        {
                            mdIvente.MdiParent = _mdi_Parent;
                        }

                        mdIvente.Charger_devis(Convert.ToInt32(ultraGrid.ActiveRow.Cells["dev_id"].Value), false, false);
                        // Closes this list once the quote has been handed over; this method itself
                        // never calls Show on mdIvente.
                        Dispose();
                    }
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }

        }
        /// <summary>
        /// Follows the same selection check, confirmation and register choice as Modifier, but
        /// passes true as the second flag. It attaches no MDI parent, and the using block disposes
        /// the sales form as soon as Charger_devis returns.
        /// </summary>
        private void Dupliquer()
        {
            try
            {
                if (ultraGrid.ActiveRow == null || !ultraGrid.ActiveRow.Selected)
                {
                    MessageBox.Show("Vous devez sélectionner un devis !\nOpération annulée !");
                    return;
                }
                if (MessageBox.Show("Êtes vous sur(e) de vouloir dupliquer le devis n°" + ultraGrid.ActiveRow.Cells["dev_id"].Value + " de " + ultraGrid.ActiveRow.Cells["Client"].Value + " ?", "CONFIRMATION DUPLICATION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Form_vente mdIvente;
                    if (_sous_caisse > 0)
                    {
                        mdIvente = new Form_vente(_caisse, _sous_caisse, "");
                    }
                    else if (_caisse > 0)
                    {
                        mdIvente = new Form_vente(_caisse);
                    }
                    else
                    {
                        mdIvente = new Form_vente(Class_params.caisse_jour);
                    }
                    using (mdIvente)
                    {
                        mdIvente.Charger_devis(Convert.ToInt32(ultraGrid.ActiveRow.Cells["dev_id"].Value), true, false);
                    }
                    // The list is disposed after the confirmed duplication, in the same way as
                    // after a modification.
                    Dispose();
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }

        }
        /// <summary>
        /// Deletes the selected quote after confirmation. Its lines in elem_devis are removed first
        /// and then the header row in devis, both inside one transaction. If either delete fails,
        /// the rollback undoes both, so no quote is left half-deleted.
        /// </summary>
        private void Supprimer()
        {
            try
            {
                if (ultraGrid.ActiveRow == null || !ultraGrid.ActiveRow.Selected)
                {
                    MessageBox.Show("Vous devez sélectionner un devis !\nOpération annulée !");
                    return;
                }
                if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimer le devis n°" + ultraGrid.ActiveRow.Cells["dev_id"].Value + " de " + ultraGrid.ActiveRow.Cells["Client"].Value + " ?", "CONFIRMATION SUPPRESSION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Connection settings come from Class_var; the command object holds both the
                    // connection and the transaction used below.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    try
                    {
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;
                        // Runs on the same command and transaction as the deletes, before them,
                        // with the current user's id.
                        ClassBD.ChargerUtilCour(bd, Class_user._id);
                        // One @id parameter serves both statements because only CommandText
                        // changes between the two executions.
                        bd.AjouterParam("@id", Convert.ToInt32(ultraGrid.ActiveRow.Cells["dev_id"].Value));
                        bd.Cmd.CommandText = "delete from elem_devis where ed_devis=@id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from devis where dev_id=@id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Suppression effectuée avec succès !");
                        // Refills the grid after the commit so that the deleted quote disappears
                        // from the list.
                        Raz();
                    }
                    catch (Exception error)
                    {
                        ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
                        // Undoes whatever already ran, for example the line deletions when the
                        // header deletion then fails.
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();
                    }
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }
        }
        /// <summary>
        /// Sends the selected quote to a sales form for invoicing, with the flags (false,true).
        /// Companies whose Class_societe._type_societe is "meuble" get Form_vente_meuble, whose
        /// sub-register constructor takes no third argument; all others get Form_vente. The
        /// register choice and the MDI parent are handled as in Modifier, and the list is disposed
        /// after either branch.
        /// </summary>
        private void Facturer()
        {
            try
            {
                if (ultraGrid.ActiveRow == null || !ultraGrid.ActiveRow.Selected)
                {
                    MessageBox.Show("Vous devez sélectionner un devis !\nOpération annulée !");
                    return;
                }
                if (MessageBox.Show("Êtes vous sur(e) de vouloir facturer le devis n°" + ultraGrid.ActiveRow.Cells["dev_id"].Value + " de " + ultraGrid.ActiveRow.Cells["Client"].Value + " ?", "CONFIRMATION FACTURATION ?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (Class_societe._type_societe == "meuble")
                    {
                        Form_vente_meuble mdIvente;
                        if (_sous_caisse > 0)
                        {
                            mdIvente = new Form_vente_meuble(_caisse, _sous_caisse);
                        }
                        else if (_caisse > 0)
                        {
                            mdIvente = new Form_vente_meuble(_caisse);
                        }
                        else
                        {
                            mdIvente = new Form_vente_meuble(Class_params.caisse_jour);
                        }
                        if (_mdi_Parent != null)
                        {
                            mdIvente.MdiParent = _mdi_Parent;
                        }

                        mdIvente.Charger_devis(Convert.ToInt32(ultraGrid.ActiveRow.Cells["dev_id"].Value), false, true);
                    }
                    else
                    {
                        Form_vente mdIvente;
                        if (_sous_caisse > 0)
                        {
                            mdIvente = new Form_vente(_caisse, _sous_caisse, "");
                        }
                        else if (_caisse > 0)
                        {
                            mdIvente = new Form_vente(_caisse);
                        }
                        else
                        {
                            mdIvente = new Form_vente(Class_params.caisse_jour);
                        }
                        if (_mdi_Parent != null)
                        {
                            mdIvente.MdiParent = _mdi_Parent;
                        }

                        mdIvente.Charger_devis(Convert.ToInt32(ultraGrid.ActiveRow.Cells["dev_id"].Value), false, true);
                    }
                    Dispose();
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }
        }
        private void filtrer()
        {
            try
            {
                // Builds a DataView LIKE filter on the Client column. Single quotes are doubled so
                // that the text stays inside the literal: typing O'Neil gives "Client like
                // '%O''Neil%'". The editor limits input to 30 characters.
                dEVISBindingSource.Filter = "Client like '%" + cli_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }

        }

        #region EVENT
        /// <summary>
        /// Raz runs at Load, so a caller must set panier between construction and display for
        /// basket mode to take effect.
        /// </summary>
        private void Form_liste_devis_Load(object sender, EventArgs e)
        {
            Raz();
        }
        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // A double-click opens the print form without the Selected check that the keyboard
            // path applies.
            Imprimer();
        }
        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow == null || !ultraGrid.ActiveRow.Selected)
                {
                    // Suppresses the context menu when no selected row is active, so Modifier,
                    // Supprimer, Dupliquer and Facturer are not reached from it without a target.
                    e.Cancel = true;
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }

        }
        private void ultraGrid_Click(object sender, EventArgs e)
        {
        }
        private void modif_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Modifier();
        }
        private void suppr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }
        private void modif_toolStripButton1_Click(object sender, EventArgs e)
        {
            Modifier();
        }
        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void dToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Dupliquer();
        }

        private void duplliq_toolStripButton1_Click(object sender, EventArgs e)
        {
            Dupliquer();
        }

        private void factToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Facturer();
        }

        private void cli_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            filtrer();
        }

        private void factoolStripButton1_Click(object sender, EventArgs e)
        {
            Facturer();
        }

        /// <summary>
        /// Leaves basket mode: with panier cleared, Raz reloads every quote and restores coulBase
        /// on both boxes.
        /// </summary>
        private void Tous_devis_button1_Click(object sender, EventArgs e)
        {
            panier = false;
            Raz();
        }
        #endregion

        /// <summary>
        /// Because KeyPreview is set, this handler sees keys before the grid does. Nothing happens
        /// unless a selected row is active. The Ctrl combinations map P, M, F, D and Delete to
        /// Imprimer, Modifier, Facturer, Dupliquer and Supprimer.
        /// </summary>
        private void Form_liste_devis_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    if (e.Control)
                    {
                        if (e.KeyCode == Keys.P)
                            Imprimer();
                        else if (e.KeyCode == Keys.M)
                            Modifier();
                        else if (e.KeyCode == Keys.F)
                            Facturer();
                        else if (e.KeyCode == Keys.D)
                            Dupliquer();
                        else if (e.KeyCode == Keys.Delete)
                            Supprimer();
                    }
                    // Down moves to the next row and wraps from the last row to the first: with 5
                    // rows, index 4 goes to row 0. Setting Handled keeps the grid from also moving
                    // the row.
                    if (e.KeyCode == Keys.Down)
                    {
                        e.Handled = true;
                        if (ultraGrid.Rows.Count > 0)
                        {
                            if (ultraGrid.ActiveRow != null)
                            {
                                if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                                {
                                    ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1].Activate();
                                }
                                else
                                {
                                    ultraGrid.ActiveRow = ultraGrid.Rows[0];
                                }
                            }
                            else
                            {
                                ultraGrid.ActiveRow = ultraGrid.Rows[0];
                            }
                        }
                    }
                    else if (e.KeyCode == Keys.Up)
                    {
                        // Up is the mirror case: index 0 wraps to the last row, for example row 4
                        // of 5, and any other index goes to the previous row.
                        e.Handled = true;
                        if (ultraGrid.Rows.Count > 0)
                        {
                            if (ultraGrid.ActiveRow != null)
                            {
                                if (ultraGrid.ActiveRow.Index > 0)
                                {
                                    ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1].Activate();
                                }
                                else
                                {
                                    ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.Rows.Count - 1];
                                }
                            }
                            else
                            {
                                ultraGrid.ActiveRow = ultraGrid.Rows[0];
                            }
                        }
                    }
                    // In basket mode Return alone, without Ctrl, starts invoicing the selected
                    // quote.
                    if (e.KeyCode == Keys.Return && ultraGrid.ActiveRow != null && panier)
                    {
                        Facturer();
                    }


                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }
        }

        /// <summary>
        /// Selects each newly activated row, so that moving with the arrow keys satisfies the
        /// ActiveRow.Selected checks of the actions. Only one row can be selected at a time because
        /// SelectTypeRow is Single.
        /// </summary>
        private void UltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    ultraGrid.ActiveRow.Selected = true;
                }
            }
            catch (Exception error)
            {
                ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program._version);
            }
        }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
        }
    }
}
