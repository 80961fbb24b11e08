using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using System.Drawing.Printing;
using Infragistics.Win.UltraWinChart;

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    /// <summary>
    /// CLASS Form_comp_vente_prod_periode
    /// cette classe gere la form comp_vente_prod_periode est correspond a la vente sur les article par periode
    /// </summary>
    public partial class Form_comp_vente_prod_periode : Form
    {
        /// <summary>
        /// A single search form is kept for the life of this form and reopened for each search, so
        /// its state carries over between searches.
        /// </summary>
        private Form_rech_art_vente rech = new Form_rech_art_vente(false, "F");
        private string titre = "COMPARAISON DES VENTES DE PRODUITS PAR PERIODE : ";

        /// <summary>
        /// cette fonction instancie La variable Form_comp_vente_prod_periode
        /// </summary>
        public Form_comp_vente_prod_periode()
        {
            InitializeComponent();
            // The colours are applied after InitializeComponent, once every control exists.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// cette fonction raz sert a faire une remise a zéro des differents champs  
        /// </summary>
        private void raz()
        {
            try
            {
                // The start date defaults to 1 January of the current year. The string is parsed
                // with the current culture, which must read day/month first. The end date is not
                // reset here.
                deb_ultraDateTimeEditor1.DateTime = Convert.ToDateTime("01/01/" + DateTime.Now.Year.ToString());

                ActiveControl = art_ultraTextEditor1;
                // Index 0 selects "Quantités", matching the default query measure.
                donnees_comboBox1.SelectedIndex=0;
             }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version); }

        }        
        /// <summary>
        /// Cette fonction appelle le formulaire rech_art_vente afin de rechercher les article 
        /// </summary>
        private void ChercherArt()
        {
            try
            {
                #region

                // The typed text is passed on as the starting search term.
                rech.rech_ultraTextEditor.Text = art_ultraTextEditor1.Text;
                if (rech.ShowDialog() == DialogResult.OK)
                {
                    // Each confirmed article adds a row to the selection grid. The query later
                    // reads these rows in grid order to build its columns.
                    UltraGridRow row = art_ultraGrid.DisplayLayout.Bands[0].AddNew();

                    row.Cells["art_id"].Value = rech.art_id;
                    row.Cells["art_libelle"].Value = rech.libelle;

                    // The field is cleared and focused so another article can be searched for at
                    // once.
                    art_ultraTextEditor1.Text = "";
                    art_ultraTextEditor1.Focus();


                }
                #endregion
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version); }

        }
        /// <summary>
        /// cette fonction charger
        /// </summary>
        private void charger_donnees()
        {
            try
            {
                
                #region verif annee
                
                // Equal start and end dates are rejected as well as an end date before the start.
                // Focus goes back to the start date.
                if (fin_ultraDateTimeEditor1.DateTime.Date <= deb_ultraDateTimeEditor1.DateTime.Date)
                {
                    MessageBox.Show("La date de fin doit être supérieure à la date de début");
                    deb_ultraDateTimeEditor1.Focus();
                    return;
                }
                #endregion
                #region chercher
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                string liste_art = "";
                string liste_art2 = "";
                foreach (UltraGridRow row in art_ultraGrid.Rows)
                {
                    // The label is used as a quoted column alias, so single quotes are doubled to
                    // keep the SQL valid. For example, l'huile becomes 'l''huile'. Each entry
                    // starts with a comma because it follows the "mois" column.
                    liste_art += " , [" +( row.Cells["art_id"].Value).ToString()+"] as '"+(row.Cells["art_libelle"].Value).ToString().Replace("'", "''")+"'";
                    // The first id is written without a leading comma; later ids add one. This
                    // builds the IN list of the pivot, for example " [12] , [40] ".
                    if (liste_art2.Trim() == "")
                    {
                        liste_art2 += " [" + (row.Cells["art_id"].Value).ToString() + "] ";
                    }
                    else { liste_art2 += ", [" + (row.Cells["art_id"].Value).ToString() + "] "; }

                }
                #region affichage bar droite
                string donn="v_qte";
                string nom_serie="";
                switch (donnees_comboBox1.SelectedIndex)
                {
                    case 0: Text = titre + "Quantités"; donn = "v_qte"; nom_serie = "Quantités"; break;
                    // The series names with a space or € are wrapped in single quotes because they
                    // are used as SQL aliases. "Quantités" is left unquoted.
                    case 1: nom_serie = "'CA TTC €'"; Text = titre + "CA TTC €"; donn = "v_ht+v_tva"; break;
                    case 2: nom_serie = "'CA HT €'"; Text = titre + "CA HT €"; donn = "v_ht"; break;
                    case 3: nom_serie = "'Marges €'"; Text = titre + "Marges €"; donn = "v_ht-v_pruht"; break;
                    // With no selection, donn keeps its initial "v_qte", so the query matches the
                    // title.
                    default: Text = titre + "Quantités"; nom_serie = "Quantités"; break;
                }
                #endregion
                string rech = "";
                if (art_ultraGrid.Rows.Count > 0)
                {
                    // Pivot query: one row per month and one column per selected article, each
                    // column aliased with the article's label. Each sale date is reduced to the
                    // first of its month by building a 'yyyy-m-01' string and converting it with
                    // style 20. For example, 17/03/2018 becomes '2018-3-01', which is 1 March
                    // 2018. A month with no sales for one article gives NULL in that column, not
                    // 0.
                    rech = " select  mois " + liste_art + " from  ( select " + donn + " as Q1,v_art,  convert(datetime,cast(datepart(yy,v_date) as varchar(5))+'-'+cast(datepart(mm,v_date) as varchar(2))+'-01',20 ) as mois  from vente where v_date>=@deb and v_date<@fin" + " ) p  pivot ( sum(Q1)  for v_art in ( " + liste_art2 + ") ) as pvt";

                }
                else
                {
                    // With no article selected, a single series sums the chosen measure over all
                    // articles, grouped and ordered by month. A NULL sum is turned into 0. The
                    // column alias is nom_serie, so its quoting must stay valid in SQL.
                    rech = " select  convert(datetime,cast(datepart(yy,v_date) as varchar(5))+'-'+cast(datepart(mm,v_date) as varchar(2))+'-01',20 ) as mois,  case when sum(" + donn + ") is null then 0 else  sum(" + donn + ") end as " + nom_serie + " from vente where  v_date>=@deb and v_date<@fin" + " group by  convert(datetime,cast(datepart(yy,v_date) as varchar(5))+'-'+cast(datepart(mm,v_date) as varchar(2))+'-01',20)"+
                        " order by convert(datetime,cast(datepart(yy,v_date) as varchar(5))+'-'+cast(datepart(mm,v_date) as varchar(2))+'-01',20) ";

                }

                bd.Cmd.CommandText = rech;
               
                    bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                    // The end date is moved one day later and compared with "<", so every sale on
                    // the last chosen day counts whatever its time. For example, an end date of
                    // 31/03 gives v_date < 01/04 00:00.
                    bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
               
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                // The grid and both charts share the same DataTable, so all three always show the
                // same result. Charts take the month column as labels and each other column as a
                // series.
                chiffre_ultraGrid1.DataSource = dt;

                // This chart swaps rows and columns in the designer, so each article becomes a row
                // of the 3D view.
                cyl_ultraChart1.DataSource = dt;
                

                bat_ultraChart1.DataSource = dt;

                #endregion chercher


            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version); 
                
            }
        }

        #region imprimer
        /// <summary>
        /// cette fonction imprimer les données
        /// </summary>
        private void Imprimer()
        {
            try
            {
                // With an empty result grid, printing does nothing and shows no message.
                if (chiffre_ultraGrid1.Rows.Count == 0)
                {

                }
                else
                {
                    #region  imprimer_bouton
                    #region partie impression
                    // The margins are in hundredths of an inch, so 40 means 0.4 inch on each side.
                    int marge = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                    // The form title includes the chosen measure, so the printed header names it.
                    ultraGridPrintDocument1.DocumentName = Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();                    
                    // The leading line breaks push the left and right header texts below the
                    // centred title.
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                                        
                    }
                    #endregion
                    #endregion imprimer_bouton
                }
            }
            catch (Exception ex)
            {
            RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version);
            }

        }
        /// <summary>
        /// cette fonction imprime un chart
        /// </summary>
        /// <param name="chart"></param>
        private void imprimer_chart(UltraChart chart)
        {
            try
            {
                

                // The chart title is set to the form title just before printing, so the printout
                // shows the measure. The title stays on the chart afterwards.
                chart.TitleTop.Text = Text;
                // The chart's own print document is reused, so margin changes persist between
                // prints.
                PrintDocument pDocument = chart.PrintDocument;



                int marge = 40;
                pDocument.DefaultPageSettings.Margins.Top = marge;
                pDocument.DefaultPageSettings.Margins.Left = marge;
                pDocument.DefaultPageSettings.Margins.Bottom = marge;
                pDocument.DefaultPageSettings.Margins.Right = marge;

                //ne pas imprimer nom du document
                pDocument.DocumentName = "";
                printDialog1.Document = pDocument;




                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    pDocument.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version);

            }
           

        }
        #endregion       
        /// <summary>
        /// cette fonction exporte la grille des chiffres en excel
        /// </summary>
        private void Excel()
        {
            try
            {
                #region
                // The suggested file name is the form title, which includes the chosen measure.
                saveFileDialog1.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(Text + ".xlsx");
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Only the figures grid is exported, not the charts.
                    ultraGridExcelExporter1.Export(chiffre_ultraGrid1, saveFileDialog1.FileName);
                }
                #endregion
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version);
            }
        }

        #region evenement
        /// <summary>
        /// cette fonction est le decleanchement automatique au chargement de la feuille
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_comp_vente_prod_periode_Load(object sender, EventArgs e)
        {
            raz();
        }
        /// <summary>
        /// cette fonction se declenche au moment de la frappe de touche dans la zone: art_ultraTextEditor1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void art_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region touche a differents endroit
                // Enter with text runs a search. Enter on an empty field moves to the start date
                // once at least one article is selected.
                if (e.KeyCode == Keys.Return)
                {
                    if (art_ultraTextEditor1.Text.Trim() != "")
                    {
                        ChercherArt();
                    }
                    //sinon si il a deja des articles, aller sur la date de debut

                    else if (art_ultraGrid.Rows.Count > 0)
                    {
                        deb_ultraDateTimeEditor1.Focus();
                    }

                }
                #endregion touche a differents endroit

            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version);
            }
        }
        /// <summary>
        /// cette fonction se declanche au dclick du boutton valid_ultraButton1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger_donnees();
        }        
        /// <summary>
        /// cette fonction se declenche a la frappe d'une touche sur la form 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_comp_vente_prod_periode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+P and Ctrl+X work from any control because KeyPreview is on.
                if (e.KeyCode == Keys.P && e.Control)
                {
                    e.SuppressKeyPress = true; //pour annuler le bruit de windows (cut, or any other restricted operation)
                    Imprimer();
                }
                else if (e.KeyCode == Keys.X && e.Control)
                {
                            e.SuppressKeyPress = true; //pour annuler le bruit de windows (cut, or any other restricted operation)
                        Excel();
                }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version);
            }
        }
        /// <summary>
        /// cette fonction se declencher au click du TOOLsTRIP impr_toolStripButton1  de la gride
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        /// <summary>
        /// cette fonction se declencher au click du TOOLsTRIP toolStripButton1  de la gride
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        /// <summary>
        /// cette fonction se declencher au click du TOOLsTRIP  toolStripButton2 du chart cyl_ultraChart1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            imprimer_chart(cyl_ultraChart1);
        }
        /// <summary>
        /// cette fonction se declencher au click du TOOLsTRIP  toolStripButton3  du chart  bat_ultraChart1
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            
            imprimer_chart(this.bat_ultraChart1);
            
        }

        /// <summary>
        /// This handler is shared by both date editors and the measure combo box.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter acts as Tab and moves focus to the next control.
                if (e.KeyCode == Keys.Return) { SendKeys.Send("{TAB}"); }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Version_dll.Version.Num_version);
            }
        }
        #endregion evenement

    }
}
