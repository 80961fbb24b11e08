/*
 * Partial piece of the touch-screen sale form that works on the ticket grid. It builds the bottom
 * and right button panels from the panel configuration table and checks quantity and amount entry
 * for the active grid row. It also expands a menu article into its component rows, flags lines
 * that need a fuel ticket, and gathers fuel-oil and blue-fuel lines into register entries carrying
 * a customer name and address. The methods share form fields such as vente_ultraGrid, _tiket, cli
 * and _liste_menu, so _tiket set by one method is also tested by Verif_ticket_carb. Every method
 * catches its own exceptions and logs them instead of rethrowing, so callers see either a default
 * return value or no effect.
 */
using BraleZo.BD;
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Data;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.Norme;
using BraleZo.Variables;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile : Form
    {
        #region Gestion du ticket carburant

        /// <summary>
        /// Scans every grid row and turns on automatic single-copy ticket printing when at least
        /// one article is a fuel article (type "C") or has art_controler set to "O", provided the
        /// automatic fuel ticket parameter is on. Once _tiket is true the inner test fails, so
        /// later matching rows change nothing.
        /// </summary>
        private void Verif_ticket_carb()
        {
            try
            {
                foreach (UltraGridRow ligne in vente_ultraGrid.Rows)
                {
                    // Rows without an article id, such as comment rows, are skipped; each other
                    // row reloads its article from the database.
                    if (ligne.Cells["art_id"].Value != null && ligne.Cells["art_id"].Value != DBNull.Value)
                    {
                        ClassArticle article = new ClassArticle(Convert.ToInt32(ligne.Cells["art_id"].Value), false, null);
                        if (article.art_type == "C" || article.art_controler.ToString() == "O")
                        {
                            if (Class_params._edit_ticket_carb_auto && !_tiket)
                            {
                                _impr_1_seul = true;
                                _tiket = true;
                            }

                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The full exception text is logged with the company name and version, and the
                // scan stops where it failed; flags already set remain.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " +
                                Version.Ver._num_version);
            }
        }

        #endregion

        #region Gestion des menus

        //Traiter le menu
        private void Traiter_menu(int art_id, decimal prix)
        {
            try
            {
                // Only an article listed as rms_menu in the menu variable table is a menu; for any
                // other article the method returns at once and the entered row stays a plain sale
                // line.
                DataRow[] drs_test = dt_menus_variables.Select("rms_menu=" + art_id.ToString());
                if (drs_test.Length == 0)
                {
                    return;
                }
                // The menu row's index is captured before the dialog opens, because the component
                // rows added later point back to it through num_ardp and through _ligne in the
                // saved menu.
                int ligne = vente_ultraGrid.ActiveRow.Index;

                Form_choix_menu ffa = new Form_choix_menu(art_id, prix);

                if (ffa.ShowDialog() == DialogResult.OK)
                {
                    ffa._menu_class._ligne = ligne;
                    _liste_menu.Add(ffa._menu_class);
                    // ajout_ligne_auto stays true only while the component rows are added, and is
                    // cleared before the final blank row is added.
                    ajout_ligne_auto = true;
                    foreach (Class_menu_art art in ffa._menu_class._elem_menu)
                    {
                        // One row per chosen element, with quantity 1 and both price and amount
                        // set to the element's extra cost, so an element with no surcharge adds 0
                        // to the ticket; Tag "menu" and the menu colour mark it as part of the
                        // menu.
                        UltraGridRow uur1 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        uur1.Appearance.BackColor = coul_menu;
                        uur1.Tag = "menu";
                        uur1.Cells["Référence"].Value = art._rub_lib;
                        uur1.Cells["ref_id"].Value = 0;
                        uur1.Cells["art_id"].Value = art._art_id;
                        uur1.Cells["Libelle"].Value = art._art_lib;
                        uur1.Cells["PU"].Value = art._surcout;
                        uur1.Cells["Qté"].Value = 1;
                        uur1.Cells["Montant"].Value = art._surcout;
                        uur1.Cells["num_ardp"].Value = ligne;
                        // A non-blank comment on the element adds a further row right after it,
                        // tagged "comm", with ref_id 0 and no article id or amount.
                        if (art._comm.Trim() != "")
                        {
                            UltraGridRow uur2 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            uur2.Appearance.BackColor = coul_menu;
                            uur2.Tag = "comm";
                            uur2.Cells["ref_id"].Value = 0;
                            uur2.Cells["Référence"].Value = "commentaire";
                            uur2.Cells["Libelle"].Value = art._comm.Trim();
                        }

                    }
                    ajout_ligne_auto = false;
                    // A trailing empty row is left ready for the next article, and the reference
                    // and quantity fields are cleared.
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    ref_ultraTextEditor1.Text = "";
                    qte_ultraTextEditor1.Text = "";
                }
                else
                {
                    ref_ultraTextEditor1.Text = "";
                    qte_ultraTextEditor1.Text = "";
                    // Cancelling the choice removes the active row, which is the menu row just
                    // entered, without a confirmation prompt, then opens a fresh empty row.
                    vente_ultraGrid.Rows[(vente_ultraGrid.ActiveRow.Index)].Delete(false);
                    vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                }

            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " +
                                Version.Ver._num_version);
            }


        }
        #endregion

        #region formulaire pétrolier

        /// <summary>
        /// Returns true when the sale may go on: the shop is not a station, no line is fuel oil or
        /// blue fuel, or the customer dialog was confirmed. Returns false when that dialog is
        /// cancelled or an error occurs. Matching lines are appended to tab_registre as they are
        /// found, so the caller's list already holds them even when false comes back after a
        /// cancel.
        /// </summary>
        private bool Controle_fod_carb_bleu(ref List<Registre_carburant> tab_registre)
        {
            try
            {
                // Both flags are reset on each call so the previous sale's result does not carry
                // over.
                fod = false;
                carb_bleu = false;
                // Outside a station the grid is not inspected at all.
                if (Class_params.station)
                {
                    decimal tot_qte = 0;
                    decimal mt_ttc = 0;
                    int art_id = 0;
                    foreach (UltraGridRow ligne in vente_ultraGrid.Rows)
                    {
                        // Fuel-oil and off-road diesel lines are recognised only by the start of
                        // the upper-cased label; this test does not trim the label first.
                        if (ligne.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FUEL") || ligne.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FOD") || ligne.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GNR") || ligne.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GAZOLE NON ROUTIER"))
                        {
                            fod = true;
                            tot_qte += Convert.ToDecimal(ligne.Cells["Qté"].Value);
                            mt_ttc += Convert.ToDecimal(ligne.Cells["Montant"].Value);
                            art_id = Convert.ToInt32(ligne.Cells["art_id"].Value);
                            // Each matching line becomes a register entry with its article id,
                            // quantity and amount; customer fields stay empty until the dialog
                            // below fills them.
                            tab_registre.Add(new Registre_carburant(art_id, 0, "", Convert.ToDecimal(ligne.Cells["Qté"].Value),
                            Convert.ToDecimal(ligne.Cells["Montant"].Value), "", "", ""));
                        }
                        // Blue-fuel lines are tested the same way, after trimming. No label can
                        // start with a prefix from both tests, so a line is registered at most
                        // once.
                        if (ligne.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SANS PLOMB BLEU") || ligne.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SP BLEU") || ligne.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GAZOLE BLEU") || ligne.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GO BLEU"))
                        {
                            carb_bleu = true;
                            tot_qte += Convert.ToDecimal(ligne.Cells["Qté"].Value);
                            mt_ttc += Convert.ToDecimal(ligne.Cells["Montant"].Value);
                            art_id = Convert.ToInt32(ligne.Cells["art_id"].Value);
                            tab_registre.Add(new Registre_carburant(art_id, 0, "", Convert.ToDecimal(ligne.Cells["Qté"].Value),
                            Convert.ToDecimal(ligne.Cells["Montant"].Value), "", "", ""));
                        }


                    }
                    if (fod || carb_bleu)
                    {
                        // Any such line forces a ticket and a price note for this sale.
                        _tiket = true;
                        _note_de_prix = true;

                        string nom_client = "";
                        string ad1 = "";
                        string ad2 = "";
                        // Prefill from the selected customer, each value cut to 25 characters.
                        if (cli != null)
                        {
                            nom_client = cli.nom.Trim() + " " + cli.prenom.Trim();
                            if (nom_client.Length > 25)
                            {
                                nom_client = nom_client.Substring(0, 25);
                            }
                            ad1 = cli.adr1.Trim(); if (ad1.Length > 25)
                            {
                                ad1 = ad1.Substring(0, 25);
                            }
                            // ad2 joins the second address line, postal code and town; when that
                            // exceeds 25 characters the second address line is dropped. For
                            // example "12 chemin des vignes" plus " 75001 Paris" gives 32
                            // characters, so only "75001 Paris" is kept.
                            ad2 = cli.adr2.Trim() + " " + cli.cpost.ToString() + " " + cli.ville.Trim(); if (ad2.Length > 25)
                            {
                                ad2 = cli.cpost.ToString() + " " + cli.ville.Trim();
                            }

                        }
                        // The on-screen keyboard is started unless the shop is set up for touch
                        // use without a keyboard.
                        if (!societe_parametres.FormParamsDivers.tactile_sans_clavier)
                        {
                            BraleZo.Variables.Class_constantes.lancer_thread_clavier(false);
                        }

                        Form_demande_nom_adresse form = new Form_demande_nom_adresse(nom_client, ad1, ad2);
                        if (form.ShowDialog() == DialogResult.OK)
                        {

                            // The confirmed name is also kept in fod_nom and divers, and the
                            // container in fod_conteneur, so they outlive this method.
                            nom_client = form._nom;
                            fod_nom = nom_client;
                            divers = nom_client;
                            ad1 = form._adr1;
                            ad2 = form._adr2;
                            string Conteneur = form._conteneur;
                            fod_conteneur = Conteneur;
                            //Recup client crediteur
                            if (cli == null && form.clientCredit && form._cc_id > 0 && societe_parametres.FormParamsDivers.vente_gnr_cli_credit)
                            {
                                // A credit customer picked in the dialog is attached only when no
                                // customer was selected yet, the id is positive and the setting
                                // allowing off-road diesel sales to credit customers is on; the
                                // customer label is updated and Vcredit is then called.
                                num_cli = form._cc_id;
                                cli = new Class_client_credit(num_cli);
                                cli_ultraLabel.Text = cli.nom;
                                Vcredit();

                            }

                            // The values returned by the dialog are cut to 25 characters again,
                            // since they may be longer than the prefill.
                            if (nom_client.Length > 25)
                            {
                                nom_client = nom_client.Substring(0, 25);
                            }
                            if (ad1.Length > 25)
                            {
                                ad1 = ad1.Substring(0, 25);
                            }
                            if (ad2.Length > 25)
                            {
                                ad2 = ad2.Substring(0, 25);
                            }




                            // Every register entry collected above gets the same customer id (0
                            // when there is no customer), name, address and container.
                            foreach (Registre_carburant reg in tab_registre)
                            {
                                int inum_cli = 0;
                                if (cli != null)
                                    inum_cli = cli.cli_id;
                                reg.cli = inum_cli;
                                reg.ad1 = ad1;
                                reg.ad2 = ad2;
                                reg.nom = nom_client;
                                reg.conteneur = Conteneur;

                            }

                            return true;

                        }

                        else
                        {
                            return false;
                        }

                    }
                    else
                    {
                        // No fuel-oil or blue-fuel line, so nothing needs recording.
                        return true;
                    }
                }
                else
                {
                    return true;
                }


            }

            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " +
                                Version.Ver._num_version);
                // Any error blocks the sale by returning false.
                return false;
            }
        }
        #endregion

        #region paramétrages du pannel de vente
        /// <summary>
        /// Builds the bottom and right panel buttons from config_panel_vente, in panel then
        /// position order. Rows whose cpv_panel is "B" go to the bottom group box in rows of eight;
        /// all other rows go to the right group box in rows of three. Each button copies its look
        /// from a template button and is wired either to the article handler or to the group
        /// handler.
        /// </summary>
        private void Charger_panneaux()
        {
            try
            {
                // Article images are loaded first so each button can look up its picture by
                // article id.
                image_articleTableAdapter.Fill(gestion_comm2.image_article);
                BD.ClassBD DataBase = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // The label gets capacity and unit appended, except when capacity is null or 0 or
                // the article is of type C. The left joins keep panel entries that point to a
                // group rather than an article.
                DataBase.Cmd.CommandText = "select cpv_panel,cpv_position,cpv_art ,cpv_groupe,cpv_couleur,gv_libelle ,gv_couleur,  CASE WHEN art_capacite IS NULL THEN art_libelle WHEN art_capacite = 0 THEN art_libelle   when art_type='C' then art_libelle   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6))+ ' ' + art_unite  END  AS art_libelle, article.art_pruht, article.art_code_gestion, article.art_puvttc  from config_panel_vente left join article on cpv_art=art_id " +
                " left join groupe_vente on gv_id=cpv_groupe " +
                " order by cpv_panel asc,cpv_position asc ";
                if (Class_params.carbuUniquement)
                {
                    // In fuel-only mode the inner join keeps only entries whose article is of type
                    // C, and no group columns are selected; every remaining row has an article, so
                    // the group branch that reads gv_libelle is not reached.
                    DataBase.Cmd.CommandText = "select cpv_panel,cpv_position,cpv_art ,cpv_groupe,cpv_couleur,  CASE WHEN art_capacite IS NULL THEN art_libelle WHEN art_capacite = 0 THEN art_libelle   when art_type='C' then art_libelle   ELSE article.art_libelle + ' ' + CAST(art_capacite AS varchar(6))+ ' ' + art_unite  END  AS art_libelle, article.art_pruht, article.art_code_gestion, article.art_puvttc  from config_panel_vente " +
                        " join article on cpv_art=art_id and art_type='C' " +
                        " order by cpv_panel asc,cpv_position asc ";
                }
                DataBase.DataAdapter.SelectCommand = DataBase.Cmd;
                DataTable dt = new DataTable();
                DataBase.DataAdapter.Fill(dt);

                // Layout values: 5-pixel gaps and 8 columns for the bottom panel; 6-pixel
                // horizontal and 5-pixel vertical gaps and 3 columns for the right panel. On the
                // bottom panel boutonsCol_gauche is the column and boutonsCol_droits the row; on
                // the right panel boutonCol_droits is the column and boutonCol_x_droit the row.
                int dekx = 5;
                int deky = 5;
                int nbr_col = 8;
                int grid_colH = 0;
                int boutonsCol_gauche = 0;
                int boutonsCol_droits = 0;
                int left_droit = 6;
                int top_droit = 5;
                int nbr_col_bas = 3;
                int boutonCol_x_droit = 0;
                int boutonCol_y_droit = 0;
                int boutonCol_droits = 0;

                foreach (DataRow row in dt.Rows)
                {

                    if (row["cpv_panel"].ToString() == "B")
                    {
                        // grid_colH counts bottom buttons; from the ninth on, the warning appears
                        // once per extra button, but the button is still created and placed on a
                        // following row.
                        grid_colH++;
                        if (grid_colH > nbr_col)
                        {
                            MessageBox.Show("Des éléments ne vont pas apparaitre sur le panneau du bas car il y en a trop. Merci de prévenir un responsable");
                        }

                        // Size, style, colours and font come from bas_ultraButton1, so changing
                        // that template in the designer changes every bottom button.
                        UltraButton ub = new Infragistics.Win.Misc.UltraButton();
                        ub.ButtonStyle = bas_ultraButton1.ButtonStyle;
                        ub.Size = bas_ultraButton1.Size;
                        ub.UseOsThemes = bas_ultraButton1.UseOsThemes;
                        UltraButton bouton_gauche = ub;

                        bouton_gauche.Appearance.BackColor = bas_ultraButton1.Appearance.BackColor;
                        bouton_gauche.Appearance.BackColor2 = bas_ultraButton1.Appearance.BackColor2;
                        bouton_gauche.Appearance.BackGradientStyle = bas_ultraButton1.Appearance.BackGradientStyle;
                        bouton_gauche.Font = bas_ultraButton1.Font;
                        bouton_gauche.Appearance.FontData.SizeInPoints = bas_ultraButton1.Appearance.FontData.SizeInPoints;
                        bouton_gauche.Appearance.FontData.Bold = bas_ultraButton1.Appearance.FontData.Bold;
                        bas_ultraGroupBox5.Controls.Add(bouton_gauche);


                        // A non-empty cpv_art makes an article button showing label and price,
                        // with Tag holding the article id; otherwise it is a group button whose
                        // Tag holds the group id.
                        if (row["cpv_art"].ToString().Trim() != "")
                        {
                            bouton_gauche.Click += new System.EventHandler(this.Butt_art_Click);
                            bouton_gauche.Text = row["art_libelle"].ToString() + "\n" + row["art_puvttc"].ToString() + " €";
                            bouton_gauche.Tag = row["cpv_art"];
                            // Only the first image row for the article is used. When such a row
                            // exists the font becomes smaller and not bold, even if the file
                            // itself is not found.
                            DataRow[] dt_test = gestion_comm2.image_article.Select("ia_art=" + row["cpv_art"].ToString());
                            if (dt_test.Length > 0)
                            {
                                bouton_gauche.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                                bouton_gauche.Appearance.FontData.SizeInPoints = 9;

                                bouton_gauche.Appearance.BackColor2 = bas_ultraButton1.Appearance.BackColor2;
                                bouton_gauche.Appearance.BackGradientStyle = bas_ultraButton1.Appearance.BackGradientStyle;
                                string path = dt_test[0]["ia_path"].ToString();
                                // A path not reachable locally is rewritten as a network path on
                                // the database server by dropping its first two characters. With
                                // server SRV, "D:\images\a.png" becomes "\\SRV\images\a.png". A
                                // server of "." skips this rewrite.
                                if (!File.Exists(path) && (Class_var.Get_serveur() != "."))
                                {
                                    path = @"\\" + Class_var.Get_serveur() + path.Substring(2);
                                }
                                if (File.Exists(path))
                                {
                                    Image image = Image.FromFile(path);
                                    bouton_gauche.Appearance.Image = image;
                                    // The image width is scaled to the button height, keeping the
                                    // aspect ratio, and capped at 50 pixels. At height 60 a 40×80
                                    // image gets 30; a 200×100 image would get 120 and is cut to
                                    // 50.
                                    int largeur = (int)Math.Floor((decimal)(bouton_gauche.Height * image.Width) / (decimal)image.Height);
                                    if (largeur > 50)
                                    {
                                        largeur = 50;
                                    }
                                    bouton_gauche.ImageSize = new Size(largeur, bouton_gauche.Height);
                                    // White pixels in the picture are drawn transparent.
                                    bouton_gauche.ImageTransparentColor = System.Drawing.Color.White;

                                }
                            }
                        }
                        else
                        {
                            bouton_gauche.Click += new System.EventHandler(this.Butt_groupe_Click);
                            bouton_gauche.Text = row["gv_libelle"].ToString();
                            bouton_gauche.Tag = row["cpv_groupe"];
                        }
                        #region passage à une seconde ligne

                        // Wrap rule: once eight buttons fill a row, the column resets to 0 and the
                        // row index grows. For the ninth button, column 0 and row 1 give Left = 5
                        // and Top = 5 + (height + 5).
                        if (boutonsCol_gauche < nbr_col)
                        {
                            bouton_gauche.Left = dekx + boutonsCol_gauche * (bas_ultraButton1.Width + dekx);
                            bouton_gauche.Top = deky + boutonsCol_droits * (bas_ultraButton1.Height + deky);

                            boutonsCol_gauche++;
                        }
                        else
                        {
                            boutonsCol_gauche = 0;
                            boutonsCol_droits++;

                            bouton_gauche.Left = dekx + boutonsCol_gauche * (bas_ultraButton1.Width + dekx);
                            bouton_gauche.Top = deky + boutonsCol_droits * (bas_ultraButton1.Height + deky);

                            boutonsCol_gauche++;
                        }
                        #endregion
                        if (row["cpv_couleur"].ToString().Trim() != "")
                        {
                            // cpv_couleur holds a packed ARGB integer; an empty value keeps the
                            // template colour.
                            bouton_gauche.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(row["cpv_couleur"]));
                        }
                    }
                    else
                    {
                        //panneau droit
                        boutonCol_y_droit++;
                        // The right panel shows 15 rows of 3. Past 45 buttons, the warning appears
                        // for each extra one, but the buttons are still placed.
                        if (boutonCol_y_droit > 15 * nbr_col_bas)
                        {
                            MessageBox.Show("Des éléments ne vont pas apparaitre sur le panneau de droite car il y en a trop. Merci de prévenir un responsable");
                        }

                        // Right buttons copy droit_ultraButton2, except UseOsThemes, which comes
                        // from bas_ultraButton1.
                        UltraButton ub = new Infragistics.Win.Misc.UltraButton();
                        ub.ButtonStyle = droit_ultraButton2.ButtonStyle;
                        ub.Size = droit_ultraButton2.Size;
                        ub.UseOsThemes = bas_ultraButton1.UseOsThemes;
                        UltraButton bouton_droit = ub;

                        bouton_droit.Appearance.BackColor = droit_ultraButton2.Appearance.BackColor;
                        bouton_droit.Appearance.BackColor2 = droit_ultraButton2.Appearance.BackColor2;
                        bouton_droit.Appearance.BackGradientStyle = droit_ultraButton2.Appearance.BackGradientStyle;
                        bouton_droit.Font = droit_ultraButton2.Font;
                        bouton_droit.Appearance.FontData.SizeInPoints = droit_ultraButton2.Appearance.FontData.SizeInPoints;
                        bouton_droit.Appearance.FontData.Bold = droit_ultraButton2.Appearance.FontData.Bold;
                        droit_ultraGroupBox4.Controls.Add(bouton_droit);


                        if (row["cpv_art"].ToString().Trim() != "")
                        {
                            bouton_droit.Click += new System.EventHandler(this.Butt_art_Click);
                            bouton_droit.Text = row["art_libelle"].ToString() + "\n" + row["art_puvttc"].ToString() + " €";
                            bouton_droit.Tag = row["cpv_art"];
                            DataRow[] dt_test = gestion_comm2.image_article.Select("ia_art=" + row["cpv_art"].ToString());
                            if (dt_test.Length > 0)
                            {
                                // Same path rewrite as on the bottom panel, but here the smaller
                                // non-bold font is applied only when the image file is found.
                                string path = dt_test[0]["ia_path"].ToString();
                                if (!File.Exists(path) && (Class_var.Get_serveur() != "."))
                                {
                                    path = @"\\" + Class_var.Get_serveur() + path.Substring(2);
                                }
                                if (File.Exists(path))
                                {
                                    bouton_droit.Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.False;
                                    bouton_droit.Appearance.FontData.SizeInPoints = 9;
                                    Image image = Image.FromFile(path);
                                    bouton_droit.Appearance.Image = image;
                                    int largeur = (int)Math.Floor((decimal)(bouton_droit.Height * image.Width) / (decimal)image.Height);
                                    if (largeur > 50)
                                    {
                                        largeur = 50;
                                    }
                                    bouton_droit.ImageSize = new Size(largeur, bouton_droit.Height);
                                    bouton_droit.ImageTransparentColor = System.Drawing.Color.White;

                                }
                            }



                        }
                        else
                        {
                            bouton_droit.Click += new System.EventHandler(this.Butt_groupe_Click);

                            bouton_droit.Text = row["gv_libelle"].ToString();
                            bouton_droit.Tag = row["cpv_groupe"];
                        }


                        if (row["cpv_couleur"].ToString().Trim() != "")
                        {
                            bouton_droit.Appearance.BackColor = System.Drawing.Color.FromArgb(Convert.ToInt32(row["cpv_couleur"]));

                        }




                        // Same wrap as the bottom panel with three columns: the fourth button goes
                        // to column 0 of row 1, at Left 6 and Top 5 + (height + 5).
                        if (boutonCol_droits < nbr_col_bas)
                        {
                            bouton_droit.Left = left_droit + boutonCol_droits * (droit_ultraButton2.Width + left_droit);
                            bouton_droit.Top = top_droit + boutonCol_x_droit * (droit_ultraButton2.Height + top_droit);


                            boutonCol_droits++;
                        }
                        else
                        {
                            boutonCol_droits = 0;
                            boutonCol_x_droit++;

                            bouton_droit.Left = left_droit + boutonCol_droits * (droit_ultraButton2.Width + left_droit);
                            bouton_droit.Top = top_droit + boutonCol_x_droit * (droit_ultraButton2.Height + top_droit);

                            boutonCol_droits++;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Buttons already added stay on the panels when a later row fails.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " +
                                Version.Ver._num_version);
            }
        }
        #endregion

        #region Validation qte et montant
        /// <summary>
        /// Applies the quantity typed for the active row. A non-zero value is written to Qté. If
        /// the amount field is editable, it is prefilled with quantity times unit price and focused
        /// so the amount can be confirmed; otherwise the line is closed directly.
        /// </summary>
        private void Valider_qte()
        {
            try
            {
                // A dot becomes a comma before parsing with the current culture, so a keypad dot
                // works where the comma is the decimal separator; text that still fails to parse
                // goes to the general error handler.
                qte_ultraTextEditor1.Text = qte_ultraTextEditor1.Text.Replace(".", ",");
                decimal qte = Convert.ToDecimal(qte_ultraTextEditor1.Text);

                if (qte != decimal.Zero)
                {
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = qte;
                    if (!mt_ultraTextEditor2.ReadOnly)
                    {
                        // Rounded to cents with halves away from zero: 3 × 1.655 = 4.965 gives
                        // 4.97.
                        mt_ultraTextEditor2.Text = Math.Round(qte * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero).ToString();
                        mt_ultraTextEditor2.Focus();
                    }
                    else
                    {
                        // Above 10000 no new line is started and no message is shown; the quantity
                        // stays written in the grid.
                        if (qte <= 10000)
                        {
                            Nouvelle_ligne();//Nouvel article
                            BraleZo.Variables.Class_constantes.hidekeyboard();
                        }
                    }
                }
                else
                {
                    // A zero quantity is refused, and focus returns to the quantity field.
                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                    qte_ultraTextEditor1.Focus();
                }


            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " +
                                Version.Ver._num_version);
            }


        }

        /// <summary>
        /// Writes the typed amount to the active row and starts a new line.
        /// </summary>
        private void Valider_montant()
        {
            try
            {
                // The amount is normalised to a comma decimal, rounded to two places with halves
                // away from zero (2.005 becomes 2.01), and written back to the field before being
                // read again as the row amount.
                mt_ultraTextEditor2.Text = Math.Round(Convert.ToDecimal(mt_ultraTextEditor2.Text.Replace(".", ",")), 2, MidpointRounding.AwayFromZero).ToString();
                decimal montant = Convert.ToDecimal(mt_ultraTextEditor2.Text);
                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = montant;

                Nouvelle_ligne();
                BraleZo.Variables.Class_constantes.hidekeyboard();
            }
            catch (FormatException)
            {
                // Unparseable text is reported to the user and focus returns to the amount field,
                // leaving the row amount unchanged.
                MessageBox.Show("Le montant tapé n'est pas saisi correctement !");
                mt_ultraTextEditor2.Focus();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " +
                                Version.Ver._num_version);
            }
        }
        #endregion

        #region Modification d'utilisateur
        /// <summary>
        /// Asks for a new login. On confirmation Masquer_menus runs again, user data is reloaded
        /// when remet_droits is true, and est_modif_util records the change. Returns false when the
        /// login is cancelled or an error occurs; the using block disposes the login form in every
        /// case.
        /// </summary>
        private bool Modif_util(bool remet_droits)
        {
            try
            {
                //modification de l'utilisateur et des droits
                using (BraleZo.Utilisateur.Form_login_droits form = new BraleZo.Utilisateur.Form_login_droits())
                {
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        //recalcul des droits pour menus
                        Masquer_menus();
                        if (remet_droits)
                        {
                            BraleZo.Utilisateur.Class_user.Rempl_user();
                        }
                        // est_modif_util is set only after a confirmed login.
                        est_modif_util = true;
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " +
                                Version.Ver._num_version);
                // An error counts as a refused login.
                return false;
            }

        }
        #endregion
    }
}
