/*
 * Loads the sales lines and payments to show in the sales grid, then works out per-sale totals,
 * discounts and numbering on the grid rows, and shows or hides totals and tools according to the
 * user's level and rights. Data comes either from two raw SQL queries over a date range (when no
 * register is set) or from typed table adapters filtered by register and sub-register. After the
 * grid is bound, one pass over the top-level rows groups consecutive lines into sales and writes
 * each sale's total on its last line. A second pass numbers those sales. In negative-lines mode
 * with a sub-register, the grid is rebound to a filtered list, printed, and the form is disposed.
 */
namespace BraleZo.GestionCommerciale
{
    using BraleZo.BD;
    using BraleZo.ComptaPaye;
    using BraleZo.GestionCommerciale.datasets;
    using BraleZo.Outils;
    using BraleZo.RecupErreur;
    using BraleZo.Utilisateur;
    using Infragistics.Shared;
    using Infragistics.Win;
    using Infragistics.Win.Printing;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;
    using System;
    using System.Collections;
    using System.CodeDom;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Drawing.Text;
    using System.Globalization;
    using System.Linq;
    using System.Resources;
    using System.Security;
    using System.Security.Permissions;
    using System.Windows.Forms;

    public partial class Form_visu_ventes_regl_2 : Form
    {
        /// <summary>
        /// Refills every table the grid reads and recomputes all derived cells, so it can be called
        /// again to refresh. Any exception is logged through ClassErreur instead of being thrown to
        /// the caller. The totals box visibility at the end is set only when the try block runs to
        /// completion or throws; the early return on an empty grid skips it.
        /// </summary>
        private void Charger()
        {
            try
            {
                // Both tables are cleared first because the adapters and DataAdapter.Fill add rows
                // to what is already there. Without this, a reload would duplicate lines.
                this.dataSet1.visu_vente.Clear();
                this.dataSet1.visu_regl.Clear();
                // A register number of 0 selects the date-range mode, with no register filter. Any
                // other value filters by register.
                if (this.caisse == 0)
                {
                    DateTime dateDeb = this.deb_ultraDateTimeEditor2.DateTime;
                    DateTime dateTmp = this.deb_ultraDateTimeEditor2.DateTime;
                    dateDeb = dateDeb.Date;
                    dateTmp = this.fin_ultraDateTimeEditor1.DateTime;
                    // The end bound is the day after the chosen end date, at midnight, and it is
                    // used with a strict "<". For example, 05/03 to 07/03 gives @deb = 05/03 00:00
                    // and @fin = 08/03 00:00, so all of 07/03 is included.
                    DateTime dateFin = dateTmp.Date.AddDays(1.0);
                    // All joins are LEFT OUTER joins, so a sale line with no payment mode, article
                    // reference, colour, size, delivery note, invoice or client still appears,
                    // with nulls in those columns. The later row pass depends on those nulls.
                    string cmdText = "SELECT     vente.v_caisse, vente.v_sous_caisse, vente.v_date, vente.v_art, vente.v_ref, vente.v_libelle, couleur.coul_libelle AS 'Couleur',    taille.taille_libelle AS 'Taille', vente.v_famille, vente.v_qte, vente.v_pruht, vente.v_ht, vente.v_tva, vente.v_ht + vente.v_tva AS 'TTC', vente.v_ctva,    vente.v_modp, vente.v_transf, mode_reglement.mr_libelle, ref_article.ra_ref, vente.v_bl, vente.v_fac, vente.v_util, vente.v_poste,    personne.pers_nom + ' ' + personne.pers_prenom AS Client, client_credit.cc_id, vente.v_imput, vente.v_divers, famille.fam_libelle,    bon_liv_vente.blv_date, facture_vente.fv_date, vente.v_remise  , v_ticket,v_id_seq,v_id,blv_ref_bon  FROM         vente  LEFT OUTER JOIN                       mode_reglement ON vente.v_modp = mode_reglement.mr_id  LEFT OUTER JOIN                       ref_article ON vente.v_ref = ref_article.ra_id AND vente.v_art = ref_article.ra_art   LEFT OUTER JOIN                       prop_vetement ON prop_vetement.pv_art = vente.v_art AND prop_vetement.pv_ref = vente.v_ref  LEFT OUTER JOIN                        couleur ON couleur.coul_id = prop_vetement.pv_couleur  LEFT OUTER JOIN                      taille ON prop_vetement.pv_taille = taille.taille_id  LEFT OUTER JOIN                        bon_liv_vente ON bon_liv_vente.blv_id = vente.v_bl  LEFT OUTER JOIN                        facture_vente ON facture_vente.fv_fac_num = vente.v_fac  LEFT OUTER JOIN                        client_credit ON(client_credit.cc_id = bon_liv_vente.blv_cli OR client_credit.cc_id = facture_vente.fv_cli)   LEFT OUTER JOIN                       personne  ON personne.pers_id = client_credit.cc_pers  LEFT OUTER JOIN                       famille ON vente.v_famille = famille.fam_id  WHERE(vente.v_date >= @deb and v_date<@fin)  order by v_date desc";
                    // One connection object serves both queries. Its parameters @deb and @fin are
                    // added once and reused by the second command text.
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                    bd.AjouterParam("@deb", dateDeb);
                    bd.AjouterParam("@fin", dateFin);
                    bd.Cmd.CommandText = cmdText;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(this.dataSet1.visu_vente);
                    // Payments use an INNER JOIN, so a payment whose mode is not in mode_reglement
                    // is left out. Unlike the sales query, this one has no ORDER BY.
                    string cmdTextRegl = "SELECT        reglement.regl_mode, mode_reglement.mr_libelle, reglement.regl_date, reglement.regl_montant, reglement.regl_caisse, reglement.regl_rendu,     reglement.regl_ordre,regl_ticket,regl_id  FROM            reglement INNER JOIN                           mode_reglement ON reglement.regl_mode = mode_reglement.mr_id  WHERE(reglement.regl_date >= @deb and regl_date<@fin )";
                    bd.Cmd.CommandText = cmdTextRegl;
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(this.dataSet1.visu_regl);
                }
                else
                {
                    // In register mode, cheque_encaiss is reloaded, but the date-range branch
                    // leaves it as it was.
                    this.cheque_encaissTableAdapter4.Fill(this.gestion_comm.cheque_encaiss);
                    // Sub-registers are restricted to the current agency's block when the
                    // sub-register option is on (neither blank nor "N"), and either an agency is
                    // set or the user's level is above the threshold for viewing sale totals.
                    if ((Class_params.option_sous_caisse.Trim() != "") && (Class_params.option_sous_caisse.Trim() != "N") && ((Class_agence.ag_id > 0) || (Class_params._niveau_visu_total_ventes < Class_user._niveau)))
                    {
                        // Each agency owns a block of 100 sub-register numbers. For example, ag_id
                        // 3 gives the range 300 to 400. The Int16 conversions throw
                        // OverflowException from ag_id 327 upward, because 328 × 100 exceeds
                        // 32767; the catch block then reports it.
                        int nSous_caisse = Class_agence.ag_id * 100;
                        int nFinSous_caisse = (Class_agence.ag_id + 1) * 100;
                        this.visu_venteTableAdapter.FillBy_sous_caisse(this.dataSet1.visu_vente, this.caisse, Convert.ToInt16(nSous_caisse), Convert.ToInt16(nFinSous_caisse));
                        this.visu_reglTableAdapter.FillBy_sous_caisse(this.dataSet1.visu_regl, this.caisse, Convert.ToInt16(nSous_caisse), Convert.ToInt16(nFinSous_caisse));
                        this.remarque_venteTableAdapter.FillBy_sous_caisse(this.dataSet1.remarque_vente, this.caisse, Convert.ToInt16(nSous_caisse), Convert.ToInt16(nFinSous_caisse));
                    }
                    else
                    {
                        if (this.sous_caisse > 0)
                        {
                            // A single chosen sub-register is passed as the one-wide range [n,
                            // n+1). For example, sub-register 5 gives 5 and 6.
                            this.visu_venteTableAdapter.FillBy_sous_caisse(this.dataSet1.visu_vente, this.caisse, Convert.ToInt16(this.sous_caisse), Convert.ToInt16(this.sous_caisse + 1));
                            this.visu_reglTableAdapter.FillBy_sous_caisse(this.dataSet1.visu_regl, this.caisse, Convert.ToInt16(this.sous_caisse), Convert.ToInt16(this.sous_caisse + 1));
                        }
                        else
                        {
                            // With no sub-register chosen, every line and payment of the register
                            // is loaded.
                            this.visu_venteTableAdapter.Fill(this.dataSet1.visu_vente, this.caisse);
                            this.visu_reglTableAdapter.Fill(this.dataSet1.visu_regl, this.caisse);
                        }
                        this.remarque_venteTableAdapter.FillBy_caisse(this.dataSet1.remarque_vente, this.caisse);
                    }
                }
                // The remarks band is hidden when remarque_vente is empty, so no empty child level
                // appears. Only the register branches fill that table.
                if (this.dataSet1.remarque_vente.Rows.Count == 0)
                {
                    this.ultraGrid1.DisplayLayout.Bands["FK_visu_vente_remarque_vente"].Hidden = true;
                }
                else
                {
                    this.ultraGrid1.DisplayLayout.Bands["FK_visu_vente_remarque_vente"].Hidden = false;
                    // When remarks exist, the child bands 1 and 2 are shown without column
                    // headers.
                    this.ultraGrid1.DisplayLayout.Bands[1].ColHeadersVisible = false;
                    this.ultraGrid1.DisplayLayout.Bands[2].ColHeadersVisible = false;
                }
                // Article references and VAT rates are reloaded on each call, alongside the sales.
                this.ref_articleTableAdapter.Fill(this.gestion_comm.ref_article);
                // The per-sale grouping below relies on this descending date order: lines of one
                // sale share a timestamp and must sit next to each other.
                this.visuventeBindingSource.Sort = "v_date desc";
                this.tvaTableAdapter1.Fill(this.gestion_comm.TVA);
                if (Class_params.caisse)
                {
                    this.Text = "VISUALISATION DES VENTES DE LA CAISSE " + this.caisse.ToString();
                }
                else
                {
                    this.Text = "VISUALISATION DES VENTES DU " + this.deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " AU " + this.fin_ultraDateTimeEditor1.DateTime.ToShortDateString();
                }
                // dateCourante and blCourant identify the sale being summed, and totalVente
                // accumulates its TTC. The 1900 date only ensures that the first row starts a new
                // sale.
                DateTime dateCourante = Convert.ToDateTime("01/01/1900");
                int blCourant = 0;
                int blLigne = 0;
                decimal totalVente = new decimal();
                // With no rows there is nothing to total. Returning here also skips the final
                // totals box visibility code after the catch.
                if (this.ultraGrid1.Rows.Count == 0)
                {
                    return;
                }
                int nbVentes = 0;
                decimal totalGeneral = 0M;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraGrid1.Rows)
                {
                    // When the next row has the same timestamp, this row's payment and remark
                    // children are hidden. Only the last line of a group keeps them visible. The
                    // index check keeps the last row from reading past the end.
                    if ((row.Index < (this.ultraGrid1.Rows.Count - 1)) && (Convert.ToDateTime(row.Cells["v_date"].Value) == Convert.ToDateTime(this.ultraGrid1.Rows[row.Index + 1].Cells["v_date"].Value)))
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow childRow in row.ChildBands[0].Rows)
                        {
                            childRow.Hidden = true;
                        }
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow childRow in row.ChildBands[1].Rows)
                        {
                            childRow.Hidden = true;
                        }
                    }
                    // The gross price is TTC plus the discount amount, and the percentage is taken
                    // against that gross.
                    decimal ttc = Convert.ToDecimal(row.Cells["TTC"].Value);
                    decimal ttcBrut = ttc + Convert.ToDecimal(row.Cells["v_remise"].Value);
                    if (ttcBrut > 0M)
                    {
                        // For example, TTC 100 with v_remise 25 gives a gross of 125; 100 × 100 /
                        // 125 = 80, so the cell shows "20.00%". A gross of 0 or less is skipped,
                        // which avoids dividing by zero. A result of 0 leaves the cell untouched.
                        decimal remise = 100M - Math.Round((decimal)((ttc * 100M) / ttcBrut), 2, MidpointRounding.AwayFromZero);
                        if (remise != 0M)
                        {
                            row.Cells["Remise"].Value = remise.ToString("0.00") + "%";
                        }
                    }
                    // Keeps the latest sale date rung up by the current user on this workstation.
                    if ((Convert.ToDateTime(row.Cells["v_date"].Value) > this.dern_vente_date) && (Convert.ToInt32(row.Cells["v_util"].Value) == Class_user._id) && (Convert.ToInt32(row.Cells["v_poste"].Value) == Class_params.num_poste))
                    {
                        this.dern_vente_date = Convert.ToDateTime(row.Cells["v_date"].Value);
                    }
                    // Lines without a payment mode are shown in pale yellow. The gold rule below
                    // can override this.
                    if (row.Cells["v_modp"].Value == DBNull.Value)
                    {
                        row.Appearance.BackColor = Color.FromArgb(0xff, 0xff, 0x80);
                    }
                    // A null delivery note counts as 0. Lines without a note therefore still group
                    // by timestamp alone.
                    if ((row.Cells["v_bl"].Value != null) && (row.Cells["v_bl"].Value != DBNull.Value))
                    {
                        blLigne = Convert.ToInt32(row.Cells["v_bl"].Value);
                    }
                    else
                    {
                        blLigne = 0;
                    }
                    // The divers cell prefers the non-blank v_divers text. The client name is used
                    // only when v_divers is empty. With neither value, the cell is left unchanged.
                    if (row.Cells["client"].Value != DBNull.Value)
                    {
                        if ((row.Cells["v_divers"].Value != DBNull.Value) && (row.Cells["v_divers"].Value.ToString().Trim() != ""))
                        {
                            row.Cells["divers"].Value = row.Cells["v_divers"].Value.ToString().Trim();
                        }
                        else
                        {
                            row.Cells["divers"].Value = row.Cells["client"].Value.ToString().Trim();
                        }
                    }
                    else if ((row.Cells["v_divers"].Value != DBNull.Value) && (row.Cells["v_divers"].Value.ToString().Trim() != ""))
                    {
                        row.Cells["divers"].Value = row.Cells["v_divers"].Value.ToString().Trim();
                    }
                    // Only a line with no payment mode, delivery note or invoice, whose family is
                    // in dt_familles, is labelled as an overhead with its fam_poste_charge and
                    // shown in gold. A line with a null v_famille is not looked up.
                    if ((row.Cells["v_famille"].Value != null) && (row.Cells["v_famille"].Value != DBNull.Value) && (Class_params.dt_familles.Select("fam_id=" + row.Cells["v_famille"].Value.ToString()).Length != 0) && ((row.Cells["v_modp"].Value == DBNull.Value) && ((row.Cells["v_bl"].Value == DBNull.Value) && (row.Cells["v_fac"].Value == DBNull.Value))))
                    {
                        row.Cells["mr_libelle"].Value = "FRAIS GENERAUX (" + Class_params.dt_familles.Select("fam_id=" + row.Cells["v_famille"].Value.ToString())[0]["fam_poste_charge"].ToString() + ")";
                        row.Appearance.BackColor = Color.Gold;
                    }
                    // A new sale starts when the timestamp or the delivery note changes. At that
                    // point the previous row is the last line of the previous sale and receives
                    // its total.
                    if ((dateCourante != Convert.ToDateTime(row.Cells["v_date"].Value)) || (blCourant != blLigne))
                    {
                        // The first row has no previous sale to close, so it neither writes a
                        // total nor counts a sale.
                        if (row.Index > 0)
                        {
                            this.ultraGrid1.Rows[row.Index - 1].Cells["Total"].Value = totalVente.ToString("0.00");
                            nbVentes++;
                        }
                        dateCourante = Convert.ToDateTime(row.Cells["v_date"].Value);
                        if ((row.Cells["v_bl"].Value != null) && (row.Cells["v_bl"].Value != DBNull.Value))
                        {
                            blCourant = Convert.ToInt32(row.Cells["v_bl"].Value);
                        }
                        else
                        {
                            blCourant = 0;
                        }
                        // The new sale's running total starts from this line's TTC rather than
                        // from zero.
                        totalVente = Convert.ToDecimal(row.Cells["TTC"].Value);
                    }
                    else
                    {
                        // Same timestamp and same delivery note: the line belongs to the current
                        // sale and is added to its running total.
                        totalVente += Convert.ToDecimal(row.Cells["TTC"].Value);
                    }
                    // The overall total sums every top-level row, whatever its grouping.
                    totalGeneral += Convert.ToDecimal(row.Cells["TTC"].Value);
                }
                // If the field still equals 1 January 1900, the first row of visu_vente in table
                // order is used instead. That can differ from the grid's sorted first row.
                if (this.dern_vente_date == Convert.ToDateTime("01/01/1900"))
                {
                    this.dern_vente_date = Convert.ToDateTime(this.dataSet1.visu_vente.Rows[0]["v_date"]);
                }
                // The last sale is never closed inside the loop. It is counted here, and its total
                // is written on the last row. This total uses the culture's "N" format, while the
                // earlier totals use "0.00".
                nbVentes++;
                this.ultraGrid1.Rows[this.ultraGrid1.Rows.Count - 1].Cells["Total"].Value = totalVente.ToString("N", CultureInfo.CurrentCulture);
                // Sales are numbered downwards, so the newest (top) sale gets the highest number.
                // For example, with 3 sales, the rows carrying totals get 3, 2 and 1 from top to
                // bottom.
                int numero = nbVentes;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row2 in this.ultraGrid1.Rows)
                {
                    // Only rows with a Total, which are the last line of each sale, get a number.
                    if (row2.Cells["Total"].Text.Trim() != "")
                    {
                        row2.Cells["nb"].Value = numero;
                        numero--;
                    }
                }
                this.tot_ultraLabel2.Text = totalGeneral.ToString("N", CultureInfo.CurrentCulture);
                // Expanding all rows is limited to 200 rows or fewer, unless the setting asks for
                // payments to always be shown.
                if (societe_parametres.FormParamsDivers.vente_affiche_regl || (this.ultraGrid1.Rows.Count <= 200))
                {
                    this.ultraGrid1.Rows.ExpandAll(true);
                }
                // Outside register mode, the lines can span several days, so the date column also
                // shows day, month and year.
                if (!Class_params.caisse)
                {
                    this.ultraGrid1.DisplayLayout.Bands[0].Columns["v_date"].Format = "dd/MM/yy HH:mm";
                }
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["v_ticket"].Header.Caption = "Ticket";
                this.ultraGrid1.DisplayLayout.Bands[0].Columns["v_ticket"].Hidden = true;
                this.ultraGrid1.DisplayLayout.Bands[1].Columns["regl_ticket"].Hidden = true;
                // Users whose level is below the threshold see the totals box. Everyone else loses
                // the payment-mode recap, the totals box, and row summaries on every column except
                // quantity.
                if (Class_user._niveau < Class_params._niveau_visu_total_ventes)
                {
                    this.total_ultraGroupBox4.Visible = true;
                }
                else
                {
                    this.recapParModeDeRèglementToolStripMenuItem.Visible = false;
                    this.mode_reglt_toolStripButton2.Visible = false;
                    this.total_ultraGroupBox4.Visible = false;
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in this.ultraGrid1.DisplayLayout.Bands[0].Columns)
                    {
                        if (column.Key != "v_qte")
                        {
                            column.AllowRowSummaries = AllowRowSummaries.False;
                        }
                    }
                }
                // Each right in tab_droits hides one tool entry. The cast means each key must
                // exist and hold a bool, or an exception reaches the catch block.
                if (!((bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils"]))
                {
                    this.outils_toolStripDropDownButton1.Visible = false;
                    this.mode_reglt_toolStripButton2.Visible = false;
                }
                if (!((bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_sous_caisse"]))
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["changerLesLignesSélectionnéesDeCaisseToolStripMenuItem"].Visible = false;
                    this.outils_toolStripDropDownButton1.DropDownItems["changerLesLignesSélectionnéesDeSouscaisseToolStripMenuItem"].Visible = false;
                }
                if (!((bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_contrepasse"]))
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["contrepasserLesLignesSélectionnéesToolStripMenuItem"].Visible = false;
                }
                if (!((bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_imprimer"]))
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["impr_toolStripMenuItem1"].Visible = false;
                }
                if (!((bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_excel"]))
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["excel_toolStripMenuItem1"].Visible = false;
                }
                if (!((bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_colonnes"]))
                {
                    this.outils_toolStripDropDownButton1.DropDownItems["choixDesColonnesToolStripMenuItem"].Visible = false;
                }
                if (!((bool)Class_user.tab_droits["ua_caisse_jour_visualisation_outils_mode_reglement"]))
                {
                }
                // The negative-lines title overrides the title set earlier, whatever the register
                // mode.
                if (this.negatif)
                {
                    this.Text = "VENTES AVEC LIGNES NEGATIVES CAISSE " + this.caisse.ToString();
                    if (this.sous_caisse > 0)
                    {
                        this.Text = this.Text + " sous_caisse " + this.sous_caisse.ToString();
                        // The payment mode is sorted first, then the date descending. initrow is
                        // false while the grid is rebound, and set back to true afterwards.
                        this.visuventeBindingSource.Sort = "v_modp asc,v_date desc";
                        this.initrow = false;
                        // The self-join on v_date keeps every line of any sale (same timestamp)
                        // that contains a line with a negative HT amount or quantity. Distinct
                        // drops the repeats that the join creates when a sale has several negative
                        // lines.
                        IEnumerable<datasets.DataSet1.visu_venteRow> source = (from a in (from s in dataSet1.visu_vente.AsEnumerable()
                                                                                          join s1 in dataSet1.visu_vente.AsEnumerable() on s.v_date equals s1.v_date
                                                                                          select new { s, s1 })
                                                                               where a.s.v_ht < 0M || a.s.v_qte < 0M
                                                                               select a.s1).Distinct<datasets.DataSet1.visu_venteRow>();
                        // This query adds a condition: the negative line must belong to the chosen
                        // sub-register. It replaces the broader selection above.
                        if (this.sous_caisse > 0)
                        {
                            source = (from a in (from s in dataSet1.visu_vente.AsEnumerable()
                                                 join s1 in dataSet1.visu_vente.AsEnumerable() on s.v_date equals s1.v_date
                                                 select new { s, s1 })
                                      where (a.s.v_ht < 0M || a.s.v_qte < 0M) && (a.s.v_sous_caisse == this.sous_caisse)
                                      select a.s1).Distinct<datasets.DataSet1.visu_venteRow>();
                        }
                        // Binding to a List of typed rows makes the grid expose DataRow properties
                        // as columns. The lines below hide those columns again.
                        this.visuventeBindingSource.DataSource = source.ToList<datasets.DataSet1.visu_venteRow>();
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["RowError"].Hidden = true;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["RowState"].Hidden = true;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["Table"].Hidden = true;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["ItemArray"].Hidden = true;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["HasErrors"].Hidden = true;
                        this.ultraGrid1.DisplayLayout.Bands[0].Columns["heure_venteRow"].Hidden = true;
                        // Plain white backgrounds and no border are set for the printout.
                        this.ultraGrid1.DisplayLayout.Appearance.BackColor = Color.White;
                        this.ultraGrid1.DisplayLayout.Appearance.BackColor2 = Color.White;
                        this.ultraGrid1.DisplayLayout.BorderStyle = UIElementBorderStyle.None;
                        this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor = Color.White;
                        this.ultraGrid1.DisplayLayout.Override.RowAppearance.BackColor2 = Color.White;
                        this.initrow = true;
                        this.ultraGridPrintDocument1.Grid = this.ultraGrid1;
                        PrintDocument ressourceDocument = (PrintDocument)this.ultraGridPrintDocument1;
                        // The margins are 40 hundredths of an inch on each side, since
                        // PrintDocument margins use that unit.
                        int marge = 40;
                        ressourceDocument.DefaultPageSettings.Margins.Top = marge;
                        ressourceDocument.DefaultPageSettings.Margins.Left = marge;
                        ressourceDocument.DefaultPageSettings.Margins.Right = marge;
                        ressourceDocument.DefaultPageSettings.Margins.Bottom = marge;
                        ressourceDocument.DocumentName = this.Text;
                        this.ultraGridPrintDocument1.Header.TextCenter = ressourceDocument.DocumentName;
                        this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                        this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                        // The report prints straight away, without a preview, using the header and
                        // margins set above.
                        ressourceDocument.Print();
                        // After printing, the form is disposed, so in this mode it only serves to
                        // produce the report.
                        base.Dispose();
                    }
                }
            }
            catch (Exception exception)
            {
                // The full exception text is logged together with the current company name and
                // Program.maj.
                ClassErreur.Erreur(exception.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            // Sets the totals box visibility again after the try block, with the same level rule,
            // including when an exception was caught.
            if (Class_user._niveau >= Class_params._niveau_visu_total_ventes)
            {
                this.total_ultraGroupBox4.Visible = false;
            }
            else
            {
                this.total_ultraGroupBox4.Visible = true;
            }
        }
    }
}
