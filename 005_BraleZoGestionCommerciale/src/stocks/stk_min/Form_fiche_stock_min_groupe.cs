/*
 * Edits one named group of articles that share an overall minimum quantity. On Load, `raz` reads
 * the group's header row and linked articles by `_id`. Each Enter in the search box goes through
 * `ajouter_art` and the shared search dialog and appends one article to the grid. Saving (button
 * or Ctrl+S) runs `verif`, then writes the header and rewrites every link row in one transaction.
 * Deleting removes the link rows, then the header, and closes the form. `_id` is the shared state:
 * 0 means a group not yet saved, and the first successful save assigns it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.stocks.stk_min
{
    public partial class Form_fiche_stock_min_groupe : Form
    {
        /// <summary>
        /// Id of the group being edited; 0 until `Enregistrer` assigns one, and put back to its
        /// earlier value whenever saving fails.
        /// </summary>
        private int _id;
        /// <summary>
        /// One search dialog kept for the form's whole life and shown again for every article
        /// added; its text box is preset before each `ShowDialog`.
        /// </summary>
        private Form_rech_vet_generique rech = new Form_rech_vet_generique(false);

        /// <summary>
        /// An id of 0 opens an empty form for a new group; a positive id is only loaded later, when
        /// Load calls `raz`.
        /// </summary>
        public Form_fiche_stock_min_groupe(int id)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _id = id;
        }

        /// <summary>
        /// For a positive `_id`, exactly one header row must come back, otherwise a message is
        /// shown and the fields stay empty. For 0, only the focus moves to the label box. Errors
        /// are reported, not rethrown.
        /// </summary>
        private void raz()
        {
            try
            {
                if (_id > 0)
                {
                    BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.AjouterParam("@id", _id);
                    bd.Cmd.CommandText = "select * from stock_min_groupe_article where smga_id=@id";
                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    if (dt.Rows.Count == 1)
                    {
                        DataRow row = dt.Rows[0];
                        lib_ultraTextEditor1.Text = row["smga_libelle"].ToString();
                        qte_ultraMaskedEdit1.Value = Convert.ToInt32(row["smga_qte"]);
                        // Runs on the same command, so the `@id` parameter added above still
                        // applies; the join's `smgaa_id=@id` condition keeps only this group's
                        // articles.
                        bd.Cmd.CommandText = " select art_id,art_libelle from article join stock_min_groupe_article_article on art_id=smgaa_art and smgaa_id=@id";
                        DataTable dtArticles = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtArticles);
                        // The grid now shows this DataTable instead of the designer's data source;
                        // the selected names `art_id` and `art_libelle` match the cell keys that
                        // `ajouter_art` and `Enregistrer` read.
                        ultraGrid.DataSource = dtArticles;
                        this.ActiveControl = rech_ultraTextEditor;
                    }
                    else
                    {
                        MessageBox.Show("Pas de liste définie avec ce numéro : " + _id.ToString());
                    }
                }
                else
                {
                    this.ActiveControl = lib_ultraTextEditor1;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Sends the typed text, prefixed with an asterisk, to the search dialog. On OK it adds the
        /// chosen article unless its id is already in the grid. For example, if article 12 is
        /// listed and 12 is chosen again, only a message appears. The search box is cleared and
        /// refocused whether the dialog was confirmed, cancelled or gave a duplicate.
        /// </summary>
        private void ajouter_art()
        {
            try
            {
                rech.rech_ultraTextEditor.Text = "*" + rech_ultraTextEditor.Text.Trim();
                if (rech.ShowDialog() == DialogResult.OK)
                {
                    int artId = rech.art_id;
                    string libelle = rech.libelle;
                    bool nouveau = true;
                    foreach (UltraGridRow r in ultraGrid.Rows)
                    {
                        if (Convert.ToInt32(r.Cells["art_id"].Value) == artId)
                        {
                            nouveau = false;
                        }
                    }
                    if (!nouveau)
                    {
                        MessageBox.Show("Cet article : " + libelle.ToString() + " a déjà été ajouté !");
                    }
                    else
                    {
                        // `AddNew` on band 0 appends a row to whatever source the grid is bound to
                        // at that moment, the loaded DataTable or the designer's empty source for
                        // a new group.
                        UltraGridRow ligne = ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ligne.Cells["art_id"].Value = artId;
                        ligne.Cells["art_libelle"].Value = libelle;
                    }
                }
                rech_ultraTextEditor.Text = "";
                rech_ultraTextEditor.Focus();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, focusing the field at fault. First,
        /// the trimmed label needs 5 or more characters, so "  abc " (3) fails. Next, a quantity
        /// must be present and above zero. Last, there must be at least two articles. Any exception
        /// counts as a failure.
        /// </summary>
        private bool verif()
        {
            try
            {
                if (lib_ultraTextEditor1.Text.Trim().Length < 5)
                {
                    MessageBox.Show("Vous devez rentrer un libellé d'au moins 5 caracteres !");
                    lib_ultraTextEditor1.Focus();
                    return false;
                }
                if (qte_ultraMaskedEdit1.Value == null || qte_ultraMaskedEdit1.Value == DBNull.Value)
                {
                    MessageBox.Show("Vous devez rentrer une quantité !");
                    qte_ultraMaskedEdit1.Focus();
                    return false;
                }
                if (Convert.ToInt32(qte_ultraMaskedEdit1.Value) <= 0)
                {
                    MessageBox.Show("Vous devez rentrer une quantité positive !");
                    qte_ultraMaskedEdit1.Focus();
                    return false;
                }
                // `Rows.Count` of 0 or 1 is rejected: a group needs at least two articles.
                if (ultraGrid.Rows.Count <= 1)
                {
                    MessageBox.Show("Vous devez rentrer plusieurs articles !");
                    rech_ultraTextEditor.Focus();
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// Validation runs before the connection opens, so a rejected form touches no data. The new
        /// id is read inside the transaction as max + 1: ids 1, 2, 5 give 6, and an empty table
        /// gives 0 + 1 = 1. Returns true only after the commit.
        /// </summary>
        private bool Enregistrer()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            // Kept so a failed save resets `_id`; a retry then computes a new id and inserts,
            // rather than updating a row the rollback removed.
            int idInitial = _id;
            try
            {
                if (!verif())
                {
                    return false;
                }
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                // Called once the connection is open and the transaction is set on the command.
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                bool creation = false;
                if (_id == 0)
                {
                    bd.Cmd.CommandText = "select case when max(smga_id) is null then 0 else max(smga_id) end from stock_min_groupe_article";
                    _id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                    creation = true;
                }
                // These parameters stay on the command and serve the header statement, the link
                // delete and every link insert below.
                bd.AjouterParam("@smga_id", _id);
                bd.AjouterParam("@smga_libelle", lib_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@smga_qte", Convert.ToInt32(qte_ultraMaskedEdit1.Value));
                if (creation)
                {
                    bd.Cmd.CommandText = "insert into stock_min_groupe_article (smga_id,smga_libelle,smga_qte) values (@smga_id,@smga_libelle,@smga_qte)";
                }
                else
                {
                    bd.Cmd.CommandText = "update stock_min_groupe_article set smga_libelle=@smga_libelle,smga_qte=@smga_qte where smga_id=@smga_id";
                }
                bd.Cmd.ExecuteNonQuery();
                // Link rows are replaced wholesale: after the delete and reinsert, the stored list
                // equals exactly the grid's rows.
                bd.Cmd.CommandText = "delete from stock_min_groupe_article_article where smgaa_id=@smga_id";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "insert into stock_min_groupe_article_article(smgaa_id,smgaa_art) values(@smga_id,@smgaa_art)";
                // Added once with a placeholder so the insert text stays fixed; only its value
                // changes per grid row before each execution.
                bd.AjouterParam("@smgaa_art", DBNull.Value);
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    bd.Cmd.Parameters["@smgaa_art"].Value = Convert.ToInt32(r.Cells["art_id"].Value);
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Header and link writes are rolled back together when a transaction was started;
                // the connection is closed here and again in `finally`.
                _id = idInitial;
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                _id = idInitial;
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Asks for confirmation first; No returns false with nothing changed.
        /// </summary>
        public bool Supprimer()
        {
            BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette liste ?", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return false;
                }
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);
                bd.AjouterParam("@smga_id", _id);
                // Link rows are deleted before the header, in one transaction, so a DbException on
                // either statement rolls back both.
                bd.Cmd.CommandText = "delete from stock_min_groupe_article_article where smgaa_id=@smga_id";
                bd.Cmd.ExecuteNonQuery();
                bd.Cmd.CommandText = "delete from stock_min_groupe_article where smga_id=@smga_id";
                bd.Cmd.ExecuteNonQuery();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Supression effectuée avec succès !");
                // Closes the form after a committed delete, since the group it shows no longer
                // exists.
                Dispose();
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void Form_fiche_stock_min_groupe_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// `KeyPreview` is set in the designer, so Ctrl+S reaches this handler from any control on
        /// the form; the result of `Enregistrer` is ignored.
        /// </summary>
        private void Form_fiche_stock_min_groupe_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control && e.KeyCode == Keys.S)
                {
                    Enregistrer();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Wired to both the label editor and the quantity editor; Enter sends a simulated Tab,
        /// which moves focus to the next control.
        /// </summary>
        private void lib_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Enter here starts the article search with the current text.
        /// </summary>
        private void rech_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ajouter_art();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }
    }
}
