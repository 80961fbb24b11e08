/*
 * Drives part of a touch-screen sale form around the sale grid `vente_ultraGrid` and its active
 * row. It flags carburant tickets and expands menu articles into child rows chosen in a dialog.
 * For off-road or blue fuel it asks for the customer's name and address to fill registry entries.
 * It also builds the bottom and right button panels from the `config_panel_vente` table and
 * validates the quantity and amount typed for the active line. The methods share form-level flags
 * such as `_tiket`, `_impr_1_seul`, `fod`, `carb_bleu` and `ajout_ligne_auto`, and the grid rows
 * themselves. Each method catches its own exceptions and logs them through `ClassErreur.Erreur`.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.societe_parametres;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using BraleZo.Variables;
using System.IO;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Norme;
using System.Drawing;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.caisse
{
    public partial class Form_vente_tactile_3 : Form
    {
        /// <summary>
        /// Scans every grid row for a carburant article (`type` "C") or one whose `art_controler`
        /// is "O". When automatic carburant ticket printing is enabled, it turns on `_tiket` and
        /// `_impr_1_seul`. It only ever sets these flags to true and never clears them.
        /// </summary>
        private void Verif_ticket_carb()
        {
            try
            {
                foreach (UltraGridRow row in vente_ultraGrid.Rows)
                {
                    // Rows without an `art_id` are skipped, so comment rows and a blank entry row
                    // never trigger the ticket.
                    if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                    {
                        if (row.Cells["type"].Text == "C" || row.Cells["art_controler"].Text == "O")
                        {
                            // Because `_tiket` is set on the first match, later matching rows find
                            // it true and change nothing.
                            if (Class_params._edit_ticket_carb_auto == true && _tiket == false)
                            {
                                _impr_1_seul = true;
                                _tiket = true;
                            }
                        }
                    }
                }
            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        #region methode modif ligne panier
        /// <summary>
        /// Expands a menu article into its element rows. Articles that do not appear as `rms_menu`
        /// in `dt_menus_variables` leave the grid untouched. On OK the menu is recorded and its
        /// elements are appended after it. On cancel the menu line itself is removed.
        /// </summary>
        private void Traiter_menu(int art_id, decimal prix)
        {
            try
            {
                if (dt_menus_variables.Select("rms_menu=" + art_id.ToString()).Length > 0)
                {
                    // The index of the menu's own row is captured before any `AddNew`, because
                    // each `AddNew` moves the active row. It links the menu object (`_ligne`) and
                    // every element row (`num_ardp`) back to this parent line.
                    int num_ardp = vente_ultraGrid.ActiveRow.Index;
                    Form_choix_menu choix_menu = new Form_choix_menu(art_id, prix);
                    if (choix_menu.ShowDialog() == DialogResult.OK)
                    {
                        choix_menu._menu_class._ligne = num_ardp;
                        _liste_menu.Add(choix_menu._menu_class);
                        // `ajout_ligne_auto` is true only while the element rows are being added.
                        // It is reset to false before the final blank entry row is created.
                        ajout_ligne_auto = true;
                        foreach (Class_menu_art type_menu in choix_menu._menu_class._elem_menu)
                        {
                            UltraGridRow nouvLigne = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                            // Element rows are marked by the menu colour and the Tag "menu". They
                            // carry `ref_id` 0 and a quantity of 1, and only the element's
                            // surcharge as price. For example, a surcharge of 1.50 gives PU 1.50
                            // and Montant 1.50, while a surcharge of 0 adds no cost.
                            nouvLigne.Appearance.BackColor = coul_menu;
                            nouvLigne.Tag = "menu";
                            nouvLigne.Cells["Référence"].Value = type_menu._rub_lib;
                            nouvLigne.Cells["ref_id"].Value = 0;
                            nouvLigne.Cells["art_id"].Value = type_menu._art_id;
                            nouvLigne.Cells["Libelle"].Value = type_menu._art_lib;
                            nouvLigne.Cells["PU"].Value = type_menu._surcout;
                            nouvLigne.Cells["Qté"].Value = 1;
                            nouvLigne.Cells["Montant"].Value = type_menu._surcout;
                            nouvLigne.Cells["num_ardp"].Value = num_ardp;
                            // A comment row with Tag "comm" follows an element only when its
                            // trimmed comment is non-empty. It has no `art_id`, so carburant and
                            // ticket scans ignore it.
                            if (type_menu._comm.Trim() != "")
                            {
                                UltraGridRow nouvLigne2 = vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                                nouvLigne2.Appearance.BackColor = coul_menu;
                                nouvLigne2.Tag = "comm";
                                nouvLigne2.Cells["ref_id"].Value = 0;
                                nouvLigne2.Cells["Référence"].Value = "commentaire";
                                nouvLigne2.Cells["Libelle"].Value = type_menu._comm.Trim();
                            }
                        }
                        ajout_ligne_auto = false;
                        // Leaves a fresh blank row for the next entry and clears the reference and
                        // quantity editors.
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                        ref_ultraTextEditor1.Text = "";
                        qte_ultraTextEditor1.Text = "";
                    }
                    else
                    {
                        ref_ultraTextEditor1.Text = "";
                        qte_ultraTextEditor1.Text = "";
                        // Cancelling the menu choice deletes the menu line without a confirmation
                        // prompt (`Delete(false)`), then reopens a blank row.
                        vente_ultraGrid.Rows[vente_ultraGrid.ActiveRow.Index].Delete(false);
                        vente_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                }
            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        #endregion

        #region methode

        /// <summary>
        /// Controle soit le carbu, soit le carbu bleu
        /// </summary>
        bool Controle_fod_carb_bleu(ref List<Registre_carburant> tab_registre)
        {
            // Returns false when the name and address dialog is cancelled or an exception occurs.
            // Otherwise it returns true, including when the station option is off or no matching
            // fuel line exists. Registry entries are appended to the caller's list, which is
            // passed by ref.
            try
            {
                // Both flags are reset on each call, so they describe only the current cart.
                fod = false;
                carb_bleu = false;
                // Outside station mode the list is left as it was and the check passes.
                if (Class_params.station)
                {
                    decimal qte = 0;
                    decimal mt = 0;
                    int art = 0;
                    //controle soit le fod, soit le carb bleu
                    foreach (UltraGridRow row in vente_ultraGrid.Rows)
                    {
                        if (row.Cells["type"].Text == "C")
                        {
                            // Off-road fuel is recognised by an upper-cased label prefix, so "Fuel
                            // domestique" or "gnr" match. In this first group the label is not
                            // trimmed, so a leading space prevents a match. In the blue-fuel group
                            // below, the label is trimmed first.
                            if (row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FUEL") ||
                                row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("FOD") ||
                                row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GNR") ||
                                row.Cells["Libelle"].Value.ToString().ToUpper().StartsWith("GAZOLE NON ROUTIER"))
                            {
                                fod = true;
                                qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                mt += Convert.ToDecimal(row.Cells["Montant"].Value);
                                art = Convert.ToInt32(row.Cells["art_id"].Value);
                                // One registry entry is added per matching row with that row's
                                // quantity and amount. The customer id, name, address and
                                // container stay empty until the dialog below fills them.
                                tab_registre.Add(new Registre_carburant(art, 0, "", Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), "", "", ""));
                            }

                        }
                        if (row.Cells["type"].Text == "C")
                        {
                            if (row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SANS PLOMB BLEU") ||
                                row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("SP BLEU") ||
                                row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GAZOLE BLEU") ||
                                row.Cells["Libelle"].Value.ToString().ToUpper().Trim().StartsWith("GO BLEU"))
                            {
                                carb_bleu = true;
                                qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                mt += Convert.ToDecimal(row.Cells["Montant"].Value);
                                art = Convert.ToInt32(row.Cells["art_id"].Value);
                                tab_registre.Add(new Registre_carburant(art, 0, "", Convert.ToDecimal(row.Cells["Qté"].Value), Convert.ToDecimal(row.Cells["Montant"].Value), "", "", ""));
                            }
                        }
                    }
                    // Any off-road or blue fuel line forces a ticket and a price note, and
                    // requires the name and address dialog to be accepted.
                    if (fod == true || carb_bleu == true)
                    {
                        _tiket = true;
                        _note_de_prix = true;
                        string nom = "";
                        string ad1 = "";
                        string ad2 = "";
                        // The dialog is prefilled from the current customer, and each line is cut
                        // to 25 characters. If the second address line exceeds 25 characters,
                        // `adr2` is dropped and only postcode and town are kept, with no further
                        // cut. For example, "Batiment B, escalier C 75001 Paris" becomes "75001
                        // Paris".
                        if (cli != null)
                        {
                            nom = cli.nom.Trim() + " " + cli.prenom.Trim();
                            if (nom.Length > 25)
                                nom = nom.Substring(0, 25);
                            ad1 = cli.adr1.Trim();
                            if (ad1.Length > 25)
                                ad1 = ad1.Substring(0, 25);
                            ad2 = cli.adr2.Trim() + " " + cli.cpost.ToString() + " " + cli.ville.Trim();
                            if (ad2.Length > 25)
                                ad2 = cli.cpost.ToString() + " " + cli.ville.Trim();
                        }
                        // The on-screen keyboard is started unless the form is set to run without
                        // a keyboard.
                        if (FormParamsDivers.tactile_sans_clavier == false)
                            Class_constantes.lancer_thread_clavier(false);
                        Form_demande_nom_adresse dem = new Form_demande_nom_adresse(nom, ad1, ad2);
                        if (dem.ShowDialog() == DialogResult.OK)
                        {
                            // `fod_nom` and `divers` receive the name as typed, before truncation.
                            // The registry entries get the 25-character versions, and the
                            // container value is not cut.
                            nom = dem._nom;
                            fod_nom = nom;
                            this.divers = nom;
                            ad1 = dem._adr1;
                            ad2 = dem._adr2;
                            string Conteneur = dem._conteneur;
                            fod_conteneur = Conteneur;
                            if (nom.Length > 25)
                                nom = nom.Substring(0, 25);
                            if (ad1.Length > 25)
                                ad1 = ad1.Substring(0, 25);
                            if (ad2.Length > 25)
                                ad2 = ad2.Substring(0, 25);
                            // Every entry in the list is completed, including any already present
                            // when the method was called. The customer id is 0 when no customer is
                            // selected.
                            foreach (Registre_carburant re in tab_registre)
                            {
                                int nums = 0;
                                if (cli != null)
                                    nums = cli.cli_id;
                                re.cli = nums;
                                re.ad1 = ad1;
                                re.ad2 = ad2;
                                re.nom = nom;
                                re.conteneur = Conteneur;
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
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); return false; }
        }
        #endregion

        #region methode charger panneaux boutons
        /// <summary>
        /// Builds the touch buttons of the bottom and right panels. The two template buttons are
        /// first sized from the touch button configuration and serve as style sources. Then each
        /// configured position becomes an article button or a group button, with an optional image
        /// and colour. Buttons that would extend past their panel are removed again.
        /// </summary>
        private void Charger_panneaux()
        {
            bas_ultraButton1.Width = GestionCommerciale.divers.Form_config_boutons_tactile.GetLargeur();
            bas_ultraButton1.Height = GestionCommerciale.divers.Form_config_boutons_tactile.GetHauteur();
            // Both templates take the font name of the right-hand template, with the configured
            // point size.
            bas_ultraButton1.Font = new Font(droit_ultraButton2.Font.Name, GestionCommerciale.divers.Form_config_boutons_tactile.GetTaillePolice());

            droit_ultraButton2.Width = GestionCommerciale.divers.Form_config_boutons_tactile.GetLargeur();
            droit_ultraButton2.Height = GestionCommerciale.divers.Form_config_boutons_tactile.GetHauteur();
            droit_ultraButton2.Font = new Font(droit_ultraButton2.Font.Name, GestionCommerciale.divers.Form_config_boutons_tactile.GetTaillePolice());

            try
            {
                // The article image table is loaded first, because each article button looks up
                // its image there by `ia_art`.
                image_articleTableAdapter.Fill(gestion_comm2.image_article);
                ClassBD cnx = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Left joins keep positions that point to a group rather than an article. The
                // label gets capacity and unit appended unless capacity is null, zero or the
                // article is type 'C'. For example, "Huile" with capacity 5 and unit "L" gives
                // "Huile 5 L". Ordering by panel then position makes the flow layout follow the
                // configured positions.
                cnx.Cmd.CommandText = "select cpv_panel,cpv_position,cpv_art " +
                    ",cpv_groupe,cpv_couleur,gv_libelle " +
                    ",gv_couleur,  CASE " +
                                    "WHEN art_capacite IS NULL " +
                                    "THEN art_libelle " +
                                    "WHEN art_capacite = 0 " +
                                    "THEN art_libelle " +
                                    "when art_type='C' " +
                                    "then art_libelle " +
                                    "ELSE article.art_libelle + ' ' + " +
                                    "   CAST(art_capacite AS varchar(6))+ ' ' + " +
                                    "art_unite " +
                                    "END " +
                                    "AS art_libelle" +
                                    ", article.art_pruht" +
                                    ", article.art_code_gestion" +
                                    ", article.art_puvttc " +
                                    " from config_panel_vente " +
                                    "left join article on cpv_art=art_id " +
                                    "left join groupe_vente on gv_id=cpv_groupe " +
                                    " order by cpv_panel asc,cpv_position asc ";
                // In fuel-only mode an inner join keeps only type 'C' articles, and `gv_libelle`
                // and `gv_couleur` are not selected. Since every returned row then has an article
                // id, the group branch that reads `gv_libelle` is not reached.
                if (Class_params.carbuUniquement)
                {
                    cnx.Cmd.CommandText = "select cpv_panel,cpv_position,cpv_art " +
                   ",cpv_groupe,cpv_couleur " +
                   ",  CASE " +
                                   "WHEN art_capacite IS NULL " +
                                   "THEN art_libelle " +
                                   "WHEN art_capacite = 0 " +
                                   "THEN art_libelle " +
                                   "when art_type='C' " +
                                   "then art_libelle " +
                                   "ELSE article.art_libelle + ' ' + " +
                                   "   CAST(art_capacite AS varchar(6))+ ' ' + " +
                                   "art_unite " +
                                   "END " +
                                   "AS art_libelle" +
                                   ", article.art_pruht" +
                                   ", article.art_code_gestion" +
                                   ", article.art_puvttc " +
                                   " from config_panel_vente " +
                                   "join article on cpv_art=art_id and art_type='C' " +
                                   " order by cpv_panel asc,cpv_position asc ";
                }

                cnx.DataAdapter.SelectCommand = cnx.Cmd;
                DataTable dt = new DataTable();
                cnx.DataAdapter.Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    // Panel "B" goes to the bottom flow panel. Every other value, including an
                    // empty one, goes to the right panel.
                    if (row["cpv_panel"].ToString() == "B")
                    {
                        UltraButton newButton = new UltraButton();
                        newButton.ButtonStyle = bas_ultraButton1.ButtonStyle;
                        newButton.Size = bas_ultraButton1.Size;
                        newButton.UseOsThemes = bas_ultraButton1.UseOsThemes;
                        UltraButton but = newButton;
                        but.Margin = bas_ultraButton1.Margin;
                        but.Appearance.BackColor = bas_ultraButton1.Appearance.BackColor;
                        but.Appearance.BackColor2 = bas_ultraButton1.Appearance.BackColor2;
                        but.Appearance.BackGradientStyle = bas_ultraButton1.Appearance.BackGradientStyle;
                        but.Font = bas_ultraButton1.Font;
                        but.Appearance.FontData.SizeInPoints = bas_ultraButton1.Appearance.FontData.SizeInPoints;
                        but.Appearance.FontData.Bold = bas_ultraButton1.Appearance.FontData.Bold;

                        // The button must be added before its `Bottom` can be compared, since the
                        // flow layout only positions it once it is in the panel.
                        flowLayoutPanel_bas.Controls.Add(but);

                        #region lier aux evenement sur les boutons

                        // The bottom panel rejects a button that reaches or passes its bottom edge
                        // (`>=`). The right panel only rejects one that strictly passes it.
                        if (but.Bottom >= flowLayoutPanel_bas.Bottom)
                        {
                            flowLayoutPanel_bas.Controls.Remove(but); //enlever le dernier bouton qd y en a trop pour qu'ils ne rentre pas dans la fenetre
                        }
                        else
                        {
                            // An empty `cpv_art`, where `DBNull` gives "", makes the position a
                            // group button.
                            if (row["cpv_art"].ToString().Trim() != "")
                            {
                                //bouton rattaché à un article
                                but.Click += new EventHandler(this.Butt_art_Click);
                                // The caption is the label, a line break and the TTC price with a
                                // euro sign. The Tag keeps the raw article id for the click
                                // handler.
                                but.Text = row["art_libelle"].ToString() + "\n" + row["art_puvttc"].ToString() + " €";
                                but.Tag = row["cpv_art"];
                                #region modif image
                                // Only the first image row found for the article is used.
                                DataRow[] selecRow = gestion_comm2.image_article.Select("ia_art=" + row["cpv_art"].ToString().ToString());
                                if (selecRow.Length > 0)
                                {
                                    but.Appearance.FontData.Bold = DefaultableBoolean.True;
                                    but.Appearance.FontData.SizeInPoints = 9;
                                    but.Appearance.BackColor2 = bas_ultraButton1.Appearance.BackColor2;
                                    but.Appearance.BackGradientStyle = bas_ultraButton1.Appearance.BackGradientStyle;
                                    //dans la base de données est marqué en path la localisation de l'image
                                    string path = selecRow[0]["ia_path"].ToString();
                                    // A stored binary image takes priority over the file path.
                                    // `DBNull` converts to "", so the path branch is used. A
                                    // `byte[]` converts to its non-empty type name, so any stored
                                    // blob is decoded.
                                    if (selecRow[0]["ia_image"].ToString().Trim().Length > 0)
                                    {
                                        Image im = ClassOutils.BinaryToImage((byte[])selecRow[0]["ia_image"]);
                                        but.Appearance.Image = im;
                                        // The image width is scaled to the button height, keeping
                                        // the aspect ratio, and capped at 50 pixels. For example,
                                        // with a height of 60, a 200x100 image gives 120, capped
                                        // to 50, while a 50x100 image gives 30.
                                        int laggeur = (int)Math.Floor((decimal)but.Height * (decimal)im.Width / im.Height);
                                        if (laggeur > 50)
                                            laggeur = 50;
                                        but.ImageSize = new Size(laggeur, but.Height);
                                        but.ImageTransparentColor = Color.White;
                                    }
                                    else
                                    {
                                        // When the file is not found locally and the server is not
                                        // ".", the first two characters (the drive, e.g. "D:") are
                                        // replaced with the server share. For example,
                                        // "D:\images\a.png" on server SRV becomes
                                        // "\\SRV\images\a.png".
                                        if (!File.Exists(path) && Class_var.Get_serveur() != ".") //dans le cas ou le fichier image est dans un dossier
                                        {
                                            path = "\\\\" + Class_var.Get_serveur() + path.Substring(2);
                                        }
                                        if (File.Exists(path))
                                        {
                                            //si l'image existe est localisée à l'endroit répertorié dans la base de donnée
                                            Image im = Image.FromFile(path);
                                            but.Appearance.Image = im;
                                            int laggeur = (int)Math.Floor((decimal)but.Height * (decimal)im.Width / im.Height);
                                            if (laggeur > 50)
                                                laggeur = 50;
                                            but.ImageSize = new Size(laggeur, but.Height);
                                            but.ImageTransparentColor = Color.White;
                                        }
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                //bouton rattaché à un groupe
                                but.Click += new EventHandler(this.Butt_groupe_Click);
                                but.Text = row["gv_libelle"].ToString();
                                but.Tag = row["cpv_groupe"];

                            }
                            if (row["cpv_couleur"].ToString().Trim() != "")
                            {
                                // The stored colour is an ARGB integer that overrides the template
                                // background.
                                but.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(row["cpv_couleur"]));
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        UltraButton newButton = new UltraButton();
                        newButton.ButtonStyle = droit_ultraButton2.ButtonStyle;
                        newButton.Size = droit_ultraButton2.Size;
                        newButton.UseOsThemes = bas_ultraButton1.UseOsThemes;
                        UltraButton but = newButton;
                        but.Margin = droit_ultraButton2.Margin;
                        but.Appearance.BackColor = droit_ultraButton2.Appearance.BackColor;
                        but.Appearance.BackColor2 = droit_ultraButton2.Appearance.BackColor2;
                        but.Appearance.BackGradientStyle = droit_ultraButton2.Appearance.BackGradientStyle;
                        but.Font = droit_ultraButton2.Font;
                        but.Appearance.FontData.SizeInPoints = droit_ultraButton2.Appearance.FontData.SizeInPoints;
                        but.Appearance.FontData.Bold = droit_ultraButton2.Appearance.FontData.Bold;

                        flowLayoutPanel_droit.Controls.Add(but);

                        #region modifier image
                        // Right-panel article buttons use only a file path, not the stored binary
                        // image.
                        if (but.Bottom > flowLayoutPanel_droit.Bottom)
                        {
                            flowLayoutPanel_droit.Controls.Remove(but); //enlever le dernier bouton qd y en a trop pour qu'ils ne rentre pas dans la fenetre
                        }
                        else
                        {
                            if (row["cpv_art"].ToString().Trim() != "")
                            {
                                but.Click += new EventHandler(this.Butt_art_Click);
                                but.Text = row["art_libelle"].ToString() + "\n" + row["art_puvttc"].ToString() + " €";
                                but.Tag = row["cpv_art"];
                                DataRow[] selecRow = gestion_comm2.image_article.Select("ia_art=" + row["cpv_art"].ToString().ToString());
                                if (selecRow.Length > 0)
                                {
                                    string path = selecRow[0]["ia_path"].ToString();
                                    // The `Length >= 2` check keeps `Substring(2)` from running on
                                    // an empty or one-character path.
                                    if (!File.Exists(path) && Class_var.Get_serveur() != "." && path.Length >= 2)
                                    {
                                        path = "\\\\" + Class_var.Get_serveur() + path.Substring(2);
                                    }
                                    if (File.Exists(path))
                                    {
                                        // Bold 9-point text is applied here only when the image
                                        // file is actually found. In the bottom panel it is
                                        // applied whenever an image row exists.
                                        but.Appearance.FontData.Bold = DefaultableBoolean.True;
                                        but.Appearance.FontData.SizeInPoints = 9;
                                        Image im = Image.FromFile(path);
                                        but.Appearance.Image = im;
                                        int laggeur = (int)Math.Floor((decimal)but.Height * (decimal)im.Width / im.Height);
                                        if (laggeur > 50)
                                            laggeur = 50;
                                        but.ImageSize = new Size(laggeur, but.Height);
                                        but.ImageTransparentColor = Color.White;
                                    }
                                }
                            }
                            else
                            {
                                //bouton rattaché à un groupe
                                but.Click += new EventHandler(this.Butt_groupe_Click);
                                but.Text = row["gv_libelle"].ToString();
                                but.Tag = row["cpv_groupe"];
                            }
                            if (row["cpv_couleur"].ToString().Trim() != "")
                            {
                                but.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(row["cpv_couleur"]));
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        #endregion

        #region methodes controle qte et montant
        /// <summary>
        /// Applies the typed quantity to the active line. Dots become commas before conversion, so
        /// "1.5" and "1,5" are read alike where the current culture uses a comma. Text that still
        /// cannot be converted raises an exception that is logged rather than shown as a message.
        /// </summary>
        private void Valider_qte()
        {
            try
            {
                qte_ultraTextEditor1.Text = qte_ultraTextEditor1.Text.Replace(".", ",");
                decimal qte = Convert.ToDecimal(qte_ultraTextEditor1.Text);
                // A zero quantity is refused and focus returns to the quantity field. Negative
                // quantities are accepted.
                if (qte != 0)
                {
                    vente_ultraGrid.ActiveRow.Cells["Qté"].Value = qte;
                    // When the amount field is editable, it is prefilled and focused so
                    // `Valider_montant` can confirm the line. It takes the existing Montant if
                    // present, otherwise quantity times PU rounded to 2 decimals, away from zero.
                    // For example, 3 x 1.335 = 4.005 gives 4.01.
                    if (mt_ultraTextEditor2.ReadOnly == false)
                    {
                        if (vente_ultraGrid.ActiveRow.Cells["Montant"].Text.Trim().Length > 0)
                        {
                            mt_ultraTextEditor2.Text = Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["Montant"].Value).ToString();
                        }
                        else
                        {
                            mt_ultraTextEditor2.Text = Math.Round(qte * Convert.ToDecimal(vente_ultraGrid.ActiveRow.Cells["PU"].Value), 2, MidpointRounding.AwayFromZero).ToString();
                        }
                        mt_ultraTextEditor2.Focus();
                    }
                    else
                    {
                        // When the amount is read-only, the line is closed only for quantities up
                        // to 10000. A larger quantity stays on the row with no new line and no
                        // message.
                        if (qte <= 10000)
                        {
                            Nouvelle_ligne();
                            Class_constantes.hidekeyboard();
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous ne pouvez pas enregistrer une quantité nulle !");
                    qte_ultraTextEditor1.Focus();
                }
            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        /// <summary>
        /// Rounds the typed amount to 2 decimals, away from zero, and writes it back to both the
        /// field and the active row, then opens a new line. For example, "12.345" becomes 12.35.
        /// </summary>
        private void Valider_montant()
        {
            try
            {
                mt_ultraTextEditor2.Text = Math.Round(Convert.ToDecimal(
                    mt_ultraTextEditor2.Text.Replace(".", ",")), 2, MidpointRounding.AwayFromZero).ToString();
                decimal mont = Convert.ToDecimal(mt_ultraTextEditor2.Text);
                vente_ultraGrid.ActiveRow.Cells["Montant"].Value = mont;
                Nouvelle_ligne();
                Class_constantes.hidekeyboard();
            }
            catch (FormatException)
            {
                // Text that is not a number is reported to the user and the field keeps focus.
                // Other exceptions are only logged.
                MessageBox.Show("Le montant tapé n'est pas saisi correctement !");
                mt_ultraTextEditor2.Focus();
            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }
        #endregion

        #region modif/deconnexion utilisateur

        /// <summary>
        /// Opens the login and rights dialog, which is disposed by the using block. On OK the menus
        /// are hidden and the user's rights are reloaded only when `remet_droits` is true.
        /// `est_modif_util` is then set and the method returns true. Cancel or an exception returns
        /// false and leaves the flag unchanged.
        /// </summary>
        bool Modif_util(bool remet_droits)
        {
            try
            {
                using (BraleZo.Utilisateur.Form_login_droits f = new BraleZo.Utilisateur.Form_login_droits())
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        Masquer_menus();
                        if (remet_droits == true)
                            Class_user.Rempl_user();
                        est_modif_util = (true);
                        return true;
                    }
                    else
                        return false;
                }
            }
            catch (Exception err) { ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " " + Program.maj); return false; }
        }

        #endregion
    }
}
