/*
 * Builds a summary of sold lines, grouped by family and VAT code, from the rows of a sales grid
 * passed to the constructor. The constructor calls Charger_recap once. It reloads the family
 * mapping table, then walks every grid row and looks each article up in the shared article, family
 * and VAT tables. It then adds the row's quantity and amounts into tab_recap under a grouping key.
 * Those totals are then written into this form's own grid, followed by a TOTAL row. The toolbar
 * button opens the mapping setup dialog, and any key press closes the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using UltraWinGrid = Infragistics.Win.UltraWinGrid;

namespace BraleZo.GestionCommerciale.caisse.ventes 
{
    public partial class Form_recap_tva : Form 
    {
        /// <summary>
        /// Sales grid given to the constructor; only its art_id, Qté and Montant cells are read.
        /// When it is null, nothing is accumulated and the form shows a single TOTAL row of 0,
        /// provided mapping rows exist.
        /// </summary>
        private UltraWinGrid.UltraGrid _grid;
        private datasets.DataSet_3 dataset = new datasets.DataSet_3();
        /// <summary>
        /// Reloads famille_carte_petrolier into dataset on each Charger_recap call; that table maps
        /// families and VAT codes to the code and label shown on each summary line.
        /// </summary>
        datasets.DataSet_3TableAdapters.famille_carte_petrolierTableAdapter famtab = new datasets.DataSet_3TableAdapters.famille_carte_petrolierTableAdapter();
        /// <summary>
        /// Accumulator keyed by a grouping label: a fuel name, a mapping label, or the article's
        /// VAT code as text. Each value is a RECAP_TVA whose figures grow with every matching sale
        /// line. Hashtable enumeration does not follow insertion order, so summary rows come out in
        /// no set order.
        /// </summary>
        Hashtable tab_recap= new Hashtable();
        /// <summary>
        /// One summary line. Fuel lines leave ctva empty, keep tva at 0 and hold ht equal to ttc;
        /// the empty ctva is what blanks their VAT columns in the output.
        /// </summary>
        public class RECAP_TVA 
        {
            public string code = "";
            public string libelle="";
            public decimal qte=0;
            public string ctva="";
            public decimal ht = 0;
            public decimal tva = 0;
            public decimal ttc = 0;
        }

        /// <summary>
        /// InitializeComponent must run first because Charger_recap writes into ultraGrid, and
        /// _grid must be set before the call because Charger_recap reads it.
        /// </summary>
        public Form_recap_tva(UltraWinGrid.UltraGrid grid)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _grid = grid;
            Charger_recap();
           
            // Only users whose level is below 4 see the family setup button; the others get the
            // summary alone.
            if (Utilisateur.Class_user._niveau<4)
            {
                param_toolStripButton1.Visible = true;
            }
            else
            {
                param_toolStripButton1.Visible = false;
            }
            
        }
        
        /// <summary>
        /// Does all the work in two passes: first it fills tab_recap from the source grid, then it
        /// copies tab_recap into ultraGrid. Because output starts only after the first pass ends, a
        /// failure during accumulation leaves the grid empty.
        /// </summary>
        private void Charger_recap()
        {
            try
            {
                famtab.Fill(dataset.famille_carte_petrolier);
                // Without mapping rows no line can be labelled, so the method returns before
                // touching the grid; the form opens with no rows, not even TOTAL.
                if (dataset.famille_carte_petrolier.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez d'abord configurer les familles ! ");
                    return;
                }
                if (_grid != null)
                {
                    foreach (UltraWinGrid.UltraGridRow row in _grid.Rows)
                    {
                        // Rows with no article id, null or DBNull, add nothing to the summary.
                        if (row.Cells["art_id"].Value != null && row.Cells["art_id"].Value != DBNull.Value)
                        {
                            // Indexing [0] on the Select result throws if the article or its
                            // family is missing from the shared tables; the catch below logs the
                            // error.
                            DataRow rowArt = Class_params.data.gestion_comm1.article.Select("art_id=" + row.Cells["art_id"].Value.ToString())[0];
                            DataRow rowFam = Class_params.data.gestion_comm1.famille.Select("fam_id=" + rowArt["art_famille"].ToString())[0];
                            // Four paths follow. If the first mapping row's label contains "carb",
                            // the line is a fuel line split by article name. If there is exactly
                            // one mapping row, the family gets one line. If there are several
                            // rows, they are told apart by VAT code. A family with no mapping at
                            // all falls to the final else and is grouped by VAT code alone.
                            if (dataset.famille_carte_petrolier.Select("fcp_famille=" + rowFam["fam_id"]).Length > 0)
                            {
                                // ToLower makes the test case-insensitive, so labels such as
                                // "CARBURANT" or "Carburants" both select the fuel path.
                                if (dataset.famille_carte_petrolier.Select("fcp_famille=" + rowFam["fam_id"])[0]["fcp_libelle"].ToString().ToLower().Contains("carb"))
                                {
                                    // The order of these tests matters: "GAZOLE NON ROUTIER" also
                                    // contains "GAZOLE", so it is kept out of GAZOLE here and the
                                    // FUEL/GNR test below catches it.
                                    if (rowArt["art_libelle"].ToString().Trim().ToUpper().Contains("GAZOLE") && !rowArt["art_libelle"].ToString().Trim().ToUpper().Contains("GAZOLE NON ROUTIER"))
                                    {
                                        // Fuel lines are booked gross: ht and ttc both take
                                        // Montant and tva stays 0. Code "1" marks GAZOLE, "3" SANS
                                        // PLOMB, "5" GNR and "?" any other fuel.
                                        string k = "GAZOLE";
                                        if (!tab_recap.ContainsKey(k))
                                        {
                                            RECAP_TVA a = new RECAP_TVA { code = "1", ctva = "", libelle = k, qte = Convert.ToDecimal(row.Cells["Qté"].Value), ht = Convert.ToDecimal(row.Cells["Montant"].Value), tva = 0, ttc = Convert.ToDecimal(row.Cells["Montant"].Value) };
                                            tab_recap.Add(k, a);
                                        }
                                        else
                                        {
                                            ((RECAP_TVA)tab_recap["GAZOLE"]).qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                            ((RECAP_TVA)tab_recap["GAZOLE"]).tva += Convert.ToDecimal(0);
                                            ((RECAP_TVA)tab_recap["GAZOLE"]).ht += Convert.ToDecimal(row.Cells["Montant"].Value);
                                            ((RECAP_TVA)tab_recap["GAZOLE"]).ttc += Convert.ToDecimal(row.Cells["Montant"].Value);
                                        }
                                    }
                                    else if (rowArt["art_libelle"].ToString().Trim().ToUpper().Contains("SANS PLOMB"))
                                    {
                                        string s = "SANS PLOMB";
                                        if (!tab_recap.ContainsKey(s))
                                        {
                                            RECAP_TVA a = new RECAP_TVA { code = "3", ctva = "", libelle = s, qte = Convert.ToDecimal(row.Cells["Qté"].Value), ht = Convert.ToDecimal(row.Cells["Montant"].Value), tva = 0, ttc = Convert.ToDecimal(row.Cells["Montant"].Value) };
                                            tab_recap.Add(s, a);
                                        }
                                        else
                                        {
                                            ((RECAP_TVA)tab_recap[s]).qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                            ((RECAP_TVA)tab_recap[s]).tva += Convert.ToDecimal(0);
                                            ((RECAP_TVA)tab_recap[s]).ht +=Convert.ToDecimal( row.Cells["Montant"].Value);
                                            ((RECAP_TVA)tab_recap[s]).ttc += Convert.ToDecimal(row.Cells["Montant"].Value);
                                        }
                                    }
                                    else if (rowArt["art_libelle"].ToString().Trim().ToUpper().Contains("FUEL") || rowArt["art_libelle"].ToString().Trim().ToUpper().Contains("GNR") || rowArt["art_libelle"].ToString().Trim().ToUpper().Contains("GAZOLE NON ROUTIER"))
                                    {
                                        // Any article name holding FUEL or GNR joins the GNR line
                                        // as well, whatever else it contains.
                                        string s = "GNR";
                                        if (!tab_recap.ContainsKey(s))
                                        {
                                            RECAP_TVA a = new RECAP_TVA { code = "5", ctva = "", libelle = s, qte = Convert.ToDecimal(row.Cells["Qté"].Value), ht = Convert.ToDecimal(row.Cells["Montant"].Value), tva = 0, ttc = Convert.ToDecimal(row.Cells["Montant"].Value) };
                                            tab_recap.Add(s, a);
                                        }
                                        else
                                        {
                                            ((RECAP_TVA)tab_recap[s]).qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                            ((RECAP_TVA)tab_recap[s]).tva += Convert.ToDecimal(0);
                                            ((RECAP_TVA)tab_recap[s]).ht += Convert.ToDecimal(row.Cells["Montant"].Value);
                                            ((RECAP_TVA)tab_recap[s]).ttc += Convert.ToDecimal(row.Cells["Montant"].Value);
                                        }
                                    }
                                    else
                                    {
                                        // A fuel-family article whose name passes none of the
                                        // three tests above lands here, so new fuel names never go
                                        // missing from the total.
                                        string s = "AUTRE CARBU";
                                        if (!tab_recap.ContainsKey(s))
                                        {
                                            RECAP_TVA a = new RECAP_TVA { code = "?", ctva = "", libelle = s, qte = Convert.ToDecimal(row.Cells["Qté"].Value), ht = Convert.ToDecimal(row.Cells["Montant"].Value), tva = 0, ttc = Convert.ToDecimal(row.Cells["Montant"].Value) };
                                            tab_recap.Add(s, a);
                                        }
                                        else
                                        {
                                            ((RECAP_TVA)tab_recap[s]).qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                            ((RECAP_TVA)tab_recap[s]).tva += Convert.ToDecimal(0);
                                            ((RECAP_TVA)tab_recap[s]).ht += Convert.ToDecimal(row.Cells["Montant"].Value);
                                            ((RECAP_TVA)tab_recap[s]).ttc += Convert.ToDecimal(row.Cells["Montant"].Value);
                                        }
                                    }
                                }
                                else if (dataset.famille_carte_petrolier.Select("fcp_famille=" + rowFam["fam_id"]).Length == 1)
                                {
                                    // The family's single mapping row supplies both key and label,
                                    // so every VAT rate used in that family adds into one line.
                                    string libelle = dataset.famille_carte_petrolier.Select("fcp_famille=" + rowArt["art_famille"].ToString())[0]["fcp_libelle"].ToString();
                                    Decimal ttc = Convert.ToDecimal(row.Cells["Montant"].Value);
                                    // Example: Montant 120 at rate 20 gives 120 / 1.20 = 100.00
                                    // and tva 20.00. Montant 10 at rate 5.5 gives 9.4786… rounded
                                    // to 9.48 and tva 0.52. Each sale line is rounded before
                                    // summing, so a group's ht is a sum of already-rounded values.
                                    decimal ht = decimal.Round(ttc / (1 + ((Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rowArt["art_tva"].ToString())[0]["tva_taux"])) / 100)), 2, MidpointRounding.AwayFromZero);
                                    if (!tab_recap.ContainsKey(libelle))
                                    {
                                        // ht and tva are backed out of each line's gross with the
                                        // article's VAT rate. The net and VAT columns show because
                                        // ctva is set.
                                        RECAP_TVA a = new RECAP_TVA
                                        {
                                            code = dataset.famille_carte_petrolier.Select("fcp_famille=" + rowArt["art_famille"].ToString())[0]["fcp_code"].ToString(),
                                            ctva = rowArt["art_tva"].ToString(),
                                            libelle = dataset.famille_carte_petrolier.Select("fcp_famille=" + rowArt["art_famille"].ToString())[0]["fcp_libelle"].ToString(),
                                            qte = Convert.ToDecimal(row.Cells["Qté"].Value),
                                            tva = ttc - ht,
                                            ht = ht,
                                            ttc = Convert.ToDecimal(row.Cells["Montant"].Value)
                                        };
                                        tab_recap.Add(libelle, a);
                                    }
                                    else
                                    {
                                        ((RECAP_TVA)tab_recap[libelle]).qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                        ((RECAP_TVA)tab_recap[libelle]).tva += ttc - ht;
                                        ((RECAP_TVA)tab_recap[libelle]).ht += ht;
                                        ((RECAP_TVA)tab_recap[libelle]).ttc += Convert.ToDecimal(row.Cells["Montant"].Value);
                                    }
                                }
                                else
                                {
                                    // With several mapping rows, the one whose fcp_code_tva equals
                                    // the article's VAT code gives the label, so one family can
                                    // split into one line per VAT code. If no row matches, [0]
                                    // throws and the catch logs the error.
                                    string libelle = dataset.famille_carte_petrolier.Select("fcp_famille=" + rowArt["art_famille"].ToString() + " and fcp_code_tva=" + rowArt["art_tva"].ToString())[0]["fcp_libelle"].ToString();
                                    Decimal ttc = Convert.ToDecimal(row.Cells["Montant"].Value);
                                    // Same back-out as above: gross divided by 1 + rate/100,
                                    // rounded to cents with halves away from zero.
                                    decimal ht = decimal.Round(ttc / (1 + ((Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rowArt["art_tva"].ToString())[0]["tva_taux"])) / 100)), 2, MidpointRounding.AwayFromZero);
                                    if (!tab_recap.ContainsKey(libelle))
                                    {
                                        RECAP_TVA a = new RECAP_TVA
                                        {
                                            code = dataset.famille_carte_petrolier.Select("fcp_famille=" + rowArt["art_famille"].ToString() + " and fcp_code_tva=" + rowArt["art_tva"].ToString())[0]["fcp_code"].ToString(),
                                            ctva = rowArt["art_tva"].ToString(),
                                            libelle = dataset.famille_carte_petrolier.Select("fcp_famille=" + rowArt["art_famille"].ToString() + " and fcp_code_tva=" + rowArt["art_tva"].ToString())[0]["fcp_libelle"].ToString(),
                                            qte = Convert.ToDecimal(row.Cells["Qté"].Value),
                                            ttc = ttc,
                                            tva = ttc-ht,
                                            ht = ht

                                        };
                                        // Keyed by label, so two mapping rows that share a label
                                        // add into the same summary line.
                                        tab_recap.Add(libelle, a);
                                    }
                                    else
                                    {
                                        ((RECAP_TVA)tab_recap[libelle]).qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                        ((RECAP_TVA)tab_recap[libelle]).tva += ttc-ht ;
                                        ((RECAP_TVA)tab_recap[libelle]).ht += ht;
                                        ((RECAP_TVA)tab_recap[libelle]).ttc += ttc;
                                    }
                                }
                            }
                            else
                            {
                                // Family without any mapping: the key is the article's VAT code as
                                // text, so every unmapped family with that VAT code adds into one
                                // line.
                                Decimal ttc = Convert.ToDecimal(row.Cells["Montant"].Value);
                                decimal ht = decimal.Round(ttc / (1 + ((Convert.ToDecimal(Class_params.data.gestion_comm1.TVA.Select("tva_id=" + rowArt["art_tva"].ToString())[0]["tva_taux"])) / 100)), 2, MidpointRounding.AwayFromZero);
                                string libelle = rowArt["art_tva"].ToString();
                                if (!tab_recap.ContainsKey(libelle))
                                {
                                    // Code and label come from the mapping row with a null
                                    // fcp_famille and the same fcp_code_tva; if no such row
                                    // exists, [0] throws and the catch logs the error.
                                    RECAP_TVA a = new RECAP_TVA
                                    {
                                        code = dataset.famille_carte_petrolier.Select("fcp_famille is null and fcp_code_tva=" + rowArt["art_tva"].ToString())[0]["fcp_code"].ToString(),
                                        ctva = rowArt["art_tva"].ToString(),
                                        libelle = dataset.famille_carte_petrolier.Select("fcp_famille is null and fcp_code_tva=" + rowArt["art_tva"].ToString())[0]["fcp_libelle"].ToString(),
                                        qte = Convert.ToDecimal(row.Cells["Qté"].Value),
                                        ht = ht,
                                        tva = ttc - ht,
                                        ttc=ttc
                                    };
                                    tab_recap.Add(libelle, a);
                                }
                                else
                                {
                                    ((RECAP_TVA)tab_recap[libelle]).qte += Convert.ToDecimal(row.Cells["Qté"].Value);
                                    ((RECAP_TVA)tab_recap[libelle]).tva += (ttc - ht);
                                    ((RECAP_TVA)tab_recap[libelle]).ht += ht;
                                    ((RECAP_TVA)tab_recap[libelle]).ttc += ttc;
                                }
                            }
                        }
                    }
                }

                // Only gross amounts are totalled; the TOTAL row carries no quantity, net or VAT
                // figure.
                decimal total = 0;
                foreach(String k in tab_recap.Keys)
                {
                    // AddNew appends a blank row to the bound data source, so the row at
                    // Rows.Count - 1 is the new one and the following lines fill it.
                    ultraGrid.DisplayLayout.Bands[0].AddNew();

                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["CODE"].Value = ((RECAP_TVA)tab_recap[k]).code;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["FAMILLE"].Value = ((RECAP_TVA)tab_recap[k]).libelle;
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["QTE"].Value = ((RECAP_TVA)tab_recap[k]).qte;
                    // Fuel lines keep C.TVA, Mt. HT and Mt. TVA blank; only their quantity and
                    // gross amount show.
                    if (((RECAP_TVA)tab_recap[k]).ctva !="")
                    {
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["C.TVA"].Value =  ((RECAP_TVA)tab_recap[k]).ctva;
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Mt. HT"].Value = ((RECAP_TVA)tab_recap[k]).ht;
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Mt. TVA"].Value = ((RECAP_TVA)tab_recap[k]).tva;
                    }
                    ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = ((RECAP_TVA)tab_recap[k]).ttc;
                    total += ((RECAP_TVA)tab_recap[k]).ttc;
                }
                // Closing row, written even when tab_recap is empty: FAMILLE reads TOTAL and Mt.
                // TTC holds the sum of all line totals.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["FAMILLE"].Value = "TOTAL";
                ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["Mt. TTC"].Value = total;
             
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing lookup row, a bad conversion or a filter error,
                // is logged with the current company name and Program.maj and is not rethrown. The
                // form stays open with whatever rows were added before the failure.
                RecupErreur.ClassErreur.Erreur(ex.ToString(),ComptaPaye.Class_societe._nom_courant+" "+ Program.maj);
            }
        }

        /// <summary>
        /// Any key closes the form by disposing it. KeyPreview is set on the form, so keys typed
        /// while the grid has focus reach this handler too.
        /// </summary>
        private void Form_recap_tva_KeyDown(object sender, KeyEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Opens the family mapping setup modally. The summary is not rebuilt when the dialog
        /// closes, because Charger_recap runs only from the constructor.
        /// </summary>
        private void param_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                outils.Form_param_famille_carte form = new outils.Form_param_famille_carte();
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant+" "+ Program.maj);
            }
        }
    }
}
