/*
 * Builds an on-screen, printable receipt for one sale invoice or one delivery note. The
 * constructor loads the logo and company name, then calls charger_infos_fac_vente. That method
 * queries the sale lines with their article, family, rayon and first reference, and fills the
 * header from the first row and the client record. It sizes the document with calcul_nb_pages and
 * clones the first page's layout with creer_page for each extra page, each new grid stored in
 * tab_data. It then spreads the lines over those grids through a running line counter. Printing
 * passes the whole form to PrintForm, and the public Imprimer overload also bumps a print counter
 * on the invoice row.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Outils;
using BraleZo.ComptaPaye;
using BraleZo.Printings;
using BraleZo.Utilisateur;
using System.Drawing.Printing;

namespace BraleZo.GestionCommerciale
{
    public class Form_edit_recu_famille_rayon : System.Windows.Forms.Form
    {
        /// <summary>
        /// Invoice mode: bl keeps its default false, so charger_infos_fac_vente selects lines by
        /// v_fac and reads the client from facture_vente.
        /// </summary>
        public Form_edit_recu_famille_rayon(int num_fac)
        {
            //
            // Required for Windows Form Designer support
            // 
            InitializeComponent();

            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            //
            _num_fac = num_fac;
            logo();
            try
            {
                Soc();
                charger_infos_fac_vente();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// With bl true, num_fac is matched against v_bl and the client comes from bon_liv_vente;
        /// bl is assigned before charger_infos_fac_vente because that method picks its query from
        /// it.
        /// </summary>
        public Form_edit_recu_famille_rayon(int num_fac, bool bl)
        {
            //
            // Required for Windows Form Designer support
            // 
            InitializeComponent();
            //
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            _num_fac = num_fac;
            logo();
            try
            {
                this.bl = bl;
                Soc();
                charger_infos_fac_vente();
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Copies the current company name into soc_label; charger_infos_fac_vente calls it again
        /// before creer_page, whose cloned labels copy soc_label.Text at creation time.
        /// </summary>
        public void Soc()
        {
            try
            {
                soc_label.Text = BraleZo.ComptaPaye.Class_societe._nom_courant;

            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Removes the extra page panels that creer_page tagged "O", so a reload starts from the
        /// designer page alone. Each pass disposes the tagged controls it finds, and passes repeat
        /// while the form still holds more than two controls.
        /// </summary>
        public void raz_pages()
        {
            try
            {
                while (this.Controls.Count > 2)
                {
                    foreach (Control c in this.Controls)
                    {
                        if (c.Tag != null && c.Tag.ToString() == "O")
                        {
                            c.Dispose();
                        }
                    }
                }

            }
            catch (Exception exp)
            {

                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Loads the lines, fills the header labels and then places every line in a grid. Header
        /// text must be set before creer_page runs, since each cloned page copies the label texts
        /// once and is not updated later.
        /// </summary>
        public void charger_infos_fac_vente()
        {
            try
            {
                raz_pages();
                Soc();
                ClassBD db = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The same @fac parameter serves both queries, matched against v_fac for an
                // invoice or v_bl for a delivery note.
                db.AjouterParam("@fac", _num_fac);

                // Left join on rayon keeps articles with no rayon, whose ray_libelle is then null
                // and prints as an empty cell. The ra_ref subquery returns the reference with the
                // smallest ra_id for the article, so each line shows at most one reference.
                db.Cmd.CommandText = " select art_id,art_libelle,v_qte,v_date,fam_libelle,ray_libelle,fv_cli,fv_date,v_divers, " +
                " v_libelle ,v_ht, (select ra_ref from ref_article where art_id=ra_art and ra_id in " +
                " (select min(ra_id) from ref_article where ra_art=art_id)) as ra_ref " +
                " from vente " +
                " join article on art_id=v_art and v_fac=@fac " +
                " join famille on fam_id=art_famille " +
                " join facture_vente on fv_fac_num=v_fac " +
                " left join " +
                " rayon on art_rayon=ray_id " +
                "  ";
                // Delivery-note variant: blv_cli is aliased fv_cli so the code below reads the
                // client id from one column name in both modes; fv_date is not selected here and
                // is not read below.
                if (bl) { db.Cmd.CommandText = " select art_id,art_libelle,v_qte,v_date,fam_libelle,ray_libelle,blv_cli as fv_cli,v_divers,  " +
                " v_libelle ,v_ht, (select ra_ref from ref_article where art_id=ra_art and ra_id in " +
                " (select min(ra_id) from ref_article where ra_art=art_id)) as ra_ref " +
                " from vente " +
                " join article on art_id=v_art and v_bl=@fac " +
                " join famille on fam_id=art_famille " +
                " join bon_liv_vente on blv_id=v_bl " +
                " left join " +
                " rayon on art_rayon=ray_id " +
                "  "; }
                DataTable dt = new DataTable();
                
                db.DataAdapter.SelectCommand = db.Cmd;
                db.DataAdapter.Fill(dt);

                // With no matching line the method stops after the message, leaving the designer's
                // placeholder texts and an empty grid.
                if (dt.Rows.Count == 0)
                {
                    MessageBox.Show("Facture n° " + _num_fac.ToString() + " pas trouvée dans les ventes !");
                    return;
                }

                // The receipt date is the v_date of the first sale line returned, not a date from
                // the invoice or delivery-note header.
                DateTime dd = Convert.ToDateTime(dt.Rows[0]["v_date"]);

                int cli = Convert.ToInt32(dt.Rows[0]["fv_cli"]);

                fac_num_label.Text = "RECU FAC N° " + _num_fac.ToString();
                fac_date_label.Text = "établie le " + dd.ToShortDateString();
                signe_panel1.Visible = true;
                _num_cli = cli;
                _date_fac = Convert.ToDateTime(dt.Rows[0]["v_date"]);
                string mr = Class_params.message_retard;
                Class_client_credit cl = new Class_client_credit(cli, db);
                // A client whose cc_detail is "D" gets no address block; the free text v_divers of
                // the first line is used as the name instead.
                if (cl.cc_detail.ToUpper() != "D")
                {
                    cli_nom_label.Text = cl.nom.Trim() + " " + cl.prenom.Trim();
                    cli_adr_label.Text = cl.adr1;
                    if (cl.adr2.Trim() != "")
                    {
                        cli_adr_label.Text += "\n" + cl.adr2.Trim();
                    }
                    cli_adr_label.Text += "\n";
                    // A postal code of 0 is left out, but the town is still appended after a
                    // space, e.g. cpost 0 and ville "X" give " X" on the last address line.
                    if (cl.cpost.ToString().Trim() != "0")
                    {
                        cli_adr_label.Text += cl.cpost.ToString().Trim() ;
                    }
                    cli_adr_label.Text += " " + cl.ville.Trim();
                    // Phone numbers go after a blank line: TEL then GSM on the same line when both
                    // exist, or GSM alone when there is no TEL.
                    if (cl.tel.Trim() != "")
                    {
                        cli_adr_label.Text += "\n\nTEL : " + cl.tel.Trim();
                        if (cl.gsm.Trim() != "")
                        {
                            cli_adr_label.Text += "  GSM : " + cl.gsm.Trim();
                        }
                    }
                    else
                    {
                        if (cl.gsm.Trim() != "")
                        {
                            cli_adr_label.Text += "\n\nGSM : " + cl.gsm.Trim();
                        }
                    }
                }
                else
                {
                    cli_nom_label.Text = dt.Rows[0]["v_divers"].ToString();
                }
                Text = fac_num_label.Text + " " + cli_nom_label.Text;
                // calcul_nb_pages sets nb_pages, which must be known before tab_data is sized and
                // before any page is cloned.
                calcul_nb_pages(dt.Select("1=1"), false);
                // Slot 0 is the designer grid; creer_page fills slots 1 to nb_pages-1, so
                // tab_data[x] is valid for every page index the placement loop can reach.
                tab_data = new DataGridView[this.nb_pages];
                tab_data[0] = dataGridView1;
                if (nb_pages > 1)
                {
                    page_label.Text = "Page 1/" + nb_pages;
                    for (int i = 2; i <= nb_pages; i++)
                    {
                        creer_page(i);
                    }
                }


                DataGridView tdt;
                dataGridView1.Rows.Clear();
                tdt = tab_data[0];
                // j counts grid lines written so far across all pages; Math.DivRem(j, nb_ligne_max
                // + 1) turns it into a page index. With nb_ligne_max 33 the divisor is 34, so j 0
                // to 33 lands on page 0 and j 34 on page 1.
                int j = 0, x = 0;
                int rem;
                // An empty sort string leaves the rows in the order the query returned them.
                string ordre = "";
                foreach (DataRow dr in dt.Select("1=1", ordre))
                {
                    // Every row after the first adds a blank spacer line first, which is why
                    // calcul_nb_pages counts two lines per row.
                    if (j > 0)
                    {
                        j++;
                        x = Math.DivRem(j, nb_ligne_max + 1, out rem);
                        tdt = tab_data[x];
                        tdt.Rows.Add();
                    }

                    // A row with a zero quantity or an empty or zero price gets no item line. Its
                    // v_libelle text is written into the last line already added, which is the
                    // blank line above, or into a new line for the first row.
                    if (Convert.ToDecimal(dr["v_qte"]) != 0 && dr["v_ht"].ToString().Trim() != "" && Convert.ToDecimal(dr["v_ht"]) != 0)
                    {
                        // The page is chosen from j before it is incremented, so the item line
                        // goes on the page of the line count reached so far.
                        x = Math.DivRem(j, nb_ligne_max + 1, out rem);

                        j++;
                        tdt = tab_data[x];
                        tdt.Rows.Add();
                        tdt[id_Column.Index, tdt.RowCount - 1].Value = dr["art_id"];
                        // The quantity is shown as a whole number: a decimal such as 2.6 is
                        // rounded and shows as 3.
                        tdt[qte_Column1.Index, tdt.RowCount - 1].Value = Convert.ToDecimal(dr["v_qte"]).ToString("0");
                        string libelle = dr["fam_libelle"].ToString().Trim();
                        // Family names are cut to 18 characters to fit the column, e.g. a
                        // 25-character name keeps its first 18.
                        if (libelle.Length > 18) libelle = libelle.Substring(0, 18);
                        tdt[fam_Column.Index, tdt.RowCount - 1].Value = libelle;
                        tdt[Rayon_column.Index, tdt.RowCount - 1].Value = dr["ray_libelle"].ToString();

                        string ref1 = dr["ra_ref"].ToString();
                        string lib = dr["art_libelle"].ToString();
                        // A reference longer than max_ref or a designation longer than max_lib
                        // takes two grid lines. The first line holds the leading 17 or 40
                        // characters and a continuation line holds the rest, which is not split
                        // again. A 50-character designation gives 40 characters, then 10. The
                        // continuation may fall on the next page because the page index is
                        // recomputed from j.
                        if (ref1.Length > max_ref || lib.Length>max_lib)
                        {
                            string ref2 = "";
                            string ref3 = "";
                            string lib1 = "";
                            string lib2 = "";
                            if (ref1.Length  > max_ref)
                            {
                                ref2 = ref1.Substring(0, max_ref);
                                ref3 = ref1.Substring(max_ref, ref1.Length - max_ref);
                            }
                            else
                            {
                                ref2 = ref1;
                            }
                            if (lib.Length > max_lib)
                            {
                                lib1 = lib.Substring(0, max_lib);
                                lib2 = lib.Substring(max_lib, lib.Length - max_lib);
                            }
                            else
                            {
                                lib1 = lib;
                            }
                            tdt[design_Column1.Index, tdt.RowCount - 1].Value = lib1;
                            tdt[ref_Column1.Index, tdt.RowCount - 1].Value = ref2;
                            j++;
                            x = Math.DivRem(j, nb_ligne_max + 1, out rem);
                            tdt = tab_data[x];
                            tdt.Rows.Add();
                            tdt[design_Column1.Index, tdt.RowCount - 1].Value = lib2;
                            tdt[ref_Column1.Index, tdt.RowCount - 1].Value = ref3;

                        }
                        else
                        {
                            tdt[design_Column1.Index, tdt.RowCount - 1].Value = lib;
                            tdt[ref_Column1.Index, tdt.RowCount - 1].Value = ref1;

                        }
                       
                    }
                    else
                    {
                        // For the first row the grid is still empty, so a line is added and
                        // counted before the text is written.
                        if (tdt.RowCount == 0) { tdt.Rows.Add(); j++; }
                        tdt[design_Column1.Index, tdt.RowCount - 1].Value = dr["v_libelle"];
                    }
                }
            }
            catch (IndexOutOfRangeException excp)
            {
                ClassErreur.Erreur(excp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception exp)
            {

                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }
        /// <summary>
        /// Estimates the grid lines the document needs: two per row (the line plus its spacer),
        /// plus one when the reference or designation will be split. Example: 20 rows with 3 split
        /// give 43 lines; 43 / 33 rounds up to 2 pages. The recap_bl argument is not read.
        /// </summary>
        private void calcul_nb_pages(DataRow[] dt, bool recap_bl)
        {
            try
            {
                int nbl = 0;

                foreach (DataRow dr in dt)
                {
                    nbl = nbl + 2;
                    string ref1 = dr["ra_ref"].ToString();
                    string lib = dr["art_libelle"].ToString().Trim();
                    if (ref1.Length > max_ref || lib.Length > max_lib)
                    {
                        nbl++;
                    }
                }

                // Decimal division keeps the fraction so Math.Ceiling can round up; integer
                // division would drop a partly filled last page.
                nb_pages = (int)Math.Ceiling(Convert.ToDecimal(nbl) / Convert.ToDecimal(nb_ligne_max));
            }
            catch (Exception exp)
            {

                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Clones the first page's layout into a new panel tagged "O" for raz_pages, copying
        /// positions, fonts and current texts of the page label, company block, logo, client block,
        /// invoice block and grid. The signature panel and the toolbar are not cloned, so they
        /// appear on the first page only.
        /// </summary>
        private void creer_page(int num_page)
        {
            Panel p = new Panel();
            p.Tag = "O";
            this.Controls.Add(p);
            p.Size = fond_panel.Size;
            p.Left = fond_panel.Left;
            // Pages are stacked 1280 pixels apart; the first page panel is 1116 pixels high, so
            // every clone sits below it in the scrolling form.
            p.Top = (num_page - 1) * 1280;

            // PAGE
            Label l = new Label();
            l.Font = page_label.Font;
            l.Size = page_label.Size;
            // Unlike the first page's label, which the designer hides, the cloned page label keeps
            // its default visibility and shows "Page n/total".
            l.Text = "Page " + num_page.ToString() + "/" + nb_pages.ToString();
            l.Location = page_label.Location;
            p.Controls.Add(l);
            // PAGE

            // SOCETE
            Panel ps = new Panel();
            ps.Size = soc_panel.Size;
            ps.Location = soc_panel.Location;
            ps.BorderStyle = soc_panel.BorderStyle;
            p.Controls.Add(ps);

            Label ls = new Label();
            ls.Font = soc_label.Font;
            ls.Size = soc_label.Size;
            ls.Text = soc_label.Text;
            ls.Location = soc_label.Location;
            ps.Controls.Add(ls);

            Label las = new Label();
            las.Font = soc_adr_label.Font;
            las.Size = soc_adr_label.Size;
            las.Text = soc_adr_label.Text;
            las.Location = soc_adr_label.Location;
            ps.Controls.Add(las);
            // SOCIETE
            //LOGO

            PictureBox pbl = new PictureBox();
            // When logo() found no file the first picture box has no image, and the clone is left
            // empty as well.
            if (pictureBox1.Image != null)
            {
                pbl.Image = pictureBox1.Image;
            }
            pbl.Size = pictureBox1.Size;
            pbl.Location = pictureBox1.Location;
            p.Controls.Add(pbl);
            pbl.SizeMode = pictureBox1.SizeMode;
            // LOGO

            // CLIENT
            Panel pc = new Panel();
            pc.Location = cli_panel.Location;
            pc.BorderStyle = cli_panel.BorderStyle;
            pc.Size = cli_panel.Size;
            p.Controls.Add(pc);

            Label lc = new Label();
            lc.Font = cli_nom_label.Font;
            lc.Size = cli_nom_label.Size;
            lc.Location = cli_nom_label.Location;
            lc.Text = cli_nom_label.Text;
            pc.Controls.Add(lc);

            Label lca = new Label();
            lca.Font = cli_adr_label.Font;
            lca.Size = cli_adr_label.Size;
            lca.Location = cli_adr_label.Location;
            lca.Text = cli_adr_label.Text;
            pc.Controls.Add(lca);
            // CLIENT

            // FACTURE
            Panel pbf = new Panel();
            pbf.Location = fac_panel.Location;
            pbf.Size = fac_panel.Size;
            pbf.BorderStyle = fac_panel.BorderStyle;
            p.Controls.Add(pbf);

            Label bfl = new Label();
            bfl.Font = fac_num_label.Font;
            bfl.Text = fac_num_label.Text;
            bfl.Size = fac_num_label.Size;
            bfl.Location = fac_num_label.Location;
            pbf.Controls.Add(bfl);

            Label bfdl = new Label();
            bfdl.Font = fac_date_label.Font;
            bfdl.Text = fac_date_label.Text;
            bfdl.Size = fac_date_label.Size;
            bfdl.Location = fac_date_label.Location;
            pbf.Controls.Add(bfdl);
            // FACTURE

            // DATAGRIDDVIEW
            DataGridView dg = new DataGridView();
            dg.BorderStyle = dataGridView1.BorderStyle;
            dg.CellBorderStyle = dataGridView1.CellBorderStyle;
            dg.Left = dataGridView1.Left;
            dg.Top = dataGridView1.Top;
            dg.Width = dataGridView1.Width;
            dg.Height = dataGridView1.Height;

            // colone 0
            DataGridViewTextBoxColumn c0 = new DataGridViewTextBoxColumn();
            // The six columns are added below in the designer's order (id, reference, designation,
            // quantity, family, rayon), so the designer columns' Index values used in
            // charger_infos_fac_vente address the same columns in every cloned grid.
            c0.Width = id_Column.Width;
            c0.HeaderText = id_Column.HeaderText;
            c0.DefaultCellStyle = id_Column.DefaultCellStyle;
            // colone 1
            DataGridViewTextBoxColumn c1 = new DataGridViewTextBoxColumn();
            c1.Width = ref_Column1.Width;
            c1.HeaderText = ref_Column1.HeaderText;
            c1.DefaultCellStyle = ref_Column1.DefaultCellStyle;
            // colone 3
            DataGridViewTextBoxColumn c3 = new DataGridViewTextBoxColumn();
            c3.Width = qte_Column1.Width;
            c3.HeaderText = qte_Column1.HeaderText;
            c3.DefaultCellStyle = qte_Column1.DefaultCellStyle;
            // colone 2
            DataGridViewTextBoxColumn c2 = new DataGridViewTextBoxColumn();
            c2.Width = design_Column1.Width;
            c2.HeaderText = design_Column1.HeaderText;
            c2.DefaultCellStyle = design_Column1.DefaultCellStyle;

            // colone 5
            DataGridViewTextBoxColumn c5 = new DataGridViewTextBoxColumn();
            c5.Visible = Rayon_column.Visible;
            c5.Width = Rayon_column.Width;
            c5.HeaderText = Rayon_column.HeaderText;
            c5.DefaultCellStyle = Rayon_column.DefaultCellStyle;
            // colone 4
            DataGridViewTextBoxColumn c4 = new DataGridViewTextBoxColumn();
            c4.Visible = fam_Column.Visible;
            c4.Width = fam_Column.Width;
            c4.HeaderText = fam_Column.HeaderText;
            c4.DefaultCellStyle = fam_Column.DefaultCellStyle;


            // col 0
            dg.Columns.Add(c0);
            // col 1
            dg.Columns.Add(c1);
            // col 2
            dg.Columns.Add(c2);
            // col 3
            dg.Columns.Add(c3);
            // col 4
            dg.Columns.Add(c4);
            // col 5
            dg.Columns.Add(c5);

            dg.AllowUserToAddRows = false;
            dg.AllowUserToDeleteRows = false;
            dg.AllowUserToResizeColumns = false;
            dg.AllowUserToResizeRows = false;
            dg.BackgroundColor = Color.White;
            dg.ColumnHeadersDefaultCellStyle = dataGridView1.ColumnHeadersDefaultCellStyle;
            dg.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dg.Location = dataGridView1.Location;
            dg.Name = "dataGrid";
            dg.ReadOnly = true;
            dg.RowHeadersVisible = false;
            dg.RowTemplate.Height = dataGridView1.RowTemplate.Height;
            dg.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            //
            p.Controls.Add(dg);

            // FIN DATAGRIDDVIEW
            tab_data[num_page - 1] = dg;
            // FIN 
        }
        /// <summary>
        /// Used by the toolbar button and Ctrl+P: prints the form to the printer picked in the
        /// dialog without touching the database. Focus returns to the toolbar even when the dialog
        /// is cancelled.
        /// </summary>
        private void Imprimer()
        {
            if (printDialog1.ShowDialog() == DialogResult.OK)
            {
                PrintForm pf = new PrintForm(this, true);

                pf.Name = this.Text;

                pf.Print(this, false, 0, 1, printDialog1.PrinterSettings.PrinterName);
                Activate();
            }
            this.ActiveControl = this.toolStrip1;
        }
        /// <summary>
        /// Public variant: after printing it increments fv_num_imp_recu on the facture_vente row
        /// whose number is _num_fac, starting at 1 when the column is null. Nothing changes when
        /// the dialog is cancelled.
        /// </summary>
        public void Imprimer(bool show)
        {
            try
            {
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    PrintForm pf = new PrintForm(this, show);

                    pf.Name = this.Text;

                    pf.Print(this, false, 0, 1, printDialog1.PrinterSettings.PrinterName);
                    Activate();
                    ClassBD db = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    db.Cmd.CommandText = " update facture_vente set fv_num_imp_recu=case when fv_num_imp_recu is null then " +
                    " 1 " +
                    " else fv_num_imp_recu+1 end where fv_fac_num=@fac";
                    db.AjouterParam("@fac", _num_fac);
                    // The inner try reports a failed update without hiding the completed print,
                    // and finally closes the connection whether or not the update worked.
                    try
                    {
                        db.Cmd.Connection.Open();
                        db.Cmd.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                    }
                    finally
                    {
                        db.Cmd.Connection.Close();
                    }
                    this.ActiveControl = this.toolStrip1;
                }
            }
            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }

        /// <summary>
        /// Loads LOGOS\logo_fac.jpg under ClassBD.rep. When that file is missing and the server is
        /// not ".", a second path is tried. If neither exists the picture box stays empty and no
        /// error is raised.
        /// </summary>
        private void logo()
        {
            try
            {
                string nom_image = "";
                nom_image = ClassBD.rep + "LOGOS\\logo_fac.jpg";
                //
                if (File.Exists(nom_image))
                {
                    pictureBox1.ImageLocation = nom_image;
                    pictureBox1.Load();
                }
                else
                {
                    if (Class_var.Get_serveur() != ".")
                    {
                        nom_image = @"\\LOGOS\logo_fac.jpg";
                        if (File.Exists(nom_image))
                        {
                            pictureBox1.ImageLocation = nom_image;
                            pictureBox1.Load();
                        }


                    }
                }
            }

            catch (Exception exp)
            {
                ClassErreur.Erreur(exp.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Putting focus on the toolbar keeps the read-only grid from showing a selected cell.
        /// </summary>
        private void Form_fac_cli_Load(object sender, System.EventArgs e)
        {
            this.ActiveControl = this.toolStrip1;

        }


        private void impr_toolStripButton1_Click(object sender, System.EventArgs e)
        {
            Imprimer();
        }

        private void Form_fac_cli_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// KeyPreview is on, so the form gets Ctrl+P before the focused control does and prints
        /// whichever control has focus.
        /// </summary>
        private void Form_edit_fac_bl_vetement_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.P
                && e.Control)
            {
                Imprimer();
            }

        }

    #region variables
    /// <summary>
    /// One grid per page, page n at index n-1; rebuilt on each call to charger_infos_fac_vente.
    /// </summary>
    private DataGridView[] tab_data;
        private int _num_fac;
        private int _num_cli;
        public short _nb_pages_cli = 1;

        /// <summary>
        /// Lines per page used by calcul_nb_pages; the placement loop divides by this value plus
        /// one.
        /// </summary>
        private int nb_ligne_max = 33;
        private int nb_pages = 1;
        /// <summary>
        /// Placeholder until a sale line is read; "01/01/2000" is 1 January under both day-first
        /// and month-first culture formats.
        /// </summary>
        private DateTime _date_fac = Convert.ToDateTime("01/01/2000");
        private bool bl;

        private System.ComponentModel.IContainer components;


        private System.Windows.Forms.Panel fond_panel;
        private System.Windows.Forms.Label cli_num_label;
        private System.Windows.Forms.Label page_label;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private Panel fac_panel;
        private Label fac_date_label;
        private Label fac_num_label;
        private Panel cli_panel;
        private Label cli_adr_label;
        private Label cli_nom_label;
        private Panel soc_panel;
        private Label soc_adr_label;
        private Label soc_label;
        private Font font_typ = new Font("Microsoft Sans Serif", 9.5f, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));

        #region windows
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel signe_panel1;
        private System.Windows.Forms.Label vendeur_label2;
        private System.Windows.Forms.Label label1;
        private DataGridViewTextBoxColumn id_Column;
        private DataGridViewTextBoxColumn ref_Column1;
        private DataGridViewTextBoxColumn design_Column1;
        private DataGridViewTextBoxColumn qte_Column1;
        private DataGridViewTextBoxColumn fam_Column;
        private DataGridViewTextBoxColumn Rayon_column;
        private PrintDialog printDialog1;
        #endregion windows

        #endregion

        /// <summary>
        /// Split thresholds shared by calcul_nb_pages and the placement loop; the two must use the
        /// same values or the page count will not match the lines placed.
        /// </summary>
        private int max_ref = 17;
        private int max_lib = 40;
        #region windows
        ////////////////////////////////////////////////////////////////////////
        ////                                                                ////
        ////           Zone du Windows® Form Designer                       ////
        ////                                                                ////
        ////////////////////////////////////////////////////////////////////////
        /// 
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only; page panels from creer_page are children of the
            // form and are disposed with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the first page panel is 790 by 1116 pixels, and the grid columns are
        /// added in the order creer_page reproduces.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_edit_recu_famille_rayon));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.fond_panel = new System.Windows.Forms.Panel();
            this.vendeur_label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.signe_panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.cli_num_label = new System.Windows.Forms.Label();
            this.page_label = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ref_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.design_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.qte_Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fam_Column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rayon_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fac_panel = new System.Windows.Forms.Panel();
            this.fac_date_label = new System.Windows.Forms.Label();
            this.fac_num_label = new System.Windows.Forms.Label();
            this.cli_panel = new System.Windows.Forms.Panel();
            this.cli_adr_label = new System.Windows.Forms.Label();
            this.cli_nom_label = new System.Windows.Forms.Label();
            this.soc_panel = new System.Windows.Forms.Panel();
            this.soc_adr_label = new System.Windows.Forms.Label();
            this.soc_label = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.fond_panel.SuspendLayout();
            this.signe_panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.fac_panel.SuspendLayout();
            this.cli_panel.SuspendLayout();
            this.soc_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // fond_panel
            // 
            this.fond_panel.Controls.Add(this.vendeur_label2);
            this.fond_panel.Controls.Add(this.label1);
            this.fond_panel.Controls.Add(this.signe_panel1);
            this.fond_panel.Controls.Add(this.toolStrip1);
            this.fond_panel.Controls.Add(this.cli_num_label);
            this.fond_panel.Controls.Add(this.page_label);
            this.fond_panel.Controls.Add(this.pictureBox1);
            this.fond_panel.Controls.Add(this.dataGridView1);
            this.fond_panel.Controls.Add(this.fac_panel);
            this.fond_panel.Controls.Add(this.cli_panel);
            this.fond_panel.Controls.Add(this.soc_panel);
            this.fond_panel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fond_panel.Location = new System.Drawing.Point(2, 2);
            this.fond_panel.Name = "fond_panel";
            this.fond_panel.Size = new System.Drawing.Size(790, 1116);
            this.fond_panel.TabIndex = 4;
            // 
            // vendeur_label2
            // 
            this.vendeur_label2.Location = new System.Drawing.Point(101, 217);
            this.vendeur_label2.Name = "vendeur_label2";
            this.vendeur_label2.Size = new System.Drawing.Size(299, 17);
            this.vendeur_label2.TabIndex = 22;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(33, 217);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 17);
            this.label1.TabIndex = 21;
            this.label1.Text = "Vendeur :";
            // 
            // signe_panel1
            // 
            this.signe_panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.signe_panel1.Controls.Add(this.label3);
            this.signe_panel1.Location = new System.Drawing.Point(410, 955);
            this.signe_panel1.Name = "signe_panel1";
            this.signe_panel1.Size = new System.Drawing.Size(343, 112);
            this.signe_panel1.TabIndex = 16;
            this.signe_panel1.Visible = false;
            // 
            // label3
            // 
            this.label3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(341, 21);
            this.label3.TabIndex = 15;
            this.label3.Text = "signature du client";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(2, 1);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(160, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.TabStop = true;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // impr_toolStripButton1
            // 
            this.impr_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("impr_toolStripButton1.Image")));
            this.impr_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.impr_toolStripButton1.Name = "impr_toolStripButton1";
            this.impr_toolStripButton1.Size = new System.Drawing.Size(148, 22);
            this.impr_toolStripButton1.Text = "Imprimer (ctrl+P )";
            this.impr_toolStripButton1.Click += new System.EventHandler(this.impr_toolStripButton1_Click);
            // 
            // cli_num_label
            // 
            this.cli_num_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_num_label.Location = new System.Drawing.Point(349, 198);
            this.cli_num_label.Name = "cli_num_label";
            this.cli_num_label.Size = new System.Drawing.Size(52, 18);
            this.cli_num_label.TabIndex = 10;
            // 
            // page_label
            // 
            this.page_label.Location = new System.Drawing.Point(30, 198);
            this.page_label.Name = "page_label";
            this.page_label.Size = new System.Drawing.Size(98, 18);
            this.page_label.TabIndex = 9;
            this.page_label.Text = "Page 1/1";
            this.page_label.Visible = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(410, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(364, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_Column,
            this.ref_Column1,
            this.design_Column1,
            this.qte_Column1,
            this.fam_Column,
            this.Rayon_column});
            this.dataGridView1.Location = new System.Drawing.Point(33, 306);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowTemplate.Height = 18;
            this.dataGridView1.Size = new System.Drawing.Size(744, 628);
            this.dataGridView1.TabIndex = 4;
            // 
            // id_Column
            // 
            this.id_Column.HeaderText = "ID";
            this.id_Column.Name = "id_Column";
            this.id_Column.ReadOnly = true;
            this.id_Column.Width = 40;
            // 
            // ref_Column1
            // 
            this.ref_Column1.HeaderText = "Référence";
            this.ref_Column1.Name = "ref_Column1";
            this.ref_Column1.ReadOnly = true;
            this.ref_Column1.Width = 150;
            // 
            // design_Column1
            // 
            this.design_Column1.HeaderText = "Désignation";
            this.design_Column1.Name = "design_Column1";
            this.design_Column1.ReadOnly = true;
            this.design_Column1.Width = 270;
            // 
            // qte_Column1
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "0";
            this.qte_Column1.DefaultCellStyle = dataGridViewCellStyle2;
            this.qte_Column1.HeaderText = "Qté";
            this.qte_Column1.Name = "qte_Column1";
            this.qte_Column1.ReadOnly = true;
            this.qte_Column1.Width = 55;
            // 
            // fam_Column
            // 
            this.fam_Column.FillWeight = 140F;
            this.fam_Column.HeaderText = "Famille";
            this.fam_Column.Name = "fam_Column";
            this.fam_Column.ReadOnly = true;
            this.fam_Column.Width = 175;
            // 
            // Rayon_column
            // 
            this.Rayon_column.HeaderText = "Rayon";
            this.Rayon_column.Name = "Rayon_column";
            this.Rayon_column.ReadOnly = true;
            this.Rayon_column.Width = 60;
            // 
            // fac_panel
            // 
            this.fac_panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fac_panel.Controls.Add(this.fac_date_label);
            this.fac_panel.Controls.Add(this.fac_num_label);
            this.fac_panel.Location = new System.Drawing.Point(33, 240);
            this.fac_panel.Name = "fac_panel";
            this.fac_panel.Size = new System.Drawing.Size(371, 60);
            this.fac_panel.TabIndex = 2;
            // 
            // fac_date_label
            // 
            this.fac_date_label.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_date_label.Location = new System.Drawing.Point(3, 36);
            this.fac_date_label.Name = "fac_date_label";
            this.fac_date_label.Size = new System.Drawing.Size(290, 20);
            this.fac_date_label.TabIndex = 1;
            this.fac_date_label.Text = "établie le ";
            this.fac_date_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fac_num_label
            // 
            this.fac_num_label.Font = new System.Drawing.Font("Times New Roman", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fac_num_label.Location = new System.Drawing.Point(3, 0);
            this.fac_num_label.Name = "fac_num_label";
            this.fac_num_label.Size = new System.Drawing.Size(363, 30);
            this.fac_num_label.TabIndex = 0;
            this.fac_num_label.Text = "RECU N°";
            this.fac_num_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cli_panel
            // 
            this.cli_panel.Controls.Add(this.cli_adr_label);
            this.cli_panel.Controls.Add(this.cli_nom_label);
            this.cli_panel.Location = new System.Drawing.Point(433, 174);
            this.cli_panel.Name = "cli_panel";
            this.cli_panel.Size = new System.Drawing.Size(340, 126);
            this.cli_panel.TabIndex = 1;
            // 
            // cli_adr_label
            // 
            this.cli_adr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_adr_label.Location = new System.Drawing.Point(14, 24);
            this.cli_adr_label.Name = "cli_adr_label";
            this.cli_adr_label.Size = new System.Drawing.Size(323, 99);
            this.cli_adr_label.TabIndex = 10;
            // 
            // cli_nom_label
            // 
            this.cli_nom_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cli_nom_label.Location = new System.Drawing.Point(13, 4);
            this.cli_nom_label.Name = "cli_nom_label";
            this.cli_nom_label.Size = new System.Drawing.Size(324, 20);
            this.cli_nom_label.TabIndex = 9;
            this.cli_nom_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // soc_panel
            // 
            this.soc_panel.Controls.Add(this.soc_adr_label);
            this.soc_panel.Controls.Add(this.soc_label);
            this.soc_panel.Location = new System.Drawing.Point(33, 18);
            this.soc_panel.Name = "soc_panel";
            this.soc_panel.Size = new System.Drawing.Size(371, 180);
            this.soc_panel.TabIndex = 0;
            // 
            // soc_adr_label
            // 
            this.soc_adr_label.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_adr_label.Location = new System.Drawing.Point(7, 36);
            this.soc_adr_label.Name = "soc_adr_label";
            this.soc_adr_label.Size = new System.Drawing.Size(364, 140);
            this.soc_adr_label.TabIndex = 2;
            // 
            // soc_label
            // 
            this.soc_label.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.soc_label.Location = new System.Drawing.Point(3, 8);
            this.soc_label.Name = "soc_label";
            this.soc_label.Size = new System.Drawing.Size(368, 24);
            this.soc_label.TabIndex = 1;
            this.soc_label.Text = "BRALEZO";
            this.soc_label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Form_edit_recu_famille_rayon
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(784, 683);
            this.Controls.Add(this.fond_panel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 70000);
            this.MinimizeBox = false;
            this.Name = "Form_edit_recu_famille_rayon";
            this.Text = "EDITION FACTURE";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_fac_cli_FormClosing);
            this.Load += new System.EventHandler(this.Form_fac_cli_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_edit_fac_bl_vetement_KeyDown);
            this.fond_panel.ResumeLayout(false);
            this.fond_panel.PerformLayout();
            this.signe_panel1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.fac_panel.ResumeLayout(false);
            this.cli_panel.ResumeLayout(false);
            this.soc_panel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
