/*
 * Fills the label-template editors from three in-memory DataTables, keyed by the id chosen in
 * modele_comboBox1. ChargerModele reads one row from dtEtiq for the main label elements, an
 * optional row from dtEtiqImage for the logo picture and an optional row from dtEtiqMeuble for the
 * furniture elements. It writes each column into the matching numeric, colour, check, font or text
 * editor. The work runs in a fixed order: the mandatory blocks, the guarded optional sections, the
 * furniture block, VAT, the QR box and then the alignment combos. Nothing is written back to the
 * tables, and only form controls change apart from the error report in the catch.
 */
using System;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class FormParamEtiquette : System.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the template picked in modele_comboBox1 into every editor on the form. The main
        /// settings come from dtEtiq, the logo image from dtEtiqImage and the furniture fields from
        /// dtEtiqMeuble, all matched on the same id. Any exception ends the load part-way: editors
        /// set before the failure show the new template and the rest keep their earlier values.
        /// </summary>
        private void ChargerModele()
        {
            // All steps share one try block, and the alignment combos are the very last
            // assignments. So any earlier failure leaves every alignment combo showing the
            // previous template's choice, even when most other editors already show the new one.
            try
            {
                // When no template is selected, the method does nothing at all and reports
                // nothing. Each lookup below builds its filter from SelectedValue rather than from
                // the selected item, so the combo's value member has to carry the template id. A
                // null SelectedValue with a selected item throws at ToString and goes to the
                // catch.
                if (modele_comboBox1.SelectedItem != null)
                {
                    // The id is pasted into a DataTable filter expression, so it must read as a
                    // number for "em_id=" to match. If no row matches, [0] throws, the catch below
                    // reports it, and none of the editors change.
                    System.Data.DataRow ligne = dtEtiq.Select("em_id=" + modele_comboBox1.SelectedValue.ToString())[0];

                    // Sizes and positions are converted with Convert.ToDecimal, so a DBNull or a
                    // non-numeric value in any of these mandatory columns throws and ends the
                    // load.
                    etiq_hauteur_ultraNumericEditor33.Value = (Convert.ToDecimal(ligne["em_hauteur"]));
                    // If em_largeur fails to convert, only the height editor just above has taken
                    // the new template's value, and every later editor still shows the previous
                    // one.
                    etiq_larg_ultraNumericEditor32.Value = (Convert.ToDecimal(ligne["em_largeur"]));
                    // The logo box is placed by four mandatory columns: left, top, width and
                    // height. They are converted the same way as the label size, so one bad logo
                    // value stops the load before the logo picture, orientation and default flags
                    // are refreshed.
                    logo_gauche_ultraNumericEditor26.Value =
                    (Convert.ToDecimal(ligne["em_logo_gauche"]));
                    logo_haut_ultraNumericEditor27.Value =
                    (Convert.ToDecimal(ligne["em_logo_haut"]));
                    logo_larg_ultraNumericEditor28.Value =
                    (Convert.ToDecimal(ligne["em_logo_largeur"]));
                    logo_hauteur_ultraNumericEditor29.Value =
                    (Convert.ToDecimal(ligne["em_logo_hauteur"]));
                    // The path goes through ToString, so a DBNull path shows as an empty box
                    // instead of throwing. The picture below is not read from this path; it comes
                    // from the separate image table.
                    logo_path_ultraTextEditor1.Text = ligne["em_logo_path"].ToString();
                    // The picture is replaced only when an image row exists for this id. With no
                    // image row, the previous template's logo stays in the picture box while the
                    // path text still changes.
                    if (dtEtiqImage.Select("ei_id=" + modele_comboBox1.SelectedValue.ToString()).Length > 0)
                    {
                        // The image table is queried a second time instead of reusing the count
                        // check, and [0] keeps the first row if several share the id. The cast to
                        // byte[] throws when ei_image holds DBNull, which skips everything after
                        // this line.
                        logo_pictureBox1.Image = BraleZo.Variables.ClassOutils.BinaryToImage((byte[])dtEtiqImage.Select("ei_id=" + modele_comboBox1.SelectedValue.ToString())[0]["ei_image"]);
                    }

                    // Yes/no columns are stored as "O" and compared after ToUpper, so "o" also
                    // counts. Blank, DBNull or any other value means unchecked.
                    if (ligne["em_paysage"].ToString().ToUpper() == "O") paysage_ultraCheckEditor1.Checked = true;
                    else paysage_ultraCheckEditor1.Checked = false;

                    // The default flag uses the same "O" test as orientation. It only mirrors the
                    // stored column, and nothing in this method checks how many templates carry
                    // "O".
                    if (ligne["em_defaut"].ToString().ToUpper() == "O") defautultraCheckEditor1.Checked = true;
                    else defautultraCheckEditor1.Checked = false;

                    // The label text box starts the pattern that price, reference, unit price and
                    // promotion repeat: four mandatory positions, background and text colours,
                    // font size, bold, underline and frame flags, and a font name. Each position
                    // must convert, since none of these blocks is guarded.
                    lib_gauche_ultraNumericEditor1.Value = (Convert.ToDecimal(ligne["em_lib_gauche"]));
                    lib_haut_ultraNumericEditor2.Value = (Convert.ToDecimal(ligne["em_lib_haut"]));
                    lib_larg_ultraNumericEditor6.Value = (Convert.ToDecimal(ligne["em_lib_largeur"]));
                    lib_hauteur_ultraNumericEditor5.Value = (Convert.ToDecimal(ligne["em_lib_hauteur"]));
                    // ColorWin32 takes a Win32 COLORREF, laid out as 0x00BBGGRR. For example, a
                    // stored 255 gives pure red and 16711680 gives pure blue.
                    lib_fond_ultraColorPicker2.ColorWin32 = Convert.ToInt32(ligne["em_lib_backcol"]);
                    // Convert.ToInt32 on a decimal cell rounds rather than truncates, so a stored
                    // 255.6 becomes 256 before it reaches the picker. A string cell is parsed as
                    // an integer and throws if it holds a fraction.
                    lib_couleur_texte_ultraColorPicker1.ColorWin32 = Convert.ToInt32(ligne["em_lib_forecol"]);
                    // A string cell is parsed with the current culture, so how a value such as
                    // "10,5" reads depends on that culture's separators. A numeric cell converts
                    // directly.
                    lib_taille_ultraNumericEditor4.Value = (Convert.ToDecimal(ligne["em_lib_font"]));
                    // Bold, underline and frame are each written on both branches of their test.
                    // These boxes therefore never keep a stale value from the previous template,
                    // unlike the optional sections further down.
                    if (ligne["em_lib_bold"].ToString().ToUpper() == "O") lib_gras_ultraCheckEditor2.Checked = true;
                    else lib_gras_ultraCheckEditor2.Checked = false;

                    if (ligne["em_lib_souligne"].ToString().ToUpper() == "O") lib_souligne_ultraCheckEditor3.Checked = true;
                    else lib_souligne_ultraCheckEditor3.Checked = false;

                    if (ligne["em_lib_cadre"].ToString().ToUpper() == "O") lib_cadre_ultraCheckEditor1.Checked = true;
                    else lib_cadre_ultraCheckEditor1.Checked = false;

                    // The raw cell object is passed to Value. A DBNull font name reaches the
                    // editor as-is, without being converted to a string.
                    lib_police_ultraFontNameEditor1.Value = ligne["em_lib_police"];

                    // The codes "G", "D" and "C" pick the matching item. Any other code leaves the
                    // current selection untouched, but the index-based block further down sets it
                    // again in any case.
                    if (ligne["em_lib_align"].ToString().ToUpper() == "G") libAlignHcomboBox1.SelectedItem = hgauche;
                    else if (ligne["em_lib_align"].ToString().ToUpper() == "D") libAlignHcomboBox1.SelectedItem = hdroit;
                    else if (ligne["em_lib_align"].ToString().ToUpper() == "C") libAlignHcomboBox1.SelectedItem = hcentre;

                    // Price positions are mandatory, like the label positions. A blank or DBNull
                    // in any of the four throws and leaves the reference, unit-price and promotion
                    // blocks untouched.
                    prix_gauche_ultraNumericEditor12.Value = (Convert.ToDecimal(ligne["em_prix_gauche"]));
                    prix_haut_ultraNumericEditor13.Value = (Convert.ToDecimal(ligne["em_prix_haut"]));
                    prix_larg_ultraNumericEditor14.Value = (Convert.ToDecimal(ligne["em_prix_largeur"]));
                    prix_hauteur_ultraNumericEditor15.Value = (Convert.ToDecimal(ligne["em_prix_hauteur"]));
                    // In this block the font name comes before the size and colours. So a bad size
                    // value here leaves the font already changed but the colours still showing the
                    // previous template.
                    prix_police_ultraFontNameEditor3.Value = ligne["em_prix_police"];
                    prix_taille_texte_ultraNumericEditor11.Value = (Convert.ToDecimal(ligne["em_prix_font"]));
                    prix_coul_texte_ultraColorPicker6.ColorWin32 = Convert.ToInt32(ligne["em_prix_forecol"]);
                    prix_fond_ultraColorPicker5.ColorWin32 = Convert.ToInt32(ligne["em_prix_backcol"]);
                    if (ligne["em_prix_bold"].ToString().ToUpper() == "O") prix_gras_ultraCheckEditor8.Checked = true;
                    else prix_gras_ultraCheckEditor8.Checked = false;

                    if (ligne["em_prix_souligne"].ToString().ToUpper() == "O") prix_souligne_ultraCheckEditor7.Checked = true;
                    else prix_souligne_ultraCheckEditor7.Checked = false;

                    // The same em_prix_souligne column holds both flags: "O" ticks underline and
                    // "B" ticks strike-through. Only one of the two can come out checked, and any
                    // other value clears both.
                    if (ligne["em_prix_souligne"].ToString().ToUpper() == "B") prix_barre_ultraCheckEditor1.Checked = true;
                    else prix_barre_ultraCheckEditor1.Checked = false;

                    // The frame flag is read from its own column, so it combines freely with
                    // either underline or strike-through.
                    if (ligne["em_prix_cadre"].ToString().ToUpper() == "O") prix_cadre_ultraCheckEditor9.Checked = true;
                    else prix_cadre_ultraCheckEditor9.Checked = false;

                    // The reference block uses the em_ref_ columns in the same order as the price
                    // block, with the font name set before the size and colours.
                    ref_gauche_ultraNumericEditor22.Value = (Convert.ToDecimal(ligne["em_ref_gauche"]));
                    ref_haut_ultraNumericEditor23.Value = (Convert.ToDecimal(ligne["em_ref_haut"]));
                    ref_larg_ultraNumericEditor24.Value = (Convert.ToDecimal(ligne["em_ref_largeur"]));
                    ref_hauteur_ultraNumericEditor25.Value = (Convert.ToDecimal(ligne["em_ref_hauteur"]));
                    ref_police_ultraFontNameEditor5.Value = ligne["em_ref_police"];
                    ref_taille_texte_ultraNumericEditor21.Value = (Convert.ToDecimal(ligne["em_ref_font"]));
                    // Here the text colour is read before the background, the reverse of the label
                    // block. A failure on the background leaves the new text colour over the old
                    // background.
                    ref_coul_texte_ultraColorPicker10.ColorWin32 = Convert.ToInt32(ligne["em_ref_forecol"]);
                    ref_fond_ultraColorPicker9.ColorWin32 = Convert.ToInt32(ligne["em_ref_backcol"]);
                    if (ligne["em_ref_bold"].ToString().ToUpper() == "O") ref_gras_ultraCheckEditor14.Checked = true;
                    else ref_gras_ultraCheckEditor14.Checked = false;

                    if (ligne["em_ref_souligne"].ToString().ToUpper() == "O") ref_souligne_ultraCheckEditor13.Checked = true;
                    else ref_souligne_ultraCheckEditor13.Checked = false;

                    if (ligne["em_ref_cadre"].ToString().ToUpper() == "O") ref_cadre_ultraCheckEditor15.Checked = true;
                    else ref_cadre_ultraCheckEditor15.Checked = false;

                    // The unit-price editors are named prix_unit but read em_prixkg_ columns. When
                    // adding a field, the column literal and the editor must be paired by hand,
                    // since nothing links the two names.
                    prix_unit_gauche_ultraNumericEditor17.Value = (Convert.ToDecimal(ligne["em_prixkg_gauche"]));
                    prix_unit_haut_ultraNumericEditor18.Value = (Convert.ToDecimal(ligne["em_prixkg_haut"]));
                    prix_unit_larg_ultraNumericEditor19.Value = (Convert.ToDecimal(ligne["em_prixkg_largeur"]));
                    prix_unit_hauteur_ultraNumericEditor20.Value = (Convert.ToDecimal(ligne["em_prixkg_hauteur"]));
                    prix_unit_taille_terxte_ultraNumericEditor16.Value = (Convert.ToDecimal(ligne["em_prixkg_font"]));
                    prix_unit_police_ultraFontNameEditor4.Value = ligne["em_prixkg_police"];
                    prix_unit_fond_ultraColorPicker7.ColorWin32 = Convert.ToInt32(ligne["em_prixkg_backcol"]);
                    prix_unit_coul_texte_ultraColorPicker8.ColorWin32 = Convert.ToInt32(ligne["em_prixkg_forecol"]);
                    if (ligne["em_prixkg_bold"].ToString().ToUpper() == "O") prix_unit_gras_ultraCheckEditor11.Checked = true;
                    else prix_unit_gras_ultraCheckEditor11.Checked = false;

                    if (ligne["em_prixkg_souligne"].ToString().ToUpper() == "O") prix_unit_souligne_ultraCheckEditor10.Checked = true;
                    else prix_unit_souligne_ultraCheckEditor10.Checked = false;

                    if (ligne["em_prixkg_cadre"].ToString().ToUpper() == "O") prix_unit_cadre_ultraCheckEditor12.Checked = true;
                    else prix_unit_cadre_ultraCheckEditor12.Checked = false;

                    // The promotion block has no item-based alignment step. Its combo is set only
                    // in the index pass at the end.
                    promo_gauche_ultraNumericEditor2.Value = (Convert.ToDecimal(ligne["em_promo_gauche"]));
                    promo_haut_ultraNumericEditor3.Value = (Convert.ToDecimal(ligne["em_promo_haut"]));
                    promo_largeur_ultraNumericEditor4.Value = (Convert.ToDecimal(ligne["em_promo_largeur"]));
                    promo_hauteur_ultraNumericEditor5.Value = (Convert.ToDecimal(ligne["em_promo_hauteur"]));
                    // Promotion font size is read with the positions, before the colours. The
                    // promotion font name and message text come last in this block, after the
                    // style flags.
                    promo_taille_texte_ultraNumericEditor1.Value = (Convert.ToDecimal(ligne["em_promo_font"]));

                    promo_coul_texte_ultraColorPicker2.ColorWin32 = Convert.ToInt32(ligne["em_promo_forecol"]);
                    promo_coul_fond_ultraColorPicker1.ColorWin32 = Convert.ToInt32(ligne["em_promo_backcol"]);
                    if (ligne["em_promo_bold"].ToString().ToUpper() == "O") promo_gras_ultraCheckEditor2.Checked = true;
                    else promo_gras_ultraCheckEditor2.Checked = false;

                    if (ligne["em_promo_souligne"].ToString().ToUpper() == "O") promo_souligne_ultraCheckEditor1.Checked = true;
                    else promo_souligne_ultraCheckEditor1.Checked = false;

                    if (ligne["em_promo_cadre"].ToString().ToUpper() == "O") promo_cadre_ultraCheckEditor3.Checked = true;
                    else promo_cadre_ultraCheckEditor3.Checked = false;

                    promo_police_ultraFontNameEditor1.Value = ligne["em_promo_police"];
                    // The promotion message goes through ToString, so DBNull leaves an empty text
                    // box. If any conversion above fails, this text keeps the previous template's
                    // message.
                    promo_texte_ultraTextEditor1.Text = ligne["em_promo_texte"].ToString();
                    // Optional sections load only when their left position is non-blank. When it
                    // is blank, every editor in the section keeps what it showed for the previous
                    // template. Only the left column is checked, so once it is filled the other
                    // numeric and colour columns of the section must be filled too. Convert throws
                    // on DBNull or on a blank string.
                    if (ligne["em_ecotaxe_gauche"].ToString().Trim() != "")
                    {
                        // Example: em_ecotaxe_gauche = "12" passes the guard and converts to 12. A
                        // cell of "  " trims to empty and skips the section, and DBNull gives ""
                        // from ToString and skips it too, so no DBNull reaches this conversion.
                        eco_gauche_ultraNumericEditor2.Value = (Convert.ToDecimal(ligne["em_ecotaxe_gauche"]));
                        eco_haut_ultraNumericEditor3.Value = (Convert.ToDecimal(ligne["em_ecotaxe_haut"]));
                        eco_largeur_ultraNumericEditor4.Value = (Convert.ToDecimal(ligne["em_ecotaxe_largeur"]));
                        eco_hauteur_ultraNumericEditor5.Value = (Convert.ToDecimal(ligne["em_ecotaxe_hauteur"]));
                        eco_taille_ultraNumericEditor1.Value = (Convert.ToDecimal(ligne["em_ecotaxe_font"]));
                        eco_coul_texte_ultraColorPicker2.ColorWin32 = Convert.ToInt32(ligne["em_ecotaxe_forecol"]);
                        eco_backcol_ultraColorPicker1.ColorWin32 = Convert.ToInt32(ligne["em_ecotaxe_backcol"]);
                        if (ligne["em_ecotaxe_bold"].ToString().ToUpper() == "O") eco_gras_ultraCheckEditor2.Checked = true;
                        else eco_gras_ultraCheckEditor2.Checked = false;

                        if (ligne["em_ecotaxe_souligne"].ToString().ToUpper() == "O") eco_souligne_ultraCheckEditor1.Checked = true;
                        else eco_souligne_ultraCheckEditor1.Checked = false;

                        if (ligne["em_ecotaxe_cadre"].ToString().ToUpper() == "O") eco_cadre_ultraCheckEditor3.Checked = true;
                        else eco_cadre_ultraCheckEditor3.Checked = false;

                        eco_police_ultraFontNameEditor1.Value = ligne["em_ecotaxe_police"];
                        // An "E" in em_ecotaxe ticks the eco-fee price box, and any other value
                        // clears it.
                        if (ligne["em_ecotaxe"].ToString().ToUpper() == "E") eco_prix_ultraCheckEditor1.Checked = true;
                        else eco_prix_ultraCheckEditor1.Checked = false;
                    }
                    // The warranty section is optional and follows the same rule as the eco-fee
                    // section: it loads only when its left position is filled.
                    if (ligne["em_garantie_gauche"].ToString().Trim() != "")
                    {
                        // If em_garantie_gauche is filled but any other numeric or colour column
                        // of the warranty is blank, this block throws. The id, furniture, VAT, QR
                        // and alignment steps that follow are then skipped.
                        gar_gauche_ultraNumericEditor2.Value = (Convert.ToDecimal(ligne["em_garantie_gauche"]));
                        gar_haut_ultraNumericEditor3.Value = (Convert.ToDecimal(ligne["em_garantie_haut"]));
                        gar_larg_ultraNumericEditor4.Value = (Convert.ToDecimal(ligne["em_garantie_largeur"]));
                        gar_hauteur_ultraNumericEditor5.Value = (Convert.ToDecimal(ligne["em_garantie_hauteur"]));
                        gar_taille_texte_ultraNumericEditor1.Value = (Convert.ToDecimal(ligne["em_garantie_font"]));
                        gar_coul_texte_ultraColorPicker2.ColorWin32 = Convert.ToInt32(ligne["em_garantie_forecol"]);
                        gar_coul_fond_ultraColorPicker1.ColorWin32 = Convert.ToInt32(ligne["em_garantie_backcol"]);
                        // Warranty flags use the main-table if/else form, so once the section
                        // loads, a blank or DBNull flag clears its box.
                        if (ligne["em_garantie_bold"].ToString().ToUpper() == "O") gar_gras_ultraCheckEditor3.Checked = true;
                        else gar_gras_ultraCheckEditor3.Checked = false;

                        if (ligne["em_garantie_souligne"].ToString().ToUpper() == "O") gar_souligne_ultraCheckEditor2.Checked = true;
                        else gar_souligne_ultraCheckEditor2.Checked = false;

                        if (ligne["em_garantie_cadre"].ToString().ToUpper() == "O") gar_cadre_ultraCheckEditor4.Checked = true;
                        else gar_cadre_ultraCheckEditor4.Checked = false;

                        gar_police_ultraFontNameEditor1.Value = ligne["em_garantie_police"];
                    }
                    // The id section is optional and follows the same rule: it loads only when its
                    // left position is filled.
                    if (ligne["em_id_gauche"].ToString().Trim() != "")
                    {
                        // Unlike the eco-fee and warranty sections, the id section also carries
                        // its own visibility flag, read at the end of the block.
                        id_gauche_ultraNumericEditor2.Value = (Convert.ToDecimal(ligne["em_id_gauche"]));
                        id_haut_ultraNumericEditor3.Value = (Convert.ToDecimal(ligne["em_id_haut"]));
                        id_larg_ultraNumericEditor4.Value = (Convert.ToDecimal(ligne["em_id_largeur"]));
                        id_hauteur_ultraNumericEditor5.Value = (Convert.ToDecimal(ligne["em_id_hauteur"]));
                        id_taille_texte_ultraNumericEditor1.Value = (Convert.ToDecimal(ligne["em_id_font"]));
                        id_coul_text_ultraColorPicker2.ColorWin32 = Convert.ToInt32(ligne["em_id_forecol"]);
                        id_coul_fond_ultraColorPicker1.ColorWin32 = Convert.ToInt32(ligne["em_id_backcol"]);
                        if (ligne["em_id_bold"].ToString().ToUpper() == "O") id_gras_ultraCheckEditor3.Checked = true;
                        else id_gras_ultraCheckEditor3.Checked = false;

                        if (ligne["em_id_souligne"].ToString().ToUpper() == "O") id_souligne_ultraCheckEditor1.Checked = true;
                        else id_souligne_ultraCheckEditor1.Checked = false;

                        if (ligne["em_id_cadre"].ToString().ToUpper() == "O") id_cadre_ultraCheckEditor4.Checked = true;
                        else id_cadre_ultraCheckEditor4.Checked = false;
                        id_police_ultraFontNameEditor1.Value = ligne["em_id_police"];
                        // This comparison skips ToUpper, so only an uppercase "O" makes the id
                        // field visible.
                        if (ligne["em_id_visible"].ToString() == "O") id_ultraCheckEditor5.Checked = true;
                        else id_ultraCheckEditor5.Checked = false;
                    }
                    // Furniture settings live in a separate table keyed by the same id. A template
                    // with no row there skips the whole furniture block, and those editors keep
                    // their earlier values.
                    if (dtEtiqMeuble.Select("emm_id=" + modele_comboBox1.SelectedValue.ToString()).Length > 0)
                    {
                        // The furniture row is fetched again instead of reusing the Select above.
                        // With duplicate emm_id rows, only the first one is used.
                        System.Data.DataRow lignemm = dtEtiqMeuble.Select("emm_id=" + modele_comboBox1.SelectedValue.ToString())[0];

                        // Each furniture sub-section has its own guard on its _gauche column, so
                        // sections load independently. Example: a row with emm_dimensions_gauche
                        // filled and emm_ecomobilier_gauche blank changes only the dimension
                        // editors and leaves the eco-furniture editors as they were.
                        if (lignemm["emm_ecomobilier_gauche"].ToString().Trim() != "")
                        {
                            // Only an "E" in emm_ecomobilier ticks the eco-furniture price box.
                            // Any other value clears it.
                            if (lignemm["emm_ecomobilier"].ToString().ToUpper() == "E") ecomob_prix_ultraCheckEditor2.Checked = true;
                            else ecomob_prix_ultraCheckEditor2.Checked = false;
                            // The price check box is set before the positions here. So when a
                            // position fails to convert, the box already shows the new template
                            // while the positions still show the old one.
                            ecomob_gauche_ultraNumericEditor2.Value = (Convert.ToDecimal(lignemm["emm_ecomobilier_gauche"]));
                            ecomob__haut_ultraNumericEditor3.Value = (Convert.ToDecimal(lignemm["emm_ecomobilier_haut"]));
                            ecomob_largeur_ultraNumericEditor4.Value = (Convert.ToDecimal(lignemm["emm_ecomobilier_largeur"]));
                            ecomob_hauteur_ultraNumericEditor5.Value = (Convert.ToDecimal(lignemm["emm_ecomobilier_hauteur"]));
                            ecomob_taille_ultraNumericEditor1.Value = (Convert.ToDecimal(lignemm["emm_ecomobilier_font"]));
                            ecomob_coul_texte_ultraColorPicker2.ColorWin32 = Convert.ToInt32(lignemm["emm_ecomobilier_forecol"]);
                            ecomob_backcolor_ultraColorPicker1.ColorWin32 = Convert.ToInt32(lignemm["emm_ecomobilier_backcol"]);
                            // From here on, the yes/no flags are assigned straight from the
                            // comparison. The result matches the if/else form used for the main
                            // table, including false for DBNull or blank.
                            ecomob_gras_ultraCheckEditor2.Checked = lignemm["emm_ecomobilier_bold"].ToString().ToUpper() == "O";
                            ecomob_souligne_ultraCheckEditor1.Checked = lignemm["emm_ecomobilier_souligne"].ToString().ToUpper() == "O";
                            ecomob_cadre_ultraCheckEditor3.Checked = lignemm["emm_ecomobilier_cadre"].ToString().ToUpper() == "O";

                            // Furniture font names are converted with ToString, so DBNull arrives
                            // as an empty string rather than as DBNull.
                            ecomob_police_ultraFontNameEditor1.Value = lignemm["emm_ecomobilier_police"].ToString();
                        }
                        // Dimensions store their show flag in emm_dimensions and test it against
                        // "O", while eco-furniture tests emm_ecomobilier against "E".
                        if (lignemm["emm_dimensions_gauche"].ToString().Trim() != "")
                        {
                            dim_afficher_ultraCheckEditor3.Checked = lignemm["emm_dimensions"].ToString().ToUpper() == "O";
                            dim_gauche_ultraNumericEditor7.Value = (Convert.ToDecimal(lignemm["emm_dimensions_gauche"]));
                            dim_haut_ultraNumericEditor8.Value = (Convert.ToDecimal(lignemm["emm_dimensions_haut"]));
                            dim_largeur_ultraNumericEditor9.Value = (Convert.ToDecimal(lignemm["emm_dimensions_largeur"]));
                            dim_hauteur_ultraNumericEditor10.Value = (Convert.ToDecimal(lignemm["emm_dimensions_hauteur"]));
                            dim_taille_ultraNumericEditor6.Value = (Convert.ToDecimal(lignemm["emm_dimensions_font"]));
                            dim_coul_texte_ultraColorPicker4.ColorWin32 = Convert.ToInt32(lignemm["emm_dimensions_forecol"]);
                            dim_baclcolor_ultraColorPicker3.ColorWin32 = Convert.ToInt32(lignemm["emm_dimensions_backcol"]);
                            dim_gras_ultraCheckEditor5.Checked = lignemm["emm_dimensions_bold"].ToString().ToUpper() == "O";
                            dim_souligne_ultraCheckEditor4.Checked = lignemm["emm_dimensions_souligne"].ToString().ToUpper() == "O";
                            dim_cadre_ultraCheckEditor6.Checked = lignemm["emm_dimensions_cadre"].ToString().ToUpper() == "O";

                            dim_police_ultraFontNameEditor2.Value = lignemm["emm_dimensions_police"].ToString();
                        }
                        // The materials section follows the dimensions layout with the
                        // emm_materiau_ prefix, including ToString on the font name, so DBNull
                        // arrives as an empty string.
                        if (lignemm["emm_materiau_gauche"].ToString().Trim() != "")
                        {
                            mat_afficher_ultraCheckEditor13.Checked = lignemm["emm_materiau"].ToString().ToUpper() == "O";
                            mat_gauche_ultraNumericEditor12.Value = (Convert.ToDecimal(lignemm["emm_materiau_gauche"]));
                            mat_haut_ultraNumericEditor13.Value = (Convert.ToDecimal(lignemm["emm_materiau_haut"]));
                            mat_largeur_ultraNumericEditor14.Value = (Convert.ToDecimal(lignemm["emm_materiau_largeur"]));
                            mat_hauteur_ultraNumericEditor15.Value = (Convert.ToDecimal(lignemm["emm_materiau_hauteur"]));
                            mat_taille_ultraNumericEditor11.Value = (Convert.ToDecimal(lignemm["emm_materiau_font"]));
                            mat_coul_texte_ultraColorPicker6.ColorWin32 = Convert.ToInt32(lignemm["emm_materiau_forecol"]);
                            mat_backcolor_ultraColorPicker5.ColorWin32 = Convert.ToInt32(lignemm["emm_materiau_backcol"]);
                            mat_gras_ultraCheckEditor8.Checked = lignemm["emm_materiau_bold"].ToString().ToUpper() == "O";
                            mat_souligne_ultraCheckEditor7.Checked = lignemm["emm_materiau_souligne"].ToString().ToUpper() == "O";
                            mat_cadre_ultraCheckEditor9.Checked = lignemm["emm_materiau_cadre"].ToString().ToUpper() == "O";

                            mat_police_ultraFontNameEditor3.Value = lignemm["emm_materiau_police"].ToString();
                        }
                        // The assembly section also uses its left position as the guard, so a
                        // blank emm_montage_gauche leaves even the message text unchanged.
                        if (lignemm["emm_montage_gauche"].ToString().Trim() != "")
                        {
                            // The assembly message is the only free text among the furniture
                            // sections, and it is set before any conversion. So a bad position
                            // below still leaves the new message in place.
                            montage_message_ultraTextEditor1.Text = lignemm["emm_montage"].ToString();
                            montage_gauche_ultraNumericEditor.Value = (Convert.ToDecimal(lignemm["emm_montage_gauche"]));
                            montage_haut_ultraNumericEditor.Value = (Convert.ToDecimal(lignemm["emm_montage_haut"]));
                            montage_largeur_ultraNumericEditor19.Value = (Convert.ToDecimal(lignemm["emm_montage_largeur"]));
                            montage_hauteur_ultraNumericEditor20.Value = (Convert.ToDecimal(lignemm["emm_montage_hauteur"]));
                            montage_taille_ultraNumericEditor16.Value = (Convert.ToDecimal(lignemm["emm_montage_font"]));
                            montage_forecolor_ultraColorPicker8.ColorWin32 = Convert.ToInt32(lignemm["emm_montage_forecol"]);
                            montage_backcolor_ultraColorPicker7.ColorWin32 = Convert.ToInt32(lignemm["emm_montage_backcol"]);
                            montage_gras_ultraCheckEditor11.Checked = lignemm["emm_montage_bold"].ToString().ToUpper() == "O";
                            montage_souligne_ultraCheckEditor10.Checked = lignemm["emm_montage_souligne"].ToString().ToUpper() == "O";
                            montage_cadre_ultraCheckEditor12.Checked = lignemm["emm_montage_cadre"].ToString().ToUpper() == "O";

                            // The assembly font name is converted with ToString but not trimmed,
                            // while the sections below trim the name before setting Text.
                            montage_police_ultraFontNameEditor4.Value = lignemm["emm_montage_police"].ToString();
                        }
                        // Length > 0 after Trim is the same blank test used by the earlier
                        // sections.
                        if (lignemm["emm_dimension_apres_transformation_gauche"].ToString().Trim().Length > 0)
                        {
                            // From this section on, the show flag sits in a separate column ending
                            // in _visible rather than in the column named after the section.
                            dimapAfficherultraCheckEditor1.Checked = lignemm["emm_dimension_apres_transformation_visible"].ToString().ToUpper() == "O";
                            dimapGaucheultraNumericEditor2.Value = (Convert.ToDecimal(lignemm["emm_dimension_apres_transformation_gauche"]));
                            dimapHautultraNumericEditor3.Value = (Convert.ToDecimal(lignemm["emm_dimension_apres_transformation_haut"]));
                            dimapLargultraNumericEditor4.Value = (Convert.ToDecimal(lignemm["emm_dimension_apres_transformation_largeur"]));
                            dimapHauteurultraNumericEditor5.Value = (Convert.ToDecimal(lignemm["emm_dimension_apres_transformation_hauteur"]));
                            dimapTailleTexteultraNumericEditor1.Value = (Convert.ToDecimal(lignemm["emm_dimension_apres_transformation_font"]));
                            dimapCoulTexteultraColorPicker2.ColorWin32 = Convert.ToInt32(lignemm["emm_dimension_apres_transformation_forecol"]);
                            dimapCoulFondultraColorPicker1.ColorWin32 = Convert.ToInt32(lignemm["emm_dimension_apres_transformation_backcol"]);
                            dimapGrasultraCheckEditor3.Checked = lignemm["emm_dimension_apres_transformation_bold"].ToString().ToUpper() == "O";
                            dimapSouligneultraCheckEditor2.Checked = lignemm["emm_dimension_apres_transformation_souligne"].ToString().ToUpper() == "O";
                            dimapCadreultraCheckEditor4.Checked = lignemm["emm_dimension_apres_transformation_cadre"].ToString().ToUpper() == "O";

                            // These later furniture fields set Text and trim the name. This way,
                            // trailing spaces from a fixed-width column do not stop the name from
                            // matching an installed font.
                            dimapPoliceultraFontNameEditor1.Text = lignemm["emm_dimension_apres_transformation_police"].ToString().Trim();
                        }
                        // The specific section, like every section below, repeats the same set of
                        // assignments with a different column prefix. A mistyped column literal
                        // makes the row indexer throw an ArgumentException, which ends the load.
                        if (lignemm["emm_specifique_gauche"].ToString().Trim().Length > 0)
                        {
                            specAffichultraCheckEditor5.Checked = lignemm["emm_specifique_visible"].ToString().ToUpper() == "O";
                            specgaucheultraNumericEditor7.Value = (Convert.ToDecimal(lignemm["emm_specifique_gauche"]));
                            specHautultraNumericEditor8.Value = (Convert.ToDecimal(lignemm["emm_specifique_haut"]));
                            specLargeurultraNumericEditor9.Value = (Convert.ToDecimal(lignemm["emm_specifique_largeur"]));
                            spechauteurultraNumericEditor10.Value = (Convert.ToDecimal(lignemm["emm_specifique_hauteur"]));
                            specTailleTexteultraNumericEditor6.Value = (Convert.ToDecimal(lignemm["emm_specifique_font"]));
                            specCoulTexteultraColorPicker4.ColorWin32 = Convert.ToInt32(lignemm["emm_specifique_forecol"]);
                            specCoulFondultraColorPicker3.ColorWin32 = Convert.ToInt32(lignemm["emm_specifique_backcol"]);
                            specGrasultraCheckEditor7.Checked = lignemm["emm_specifique_bold"].ToString().ToUpper() == "O";
                            specSouligneultraCheckEditor6.Checked = lignemm["emm_specifique_souligne"].ToString().ToUpper() == "O";
                            specCadreultraCheckEditor8.Checked = lignemm["emm_specifique_cadre"].ToString().ToUpper() == "O";

                            specPoliceultraFontNameEditor2.Text = lignemm["emm_specifique_police"].ToString().Trim();
                        }
                        // A failing conversion in this or any later furniture section also skips
                        // the VAT, QR and alignment steps, because they come after the furniture
                        // block in the same try.
                        if (lignemm["emm_procede_mise_oeuvre_gauche"].ToString().Trim().Length > 0)
                        {
                            procedeAfficherultraCheckEditor9.Checked = lignemm["emm_procede_mise_oeuvre_visible"].ToString().ToUpper() == "O";
                            procedeGaucheultraNumericEditor12.Value = (Convert.ToDecimal(lignemm["emm_procede_mise_oeuvre_gauche"]));
                            procedeHautultraNumericEditor13.Value = (Convert.ToDecimal(lignemm["emm_procede_mise_oeuvre_haut"]));
                            procedeLargeurultraNumericEditor14.Value = (Convert.ToDecimal(lignemm["emm_procede_mise_oeuvre_largeur"]));
                            procedehauteurultraNumericEditor15.Value = (Convert.ToDecimal(lignemm["emm_procede_mise_oeuvre_hauteur"]));
                            procedeTailleTexteultraNumericEditor11.Value = (Convert.ToDecimal(lignemm["emm_procede_mise_oeuvre_font"]));
                            procedeCoulTexteultraColorPicker6.ColorWin32 = Convert.ToInt32(lignemm["emm_procede_mise_oeuvre_forecol"]);
                            procedeCouFondultraColorPicker5.ColorWin32 = Convert.ToInt32(lignemm["emm_procede_mise_oeuvre_backcol"]);
                            procedeGrasultraCheckEditor11.Checked = lignemm["emm_procede_mise_oeuvre_bold"].ToString().ToUpper() == "O";
                            procedeSouilgneultraCheckEditor10.Checked = lignemm["emm_procede_mise_oeuvre_souligne"].ToString().ToUpper() == "O";
                            procedeCadreultraCheckEditor12.Checked = lignemm["emm_procede_mise_oeuvre_cadre"].ToString().ToUpper() == "O";

                            procedePoliceultraFontNameEditor3.Text = lignemm["emm_procede_mise_oeuvre_police"].ToString().Trim();
                        }
                        // The nature-of-finish columns use the emm_nature_finition_ prefix. Every
                        // literal in the block must match the table's column names exactly, or the
                        // load stops at the first mismatch.
                        if (lignemm["emm_nature_finition_gauche"].ToString().Trim().Length > 0)
                        {
                            natureFinitionAfficherultraCheckEditor13.Checked = lignemm["emm_nature_finition_visible"].ToString().ToUpper() == "O";
                            natureFinitionGaucheultraNumericEditor17.Value = (Convert.ToDecimal(lignemm["emm_nature_finition_gauche"]));
                            natureFinitionHautultraNumericEditor18.Value = (Convert.ToDecimal(lignemm["emm_nature_finition_haut"]));
                            natureFinitionLargultraNumericEditor19.Value = (Convert.ToDecimal(lignemm["emm_nature_finition_largeur"]));
                            natureFinitionHauteurultraNumericEditor20.Value = (Convert.ToDecimal(lignemm["emm_nature_finition_hauteur"]));
                            natureFinitionTailleTexteultraNumericEditor16.Value = (Convert.ToDecimal(lignemm["emm_nature_finition_font"]));
                            natureFinitionCoulTexteultraColorPicker8.ColorWin32 = Convert.ToInt32(lignemm["emm_nature_finition_forecol"]);
                            natureFinitionCoulFondultraColorPicker7.ColorWin32 = Convert.ToInt32(lignemm["emm_nature_finition_backcol"]);
                            natureFinitionGrasultraCheckEditor15.Checked = lignemm["emm_nature_finition_bold"].ToString().ToUpper() == "O";
                            natureFinitionSouligneultraCheckEditor14.Checked = lignemm["emm_nature_finition_souligne"].ToString().ToUpper() == "O";
                            natureFinitionCadreultraCheckEditor16.Checked = lignemm["emm_nature_finition_cadre"].ToString().ToUpper() == "O";

                            natureFinitionPoliceultraFontNameEditor4.Text = lignemm["emm_nature_finition_police"].ToString().Trim();
                        }
                        // When its guard passes, the textile section overwrites all its editors,
                        // including the show flag, so a cleared flag in the row unticks the box.
                        if (lignemm["emm_textile_gauche"].ToString().Trim().Length > 0)
                        {
                            textileAfficherultraCheckEditor17.Checked = lignemm["emm_textile_visible"].ToString().ToUpper() == "O";
                            textileGaucheultraNumericEditor22.Value = (Convert.ToDecimal(lignemm["emm_textile_gauche"]));
                            textileHautultraNumericEditor23.Value = (Convert.ToDecimal(lignemm["emm_textile_haut"]));
                            textileLargultraNumericEditor24.Value = (Convert.ToDecimal(lignemm["emm_textile_largeur"]));
                            textileHauteurultraNumericEditor25.Value = (Convert.ToDecimal(lignemm["emm_textile_hauteur"]));
                            textileTailleTexteultraNumericEditor21.Value = (Convert.ToDecimal(lignemm["emm_textile_font"]));
                            textileCoulTexteultraColorPicker10.ColorWin32 = Convert.ToInt32(lignemm["emm_textile_forecol"]);
                            textileCoulFondultraColorPicker9.ColorWin32 = Convert.ToInt32(lignemm["emm_textile_backcol"]);
                            textileGrasultraCheckEditor19.Checked = lignemm["emm_textile_bold"].ToString().ToUpper() == "O";
                            textileSouligneultraCheckEditor18.Checked = lignemm["emm_textile_souligne"].ToString().ToUpper() == "O";
                            textileCadreultraCheckEditor20.Checked = lignemm["emm_textile_cadre"].ToString().ToUpper() == "O";

                            textilePoliceultraFontNameEditor5.Text = lignemm["emm_textile_police"].ToString().Trim();
                        }
                        // The three leather sections that follow are independent of each other.
                        // Each has its own guard, so a template can show the animal type while
                        // leaving surface state and finish type untouched.
                        if (lignemm["emm_cuir_animal_gauche"].ToString().Trim().Length > 0)
                        {
                            cuirAnimalAfficherultraCheckEditor25.Checked = lignemm["emm_cuir_animal_visible"].ToString().ToUpper() == "O";
                            cuirAnimalGaucheultraNumericEditor32.Value = (Convert.ToDecimal(lignemm["emm_cuir_animal_gauche"]));
                            cuirAnimalHautultraNumericEditor33.Value = (Convert.ToDecimal(lignemm["emm_cuir_animal_haut"]));
                            cuirAnimalLargultraNumericEditor34.Value = (Convert.ToDecimal(lignemm["emm_cuir_animal_largeur"]));
                            cuirAnimalHauteurultraNumericEditor35.Value = (Convert.ToDecimal(lignemm["emm_cuir_animal_hauteur"]));
                            cuirAnimalTailleTexteultraNumericEditor31.Value = (Convert.ToDecimal(lignemm["emm_cuir_animal_font"]));
                            cuirAnimalCoulTexteultraColorPicker14.ColorWin32 = Convert.ToInt32(lignemm["emm_cuir_animal_forecol"]);
                            cuirAnimalCoulFondultraColorPicker13.ColorWin32 = Convert.ToInt32(lignemm["emm_cuir_animal_backcol"]);
                            cuirAnimalGrasultraCheckEditor27.Checked = lignemm["emm_cuir_animal_bold"].ToString().ToUpper() == "O";
                            cuirAnimalSouligneultraCheckEditor26.Checked = lignemm["emm_cuir_animal_souligne"].ToString().ToUpper() == "O";
                            cuirAnimalCadreultraCheckEditor28.Checked = lignemm["emm_cuir_animal_cadre"].ToString().ToUpper() == "O";

                            cuirAnimalPoliceultraFontNameEditor7.Text = lignemm["emm_cuir_animal_police"].ToString().Trim();
                        }
                        // The surface-state section takes the emm_cuir_etat_surface_ columns while
                        // its editors are named cuirEtat, so the link between them exists only in
                        // these literals.
                        if (lignemm["emm_cuir_etat_surface_gauche"].ToString().Trim().Length > 0)
                        {
                            cuirEtatAfficherultraCheckEditor29.Checked = lignemm["emm_cuir_etat_surface_visible"].ToString().ToUpper() == "O";
                            cuirEtatGaucheultraNumericEditor37.Value = (Convert.ToDecimal(lignemm["emm_cuir_etat_surface_gauche"]));
                            cuirEtatHautultraNumericEditor38.Value = (Convert.ToDecimal(lignemm["emm_cuir_etat_surface_haut"]));
                            cuirEtatLargultraNumericEditor39.Value = (Convert.ToDecimal(lignemm["emm_cuir_etat_surface_largeur"]));
                            cuirEtatHauteurultraNumericEditor40.Value = (Convert.ToDecimal(lignemm["emm_cuir_etat_surface_hauteur"]));
                            cuirEtatTailleTexteultraNumericEditor36.Value = (Convert.ToDecimal(lignemm["emm_cuir_etat_surface_font"]));
                            cuirEtatCoulTexteultraColorPicker16.ColorWin32 = Convert.ToInt32(lignemm["emm_cuir_etat_surface_forecol"]);
                            cuirEtatCoulFondultraColorPicker15.ColorWin32 = Convert.ToInt32(lignemm["emm_cuir_etat_surface_backcol"]);
                            cuirEtatGrasultraCheckEditor31.Checked = lignemm["emm_cuir_etat_surface_bold"].ToString().ToUpper() == "O";
                            cuirEtatSouligneultraCheckEditor30.Checked = lignemm["emm_cuir_etat_surface_souligne"].ToString().ToUpper() == "O";
                            cuirEtatCadreultraCheckEditor32.Checked = lignemm["emm_cuir_etat_surface_cadre"].ToString().ToUpper() == "O";

                            cuirEtatPoliceultraFontNameEditor8.Text = lignemm["emm_cuir_etat_surface_police"].ToString().Trim();
                        }
                        if (lignemm["emm_cuir_type_finition_gauche"].ToString().Trim().Length > 0)
                        {
                            cuirTypeAfficherultraCheckEditor33.Checked = lignemm["emm_cuir_type_finition_visible"].ToString().ToUpper() == "O";
                            cuirTypeGaucheultraNumericEditor42.Value = (Convert.ToDecimal(lignemm["emm_cuir_type_finition_gauche"]));
                            cuirTypeHautultraNumericEditor43.Value = (Convert.ToDecimal(lignemm["emm_cuir_type_finition_haut"]));
                            cuirTypeLargultraNumericEditor44.Value = (Convert.ToDecimal(lignemm["emm_cuir_type_finition_largeur"]));
                            cuirTypeHauteurultraNumericEditor45.Value = (Convert.ToDecimal(lignemm["emm_cuir_type_finition_hauteur"]));
                            cuirTypeTailleultraNumericEditor41.Value = (Convert.ToDecimal(lignemm["emm_cuir_type_finition_font"]));
                            cuirTypeCoulTexteultraColorPicker18.ColorWin32 = Convert.ToInt32(lignemm["emm_cuir_type_finition_forecol"]);
                            cuirTypeCoulFondultraColorPicker17.ColorWin32 = Convert.ToInt32(lignemm["emm_cuir_type_finition_backcol"]);
                            cuirTypeGrasultraCheckEditor35.Checked = lignemm["emm_cuir_type_finition_bold"].ToString().ToUpper() == "O";
                            cuirTypeSouligneultraCheckEditor34.Checked = lignemm["emm_cuir_type_finition_souligne"].ToString().ToUpper() == "O";
                            cuirTypeCadreultraCheckEditor36.Checked = lignemm["emm_cuir_type_finition_cadre"].ToString().ToUpper() == "O";

                            cuirTypePoliceultraFontNameEditor9.Text = lignemm["emm_cuir_type_finition_police"].ToString().Trim();
                        }
                        if (lignemm["emm_style_copie_gauche"].ToString().Trim().Length > 0)
                        {
                            styleCopieAfficherultraCheckEditor37.Checked = lignemm["emm_style_copie_visible"].ToString().ToUpper() == "O";
                            styleCopieGaucheultraNumericEditor47.Value = (Convert.ToDecimal(lignemm["emm_style_copie_gauche"]));
                            styleCopieHautultraNumericEditor48.Value = (Convert.ToDecimal(lignemm["emm_style_copie_haut"]));
                            styleCopieLargultraNumericEditor49.Value = (Convert.ToDecimal(lignemm["emm_style_copie_largeur"]));
                            styleCopieHauteurultraNumericEditor50.Value = (Convert.ToDecimal(lignemm["emm_style_copie_hauteur"]));
                            styleCopieTailleTexteultraNumericEditor46.Value = (Convert.ToDecimal(lignemm["emm_style_copie_font"]));
                            styleCopieCoulTexteultraColorPicker20.ColorWin32 = Convert.ToInt32(lignemm["emm_style_copie_forecol"]);
                            styleCopieCoulFondultraColorPicker19.ColorWin32 = Convert.ToInt32(lignemm["emm_style_copie_backcol"]);
                            styleCopieGrasultraCheckEditor39.Checked = lignemm["emm_style_copie_bold"].ToString().ToUpper() == "O";
                            styleCopieSouligneultraCheckEditor38.Checked = lignemm["emm_style_copie_souligne"].ToString().ToUpper() == "O";
                            styleCopieCadreultraCheckEditor40.Checked = lignemm["emm_style_copie_cadre"].ToString().ToUpper() == "O";

                            styleCopiePoliceultraFontNameEditor10.Text = lignemm["emm_style_copie_police"].ToString().Trim();
                        }
                        // Imitation is the last furniture section. After it, the method goes back
                        // to the main-table row held in ligne.
                        if (lignemm["emm_imitation_gauche"].ToString().Trim().Length > 0)
                        {
                            imitationAfficherultraCheckEditor41.Checked = lignemm["emm_imitation_visible"].ToString().ToUpper() == "O";
                            imitationGaucheultraNumericEditor52.Value = (Convert.ToDecimal(lignemm["emm_imitation_gauche"]));
                            imitationHautultraNumericEditor53.Value = (Convert.ToDecimal(lignemm["emm_imitation_haut"]));
                            imitationLargultraNumericEditor54.Value = (Convert.ToDecimal(lignemm["emm_imitation_largeur"]));
                            imitationHauteurultraNumericEditor55.Value = (Convert.ToDecimal(lignemm["emm_imitation_hauteur"]));
                            imitationTailleTexteultraNumericEditor51.Value = (Convert.ToDecimal(lignemm["emm_imitation_font"]));
                            imitationCoulTexteultraColorPicker22.ColorWin32 = Convert.ToInt32(lignemm["emm_imitation_forecol"]);
                            imitationCoulFondultraColorPicker21.ColorWin32 = Convert.ToInt32(lignemm["emm_imitation_backcol"]);
                            imitationGrasChecBox.Checked = lignemm["emm_imitation_bold"].ToString().ToUpper() == "O";
                            imitationSouligneultraCheckEditor42.Checked = lignemm["emm_imitation_souligne"].ToString().ToUpper() == "O";
                            imitationCadreultraCheckEditor44.Checked = lignemm["emm_imitation_cadre"].ToString().ToUpper() == "O";

                            imitationPoliceultraFontNameEditor11.Text = lignemm["emm_imitation_police"].ToString().Trim();
                        }
                    }

                    //TVA
                    if (ligne["em_tva_gauche"].ToString().Trim() != "")
                    {
                        // VAT comes from the main template row even though it loads after the
                        // furniture block. So a template with no furniture row still gets its VAT
                        // settings.
                        tva_gauche_ultraNumericEditor2.Value = (Convert.ToDecimal(ligne["em_tva_gauche"]));
                        tva_haut_ultraNumericEditor3.Value = (Convert.ToDecimal(ligne["em_tva_haut"]));
                        tva_largeur_ultraNumericEditor4.Value = (Convert.ToDecimal(ligne["em_tva_largeur"]));
                        tva_hauteur_ultraNumericEditor5.Value = (Convert.ToDecimal(ligne["em_tva_hauteur"]));
                        tva_taille_texte_ultraNumericEditor1.Value = (Convert.ToDecimal(ligne["em_tva_font"]));
                        tva_coul_texte_ultraColorPicker2.ColorWin32 = Convert.ToInt32(ligne["em_tva_forecol"]);
                        tva_coul_fond_ultraColorPicker1.ColorWin32 = Convert.ToInt32(ligne["em_tva_backcol"]);
                        if (ligne["em_tva_bold"].ToString().ToUpper() == "O") tva_gras_ultraCheckEditor3.Checked = true;
                        else tva_gras_ultraCheckEditor3.Checked = false;

                        if (ligne["em_tva_souligne"].ToString().ToUpper() == "O") tva_soulign_ultraCheckEditor2.Checked = true;
                        else tva_soulign_ultraCheckEditor2.Checked = false;

                        if (ligne["em_tva_cadre"].ToString().ToUpper() == "O") tva_cadre_ultraCheckEditor4.Checked = true;
                        else tva_cadre_ultraCheckEditor4.Checked = false;

                        // The VAT font is passed as the raw cell, like the other fonts from the
                        // main table, while the furniture fonts above go through ToString.
                        tva_police_ultraFontNameEditor1.Value = ligne["em_tva_police"];
                        // As with the id field, only an uppercase "O" makes the VAT field visible.
                        if (ligne["em_tva_visible"].ToString() == "O") tva_afficher_ultraCheckEditor1.Checked = true;
                        else tva_afficher_ultraCheckEditor1.Checked = false;
                    }
                    // The QR editors are zeroed first so that a template with no QR position shows
                    // 0. Without this they would keep the previous template's QR box. No other
                    // optional section is reset this way.
                    qr_gauche_ultraNumericEditor1.Value = 0;
                    qr_top_ultraNumericEditor2.Value = 0;
                    qr_larg_ultraNumericEditor3.Value = 0;
                    qr_hauteur_ultraNumericEditor4.Value = 0;
                    // Example: a blank em_qr_gauche gives a QR box of 0, 0, 0, 0. em_qr_gauche =
                    // "5" with the other three filled gives those four values. A filled
                    // em_qr_gauche with a blank em_qr_hauteur sets the new left, top and width,
                    // leaves the height at 0, then throws.
                    if (ligne["em_qr_gauche"].ToString().Trim() != "")
                    {
                        qr_gauche_ultraNumericEditor1.Value = (Convert.ToDecimal(ligne["em_qr_gauche"]));
                        qr_top_ultraNumericEditor2.Value = (Convert.ToDecimal(ligne["em_qr_haut"]));
                        qr_larg_ultraNumericEditor3.Value = (Convert.ToDecimal(ligne["em_qr_largeur"]));
                        qr_hauteur_ultraNumericEditor4.Value = (Convert.ToDecimal(ligne["em_qr_hauteur"]));
                    }

                    // Label alignment is set a second time here, this time by index, so this line
                    // decides the final selection. The mapping is "D" gives index 2, "C" gives
                    // index 1, and anything else, blank included, gives index 0. The same mapping
                    // applies to every alignment combo below.
                    if (ligne["em_lib_align"].ToString().ToUpper().Trim() == "D") libAlignHcomboBox1.SelectedIndex = 2;
                    else if (ligne["em_lib_align"].ToString().ToUpper().Trim() == "C") libAlignHcomboBox1.SelectedIndex = 1;
                    else libAlignHcomboBox1.SelectedIndex = 0;

                    // In this pass, Trim is applied after ToUpper, so a padded "d " still picks
                    // index 2, while the item-based pass for the label compared without Trim.
                    if (ligne["em_prix_align"].ToString().ToUpper().Trim() == "D") prixAligncomboBox1.SelectedIndex = 2;
                    else if (ligne["em_prix_align"].ToString().ToUpper().Trim() == "C") prixAligncomboBox1.SelectedIndex = 1;
                    else prixAligncomboBox1.SelectedIndex = 0;

                    // These combos are set only by index, so each item list must place the default
                    // at 0, the "C" entry at 1 and the "D" entry at 2. A list with fewer than
                    // three items makes SelectedIndex = 2 throw.
                    if (ligne["em_ref_align"].ToString().ToUpper().Trim() == "D") refAligncomboBox3.SelectedIndex = 2;
                    else if (ligne["em_ref_align"].ToString().ToUpper().Trim() == "C") refAligncomboBox3.SelectedIndex = 1;
                    else refAligncomboBox3.SelectedIndex = 0;

                    if (ligne["em_prixkg_align"].ToString().ToUpper().Trim() == "D") prixunitAligncomboBox2.SelectedIndex = 2;
                    else if (ligne["em_prixkg_align"].ToString().ToUpper().Trim() == "C") prixunitAligncomboBox2.SelectedIndex = 1;
                    else prixunitAligncomboBox2.SelectedIndex = 0;

                    if (ligne["em_promo_align"].ToString().ToUpper().Trim() == "D") promoAligncomboBox4.SelectedIndex = 2;
                    else if (ligne["em_promo_align"].ToString().ToUpper().Trim() == "C") promoAligncomboBox4.SelectedIndex = 1;
                    else promoAligncomboBox4.SelectedIndex = 0;

                    // Alignment is applied to the optional sections regardless of their guards.
                    // Example: a blank em_ecotaxe_gauche skips the eco-fee editors, yet a blank
                    // em_ecotaxe_align here still resets this combo to index 0.
                    if (ligne["em_ecotaxe_align"].ToString().ToUpper().Trim() == "D") ecotaxeAligncomboBox5.SelectedIndex = 2;
                    else if (ligne["em_ecotaxe_align"].ToString().ToUpper().Trim() == "C") ecotaxeAligncomboBox5.SelectedIndex = 1;
                    else ecotaxeAligncomboBox5.SelectedIndex = 0;

                    // The warranty and id alignments follow the same mapping, so "G" or any
                    // unknown code falls to index 0.
                    if (ligne["em_garantie_align"].ToString().ToUpper().Trim() == "D") garantieAligncomboBox6.SelectedIndex = 2;
                    else if (ligne["em_garantie_align"].ToString().ToUpper().Trim() == "C") garantieAligncomboBox6.SelectedIndex = 1;
                    else garantieAligncomboBox6.SelectedIndex = 0;

                    if (ligne["em_id_align"].ToString().ToUpper().Trim() == "D") idAligncomboBox7.SelectedIndex = 2;
                    else if (ligne["em_id_align"].ToString().ToUpper().Trim() == "C") idAligncomboBox7.SelectedIndex = 1;
                    else idAligncomboBox7.SelectedIndex = 0;

                    // The VAT combo is the final assignment in the try block. It changes only when
                    // every earlier step in the method has succeeded.
                    if (ligne["em_tva_align"].ToString().ToUpper().Trim() == "D") tva_align_horizontal_comboBox1.SelectedIndex = 2;
                    else if (ligne["em_tva_align"].ToString().ToUpper().Trim() == "C") tva_align_horizontal_comboBox1.SelectedIndex = 1;
                    else tva_align_horizontal_comboBox1.SelectedIndex = 0;

                }
            }
            catch (Exception er)
            {
                // Every failure in the load ends up here, including a missing row, a bad number
                // and a blank column that has no guard. It is reported with the current company
                // name and the code 603, and the form stays open with whatever was loaded so far.
                BraleZo.RecupErreur.ClassErreur.Erreur(er.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
