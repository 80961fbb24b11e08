/*
 * Reloads a till's sales-and-payments viewer. Raz reads reference tables, then fills sales,
 * payments and remarks for one of four cases: recent days (caisse 0), a range of sub-tills for an
 * agency, one sub-till, or the whole till. It then walks the grid rows once to set discount
 * percentages, customer labels, row colours and per-ticket totals. Rows are grouped by identical
 * sale timestamp and delivery note; each group's total goes on its last row, and groups are
 * numbered downward. Menu items, totals and summaries are then shown or hidden by user level and
 * rights. In negative mode the grid is rebound to tickets containing a negative line, printed, and
 * the form disposed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
namespace BraleZo.GestionCommerciale
{
	public partial class Form_visu_ventes_regl_2 : Form
	{
        public void Raz()
        {
            try
            {
                // Families are loaded first because the row loop below looks up each line's family
                // in Class_params.dt_familles.
                Class_params.ChargerFamilles();
                Class_params.ChargerUtils();

                // A caisse of 0 means no particular till: the period selector is shown and both
                // bounds start at today.
                if (caisse == 0)
                {
                    periode_ultraGroupBox5.Visible = true;
                    deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                }
                else
                {
                    periode_ultraGroupBox5.Visible = false;
                }
                mode_reglementTableAdapter.Fill(gestion_comm1.mode_reglement);
                if (Class_user._niveau <= 3)
                {
                    this.lignesAvecVentesNégativesToolStripMenuItem.Visible = true;
                }
                utilisateurTableAdapter.Fill(dataSet_2.utilisateur);
                if (Class_societe._type_societe == "vetement")
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["Couleur"].Hidden = false;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["Taille"].Hidden = false;
                }
                if (Class_params._client_divers > 0)
                {
                    this.fac_toolStripButton2.Visible = true;
                }
                else
                {
                    this.fac_toolStripButton2.Visible = false;
                }
                // With no till, sales and payments are loaded from yesterday onward, and the tools
                // for moving lines to another till or sub-till are hidden.
                if (caisse == 0)
                {
                    var today = DateTime.Today;
                    var v = today.AddDays(-1.0);
                    this.visu_venteTableAdapter.FillBy_date_min(this.dataSet1.visu_vente, v);
                    this.visu_reglTableAdapter.FillBy_date_min(this.dataSet1.visu_regl, v);
                    this.changerLesLignesSélectionnéesDeCaisseToolStripMenuItem.Visible = false;
                    this.changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem.Visible = false;
                }
                else
                {

                    this.cheque_encaissTableAdapter4.Fill(this.gestion_comm.cheque_encaiss);



                    // Sub-till filtering applies when the option is set to something other than
                    // blank or "N", and either an agency is selected or the user's level number is
                    // above the total-viewing level. The `|` evaluates both comparisons.
                    if (Class_params.option_sous_caisse.Trim() != "" && Class_params.option_sous_caisse.Trim() != "N" && (Class_agence.ag_id > 0 | Class_params._niveau_visu_total_ventes < Class_user._niveau))
                    {
                        // Each agency owns a block of 100 sub-till numbers. For example, ag_id 3
                        // gives the bounds 300 and 400 passed to FillBy_sous_caisse.
                        var num = Class_agence.ag_id * 100;
                        var num2 = (Class_agence.ag_id + 1) * 100;
                        this.visu_venteTableAdapter.FillBy_sous_caisse(this.dataSet1.visu_vente, this.caisse, new short?((short)num), new short?((short)num2));
                        this.visu_reglTableAdapter.FillBy_sous_caisse(this.dataSet1.visu_regl, new int?(this.caisse), new short?((short)num), new short?((short)num2));
                        this.remarque_venteTableAdapter.FillBy_sous_caisse(this.dataSet1.remarque_vente, this.caisse, new short?((short)num), new short?((short)num2));
                    }
                    else
                    {
                        // A single sub-till is queried as the range from sous_caisse to
                        // sous_caisse + 1. Its remarks are still loaded for the whole till below.
                        if (this.sous_caisse > 0)
                        {
                            var num3 = this.sous_caisse;
                            var num4 = this.sous_caisse + 1;
                            this.visu_venteTableAdapter.FillBy_sous_caisse(this.dataSet1.visu_vente, this.caisse, new short?((short)num3), new short?((short)num4));
                            this.visu_reglTableAdapter.FillBy_sous_caisse(this.dataSet1.visu_regl, new int?(this.caisse), new short?((short)num3), new short?((short)num4));
                        }
                        else
                        {
                            this.visu_venteTableAdapter.Fill(this.dataSet1.visu_vente, this.caisse);
                            this.visu_reglTableAdapter.Fill(this.dataSet1.visu_regl, new int?(this.caisse));
                        }
                        this.remarque_venteTableAdapter.FillBy_caisse(this.dataSet1.remarque_vente, this.caisse);
                    }
                }
                // The remarks band is hidden when the query returned none. Otherwise the column
                // headers of child bands 1 and 2 are hidden so the children appear as plain lines.
                if (this.dataSet1.remarque_vente.Rows.Count == 0)
                {
                    this.ultraGrid1.DisplayLayout.Bands["FK_visu_vente_remarque_vente"].Hidden = true;
                }
                else
                {
                    this.ultraGrid1.DisplayLayout.Bands["FK_visu_vente_remarque_vente"].Hidden = false;
                    this.ultraGrid1.DisplayLayout.Bands[1].ColHeadersVisible = false;
                    this.ultraGrid1.DisplayLayout.Bands[2].ColHeadersVisible = false;
                }

                this.ref_articleTableAdapter.Fill(this.gestion_comm.ref_article);
                // Sorting newest first keeps rows with the same timestamp next to each other,
                // which the grouping loop below relies on.
                visuventeBindingSource.Sort = "v_date desc";
                this.tvaTableAdapter1.Fill(this.gestion_comm.TVA);
                if (Class_params.caisse)
                {
                    this.Text = "VISUALISATION DES VENTES DE LA CAISSE " + this.caisse.ToString();
                }
                // now2, num5 and num7 hold the current group's date, delivery-note number and
                // running TTC. The 1900 date is a sentinel that no real row matches, so the first
                // row always opens a group.
                var now2 = Convert.ToDateTime("01/01/1900");
                var num5 = 0;
                var num6 = 0;
                var num7 = 0.0M;
                // With no rows the method returns here from inside the try. The column setup,
                // permission checks and total-panel visibility below are then not applied.
                if (this.ultraGrid1.Rows.Count == 0)
                {
                    return;
                }
                // num8 counts completed groups, and num9 accumulates the grand TTC shown in
                // tot_ultraLabel2.
                var num8 = 0;
                var num9 = 0.0M;
                foreach (var ultraGridRow in this.ultraGrid1.Rows)
                {
                    // Only for grids under 200 rows: when the next row has the same timestamp,
                    // this row's child rows in both child bands are hidden. As a result, each
                    // group of one ticket's rows shows its children only under its last row.
                    if (this.ultraGrid1.Rows.Count < 200 && ultraGridRow.Index < this.ultraGrid1.Rows.Count - 1 && System.Convert.ToDateTime(ultraGridRow.Cells["v_date"].Value) == System.Convert.ToDateTime(this.ultraGrid1.Rows[ultraGridRow.Index + 1].Cells["v_date"].Value))
                    {
                        foreach (UltraGridRow current in ultraGridRow.ChildBands[0].Rows)
                        {
                            current.Hidden = true;
                        }
                        foreach (UltraGridRow current2 in ultraGridRow.ChildBands[1].Rows)
                        {
                            current2.Hidden = true;
                        }
                    }
                    // The discount is taken against the gross amount TTC + v_remise. For example,
                    // TTC 90 and remise 10 give 100 - round(90*100/100, 2) = 10, shown as
                    // "10.00%". A zero gross is skipped to avoid dividing by zero, and a zero
                    // result leaves the cell unchanged.
                    var d2 = System.Convert.ToDecimal(ultraGridRow.Cells["TTC"].Value);
                    var d3 = d2 + System.Convert.ToDecimal(ultraGridRow.Cells["v_remise"].Value);
                    if (d3 > 0m)
                    {
                        var d4 = 100.0M - System.Math.Round(d2 * 100.0M / d3, 2, System.MidpointRounding.AwayFromZero);
                        if (d4 != 0m)
                        {
                            ultraGridRow.Cells["Remise"].Value = d4.ToString("0.00") + "%";
                        }
                    }
                    // Keeps the latest sale date recorded by the current user on the current
                    // workstation.
                    if (System.Convert.ToDateTime(ultraGridRow.Cells["v_date"].Value) > dern_vente_date && System.Convert.ToInt32(ultraGridRow.Cells["v_util"].Value) == Class_user._id && System.Convert.ToInt32(ultraGridRow.Cells["v_poste"].Value) == Class_params.num_poste)
                    {
                        dern_vente_date = System.Convert.ToDateTime(ultraGridRow.Cells["v_date"].Value);
                    }
                    // Lines with no payment mode are coloured pale yellow.
                    if (ultraGridRow.Cells["v_modp"].Value == System.DBNull.Value)
                    {
                        ultraGridRow.Appearance.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
                    }
                    // num6 is this row's delivery-note number, or 0 when there is none, so it can
                    // be compared with the current group's num5.
                    if (ultraGridRow.Cells["v_bl"].Value != null && ultraGridRow.Cells["v_bl"].Value != System.DBNull.Value)
                    {
                        num6 = System.Convert.ToInt32(ultraGridRow.Cells["v_bl"].Value);
                    }
                    else
                    {
                        num6 = 0;
                    }
                    // The divers column shows v_divers when it is non-blank, otherwise the client
                    // name. When both are empty, the cell is left unchanged.
                    if (ultraGridRow.Cells["client"].Value != System.DBNull.Value)
                    {
                        if (ultraGridRow.Cells["v_divers"].Value != System.DBNull.Value && ultraGridRow.Cells["v_divers"].Value.ToString().Trim() != "")
                        {
                            ultraGridRow.Cells["divers"].Value = ultraGridRow.Cells["v_divers"].Value.ToString().Trim();
                        }
                        else
                        {
                            ultraGridRow.Cells["divers"].Value = ultraGridRow.Cells["client"].Value.ToString().Trim();
                        }
                    }
                    else if (ultraGridRow.Cells["v_divers"].Value != System.DBNull.Value && ultraGridRow.Cells["v_divers"].Value.ToString().Trim() != "")
                    {
                        ultraGridRow.Cells["divers"].Value = ultraGridRow.Cells["v_divers"].Value.ToString().Trim();
                    }
                    // A line with a known family and no payment mode, BL or invoice is shown as an
                    // overhead entry, labelled with the family's charge post and coloured gold.
                    // This overrides the yellow set above. A line with a null v_famille is not
                    // looked up.
                    if (ultraGridRow.Cells["v_famille"].Value != null && ultraGridRow.Cells["v_famille"].Value != System.DBNull.Value && Class_params.dt_familles.Select("fam_id=" + ultraGridRow.Cells["v_famille"].Value.ToString()).Length > 0 && ultraGridRow.Cells["v_modp"].Value == System.DBNull.Value && ultraGridRow.Cells["v_bl"].Value == System.DBNull.Value && ultraGridRow.Cells["v_fac"].Value == System.DBNull.Value)
                    {
                        ultraGridRow.Cells["mr_libelle"].Value = "FRAIS GENERAUX (" + Class_params.dt_familles.Select("fam_id=" + ultraGridRow.Cells["v_famille"].Value.ToString())[0]["fam_poste_charge"].ToString() + ")";
                        ultraGridRow.Appearance.BackColor = System.Drawing.Color.Gold;
                    }
                    // A new group starts when either the timestamp or the delivery note changes.
                    // The finished group's total is then written on the previous row, which is its
                    // last row. For example, rows A(10:00, 5), B(10:00, 7) and C(09:00, 3) put
                    // 12.00 on B when C is reached, and num7 restarts at 3.
                    if (now2 != System.Convert.ToDateTime(ultraGridRow.Cells["v_date"].Value) || num5 != num6)
                    {
                        // The first row has no previous group to close, so it is not counted here.
                        if (ultraGridRow.Index > 0)
                        {
                            this.ultraGrid1.Rows[ultraGridRow.Index - 1].Cells["Total"].Value = num7.ToString("0.00");
                            num8++;
                        }
                        now2 = System.Convert.ToDateTime(ultraGridRow.Cells["v_date"].Value);
                        if (ultraGridRow.Cells["v_bl"].Value != null && ultraGridRow.Cells["v_bl"].Value != System.DBNull.Value)
                        {
                            num5 = System.Convert.ToInt32(ultraGridRow.Cells["v_bl"].Value);
                        }
                        else
                        {
                            num5 = 0;
                        }
                        num7 = System.Convert.ToDecimal(ultraGridRow.Cells["TTC"].Value);
                    }
                    else
                    {
                        num7 += System.Convert.ToDecimal(ultraGridRow.Cells["TTC"].Value);
                    }
                    num9 += System.Convert.ToDecimal(ultraGridRow.Cells["TTC"].Value);
                }
                // If none of the rows matched the current user and workstation, the date of the
                // data table's first row is used instead. That row comes from the table's own
                // order, not from the grid sort.
                if (dern_vente_date == System.Convert.ToDateTime("01/01/1900"))
                {
                    dern_vente_date = System.Convert.ToDateTime(this.dataSet1.visu_vente.Rows[0]["v_date"]);
                }
                // The loop never closes the final group, so it is counted and totalled here. This
                // total uses the culture's number format, while the others use "0.00".
                num8++;
                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Total"].Value = num7.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // Groups are numbered from the total count down, so the first row in the grid (the
                // newest group) gets the highest number. In the A/B/C example, B gets 2 and C gets
                // 1.
                var num10 = num8;
                foreach (var ultraGridRow2 in this.ultraGrid1.Rows)
                {
                    if (ultraGridRow2.Cells["Total"].Text.Trim() != "")
                    {
                        ultraGridRow2.Cells["nb"].Value = num10;
                        num10 -= 1;
                    }
                }
                this.tot_ultraLabel2.Text = num9.ToString("N", System.Globalization.CultureInfo.CurrentCulture);
                // Rows are expanded only when the parameter asks for payments to be shown or when
                // the grid is small, limiting the cost on large grids.
                if (societe_parametres.FormParamsDivers.vente_affiche_regl || this.ultraGrid1.Rows.Count <= 200)
                {
                    this.ultraGrid1.Rows.ExpandAll(true);
                }
                if (!Class_params.caisse)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["v_date"].Format = "dd/MM/yy HH:mm";
                }
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["v_ticket"].Header.Caption = "Ticket";
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["v_ticket"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[1].Columns["regl_ticket"].Hidden = true;
                // A level number below the threshold allows the totals panel. Otherwise the recap
                // tools are hidden and row summaries are disabled on every band-0 column except
                // v_qte.
                if (Class_user._niveau < Class_params._niveau_visu_total_ventes)
                {
                    this.total_ultraGroupBox4.Visible = true;
                }
                else
                {
                    this.recapParModeDeRèglementToolStripMenuItem.Visible = false;
                    this.mode_reglt_toolStripButton2.Visible = false;
                    this.total_ultraGroupBox4.Visible = false;
                    foreach (var ultraGridColumn in this.ultraGrid1.DisplayLayout.Bands[0].Columns)
                    {
                        if (ultraGridColumn.Key != "v_qte")
                        {
                            ultraGridColumn.AllowRowSummaries = AllowRowSummaries.False;
                        }
                    }
                }
                // Each right in Class_user.tab_droits hides the matching tools entry when it is
                // false. The menu items are looked up by their key in DropDownItems.
                if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_visualisation_outils"])
                {
                    this.outils_toolStripDropDownButton1.Visible = false;
                    this.mode_reglt_toolStripButton2.Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_sous_caisse"])
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["changerLesLignesSélectionnéesDeCaisseToolStripMenuItem"].Visible = false;
                    this.outils_toolStripDropDownButton1.DropDownItems["changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem"].Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_contrepasse"])
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["contrepasserLesLignesSélectionnéesToolStripMenuItem"].Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_imprimer"])
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["impr_toolStripMenuItem1"].Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_excel"])
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["excel_toolStripMenuItem1"].Visible = false;
                }
                if (!(Boolean)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_colonnes"])
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["choixDesColonnesToolStripMenuItem"].Visible = false;
                }
                // Negative mode rebinds the grid to the affected tickets, prints them and closes
                // the form instead of leaving it open.
                if (this.negatif)
                {
                    this.Text = "VENTES AVEC LIGNES NEGATIVES CAISSE " + this.caisse.ToString();
                    if (this.sous_caisse > 0)
                    {
                        this.Text = this.Text + " sous_caisse " + this.sous_caisse.ToString();
                    }

                    // Sorting by v_modp first groups the lines that have no payment mode.
                    this.visuventeBindingSource.Sort = "v_modp asc,v_date desc";
                    // initrow is cleared while the data source and appearance are replaced, and
                    // set back before printing.
                    this.initrow = false;
                    // The self-join on v_date returns every line of any ticket that has at least
                    // one line with negative HT or quantity, and Distinct removes the duplicates
                    // the join creates. With a sub-till, only the negative line must belong to it;
                    // the other lines are matched by date alone.
                    var enumerable = (from s in this.dataSet1.visu_vente.AsEnumerable()
                                      join s1 in this.dataSet1.visu_vente.AsEnumerable() on s.v_date equals s1.v_date
                                      where s.v_ht < 0m || s.v_qte < 0m
                                      select s1).Distinct<DataSet1.visu_venteRow>();
                    if (this.sous_caisse > 0)
                    {
                        enumerable = (from s in this.dataSet1.visu_vente.AsEnumerable()
                                      join s1 in this.dataSet1.visu_vente.AsEnumerable() on s.v_date equals s1.v_date
                                      where (s.v_ht < 0m || s.v_qte < 0m) && s.v_sous_caisse == this.sous_caisse
                                      select s1).Distinct<DataSet1.visu_venteRow>();
                    }
                    // Binding to a list of DataRow objects exposes the DataRow class's own
                    // properties as columns, which is why RowError, RowState, Table, ItemArray,
                    // HasErrors and heure_venteRow are hidden next.
                    this.visuventeBindingSource.DataSource = enumerable.ToList<DataSet1.visu_venteRow>();
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["RowError"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["RowState"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["Table"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["ItemArray"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["HasErrors"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["heure_venteRow"].Hidden = true;
                    this.ultraGrid1.DisplayLayout.Appearance.BackColor = System.Drawing.Color.White;
                    this.ultraGrid1.DisplayLayout.Appearance.BackColor2 = System.Drawing.Color.White;
                    this.ultraGrid1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
                    this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = System.Drawing.Color.White;
                    this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = System.Drawing.Color.White;
                    this.initrow = true;
                    this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    var num11 = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = num11;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = num11;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = num11;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = num11;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.ultraGridPrintDocument1.Print();
                    // Disposing the form right after printing means this mode never stays on
                    // screen.
                    base.Dispose();
                }
            }
            catch (Exception ex)
            {
                // Any exception is reported with its full text, together with the company name and
                // Program.maj, and execution continues with the panel visibility below.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            // Runs after normal completion or after an exception, but not after the early return
            // for an empty grid. It repeats the level rule used for the totals panel above.
            if (Class_user._niveau < Class_params._niveau_visu_total_ventes)
            {
                this.total_ultraGroupBox4.Visible = true;
                return;
            }
            this.total_ultraGroupBox4.Visible = false;
        }
    }
}
