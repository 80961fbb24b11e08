/*
 * Computes and shows surcharged ("majo") prices, filters the article search grid, and hands the
 * chosen article back to the caller. Trier, Trier_2 and ChercherId set a filter expression on
 * rechvetementBindingSource, then call ChercherMajoEnsemble, which runs ChercherMajo on each
 * visible row. ChercherMajo applies up to three rule tables in turn, and each matching rule
 * overwrites the "Prix majo" cell written before it. The searches may also fill a second-stock
 * column from a cached table and compute per-row stock quantities. Valider_art copies the active
 * row into the form's fields and sets DialogResult to OK, and each method logs exceptions through
 * ClassErreur instead of rethrowing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale
{
    /// <summary>
    /// Recherche et affichage des articles en vente
    /// </summary>
    public partial class Form_rech_art_vente : Form
    {
        #region gestion majoration

        /// <summary>
        /// Affichage des prix pour majoration ardèchoi
        /// </summary>
        /// <param name="ligne"></param>
        private void ChercherMajo(int ligne)
        {
            try
            {
                // The whole computation is skipped when the divers parameter that enables the
                // surcharged price column is off, so no cell is written and the column stays as it
                // was.
                if (!societe_parametres.FormParamsDivers.vente_col_prix_majo)
                    return;
                int ag_id = 0;
                // Set by every branch that writes a "Prix majo" value; at the end it decides
                // whether the column is revealed.
                bool prix_trouvé = false;
                //  désormais en ecrase majoration arxoise si majoration dans fiche de produit

                int art_id = Convert.ToInt32(ultraGrid1.Rows[ligne].Cells["art_id"].Value);
                string test = "majo";
                // First rule set: dt_majo holds a parameter row with day, hour and rounding
                // settings, and _prix_majores bypasses the day and hour tests, though a row in
                // dt_majo is still needed to reach the price computation.
                if (dt_majo.Rows.Count > 0 || _prix_majores)
                {
                    //parametres avec jours
                    if (dt_majo.Rows.Count > 0)
                    {
                        // Only the first row of dt_majo is read; any further rows are ignored.
                        DataRow drmajo = dt_majo.Rows[0];
                        // Rounding setting passed to Class_params.Arrondir for the percentage
                        // result only; unit and article surcharges are added without rounding.
                        int arrondi = Convert.ToInt16(drmajo["majo_arrondi_cent"]);
                        // Day gate: when majo_dimanche is "O" the rule only runs on a Sunday or a
                        // public holiday, or when _prix_majores is set; with any other value it
                        // runs every day.
                        if (System.DateTime.Now.DayOfWeek == DayOfWeek.Sunday
                            || BraleZo.GestionCommerciale.divers.ClassJoursFeries.EstJourFérié()
                            || drmajo["majo_dimanche"].ToString() != "O"
                            || _prix_majores)
                        {
                            if (ag_id == 0 ||
                                drmajo["majo_credit"].ToString().ToUpper() == "O")
                            {
                                // Times are packed as HHMM integers, so 8:30 becomes 830 and 19:05
                                // becomes 1905, and they are compared with the current time packed
                                // the same way.
                                int heure_deb = Convert.ToInt16(drmajo["majo_hdeb"]) * 100
                                    + Convert.ToInt16(drmajo["majo_mdeb"]);
                                int heure_fin = Convert.ToInt16(drmajo["majo_hfin"]) * 100
                                    + Convert.ToInt16(drmajo["majo_mfin"]);
                                // Two window shapes: when start < end the current time must lie
                                // inside, bounds included (830..1200 accepts 1200); when start >
                                // end the window crosses midnight, so 2200..600 accepts 2330 and
                                // 545. Equal start and end match neither shape, so then only
                                // _prix_majores lets the rule through.
                                if ((heure_deb < heure_fin
                                    && ((System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) >= heure_deb && (System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) <= heure_fin))
                                    || (heure_deb > heure_fin
                                    && ((System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) >= heure_deb || (System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) <= heure_fin))
                                    || _prix_majores)
                                {
                                    test += "; fam=";
                                    // Family surcharge read from the family in the grid row's
                                    // art_famille cell; the family table is expected to return at
                                    // least one row.
                                    DataRow dr_fam_majo = Class_params.TableFamille(
                                        Convert.ToInt32(ultraGrid1.Rows[ligne].Cells["art_famille"].Value)).Rows[0];
                                    // A percentage takes priority over a unit amount; an empty or
                                    // zero percentage falls through to the unit test.
                                    if (dr_fam_majo["fam_majoration_pourc"].ToString().Trim() != ""
                                        && Convert.ToDecimal(dr_fam_majo["fam_majoration_pourc"]) != 0)
                                    {
                                        // Example: art_puvttc 10.00 with 15 % gives 10.00 * 1.15 =
                                        // 11.50, then Class_params.Arrondir applies the rounding
                                        // setting.
                                        decimal montant = Class_params.Arrondir(
                                            Convert.ToDecimal(ultraGrid1.Rows[ligne].Cells["art_puvttc"].Value)
                                            * (1 + Convert.ToDecimal(dr_fam_majo["fam_majoration_pourc"]) / 100), arrondi);
                                        // Stored as text with two decimals, formatted in the
                                        // current culture.
                                        ultraGrid1.Rows[ligne].Cells["Prix majo"].Value = montant.ToString("0.00");
                                        prix_trouvé = true;

                                    }
                                    else if (dr_fam_majo["fam_majoration_unitaire"].ToString().Trim() != ""
                                        && Convert.ToDecimal(dr_fam_majo["fam_majoration_unitaire"]) != 0)
                                    {
                                        //surcout on utilse le meme champs

                                        decimal t1 = Convert.ToDecimal(ultraGrid1.Rows[ligne].Cells["art_puvttc"].Value);
                                        // The unit surcharge is a fixed amount added to the TTC
                                        // price, so 10.00 plus 0.50 gives "10.50".
                                        decimal t2 = Convert.ToDecimal(dr_fam_majo["fam_majoration_unitaire"]);
                                        // This branch writes to "Prix majo" and sets prix_trouvé,
                                        // like the percentage branch. The "Prix majo" column is
                                        // therefore revealed with a value from this rule.
                                        ultraGrid1.Rows[ligne].Cells["Prix majo"].Value = (t1 + t2).ToString("0.00");
                                        prix_trouvé = true;

                                    }
                                    test += "; if art ";
                                    // Checked after the family rule, so a non-zero art_majoration
                                    // on the article overwrites any family result; it is added as
                                    // a fixed amount, so 12.00 plus 1.00 gives "13.00".
                                    DataTable dtarticle = Class_params.TableArticle(Convert.ToInt32(ultraGrid1.Rows[ligne].Cells["art_id"].Value));
                                    if (dtarticle.Rows[0]["art_majoration"].ToString().Trim().Length > 0
                                        && Convert.ToDecimal(dtarticle.Rows[0]["art_majoration"]) != 0)
                                    {
                                        decimal t = Convert.ToDecimal(dtarticle.Rows[0]["art_majoration"]);
                                        prix_trouvé = true;
                                        ultraGrid1.Rows[ligne].Cells["Prix majo"].Value =
                                            (Convert.ToDecimal(ultraGrid1.Rows[ligne].Cells["art_puvttc"].Value) + t).ToString("0.00");
                                    }
                                }
                            }
                        }
                    }
                }//fin , parametre avec jours
                test = "majo jour divers";
                // Second rule set, applied after the first, so a match here overwrites the cell
                // written above; its single parameter row lists the allowed weekdays as digits.
                if (dt_majo_jours_divers.Rows.Count > 0)
                {
                    DataRow drmajo = dt_majo_jours_divers.Rows[0];
                    //tout les parametres sont dans une seule table
                    test += "; arrondi majo";
                    int arrondi = Convert.ToInt16(drmajo["majojd_arrondi_cent"]);

                    // majojd_jours is scanned for today's digit, Monday = 1 through Sunday = 7, so
                    // a value of "135" enables Monday, Wednesday and Friday; this set makes no
                    // holiday test.
                    if (drmajo["majojd_jours"].ToString().Contains("1") &&
                        (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Monday) ||
                        (drmajo["majojd_jours"].ToString().Contains("2") && System.DateTime.Now.DayOfWeek == System.DayOfWeek.Tuesday) ||
                        (drmajo["majojd_jours"].ToString().Contains("3") && System.DateTime.Now.DayOfWeek == System.DayOfWeek.Wednesday) ||
                        (drmajo["majojd_jours"].ToString().Contains("4") && System.DateTime.Now.DayOfWeek == System.DayOfWeek.Thursday) ||
                        (drmajo["majojd_jours"].ToString().Contains("5") && System.DateTime.Now.DayOfWeek == System.DayOfWeek.Friday) ||
                        (drmajo["majojd_jours"].ToString().Contains("6") && System.DateTime.Now.DayOfWeek == System.DayOfWeek.Saturday) ||
                        ((drmajo["majojd_jours"].ToString().Contains("7") && System.DateTime.Now.DayOfWeek == System.DayOfWeek.Sunday)))
                    {
                        if (ag_id == 0 ||
                            drmajo["majojd_credit"].ToString().ToUpper() == "O")
                        {
                            // Same HHMM window as the first set, but without the _prix_majores
                            // bypass, so the current time must fall inside the window.
                            int heure_deb = Convert.ToInt16(drmajo["majojd_hdeb"]) * 100
                                + Convert.ToInt16(drmajo["majojd_mdeb"]);
                            int heure_fin = Convert.ToInt16(drmajo["majojd_hfin"]) * 100
                                + Convert.ToInt16(drmajo["majojd_mfin"]);
                            if ((heure_deb < heure_fin
                                && ((System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) >= heure_deb && (System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) <= heure_fin))
                                || (heure_deb > heure_fin
                                && ((System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) >= heure_deb || (System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) <= heure_fin)))
                            {
                                // Here the family comes from the article table loaded by art_id
                                // rather than from the grid cell.
                                DataRow dr_fam_majo = Class_params.TableFamille(
                                            Convert.ToInt32(Class_params.TableArticle(art_id).Rows[0]["art_famille"])).Rows[0];
                                // Same priority as in the first set: a rounded percentage,
                                // otherwise a fixed unit amount.
                                if (dr_fam_majo["fam_majoration_pourc"].ToString().Trim() != ""
                                    && Convert.ToDecimal(dr_fam_majo["fam_majoration_pourc"]) != 0)
                                {
                                    decimal montant = Class_params.Arrondir(
                                        Convert.ToDecimal(ultraGrid1.Rows[ligne].Cells["art_puvttc"].Value)
                                        * (1 + Convert.ToDecimal(dr_fam_majo["fam_majoration_pourc"]) / 100), arrondi);
                                    prix_trouvé = true;
                                    ultraGrid1.Rows[ligne].Cells["Prix majo"].Value = montant.ToString("0.00");
                                }
                                else if (dr_fam_majo["fam_majoration_unitaire"].ToString().Trim() != ""
                                    && Convert.ToDecimal(dr_fam_majo["fam_majoration_unitaire"]) != 0)
                                {

                                    decimal t1 = Convert.ToDecimal(ultraGrid1.Rows[ligne].Cells["art_puvttc"].Value);
                                    decimal t2 = Convert.ToDecimal(dr_fam_majo["fam_majoration_unitaire"]);
                                    prix_trouvé = true;
                                    ultraGrid1.Rows[ligne].Cells["Prix majo"].Value = (t1 + t2).ToString("0.00");

                                }

                                // The article surcharge again overrides the family one; here the
                                // emptiness test does not trim the value.
                                DataTable dtarticle = Class_params.TableArticle(art_id);
                                if (dtarticle.Rows[0]["art_majoration"].ToString() != ""
                                    && Convert.ToDecimal(dtarticle.Rows[0]["art_majoration"]) != 0)
                                {
                                    decimal t1 = Convert.ToDecimal(ultraGrid1.Rows[ligne].Cells["art_puvttc"].Value);
                                    decimal t2 = Convert.ToDecimal(dtarticle.Rows[0]["art_majoration"]);
                                    prix_trouvé = true;
                                    ultraGrid1.Rows[ligne].Cells["Prix majo"].Value = (t1 + t2).ToString("0.00");
                                }
                            }
                        }
                    }

                }

                test = "majo divers";

                // Third rule set, applied last, so its result wins over both previous sets;
                // dt_majo_divers can hold several rows, each tied to a family and a set of days.
                if (dt_majo_divers.Rows.Count > 0)
                {
                    #region parametres sans jours
                    // Converts today into the 1..7 digit used in md_jours, with Monday = 1 and
                    // Sunday = 7.
                    int jour = 0;
                    if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Monday)
                    {
                        jour = 1;
                    }
                    else if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Tuesday)
                    {
                        jour = 2;
                    }
                    else if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Wednesday)
                    {
                        jour = 3;
                    }
                    else if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Thursday)
                    {
                        jour = 4;
                    }
                    else if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Friday)
                    {
                        jour = 5;
                    }
                    else if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Saturday)
                    {
                        jour = 6;
                    }
                    else if (System.DateTime.Now.DayOfWeek == System.DayOfWeek.Sunday)
                    {
                        jour = 7;
                    }
                    else if (BraleZo.GestionCommerciale.divers.ClassJoursFeries.EstJourFérié())
                    {
                        jour = 7;
                    }
                    // Builds a DataTable.Select expression: on a Wednesday for family 12 it reads
                    // md_jours like '%3%' and fm_famille=12, taking the family from the cell's
                    // displayed text.
                    string test2 = "md_jours like '%" +
                           jour.ToString() + "%' and fm_famille=" + ultraGrid1.Rows[ligne].Cells["art_famille"].Text;
                    // When several rows match, only the first row returned by Select is used.
                    if (dt_majo_divers.Select(test2).Length > 0)
                    {
                        DataRow drmajo = dt_majo_divers.Select(test2)[0];
                        //tout les parametres sont dans une seule table
                        test += "; arrondi majo";
                        // The rounding setting comes from the matched row itself.
                        int arrondi = Convert.ToInt16(drmajo["md_arrondi_cent"]);

                        if (ag_id == 0 ||
                                drmajo["md_credit"].ToString().ToUpper() == "O")
                        {
                            // Same inclusive HHMM window with midnight wrap as in the sets above.
                            int heure_deb = Convert.ToInt16(drmajo["md_hdeb"]) * 100
                                + Convert.ToInt16(drmajo["md_mdeb"]);
                            int heure_fin = Convert.ToInt16(drmajo["md_hfin"]) * 100
                                + Convert.ToInt16(drmajo["md_mfin"]);
                            if ((heure_deb < heure_fin
                                && ((System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) >= heure_deb && (System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) <= heure_fin))
                                || (heure_deb > heure_fin
                                && ((System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) >= heure_deb || (System.DateTime.Now.Hour * 100 + System.DateTime.Now.Minute) <= heure_fin)))
                            {
                                // Percentage and unit amount are taken from the matched row, not
                                // from the family table, and this set does not look at the article
                                // surcharge.
                                if (drmajo["fm_pourc"].ToString().Trim() != ""
                                    && Convert.ToDecimal(drmajo["fm_pourc"]) != 0)
                                {
                                    // Example: 20.00 with fm_pourc 5 gives 21.00 before rounding.
                                    decimal montant = Class_params.Arrondir(
                                        Convert.ToDecimal(ultraGrid1.Rows[ligne].Cells["art_puvttc"].Value)
                                        * (1 + Convert.ToDecimal(drmajo["fm_pourc"]) / 100), arrondi);
                                    prix_trouvé = true;
                                    ultraGrid1.Rows[ligne].Cells["Prix majo"].Value = montant.ToString("0.00");
                                }
                                else if (drmajo["fm_unit"].ToString().Trim() != ""
                                    && Convert.ToDecimal(drmajo["fm_unit"]) != 0)
                                {
                                    //surcout on utilse le meme champs

                                    decimal t1 = Convert.ToDecimal(ultraGrid1.Rows[ligne].Cells["art_puvttc"].Value);
                                    // Fixed amount added as in the other sets, for example 20.00
                                    // plus 1.50 gives "21.50".
                                    decimal t2 = Convert.ToDecimal(drmajo["fm_unit"]);
                                    prix_trouvé = true;
                                    ultraGrid1.Rows[ligne].Cells["Prix majo"].Value = (t1 + t2).ToString("0.00");
                                }

                            }

                        }

                    }
                    #endregion
                }

                // The column is revealed only here and this file never hides it again, so it stays
                // visible for later rows that get no price; the form is widened to 1124 pixels to
                // make room.
                if (prix_trouvé)
                {
                    ultraGrid1.DisplayLayout.Bands[0].Columns["Prix majo"].Hidden = false;
                    Width = 1124;
                }
                //******fin prix majo
            }
            catch (Exception ex)
            {
                // A failure such as a missing family row or a non-numeric cell is logged with the
                // company name and Program.maj, and cells already written for this row keep their
                // value.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Affichage des prix pour majoration ardèchoise
        /// </summary>
        private void ChercherMajoEnsemble()
        {
            try
            {
                // Checked here as well, so the loop is not entered when the option is off.
                if (!societe_parametres.FormParamsDivers.vente_col_prix_majo)
                    return;
                // Only rows that pass the current filter and are not group-by rows are processed,
                // so each search re-evaluates prices for the rows it shows.
                foreach (UltraGridRow row in ultraGrid1.Rows.GetFilteredInNonGroupByRows())
                {
                    // The row's Index is passed, and ChercherMajo looks the row up again in
                    // ultraGrid1.Rows.
                    ChercherMajo(row.Index);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion




        // En vente la requete doit renvoyer le stock que l'on teste
        /// <summary>
        /// en vente le stock peut etre theorique
        /// </summary>
        /// <param name="art_id"></param>
        /// <param name="ref_id"></param>
        /// <param name="stock"></param>
        /// <param name="ag_id"></param>
        /// <returns></returns>
        private decimal Evaluer_stock(int art_id, int ref_id, int stock, int ag_id)
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // Stays 0 when no matching row exists.
                decimal sa_qte = 0;
                // ref_id 0 stands for the article without a reference, matched as a row whose
                // ra_id is null.
                if (ref_id == 0)
                {
                    // The quantity is read from rech_article already loaded in the dataset, not
                    // queried from the database; with several matches the first one is used.
                    if (gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock + " and art_id=" + art_id + " and ra_id is null").Length > 0)
                        sa_qte = Convert.ToDecimal(gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock + " and art_id=" + art_id + " and ra_id is null")[0]["sa_qte"]);
                }
                else
                {
                    // With a reference, the row must carry that ra_id.
                    if (gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock + " and art_id=" + art_id + " and ra_id=" + ref_id).Length > 0)
                        sa_qte = Convert.ToDecimal(gestion_commercialeDataSet1.rech_article.Select("sa_stock=" + stock + " and art_id=" + art_id + " and ra_id=" + ref_id)[0]["sa_qte"]);
                }
                return sa_qte;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
                // Errors are logged and reported to the caller as a zero stock.
                return 0;
            }
        }

        /// <summary>
        /// Gestion de la recherche par filtre.
        /// </summary>
        /// <param name="message"></param>
        public void Trier(bool message)
        {
            try
            {
                // The searched text is kept in texteRech before any check.
                texteRech = rech_ultraTextEditor.Text;
                string texte = "";
                // The text is placed inside single quotes in the filter expression, so an
                // apostrophe would break it; the search stops with a message.
                if (rech_ultraTextEditor.Text.Contains("'"))
                {
                    MessageBox.Show("Le mot recherché ne doit pas contenir de ' !");
                    return;
                }
                // Restricts rows to the sales stock when _par_stock is set.
                if (_par_stock)
                    texte += " sa_stock=" + Class_params.stock_vente_id + " and ";

                // Prefix match on the label, so "pul" finds "pull laine"; when _actif is set only
                // active articles are kept.
                if (_actif)
                {
                    texte += " (art_actif='O' and art_libelle like '" +
                        rech_ultraTextEditor.Text + "%' )";
                }
                else
                    texte += " ( art_libelle like '" +
                        rech_ultraTextEditor.Text + "%') ";
                // Also accepts active articles whose reference starts with the text.
                texte += " or ( ra_ref like '" + rech_ultraTextEditor.Text + "%'  and art_actif='O' ) ";
                int n;
                // When rech_par_id is set and the trimmed text parses as an integer, the article
                // with that id is accepted too.
                if (rech_par_id && int.TryParse(rech_ultraTextEditor.Text.Trim(), out n))
                    texte += " or art_id=" + rech_ultraTextEditor.Text.Trim();
                // _ardp keeps only articles of type 'A'.
                if (_ardp)
                    texte += " and art_type='A'";


                // When dt_fam_exclue_rech has rows, articles of type 'z' are excluded.
                if (dt_fam_exclue_rech.Rows.Count > 0)
                    texte += " and art_type<>'z'";
                // Setting Filter refilters the bound grid, and the surcharged prices are then
                // recomputed for the rows now visible.
                rechvetementBindingSource.Filter = texte;
                ChercherMajoEnsemble();
                // The first result is activated and selected so that keyboard actions and
                // Valider_art act on it.
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }
                else
                {
                    //pas de resultat
                    if (!rech_ultraTextEditor.Text.Contains("*"))
                    {
                        // With no result and no '*' in the text, a multi-word search is retried
                        // with each word matched anywhere in the label.
                        string[] separator = new string[] { " " };
                        string[] t = rech_ultraTextEditor.Text.Split(separator, StringSplitOptions.None);
                        // A single-word search is not retried.
                        if (t.Length > 1)
                        {
                            string req = "";
                            foreach (string str in t)
                                if (str.Trim().Length > 0)
                                {
                                    // Blank pieces from repeated spaces are skipped, so "pull
                                    // laine" gives art_libelle like '%pull%' and art_libelle like
                                    // '%laine%'.
                                    if (req.Trim().Length > 0)
                                        req += " and art_libelle like ";
                                    req += "'%" + str + "%'";
                                }
                            texte = "";
                            if (_par_stock)
                                texte += " sa_stock=" + Class_params.stock_vente_id + " and ";

                            // Same stock, active, type and exclusion conditions as the first
                            // filter, but without the reference or id alternatives.
                            if (_actif)
                            {
                                if (req.Length == 0)
                                    texte += " art_actif='O' ";
                                else
                                    texte += " art_actif='O' and art_libelle like " +
                                        req;
                            }
                            else if (req.Length > 0)
                                texte += " art_libelle like " + req;
                            if (_ardp)
                                texte += " and art_type='A'";
                            if (dt_fam_exclue_rech.Rows.Count > 0)
                                texte += " and art_type<>'z'";

                            rechvetementBindingSource.Filter = texte;
                        }
                    }
                    // The not-found message needs message to be true, a non-blank text, and a text
                    // different from caisse.Form_vente.st_test.
                    if (message && rech_ultraTextEditor.Text.Trim().Length > 0 && rech_ultraTextEditor.Text != caisse.Form_vente.st_test)
                        MessageBox.Show("La référence recherchée n'existe pas ! :" + rech_ultraTextEditor.Text);
                }
                // Optional second-stock column, filled when the divers parameter asks for two
                // stocks.
                if (societe_parametres.FormParamsDivers.vente_affiche_2_stocks)
                {
                    // dtstock2 is loaded from stock_article for stock 2 only while it is empty,
                    // and then reused by later searches.
                    if (dtstock2.Rows.Count == 0)
                    {
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        dtstock2 = new DataTable();
                        bd.Cmd.CommandText = "select * from stock_article where sa_stock=2";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtstock2);
                    }
                    // Each grid row with a match gets its stock 2 quantity rounded to a whole
                    // number with Math.Round's default to-even rule, so 2.5 becomes 2; rows with
                    // no match keep their value.
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (dtstock2.Select("sa_art=" + row.Cells["art_id"].Text).Length > 0)
                            row.Cells["stock_2"].Value =
                                Math.Round(Convert.ToDecimal(dtstock2.Select("sa_art=" + row.Cells["art_id"].Text)[0]["sa_qte"]), 0);
                    }
                }
                // calcul du stock 1 par 1 comme dans la caisse
                if (!stock_chargé
                    && ultraGrid1.Rows.FilteredInRowCount < 20)
                    foreach (UltraGridRow row in ultraGrid1.Rows.GetFilteredInNonGroupByRows())
                    {
                        // Only empty sa_qte cells are computed, one
                        // ClassArticle.DetailStockArticle call each on the sales stock, and only
                        // when stock_chargé is false and fewer than 20 rows are visible, which
                        // caps the calls at 19.
                        if (row.Cells["sa_qte"].Text.Trim().Length == 0)
                            row.Cells["sa_qte"].Value =
                                ClassArticle.DetailStockArticle(Convert.ToInt32(row.Cells["art_id"].Value),
                                 Class_params.stock_vente_id, null);
                    }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }


        /// <summary>
        ///¨Pour remontée des réferences client, le trie est différend
        ///Attention , plusieurs réferences dans la table gestion_comm.reference, si vente
        ///l'etre d'intersect ne renvoit plus une seule response, il a fallu utilser le distinct pour le corriger
        ///on peu recevoir "" pour remise à zero
        /// </summary>
        public void Trier_2()
        {
            try
            {
                // Same apostrophe check as Trier, for the same quoting reason.
                if (rech_ultraTextEditor.Text.Contains("'"))
                {
                    MessageBox.Show("Le mot recherché ne doit pas contenir de ' !");
                    return;
                }
                // First pass: label prefix match only, with no reference or id alternative.
                string filter = "";
                if (_par_stock)
                    filter += " sa_stock=" + Class_params.stock_vente_id + " and ";

                if (_actif)
                {
                    filter += " art_actif='O' and art_libelle like '" + rech_ultraTextEditor.Text + "%'";
                }
                else
                    filter += " art_libelle like '" + rech_ultraTextEditor.Text + "%'";
                if (_ardp)
                    filter += " and art_type='A'";

                if (dt_fam_exclue_rech.Rows.Count > 0)
                    filter += " and art_type<>'z'";

                rechvetementBindingSource.Filter = filter;
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }
                else if (gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + rech_ultraTextEditor.Text + "'").Length > 0)
                {
                    // When no label matches, the text is tried as an exact reference in
                    // ref_article, such as a scanned code, and its article id replaces the label
                    // filter.
                    int ra_art = Convert.ToInt32(gestion_commercialeDataSet1.ref_article.Select("ra_ref='" + rech_ultraTextEditor.Text + "'")[0]["ra_art"]);
                    filter = "";
                    if (_par_stock)
                        filter += " sa_stock=" + Class_params.stock_vente_id + " and ";

                    if (_actif)
                    {
                        filter += " art_actif='O' and art_id=" + ra_art.ToString();
                    }
                    else
                        filter += " art_id=" + ra_art.ToString();
                    if (_ardp)
                        filter += " and art_type='A'";

                    rechvetementBindingSource.Filter = filter;
                    // Prices are computed and, if the article is visible, it is validated at once,
                    // which hands it back to the caller.
                    ChercherMajoEnsemble();
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        ultraGrid1.Rows[0].Activate();
                        ultraGrid1.Rows[0].Selected = true;
                        Valider_art();
                    }
                    else if (_menu > 0)
                        MessageBox.Show("L'article que vous scannez ne fait pas partie de cette rubrique !");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #region affichage stock et recherche d'un stock


        /// <summary>
        /// Recherche par id, pour la caisse
        /// </summary>
        public void ChercherId()
        {
            try
            {
                int n;
                // The id must parse as an integer, which also keeps the filter expression numeric.
                if (!int.TryParse(id_ultraTextEditor1.Text, out n))
                {
                    MessageBox.Show("Vous devez entrer un nombre !");
                    return;
                }
                // The id filter does not add the _par_stock, _actif or type conditions used by the
                // text searches.
                string filter = " art_id=" + id_ultraTextEditor1.Text;
                rechvetementBindingSource.Filter = filter;
                ChercherMajoEnsemble();
                if (ultraGrid1.Rows.Count > 0)
                {
                    ultraGrid1.Rows[0].Activate();
                    ultraGrid1.Rows[0].Selected = true;
                }
                // Same cached second-stock fill as in Trier.
                if (societe_parametres.FormParamsDivers.vente_affiche_2_stocks)
                {
                    if (dtstock2.Rows.Count == 0)
                    {
                        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        dtstock2 = new DataTable();
                        bd.Cmd.CommandText = "select * from stock_article where sa_stock=2";
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(dtstock2);
                    }
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (dtstock2.Select("sa_art=" + row.Cells["art_id"].Text).Length > 0)
                            row.Cells["stock_2"].Value =
                                Math.Round(Convert.ToDecimal(dtstock2.Select("sa_art=" + row.Cells["art_id"].Text)[0]["sa_qte"]), 0);
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        /// <summary>
        /// Validation de l'article
        /// </summary>
        private void Valider_art()
        {
            try
            {
                // Validation needs rows, row-select clicking (which DateControle restores) and an
                // active row in band 0, so a child row from the multi-band view is not taken.
                if (ultraGrid1.Rows.Count > 0
                    && ultraGrid1.DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect
                    && ultraGrid1.ActiveRow.Band.Index == 0)
                {
                    if (ultraGrid1.ActiveRow == null)
                        MessageBox.Show("valider_art : on devrait forcement avoir un element actif");
                    else
                    {
                        // The active row is copied into the form's fields for the caller: id, a
                        // ClassArticle for it, label, cost price, type, quantity, reference and
                        // reference id.
                        art_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["art_id"].Value);
                        artsel = new ClassArticle(art_id, false, null);
                        libelle = ultraGrid1.ActiveRow.Cells["art_libelle"].Value.ToString();
                        // An empty cost price becomes 0.
                        if (ultraGrid1.ActiveRow.Cells["art_pruht"].Value.ToString().Trim() != "")
                            pruht = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["art_pruht"].Value.ToString());
                        else
                            pruht = 0;
                        type = ultraGrid1.ActiveRow.Cells["art_type"].Value.ToString();
                        // A null quantity leaves qte at its previous value.
                        if (ultraGrid1.ActiveRow.Cells["sa_qte"].Value != DBNull.Value)
                            qte = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["sa_qte"].Value);
                        if (ultraGrid1.ActiveRow.Cells["ra_ref"].Value.ToString().Trim() == "")
                            reference = "";

                        else
                            reference = ultraGrid1.ActiveRow.Cells["ra_ref"].Value.ToString();
                        // A row without a reference gives ra_id 0.
                        if (ultraGrid1.ActiveRow.Cells["ra_id"].Value != null &&
                            ultraGrid1.ActiveRow.Cells["ra_id"].Value != DBNull.Value)
                            ra_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["ra_id"].Value);
                        else
                            ra_id = 0;

                        // When both _menu and _rubrique are positive, the row's TTC price is kept
                        // as surcout.
                        if (_menu > 0 && _rubrique > 0)
                        {
                            surcout = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["art_puvttc"].Value);
                        }

                        // Setting DialogResult closes the form when it is shown modally, and the
                        // caller then reads the fields set above.
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Switches the grid between the flat article list and a view that also shows the control
        /// dates as a child band.
        /// </summary>
        private void DateControle()
        {
            try
            {
                // From the flat view it loads the active control dates, switches to multi-band,
                // expands the rows and shows the label.
                if (ultraGrid1.DisplayLayout.ViewStyle == ViewStyle.SingleBand)
                {
                    dateControleStockTableAdapter.FillByActif(gestion_commercialeDataSet1.DateControleStock);
                    ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
                    ultraGrid1.Rows.ExpandAll(false);
                    dateControleultraLabel1.Visible = true;
                }
                else
                {
                    // Back in the flat view, clicking is reset to row selection, which Valider_art
                    // requires.
                    ultraGrid1.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
                    ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                }
            }
            catch (Exception ex)
            {
                // Errors are logged like everywhere else in this form and the view is left as it
                // was at the point of failure.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
