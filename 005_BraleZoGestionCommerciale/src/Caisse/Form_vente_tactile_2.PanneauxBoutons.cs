/*
 * Builds and checks the touch-screen sale grid of the till form. Charger_panneaux fills the bottom
 * and right button panels from the panel configuration table, and each button is wired to an
 * article or a group click handler. Traiter_menu asks for menu choices when an article is a menu,
 * then inserts one linked row per choice. Valider_qte applies the typed quantity to the active row
 * and can merge it into an earlier identical row. Verif_ticket_carb and Controle_fod_carb_bleu
 * scan the grid before the sale is saved, setting the ticket and price-note flags and collecting
 * fuel register entries.
 */
using BraleZo.Norme;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Variables;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.GestionFacture;
using BraleZo.GestionCommerciale.divers;
using BraleZo.BD;
using BraleZo.GestionCommerciale.datasets.gestion_commTableAdapters;
using BraleZo.Printings;
using BraleZo.Cashlogy;
using BraleZo.GestionCommerciale.societe_parametres;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using Form_choix_menu = BraleZo.GestionCommerciale.caisse.menu.Form_choix_menu;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_2 : Form
    {
        /// <summary>
        /// Scans every grid row for an article of type "C" or one marked art_controler "O"; when
        /// automatic fuel tickets are enabled, such a row forces ticket printing.
        /// </summary>
        void Verif_ticket_carb()
        {
            try
            {
                foreach (UltraGridRow x in vente_ultraGrid.Rows)
                    if (x.Cells["art_id"].Value != null && x.Cells["art_id"].Value != DBNull.Value)
                        if (x.Cells["type"].Text == "C" || x.Cells["art_controler"].Text == "O")
                            if (Class_params._edit_ticket_carb_auto)
                            {
                                // The flags change only on the first match while _tiket is still
                                // false, so a ticket already requested elsewhere keeps its
                                // existing _impr_1_seul value.
                                if (!_tiket)
                                {
                                    _impr_1_seul = true;
                                    _tiket = true;
                                }
                            }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// traite si l'article est un menu deroulant
        /// </summary>
        void Traiter_menu(int art_id, decimal prix)
        {
            // Any exception is logged through ClassErreur with the company name and version, and
            // the grid is left as it was at that point.
            try
            {
                // An article counts as a menu only if dt_menus_variables holds at least one row
                // whose rms_menu equals its id; other articles return with nothing changed.
                if (dt_menus_variables.Select("rms_menu=" + art_id.ToString()).Length > 0)
                {
                    // The index of the menu article's own row is captured before rows are added,
                    // because AddNew below changes the active row.
                    int index_ligne_article_menu = vente_ultraGrid.ActiveRow.Index;
                    Form_choix_menu vue = new Form_choix_menu(art_id, prix);
                    if (vue.ShowDialog() == DialogResult.OK)
                    {
                        // The stored index is what ties the chosen menu, kept in _liste_menu, back
                        // to the grid line of the menu article.
                        vue._menu_class._ligne = index_ligne_article_menu;
                        _liste_menu.Add(vue._menu_class);

                        // ajout_ligne_auto stays true only while the menu's rows are inserted by
                        // code, and it is reset before the final blank row is added.
                        ajout_ligne_auto = true;
                        foreach (Class_menu_art v in vue._menu_class._elem_menu)
                        {
                            // One row is added per menu element, in the order of _elem_menu. It is
                            // coloured coul_menu and tagged "menu".
                            UltraGridRow u = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            u.Appearance.BackColor = coul_menu;
                            u.Tag = "menu";
                            u.Cells["Référence"].Value = v._rub_lib;
                            // ref_id 0 together with num_ardp, which holds the menu article's row
                            // index, marks the row as part of that menu rather than a standalone
                            // sale.
                            u.Cells["ref_id"].Value = 0;
                            u.Cells["art_id"].Value = v._art_id;
                            u.Cells["Libelle"].Value = v._art_lib;
                            // The row is priced at the element's extra cost only, so an element
                            // with no surcharge adds 0 to the total and the base price stays on
                            // the menu article's line.
                            u.Cells["PU"].Value = v._surcout;
                            u.Cells["Qté"].Value = 1;
                            u.Cells["Montant"].Value = v._surcout;
                            u.Cells["num_ardp"].Value = index_ligne_article_menu;

                            // The remaining article data (TTC price, cost, management code,
                            // family, VAT and type) is read from the article record, so later
                            // checks such as the fuel-ticket scan can see the type.
                            ClassArticle c = new ClassArticle(v._art_id, false, null);
                            u.Cells["art_puvttc"].Value = c.art_puvttc;
                            u.Cells["art_coeff_port"].Value = c.art_coeff_port;
                            u.Cells["art_code_gestion"].Value = c.art_code_gestion;
                            u.Cells["art_famille"].Value = c.art_famille;
                            u.Cells["art_pruht"].Value = c.art_pruht;
                            u.Cells["tva_id"].Value = c.art_tva;
                            u.Cells["type"].Value = c.art_type;


                            // A non-blank comment on an element adds a separate "comm" row right
                            // under that element's row. It has no art_id and carries the trimmed
                            // text as its label.
                            if (v._comm.Trim() != "")
                            {
                                UltraGridRow comm = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                comm.Appearance.BackColor = coul_menu;
                                comm.Tag = "comm";
                                comm.Cells["ref_id"].Value = 0;
                                comm.Cells["Référence"].Value = "commentaire";
                                comm.Cells["Libelle"].Value = v._comm.Trim();
                            }
                        }
                        ajout_ligne_auto = false;
                        // A fresh empty row is added for the next entry, and the reference and
                        // quantity editors are cleared.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ref_ultraTextEditor1.Text = "";
                        qte_ultraTextEditor1.Text = "";
                    }
                    else
                    {
                        // On cancel the menu article's own row, which is the active row, is
                        // deleted without a prompt. Then a new empty row replaces it, so no menu
                        // is sold without its choices.
                        ref_ultraTextEditor1.Text = "";
                        qte_ultraTextEditor1.Text = "";
                        vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Delete(false);
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }




        /// <summary>
        /// controle si fod ou carburant bleu dans les articles
        /// si oui on enregistre la note de prix
        /// </summary>
        bool Controle_fod_carb_bleu(ref List<Registre_carburant> tab_registre)
        {
            // The list is passed by ref and only appended to, so entries are added to the caller's
            // list. Any exception is logged and returns false, the same result as a cancelled
            // dialog.
            try
            {
                // Both flags are reset on every call, so they reflect only the current grid
                // contents.
                fod = false;
                carb_bleu = false;
                // Without the station setting the scan is skipped and the method returns true with
                // no entries added.
                if (Class_params.station) 
                {
                    decimal qte = 0;
                    decimal mt = 0;
                    int art_summ = 0;
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        // Off-road fuel is recognised by the label's start, in upper case and
                        // untrimmed: FUEL, FOD, GNR or GAZOLE NON ROUTIER. Each matching row adds
                        // one register entry holding its article id, quantity and amount.
                        if (row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FUEL") || row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FOD") || row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GNR") || row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GAZOLE NON ROUTIER"))
                        {
                            fod = true;
                            qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                            mt += Convert.ToDecimal(row.Cells["Montant"].Value);
                            art_summ = Convert.ToInt32(row.Cells["art_id"].Value);
                            tab_registre.Add(new Registre_carburant(art_summ, 0, "", Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), "", "", ""));

                        }

                        // Blue fuels are matched the same way, but on the trimmed label: SANS
                        // PLOMB BLEU, SP BLEU, GAZOLE BLEU or GO BLEU. One row can match both
                        // tests and then adds two entries.
                        if (row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SANS PLOMB BLEU") || row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SP BLEU") || row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GAZOLE BLEU") || row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GO BLEU"))
                        {
                            carb_bleu = true;
                            qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                            mt += Convert.ToDecimal(row.Cells["Montant"].Value);
                            art_summ = Convert.ToInt32(row.Cells["art_id"].Value);
                            tab_registre.Add(new Registre_carburant(art_summ, 0, "", Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), "", "", ""));
                        }
                    }
                    if (fod || carb_bleu)
                    {
                        // Either fuel kind forces a ticket and a price note, even if the name
                        // dialog below is then cancelled.
                        _tiket = true;
                        _note_de_prix = true;
                        string nom = "";
                        string add1 = "";
                        string add2 = "";
                        // With a customer attached, the dialog is prefilled with their name and
                        // address. Each part is cut to 25 characters, so a 30-character name keeps
                        // its first 25.
                        if (cli != null)
                        {
                            nom = cli.nom.Trim() + " " + cli.prenom.Trim();
                            if (nom.Length > 25)
                                nom = nom.Substring(0, 25);
                            add1 = cli.adr1.Trim();
                            if (add1.Length > 25)
                                add1 = add1.Substring(0, 25);
                            // When the combined second line is over 25 characters, it is rebuilt
                            // from only the postcode and city, dropping adr2.
                            add2 = cli.adr2.Trim() + " " + cli.cpost + " " + cli.ville.Trim();
                            if (add2.Length > 25)
                                add2 = cli.cpost + " " + cli.ville.Trim();
                        }

                        // The on-screen keyboard thread is started unless the till is set to run
                        // without one.
                        if (!FormParamsDivers.tactile_sans_clavier)
                        {
                            Class_constantes.lancer_thread_clavier(false);
                        }

                        Form_demande_nom_adresse vue = new Form_demande_nom_adresse(nom, add1, add2);
                        if (vue.ShowDialog() == DialogResult.OK)
                        {
                            // fod_nom and divers receive the name as typed, before the
                            // 25-character cut that applies only to the register entries.
                            nom = vue._nom;
                            fod_nom = nom;
                            this.divers = nom;
                            add1 = vue._adr1;
                            add2 = vue._adr2;
                            string conteneur = vue._conteneur;
                            fod_conteneur = conteneur;
                            if (nom.Length > 25)
                                nom = nom.Substring(0, 25);
                            if (add1.Length > 25)
                                add1 = add1.Substring(0, 25);
                            if (add2.Length > 25)
                                add2 = add2.Substring(0, 25);

                            // Every collected entry gets the same customer id, or 0 without a
                            // customer, plus the same address, name and container, so all fuel
                            // lines of one sale share one identity.
                            foreach (Registre_carburant reg in tab_registre)
                            {
                                int cli_id = 0;
                                if (cli != null)
                                    cli_id = cli.pers_id;
                                reg.cli = cli_id;
                                reg.ad1 = add1;
                                reg.ad2 = add2;
                                reg.nom = nom;
                                reg.conteneur = conteneur;
                            }
                            return true;
                        }
                        else
                            return false;
                    }
                    else
                        return true;
                }
                else
                    return true;
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); return false; }
        }

        #region ----------------------------------fcts menus---- -------------------

        /// <summary>
        /// The two designer buttons act only as style templates: their size and font come from
        /// Form_config_boutons_tactile, and each generated button copies them.
        /// </summary>
        void Charger_panneaux()
        {
            this.droit_ultraButton2.Width = Form_config_boutons_tactile.GetLargeur();
            this.droit_ultraButton2.Height = Form_config_boutons_tactile.GetHauteur();
            this.droit_ultraButton2.Font = new Font(droit_ultraButton2.Font.Name, Form_config_boutons_tactile.GetTaillePolice());

            this.bas_ultraButton1.Width = Form_config_boutons_tactile.GetLargeurBas();
            this.bas_ultraButton1.Height = Form_config_boutons_tactile.GetHauteurBas();
            // The bottom template's font reuses the font name of the right template, with only the
            // size taken from the bottom setting.
            this.bas_ultraButton1.Font = new Font(droit_ultraButton2.Font.Name, Form_config_boutons_tactile.GetTaillePoliceBas());

            try
            {
                // The article image table is loaded first, because each article button looks up
                // its picture there by ia_art.
                image_articleTableAdapter.Fill(gestion_comm2.image_article);

                var bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The label CASE appends capacity and unit, except when the capacity is null or 0
                // or the article is type 'C'. An article labelled "Huile" with capacity 5 and unit
                // "L" shows "Huile 5 L". Sorting by panel and then position sets the order in
                // which buttons enter the flow panels.
                bd.Cmd.CommandText =
                    "select cpv_panel,cpv_position,cpv_art ,cpv_groupe,cpv_couleur,gv_libelle ,gv_couleur,  CASE WHEN art_capacite IS NULL THEN art_libelle WHEN art_capacite = 0 THEN art_libelle   when art_type='C' then art_libelle   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6))+ ' ' + art_unite  END  AS art_libelle, article.art_pruht, article.art_code_gestion, article.art_puvttc  from config_panel_vente left join article on cpv_art=art_id  left join groupe_vente on gv_id=cpv_groupe " +
                    " order by cpv_panel asc,cpv_position asc ";

                // In fuel-only mode, an inner join keeps only configured slots whose article is
                // type 'C' and no group columns are read. Every row then has an article, so only
                // article buttons are built.
                if (Class_params.carbuUniquement)
                {
                    bd.Cmd.CommandText =
                    "select cpv_panel,cpv_position,cpv_art ,cpv_groupe,cpv_couleur,  CASE WHEN art_capacite IS NULL THEN art_libelle WHEN art_capacite = 0 THEN art_libelle   when art_type='C' then art_libelle   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6))+ ' ' + art_unite  END  AS art_libelle, article.art_pruht, article.art_code_gestion, article.art_puvttc  from config_panel_vente  join article on cpv_art=art_id and art_type='C' " +
                     " order by cpv_panel asc,cpv_position asc ";
                }

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    // Panel "B" rows go to the bottom flow panel, and every other panel value goes
                    // to the right one.
                    if (row["cpv_panel"].ToString() == "B")
                    {
                        UltraButton ultraBoutonBouton_normal = new UltraButton
                        {
                            ButtonStyle = bas_ultraButton1.ButtonStyle,
                            Size = bas_ultraButton1.Size,
                            UseOsThemes = bas_ultraButton1.UseOsThemes
                        };
                        UltraButton butt = ultraBoutonBouton_normal;
                        butt.Margin = bas_ultraButton1.Margin;
                        butt.Appearance.BackColor = bas_ultraButton1.Appearance.BackColor;
                        butt.Appearance.BackColor2 = bas_ultraButton1.Appearance.BackColor2;
                        butt.Appearance.BackGradientStyle = bas_ultraButton1.Appearance.BackGradientStyle;
                        butt.Font = bas_ultraButton1.Font;
                        butt.Appearance.FontData.SizeInPoints = bas_ultraButton1.Appearance.FontData.SizeInPoints;
                        butt.Appearance.FontData.Bold = bas_ultraButton1.Appearance.FontData.Bold;
                        flowLayoutPanel_bas.Controls.Add(butt);

                        // A slot with an article becomes an article button. A slot without one
                        // becomes a group button that uses the group label and id.
                        if (row["cpv_art"].ToString().Trim() != "")
                        {
                            butt.Click += Butt_art_Click;
                            // The button text is the article label, a line break, then the TTC
                            // price with a euro sign. Tag holds the article id for the click
                            // handler.
                            butt.Text = row["art_libelle"].ToString() + "\n" + row["art_puvttc"].ToString() + " €";
                            butt.Tag = row["cpv_art"];
                            DataRow[] r2 = gestion_comm2.image_article.Select("ia_art=" + row["cpv_art"].ToString());
                            // When the article has an image record at all, the bottom button
                            // switches to 9-point, non-bold text, even if no picture ends up
                            // loaded.
                            if (r2.Length > 0)
                            {
                                butt.Appearance.FontData.Bold = DefaultableBoolean.False;
                                butt.Appearance.FontData.SizeInPoints = 9f;
                                butt.Appearance.BackColor2 = bas_ultraButton1.Appearance.BackColor2;
                                butt.Appearance.BackGradientStyle = bas_ultraButton1.Appearance.BackGradientStyle;
                                string path = r2[0]["ia_path"].ToString();
                                // A stored blob wins over the file path. A DBNull value gives an
                                // empty string here, whereas a byte array does not.
                                if (r2[0]["ia_image"].ToString().Trim().Length > 0)
                                {
                                    Image i = ClassOutils.BinaryToImage((byte[])r2[0]["ia_image"]);
                                    butt.Appearance.Image = i;
                                    // t is the width the image would have when scaled to the
                                    // button height, capped by the configured image width. The
                                    // final square side is the smaller of t and the height. Height
                                    // 80 with a 200×100 image gives t 160; with a cap of 120, t
                                    // becomes 120 and the side is min(80, 120) = 80.
                                    int t = (int)Math.Floor((decimal)(butt.Height * i.Width) / (decimal)i.Height);
                                    if (t > Form_config_boutons_tactile.GetLargeurImage())
                                        t = Form_config_boutons_tactile.GetLargeurImage();
                                    int longueur = Math.Min(butt.Height, t);
                                    butt.ImageSize = new Size(longueur, longueur);
                                    butt.ImageTransparentColor = Color.White;
                                }
                                else
                                {
                                    // A path not reachable locally is rewritten to a UNC share on
                                    // the database server, unless the server is ".". The first two
                                    // characters are dropped, so "D:\img\a.png" on server SRV
                                    // becomes "\\SRV\img\a.png".
                                    if (!File.Exists(path) && Class_var.Get_serveur() != ".")
                                        path = "\\\\" + Class_var.Get_serveur() + path.Substring(2);
                                    // If neither path exists, the button stays text-only.
                                    if (File.Exists(path))
                                    {
                                        Image i = Image.FromFile(path);
                                        butt.Appearance.Image = i;
                                        int t = (int)Math.Floor((decimal)(butt.Height * i.Width) / (decimal)i.Height);
                                        if (t > Form_config_boutons_tactile.GetLargeurImage())
                                            t = Form_config_boutons_tactile.GetLargeurImage();
                                        int longueur = Math.Min(butt.Height, t);
                                        butt.ImageSize = new Size(longueur, longueur);
                                        butt.ImageTransparentColor = Color.White;
                                    }
                                }
                            }
                        }
                        else
                        {
                            butt.Click += Butt_groupe_Click;
                            butt.Text = row["gv_libelle"].ToString();
                            butt.Tag = row["cpv_groupe"];
                        }
                        // A non-blank cpv_couleur is read as a packed ARGB integer and overrides
                        // the template's back colour.
                        if (row["cpv_couleur"].ToString().Trim() != "")
                            butt.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(row["cpv_couleur"]));
                    }
                    else
                    {
                        // Right-panel buttons follow the same rules as bottom ones, using the
                        // right template's size and style, but they take UseOsThemes from the
                        // bottom template.
                        UltraButton ultraButt = new UltraButton
                        {
                            ButtonStyle = droit_ultraButton2.ButtonStyle,
                            Size = droit_ultraButton2.Size,
                            UseOsThemes = bas_ultraButton1.UseOsThemes
                        };
                        UltraButton butt = ultraButt;
                        
                        butt.Margin = droit_ultraButton2.Margin;
                        butt.Appearance.BackColor = droit_ultraButton2.Appearance.BackColor;
                        butt.Appearance.BackColor2 = droit_ultraButton2.Appearance.BackColor2;
                        butt.Appearance.BackGradientStyle = droit_ultraButton2.Appearance.BackGradientStyle;
                        butt.Font = droit_ultraButton2.Font;
                        butt.Appearance.FontData.SizeInPoints = droit_ultraButton2.Appearance.FontData.SizeInPoints;
                        butt.Appearance.FontData.Bold = droit_ultraButton2.Appearance.FontData.Bold;
                        flowLayoutPanel_droit.Controls.Add(butt);

                        if (row["cpv_art"].ToString().Trim() != "")
                        {
                            butt.Click += Butt_art_Click;
                            butt.Text = row["art_libelle"].ToString() + "\n" + row["art_puvttc"].ToString() + " €";
                            butt.Tag = row["cpv_art"];
                            DataRow[] r2 = gestion_comm2.image_article.Select("ia_art=" + row["cpv_art"].ToString());
                            // On the right panel the text shrinks to 9 points only when the
                            // picture comes from a file that exists. A picture from a blob leaves
                            // the template font unchanged.
                            if (r2.Length > 0)
                            {
                                if (r2[0]["ia_image"].ToString().Trim().Length > 0)
                                {
                                    Image i = ClassOutils.BinaryToImage((byte[])r2[0]["ia_image"]);
                                    butt.Appearance.Image = i;
                                    int t = (int)Math.Floor((decimal)(butt.Height * i.Width) / (decimal)i.Height);
                                    if (t > Form_config_boutons_tactile.GetLargeurImage())
                                        t = Form_config_boutons_tactile.GetLargeurImage();
                                    int longueur = Math.Min(butt.Height, t);
                                    butt.ImageSize = new Size(longueur, longueur);
                                    butt.ImageTransparentColor = Color.White;
                                }
                                else
                                {
                                    string path = r2[0]["ia_path"].ToString();
                                    if (!File.Exists(path) && Class_var.Get_serveur() != ".")
                                        path = "\\\\" + Class_var.Get_serveur() + path.Substring(2);
                                    if (File.Exists(path))
                                    {
                                        butt.Appearance.FontData.Bold = DefaultableBoolean.False;
                                        butt.Appearance.FontData.SizeInPoints = 9f;
                                        Image i = Image.FromFile(path);
                                        butt.Appearance.Image = i;
                                        int t = (int)Math.Floor((decimal)(butt.Height * i.Width) / (decimal)i.Height);
                                        if (t > Form_config_boutons_tactile.GetLargeurImage())
                                            t = Form_config_boutons_tactile.GetLargeurImage();
                                        int longueur = Math.Min(butt.Height, t);
                                        butt.ImageSize = new Size(longueur, longueur);
                                        butt.ImageTransparentColor = Color.White;
                                    }
                                }
                            }
                        }
                        else
                        {
                            butt.Click += Butt_groupe_Click;
                            butt.Text = row["gv_libelle"].ToString();
                            butt.Tag = row["cpv_groupe"];
                        }
                        if (row["cpv_couleur"].ToString().Trim() != "")
                            butt.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(row["cpv_couleur"]));
                    }
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        #endregion

        void Valider_qte()
        {
            try
            {
                // A typed point is turned into a comma before Convert.ToDecimal, which parses with
                // the current culture. Text that does not parse throws and is only logged.
                qte_ultraTextEditor1.Text = qte_ultraTextEditor1.Text.Replace(".", ",");
                decimal qte = Convert.ToDecimal(qte_ultraTextEditor1.Text);
                if (qte != 0)
                {
                    // Decimal quantities are refused only for rows that have an article, whose
                    // label does not contain VRAC, and whose type is not C, o, i or p. So 1.5 of a
                    // fuel or bulk item passes, while 1.5 of an ordinary article resets the field
                    // to 1.
                    if (qte != Math.Floor(qte) && vente_ultraGrid.ActiveRow.Cells["art_id"].Text.Trim().Length > 0 && !vente_ultraGrid.ActiveRow.Cells["Libelle"].Text.ToUpper().Contains("VRAC") && vente_ultraGrid.ActiveRow.Cells["type"].Text != "C" && vente_ultraGrid.ActiveRow.Cells["type"].Text != "o" && vente_ultraGrid.ActiveRow.Cells["type"].Text != "i" && vente_ultraGrid.ActiveRow.Cells["type"].Text != "p")
                    {
                        MessageBox.Show("Vous ne pouvez pas entrer une quantité décimale pour ce type de produit !!");
                        qte_ultraTextEditor1.Text = "1";
                        qte_ultraTextEditor1.Focus();
                        qte_ultraTextEditor1.SelectAll();
                        return;
                    }

                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = qte;
                    // When the amount editor is editable, the quantity is stored and focus moves
                    // to the amount without starting a new line. The amount is the row's existing
                    // Montant, or else quantity × PU rounded to 2 places away from zero, so 3 ×
                    // 1.115 = 3.345 gives 3.35.
                    if (!mt_ultraTextEditor2.ReadOnly)
                    {
                        if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length != 0)
                            mt_ultraTextEditor2.Text = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value).ToString();
                        else
                            mt_ultraTextEditor2.Text = Math.Round(qte * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero).ToString();
                        mt_ultraTextEditor2.Focus();
                    }
                    else
                    {
                        // In the read-only case, a quantity above 10000 is written to the row but
                        // no new line is opened and the keyboard stays up.
                        if (qte <= 10000)
                        {
                            if (FormParamsDivers.vente_cumul_qte_meme_produit == true)
                            {
                                int index_ligne_article = vente_ultraGrid.ActiveRow.Index;
                                int art_id = Convert.ToInt32(vente_ultraGrid.ActiveRow.Cells["art_id"].Value);
                                string ref_txt = vente_ultraGrid.ActiveRow.Cells["Référence"].Text;
                                string type = vente_ultraGrid.ActiveRow.Cells["type"].Text;
                                string libelle = vente_ultraGrid.ActiveRow.Cells["Libelle"].Text;
                                decimal pu = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Text);
                                string code = vente_ultraGrid.ActiveRow.Cells["art_code_gestion"].Text;

                                // Merging skips every listed type, so only articles of other
                                // types, or rows with an empty type, can be folded into an earlier
                                // line.
                                if (type != "A" && type != "C" && type != "V" && type != "M" && type != "m" && type != "o" && type != "i" && type != "p" && type != "d" && type != "S" && type != "E")
                                {
                                    bool existe_prod_qte = false;
                                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                                    {

                                        // Only rows above the entered one are searched. The first
                                        // row with the same article id, reference, label and unit
                                        // price receives the added quantity, and the search stops
                                        // there.
                                        if (row.Index < index_ligne_article)
                                        {
                                            if (art_id == Convert.ToInt32(row.Cells["art_id"].Value) && ref_txt == row.Cells["Référence"].Text && libelle == row.Cells["Libelle"].Text && pu == Convert.ToDecimal(row.Cells["PU"].Text))
                                            {
                                                row.Cells["Qté"].Value = Convert.ToDecimal(row.Cells["Qté"].Value) + qte;
                                                existe_prod_qte = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (existe_prod_qte)
                                    {
                                        // The entered row is the one at index_ligne_article. Focus
                                        // moves to the row above it before it is deleted, so the
                                        // grid keeps an active row once the quantity has been
                                        // added to the earlier line.
                                        vente_ultraGrid.ActiveRow = vente_ultraGrid.Rows[index_ligne_article - 1];
                                        // Deleting without a prompt removes the duplicate line
                                        // once its quantity lives on the earlier row.
                                        vente_ultraGrid.Rows[index_ligne_article].Delete(false);
                                    }
                                }
                            }
                            // A new entry line is opened whether or not a merge took place.
                            Nouvelle_ligne();
                            Class_constantes.hidekeyboard();
                        }
                    }
                }
                else
                {
                    // A zero quantity is refused and focus returns to the quantity field with the
                    // row unchanged.
                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                    qte_ultraTextEditor1.Focus();
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
    }
}
