/*
 * Lists every priced damage item from the static cout_dommage amounts in a grid where only the
 * quantity column is editable. Calculer multiplies price by quantity on each row, sums the rows
 * into the public field dommages and shows the total next to the reservation's category
 * deductible. Calculer runs once at construction, after each cell edit ends and again on Valider.
 * Valider then closes the form with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using BraleZo.RecupErreur;
using Infragistics.Win.Misc;

namespace BraleZo.Autogest
{
    /// <summary>
    /// Dommages constatés au retour d'un contrat : une ligne par élément du barème
    /// (cout_dommage, lu au démarrage), la quantité saisie donne le montant ; « Valider » rend le total dans
    /// dommages avec DialogResult.OK.
    /// </summary>
    public partial class Form_fac_dommages : Form
    {
        /// <summary>
        /// Supplies the contract number for the title and catloc_franchise for the total label.
        /// </summary>
        private readonly Class_reservation res;
        private readonly Form_retour retour;
        /// <summary>
        /// Holds the last total computed by Calculer. It is 0 after construction because every
        /// quantity starts at 0.
        /// </summary>
        public decimal dommages = 0;

        public Form_fac_dommages(Class_reservation res, Form_retour retour)
        {
            this.res = res;
            this.retour = retour;
            InitializeComponent();
            // The rows are added after InitializeComponent because the grid and its columns must
            // already exist. The order of the Ajouter calls is the order of the rows.
            Text = "Dommages du contrat n° " + res.contrat;
            Ajouter("Aile (léger)", cout_dommage.aile_l);
            Ajouter("Aile (profond)", cout_dommage.aile_p);
            Ajouter("Aile (enfoncement)", cout_dommage.aile_e);
            Ajouter("Porte (léger)", cout_dommage.porte_l);
            Ajouter("Porte (profond)", cout_dommage.porte_p);
            Ajouter("Porte (enfoncement)", cout_dommage.porte_e);
            Ajouter("Capot (léger)", cout_dommage.capot_l);
            Ajouter("Capot (profond)", cout_dommage.capot_p);
            Ajouter("Capot (enfoncement)", cout_dommage.capot_e);
            Ajouter("Hayon (léger)", cout_dommage.hayon_l);
            Ajouter("Hayon (profond)", cout_dommage.hayon_p);
            Ajouter("Hayon (enfoncement)", cout_dommage.hayon_e);
            Ajouter("Pare-chocs (léger)", cout_dommage.pc_l);
            Ajouter("Pare-chocs (profond)", cout_dommage.pc_p);
            Ajouter("Pare-chocs (enfoncement)", cout_dommage.pc_e);
            Ajouter("Toit (léger)", cout_dommage.toit_l);
            Ajouter("Toit (profond)", cout_dommage.toit_p);
            Ajouter("Toit (enfoncement)", cout_dommage.toit_e);
            Ajouter("Tache siège", cout_dommage.tache);
            Ajouter("Brûlure siège", cout_dommage.brulure);
            Ajouter("Nettoyage", cout_dommage.nettoyage);
            Ajouter("Clé", cout_dommage.prix_cle);
            Ajouter("Clignotant", cout_dommage.prix_clignotant);
            Ajouter("Antenne", cout_dommage.prix_antenne);
            Ajouter("Kit de sécurité", cout_dommage.prix_kit_securite);
            Ajouter("Graduation carburant", cout_dommage.prix_grad_carb);
            Ajouter("Allume-cigare", cout_dommage.allume_cigare);
            Ajouter("Déclaration sinistre", cout_dommage.declaration);
            Calculer();
        }

        private void Ajouter(string element, decimal prix)
        {
            // The values follow the column order element, price, quantity, amount. Quantity starts
            // at 0 and amount at 0m.
            elements_dataGridView.Rows.Add(element, prix, 0, 0m);
        }

        /// <summary>
        /// Montant de chaque ligne (prix x quantité) et total des dommages.
        /// </summary>
        private void Calculer()
        {
            try
            {
                decimal total = 0;
                foreach (DataGridViewRow r in elements_dataGridView.Rows)
                {
                    // A null cell or text that int.TryParse rejects, such as "abc" or "2,5",
                    // leaves qte at 0, so that row adds nothing. A negative integer is accepted as
                    // it stands.
                    int qte = 0;
                    if (r.Cells[qte_Column.Index].Value != null)
                        int.TryParse(r.Cells[qte_Column.Index].Value.ToString(), out qte);
                    // Example: a price of 150 with quantity 2 gives an amount of 300, which is
                    // written into the row and added to the total.
                    decimal montant = Convert.ToDecimal(r.Cells[prix_Column.Index].Value) * qte;
                    r.Cells[montant_Column.Index].Value = montant;
                    total += montant;
                }
                dommages = total;
                // The deductible is only displayed. The total is neither capped by it nor reduced
                // by it.
                total_ultraLabel.Text = "Total des dommages : " + total.ToString("0.00") + "   (franchise de la catégorie : " + res.catloc_franchise.ToString("0.00") + ")";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
        }

        private void Elements_dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Calculer();
        }

        private void Valider_ultraButton_Click(object sender, EventArgs e)
        {
            // Recomputing here makes dommages match the grid at the moment of validation, not only
            // as of the last CellEndEdit.
            Calculer();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
