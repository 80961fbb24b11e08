/*
 * Lists purchase lines for a chosen date range in a grid, which can then be printed, exported to
 * Excel or have its columns chosen. On load, Raz sets both date editors to today; nothing is
 * queried until OK calls Charger, which binds the grid to a DataTable built from three queries
 * joined by UNION ALL. Printing and export work on whatever the grid holds at that moment. Ctrl+P
 * and Ctrl+X reach the same methods as the toolbar because the designer sets KeyPreview. Each
 * handler catches its exception and passes it, with the current company name and Program.maj, to
 * RecupErreur.ClassErreur.Erreur instead of letting it propagate.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.stocks.facture
{
    public partial class FormRecapAchatsPeriode : Form
    {
        public FormRecapAchatsPeriode()
        {
            // Controls must exist before the form is handed to the colour routine below.
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        private void Raz()
        {
            try
            {
                // DateTime.Today has no time part, so the default range is the current day only.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;    
                ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);


            }
        }
        private void Charger()
        {           
            ClassBD ope = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                ope.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The range is half-open: the start is taken at midnight and the end is pushed one
                // day forward, then compared with "<". For 01/03 to 31/03, dates >= 01/03 00:00
                // and < 01/04 00:00 match, so the whole last day counts whatever its time part.
                ope.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // Branch one takes invoice lines of type 'F' or 'A' with fa_enregistrement above
                // 1000, and negates QTE and HT for 'A' so those lines subtract in totals. Branch
                // two takes delivery note lines with bl_saisi = 'O', labelled 'B', unsigned.
                // Branch three takes type 'I' invoices, whose PRIX_REVIENT comes from
                // efi_mt_revient through a left join, so it is null when no matching import row
                // exists. Unit prices are ht / qte rounded to 2 (125 / 4 gives 31.25), or the
                // rounded amount itself when qte is 0. PUHT in branch one uses the raw columns,
                // not the negated ones.
                ope.Cmd.CommandText = @" select art_libelle as PRODUIT,art_id as ID,art_capacite as CAPACITE,art_unite as UNITE,art_pruht as ART_PRUHT,fam_libelle as FAMILLE,fam_poste_charge as POSTE,art_tva as CODE_TVA " +
                ",(select ra_ref from ref_article where ra_art = art_id and ra_id in (select min(ra_id) from ref_article where ra_art = art_id)) as REF_ART " +
                " ,pers_nom + ' ' + pers_prenom as FOURNISSEUR " +
                " ,fa_doc as TYPE_DOC,fa_date_facture as DATE_FAC,fa_date_saisie as DATE_SAISIE,convert(varchar, fa_enregistrement) as REF " +
                ",case when fa_doc = 'A' then - ea_qte else ea_qte end as QTE " +
                " ,case when fa_doc = 'A' then - ea_ht else ea_ht end as HT" +
                ",case when ea_qte = 0 then round(ea_ht,2)  else round(ea_ht / ea_qte, 2) end as PUHT " +
                " , case when ea_qte = 0 then round(ea_ht,2)  else round(ea_ht / ea_qte, 2) end as PRIX_REVIENT " +
                " from article join elem_achat on art_id = ea_art" +
                " join facture_achat on fa_id = ea_fac and (fa_doc= 'F'" +
                " or fa_doc = 'A') and fa_enregistrement > 1000 and fa_date_facture>= @deb and fa_date_facture<@fin  " +
                " join famille on art_famille = fam_id  " +
                " join fournisseur on fa_fournisseur = fourn_id" +
                " join personne on fourn_pers = pers_id   " +

                "UNION ALL " +

                " select art_libelle as PRODUIT,art_id as ID,art_capacite as CAPACITE,art_unite as UNITE,art_pruht as ART_PRUHT,fam_libelle as FAMILLE,fam_poste_charge as POSTE,art_tva as CODE_TVA " +
                " ,(select ra_ref from ref_article where ra_art = art_id and ra_id in (select min(ra_id) from ref_article where ra_art = art_id)) as REF_ART " +
                " ,pers_nom + ' ' + pers_prenom as FOURNISSEUR " +
                " ,'B' as TYPE_DOC,bl_date_bon as DATE_FAC,bl_date_saisie as DATE_SAISIE,bl_ref_bon as REF,eb_qte as QTE " +
                " , eb_ht as HT,case when eb_qte = 0 then round(eb_ht,2) else round(eb_ht / eb_qte, 2) end as PUHT " +
                ", case when eb_qte = 0 then round(eb_ht,2) else round(eb_ht / eb_qte, 2) end as PRIX_REVIENT " +
                " from article join elem_bon on art_id=eb_art join bon_livraison on bl_id=eb_bon and bl_saisi='O' and bl_date_bon>=@deb and bl_date_bon<@fin  " +
                " join fournisseur on bl_fournisseur = fourn_id" +
                " join personne on fourn_pers = pers_id  " +
                " join famille on art_famille = fam_id   " +
                
                "UNION ALL  " +
                
                " select art_libelle as PRODUIT,art_id as ID,art_capacite as CAPACITE,art_unite as UNITE,art_pruht as ART_PRUHT,fam_libelle as FAMILLE,fam_poste_charge as POSTE,art_tva as CODE_TVA " +
                " ,(select ra_ref from ref_article where ra_art = art_id and ra_id in (select min(ra_id) from ref_article where ra_art = art_id)) as REF_ART " +
                " ,pers_nom + ' ' + pers_prenom as FOURNISSEUR " +
                " ,fa_doc as TYPE_DOC,fa_date_facture as DATE_FAC,fa_date_saisie as DATE_SAISIE,convert(varchar, fa_enregistrement) as REF" +
                ",ea_qte as QTE " +
                " ,ea_ht as HT" +
                ",case when ea_qte = 0 then round(ea_ht,2)  else round(ea_ht / ea_qte, 2) end as PUHT " +
                " , case when ea_qte = 0 then round(efi_mt_revient,2)  else round(efi_mt_revient / ea_qte, 2) end as PRIX_REVIENT " +
                " from article join elem_achat on art_id = ea_art" +
                " join facture_achat on fa_doc = 'I' and fa_id = ea_fac and fa_enregistrement> 1000 and fa_date_facture>= @deb and fa_date_facture<@fin  " +
                " join fournisseur on fa_fournisseur = fourn_id" +
                " join personne on fourn_pers = pers_id " +
                " join famille on art_famille = fam_id " +
                " left join elem_fac_import on efi_fac= fa_id and efi_art = ea_art and efi_ligne = ea_ligne   order by art_libelle, art_id, DATE_FAC desc ";

                DataTable dt = new DataTable();
                // The command carries the @deb and @fin parameters added above, so it must be the
                // one the adapter runs.
                ope.DataAdapter.SelectCommand = ope.Cmd;
                ope.DataAdapter.Fill(dt);
                // This replaces the designer's ultraDataSource1 as data source, so each OK reloads
                // the grid with fresh rows.
                this.ultraGrid.DataSource = dt;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);


            }
        }
        private void Imprimer()
        {
            try
            {
                // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.Grid = ultraGrid;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = Text;
                // The window title is both the document name and the centred header. The two
                // leading newlines in the side texts put them two lines lower.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Nothing prints if the dialog is cancelled.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);


            }
        }
        private void Excel()
        {
            try
            {
                // A "/" in the title would be read as a directory separator in the suggested file
                // name, so it becomes "_".
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are written as values, not as calculation formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);


            }
        }

        private void Colonnes()
        {
            try
            {
                // The column dialog receives the grid itself and is shown modally.
                STATS.Form_affichage_colonnes fom = new STATS.Form_affichage_colonnes(ultraGrid);
                fom.ShowDialog();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);

            }
        }
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl+P and Ctrl+X are handled; every other key passes through untouched.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);


            }
        }
        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        /// <summary>
        /// Both date editors share this handler.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter acts as Tab, so the user can go from the start date to the end date by
                    // pressing Enter.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);


            }
        }
        /// <summary>
        /// Shared by both date editors: selecting the whole value on focus lets typing replace the
        /// date. Any failure, such as a sender of another type, is ignored silently.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch
            {

            }
        }

        private void FormRecapAchatsPeriode_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Col_toolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Data loads only here, so the grid stays empty until the first click.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }
   
    }
}
