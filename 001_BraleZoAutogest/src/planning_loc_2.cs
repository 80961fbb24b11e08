/*
 * Draws a rental planning grid covering 51 days from a start date, with one row per active vehicle
 * and one 20-pixel column per day, and lets the user act on the reservations shown in it. The
 * constructor loads the vehicles; each panel paint then runs Dessiner_grille, which draws the
 * title, legend, vehicle rows and date header. On the first paint it also queries the reservations
 * and turns each one into an info_plan control; later paints only redraw those controls.
 * ligne_cour converts a row index into a y coordinate and, as a side effect, grows the panel and
 * counts overflow pages in nb_pages; printing redraws the same grid shifted up by one page height
 * per printed page. Navigation, refresh and context-menu actions open a new planning or another
 * form and then dispose this one.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.Autogest

{
    public partial class planning_loc_2 : Form

    {

        System.Windows.Forms.Form _frm;
        /// <summary>
        /// Right edge of the grid; horizontal row and header lines run from x_deb to here.
        /// </summary>
        public const int x_fin = 1112;
        /// <summary>
        /// Bottom of the first page; ligne_cour and the continuation headers use it to place page
        /// breaks.
        /// </summary>
        public const int y_fin = 753;
        /// <summary>
        /// Half the height of a vehicle row: each row is 2 * h = 28 pixels, and the day-number band
        /// of the header is h high.
        /// </summary>
        public const int h = 14;
        /// <summary>
        /// Width of one day column; 51 days * 20 = 1020, which is the closing header line drawn at
        /// x_deb + lv + 1020.
        /// </summary>
        public const int l = 20;
        /// <summary>
        /// Extra vertical gap added once for each page boundary a row has passed, so rows on later
        /// pages are pushed down past the repeated header.
        /// </summary>
        public const int marge = 120;
        /// <summary>
        /// Width of the left column that holds the vehicle labels; day columns start at x_deb + lv.
        /// </summary>
        public const int lv = 84;
        ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
        /// <summary>
        /// Maps each vehicle registration to its zero-based row index; filled by Dispose_voitures,
        /// and a registration seen twice keeps its first row.
        /// </summary>
        public Hashtable list_ve = new Hashtable();
        /// <summary>
        /// info_plan controls built by Remplir_planning, redrawn on every paint after the first.
        /// </summary>
        ArrayList list_info = new ArrayList();
        /// <summary>
        /// Index of the page being printed; reset at the start and end of each print job.
        /// </summary>
        int _iCurrentPageIndex;
        /// <summary>
        /// Detail card for the last reservation hovered or clicked; the context-menu handlers read
        /// the reservation's number, contract and client from it.
        /// </summary>
        Fiche_info info;
        int nb_veh=0;
        public Pen P = new Pen(Color.Black);
        public Font font = new Font("Microsoft Sans Serif", 9, FontStyle.Regular, GraphicsUnit.Point, 0);
        public Font fonttit = new Font("Microsoft Sans Serif", 11, FontStyle.Regular, GraphicsUnit.Point, 0);

        /// <summary>
        /// Scroll position saved by the Scroll handler and written back after each paint.
        /// </summary>
        int off_x = 0;
        int off_y = 0;
        public static int x_deb = 8;
        public static int y_deb = 80;

        /// <summary>
        /// Graphics of the current paint or print page; dispose_dates(int) draws with it, so it
        /// must be set before that overload runs.
        /// </summary>
        public Graphics g;
        /// <summary>
        /// Set by Dispose_voitures to the vehicle count plus one, so row nb_sans_immat - 1 is the
        /// first row below the last vehicle.
        /// </summary>
        public int nb_sans_immat;
        public DateTime datedeb, datefin;
        public System.TimeSpan temps;
        public int jours;

        int nbjourparmois=0;
        int nb2=0;
        bool fin_mois=false;
        /// <summary>
        /// True until Remplir_planning has run once; it switches painting from querying the
        /// database to redrawing list_info.
        /// </summary>
        public bool deb = true;
        /// <summary>
        /// Y coordinate where the heading for reservations without a registration is drawn.
        /// </summary>
        public float bas_plan;

        /// <summary>
        /// Number of pages beyond the first, increased by ligne_cour when a row goes past the
        /// current last page.
        /// </summary>
        public int nb_pages;
    /// <summary>
    /// Vertical shift subtracted from every y coordinate; 0 on screen and 845 * page while
    /// printing.
    /// </summary>
    public int offset;
        /// <summary>
        /// Whether the headers of the continuation pages have already been drawn during the current
        /// grid pass.
        /// </summary>
        bool dat=false;

        public System.Data.DataTable DTvoit;
        







        public planning_loc_2( DateTime datedeb, int larg,int haut,int x,int y)
        {
            // Controls must exist before Left and Top are set and before painting can happen.
            InitializeComponent();
           
            _frm = this;
            this.datedeb = datedeb;
           
            try
            {
                this.Left = x;
                this.Top = y;


                // The window is always 51 days long, so jours is 51 and the header has 51 day
                // columns.
                datefin = datedeb.AddDays(51);
                temps = datefin - datedeb;
                jours = temps.Days;


                
                // This count has no filter on vl_inactif, so it includes inactive vehicles, unlike
                // req2.
                string req = "SELECT  count(1) from vehicule_loc ";
                string req2 = "SELECT vl_immat,vl_marque,vl_model,vl_cat,vl_dispo from vehicule_loc ";
                
                // Ordering by category and then registration keeps vehicles of the same category
                // in adjacent rows.
                req2 += " where (vl_inactif is null or vl_inactif<>'O')  ORDER BY vl_cat,vl_immat " ;

                bd.Cmd.CommandText = req;

               
                    bd.Cmd.Connection.Open();

                // The connection is opened only around ExecuteScalar; the adapter Fill below opens
                // and closes a closed connection by itself.
                nb_veh = (int)bd.Cmd.ExecuteScalar();

               
                    bd.Cmd.Connection.Close();
              

                bd.Cmd.CommandText = req2;

                


                
                    DataSet Ds = new DataSet();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(Ds, "voitures");

                    // If any step above throws, DTvoit stays null and the error is only reported,
                    // so the next paint fails inside Dessiner_grille's own catch.
                    DTvoit = Ds.Tables[0];

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }

        }
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            // The paint Graphics is kept in g because the continuation-header overload of
            // dispose_dates draws with the field rather than a parameter.
            g = e.Graphics;
            Dessiner_grille(e.Graphics);

            // Writing the saved offsets back keeps the form's scroll position after a repaint.
            this.HorizontalScroll.Value = off_x;
            this.VerticalScroll.Value = off_y;
        }
        void Dessiner_grille(Graphics g)
        {
            this.g = g;
            // Resetting dat lets ligne_cour draw the continuation-page headers once during this
            // pass.
            dat = false;
            P.Width = 0.3f;


            // entete x_deb=8 , y_deb=80

            // verticale à x_deb = 8
            // lignes tous les 28

            if (bd.Cmd.Connection.State == ConnectionState.Closed)
                { this.bd.Cmd.Connection = this.bd.Cmd.Connection; }
          

            try
            {
                // Timestamp title boxed at y 20 on the first page, measured twice to size the
                // rectangle around the text.
                string text = "Planning édité le " + System.DateTime.Now.ToShortDateString() + " à " + System.DateTime.Now.ToShortTimeString();
                g.DrawString(text, fonttit, Brushes.Black, new Point(500, y_deb - 60 - offset));
                g.DrawRectangle(P, 500, y_deb - 60 - offset, g.MeasureString(text, fonttit).Width, g.MeasureString(text, fonttit).Height);

// Legend row 35 pixels above the header: a gray swatch for unavailable vehicles, then green, blue
// and red gradients for a request, a deposit and a contract.
float yl = y_deb - 35 - offset;
float xl = 80;
string legende = "légende :";

               g.DrawString(legende, font, Brushes.Black, new PointF(8, yl));

            legende = "véhicule non disponible";
            g.FillRectangle(Brushes.Gray, xl+P.Width, yl+P.Width, g.MeasureString(legende, font).Width- 2*P.Width+10, 14-2 * P.Width+10);
                      g.DrawRectangle(P, xl, yl, g.MeasureString(legende, font).Width+10, 24);

            g.DrawString(legende, font, Brushes.Black, new PointF(xl + 5, yl));
            // Each entry advances xl by its text width plus 30 pixels, so the swatches never
            // overlap whatever the font measures.
            xl += g.MeasureString(legende, font).Width +30;
            
            legende = "simple demande";
            PointF point1 = new PointF(xl+ g.MeasureString(legende, font).Width + 10, yl);
            PointF point2 = new PointF(xl, yl);
            g.FillRectangle(new LinearGradientBrush(point1, point2, Color.Green, Color.White), xl, yl,g.MeasureString(legende, font).Width + 10, 24);


            g.DrawRectangle(P, xl, yl, g.MeasureString(legende, font).Width + 10, 24);
            g.DrawString(legende, font, Brushes.Black, new PointF(xl + 5, yl));
           xl += g.MeasureString(legende, font).Width + 30;

            legende = "arrhes versées";
            point1 = new PointF(xl + g.MeasureString(legende, font).Width + 10, yl);
            point2 = new PointF(xl, yl);
            g.FillRectangle(new LinearGradientBrush(point1, point2, Color.Blue, Color.White), xl, yl, g.MeasureString(legende, font).Width + 10, 24);

            g.DrawRectangle(P, xl, yl, g.MeasureString(legende, font).Width + 10, 24);
            g.DrawString(legende, font, Brushes.Black, new PointF(xl + 5, yl));
            xl += g.MeasureString(legende, font).Width + 30;
            legende = "CONTRAT";
            point1 = new PointF(xl + g.MeasureString(legende, font).Width + 10, yl);
            point2 = new PointF(xl, yl);
            g.FillRectangle(new LinearGradientBrush(point1, point2, Color.Red, Color.White), xl, yl, g.MeasureString(legende, font).Width + 10, 24);

            g.DrawRectangle(P, xl, yl, g.MeasureString(legende, font).Width + 10, 24);
            g.DrawString(legende, font, Brushes.Black, new PointF(xl + 5, yl));





                // The connection is opened here for Remplir_planning and closed in the finally
                // block, even if drawing fails.
                if (bd.Cmd.Connection.State != ConnectionState.Open) { bd.Cmd.Connection.Open(); }
                bd.Cmd.Parameters.Clear();

                // Vehicle rows must be drawn first because they set nb_sans_immat, which bas_plan
                // and the vertical lines of dispose_dates depend on.
                Dispose_voitures(g, P);
                // Example: with 3 vehicles nb_sans_immat is 4, so the heading sits at row 3, y =
                // 80 + (2 + 3 * 2) * 14 = 192 on screen.
                bas_plan = ligne_cour(nb_sans_immat - 1, true);
                string text2 = "RESERVATIONS SANS IMMATRICULATION :";

                g.DrawString(text2, font, Brushes.Black, new PointF(x_deb, bas_plan ));

                g.DrawLine(P, new PointF(x_deb, bas_plan +  g.MeasureString(text2, font).Height ), new PointF(x_deb+ g.MeasureString(text2, font).Width, bas_plan + g.MeasureString(text2, font).Height));


                // Drawn after the rows so every day line can reach the bottom of the last row,
                // capped at the page bottom.
                dispose_dates(g, P);

                if (deb)
                {
                    // First paint only: queries the reservations and creates their controls, which
                    // then draw themselves.
                    Remplir_planning(g, P);
                    
                }
                else
                {
                    foreach (info_plan inf in list_info)
                    {

                        // Later paints, including print pages, redraw the stored items onto the
                        // given Graphics without touching the database.
                        inf.Dessiner(g, true);
                    }
                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);

            }
            finally
            {
                bd.Cmd.Connection.Close();
            }



        }

        void Dessiner(Graphics g,int page)
        {
            // Page 0 draws with no shift; page n draws the whole grid 845 pixels higher per page,
            // so only that page's band lands on the printed sheet.
            offset = 845 * page;
            Dessiner_grille(g);
        }
        /// <summary>
        /// Returns the top y of row nb as y = y_deb + (2 + 2 * nb) * 14, so row 0 starts at 108 and
        /// each row adds 28. The panel-growing check means calling it for a row past the last page
        /// adds 873 pixels to panel1 and one to nb_pages. With fill set, a row that starts exactly
        /// on a page bottom is moved onto the next page by one more marge.
        /// </summary>
        public float  ligne_cour(float nb, bool fill)
        {

            // Example: with nb_pages 0 the limit is 752, reached at nb = 23 (80 + 48 * 14 = 752),
            // so that row adds a page; the next limit is 2 * 752 - 13 = 1491.
            if (((nb_pages + 1) * 752) - 13 * nb_pages <= (y_deb + (2.0f + nb * 2.0f) * 14.0f))
                { panel1.Height += 873; nb_pages++;
            }


            // c'est la première page
            if (y_deb + (2.0f + nb * 2.0f) * 14.0f < y_fin)
            {
                // Row 23 begins exactly at 752, so when filled it is moved down by marge to start
                // on the second page.
                if (fill && (y_deb + (2.0f + nb * 2.0f) * 14.0f == 752))
                {
                   
                    return y_deb + (2.0f + nb * 2.0f) * 14.0f + marge - offset;
                }

                else return y_deb + (2.0f + nb * 2.0f) * 14.0f - offset;
            }

            // dat is set before each call because dispose_dates(int) calls ligne_cour again, and
            // the flag stops that inner call from drawing the headers a second time.
            if (!dat)
            {
                // The loop variable h hides the row-height constant h inside this loop.
                for ( int h=1;h<=nb_pages;h++)
                {

                    dat = true;
                    dispose_dates(h);
                }
            }

            // on est pas sur la première page
            for (int i = nb_pages; i >= 1; i--)
            {
                // Scans from the last page down, and the first page whose top the row has passed
                // adds one marge per preceding page boundary; example: nb = 24 gives 780, which is
                // past 753 on page 1, so it returns 780 + 120 = 900.
                if (y_deb + (2.0f + nb * 2.0f) * 14.0f > (y_fin * i-13*(i-1)))
                {
                    if(fill&&(y_deb + (2.0f + nb * 2.0f) * 14.0f == (i+1)*752-i*24))
                    { 
                       
                        return y_deb + (2.0f + nb * 2.0f) * 14.0f + (i+1)*marge - offset;
                    }
                    else return y_deb + (2.0f + nb * 2.0f) * 14.0f + i * marge - offset;
                }
            }
            
            // Fallback when no page range matched.
            return 0;

        }

        /// <summary>
        /// Draws the first page's date header: day numbers, day separators reaching down to the
        /// rows, month labels, and the frame lines of the header and label column.
        /// </summary>
        public void dispose_dates(Graphics g, Pen P)
        {

            // lignes verticales mais pas au final
            nb2 = 0; nbjourparmois = 0;
            // Day i sits in the column starting at x_deb + lv + l * i = 92 + 20 * i, and its right
            // separator is one column further.
            for (int i = 0; i < jours; i++)
            {
                nb2 = nb2 + 1;
                fin_mois = false;
              
                   // date du jour
                    g.DrawString(datedeb.AddDays(i).Day.ToString(), font, Brushes.Black,  x_deb + lv + l * i, y_deb + h - offset);
                   
                    // Separators stop at the last vehicle row or at 752, whichever is higher on
                    // the page, so they never cross into the next page.
                    g.DrawLine(P, x_deb + lv + l * (i + 1),  y_deb + h - offset, x_deb + lv + l * (i + 1), Math.Min((ligne_cour(nb_sans_immat-1,false) - offset),752-offset));


                // sens dessus dessous pour le mois
                if (datedeb.AddDays(i).Day > 1)
                {
                    // nbjourparmois counts the days shown so far in the current month; a first day
                    // at i = 0 is counted rather than ending a month.
                    nbjourparmois += 1;
                }
                else
                {
                    if (i > 0)
                    {
                        // A day 1 after the start closes the previous month, whose label is
                        // centered over the days it counted.
                        fin_mois = true;
                    }
                    else
                    {
                        nbjourparmois += 1;
                    }
                }
                if (fin_mois)
                {
                    // Example: starting January 28, days 28 to 31 give nbjourparmois = 4 at i = 4,
                    // so the January label is centered at 92 + 80 - 40 = 132, the middle of the
                    // columns from 92 to 172.
                    g.DrawString(Ce_mois(datedeb.AddDays(i - 1).Month) + " " + datedeb.AddDays(i - 1).Year.ToString(), font, Brushes.Black, x_deb +lv+l*i-nbjourparmois*l/2 - g.MeasureString(Ce_mois(datedeb.AddDays(i - 1).Month) + " " + datedeb.AddDays(i - 1).Year.ToString(), font).Width/2,y_deb-offset);
                    g.DrawLine(P, x_deb + lv + nbjourparmois * l, (y_deb - offset), x_deb + lv + nbjourparmois * l,  y_deb + h - offset);
                   
                    
                    // Restarts at 1 because the current day 1 already belongs to the new month.
                    nbjourparmois = 1;
                }

            }
            // Only the last iteration's fin_mois counts, so the final month gets its label here
            // unless the window's last day is a first of the month, in which case the loop labeled
            // the previous month and this one is left without a label.
            if (!fin_mois)
                g.DrawString(Ce_mois(datedeb.AddDays(nb2 - 1).Month) + " " + datedeb.AddDays(nb2 - 1).Year.ToString(), font, Brushes.Black, x_deb +lv + l * nb2 - nbjourparmois * l / 2 - g.MeasureString(Ce_mois(datedeb.AddDays(nb2 - 1).Month) + " " + datedeb.AddDays(nb2 - 1).Year.ToString(), font).Width / 2, y_deb - offset);

            // barre horizontaule sur date x
            g.DrawLine(P, x_deb + lv,  y_deb  - offset, x_fin,  y_deb - offset);

            // barre horizontaule sous date x
            g.DrawLine(P, x_deb + lv,  y_deb + h - offset, x_fin,  y_deb + h - offset);

            //  barre horizontaule pour les  60
            g.DrawLine(P, x_deb, y_deb + 28 - offset, x_fin, y_deb + 28 - offset);

            // verticale
            g.DrawLine(P, x_deb, y_deb + 28 - offset, x_deb, Math.Min((ligne_cour(nb_sans_immat-1,false) - offset),752-offset));

            // verticale avant x
            g.DrawLine(P, x_deb + lv, y_deb - offset, x_deb + lv, Math.Min((ligne_cour(nb_sans_immat-1,false) - offset),752-offset));


            // Closing line at the right end of the 51 day columns, spanning only the day-number
            // band.
            g.DrawLine(P, x_deb + lv + 1020, y_deb - offset, x_deb + lv+1020, y_deb - offset+h);

        }// end  dispose_dates

        
        /// <summary>
        /// Repeats the date header at the top of continuation page nb, whose top is y_fin * nb + 94
        /// * nb - offset (847 for page 1). Its lines run from below the header to the last row or
        /// that page's bottom. Unlike the first-page version, a day 1 always ends a month here,
        /// even at i = 0, and the last month's label uses the date nb2 days after the start.
        /// </summary>
        public void dispose_dates(int nb)
        {

            // lignes verticales mais pas au final
            nb2 = 0; nbjourparmois = 0;
            for (int i = 0; i < jours; i++)
            {
                nb2 = nb2 + 1;
                fin_mois = false;

                // date du jour
                g.DrawString(datedeb.AddDays(i).Day.ToString(), font, Brushes.Black, x_deb + lv + l * i, h + y_fin * nb + (76+ 18)*nb-offset);

                g.DrawLine(P, x_deb + lv + l * (i + 1), h + nb * (y_fin) - offset + (76 + 18) * nb, x_deb + lv + l * (i + 1),  Math.Max(28 + nb * y_fin - offset + (18 + 74)*nb, Math.Min(ligne_cour(nb_sans_immat - 1, false), y_fin * (nb+1) + (76+18)* nb - offset)));

                // sens dessus dessous pour le mois
                if (datedeb.AddDays(i).Day > 1)
                {
                    nbjourparmois += 1;
                }
                else
                {
                        fin_mois = true;
                    }
                    

                
                if (fin_mois)
                {
                    g.DrawString(Ce_mois(datedeb.AddDays(i - 1).Month) + " " + datedeb.AddDays(i - 1).Year.ToString(), font, Brushes.Black, x_deb +lv+l*i-nbjourparmois*l/2 - g.MeasureString(Ce_mois(datedeb.AddDays(i - 1).Month) + " " + datedeb.AddDays(i - 1).Year.ToString(), font).Width/2, y_fin*nb-offset+(76+18)*nb);
                    g.DrawLine(P, x_deb + lv + nbjourparmois * l, nb * y_fin - offset + (76 + 18) * nb, x_deb + lv + nbjourparmois * l,  h+nb * y_fin - offset + (76 + 18) * nb);


                    nbjourparmois = 1;
                }

            }
            if (!fin_mois)
                g.DrawString(Ce_mois(datedeb.AddDays(nb2).Month) + " " + datedeb.AddDays(nb2).Year.ToString(), font, Brushes.Black, x_deb +lv + l * nb2 - nbjourparmois * l / 2 - g.MeasureString(Ce_mois(datedeb.AddDays(nb2).Month) + " " + datedeb.AddDays(nb2).Year.ToString(), font).Width / 2, y_fin * nb - offset + (76 + 18) * nb);

            // barre horizontaule sur date x
            g.DrawLine(P, x_deb + lv, y_fin*nb - offset + (76 + 18) * nb, x_fin,  y_fin * nb - offset + (76 + 18) * nb);

            // barre horizontaule sous date x
            g.DrawLine(P, x_deb + lv,  h+y_fin * nb - offset + (76 + 18) * nb, x_fin, h + y_fin * nb - offset + (76 + 18) * nb);

            //  barre horizontaule pour les  60
            g.DrawLine(P, x_deb, 28+y_fin*nb - offset + (76 + 18) * nb, x_fin, 28 + y_fin * nb - offset + (76 + 18) * nb);

            // verticale
            g.DrawLine(P, x_deb, 28 + nb * y_fin - offset +  (76 + 18) * nb, x_deb, Math.Max(28 + nb * y_fin - offset + (18 + 74)*nb, Math.Min(ligne_cour(nb_sans_immat - 1, false), y_fin * (nb + 1) + (76 + 18) * nb - offset)));
            
            // verticale avant x
            g.DrawLine(P, x_deb + lv, nb * y_fin - offset + (76 + 18) * nb, x_deb + lv, Math.Max(28 + nb * y_fin - offset + (18 + 74) * nb, Math.Min(ligne_cour(nb_sans_immat - 1, false), y_fin * (nb + 1) + (76 + 18) * nb - offset)));


            g.DrawLine(P, x_deb + lv + 1020, y_fin * nb - offset + (76 + 18) * nb, x_deb + lv + 1020, y_fin * nb - offset + (76 + 18) * nb + h);
        }// end  dispose_dates


        /// <summary>
        /// Maps a month number to its French lowercase name; any value outside 1 to 12 gives an
        /// empty string.
        /// </summary>
        public string Ce_mois( int i)
        {
            string mois = "";
            switch (i )
            {
                case 1: mois = "janvier"; break;
                case 2: mois = "fevrier"; break;
                case 3: mois = "mars"; break;
                case 4: mois = "avril"; break;
                case 5: mois = "mai"; break;
                case 6: mois = "juin"; break;
                case 7: mois = "juillet"; break;
                case 8: mois = "aout"; break;
                case 9: mois = "septembre"; break;
                case 10: mois = "octobre"; break;
                case 11: mois = "novembre"; break;
                case 12: mois = "decembre"; break;
            }
            return mois;
        }


        private void Button1_Click(object sender, EventArgs e)
        {



            try
            {


                // The document is printed in landscape, and its page events redraw the grid one
                // page at a time through Dessiner.
                System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
                pd.BeginPrint += PrintDocument_BeginPrint;
                pd.PrintPage += PrintDocument_PrintPage;
                pd.EndPrint += pd_EndPrint;
                pd.DefaultPageSettings.Landscape = true;
                PrintPreviewDialog PPdlg = new PrintPreviewDialog
                {
                    Document = pd,

                };
                // The preview is shown as a non-modal form owned by this planning.
                this.AddOwnedForm(PPdlg);
                PPdlg.Show();
             



            }



            catch (Exception ex)

            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);


            }
            finally
            {

                Cursor = Cursors.Default;




            }
        }
        private void PrintDocument_BeginPrint(object sender, PrintEventArgs e)

        {
            // Each print or preview run starts again from page 0.
            _iCurrentPageIndex = 0;
        }

        private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
        {



            g = e.Graphics;
            // Page index 0 prints with offset 0, and each later index prints the band 845 pixels
            // further down.
            Dessiner(e.Graphics,_iCurrentPageIndex);

             // Pages 0 to nb_pages are printed, so the total is nb_pages + 1; example: with
             // nb_pages = 1, page 0 reports more pages and page 1 does not.
             e.HasMorePages = _iCurrentPageIndex < nb_pages;
            _iCurrentPageIndex++;
        }

        private void pd_EndPrint(object sender, PrintEventArgs e)
        {
            // Restoring offset to 0 lets later screen paints draw unshifted again.
            offset = 0;
            _iCurrentPageIndex = 0;
        }



        void Remplir_planning(Graphics g, Pen P)

        {
            // Cleared before the query, so a failed query is not retried on later paints; only a
            // new form does that.
            this.deb = false;
            try
            {
                // Inner joins to vehicle, category, client and person keep only reservations that
                // have all of these, with an active vehicle; left joins keep reservations with no
                // second driver, licence or delivery and return place.
                string req = " SELECT rl_num_reserv,rl_date_dem,rl_login_dem,rl_client,rl_adrloc,   "
                        + " rl_adrloc2,rl_raison,  rl_cpostloc,rl_telloc,rl_bdisloc,rl_cat,rl_debut_loc,rl_fin_loc,  rl_nb_jour,rl_accompte,rl_mode_accompte,rl_vol,rl_lieu_liv,   "
                        + " rl_lieu_ret,rl_raison,rl_dateconf,rl_loginconf,rl_vehicule,  rl_longue_duree,rl_contrat,rl_date_contrat,rl_logincont,  "
                        + " rl_cond_1,rl_cond_2,rl_caution,rl_mode_caution,rl_mt_loc,rl_TVA,  rl_mt_livraison,rl_mt_ass2,rl_mt_lav,rl_mt_carb,rl_mt_franchise,rl_mt_retard,  "
                        + "  rl_mt_dommages,rl_kmdep,rl_kmret,rl_kmsup,rl_refer,rl_avenant,  rl_livre,rl_clos,rl_date_compta,  "
                        + " catloc_franchise,catloc_descr,catloc_franch_min,catloc_rachat,catloc_prix_mensuel,catloc_km_lim,catloc_kmsup,  "
                        + " p.pers_nom as cli_nom, p.pers_prenom as cli_prenom, p.pers_adr1 as cli_adr1,  p.pers_adr2 as cli_adr2,p.pers_cpost as cli_cpost,p.pers_bdis as cli_bdis,  p.pers_pays as cli_pays, p.pers_tel as cli_tel,p.pers_email as cli_email, p.pers_gsm as cli_gsm,   "
                        + " p1.pers_nom as cond1_nom ,p1.pers_prenom as cond1_prenom ,  p1.pers_date_naiss as cond1_dn,  perm1.perm_num_permis as cond1_np, perm1.perm_date_permis as cond1_dp, perm1.perm_lieu_permis as cond1_lp, perm1.perm_delivre_par as cond1_par,  p1.pers_lieu_naiss as cond1_ln,  "
                        + " p2.pers_nom as cond2_nom ,p2.pers_prenom as cond2_prenom ,  p2.pers_date_naiss as cond2_dn,  perm2.perm_num_permis as cond2_np, perm2.perm_date_permis as cond2_dp, perm2.perm_lieu_permis as cond2_lp, perm2.perm_delivre_par as cond2_par,   "
                        + " ldep.ll_code_lieu as idliv,ldep.ll_lieu as lieuliv,ldep.ll_prix as prixliv,  "
                        + " lret.ll_code_lieu as idret ,lret.ll_lieu as lieuret,lret.ll_prix as prixret, vl_marque,vl_immat,vl_model,vl_dies,vl_cat  "
                        + " FROM RESERVATION_loc join VEHICULE_loc on rl_vehicule=vl_num_vehic  and ( vl_inactif is null or vl_inactif<>'O')  join CATEGORIE_loc on catloc_cat=vl_cat   "
                        + " join client_credit as c on cc_id=rl_client  join personne as p on p.pers_id=c.cc_pers  "
                        +"  left join client_credit as c1 on rl_cond_1=c1.cc_id  left join personne as p1 on p1.pers_id=c1.cc_pers "
                        + " left join permis as perm1 on perm1.perm_pers=p1.pers_id "
                        + " left join client_credit as c2 on rl_cond_2=c2.cc_id  left join personne as p2 on p2.pers_id=c2.cc_pers "
                        + " left join permis as perm2 on perm2.perm_pers=p2.pers_id "
                        + " left join lieu_livraison as ldep on rl_lieu_liv=ldep.ll_code_lieu "
                        + " left join lieu_livraison as lret on rl_lieu_ret=lret.ll_code_lieu  "; 

                // A reservation is kept if it ends inside the window, starts inside it, or covers
                // it entirely; the upper bound @fin is exclusive.
                req += " where ((rl_fin_loc>=@deb and @fin >rl_fin_loc ) " 
                 + " or (@deb <=rl_debut_loc and @fin >rl_debut_loc) " 
                 + " or (@deb>=rl_debut_loc and @fin<=rl_fin_loc)) " ;

                
                    bd.Cmd.CommandText = req;
                    DateTime d = datedeb.Date;
                    // Example: with datedeb March 1 at any time of day, @deb is March 1 at
                    // midnight and @fin is April 23 at midnight, one day after datefin.
                    DateTime f = datefin.AddDays(1).Date;
                    bd.AjouterParam("@deb", d);
                    bd.AjouterParam("@fin", f);



                    bd.DataAdapter.SelectCommand = this.bd.Cmd;

                    DataTable list_res = new DataTable();
                // Resets a counter kept on the info_plan type before the new controls are built.
                info_plan.nb_sans_immat = 0;

                bd.DataAdapter.Fill(list_res);
                    
                        foreach (DataRow row in list_res.Rows)
                           {
                            // Each row becomes an info_plan control placed in the panel and kept
                            // in list_info so later paints can redraw it.
                            info_plan inf = new info_plan( this,row);
                   
                    this.panel1.Controls.Add(inf);

                                    this.list_info.Add(inf);
                    // All items share one context menu; which entries it shows depends on the card
                    // stored in info.
                    inf.ContextMenuStrip = contextMenuStrip1;
                              
                            inf.Click += new EventHandler(inf_Click); 
                    // Hovering sets info to this item's card, which the context menu opened on the
                    // same item then reads.
                    inf.MouseEnter += new EventHandler(inf_MouseEnter);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
            }
            finally
            {
                bd.Cmd.Connection.Close();



            }


        } //fin remplir planning

        /// <summary>
        /// Picks a fill from contract state and deposit amount: any contract gives light red, a
        /// deposit above 1 gives orange, anything else gives light green, so a deposit of exactly 1
        /// counts as none.
        /// </summary>
        private Brush couleur(decimal acc,bool contrat)
        {
            if (contrat)
            {
               
                return new SolidBrush(Color.FromArgb(255, 128, 128));
            }
           
            else if (acc > 1) return new SolidBrush(Color.FromArgb(255, 192, 160));
            else return new SolidBrush(Color.FromArgb(170, 255, 150));

            

        }


        /// <summary>
        /// Draws one 28-pixel row per vehicle in DTvoit: an optional gray fill, a bottom line and a
        /// registration and category label. Row i - 1 is placed with fill set and its bottom with
        /// fill off, which can put the two on different sides of a page break.
        /// </summary>
        void Dispose_voitures(Graphics g, Pen P )

        {
            int i = 1;
            foreach (DataRow row in DTvoit.Rows)

            {
                // Registrations already present keep their first row index.
                if (!list_ve.ContainsKey(row["vl_immat"].ToString()))
                    list_ve.Add(row["vl_immat"].ToString(), i - 1);

                // A vehicle counts as available only when vl_dispo is "O" in any case or "1";
                // anything else, empty included, grays the row.
                if (row["vl_dispo"].ToString().ToUpper () != "O" && row["vl_dispo"].ToString() != "1")
                {

                    g.FillRectangle(Brushes.Gray, x_deb, ligne_cour(i - 1, true), x_fin, 2 * h - P.Width);

                }
                g.DrawLine(P, x_deb, ligne_cour(i, false), x_fin, ligne_cour(i, false));
                // The label is drawn 7 pixels below the row top, roughly centered in the 28-pixel
                // row.
                g.DrawString(row["vl_immat"].ToString() + " (" + row["vl_cat"] +")",font, Brushes.Black, new PointF(x_deb, ligne_cour(i - 1, true)+7));
                
                i++;

                }

                // After the loop i is the vehicle count plus one; example: 2 vehicles leave
                // nb_sans_immat = 3.
                nb_sans_immat = i;
            
        } // end Dispose voitures


        private void inf_MouseLeave(object sender, EventArgs e)
        {
            info.Dispose();
        }
        private void inf_MouseEnter(object sender, EventArgs e)
        {

            // A new card is built only when there is none, it was closed, or it belongs to another
            // item; otherwise the existing one is reused.
            if (info == null || info.IsDisposed || info.inf != (info_plan)sender)

            {

                info = new Fiche_info((info_plan)sender);

                this.AddOwnedForm(info);





            }
        }

        private void inf_Click(object sender, EventArgs e)
        {

            // Same reuse rule as on hover; unlike hovering, a click also shows the card.
            if (info == null || info.IsDisposed || info.inf != (info_plan)sender)

            {

                info = new Fiche_info((info_plan)sender);

                this.AddOwnedForm(info);


            }
            info.Show();

        }

        private void Button2_Click(object sender, EventArgs e)
        {

            // Opens the next 51-day window at the same position and disposes this form, so each
            // step builds a fresh form and runs its queries again.
            planning_loc_2 pl = new planning_loc_2(datedeb.AddDays(51), this.Width,this.Height,this.Left,this.Top);
            pl.Show();
            this.Dispose();

        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Opens the previous 51-day window; both directions move by exactly the width of the
            // window, so windows never overlap.
            planning_loc_2 pl = new planning_loc_2(datedeb.AddDays(-51)
                ,this.Width, this.Height, this.Left, this.Top);
            pl.Show();
            this.Dispose();
           
        }





        /// <summary>
        /// Chooses entries from the card in info: with a contract that is closed ("O"), only the
        /// closed notice; with an open contract, return and modify; with no contract (empty
        /// number), delete, registration change, convert to contract, and modify.
        /// </summary>
        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (info.num_contrat != "")
            {

                if (info.inf.clos == "O")
                {
                    this.clos_toolStripMenuItem.Visible = true;

                    suppr_toolStripMenuItem1.Visible = false;
                    immat_toolStripMenuItem1.Visible = false;
                    contrat_toolStripMenuItem1.Visible = false;
                    retour_toolStripMenuItem1.Visible = false;
                    modif_toolStripMenuItem1.Visible = false;
                }
                else
                {
                    this.clos_toolStripMenuItem.Visible = false;

                    suppr_toolStripMenuItem1.Visible = false;
                    immat_toolStripMenuItem1.Visible = false;
                    contrat_toolStripMenuItem1.Visible = false;
                    retour_toolStripMenuItem1.Visible = true;
                    modif_toolStripMenuItem1.Visible = true;
                }
            }
            else
            {this.clos_toolStripMenuItem.Visible = false;
                retour_toolStripMenuItem1.Visible = false;
                suppr_toolStripMenuItem1.Visible = true;
                immat_toolStripMenuItem1.Visible = true;
                contrat_toolStripMenuItem1.Visible = true;modif_toolStripMenuItem1.Visible = true;
            }
        }

        private void retour_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // The contract number is stored as a string and converted here.
            Form_retour from_ret = new Form_retour(Convert.ToInt32(info.num_contrat));

            // The return form becomes an MDI child of this planning's owner, when there is one.
            if (this.Owner != null)
                from_ret.MdiParent = this.Owner;


            if (!from_ret.IsDisposed)
            {

                from_ret.Show();
                from_ret.Activate();
                this.Dispose();
            }



        }

        private void Suppr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            int num_res = info.num_res;

            if (MessageBox.Show("a faire : Êtes vous sûr(e) de vouloir supprimer la reservation N° " + num_res.ToString() + " de " + info.nom_,
                "SUPPRESSION D'UNE RESERVATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                try
                {
                    // Reloads the reservation so the contract check uses the stored value rather
                    // than the card.
                    Class_reservation res = new Class_reservation(info.num_res, false);
                    // A reservation that already has a contract number above 0 cannot be deleted.
                    if (res.contrat > 0)
                    {

                        MessageBox.Show("Suppression de la réservation impossible, le contrat est déjà établi !");
                    }

                    else 
                    { 
                        if ( MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette reservation ?",
                         "CONFIRMATION SUPPRESSION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                             int num = res.id;

                                    // Only a successful delete rebuilds the planning at the same
                                    // start date; on false the form stays as it is.
                                    if (res.Effacer_reservation())
                                    {
                    planning_loc_2 pl = new planning_loc_2(this.datedeb, this.Width, this.Height, this.Left, this.Top);
                    pl.Show();
                    this.Dispose();
                                    }
                       }

                   }

             }
                    
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);
                    

                }

            }
        }

        private void immat_toolStripMenuItem1_Click(object sender, EventArgs e)
        {

            int num_res = info.num_res;

            if (MessageBox.Show("a faire : Êtes vous sûr(e) de vouloir changer l'immat de la reservation N° " + num_res.ToString() + " de " + info.nom_,
                "MODIFICATION IMMATRICULATION D'UNE RESERVATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                MessageBox.Show("fonction non encore implémentée ");

            }
        }

        private void contrat_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {
                // Loads the reservation, then opens it in the reservation form to be turned into a
                // contract.
                Class_reservation res = new Class_reservation(Convert.ToInt32(info.num_res), false);
                Form_reserv _form_reserv = new Form_reserv();

            if (!_form_reserv.IsDisposed)
            {

                // The owner is used as MDI parent first, then replaced by this form's own MDI
                // parent if it has one.
                if (Owner != null)
                    _form_reserv.MdiParent = Owner;
                    if (MdiParent != null)
                        _form_reserv.MdiParent = MdiParent;
                
                _form_reserv.Show();
               
                // Called after Show, so the reservation form's controls exist when it is filled.
                _form_reserv.Remplir_resa(res, false);

                this.Dispose();
            }

            }


            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_var.Nversion_programme);


            }

        }

        private void planning_loc_2_Scroll(object sender, ScrollEventArgs e)
        {
            // Stores the position that the paint handler writes back.
            off_x = this.HorizontalScroll.Value;
            off_y = this.VerticalScroll.Value;
        }

        private void modif_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Same path as converting to a contract: reload the reservation, show it in the
            // reservation form, then close the planning.
            Class_reservation res = new Class_reservation(Convert.ToInt32(info.num_res), false);
            Form_reserv _form_reserv = new Form_reserv();

            if (!_form_reserv.IsDisposed)
            {

                if (Owner != null)
                    _form_reserv.MdiParent = Owner;
                if (MdiParent != null)
                    _form_reserv.MdiParent = MdiParent;

                _form_reserv.Show();

                _form_reserv.Remplir_resa(res, false);

                this.Dispose();
            }
        }

        private void raz_button4_Click(object sender, EventArgs e)
        {
            // Refresh builds a new form for the same window, so vehicles and reservations are
            // queried again.
            planning_loc_2 pl = new planning_loc_2(this.datedeb, this.Width,this.Height,this.Left,this.Top);
            pl.Show();
            this.Dispose();
        }
    }
}
