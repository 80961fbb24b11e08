/*
 * Fills the weekly installation agenda grid for the Monday-to-Saturday week that contains a given
 * date. It first works out the Monday. It then sets the captions, date tags and base colours of
 * the six day groups, shading holidays and depot leave days. Next it clears the grid and reads the
 * week's entries from the database as one union of main pose dates, extra pose days and sav_pose
 * visits. Each entry goes into its day's columns, one per row, and rows are added as the busiest
 * day grows. Cells are then coloured by commercial, installer count and visibility, and day
 * headers are flagged when the daily or per-commercial quota is exceeded or reached exactly; the
 * method reads and writes form state shared with the rest of the partial class (lundi, dtpose,
 * holiday lookups, colour fields, conges_depot).
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.GestionCommerciale.habitat;
using BraleZo.GestionCommerciale.societe_parametres;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = Infragistics.Win.UltraWinGrid.ColumnStyle;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormAgendaPose : Form
    {
        /// <summary>
        /// Rebuilds the whole grid for the week of date. Any exception is caught at the end and
        /// reported, and the grid can then be left half filled. Pose dates are later matched to
        /// days by exact DateTime equality, so date must carry no time of day for entries to be
        /// placed; with a time part every day value is shifted and no row matches any column.
        /// </summary>
        private void ChargerSemaine(DateTime date)
        {
            // dbg holds a short trace of the Saturday placement state and is put in front of the
            // error report in the catch block. It stays empty if the failure happens before any
            // Saturday entry is read.
            string dbg = "";
            try
            {
                // Today is only a starting value: the switch below covers all seven DayOfWeek
                // values, so lundi is always reassigned from date. lundi is a field of the form,
                // so the Monday of the displayed week stays available to other members after
                // loading.
                lundi = DateTime.Today;
                // Steps back to the Monday of the week. Sunday counts as the last day of the week
                // that began six days earlier, so a Sunday date shows the preceding
                // Monday-to-Saturday, not the following one. Example: a Thursday gives
                // AddDays(-3), a Sunday gives AddDays(-6).
                switch (date.DayOfWeek)
                {
                    case DayOfWeek.Monday:
                        lundi = date;
                        break;
                    case DayOfWeek.Tuesday:
                        lundi = date.AddDays(-1);
                        break;
                    case DayOfWeek.Wednesday:
                        lundi = date.AddDays(-2);
                        break;
                    case DayOfWeek.Thursday:
                        lundi = date.AddDays(-3);
                        break;
                    case DayOfWeek.Friday:
                        lundi = date.AddDays(-4);
                        break;
                    case DayOfWeek.Saturday:
                        lundi = date.AddDays(-5);
                        break;
                    case DayOfWeek.Sunday:
                        lundi = date.AddDays(-6);
                        break;
                }

                // Only six days are built because the grid has no Sunday group. A row dated on
                // Sunday matches none of the placement branches below and is not shown.
                DateTime mardi = lundi.AddDays(1);
                DateTime mercredi = lundi.AddDays(2);
                DateTime jeudi = lundi.AddDays(3);
                DateTime vendredi = lundi.AddDays(4);
                DateTime samedi = lundi.AddDays(5);

                // The window title shows the Monday-to-Saturday span. In depot leave mode
                // (conges_depot) the same span is labelled as a leave agenda instead, overwriting
                // the first title.
                this.Text = "Agenda de pose du " + lundi.ToShortDateString() + " au " + samedi.ToShortDateString();
                if (conges_depot)
                {
                    this.Text = "Agenda de congés du " + lundi.ToShortDateString() + " au " + samedi.ToShortDateString();
                }
                // Each caption is the fixed day name followed by the day and month, as two digits
                // each separated by a slash, so the header shows which calendar day the column
                // covers.
                ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Caption = "LUNDI " + lundi.ToString("dd/MM");
                ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Caption = "MARDI " + mardi.ToString("dd/MM");
                ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Caption = "MERCREDI " + mercredi.ToString("dd/MM");
                ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Caption = "JEUDI " + jeudi.ToString("dd/MM");
                ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Caption = "VENDREDI " + vendredi.ToString("dd/MM");
                ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Caption = "SAMEDI " + samedi.ToString("dd/MM");

                // The group Tag keeps the actual DateTime of that column, so the day is available
                // from the group object itself and not only as caption text.
                ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Tag = lundi;
                ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Tag = mardi;
                ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Tag = mercredi;
                ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Tag = jeudi;
                ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Tag = vendredi;
                ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Tag = samedi;

                // Columns are attached to day groups by a substring of their key (bc_lun, st_mar,
                // p1_jeu and so on). The six tests are independent ifs, so a key that contains two
                // of the abbreviations ends up in the group of the later test. A key that contains
                // none keeps its current group.
                foreach (UltraGridColumn column in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (column.Key.Contains("lun"))
                        column.Group = ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"];
                    if (column.Key.Contains("mar"))
                        column.Group = ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"];
                    if (column.Key.Contains("mer"))
                        column.Group = ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"];
                    if (column.Key.Contains("jeu"))
                        column.Group = ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"];
                    if (column.Key.Contains("ven"))
                        column.Group = ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"];
                    if (column.Key.Contains("sam"))
                        column.Group = ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"];
                }
                //réinitialisation des groupes
                string[] groupename = { "LUNDI", "MARDI", "MERCREDI", "JEUDI", "VENDREDI", "SAMEDI" };
                // jours is walked in step with the counter i, and Groups[i] is taken by position,
                // not by name. The band's groups must therefore be ordered Monday to Saturday for
                // each date's shading to reach its own column.
                DateTime[] jours = { lundi, mardi, mercredi, jeudi, vendredi, samedi };
                int i = 0;
                foreach (DateTime d in jours)
                {
                    // Each pass first resets the group to the neutral state (no header Tag, white
                    // cells, blue gradient header). Without this, markings from a week shown
                    // earlier would carry over when the method runs again for another week.
                    ultraGrid.DisplayLayout.Bands[0].Groups[i].Header.Tag = null;
                    ultraGrid.DisplayLayout.Bands[0].Groups[i].CellAppearance.BackColor = System.Drawing.Color.White;
                    ultraGrid.DisplayLayout.Bands[0].Groups[i].Header.Appearance.BackColor = System.Drawing.Color.FromArgb(61, 149, 255);
                    ultraGrid.DisplayLayout.Bands[0].Groups[i].Header.Appearance.BackColor2 = System.Drawing.Color.FromArgb(1, 68, 208);
                    foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Groups[i].Columns)
                    {
                        c.CellAppearance.BackColor = System.Drawing.Color.White;
                        c.CellAppearance.BackColor2 = System.Drawing.Color.White;
                    }
                    // A day is shaded as closed when it is a fixed holiday looked up by day and
                    // month (so it recurs every year), a movable holiday looked up with the full
                    // year, or a dtCongesDepot row whose cdh_jour equals the date written with
                    // ToShortDateString.
                    if (jours_feries.ContainsKey(d.ToString("dd/MM")) || jours_feries_mobiles.ContainsKey(d.ToString("dd/MM/yyyy")) ||
                        dtCongesDepot.Select("cdh_jour='" + d.ToShortDateString() + "'").Length > 0)
                    {
                        // The header fades from the closed-day colour to black, and the group and
                        // each of its columns take the closed colour. The later cell pass compares
                        // a column's CellAppearance.BackColor with this same colour to spot
                        // entries booked on a closed day.
                        ultraGrid.DisplayLayout.Bands[0].Groups[i].Header.Appearance.BackColor = couleur_dimanche_ferie_repos;
                        ultraGrid.DisplayLayout.Bands[0].Groups[i].Header.Appearance.BackColor2 = System.Drawing.Color.Black;
                        ultraGrid.DisplayLayout.Bands[0].Groups[i].CellAppearance.BackColor = couleur_dimanche_ferie_repos;
                        foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Groups[i].Columns)
                        {
                            c.CellAppearance.BackColor = couleur_dimanche_ferie_repos;
                            c.CellAppearance.BackColor2 = couleur_dimanche_ferie_repos;
                        }
                        // Only in depot leave mode, a day that is a depot leave day gets further
                        // marking: header Tag C, and the leave colour on the header gradient end
                        // and on every column of the group. Those columns then no longer carry
                        // couleur_dimanche_ferie_repos, so, unless both colours are equal, entries
                        // on such a day are not given the problem colour by the later check.
                        if (conges_depot && dtCongesDepot.Select("cdh_jour='" + d.ToShortDateString() + "'").Length > 0)
                        {
                            ultraGrid.DisplayLayout.Bands[0].Groups[i].Header.Tag = "C";
                            ultraGrid.DisplayLayout.Bands[0].Groups[i].Header.Appearance.BackColor2 = couleur_conge;
                            foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Groups[i].Columns)
                            {
                                c.CellAppearance.BackColor = couleur_conge;
                                c.CellAppearance.BackColor2 = couleur_conge;
                            }
                        }
                    }

                    i++;
                }

                // One list per day collects the ids placed on that day, in query order. A list's
                // length is both the row index of the day's next entry plus one and the input
                // later handed to the quota counters.
                List<int> lstbclun = new List<int>();
                List<int> lstbcmar = new List<int>();
                List<int> lstbcmer = new List<int>();
                List<int> lstbcjeu = new List<int>();
                List<int> lstbcven = new List<int>();
                List<int> lstbcsam = new List<int>();

                // Rows are removed one at a time from the top with the prompt flag off, so no
                // confirmation is asked for each deletion. The loop ends when the grid is empty,
                // and later row indexes start again from zero.
                while (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Rows[0].Delete(false);
                }
                // The connection defaults to the configured catalog and server. When
                // Class_habitat.habitat_center is false, it is replaced by one to the main server
                // address, catalog and instance held in ClassAdresseServeurPrincipal.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                if (!Class_habitat.habitat_center)
                {
                    bd = new ClassBD(Class_var.Get_bd_type(), ClassAdresseServeurPrincipal.Catalogue, ClassAdresseServeurPrincipal.Adresse_ip, ClassAdresseServeurPrincipal.Instance);
                }

                // Colour table for commercials, looked up later by name with DataTable.Select.
                // cca_couleur is read as an integer and turned into a Color with Color.FromArgb.
                DataTable dt_couleur_commercial_agenda = new DataTable();
                bd.Cmd.CommandText = "select cca_commercial,cca_couleur from couleur_commercial_agenda ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_couleur_commercial_agenda);

                // Three sources are stacked with UNION ALL, all aliased to the same column names
                // so a single DataTable holds them. First come orders whose main pose date falls
                // in the week, with jsup L, R or N from icbc_retrait_livr. Then come extra pose
                // days from jour_pose_supplementaire, whose date and installers replace the main
                // ones (jsup O). Last come sav_pose rows, whose sp_id fills bc_id while most order
                // columns are null (jsup S); ordering by pose date then id fixes the top-to-bottom
                // order inside each day.
                bd.Cmd.CommandText = "select bc_id,bc_poste,cci_bc_origine,bc_date,bc_cli, icbc_date_livr  ,p.pers_nom as pers_nom,p.pers_prenom as pers_prenom,p.pers_adr1 as pers_adr1 ,p.pers_adr2 as pers_adr2,p.pers_cpost as pers_cpost,p.pers_bdis as pers_bdis "
                                    + " ,p1.pers_nom as pers_nom1,p1.pers_prenom as pers_prenom1,p1.pers_adr1 as pers_adr11 ,p1.pers_adr2 as pers_adr21,p1.pers_cpost as pers_cpost1,p1.pers_bdis as pers_bdis1  ,p2.pers_nom as pers_nom2,p2.pers_prenom as pers_prenom2,p2.pers_adr1 as pers_adr12 ,p2.pers_adr2 as pers_adr22,p2.pers_cpost as pers_cpost2,p2.pers_bdis as pers_bdis2 ,icbc_poseur_1,icbc_poseur_2,icbc_date_pose,icbc_commercial "
                                    + " ,icbc_date_cotes "
                                    + " , icbc_poseur_3,icbc_poseur_4 "
                                    + " ,icbc_etat_pose,icbc_cloture,icbc_date_valid_cotes,icbc_date_commande_electro,icbc_prise_cote_termine "
                                    + " ,(select top 1 ebp_libelle from  bon_preparation "
                                    + "join etat_bon_preparation on ebp_id=bp_etat and bp_bon_commande= bc_id and ( bp_reliquat is null or bp_reliquat<>'O')) as etat_bon_prep "
                                    + " , vend_libelle as commercial1 , cci_commercial_origine as commercial2 "
                                    + " , case when  icbc_retrait_livr='L' then 'L' when icbc_retrait_livr='R' then 'R' else  'N'  end as jsup "
                                    + ", (select top 1 cp_commentaire from commentaire_pose where cp_bc=bc_id and (cp_ordre is null or cp_ordre=1)) as comm "
                                    + " from bon_commande "
                                    + " join client_credit on bc_cli=cc_id "
                                    + " join personne as p on p.pers_id=cc_pers "
                                    + " join info_compl_bon_commande_habitat on bc_id=icbc_bon "
                                    + " left join personne as p1 on p1.pers_id=icbc_adr_livr "
                                    + " left join client_client_info on cci_bc=bc_id "
                                    + " left join personne as p2 on cci_personne=p2.pers_id  "
                                    + " left join commercial on icbc_commercial=cm_id "
                                    + " left join vendeur on cm_vendeur=vend_id "
                                    + " where  (icbc_date_pose>=@deb and  icbc_date_pose<@fin) "
                                    + " union all "
                                    + "select bc_id,bc_poste,cci_bc_origine,bc_date,bc_cli, icbc_date_livr  ,p.pers_nom as pers_nom,p.pers_prenom as pers_prenom,p.pers_adr1 as pers_adr1 ,p.pers_adr2 as pers_adr2,p.pers_cpost as pers_cpost,p.pers_bdis as pers_bdis "
                                    + " ,p1.pers_nom as pers_nom1,p1.pers_prenom as pers_prenom1,p1.pers_adr1 as pers_adr11 ,p1.pers_adr2 as pers_adr21,p1.pers_cpost as pers_cpost1,p1.pers_bdis as pers_bdis1  ,p2.pers_nom as pers_nom2,p2.pers_prenom as pers_prenom2,p2.pers_adr1 as pers_adr12 ,p2.pers_adr2 as pers_adr22,p2.pers_cpost as pers_cpost2,p2.pers_bdis as pers_bdis2 ,jps_poseur_1 as "
                                   + " icbc_poseur_1,jps_poseur_2 as icbc_poseur_2,jps_date as icbc_date_pose,icbc_commercial "
                                   + " ,icbc_date_cotes "
                                   + " ,jps_poseur_3 as icbc_poseur_3,jps_poseur_4 as icbc_poseur_4 "
                                    + " ,icbc_etat_pose,icbc_cloture,icbc_date_valid_cotes,icbc_date_commande_electro,icbc_prise_cote_termine "
                                    + " ,(select top 1 ebp_libelle from  bon_preparation "
                                    + "join etat_bon_preparation on ebp_id=bp_etat and bp_bon_commande= bc_id and ( bp_reliquat is null or bp_reliquat<>'O')) as etat_bon_prep "
                                   + " , vend_libelle as commercial1 , cci_commercial_origine as commercial2 "
                                   + " ,'O' as jsup "
                                   + ", (select top 1 cp_commentaire from commentaire_pose where cp_bc=bc_id and (cp_ordre is null or cp_ordre=1)) as comm "
                                   + " from bon_commande "
                                   + " join jour_pose_supplementaire on jps_bc=bc_id "
                                   + " join client_credit on bc_cli=cc_id "
                                   + " join personne as p on p.pers_id=cc_pers "
                                   + " join info_compl_bon_commande_habitat on bc_id=icbc_bon "
                                   + " left join personne as p1 on p1.pers_id=icbc_adr_livr "
                                   + " left join client_client_info on cci_bc=bc_id "
                                   + " left join personne as p2 on cci_personne=p2.pers_id  "
                                   + " left join commercial on icbc_commercial=cm_id "
                                   + " left join vendeur on cm_vendeur=vend_id "
                                   + " where  (jps_date>=@deb and  jps_date<@fin) "
                                    + " union all "
                                    + " select  sp_id as bc_id,0 as bc_poste,null as cci_bc_origine,sp_date as bc_date,sp_client as bc_cli,null as  icbc_date_livr  ,p.pers_nom as pers_nom,p.pers_prenom as pers_prenom,p.pers_adr1 as pers_adr1 ,p.pers_adr2 as pers_adr2,p.pers_cpost as pers_cpost,p.pers_bdis as pers_bdis "
                                   + " ,null as pers_nom1,null  as pers_prenom1,null as  pers_adr11 ,null as  pers_adr21,null as  pers_cpost1,null as  pers_bdis1  ,null as pers_nom2,null as pers_prenom2,null as pers_adr12 ,null as pers_adr22,null as pers_cpost2,null as pers_bdis2 ,sp_poseur_1 as "
                                   + " icbc_poseur_1,sp_poseur_2 as icbc_poseur_2,sp_date as icbc_date_pose,null as icbc_commercial "
                                   + " ,null as icbc_date_cotes "
                                   + " , sp_poseur_3 as icbc_poseur_3, sp_poseur_4 as icbc_poseur_4 "
                                    + " ,null as icbc_etat_pose,null as icbc_cloture,null as icbc_date_valid_cotes,null as icbc_date_commande_electro,null as icbc_prise_cote_termine "
                                    + " ,null as  etat_bon_prep "
                                   + " , null as  commercial1 , null as  commercial2 "
                                   + " ,'S' as jsup "
                                   + ", (select top 1 cp_commentaire from commentaire_pose where cp_sav=sp_id and (cp_ordre is null or cp_ordre=1)) as comm "
                                   + " from sav_pose "
                                   + " join client_credit on sp_client=cc_id "
                                   + " join personne as p on p.pers_id=cc_pers  "
                                   + " where  (sp_date>=@deb and  sp_date<@fin) "
                                   + "  order by icbc_date_pose,bc_id  ";
                // The range is half-open, from Monday inclusive to the day after Saturday
                // exclusive, so Saturday at any hour is returned and Sunday is not. Placement
                // below still needs an exact match with one day's DateTime.
                bd.AjouterParam("@deb", lundi);
                DateTime dfin = samedi.AddDays(1);
                bd.AjouterParam("@fin", dfin);
                bd.DataAdapter.SelectCommand = bd.Cmd;
                // dtpose is a form field replaced on each load. It keeps the week's raw rows after
                // the method ends and is passed to both quota counters.
                dtpose = new DataTable();
                bd.DataAdapter.Fill(dtpose);
                foreach (DataRow dr in dtpose.Rows)
                {
                    // The commercial whose colour tints the label cell is the origin commercial
                    // from client_client_info when that value is not blank, otherwise the seller
                    // label joined through commercial and vendeur. Single quotes are doubled
                    // because the name is embedded in a quoted DataTable.Select filter, so a name
                    // with an apostrophe still matches its cca_commercial row.
                    String commercial = dr["commercial1"].ToString();
                    if (dr["commercial2"].ToString().Trim().Length > 0)
                        commercial = dr["commercial2"].ToString().Trim();
                    commercial = commercial.Replace("'", "''");

                    int bc = Convert.ToInt32(dr["bc_id"]);
                    // The displayed name is the account holder's surname and first name. It is
                    // replaced by the person linked through client_client_info whenever that
                    // person's surname is present.
                    string s = dr["pers_nom"].ToString().Trim() + " " + dr["pers_prenom"].ToString().Trim();
                    if (dr["pers_nom2"].ToString().Trim().Length > 0)
                    {
                        s = dr["pers_nom2"].ToString().Trim() + " " + dr["pers_prenom2"].ToString().Trim();
                    }
                    // The cell text is the id, a newline, then the name. A prefix taken from jsup
                    // marks the kind of entry: (S) for sav_pose rows, (R) and (L) from
                    // icbc_retrait_livr, (JSUP) for an extra pose day, and none for N. The same
                    // jsup code is stored later on the bc cell's Tag.
                    string st = bc + "\n" + s;
                    if (dr["jsup"].ToString() == "S")
                        st = "(S) " + bc + "\n" + s;
                    if (dr["jsup"].ToString() == "R")
                        st = "(R) " + bc + "\n" + s;
                    if (dr["jsup"].ToString() == "L")
                        st = "(L) " + bc + "\n" + s;
                    if (dr["jsup"].ToString() == "O")
                        st = "(JSUP) " + bc + "\n" + s;
                    // Decides what text the current site may see. For an order with an origin
                    // number, a non-centre site sees that origin number and the name only when the
                    // order's client is its own Num_client, and st_autre_bon otherwise; the centre
                    // sees st_autre_bon when ClassVar.infoComm is set and the normal text
                    // otherwise. Orders without an origin are replaced by st_autre_bon on every
                    // non-centre site and left unchanged on the centre.
                    if (dr["cci_bc_origine"].ToString().Trim().Length > 0)
                    {
                        if (!Class_habitat.habitat_center)
                        {
                            int idClient = Convert.ToInt32(dr["bc_cli"]);
                            if (ClassAdresseServeurPrincipal.Num_client == idClient)
                            {
                                // The origin value is converted to int, so a non-numeric value
                                // throws and ends the load through the catch block with the grid
                                // partly filled.
                                int numero = Convert.ToInt32(dr["cci_bc_origine"]);
                                st = numero + "\n" + s;
                            }
                            else
                            {
                                st = st_autre_bon;
                            }
                        }
                        else if (ClassVar.infoComm != null)
                        {
                            st = st_autre_bon;
                        }
                    }
                    else if (!Class_habitat.habitat_center)
                    {
                        st = st_autre_bon;
                    }

                    // Each query branch filters on this date, so it is present here. The chain of
                    // exact comparisons below sends a row to at most one day, and a Sunday or
                    // time-bearing value to none.
                    DateTime datepose = Convert.ToDateTime(dr["icbc_date_pose"]);

                    // Placement pattern shared by all six branches: append the id to the day's
                    // list, add one grid row if the list is now longer than the grid, then fill
                    // that day's cells in row Count - 1. Example: Monday has 3 entries and Tuesday
                    // 1. Monday creates rows 0 to 2, and Tuesday's entry goes to row 0 without
                    // adding a row.
                    if (datepose == lundi)
                    {
                        lstbclun.Add(bc);
                        if (lstbclun.Count > ultraGrid.Rows.Count)
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        ultraGrid.Rows[lstbclun.Count - 1].Cells["bc_lun"].Value = bc;
                        ultraGrid.Rows[lstbclun.Count - 1].Cells["st_lun"].Value = st;
                        ultraGrid.Rows[lstbclun.Count - 1].Cells["p1_lun"].Value = dr["icbc_poseur_1"];
                        ultraGrid.Rows[lstbclun.Count - 1].Cells["p2_lun"].Value = dr["icbc_poseur_2"];
                        ultraGrid.Rows[lstbclun.Count - 1].Cells["p3_lun"].Value = dr["icbc_poseur_3"];
                        ultraGrid.Rows[lstbclun.Count - 1].Cells["p4_lun"].Value = dr["icbc_poseur_4"];
                        ultraGrid.Rows[lstbclun.Count - 1].Cells["c_lun"].Value = dr["comm"];
                        // The commercial's colour goes on the gradient end of the label cell only
                        // when a matching cca_commercial row exists. Otherwise the cell keeps
                        // Color.Empty, and the later pass gives it the default pose colour.
                        if (dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'").Length > 0)
                            ultraGrid.Rows[lstbclun.Count - 1].Cells["st_lun"].Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'")[0]["cca_couleur"]));
                        // The jsup code is kept on the id cell's Tag, so the kind of entry can be
                        // read back without parsing the label prefix.
                        ultraGrid.Rows[lstbclun.Count - 1].Cells["bc_lun"].Tag = dr["jsup"].ToString();
                    }
                    else if (datepose == mardi)
                    {
                        lstbcmar.Add(bc);
                        if (lstbcmar.Count > ultraGrid.Rows.Count)
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        ultraGrid.Rows[lstbcmar.Count - 1].Cells["bc_mar"].Value = bc;
                        ultraGrid.Rows[lstbcmar.Count - 1].Cells["st_mar"].Value = st;
                        ultraGrid.Rows[lstbcmar.Count - 1].Cells["p1_mar"].Value = dr["icbc_poseur_1"];
                        ultraGrid.Rows[lstbcmar.Count - 1].Cells["p2_mar"].Value = dr["icbc_poseur_2"];
                        ultraGrid.Rows[lstbcmar.Count - 1].Cells["p3_mar"].Value = dr["icbc_poseur_3"];
                        ultraGrid.Rows[lstbcmar.Count - 1].Cells["p4_mar"].Value = dr["icbc_poseur_4"];
                        ultraGrid.Rows[lstbcmar.Count - 1].Cells["c_mar"].Value = dr["comm"];
                        if (dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'").Length > 0)
                            ultraGrid.Rows[lstbcmar.Count - 1].Cells["st_mar"].Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'")[0]["cca_couleur"]));
                        ultraGrid.Rows[lstbcmar.Count - 1].Cells["bc_mar"].Tag = dr["jsup"].ToString();
                    }
                    else if (datepose == mercredi)
                    {
                        lstbcmer.Add(bc);
                        if (lstbcmer.Count > ultraGrid.Rows.Count)
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        ultraGrid.Rows[lstbcmer.Count - 1].Cells["bc_mer"].Value = bc;
                        ultraGrid.Rows[lstbcmer.Count - 1].Cells["st_mer"].Value = st;
                        ultraGrid.Rows[lstbcmer.Count - 1].Cells["p1_mer"].Value = dr["icbc_poseur_1"];
                        ultraGrid.Rows[lstbcmer.Count - 1].Cells["p2_mer"].Value = dr["icbc_poseur_2"];
                        ultraGrid.Rows[lstbcmer.Count - 1].Cells["p3_mer"].Value = dr["icbc_poseur_3"];
                        ultraGrid.Rows[lstbcmer.Count - 1].Cells["p4_mer"].Value = dr["icbc_poseur_4"];
                        ultraGrid.Rows[lstbcmer.Count - 1].Cells["c_mer"].Value = dr["comm"];
                        if (dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'").Length > 0)
                            ultraGrid.Rows[lstbcmer.Count - 1].Cells["st_mer"].Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'")[0]["cca_couleur"]));
                        ultraGrid.Rows[lstbcmer.Count - 1].Cells["bc_mer"].Tag = dr["jsup"].ToString();
                    }
                    else if (datepose == jeudi)
                    {
                        lstbcjeu.Add(bc);
                        if (lstbcjeu.Count > ultraGrid.Rows.Count)
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        ultraGrid.Rows[lstbcjeu.Count - 1].Cells["bc_jeu"].Value = bc;
                        ultraGrid.Rows[lstbcjeu.Count - 1].Cells["st_jeu"].Value = st;
                        ultraGrid.Rows[lstbcjeu.Count - 1].Cells["p1_jeu"].Value = dr["icbc_poseur_1"];
                        ultraGrid.Rows[lstbcjeu.Count - 1].Cells["p2_jeu"].Value = dr["icbc_poseur_2"];
                        ultraGrid.Rows[lstbcjeu.Count - 1].Cells["p3_jeu"].Value = dr["icbc_poseur_3"];
                        ultraGrid.Rows[lstbcjeu.Count - 1].Cells["p4_jeu"].Value = dr["icbc_poseur_4"];
                        ultraGrid.Rows[lstbcjeu.Count - 1].Cells["c_jeu"].Value = dr["comm"];
                        if (dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'").Length > 0)
                            ultraGrid.Rows[lstbcjeu.Count - 1].Cells["st_jeu"].Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'")[0]["cca_couleur"]));
                        ultraGrid.Rows[lstbcjeu.Count - 1].Cells["bc_jeu"].Tag = dr["jsup"].ToString();
                    }
                    else if (datepose == vendredi)
                    {
                        lstbcven.Add(bc);
                        if (lstbcven.Count > ultraGrid.Rows.Count)
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        ultraGrid.Rows[lstbcven.Count - 1].Cells["bc_ven"].Value = bc;
                        ultraGrid.Rows[lstbcven.Count - 1].Cells["st_ven"].Value = st;
                        ultraGrid.Rows[lstbcven.Count - 1].Cells["p1_ven"].Value = dr["icbc_poseur_1"];
                        ultraGrid.Rows[lstbcven.Count - 1].Cells["p2_ven"].Value = dr["icbc_poseur_2"];
                        ultraGrid.Rows[lstbcven.Count - 1].Cells["p3_ven"].Value = dr["icbc_poseur_3"];
                        ultraGrid.Rows[lstbcven.Count - 1].Cells["p4_ven"].Value = dr["icbc_poseur_4"];
                        ultraGrid.Rows[lstbcven.Count - 1].Cells["c_ven"].Value = dr["comm"];
                        if (dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'").Length > 0)
                            ultraGrid.Rows[lstbcven.Count - 1].Cells["st_ven"].Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'")[0]["cca_couleur"]));
                        ultraGrid.Rows[lstbcven.Count - 1].Cells["bc_ven"].Tag = dr["jsup"].ToString();
                    }
                    else if (datepose == samedi)
                    {
                        // Records the Saturday list size and grid row count before this entry is
                        // placed. If anything fails afterwards, this text heads the error report.
                        dbg = "samedi : List count=" + lstbcsam.Count + " lignes grille : " + ultraGrid.Rows.Count;
                        lstbcsam.Add(bc);
                        if (lstbcsam.Count > ultraGrid.Rows.Count)
                        {
                            ultraGrid.DisplayLayout.Bands[0].AddNew();
                        }
                        ultraGrid.Rows[lstbcsam.Count - 1].Cells["bc_sam"].Value = bc;
                        ultraGrid.Rows[lstbcsam.Count - 1].Cells["st_sam"].Value = st;
                        ultraGrid.Rows[lstbcsam.Count - 1].Cells["p1_sam"].Value = dr["icbc_poseur_1"];
                        ultraGrid.Rows[lstbcsam.Count - 1].Cells["p2_sam"].Value = dr["icbc_poseur_2"];
                        ultraGrid.Rows[lstbcsam.Count - 1].Cells["p3_sam"].Value = dr["icbc_poseur_3"];
                        ultraGrid.Rows[lstbcsam.Count - 1].Cells["p4_sam"].Value = dr["icbc_poseur_4"];
                        ultraGrid.Rows[lstbcsam.Count - 1].Cells["c_sam"].Value = dr["comm"];
                        if (dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'").Length > 0)
                            ultraGrid.Rows[lstbcsam.Count - 1].Cells["st_sam"].Appearance.BackColor2 = Color.FromArgb(Convert.ToInt32(dt_couleur_commercial_agenda.Select("cca_commercial='" + commercial + "'")[0]["cca_couleur"]));
                        ultraGrid.Rows[lstbcsam.Count - 1].Cells["bc_sam"].Tag = dr["jsup"].ToString();
                    }
                }


                // Every column becomes read-only. Label columns also get the edit-button style, so
                // their cells offer a button instead of in-place editing.
                foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Columns)
                {
                    if (c.Key.StartsWith("st"))
                    {
                        c.Style = ColumnStyle.EditButton;
                    }
                    c.CellActivation = Activation.NoEdit;
                }

                // Second pass over the filled grid, cell by cell. A label cell with text gets, in
                // priority order: the problem colour when its column carries the closed-day
                // colour, the forbidden colour when it shows st_autre_bon, and the plain pose
                // colour only if no commercial colour was set earlier.
                foreach (UltraGridRow r in ultraGrid.Rows)
                {
                    foreach (UltraGridColumn c in ultraGrid.DisplayLayout.Bands[0].Columns)
                    {
                        if (c.Key.StartsWith("st_") && r.Cells[c].Text.Trim().Length > 0)
                        {
                            if (r.Cells[c].Column.CellAppearance.BackColor == couleur_dimanche_ferie_repos)
                                r.Cells[c].Appearance.BackColor2 = couleur_probleme;
                            else if (r.Cells[c].Text.Trim() == st_autre_bon)
                                r.Cells[c].Appearance.BackColor2 = coul_cell_interdit;
                            else if (r.Cells[c].Appearance.BackColor2 == Color.Empty)
                            {
                                r.Cells[c].Appearance.BackColor2 = coul_cell_pose;
                            }

                        }
                        // Installer cells are coloured in pairs. When both the first and second
                        // installer are filled, both cells get the two-installer colour; when only
                        // one is filled, both get the one-installer colour. The partner key comes
                        // from swapping p1 and p2, e.g. p1_mer becomes p2_mer. The p2 test below
                        // reaches the same result from the other side, and the third and fourth
                        // installer cells are not coloured.
                        if (c.Key.StartsWith("p1_") && r.Cells[c].Text.Trim().Length > 0)
                        {
                            if (r.Cells[c.Key.Replace("p1", "p2")].Text.Trim().Length > 0)
                            {
                                r.Cells[c].Appearance.BackColor2 = coul_2_poseurs;
                                r.Cells[c.Key.Replace("p1", "p2")].Appearance.BackColor2 = coul_2_poseurs;
                            }
                            else
                            {
                                r.Cells[c].Appearance.BackColor2 = coul_1_poseur;
                                r.Cells[c.Key.Replace("p1", "p2")].Appearance.BackColor2 = coul_1_poseur;
                            }
                        }
                        if (c.Key.StartsWith("p2_") && r.Cells[c].Text.Trim().Length > 0)
                        {
                            if (r.Cells[c.Key.Replace("p2", "p1")].Text.Trim().Length > 0)
                            {
                                r.Cells[c].Appearance.BackColor2 = coul_2_poseurs;
                                r.Cells[c.Key.Replace("p2", "p1")].Appearance.BackColor2 = coul_2_poseurs;
                            }
                            else
                            {
                                r.Cells[c].Appearance.BackColor2 = coul_1_poseur;
                                r.Cells[c.Key.Replace("p2", "p1")].Appearance.BackColor2 = coul_1_poseur;
                            }
                        }

                    }

                }


                // Red marks a day whose count is strictly over a limit; reaching a limit exactly
                // is handled further down with a different colour.
                Color couleur_pleine = System.Drawing.Color.Red;

                // ComptePourQuota counts Monday's entries against dtpose. Going over
                // ag_nb_pose_max_jour gives the day header the red colour and header Tag Q.
                int nbquotalun = ComptePourQuota(lstbclun, dtpose);
                if (nbquotalun > societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    // The chained assignment sets both gradient ends to the same colour, so the
                    // header becomes a flat red and overrides any holiday or leave shading set
                    // earlier.
                    ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Appearance.BackColor = couleur_pleine;
                    ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Tag = "Q";
                }

                int nbquotaluncomm = 0;
                // Users at level 5 are also checked against the per-commercial limit
                // quotacommercial through ComptePourQuotaCommercial, and going over it marks the
                // header the same way. For any other level the commercial count stays 0.
                if (Class_user._niveau == 5)
                {
                    nbquotaluncomm = ComptePourQuotaCommercial(lstbclun, dtpose);
                    if (nbquotaluncomm > quotacommercial)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Appearance.BackColor = couleur_pleine;
                        ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Tag = "Q";
                    }
                }

                // Same two over-limit checks for Tuesday. Wednesday to Saturday follow the
                // identical pattern, each with its own list and group.
                int nbquotamar = ComptePourQuota(lstbcmar, dtpose);
                if (nbquotamar > societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Appearance.BackColor = couleur_pleine;
                    ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Tag = "Q";
                }
                int nbquotamarcomm = 0;
                if (Class_user._niveau == 5)
                {
                    nbquotamarcomm = ComptePourQuotaCommercial(lstbcmar, dtpose);
                    if (nbquotamarcomm > quotacommercial)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Appearance.BackColor = couleur_pleine;
                        ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Tag = "Q";
                    }
                }

                int nbquotamer = ComptePourQuota(lstbcmer, dtpose);
                if (nbquotamer > societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Appearance.BackColor = couleur_pleine;
                    ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Tag = "Q";
                }
                int nbquotamercomm = 0;
                if (Class_user._niveau == 5)
                {
                    nbquotamercomm = ComptePourQuotaCommercial(lstbcmer, dtpose);
                    if (nbquotamercomm > quotacommercial)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Appearance.BackColor = couleur_pleine;
                        ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Tag = "Q";
                    }
                }

                int nbquotajeu = ComptePourQuota(lstbcjeu, dtpose);
                if (nbquotajeu > societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Appearance.BackColor = couleur_pleine;
                    ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Tag = "Q";
                }

                int nbquotajeucomm = 0;
                if (Class_user._niveau == 5)
                {
                    nbquotajeucomm = ComptePourQuotaCommercial(lstbcjeu, dtpose);
                    if (nbquotajeucomm > quotacommercial)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Appearance.BackColor = couleur_pleine;
                        ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Tag = "Q";
                    }
                }

                int nbquotaven = ComptePourQuota(lstbcven, dtpose);
                if (nbquotaven > societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Appearance.BackColor = couleur_pleine;
                    ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Tag = "Q";
                }

                int nbquotavencomm = 0;
                if (Class_user._niveau == 5)
                {
                    nbquotavencomm = ComptePourQuotaCommercial(lstbcven, dtpose);
                    if (nbquotavencomm > quotacommercial)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Appearance.BackColor = couleur_pleine;
                        ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Tag = "Q";
                    }
                }

                int nbquotasam = ComptePourQuota(lstbcsam, dtpose);
                if (nbquotasam > societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Appearance.BackColor = couleur_pleine;
                    ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Tag = "Q";
                }
                int nbquotasamcomm = 0;
                if (Class_user._niveau == 5)
                {
                    nbquotasamcomm = ComptePourQuotaCommercial(lstbcsam, dtpose);
                    if (nbquotasamcomm > quotacommercial)
                    {
                        ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Appearance.BackColor = couleur_pleine;
                        ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Tag = "Q";
                    }
                }
                // Reaching a limit exactly adds a crimson Quota Atteint cell tagged Q in the day's
                // label column and turns the day header black. These checks run after the red
                // marking, so a black header replaces both the red and any closed-day colours.
                string st_max = "Quota Atteint";
                Color co = Color.Crimson;
                Color co_fond = Color.Black;

                if (nbquotalun == societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {

                    // The label goes in the grid's last row. If the day's entries already fill
                    // every row, a row is added first. Otherwise the day's cell in the last row is
                    // still empty, because entries fill from the top, so no entry is overwritten.
                    // Example: 4 rows and Monday with 2 entries puts the label in row 3 and leaves
                    // row 2 blank.
                    if (lstbclun.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_lun";
                    // Written after the colouring pass, so this cell keeps only the background set
                    // here and no pose or commercial colour.
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Appearance.BackColor = co_fond;
                }
                // Tuesday's exact-limit label. The blocks that follow repeat it for Wednesday to
                // Saturday with their own list, label column and group.
                if (nbquotamar == societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    if (lstbcmar.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_mar";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Appearance.BackColor = co_fond;
                }
                if (nbquotamer == societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    if (lstbcmer.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_mer";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Appearance.BackColor = co_fond;
                }

                if (nbquotajeu == societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    if (lstbcjeu.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_jeu";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Appearance.BackColor = co_fond;
                }
                if (nbquotaven == societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    if (lstbcven.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_ven";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Appearance.BackColor = co_fond;
                }
                if (nbquotasam == societe_parametres.FormParamsDivers.ag_nb_pose_max_jour)
                {
                    if (lstbcsam.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_sam";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Appearance.BackColor = co_fond;
                }
                // Per-commercial version of the same labelling. For users not at level 5 the
                // counts were left at 0, so for them these blocks fire only when quotacommercial
                // is 0. If a day reaches both limits exactly, the day's list is now shorter than
                // the grid, so no row is added and the same last-row cell is written again.
                if (nbquotaluncomm == quotacommercial)
                {
                    if (lstbclun.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_lun";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["LUNDI"].Header.Appearance.BackColor = co_fond;
                }
                if (nbquotamarcomm == quotacommercial)
                {
                    if (lstbcmar.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_mar";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["MARDI"].Header.Appearance.BackColor = co_fond;
                }
                if (nbquotamercomm == quotacommercial)
                {
                    if (lstbcmer.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_mer";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["MERCREDI"].Header.Appearance.BackColor = co_fond;
                }

                if (nbquotajeucomm == quotacommercial)
                {
                    if (lstbcjeu.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_jeu";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["JEUDI"].Header.Appearance.BackColor = co_fond;
                }
                if (nbquotavencomm == quotacommercial)
                {
                    if (lstbcven.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_ven";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["VENDREDI"].Header.Appearance.BackColor = co_fond;
                }
                // Saturday is the last per-commercial check. After it the method returns with the
                // grid fully built and coloured.
                if (nbquotasamcomm == quotacommercial)
                {
                    if (lstbcsam.Count == ultraGrid.Rows.Count)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                    }
                    string s = "st_sam";
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Value = st_max;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Appearance.BackColor = co;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells[s].Tag = "Q";
                    ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Appearance.BackColor2 = ultraGrid.DisplayLayout.Bands[0].Groups["SAMEDI"].Header.Appearance.BackColor = co_fond;
                }

            }
            catch (Exception ex)
            {
                // The report joins the Saturday trace and the full exception text and is filed
                // under the current company name with Program.maj. Nothing is rethrown, so the
                // caller sees a normal return even when loading stopped partway.
                string s = dbg + "\n" + ex.ToString();
                ClassErreur.Erreur(s, Class_societe._nom_courant + " " + Program.maj);

            }
        }
    }
}
