/*
 * Shows each employee's paid-leave balance in a grid bound to the conges_employes table, with that
 * employee's pay elements as child rows. Charger fills both tables, either from the year of the
 * latest pay period up to today or from 1980 when showing all employees, then walks the child rows
 * to rewrite the sal_conges, ACQUIS and PRIS values. The grid's RESTE column is the formula
 * sal_conges + ACQUIS - PRIS, so it follows whatever Charger writes. The toolbar buttons and the
 * Ctrl+P and Ctrl+X keys call the print, Excel export and expand/collapse helpers, and each helper
 * reports errors through ClassErreur.Erreur instead of throwing.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid.DocumentExport;
using Infragistics.Excel;
using Infragistics.Win.UltraWinGrid.ExcelExport;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_droits_cp : Form
    {
        /// <summary>
        /// Whether the grid is currently expanded. Only Etendre changes it, and reloading does not
        /// reset it.
        /// </summary>
        bool expand = false;
        public Form_droits_cp()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// With tous set to true, loads every employee and the elem_paye rows returned by
        /// FillBy_conges. With tous set to false, loads only the period from the start of the
        /// latest pay year up to today.
        /// </summary>
        private void Charger(bool tous)
        {
            try
            {
                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select max(paye_debut_periode) from paye";
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Falls back to 1 January of the current year. If a payroll exists, the year of
                // the latest paye_debut_periode replaces it: a latest period in June of year N
                // gives 1 January of year N.
                DateTime debutPaye = System.Convert.ToDateTime("01/01/" + DateTime.Now.Year);
                // A MAX query with no GROUP BY returns one row even when paye is empty. It then
                // holds NULL, whose ToString is empty, so the fallback date is kept.
                if (dt.Rows.Count > 0)
                {
                    if (dt.Rows[0][0].ToString().Trim() != "")
                    {
                        DateTime debutPaye1 = Convert.ToDateTime(dt.Rows[0][0]);
                        debutPaye = Convert.ToDateTime("01/01/" + debutPaye1.Year);
                    }
                       
                    if (tous)
                    {
                        conges_employesTableAdapter.Fill(compta_paye_DataSet.conges_employes, System.Convert.ToDateTime("01/01/1980"));
                        elem_payeTableAdapter1.FillBy_conges(this.compta_paye_DataSet.elem_paye);
                    }
                    else
                    {
                        conges_employesTableAdapter.FillByDebutFin(compta_paye_DataSet.conges_employes, debutPaye, DateTime.Today);
                        elem_payeTableAdapter1.FillByDate(compta_paye_DataSet.elem_paye, debutPaye);
                    }
                        // Relies on the grid already showing the freshly filled tables through its
                        // binding source. Only the first child band of each employee row is
                        // scanned.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid1.Rows)
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r_child in r.ChildBands[0].Rows)//pour chaque congès allant jusqu'à la dernière paye du paie 
                        {
                            // Only pay elements with rubric 501 are highlighted, and only they
                            // trigger a recalculation of the employee's row.
                            if (System.Convert.ToInt32(r_child.Cells["ep_rub"].Value) == 501)
                            {
                                //Surligner les congés pris
                                int no_paye =System.Convert.ToInt32(r_child.Cells["ep_num_paye"].Value);
                                r_child.Appearance.BackColor = System.Drawing.Color.Red;
                              // The CASE turns a NULL sum into 0, so cp always holds a number. It
                              // is the leave acquired on pays numbered after this element's pay.
                              bd.Cmd.CommandText = "select case when sum(cotsal_cp_acquis) is null then 0 else sum(cotsal_cp_acquis) end  as cp from cotisation_sal where cotsal_num_sala=@sal and cotsal_num_paye>@numpaye";
                                bd.AjouterParam("@sal", System.Convert.ToInt32(r.Cells["sal_id"].Value));
                                bd.AjouterParam("@numpaye", no_paye);
                                dt = new System.Data.DataTable();
                                bd.DataAdapter.SelectCommand = bd.Cmd;
                                bd.DataAdapter.Fill(dt);
                                // Adds up ep_heures from the elem_paye rows already loaded in
                                // memory for the same employee with a later pay number, skipping
                                // empty values. Only rows kept by the chosen Fill count. For
                                // example, later rows of 2 and 3 give 5.
                                decimal prisapres = 0;
                                foreach (System.Data.DataRow re in compta_paye_DataSet.elem_paye.Select("ep_sal=" + r.Cells["sal_id"].Text + " and ep_num_paye>" + no_paye.ToString()))
                                {
                                    if (re["ep_heures"].ToString().Trim().Length > 0)
                                    {
                                        prisapres += System.Convert.ToDecimal(re["ep_heures"]);
                                    }
                                }
                                // Clears ReadOnly on these three columns so the assignments below
                                // can overwrite them.
                                compta_paye_DataSet.conges_employes.sal_congesColumn.ReadOnly = compta_paye_DataSet.conges_employes.PRISColumn.ReadOnly = compta_paye_DataSet.conges_employes.ACQUISColumn.ReadOnly = false;
                                string critere = "sal_id=" + r.Cells["sal_id"].Text;
                                // In period mode, the balance restarts from this pay. For example,
                                // cp 7.5 and prisapres 5 give a RESTE of 2.5. If several 501 rows
                                // exist, the last one visited wins. In all-employees mode, PRIS is
                                // set to ACQUIS only when nothing was acquired or taken after this
                                // pay, which leaves RESTE equal to sal_conges.
                                if(!tous)
                                {
                                    compta_paye_DataSet.conges_employes.Select(critere)[0]["sal_conges"] = 0;
                                    compta_paye_DataSet.conges_employes.Select(critere)[0]["ACQUIS"] =dt.Rows[0]["cp"];
                                    compta_paye_DataSet.conges_employes.Select(critere)[0]["PRIS"] =prisapres;
                                }                                    
                                else if(prisapres==0 && System.Convert.ToDecimal(dt.Rows[0]["cp"])==0)
                              compta_paye_DataSet.conges_employes.Select(critere)[0]["PRIS"] = compta_paye_DataSet.conges_employes.Select(critere)[0]["ACQUIS"];
                            }
                        }
                    }
                }
              
            }
            catch (Exception erreur)
            {
                // Any failure while loading, including a failed conversion, stops the rest of the
                // loop. Rows already rewritten keep their new values.
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);//pour disposer le logiciel à chaque erreur sans le modifier
            }
        }
        /// <summary>
        /// Toggles the grid between fully expanded and fully collapsed. The true argument makes
        /// ExpandAll and CollapseAll reach nested child rows too.
        /// </summary>
        private void Etendre()
        {
            try
            {
                if (expand == false)
                {
                    ultraGrid1.Rows.ExpandAll(true);
                    expand = true;
                }
                else
                {
                    expand = false;
                    ultraGrid1.Rows.CollapseAll(true);
                }
            }
            catch (Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);//pour disposer le logiciel à chaque erreur sans le modifier
            }
        }
        /// <summary>
        /// Does nothing on an empty grid. Otherwise it opens the print dialog and prints only on
        /// OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (ultraGrid1.Rows.Count != 0)

                {
                    // Page margins are in hundredths of an inch, so 40 is about 0.4 inch on each
                    // side.
                    int Marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = Marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = Marge;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the date and company text below the centred
                    // title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);//pour disposer le logiciel à chaque erreur sans le modifier
            }
        }
        /// <summary>
        /// Proposes the form title as the file name and exports the whole grid, including child
        /// rows, only when the user confirms.
        /// </summary>
        private void Excel()
        {
            try
            {
                saveFileDialog1.FileName = this.Text + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    ultraGridExcelExporter1.Export(this.ultraGrid1, saveFileDialog1.FileName);
            }
            catch (Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);//pour disposer le logiciel à chaque erreur sans le modifier
            }
        }
        private void Form_droits_cp_Load(object sender, EventArgs e)
        {
            Charger(false);
        }
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        /// <summary>
        /// Receives these keys before the focused control because KeyPreview is set on the form.
        /// </summary>
        private void Form_droits_cp_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.P && e.Control)
                {
                    Imprimer();
                }
                else if (e.KeyCode == Keys.X && e.Control)
                {
                    Excel();
                }
            }
            catch (Exception erreur)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(erreur.ToString(), Class_societe._nom_courant + " " + Program.maj);//pour disposer le logiciel à chaque erreur sans le modifier
            }
        }
        private void Etendre_toolStripButton1_Click(object sender, EventArgs e)
        {
            Etendre();
        }

        /// <summary>
        /// Reloads in all-employees mode. The period view is loaded only when the form opens.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Charger(true);
        }
    }
}
