/*
 * Lets the user look up a client's pose dates by name and pick one. On load, focus goes to the
 * name box. The OK button, or Return in either name box, runs Chercher, which clears the grid and
 * refills it from one UNION ALL query over orders, extra pose days and SAV visits. Double-clicking
 * a row runs Selectionner, which copies that row's pose date into the public date field and sets
 * DialogResult to OK for the caller to read.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormAgendaRecherche : Form

    {
        /// <summary>
        /// The caller reads this after an OK close. It keeps this default unless a row that has a
        /// pose date is double-clicked.
        /// </summary>
        public DateTime date = Convert.ToDateTime("01/01/2000");

        public FormAgendaRecherche()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Called from Load so typing can start at once in the name box. A failure is logged
        /// through ClassErreur with the company name and the form type, not shown to the user.
        /// </summary>
        private void Raz()
        {
            try
            {
                ActiveControl = nom_textBox1;
            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant
                    + " " + this.GetType().Name);
            }
        }

        /// <summary>
        /// A new database helper is built from the Class_var settings on every call, so each search
        /// uses a fresh command and parameter set.
        /// </summary>
        private void Chercher()
        {
            try
            {

                BD.ClassBD m_ClassBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                     Class_var.Get_serveur(), Class_var.Get_instance());

                // The grid is emptied before querying, so if the connection or query throws, it
                // shows nothing rather than the previous search's rows.
                ultraDataSource1.Rows.Clear();

                // Both texts are bound as parameters and wrapped in '%' inside the query, so "dup"
                // becomes '%dup%' and matches anywhere in a name. A % or _ typed by the user acts
                // as a LIKE wildcard, and a blank box matches any non-null name.
                m_ClassBD.AjouterParam("@nom", nom_textBox1.Text);
                m_ClassBD.AjouterParam("@prenom", prenom_textBox1.Text);

                // Every branch must return the same seven columns in the same order, since UNION
                // ALL matches them by position. Both JSUP branches put jps_date in
                // 'DATE POSE'. In the SAV branches, BC holds sp_id, which is why the
                // grid header reads "BC / ID SAV".
                m_ClassBD.Cmd.CommandText = " select cc_id,p1.pers_nom+' '+p1.pers_prenom as CLIENT , bc_id as BC "
                            + " , bc_date as DATE ,icbc_date_pose as 'DATE POSE' , case when icbc_retrait_livr='R' then 'RETRAIT' "
                            + " when icbc_retrait_livr='L' then 'LIVRAISON'  else 'BON' end as TYPE  "
                            + " ,p2.pers_nom+' '+p2.pers_prenom as 'CLIENT LIVRE'  from bon_commande "
                            + " join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                            + " join client_credit on bc_cli=cc_id join personne as p1 on p1.pers_id=cc_pers "
                            + " and ( pers_nom like '%' + @nom + '%' "
                            + " and pers_prenom like '%' + @prenom + '%' )"
                            + " left join personne as p2 on p2.pers_id=icbc_adr_livr "

                            //l'adresse de livraison n'a pas toujours été renseignée dans le passé
                            //on regarde qd même dans l'adresse du client
                            + " union all "
                            + " select cc_id,p1.pers_nom+' '+p1.pers_prenom as CLIENT , bc_id as BC "
                            + " , bc_date as DATE ,icbc_date_pose as 'DATE POSE' , 'BON' as TYPE  "
                            + " ,p2.pers_nom+' '+p2.pers_prenom as 'CLIENT LIVRE'  from bon_commande "
                            + " join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                            + " join client_credit on bc_cli=cc_id join personne as p1 on p1.pers_id=cc_pers "
                            + " join personne as p2 on p2.pers_id=icbc_adr_livr "
                            + " and ( p2.pers_nom like '%' + @nom + '%' "
                            + " and p2.pers_prenom like '%' + @prenom + '%' )"

                            + " union all "
                            + " select cc_id,p1.pers_nom+' '+p1.pers_prenom as CLIENT , bc_id as BC "
                            + " , bc_date as DATE ,jps_date as 'DATE POSE' , 'JSUP' as TYPE  "
                            + " ,p2.pers_nom+' '+p2.pers_prenom as 'CLIENT LIVRE'  from bon_commande "
                            + " join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                            + " join client_credit on bc_cli=cc_id join personne as p1 on p1.pers_id=cc_pers "
                            + " and ( pers_nom like '%' + @nom + '%' "
                            + " and pers_prenom like '%' + @prenom + '%' )"
                            + " join jour_pose_supplementaire on jps_bc=bc_id "

                            + " left join personne as p2 on p2.pers_id=icbc_adr_livr "

                            + " union all "
                            + " select cc_id,p1.pers_nom+' '+p1.pers_prenom as CLIENT , bc_id as BC "
                            + " , bc_date as DATE ,jps_date as 'DATE POSE' , 'JSUP' as TYPE  "
                            + " ,p2.pers_nom+' '+p2.pers_prenom as 'CLIENT LIVRE'  from bon_commande "
                            + " join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                            + " join jour_pose_supplementaire on jps_bc=bc_id "
                            + " join client_credit on bc_cli=cc_id join personne as p1 on p1.pers_id=cc_pers "
                            + " join personne as p2 on p2.pers_id=icbc_adr_livr "
                            + " and ( p2.pers_nom like '%' + @nom + '%' "
                            + " and p2.pers_prenom like '%' + @prenom + '%' )"

                            + " union all "
                             + " select cc_id,p1.pers_nom+' '+p1.pers_prenom as CLIENT , sp_id as BC "
                            + " , sp_date_creation as DATE ,sp_date as 'DATE POSE' , 'SAV' as TYPE  "
                            + " ,p2.pers_nom+' '+p2.pers_prenom as 'CLIENT LIVRE'  from sav_pose "
                            + " join client_credit on sp_client=cc_id join personne as p1 on p1.pers_id=cc_pers "
                            + " and ( pers_nom like '%' + @nom + '%' "
                            + " and pers_prenom like '%' + @prenom + '%' )"
                            + " left join personne as p2 on p2.pers_id=sp_client_livre "

                            + " union all "
                            + " select cc_id,p1.pers_nom+' '+p1.pers_prenom as CLIENT , sp_id as BC "
                            + " , sp_date_creation as DATE ,sp_date as 'DATE POSE' , 'SAV' as TYPE  "
                            + " ,p2.pers_nom+' '+p2.pers_prenom as 'CLIENT LIVRE'  from sav_pose "
                            + " join client_credit on sp_client=cc_id join personne as p1 on p1.pers_id=cc_pers "
                            + " join personne as p2 on p2.pers_id=sp_client_livre "
                            + " and ( p2.pers_nom like '%' + @nom + '%' "
                            + " and p2.pers_prenom like '%' + @prenom + '%' )";

                // The six branches work in pairs for orders, extra pose days and SAV. The first
                // branch of each pair filters on the client's name and left joins the delivered-to
                // person, so rows without one still appear. The second filters on the delivered-to
                // person's name and requires one. UNION ALL keeps duplicates, so a record where
                // both people match is listed twice.
                m_ClassBD.DataAdapter.SelectCommand = m_ClassBD.Cmd;

                DataTable mDataSet = new DataTable();

                m_ClassBD.DataAdapter.Fill(mDataSet);

                // Each result row is copied into the grid's data source by alias name, in query
                // order. Renaming an alias in the query without changing it here makes the DataRow
                // indexer throw.
                foreach (DataRow dr in mDataSet.Rows)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow mUltraDataRow =
                    ultraDataSource1.Rows.Add();


                    mUltraDataRow["CLIENT"] = dr["CLIENT"];
                    mUltraDataRow["CLIENT LIVRE"] = dr["CLIENT LIVRE"];

                    mUltraDataRow["DATE"] = dr["DATE"];
                    mUltraDataRow["DATE POSE"] = dr["DATE POSE"];

                    mUltraDataRow["TYPE"] = dr["TYPE"];
                    mUltraDataRow["BC"] = dr["BC"];


                }
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed. A failure in the middle of the loop therefore
                // leaves the rows already added in the grid, and the form stays open.
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant
                    + " " + this.GetType().Name);
            }
        }

        private void Selectionner()
        {
            try
            {
                // A null pose date gives an empty cell text, so such a row is ignored and the form
                // stays open. Otherwise the text is parsed back with the current culture.
                if (ultraGrid.ActiveRow.Cells["DATE POSE"].Text.Trim().Length > 0)
                {
                    date = Convert.ToDateTime(ultraGrid.ActiveRow.Cells["DATE POSE"].Text);

                    // When the form was opened with ShowDialog, setting DialogResult closes it and
                    // returns OK to the caller.
                    this.DialogResult = DialogResult.OK;
                }

            }
            catch (Exception e)
            {
                RecupErreur.ClassErreur.Erreur(e.ToString(), ComptaPaye.Class_societe._nom_courant
                    + " " + this.GetType().Name);
            }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Chercher();
        }

        private void FormAgendaRecherche_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// The designer wires KeyDown of both the name and first-name boxes to this handler, so
        /// Return in either one runs the search.
        /// </summary>
        private void Nom_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                Chercher();
        }

        /// <summary>
        /// Double-clicking a row is how a date gets chosen; the OK button only searches.
        /// </summary>
        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selectionner();
        }
    }
}
