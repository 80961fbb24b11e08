/*
 * Maps a cash register and sub-register pair recorded in degraded mode onto a register and
 * sub-register of the main database, inserting a new sous_caisse row when no existing one is kept.
 * DefinirCaisseSousCaisse first consults tab_map_caisse_sous_caisse, so each degraded pair is
 * prompted for or inserted at most once per form instance once it is cached. After that it
 * branches on whether the register equals dern_caisse and on Class_params.option_sous_caisse.
 * Matching reads in-memory rows of dt_sous_caisse_deg on the degraded side and of dt_sous_caisse
 * and dt_caisse on the current side. New sub-registers go through the ClassBD command, and any
 * exception is logged and turned into a return of -1.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.societe_parametres;
using System;
using System.Collections;
using System.Data;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_maj_degrade : System.Windows.Forms.Form
    {
        /// <summary>
        /// Register number compared with the caisse argument. When they are equal, the degraded
        /// pair stays on the same register and only the sub-register is resolved; otherwise the
        /// current register is looked up in dt_caisse.
        /// </summary>
        int dern_caisse;
        /// <summary>
        /// Current registers, filtered on cais_fin, cais_util_clot, cais_arrete, cais_id and
        /// cais_date_cloture when the degraded register is not dern_caisse.
        /// </summary>
        DataTable dt_caisse = new DataTable();
        /// <summary>
        /// Current sub-registers (sc_caisse, sc_id, sc_util, sc_hdeb, sc_libelle) offered to the
        /// user as merge candidates for a degraded sub-register whose control flag is "D".
        /// </summary>
        DataTable dt_sous_caisse = new DataTable();
        /// <summary>
        /// Set to false after the first "no degraded sub-register" message, so that warning appears
        /// only once even though its path runs again on every call.
        /// </summary>
        bool messpassoucaisse = true;
        /// <summary>
        /// Cache keyed by the degraded "caisse;soucaisse" and valued by the chosen
        /// "caisse;sous_caisse", for example "3;7" mapped to "3;9". A value with an empty second
        /// part such as "3;" means no sub-register. Every Add is guarded by ContainsKey because
        /// Hashtable.Add throws on a duplicate key.
        /// </summary>
        Hashtable tab_map_caisse_sous_caisse = new Hashtable();
        /// <summary>
        /// Returns the register to use and passes the sub-register through sous_caisse, or returns
        /// -1 on any exception. Whenever sub-registers are enabled and dt_sous_caisse_deg is not
        /// empty, that table must hold the row for (caisse, soucaisse), because several paths index
        /// Select(...)[0]; a missing row throws and ends in -1.
        /// </summary>
        int DefinirCaisseSousCaisse(DateTime date, out int sous_caisse, int caisse, int soucaisse, ClassBD bd, int util, DataTable dt_sous_caisse_deg)
        {
            // Both results start at -1, and sous_caisse keeps that value whenever sub-registers
            // are disabled.
            int caisse_trouvee = -1;
            sous_caisse = -1;
            try
            {


                //calcul optimisé
                string clef_tab_map = caisse + ";" + soucaisse;
                // Cache hit: a pair resolved earlier returns the same answer without a new prompt
                // or insert.
                if (tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                {
                    string[] caisse_sous_caisse = tab_map_caisse_sous_caisse[clef_tab_map].ToString().Split(new char[] { ';' });
                    caisse_trouvee = Convert.ToInt32(caisse_sous_caisse[0]);
                    // A cached "5;2" gives register 5 and sub-register 2. A cached "5;" splits
                    // into "5" and "", so sous_caisse stays -1.
                    if (caisse_sous_caisse[1].Trim().Length > 0)
                    {
                        sous_caisse = Convert.ToInt32(caisse_sous_caisse[1]);
                    }

                    return caisse_trouvee;
                }
                else
                {

                    if (caisse == dern_caisse)
                    {
                        // Sub-registers count as enabled when the option is neither "N" nor blank.
                        // Otherwise the else branch below keeps the degraded pair unchanged.
                        if (Class_params.option_sous_caisse != "N" && Class_params.option_sous_caisse.Trim() != "")
                        {
                            //où on doit rattracher sous_caisse

                            if (dt_sous_caisse_deg.Rows.Count == 0)
                            {
                                if (messpassoucaisse)
                                {
                                    System.Windows.Forms.MessageBox.Show("Pas de sous caisse trouvée en dégradé , la sous caisse par défaut sera la 1");
                                    messpassoucaisse = false;
                                }
                                // With no degraded sub-register rows, the result falls back to
                                // sub-register 1 on the same register. Nothing is cached here, so
                                // this path runs again on every call.
                                sous_caisse = 1;
                                caisse_trouvee = caisse;
                                return caisse_trouvee;
                            }
                            //on tente de bien attribuer les vcs dégradés
                            //on cherche les informations sur la sous caisse d'origine lors du dégradé
                            if (dt_sous_caisse_deg.Select("sc_caisse=" + caisse + " and sc_id = " + soucaisse)[0]["sc_controle"].ToString().Trim() != "D")
                            {
                                // The degraded row's sc_controle, trimmed, is not "D", so the pair
                                // is kept exactly as recorded and cached as an identity mapping.
                                if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                                {
                                    tab_map_caisse_sous_caisse.Add(clef_tab_map, clef_tab_map);
                                }
                                caisse_trouvee = caisse;
                                sous_caisse = soucaisse;
                                return caisse_trouvee;
                            }
                            else
                            {
                                // For a "D" row, the user is asked to merge only when
                                // FormParamsDivers.vente_quest_fusion_sc is true. When that flag
                                // is false, when no candidate exists, or when every prompt is
                                // answered No, control reaches the creation code below.
                                if (FormParamsDivers.vente_quest_fusion_sc == true)
                                {
                                    // User, start time and label of the degraded row are read once
                                    // and reused in the text of every merge prompt.
                                    DataRow ligne_deg = dt_sous_caisse_deg.Select("sc_caisse=" + caisse + " and sc_id = " + soucaisse)[0];
                                    int util_trouve = Convert.ToInt32(ligne_deg["sc_util"]);
                                    DateTime date_trouve = Convert.ToDateTime(ligne_deg["sc_hdeb"]);
                                    string libelle_deg = ligne_deg["sc_libelle"].ToString().Trim();
                                    string mess = "La sous caisse " + soucaisse + " (caisse " + caisse + " ) " + libelle_deg + " debutée le " + date_trouve.ToShortDateString() + " à " + date_trouve.ToShortTimeString() + " en mode dégradé ";

                                    //on cherche dans les sous caisses actuelles si il n'y en a pas une avec légèrement un jour plus tôt mais qui appartient au même utilisateur que celle en dégradée
                                    if (dt_sous_caisse.Select("sc_caisse=" + caisse).Length != 0)
                                    {

                                        // Candidates are picked in three ways. The first is a
                                        // single current sub-register of this register owned by
                                        // the degraded user. The second is every sub-register of
                                        // this register with that user, highest sc_id first. The
                                        // third is every sub-register of the register, highest
                                        // sc_id first. A lone row owned by another user fails the
                                        // first two tests and lands in the third.
                                        if (dt_sous_caisse.Select("sc_caisse=" + caisse).Length == 1 && dt_sous_caisse.Select("sc_caisse=" + caisse)[0]["sc_util"].ToString() == util_trouve.ToString())
                                        {
                                            //si une seule sous caisse pour l'instant.. on vérifie si elle n'est pas dans les temps quand même
                                            DataRow ligne_absence = dt_sous_caisse.Select("sc_caisse=" + caisse)[0];
                                            int util_trouve_absence = Convert.ToInt32(ligne_absence["sc_util"]);
                                            DateTime date_trouve_absence = Convert.ToDateTime(ligne_absence["sc_hdeb"]);
                                            int soucaisse_absence = Convert.ToInt32(ligne_absence["sc_id"]);
                                            string libelle_absence = ligne_absence["sc_libelle"].ToString().Trim();
                                            string clef = caisse + ";" + soucaisse_absence;
                                            string mess_absence = "la sous caisse " + soucaisse_absence + libelle_absence + " debutée le " + date_trouve_absence.ToShortDateString() + " à " + date_trouve_absence.ToShortTimeString();
                                            // Yes maps the degraded pair onto this existing
                                            // sub-register and caches the mapping. No falls
                                            // through to the creation code.
                                            if (System.Windows.Forms.MessageBox.Show(mess + "\ncorrespond elle à " + mess_absence + " ?\nSi non une autre sous caisse va être créée...", "CONFIRMATION FUSION SOUS CAISSE", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                            {
                                                if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                                                {
                                                    tab_map_caisse_sous_caisse.Add(clef_tab_map, clef);
                                                }
                                                caisse_trouvee = caisse;
                                                sous_caisse = soucaisse_absence;
                                                return caisse_trouvee;
                                            }

                                        }
                                        else if (dt_sous_caisse.Select("sc_caisse=" + caisse + " and sc_util=" + util_trouve).Length != 0)
                                        {
                                            //on cherche dans les sous caisses de la caisse et du user s'il n'y en aurait pas une plus ancienne qui correspondrait..
                                            foreach (DataRow ligne in dt_sous_caisse.Select("sc_caisse=" + caisse + " and sc_util=" + util_trouve, "sc_id desc"))
                                            {
                                                int util_trouve_2 = Convert.ToInt32(ligne["sc_util"]);
                                                DateTime date_trouve_2 = Convert.ToDateTime(ligne["sc_hdeb"]);
                                                int soucaisse_trouve_2 = Convert.ToInt32(ligne["sc_id"]);
                                                string libelle_trouve_2 = ligne["sc_libelle"].ToString().Trim();
                                                string clef = caisse + ";" + soucaisse_trouve_2;
                                                string mess_2 = "la sous caisse " + soucaisse_trouve_2 + " " + libelle_trouve_2 + " debutée le " + date_trouve_2.ToShortDateString() + " à " + date_trouve_2.ToShortTimeString();
                                                // The first Yes ends the loop with that
                                                // sub-register. Answering No to every row leaves the
                                                // loop and creates a new one.
                                                if (System.Windows.Forms.MessageBox.Show(mess + "\ncorrespond elle à " + mess_2 + " ?\nSi non une autre sous caisse va être créée...", "CONFIRMATION FUSION SOUS CAISSE", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                                                    {
                                                        tab_map_caisse_sous_caisse.Add(clef_tab_map, clef);
                                                    }
                                                    caisse_trouvee = caisse;
                                                    sous_caisse = soucaisse_trouve_2;
                                                    return caisse_trouvee;
                                                }
                                            }
                                        }
                                        //à défaut de trouver on va à celle qui est la plus récente pour l'instant...
                                        else
                                        {
                                            // This fallback ignores the owner and offers every
                                            // sub-register of the register.
                                            foreach (DataRow ligne in dt_sous_caisse.Select("sc_caisse=" + caisse, "sc_id desc"))
                                            {
                                                int util_trouve_3 = Convert.ToInt32(ligne["sc_util"]);
                                                DateTime date_trouve_3 = Convert.ToDateTime(ligne["sc_hdeb"]);
                                                int soucaisse_trouve_3 = Convert.ToInt32(ligne["sc_id"]);
                                                string libelle_trouve_3 = ligne["sc_libelle"].ToString().Trim();
                                                string clef = caisse + ";" + soucaisse_trouve_3;
                                                string mess_2 = "la sous caisse " + soucaisse_trouve_3 + libelle_trouve_3 + " debutée le " + date_trouve_3.ToShortDateString() + " à " + date_trouve_3.ToShortTimeString();
                                                if (System.Windows.Forms.MessageBox.Show(mess + "\ncorrespond elle à " + mess_2 + " ?\nSi non une autre sous caisse va être créée...", "CONFIRMATION FUSION SOUS CAISSE", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                                                {
                                                    if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                                                    {
                                                        tab_map_caisse_sous_caisse.Add(clef_tab_map, clef);
                                                    }
                                                    caisse_trouvee = caisse;
                                                    sous_caisse = soucaisse_trouve_3;
                                                    return caisse_trouvee;
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            //on crée si on a pas trouvé...
                            bd.Cmd.CommandText = "select case when max(sc_id) is null then 0 else  max(sc_id) end as scmax from sous_caisse where sc_caisse=@caisse ";
                            // The new sc_id is the register's highest sc_id plus one. The CASE
                            // turns a null max into 0, so an empty register gets 1 and a max of 4
                            // gives 5.
                            bd.AjouterParam("@caisse", caisse);

                            DataTable dt = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt);

                            int scmax = Convert.ToInt32(dt.Rows[0]["scmax"]) + 1;

                            // The mapping is cached before the insert runs, so it stays in place
                            // even if the insert throws and the call returns -1.
                            if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                            {
                                tab_map_caisse_sous_caisse.Add(clef_tab_map, caisse + ";" + scmax);
                            }

                            // IF NOT EXISTS skips the insert when the (register, scmax) row
                            // already exists. In that case sous_caisse still takes scmax.
                            bd.Cmd.CommandText = " if not exists (select sc_caisse from sous_caisse where sc_caisse=@sc_caisse and sc_id=@sc_sous_caisse)" +
                                                 " insert into sous_caisse " +
                                                 " (sc_caisse,sc_id,sc_util,sc_hdeb,sc_libelle) " +
                                                 " values (@sc_caisse,@sc_sous_caisse,@sc_util,@sc_date,@sc_libelle)";

                            // The new row copies sc_util, sc_hdeb and sc_libelle from the degraded
                            // row, so the created sub-register keeps the degraded owner, start
                            // time and label.
                            DataRow ligne1 = dt_sous_caisse_deg.Select("sc_caisse=" + caisse + " and sc_id=" + soucaisse)[0];

                            bd.AjouterParam("@sc_caisse", caisse);
                            bd.AjouterParam("@sc_sous_caisse", scmax);
                            bd.AjouterParam("@sc_util", ligne1["sc_util"]);
                            bd.AjouterParam("@sc_date", ligne1["sc_hdeb"]);
                            bd.AjouterParam("@sc_libelle", ligne1["sc_libelle"]);
                            bd.Cmd.ExecuteNonQuery();

                            sous_caisse = scmax;
                            caisse_trouvee = caisse;
                        }
                        else
                        {
                            // With sub-registers disabled on the same register, the pair maps to
                            // itself.
                            if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                            {
                                tab_map_caisse_sous_caisse.Add(clef_tab_map, clef_tab_map);
                            }
                            caisse_trouvee = caisse;
                            sous_caisse = soucaisse;
                        }
                        // Reached by both inner branches, creation and the disabled option alike.
                        return caisse_trouvee;
                    }
                    else
                    {

                        //cherche la journee en cours
                        string critere;
                        // In a DataTable filter, AND binds tighter than OR. The filter therefore
                        // matches rows where cais_fin is at or after the date text and
                        // cais_util_clot is null, plus any row whose cais_arrete is null.
                        critere = "cais_fin >='" + date.ToShortDateString() + " " + date.ToLongTimeString() + "' and cais_util_clot is null or cais_arrete is null";
                        // The lowest matching cais_id wins. No match makes [0] throw, so the
                        // method returns -1.
                        caisse_trouvee = Convert.ToInt32(dt_caisse.Select(critere, "cais_id asc")[0]["cais_id"]);
                        // With sub-registers disabled, only the register changes, and the cached
                        // value ends in ";" so later cache hits also give -1.
                        if (Class_params.option_sous_caisse == "N" || Class_params.option_sous_caisse.Trim() == "")
                        {
                            sous_caisse = -1;
                            if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                            {
                                // Cached as for example "8;", so a later hit leaves sous_caisse at
                                // -1.
                                tab_map_caisse_sous_caisse.Add(clef_tab_map, caisse_trouvee + ";");
                            }
                            return caisse_trouvee;
                        }

                        // A non-"D" degraded sub-register is kept as recorded only while its
                        // original register is still open. Otherwise a copy is created under the
                        // register found above.
                        if (dt_sous_caisse_deg.Select("sc_caisse=" + caisse + " and sc_id=" + soucaisse)[0]["sc_controle"].ToString() != "D")
                        {
                            //s'il reste des caisses ouvertes du dernier jour
                            if (dt_caisse.Select("cais_id=" + caisse + " and cais_date_cloture is null").Length != 0)
                            {
                                // The original register, not the one found in dt_caisse, is kept
                                // because it has no cais_date_cloture.
                                caisse_trouvee = caisse;
                                sous_caisse = soucaisse;

                                if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                                {
                                    tab_map_caisse_sous_caisse.Add(clef_tab_map, caisse + ";" + soucaisse);
                                }
                            }
                            else
                            {
                                //sinon on prend la sous caisse trouvée en dégradé si elle est déjà ouverte...
                                //si elle n'est pas ouvert il va falloir la créér
                                bd.Cmd.CommandText = "select case when max(sc_id) is null then 0 else  max(sc_id) end as scmax from sous_caisse where sc_caisse=@caisse ";
                                // Numbering and insertion here use caisse_trouvee, the current
                                // register, while the copied data still comes from the degraded
                                // row of the original register.
                                bd.AjouterParam("@caisse", caisse_trouvee);

                                DataTable dt = new DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dt);

                                // Same numbering as above: max sc_id of caisse_trouvee plus one,
                                // so 0 existing rows give 1.
                                int scmax = Convert.ToInt32(dt.Rows[0]["scmax"]) + 1;

                                if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                                {
                                    tab_map_caisse_sous_caisse.Add(clef_tab_map, caisse_trouvee + ";" + scmax);
                                }

                                // The existence guard matches the insert parameters, so only
                                // (caisse_trouvee, scmax) is checked.
                                bd.Cmd.CommandText = " if not exists (select sc_caisse from sous_caisse where sc_caisse=@sc_caisse and sc_id=@sc_sous_caisse)" +
                                                     " insert into sous_caisse " +
                                                     " (sc_caisse,sc_id,sc_util,sc_hdeb,sc_libelle) " +
                                                     " values (@sc_caisse,@sc_sous_caisse,@sc_util,@sc_date,@sc_libelle)";

                                DataRow ligne1 = dt_sous_caisse_deg.Select("sc_caisse=" + caisse + " and sc_id=" + soucaisse)[0];

                                bd.AjouterParam("@sc_caisse", caisse_trouvee);
                                bd.AjouterParam("@sc_sous_caisse", scmax);
                                bd.AjouterParam("@sc_util", ligne1["sc_util"]);
                                bd.AjouterParam("@sc_date", ligne1["sc_hdeb"]);
                                bd.AjouterParam("@sc_libelle", ligne1["sc_libelle"]);
                                bd.Cmd.ExecuteNonQuery();

                                // caisse_trouvee stays the current register, and sous_caisse
                                // becomes the freshly numbered one.
                                sous_caisse = scmax;

                            }

                        }
                        else
                        {
                            //où on doit forcéeement créer une sous caisse comme on ne sait pas si elle est identique a une déjà existante...
                            bd.Cmd.CommandText = "select case when max(sc_id) is null then 0 else  max(sc_id) end as scmax from sous_caisse where sc_caisse=@caisse ";
                            // A "D" degraded sub-register on another register always gets a new
                            // sub-register under caisse_trouvee, with no merge prompt.
                            bd.AjouterParam("@caisse", caisse_trouvee);
                            DataTable dt = new DataTable();
                            bd.DataAdapter.SelectCommand = bd.Cmd;
                            bd.DataAdapter.Fill(dt);

                            // For example, if caisse_trouvee already has sub-registers 1 to 3, the
                            // new one is 4.
                            int scmax = Convert.ToInt32(dt.Rows[0]["scmax"]) + 1;

                            if (!tab_map_caisse_sous_caisse.ContainsKey(clef_tab_map))
                            {
                                tab_map_caisse_sous_caisse.Add(clef_tab_map, caisse_trouvee + ";" + scmax);
                            }

                            // Same guarded insert as the other creation paths, copying owner,
                            // start and label from the degraded row.
                            bd.Cmd.CommandText = " if not exists ( select sc_caisse from sous_caisse where sc_caisse=@sc_caisse and sc_id=@sc_sous_caisse)" +
                                                 " insert into sous_caisse " +
                                                 " (sc_caisse,sc_id,sc_util,sc_hdeb,sc_libelle) " +
                                                 " values (@sc_caisse,@sc_sous_caisse,@sc_util,@sc_date,@sc_libelle)";

                            DataRow ligne1 = dt_sous_caisse_deg.Select("sc_caisse=" + caisse + " and sc_id=" + soucaisse)[0];

                            bd.AjouterParam("@sc_caisse", caisse_trouvee);
                            bd.AjouterParam("@sc_sous_caisse", scmax);
                            bd.AjouterParam("@sc_util", ligne1["sc_util"]);
                            bd.AjouterParam("@sc_date", ligne1["sc_hdeb"]);
                            bd.AjouterParam("@sc_libelle", ligne1["sc_libelle"]);
                            bd.Cmd.ExecuteNonQuery();

                            sous_caisse = scmax;
                        }
                        // Every path of this branch returns the register selected from dt_caisse,
                        // except the open-register case, which overwrote it with the original.
                        return caisse_trouvee;
                    }
                }
            }
            catch (Exception error)
            {
                // The full exception text is logged together with the current company name and
                // Program.maj.
                RecupErreur.ClassErreur.Erreur(error.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Callers must test for -1, because sous_caisse may already hold a value assigned
                // before the failure.
                return -1;
            }
        }
    }
}
