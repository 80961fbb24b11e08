/*
 * Finds sale lines whose key occurs more than once and lets the user delete the extra copies.
 * charger runs grouped counts on the vente and vente_stock_fac tables in three sections: keys
 * found exactly twice, exactly three times and more than three times. Each section shows the
 * counts in one grid and the matching full rows in a companion grid. The user selects the rows to
 * drop, by hand or, in the two-row section, with sel, which selects every second row. suppr_2,
 * suppr_3 and suppr_sup3 each rewrite one section in a single transaction: they delete every
 * displayed row, reinsert the unselected ones, then call charger so all grids are reloaded.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_vente_dble : Form
    {

        /// <summary>
        /// Grouped counts of vente keys that occur exactly twice. charger fills it and
        /// vente_ultraGrid shows it. It is a field because suppr_2 checks its row count before
        /// touching the vente table.
        /// </summary>
        System.Data.DataTable dt_ventes = new System.Data.DataTable();
       
        /// <summary>
        /// Grouped counts of vente_stock_fac invoice and article pairs that occur exactly twice.
        /// charger fills it and vsf_ultraGrid1 shows it. suppr_2 checks its row count before
        /// rewriting vente_stock_fac.
        /// </summary>
        System.Data.DataTable dt_vsf = new System.Data.DataTable();



        
        /// <summary>
        /// Builds the controls and passes the finished form to the shared colour routine. The grids
        /// are filled later, by charger from the Load handler.
        /// </summary>
        public Form_vente_dble()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that every control already exists when the whole
            // form is handed over.
            Utilisateur.Class_var.Appliquer_couleur(this);

            MessageBox.Show("Form_vente_double a revoir pour normes !!!");this.Dispose();
        }

        /// <summary>
        /// Reloads all six sections, one after another, through one connection object. Each section
        /// has two steps. First a GROUP BY query with a HAVING on count(1) lists the duplicated
        /// keys. Then an OR-joined, parameterised WHERE clause built from those keys fetches the
        /// full rows for the companion grid. Any exception stops the reload at that point and goes
        /// to the error logger; grids filled before the failure keep their new data.
        /// </summary>
        private void charger()
        {

            try
            {
               



                // Both field tables are reused on every reload. After a deletion, charger runs
                // again, so clearing them first keeps the new counts from being appended to the
                // old rows.
                dt_ventes.Clear();
                dt_vsf.Clear();

                // A new connection object is created on each call, and every query below reuses
                // its single command and parameter collection. The connection is never opened
                // here: DataAdapter.Fill opens a closed connection itself and closes it again
                // afterwards.
                BD.ClassBD connect_locale = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 200);



                // filtre collects the WHERE clause. num_param numbers the parameters so each key
                // gets its own names, for example @bl0 and @art0 for the first row and @fac1 and
                // @art1 for the second.
                string filtre = "";
                int num_param = 0;
                // Groups on invoice, delivery note and article together. A key is listed only when
                // exactly two vente rows share all three values.
                connect_locale.Cmd.CommandText = "select count(1) as nb,v_fac,v_bl,v_art from vente " +
                                                  "group by v_fac,v_bl,v_art having count(1)=2 ";


                // The adapter's select command is the shared command, so whatever CommandText and
                // parameters it holds at Fill time are what run.
                connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                connect_locale.DataAdapter.Fill(dt_ventes);
                // The count grid is bound to the field table. Because the same table object is
                // cleared and refilled, later reloads keep the binding.
                vente_ultraGrid.DataSource = dt_ventes;



                // Without any duplicated key there is nothing to look up, and the detail query is
                // skipped.
                if (dt_ventes.Rows.Count > 0)
                {
                    // Builds one clause per counted key. Example: row 0 has delivery note B7 and
                    // article X, and row 1 has a blank note, invoice F2 and article Y. The result
                    // is " (v_bl=@bl0 and v_art=@art0) or  (v_fac=@fac1 and v_art=@art1)", with
                    // four parameters added.
                    foreach (System.Data.DataRow dw in dt_ventes.Rows)
                    {

                        // " or " is added only when a clause already exists and this row will add
                        // one. A row whose note and invoice are both blank therefore leaves no
                        // dangling operator. A DBNull cell turns into an empty string through
                        // ToString, so it counts as blank.
                        if (filtre.ToString().Trim() != "") if (dw["v_bl"].ToString().Trim() != "" || dw["v_fac"].ToString().Trim() != "") filtre += " or ";

                        // The delivery note takes priority. The invoice is used only when the note
                        // is blank after trimming.
                        if (dw["v_bl"].ToString().Trim() != "")
                        {
                            filtre += " (v_bl=@bl" + num_param + " and v_art=@art" + num_param + ")";
                            connect_locale.AjouterParam("@bl" + num_param, dw["v_bl"]);
                            connect_locale.AjouterParam("@art" + num_param, dw["v_art"]);
                        }
                        else if (dw["v_fac"].ToString().Trim() != "")
                        {
                            filtre += " (v_fac=@fac" + num_param + " and v_art=@art" + num_param + ")";
                            connect_locale.AjouterParam("@fac" + num_param, dw["v_fac"]);
                            connect_locale.AjouterParam("@art" + num_param, dw["v_art"]);
                        }
                        // num_param is incremented even when the row added no clause. The
                        // numbering can skip values, but every parameter name stays unique.
                        num_param++;

                    }

                    // If every counted row had both the note and the invoice blank, filtre is
                    // empty and no detail query is sent.
                    if (filtre.Trim() != "")
                    {
                        // Sorting by note, invoice, article and then quantity places the rows of
                        // one key next to each other. sel relies on that order when it selects
                        // every second row.
                        connect_locale.Cmd.CommandText = "select * from vente where " + filtre + " order by v_bl asc,v_fac asc,v_art asc,v_qte  asc";
                        // A new table is used for each bind, so the detail grid receives a fresh
                        // schema from this query.
                        System.Data.DataTable dt1 = new System.Data.DataTable();
                        connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                        connect_locale.DataAdapter.Fill(dt1);
                        ventes_2_ultraGrid1.DataSource = dt1;

                        // The grid is already bound, so its band and columns exist. Hiding
                        // amounts, tax, payment and bookkeeping columns leaves v_bl, v_fac, v_art
                        // and v_qte in view, plus any column not listed here.
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_pruht"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_tva"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_ht"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_ctva"].Hidden = true;

                        // Descriptive and posting columns are hidden as well. The rows still hold
                        // their values, and suppr_2 reads them from the cells when it reinserts
                        // rows.
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_libelle"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_imput"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_poste"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_modp"].Hidden = true;

                        // Till, user, transfer and date columns are hidden too. Each name must
                        // exist in the vente result, because the grid looks columns up by key.
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_caisse"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_sous_caisse"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_ref"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_famille"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_util"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_transf"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_date"].Hidden = true;
                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_remise"].Hidden = true;

                        ventes_2_ultraGrid1.DisplayLayout.Bands[0].Columns["v_divers"].Hidden = true;
                 


                    }

                }





                //charger stock fac----------------------------------------------------------------------------


                connect_locale.Cmd.CommandText = "select count(1) ,vsf_fac,vsf_art from vente_stock_fac " +
                                                  "group by vsf_fac,vsf_art having count(1)=2 ";


                // The count query for vente_stock_fac groups on invoice and article only, because
                // this table has no delivery note. Its count column has no alias.
                connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                // Fills the field table that suppr_2 later checks with Rows.Count.
                connect_locale.DataAdapter.Fill(dt_vsf);
                vsf_ultraGrid1.DataSource = dt_vsf;


                // Every vente_stock_fac key has an invoice and an article, so each row adds a
                // clause. For that reason the separator below needs no blank check.
                if (dt_vsf.Rows.Count > 0)
                {
                    filtre = "";
                    // The names @fac0, @art0 and so on are reused by every section. The parameter
                    // collection is emptied before a new filter is built on the shared command.
                    connect_locale.Cmd.Parameters.Clear();
                    num_param = 0;

                    foreach (System.Data.DataRow dr in dt_vsf.Rows)
                    {

                        // The first row adds no separator. Each later row is prefixed with " or ".
                        if (filtre.ToString().Trim() != "") filtre += " or ";


                        filtre += " (vsf_fac=@fac" + num_param + " and vsf_art=@art" + num_param + ")";
                        connect_locale.AjouterParam("@fac" + num_param, dr["vsf_fac"]);
                        connect_locale.AjouterParam("@art" + num_param, dr["vsf_art"]);
                        num_param++;

                    }



                    // Sorted by invoice, article and then quantity, so the copies of one pair are
                    // adjacent for sel.
                    connect_locale.Cmd.CommandText = "select * from vente_stock_fac where " + filtre + " order by vsf_fac asc, vsf_art asc,vsf_qte asc ";
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                    connect_locale.DataAdapter.Fill(dt1);
                    // The detail table is bound only when duplicated pairs exist. Otherwise the
                    // grid keeps its current data source.
                    vsf2_ultraGrid1.DataSource = dt1;


                }


                


                // '''''''''''''''''''' egaux 3 ''''''''''''''''''
                connect_locale.Cmd.CommandText = "select count(1) as nb,v_fac,v_bl,v_art from vente " +
                                                    "group by v_fac,v_bl,v_art having count(1)=3 ";

                // The three-row section starts here. The query is the same as the two-row one
                // except for HAVING count(1)=3. Its result is kept in a local table, not in a
                // field.
                System.Data.DataTable dt3 = new System.Data.DataTable();
                connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                connect_locale.DataAdapter.Fill(dt3);
                // Lists vente keys that occur exactly three times.
                egalv3_ultraGrid1.DataSource = dt3;



                // Each section resets the filter, the parameter collection and the numbering, so
                // clauses and names from the previous section cannot leak into this query.
                filtre = "";
                connect_locale.Cmd.Parameters.Clear();
                num_param = 0;
                // The detail grid is emptied first. When no key occurs exactly three times, it
                // then shows nothing instead of a previous result.
                egal_v3_bis_ultraGrid3.DataSource = null;
                if (dt3.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dw in dt3.Rows)
                    {

                        // The same separator rule as in the two-row section: " or " is added only
                        // when both a clause exists and this row supplies a note or an invoice.
                        if (filtre.ToString().Trim() != "") if (dw["v_bl"].ToString().Trim() != "" || dw["v_fac"].ToString().Trim() != "") filtre += " or ";

                        // The delivery note is preferred, and the invoice is the fallback.
                        if (dw["v_bl"].ToString().Trim() != "")
                        {
                            filtre += " (v_bl=@bl" + num_param + " and v_art=@art" + num_param + ")";
                            connect_locale.AjouterParam("@bl" + num_param, dw["v_bl"]);
                            connect_locale.AjouterParam("@art" + num_param, dw["v_art"]);
                        }
                        else if (dw["v_fac"].ToString().Trim() != "")
                        {
                            filtre += " (v_fac=@fac" + num_param + " and v_art=@art" + num_param + ")";
                            connect_locale.AjouterParam("@fac" + num_param, dw["v_fac"]);
                            connect_locale.AjouterParam("@art" + num_param, dw["v_art"]);
                        }
                        // Incremented on every row so that the parameter names never repeat.
                        num_param++;


                    }

                    if (filtre.Trim() != "")
                    {
                        // The order keeps the three copies of each key together in the grid.
                        connect_locale.Cmd.CommandText = "select * from vente where " + filtre + " order by v_bl asc,v_fac asc,v_art asc,v_qte  asc";
                        System.Data.DataTable dt1 = new System.Data.DataTable();
                        connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                        connect_locale.DataAdapter.Fill(dt1);
                        egal_v3_bis_ultraGrid3.DataSource = dt1;

                        // The same column hiding as in the two-row detail grid, so only the key
                        // columns and the quantity stay visible.
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_pruht"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_tva"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_ht"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_ctva"].Hidden = true;

                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_libelle"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_imput"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_poste"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_modp"].Hidden = true;

                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_caisse"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_sous_caisse"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_ref"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_famille"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_util"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_transf"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_date"].Hidden = true;
                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_remise"].Hidden = true;

                        egal_v3_bis_ultraGrid3.DisplayLayout.Bands[0].Columns["v_divers"].Hidden = true;


                    }

                }





                //charger stock fac----------------------------------------------------------------------------


                connect_locale.Cmd.CommandText = "select count(1) ,vsf_fac,vsf_art from vente_stock_fac " +
                                                  "group by vsf_fac,vsf_art having count(1)=3 ";


                connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                // The vente_stock_fac pairs that occur exactly three times go into their own local
                // table.
                System.Data.DataTable dt5 =new System.Data.DataTable();
                connect_locale.DataAdapter.Fill(dt5);
                // The count grid is bound even when it is empty, so an earlier result never stays
                // on screen.
                egalvsf3_ultraGrid4.DataSource = dt5;


                // The detail grid is cleared before the lookup, so it is empty when no pair occurs
                // three times.
                egalvsf3_bis_ultraGrid2.DataSource = null;
                if (dt5.Rows.Count > 0)
                {
                    // Because the vente part of this section already cleared the parameters, this
                    // second reset only matters for the filter text and the numbering.
                    filtre = "";
                    connect_locale.Cmd.Parameters.Clear();
                    num_param = 0;


                    // One clause per pair, joined with " or ". Example: two pairs give
                    // "(vsf_fac=@fac0 and vsf_art=@art0) or (vsf_fac=@fac1 and vsf_art=@art1)".
                    foreach (System.Data.DataRow dr in dt5.Rows)
                    {

                        if (filtre.ToString().Trim() != "") filtre += " or ";


                        filtre += " (vsf_fac=@fac" + num_param + " and vsf_art=@art" + num_param + ")";
                        connect_locale.AjouterParam("@fac" + num_param, dr["vsf_fac"]);
                        connect_locale.AjouterParam("@art" + num_param, dr["vsf_art"]);
                        num_param++;

                    }

                    // The sort keeps each pair's three rows adjacent.
                    connect_locale.Cmd.CommandText = "select * from vente_stock_fac where " + filtre + " order by vsf_fac asc, vsf_art asc,vsf_qte asc ";
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                    connect_locale.DataAdapter.Fill(dt1);
                    egalvsf3_bis_ultraGrid2.DataSource = dt1;


                }









                // '''''''''''''''''''' superieur 3 ''''''''''''''''''
                connect_locale.Cmd.CommandText = "select count(1) as nb,v_fac,v_bl,v_art from vente " +
                                                    "group by v_fac,v_bl,v_art having count(1)>3 ";

                // The section for keys found more than three times. It follows the same steps with
                // HAVING count(1)>3.
                System.Data.DataTable dt2 = new System.Data.DataTable();
                connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                connect_locale.DataAdapter.Fill(dt2);
                // Shows every vente key with four or more rows. The nb column holds the exact
                // count.
                supv3_ultraGrid5.DataSource = dt2;



                filtre = "";
                connect_locale.Cmd.Parameters.Clear();
                num_param = 0;
                // Emptied first, so no earlier result remains when no key has more than three
                // rows.
                supv3_bis_ultraGrid7.DataSource = null;
                if (dt2.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dw in dt2.Rows)
                    {

                        // The same separator rule as the other vente sections.
                        if (filtre.ToString().Trim() != "") if (dw["v_bl"].ToString().Trim()!="" || dw["v_fac"].ToString().Trim()!="") filtre += " or ";

                        // The note is preferred over the invoice, as in the sections above.
                        if (dw["v_bl"].ToString().Trim() != "")
                        {
                            filtre += " (v_bl=@bl" + num_param + " and v_art=@art" + num_param + ")";
                            connect_locale.AjouterParam("@bl" + num_param, dw["v_bl"]);
                            connect_locale.AjouterParam("@art" + num_param, dw["v_art"]);
                        }
                        else if (dw["v_fac"].ToString().Trim() != "")
                        {
                            filtre += " (v_fac=@fac" + num_param + " and v_art=@art" + num_param + ")";
                            connect_locale.AjouterParam("@fac" + num_param, dw["v_fac"]);
                            connect_locale.AjouterParam("@art" + num_param, dw["v_art"]);
                        }
                        // The numbering advances even for rows that add no clause.
                        num_param++;


                    }

                    if (filtre.Trim() != "")
                    {
                        // Each key's rows are grouped together by the sort, which makes it easier
                        // to select all but one copy by hand.
                        connect_locale.Cmd.CommandText = "select * from vente where " + filtre + " order by v_bl asc,v_fac asc,v_art asc,v_qte  asc";
                        System.Data.DataTable dt1 = new System.Data.DataTable();
                        connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                        connect_locale.DataAdapter.Fill(dt1);
                        supv3_bis_ultraGrid7.DataSource = dt1;

                        // The same hidden columns as the other vente detail grids.
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_pruht"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_tva"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_ht"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_ctva"].Hidden = true;

                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_libelle"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_imput"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_poste"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_modp"].Hidden = true;

                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_caisse"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_sous_caisse"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_ref"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_famille"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_util"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_transf"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_date"].Hidden = true;
                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_remise"].Hidden = true;

                        supv3_bis_ultraGrid7.DisplayLayout.Bands[0].Columns["v_divers"].Hidden = true;


                    }

                }





                //charger stock fac----------------------------------------------------------------------------


                connect_locale.Cmd.CommandText = "select count(1) ,vsf_fac,vsf_art from vente_stock_fac " +
                                                  "group by vsf_fac,vsf_art having count(1)>3 ";


                connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                System.Data.DataTable dt4 = new System.Data.DataTable();
                // Fills the count of vente_stock_fac pairs that occur four or more times.
                connect_locale.DataAdapter.Fill(dt4);
                supvsf3_ultraGrid8.DataSource = dt4;


                // Emptied first, so no earlier result remains when no pair has more than three
                // rows.
                supvsf3_bis_ultraGrid6.DataSource = null;
                if (dt4.Rows.Count > 0)
                {
                    // Resets the filter state before building the last lookup of the reload.
                    filtre = "";
                    connect_locale.Cmd.Parameters.Clear();
                    num_param = 0;


                    foreach (System.Data.DataRow dr in dt4.Rows)
                    {

                        if (filtre.ToString().Trim() != "") filtre += " or ";


                        filtre += " (vsf_fac=@fac" + num_param + " and vsf_art=@art" + num_param + ")";
                        connect_locale.AjouterParam("@fac" + num_param, dr["vsf_fac"]);
                        connect_locale.AjouterParam("@art" + num_param, dr["vsf_art"]);
                        num_param++;

                    }

                    // The last query of the reload fills the detail grid of the more-than-three
                    // section.
                    connect_locale.Cmd.CommandText = "select * from vente_stock_fac where " + filtre + " order by vsf_fac asc, vsf_art asc,vsf_qte asc ";
                    System.Data.DataTable dt1 = new System.Data.DataTable();
                    connect_locale.DataAdapter.SelectCommand = connect_locale.Cmd;
                    connect_locale.DataAdapter.Fill(dt1);
                    supvsf3_bis_ultraGrid6.DataSource = dt1;


                }




            }
            catch (Exception erreur)
            {
                // Every failure in the reload goes to the shared error logger with the full
                // exception text. The second argument joins the current company name and
                // Program.maj.
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Selects every second row of the two detail grids in the two-row section, starting with
        /// the second row. For rows A1, A2, B1, B2 it marks A2 and B2, so one copy of each pair
        /// stays unselected and suppr_2 reinserts it. The toggle runs straight down the grid. A
        /// group that is not exactly two adjacent rows shifts the pattern for every group after it.
        /// Selections made earlier are not cleared. Only ventes_2_ultraGrid1 and vsf2_ultraGrid1
        /// are affected.
        /// </summary>
        private void sel()
        {

            try
            {


                // premier flips on every row. It is true when the 2nd, 4th, 6th and later rows are
                // reached, and only those rows are selected.
                bool premier = false;

                // Rows are walked in display order, so a sort applied by clicking a header changes
                // which rows are picked.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ventes_2_ultraGrid1.Rows)
                {
                    if (premier)
                    {

                        row.Selected = true;

                        premier = false;
                    }
                    else premier = true;
                }



                // Reset before the second grid, so that grid also starts by skipping its first
                // row.
                premier = false;

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vsf2_ultraGrid1.Rows)
                {
                    if (premier)
                    {

                        row.Selected = true;

                        premier = false;
                    }
                    else premier = true;
                }

            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Rewrites the two-row section in one transaction. For each key shown, it first deletes
        /// all matching rows from the database. It then inserts back only the grid rows the user
        /// did not select, using the values still held in the grid cells. Net effect: selected rows
        /// disappear and unselected ones remain, under new insert identities if the table assigns
        /// any. The parts run in this order: vente, then vente_stock_fac. After the commit, charger
        /// reloads every grid.
        /// </summary>
        private void suppr_2()
        {
            // A connection object separate from the one charger used, so the transaction here owns
            // its own command and parameters.
            BD.ClassBD connect_locale = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 200);

            try
            {

                // This connection is opened explicitly, unlike in charger, because a transaction
                // needs an open connection that stays open across all statements.
                connect_locale.Cmd.Connection.Open();
                connect_locale.Trans = connect_locale.Cmd.Connection.BeginTransaction();
                // Every statement below runs through this command. Attaching the transaction here,
                // before the first ExecuteNonQuery, puts all of them inside it.
                connect_locale.Cmd.Transaction = connect_locale.Trans;
                // Called with the open transactional connection and the current user id before any
                // statement that changes data.
                BraleZo.BD.ClassBD.ChargerUtilCour(connect_locale, Utilisateur.Class_user._id);




                // The three triggers on vente_stock_fac are disabled before any change to either
                // table. They are re-enabled after both tables are rewritten and before the
                // commit, so the deletes and reinserts below do not fire them.
                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_deleted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_inserted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_updated on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                // The vente part runs only if charger found a two-row key. The rows to process,
                // though, come from the detail grid ventes_2_ultraGrid1.
                if (dt_ventes.Rows.Count > 0)
                {


                    // Each insert parameter is declared once with DBNull and then overwritten for
                    // each row. The delete and insert statements can then share one command by
                    // swapping only CommandText.
                    connect_locale.AjouterParam("@v_caisse", DBNull.Value);
                    connect_locale.AjouterParam("@v_sous_caisse", DBNull.Value);
                    connect_locale.AjouterParam("@v_date", DBNull.Value);
                    connect_locale.AjouterParam("@v_art", DBNull.Value);
                    connect_locale.AjouterParam("@v_ref", DBNull.Value);
                    connect_locale.AjouterParam("@v_libelle", DBNull.Value);
                    connect_locale.AjouterParam("@v_divers", DBNull.Value);
                    connect_locale.AjouterParam("@v_famille", DBNull.Value);
                    connect_locale.AjouterParam("@v_qte", DBNull.Value);
                    connect_locale.AjouterParam("@v_pruht", DBNull.Value);
                    connect_locale.AjouterParam("@v_ht", DBNull.Value);
                    connect_locale.AjouterParam("@v_tva", DBNull.Value);
                    connect_locale.AjouterParam("@v_remise", DBNull.Value);
                    connect_locale.AjouterParam("@v_ctva", DBNull.Value);
                    connect_locale.AjouterParam("@v_modp", DBNull.Value);
                    connect_locale.AjouterParam("@v_bl", DBNull.Value);
                    connect_locale.AjouterParam("@v_fac", DBNull.Value);
                    connect_locale.AjouterParam("@v_util", DBNull.Value);
                    connect_locale.AjouterParam("@v_transf", DBNull.Value);
                    connect_locale.AjouterParam("@v_poste", DBNull.Value);
                    connect_locale.AjouterParam("@v_imput", DBNull.Value);


                   
                    // First pass. For every displayed row, selected or not, it deletes all vente
                    // rows with that key. The two rows of a pair send the same delete twice; the
                    // second one finds nothing left.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ventes_2_ultraGrid1.Rows)
                    {
                        // The article is part of both delete forms, so it is set before the
                        // branch.
                        connect_locale.Cmd.Parameters["@v_art"].Value = row.Cells["v_art"].Value;


                        // The same key choice as in charger. The delivery note is used when it
                        // holds non-blank text, and the invoice otherwise.
                        if (row.Cells["v_bl"].Value != DBNull.Value && row.Cells["v_bl"].Value != null && row.Cells["v_bl"].Value.ToString().Trim() != "")
                        {
                            connect_locale.Cmd.Parameters["@v_bl"].Value = row.Cells["v_bl"].Value;
                            // The delete covers every row with this note and article, including
                            // rows that charger did not count as part of the pair.
                            connect_locale.Cmd.CommandText = "delete from vente where v_bl=@v_bl and v_art=@v_art ";
                            connect_locale.Cmd.ExecuteNonQuery();
                        }
                        else if (row.Cells["v_fac"].Value != DBNull.Value && row.Cells["v_fac"].Value != null)
                        {
                            // This branch only requires a non-null invoice, so a blank invoice
                            // string is still used as a key.
                            connect_locale.Cmd.Parameters["@v_fac"].Value = row.Cells["v_fac"].Value;
                            connect_locale.Cmd.CommandText = "delete from vente where v_fac=@v_fac and v_art=@v_art ";
                            connect_locale.Cmd.ExecuteNonQuery();
                        }




                    }


                    // Second pass. By now every displayed key has been removed, and this pass
                    // writes back the rows the user left unselected. Example: pair A1, A2 with A2
                    // selected. Both are deleted, then only A1 is inserted again.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in ventes_2_ultraGrid1.Rows)
                    {
                        // @v_art is set here at the top of the loop, so it is left out of the copy
                        // list below.
                        connect_locale.Cmd.Parameters["@v_art"].Value = row.Cells["v_art"].Value;

                        // Selected rows are the ones to drop, so they are skipped.
                        if (!row.Selected)
                        {

                            // Copies each stored column from the grid cell. Hidden columns still
                            // hold their values, so hiding them in charger does not affect what is
                            // written back.
                            connect_locale.Cmd.Parameters["@v_caisse"].Value = row.Cells["v_caisse"].Value;
                            connect_locale.Cmd.Parameters["@v_sous_caisse"].Value = row.Cells["v_sous_caisse"].Value;
                            connect_locale.Cmd.Parameters["@v_date"].Value = row.Cells["v_date"].Value;
                            
                            connect_locale.Cmd.Parameters["@v_ref"].Value = row.Cells["v_ref"].Value;
                            connect_locale.Cmd.Parameters["@v_libelle"].Value = row.Cells["v_libelle"].Value;
                            connect_locale.Cmd.Parameters["@v_divers"].Value = row.Cells["v_divers"].Value;
                            connect_locale.Cmd.Parameters["@v_famille"].Value = row.Cells["v_famille"].Value;
                            connect_locale.Cmd.Parameters["@v_qte"].Value = row.Cells["v_qte"].Value;
                            connect_locale.Cmd.Parameters["@v_pruht"].Value = row.Cells["v_pruht"].Value;
                            connect_locale.Cmd.Parameters["@v_ht"].Value = row.Cells["v_ht"].Value;
                            connect_locale.Cmd.Parameters["@v_tva"].Value = row.Cells["v_tva"].Value;
                            connect_locale.Cmd.Parameters["@v_remise"].Value = row.Cells["v_remise"].Value;
                            connect_locale.Cmd.Parameters["@v_ctva"].Value = row.Cells["v_ctva"].Value;
                            connect_locale.Cmd.Parameters["@v_modp"].Value = row.Cells["v_modp"].Value;
                            // @v_bl and @v_fac are both overwritten here. A value left over from
                            // the delete pass cannot reach the insert.
                            connect_locale.Cmd.Parameters["@v_bl"].Value = row.Cells["v_bl"].Value;
                            connect_locale.Cmd.Parameters["@v_fac"].Value = row.Cells["v_fac"].Value;
                            connect_locale.Cmd.Parameters["@v_util"].Value = row.Cells["v_util"].Value;
                            connect_locale.Cmd.Parameters["@v_transf"].Value = row.Cells["v_transf"].Value;
                            connect_locale.Cmd.Parameters["@v_poste"].Value = row.Cells["v_poste"].Value;
                            connect_locale.Cmd.Parameters["@v_imput"].Value = row.Cells["v_imput"].Value;



                            // Lists the columns explicitly. Any vente column not named here takes
                            // its database default when the row is reinserted.
                            connect_locale.Cmd.CommandText = " insert into vente " +
                                             " (v_caisse,v_sous_caisse,v_date,v_art,v_ref,v_libelle,v_divers,v_famille," +
                                             " v_qte,v_pruht,v_ht,v_tva,v_remise,v_ctva,v_modp,v_bl,v_fac,v_util,v_transf," +
                                             " v_poste,v_imput) " +
                                             " values " +
                                             " (@v_caisse,@v_sous_caisse,@v_date,@v_art,@v_ref,@v_libelle,@v_divers,@v_famille," +
                                             " @v_qte,@v_pruht,@v_ht,@v_tva,@v_remise,@v_ctva,@v_modp,@v_bl,@v_fac,@v_util,@v_transf," +
                                             " @v_poste,@v_imput) ";

                            connect_locale.Cmd.ExecuteNonQuery();
                        }


                    }

                }


                // The vente_stock_fac part runs only when charger found a pair that occurs twice.
                if (dt_vsf.Rows.Count > 0)
                {

                    // Declared once with DBNull and then filled per row, as for vente.
                    connect_locale.AjouterParam("@vsf_caisse", DBNull.Value);
                    connect_locale.AjouterParam("@vsf_art", DBNull.Value);
                    connect_locale.AjouterParam("@vsf_qte", DBNull.Value);
                    connect_locale.AjouterParam("@vsf_stock", DBNull.Value);
                    connect_locale.AjouterParam("@vsf_code_liv", DBNull.Value);
                    connect_locale.AjouterParam("@vsf_livre", DBNull.Value);
                    connect_locale.AjouterParam("@vsf_traite", DBNull.Value);
                    connect_locale.AjouterParam("@vsf_fac", DBNull.Value);





                    // Deletes every vente_stock_fac row for each displayed invoice and article
                    // pair, whatever the row's selection.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vsf2_ultraGrid1.Rows)
                    {
                        connect_locale.Cmd.Parameters["@vsf_art"].Value = row.Cells["vsf_art"].Value;
                        connect_locale.Cmd.Parameters["@vsf_fac"].Value = row.Cells["vsf_fac"].Value;


                        connect_locale.Cmd.CommandText = "delete from vente_stock_fac where vsf_fac=@vsf_fac and vsf_art=@vsf_art";
                        connect_locale.Cmd.ExecuteNonQuery();


                    }


                    // Reinserts the rows that were not selected. For a pair where sel picked the
                    // second copy, the first copy is written back.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in vsf2_ultraGrid1.Rows)
                    {
                        // Invoice and article are set before the selection test, so the copy list
                        // below omits them.
                        connect_locale.Cmd.Parameters["@vsf_art"].Value = row.Cells["vsf_art"].Value;
                        connect_locale.Cmd.Parameters["@vsf_fac"].Value = row.Cells["vsf_fac"].Value;

                        if (!row.Selected)
                        {

                            connect_locale.Cmd.Parameters["@vsf_caisse"].Value = row.Cells["vsf_caisse"].Value;
                            connect_locale.Cmd.Parameters["@vsf_qte"].Value = row.Cells["vsf_qte"].Value;
                            connect_locale.Cmd.Parameters["@vsf_stock"].Value = row.Cells["vsf_stock"].Value;
                            connect_locale.Cmd.Parameters["@vsf_code_liv"].Value = row.Cells["vsf_code_liv"].Value;
                            connect_locale.Cmd.Parameters["@vsf_livre"].Value = row.Cells["vsf_livre"].Value;
                            connect_locale.Cmd.Parameters["@vsf_traite"].Value = row.Cells["vsf_traite"].Value;





                            // Writes back all eight listed columns of the kept row. Columns
                            // outside the list take their defaults.
                            connect_locale.Cmd.CommandText = "insert into vente_stock_fac (vsf_fac,vsf_caisse,vsf_art,vsf_qte,vsf_stock,vsf_code_liv,vsf_livre,vsf_traite) values (@vsf_fac,@vsf_caisse,@vsf_art,@vsf_qte,@vsf_stock,@vsf_code_liv,@vsf_livre,@vsf_traite)";
                            connect_locale.Cmd.ExecuteNonQuery();
                        }


                    }


                }


                // Re-enables the three triggers through the same transactional command, after both
                // tables are rewritten and before the commit.
                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_deleted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_inserted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_updated on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();





                // Makes both rewritten tables permanent at once. The connection is then closed
                // before the message box blocks.
                connect_locale.Trans.Commit();
                connect_locale.Cmd.Connection.Close();


                // Shown only after the commit succeeds.
                MessageBox.Show("Suppression effectuée avec succès!");


                // The reload reads the committed tables, so the grids and the field tables match
                // the database after the deletion.
                charger();




            }
            catch (System.Data.Common.DbException erreur)
            {
                // Database failures roll back every delete and insert made so far. Trans is null
                // only if the failure came before BeginTransaction returned, and then nothing
                // needs undoing.
                if (connect_locale.Trans != null)
                    connect_locale.Trans.Rollback();
                connect_locale.Cmd.Connection.Close();

                // After the rollback and close, the database error is sent to the shared logger.
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception erreur)
            {
                // Any other exception is passed to the logger, and the connection is closed by the
                // finally block.
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {

                // Runs on every path. On the success path and the database-failure path the
                // connection was already closed.
                connect_locale.Cmd.Connection.Close();
            }
        }





        /// <summary>
        /// The same delete-and-reinsert procedure as suppr_2, applied to the three-row detail grids
        /// egal_v3_bis_ultraGrid3 and egalvsf3_bis_ultraGrid2. There is no row-count check. A grid
        /// whose data source is null has no rows, so its loops do nothing, and the transaction then
        /// only toggles the triggers and commits. Rows to drop must be selected by hand, because
        /// sel only works on the two-row grids.
        /// </summary>
        private void suppr_3()
        {
            // Its own connection object and transaction, separate from charger and the other
            // delete methods.
            BD.ClassBD connect_locale = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 200);

            try
            {

                // Opened explicitly so the transaction can span every statement below.
                connect_locale.Cmd.Connection.Open();
                connect_locale.Trans = connect_locale.Cmd.Connection.BeginTransaction();
                connect_locale.Cmd.Transaction = connect_locale.Trans;
                // Called with the transactional connection and the current user id before any
                // change to data.
                BraleZo.BD.ClassBD.ChargerUtilCour(connect_locale, Utilisateur.Class_user._id);




                // The three triggers on vente_stock_fac are disabled for the duration of the
                // rewrite and re-enabled just before the commit.
                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_deleted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_inserted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_updated on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();




                // All vente parameters are declared up front with DBNull. The delete and insert
                // loops only assign values.
                connect_locale.AjouterParam("@v_caisse", DBNull.Value);
                connect_locale.AjouterParam("@v_sous_caisse", DBNull.Value);
                connect_locale.AjouterParam("@v_date", DBNull.Value);
                connect_locale.AjouterParam("@v_art", DBNull.Value);
                connect_locale.AjouterParam("@v_ref", DBNull.Value);
                connect_locale.AjouterParam("@v_libelle", DBNull.Value);
                connect_locale.AjouterParam("@v_divers", DBNull.Value);
                connect_locale.AjouterParam("@v_famille", DBNull.Value);
                connect_locale.AjouterParam("@v_qte", DBNull.Value);
                connect_locale.AjouterParam("@v_pruht", DBNull.Value);
                connect_locale.AjouterParam("@v_ht", DBNull.Value);
                connect_locale.AjouterParam("@v_tva", DBNull.Value);
                connect_locale.AjouterParam("@v_remise", DBNull.Value);
                connect_locale.AjouterParam("@v_ctva", DBNull.Value);
                connect_locale.AjouterParam("@v_modp", DBNull.Value);
                connect_locale.AjouterParam("@v_bl", DBNull.Value);
                connect_locale.AjouterParam("@v_fac", DBNull.Value);
                connect_locale.AjouterParam("@v_util", DBNull.Value);
                connect_locale.AjouterParam("@v_transf", DBNull.Value);
                connect_locale.AjouterParam("@v_poste", DBNull.Value);
                connect_locale.AjouterParam("@v_imput", DBNull.Value);



                // First pass over the three-row grid. For each row it deletes all vente rows with
                // that key, so the three rows of one key send the same delete three times.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in egal_v3_bis_ultraGrid3.Rows)
                {
                    connect_locale.Cmd.Parameters["@v_art"].Value = row.Cells["v_art"].Value;


                    // The delivery note is used when non-blank, and the invoice otherwise,
                    // matching the lookup in charger.
                    if (row.Cells["v_bl"].Value != DBNull.Value && row.Cells["v_bl"].Value != null && row.Cells["v_bl"].Value.ToString().Trim() != "")
                    {
                        connect_locale.Cmd.Parameters["@v_bl"].Value = row.Cells["v_bl"].Value;
                        connect_locale.Cmd.CommandText = "delete from vente where v_bl=@v_bl and v_art=@v_art ";
                        connect_locale.Cmd.ExecuteNonQuery();
                    }
                    else if (row.Cells["v_fac"].Value != DBNull.Value && row.Cells["v_fac"].Value != null)
                    {
                        // A non-null invoice is enough to take this branch.
                        connect_locale.Cmd.Parameters["@v_fac"].Value = row.Cells["v_fac"].Value;
                        connect_locale.Cmd.CommandText = "delete from vente where v_fac=@v_fac and v_art=@v_art ";
                        connect_locale.Cmd.ExecuteNonQuery();
                    }




                }


                // Second pass. It writes back every row the user did not select. To keep one copy
                // of a three-row key, two of its rows must be selected.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in egal_v3_bis_ultraGrid3.Rows)
                {
                    // The article is set before the selection check, so the copy list below omits
                    // it.
                    connect_locale.Cmd.Parameters["@v_art"].Value = row.Cells["v_art"].Value;

                    // Selected rows are left out and stay deleted.
                    if (!row.Selected)
                    {

                        // All other insert values come from the grid cells, including the columns
                        // hidden by charger.
                        connect_locale.Cmd.Parameters["@v_caisse"].Value = row.Cells["v_caisse"].Value;
                        connect_locale.Cmd.Parameters["@v_sous_caisse"].Value = row.Cells["v_sous_caisse"].Value;
                        connect_locale.Cmd.Parameters["@v_date"].Value = row.Cells["v_date"].Value;
                        
                        connect_locale.Cmd.Parameters["@v_ref"].Value = row.Cells["v_ref"].Value;
                        connect_locale.Cmd.Parameters["@v_libelle"].Value = row.Cells["v_libelle"].Value;
                        connect_locale.Cmd.Parameters["@v_divers"].Value = row.Cells["v_divers"].Value;
                        connect_locale.Cmd.Parameters["@v_famille"].Value = row.Cells["v_famille"].Value;
                        connect_locale.Cmd.Parameters["@v_qte"].Value = row.Cells["v_qte"].Value;
                        connect_locale.Cmd.Parameters["@v_pruht"].Value = row.Cells["v_pruht"].Value;
                        connect_locale.Cmd.Parameters["@v_ht"].Value = row.Cells["v_ht"].Value;
                        connect_locale.Cmd.Parameters["@v_tva"].Value = row.Cells["v_tva"].Value;
                        connect_locale.Cmd.Parameters["@v_remise"].Value = row.Cells["v_remise"].Value;
                        connect_locale.Cmd.Parameters["@v_ctva"].Value = row.Cells["v_ctva"].Value;
                        connect_locale.Cmd.Parameters["@v_modp"].Value = row.Cells["v_modp"].Value;
                        connect_locale.Cmd.Parameters["@v_bl"].Value = row.Cells["v_bl"].Value;
                        connect_locale.Cmd.Parameters["@v_fac"].Value = row.Cells["v_fac"].Value;
                        connect_locale.Cmd.Parameters["@v_util"].Value = row.Cells["v_util"].Value;
                        connect_locale.Cmd.Parameters["@v_transf"].Value = row.Cells["v_transf"].Value;
                        connect_locale.Cmd.Parameters["@v_poste"].Value = row.Cells["v_poste"].Value;
                        connect_locale.Cmd.Parameters["@v_imput"].Value = row.Cells["v_imput"].Value;



                        // The same explicit column list as in suppr_2.
                        connect_locale.Cmd.CommandText = " insert into vente " +
                                         " (v_caisse,v_sous_caisse,v_date,v_art,v_ref,v_libelle,v_divers,v_famille," +
                                         " v_qte,v_pruht,v_ht,v_tva,v_remise,v_ctva,v_modp,v_bl,v_fac,v_util,v_transf," +
                                         " v_poste,v_imput) " +
                                         " values " +
                                         " (@v_caisse,@v_sous_caisse,@v_date,@v_art,@v_ref,@v_libelle,@v_divers,@v_famille," +
                                         " @v_qte,@v_pruht,@v_ht,@v_tva,@v_remise,@v_ctva,@v_modp,@v_bl,@v_fac,@v_util,@v_transf," +
                                         " @v_poste,@v_imput) ";

                        connect_locale.Cmd.ExecuteNonQuery();
                    }


                }



                // Declared only after the vente part, with the same names as in suppr_2, on the
                // same parameter collection.
                connect_locale.AjouterParam("@vsf_caisse", DBNull.Value);
                connect_locale.AjouterParam("@vsf_art", DBNull.Value);
                connect_locale.AjouterParam("@vsf_qte", DBNull.Value);
                connect_locale.AjouterParam("@vsf_stock", DBNull.Value);
                connect_locale.AjouterParam("@vsf_code_liv", DBNull.Value);
                connect_locale.AjouterParam("@vsf_livre", DBNull.Value);
                connect_locale.AjouterParam("@vsf_traite", DBNull.Value);
                connect_locale.AjouterParam("@vsf_fac", DBNull.Value);





                // Deletes every vente_stock_fac row for each displayed invoice and article pair.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in egalvsf3_bis_ultraGrid2.Rows)
                {
                    connect_locale.Cmd.Parameters["@vsf_art"].Value = row.Cells["vsf_art"].Value;
                    connect_locale.Cmd.Parameters["@vsf_fac"].Value = row.Cells["vsf_fac"].Value;


                    connect_locale.Cmd.CommandText = "delete from vente_stock_fac where vsf_fac=@vsf_fac and vsf_art=@vsf_art";
                    connect_locale.Cmd.ExecuteNonQuery();


                }


                // Puts back each unselected vente_stock_fac row of the three-row section.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in egalvsf3_bis_ultraGrid2.Rows)
                {

                    connect_locale.Cmd.Parameters["@vsf_art"].Value = row.Cells["vsf_art"].Value;
                    connect_locale.Cmd.Parameters["@vsf_fac"].Value = row.Cells["vsf_fac"].Value;

                    // Only unselected rows are inserted again.
                    if (!row.Selected)
                    {

                        connect_locale.Cmd.Parameters["@vsf_caisse"].Value = row.Cells["vsf_caisse"].Value;
                        connect_locale.Cmd.Parameters["@vsf_qte"].Value = row.Cells["vsf_qte"].Value;
                        connect_locale.Cmd.Parameters["@vsf_stock"].Value = row.Cells["vsf_stock"].Value;
                        connect_locale.Cmd.Parameters["@vsf_code_liv"].Value = row.Cells["vsf_code_liv"].Value;
                        connect_locale.Cmd.Parameters["@vsf_livre"].Value = row.Cells["vsf_livre"].Value;
                        connect_locale.Cmd.Parameters["@vsf_traite"].Value = row.Cells["vsf_traite"].Value;





                        // The same column list as the vente_stock_fac insert in suppr_2.
                        connect_locale.Cmd.CommandText = "insert into vente_stock_fac (vsf_fac,vsf_caisse,vsf_art,vsf_qte,vsf_stock,vsf_code_liv,vsf_livre,vsf_traite) values (@vsf_fac,@vsf_caisse,@vsf_art,@vsf_qte,@vsf_stock,@vsf_code_liv,@vsf_livre,@vsf_traite)";
                        connect_locale.Cmd.ExecuteNonQuery();
                    }


                }



                // The triggers are restored within the transaction, after both tables are
                // rewritten and before the commit.
                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_deleted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_inserted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_updated on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                



                // Commits the deletes, the inserts and the trigger changes together.
                connect_locale.Trans.Commit();
                connect_locale.Cmd.Connection.Close();


                MessageBox.Show("Suppression effectuée avec succès!");


                // Reloads all sections, so the three-row grids now show whatever duplicates
                // remain.
                charger();




            }
            catch (System.Data.Common.DbException erreur)
            {
                // Rolls back the partial rewrite on a database error, if a transaction was
                // started.
                if (connect_locale.Trans != null)
                    connect_locale.Trans.Rollback();
                connect_locale.Cmd.Connection.Close();

                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception erreur)
            {
                // Any exception that is not a DbException is only passed to the logger.
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {

                // Closes the connection on every path.
                connect_locale.Cmd.Connection.Close();
            }
        }



        /// <summary>
        /// The same procedure again, for keys that occur more than three times, working on
        /// supv3_bis_ultraGrid7 for vente and supvsf3_bis_ultraGrid6 for vente_stock_fac. Every
        /// unselected row is reinserted, so to keep a single copy of a key with n rows, the user
        /// selects n-1 of them. With no data source on a grid its loops do nothing, and the
        /// transaction still toggles the triggers and commits.
        /// </summary>
        private void suppr_sup3()
        {
            // Each delete method builds its own connection object, so the three rewrites never
            // share parameters.
            BD.ClassBD connect_locale = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance(), 200);

            try
            {

                // Opens explicitly, starts the transaction and attaches it to the shared command
                // before any statement.
                connect_locale.Cmd.Connection.Open();
                connect_locale.Trans = connect_locale.Cmd.Connection.BeginTransaction();
                connect_locale.Cmd.Transaction = connect_locale.Trans;
                // Called with the transactional connection and the current user id before the
                // first change.
                BraleZo.BD.ClassBD.ChargerUtilCour(connect_locale, Utilisateur.Class_user._id);





                // The triggers are disabled before either table is changed.
                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_deleted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_inserted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "disable trigger trig_vente_stock_fac_updated on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();


                // One declaration per insert column, all DBNull until a row fills them.
                connect_locale.AjouterParam("@v_caisse", DBNull.Value);
                connect_locale.AjouterParam("@v_sous_caisse", DBNull.Value);
                connect_locale.AjouterParam("@v_date", DBNull.Value);
                connect_locale.AjouterParam("@v_art", DBNull.Value);
                connect_locale.AjouterParam("@v_ref", DBNull.Value);
                connect_locale.AjouterParam("@v_libelle", DBNull.Value);
                connect_locale.AjouterParam("@v_divers", DBNull.Value);
                connect_locale.AjouterParam("@v_famille", DBNull.Value);
                connect_locale.AjouterParam("@v_qte", DBNull.Value);
                connect_locale.AjouterParam("@v_pruht", DBNull.Value);
                connect_locale.AjouterParam("@v_ht", DBNull.Value);
                connect_locale.AjouterParam("@v_tva", DBNull.Value);
                connect_locale.AjouterParam("@v_remise", DBNull.Value);
                connect_locale.AjouterParam("@v_ctva", DBNull.Value);
                connect_locale.AjouterParam("@v_modp", DBNull.Value);
                connect_locale.AjouterParam("@v_bl", DBNull.Value);
                connect_locale.AjouterParam("@v_fac", DBNull.Value);
                connect_locale.AjouterParam("@v_util", DBNull.Value);
                connect_locale.AjouterParam("@v_transf", DBNull.Value);
                connect_locale.AjouterParam("@v_poste", DBNull.Value);
                connect_locale.AjouterParam("@v_imput", DBNull.Value);


                // Delete pass over the more-than-three vente grid. Repeated deletes of one key
                // find nothing after the first.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in supv3_bis_ultraGrid7.Rows)
                {
                    connect_locale.Cmd.Parameters["@v_art"].Value = row.Cells["v_art"].Value;


                    // The note is used when non-blank, and the invoice otherwise.
                    if (row.Cells["v_bl"].Value != DBNull.Value && row.Cells["v_bl"].Value != null && row.Cells["v_bl"].Value.ToString().Trim() != "")
                    {
                        connect_locale.Cmd.Parameters["@v_bl"].Value = row.Cells["v_bl"].Value;
                        connect_locale.Cmd.CommandText = "delete from vente where v_bl=@v_bl and v_art=@v_art ";
                        connect_locale.Cmd.ExecuteNonQuery();
                    }
                    else if (row.Cells["v_fac"].Value != DBNull.Value && row.Cells["v_fac"].Value != null)
                    {
                        // This branch takes any non-null invoice, blank or not.
                        connect_locale.Cmd.Parameters["@v_fac"].Value = row.Cells["v_fac"].Value;
                        connect_locale.Cmd.CommandText = "delete from vente where v_fac=@v_fac and v_art=@v_art ";
                        connect_locale.Cmd.ExecuteNonQuery();
                    }




                }



                // Reinsertion pass. Only rows left unselected return to the table.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in supv3_bis_ultraGrid7.Rows)
                {
                    // The article is assigned first, which is why the copy list below starts with
                    // v_caisse.
                    connect_locale.Cmd.Parameters["@v_art"].Value = row.Cells["v_art"].Value;

                    if (!row.Selected)
                    {

                        connect_locale.Cmd.Parameters["@v_caisse"].Value = row.Cells["v_caisse"].Value;
                        connect_locale.Cmd.Parameters["@v_sous_caisse"].Value = row.Cells["v_sous_caisse"].Value;
                        connect_locale.Cmd.Parameters["@v_date"].Value = row.Cells["v_date"].Value;
                        
                        connect_locale.Cmd.Parameters["@v_ref"].Value = row.Cells["v_ref"].Value;
                        connect_locale.Cmd.Parameters["@v_libelle"].Value = row.Cells["v_libelle"].Value;
                        connect_locale.Cmd.Parameters["@v_divers"].Value = row.Cells["v_divers"].Value;
                        connect_locale.Cmd.Parameters["@v_famille"].Value = row.Cells["v_famille"].Value;
                        connect_locale.Cmd.Parameters["@v_qte"].Value = row.Cells["v_qte"].Value;
                        connect_locale.Cmd.Parameters["@v_pruht"].Value = row.Cells["v_pruht"].Value;
                        connect_locale.Cmd.Parameters["@v_ht"].Value = row.Cells["v_ht"].Value;
                        connect_locale.Cmd.Parameters["@v_tva"].Value = row.Cells["v_tva"].Value;
                        connect_locale.Cmd.Parameters["@v_remise"].Value = row.Cells["v_remise"].Value;
                        connect_locale.Cmd.Parameters["@v_ctva"].Value = row.Cells["v_ctva"].Value;
                        connect_locale.Cmd.Parameters["@v_modp"].Value = row.Cells["v_modp"].Value;
                        connect_locale.Cmd.Parameters["@v_bl"].Value = row.Cells["v_bl"].Value;
                        connect_locale.Cmd.Parameters["@v_fac"].Value = row.Cells["v_fac"].Value;
                        connect_locale.Cmd.Parameters["@v_util"].Value = row.Cells["v_util"].Value;
                        connect_locale.Cmd.Parameters["@v_transf"].Value = row.Cells["v_transf"].Value;
                        connect_locale.Cmd.Parameters["@v_poste"].Value = row.Cells["v_poste"].Value;
                        connect_locale.Cmd.Parameters["@v_imput"].Value = row.Cells["v_imput"].Value;



                        // The same twenty-one-column insert as the other vente rewrites.
                        connect_locale.Cmd.CommandText = " insert into vente " +
                                         " (v_caisse,v_sous_caisse,v_date,v_art,v_ref,v_libelle,v_divers,v_famille," +
                                         " v_qte,v_pruht,v_ht,v_tva,v_remise,v_ctva,v_modp,v_bl,v_fac,v_util,v_transf," +
                                         " v_poste,v_imput) " +
                                         " values " +
                                         " (@v_caisse,@v_sous_caisse,@v_date,@v_art,@v_ref,@v_libelle,@v_divers,@v_famille," +
                                         " @v_qte,@v_pruht,@v_ht,@v_tva,@v_remise,@v_ctva,@v_modp,@v_bl,@v_fac,@v_util,@v_transf," +
                                         " @v_poste,@v_imput) ";

                        connect_locale.Cmd.ExecuteNonQuery();
                    }


                }




                // Declares the vente_stock_fac parameters after the vente loops.
                connect_locale.AjouterParam("@vsf_caisse", DBNull.Value);
                connect_locale.AjouterParam("@vsf_art", DBNull.Value);
                connect_locale.AjouterParam("@vsf_qte", DBNull.Value);
                connect_locale.AjouterParam("@vsf_stock", DBNull.Value);
                connect_locale.AjouterParam("@vsf_code_liv", DBNull.Value);
                connect_locale.AjouterParam("@vsf_livre", DBNull.Value);
                connect_locale.AjouterParam("@vsf_traite", DBNull.Value);
                connect_locale.AjouterParam("@vsf_fac", DBNull.Value);




                // Deletes all rows of each displayed invoice and article pair.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in supvsf3_bis_ultraGrid6.Rows)
                {
                    connect_locale.Cmd.Parameters["@vsf_art"].Value = row.Cells["vsf_art"].Value;
                    connect_locale.Cmd.Parameters["@vsf_fac"].Value = row.Cells["vsf_fac"].Value;


                    connect_locale.Cmd.CommandText = "delete from vente_stock_fac where vsf_fac=@vsf_fac and vsf_art=@vsf_art";
                    connect_locale.Cmd.ExecuteNonQuery();


                }


                // Writes back the unselected rows of the more-than-three vente_stock_fac grid.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in supvsf3_bis_ultraGrid6.Rows)
                {
                    connect_locale.Cmd.Parameters["@vsf_art"].Value = row.Cells["vsf_art"].Value;
                    connect_locale.Cmd.Parameters["@vsf_fac"].Value = row.Cells["vsf_fac"].Value;


                    // Skips the selected rows, so they stay deleted.
                    if (!row.Selected)
                    {

                        connect_locale.Cmd.Parameters["@vsf_caisse"].Value = row.Cells["vsf_caisse"].Value;
                        connect_locale.Cmd.Parameters["@vsf_qte"].Value = row.Cells["vsf_qte"].Value;
                        connect_locale.Cmd.Parameters["@vsf_stock"].Value = row.Cells["vsf_stock"].Value;
                        connect_locale.Cmd.Parameters["@vsf_code_liv"].Value = row.Cells["vsf_code_liv"].Value;
                        connect_locale.Cmd.Parameters["@vsf_livre"].Value = row.Cells["vsf_livre"].Value;
                        connect_locale.Cmd.Parameters["@vsf_traite"].Value = row.Cells["vsf_traite"].Value;





                        // The same eight-column insert as the other vente_stock_fac rewrites.
                        connect_locale.Cmd.CommandText = "insert into vente_stock_fac (vsf_fac,vsf_caisse,vsf_art,vsf_qte,vsf_stock,vsf_code_liv,vsf_livre,vsf_traite) values (@vsf_fac,@vsf_caisse,@vsf_art,@vsf_qte,@vsf_stock,@vsf_code_liv,@vsf_livre,@vsf_traite)";
                        connect_locale.Cmd.ExecuteNonQuery();
                    }


                }



                // Re-enables the three triggers before the commit.
                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_deleted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_inserted on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();

                connect_locale.Cmd.CommandText = "enable trigger trig_vente_stock_fac_updated on vente_stock_fac ";
                connect_locale.Cmd.ExecuteNonQuery();







                // Commits both tables and the trigger changes as one unit.
                connect_locale.Trans.Commit();
                connect_locale.Cmd.Connection.Close();


                MessageBox.Show("Suppression effectuée avec succès!");


                // A reload after the commit refreshes every section, not only this one.
                charger();




            }
            catch (System.Data.Common.DbException erreur)
            {
                // Undoes the partial rewrite when a database call fails.
                if (connect_locale.Trans != null)
                    connect_locale.Trans.Rollback();
                connect_locale.Cmd.Connection.Close();

                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception erreur)
            {
                // Any other failure is only logged.
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {

                // Final close on every path.
                connect_locale.Cmd.Connection.Close();
            }
        }





        /// <summary>
        /// The toolbar delete button acts only on the two-row section.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            suppr_2();

          
        }

        /// <summary>
        /// Fills every grid when the form loads. The grids stay empty until this runs.
        /// </summary>
        private void Form_vente_dble_Load(object sender, EventArgs e)
        {
            charger();
        }

        /// <summary>
        /// The toolbar selection helper covers only the two-row section.
        /// </summary>
        private void sel_toolStripButton2_Click(object sender, EventArgs e)
        {
            sel();
        }

        /// <summary>
        /// The delete button inside the section titled "3" runs the three-row rewrite.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            suppr_3();
        }

        /// <summary>
        /// The delete button inside the section titled "&gt; 3" runs the rewrite for keys found
        /// more than three times.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            suppr_sup3();
        }
    }
}
