/*
 * Loads sale documents (delivery notes and invoices) into a grid, together with their line, sale,
 * cheque, article and consumption tables, and lets the user filter, open, print or delete the
 * selected ones. raz fills every table and resets state, and it runs from Load. Each filter
 * control builds its own fragment (st_type, st_nom, st_date, st_fac), and filtrer joins the
 * non-empty fragments with "and" into the binding source Filter, so changing one filter keeps the
 * others. visualiser sends each selected row to an editor form chosen by document type and
 * settings. Supprimer and supprimer_facturation first deselect validated rows, then run SQL
 * deletes through one shared command.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using Infragistics.Win.UltraWinGrid;
using BraleZo.RecupErreur;
using System.Collections;
using BraleZo.BD;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.garage;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_liste_fac_bl_vente : Form
    {
        /// <summary>
        /// Holds facture objects. supprimer_facturation selects the FAC rows whose id matches one
        /// of them, and raz empties the table.
        /// </summary>
        private Hashtable tab_fac = new Hashtable();
        /// <summary>
        /// Copied from the constructor argument. When false, a close requested by the user only
        /// hides the form, so it can be shown again with its data still loaded.
        /// </summary>
        private Boolean quit = true;

        /// <summary>
        /// Separate dataset for the info_conso table. raz fills it and visualiser passes it to the
        /// clothing invoice editor.
        /// </summary>
        private datasets.DataSet_2 dataset2 = new datasets.DataSet_2();
        private datasets.DataSet_2TableAdapters.info_consoTableAdapter infoconsotableadapter = new datasets.DataSet_2TableAdapters.info_consoTableAdapter();

        /// <summary>
        /// Presentation code handed to the invoice editor: "" for detailed, "T" for total per BL,
        /// "P" for price per BL. The Présentation menu handlers set it and raz resets it to "".
        /// </summary>
        String _presentation = "";


        /// <summary>
        /// Applies the shared colour scheme and stores the close behaviour. When
        /// Class_params.cadencier is false, the Présentation dropdown is hidden, so _presentation
        /// stays "" and invoices always open in detailed mode.
        /// </summary>
        public Form_liste_fac_bl_vente(Boolean dispose)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            quit = dispose;
            if (!Class_params.cadencier)
            {
                presentation_toolStripDropDownButton1.Visible = false;
            }
        }

        /// <summary>
        /// Reloads every table the form reads and resets its state. Every method here catches its
        /// exceptions and reports them through ClassErreur.Erreur with the current company name and
        /// Program.maj, so a failed fill leaves whatever was already loaded.
        /// </summary>
        public void raz()
        {
            try
            {
                // With immediate invoicing or a company of type "meuble", the list comes from the
                // FillBy_sans_ecr_cli query; otherwise it comes from the plain Fill.
                if (Class_params._facturation_immediate || Class_societe._type_societe == "meuble")
                {
                    liste_bl_facTableAdapter.FillBy_sans_ecr_cli(gestion_comm.liste_bl_fac);
                }
                else
                {
                    liste_bl_facTableAdapter.Fill(gestion_comm.liste_bl_fac);
                }
                // Newest documents first. Two documents on the same date are ordered by id, higher
                // first, so id 42 appears above id 41.
                listeblfacBindingSource.Sort = "date desc,id desc";
                // visualiser looks up these tables with DataTable.Select, so they must be filled
                // before any row is opened.
                elem_bl_venteTableAdapter1.Fill(gestion_comm.elem_bl_vente);
                elem_fac_venteTableAdapter1.Fill(gestion_comm.elem_fac_vente);
                cheque_encaissTableAdapter1.Fill_cheq_cli(gestion_comm.cheque_encaiss);
                articleTableAdapter1.Fill(gestion_comm.article);
                venteTableAdapter1.Fillfacbl(gestion_comm.vente);

                // Constraints are switched off before the fill, so rows that break the dataset
                // schema rules still load instead of making Fill throw.
                dataset2.EnforceConstraints = false;
                infoconsotableadapter.Fill(dataset2.info_conso);

                tab_fac.Clear();

                // Static counters on facture are set back to 0 on every reload.
                facture.id_max = 0;
                facture.fac_num_max = 0;

                // On the first call the selection moves from none (-1) to 0, which raises
                // SelectedIndexChanged and, through filtrer_type, limits the grid to invoices. On
                // later calls the index is already 0, no event fires, and the current type filter
                // stays.
                type_comboBox1.SelectedIndex = 0;
                _presentation = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes the selected grid rows from the database after a Yes/No confirmation. A first
        /// pass deselects every validated row and warns about it. A second pass deletes what is
        /// still selected. Deleted rows stay in the dataset and are only painted dark grey, so the
        /// list shows them until raz reloads it.
        /// </summary>
        private void Supprimer()
        {
            if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ces pièces ? ", "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Built outside the try, so the finally block can always reach its connection.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                try
                {

                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Selected == true)
                        {

                            // A null or blank date_valid means the document has not been validated
                            // yet and may be deleted.
                            if (row.Cells["date_valid"].Value != null && row.Cells["date_valid"].Value.ToString().Trim() != "")
                            {

                                if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                                {
                                    MessageBox.Show("Le BL N° " + row.Cells["id"].Value.ToString() + " du " + Convert.ToDateTime(row.Cells["date"].Value).ToShortDateString() + " a déjà été validé le " + Convert.ToDateTime(row.Cells["date_valid"].Value).ToShortDateString() + ".\n SUPPRESSION IMPOSSIBLE. Cette pièce va être retirée de la liste des éléments à supprimer.");
                                }
                                else if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                                {
                                    MessageBox.Show("La Facture N° " + row.Cells["fac"].Value.ToString() + " du " + Convert.ToDateTime(row.Cells["date"].Value).ToShortDateString() + " a déjà été validé le " + Convert.ToDateTime(row.Cells["date_valid"].Value).ToShortDateString() + ".\n SUPPRESSION IMPOSSIBLE. Cette pièce va être retirée de la liste des éléments à supprimer.");

                                }
                                // Deselecting here is what keeps the row out of the delete pass
                                // below.
                                row.Selected = false;

                            }

                        }

                    }

                    bd.Cmd.Connection.Open();
                    // The parameter is added once with DBNull, and each row then only replaces its
                    // value, so the command and its parameter set are reused for every statement.
                    bd.AjouterParam("@id", DBNull.Value);


                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Selected == true)
                        {
                            // Both BL and FAC rows are keyed by the "id" column. The "fac" column
                            // holds the invoice number, not this key.
                            bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(row.Cells["id"].Value);

                            if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                            {
                                bd.Cmd.CommandText = "delete from bon_liv_vente where blv_id=@id";
                                bd.Execute(Class_user._id);
                                row.Appearance.BackColor = System.Drawing.Color.DarkGray;
                            }
                            else if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                            {
                                // The delivery notes attached to the invoice are first detached
                                // (blv_fac set to null) and only then is the invoice deleted.
                                // Those notes therefore stay in the database, unattached.
                                bd.Cmd.CommandText = "update bon_liv_vente set blv_fac=null where blv_fac=@id";
                                bd.Execute(Class_user._id);

                                bd.Cmd.CommandText = "delete from facture_vente where fv_id=@id";
                                bd.Execute(Class_user._id);
                                row.Appearance.BackColor = System.Drawing.Color.DarkGray;

                            }


                        }

                    }


                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                }
                finally
                {
                    // Runs on success and on failure, so the connection opened above is closed in
                    // both cases.
                    bd.Cmd.Connection.Close();
                }

            }
        }

        /// <summary>
        /// Opens an editor form for each selected row, and with imprimer true also prints it. The
        /// enumerator returns data rows at every depth, so rows inside the grid's group-by groups
        /// are included. Every selected row opens its own form.
        /// </summary>
        private void visualiser(Boolean imprimer)
        {
            try
            {
                foreach (UltraGridRow row in this.ultraGrid1.Rows.GetRowEnumerator(GridRowType.DataRow, null, null))
                {
                    if (row.Selected)
                    {
                        // Payment text passed to the editors. It stays empty unless the document
                        // is validated and has a Règlement value.
                        String str_infos = "";
                        if (row.Cells["date_valid"].Value != null && row.Cells["date_valid"].Value.ToString().Trim() != "" && row.Cells["Règlement"].Value != null && row.Cells["Règlement"].Value.ToString().Trim() != "")
                        {
                            DateTime date = Convert.ToDateTime(row.Cells["date_valid"].Value);
                            str_infos = "Réglé par " + row.Cells["Règlement"].Value.ToString();

                            // Matches a cheque by client and time: ch_date must fall in the
                            // one-minute window that starts at the validation time. For example,
                            // validation at 10:15:00 matches cheques dated from 10:15:00 up to,
                            // but not including, 10:16:00. If several match, the first one is
                            // used.
                            if (gestion_comm.cheque_encaiss.Select("ch_client=" + row.Cells["cli"].Value.ToString() + " and ch_date>='" + date.ToString() + "' and ch_date<'" + date.AddMinutes(1).ToString() + "'").Length != 0)
                            {
                                DataRow row2 = gestion_comm.cheque_encaiss.Select("ch_client=" + row.Cells["cli"].Value.ToString() + " and ch_date>='" + date.ToString() + "' and ch_date<'" + date.AddMinutes(1).ToString() + "'")[0];

                                str_infos += " n° " + row2["ch_num_cheq"].ToString() + "  Banque : " + row2["ch_banque"].ToString();
                                // The due date is added only when the cheque has a non-blank one.
                                if (row2["ch_date_echeance"].ToString().Trim() != "")
                                {
                                    str_infos += "  Echéance : " + Convert.ToDateTime(row2["ch_date_echeance"]).ToShortDateString();
                                }
                            }
                        }



                        // Invoices go to one of four editors. Type1 "G" opens the garage form from
                        // the row id. Otherwise the client-credit price setting, then company type
                        // "meuble", pick a form built from the invoice number in "fac". Anything
                        // else uses the clothing editor, fed from the loaded tables.
                        if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {
                            if (row.Cells["type1"].Value.ToString() == "G")
                            {
                                Form_fac_garage form_fac = new Form_fac_garage(Convert.ToInt32(row.Cells["id"].Value.ToString()));
                                form_fac.Show();

                                if (imprimer)
                                {
                                    // The garage form is disposed right after printing. Forms from
                                    // the other branches stay open after printing.
                                    form_fac.Imprimer(false);
                                    form_fac.Dispose();
                                }
                            }
                            else if (Class_params._prix_client_credit)
                            {
                                Form_edit_fac_remise form_fac = new Form_edit_fac_remise(Convert.ToInt32(row.Cells["fac"].Value.ToString()));

                                form_fac.Show();

                                if (imprimer)
                                {
                                    form_fac.Imprimer(false);
                                }
                            }
                            else if (Class_societe._type_societe == "meuble")
                            {
                                Form_edit_fac_meuble form_fac = new Form_edit_fac_meuble(Convert.ToInt32(row.Cells["fac"].Value), true);

                                form_fac.Show();

                                if (imprimer)
                                {
                                    form_fac.Imprimer(false);
                                }
                            }

                            else
                            {
                                Form_edit_fac_bl_vetement form_fac = new Form_edit_fac_bl_vetement(true);
                                Boolean afficher_dest = false;
                                DataRow[] res_b = gestion_comm.elem_fac_vente.Select("efv_fac=" + row.Cells["id"].Value.ToString());
                                // Destination details are shown, and the presentation mode passed
                                // on, only when the list holds at least one BL attached to this
                                // invoice number.
                                if (gestion_comm.liste_bl_fac.Select("doc='BL' and fac=" + row.Cells["fac"].Value.ToString()).Length != 0)
                                {
                                    afficher_dest = true;
                                    form_fac._presentation = this._presentation;
                                }
                                // The editor receives the sale rows for this invoice number,
                                // sorted by v_date ascending.
                                res_b = gestion_comm.vente.Select("v_fac=" + row.Cells["fac"].Value.ToString(), "v_date asc");
                                form_fac._nom_cli = row.Cells["client"].Value.ToString();
                                // The header row is the FAC row with this id, found with
                                // DataTable.Select. That ignores the grid filter, so it is found
                                // even when the grid filters it out.
                                form_fac.charger_infos_fac_vente(gestion_comm.liste_bl_fac.Select("doc='FAC' and id=" + row.Cells["id"].Value.ToString())[0], res_b, str_infos, false, afficher_dest, dataset2.info_conso);

                                form_fac.Show();
                                if (imprimer)
                                {
                                    form_fac.Imprimer(false);
                                }
                            }
                        }
                        else if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                        {
                            Form_edit_fac_bl_vetement form_bl = new Form_edit_fac_bl_vetement(true);
                            // The BL's own rows in elem_bl_vente are used when any exist.
                            // Otherwise the sale rows with v_bl equal to this id are used, and the
                            // last argument changes from true to false.
                            if (gestion_comm.elem_bl_vente.Select("ebv_bl=" + row.Cells["id"].Value.ToString()).Length != 0)
                            {
                                form_bl.Charger_infos_bl(Convert.ToInt32(row.Cells["id"].Value), gestion_comm.liste_bl_fac.Select("id=" + row.Cells["id"].Value.ToString())[0], gestion_comm.elem_bl_vente.Select("ebv_bl=" + row.Cells["id"].Value.ToString()), str_infos, false, true);
                            }
                            else
                            {
                                form_bl.Charger_infos_bl(Convert.ToInt32(row.Cells["id"].Value), gestion_comm.liste_bl_fac.Select("id=" + row.Cells["id"].Value.ToString())[0], gestion_comm.vente.Select("v_bl=" + row.Cells["id"].Value.ToString()), str_infos, false, false);
                            }

                            form_bl.Show();
                            if (imprimer)
                            {
                                form_bl.Imprimer(false);
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        /// Uses the same validated-row screening and delete statements as Supprimer, with no
        /// confirmation prompt, applied to the invoices held in tab_fac. When tab_fac is empty the
        /// selection loop never runs, so whatever rows the user had selected are deleted instead.
        /// </summary>
        private void supprimer_facturation()
        {

            // Rows are selected by matching FAC rows against the ids of the invoices in tab_fac.
            // Only the first pass clears the other rows, so every matching invoice stays selected.
            bool premier = true;
            foreach (facture f in tab_fac.Values)
            {
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Cells["doc"].Value.ToString() == "FAC" && Convert.ToInt32(row.Cells["id"].Value) == f.id)
                        row.Selected = true;
                    else if (premier)
                        row.Selected = false;
                }
                premier = false;
            }

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {

                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    // Unlike Supprimer, the validation check and the deselection run in one
                    // combined condition over all rows.
                    if (row.Selected == true && row.Cells["date_valid"].Value != null && row.Cells["date_valid"].Value.ToString().Trim() != "")
                    {
                        if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                        {
                            MessageBox.Show("Le BL N° " + row.Cells["id"].Value.ToString() + " du " + Convert.ToDateTime(row.Cells["date"].Value).ToShortDateString() + " a déjà été validé le " + Convert.ToDateTime(row.Cells["date_valid"].Value).ToShortDateString() + ".\n SUPPRESSION IMPOSSIBLE. Cette pièce va être retirée de la liste des éléments à supprimer.");
                        }
                        else if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {
                            MessageBox.Show("La Facture N° " + row.Cells["fac"].Value.ToString() + " du " + Convert.ToDateTime(row.Cells["date"].Value).ToShortDateString() + " a déjà été validé le " + Convert.ToDateTime(row.Cells["date_valid"].Value).ToShortDateString() + ".\n SUPPRESSION IMPOSSIBLE. Cette pièce va être retirée de la liste des éléments à supprimer.");

                        }
                        row.Selected = false;
                    }
                }

                bd.Cmd.Connection.Open();
                bd.AjouterParam("@id", DBNull.Value);


                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Selected == true)
                    {
                        bd.Cmd.Parameters["@id"].Value = Convert.ToInt32(row.Cells["id"].Value);

                        if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "BL")
                        {
                            bd.Cmd.CommandText = "delete from bon_liv_vente where blv_id=@id";
                            bd.Execute(Class_user._id);
                            row.Appearance.BackColor = System.Drawing.Color.DarkGray;
                        }
                        else if (row.Cells["doc"].Value.ToString().ToUpper().Trim() == "FAC")
                        {
                            // Same order as in Supprimer: attached delivery notes are detached
                            // before the invoice row is deleted.
                            bd.Cmd.CommandText = "update bon_liv_vente set blv_fac=null where blv_fac=@id";
                            bd.Execute(Class_user._id);

                            bd.Cmd.CommandText = "delete from facture_vente where fv_id=@id";
                            bd.Execute(Class_user._id);
                            row.Appearance.BackColor = System.Drawing.Color.DarkGray;

                        }


                    }

                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Filter fragments in DataView expression syntax, each padded with spaces. An empty
        /// fragment means no limit on that criterion.
        /// </summary>
        private String st_type = "";
        private String st_nom = "";
        private String st_date = "";
        private String st_fac = "";

        /// <summary>
        /// Maps the combo index to a document filter: 0 gives FAC only, 1 gives BL only, and any
        /// other index (the "TOUS" item) clears the type fragment. With nothing selected, the
        /// filter stays as it is.
        /// </summary>
        private void filtrer_type()
        {
            try
            {
                if (type_comboBox1.SelectedItem != null)
                {
                    if (type_comboBox1.SelectedIndex == 0)
                    {
                        st_type = " doc='FAC' ";
                    }
                    else if (type_comboBox1.SelectedIndex == 1)
                    {
                        st_type = " doc='BL' ";
                    }
                    else
                    {
                        st_type = "";
                    }
                    filtrer();

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Runs on every keystroke in the client box. Whitespace-only text clears the name
        /// fragment. Otherwise the untrimmed text is used in a contains match.
        /// </summary>
        private void filtrer_nom()
        {
            try
            {
                if (cli_ultraTextEditor1.Text.Trim() != "")
                {
                    // Each apostrophe is doubled so it stays inside the quoted literal. For
                    // example, O'Neil gives client like '%O''Neil%'.
                    st_nom = " client like '%" + cli_ultraTextEditor1.Text.Replace("'", "''") + "%' ";
                }
                else
                {
                    st_nom = "";
                }
                filtrer();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The upper bound is midnight on the day after the end date, and it is exclusive, so the
        /// whole end day is included. An end day D gives date &lt; D+1 at 00:00, while the lower
        /// bound is the start date as a short date string.
        /// </summary>
        private void valider_date()
        {
            try
            {
                st_date = " date>='" + deb_ultraDateTimeEditor1.DateTime.ToShortDateString() + "' and date<'" + fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1) + "' ";
                filtrer();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds the invoice-number fragment from two masked editors of up to nine digits. An
        /// editor with a null Value counts as empty. Both empty clears the fragment, and one filled
        /// gives equality on that number. Both filled gives an inclusive range, for example 100 and
        /// 120 give fac &gt;=100 and fac&lt;= 120.
        /// </summary>
        private void valider_fac()
        {

            try
            {
                if (fin_fac_ultraMaskedEdit1.Value == null)
                {
                    if (deb_fac_ultraMaskedEdit1.Value != null)
                    {
                        st_fac = " fac=" + deb_fac_ultraMaskedEdit1.Text;
                    }
                    else
                    {
                        st_fac = "";

                    }
                }
                else
                {
                    if (deb_fac_ultraMaskedEdit1.Value == null)
                    {
                        st_fac = " fac=" + fin_fac_ultraMaskedEdit1.Text;
                    }
                    else
                    {
                        st_fac = " fac >=" + deb_fac_ultraMaskedEdit1.Text + " and fac<= " + fin_fac_ultraMaskedEdit1.Text;

                    }
                }
                filtrer();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }


        }

        /// <summary>
        /// Joins the non-empty fragments in a fixed order (type, name, number, date), putting "and"
        /// only between present parts. For example, an invoice type and the name Dupont give
        /// doc='FAC' and client like '%Dupont%'. Setting an empty string shows every row.
        /// </summary>
        private void filtrer()
        {
            try
            {
                String filtre = st_type;

                // Trimming is needed because fragments carry padding spaces. Without it, a
                // fragment made only of spaces would add a dangling "and".
                if (st_nom.Trim() != "")
                {
                    if (filtre.Trim() != "")
                    {
                        filtre += " and ";
                    }
                    filtre += st_nom;
                }

                if (st_fac.Trim() != "")
                {
                    if (filtre.Trim() != "")
                    {
                        filtre += " and ";
                    }
                    filtre += st_fac;

                }

                if (st_date.Trim() != "")
                {
                    if (filtre.Trim() != "")
                    {
                        filtre += " and ";
                    }
                    filtre += st_date;

                }

                listeblfacBindingSource.Filter = filtre;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clears only the date fragment. The date editors keep their values, and the other filters
        /// stay active.
        /// </summary>
        private void annul_date()
        {
            try
            {
                st_date = "";
                filtrer();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Clears only the invoice-number fragment. The masked editors keep their text.
        /// </summary>
        private void annul_fac()
        {
            try
            {
                st_fac = "";
                filtrer();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        #region Evenements
        private void Form_liste_fac_bl_vente_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Only a close requested by the user is turned into a hide, and only when quit is false.
        /// Application exit or system shutdown still closes the form.
        /// </summary>
        private void Form_liste_fac_bl_vente_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (e.CloseReason == CloseReason.UserClosing && !quit)
            {
                e.Cancel = true;
                Hide();
            }
        }

        private void VisualiserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            visualiser(false);
        }

        private void valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Valider à faire...prévenir BRALEZO");
        }

        private void facturer_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("Facturer à faire...prévenir BRALEZO");
        }

        private void supprtoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void impr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            visualiser(true);
        }

        /// <summary>
        /// The grid selects a row when it is clicked, but with extended selection a double-click
        /// opens every selected row, not only the one clicked.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            visualiser(false);
        }

        private void cli_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            filtrer_nom();
        }

        /// <summary>
        /// The null check lets a cleared selection leave the current type filter in place.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (type_comboBox1.SelectedItem != null)
                {
                    filtrer_type();

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void valid_date_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                valider_date();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void valid_fac_ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                valider_fac();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Return moves focus from the start date to the end date, and from there to the validate
        /// button. It never clicks the button, so the user still has to confirm the filter.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fin_ultraDateTimeEditor2.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    valid_date_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Same Return chain for the invoice-number range: start number, then end number, then the
        /// validate button.
        /// </summary>
        private void deb_fac_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fin_fac_ultraMaskedEdit1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        private void fin_fac_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    valid_fac_ultraButton1.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void annul_date_ultraButton2_Click(object sender, EventArgs e)
        {
            annul_date();
        }

        private void annul_fac_ultraButton1_Click(object sender, EventArgs e)
        {
            annul_fac();
        }

        #endregion

        /// <summary>
        /// The three Présentation items behave as one exclusive choice: each handler checks its own
        /// item, unchecks the other two and sets the matching _presentation code, which the next
        /// opened invoice uses.
        /// </summary>
        private void détailléeParBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                détailléeParBLToolStripMenuItem.Checked = true;
                totalParBLToolStripMenuItem.Checked = false;
                parPrixParBLToolStripMenuItem.Checked = false;
                _presentation = "";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// "T" is passed to the clothing invoice editor only for invoices that have attached BL
        /// rows.
        /// </summary>
        private void totalParBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                détailléeParBLToolStripMenuItem.Checked = false;
                totalParBLToolStripMenuItem.Checked = true;
                parPrixParBLToolStripMenuItem.Checked = false;
                _presentation = "T";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }


        private void parPrixParBLToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                détailléeParBLToolStripMenuItem.Checked = false;
                totalParBLToolStripMenuItem.Checked = false;
                parPrixParBLToolStripMenuItem.Checked = true;
                _presentation = "P";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }

}
