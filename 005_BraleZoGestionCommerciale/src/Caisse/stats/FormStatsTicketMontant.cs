using System.Drawing;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.STATS;

namespace BraleZo.GestionCommerciale.caisse.stats
{
    /// <summary>
    /// Tickets dont le montant TTC dépasse le montant saisi sur une période : caisse, ticket, date et
    /// montant de chacun (le nombre de tickets est celui des lignes de la liste).
    /// </summary>
    public class FormStatsTicketMontant : Form_etat_periode
    {
        private NumericUpDown montant_numericUpDown;

        public FormStatsTicketMontant()
            : base("TICKETS SUPERIEURS A UN MONTANT",
                "select v_caisse as caisse, v_ticket as ticket, min(v_date) as date, sum(v_ht+v_tva) as ttc "
                + " from vente where v_date>=@deb and v_date<@fin and v_ticket is not null "
                + " group by v_caisse, v_ticket having sum(v_ht+v_tva)>@montant "
                + " order by min(v_date)")
        {
            montant_numericUpDown = new NumericUpDown { DecimalPlaces = 2, Maximum = 1000000, Value = 100, Location = new Point(700, 10), Size = new Size(110, 26) };
            deb_dateTimePicker.Parent.Controls.Add(new Label { Text = "Montant >", Location = new Point(610, 13), Size = new Size(90, 20) });
            deb_dateTimePicker.Parent.Controls.Add(montant_numericUpDown);
        }

        protected override object[] Parametres()
        {
            object[] p = base.Parametres();
            object[] q = new object[p.Length + 2];
            p.CopyTo(q, 0);
            q[p.Length] = "@montant";
            q[p.Length + 1] = montant_numericUpDown.Value;
            return q;
        }
    }
}
