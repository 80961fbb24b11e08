/*
 * One sale line with article, reference, quantity, prices, an HT amount, a VAT amount and a VAT
 * code. Its constructor fills the shared ClassVente.dtTVA from the tva table when that cache is
 * null or empty, so later lines and ClassVente reuse it. It then folds the tax into HT for rates
 * whose label contains NP.
 */
namespace BraleZo.Norme
{
    using BraleZo.BD;
    using System;
    using System.Data;

    public class Class_ligne_vente
    {
        public string lib = "";
        public int art_id;
        public int ref_id;
        public int famille;
        public decimal qte;
        public decimal pruht;
        public decimal ht;
        public decimal tva;
        public int ctva;
        public decimal remise;
        public int imput;
        public int code_stock;
        public int stk_id;
        public int ligne;
        /// <summary>
        /// Defaults to -1, but the constructor always replaces it with num_ardp.
        /// </summary>
        public int _num_ardp = -1;
        public string divers = "";
        public string art_type = "";
        public decimal art_puvttc;
        public DateTime? date_limite;

        public Class_ligne_vente(int art_id, int ref_id, string lib, int famille, decimal qte, decimal pruht, decimal ht, decimal tva, int ctva, decimal remise, int imput, int num_ardp, int code_liv, int ligne, ClassBD bd, string type, decimal puvttc)
        {
            this.art_id = art_id;
            this.ref_id = ref_id;
            this.lib = lib;
            this.famille = famille;
            this.qte = qte;
            this.pruht = pruht;
            this.ht = ht;
            this.tva = tva;
            this.ctva = ctva;
            // bd is used only here, to fill the shared cache on first need.
            if ((ClassVente.dtTVA == null) || (ClassVente.dtTVA.Rows.Count == 0))
            {
                bd.Cmd.CommandText = "select * from tva";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                ClassVente.dtTVA = new DataTable();
                bd.DataAdapter.Fill(ClassVente.dtTVA);
            }
            // Case-insensitive label test: ht 10.00 with tva 2.00 becomes ht 12.00 and tva 0. A
            // ctva with no dtTVA row makes [0] throw.
            if (ClassVente.dtTVA.Select("tva_id=" + ctva.ToString())[0]["tva_libelle"].ToString().ToUpper().Contains("NP"))
            {
                this.ht += this.tva;
                this.tva = 0M;
            }
            this.remise = remise;
            this.imput = imput;
            this._num_ardp = num_ardp;
            // code_liv is stored as code_stock; stk_id, divers and date_limite are not set here.
            this.code_stock = code_liv;
            this.ligne = ligne;
            this.art_puvttc = puvttc;
            this.art_type = type;
        }
    }
}
