/*
 * Presents a form of touch-screen article buttons that returns the chosen article's id. Charger
 * loads the article and image tables once into the dataset. Charger_art (family, filtered in
 * memory) or Charger_art_sous_famille (sub-family, queried directly) then fills tab_art.
 * Charger_index draws one page of buttons, and Prec/Suiv wrap around through the pages using
 * _index, index_max and nbBoutonsParPage. Page 0 must be drawn before any other page, because it
 * sets the page size. Clicking a button stores its id in _art_id and closes the form with OK;
 * RETOUR closes it with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using Infragistics.Win;
using gestion_commTableAdapters = BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_articles_tactiles : System.Windows.Forms.Form
    {
        /// <summary>
        /// Number of the page shown. Charger_art_sous_famille resets it to 0; Precedant and Suivant
        /// move it.
        /// </summary>
        int _index;
        int ecart_h = 6, ecart_v = 5, nbmax_larg = 6,
            nbmax_haut = 10, index_max;

        System.Drawing.Point point_init = new System.Drawing.Point(6, 6);
        DataTable dt_art = new DataTable();
        /// <summary>
        /// Rows currently offered, in display order. Charger_index reads art_id, art_libelle and
        /// art_puvttc from each row. It stays null until Charger_art or Charger_art_sous_famille
        /// has run.
        /// </summary>
        DataRow[] tab_art;

        /// <summary>
        /// Holds the rech_article and image_article tables that Charger fills once. Family
        /// filtering and image lookups then query these in memory.
        /// </summary>
        gestion_comm gest_comm = new gestion_comm();
        gestion_commTableAdapters.rech_articleTableAdapter rech_art = new gestion_commTableAdapters.rech_articleTableAdapter();
        gestion_commTableAdapters.image_articleTableAdapter image_articleTableAdapter = new image_articleTableAdapter();

        /// <summary>
        /// Set by Charger_articles just before the form closes with OK, so the caller reads it
        /// after the dialog returns.
        /// </summary>
        public int _art_id;
        /// <summary>
        /// Measured by Charger_index(0) from how many buttons fit in the panel. While it is 0,
        /// every page index gives a start offset of 0.
        /// </summary>
        int nbBoutonsParPage = 0;
        /// <summary>
        /// Set after each page is drawn; true when that page reached the end of tab_art.
        /// </summary>
        bool dernierePage = false;

        /// <summary>
        /// Loads the data but shows no buttons. The caller must then call Charger_art or
        /// Charger_art_sous_famille.
        /// </summary>
        public Form_articles_tactiles()
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            // ultraButton1 is a hidden template whose size, font and appearance are copied onto
            // every article button. Its size must be set before any page is drawn, since the page
            // size is measured from the buttons that fit.
            this.ultraButton1.Width = divers.Form_config_boutons_tactile.GetLargeur();
            this.ultraButton1.Height = divers.Form_config_boutons_tactile.GetHauteur();
            this.ultraButton1.Font = new System.Drawing.Font(this.ultraButton1.Font.Name, divers.Form_config_boutons_tactile.GetTaillePolice());
            Charger();
        }

        /// <summary>
        /// Same setup as the other constructor, then shows page 0 of the given family.
        /// </summary>
        public Form_articles_tactiles(int fam)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.ultraButton1.Width = divers.Form_config_boutons_tactile.GetLargeur();
            this.ultraButton1.Height = divers.Form_config_boutons_tactile.GetHauteur();
            this.ultraButton1.Font = new System.Drawing.Font(this.ultraButton1.Font.Name, divers.Form_config_boutons_tactile.GetTaillePolice());
            Charger();
            Charger_art(fam);
        }

        /// <summary>
        /// Fills rech_article with FillBysumvente1 and loads every image row, so later lookups need
        /// no database trips. On failure the error is reported and the tables stay as filled so
        /// far.
        /// </summary>
        private void Charger()
        {
            BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                this.rech_art.FillBysumvente1(this.gest_comm.rech_article);
                this.image_articleTableAdapter.Fill(this.gest_comm.image_article);                
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The filter keeps only active articles ('O') of the family, sorted by label. famille is
        /// an int, so the concatenated filter is always a number.
        /// </summary>
        public void Charger_art(int famille)
        {
            try
            {
                tab_art = gest_comm.rech_article.Select("art_famille="+ famille + " and art_actif='O'","art_libelle asc");
                // index_max is the last page number, counting nbmax_haut * nbmax_larg = 60
                // articles per page. Example: 130 articles give ceil(130 / 60) - 1 = 2, so pages 0
                // to 2. With no articles it is -1. Charger_index then recomputes it from the page
                // size measured on screen.
                index_max = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(tab_art.Length) / Convert.ToDecimal(nbmax_haut* nbmax_larg)))-1;
                Charger_index(0);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Reads the sub-family's articles straight from the database through article_sous_famille,
        /// with no active filter. The CASE builds the label: type 'C' keeps the plain label. Type
        /// 'V' appends colour and size. Other articles append capacity, unit and packaging label,
        /// unless capacity is null or 0 or there is no packaging; for example "Jus 1 L bouteille".
        /// </summary>
        public void Charger_art_sous_famille(int sousfamille)
        {
            try
            {
                BraleZo.BD.ClassBD cn = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cn.Cmd.CommandText = "SELECT     article.art_id, CASE  when art_type = 'C' then art_libelle "+
                " when art_type = 'V' then art_libelle+' ' + coul_vet.coul_libelle + ' ' + taille_libelle "+
                  "  WHEN art_capacite IS NULL  THEN art_libelle "+
                "  WHEN art_capacite = 0 THEN art_libelle "+
                "  When art_conditionnement is null then art_libelle "+
                 "   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(7))  "+
                   "                    + ' ' + art_unite + ' ' + cond_libelle END AS art_libelle  "+
                "  , article.art_pruht, article.art_code_gestion, article.art_puvttc, article.art_tva, article.art_famille    "+
                   "                  , article.art_type   "+
"FROM         article  join article_sous_famille on asf_art=art_id and asf_sous_fam=@soufam LEFT OUTER JOIN "+
                      "    conditionnement ON article.art_conditionnement = conditionnement.cond_id  LEFT OUTER JOIN "+
                      "    prop_vetement ON prop_vetement.pv_art = article.art_id  left outer join ref_article as "+
                      "    ref_vet on ref_vet.ra_art = art_id and pv_ref = ref_vet.ra_id   LEFT OUTER JOIN"+
                            "  taille ON taille.taille_id = prop_vetement.pv_taille  LEFT OUTER JOIN "+
                       "   couleur as coul_vet ON coul_vet.coul_id = prop_vetement.pv_couleur  ORDER BY art_libelle ,art_id ";

                // The sub-family id is passed as a parameter, not concatenated into the SQL.
                cn.AjouterParam("@soufam", sousfamille);
                cn.DataAdapter.SelectCommand = cn.Cmd;
                DataTable dt = new DataTable();
                cn.DataAdapter.Fill(dt);
                // "1=1" selects every row, keeping the SQL order by label then id.
                tab_art = dt.Select("1=1");
                index_max = Convert.ToInt32(Math.Ceiling(Convert.ToDecimal(tab_art.Length) / Convert.ToDecimal(nbmax_haut * nbmax_larg))) - 1;

                // Starts on page 0, which also re-measures the page size for this list.
                _index = 0;
                Charger_index(0);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Draws the page starting at index * nbBoutonsParPage and adds buttons until one overflows
        /// the panel or the articles run out. For example, if 24 buttons fit, page 1 starts at
        /// article 24. Exceptions are not caught here; each caller catches them.
        /// </summary>
        private void Charger_index(int index)
        {

            flowLayoutPanel1.Controls.Clear();

            int art_index = index * nbBoutonsParPage;
            bool fini = false;
            while (!fini)
            {
                // Once art_index passes the end, no button is built and the check below ends the
                // loop.
                if (tab_art.Length > art_index)
                {
                    // Copies the template's look property by property onto a new button for this
                    // article.
                    Infragistics.Win.Misc.UltraButton new_button = new Infragistics.Win.Misc.UltraButton()
                    {
                        ButtonStyle = ultraButton1.ButtonStyle,
                        Font = ultraButton1.Font,
                        Size = ultraButton1.Size,
                        UseOsThemes = ultraButton1.UseOsThemes,
                    };
                    {
                        new_button.Margin = ultraButton1.Margin;
                        new_button.Appearance.FontData.SizeInPoints = ultraButton1.Appearance.FontData.SizeInPoints;
                        new_button.Appearance.FontData.Bold = ultraButton1.Appearance.FontData.Bold;
                        new_button.Appearance.BackColor = ultraButton1.Appearance.BackColor;
                        new_button.Appearance.BackColor2 = ultraButton1.Appearance.BackColor2;
                        new_button.Appearance.BackGradientStyle = ultraButton1.Appearance.BackGradientStyle;
                        new_button.Click += new System.EventHandler(this.Butt_Click);
                        // Two-line caption: label, then the price incl. tax followed by " €".
                        new_button.Text = tab_art[art_index]["art_libelle"].ToString() + "\n" +
                        tab_art[art_index]["art_puvttc"].ToString() + " €";
                        // Tag keeps the article id; Butt_Click converts it back with
                        // Convert.ToInt32.
                        new_button.Tag = tab_art[art_index]["art_id"];
                        #region Charger_image
                        // Only the first image row of the article is used.
                        DataRow[] img_row = gest_comm.image_article.Select("ia_art=" + tab_art[art_index]["art_id"].ToString());
                        if (img_row.Length > 0)
                        {
                            string path = img_row[0]["ia_path"].ToString();

                            // A stored image takes priority over the file path. A null ia_image
                            // (DBNull) yields an empty string, so the path is tried instead.
                            if (img_row[0]["ia_image"].ToString().Trim().Length > 0)
                            {
                                new_button.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                                Image img = BraleZo.Variables.ClassOutils.BinaryToImage((byte[])img_row[0]["ia_image"]);
                                new_button.Appearance.Image = img;
                                // Keeps the image's aspect ratio at the button height, capped at
                                // 50 px wide. Example: height 50 and a 200x100 image give 100,
                                // capped to 50; a 60x120 image gives 25.
                                int wid = Convert.ToInt32(Math.Floor((decimal)(new_button.Height) * (decimal)(img.Width) / (decimal)(img.Height)));
                                if (wid > 50) wid = 50;
                                new_button.ImageSize = new System.Drawing.Size(wid, new_button.Height);
                                new_button.ImageTransparentColor = Color.White;
                            }
                            else
                            {
                                // When the path is missing locally and the server is not ".", the
                                // first two characters are replaced by a UNC server prefix.
                                // Example: "C:\img\a.jpg" on server SRV becomes "\\SRV\img\a.jpg".
                                if (!File.Exists(path))
                                {
                                    if (Class_var.Get_serveur() != ".")
                                    {
                                        path = "\\\\" + Class_var.Get_serveur() + path.Substring(2);
                                    }
                                }
                                if (File.Exists(path))
                                {
                                    new_button.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                                    Image img = Image.FromFile(path);
                                    new_button.Appearance.Image = img;
                                    int wid = Convert.ToInt32(Math.Floor((decimal)(new_button.Height) * (decimal)(img.Width) / (decimal)(img.Height)));
                                    if (wid > 50) wid = 50;
                                    new_button.ImageSize = new System.Drawing.Size(wid, new_button.Height);
                                    new_button.ImageTransparentColor = Color.White;
                                }
                            }
                        }
                        #endregion
                    }
                    flowLayoutPanel1.Controls.Add(new_button);
                    // The position is known only after the panel lays the button out, so the
                    // button is added first. If it reaches the bottom it is removed, and that
                    // article becomes the first one of the next page.
                    if (new_button.Bottom >= flowLayoutPanel1.ClientSize.Height)
                    {
                        flowLayoutPanel1.Controls.Remove(new_button);
                        fini = true;
                    }
                    else
                    {
                        art_index++;
                    }
                }
                // Also ends the loop when the list is empty, so an empty page is drawn.
                if (art_index >= tab_art.Length)
                {
                    fini = true;
                }
            }

            // True when the page shown ends the list.
            dernierePage = (art_index >= tab_art.Length);

            if (index == 0)
            {
                // The page size is measured only on page 0, from what actually fitted in the
                // panel, and every later page's offset and the last page number are computed from it.
                nbBoutonsParPage = flowLayoutPanel1.Controls.Count;
                if (nbBoutonsParPage > 0)
                    index_max = (tab_art.Length + nbBoutonsParPage - 1) / nbBoutonsParPage - 1;
            }

        }

        /// <summary>
        /// Steps back one page, wrapping from page 0 to the last page.
        /// </summary>
        private void Precedant()
        {
            try
            {
                if (_index > 0)
                {
                    _index--;
                }
                else
                {
                    _index = index_max;
                }
                Charger_index(_index);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Steps forward one page, wrapping from the last page back to page 0.
        /// </summary>
        private void Suivant()
        {
            try
            {
                if (_index < index_max)
                {
                    _index++;
                }
                else
                {
                    _index = 0;
                }

                Charger_index(_index);
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it, so _art_id must be set
        /// first.
        /// </summary>
        private void Charger_articles(int art_id, string lib)
        {
            try
            {
                _art_id = art_id;
                DialogResult = DialogResult.OK;
            }
            catch (Exception e)
            {
                ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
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
        /// sender is the article button built in Charger_index, and its Tag carries the article id.
        /// </summary>
        private void Butt_Click(object sender, EventArgs e)
        {
            try
            {
                Charger_articles(Convert.ToInt32(((Infragistics.Win.Misc.UltraButton)sender).Tag), ((Infragistics.Win.Misc.UltraButton)sender).Text);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Closes without a choice; _art_id keeps its previous value, 0 if nothing was chosen.
        /// </summary>
        private void Annul_ultraButton2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
