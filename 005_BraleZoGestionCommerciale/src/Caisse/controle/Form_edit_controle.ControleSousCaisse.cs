/*
 * Builds the figures and layout of a sub-till control report. When the station setting is on, it
 * loads the fuel index rows for the current till and sub-till. For each fuel it works out the
 * pumped volume with Calcul_volume, subtracts any check volume, and prices the result. It then
 * adds a separator row and a totals row. The entries, payment recap, fuel sales and family sales
 * sections follow. Each panel grows by its grid's row count times row height and is placed a fixed
 * gap below the panel above, so every panel's Top has to be set after the previous panel has been
 * resized.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using Font = System.Drawing.Font;
using ListViewItem = System.Windows.Forms.ListViewItem;

namespace BraleZo.GestionCommerciale.caisse.controle
{
    public partial class Form_edit_controle : Form
    {

        private void Controle_sous_caisse()
        {
            try
            {
                if (Class_params.station)
                {

                    // The entered-volume column is shown whenever the station setting is on,
                    // whatever the index mode.
                    indice_carb_dataGridView1.Columns[vol_saisi_Column.Index].Visible = true;
                    // The two-volume setting is checked after this, so it can show the index
                    // columns again, under volume headers, even when this check has hidden them.
                    if (Class_params.index_litrage != "I")
                    {
                        indice_carb_dataGridView1.Columns[index1.Index].Visible = false;
                        indice_carb_dataGridView1.Columns[index2.Index].Visible = false;
                    }
                    if (societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                    {
                        indice_carb_dataGridView1.Columns[index1.Index].Visible = true;
                        indice_carb_dataGridView1.Columns[index2.Index].Visible = true;
                        index1.HeaderText = "Volume 1";
                        index2.HeaderText = "Volume 2";
                    }

                    // These running totals cover every fuel row: computed litres, amount, and
                    // entered volume.
                    decimal Size = 0;
                    decimal Euros = 0;
                    decimal Size_saisi = 0;
                    // The sub-till number is cast to short to match the query parameter.
                    indice_CARBURANT_sous_caisseTableAdapter1.FillBycaisse_sous_caisse(gestion_comm1.indice_CARBURANT_sous_caisse, caisse, (short) sous_caisse);
                    foreach (DataRow rowelem in gestion_comm1.indice_CARBURANT_sous_caisse.Rows)
                    {
                        // Each new row is appended and then always addressed as the last row of
                        // the grid.
                        indice_carb_dataGridView1.Rows.Add();
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["carb"].Value = rowelem["art_libelle"].ToString();
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["index1"].Value = rowelem["ic_index1"].ToString();
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["index2"].Value = rowelem["ic_index2"].ToString();
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value = rowelem["Vérif"].ToString();
                        // This must run after index1 and index2 are filled, because it reads them
                        // and writes debit. If either index is blank, debit stays empty, and
                        // Convert.ToDecimal turns that null into 0 on the next line.
                        Calcul_volume(indice_carb_dataGridView1.Rows.Count - 1);

                        decimal valeur = Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["debit"].Value);
                        // The check volume is subtracted only when it is non-blank; for example,
                        // debit 1250 and verif 20 give 1230 litres.
                        if (indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value != null &&
                            indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value != DBNull.Value &&
                            indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value.ToString().Trim() != "")
                            valeur = valeur - Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["verif"].Value);
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value = valeur;
                        DateTime _date_prix;

                        // The price date is capped at the till end date, so a till that closed
                        // earlier is priced at its closing moment rather than at today's price.
                        _date_prix = DateTime.Now;
                        if (_date_prix > _date_fin_caisse)
                            _date_prix = _date_fin_caisse;

                        {
                            decimal prixht;
                            // The amount is litres times the tax-included price, rounded to cents
                            // with midpoints going away from zero; for example, 1230 × 1.789 gives
                            // 2200.47.
                            indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value =
                                Math.Round(
                                    Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value)*
                                    Class_params.Calcul_prix_ventettc_date(Convert.ToInt32(rowelem["art_id"]), _date_prix, out prixht), 2, MidpointRounding.AwayFromZero);
                        }
                        Size += Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value);
                        Euros += Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value);
                        // The entered volume is stored as text and is added to the entered total
                        // only when it is not blank.
                        indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells[vol_saisi_Column.Index].Value = rowelem["icsc_volume_saisi"].ToString();
                        if (indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells[vol_saisi_Column.Index].Value != null &&
                            indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells[vol_saisi_Column.Index].Value != DBNull.Value &&
                            indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells[vol_saisi_Column.Index].Value.ToString().Trim() != "")
                        {
                            Size_saisi += Convert.ToDecimal(indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells[vol_saisi_Column.Index].Value);
                        }
                    }
                    // The separator row is followed by the totals row, and both count in the panel
                    // height calculation below.
                    indice_carb_dataGridView1.Rows.Add();
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value = egale;
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value = egale;
                    indice_carb_dataGridView1.Rows.Add();
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["litrage"].Value = Size;
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells[vol_saisi_Column.Index].Value = Size_saisi;
                    indice_carb_dataGridView1.Rows[indice_carb_dataGridView1.Rows.Count - 1].Cells["euros"].Value = Euros;
                    // The panel grows by the height of every grid row, including the separator and
                    // totals rows.
                    indice_carb_panel.Height = indice_carb_panel.Height + indice_carb_dataGridView1.Rows.Count*indice_carb_dataGridView1.RowTemplate.Height;
                    entrees_sorties_panel3.Top = indice_carb_panel.Bottom + ecart_interpanel;
                    indice_carb_dataGridView1.Columns[vol_saisi_Column.Index].Visible = true;
                }
                else
                {
                    // Without the station setting, the fuel section is hidden and the entries
                    // panel moves up under the title panel.
                    indice_carb_panel.Visible = false;
                    entrees_sorties_panel3.Top = titre_panel.Bottom + ecart_interpanel;
                }

                // This fills the entries grid, so it has to run before that grid's RowCount is
                // used for the height.
                Elem_sous_caisse();
                entrees_sorties_panel3.Height = entrees_sorties_panel3.Height + entrees_sorties_dataGridView1.RowCount * entrees_sorties_dataGridView1.RowTemplate.Height;
                
                // The recap panel is positioned only after the entries panel has been resized, so
                // it sits below its final bottom edge.
                recap_panel4.Top = entrees_sorties_panel3.Bottom + ecart_interpanel;
                Recap_modp_caisse(true);
                recap_panel4.Height = recap_panel4.Height + recap_dataGridView1.RowCount * recap_dataGridView1.RowTemplate.Height;

                if (Class_params.station)
                {
                    // Fuel sales are filled before their panel is resized. The family sales panel
                    // is then placed below it.
                    Ventes_carb_caisse(true);
                    vcarb_panel.Height = vcarb_panel.Height + vcarb_dataGridView.RowCount*vcarb_dataGridView.RowTemplate.Height;
                    vfam_panel.Top = vcarb_panel.Bottom + ecart_interpanel;
                }
                else
                {
                    vcarb_panel.Visible = false;
                    vfam_panel.Top = titrevente_panel.Bottom + ecart_interpanel;
                }

                // The family sales panel is filled last, and its Top has already been set by
                // whichever branch ran above.
                Ventes_fam_caisse(true);
                vfam_panel.Height = vfam_panel.Height + vfam_dataGridView.RowCount*vfam_dataGridView.RowTemplate.Height;
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric cell value, is passed to the error handler,
                // and the rest of the layout is skipped.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +Program.maj);
            }
        }

        /// <summary>
        /// Writes the volume for one fuel row into its debit cell. Normally this is index2 minus
        /// index1. Under the two-volume setting, the two cells hold volumes and are added instead.
        /// A negative difference is treated as a meter rollover: the smallest power of ten not
        /// below index1 is found, and the result is the distance to it plus index2. For example,
        /// index1 99850 and index2 120 give index_ref 100000, so the volume is 150 + 120 = 270.
        /// </summary>
        private void Calcul_volume(int index)
        {
            try
            {
                // If either index cell is blank or DBNull, debit is left untouched.
                if (indice_carb_dataGridView1.Rows[index].Cells["index2"].Value != DBNull.Value && indice_carb_dataGridView1.Rows[index].Cells["index1"].Value != DBNull.Value && 
                    indice_carb_dataGridView1.Rows[index].Cells["index2"].Value.ToString().Trim() != "" && indice_carb_dataGridView1.Rows[index].Cells["index1"].Value.ToString().Trim() != "")
                {
                    decimal Size = Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index2"].Value) - Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index1"].Value);
                    if (BraleZo.GestionCommerciale.societe_parametres.FormParamsDivers.controle_2_volumes_sous_caisse)
                        Size = Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index2"].Value) + Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index1"].Value);
                    if (Size >= 0)
                        indice_carb_dataGridView1.Rows[index].Cells["debit"].Value = Size;
                    else
                    {
                        decimal index_ref = 1;
                        // The loop multiplies by ten until index_ref reaches index1, so it takes
                        // the first power of ten that is greater than or equal to the reading.
                        while (index_ref < Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index1"].Value))
                        {
                            index_ref *= 10;
                        }
                        Size = index_ref - Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index1"].Value) + Convert.ToDecimal(indice_carb_dataGridView1.Rows[index].Cells["index2"].Value);
                        indice_carb_dataGridView1.Rows[index].Cells["debit"].Value = Size;
                    }
                }
            }
            catch (Exception ex)
            {
                // A conversion error is reported here, and debit keeps its earlier value.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " +Program.maj);
            }
        }
    }
}
