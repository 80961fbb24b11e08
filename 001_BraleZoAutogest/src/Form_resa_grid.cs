/*
 * Shows reservations from the reserv_loc_grid table, filled by the table adapter on Load and bound
 * to the grid through reservlocgridBindingSource. Each keystroke in the search box re-filters the
 * grid to open reservations whose name or file number starts with the typed text. Enter or a
 * double-click turns the active row into a Class_reservation stored in the public field resa, sets
 * DialogResult to OK and hides the form. Callers check DialogResult before reading resa. A user
 * close with no result set becomes Cancel plus Hide, so the instance is kept rather than disposed.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.Autogest
{
    public partial class Form_resa_grid : Form
    {
        public Form_resa_grid()
        {
            InitializeComponent();
           
        }


        /// <summary>
        /// Assigned only at the end of a successful Selectionner_resa; a failed or cancelled
        /// selection leaves whatever value it held before, which is null on a fresh form.
        /// </summary>
        public Class_reservation resa;
       //cli passé en paramétre 0 pour tout
        public bool Trier(int cli)
        {
            try
            {
                if (cli > 0)
                {
                
                    // A null rl_clos counts as open, since only the value 'O' excludes a row; the
                    // integer is concatenated unquoted into the expression.
                    reservlocgridBindingSource.Filter = "(rl_clos is null or rl_clos<>'O') and  rl_client=" + cli.ToString();

                   
                }
                reservlocgridBindingSource.Sort = "rl_debut_loc asc";
                return true;

            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }



        }

        /// <summary>
        /// Prefix match on pers_nom or rl_refer, restricted to rows that are not closed, and sorted
        /// newest start date first, unlike the int overload. Example: "Dup" becomes "pers_nom like
        /// 'Dup%' or rl_refer like 'Dup%'". Returns false after logging if the expression is
        /// rejected.
        /// </summary>
        public bool Trier(string nom)
        {
            try
            {
                // A null argument is treated as empty, and each apostrophe is doubled so the text
                // stays inside the quoted literal: O'Neil becomes 'O''Neil%'.
                string nom_filtre = (nom ?? "").Replace("'", "''");
              
                    reservlocgridBindingSource.Filter = "(rl_clos is null or rl_clos<>'O') and (pers_nom like '" + nom_filtre + "%' or rl_refer like '" + nom_filtre + "%')";

                
                reservlocgridBindingSource.Sort = "rl_debut_loc desc";
                return true;

            }
            catch (Exception erreur)
            {
                RecupErreur.ClassErreur.Erreur(erreur.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                return false;
            }



        }


        /// <summary>
        /// Copies every column the Class_reservation constructor needs from ultraGrid1.ActiveRow,
        /// replacing empty values with defaults: Class_var.date_null for dates, 0 for numbers, ""
        /// for places and "N" for flags. Any exception, such as no active row or a cell that cannot
        /// be converted, is logged and sets DialogResult to Cancel.
        /// </summary>
        private void Selectionner_resa()
        {

            // remplissage de la classe
            try
            {
            DateTime date_conf_ = Class_var.date_null;
            // DBNull.ToString() returns "", so this one test catches both null and empty cells; an
            // unset confirmation date stays Class_var.date_null.
            if (ultraGrid1.ActiveRow.Cells["rl_dateconf"].Value.ToString() != "")
            {
                date_conf_ = Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["rl_dateconf"].Value);

            }

            DateTime date_contrat_ = Class_var.date_null;
            if (ultraGrid1.ActiveRow.Cells["rl_date_CONTRAT"].Value.ToString() != "")
            {
                date_contrat_ = Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["rl_date_CONTRAT"].Value);

            }

            DateTime date_compta_ = Class_var.date_null;
            if (ultraGrid1.ActiveRow.Cells["rl_date_compta"].Value.ToString() != "")
            {
                date_compta_ = Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["rl_date_compta"].Value);

            }


            string rl_lieu_liv_ = "";
            if (ultraGrid1.ActiveRow.Cells["rl_lieu_liv"].Value.ToString() != "")
            {
                rl_lieu_liv_ = ultraGrid1.ActiveRow.Cells["rl_lieu_liv"].Value.ToString();

            }

            string rl_lieu_ret_ = "";
            if (ultraGrid1.ActiveRow.Cells["rl_lieu_ret"].Value.ToString() != "")
            {
                rl_lieu_ret_ = ultraGrid1.ActiveRow.Cells["rl_lieu_ret"].Value.ToString();

            }

            int rl_contrat_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_CONTRAT"].Value.ToString() != "")
            {
                rl_contrat_ = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_CONTRAT"].Value);


            }


            int rl_vehicule_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_vehicule"].Value.ToString() != "")
            {
                rl_vehicule_ = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_vehicule"].Value);


            }
            int rl_cond_2_ = 0;
            // Same defaulting as the fields around it, written with the test reversed: an empty
            // cell gives 0, otherwise the cell is converted.
            if (ultraGrid1.ActiveRow.Cells["rl_cond_2"].Value.ToString() == "")
            {
                rl_cond_2_ = 0;
            }
            else
            {


                rl_cond_2_ = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_cond_2"].Value);
            }

            int rl_avenant_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_avenant"].Value.ToString() != "")
            {
                rl_avenant_ = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_avenant"].Value);


            }

            int rl_nb_jour_ = 0;

            // A stored day count wins; otherwise it is derived with Class_var.calcul_duree from
            // rl_debut_loc and rl_fin_loc. Those two must then be valid dates, or the conversion
            // throws into the catch. Convert.ToInt16 also throws for values above 32767.
            if (ultraGrid1.ActiveRow.Cells["rl_nb_jour"].Value != DBNull.Value && ultraGrid1.ActiveRow.Cells["rl_nb_jour"].Value.ToString() != "" )
            {

                rl_nb_jour_ = Convert.ToInt16(ultraGrid1.ActiveRow.Cells["rl_nb_jour"].Value);

            }
            else
            {

                rl_nb_jour_ = Class_var.calcul_duree(Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["rl_debut_loc"].Value), Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["rl_fin_loc"].Value));


            }


            int rl_kmret_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_kmret"].Value != DBNull.Value && ultraGrid1.ActiveRow.Cells["rl_kmret"].Value.ToString() != "")
            {
                rl_kmret_ = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_kmret"].Value);


            }

            string rl_livre_ = "N";
            // The comparison ignores case, so "o" or "O" gives "O"; any other value, or null,
            // gives "N".
            if (ultraGrid1.ActiveRow.Cells["rl_livre"].Value != DBNull.Value && ultraGrid1.ActiveRow.Cells["rl_livre"].Value.ToString().ToLower() == "o")
            {
                rl_livre_ = "O";

            }

            string rl_clos_ = "N";
            if (ultraGrid1.ActiveRow.Cells["rl_clos"].Value != DBNull.Value && ultraGrid1.ActiveRow.Cells["rl_clos"].Value.ToString().ToLower() == "o")
            {
                rl_clos_ = "O";

            }


            decimal rl_accompte_ = 0;
            // Only DBNull is tested for these decimal columns; any other value goes straight to
            // Convert.ToDecimal.
            if (ultraGrid1.ActiveRow.Cells["rl_accompte"].Value != DBNull.Value)
            {

                rl_accompte_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_accompte"].Value);

            }


            decimal rl_kmsup_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_kmsup"].Value != DBNull.Value && ultraGrid1.ActiveRow.Cells["rl_kmsup"].Value.ToString() != "")
            {
                rl_kmsup_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_kmsup"].Value);


            }

            decimal rl_caution_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_caution"].Value != DBNull.Value)
            {

                // A direct unboxing cast, so the cell must hold a decimal; any other numeric type
                // throws InvalidCastException, which the catch below handles.
                rl_caution_ = (decimal)ultraGrid1.ActiveRow.Cells["rl_caution"].Value;

            }


            decimal rl_mt_dommages_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_mt_dommages"].Value != DBNull.Value)
            {

                rl_mt_dommages_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_mt_dommages"].Value);

            }

            decimal rl_mt_retard_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_mt_retard"].Value != DBNull.Value)
            {

                rl_mt_retard_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_mt_retard"].Value);

            }

            decimal rl_mt_franchise_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_mt_franchise"].Value != DBNull.Value)
            {

                rl_mt_franchise_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_mt_franchise"].Value);

            }


            decimal rl_mt_carb_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_mt_carb"].Value != DBNull.Value)
            {

                rl_mt_carb_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_mt_carb"].Value);

            }

            decimal rl_mt_lav_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_mt_lav"].Value != DBNull.Value)
            {

                rl_mt_lav_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_mt_lav"].Value);

            }

            decimal rl_mt_ass2_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_mt_ass2"].Value != DBNull.Value)
            {

                rl_mt_ass2_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_mt_ass2"].Value);

            }

            decimal rl_mt_livraison_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_mt_livraison"].Value != DBNull.Value)
            {

                rl_mt_livraison_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_mt_livraison"].Value);

            }

            decimal rl_tva_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_tva"].Value != DBNull.Value)
            {

                rl_tva_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_tva"].Value);

            }

            decimal rl_mt_loc_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_mt_loc"].Value != DBNull.Value)
            {

                rl_mt_loc_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_mt_loc"].Value);

            }

            int rl_mode_accompte_=0 ;
            if (ultraGrid1.ActiveRow.Cells["rl_mode_accompte"].Value !=DBNull.Value )
            {

                // The value goes through ToString before conversion, so it must be text that
                // parses as an integer.
                rl_mode_accompte_ = Convert.ToInt32( ultraGrid1.ActiveRow.Cells["rl_mode_accompte"].Value.ToString());
            }

            decimal rl_remise_ = 0;
            if (ultraGrid1.ActiveRow.Cells["rl_remise"].Value != DBNull.Value)
            {

                rl_remise_ = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["rl_remise"].Value);

            }
            // Arguments are positional and must follow the constructor's parameter order. Columns
            // passed without a default (rl_num_reserv, rl_date_dem, rl_client, rl_cpostloc,
            // rl_debut_loc, rl_fin_loc, rl_cond_1, rl_mode_caution, rl_kmdep) must be non-null.
            // Convert.ToInt32 or Convert.ToDateTime on DBNull throws, and rl_mode_caution's empty
            // string fails to parse.
            resa = new Class_reservation(
                 Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_num_reserv"].Value),
                 Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["rl_date_dem"].Value),
                 Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_client"].Value),
                 ultraGrid1.ActiveRow.Cells["rl_login_dem"].Value.ToString(),
                 ultraGrid1.ActiveRow.Cells["rl_adrloc"].Value.ToString(),
                 ultraGrid1.ActiveRow.Cells["rl_adrloc2"].Value.ToString(),
                 Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_cpostloc"].Value),
                 ultraGrid1.ActiveRow.Cells["rl_bdisloc"].Value.ToString(),
                 ultraGrid1.ActiveRow.Cells["rl_cat"].Value.ToString(),
                 Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["rl_debut_loc"].Value),
                 Convert.ToDateTime(ultraGrid1.ActiveRow.Cells["rl_fin_loc"].Value),
                 rl_accompte_,
                 ultraGrid1.ActiveRow.Cells["rl_vol"].Value.ToString(),
                 rl_lieu_liv_,
                 ultraGrid1.ActiveRow.Cells["rl_raison"].Value.ToString(),
                 date_conf_,
                 ultraGrid1.ActiveRow.Cells["rl_loginconf"].Value.ToString(),
                 rl_mode_accompte_,
                 rl_vehicule_,
                 rl_contrat_,
                 ultraGrid1.ActiveRow.Cells["rl_telloc"].Value.ToString(),
                 ultraGrid1.ActiveRow.Cells["rl_longue_duree"].Value.ToString(),
                 date_contrat_,
                 ultraGrid1.ActiveRow.Cells["rl_logincont"].Value.ToString(),
                 Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_cond_1"].Value),
                 rl_cond_2_,
                 rl_caution_,
                 Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_mode_caution"].Value.ToString()),
                 rl_lieu_ret_,
                 rl_mt_loc_,
                 rl_tva_,
                 rl_mt_livraison_,
                 rl_mt_ass2_,
                 rl_mt_lav_,
                 rl_mt_carb_,
                 rl_mt_franchise_,
                 rl_mt_retard_,
                 rl_mt_dommages_,
                 Convert.ToInt32(ultraGrid1.ActiveRow.Cells["rl_kmdep"].Value),
                 rl_kmret_,
                 rl_kmsup_,
                 ultraGrid1.ActiveRow.Cells["rl_refer"].Value.ToString(),
                 rl_avenant_,
                 rl_livre_,
                 rl_clos_,
                 date_compta_,
                 rl_nb_jour_,
                 rl_remise_
                 );

            // resa is set before the result is reported, so a caller that sees OK can read it
            // right away.
            DialogResult = DialogResult.OK;
            this.Hide();
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " "  + Class_var.Nversion_programme );
                DialogResult = DialogResult.Cancel;
                
            }


        }

        /// <summary>
        /// Load runs on the first show of the instance, so hiding and showing the form again does
        /// not reload. ClearBeforeFill, set in the designer, makes a Fill replace the rows rather
        /// than append to them.
        /// </summary>
        private void Form_resa_grid_Load(object sender, EventArgs e)
        {

            reserv_loc_gridTableAdapter.Fill(dataSet1.reserv_loc_grid);

            this.ActiveControl = rech_ultraTextEditor1;
        }

        private void Form_resa_grid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a user close with no result yet is intercepted: it is cancelled, reported as
            // Cancel, and the form is hidden so the instance can be shown again. Closes after a
            // selection, or for other reasons, go ahead.
            if(e.CloseReason ==  CloseReason.UserClosing && this.DialogResult == DialogResult.None)
            {
                e.Cancel = true;
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
        }

        private void Form_resa_grid_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter selects the active row, the same as a double-click.
            if (e.KeyCode == Keys.Return)
            {
                Selectionner_resa();
            }
        }

        private void rech_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            // Filters again on every change, with surrounding spaces removed; an empty box gives a
            // plain '%' prefix pattern.
            Trier(rech_ultraTextEditor1.Text.Trim());
        }

        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Clearing the active cell and selecting the row highlights the whole row before
            // Selectionner_resa reads ActiveRow.
            ultraGrid1.ActiveCell = null;
            ultraGrid1.ActiveRow.Selected = true;
            Selectionner_resa();
        }
    }
}
