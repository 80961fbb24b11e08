/*
 * Handles the validation of deliveries and store pickups for one invoice at a time. The user picks
 * the invoice by typing its number, searching by client, or choosing from pre-filtered search
 * windows. Any of these routes ends in Charger_fac, which sets _fac, fills the grid's
 * vente_stock_fac lines and the fac_a_livrer summary, and shows any amount still due. Grid events
 * colour the delivered flag and tick one delivery-mode column per line. Tout_livrer and cell
 * clicks change the lines only in memory. Valider writes them to the database in one transaction
 * and then offers to print the receipt, which needs _fac to still be set. Raz then resets _fac to
 * 0.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.meuble;

namespace BraleZo.GestionCommerciale.depot
{
    /// <summary>
    /// Form_valid_livraison_retrait pour valider les livraisons et retraits magasins
    /// </summary>
    public partial class Form_valid_livraison_retrait : Form
    {
        // numero de facture de la facture traitée
        private int _fac;

        // couleurs pour gérer la validation
        private Color col_liv = Color.Lime ;
        /// <summary>
        /// Red marks vsf_livre cells that are empty or "N" and Lime marks "O", both in
        /// InitializeRow and AfterCellUpdate; Blue marks whichever delivery-mode checkbox column is
        /// true.
        /// </summary>
        private Color col_pas_liv = Color.Red ;
        private Color col_choix = Color.Blue;

        // fenetre de selection de la facture à modifier
        private Form_rech_fac_cli fac_cli = new Form_rech_fac_cli(false);
        /// <summary>
        /// Each search window is built once with the form and reused on every opening, because
        /// closing a modal form hides it rather than disposing it. The option constant passed to
        /// each one sets the list it shows; Livraisons, Retraits, Livmag and Deja_livres use
        /// nonliv, nonret, nonlivmag and deja_liv respectively.
        /// </summary>
        private Form_rech_fac_cli nonliv = new Form_rech_fac_cli(false, Form_rech_fac_cli._opt_liv);
        private Form_rech_fac_cli nonret = new Form_rech_fac_cli(false, Form_rech_fac_cli._opt_ret);
        private Form_rech_fac_cli nonlivmag = new Form_rech_fac_cli(false, Form_rech_fac_cli._opt_mag);
        private Form_rech_fac_cli deja_liv = new Form_rech_fac_cli(false, Form_rech_fac_cli._opt_deja_liv);

        // adaptateur de la table fac_a_livrer
        private datasets.DataSet1TableAdapters.fac_a_livrerTableAdapter fac_a_livrerTableAdapter = new datasets.DataSet1TableAdapters.fac_a_livrerTableAdapter();

        /// <summary>
        /// Constructeur
        /// </summary>
        public Form_valid_livraison_retrait()
        {
            // Must run first because Appliquer_couleur and ActiveControl work on the controls it
            // creates.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // Puts the cursor in the invoice-number field, so the user can type a number and press
            // Enter at once.
            ActiveControl = fac_ultraMaskedEdit1;
        }

        /// <summary>
        /// initialiser la fenetre
        /// </summary>
        private void Raz()
        {
            // Setting _fac to 0 makes Imprimer_recu do nothing until another invoice is loaded.
            // Clearing vente_stock_fac empties the grid through its binding source.
            try
            {
                resp_ultraTextEditor1.Text = "";
                immat_ultraTextEditor2.Text = "";
                _fac = 0;
                dataSet1.vente_stock_fac.Clear();
                fac_ultraMaskedEdit1.Focus();
                reste_ultraLabel3.Visible = false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rechercher la facture à livrer par le nom du client
        /// </summary>
        private void Clients()
        {
            try
            {
                // Passes the text typed in this form's client box to the search window as its
                // starting filter.
                fac_cli.cli_ultraTextEditor1.Text = cli_ultraTextEditor1.Text;
                if (fac_cli.ShowDialog() == DialogResult.OK)
                {
                    // Callers write the title prefix here because Charger_fac appends "Facture n°
                    // X" to it rather than replacing it.
                    titre_ultraLabel1.Text = fac_cli._cli + "  ";
                    Charger_fac(fac_cli._num_fac);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Charger la facture selectionnée par le n° de facture dans les controles
        /// </summary>
        /// <param name="num_fac">n° de la facture</param>
        private void Charger_fac(int num_fac)
        {           
            // Rows[0] is deleted repeatedly because each deletion shrinks the collection. Passing
            // false to Delete suppresses the grid's confirmation prompt.
            try
            {
                while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);
                // Set before the database reads, so _fac keeps this number even if the invoice or
                // delivery note later turns out not to exist.
                _fac = num_fac;
                titre_ultraLabel1.Text += "Facture n° " + _fac;
                // remplir le contenu de la facture selectionnée
                vente_stock_facTableAdapter.FillBy_fac(dataSet1.vente_stock_fac, num_fac);
                // remplir la facture correspondante à view (attention on pourrait avoir un viddage)
                fac_a_livrerTableAdapter.FillBy_fac(dataSet1.fac_a_livrer, num_fac);

                // When no invoice matches, the number is tried as a bon_liv_vente id. The query
                // aliases its columns to fac_a_livrer's names so Fill can map them. TTC sums v_ht
                // + v_tva over the vente rows carrying that delivery-note number, and regle sums
                // regl_montant - regl_rendu over its payments.
                if (dataSet1.fac_a_livrer.Rows.Count == 0)
                {
                    // essai de recherche du n° de bl
                    string req = "SELECT     blv_id as fv_id , blv_date as fv_date , blv_id as fv_fac_num, blv_date as fv_date_valid  ,"
                    + "pers_nom + ' ' + pers_prenom as Client, (select sum(v_ht + v_tva) from vente where v_bl = blv_id) as TTC  , pers_adr1 + ' ' + pers_adr2,"
                    + "pers_cpost,pers_bdis, (select sum(regl_montant - regl_rendu) from reglement where regl_fac = blv_id) as regle  , null as commentaire,"
                    + "null as fv_num_imp_recu  "
                    + "FROM         bon_liv_vente "
                    + "INNER JOIN  client_credit ON blv_cli = client_credit.cc_id "
                    + "INNER JOIN  personne ON client_credit.cc_pers = personne.pers_id "
                    + "inner join vente_stock_fac on vsf_fac = blv_id and blv_id = @fac "
                    + "group by  blv_id, blv_date ,pers_nom,pers_prenom,pers_adr1,pers_adr2,pers_cpost,pers_bdis";
                    // Opens a separate connection built from the current Class_var database
                    // settings, because the fallback query is not part of the typed table
                    // adapters.
                    BraleZo.BD.ClassBD liste = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    liste.Cmd.CommandText = req;
                    liste.AjouterParam("@fac", num_fac);
                    liste.DataAdapter.SelectCommand = liste.Cmd;
                    liste.DataAdapter.Fill(dataSet1.fac_a_livrer);
                    // The vente_stock_fac lines were filled before this check, so they remain in
                    // the grid when the message appears.
                    if (dataSet1.fac_a_livrer.Rows.Count == 0)
                    {
                        MessageBox.Show("Facture ou BL n° "+num_fac+" non trouvée traitement impossible !");
                        return;
                    }
                    
                }
                
                // For each summary row, a non-empty TTC replaces reste and a non-empty regle is
                // subtracted from it. DBNull turns into "" through ToString, so missing values are
                // skipped. Example: TTC 1200 and regle 800 give reste 400, shown as "Reste à payer
                // : 400".
                decimal reste = default(decimal);
                foreach (DataRow dr in dataSet1.fac_a_livrer.Rows)
                {
                    if (dr["TTC"].ToString().Trim().Length > 0) reste = Convert.ToDecimal(dr["TTC"]);
                    if (dr["regle"].ToString().Trim() != "") reste -= Convert.ToDecimal(dr["regle"]);
                }

                // Any non-zero result is shown, including a negative one when more was paid than
                // the TTC.
                if (reste != decimal.Zero)
                {
                    reste_ultraLabel3.Visible = true;
                    reste_ultraLabel3.Text = "Reste à payer : " + reste;
                }
                else
                {
                    reste_ultraLabel3.Visible = false;
                }
                // The warning does not stop the load: the summary and the amount still due stay
                // displayed.
                if (dataSet1.vente_stock_fac.Rows.Count == 0) MessageBox.Show("Pas d'élément de livraison trouvé pour ce n° de facture !");

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Tout livrer indique sur chaque ligne livré = O
        /// </summary>
        private void Tout_livrer()
        {
            try
            {
                // Only changes the grid cells; nothing is saved until Valider runs. Each
                // assignment fires AfterCellUpdate, which turns the cell Lime.
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    ligne.Cells["vsf_livre"].Value = "O";
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Valider les livraisons et retraits magasins
        /// </summary>
        private bool Valider()
        {
            // All the row updates share one connection and one transaction, so a DbException rolls
            // back every line of the invoice together.
            BraleZo.BD.ClassBD vsf = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                vsf.Cmd.Connection.Open();
                // The transaction is attached to the command before any statement runs, so
                // ChargerUtilCour and all the updates belong to it.
                vsf.Trans = vsf.Cmd.Connection.BeginTransaction();
                vsf.Cmd.Transaction = vsf.Trans;
                BraleZo.BD.ClassBD.ChargerUtilCour(vsf, Utilisateur.Class_user._id);

                vsf.AjouterParam("@livre", System.DBNull.Value);
                vsf.Cmd.CommandText = "update vente_stock_fac set " +
                " vsf_livre=@livre,vsf_date_traite=@date_traite " +
                " where vsf_id=@vsf_id  " +
                "  and vsf_code_liv>0 ";
                vsf.AjouterParam("@fac", _fac);
                vsf.AjouterParam("@art", System.DBNull.Value);
                vsf.AjouterParam("@date_traite", System.DBNull.Value);
                foreach (UltraGridRow ligne in ultraGrid.Rows)
                {
                    vsf.Cmd.Parameters["@art"].Value = ligne.Cells["vsf_art"].Value;
                    vsf.AjouterParam("@vsf_id", Convert.ToInt32(ligne.Cells["vsf_id"].Value));
                    // A row marked "O" stores 'O' with the current time. Any other value, "N" or
                    // empty, stores NULL in both columns, so unticking a line clears an earlier
                    // validation.
                    if (ligne.Cells["vsf_livre"].Value != System.DBNull.Value && ligne.Cells["vsf_livre"].Value.ToString() == "O")
                    {
                        vsf.Cmd.Parameters["@livre"].Value = 'O';
                        vsf.Cmd.Parameters["@date_traite"].Value = DateTime.Now;
                    }
                    else
                    {
                        vsf.Cmd.Parameters["@livre"].Value = System.DBNull.Value;
                        vsf.Cmd.Parameters["@date_traite"].Value = System.DBNull.Value;
                    }
                    // The vsf_code_liv>0 condition leaves untouched any line whose code is NULL or
                    // not positive. InitializeRow shows such lines ticked as "mag".
                    vsf.Cmd.CommandText = "update vente_stock_fac set " +
                    " vsf_livre=@livre,vsf_date_traite=@date_traite " +
                    " where vsf_id=@vsf_id  and vsf_code_liv>0 ";
                    vsf.Cmd.ExecuteNonQuery();

                    // delete commentaire s'il existe
                    vsf.Cmd.CommandText = " delete from commentaire_vsf where cvsf_id=@id";
                    // A line's comment is replaced by deleting and then re-inserting it under the
                    // line's vsf_id. A blank comment therefore just removes the stored one.
                    vsf.AjouterParam("@id", Convert.ToInt64(ligne.Cells["vsf_id"].Value));
                    vsf.Cmd.ExecuteNonQuery();
                    // ajouter commentaire s'il existe
                    if(ligne.Cells["commentaire"].Text.Trim().Length>0)
                    {
                        vsf.Cmd.CommandText = "  insert into commentaire_vsf (cvsf_id,cvsf_comm) values (@id,@comm)";
                        vsf.AjouterParam("@comm", ligne.Cells["commentaire"].Text.Trim());
                        vsf.Cmd.ExecuteNonQuery();

                    }
                }
                // Commit happens before the print prompt, so a printing error cannot undo the
                // saved lines. Raz runs only after printing because Imprimer_recu needs _fac.
                vsf.Trans.Commit();
                vsf.Cmd.Connection.Close();
                if (MessageBox.Show("Enregistrement effectué avec succès !\nVoulez vous imprimer le reçu ?", "IMPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Imprimer_recu();
                }
                Raz();
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                // Only database errors roll back here. Other exceptions are just logged, and
                // finally closes the connection on every path.
                if (vsf.Trans != null) vsf.Trans.Rollback();
                vsf.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                vsf.Cmd.Connection.Close();
            }

        }

        /// <summary>
        /// Anuler les saisies et ré initiliser la fenetre
        /// </summary>
        private void Annuler()
        {
            try
            {
                Raz();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Imprimer le reçu de la facture de la fenetre
        /// </summary>
        private void Imprimer_recu()
        {
            try
            {                
                
                // Needs an invoice loaded by Charger_fac. The receipt form gets the invoice number
                // plus the trimmed controller and vehicle texts typed in this form.
                if (_fac > 0 )
                {
                    // The receipt form is shown, set to one client copy, printed with
                    // Imprimer(true) and disposed within this call.
                    Form_edit_recu_meuble er = new Form_edit_recu_meuble(_fac, resp_ultraTextEditor1.Text.Trim(), immat_ultraTextEditor2.Text.Trim());
                    er.Show();
                    er._nb_pages_cli = 1;                    
                    er.Imprimer(true);
                    er.Dispose();
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Each of the next three methods opens a pre-filtered search window. On OK it writes the
        /// chosen client into the title and loads that invoice, the same way Clients does.
        /// </summary>
        private void Livraisons()
        {
            try
            {
                if (nonliv.ShowDialog() == DialogResult.OK)
                {
                    titre_ultraLabel1.Text = nonliv._cli + "  ";
                    Charger_fac( nonliv._num_fac);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Retraits()
        {
            try
            {
                if (nonret.ShowDialog() == DialogResult.OK)
                {
                    titre_ultraLabel1.Text = nonret._cli + "  ";
                    Charger_fac(nonret._num_fac);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Livmag()
        {
            try
            {
                if (nonlivmag.ShowDialog() == DialogResult.OK)
                {
                    titre_ultraLabel1.Text = nonlivmag._cli + "  ";
                    Charger_fac(nonlivmag._num_fac);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Only shows the list of already-validated invoices; whatever is chosen there is not
        /// loaded into this form.
        /// </summary>
        private void Deja_livres()
        {
            try
            {                
                 deja_liv.ShowDialog();               
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Opens a new list window on each call. Live_expo differs only by passing true as the
        /// second constructor argument.
        /// </summary>
        private void Live_mag()
        {
            try
            {
                Form_liste_liv_mag liv = new Form_liste_liv_mag(0,false);
                liv.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Live_expo()
        {
            try
            {
                Form_liste_liv_mag liv = new Form_liste_liv_mag(0, true);
                liv.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fac_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter loads the typed number only when the field holds a value. The nine-digit
                // mask caps it at 999,999,999, which fits Convert.ToInt32. The title is cleared so
                // Charger_fac shows only "Facture n° X".
                if (e.KeyCode == Keys.Return && fac_ultraMaskedEdit1.Value != null && fac_ultraMaskedEdit1.Value != DBNull.Value)
                {
                    titre_ultraLabel1.Text = "";
                    Charger_fac(Convert.ToInt32(fac_ultraMaskedEdit1.Value));
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Form_valid_livraison_retrait_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Changer la valeur de la cellule d'un oui vers non ou inversement lorsque on clique sur le champ vsf_livre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UltraGrid_ClickCell(object sender, Infragistics.Win.UltraWinGrid.ClickCellEventArgs e)
        {
            try
            {
                // The delivered column is set to NoEdit in the designer, so clicking it is how a
                // single line is changed. Empty or "N" becomes "O", and anything else becomes "N".
                if (e.Cell.Column.Key == "vsf_livre")
                {
                    if (e.Cell.Value == DBNull.Value || e.Cell.Value.ToString() == "N")
                    {
                        e.Cell.Value = "O";
                    }
                    else
                    {
                        e.Cell.Value = "N";
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void UltraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // forcer la couleur bg pour les livré et non livrés
            try
            {
                // Recolours the cell after each change, whether it comes from a click, Tout_livrer
                // or the row setup.
                if (e.Cell.Column.Key == "vsf_livre")
                {
                    if (e.Cell.Value == DBNull.Value || e.Cell.Value.ToString() == "N")
                    {
                        e.Cell.Appearance.BackColor = col_pas_liv;
                    }
                    else
                    {
                        e.Cell.Appearance.BackColor = col_liv;
                    }
                }
                // Turns a delivery-mode cell Blue when it becomes true. A cell set back to false
                // keeps its earlier colour.
                if (e.Cell.Column.Key == "mag" || e.Cell.Column.Key == "depot" || e.Cell.Column.Key == "liv" || e.Cell.Column.Key == "livmont" || e.Cell.Column.Key == "livmag" || e.Cell.Column.Key == "livD")
                {
                    if ((bool)e.Cell.Value) e.Cell.Appearance.BackColor = col_choix;
   
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Liv_ultraButton1_Click(object sender, EventArgs e)
        {
            Tout_livrer();
        }

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Valider();
        }

        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            Annuler();
        }

        private void Cli_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the client box opens the client search filtered by the typed text.
                if (e.KeyCode == Keys.Return)
                {
                    Clients();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// raccourci clavier
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_valid_livraison_retrait_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // The form's KeyPreview is set to true, so these Ctrl shortcuts work whichever
                // control has focus: T delivers all, S validates, P prints, L opens deliveries and
                // R opens pickups.
                if (e.KeyCode == Keys.T && e.Control)
                {
                    Tout_livrer();
                }
                else if (e.KeyCode == Keys.S && e.Control)
                {
                    Valider();
                }
                else if (e.KeyCode == Keys.P && e.Control)
                {
                    Imprimer_recu();
                }
                else if (e.KeyCode == Keys.L && e.Control)
                {
                    Livraisons();
                }
                else if (e.KeyCode == Keys.R && e.Control)
                {
                    Retraits();
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer_recu();
        }

        private void Liv_toolStripButton1_Click(object sender, EventArgs e)
        {
            Livraisons();
        }

        private void Retrait_toolStripButton1_Click(object sender, EventArgs e)
        {
            Retraits();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Deja_livres();
        }

        private void Liv_mag_Click(object sender, EventArgs e)
        {
            Live_mag();
        }

        private void Liv_mag_tool_Click(object sender, EventArgs e)
        {
            Livmag();
        }

        private void ExpotoolStripButton2_Click(object sender, EventArgs e)
        {
            Live_expo();
        }

        private void UltraGrid_InitializeRow(object sender, Infragistics.Win.UltraWinGrid.InitializeRowEventArgs e)
        {
            try
            {
                // Colours the delivered cell, then ticks exactly one delivery-mode column from
                // vsf_code_liv: 200 depot, 300 liv, 400 livmont, 500 livmag, 600 livD. NULL or any
                // other code ticks mag. For example, a code of 300 ticks "Livraison", and
                // AfterCellUpdate then turns that cell Blue.
                UltraGridRow row = e.Row;
                // formatter la couleur du champ livré
                if (row.Cells["vsf_livre"].Value != DBNull.Value && row.Cells["vsf_livre"].Value.ToString().ToUpper() == "O")
                    row.Cells["vsf_livre"].Appearance.BackColor = col_liv;
                else row.Cells["vsf_livre"].Appearance.BackColor = col_pas_liv;
                // cocher la ligne du bon endroit
                if (row.Cells["vsf_code_liv"].Value == null || row.Cells["vsf_code_liv"].Value == DBNull.Value) row.Cells["mag"].Value = true;
                else
                    switch (Convert.ToInt32(row.Cells["vsf_code_liv"].Value))
                    {
                        case 200: row.Cells["depot"].Value = true; break;
                        case 300: row.Cells["liv"].Value = true; break;
                        case 400: row.Cells["livmont"].Value = true; break;
                        case 500: row.Cells["livmag"].Value = true; break;
                        case 600: row.Cells["livD"].Value = true; break;
                        default: row.Cells["mag"].Value = true; break;
                    }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
