/*
 * Builds one PDF per client from the wac_image pictures of that client's Wacom_table rows, laid
 * out in a grid of 3 columns by 4 rows per page with a header line at the bottom of each page. The
 * constructor loads the rows for each LienPdf request into _client. One Start method then produces
 * the files. StartToPrintOld and StartToPrint print each client as one PrintDocument job to a
 * PDFCreator virtual printer, drawing in PrintPage_Image_bl, and then convert the queued jobs.
 * StartToPrintPdfSharp draws the same grid directly through AjouterPage, GenererPdf, PrintPagePdf
 * and RetournePosY_SetPage. Both routes page through the rows with the same static cursors, which
 * each Start method resets first, and write their results into the LienPdf objects shared by
 * _lienpdf_client and the returned _lienpdf.
 */
using PdfSharp.Drawing;
using PdfSharp.Pdf;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Globalization;
using System.Runtime.InteropServices;

namespace pdfgenerateur
{
    /// <summary>
    /// Construct it with the LienPdf requests, then call one Start method. If the constructor stops
    /// early, _erreur stays true, and StartToPrintOld and StartToPrint then return null at once.
    /// </summary>
    public class Impression_Image_BL
    {
        /// <summary>
        /// These four cursors are static, so every instance shares them. They carry state between
        /// successive page callbacks: the client index (_compteur_client), the next row of that
        /// client (_compteur_detail), the grid cells still free on the current page
        /// (_nbre_bl_a_imprimer) and the page number within the client (_page).
        /// </summary>
        private static int _compteur_client = 1;
        private static int _compteur_detail = 0;
        private static int _nbre_bl_a_imprimer = 0, _page = 1;
        /// <summary>
        /// Size of one grid cell, in hundredths of an inch, derived from _affichage. With 3 columns
        /// and 4 rows, integer division gives (727 − 15·2)/3 = 232 wide by (1069 − 20·3)/4 = 252
        /// high.
        /// </summary>
        private Size _size_image_to_print;
        /// <summary>
        /// X is the number of columns and Y the number of rows per page. They are set to 3 by 4
        /// only when the constructor completes.
        /// </summary>
        private Point _affichage;
        /// <summary>
        /// One Bondelivraison per request that found rows, in request order. Index k here and in
        /// _lienpdf_client refers to the same client.
        /// </summary>
        private List<Bondelivraison> _client;
        /// <summary>
        /// Stays true when the constructor returns early: settings dialog cancelled, empty table or
        /// an exception while loading.
        /// </summary>
        private bool _erreur = true;
        /// <summary>
        /// Per-instance flag, so CreateQueue activates the COM class once per object.
        /// </summary>
        private bool _isTypeInitialized;
        /// <summary>
        /// The caller's list, returned by the print methods. LienPdf members are assigned through a
        /// foreach variable, so LienPdf is a class, and writes made through _lienpdf_client appear
        /// in this list too.
        /// </summary>
        private List<LienPdf> _lienpdf;
        /// <summary>
        /// The LienPdf entry of each client in _client, at the same index.
        /// </summary>
        private List<LienPdf> _lienpdf_client = new List<LienPdf>();
        /// <summary>
        /// Connection parameters, read from the XML settings or taken from the network dialog.
        /// </summary>
        private string _ip_distant, _instance, _port;
        readonly dbgestionDataContext w;
        /// <summary>
        /// A4 in PDF points: 210 × 297 mm at 72 points per inch rounds to 595 × 842.
        /// </summary>
        public const int larg_page_A4_pdf = 595;
        public const int haut_page_A4_pdf = 842;
        /// <summary>
        /// The grid layout is in hundredths of an inch, as in PrintDocument. This converts it to
        /// PDF points (1/72 inch).
        /// </summary>
        private const double centieme_vers_point = 72.0 / 100.0;

        /// <summary>
        /// Win32 entry points for testing whether a process runs under WOW64 and for turning off
        /// WOW64 file system redirection on the calling thread.
        /// </summary>
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "IsWow64Process", SetLastError = true)]
        extern static bool IsWow64Process(IntPtr hProcess, out bool Wow64Process);
        [DllImport("Kernel32.dll", CharSet = CharSet.Unicode, EntryPoint = "Wow64DisableWow64FsRedirection", SetLastError = true)]
        extern static bool Wow64DisableWow64FsRedirection(out IntPtr OldValue);

        private bool debug = true;
        /// <summary>
        /// The document being built in the PdfSharp route. StartToPrintPdfSharp replaces it for
        /// each client.
        /// </summary>
        private PdfDocument pdf = new PdfDocument();
        /// <summary>
        /// Drawing surface bound to page. AjouterPage and RetournePosY_SetPage dispose it and open
        /// a new one whenever the target page changes.
        /// </summary>
        private XGraphics gfx;
        private XFont _font;
        private PdfPage page;
        /// <summary>
        /// When true, AjouterPage gives each page 10 mm trim margins, and RetournePosY_SetPage
        /// moves positions inside those bands to the top margin.
        /// </summary>
        private bool marge = false;
        /// <summary>
        /// When false, pages are landscape and GenererPdf swaps the width and height of its clip
        /// rectangle.
        /// </summary>
        private bool portrait = true;
        private bool affichePdf = false;
        private int pageIndex = 0;
        private int _iCurrentPageIndex = 0;
        /// <summary>
        /// Pages of the current PDF, in order. RetournePosY_SetPage treats them as stacked end to
        /// end to find which page a y value falls on.
        /// </summary>
        private List<PdfPage> liste_pages;
        /// <summary>
        /// The raw posY argument of the previous RetournePosY_SetPage call.
        /// </summary>
        private double last_posY = 0;
        private readonly XUnit _topPosition;
        private readonly XUnit _bottomMargin;
        private XUnit _currentPosition;

        /// <summary>
        /// Sets up the database connection, then builds one Bondelivraison per request that has
        /// rows. If the SQL instance name in the XML settings is empty, the network dialog is shown
        /// and its values are saved back. Cancelling the dialog returns at once, leaving _erreur
        /// true and _client null.
        /// </summary>
        public Impression_Image_BL(List<LienPdf> objlienpdf)
        {
            _lienpdf = objlienpdf;
            XML_tools.Parametrage PARAM_reseau = XML_tools.XMLtools.ReadParam();
            if (PARAM_reseau.nom_instance_sql == string.Empty)
            {
                Projet_Wacom.Formulaires.Parametrage_reseau form = new Projet_Wacom.Formulaires.Parametrage_reseau();
                if (form.ShowDialog() == DialogResult.OK)
                {
                    _ip_distant = form.Ip_distant;
                    _port = form.Port;
                    _instance = form.Instance;
                    XML_tools.Parametrage par = XML_tools.XMLtools.Defaut_param();
                    par.Ip_distant = form.Ip_distant;
                    par.nom_instance_sql = form.Instance;
                    par.Port = form.Port;
                    XML_tools.XMLtools.WriteParam(par);
                }
                else return;
            }
            else
            {
                _ip_distant = PARAM_reseau.Ip_distant;
                _port = PARAM_reseau.Port;
                _instance = PARAM_reseau.nom_instance_sql;
            }
            // The same ip, instance and port build the connection string here and in the call just
            // below.
            w = new dbgestionDataContext(Utilitaires.connexion_string_Donneesim(_ip_distant, _instance, _port));
            _client = new List<Bondelivraison>();

            try
            {
                Utilitaires.Creer_structure_images(Utilitaires.connexion_string_Donneesim(_ip_distant, _instance, _port));
                // An empty table stops the whole load with a message. Otherwise each request is
                // queried on its own.
                if (w.Wacom_table.Any())
                {
                    List<Wacom_table> liste_tmp;
                    foreach (LienPdf lp in _lienpdf)
                    {
                        // Rows must match the client number, and the ticket's date part must lie
                        // between periode1 and periode2, both bounds included. A ticket stamped
                        // late in the day on periode2 is therefore kept.
                        liste_tmp = w.Wacom_table.Where(wh => wh.wac_numclient == lp.num_client && wh.wac_dateticket.Value.Date >= lp.periode1 && wh.wac_dateticket.Value.Date <= lp.periode2).ToList();
                        // A request with no rows gets an erreur text and no entry in _client. The
                        // print methods skip it, but it is still returned in _lienpdf.
                        if (liste_tmp.Any())
                        {
                            // Client number and name come from the first matching row.
                            Bondelivraison bl_temp = new Bondelivraison(liste_tmp[0].wac_numclient, liste_tmp[0].wac_nomclient);
                            bl_temp.lien = lp.lienpdf;
                            bl_temp.insertbl(liste_tmp);
                            _client.Add(bl_temp);
                            // Added in step with _client. The print methods read montant and
                            // lienpdf through this pairing.
                            _lienpdf_client.Add(lp);
                        }
                        else lp.erreur = "Pas de BL pour ce client dans la période demandée (" + lp.periode1.ToShortDateString() + " au " + lp.periode2.ToShortDateString() + " )";
                    }
                }
                else
                {
                    MessageBox.Show("Aucun bon dans la base de données...");
                    return;
                }
            }
            catch (Exception ex)
            {
                // Any exception while loading shows its message and leaves _erreur true.
                MessageBox.Show(ex.Message);
                return;
            }
            // Set only after a complete load.
            _affichage.X = 3;
            _affichage.Y = 4;
            _erreur = false;
        }

        /// <summary>
        /// Activates the PDFCreator.JobQueue COM class by ProgID on the first call, then returns a
        /// new Queue wrapper. Callers Initialize it before printing and ReleaseCom it in a finally
        /// block. If the ProgID is not registered, GetTypeFromProgID returns null and
        /// CreateInstance throws. Both callers invoke this outside their try, so that exception
        /// reaches their own callers.
        /// </summary>
        private pdfforge.PDFCreator.UI.ComWrapper.Queue CreateQueue()
        {
            if (!_isTypeInitialized)
            {
                Type serverType = Type.GetTypeFromProgID("PDFCreator.JobQueue");
                System.Activator.CreateInstance(serverType);
                _isTypeInitialized = true;
            }

            return new pdfforge.PDFCreator.UI.ComWrapper.Queue();
        }

        /// <summary>
        /// PDFCreator path that looks for the printer named exactly "pdfBraleZo". It returns the
        /// updated _lienpdf list, or null on any error.
        /// </summary>
        public List<LienPdf> StartToPrintOld()
        {
            if (!_erreur)
            {
                pdfforge.PDFCreator.UI.ComWrapper.PdfCreatorObj pdfCreator = new pdfforge.PDFCreator.UI.ComWrapper.PdfCreatorObj();
                pdfforge.PDFCreator.UI.ComWrapper.Printers printers = pdfCreator.GetPDFCreatorPrinters;
                // Output folder is a Results folder beside the assembly, found by replacing
                // \pdfgenerateur.dll in its path. Directory.CreateDirectory creates it if missing.
                string strFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                //variable du dossier qui va contenir les pdf a recupérer dans windev
                string convertedFilePath = strFilePath.Replace(@"\pdfgenerateur.dll", @"\Results");
                Directory.CreateDirectory(convertedFilePath);
                string lien = string.Empty;
                if (printers.Count >= 1)
                {
                    string nom_printer = string.Empty;
                    // Exact, case-sensitive name match. The first match wins.
                    for (int i = 0; i < printers.Count; i++)
                    {
                        if (printers.GetPrinterByIndex(i) == "pdfBraleZo")
                        {
                            nom_printer = printers.GetPrinterByIndex(i);
                            break;
                        }
                    }

                    if (nom_printer == string.Empty)
                    {
                        MessageBox.Show("Pas d'imprimante pdfBraleZo détectée, impression interrompue!");
                        return null;
                    }
                    PrintDocument doc_print = new PrintDocument();
                    doc_print.PrintPage += new PrintPageEventHandler(this.PrintPage_Image_bl);
                    // The cell grid shares 727 by 1069 hundredths of an inch, after 15 between
                    // columns and 20 between rows. See _size_image_to_print for the 3 by 4
                    // figures.
                    _size_image_to_print = new Size((727 - 15 * (_affichage.X - 1)) / _affichage.X, (1069 - 20 * (_affichage.Y - 1)) / _affichage.Y);
                    _nbre_bl_a_imprimer = _affichage.X * _affichage.Y;
                    // The cursors are static, so they must be reset here. Otherwise values left by
                    // an earlier run or another instance would carry over.
                    _compteur_client = 0;
                    _compteur_detail = 0;
                    _page = 1;
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = doc_print;
                    printDialog.UseEXDialog = true;
                    doc_print.PrinterSettings.PrinterName = nom_printer;
                    // Kept so each later PrintDocument goes to the same printer.
                    PrinterSettings settings = doc_print.PrinterSettings;
                    pdfforge.PDFCreator.UI.ComWrapper.Queue q = CreateQueue();
                    try
                    {
                        q.Initialize();
                        string Filedocument = string.Empty;
                        // One print job per client. Print() calls PrintPage_Image_bl until it sets
                        // HasMorePages false. That happens only after the handler advances
                        // _compteur_client, so each pass of this loop consumes exactly one client.
                        while (_compteur_client < _client.Count)
                        {
                            // The document name becomes the PDFCreator job name. It is the file
                            // name of lien, or the client number, the name and a 14-digit
                            // timestamp when lien is empty.
                            if (_client[_compteur_client].lien != string.Empty)
                                Filedocument = Path.GetFileName(_client[_compteur_client].lien);
                            else
                                Filedocument = _client[_compteur_client].num_client + "- " + _client[_compteur_client].nom_client + "-" + DateTime.Now.ToString("yyyyMMddHHmmss");
                            doc_print.DocumentName = Filedocument;
                            // Stores the client's sommebl total in its request before printing.
                            _lienpdf_client[_compteur_client].montant = _client[_compteur_client].sommebl();
                            doc_print.Print();
                            // A fresh PrintDocument is prepared only while clients remain, with
                            // _page back to 1.
                            if (_compteur_client < _client.Count)
                            {
                                doc_print = new PrintDocument();
                                doc_print.PrintPage += new PrintPageEventHandler(this.PrintPage_Image_bl);
                                _page = 1;
                                doc_print.PrinterSettings = settings;
                            }
                        }
                        //lance l'impression des documents devant etre imprimer
                        if (_client.Count > 0)
                        {
                            //à cause d'un bug arrive dans les imprimantes parfois. utiliser afin de palier au probleme des erreurs de spool
                            if (!q.WaitForJob(10))
                            {
                                MessageBox.Show("Problème au niveau de l'imprimante PDF");
                            }
                            else
                            {
                                // Fixed pause before reading the queue. q.Count is read once, so
                                // only that many jobs are converted.
                                System.Threading.Thread.Sleep(1500);
                                int cpt = q.Count;
                                int j = 1;
                                string ss = string.Empty;
                                // Jobs are paired with clients by position, job j with _client[j −
                                // 1]. This relies on the queue holding only this run's jobs, in
                                // print order. More jobs than clients would index past _client,
                                // and the catch would then return null.
                                while (j <= cpt)
                                {
                                    pdfforge.PDFCreator.UI.ComWrapper.PrintJob newJob = q.NextJob;
                                    newJob.SetProfileByGuid("DefaultGuid");
                                    ss = newJob.PrintJobInfo.PrintJobName;
                                    // Destination is the Results folder plus the job name when the
                                    // client has no lien. Otherwise it is the lien itself.
                                    if (_client[j - 1].lien == string.Empty)
                                        lien = Path.Combine(convertedFilePath, ss);
                                    else
                                        lien = _client[j - 1].lien;
                                    newJob.ConvertTo(lien);
                                    // Cleared first, so a failed conversion leaves it empty. On
                                    // success it gets the first output file name.
                                    _lienpdf_client[j - 1].lienpdf = string.Empty;
                                    if (!newJob.IsFinished || !newJob.IsSuccessful)
                                    {
                                        MessageBox.Show("Impossible de convertir en pdf!! ");
                                        _lienpdf_client[j - 1].lienpdf = string.Empty;
                                    }
                                    else
                                    {
                                        pdfforge.PDFCreator.UI.ComWrapper.OutputFiles outputFilesObject = newJob.GetOutputFiles;
                                        _lienpdf_client[j - 1].lienpdf = outputFilesObject.GetFilename(0);
                                    }
                                    j++;
                                }
                            }
                        }
                    }
                    catch (Exception f)
                    {
                        // Any exception returns null. The finally block still releases the queue.
                        MessageBox.Show("Problème lors de l'impression " + f.Message);
                        return null;
                    }
                    finally
                    {
                        q.ReleaseCom();
                    }
                    // Returns the whole caller list, including requests without rows, which only
                    // carry their erreur text.
                    return _lienpdf;
                }
                else
                {
                    MessageBox.Show("Pas d'imprimante pdf installer ou version trop ancienne. Veuillez installer une imprimante pdf pour continuer", "Imprimante pdf non disponible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return null;
                }
            }
            else return null;
        }

        /// <summary>
        /// Same PDFCreator path, using the printer named "pdfcgsoft" in any case. If imprimer is
        /// true, each resulting file is then sent raw to nom_imprimante.
        /// </summary>
        public List<LienPdf> StartToPrint(bool imprimer = false, string nom_imprimante = "")
        {
            // t records the last step reached. The catch shows it with the exception, to locate
            // where printing stopped.
            string t = "";
            System.Diagnostics.Process currentp = System.Diagnostics.Process.GetCurrentProcess();
            // Ends every process named PDFCreator before the _erreur test, so this happens even
            // after a failed constructor.
            System.Diagnostics.Process[] processlist = System.Diagnostics.Process.GetProcessesByName("PDFCreator");
            foreach (System.Diagnostics.Process theprocess in processlist)
            {
                theprocess.Kill();
            }

            if (!_erreur)
            {
                pdfforge.PDFCreator.UI.ComWrapper.PdfCreatorObj pdfCreator = new pdfforge.PDFCreator.UI.ComWrapper.PdfCreatorObj();
                pdfforge.PDFCreator.UI.ComWrapper.Printers printers = pdfCreator.GetPDFCreatorPrinters;
                string strFilePath = System.Reflection.Assembly.GetExecutingAssembly().Location;
                //variable du dossier qui va contenir les pdf a recupérer dans windev
                string convertedFilePath = strFilePath.Replace(@"\pdfgenerateur.dll", @"\Results");
                Directory.CreateDirectory(convertedFilePath);
                string lien = string.Empty;
                if (printers.Count >= 1)
                {
                    string nom_printer = string.Empty;
                    for (int i = 0; i < printers.Count; i++)
                    {
                        // Lower-casing makes the match case-insensitive. nom_printer keeps the
                        // printer's own spelling.
                        string chaine = printers.GetPrinterByIndex(i).ToLower();
                        if (chaine.ToLower() == "pdfcgsoft")
                        {
                            nom_printer = printers.GetPrinterByIndex(i);
                            break;
                        }
                    }

                    if (nom_printer == string.Empty)
                    {
                        MessageBox.Show("Pas d'imprimante pdfBraleZo détectée, impression interrompue!");
                        return null;
                    }
                    PrintDocument doc_print = new PrintDocument();
                    doc_print.PrintPage += new PrintPageEventHandler(this.PrintPage_Image_bl);
                    _size_image_to_print = new Size((727 - 15 * (_affichage.X - 1)) / _affichage.X, (1069 - 20 * (_affichage.Y - 1)) / _affichage.Y);
                    _nbre_bl_a_imprimer = _affichage.X * _affichage.Y;

                    _compteur_client = 0;
                    _compteur_detail = 0;
                    _page = 1;
                    PrintDialog printDialog = new PrintDialog();
                    printDialog.Document = doc_print;
                    printDialog.UseEXDialog = true;
                    doc_print.PrinterSettings.PrinterName = nom_printer;
                    PrinterSettings settings = doc_print.PrinterSettings;
                    pdfforge.PDFCreator.UI.ComWrapper.Queue q = CreateQueue();
                    try
                    {
                        t = "trace 1 : ";
                        q.Initialize();
                        t = "trace 2 : ";
                        string Filedocument = string.Empty;
                        while (_compteur_client < _client.Count)
                        {
                            t = "trace 3 : ";
                            if (_client[_compteur_client].lien != string.Empty)
                            {
                                t = "trace 4 : ";
                                Filedocument = Path.GetFileName(_client[_compteur_client].lien);
                            }
                            else
                            {
                                t = "trace 5 : ";
                                Filedocument = _client[_compteur_client].num_client + "- " + _client[_compteur_client].nom_client + "-" + DateTime.Now.ToString("yyyyMMddHHmmss");
                            }
                            t = "trace 6 : ";
                            doc_print.DocumentName = Filedocument;
                            t = "trace 7 : ";
                            _lienpdf_client[_compteur_client].montant = _client[_compteur_client].sommebl();
                            t = "trace 8 : ";
                            doc_print.Print();
                            t = "trace 9 : ";
                            if (_compteur_client < _client.Count)
                            {
                                // 100 ms pause before preparing the next client's document.
                                System.Threading.Thread.Sleep(100);
                                t = "trace 10 : ";
                                doc_print = new PrintDocument();
                                t = "trace 11 : ";
                                doc_print.PrintPage += new PrintPageEventHandler(this.PrintPage_Image_bl);
                                t = "trace 12 : ";
                                _page = 1;
                                doc_print.PrinterSettings = settings;
                                t = "trace 13 : ";
                            }
                        }
                        //lance l'impression des documents devant etre imprimer
                        t = "trace 14 : ";
                        // Same conversion pass as StartToPrintOld, with a longer WaitForJob
                        // argument and a pause that grows with the client count.
                        if (_client.Count > 0)
                        {
                            t = "trace 15 : ";
                            //à cause d'un bug arrive dans les imprimantes parfois. utiliser afin de palier au probleme des erreurs de spool
                            if (!q.WaitForJob(20))
                            {
                                MessageBox.Show("Problème au niveau de l'imprimante PDF");
                            }
                            else
                            {
                                t = "trace 16 : ";
                                // The pause scales with the number of clients: 5 clients wait 500
                                // ms before q.Count is read.
                                System.Threading.Thread.Sleep(100 * _client.Count);
                                t = "trace 17 : ";
                                int cpt = q.Count;
                                int j = 1;
                                t = "trace 18 : ";
                                string ss = string.Empty;

                                while (j <= cpt)
                                {
                                    t = "trace 19 : ";
                                    pdfforge.PDFCreator.UI.ComWrapper.PrintJob newJob = q.NextJob;
                                    t = "trace 20 : ";
                                    newJob.SetProfileByGuid("DefaultGuid");
                                    t = "trace 21 : ";
                                    ss = newJob.PrintJobInfo.PrintJobName;
                                    if (_client[j - 1].lien == string.Empty)
                                    {
                                        t = "trace 22 _client[j - 1].lien == string.Empty : ";
                                        lien = System.IO.Path.Combine(convertedFilePath, ss);
                                    }
                                    else
                                    {
                                        t = "trace 23 : " + lien;
                                        lien = _client[j - 1].lien;
                                    }
                                    // Cleans the path with MiseEnforme before conversion, for
                                    // generated and given paths alike.
                                    lien = MiseEnforme(lien);
                                    t += "\ntrace 24 convertedFilePath : " + lien;
                                    newJob.ConvertTo(lien);

                                    t = "trace 25 : ";
                                    _lienpdf_client[j - 1].lienpdf = string.Empty;
                                    if (!newJob.IsFinished || !newJob.IsSuccessful)
                                    {
                                        MessageBox.Show("Impossible de convertir en pdf!! ");
                                        _lienpdf_client[j - 1].lienpdf = string.Empty;
                                    }
                                    else
                                    {
                                        pdfforge.PDFCreator.UI.ComWrapper.OutputFiles outputFilesObject = newJob.GetOutputFiles;
                                        _lienpdf_client[j - 1].lienpdf = outputFilesObject.GetFilename(0);
                                    }
                                    j++;
                                }
                            }
                        }
                        t = "trace 26 : ";
                        // Clears the queue once conversion ends, before any raw printing.
                        q.Clear();
                        //impression direct
                        if (imprimer)
                        {
                            // A missing printer name returns null even though the PDFs are already
                            // written. The finally block still releases the queue.
                            if (string.IsNullOrEmpty(nom_imprimante))
                            {
                                MessageBox.Show("Vous devez passer en paramètre le nom de l'imprimante souhaitée");
                                return null;
                            }

                            // Goes over every entry of _lienpdf. Entries that got no rows still
                            // hold the lienpdf value given to the constructor.
                            for (int i = 0; i < _lienpdf.Count; i++)
                            {
                                string chemin = _lienpdf[i].lienpdf;
                                RawPrinterHelper.SendFileToPrinter(nom_imprimante, chemin);
                            }
                        }
                    }
                    catch (Exception f)
                    {
                        MessageBox.Show("Problème lors de l'impression. " + t + "\n" + f.Message + "\n" + f.ToString());
                        return null;
                    }
                    finally
                    {
                        q.ReleaseCom();
                    }
                    return _lienpdf;
                }
                else
                {
                    MessageBox.Show("Pas d'imprimante pdf installer ou version trop ancienne. Veuillez installer une imprimante pdf pour continuer", "Imprimante pdf non disponible", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return null;
                }
            }
            else return null;
        }

        /// <summary>
        /// Draws each client's images straight into a PdfSharp document and saves one file per
        /// client, with no printer or COM queue involved. Unlike the other print methods, it
        /// neither tests _erreur nor returns the list. It records only montant, and any exception
        /// stops all remaining clients after one message.
        /// </summary>
        public void StartToPrintPdfSharp(bool affichePdf)
        {
            this.affichePdf = affichePdf;
            string t = "";
            try
            {
                _size_image_to_print = new Size((727 - 15 * (_affichage.X - 1)) / _affichage.X, (1069 - 20 * (_affichage.Y - 1)) / _affichage.Y);
                _nbre_bl_a_imprimer = _affichage.X * _affichage.Y;
                _compteur_client = 0;
                _compteur_detail = 0;
                _page = 1;

                string convertedFilePath = string.Empty;

                while (_compteur_client < _client.Count)
                {
                    t = "trace 3 : ";

                    // Only the file name part of lien is kept, so pdf.Save writes it relative to
                    // the process's current directory.
                    if (_client[_compteur_client].lien != string.Empty)
                    {
                        t = "trace 4 : ";
                        convertedFilePath = Path.GetFileName(_client[_compteur_client].lien);
                    }
                    else
                    {
                        t = "trace 5 : ";
                        // Splitting on invalid file name characters and concatenating the parts
                        // drops those characters. For example, client 123 named A/B gives 123- AB-
                        // plus a 14-digit timestamp and .pdf.
                        convertedFilePath = string.Concat((_client[_compteur_client].num_client + "- " + _client[_compteur_client].nom_client + "-" + DateTime.Now.ToString("yyyyMMddHHmmss")).Split(Path.GetInvalidFileNameChars())) + ".pdf";
                    }

                    t = "trace 6 : ";
                    t = "trace 7 : ";
                    _lienpdf_client[_compteur_client].montant = _client[_compteur_client].sommebl();

                    t = "trace 8 : ";
                    // Each client gets a new document and page list. Its first page is added
                    // before any drawing, so gfx is ready.
                    pdf = new PdfDocument();
                    liste_pages = new List<PdfPage>();
                    AjouterPage();

                    _size_image_to_print = new Size((727 - 15 * (_affichage.X - 1)) / _affichage.X, (1069 - 20 * (_affichage.Y - 1)) / _affichage.Y);
                    _nbre_bl_a_imprimer = _affichage.X * _affichage.Y;
                    _compteur_detail = 0;
                    _page = 1;

                    // GenererPdf calls PrintPagePdf once per page, and a page is added while notes
                    // of this client remain.
                    GenererPdf();
                    // With 25 rows: the first GenererPdf draws rows 0 to 11 and leaves
                    // _compteur_detail at 12. The loop then adds a page for rows 12 to 23, then
                    // one for row 24. The client is then finished, _compteur_detail returns to 0
                    // and the loop ends after 3 pages. A client with exactly 12 rows gets one
                    // page.
                    while (_compteur_detail > 0)
                    {
                        AjouterPage();
                        GenererPdf();
                    }
                    pdf.Save(convertedFilePath);
                    // Opens the saved file with the application associated with .pdf.
                    if (affichePdf) { System.Diagnostics.Process.Start(convertedFilePath); }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Problème lors de l'impression. " + t + "\n" + ex.Message + "\n" + ex.ToString());
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Ajouter de nouvelle page, si le contenu est trop important pour la page courante
        /// </summary>
        private void AjouterPage()
        {
            try
            {
                // Counts every page added by this instance.
                pageIndex++;
                PdfPage tempPage = pdf.AddPage();
                tempPage.Size = PdfSharp.PageSize.A4;
                tempPage.Orientation = portrait ? PdfSharp.PageOrientation.Portrait : PdfSharp.PageOrientation.Landscape;
                if (!marge)
                {
                    tempPage.TrimMargins.Top = 0;
                    tempPage.TrimMargins.Right = 0;
                    tempPage.TrimMargins.Bottom = 0;
                    tempPage.TrimMargins.Left = 0;
                }
                else
                {
                    tempPage.TrimMargins.Top = XUnit.FromMillimeter(10);
                    tempPage.TrimMargins.Right = XUnit.FromMillimeter(10);
                    tempPage.TrimMargins.Bottom = XUnit.FromMillimeter(10);
                    tempPage.TrimMargins.Left = XUnit.FromMillimeter(10);
                }

                // Recorded so RetournePosY_SetPage can locate positions on it.
                liste_pages.Add(tempPage);
                // The new page becomes the drawing target, and the previous gfx is disposed.
                // Drawing stays on this page until RetournePosY_SetPage switches to another one.
                if (page != tempPage)
                {
                    page = tempPage;
                    if (gfx != null)
                    {
                        gfx.Dispose();
                    }
                    gfx = XGraphics.FromPdfPage(page);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// Générer le contenu du fichier PDF
        /// </summary>
        private void GenererPdf()
        {
            _iCurrentPageIndex = 0;
            String t = "";
            // Exceptions are shown here with _iCurrentPageIndex and then rethrown to
            // StartToPrintPdfSharp, which shows its own message.
            try
            {
                XRect rect = new XRect(0, 0, larg_page_A4_pdf, haut_page_A4_pdf);
                if (!portrait) { rect = new XRect(0, 0, haut_page_A4_pdf, larg_page_A4_pdf); }
                // Clips drawing to the A4 rectangle in points, swapped for landscape, so anything
                // past the page edge is cut off.
                gfx.IntersectClip(rect);
                // Draws at most one page of the current client.
                PrintPagePdf();
                _iCurrentPageIndex++;
            }
            catch (Exception ex) { MessageBox.Show(t + "\n" + _iCurrentPageIndex.ToString() + "\n" + ex.ToString()); throw; }
        }

        /// <summary>
        /// PdfSharp counterpart of PrintPage_Image_bl. It uses the same grid, cursors and
        /// page-break rule, computes positions in hundredths of an inch and multiplies them by
        /// centieme_vers_point when drawing. Instead of HasMorePages, it signals a page break by
        /// leaving _compteur_detail at the next row, which StartToPrintPdfSharp tests.
        /// </summary>
        private void PrintPagePdf()
        {
            int x = 50;
            int y = 50;
            int nbx = 1;
            int ep_verticale = 20;
            int x_nombre_client = _client[_compteur_client].Count();
            // _nbre_bl_a_imprimer is back to X·Y at the start of each page, so this is rows over
            // cells per page. For example, 25 / 12 ≈ 2.08, rounded up to 3 pages.
            decimal page_imprimer = (decimal)x_nombre_client / (decimal)_nbre_bl_a_imprimer;
            decimal page_imprimer_corrige = Math.Ceiling(page_imprimer);
            XColor Noir = XColor.FromKnownColor(XKnownColor.Black);
            for (int i = _compteur_detail; i < _client[_compteur_client].Count(); i++)
            {
                if (_nbre_bl_a_imprimer > 0)
                {
                    //ligne pour les titres (numero client, qqté de pages)
                    if (x == 50 && y == 50)
                    {
                        // Same coordinates as the PrintDocument path, converted to points.
                        XPoint titre = new XPoint(50 * centieme_vers_point, 1130 * centieme_vers_point);
                        XPoint page = new XPoint(413 * centieme_vers_point, 1130 * centieme_vers_point);
                        // sommebl is divided by 100 and formatted as currency for the current
                        // culture: 12345 shows as 123.45 with the local currency symbol.
                        gfx.DrawString(_client[_compteur_client].num_client + "  " + _client[_compteur_client].nom_client + " ( " + (((float)_client[_compteur_client].sommebl()) / 100).ToString("c", CultureInfo.CurrentCulture) + " )", new XFont("Arial", 10), new XSolidBrush(Noir), titre);
                        // Gives for example < Page 2/3 >.
                        gfx.DrawString("< Page " + _page.ToString() + "/" + page_imprimer_corrige.ToString() + " >", new XFont("Arial", 10), new XSolidBrush(Noir), page);
                    }
                    // After X cells in a row, x returns to 50 and y moves down 252 + 20. With 4
                    // rows this gives rows at y = 50, 322, 594 and 866.
                    if (nbx > _affichage.X)
                    {
                        x = 50;
                        y = y + _size_image_to_print.Height + ep_verticale;
                        nbx = 1;
                    }
                    using (System.Drawing.Image image = ByteToImage(_client[_compteur_client].liste_bl[i].wac_image.ToArray()))
                    {
                        Image Bl_image;
                        using (MemoryStream ms = new MemoryStream())
                        {
                            //je le fais pour enlever le bi
                            string fichier = @"c:\gc\pdfs\temp.png";
                            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fichier)));
                            image.Save(fichier, System.Drawing.Imaging.ImageFormat.Png);
                        }
                        Bl_image = image;
                        // Scale factor is cell width over image width. A 1000 × 2000 pixel image
                        // scales by 0.232 to 232 × 464. Its height is then capped at 252, so it is
                        // drawn into a 232 × 252 box.
                        float percent = (_size_image_to_print.Width * 100f) / image.Width;
                        float percentY = percent / 100;
                        int imageW = (int)(Bl_image.Width * percentY);
                        int imageH = (int)(Bl_image.Height * percentY);
                        if (imageH > _size_image_to_print.Height) imageH = _size_image_to_print.Height;
                        Bitmap new_image = new Bitmap(imageW, imageH);
                        Graphics g = Graphics.FromImage(new_image);
                        g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

                        System.Drawing.Point point1 = new System.Drawing.Point(x, y);
                        // Turns y, in points and offset by the pages before it, into a position
                        // on the right page, adding a page or switching gfx when needed.
                        double posY = RetournePosY_SetPage(y * centieme_vers_point + (_page - 1) * haut_page_A4_pdf);
                        // For the second cell of the second row on page 1 (x 297, y 322), the
                        // rectangle starts at (213.84, 231.84) points and measures 167.04 ×
                        // 181.44.
                        XRect xRect = new XRect(point1.X * centieme_vers_point, posY, imageW * centieme_vers_point, imageH * centieme_vers_point);

                        using (System.Drawing.Image imgTemp_ = image)
                        {
                            using (System.IO.MemoryStream MS = new System.IO.MemoryStream())
                            {
                                //je le fais pour enlever le bi
                                string fichier = @"c:\gc\pdfs\temp.png";
                                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fichier)));
                                imgTemp_.Save(fichier, System.Drawing.Imaging.ImageFormat.Png);
                                // The decoded image is written into memory as PNG and rewound, so
                                // XImage.FromStream reads it from the start.
                                imgTemp_.Save(MS, System.Drawing.Imaging.ImageFormat.Png);
                                MS.Position = 0;
                                var imgTempBack_ = XImage.FromStream(MS);
                                gfx.DrawImage(imgTempBack_, xRect);
                            }
                        }
                    }

                    // A non-blank wac_remarque is drawn in brackets, in bold Calibri 9, 110
                    // hundredths of an inch below the top of its cell.
                    if (!string.IsNullOrEmpty(_client[_compteur_client].liste_bl[i].wac_remarque) && !string.IsNullOrWhiteSpace(_client[_compteur_client].liste_bl[i].wac_remarque))
                        gfx.DrawString("[" + _client[_compteur_client].liste_bl[i].wac_remarque + "]", new XFont("Calibri", 9, XFontStyleEx.Bold),
                        new XSolidBrush(Noir), x * centieme_vers_point, (y + 110) * centieme_vers_point);

                    // Next column starts 232 + 15 = 247 hundredths further right.
                    x = x + _size_image_to_print.Width + 15;

                    nbx++;
                    // One fewer free cell on this page.
                    _nbre_bl_a_imprimer--;
                }
                else
                {
                    // Reached only when another row is due after the page is full. It refills the
                    // cell count, remembers row i for the next call and counts a new page.
                    _nbre_bl_a_imprimer = _affichage.X * _affichage.Y;
                    _compteur_detail = i;
                    _page++;
                    return;
                }
            }
            // End of the client: the cursors point to the first row of the next client, on its
            // page 1.
            _compteur_detail = 0;
            _nbre_bl_a_imprimer = _affichage.X * _affichage.Y;
            _compteur_client++;
            _page = 1;
        }

        /// <summary>
        /// Maps a y position, in points from the top of the first page with pages stacked end to
        /// end, to an offset on the page containing it, and points gfx at that page. Pages are
        /// appended with AjouterPage while the position lies below the last page. A position inside
        /// the top or bottom trim-margin band is moved to the top margin. Any exception returns 0.
        /// </summary>
        private double RetournePosY_SetPage(double posY, Control c = null)
        {
            try
            {
                double _posY = posY;
                double diff = 0;
                if (_posY < last_posY)
                {
                    if (c == null)
                    {
                        diff = _posY - last_posY;
                        _posY = last_posY + diff;
                    }
                }

                for (int i = 0; i < liste_pages.Count; i++)
                {
                    PdfPage page_ = liste_pages[i];
                    int num = i + 1;
                    // Page index i covers positions from Height·i up to, but not including,
                    // Height·(i+1).
                    if (_posY < page_.Height * num)
                    {
                        // Makes the offset relative to page i: 1073.84 with i = 1 becomes 1073.84
                        // − 842 = 231.84.
                        if (i > 0)_posY = _posY > page_.Height * i ? _posY - page_.Height * i : (page_.Height * i - _posY);

                        // With marge false, both bands have zero width. The top test holds only at
                        // an exact page boundary, such as 842, which becomes offset 0 on the
                        // second page. The bottom test cannot hold, because the offset stays below
                        // 842.
                        bool isValidTop = _posY <= page_.TrimMargins.Top.Point;
                        bool isValidBottom = _posY >= page_.Height.Point - page_.TrimMargins.Bottom.Point;
                        if (isValidTop || isValidBottom)
                        {
                            // A position in either band is moved to the top margin.
                            _posY = page_.TrimMargins.Top.Point;
                            if (isValidTop)
                            {
                                if (page != page_)
                                {
                                    page = page_;
                                    if (gfx != null)
                                    {
                                        gfx.Dispose();
                                    }
                                    gfx = XGraphics.FromPdfPage(page);
                                }
                                break;
                            }
                            else if (isValidBottom)
                            {
                                // In the bottom band, no page switch happens unless this is the
                                // last page. There, AjouterPage adds a page and makes it the
                                // target.
                                if (i < liste_pages.Count - 1) break;
                                AjouterPage();
                                break;
                            }
                        }
                        else
                        {
                            if (page != page_)
                            {
                                page = page_;
                                if (gfx != null)
                                {
                                    gfx.Dispose();
                                }
                                gfx = XGraphics.FromPdfPage(page);
                            }
                            break;
                        }
                    }
                    else
                    {
                        // Example: with one page and posY 900, index 0 is the last page, so a page
                        // is added. The loop then reaches index 1 and returns 900 − 842 = 58.
                        if (i < liste_pages.Count - 1) continue;
                        AjouterPage();
                    }
                }

                // Stores the raw argument, not the in-page offset returned.
                last_posY = posY;

                return _posY;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Removes every * and turns each / into _, so A*B/C.pdf becomes AB_C.pdf. Backslashes are
        /// kept, so folder parts of the path stay intact.
        /// </summary>
        private string MiseEnforme(string path)
        {
            path = path.Replace("*", "").Replace("/", "_");
            return path;
        }
        /// <summary>
        /// Copies the blob into a MemoryStream and decodes it with ICM colour correction off. Bytes
        /// that GDI+ cannot read as an image make the Bitmap constructor throw ArgumentException.
        /// </summary>
        private System.Drawing.Bitmap ByteToImage(byte[] blob)
        {
            System.Drawing.Bitmap Imagene = null;
            // The stream is left open, as the bitmap reads from it for its whole lifetime.
            MemoryStream mStream = new MemoryStream();
            {
                byte[] pData = blob;
                mStream.Write(pData, 0, Convert.ToInt32(pData.Length));
                Imagene = new System.Drawing.Bitmap(mStream, false);
            }
            return Imagene;
        }

        /// <summary>
        /// PrintPage handler for the PrintDocument route; each call draws one page of the current
        /// client in hundredths of an inch. It sets HasMorePages true on a page break, so
        /// PrintDocument calls it again. It sets it false only after the client's last row, having
        /// advanced _compteur_client, which ends that client's Print() call.
        /// </summary>
        private void PrintPage_Image_bl(object o, PrintPageEventArgs e)
        {
            int x = 50;
            int y = 50;
            int nbx = 1;
            int ep_verticale = 20;
            int x_nombre_client = _client[_compteur_client].Count();
            // Same page total as in PrintPagePdf: 25 rows over 12 cells rounds up to 3.
            decimal page_imprimer = (decimal)x_nombre_client / (decimal)_nbre_bl_a_imprimer;
            decimal page_imprimer_corrige = Math.Ceiling(page_imprimer);
            for (int i = _compteur_detail; i < _client[_compteur_client].Count(); i++)
            {
                if (_nbre_bl_a_imprimer > 0)
                {
                    //ligne pour les titres (numero client, qqté de pages)
                    if (x == 50 && y == 50)
                    {
                        System.Drawing.PointF titre = new System.Drawing.PointF(50.0F, 1130.0F);
                        System.Drawing.PointF page = new System.Drawing.PointF(413.0F, 1130.0F);
                        e.Graphics.DrawString(_client[_compteur_client].num_client + "  " + _client[_compteur_client].nom_client + " ( " + (((float)_client[_compteur_client].sommebl()) / 100).ToString("c", CultureInfo.CurrentCulture) + " )", new System.Drawing.Font("Arial", 10), new System.Drawing.SolidBrush(Color.Black), titre);
                        e.Graphics.DrawString("< Page " + _page.ToString() + "/" + page_imprimer_corrige.ToString() + " >", new System.Drawing.Font("Arial", 10), new System.Drawing.SolidBrush(Color.Black), page);
                    }
                    if (nbx > _affichage.X)
                    {
                        x = 50;
                        y = y + _size_image_to_print.Height + ep_verticale;
                        nbx = 1;
                    }
                    System.Drawing.Image image = ByteToImage(_client[_compteur_client].liste_bl[i].wac_image.ToArray());
                    using (Image Bl_image = image)
                    {
                        float percent = (_size_image_to_print.Width * 100f) / image.Width;
                        float percentY = percent / 100;
                        int imageW = (int)(Bl_image.Width * percentY);
                        int imageH = (int)(Bl_image.Height * percentY);
                        if (imageH > _size_image_to_print.Height) imageH = _size_image_to_print.Height;
                        Bitmap new_image = new Bitmap(imageW, imageH);
                        Graphics g = Graphics.FromImage(new_image);
                        g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                        g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                        g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                        System.Drawing.Point point1 = new System.Drawing.Point(x, y);
                        System.Drawing.Rectangle rectangle1 = new System.Drawing.Rectangle(point1.X, point1.Y, imageW, imageH);
                        // Draws the full image into the scaled rectangle of its cell.
                        e.Graphics.DrawImage(image, rectangle1);
                    }
                    // Remark is drawn in dark blue here, 110 hundredths below the top of the cell.
                    if (!string.IsNullOrEmpty(_client[_compteur_client].liste_bl[i].wac_remarque) && !string.IsNullOrWhiteSpace(_client[_compteur_client].liste_bl[i].wac_remarque))
                        e.Graphics.DrawString("[" + _client[_compteur_client].liste_bl[i].wac_remarque + "]", new System.Drawing.Font("Calibri", 9, System.Drawing.FontStyle.Bold),
                        new System.Drawing.SolidBrush(Color.DarkBlue), x, y + 110);

                    x = x + _size_image_to_print.Width + 15;

                    image.Dispose();
                    nbx++;
                    _nbre_bl_a_imprimer--;
                }
                else
                {
                    _nbre_bl_a_imprimer = _affichage.X * _affichage.Y;
                    _compteur_detail = i;
                    _page++;
                    // Asks PrintDocument for another page, which resumes at row _compteur_detail.
                    e.HasMorePages = true;
                    return;
                }
            }
            _compteur_detail = 0;
            _nbre_bl_a_imprimer = _affichage.X * _affichage.Y;
            _compteur_client++;
            _page = 1;
            // Ends this print job. The while loop in the caller then moves on to the next client.
            e.HasMorePages = false;
        }
    }
}
