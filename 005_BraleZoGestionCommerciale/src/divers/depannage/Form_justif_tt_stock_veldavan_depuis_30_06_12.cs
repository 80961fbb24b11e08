using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;

namespace BraleZo.GestionCommerciale.divers.depannage
{
    /// <summary>
    /// Ruban "corr_veldavan_300612" (Correction stk à partir du 30 06 12) : la justification et
    /// la correction de tout le stock (stocks.stock.Form_justif_tout_stock, ruban
    /// "just_tt_stk_corr"), ouverte avec le 30/06/2012 pour date de départ.
    /// </summary>
    public class Form_justif_tt_stock_veldavan_depuis_30_06_12 : stocks.stock.Form_justif_tout_stock
    {
        public Form_justif_tt_stock_veldavan_depuis_30_06_12()
        {
            Text = "Justification tout stock depuis le 30/06/2012";
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Control[] deb = Controls.Find("deb_ultraDateTimeEditor1", true);
            if (deb.Length > 0)
                ((UltraDateTimeEditor)deb[0]).DateTime = new DateTime(2012, 6, 30);
        }
    }
}
