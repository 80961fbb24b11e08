/*
 * Shows one group's articles as pages of touch buttons and lets the user pick one. The constructor
 * loads every group table once through Charger. Set_art then selects the group and its colours,
 * and Charger_art merges that group's articles into liste_articles. Charger_index fills the flow
 * panel with one page of buttons styled after the hidden template ultraButton1, and the
 * previous/next buttons move _index between pages. A pick either sets _art_id and closes with OK,
 * or, when GetResteAffiche is true, is passed to form_parent while this form stays open and RETOUR
 * only hides it.
 */
using Infragistics.Win.Misc;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_groupes_tactiles : Form
    {
        int ecart_h = 6;
        int ecart_v = 5;
        int nbmax_larg = 5;
        int nbmax_haut = 8;
        Point point_init = new Point(6, 6);
	
	
		DataTable dt_art = new DataTable();

        /// <summary>
        /// Typed dataset and adapters filled once in Charger; Charger_art later filters these
        /// in-memory tables by group instead of querying them again.
        /// </summary>
        datasets.DataSet_4 gest_comm = new datasets.DataSet_4();
        datasets.DataSet_4TableAdapters.article_groupeTableAdapter rech_art = new datasets.DataSet_4TableAdapters.article_groupeTableAdapter();
        datasets.DataSet_4TableAdapters.famille_groupeTableAdapter rech_fam = new datasets.DataSet_4TableAdapters.famille_groupeTableAdapter();
        datasets.DataSet_4TableAdapters.fournisseur_groupeTableAdapter rech_fourn = new datasets.DataSet_4TableAdapters.fournisseur_groupeTableAdapter();
        datasets.DataSet_4TableAdapters.autre_groupeTableAdapter rech_autre = new datasets.DataSet_4TableAdapters.autre_groupeTableAdapter();
        datasets.gestion_commTableAdapters.image_articleTableAdapter image_articleTableAdapter = new datasets.gestion_commTableAdapters.image_articleTableAdapter();
        datasets.gestion_comm gestion_comm = new datasets.gestion_comm();
        /// <summary>
        /// Holds every sub-family row, loaded once in Charger; Charger_art only counts the rows for
        /// one family to decide whether to open the sub-family screen.
        /// </summary>
        DataTable dt_sous_fam = new DataTable();
        /// <summary>
        /// These four tables receive the SQL results for family, supplier, rayon and sub-rayon
        /// links; Charger_art clears them before each reload so rows from the previous group do not
        /// build up.
        /// </summary>
        DataTable dt_fam_art = new DataTable();
        DataTable dt_fourn_art = new DataTable();
        DataTable dt_autre_rayon_art = new DataTable();
        DataTable dt_autre_sous_rayon_art = new DataTable();



        /// <summary>
        /// Zero-based number of the page now shown; only Charger_art, Precedant and Suivant change
        /// it.
        /// </summary>
        private int _index;
        private int index_max;
        /// <summary>
        /// Merged article list that every page reads from; rebuilt from scratch by each Charger_art
        /// that does not divert to the sub-family screen.
        /// </summary>
        private DataTable liste_articles;

        /// <summary>
        /// Page size measured when page 0 is built and reused to find where later pages start; it
        /// is still 0 before the first build.
        /// </summary>
        private int nbBoutonsParPage;
        /// <summary>
        /// Set by Charger_index when the page just built reached the end of liste_articles; Suivant
        /// refuses to advance while it is true.
        /// </summary>
        bool dernierePage;
        /// <summary>
        /// Group shown; -1 until Set_art is called, so the Load run triggered by the constructor's
        /// Show filters on -1.
        /// </summary>
        int _groupe = -1;
        DataRow[] tab_art;
        DataRow[] tab_fam;
        DataRow[] tab_fourn;
        DataRow[] tab_autre_rayon;
        DataRow[] tab_autre_sous_rayon;
        /// <summary>
        /// Article picked by the user; set before DialogResult becomes OK, or before the article is
        /// forwarded to form_parent.
        /// </summary>
        public int _art_id = 0;
        /// <summary>
        /// Created on first need and then reused for later groups, so its state carries over from
        /// one call to the next.
        /// </summary>
        Form_sous_familles_tactiles sousfamilles;

        /// <summary>
        /// Sales form that receives articles in stay-displayed mode; when it is null a pick only
        /// updates _art_id.
        /// </summary>
        public caisse.Form_vente_tactile_2 form_parent = null;
        public Form_groupes_tactiles()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // In stay-displayed mode the form is not maximised and keeps a manual position so it
            // can sit beside the sales screen.
            if (divers.Form_config_boutons_tactile.GetResteAffiche())
            {
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.Manual;
            }
            // The hidden template button takes its size and font from the touch configuration;
            // every generated button copies these values in Charger_index.
            ultraButton1.Width = divers.Form_config_boutons_tactile.GetLargeur();
            ultraButton1.Height = divers.Form_config_boutons_tactile.GetHauteur();
            ultraButton1.Font = new Font(ultraButton1.Font.Name, divers.Form_config_boutons_tactile.GetTaillePolice());
            // Data must be loaded before Show, because Show raises Load, which runs Charger_art
            // against these tables.
            Charger();
            Show();
            // Show followed by hiding creates the window and runs Load once while keeping it off
            // screen until the caller displays it.
            this.Visible = false;

        }


        private void Charger()
        {
            try
            {
                // Constraints are turned off so the joined group tables can be filled without key
                // or uniqueness checks rejecting rows.
                gest_comm.EnforceConstraints = false;
                rech_art.Fill(gest_comm.article_groupe);
                rech_fam.Fill(gest_comm.famille_groupe);
                rech_fourn.Fill(gest_comm.fournisseur_groupe);
                rech_autre.Fill(gest_comm.autre_groupe);
                image_articleTableAdapter.Fill(gestion_comm.image_article);
                BD.ClassBD recup_fam = new BD.ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());
                recup_fam.Cmd.CommandText = "select * from sous_famille";
                recup_fam.DataAdapter.SelectCommand = recup_fam.Cmd;
                dt_sous_fam.Clear();
                recup_fam.DataAdapter.Fill(dt_sous_fam);

            }
            catch (Exception ex )
            {
                // Load errors are logged and not thrown again, so the form still opens with
                // whatever tables were filled before the failure.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version_windows);
            }
        }
        /// <summary>
        /// Only records the group and recolours the form; the articles are not reloaded until
        /// Charger_art runs.
        /// </summary>
        public void Set_art(int groupe,string lib,Color coul)
        {
            try
            {
                _groupe = groupe;
                this.Text = lib;
                // The passed colour becomes the second gradient colour of both group boxes and the
                // back colour of the navigation buttons and template, so generated buttons take it
                // too.
                ultraGroupBox1.ContentAreaAppearance.BackColor2 = coul;
                ultraGroupBox4.ContentAreaAppearance.BackColor2 = coul;
                prec_ultraButton1.Appearance.BackColor = coul;
                suiv_ultraButton1.Appearance.BackColor = coul;
                ultraButton1.Appearance.BackColor = coul;
                this.BackColor = Color.Gainsboro;
            }
            catch (Exception ex )
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version_windows);
            }
        }
       
         /// <summary>
         /// Reloads everything for _groupe and shows page 0, resetting _index to 0.
         /// </summary>
         public  void Charger_art()
        {
            try {
                dt_fam_art.Clear();
                dt_fourn_art.Clear();
                dt_autre_rayon_art.Clear();
                dt_autre_sous_rayon_art.Clear();
                // Rows are selected from the in-memory tables and kept in position order; articles
                // with the same position are then sorted by label.
                tab_art = gest_comm.article_groupe.Select("pg_groupe=" + _groupe.ToString(), "pg_position asc, art_libelle asc");
                tab_fam= gest_comm.famille_groupe.Select("fg_groupe="+_groupe.ToString(),"fg_position asc");
                tab_fourn= gest_comm.fournisseur_groupe.Select("fg_groupe="+_groupe.ToString(),"fg_position asc");
                tab_autre_rayon = gest_comm.autre_groupe.Select("ag_groupe=" + _groupe.ToString()+" and ag_type='R'","ag_position asc");
                tab_autre_sous_rayon = gest_comm.autre_groupe.Select("ag_groupe=" + _groupe.ToString() + " and ag_type='S'", "ag_position asc");
                // Shortcut: when the group holds exactly one family and nothing else, and that
                // family has more than one sub-family, a sub-family screen opens instead of an
                // article page. liste_articles and the current page are left unchanged on this
                // path.
                if (tab_fam.Length==1 && tab_art.Length==0 && tab_fourn.Length == 0 && tab_autre_rayon.Length == 0
                    && tab_autre_sous_rayon.Length == 0 && dt_sous_fam.Select("soufam_famille=" + tab_fam[0]["fg_fam"]).Length > 1)
                {
                    if (sousfamilles==null)
                    {
                        sousfamilles = new Form_sous_familles_tactiles();

                    }
                    sousfamilles.Charger(Convert.ToInt32(tab_fam[0]["fg_fam"]));
                    sousfamilles.Text = "SOUS FAMILLES DE " + this.Text;
                    // The sub-family dialog's choice is handled here as if it came from this
                    // form's own button, following the same stay-displayed rule as Butt_Click.
                    if (sousfamilles.ShowDialog()==DialogResult.OK)
                    {
                        if (divers.Form_config_boutons_tactile.GetResteAffiche())
                        {
                            EnvoyerArticle(sousfamilles._art_id);
                        }
                        else
                        {
                            _art_id = sousfamilles._art_id;
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
                else
                {

                    if (tab_fam.Length != 0)
                    {
                        BD.ClassBD cBD = new BD.ClassBD(Utilisateur.Class_var.Get_bd_type(),Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());
                        // The CASE builds the button label: capacity and unit are added unless
                        // capacity is null or 0 or the article type is 'C'. For example, capacity
                        // 75 with unit "cl" gives "label 75 cl". Only active articles (art_actif
                        // 'O' or null) are returned.
                        cBD.Cmd.CommandText = " SELECT     article.art_id,  CASE WHEN art_capacite IS NULL "
                            + "  THEN art_libelle WHEN art_capacite = 0 THEN art_libelle when art_type='C' then art_libelle " +
                            " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(8)) " +
                            "   + ' ' + art_unite  END AS art_libelle, article.art_pruht, article.art_code_gestion, " +
                            " article.art_puvttc, article.art_tva, article.art_famille " +
                            " from article join famille on art_famille=fam_id and (art_actif='O' or art_actif is null) and  ( art_famille=-1 or  ( ";
                        // The family ids are joined with " or " into one condition, so families 3
                        // and 7 give " art_famille=3 or  art_famille=7" inside the closing
                        // parentheses added below.
                        string test = "";
                        foreach(DataRow row in tab_fam)
                        {
                            if (test.Trim() !="")
                            {
                                test += " or ";
                            }
                            test += " art_famille=" + row["fg_fam"].ToString();
                        }
                        cBD.Cmd.CommandText += test + ")) order by art_libelle asc ";
                        
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        cBD.DataAdapter.Fill(dt_fam_art);
                    }
                    // Same label query, this time joined on supplier and built from the fg_fourn
                    // ids of the group's supplier rows.
                    if (tab_fourn.Length != 0)
                    {
                        BD.ClassBD cBD = new BD.ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());
                        cBD.Cmd.CommandText = " SELECT     article.art_id,  CASE WHEN art_capacite IS NULL " +
                            "  THEN art_libelle WHEN art_capacite = 0 THEN art_libelle when art_type='C' then art_libelle " +
                            " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6)) " +
                            "   + ' ' + art_unite  END AS art_libelle, article.art_pruht, article.art_code_gestion, " +
                            " article.art_puvttc, article.art_tva, article.art_famille " +
                            " from article join fournisseur on art_fournisseur=fourn_id and (art_actif='O' or art_actif is null) and  ( art_fournisseur=-1 or  ( ";
                        string test = "";
                        foreach (DataRow row in tab_fourn)
                        {
                            if (test.Trim() != "")
                            {
                                test += " or ";
                            }
                            test += " art_fournisseur=" + row["fg_fourn"].ToString();
                        }
                        cBD.Cmd.CommandText += test + ")) order by art_libelle asc ";
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        cBD.DataAdapter.Fill(dt_fourn_art);
                    }
                    // Rayon rows are already limited to type 'R' by the Select above, so the inner
                    // test keeps all of them and adds one art_rayon condition per row id.
                    if (tab_autre_rayon.Length != 0)
                    {
                        BD.ClassBD cBD = new BD.ClassBD(Utilisateur.Class_var.Get_bd_type(), Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());
                        cBD.Cmd.CommandText = " SELECT     article.art_id,  CASE WHEN art_capacite IS NULL " +
                            "  THEN art_libelle WHEN art_capacite = 0 THEN art_libelle when art_type='C' then art_libelle " +
                            " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6)) " +
                            "   + ' ' + art_unite  END AS art_libelle, article.art_pruht, article.art_code_gestion, " +
                            " article.art_puvttc, article.art_tva, article.art_famille " +
                            " from article join famille on fam_id=art_famille and (art_actif='O' or art_actif is null) and  ( art_fournisseur=-1 or  ( ";
                        string test = "";
                        foreach (DataRow row in tab_autre_rayon)
                        {
                            if (row["ag_type"].ToString()=="R")
                            {
                                if (test.Trim() != "")
                                {
                                    test += " or ";
                                }
                                test += " art_rayon=" + row["ag_id"].ToString();
                            }
                        }
                        cBD.Cmd.CommandText += test + ")) order by art_libelle asc ";
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        cBD.DataAdapter.Fill(dt_autre_rayon_art);
                    }
                    // Sub-rayon articles are found through the article_sous_rayon link table, with
                    // one asr_sous_rayon condition for each 'S' row of the group.
                    if (tab_autre_sous_rayon.Length != 0)
                    {
                        BD.ClassBD cBD = new BD.ClassBD(Utilisateur.Class_var.Get_bd_type(),Utilisateur.Class_var.Get_catalog(), Utilisateur.Class_var.Get_serveur(), Utilisateur.Class_var.Get_instance());
                        cBD.Cmd.CommandText = " SELECT     article.art_id,  CASE WHEN art_capacite IS NULL " +
                            "  THEN art_libelle WHEN art_capacite = 0 THEN art_libelle when art_type='C' then art_libelle " +
                            " ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6)) " +
                            "   + ' ' + art_unite  END AS art_libelle, article.art_pruht, article.art_code_gestion, " +
                            " article.art_puvttc, article.art_tva, article.art_famille " +
                            " from article join article_sous_rayon on asr_art=art_id and (art_actif='O' or art_actif is null)" +
                            " and  ( art_fournisseur=-1 or  ( ";
                        string test = "";
                        foreach (DataRow row in tab_autre_sous_rayon)
                        {
                            if (test.Trim() != "")
                            {
                                test += " or ";
                            }
                            test += " asr_sous_rayon=" + row["ag_id"].ToString();
                        }
                        cBD.Cmd.CommandText += test + ")) order by art_libelle asc ";
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        cBD.DataAdapter.Fill(dt_autre_sous_rayon_art);
                    }

                    // Order of the merged list sets the button order: the group's own articles
                    // first, then family, supplier, rayon and sub-rayon results. Nothing is
                    // removed, so an article found through two links shows up twice.
                    liste_articles = new DataTable();
                    liste_articles.Columns.Add("pg_couleur", typeof(string));
                    liste_articles.Columns.Add("art_libelle", typeof(string));
                    liste_articles.Columns.Add("art_puvttc",typeof(string));
                    liste_articles.Columns.Add("art_id", typeof(int));
                    foreach (DataRow row in tab_art)
                    {
                        // Only the group's own articles carry a pg_couleur value; rows from the
                        // queries below get an empty string.
                        liste_articles.Rows.Add(new object[] { row["pg_couleur"], row["art_libelle"],row["art_puvttc"], row["art_id"] });
                    }
                    foreach(DataRow row in dt_fam_art.Rows)
                    {
                        liste_articles.Rows.Add(new object[] { "", row["art_libelle"], row["art_puvttc"], row["art_id"] });

                    }
                    foreach (DataRow row in dt_fourn_art.Rows)
                    {
                        liste_articles.Rows.Add(new object[] { "", row["art_libelle"], row["art_puvttc"], row["art_id"] });

                    }
                    foreach (DataRow row in dt_autre_rayon_art.Rows)
                    {
                        liste_articles.Rows.Add(new object[] { "", row["art_libelle"], row["art_puvttc"], row["art_id"] });

                    }
                    foreach (DataRow row in dt_autre_sous_rayon_art.Rows)
                    {
                        liste_articles.Rows.Add(new object[] { "", row["art_libelle"], row["art_puvttc"], row["art_id"] });
                    }
                    // The page counter is reset and page 0 is built first, which also fixes
                    // nbBoutonsParPage for the later pages.
                    _index = 0;
                    Charger_index(0);
                }
            }
            catch (Exception ex )
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version_windows);
            }
        }

       

        /// <summary>
        /// Builds page index by adding buttons until one spills past the panel's bottom edge or the
        /// list runs out. The start row is index * nbBoutonsParPage, so with 20 buttons per page,
        /// page 2 starts at row 40.
        /// </summary>
        void Charger_index(int index)
        {
            // A copy of the control list is looped over because each control is disposed inside
            // the loop; the previous page's images are freed with their buttons.
            foreach (Control c in flowLayoutPanel1.Controls.Cast<Control>().ToList())
            {
                if (c != ultraButton1)
                {
                    Liberer_bouton(c);
                }
            }
            flowLayoutPanel1.Controls.Clear();
            int i = index * nbBoutonsParPage;
            bool finpage = false;
            while (!finpage)
            {
                // Each button copies the template's font, gradient, style, size and margin, so
                // changes to ultraButton1 affect every page.
                Infragistics.Win.Misc.UltraButton butt = new Infragistics.Win.Misc.UltraButton();
                butt.Appearance.FontData.Bold = ultraButton1.Appearance.FontData.Bold;
                butt.Font = ultraButton1.Font;
                butt.Appearance.FontData.SizeInPoints = ultraButton1.Appearance.FontData.SizeInPoints;
                butt.Appearance.BackColor2 = ultraButton1.Appearance.BackColor2;
                butt.Appearance.BackGradientStyle = ultraButton1.Appearance.BackGradientStyle;
                butt.ButtonStyle = ultraButton1.ButtonStyle;
                butt.Size = ultraButton1.Size;
                butt.UseOsThemes = ultraButton1.UseOsThemes;
                butt.Margin= ultraButton1.Margin;


                // The end of the list stops the loop before any label is read, which leaves the
                // page short and marks it as the last one.
                if (i >= liste_articles.Rows.Count)
                {
                    break;
                }
                // Label is the article text with "1.00 U" removed, then a new line and the price
                // followed by the euro sign; the Tag keeps the id that Butt_Click reads back.
                string libelle = liste_articles.Rows[i]["art_libelle"].ToString().Replace("1.00 U", "") + "\n" + liste_articles.Rows[i]["art_puvttc"] + " €";
                int art_id = Convert.ToInt32(liste_articles.Rows[i]["art_id"]);
                butt.Click += new EventHandler(Butt_Click);
                butt.Text = libelle;
                butt.Tag = art_id;
                DataRow[] row = gestion_comm.image_article.Select("ia_art=" + art_id.ToString());
                // Only the first image row for the article is used; a button with an image loses
                // its bold font.
                if (row.Length!=0)
                {
                    butt.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                    string path = row[0]["ia_path"].ToString();
                    // Stored bytes win over the file path. A null column turns into an empty
                    // string and falls through to the path branch.
                    if (row[0]["ia_image"].ToString().Trim().Length>0)
                    {
                        Image image = Variables.ClassOutils.BinaryToImage((byte[])row[0]["ia_image"]);
                        butt.Appearance.Image = image;
                        // Image width is scaled to the button height and capped by the configured
                        // limit, then the square side is the smaller of height and width. A
                        // 200x100 image on a 63-high button gives 126, capped to say 80, so the
                        // side is 63.
                        int larg = (int)Math.Floor((decimal)(butt.Height * image.Width) / image.Height);
                        if (larg > divers.Form_config_boutons_tactile.GetLargeurImage())
                        {
                            larg = divers.Form_config_boutons_tactile.GetLargeurImage();
                        }
                        int taille = Math.Min(butt.Height, larg);
                        butt.ImageSize = new Size(taille, taille );
                        butt.ImageTransparentColor = Color.White;
                    }
                    else
                    {

                        // A path missing on this machine is rewritten for the server unless the
                        // server is "."; the first two characters are dropped, so "C:\img\a.jpg"
                        // becomes "\\SRV\img\a.jpg".
                        if (!System.IO.File.Exists(path) && Utilisateur.Class_var.Get_serveur() != ".")
                        {
                            path = @"\\" + Utilisateur.Class_var.Get_serveur() + path.Substring(2);
                        }
                        if (System.IO.File.Exists(path))
                        {
                            // Image.FromFile keeps the file open until the image is disposed,
                            // which Liberer_bouton does when the page is replaced.
                            Image image = Image.FromFile(path);
                            butt.Appearance.Image = image;
                            // File images use a fixed width cap of 50 and keep the full button
                            // height, unlike the square size used for stored images.
                            int larg = (int)Math.Floor((decimal)(butt.Height * image.Width) / image.Height);
                            if (larg > 50)
                            {
                                larg = 50;
                            }
                            butt.ImageSize = new Size(larg, butt.Height);
                            butt.ImageTransparentColor = Color.White;
                        }
                    }
                    
                }

                flowLayoutPanel1.Controls.Add(butt);
                // The panel places each button as it is added, so a button whose bottom reaches
                // the panel's height does not fit; it is removed and disposed, and i still points
                // at it for the next page.
                if (butt.Bottom >= flowLayoutPanel1.ClientSize.Height)
                {
                    flowLayoutPanel1.Controls.Remove(butt);
                    Liberer_bouton(butt);
                    finpage = true;
                }
                else
                {
                    i++;
                }
            }
            // The page is the last one only when the loop passed the final row. A page that ends
            // exactly on the panel edge with rows left keeps navigation open.
            dernierePage = i >= liste_articles.Rows.Count;
            if (index == 0)
            {
                // Page size is measured only on page 0 and reused for every later page, so
                // resizing the panel between pages can skip or repeat rows.
                nbBoutonsParPage = flowLayoutPanel1.Controls.Count;
            }

        }

        /// <summary>
        /// The image is detached and disposed before the button, so its memory or open file is
        /// released and not left to the finalizer.
        /// </summary>
        private void Liberer_bouton(Control c)
        {
            UltraButton b = c as UltraButton;
            if (b != null && b.Appearance.Image is Image)
            {
                Image img = (Image)b.Appearance.Image;
                b.Appearance.Image = null;
                img.Dispose();
            }
            c.Dispose();
        }

        /// <summary>
        /// Does nothing on page 0; any error while rebuilding the page is logged and not thrown
        /// again.
        /// </summary>
        private void Precedant()
        {
            try
            {
                if (_index > 0)
                {
                    _index--;
                    Charger_index(_index);
                }
            }
            catch (Exception ex )
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version_windows);
            }
        }

        /// <summary>
        /// Goes forward only while the current page did not reach the end of the list.
        /// </summary>
        private void Suivant()
        {
            try
            {
                if (!dernierePage)
                {
                    _index++;
                    Charger_index(_index);
                }
            }
            catch (Exception ex )
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version_windows);
            }
        }
        /// <summary>
        /// Dialog mode: stores the id and sets DialogResult to OK, which closes a form shown with
        /// ShowDialog so the caller can read _art_id.
        /// </summary>
        void Charger_articles(int art_id,string lib)
        {
            try {
                _art_id = art_id;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex )
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version_windows);
            }
        } 
        /// <summary>
        /// Stay-displayed mode: the form stays open and the article goes straight to the parent
        /// sales form, so several articles can be added in a row.
        /// </summary>
        void EnvoyerArticle(int art_id)
        {
            try
            {
                _art_id =art_id;
                if (form_parent != null)
                {
                    form_parent.CréerLigne(art_id);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version_windows);
            }
        }
        
        private void Prec_ultraButton1_Click(object sender, EventArgs e)
        {
            Precedant();
        }

        private void Suiv_ultraButton1_Click(object sender, EventArgs e)
        {
            Suivant();
        }

        /// <summary>
        /// The article id is read from the Tag set in Charger_index, and the configuration flag
        /// chooses between forwarding the article and closing the form.
        /// </summary>
        private void Butt_Click(object sender, EventArgs e)
        {
            try {

                if (divers.Form_config_boutons_tactile.GetResteAffiche())
                {
                    EnvoyerArticle(Convert.ToInt32(((Infragistics.Win.Misc.UltraButton)sender).Tag));
                }
                else
                {
                    Charger_articles(Convert.ToInt32(((Infragistics.Win.Misc.UltraButton)sender).Tag),((Infragistics.Win.Misc.UltraButton)sender).Text);
                }
            }
            catch (Exception ex )
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Utilisateur.Class_var.Version_windows);
            }
        }

        /// <summary>
        /// In stay-displayed mode RETOUR only hides the form, so it can be shown again later with
        /// its pages intact; otherwise it closes with Cancel.
        /// </summary>
        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            if (divers.Form_config_boutons_tactile.GetResteAffiche())
            {
            this.Hide();
               
            }
            else {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        /// <summary>
        /// Loading happens on Load, which the constructor's Show raises before any group is set;
        /// later groups need Set_art followed by an explicit Charger_art.
        /// </summary>
        private void Form_groupes_tactiles_Load(object sender, EventArgs e)
        {
            Charger_art();
        }
    }
}
