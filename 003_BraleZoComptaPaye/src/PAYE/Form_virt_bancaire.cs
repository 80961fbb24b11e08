/*
 * Produces the bank transfer order for one pay run. Charger totals each transfer-paid employee's
 * net salary, with their bank details, into dt; dt is bound to the grid and summed by Totaliser
 * into the total label. The constructor uses modifier to decide whether the grid accepts edits. It
 * disposes the form when Charger returns false, either because no one is paid by transfer or
 * because loading failed. Before printing, pending grid edits are committed to dt and the total is
 * recomputed, so the printed sheet shows the corrected amounts.
 */
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    /// <summary>
    /// Ordre de virement des salaires d'une paye : les salariés payés par virement (mode de
    /// règlement V), leurs coordonnées bancaires et leur net à payer. Sans virement pour la paye,
    /// la fiche se ferme. Avec modifier, les montants peuvent être corrigés avant l'impression.
    /// </summary>
    public partial class Form_virt_bancaire : Form
    {
        /// <summary>
        /// Pay run id used by both queries in Charger.
        /// </summary>
        int _num_paye;
        /// <summary>
        /// Shared by Charger, the grid binding and Totaliser. Charger replaces it with a new table
        /// and rebinds the grid to that table.
        /// </summary>
        DataTable dt = new DataTable();

        public Form_virt_bancaire(int num_paye, bool modifier)
        {
            InitializeComponent();
            _num_paye = num_paye;
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Set before loading, so the bound grid is read-only unless modifier is true.
            ultraGrid1.DisplayLayout.Override.AllowUpdate = modifier ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            if (!Charger())
            {
                Dispose();
            }
        }

        bool Charger()
        {
            try
            {
                ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
                // The left join keeps employees with no banque_personne row, leaving their IBAN
                // and BIC empty, and upper() lets a lowercase v match. Summing per name and bank
                // details merges a person's several cotisation rows in this pay run; for example,
                // 1200.00 and 300.50 become one line of 1500.50.
                bd.Cmd.CommandText = "select pers_nom as [Nom], pers_prenom as [Prénom], bp_iban as [IBAN], bp_bic as [BIC], sum(cotsal_salaire_net) as [Montant] " +
                    "from cotisation_sal inner join salarie on cotsal_num_sala=sal_id inner join personne on sal_pers=pers_id " +
                    "left join banque_personne on bp_pers=pers_id " +
                    "where cotsal_num_paye=@paye and upper(sal_mode_reglement)='V' " +
                    "group by pers_nom, pers_prenom, bp_iban, bp_bic order by pers_nom, pers_prenom";
                bd.AjouterParam("@paye", _num_paye);
                dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // If no employee is paid by transfer, the method returns false, which makes the
                // constructor dispose the form.
                if (dt.Rows.Count == 0)
                {
                    return false;
                }
                // The second query runs on the same command. It relies on the @paye parameter
                // added above still being bound and on SelectCommand already pointing at that
                // command.
                bd.Cmd.CommandText = "select paye_debut_periode, paye_fin_periode from paye where paye_id=@paye";
                DataTable dt_paye = new DataTable();
                bd.DataAdapter.Fill(dt_paye);
                // A missing pay row leaves the period empty, and the title then has no dates.
                string periode = dt_paye.Rows.Count == 0 ? "" : " du " + Convert.ToDateTime(dt_paye.Rows[0]["paye_debut_periode"]).ToShortDateString() +
                    " au " + Convert.ToDateTime(dt_paye.Rows[0]["paye_fin_periode"]).ToShortDateString();
                Text = "ORDRE DE VIREMENT DES SALAIRES" + periode;
                entreprise_label.Text = Class_var.soc.Entete_soc();
                titre_label.Text = Text;
                ultraGrid1.DataSource = dt;
                Totaliser();
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                // Any failure also returns false, so the form is disposed after the error is
                // reported.
                return false;
            }
        }

        /// <summary>
        /// Null amounts are skipped, but the count still includes every row. With 1500.50 and
        /// 980.00, the label shows 2480.50 formatted N2 for 2 employees.
        /// </summary>
        void Totaliser()
        {
            decimal total = 0;
            foreach (DataRow r in dt.Rows)
            {
                if (r["Montant"] != DBNull.Value)
                {
                    total += Convert.ToDecimal(r["Montant"]);
                }
            }
            total_label.Text = "Total des virements : " + total.ToString("N2") + " €   (" + dt.Rows.Count + " salariés)";
        }

        /// <summary>
        /// Imprime l'ordre ; sans auto, l'imprimante se choisit d'abord.
        /// </summary>
        public void Imprimer(bool auto, bool pdf)
        {
            try
            {
                // UpdateData commits a cell still being edited into dt, so Totaliser and the
                // printout use the corrected amount.
                ultraGrid1.UpdateData();
                Totaliser();
                BraleZo.Printings.PrintForm myPrint = new BraleZo.Printings.PrintForm(this, false);
                myPrint.Name = this.Text;
                // PDF takes precedence over auto. Auto prints without a printer name and without a
                // dialog; otherwise the dialog must be confirmed.
                if (pdf)
                {
                    myPrint.pdf = pdf;
                    myPrint.Print(this, false, 0, 1);
                }
                else if (auto)
                {
                    myPrint.Print(this, false, 0, 1);
                }
                else if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    myPrint.Print(this, false, 0, 1, printDialog1.PrinterSettings.PrinterName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Imprime l'ordre sur l'imprimante nommée.
        /// </summary>
        public void Imprimer(bool auto, string imprimante)
        {
            try
            {
                // The same commit and recount happen here before printing to the named printer.
                ultraGrid1.UpdateData();
                Totaliser();
                BraleZo.Printings.PrintForm myPrint = new BraleZo.Printings.PrintForm(this, false);
                myPrint.Name = this.Text;
                myPrint.Print(this, false, 0, 1, imprimante);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The toolbar button asks for a printer through the dialog.
        /// </summary>
        private void imprimer_toolStripButton_Click(object sender, EventArgs e)
        {
            Imprimer(false, false);
        }
    }
}
