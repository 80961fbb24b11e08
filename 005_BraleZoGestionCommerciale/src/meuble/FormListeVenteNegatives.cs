/*
 * Lists the sale lines of one caisse, optionally narrowed to one sous_caisse, whose quantity or
 * pre-tax amount is negative, with each invoice's comment lines shown as child rows. Load calls
 * Raz, which fills one DataSet with two queries, links them on the invoice id and binds it to the
 * grid. Printing and Excel export then work on whatever the grid currently holds, reached from the
 * toolbar buttons or from ctrl+P and ctrl+X. Each step catches its own exceptions and passes them
 * to ClassErreur with the company name and Program.maj.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using System.Xml.Linq;

using BraleZo.BD;





using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinChart;



using BraleZo.RecupErreur;
using BraleZo.ComptaPaye;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.meuble
{
    public partial class FormListeVenteNegatives : Form
    {
        /// <summary>
        /// Set once by the constructor and read by Raz to build the query filter; a sous_caisse of
        /// zero or less means no sub-filter.
        /// </summary>
        int caisse, sous_caisse;

        #region charger
        public FormListeVenteNegatives(int caisse,int sous_caisse)
        {
            InitializeComponent();
            this.caisse = caisse;
            this.sous_caisse = sous_caisse; 
            // The title is reused as the print document name and the Excel file name, e.g. caisse
            // 3 and sous_caisse 2 give "Liste des ventes négatives caisse 3 sous caisse 2".
            this.Text = "Liste des ventes négatives caisse " + caisse.ToString();
            if(sous_caisse>0)
                this.Text += " sous caisse "+ sous_caisse.ToString();
        }


        void Raz()
        {
            try
            {

                BraleZo.BD.ClassBD classBD = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                // ttc is computed as v_ht+v_tva. The CASE maps known vsf_code_liv values to
                // labels; any other code, or no matching vente_stock_fac row through the left
                // join, leaves mode_livraison null.
                classBD.Cmd.CommandText = "select "
                   +"  v_art,v_libelle, v_qte, v_ht+v_tva as ttc,art_puvttc,v_fac "
                   + "  , pers_nom+' '+pers_prenom as client "
                   + "  , pers_adr1,pers_adr2,pers_cpost,pers_bdis, pers_tel,pers_gsm "
                   + "  , case when vsf_code_liv=0 then 'Magasin' when vsf_code_liv=200 then 'DEPOT' " 
                   + "   when vsf_code_liv=300 then 'LIVRAISON' " 
                   + "  when vsf_code_liv=400 then 'LIV+Mont' " 
                    + "  when vsf_code_liv=500 then 'LIV MAG' "
                   + " when vsf_code_liv=600 then 'LIV+DEB' "     
                   + " end as mode_livraison "
                   + "  ,fv_id "
                   +"  ,vend_libelle as vendeur "
                   + "  , util_login as agent "
                   + "  from vente "
                   + "  join article on art_id=v_art "
                   + "  join facture_vente on fv_fac_num=v_fac "
                   + "  left join vente_stock_fac on vsf_fac=v_fac and vsf_art=v_art "
                   + "  join utilisateur on v_util=util_id "
                   + "  left join vendeur on fv_vendeur=vend_id "
                   + "  join client_credit on cc_id=fv_cli "
                   + "  join personne on pers_id=cc_pers "
                   + "  where (v_qte<0 or v_ht<0) "
                   + " and v_caisse=@caisse ";

                // The second query reuses this same Cmd and only replaces its CommandText, so it
                // relies on the parameters added just below.
                if (sous_caisse > 0) classBD.Cmd.CommandText += " and v_sous_caisse=@sous_caisse ";

                classBD.Cmd.CommandText += " order by v_date asc ";
                    classBD.AjouterParam("@caisse", caisse);
                                   classBD.AjouterParam("@sous_caisse", sous_caisse);


                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                DataSet ds1 = new DataSet();
                // The table name "vente" matches the root band key in the designer, so the preset
                // captions, widths and hidden columns apply.
                classBD.DataAdapter.Fill(ds1, "vente");

                // DISTINCT gives one set of comment lines per invoice even when the invoice has
                // several negative lines; an invoice with no comment yields one row with null
                // fields through the left join.
                classBD.Cmd.CommandText = "select distinct "
                    + "  com_fac,com_comm,com_ligne "
                    + "  from vente "
                    + "  join facture_vente on fv_fac_num=v_fac "
                    + "  left join commentaire_fac on com_fac=fv_id "
                       + " where (v_qte<0 or v_ht<0) "
                    + " and v_caisse=@caisse ";
                if (sous_caisse > 0) classBD.Cmd.CommandText += " and v_sous_caisse=@sous_caisse ";

                // Sorting by com_ligne keeps comment lines in their order under each invoice.
                classBD.Cmd.CommandText += " order by com_fac asc,com_ligne ";

                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                classBD.DataAdapter.Fill(ds1, "comm");

                // The relation name "comm" matches the child band key set up in the designer.
                // Passing false creates no constraints, so comment rows with a null com_fac or no
                // parent row do not throw.
                ds1.Relations.Add("comm", ds1.Tables["vente"].Columns["fv_id"], ds1.Tables["comm"].Columns["com_fac"], false);


                this.ultraGrid.DataSource = ds1;


                // Expands the rows so comments show under their sale lines without a click.
                ultraGrid.Rows.ExpandAll(false);
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }




        public void Imprimer(bool demande)
        {




            try
            {
                // An empty grid prints nothing and shows no message.
                if (ultraGrid.Rows.Count != 0)
                {
                    // Margins are in hundredths of an inch, so 40 gives 0.4 inch on every side.
                    int marge1 = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge1;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge1;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge1;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge1;


                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the side header texts below the centered title
                    // line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();



                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    ultraGridPrintDocument1.Footer.TextLeft = "Nom et Signature du responsable";

                    // With demande true, cancelling the dialog prints nothing; both callers here
                    // pass true.
                    if (demande)
                    {
                        printDialog1.Document = ultraGridPrintDocument1;

                        if (printDialog1.ShowDialog() == DialogResult.OK)
                            ultraGridPrintDocument1.Print();
                    }
                    else ultraGridPrintDocument1.Print();


                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }



        private void Excel()
        {
            try
            {

                // Slashes are replaced because they would be read as path separators in the file
                // name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";


                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Colonnes()
        {
            try
            {
                // Opens a dialog on this grid, which can change which columns are shown and so
                // what is printed or exported.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes faf = new STATS.Form_affichage_colonnes(ultraGrid);
                faf.ShowDialog();
               
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        #endregion


        #region boutons

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Fires even when the grid has focus because KeyPreview is set on the form.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer(true);
                    }

                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception e1)
            {
                ClassErreur.Erreur(e1.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer(true);

        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {

            Excel();

        }

        /// <summary>
        /// Data is loaded once here; the list does not refresh while the form stays open.
        /// </summary>
        private void FormListeVenteNegatives_Load(object sender, EventArgs e)
        {
            Raz();
        }

        #endregion
    }

}
