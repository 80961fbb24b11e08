/*
 * Turns a PDF invoice or bank statement into structured data with AWS Textract: the file goes to
 * S3, an asynchronous analysis job is polled every second, and the recognised fields become
 * Article or LigneBanque entries. LancerExtraction and LancerExtractionBanque call Init, take the
 * path from their argument or a file dialog, then await ExtractionFactureAWS or
 * ExtractionBanqueAWS. For invoices, the vendor name selects a supplier model, and that model's
 * labels and title-specific rules drive every field that is read. Instance fields carry the run
 * state, the totals and the current model that ConvertToMontant and ConvertToQuantite read.
 * ExtraireDoc or ExtraireBanque then publishes DocExtrait.
 */
using Amazon.S3;
using Amazon.S3.Model;
using BraleZo.BD;
using BraleZo.GestionFacture;
using BraleZo.GestionFacture.Class;
using BraleZo.GestionFacture.Form;
using BraleZo.GestionFacture.Modeles_banque;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Newtonsoft.Json;
using Syncfusion.Pdf.Parsing;
using Syncfusion.PdfToImageConverter;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using UtilitairesVT;

namespace BraleZo.GestionFacture.Class
{
    /// <summary>
    /// One instance holds the state of one extraction at a time in its fields. The parsing helpers
    /// read modele_fournisseur_en_cours, so ConvertToMontant and ConvertToQuantite give
    /// model-specific results only after a supplier model has been chosen for the current run.
    /// </summary>
    public class Extraction
    {
        /// <summary>
        /// Debug switch. When true, message boxes report the number of line-item groups, each raw
        /// line item, each candidate article before the default acceptance rule, the final article
        /// count, and the start of ExtraireDoc and ExtraireBanque. It is false here, so none of
        /// these boxes appear.
        /// </summary>
        bool mess_test = false;


        private SqlConnectionStringBuilder sbServeur; // utilisation des class OledbConnectionStringBuilder ou sqlConnectionStringBuilder

        #region ** Declaration des variables GLOBALES **
        /// <summary>
        /// Set only by Init, and only when Params.RecuperationModeles() returns true. Both entry
        /// points return with no further message while it stays false, so a failed model load ends
        /// the run at this level.
        /// </summary>
        bool Recup_donnees_serveur = false;
        /// <summary>
        /// Busy flag. Each extraction method sets it to true on entry. QuitterExtraction, the
        /// exception handlers, the end of ExtractionBanqueAWS and the finally of
        /// CreationDesRequetes set it back to false. Init also clears it on every call, before the
        /// entry points test it.
        /// </summary>
        bool ProgrammeEnCours = false;
        string CheminFacture;
        private string regex_expression = @"\d+\,?.?\d*";
        /// <summary>
        /// Articles of the current invoice. The list is rebuilt at the start of each invoice run
        /// and filled by the line-item loop. ExtraireDoc passes this same list object into
        /// DocExtrait.ListeArticles, and CreationDesRequetes writes one database row per element.
        /// </summary>
        public List<Article> liste_articles;
        /// <summary>
        /// Statement lines of the current bank run. The list is recreated at the start of
        /// ExtractionBanqueAWS and again inside its try block, and ExtraireBanque hands the same
        /// list to DocExtrait.ListeLignesBanque.
        /// </summary>
        public List<LigneBanque> liste_lignes_banque;
        /// <summary>
        /// Supplier model chosen for the current invoice. It is reset to null at the start of each
        /// invoice run, then set by vendor-name matching or by FormChoixModel. Its mfda_intitule
        /// selects every title-specific branch. ConvertToQuantite needs it to be set: a null model
        /// ends in that method's catch and gives 0. ConvertToMontant falls back to ConvertToDecimal
        /// when it is null.
        /// </summary>
        private Modele_fournisseur_doc_attente modele_fournisseur_en_cours = null;
        /// <summary>
        /// Bank layout for the statement run. ExtractionBanqueAWS assigns a new instance of one
        /// fixed bank model class on every run, and only its mb_intitule is read, by
        /// ExtraireBanque.
        /// </summary>
        private Modele_banque modele_banque_en_cours = null;
        /// <summary>
        /// Expense documents returned by the last finished Textract job. The single-job invoice
        /// loop treats each element as a page, and index 0 alone supplies the date and the invoice
        /// number.
        /// </summary>
        private List<Amazon.Textract.Model.ExpenseDocument> response = new List<Amazon.Textract.Model.ExpenseDocument>();
        NumberStyles style_nombre;
        CultureInfo culture_info;

        PdfLoadedDocument loadedDocument;
        #endregion

        #region ** Variables FACTURE **
        /// <summary>
        /// Invoice date as text, normalised to dd/MM/yyyy when present after the lookups.
        /// ExtraireDoc and CreationDesRequetes turn it into a DateTime with Convert.ToDateTime and
        /// the current culture, so a value that cannot be parsed there sends them into their catch
        /// blocks.
        /// </summary>
        string FactureDate;
        /// <summary>
        /// Invoice number as read from the first page. Only its last four characters are kept when
        /// it is copied into DocExtrait or into the database.
        /// </summary>
        string FactureID;
        /// <summary>
        /// Vendor name from the first expense document that carries a VENDOR_NAME summary field,
        /// with line breaks turned into spaces. It is the key for choosing the supplier model and
        /// is also passed to FormChoixModel.
        /// </summary>
        string FournisseurLibelle;
        /// <summary>
        /// Invoice totals. Each is searched for only while it is still 0, so the first expense
        /// document that yields a non-zero value fixes it for the rest of the run. ExtraireDoc
        /// derives a missing HT or TVA from TTC.
        /// </summary>
        decimal FactureTotal_HT;
        decimal FactureTotal_TTC;
        decimal FactureTotal_TVA;
        #endregion

        #region ** Variables BANQUE **
        /// <summary>
        /// Printed in the bank summary text built by ExtractionBanqueAWS.
        /// </summary>
        string BanqueDate;
        string BanqueLibelle;
        #endregion

        /// <summary>
        /// Human-readable summary of the last run. The invoice paths append to the existing
        /// builder, while ExtractionBanqueAWS replaces it with a new one first, so repeated invoice
        /// runs on one instance accumulate their summaries.
        /// </summary>
        public StringBuilder sb = new StringBuilder();
        /// <summary>
        /// Path of the chosen document, set together with CheminFacture. It is read by the
        /// existence check, by ExtraireDoc for DocExtrait.PathDoc, and by CreationDesRequetes,
        /// which stores the file's bytes.
        /// </summary>
        string pathDoc = "";

        /// <summary>
        /// Identifier of the waiting-invoice row written by CreationDesRequetes, computed there as
        /// the current maximum bfa_id plus one.
        /// </summary>
        public int IdDoc;
        /// <summary>
        /// Result of the last successful run, built by ExtraireDoc or ExtraireBanque. It is
        /// assigned only when at least one article or bank line was found; otherwise it keeps
        /// whatever it held before.
        /// </summary>
        public Extraction.DocumentExtrait DocExtrait;

        #region ** Méthodes de VALIDATION **
        /// <summary>
        /// Prepares a run: it clears both flags, sets a number style and the invariant culture, and
        /// asks Params to load the models. It returns false with a message when Params.Bd is null,
        /// and false after logging any exception. The entry points ignore the return value and test
        /// Recup_donnees_serveur instead, which stays false in all these cases, so a missing
        /// database setup or a failed model load still stops the run.
        /// </summary>
        bool Init()
        {
            try
            {
                Recup_donnees_serveur = false;
                ProgrammeEnCours = false;
                style_nombre = NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands;
                culture_info = CultureInfo.InvariantCulture;
                if (Params.Bd == null)
                {
                    MessageBox.Show("Problème programme, vous devez d'abord définir les paramètres !! ");
                    return false;
                }
                else
                {
                    // Recup_donnees_serveur becomes true only here. When RecuperationModeles
                    // returns false the method still returns true, but the caller stops because
                    // the flag is false.
                    if (Params.RecuperationModeles() == true)
                    {
                        Recup_donnees_serveur = true;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // Errors go to the shared error recorder together with the program version; every
                // catch block in this class follows this pattern.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
                return false;
            }
        }

        /// <summary>
        /// Entry point for an invoice. A null or empty path opens a file dialog, and cancelling it
        /// shows a message and returns. The path is stored in both pathDoc and CheminFacture before
        /// the existence check, and then the AWS extraction is awaited. Exceptions raised inside
        /// are logged and not rethrown, so callers look at DocExtrait to learn whether anything was
        /// extracted.
        /// </summary>
        public async Task LancerExtraction(string path_document)
        {
            try
            {
                // The Boolean result is not used here; the two flags tested just below carry the
                // outcome.
                Init();
                if (Recup_donnees_serveur == false)
                {
                    return;
                }
                if (ProgrammeEnCours == true)
                {
                    return;
                }

                // With no path given, the user picks the file. The dialog sets no filter, so any
                // file can be chosen and is then handed to the PDF tools.
                if (string.IsNullOrEmpty(path_document))
                {
                    using (var openFileDialog = new OpenFileDialog())
                    {
                        if (openFileDialog.ShowDialog() != DialogResult.OK)
                        {
                            MessageBox.Show("Aucun fichier sélectionné !");
                            return;
                        }
                        // Both fields get the same path. CheminFacture feeds the extraction, and
                        // pathDoc is kept for DocExtrait and for the stored file bytes.
                        this.pathDoc = this.CheminFacture = openFileDialog.FileName;
                    }
                }
                else
                {
                    this.pathDoc = this.CheminFacture = path_document;
                }

                if (string.IsNullOrEmpty(CheminFacture)) { MessageBox.Show("Vous devez selectionner une facture"); return; }
                // Existence is checked on pathDoc, which holds the same value as CheminFacture at
                // this point.
                if (!File.Exists(pathDoc)) { MessageBox.Show("Le fichier " + pathDoc + " n'a pas été trouvé !"); return; }
                // The awaited calls free the caller only while S3 and Textract requests are in
                // flight. The one-second waits between polls use Thread.Sleep and block the thread
                // that runs the method.
                await ExtractionFactureAWS();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
            }
        }

        /// <summary>
        /// Bank-statement counterpart of LancerExtraction, with the same checks. When
        /// fichier_traitement_local is given it is passed through, so ExtractionBanqueAWS reads an
        /// existing OCR text file instead of calling Textract.
        /// </summary>
        public async Task LancerExtractionBanque(string path_document, string fichier_traitement_local = null)
        {
            try
            {
                Init();
                if (Recup_donnees_serveur == false)
                {
                    return;
                }
                if (ProgrammeEnCours == true)
                {
                    return;
                }

                if (string.IsNullOrEmpty(path_document))
                {
                    using (var openFileDialog = new OpenFileDialog())
                    {
                        if (openFileDialog.ShowDialog() != DialogResult.OK)
                        {
                            MessageBox.Show("Aucun fichier sélectionné !");
                            return;
                        }
                        this.pathDoc = this.CheminFacture = openFileDialog.FileName;
                    }
                }
                else
                {
                    this.pathDoc = this.CheminFacture = path_document;
                }

                if (string.IsNullOrEmpty(CheminFacture)) { MessageBox.Show("Vous devez selectionner une facture"); return; }
                if (!File.Exists(pathDoc)) { MessageBox.Show("Le fichier " + pathDoc + " n'a pas été trouvé !"); return; }
                // Exceptions that escape the bank method's own handlers are logged here, for
                // example a failed temp copy or PDF split, which happen before that method's try
                // block.
                await ExtractionBanqueAWS(fichier_traitement_local);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
            }
        }

        /// <summary>
        /// Runs one expense analysis over the whole PDF and builds the invoice. It resets the run
        /// state, copies the file to the temp folder and counts its pages, uploads the original
        /// file to S3, starts the Textract expense job, and polls until the job leaves IN_PROGRESS.
        /// On success it deletes the S3 object and walks the returned expense documents. Each
        /// document contributes vendor, date, number and totals from its summary fields, and
        /// articles from its line items. At the end it limits the totals, deletes the temp copy
        /// and, if at least one article was kept, calls ExtraireDoc and EnvoyerInfos.
        /// </summary>
        async Task ExtractionFactureAWS()
        {
            string st_err = "";
            try
            {
                ProgrammeEnCours = true;     // pour ne pas relancer ce programme
                // All per-invoice state is cleared here. FactureDate and FactureID are not,
                // because the first expense document always sets them to null before its lookups.
                liste_articles = new List<Article>();
                modele_fournisseur_en_cours = null;
                FournisseurLibelle = string.Empty;
                FactureTotal_TTC = 0;
                FactureTotal_HT = 0;
                FactureTotal_TVA = 0;
                // Every upload in this class goes to this single bucket, keyed by the file name.
                string s3Bucket = "bralezo-bucket";
                string localFile = CheminFacture;
                // Document type sent to EnvoyerInfos; the bank path sends B.
                string dco_type = "F";            // facture
                short dco_nb_pages = 0;
                List<string> liste_fichiers_a_supp = new List<string>();

                // The temp copy is named temp_ plus the file name without its extension, in the
                // user's temp folder. File.Copy overwrites an older copy with the same name, and
                // the copy is listed for deletion at the end.
                string tempFilePath = "temp_" + Path.GetFileNameWithoutExtension(localFile);
                string filePath = Path.Combine(Path.GetTempPath(), tempFilePath);
                File.Copy(localFile, filePath, true);   // le copier sur le repertoire temporaire pour éviter d'avoir un conflit avec le fichier (déjà ouvert) si l'utilisateur edit/memorise le document
                liste_fichiers_a_supp.Add(filePath);

                // The page count comes from rendering every page to an image. Only images.Length
                // is used, and it becomes dco_nb_pages for EnvoyerInfos.
                PdfToImageConverter pdfToImageConverter = new PdfToImageConverter();

                // The stream over the temp copy is closed before any upload, so that file is
                // released early.
                using (var pdfDoc = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite))
                {
                    pdfToImageConverter.Load(pdfDoc);
                    // Convert takes an inclusive page range, so 0 to PageCount - 1 covers every
                    // page.
                    var images = pdfToImageConverter.Convert(0, pdfToImageConverter.PageCount - 1, false, true);
                    dco_nb_pages = (short)images.Length;
                }

                // Both clients are created for the us-east-1 region and disposed after the job. No
                // credentials are passed, so the AWS SDK resolves them from its default sources.
                using (var textractClient = new Amazon.Textract.AmazonTextractClient(Amazon.RegionEndpoint.USEast1))
                using (var s3Client = new AmazonS3Client(Amazon.RegionEndpoint.USEast1))
                {
                    System.Console.WriteLine($"Upload du fichier {localFile} vers le bucket {s3Bucket}");
                    // The uploaded object is the original file, not the temp copy, keyed by its
                    // file name. Two documents with the same file name use the same S3 key.
                    var putRequest = new PutObjectRequest
                    {
                        BucketName = s3Bucket,
                        FilePath = localFile,
                        Key = Path.GetFileName(localFile)
                    };
                    // PutObjectAsync reads from FilePath, so the original file must stay readable
                    // until this call completes.
                    await s3Client.PutObjectAsync(putRequest);

                    System.Console.WriteLine($"Début du job de detection");
                    // Expense analysis is asynchronous: this call only starts a job on the
                    // uploaded object and returns its JobId.
                    var analyzeExpenseRequest = new Amazon.Textract.Model.StartExpenseAnalysisRequest
                    {
                        DocumentLocation = new Amazon.Textract.Model.DocumentLocation { S3Object = new Amazon.Textract.Model.S3Object { Bucket = s3Bucket, Name = putRequest.Key } }
                    };
                    var startExpenseAnalysisResponse = await textractClient.StartExpenseAnalysisAsync(analyzeExpenseRequest);
                    System.Console.WriteLine($"Job ID: {startExpenseAnalysisResponse.JobId}");


                    // The same request object is reused for every poll.
                    var getDetectionRequest = new Amazon.Textract.Model.GetExpenseAnalysisRequest
                    {
                        JobId = startExpenseAnalysisResponse.JobId
                    };

                    Amazon.Textract.Model.GetExpenseAnalysisResponse getDetectionResponse;
                    // Polls once per second until the job reports any status other than
                    // IN_PROGRESS. The first request is sent only after the first one-second wait.
                    do
                    {
                        System.Threading.Thread.Sleep(1000);
                        getDetectionResponse = await textractClient.GetExpenseAnalysisAsync(getDetectionRequest);
                    } while (getDetectionResponse.JobStatus == Amazon.Textract.JobStatus.IN_PROGRESS);

                    System.Console.WriteLine("Job terminé");

                    // The S3 object is removed only after a successful job. On any other status
                    // the message is written to the console and the method returns before any
                    // field is read, so no new DocExtrait is built.
                    if (getDetectionResponse.JobStatus == Amazon.Textract.JobStatus.SUCCEEDED)
                    {
                        System.Console.WriteLine($"Suppression du fichier {localFile} du bucket {s3Bucket}");
                        var deleteRequest = new DeleteObjectRequest
                        {
                            BucketName = s3Bucket,
                            Key = Path.GetFileName(localFile)
                        };
                        await s3Client.DeleteObjectAsync(deleteRequest);
                        System.Console.WriteLine($"Suppression du fichier effectuée avec succès");
                    }
                    else
                    {
                        System.Console.WriteLine($"Message d'erreur du job: {getDetectionResponse.StatusMessage}");
                        return;
                    }
                    // Only this first GetExpenseAnalysis response is taken as the list of expense
                    // documents.
                    response = getDetectionResponse.ExpenseDocuments;
                }
                if (response == null || response.Count <= 0)
                {
                    MessageBox.Show("Erreur", "Erreur lors de la récupération des éléments de la facture.");
                    return;
                }
                // Number of articles added so far. In this method it always equals
                // liste_articles.Count, so id - 1 indexes the last article kept, which one title's
                // completion rule uses to update a previous row.
                int id = 0;
                // Each expense document is handled as a page. pg == 0 gates the date and invoice
                // number, the totals stop being searched once they are non-zero, and every
                // document adds its line items.
                for (int pg = 0; pg < response.Count; pg++)
                {
                    // doc is also handed to FormChoixModel when no model matches.
                    Amazon.Textract.Model.ExpenseDocument doc = response[pg];
                    // Summary fields hold whole-invoice values such as vendor, date, number and
                    // totals; line items are read separately from LineItemGroups.
                    var expenses = doc.SummaryFields;


                    // The vendor name comes from the first document that has a VENDOR_NAME summary
                    // field, and later documents keep it. Every summary field must have a Type,
                    // because Type.Text is read without a null test.
                    if (string.IsNullOrEmpty(FournisseurLibelle))
                    {
                        FournisseurLibelle = expenses.Where(x => x.Type.Text == "VENDOR_NAME").FirstOrDefault()?.ValueDetection.Text;
                        if (!string.IsNullOrEmpty(FournisseurLibelle))
                        {
                            FournisseurLibelle = FournisseurLibelle.Replace("\n", " ");
                        }
                    }
                    // Model selection runs once. The vendor name and each model label are
                    // upper-cased with the invariant culture and stripped of accents, then
                    // compared in three passes of decreasing strictness. Within a pass, models are
                    // tried in list order and the first hit wins. Example: a vendor read as
                    // 'Épicerie Alpha' becomes 'EPICERIE ALPHA'. A model label 'alpha' fails the
                    // exact and prefix passes, then matches in the Contains pass.
                    if (!string.IsNullOrEmpty(FournisseurLibelle) && modele_fournisseur_en_cours == null)
                    {
                        // The vendor side is normalised once, so each comparison only has to
                        // normalise the label side.
                        string vendorNameWithoutDiacritics = FournisseurLibelle.ToUpperInvariant();
                        vendorNameWithoutDiacritics = Utils.StringUtils.RemoveDiacritics(vendorNameWithoutDiacritics);

                        bool trouve = false;

                        // ------------------------------------------------------------------
                        // 1️⃣ Comparaison exacte sur les libellés déclarés
                        // ------------------------------------------------------------------
                        for (int i = 0; i < Params.liste_modele_fournisseur_attente.Count && !trouve; i++)
                        {
                            // The !trouve test in the for condition stops the outer scan; the
                            // break below only leaves the inner foreach over the model's labels.
                            Modele_fournisseur_doc_attente modele =
                                Params.liste_modele_fournisseur_attente[i];

                            foreach (string libelle in modele.mfda_libelle)
                            {
                                string libelle_upper =
                                    Utils.StringUtils.RemoveDiacritics(libelle.ToUpperInvariant());

                                // Pass 1 needs the whole normalised vendor name to equal one
                                // label.
                                if (vendorNameWithoutDiacritics == libelle_upper)
                                {
                                    trouve = true;
                                    modele_fournisseur_en_cours = modele;
                                    break;   // on sort du foreach fournisseurs
                                }
                            }
                        }

                        // ------------------------------------------------------------------
                        // 2️⃣ Comparaison StartsWith
                        // ------------------------------------------------------------------
                        if (!trouve)
                        {
                            // Pass 2 accepts a vendor name that begins with a label, for example
                            // 'ALPHA SARL' against the label 'ALPHA'. An empty label entry matches
                            // every vendor in this pass.
                            for (int i = 0; i < Params.liste_modele_fournisseur_attente.Count && !trouve; i++)
                            {
                                Modele_fournisseur_doc_attente modele =
                                    Params.liste_modele_fournisseur_attente[i];

                                foreach (string libelle in modele.mfda_libelle)
                                {
                                    string libelle_upper =
                                        Utils.StringUtils.RemoveDiacritics(libelle.ToUpperInvariant());

                                    if (vendorNameWithoutDiacritics.StartsWith(libelle_upper))
                                    {
                                        trouve = true;
                                        modele_fournisseur_en_cours = modele;
                                        break;
                                    }
                                }
                            }
                        }

                        // ------------------------------------------------------------------
                        // 3️⃣ Comparaison Contains
                        // ------------------------------------------------------------------
                        if (!trouve)
                        {
                            // Pass 3 accepts a label found anywhere in the vendor name, so a short
                            // label can match several vendors; the first model in list order takes
                            // it.
                            for (int i = 0; i < Params.liste_modele_fournisseur_attente.Count && !trouve; i++)
                            {
                                Modele_fournisseur_doc_attente modele =
                                    Params.liste_modele_fournisseur_attente[i];

                                foreach (string libelle in modele.mfda_libelle)
                                {
                                    string libelle_upper =
                                        Utils.StringUtils.RemoveDiacritics(libelle.ToUpperInvariant());

                                    if (vendorNameWithoutDiacritics.Contains(libelle_upper))
                                    {
                                        modele_fournisseur_en_cours = modele;
                                        trouve = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // With no vendor name or no match, the user must choose or create a model.
                    // Without a selection, QuitterExtraction clears the busy flag and the method
                    // returns with no result.
                    if (modele_fournisseur_en_cours == null)
                    {
                        string vendorNameStr = "";
                        if (FournisseurLibelle != null)
                        {
                            vendorNameStr = FournisseurLibelle.ToString();
                        }
                        if (MessageBox.Show($"Aucun modèle n'a été trouvé pour : {vendorNameStr}." +
                            $"\nMerci d'en sélectionner ou en créer un.",
                            "Information",
                            MessageBoxButtons.OK) == DialogResult.OK)
                        {
                            // The dialog is modal. Modele_selectionne becomes the current model
                            // for the rest of this run, so the prompt appears at most once per
                            // invoice.
                            FormChoixModel FormChoixModele = new FormChoixModel(FournisseurLibelle, doc);
                            FormChoixModele.ShowDialog();
                            if (FormChoixModele.Modele_selectionne != null)
                            {
                                modele_fournisseur_en_cours = FormChoixModele.Modele_selectionne;
                            }
                            else
                            {
                                QuitterExtraction();
                                return;
                            }
                        }
                        else
                        {
                            QuitterExtraction();
                            return;
                        }
                    }

                    // Date lookup, first page only, in priority order: a summary field whose label
                    // contains the model's date label, then one whose Type contains the model's
                    // date type, then the first value that parses as dd/MM/yyyy and is not later
                    // than today. The model's date label must be a non-null string, because it is
                    // upper-cased before the emptiness test; an empty string turns the label
                    // lookup off.
                    if (pg == 0)
                    {
                        string date_fac_type = modele_fournisseur_en_cours.mfda_date_fac_type;
                        string date_fac_label = modele_fournisseur_en_cours.mfda_date_fac_label.ToUpperInvariant();
                        FactureDate = null;
                        if (!string.IsNullOrEmpty(date_fac_label))
                        {
                            // The document label is upper-cased but keeps its accents here, unlike
                            // in the total lookups below, so a configured date label must use the
                            // same accents as the document.
                            FactureDate = expenses.Where
                                (x =>
                                x.LabelDetection != null &&
                                !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                x.LabelDetection.Text.ToUpperInvariant().Contains(date_fac_label))
                            .FirstOrDefault()?.ValueDetection.Text;
                        }
                        if (string.IsNullOrEmpty(FactureDate) && !string.IsNullOrEmpty(date_fac_type))
                        {
                            // The Type comparison is a case-sensitive Contains on the Textract
                            // field type, so the configured type must match that case.
                            FactureDate = expenses.Where(x => x.Type != null && !string.IsNullOrEmpty(x.Type.Text) && x.Type.Text.Contains(date_fac_type))
                            .FirstOrDefault()?.ValueDetection.Text;
                        }

                        // For this model title the label must equal the configured label exactly,
                        // and the result replaces whatever the previous lookups found. With no
                        // configured label the date is cleared, so the dd/MM/yyyy scan below
                        // decides.
                        if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                        {
                            if (!string.IsNullOrEmpty(date_fac_label))
                            {
                                FactureDate = expenses.Where
                                (x =>
                                x.LabelDetection != null &&
                                !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                x.LabelDetection.Text.ToUpperInvariant() == date_fac_label)
                                .FirstOrDefault()?.ValueDetection.Text;
                            }
                            else
                            {
                                FactureDate = null;
                            }
                        }

                        // Last resort: the first summary value that parses exactly as dd/MM/yyyy
                        // with the current culture and is not in the future. Values with another
                        // layout or a time part are skipped, and a future date lets the scan
                        // continue. ValueDetection is read without a null test, so every summary
                        // field must carry one.
                        if (string.IsNullOrEmpty(FactureDate))
                        {
                            string[] date_format = { "dd/MM/yyyy" };
                            for (int i = 0; i < expenses.Count; i++)
                            {
                                string str = expenses[i].ValueDetection.Text;
                                if (!string.IsNullOrEmpty(str) &&
                                    DateTime.TryParseExact(str, date_format, null, DateTimeStyles.None, out DateTime dt))
                                {
                                    if (DateTime.Compare(dt, DateTime.Today) <= 0)
                                    {
                                        FactureDate = dt.ToString("dd/MM/yyyy");
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Per-title date clean-up. It runs for every expense document, although the
                    // date was set on the first one. Two titles reparse the text with the current
                    // culture and rewrite it as dd/MM/yyyy. A third keeps only the part before the
                    // first space, dropping a trailing time, and needs FactureDate to be non-null.
                    if (modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("GLACIÈRES DE LA RÉUNION")
                        || modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("INGENICO"))
                    {
                        if (!string.IsNullOrEmpty(FactureDate))
                        {
                            FactureDate = DateTime.Parse(FactureDate).ToString("dd/MM/yyyy");
                        }
                    }
                    else if (modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("CHAN_OU_TEUNG"))
                    {
                        var sp = FactureDate.Split(' ');
                        FactureDate = sp[0];
                    }

                    // Final normalisation. A date already in dd/MM/yyyy under the invariant
                    // culture is kept; anything else is parsed with DateTime.Parse and the current
                    // culture and rewritten. Text that DateTime.Parse rejects throws, and the
                    // outer catch logs it and ends the run without a result.
                    if (!string.IsNullOrEmpty(FactureDate))
                    {
                        string[] date_formats = { "dd/MM/yyyy" };
                        if (!DateTime.TryParseExact(FactureDate, date_formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime resultd))
                        {
                            FactureDate = DateTime.Parse(FactureDate).ToString("dd/MM/yyyy");
                        }

                    }



                    // Invoice number, first page only: the label lookup first, then the Textract
                    // Type, each taking the first matching summary field. As with the date, the
                    // model's number label must not be null.
                    if (pg == 0)
                    {
                        string num_fac_type = modele_fournisseur_en_cours.mfda_num_fac_type;
                        string num_fac_label = modele_fournisseur_en_cours.mfda_num_fac_label.ToUpperInvariant();
                        FactureID = null;
                        if (!string.IsNullOrEmpty(num_fac_label))
                        {
                            FactureID = expenses.Where(
                                x =>
                                x.LabelDetection != null &&
                                !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                x.LabelDetection.Text.ToUpperInvariant().Contains(num_fac_label)
                                ).FirstOrDefault()?.ValueDetection.Text;
                        }
                        if (string.IsNullOrEmpty(FactureID) && !string.IsNullOrEmpty(num_fac_type))
                        {
                            // Type fallback, as for the date; a label lookup that finds nothing
                            // leaves FactureID null, and this lookup then fills it.
                            FactureID = expenses.Where(x => x.Type != null && !string.IsNullOrEmpty(x.Type.Text) && x.Type.Text.Contains(num_fac_type)).FirstOrDefault()?.ValueDetection.Text;
                        }

                        // Per-title clean-up of the number. One title drops colons, so 'N°:1234'
                        // becomes 'N°1234'. The next branch keeps the second space-separated word
                        // when there is one, so 'N° 1234' becomes '1234'; that branch needs a
                        // number to have been found.
                        if (modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("GLACIÈRES DE LA RÉUNION"))
                        {
                            if (!string.IsNullOrEmpty(FactureID))
                            {
                                FactureID = FactureID.Replace(":", "");
                            }
                        }
                        else if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                        {
                            var sp = FactureID.Split(' ');
                            if (sp.Length > 1)
                            {
                                FactureID = sp[1];
                            }
                            else
                            {
                                FactureID = sp[0];
                            }
                        }
                    }

                    // HT total, searched until a non-zero value is found, using the configured
                    // label only. The document label is upper-cased and stripped of accents before
                    // the Contains test, while the configured label is only upper-cased, so the
                    // configured label must be written without accents to match.
                    if (FactureTotal_HT == 0)
                    {
                        string ht_fac_type = modele_fournisseur_en_cours.mfda_total_ht_type;
                        string ht_fac_label = modele_fournisseur_en_cours.mfda_total_ht_label.ToUpperInvariant();
                        string ht_str = "";
                        if (!string.IsNullOrEmpty(ht_fac_label))
                        {
                            ht_str = expenses.Where(
                                x =>
                                x.LabelDetection != null &&
                                !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains(ht_fac_label)
                                ).FirstOrDefault()?.ValueDetection.Text;
                        }

                        // For this model title, a summary field labelled MONTANT HT takes
                        // precedence over the configured label whenever it holds non-blank text.
                        if (modele_fournisseur_en_cours.mfda_intitule == "PHOENIX")
                        {
                            var ttc_temp = expenses.Where(
                                x =>
                                x.LabelDetection != null &&
                                !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains("MONTANT HT")
                                ).FirstOrDefault()?.ValueDetection.Text;
                            if (ttc_temp != null)
                            {
                                if (ttc_temp.Trim().Length > 0)
                                {
                                    ht_str = ttc_temp;
                                }
                            }
                        }
                        // Per-title clean-up before parsing. The pattern \d+.+\d keeps the span
                        // from the first digit to the last, so 'Total : 1 234,56 EUR' gives '1
                        // 234,56'; other titles strip a currency suffix. Title tests here use
                        // exact equality, so a title stored with different case or accents skips
                        // its branch.
                        if (!string.IsNullOrEmpty(ht_str))
                        {
                            if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                            {
                                // \d+.+\d needs at least two digits. A one-digit value such as '5
                                // €' gives an empty string, which ConvertToMontant turns into 0.
                                ht_str = Regex.Match(ht_str, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                            {
                                ht_str = Regex.Match(ht_str, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                            {
                                ht_str = ht_str.Replace(" EUR", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "Glacières de la Réunion")
                            {
                                ht_str = ht_str.Replace(" €", "");
                            }
                            // ConvertToMontant applies the current model's rules, so the same text
                            // can give different amounts for different titles.
                            FactureTotal_HT = ConvertToMontant(ht_str);

                            // modif pour CHANE HIVE
                            if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                            {
                                // For this title, a second summary amount labelled TAXE SODA is
                                // added to the HT total once, when the HT value is first found.
                                var ht_label2 = "TAXE SODA";
                                string ht_val2 = "";
                                ht_val2 = expenses.Where(
                                       x =>
                                       x.LabelDetection != null &&
                                       !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                       Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains(ht_label2)
                                       ).FirstOrDefault()?.ValueDetection.Text;
                                if (!string.IsNullOrEmpty(ht_val2))
                                {
                                    ht_val2 = ht_val2.Replace(" EUR", "");
                                    FactureTotal_HT = FactureTotal_HT + ConvertToMontant(ht_val2);
                                }
                            }

                        }
                    }

                    // Like HT and TVA, FactureTotal_TTC is reset to 0 at the start of each run,
                    // so the TTC lookup always starts fresh.
                    if (FactureTotal_TTC == 0)
                    {
                        // TTC lookup: the configured label first, then the configured Textract
                        // type, then a title-specific clean-up. The configured label must not be
                        // null, and it has to be written without accents, as for HT.
                        string ttc_fac_type = modele_fournisseur_en_cours.mfda_total_ttc_type;
                        string ttc_fac_label = modele_fournisseur_en_cours.mfda_total_ttc_label.ToUpperInvariant();
                        string ttc_str = "";
                        if (!string.IsNullOrEmpty(ttc_fac_label))
                        {
                            ttc_str = expenses.Where(
                                x =>
                                x.LabelDetection != null &&
                                !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains(ttc_fac_label)
                                ).FirstOrDefault()?.ValueDetection.Text;
                        }
                        if (string.IsNullOrEmpty(ttc_str) && !string.IsNullOrEmpty(ttc_fac_type))
                        {
                            ttc_str = expenses.Where(x => x.Type != null && !string.IsNullOrEmpty(x.Type.Text) && x.Type.Text.Contains(ttc_fac_type)).FirstOrDefault()?.ValueDetection.Text;
                        }
                        if (!string.IsNullOrEmpty(ttc_str))
                        {
                            if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                            {
                                // The optional minus keeps a leading sign, so '-45,00 EUR' gives
                                // '-45,00' and a negative total stays negative.
                                ttc_str = Regex.Match(ttc_str, @"-?\d+.+\d").Value; // regex pour récupérer que les chiffres
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                            {
                                ttc_str = Regex.Match(ttc_str, @"-?\d+.+\d").Value; // regex pour récupérer que les chiffres
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "SUPERCASH")
                            {
                                ttc_str = Regex.Match(ttc_str, @"-?\d+.+\d").Value; // regex pour récupérer que les chiffres
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "FRIAND IMPORT")
                            {
                                ttc_str = ttc_str.Replace(" €", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "CODISMA")
                            {
                                ttc_str = Regex.Match(ttc_str, @"-?\d+.+\d").Value; // regex pour récupérer que les chiffres
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "SUD SERVICE TRAITEUR")
                            {
                                ttc_str = ttc_str.Replace(" EUR", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                            {
                                ttc_str = ttc_str.Replace(" EUR", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "CHAN_OU_TEUNG")
                            {
                                // Both a leading 'EUR ' and a trailing ' Eu' are removed for this
                                // title.
                                ttc_str = ttc_str.Replace("EUR ", "");
                                ttc_str = ttc_str.Replace(" Eu", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                            {
                                ttc_str = ttc_str.Replace(" EUR", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "Glacières de la Réunion")
                            {
                                ttc_str = ttc_str.Replace(" €", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "JD DISTRI")
                            {
                                ttc_str = ttc_str.Replace(" €", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "MAGHO")
                            {
                                ttc_str = ttc_str.Replace(" €", "");
                            }

                            FactureTotal_TTC = ConvertToMontant(ttc_str);
                        }
                    }

                    // TVA lookup, in the same order as TTC: label, then type. For one title, a
                    // summary field labelled MONTANT TVA then overrides the result whenever it is
                    // non-blank.
                    if (FactureTotal_TVA == 0)
                    {
                        string tva_fac_type = modele_fournisseur_en_cours.mfda_total_tva_type;
                        string tva_fac_label = modele_fournisseur_en_cours.mfda_total_tva_label.ToUpperInvariant();
                        string tva_str = "";
                        if (!string.IsNullOrEmpty(tva_fac_label))
                        {
                            tva_str = expenses.Where(
                                x =>
                                x.LabelDetection != null &&
                                !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains(tva_fac_label)
                                ).FirstOrDefault()?.ValueDetection.Text;
                        }
                        if (string.IsNullOrEmpty(tva_str) && !string.IsNullOrEmpty(tva_fac_type))
                        {
                            tva_str = expenses.Where(x => x.Type != null && !string.IsNullOrEmpty(x.Type.Text) && x.Type.Text.Contains(tva_fac_type)).FirstOrDefault()?.ValueDetection.Text;
                        }

                        if (modele_fournisseur_en_cours.mfda_intitule == "PHOENIX")
                        {
                            var tva_temp = expenses.Where(
                                x =>
                                x.LabelDetection != null &&
                                !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains("MONTANT TVA")
                                ).FirstOrDefault()?.ValueDetection.Text;
                            if (tva_temp != null)
                            {
                                if (tva_temp.Trim().Length > 0)
                                {
                                    tva_str = tva_temp;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(tva_str))
                        {
                            if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                            {
                                tva_str = Regex.Match(tva_str, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                            {
                                tva_str = Regex.Match(tva_str, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                            {
                                tva_str = tva_str.Replace(" EUR", "");
                            }
                            if (modele_fournisseur_en_cours.mfda_intitule == "Glacières de la Réunion")
                            {
                                tva_str = tva_str.Replace(" €", "");
                            }
                            FactureTotal_TVA = ConvertToMontant(tva_str);
                        }
                    }

                    if (mess_test)
                    {
                        string titre_mess = "recup lignes articles...";
                        titre_mess += doc.LineItemGroups.Count;
                        MessageBox.Show(titre_mess);
                    }

                    // traitement des lignes articles
                    foreach (var groupLineItemFields in doc.LineItemGroups)
                    {
                        // One Article per line item. li counts rows within the current group and
                        // restarts at 0 for each group, so the li == 0 rules below apply to the
                        // first row of every group.
                        for (int li = 0; li < groupLineItemFields.LineItems.Count; li++)
                        {
                            // LineItemExpenseFields is the row's list of cells, each with an
                            // optional Type, label and value.
                            var lineItemFields = groupLineItemFields.LineItems[li];
                            if (mess_test)
                            {
                                MessageBox.Show("recup ligne article..." + li.ToString() + " : " + lineItemFields.ToString());
                            }
                            // Each row gets a fresh Article. The rules below fill it, and the
                            // acceptance rules after the field loop decide whether it joins
                            // liste_articles.
                            Article article = new Article();

                            // Per-row counters. item_number is the index of the current field in
                            // the row. nb_col counts fields that got past one title's filter. cpt
                            // numbers fields in the positional mode used on later pages. cpt2 is a
                            // position counter used by two other titles' rules.
                            int item_number = -1;
                            int nb_col = 0;
                            int cpt = 0;
                            int cpt2 = 0;

                            // For the two spellings of one model title, a row is parsed from the
                            // text of its last field by TraitementClabo when its first two fields
                            // are not labelled article and designation, or when its last value
                            // contains a fixed marker word. Correctly labelled rows fall through
                            // to the generic rules. The row must have at least two fields.
                            if ((modele_fournisseur_en_cours.mfda_intitule == "C'LABO" || modele_fournisseur_en_cours.mfda_intitule == "C LABO") &&
                                (lineItemFields.LineItemExpenseFields[0].LabelDetection == null ||
                                lineItemFields.LineItemExpenseFields[0].LabelDetection.Text.ToLower() != "article" ||
                                lineItemFields.LineItemExpenseFields[1].LabelDetection == null || !lineItemFields.LineItemExpenseFields[1].LabelDetection.Text.ToLower().Contains("designation")
                                || lineItemFields.LineItemExpenseFields[lineItemFields.LineItemExpenseFields.Count - 1].ValueDetection.Text.ToUpper().Contains("LABO")))
                            {

                                string txt_totaux = lineItemFields.LineItemExpenseFields[lineItemFields.LineItemExpenseFields.Count - 1].ValueDetection.Text;
                                TraitementClabo(txt_totaux, article);
                            }
                            else if (modele_fournisseur_en_cours.mfda_intitule == "ELTETO")
                            {
                                // ELTETO uses fixed column positions: 0 reference, 1 quantity, 3
                                // label, 9 HT, 10 TTC. A row with fewer than 11 fields throws.
                                var elteto_interne = lineItemFields.LineItemExpenseFields[0].ValueDetection.Text.Replace("\n", " ").ToString();
                                var elteto_label = lineItemFields.LineItemExpenseFields[3].ValueDetection.Text.Replace("\n", " ").ToString();

                                var elteto_qte = lineItemFields.LineItemExpenseFields[1].ValueDetection.Text;
                                var elteto_mht = lineItemFields.LineItemExpenseFields[9].ValueDetection.Text;
                                var elteto_mttc = lineItemFields.LineItemExpenseFields[10].ValueDetection.Text;
                                // ELTETO rows whose first cell is "interne" are left empty. Their
                                // quantity stays 0, so the default rule below does not store them.
                                if (elteto_interne.ToLower() != "interne")
                                {
                                    article.reference = elteto_interne;
                                    article.libelle = elteto_label;
                                    decimal d;
                                    d = 0;
                                    // Quantity and amounts are parsed with the current culture;
                                    // text that does not parse leaves that field of the Article as
                                    // it was.
                                    if (decimal.TryParse(elteto_qte, out d))
                                    {
                                        article.quantite = d;
                                    }

                                    decimal mht;
                                    mht = 0;
                                    if (decimal.TryParse(elteto_mht, out mht))
                                    {
                                        article.montant_ht = Convert.ToDecimal(mht);
                                    }

                                    decimal mttc;
                                    mttc = 0;
                                    if (decimal.TryParse(elteto_mttc, out mttc))
                                    {
                                        article.montant_ttc = mttc;
                                    }

                                }

                            }
                            else if (modele_fournisseur_en_cours.mfda_intitule.Contains("FACABURA"))
                            {
                                // For titles containing this name, the whole row is read from the
                                // text of its last field by TraitementFaca.
                                var txt_totaux = lineItemFields.LineItemExpenseFields[lineItemFields.LineItemExpenseFields.Count - 1].ValueDetection.Text;
                                TraitementFaca(txt_totaux, article);
                            }
                            else
                            {

                                if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                {
                                    // Positional reading for this title, used when no field in the
                                    // row has a label and there are at least four fields. Field 0
                                    // gives the label (first line), field 3 the reference (first
                                    // word), field 2 the quantity (first word) and field 1 the HT
                                    // amount (digit span). The generic loop still runs afterwards,
                                    // but with no labelled field its label-based rules do nothing.
                                    var if_zero = true;
                                    for (int fq = 0; fq < lineItemFields.LineItemExpenseFields.Count; fq++)
                                    {
                                        if (lineItemFields.LineItemExpenseFields[fq].LabelDetection != null)
                                        {
                                            if_zero = false;
                                        }
                                    }

                                    if (if_zero && lineItemFields.LineItemExpenseFields.Count >= 4)
                                    {
                                        var str_libelle = lineItemFields.LineItemExpenseFields[0].ValueDetection?.Text;
                                        if (!string.IsNullOrEmpty(str_libelle))
                                        {
                                            var listlib = str_libelle.Split('\n');
                                            if (listlib != null)
                                            {
                                                article.libelle = listlib[0];
                                            }
                                        }
                                        var str_reference = lineItemFields.LineItemExpenseFields[3].ValueDetection?.Text;
                                        if (!string.IsNullOrEmpty(str_reference))
                                        {
                                            var listreference = str_reference.Split(' ');
                                            if (listreference != null)
                                            {
                                                article.reference = listreference[0];
                                            }
                                        }
                                        var str_qte = lineItemFields.LineItemExpenseFields[2].ValueDetection?.Text;
                                        string reliquat_yongqte = "";
                                        if (!string.IsNullOrEmpty(str_qte))
                                        {
                                            // Only the first word of the quantity cell is
                                            // converted, so '12 UN' gives 12.
                                            var listqte = str_qte.Split(' ');
                                            if (listqte != null)
                                            {
                                                reliquat_yongqte = listqte[0];
                                            }
                                            if (!string.IsNullOrEmpty(reliquat_yongqte))
                                            {
                                                article.quantite = ConvertToQuantite(reliquat_yongqte);
                                            }
                                        }
                                        var str_mht = lineItemFields.LineItemExpenseFields[1].ValueDetection?.Text;
                                        if (!string.IsNullOrEmpty(str_mht))
                                        {
                                            var str_mht2 = str_mht;
                                            // Keeps the span from the first digit to the last, so
                                            // '12,50 €' gives '12,50'.
                                            str_mht2 = Regex.Match(str_mht2, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                                            if (!string.IsNullOrEmpty(str_mht2))
                                            {
                                                article.montant_ht = ConvertToMontant(str_mht2);
                                            }
                                        }
                                    }
                                }
                                if (modele_fournisseur_en_cours.mfda_intitule == "BPA")
                                {
                                    // For this title, the second field's raw text is the reference
                                    // and is set before the generic loop. The generic reference
                                    // rules only fill an empty reference, so they leave it alone.
                                    article.reference = lineItemFields.LineItemExpenseFields[1].ValueDetection.Text;
                                }

                                // Generic pass over the row's fields. Type, label and value are
                                // normalised first: upper-cased with the invariant culture, label
                                // and value stripped of accents, and line breaks in the label
                                // turned into spaces. Line breaks in the value are kept, because
                                // several rules split on them.
                                foreach (var lineItem in lineItemFields.LineItemExpenseFields)
                                {
                                    string type_en_cours = null;
                                    string value_en_cours = null;
                                    string label_en_cours = null;
                                    if (lineItem.Type != null)
                                    {
                                        // When a Type, label or value object is present, its Text
                                        // must not be null, because it is upper-cased directly.
                                        type_en_cours = lineItem.Type.Text.ToUpperInvariant();
                                    }
                                    if (lineItem.LabelDetection != null)
                                    {
                                        label_en_cours = lineItem.LabelDetection.Text.ToUpperInvariant();
                                        label_en_cours = Utils.StringUtils.RemoveDiacritics(label_en_cours);
                                        if (!string.IsNullOrEmpty(label_en_cours))
                                        {
                                            label_en_cours = label_en_cours.Replace("\n", " ");
                                        }
                                    }
                                    if (lineItem.ValueDetection != null)
                                    {
                                        value_en_cours = lineItem.ValueDetection.Text.ToUpperInvariant();
                                        // Value comparisons below work on upper-case text without
                                        // accents. Rules that need the original text read
                                        // lineItem.ValueDetection.Text directly.
                                        value_en_cours = Utils.StringUtils.RemoveDiacritics(value_en_cours);
                                    }

                                    // item_number becomes 0 for the first field, so item_number ==
                                    // 1 below means the second field.
                                    item_number++;
                                    // Maorun article trouver sa reference dans designation et pas de type pour quantité ou montant
                                    if (modele_fournisseur_en_cours.mfda_intitule == "MAORUN")
                                    {
                                        // A field whose raw label, lower-cased and with accents
                                        // kept, contains both 'num' and 'désignation' holds a line
                                        // number, reference and label. The word before the first
                                        // space is dropped, the next word is the reference and the
                                        // rest is the label, leading space included: '1 AB12 SAC
                                        // RIZ' gives 'AB12' and ' SAC RIZ'. The value needs at
                                        // least two spaces, otherwise IndexOf returns -1 and
                                        // Substring throws.
                                        if (lineItem.LabelDetection != null &&
                                            lineItem.LabelDetection.Text.ToLower().Contains("num") && lineItem.LabelDetection.Text.ToLower().Contains("désignation"))
                                        {
                                            string reference = value_en_cours.Trim();
                                            reference = reference.Substring(reference.IndexOf(" "), reference.Length - reference.IndexOf(" ")).Trim();

                                            string maorun_ref = reference.Substring(0, reference.IndexOf(" ")).Trim();
                                            string maorun_lib = reference.Substring(reference.IndexOf(" "), reference.Length - reference.IndexOf(" "));

                                            article.reference = maorun_ref;
                                            article.libelle = maorun_lib;
                                        }
                                        // On expense documents after the first, this title is read
                                        // by position whatever the labels say. Field 0 is split on
                                        // '-' (or on '.' if that gives one part) into reference
                                        // and label, field 1 is HT and field 2 the quantity;
                                        // continue skips every other rule for the field. 'AB12-SAC
                                        // RIZ' gives reference 'AB12' and label 'SAC RIZ'.
                                        if (pg > 0)
                                        {
                                            if (cpt == 0)
                                            {
                                                value_en_cours = value_en_cours.Replace("\n", " ");
                                                string[] maorun_list = value_en_cours.Split('-');
                                                if (maorun_list == null || maorun_list.Length <= 1)
                                                {
                                                    maorun_list = value_en_cours.Split('.');
                                                }
                                                if (maorun_list != null)
                                                {
                                                    if (maorun_list.Length > 0)
                                                    {
                                                        article.reference = maorun_list[0];
                                                    }
                                                    if (maorun_list.Length >= 2)
                                                    {
                                                        article.libelle = maorun_list[1];
                                                    }
                                                }
                                            }
                                            else if (cpt == 1)
                                            {
                                                if (!String.IsNullOrEmpty(value_en_cours))
                                                {
                                                    // Positional HT and quantity go through the generic
                                                    // converters, which still apply this title's rules.
                                                    article.montant_ht = ConvertToMontant(value_en_cours);
                                                }
                                            }
                                            else if (cpt == 2)
                                            {
                                                if (!String.IsNullOrEmpty(value_en_cours))
                                                {
                                                    article.quantite = ConvertToQuantite(value_en_cours);
                                                }
                                            }
                                            cpt = cpt + 1;
                                            continue;
                                        }
                                    }

                                    if (modele_fournisseur_en_cours.mfda_intitule == "ALTADIS")
                                    {
                                        // Only the second field of the row can become the
                                        // reference here, and only when it has no label. cpt2 is 1
                                        // exactly while that field is examined; consuming it skips
                                        // the increment, and after that the reference is no longer
                                        // empty.
                                        if (string.IsNullOrEmpty(article.reference) && cpt2 == 1 && string.IsNullOrEmpty(label_en_cours))
                                        {
                                            article.reference = value_en_cours;
                                            continue;
                                        }
                                        cpt2 = cpt2 + 1;
                                    }

                                    //PHOENIX
                                    if (modele_fournisseur_en_cours.mfda_intitule == "PHOENIX" && type_en_cours == "ITEM" && string.IsNullOrEmpty(article.libelle))
                                    {
                                        // For this title, the first field typed ITEM supplies the
                                        // label, in its normalised upper-case form.
                                        article.libelle = value_en_cours;
                                    }

                                    // For one title, fields without a label and fields whose value
                                    // is one fixed company header line are skipped entirely. For
                                    // every other title this test is always true.
                                    if (modele_fournisseur_en_cours.mfda_intitule != "CASTEL" || (value_en_cours != "GROUPE CASTEL COVINO" && !string.IsNullOrEmpty(label_en_cours)))
                                    {

                                        // For this title, an unlabelled numeric second field is
                                        // the quantity. It is parsed with the current culture, and
                                        // continue stops any other rule from reading it; a
                                        // non-numeric value falls through to the other rules.
                                        if (modele_fournisseur_en_cours.mfda_intitule == "BRASSERIES DE BOURBON"
                                            && item_number == 1 && string.IsNullOrEmpty(label_en_cours))
                                        {
                                            decimal d;
                                            d = 0;
                                            if (decimal.TryParse(value_en_cours, out d))
                                            {
                                                article.quantite = d;
                                                continue;
                                            }

                                        }
                                        // When the fifth field passing the filter is reached, the
                                        // fourth field is checked. If its label contains QTE but
                                        // its value is empty, the quantity is taken from the
                                        // current field instead. nb_col - 1 indexes the raw field
                                        // list, which lines up because this title's fields are
                                        // never filtered.
                                        if (modele_fournisseur_en_cours.mfda_intitule == "LE DELICE" && nb_col == 4)
                                        {
                                            var ld_label = lineItemFields.LineItemExpenseFields[nb_col - 1].LabelDetection;
                                            var ld_value = lineItemFields.LineItemExpenseFields[nb_col - 1].ValueDetection;
                                            if (ld_label != null && Utils.StringUtils.RemoveDiacritics(ld_label.Text).ToUpperInvariant().Contains("QTE") && string.IsNullOrEmpty(ld_value.Text))
                                            {
                                                article.quantite = ConvertToQuantite(value_en_cours);
                                            }
                                        }
                                        // nb_col counts only fields that passed the filter above,
                                        // and it is incremented after the test that reads it.
                                        nb_col++;

                                        if (modele_fournisseur_en_cours.mfda_intitule == "CHOCORUN")
                                        {
                                            // The third field (cpt2 == 2), when unlabelled and
                                            // non-empty, becomes the reference. Exactly five
                                            // leading zeros are removed when there are at least
                                            // five, so '0000012345' gives '12345' and '000000123'
                                            // gives '0123'.
                                            if (cpt2 == 2)
                                            {
                                                if (label_en_cours == null || string.IsNullOrEmpty(label_en_cours))
                                                {
                                                    if (value_en_cours != null && !string.IsNullOrEmpty(value_en_cours))
                                                    {
                                                        string reference = value_en_cours;
                                                        int count = 0;

                                                        for (int i = 0; i < reference.Length; i++)
                                                        {
                                                            if (reference[i] != '0')
                                                                break;
                                                            count++;
                                                        }
                                                        if (count >= 5)
                                                        {
                                                            reference = reference.Remove(0, 5);
                                                        }
                                                        article.reference = reference;
                                                    }
                                                }
                                            }
                                            cpt2++;
                                        }

                                        // All rules below need both a label and a value.
                                        if (!String.IsNullOrEmpty(value_en_cours) && !String.IsNullOrEmpty(label_en_cours))
                                        {


                                            // Label rules. The first configured article label
                                            // found in the field label, or any non-empty
                                            // configured label when the Textract type is
                                            // ITEM_NAME, triggers a title-specific extraction.
                                            // Every branch ends with break, so one field sets the
                                            // label at most once. Empty configured labels are
                                            // skipped.
                                            foreach (string str_lib in modele_fournisseur_en_cours.mfda_lib_art)
                                            {
                                                string str_lib_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_lib.ToUpperInvariant());

                                                if (!String.IsNullOrEmpty(str_lib_sans_diacritics))
                                                {
                                                    if (type_en_cours == "ITEM_NAME" || type_en_cours == "item_name" || label_en_cours.Contains(str_lib_sans_diacritics)
                                                        )
                                                    {
                                                        if (modele_fournisseur_en_cours.mfda_intitule == "BRASSERIES DE BOURBON")
                                                        {
                                                            // The first line is cleaned: leading digits, dashes
                                                            // and spaces are removed, then the fragments ' | ',
                                                            // ' I ' and ' i' (a space is prefixed so a fragment
                                                            // at the start is caught). The middle lines, without
                                                            // the first and the last, are appended. '12-3
                                                            // BIERE\nPACK 6\n33CL' gives ' BIERE PACK 6'.
                                                            int vpos_debut = lineItem.ValueDetection.Text.IndexOf("\n");
                                                            string val1 = lineItem.ValueDetection.Text;
                                                            if (vpos_debut >= 0)
                                                            {
                                                                val1 = lineItem.ValueDetection.Text.Substring(0, vpos_debut);
                                                            }
                                                            val1 = Regex.Replace(val1, @"^[\d-]*\s*", string.Empty);
                                                            val1 = " " + val1;
                                                            val1 = val1.Replace(" | ", "");
                                                            val1 = val1.Replace(" I ", "");
                                                            val1 = val1.Replace(" i", "");

                                                            string val2 = "";
                                                            var tbreturn = lineItem.ValueDetection.Text.Split('\n');
                                                            // iq runs from the second line to the one before the
                                                            // last, so a value of one or two lines contributes
                                                            // no middle text.
                                                            for (int iq = 1; iq < tbreturn.Length - 1; iq++)
                                                            {
                                                                var val3 = tbreturn[iq];
                                                                val2 += val3;
                                                                val2 += " ";
                                                            }
                                                            val2 = val2.Trim();

                                                            var val4 = val1 + " " + val2;
                                                            // A label made only of spaces leaves the article
                                                            // label unset.
                                                            if (val4.Trim().Length <= 0)
                                                            {
                                                                break;
                                                            }
                                                            article.libelle = val4;
                                                            break;
                                                        }

                                                        if (modele_fournisseur_en_cours.mfda_intitule == "MAGHO")
                                                        {
                                                            // On the first row of the group the label is the
                                                            // second line of the value, which must exist; on
                                                            // other rows it is the first line.
                                                            if (li == 0)
                                                            {
                                                                var article_maho_test = lineItem.ValueDetection.Text.Split('\n');
                                                                article.libelle = article_maho_test[1];
                                                            }
                                                            else
                                                            {
                                                                article.libelle = lineItem.ValueDetection.Text;
                                                                var vpos = article.libelle.IndexOf("\n");
                                                                if (vpos >= 0)
                                                                {
                                                                    article.libelle = article.libelle.Substring(0, vpos);
                                                                }
                                                            }

                                                            break;
                                                        }

                                                        if (modele_fournisseur_en_cours.mfda_intitule == "ALTADIS")
                                                        {
                                                            // A label containing NUMERO means the value starts
                                                            // with an 8-character reference followed by the
                                                            // label text. The value must be at least 8
                                                            // characters long.
                                                            if (label_en_cours.ToUpperInvariant().Contains("NUMERO"))
                                                            {
                                                                article.reference = lineItem.ValueDetection.Text.Substring(0, 8);
                                                                article.libelle = lineItem.ValueDetection.Text.Substring(8, lineItem.ValueDetection.Text.Length - 8);
                                                            }
                                                            else
                                                            {
                                                                article.libelle = lineItem.ValueDetection.Text;
                                                            }

                                                            break;
                                                        }
                                                        if (modele_fournisseur_en_cours.mfda_intitule == "SUD SERVICE TRAITEUR")
                                                        {
                                                            // On the first row of the group the label is the
                                                            // second line, and a single-line value leaves it
                                                            // unset; other rows use the whole value.
                                                            if (li == 0)
                                                            {
                                                                var article_sud_test = value_en_cours.Split('\n');

                                                                if (article_sud_test == null || article_sud_test.Length <= 1)
                                                                {
                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    article.libelle = article_sud_test[1];
                                                                }

                                                            }
                                                            else
                                                            {
                                                                article.libelle = value_en_cours;
                                                            }

                                                            break;
                                                        }


                                                        // YONG
                                                        if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                                        {
                                                            // The first row of each group is skipped; other rows
                                                            // use the first line of the value.
                                                            if (li == 0)
                                                            {
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                var ystring2 = value_en_cours.Split('\n');
                                                                if (ystring2 == null)
                                                                {
                                                                    break;
                                                                }
                                                                else
                                                                {
                                                                    article.libelle = ystring2[0];
                                                                }
                                                            }

                                                            break;
                                                        }
                                                        //CHOCORUN
                                                        if (modele_fournisseur_en_cours.mfda_intitule == "CHOCORUN")
                                                        {
                                                            // When the last space-separated word is all digits,
                                                            // it is the reference and the words before it become
                                                            // the label; five leading zeros are dropped when
                                                            // present. 'CHOCO NOIR 0000078' gives 'CHOCO NOIR'
                                                            // and '78'. Otherwise the whole value is the label.
                                                            var ch_libelle = value_en_cours.Substring(0, value_en_cours.LastIndexOf(" ") < 0 ? 0 : value_en_cours.LastIndexOf(" "));
                                                            var ch_reference = value_en_cours.Split(' ').Last();
                                                            if (ch_reference.All(char.IsDigit))
                                                            {
                                                                article.libelle = ch_libelle;

                                                                int count = 0;

                                                                for (int i = 0; i < ch_reference.Length; i++)
                                                                {
                                                                    if (ch_reference[i] != '0')
                                                                        break;
                                                                    count++;
                                                                }
                                                                if (count >= 5)
                                                                {
                                                                    ch_reference = ch_reference.Remove(0, 5);
                                                                }
                                                                article.reference = ch_reference;


                                                            }
                                                            else
                                                            {
                                                                article.libelle = value_en_cours;
                                                            }

                                                            break;
                                                        }

                                                        if (modele_fournisseur_en_cours.mfda_intitule == "FRIAND IMPORT")
                                                        {
                                                            // A 13-digit run in the value is the reference, and
                                                            // it is removed, with its leading space, from the
                                                            // label. Without one, the third field can supply a
                                                            // 13-character reference when its label text is
                                                            // empty. Five leading zeros are then dropped, so
                                                            // '0000012345678' becomes '12345678'. A reference
                                                            // must exist by then, because its Length is read.
                                                            var fi_ref = Regex.Match(value_en_cours, @"[0-9]{13}").Value;
                                                            if (!string.IsNullOrEmpty(fi_ref))
                                                            {
                                                                article.reference = fi_ref;
                                                                var fi_lib = value_en_cours.Replace(" " + fi_ref, "");
                                                                article.libelle = fi_lib;
                                                            }
                                                            else
                                                            {
                                                                article.libelle = value_en_cours;

                                                                if (
                                                                    lineItemFields.LineItemExpenseFields[2].LabelDetection != null
                                                                    && lineItemFields.LineItemExpenseFields[2].ValueDetection != null
                                                                    && string.IsNullOrEmpty(lineItemFields.LineItemExpenseFields[2].LabelDetection.Text)
                                                                    && !string.IsNullOrEmpty(lineItemFields.LineItemExpenseFields[2].ValueDetection.Text)
                                                                    && lineItemFields.LineItemExpenseFields[2].ValueDetection.Text.Length == 13
                                                                    )
                                                                {
                                                                    article.reference = lineItemFields.LineItemExpenseFields[2].ValueDetection.Text;
                                                                }

                                                            }
                                                            int count = 0;

                                                            for (int i = 0; i < article.reference.Length; i++)
                                                            {
                                                                if (article.reference[i] != '0')
                                                                    break;
                                                                count++;
                                                            }
                                                            if (count < 5)
                                                            {
                                                                break;
                                                            }
                                                            article.reference = article.reference.Remove(0, 5);
                                                            break;
                                                        }

                                                        if (modele_fournisseur_en_cours.mfda_intitule == "CODISMA")
                                                        {
                                                            // Lines mentioning COLIS or ARTICLE are dropped, and
                                                            // the others are joined with spaces.
                                                            var new_label = value_en_cours.Split('\n');
                                                            string test5 = "";
                                                            for (int ind = 0; ind < new_label.Length; ind++)
                                                            {
                                                                if (!new_label[ind].Contains("COLIS") && !new_label[ind].Contains("ARTICLE"))
                                                                {
                                                                    test5 += new_label[ind];
                                                                    test5 += " ";
                                                                }
                                                            }
                                                            test5 = test5.Trim();
                                                            article.libelle = test5;
                                                            break;
                                                        }

                                                        if (modele_fournisseur_en_cours.mfda_intitule == "PHILIP MORRIS")
                                                        {
                                                            // Line breaks become spaces, so the whole multi-line
                                                            // value forms one label.
                                                            article.libelle = value_en_cours.Replace("\n", " ");
                                                            break;
                                                        }
                                                        if (modele_fournisseur_en_cours.mfda_intitule == "C LABO")
                                                        {
                                                            // The first line is dropped: the label keeps the
                                                            // text from the first line break on, trimmed.
                                                            article.libelle = value_en_cours;
                                                            if (article.libelle.Contains("\n"))
                                                            {
                                                                article.libelle = article.libelle.Substring(article.libelle.IndexOf("\n"), article.libelle.Length - article.libelle.IndexOf("\n")).Trim();
                                                            }
                                                            break;
                                                        }

                                                        // Default rule: the raw text, with original case and
                                                        // accents, is cut at its first line break.
                                                        article.libelle = lineItem.ValueDetection.Text;

                                                        int pos_fin = article.libelle.IndexOf("\n");
                                                        if (pos_fin >= 0)
                                                        {
                                                            // For this title, a leading line starting with 'BON
                                                            // DE LIV' is dropped first. Unless the matched
                                                            // configured label is DESCRIPTION, the text after
                                                            // the next line break becomes the reference, with
                                                            // 'Gencod' and colons removed: 'EAU\nGencod : 12345'
                                                            // gives reference '12345' and label 'EAU'.
                                                            if (modele_fournisseur_en_cours.mfda_intitule == "SODIREL")
                                                            {
                                                                if (article.libelle.ToUpper().StartsWith("BON DE LIV"))
                                                                {
                                                                    pos_fin = article.libelle.IndexOf("\n");
                                                                    article.libelle = article.libelle.Substring(pos_fin + 1, article.libelle.Length - pos_fin - 1);
                                                                    pos_fin = article.libelle.IndexOf("\n");
                                                                }

                                                                if (str_lib_sans_diacritics != "DESCRIPTION")
                                                                {
                                                                    article.reference = article.libelle.Substring(pos_fin, article.libelle.Length - pos_fin).Replace("\n", "");
                                                                    article.reference = article.reference.Replace("Gencod", "").Replace(":", "").Trim();
                                                                }
                                                            }

                                                            article.libelle = article.libelle.Substring(0, pos_fin);
                                                        }
                                                        if (modele_fournisseur_en_cours.mfda_intitule == "CASTEL")
                                                        {
                                                            // Lines made only of digits and spaces are dropped
                                                            // and the rest are joined. The result replaces the
                                                            // label set just above when anything remains.
                                                            var vc = lineItem.ValueDetection.Text.Split('\n');
                                                            var valc = "";
                                                            for (int vi = 0; vi < vc.Length; vi++)
                                                            {
                                                                if (vc[vi].Replace(" ", "").All(char.IsDigit) == false)
                                                                {
                                                                    valc += vc[vi];
                                                                    valc += " ";
                                                                }
                                                            }

                                                            if (!string.IsNullOrEmpty(valc))
                                                            {
                                                                article.libelle = valc.Trim();
                                                            }
                                                        }

                                                        if (modele_fournisseur_en_cours.mfda_intitule == "LE DELICE")
                                                        {
                                                            // This title keeps the full multi-line text, because
                                                            // the acceptance rule after the loop splits it on
                                                            // line breaks to detect a RECAPITULATIF row.
                                                            article.libelle = lineItem.ValueDetection.Text;
                                                            break;
                                                        }
                                                        break;
                                                    }

                                                }
                                            }

                                            // Reference rules run only while the article has no
                                            // reference, for the first configured reference label
                                            // found in the field label. Each branch ends with
                                            // break except where noted.
                                            if (article.reference == null || String.IsNullOrEmpty(article.reference))
                                            {
                                                foreach (string str_ref in modele_fournisseur_en_cours.mfda_ref)
                                                {
                                                    // Configured reference labels are upper-cased and
                                                    // stripped of accents like the field label, and
                                                    // empty ones are skipped.
                                                    string str_ref_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_ref.ToUpperInvariant());
                                                    if (!string.IsNullOrEmpty(str_ref_sans_diacritics) &&
                                                        label_en_cours.Contains(str_ref_sans_diacritics))
                                                    {
                                                        if (modele_fournisseur_en_cours.mfda_intitule == "BRASSERIES DE BOURBON")
                                                        {
                                                            // The value is split on runs of non-digits. The
                                                            // first 13-digit group wins, otherwise the first
                                                            // 10-digit group: 'EAN 1234567890123 LOT 5' gives
                                                            // '1234567890123'.
                                                            string[] tab_ref = Regex.Split(value_en_cours, @"\D+");
                                                            string refe = tab_ref.Where(x => x.Length == 13).FirstOrDefault();
                                                            if (refe == null)
                                                            {
                                                                refe = tab_ref.Where(x => x.Length == 10).FirstOrDefault();
                                                            }

                                                            if (string.IsNullOrEmpty(refe))
                                                            {
                                                                break;
                                                            }
                                                            article.reference = refe;
                                                            break;

                                                        }
                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "INGENICO")
                                                        {
                                                            // The first row of the group is ignored. On other
                                                            // rows the first word is the reference and the
                                                            // remaining words form the label.
                                                            if (li <= 0)
                                                            {
                                                                break;
                                                            }
                                                            string[] value_ingenico_table = Regex.Split(value_en_cours, " ");

                                                            if (value_ingenico_table == null || value_ingenico_table.Length == 0)
                                                            {
                                                                break;
                                                            }

                                                            article.reference = value_ingenico_table[0];
                                                            article.libelle = string.Join(" ", value_en_cours.Split(' ').Skip(1));
                                                            break;
                                                        }
                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "JB DISTRI")
                                                        {
                                                            // Stars and spaces are removed, so '12 34*' gives
                                                            // '1234'.
                                                            value_en_cours = value_en_cours.Replace("*", "");
                                                            value_en_cours = value_en_cours.Replace(" ", "");
                                                            article.reference = value_en_cours;
                                                            break;
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "MAORUN")
                                                        {
                                                            // The value is split on '-', or on '.' when there is
                                                            // no dash. It must give at least two parts, because
                                                            // both are read.
                                                            value_en_cours = value_en_cours.Replace("\n", " ");
                                                            string[] maorun_list = value_en_cours.Split('-');
                                                            if (maorun_list == null || maorun_list.Length <= 1)
                                                            {
                                                                maorun_list = value_en_cours.Split('.');
                                                            }
                                                            article.reference = maorun_list[0];
                                                            article.libelle = maorun_list[1];
                                                            break;
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "ALTADIS")
                                                        {
                                                            // The first word of the value is the reference.
                                                            string[] altadis_list = value_en_cours.Split(' ');
                                                            if (altadis_list == null || altadis_list.Length == 0)
                                                            {
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                article.reference = altadis_list[0];
                                                            }
                                                            break;
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "SRPP")
                                                        {
                                                            // The reference is the whole value, and the label
                                                            // comes from the row's second field in its raw form.
                                                            article.reference = value_en_cours;
                                                            article.libelle = lineItemFields.LineItemExpenseFields[1].ValueDetection.Text;
                                                            break;
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "SUPERCASH")
                                                        {
                                                            // continue moves on to the next configured reference
                                                            // label, so no reference is taken from this field
                                                            // once a label is known. The reference is read only
                                                            // from fields that come before the label field.
                                                            if (!string.IsNullOrEmpty(article.libelle))
                                                            {
                                                                continue;
                                                            }
                                                            else
                                                            {
                                                                article.reference = value_en_cours.Replace(" ", "");
                                                                break;
                                                            }
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "SUD SERVICE TRAITEUR")
                                                        {
                                                            // On the first row of the group the reference is the
                                                            // second line, when there is one; other rows use the
                                                            // whole value.
                                                            if (li == 0)
                                                            {
                                                                string[] value_sudservice_table = value_en_cours.Split('\n');
                                                                if (value_sudservice_table == null || value_sudservice_table.Length <= 1)
                                                                {
                                                                    break;
                                                                }
                                                                article.reference = value_sudservice_table[1];
                                                            }
                                                            else
                                                            {
                                                                article.reference = value_en_cours;
                                                            }
                                                            break;
                                                        }
                                                        // YONG
                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                                        {
                                                            // The first row of each group gives no reference.
                                                            if (li == 0)
                                                            {
                                                                break;
                                                            }
                                                            else
                                                            {

                                                                article.reference = value_en_cours;
                                                            }
                                                            break;
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "REU")
                                                        {
                                                            // Same rule as above: the reference is read only
                                                            // while no label is known, and a fixed tag is put in
                                                            // front of it.
                                                            if (!string.IsNullOrEmpty(article.libelle))
                                                            {
                                                                continue;
                                                            }
                                                            else
                                                            {
                                                                article.reference = "REU_" + value_en_cours.Replace(" ", "");
                                                                break;
                                                            }
                                                        }
                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "ADELIS")
                                                        {
                                                            // Same rule again, with a different fixed tag.
                                                            if (!string.IsNullOrEmpty(article.libelle))
                                                            {
                                                                continue;
                                                            }
                                                            else
                                                            {
                                                                article.reference = "ADE_" + value_en_cours.Replace(" ", "");
                                                                break;
                                                            }
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "C LABO")
                                                        {
                                                            // A value mentioning date or commande carries the
                                                            // reference on its second line; other values are
                                                            // used whole, trimmed.
                                                            if (value_en_cours.ToLower().Contains("date") || value_en_cours.ToLower().Contains("commande"))
                                                            {
                                                                string[] tbref = value_en_cours.Split('\n');
                                                                if (tbref.Length > 1)
                                                                {
                                                                    article.reference = tbref[1].Trim();
                                                                    break;
                                                                }
                                                                article.reference = value_en_cours.Trim();
                                                                break;

                                                            }

                                                            article.reference = value_en_cours.Trim();
                                                            break;
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "SODIREL" && str_ref_sans_diacritics == "CODE")
                                                        {
                                                            // Applies only when the matched configured label is
                                                            // CODE: the second line is the reference when there
                                                            // is one.
                                                            string[] tbref = value_en_cours.Split('\n');
                                                            if (tbref.Length > 1)
                                                            {
                                                                article.reference = tbref[1].Trim();
                                                                break;
                                                            }
                                                            article.reference = value_en_cours.Trim();
                                                            break;
                                                        }

                                                        else if (modele_fournisseur_en_cours.mfda_intitule == "POINT CHR")
                                                        {
                                                            // A value longer than 13 characters that contains a
                                                            // space keeps its second word; shorter values lose
                                                            // their spaces. '12 3456789012345' gives
                                                            // '3456789012345'.
                                                            if (value_en_cours.Length > 13 && value_en_cours.Contains(" "))
                                                            {
                                                                string[] tbref = value_en_cours.Split(' ');
                                                                if (tbref.Length > 1)
                                                                {
                                                                    article.reference = tbref[1].Trim();
                                                                    break;
                                                                }
                                                                article.reference = value_en_cours.Trim();
                                                                break;
                                                            }
                                                            else
                                                            {
                                                                article.reference = value_en_cours.Replace(" ", "");
                                                            }

                                                            break;
                                                        }
                                                        else
                                                        {
                                                            // Default rule: the value without spaces. For one
                                                            // title, a value longer than 13 characters keeps its
                                                            // last 13 characters, spaces included: 'REF
                                                            // 1234567890123' gives '1234567890123'.
                                                            article.reference = value_en_cours.Replace(" ", "");
                                                            if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE" && value_en_cours.Length > 13)
                                                            {
                                                                article.reference = value_en_cours.Substring(value_en_cours.Length - 13, 13);
                                                            }
                                                            break;
                                                        }
                                                    }
                                                }
                                            }

                                            // The quantity is set once per article: only while it
                                            // is still 0, and from the first configured quantity
                                            // label found in the field label.
                                            foreach (string str_qte in modele_fournisseur_en_cours.mfda_qte)
                                            {
                                                string str_qte_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_qte.ToUpperInvariant());
                                                if (article.quantite == 0 && !string.IsNullOrEmpty(str_qte_sans_diacritics) && label_en_cours.Contains(str_qte_sans_diacritics))
                                                {
                                                    string qte_std = value_en_cours;
                                                    if (string.IsNullOrEmpty(qte_std))
                                                    {
                                                        break;
                                                    }
                                                    // Quantities go through ConvertToQuantite, which
                                                    // applies the current title's rules.
                                                    article.quantite = ConvertToQuantite(qte_std);
                                                    break;
                                                }
                                            }

                                            // HT is reassigned by every field whose label matches,
                                            // so the last matching field of the row wins.
                                            foreach (string str_ht in modele_fournisseur_en_cours.mfda_ht)
                                            {
                                                string str_ht_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_ht.ToUpperInvariant());
                                                // Writes the match test to the console for tracing.
                                                Console.WriteLine(!string.IsNullOrEmpty(str_ht_sans_diacritics) && label_en_cours.Contains(str_ht_sans_diacritics));
                                                if (!string.IsNullOrEmpty(str_ht_sans_diacritics) && label_en_cours.Contains(str_ht_sans_diacritics))
                                                {
                                                    string mht_value_en_cours = value_en_cours;

                                                    if (modele_fournisseur_en_cours.mfda_intitule.Contains("BRASSERIES DE BOURBON"))
                                                    {
                                                        // For this title, an exact 'Montant Net' label holds
                                                        // the amount as it is. Other matching labels hold
                                                        // several numbers: with two words the first is
                                                        // taken, with three the middle one, and otherwise
                                                        // none. '2 12,50 25,00' gives '12,50'.
                                                        if (lineItem.LabelDetection.Text == "Montant Net\nHT" || lineItem.LabelDetection.Text == "Montant Net")
                                                        {
                                                            mht_value_en_cours = lineItem.ValueDetection.Text;
                                                        }
                                                        else
                                                        {
                                                            string[] mht_bourbon = lineItem.ValueDetection.Text.Split(' ');
                                                            if (mht_bourbon.Length == 2)
                                                            {
                                                                mht_value_en_cours = mht_bourbon[0];
                                                            }
                                                            else if (mht_bourbon.Length == 3)
                                                            {
                                                                mht_value_en_cours = mht_bourbon[1];
                                                            }
                                                            else
                                                            {
                                                                mht_value_en_cours = "";
                                                            }
                                                        }
                                                    }

                                                    if (modele_fournisseur_en_cours.mfda_intitule.Contains("FACABURA"))
                                                    {
                                                        // For this title, columns labelled PU or P.U are
                                                        // skipped.
                                                        if (label_en_cours.ToUpper().Contains("PU") || label_en_cours.ToUpper().Contains("P.U"))
                                                        {
                                                            mht_value_en_cours = "";
                                                        }
                                                    }

                                                    if (string.IsNullOrEmpty(mht_value_en_cours))
                                                    {
                                                        break;
                                                    }
                                                    article.montant_ht = ConvertToMontant(mht_value_en_cours);

                                                    break;
                                                }
                                            }

                                            foreach (string str_ttc in modele_fournisseur_en_cours.mfda_ttc)
                                            {
                                                string str_ttc_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_ttc.ToUpperInvariant());
                                                if (!string.IsNullOrEmpty(str_ttc_sans_diacritics) && label_en_cours.Contains(str_ttc_sans_diacritics))
                                                {
                                                    // TTC is converted with ConvertToQuantite rather
                                                    // than ConvertToMontant, so the quantity parsing
                                                    // rules apply to it. For one title only the first
                                                    // line is used, and only while the quantity is still
                                                    // 0 and the value does not contain BOULANGERIE.
                                                    string mttc_value_en_cours = "";
                                                    if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                                    {
                                                        if (article.quantite == 0 && !value_en_cours.Contains("BOULANGERIE"))
                                                        {
                                                            mttc_value_en_cours = value_en_cours.Split('\n')[0];
                                                        }
                                                    }
                                                    else
                                                    {
                                                        mttc_value_en_cours = value_en_cours;
                                                    }

                                                    if (string.IsNullOrEmpty(mttc_value_en_cours))
                                                    {
                                                        break;
                                                    }

                                                    article.montant_ttc = ConvertToQuantite(mttc_value_en_cours);

                                                    break;
                                                }
                                            }

                                            foreach (string str_tva in modele_fournisseur_en_cours.mfda_tva)
                                            {
                                                // TVA and eco-tax follow the HT pattern: the first
                                                // matching configured label per field, and the last
                                                // matching field of the row wins.
                                                string str_tva_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_tva.ToUpperInvariant());
                                                if (!string.IsNullOrEmpty(str_tva_sans_diacritics) && label_en_cours.Contains(str_tva_sans_diacritics))
                                                {
                                                    string mttc_value_en_cours = value_en_cours;
                                                    if (string.IsNullOrEmpty(mttc_value_en_cours))
                                                    {
                                                        break;
                                                    }

                                                    article.montant_tva = ConvertToMontant(mttc_value_en_cours);
                                                    break;
                                                }
                                            }
                                            foreach (string str_eco in modele_fournisseur_en_cours.mfda_eco)
                                            {
                                                var str_eco_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_eco.ToUpperInvariant());
                                                if (!string.IsNullOrEmpty(str_eco_sans_diacritics) && label_en_cours.Contains(str_eco_sans_diacritics))
                                                {
                                                    var str_eco_value_en_cours = value_en_cours;
                                                    if (string.IsNullOrEmpty(str_eco_value_en_cours))
                                                    {
                                                        break;
                                                    }

                                                    // Eco-tax is read like TVA. For one title it is
                                                    // later subtracted from HT, and for another it is
                                                    // added back to HT when the article is saved.
                                                    article.montant_eco = ConvertToMontant(str_eco_value_en_cours);
                                                    break;
                                                }

                                            }
                                        }
                                    }
                                }
                            }
                            // fin traitement colonnes de la ligne article

                            if (modele_fournisseur_en_cours.mfda_intitule == "BRASSERIES DE BOURBON")
                            {
                                // Completion rule for this title. If the last kept article still
                                // has no reference, a row with no quantity, HT or eco-tax only
                                // gives its reference to that article, and any other row is added.
                                // Otherwise only rows with non-zero HT are kept, and a positive
                                // eco-tax is subtracted from HT: HT 100 with eco-tax 2 is stored
                                // as 98.
                                if (liste_articles.Count > 0 && string.IsNullOrEmpty(liste_articles[id - 1].reference))
                                {
                                    if (article.montant_ht == 0 && article.quantite == 0 && article.montant_eco == 0)
                                    {
                                        if (string.IsNullOrEmpty(liste_articles[id - 1].reference))
                                        {
                                            liste_articles[id - 1].reference = article.reference;
                                        }
                                    }
                                    else
                                    {
                                        liste_articles.Add(article);
                                        id++;
                                    }
                                }
                                else if (article.montant_ht != 0)
                                {
                                    if (article.montant_eco > 0)
                                    {
                                        article.montant_ht -= article.montant_eco;

                                    }
                                    liste_articles.Add(article);
                                    id++;
                                }
                            }
                            else if (modele_fournisseur_en_cours.mfda_intitule == "PROMOCASH")
                            {
                                // The row is kept only when it has a reference that is not the
                                // same fixed text as the model title.
                                if (!string.IsNullOrEmpty(article.reference) && article.reference != "PROMOCASH")
                                {
                                    liste_articles.Add(article);
                                    id++;
                                }
                            }
                            else if (modele_fournisseur_en_cours.mfda_intitule == "LE DELICE")
                            {
                                // A row whose label contains RECAPITULATIF ends the group: break
                                // leaves the row loop, so the rows after it in that group are
                                // ignored. Other rows are kept when they have a non-zero quantity,
                                // a label, and a reference or a label without BL.
                                if (!string.IsNullOrEmpty(article.libelle))
                                {
                                    var libsp = article.libelle.Split('\n');
                                    bool ifrecap = false;
                                    for (int v = 0; v < libsp.Length; v++)
                                    {
                                        if (libsp[v].Contains("RECAPITULATIF"))
                                        {
                                            ifrecap = true;
                                            break;
                                        }
                                    }
                                    if (ifrecap)
                                    {
                                        break;
                                    }
                                }

                                if (article.quantite != 0 && !string.IsNullOrEmpty(article.libelle) &&
                                    ((!string.IsNullOrEmpty(article.reference) && !article.reference.Contains("BL")) || (!string.IsNullOrEmpty(article.libelle) && !article.libelle.Contains("BL"))))
                                {
                                    liste_articles.Add(article);
                                    id++;
                                }
                            }
                            // récuperation des ligne sans quantité (pour Codisma car quantité est sur la meme ligne du libellé)
                            else if (modele_fournisseur_en_cours.mfda_intitule == "CODISMA")
                            {
                                if (!String.IsNullOrEmpty(article.reference))
                                {
                                    liste_articles.Add(article);
                                    id++;
                                }
                            }

                            else if (modele_fournisseur_en_cours.mfda_intitule == "ALTADIS" || modele_fournisseur_en_cours.mfda_intitule == "SUPERCASH" || modele_fournisseur_en_cours.mfda_intitule == "MAORUN" || modele_fournisseur_en_cours.mfda_intitule == "PHILIP MORRIS")
                            {
                                // These titles keep any row that has a reference, even one without
                                // a quantity.
                                if (!String.IsNullOrEmpty(article.reference))
                                {
                                    liste_articles.Add(article);
                                    id++;
                                }
                            }

                            else
                            {
                                if (mess_test)
                                {
                                    MessageBox.Show("t22 article..." + article.libelle + " qte= " + article.quantite.ToString() + " ht = " + article.montant_ht);
                                }

                                // Default acceptance: a row is kept only when its quantity is
                                // non-zero.
                                if (article.quantite != 0)
                                {
                                    liste_articles.Add(article);
                                    id++;
                                }
                            }

                        }
                    }
                }

                // The summary is written before the limits below are applied, so it shows the
                // values as read.
                sb.AppendLine("Informations de la facture:");
                sb.AppendLine();
                sb.AppendLine("Fournisseur: " + FournisseurLibelle);
                sb.AppendLine("Date: " + FactureDate);
                sb.AppendLine("ID: " + FactureID);
                sb.AppendLine($"Total TTC: {FactureTotal_TTC}");
                sb.AppendLine($"Total HT: {FactureTotal_HT}");
                sb.AppendLine($"Total TVA: {FactureTotal_TVA}");

                // Totals above these limits are set to 0. ExtraireDoc then rebuilds a zero HT or
                // TVA from the other two totals when it can.
                if (FactureTotal_TVA > 9000)
                {
                    FactureTotal_TVA = 0;
                }

                if (FactureTotal_TTC > 900000)
                {
                    FactureTotal_TTC = 0;
                }
                if (FactureTotal_HT > 900000)
                {
                    FactureTotal_HT = 0;
                }

                // Removes the temp copy made at the start.
                for (int i = 0; i < liste_fichiers_a_supp.Count; i++)
                {
                    var ficher_supp = liste_fichiers_a_supp[i];
                    if (File.Exists(ficher_supp))
                    {
                        File.Delete(ficher_supp);
                    }
                }

                if (mess_test)
                {
                    string titre_mess = "Extraction liste article : ";
                    titre_mess += liste_articles.Count;
                    MessageBox.Show(titre_mess);
                }
                // A result is published only when at least one article was kept. The page count
                // sent is the one counted from the rendered images.
                if (liste_articles.Count > 0)
                {
                    ExtraireDoc();
                    EnvoyerInfoServeurBralezo.EnvoyerInfos(Convert.ToInt16(Params.Soc_id), Convert.ToByte(Params.Util_id), Params.Util_login, Convert.ToByte(Params.Num_poste), dco_type, dco_nb_pages);
                }
            }
            catch (Exception ex)
            {
                // On any error the busy flag is cleared and the error is logged; no result is
                // published.
                ProgrammeEnCours = false;
                BraleZo.RecupErreur.ClassErreur.Erreur(st_err + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
            }
            finally
            {
                // Restores the cursor whatever the outcome.
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Invoice extraction that splits the PDF into one-page files with iTextSharp and runs a
        /// separate Textract expense job for each page. Each page's expense documents go through
        /// the same vendor, summary and line-item rules, with num_page, the page index, gating the
        /// date and number instead of the document index. The summary is written once after all
        /// pages, and an inner finally deletes the temp copy and page files, including when a page
        /// returns early.
        /// </summary>
        async Task ExtractionFactureAWS_Bis()
        {
            string st_err = "";
            try
            {
                ProgrammeEnCours = true;     // pour ne pas relancer ce programme
                liste_articles = new List<Article>();
                modele_fournisseur_en_cours = null;
                FournisseurLibelle = string.Empty;
                FactureTotal_TTC = 0;
                string s3Bucket = "bralezo-bucket";
                string localFile = CheminFacture;
                string tempDirectory = System.IO.Path.GetTempPath();
                // Page files are named after the source file with _page_ and a 1-based number, in
                // the temp folder; for example facture.pdf gives facture_page_1.pdf.
                string temp_path_page = System.IO.Path.Combine(tempDirectory, Path.GetFileNameWithoutExtension(localFile) + "_page_");
                string temp_extension_page = ".pdf";
                string dco_type = "F";            // facture
                short dco_nb_pages = 0;
                List<string> liste_fichiers_a_supp = new List<string>();

                string tempFilePath = "temp_" + Path.GetFileNameWithoutExtension(localFile);
                string filePath = Path.Combine(Path.GetTempPath(), tempFilePath);
                File.Copy(localFile, filePath, true);   // le copier sur le repertoire temporaire pour éviter d'avoir un conflit avec le fichier (déjà ouvert) si l'utilisateur edit/memorise le document
                liste_fichiers_a_supp.Add(filePath);


                using (iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(filePath))
                {
                    // Here the page count comes from the PDF reader, not from rendering.
                    dco_nb_pages = (short)(reader.NumberOfPages);
                    for (int i = 0; i < dco_nb_pages; i++)
                    {
                        string temp_path = temp_path_page + (i + 1) + temp_extension_page;
                        // Each page is copied into its own document, sized with the page's
                        // rotation. PdfCopy imports the page unchanged, and closing the document
                        // finishes the file before the stream is disposed.
                        using (iTextSharp.text.Document document = new iTextSharp.text.Document(reader.GetPageSizeWithRotation(i + 1)))
                        {
                            using (FileStream fileStream = new FileStream(temp_path, FileMode.Create))
                            {
                                PdfCopy pdfCopy = new PdfCopy(document, fileStream);
                                document.Open();
                                PdfImportedPage importedPage = pdfCopy.GetImportedPage(reader, i + 1);
                                pdfCopy.AddPage(importedPage);
                                document.Close();
                            }
                        }
                        liste_fichiers_a_supp.Add(temp_path);
                        // The console message uses the 0-based index, while the file name uses i +
                        // 1.
                        System.Console.WriteLine($"Page {i} exportée vers {temp_path}");
                    }
                }

                try
                {
                    // One upload and one Textract job per page file, each with its own pair of
                    // clients. A missing page file cancels the whole run.
                    for (int num_page = 0; num_page < dco_nb_pages; num_page++)
                    {
                        string temp_path = temp_path_page + (num_page + 1) + temp_extension_page;
                        if (!System.IO.File.Exists(temp_path))
                        {
                            MessageBox.Show("Erreur", "Impossible de trouver le fichier '" + temp_path + "'. Opération annulée");
                            return;
                        }

                        using (var textractClient = new Amazon.Textract.AmazonTextractClient(Amazon.RegionEndpoint.USEast1))
                        using (var s3Client = new AmazonS3Client(Amazon.RegionEndpoint.USEast1))
                        {
                            System.Console.WriteLine($"Upload du fichier {temp_path} vers le bucket {s3Bucket}");
                            var putRequest = new PutObjectRequest
                            {
                                BucketName = s3Bucket,
                                FilePath = temp_path,
                                Key = Path.GetFileName(temp_path)
                            };
                            // The key is the page file name, so each page is a separate S3 object,
                            // deleted after its job succeeds.
                            await s3Client.PutObjectAsync(putRequest);

                            System.Console.WriteLine($"Début du job de detection");
                            var analyzeExpenseRequest = new Amazon.Textract.Model.StartExpenseAnalysisRequest
                            {
                                DocumentLocation = new Amazon.Textract.Model.DocumentLocation { S3Object = new Amazon.Textract.Model.S3Object { Bucket = s3Bucket, Name = putRequest.Key } }
                            };
                            var startExpenseAnalysisResponse = await textractClient.StartExpenseAnalysisAsync(analyzeExpenseRequest);
                            System.Console.WriteLine($"Job ID: {startExpenseAnalysisResponse.JobId}");


                            var getDetectionRequest = new Amazon.Textract.Model.GetExpenseAnalysisRequest
                            {
                                JobId = startExpenseAnalysisResponse.JobId
                            };

                            Amazon.Textract.Model.GetExpenseAnalysisResponse getDetectionResponse;
                            // Same blocking one-second poll as in the single-job method.
                            do
                            {
                                System.Threading.Thread.Sleep(1000);
                                getDetectionResponse = await textractClient.GetExpenseAnalysisAsync(getDetectionRequest);
                            } while (getDetectionResponse.JobStatus == Amazon.Textract.JobStatus.IN_PROGRESS);

                            System.Console.WriteLine("Job terminé");

                            if (getDetectionResponse.JobStatus == Amazon.Textract.JobStatus.SUCCEEDED)
                            {
                                System.Console.WriteLine($"Suppression du fichier {temp_path} du bucket {s3Bucket}");
                                var deleteRequest = new DeleteObjectRequest
                                {
                                    BucketName = s3Bucket,
                                    Key = Path.GetFileName(temp_path)
                                };
                                await s3Client.DeleteObjectAsync(deleteRequest);
                                System.Console.WriteLine($"Suppression du fichier effectuée avec succès");
                            }
                            else
                            {
                                System.Console.WriteLine($"Message d'erreur du job: {getDetectionResponse.StatusMessage}");
                                // A failed page job ends the run; the inner finally still deletes
                                // the local temp files.
                                return;
                            }
                            response = getDetectionResponse.ExpenseDocuments;


                            if (response == null || response.Count <= 0)
                            {
                                MessageBox.Show("Erreur", "Erreur lors de la récupération des éléments de la facture.");
                                return;
                            }
                            int id = 0;
                            // pg indexes only the expense documents of this page; page-level rules
                            // use num_page instead.
                            for (int pg = 0; pg < response.Count; pg++)
                            {
                                Amazon.Textract.Model.ExpenseDocument doc = response[pg];
                                var expenses = doc.SummaryFields;


                                // The vendor and model found on the first page are kept for all
                                // later pages, because FournisseurLibelle and
                                // modele_fournisseur_en_cours are only filled while empty.
                                if (string.IsNullOrEmpty(FournisseurLibelle))
                                {
                                    FournisseurLibelle = expenses.Where(x => x.Type.Text == "VENDOR_NAME").FirstOrDefault()?.ValueDetection.Text;
                                    if (!string.IsNullOrEmpty(FournisseurLibelle))
                                    {
                                        FournisseurLibelle = FournisseurLibelle.Replace("\n", " ");
                                    }
                                }
                                if (!string.IsNullOrEmpty(FournisseurLibelle) && modele_fournisseur_en_cours == null)
                                {
                                    string vendorNameWithoutDiacritics = FournisseurLibelle.ToUpperInvariant();
                                    vendorNameWithoutDiacritics = Utils.StringUtils.RemoveDiacritics(vendorNameWithoutDiacritics);

                                    bool trouve = false;

                                    // ------------------------------------------------------------------
                                    // 1️⃣ Comparaison exacte sur les libellés déclarés
                                    // ------------------------------------------------------------------
                                    for (int i = 0; i < Params.liste_modele_fournisseur_attente.Count && !trouve; i++)
                                    {
                                        Modele_fournisseur_doc_attente modele =
                                            Params.liste_modele_fournisseur_attente[i];

                                        foreach (string libelle in modele.mfda_libelle)
                                        {
                                            string libelle_upper =
                                                Utils.StringUtils.RemoveDiacritics(libelle.ToUpperInvariant());

                                            if (vendorNameWithoutDiacritics == libelle_upper)
                                            {
                                                trouve = true;
                                                modele_fournisseur_en_cours = modele;
                                                break;   // on sort du foreach fournisseurs
                                            }
                                        }
                                    }

                                    // ------------------------------------------------------------------
                                    // 2️⃣ Comparaison StartsWith
                                    // ------------------------------------------------------------------
                                    if (!trouve)
                                    {
                                        for (int i = 0; i < Params.liste_modele_fournisseur_attente.Count && !trouve; i++)
                                        {
                                            Modele_fournisseur_doc_attente modele =
                                                Params.liste_modele_fournisseur_attente[i];

                                            foreach (string libelle in modele.mfda_libelle)
                                            {
                                                string libelle_upper =
                                                    Utils.StringUtils.RemoveDiacritics(libelle.ToUpperInvariant());

                                                if (vendorNameWithoutDiacritics.StartsWith(libelle_upper))
                                                {
                                                    trouve = true;
                                                    modele_fournisseur_en_cours = modele;
                                                    break;
                                                }
                                            }
                                        }
                                    }

                                    // ------------------------------------------------------------------
                                    // 3️⃣ Comparaison Contains
                                    // ------------------------------------------------------------------
                                    if (!trouve)
                                    {
                                        for (int i = 0; i < Params.liste_modele_fournisseur_attente.Count && !trouve; i++)
                                        {
                                            Modele_fournisseur_doc_attente modele =
                                                Params.liste_modele_fournisseur_attente[i];

                                            foreach (string libelle in modele.mfda_libelle)
                                            {
                                                string libelle_upper =
                                                    Utils.StringUtils.RemoveDiacritics(libelle.ToUpperInvariant());

                                                if (vendorNameWithoutDiacritics.Contains(libelle_upper))
                                                {
                                                    modele_fournisseur_en_cours = modele;
                                                    trouve = true;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Same model prompt as in the single-job method. A cancelled
                                // choice clears the busy flag, and the inner finally removes the
                                // temp files before the method returns.
                                if (modele_fournisseur_en_cours == null)
                                {
                                    string vendorNameStr = "";
                                    if (FournisseurLibelle != null)
                                    {
                                        vendorNameStr = FournisseurLibelle.ToString();
                                    }
                                    if (MessageBox.Show($"Aucun modèle n'a été trouvé pour : {vendorNameStr}." +
                                        $"\nMerci d'en sélectionner ou en créer un.",
                                        "Information",
                                        MessageBoxButtons.OK) == DialogResult.OK)
                                    {
                                        FormChoixModel FormChoixModele = new FormChoixModel(FournisseurLibelle, doc);
                                        FormChoixModele.ShowDialog();
                                        if (FormChoixModele.Modele_selectionne != null)
                                        {
                                            modele_fournisseur_en_cours = FormChoixModele.Modele_selectionne;
                                        }
                                        else
                                        {
                                            QuitterExtraction();
                                            return;
                                        }
                                    }
                                    else
                                    {
                                        QuitterExtraction();
                                        return;
                                    }
                                }

                                // Date and number come from the first page file. Every expense
                                // document of that page resets and looks them up again, since the
                                // test uses num_page, so the last document of that page decides.
                                if (num_page == 0)
                                {
                                    string date_fac_type = modele_fournisseur_en_cours.mfda_date_fac_type;
                                    string date_fac_label = modele_fournisseur_en_cours.mfda_date_fac_label.ToUpperInvariant();
                                    FactureDate = null;
                                    if (!string.IsNullOrEmpty(date_fac_label))
                                    {
                                        FactureDate = expenses.Where
                                            (x =>
                                            x.LabelDetection != null &&
                                            !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                            x.LabelDetection.Text.ToUpperInvariant().Contains(date_fac_label))
                                        .FirstOrDefault()?.ValueDetection.Text;
                                    }
                                    if (string.IsNullOrEmpty(FactureDate) && !string.IsNullOrEmpty(date_fac_type))
                                    {
                                        FactureDate = expenses.Where(x => x.Type != null && !string.IsNullOrEmpty(x.Type.Text) && x.Type.Text.Contains(date_fac_type))
                                        .FirstOrDefault()?.ValueDetection.Text;
                                    }

                                    if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                                    {
                                        if (!string.IsNullOrEmpty(date_fac_label))
                                        {
                                            FactureDate = expenses.Where
                                            (x =>
                                            x.LabelDetection != null &&
                                            !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                            x.LabelDetection.Text.ToUpperInvariant() == date_fac_label)
                                            .FirstOrDefault()?.ValueDetection.Text;
                                        }
                                        else
                                        {
                                            FactureDate = null;
                                        }
                                    }

                                    // Fallback scan for a dd/MM/yyyy value that is not in the
                                    // future, over this document's summary fields.
                                    if (string.IsNullOrEmpty(FactureDate))
                                    {
                                        string[] date_format = { "dd/MM/yyyy" };
                                        for (int i = 0; i < expenses.Count; i++)
                                        {
                                            string str = expenses[i].ValueDetection.Text;
                                            if (!string.IsNullOrEmpty(str) &&
                                                DateTime.TryParseExact(str, date_format, null, DateTimeStyles.None, out DateTime dt))
                                            {
                                                if (DateTime.Compare(dt, DateTime.Today) <= 0)
                                                {
                                                    FactureDate = dt.ToString("dd/MM/yyyy");
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                }

                                // Per-title date clean-up, the same as in the single-job method;
                                // it runs for every document of every page.
                                if (modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("GLACIÈRES DE LA RÉUNION")
                                    || modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("INGENICO"))
                                {
                                    if (!string.IsNullOrEmpty(FactureDate))
                                    {
                                        FactureDate = DateTime.Parse(FactureDate).ToString("dd/MM/yyyy");
                                    }
                                }
                                else if (modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("CHAN_OU_TEUNG"))
                                {
                                    var sp = FactureDate.Split(' ');
                                    FactureDate = sp[0];
                                }

                                // Dates that are not already dd/MM/yyyy are reparsed with the
                                // current culture, and a failure ends the page loop in the inner
                                // catch.
                                if (!string.IsNullOrEmpty(FactureDate))
                                {
                                    string[] date_formats = { "dd/MM/yyyy" };
                                    if (!DateTime.TryParseExact(FactureDate, date_formats, System.Globalization.CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime resultd))
                                    {
                                        FactureDate = DateTime.Parse(FactureDate).ToString("dd/MM/yyyy");
                                    }

                                }



                                if (num_page == 0)
                                {
                                    string num_fac_type = modele_fournisseur_en_cours.mfda_num_fac_type;
                                    string num_fac_label = modele_fournisseur_en_cours.mfda_num_fac_label.ToUpperInvariant();
                                    FactureID = null;
                                    if (!string.IsNullOrEmpty(num_fac_label))
                                    {
                                        FactureID = expenses.Where(
                                            x =>
                                            x.LabelDetection != null &&
                                            !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                            x.LabelDetection.Text.ToUpperInvariant().Contains(num_fac_label)
                                            ).FirstOrDefault()?.ValueDetection.Text;
                                    }
                                    if (string.IsNullOrEmpty(FactureID) && !string.IsNullOrEmpty(num_fac_type))
                                    {
                                        FactureID = expenses.Where(x => x.Type != null && !string.IsNullOrEmpty(x.Type.Text) && x.Type.Text.Contains(num_fac_type)).FirstOrDefault()?.ValueDetection.Text;
                                    }

                                    if (modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("GLACIÈRES DE LA RÉUNION"))
                                    {
                                        if (!string.IsNullOrEmpty(FactureID))
                                        {
                                            FactureID = FactureID.Replace(":", "");
                                        }
                                    }
                                    else if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                                    {
                                        // As in the single-job path, this title keeps the second
                                        // word of the number and needs a number to have been
                                        // found.
                                        var sp = FactureID.Split(' ');
                                        if (sp.Length > 1)
                                        {
                                            FactureID = sp[1];
                                        }
                                        else
                                        {
                                            FactureID = sp[0];
                                        }
                                    }
                                }

                                // Totals use the same lookups and clean-ups as in the single-job
                                // method and keep the first non-zero value found over all pages.
                                if (FactureTotal_HT == 0)
                                {
                                    string ht_fac_type = modele_fournisseur_en_cours.mfda_total_ht_type;
                                    string ht_fac_label = modele_fournisseur_en_cours.mfda_total_ht_label.ToUpperInvariant();
                                    string ht_str = "";
                                    if (!string.IsNullOrEmpty(ht_fac_label))
                                    {
                                        ht_str = expenses.Where(
                                            x =>
                                            x.LabelDetection != null &&
                                            !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                            Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains(ht_fac_label)
                                            ).FirstOrDefault()?.ValueDetection.Text;
                                    }

                                    // For this title the MONTANT HT summary field overrides the
                                    // configured label, as in the single-job path.
                                    if (modele_fournisseur_en_cours.mfda_intitule == "PHOENIX")
                                    {
                                        var ttc_temp = expenses.Where(
                                            x =>
                                            x.LabelDetection != null &&
                                            !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                            Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains("MONTANT HT")
                                            ).FirstOrDefault()?.ValueDetection.Text;
                                        if (ttc_temp != null)
                                        {
                                            if (ttc_temp.Trim().Length > 0)
                                            {
                                                ht_str = ttc_temp;
                                            }
                                        }
                                    }
                                    if (!string.IsNullOrEmpty(ht_str))
                                    {
                                        if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                                        {
                                            ht_str = Regex.Match(ht_str, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                                        {
                                            ht_str = Regex.Match(ht_str, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                                        {
                                            ht_str = ht_str.Replace(" EUR", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "Glacières de la Réunion")
                                        {
                                            ht_str = ht_str.Replace(" €", "");
                                        }
                                        FactureTotal_HT = ConvertToMontant(ht_str);

                                        // modif pour CHANE HIVE
                                        if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                                        {
                                            var ht_label2 = "TAXE SODA";
                                            string ht_val2 = "";
                                            ht_val2 = expenses.Where(
                                                   x =>
                                                   x.LabelDetection != null &&
                                                   !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                                   Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains(ht_label2)
                                                   ).FirstOrDefault()?.ValueDetection.Text;
                                            if (!string.IsNullOrEmpty(ht_val2))
                                            {
                                                ht_val2 = ht_val2.Replace(" EUR", "");
                                                FactureTotal_HT = FactureTotal_HT + ConvertToMontant(ht_val2);
                                            }
                                        }

                                    }
                                }

                                // TTC lookup with the same label, type and per-title clean-up
                                // order as in the single-job path.
                                if (FactureTotal_TTC == 0)
                                {
                                    string ttc_fac_type = modele_fournisseur_en_cours.mfda_total_ttc_type;
                                    string ttc_fac_label = modele_fournisseur_en_cours.mfda_total_ttc_label.ToUpperInvariant();
                                    string ttc_str = "";
                                    if (!string.IsNullOrEmpty(ttc_fac_label))
                                    {
                                        ttc_str = expenses.Where(
                                            x =>
                                            x.LabelDetection != null &&
                                            !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                            Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains(ttc_fac_label)
                                            ).FirstOrDefault()?.ValueDetection.Text;
                                    }
                                    if (string.IsNullOrEmpty(ttc_str) && !string.IsNullOrEmpty(ttc_fac_type))
                                    {
                                        ttc_str = expenses.Where(x => x.Type != null && !string.IsNullOrEmpty(x.Type.Text) && x.Type.Text.Contains(ttc_fac_type)).FirstOrDefault()?.ValueDetection.Text;
                                    }
                                    if (!string.IsNullOrEmpty(ttc_str))
                                    {
                                        if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                                        {
                                            ttc_str = Regex.Match(ttc_str, @"-?\d+.+\d").Value; // regex pour récupérer que les chiffres
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                                        {
                                            ttc_str = Regex.Match(ttc_str, @"-?\d+.+\d").Value; // regex pour récupérer que les chiffres
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "SUPERCASH")
                                        {
                                            ttc_str = Regex.Match(ttc_str, @"-?\d+.+\d").Value; // regex pour récupérer que les chiffres
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "FRIAND IMPORT")
                                        {
                                            ttc_str = ttc_str.Replace(" €", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "CODISMA")
                                        {
                                            ttc_str = Regex.Match(ttc_str, @"-?\d+.+\d").Value; // regex pour récupérer que les chiffres
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "SUD SERVICE TRAITEUR")
                                        {
                                            ttc_str = ttc_str.Replace(" EUR", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                        {
                                            ttc_str = ttc_str.Replace(" EUR", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "CHAN_OU_TEUNG")
                                        {
                                            ttc_str = ttc_str.Replace("EUR ", "");
                                            ttc_str = ttc_str.Replace(" Eu", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                                        {
                                            ttc_str = ttc_str.Replace(" EUR", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "Glacières de la Réunion")
                                        {
                                            ttc_str = ttc_str.Replace(" €", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "JD DISTRI")
                                        {
                                            ttc_str = ttc_str.Replace(" €", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "MAGHO")
                                        {
                                            ttc_str = ttc_str.Replace(" €", "");
                                        }

                                        FactureTotal_TTC = ConvertToMontant(ttc_str);
                                    }
                                }

                                // TVA lookup with the same label, type and override order as in
                                // the single-job path.
                                if (FactureTotal_TVA == 0)
                                {
                                    string tva_fac_type = modele_fournisseur_en_cours.mfda_total_tva_type;
                                    string tva_fac_label = modele_fournisseur_en_cours.mfda_total_tva_label.ToUpperInvariant();
                                    string tva_str = "";
                                    if (!string.IsNullOrEmpty(tva_fac_label))
                                    {
                                        tva_str = expenses.Where(
                                            x =>
                                            x.LabelDetection != null &&
                                            !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                            Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains(tva_fac_label)
                                            ).FirstOrDefault()?.ValueDetection.Text;
                                    }
                                    if (string.IsNullOrEmpty(tva_str) && !string.IsNullOrEmpty(tva_fac_type))
                                    {
                                        tva_str = expenses.Where(x => x.Type != null && !string.IsNullOrEmpty(x.Type.Text) && x.Type.Text.Contains(tva_fac_type)).FirstOrDefault()?.ValueDetection.Text;
                                    }

                                    if (modele_fournisseur_en_cours.mfda_intitule == "PHOENIX")
                                    {
                                        var tva_temp = expenses.Where(
                                            x =>
                                            x.LabelDetection != null &&
                                            !String.IsNullOrEmpty(x.LabelDetection.Text) &&
                                            Utils.StringUtils.RemoveDiacritics(x.LabelDetection.Text.ToUpperInvariant()).Contains("MONTANT TVA")
                                            ).FirstOrDefault()?.ValueDetection.Text;
                                        if (tva_temp != null)
                                        {
                                            if (tva_temp.Trim().Length > 0)
                                            {
                                                tva_str = tva_temp;
                                            }
                                        }
                                    }

                                    if (!string.IsNullOrEmpty(tva_str))
                                    {
                                        if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                                        {
                                            tva_str = Regex.Match(tva_str, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "ACCURUN")
                                        {
                                            tva_str = Regex.Match(tva_str, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                                        {
                                            tva_str = tva_str.Replace(" EUR", "");
                                        }
                                        if (modele_fournisseur_en_cours.mfda_intitule == "Glacières de la Réunion")
                                        {
                                            tva_str = tva_str.Replace(" €", "");
                                        }
                                        FactureTotal_TVA = ConvertToMontant(tva_str);
                                    }
                                }

                                if (mess_test)
                                {
                                    string titre_mess = "recup lignes articles...";
                                    titre_mess += doc.LineItemGroups.Count;
                                    MessageBox.Show(titre_mess);
                                }

                                // traitement des lignes articles
                                foreach (var groupLineItemFields in doc.LineItemGroups)
                                {
                                    // Line items follow the same per-row rules as in the
                                    // single-job method.
                                    for (int li = 0; li < groupLineItemFields.LineItems.Count; li++)
                                    {
                                        var lineItemFields = groupLineItemFields.LineItems[li];
                                        if (mess_test)
                                        {
                                            MessageBox.Show("recup ligne article..." + li.ToString() + " : " + lineItemFields.ToString());
                                        }
                                        Article article = new Article();

                                        int item_number = -1;
                                        int nb_col = 0;
                                        int cpt = 0;
                                        int cpt2 = 0;

                                        // Rows of this title that lack the expected article and
                                        // designation labels are parsed from their last field by
                                        // TraitementClabo, as in the single-job path.
                                        if ((modele_fournisseur_en_cours.mfda_intitule == "C'LABO" || modele_fournisseur_en_cours.mfda_intitule == "C LABO") &&
                                            (lineItemFields.LineItemExpenseFields[0].LabelDetection == null ||
                                            lineItemFields.LineItemExpenseFields[0].LabelDetection.Text.ToLower() != "article" ||
                                            lineItemFields.LineItemExpenseFields[1].LabelDetection == null || !lineItemFields.LineItemExpenseFields[1].LabelDetection.Text.ToLower().Contains("designation")
                                            || lineItemFields.LineItemExpenseFields[lineItemFields.LineItemExpenseFields.Count - 1].ValueDetection.Text.ToUpper().Contains("LABO")))
                                        {

                                            string txt_totaux = lineItemFields.LineItemExpenseFields[lineItemFields.LineItemExpenseFields.Count - 1].ValueDetection.Text;
                                            TraitementClabo(txt_totaux, article);
                                        }
                                        else if (modele_fournisseur_en_cours.mfda_intitule == "ELTETO")
                                        {
                                            // Fixed column positions for this title, as in the
                                            // single-job path; a row with fewer than 11 fields
                                            // throws and ends the page loop.
                                            var elteto_interne = lineItemFields.LineItemExpenseFields[0].ValueDetection.Text.Replace("\n", " ").ToString();
                                            var elteto_label = lineItemFields.LineItemExpenseFields[3].ValueDetection.Text.Replace("\n", " ").ToString();

                                            var elteto_qte = lineItemFields.LineItemExpenseFields[1].ValueDetection.Text;
                                            var elteto_mht = lineItemFields.LineItemExpenseFields[9].ValueDetection.Text;
                                            var elteto_mttc = lineItemFields.LineItemExpenseFields[10].ValueDetection.Text;
                                            if (elteto_interne.ToLower() != "interne")
                                            {
                                                article.reference = elteto_interne;
                                                article.libelle = elteto_label;
                                                decimal d;
                                                d = 0;
                                                if (decimal.TryParse(elteto_qte, out d))
                                                {
                                                    article.quantite = d;
                                                }

                                                decimal mht;
                                                mht = 0;
                                                if (decimal.TryParse(elteto_mht, out mht))
                                                {
                                                    article.montant_ht = Convert.ToDecimal(mht);
                                                }

                                                decimal mttc;
                                                mttc = 0;
                                                if (decimal.TryParse(elteto_mttc, out mttc))
                                                {
                                                    article.montant_ttc = mttc;
                                                }

                                            }

                                        }
                                        else if (modele_fournisseur_en_cours.mfda_intitule.Contains("FACABURA"))
                                        {
                                            // Titles containing this name read each row from its
                                            // last field with TraitementFaca.
                                            var txt_totaux = lineItemFields.LineItemExpenseFields[lineItemFields.LineItemExpenseFields.Count - 1].ValueDetection.Text;
                                            TraitementFaca(txt_totaux, article);
                                        }
                                        else
                                        {

                                            // Positional pre-pass for unlabelled rows of this
                                            // title, the same as in the single-job path.
                                            if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                            {
                                                var if_zero = true;
                                                for (int fq = 0; fq < lineItemFields.LineItemExpenseFields.Count; fq++)
                                                {
                                                    if (lineItemFields.LineItemExpenseFields[fq].LabelDetection != null)
                                                    {
                                                        if_zero = false;
                                                    }
                                                }

                                                if (if_zero && lineItemFields.LineItemExpenseFields.Count >= 4)
                                                {
                                                    var str_libelle = lineItemFields.LineItemExpenseFields[0].ValueDetection?.Text;
                                                    if (!string.IsNullOrEmpty(str_libelle))
                                                    {
                                                        var listlib = str_libelle.Split('\n');
                                                        if (listlib != null)
                                                        {
                                                            article.libelle = listlib[0];
                                                        }
                                                    }
                                                    var str_reference = lineItemFields.LineItemExpenseFields[3].ValueDetection?.Text;
                                                    if (!string.IsNullOrEmpty(str_reference))
                                                    {
                                                        var listreference = str_reference.Split(' ');
                                                        if (listreference != null)
                                                        {
                                                            article.reference = listreference[0];
                                                        }
                                                    }
                                                    var str_qte = lineItemFields.LineItemExpenseFields[2].ValueDetection?.Text;
                                                    string reliquat_yongqte = "";
                                                    if (!string.IsNullOrEmpty(str_qte))
                                                    {
                                                        var listqte = str_qte.Split(' ');
                                                        if (listqte != null)
                                                        {
                                                            reliquat_yongqte = listqte[0];
                                                        }
                                                        if (!string.IsNullOrEmpty(reliquat_yongqte))
                                                        {
                                                            article.quantite = ConvertToQuantite(reliquat_yongqte);
                                                        }
                                                    }
                                                    var str_mht = lineItemFields.LineItemExpenseFields[1].ValueDetection?.Text;
                                                    if (!string.IsNullOrEmpty(str_mht))
                                                    {
                                                        var str_mht2 = str_mht;
                                                        str_mht2 = Regex.Match(str_mht2, @"\d+.+\d").Value; // regex pour récupérer que les chiffres
                                                        if (!string.IsNullOrEmpty(str_mht2))
                                                        {
                                                            article.montant_ht = ConvertToMontant(str_mht2);
                                                        }
                                                    }
                                                }
                                            }
                                            if (modele_fournisseur_en_cours.mfda_intitule == "BPA")
                                            {
                                                article.reference = lineItemFields.LineItemExpenseFields[1].ValueDetection.Text;
                                            }

                                            // Generic per-field pass, identical to the single-job
                                            // method apart from the page test below.
                                            foreach (var lineItem in lineItemFields.LineItemExpenseFields)
                                            {
                                                string type_en_cours = null;
                                                string value_en_cours = null;
                                                string label_en_cours = null;
                                                if (lineItem.Type != null)
                                                {
                                                    type_en_cours = lineItem.Type.Text.ToUpperInvariant();
                                                }
                                                if (lineItem.LabelDetection != null)
                                                {
                                                    label_en_cours = lineItem.LabelDetection.Text.ToUpperInvariant();
                                                    label_en_cours = Utils.StringUtils.RemoveDiacritics(label_en_cours);
                                                    if (!string.IsNullOrEmpty(label_en_cours))
                                                    {
                                                        label_en_cours = label_en_cours.Replace("\n", " ");
                                                    }
                                                }
                                                if (lineItem.ValueDetection != null)
                                                {
                                                    value_en_cours = lineItem.ValueDetection.Text.ToUpperInvariant();
                                                    value_en_cours = Utils.StringUtils.RemoveDiacritics(value_en_cours);
                                                }

                                                item_number++;
                                                // Maorun article trouver sa reference dans designation et pas de type pour quantité ou montant
                                                if (modele_fournisseur_en_cours.mfda_intitule == "MAORUN")
                                                {
                                                    if (lineItem.LabelDetection != null &&
                                                        lineItem.LabelDetection.Text.ToLower().Contains("num") && lineItem.LabelDetection.Text.ToLower().Contains("désignation"))
                                                    {
                                                        string reference = value_en_cours.Trim();
                                                        reference = reference.Substring(reference.IndexOf(" "), reference.Length - reference.IndexOf(" ")).Trim();

                                                        string maorun_ref = reference.Substring(0, reference.IndexOf(" ")).Trim();
                                                        string maorun_lib = reference.Substring(reference.IndexOf(" "), reference.Length - reference.IndexOf(" "));

                                                        article.reference = maorun_ref;
                                                        article.libelle = maorun_lib;
                                                    }
                                                    // Positional reading for this title applies from the
                                                    // second page file onward, not from the second
                                                    // expense document.
                                                    if (num_page > 0)
                                                    {
                                                        if (cpt == 0)
                                                        {
                                                            value_en_cours = value_en_cours.Replace("\n", " ");
                                                            string[] maorun_list = value_en_cours.Split('-');
                                                            if (maorun_list == null || maorun_list.Length <= 1)
                                                            {
                                                                maorun_list = value_en_cours.Split('.');
                                                            }
                                                            if (maorun_list != null)
                                                            {
                                                                if (maorun_list.Length > 0)
                                                                {
                                                                    article.reference = maorun_list[0];
                                                                }
                                                                if (maorun_list.Length >= 2)
                                                                {
                                                                    article.libelle = maorun_list[1];
                                                                }
                                                            }
                                                        }
                                                        else if (cpt == 1)
                                                        {
                                                            if (!String.IsNullOrEmpty(value_en_cours))
                                                            {
                                                                article.montant_ht = ConvertToMontant(value_en_cours);
                                                            }
                                                        }
                                                        else if (cpt == 2)
                                                        {
                                                            if (!String.IsNullOrEmpty(value_en_cours))
                                                            {
                                                                article.quantite = ConvertToQuantite(value_en_cours);
                                                            }
                                                        }
                                                        cpt = cpt + 1;
                                                        continue;
                                                    }
                                                }

                                                // Only the second field, when unlabelled, can become
                                                // the reference for this title.
                                                if (modele_fournisseur_en_cours.mfda_intitule == "ALTADIS")
                                                {
                                                    if (string.IsNullOrEmpty(article.reference) && cpt2 == 1 && string.IsNullOrEmpty(label_en_cours))
                                                    {
                                                        article.reference = value_en_cours;
                                                        continue;
                                                    }
                                                    cpt2 = cpt2 + 1;
                                                }

                                                //PHOENIX
                                                if (modele_fournisseur_en_cours.mfda_intitule == "PHOENIX" && type_en_cours == "ITEM" && string.IsNullOrEmpty(article.libelle))
                                                {
                                                    article.libelle = value_en_cours;
                                                }

                                                // Field filter for one title; every other title lets
                                                // all fields through.
                                                if (modele_fournisseur_en_cours.mfda_intitule != "CASTEL" || (value_en_cours != "GROUPE CASTEL COVINO" && !string.IsNullOrEmpty(label_en_cours)))
                                                {

                                                    if (modele_fournisseur_en_cours.mfda_intitule == "BRASSERIES DE BOURBON"
                                                        && item_number == 1 && string.IsNullOrEmpty(label_en_cours))
                                                    {
                                                        decimal d;
                                                        d = 0;
                                                        if (decimal.TryParse(value_en_cours, out d))
                                                        {
                                                            article.quantite = d;
                                                            continue;
                                                        }

                                                    }
                                                    if (modele_fournisseur_en_cours.mfda_intitule == "LE DELICE" && nb_col == 4)
                                                    {
                                                        var ld_label = lineItemFields.LineItemExpenseFields[nb_col - 1].LabelDetection;
                                                        var ld_value = lineItemFields.LineItemExpenseFields[nb_col - 1].ValueDetection;
                                                        if (ld_label != null && Utils.StringUtils.RemoveDiacritics(ld_label.Text).ToUpperInvariant().Contains("QTE") && string.IsNullOrEmpty(ld_value.Text))
                                                        {
                                                            article.quantite = ConvertToQuantite(value_en_cours);
                                                        }
                                                    }
                                                    nb_col++;

                                                    if (modele_fournisseur_en_cours.mfda_intitule == "CHOCORUN")
                                                    {
                                                        if (cpt2 == 2)
                                                        {
                                                            if (label_en_cours == null || string.IsNullOrEmpty(label_en_cours))
                                                            {
                                                                if (value_en_cours != null && !string.IsNullOrEmpty(value_en_cours))
                                                                {
                                                                    string reference = value_en_cours;
                                                                    int count = 0;

                                                                    for (int i = 0; i < reference.Length; i++)
                                                                    {
                                                                        if (reference[i] != '0')
                                                                            break;
                                                                        count++;
                                                                    }
                                                                    if (count >= 5)
                                                                    {
                                                                        reference = reference.Remove(0, 5);
                                                                    }
                                                                    article.reference = reference;
                                                                }
                                                            }
                                                        }
                                                        cpt2++;
                                                    }

                                                    if (!String.IsNullOrEmpty(value_en_cours) && !String.IsNullOrEmpty(label_en_cours))
                                                    {


                                                        // Label rules, in the same order and with the same
                                                        // per-title branches as in the single-job method.
                                                        foreach (string str_lib in modele_fournisseur_en_cours.mfda_lib_art)
                                                        {
                                                            string str_lib_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_lib.ToUpperInvariant());

                                                            if (!String.IsNullOrEmpty(str_lib_sans_diacritics))
                                                            {
                                                                if (type_en_cours == "ITEM_NAME" || type_en_cours == "item_name" || label_en_cours.Contains(str_lib_sans_diacritics)
                                                                    )
                                                                {
                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "BRASSERIES DE BOURBON")
                                                                    {
                                                                        int vpos_debut = lineItem.ValueDetection.Text.IndexOf("\n");
                                                                        string val1 = lineItem.ValueDetection.Text;
                                                                        if (vpos_debut >= 0)
                                                                        {
                                                                            val1 = lineItem.ValueDetection.Text.Substring(0, vpos_debut);
                                                                        }
                                                                        val1 = Regex.Replace(val1, @"^[\d-]*\s*", string.Empty);
                                                                        val1 = " " + val1;
                                                                        val1 = val1.Replace(" | ", "");
                                                                        val1 = val1.Replace(" I ", "");
                                                                        val1 = val1.Replace(" i", "");

                                                                        string val2 = "";
                                                                        var tbreturn = lineItem.ValueDetection.Text.Split('\n');
                                                                        for (int iq = 1; iq < tbreturn.Length - 1; iq++)
                                                                        {
                                                                            var val3 = tbreturn[iq];
                                                                            val2 += val3;
                                                                            val2 += " ";
                                                                        }
                                                                        val2 = val2.Trim();

                                                                        var val4 = val1 + " " + val2;
                                                                        if (val4.Trim().Length <= 0)
                                                                        {
                                                                            break;
                                                                        }
                                                                        article.libelle = val4;
                                                                        break;
                                                                    }

                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "MAGHO")
                                                                    {
                                                                        if (li == 0)
                                                                        {
                                                                            var article_maho_test = lineItem.ValueDetection.Text.Split('\n');
                                                                            article.libelle = article_maho_test[1];
                                                                        }
                                                                        else
                                                                        {
                                                                            article.libelle = lineItem.ValueDetection.Text;
                                                                            var vpos = article.libelle.IndexOf("\n");
                                                                            if (vpos >= 0)
                                                                            {
                                                                                article.libelle = article.libelle.Substring(0, vpos);
                                                                            }
                                                                        }

                                                                        break;
                                                                    }

                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "ALTADIS")
                                                                    {
                                                                        if (label_en_cours.ToUpperInvariant().Contains("NUMERO"))
                                                                        {
                                                                            article.reference = lineItem.ValueDetection.Text.Substring(0, 8);
                                                                            article.libelle = lineItem.ValueDetection.Text.Substring(8, lineItem.ValueDetection.Text.Length - 8);
                                                                        }
                                                                        else
                                                                        {
                                                                            article.libelle = lineItem.ValueDetection.Text;
                                                                        }

                                                                        break;
                                                                    }
                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "SUD SERVICE TRAITEUR")
                                                                    {
                                                                        if (li == 0)
                                                                        {
                                                                            var article_sud_test = value_en_cours.Split('\n');

                                                                            if (article_sud_test == null || article_sud_test.Length <= 1)
                                                                            {
                                                                                break;
                                                                            }
                                                                            else
                                                                            {
                                                                                article.libelle = article_sud_test[1];
                                                                            }

                                                                        }
                                                                        else
                                                                        {
                                                                            article.libelle = value_en_cours;
                                                                        }

                                                                        break;
                                                                    }


                                                                    // YONG
                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                                                    {
                                                                        if (li == 0)
                                                                        {
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            var ystring2 = value_en_cours.Split('\n');
                                                                            if (ystring2 == null)
                                                                            {
                                                                                break;
                                                                            }
                                                                            else
                                                                            {
                                                                                article.libelle = ystring2[0];
                                                                            }
                                                                        }

                                                                        break;
                                                                    }
                                                                    //CHOCORUN
                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "CHOCORUN")
                                                                    {
                                                                        var ch_libelle = value_en_cours.Substring(0, value_en_cours.LastIndexOf(" ") < 0 ? 0 : value_en_cours.LastIndexOf(" "));
                                                                        var ch_reference = value_en_cours.Split(' ').Last();
                                                                        if (ch_reference.All(char.IsDigit))
                                                                        {
                                                                            article.libelle = ch_libelle;

                                                                            int count = 0;

                                                                            for (int i = 0; i < ch_reference.Length; i++)
                                                                            {
                                                                                if (ch_reference[i] != '0')
                                                                                    break;
                                                                                count++;
                                                                            }
                                                                            if (count >= 5)
                                                                            {
                                                                                ch_reference = ch_reference.Remove(0, 5);
                                                                            }
                                                                            article.reference = ch_reference;


                                                                        }
                                                                        else
                                                                        {
                                                                            article.libelle = value_en_cours;
                                                                        }

                                                                        break;
                                                                    }

                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "FRIAND IMPORT")
                                                                    {
                                                                        var fi_ref = Regex.Match(value_en_cours, @"[0-9]{13}").Value;
                                                                        if (!string.IsNullOrEmpty(fi_ref))
                                                                        {
                                                                            article.reference = fi_ref;
                                                                            var fi_lib = value_en_cours.Replace(" " + fi_ref, "");
                                                                            article.libelle = fi_lib;
                                                                        }
                                                                        else
                                                                        {
                                                                            article.libelle = value_en_cours;

                                                                            if (
                                                                                lineItemFields.LineItemExpenseFields[2].LabelDetection != null
                                                                                && lineItemFields.LineItemExpenseFields[2].ValueDetection != null
                                                                                && string.IsNullOrEmpty(lineItemFields.LineItemExpenseFields[2].LabelDetection.Text)
                                                                                && !string.IsNullOrEmpty(lineItemFields.LineItemExpenseFields[2].ValueDetection.Text)
                                                                                && lineItemFields.LineItemExpenseFields[2].ValueDetection.Text.Length == 13
                                                                                )
                                                                            {
                                                                                article.reference = lineItemFields.LineItemExpenseFields[2].ValueDetection.Text;
                                                                            }

                                                                        }
                                                                        int count = 0;

                                                                        for (int i = 0; i < article.reference.Length; i++)
                                                                        {
                                                                            if (article.reference[i] != '0')
                                                                                break;
                                                                            count++;
                                                                        }
                                                                        if (count < 5)
                                                                        {
                                                                            break;
                                                                        }
                                                                        article.reference = article.reference.Remove(0, 5);
                                                                        break;
                                                                    }

                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "CODISMA")
                                                                    {
                                                                        var new_label = value_en_cours.Split('\n');
                                                                        string test5 = "";
                                                                        for (int ind = 0; ind < new_label.Length; ind++)
                                                                        {
                                                                            if (!new_label[ind].Contains("COLIS") && !new_label[ind].Contains("ARTICLE"))
                                                                            {
                                                                                test5 += new_label[ind];
                                                                                test5 += " ";
                                                                            }
                                                                        }
                                                                        test5 = test5.Trim();
                                                                        article.libelle = test5;
                                                                        break;
                                                                    }

                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "PHILIP MORRIS")
                                                                    {
                                                                        article.libelle = value_en_cours.Replace("\n", " ");
                                                                        break;
                                                                    }
                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "C LABO")
                                                                    {
                                                                        article.libelle = value_en_cours;
                                                                        if (article.libelle.Contains("\n"))
                                                                        {
                                                                            article.libelle = article.libelle.Substring(article.libelle.IndexOf("\n"), article.libelle.Length - article.libelle.IndexOf("\n")).Trim();
                                                                        }
                                                                        break;
                                                                    }

                                                                    article.libelle = lineItem.ValueDetection.Text;

                                                                    int pos_fin = article.libelle.IndexOf("\n");
                                                                    if (pos_fin >= 0)
                                                                    {
                                                                        if (modele_fournisseur_en_cours.mfda_intitule == "SODIREL")
                                                                        {
                                                                            if (article.libelle.ToUpper().StartsWith("BON DE LIV"))
                                                                            {
                                                                                pos_fin = article.libelle.IndexOf("\n");
                                                                                article.libelle = article.libelle.Substring(pos_fin + 1, article.libelle.Length - pos_fin - 1);
                                                                                pos_fin = article.libelle.IndexOf("\n");
                                                                            }

                                                                            if (str_lib_sans_diacritics != "DESCRIPTION")
                                                                            {
                                                                                article.reference = article.libelle.Substring(pos_fin, article.libelle.Length - pos_fin).Replace("\n", "");
                                                                                article.reference = article.reference.Replace("Gencod", "").Replace(":", "").Trim();
                                                                            }
                                                                        }

                                                                        article.libelle = article.libelle.Substring(0, pos_fin);
                                                                    }
                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "CASTEL")
                                                                    {
                                                                        var vc = lineItem.ValueDetection.Text.Split('\n');
                                                                        var valc = "";
                                                                        for (int vi = 0; vi < vc.Length; vi++)
                                                                        {
                                                                            if (vc[vi].Replace(" ", "").All(char.IsDigit) == false)
                                                                            {
                                                                                valc += vc[vi];
                                                                                valc += " ";
                                                                            }
                                                                        }

                                                                        if (!string.IsNullOrEmpty(valc))
                                                                        {
                                                                            article.libelle = valc.Trim();
                                                                        }
                                                                    }

                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "LE DELICE")
                                                                    {
                                                                        article.libelle = lineItem.ValueDetection.Text;
                                                                        break;
                                                                    }
                                                                    break;
                                                                }

                                                            }
                                                        }

                                                        // Reference rules, in the same order and with the
                                                        // same branches as in the single-job method.
                                                        if (article.reference == null || String.IsNullOrEmpty(article.reference))
                                                        {
                                                            foreach (string str_ref in modele_fournisseur_en_cours.mfda_ref)
                                                            {
                                                                string str_ref_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_ref.ToUpperInvariant());
                                                                if (!string.IsNullOrEmpty(str_ref_sans_diacritics) &&
                                                                    label_en_cours.Contains(str_ref_sans_diacritics))
                                                                {
                                                                    if (modele_fournisseur_en_cours.mfda_intitule == "BRASSERIES DE BOURBON")
                                                                    {
                                                                        string[] tab_ref = Regex.Split(value_en_cours, @"\D+");
                                                                        string refe = tab_ref.Where(x => x.Length == 13).FirstOrDefault();
                                                                        if (refe == null)
                                                                        {
                                                                            refe = tab_ref.Where(x => x.Length == 10).FirstOrDefault();
                                                                        }

                                                                        if (string.IsNullOrEmpty(refe))
                                                                        {
                                                                            break;
                                                                        }
                                                                        article.reference = refe;
                                                                        break;

                                                                    }
                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "INGENICO")
                                                                    {
                                                                        if (li <= 0)
                                                                        {
                                                                            break;
                                                                        }
                                                                        string[] value_ingenico_table = Regex.Split(value_en_cours, " ");

                                                                        if (value_ingenico_table == null || value_ingenico_table.Length == 0)
                                                                        {
                                                                            break;
                                                                        }

                                                                        article.reference = value_ingenico_table[0];
                                                                        article.libelle = string.Join(" ", value_en_cours.Split(' ').Skip(1));
                                                                        break;
                                                                    }
                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "JB DISTRI")
                                                                    {
                                                                        value_en_cours = value_en_cours.Replace("*", "");
                                                                        value_en_cours = value_en_cours.Replace(" ", "");
                                                                        article.reference = value_en_cours;
                                                                        break;
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "MAORUN")
                                                                    {
                                                                        value_en_cours = value_en_cours.Replace("\n", " ");
                                                                        string[] maorun_list = value_en_cours.Split('-');
                                                                        if (maorun_list == null || maorun_list.Length <= 1)
                                                                        {
                                                                            maorun_list = value_en_cours.Split('.');
                                                                        }
                                                                        article.reference = maorun_list[0];
                                                                        article.libelle = maorun_list[1];
                                                                        break;
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "ALTADIS")
                                                                    {
                                                                        string[] altadis_list = value_en_cours.Split(' ');
                                                                        if (altadis_list == null || altadis_list.Length == 0)
                                                                        {
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            article.reference = altadis_list[0];
                                                                        }
                                                                        break;
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "SRPP")
                                                                    {
                                                                        article.reference = value_en_cours;
                                                                        article.libelle = lineItemFields.LineItemExpenseFields[1].ValueDetection.Text;
                                                                        break;
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "SUPERCASH")
                                                                    {
                                                                        if (!string.IsNullOrEmpty(article.libelle))
                                                                        {
                                                                            continue;
                                                                        }
                                                                        else
                                                                        {
                                                                            article.reference = value_en_cours.Replace(" ", "");
                                                                            break;
                                                                        }
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "SUD SERVICE TRAITEUR")
                                                                    {
                                                                        if (li == 0)
                                                                        {
                                                                            string[] value_sudservice_table = value_en_cours.Split('\n');
                                                                            if (value_sudservice_table == null || value_sudservice_table.Length <= 1)
                                                                            {
                                                                                break;
                                                                            }
                                                                            article.reference = value_sudservice_table[1];
                                                                        }
                                                                        else
                                                                        {
                                                                            article.reference = value_en_cours;
                                                                        }
                                                                        break;
                                                                    }
                                                                    // YONG
                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                                                    {
                                                                        if (li == 0)
                                                                        {
                                                                            break;
                                                                        }
                                                                        else
                                                                        {

                                                                            article.reference = value_en_cours;
                                                                        }
                                                                        break;
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "REU")
                                                                    {
                                                                        if (!string.IsNullOrEmpty(article.libelle))
                                                                        {
                                                                            continue;
                                                                        }
                                                                        else
                                                                        {
                                                                            article.reference = "REU_" + value_en_cours.Replace(" ", "");
                                                                            break;
                                                                        }
                                                                    }
                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "ADELIS")
                                                                    {
                                                                        if (!string.IsNullOrEmpty(article.libelle))
                                                                        {
                                                                            continue;
                                                                        }
                                                                        else
                                                                        {
                                                                            article.reference = "ADE_" + value_en_cours.Replace(" ", "");
                                                                            break;
                                                                        }
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "C LABO")
                                                                    {
                                                                        if (value_en_cours.ToLower().Contains("date") || value_en_cours.ToLower().Contains("commande"))
                                                                        {
                                                                            string[] tbref = value_en_cours.Split('\n');
                                                                            if (tbref.Length > 1)
                                                                            {
                                                                                article.reference = tbref[1].Trim();
                                                                                break;
                                                                            }
                                                                            article.reference = value_en_cours.Trim();
                                                                            break;

                                                                        }

                                                                        article.reference = value_en_cours.Trim();
                                                                        break;
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "SODIREL" && str_ref_sans_diacritics == "CODE")
                                                                    {
                                                                        string[] tbref = value_en_cours.Split('\n');
                                                                        if (tbref.Length > 1)
                                                                        {
                                                                            article.reference = tbref[1].Trim();
                                                                            break;
                                                                        }
                                                                        article.reference = value_en_cours.Trim();
                                                                        break;
                                                                    }

                                                                    else if (modele_fournisseur_en_cours.mfda_intitule == "POINT CHR")
                                                                    {
                                                                        if (value_en_cours.Length > 13 && value_en_cours.Contains(" "))
                                                                        {
                                                                            string[] tbref = value_en_cours.Split(' ');
                                                                            if (tbref.Length > 1)
                                                                            {
                                                                                article.reference = tbref[1].Trim();
                                                                                break;
                                                                            }
                                                                            article.reference = value_en_cours.Trim();
                                                                            break;
                                                                        }
                                                                        else
                                                                        {
                                                                            article.reference = value_en_cours.Replace(" ", "");
                                                                        }

                                                                        break;
                                                                    }
                                                                    else
                                                                    {
                                                                        article.reference = value_en_cours.Replace(" ", "");
                                                                        if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE" && value_en_cours.Length > 13)
                                                                        {
                                                                            article.reference = value_en_cours.Substring(value_en_cours.Length - 13, 13);
                                                                        }
                                                                        break;
                                                                    }
                                                                }
                                                            }
                                                        }

                                                        // Quantity, HT, TTC, TVA and eco-tax follow the same
                                                        // label rules as in the single-job method.
                                                        foreach (string str_qte in modele_fournisseur_en_cours.mfda_qte)
                                                        {
                                                            string str_qte_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_qte.ToUpperInvariant());
                                                            if (article.quantite == 0 && !string.IsNullOrEmpty(str_qte_sans_diacritics) && label_en_cours.Contains(str_qte_sans_diacritics))
                                                            {
                                                                string qte_std = value_en_cours;
                                                                if (string.IsNullOrEmpty(qte_std))
                                                                {
                                                                    break;
                                                                }
                                                                article.quantite = ConvertToQuantite(qte_std);
                                                                break;
                                                            }
                                                        }

                                                        foreach (string str_ht in modele_fournisseur_en_cours.mfda_ht)
                                                        {
                                                            string str_ht_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_ht.ToUpperInvariant());
                                                            Console.WriteLine(!string.IsNullOrEmpty(str_ht_sans_diacritics) && label_en_cours.Contains(str_ht_sans_diacritics));
                                                            if (!string.IsNullOrEmpty(str_ht_sans_diacritics) && label_en_cours.Contains(str_ht_sans_diacritics))
                                                            {
                                                                string mht_value_en_cours = value_en_cours;

                                                                if (modele_fournisseur_en_cours.mfda_intitule.Contains("BRASSERIES DE BOURBON"))
                                                                {
                                                                    if (lineItem.LabelDetection.Text == "Montant Net\nHT" || lineItem.LabelDetection.Text == "Montant Net")
                                                                    {
                                                                        mht_value_en_cours = lineItem.ValueDetection.Text;
                                                                    }
                                                                    else
                                                                    {
                                                                        string[] mht_bourbon = lineItem.ValueDetection.Text.Split(' ');
                                                                        if (mht_bourbon.Length == 2)
                                                                        {
                                                                            mht_value_en_cours = mht_bourbon[0];
                                                                        }
                                                                        else if (mht_bourbon.Length == 3)
                                                                        {
                                                                            mht_value_en_cours = mht_bourbon[1];
                                                                        }
                                                                        else
                                                                        {
                                                                            mht_value_en_cours = "";
                                                                        }
                                                                    }
                                                                }

                                                                if (modele_fournisseur_en_cours.mfda_intitule.Contains("FACABURA"))
                                                                {
                                                                    if (label_en_cours.ToUpper().Contains("PU") || label_en_cours.ToUpper().Contains("P.U"))
                                                                    {
                                                                        mht_value_en_cours = "";
                                                                    }
                                                                }

                                                                if (string.IsNullOrEmpty(mht_value_en_cours))
                                                                {
                                                                    break;
                                                                }
                                                                article.montant_ht = ConvertToMontant(mht_value_en_cours);

                                                                break;
                                                            }
                                                        }

                                                        foreach (string str_ttc in modele_fournisseur_en_cours.mfda_ttc)
                                                        {
                                                            string str_ttc_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_ttc.ToUpperInvariant());
                                                            if (!string.IsNullOrEmpty(str_ttc_sans_diacritics) && label_en_cours.Contains(str_ttc_sans_diacritics))
                                                            {
                                                                string mttc_value_en_cours = "";
                                                                if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                                                                {
                                                                    if (article.quantite == 0 && !value_en_cours.Contains("BOULANGERIE"))
                                                                    {
                                                                        mttc_value_en_cours = value_en_cours.Split('\n')[0];
                                                                    }
                                                                }
                                                                else
                                                                {
                                                                    mttc_value_en_cours = value_en_cours;
                                                                }

                                                                if (string.IsNullOrEmpty(mttc_value_en_cours))
                                                                {
                                                                    break;
                                                                }

                                                                article.montant_ttc = ConvertToQuantite(mttc_value_en_cours);

                                                                break;
                                                            }
                                                        }

                                                        foreach (string str_tva in modele_fournisseur_en_cours.mfda_tva)
                                                        {
                                                            string str_tva_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_tva.ToUpperInvariant());
                                                            if (!string.IsNullOrEmpty(str_tva_sans_diacritics) && label_en_cours.Contains(str_tva_sans_diacritics))
                                                            {
                                                                string mttc_value_en_cours = value_en_cours;
                                                                if (string.IsNullOrEmpty(mttc_value_en_cours))
                                                                {
                                                                    break;
                                                                }

                                                                article.montant_tva = ConvertToMontant(mttc_value_en_cours);
                                                                break;
                                                            }
                                                        }
                                                        foreach (string str_eco in modele_fournisseur_en_cours.mfda_eco)
                                                        {
                                                            var str_eco_sans_diacritics = Utils.StringUtils.RemoveDiacritics(str_eco.ToUpperInvariant());
                                                            if (!string.IsNullOrEmpty(str_eco_sans_diacritics) && label_en_cours.Contains(str_eco_sans_diacritics))
                                                            {
                                                                var str_eco_value_en_cours = value_en_cours;
                                                                if (string.IsNullOrEmpty(str_eco_value_en_cours))
                                                                {
                                                                    break;
                                                                }

                                                                article.montant_eco = ConvertToMontant(str_eco_value_en_cours);
                                                                break;
                                                            }

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        // fin traitement colonnes de la ligne article

                                        if (modele_fournisseur_en_cours.mfda_intitule == "BRASSERIES DE BOURBON")
                                        {
                                            // Rows are accepted with the same per-title rules; id
                                            // counts the articles added from this page file.
                                            if (liste_articles.Count > 0 && string.IsNullOrEmpty(liste_articles[id - 1].reference))
                                            {
                                                if (article.montant_ht == 0 && article.quantite == 0 && article.montant_eco == 0)
                                                {
                                                    if (string.IsNullOrEmpty(liste_articles[id - 1].reference))
                                                    {
                                                        liste_articles[id - 1].reference = article.reference;
                                                    }
                                                }
                                                else
                                                {
                                                    liste_articles.Add(article);
                                                    id++;
                                                }
                                            }
                                            else if (article.montant_ht != 0)
                                            {
                                                if (article.montant_eco > 0)
                                                {
                                                    article.montant_ht -= article.montant_eco;

                                                }
                                                liste_articles.Add(article);
                                                id++;
                                            }
                                        }
                                        else if (modele_fournisseur_en_cours.mfda_intitule == "PROMOCASH")
                                        {
                                            if (!string.IsNullOrEmpty(article.reference) && article.reference != "PROMOCASH")
                                            {
                                                liste_articles.Add(article);
                                                id++;
                                            }
                                        }
                                        else if (modele_fournisseur_en_cours.mfda_intitule == "LE DELICE")
                                        {
                                            if (!string.IsNullOrEmpty(article.libelle))
                                            {
                                                var libsp = article.libelle.Split('\n');
                                                bool ifrecap = false;
                                                for (int v = 0; v < libsp.Length; v++)
                                                {
                                                    if (libsp[v].Contains("RECAPITULATIF"))
                                                    {
                                                        ifrecap = true;
                                                        break;
                                                    }
                                                }
                                                if (ifrecap)
                                                {
                                                    break;
                                                }
                                            }

                                            if (article.quantite != 0 && !string.IsNullOrEmpty(article.libelle) &&
                                                ((!string.IsNullOrEmpty(article.reference) && !article.reference.Contains("BL")) || (!string.IsNullOrEmpty(article.libelle) && !article.libelle.Contains("BL"))))
                                            {
                                                liste_articles.Add(article);
                                                id++;
                                            }
                                        }
                                        // récuperation des ligne sans quantité (pour Codisma car quantité est sur la meme ligne du libellé)
                                        else if (modele_fournisseur_en_cours.mfda_intitule == "CODISMA")
                                        {
                                            if (!String.IsNullOrEmpty(article.reference))
                                            {
                                                liste_articles.Add(article);
                                                id++;
                                            }
                                        }

                                        else if (modele_fournisseur_en_cours.mfda_intitule == "ALTADIS" || modele_fournisseur_en_cours.mfda_intitule == "SUPERCASH" || modele_fournisseur_en_cours.mfda_intitule == "MAORUN" || modele_fournisseur_en_cours.mfda_intitule == "PHILIP MORRIS")
                                        {
                                            if (!String.IsNullOrEmpty(article.reference))
                                            {
                                                liste_articles.Add(article);
                                                id++;
                                            }
                                        }

                                        else
                                        {
                                            if (mess_test)
                                            {
                                                MessageBox.Show("t22 article..." + article.libelle + " qte= " + article.quantite.ToString() + " ht = " + article.montant_ht);
                                            }

                                            if (article.quantite != 0)
                                            {
                                                liste_articles.Add(article);
                                                id++;
                                            }
                                        }

                                    }
                                }
                            }

                            // The limits are applied after every page. A total zeroed here is
                            // searched for again on later pages, because the lookups run while a
                            // total is 0.
                            if (FactureTotal_TVA > 9000)
                            {
                                FactureTotal_TVA = 0;
                            }

                            if (FactureTotal_TTC > 900000)
                            {
                                FactureTotal_TTC = 0;
                            }
                            if (FactureTotal_HT > 900000)
                            {
                                FactureTotal_HT = 0;
                            }
                        }
                    }

                    // The summary is written once, after all pages.
                    sb.AppendLine("Informations de la facture:");
                    sb.AppendLine();
                    sb.AppendLine("Fournisseur: " + FournisseurLibelle);
                    sb.AppendLine("Date: " + FactureDate);
                    sb.AppendLine("ID: " + FactureID);
                    sb.AppendLine($"Total TTC: {FactureTotal_TTC}");
                    sb.AppendLine($"Total HT: {FactureTotal_HT}");
                    sb.AppendLine($"Total TVA: {FactureTotal_TVA}");


                    System.Console.WriteLine("AWS extraction terminée");
                }
                catch (Exception ex)
                {
                    // An error ends the page loop. The code after the finally still runs and
                    // publishes any articles already kept.
                    BraleZo.RecupErreur.ClassErreur.Erreur(st_err + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
                }
                finally
                {
                    // This finally runs on every exit from the inner try, including the early
                    // returns, so the temp copy and page files are removed on those paths too.
                    if (liste_fichiers_a_supp != null)
                    {
                        for (int i = 0; i < liste_fichiers_a_supp.Count; i++)
                        {
                            var ficher_supp = liste_fichiers_a_supp[i];
                            if (File.Exists(ficher_supp))
                            {
                                File.Delete(ficher_supp);
                            }
                        }
                    }
                }

                if (mess_test)
                {
                    string titre_mess = "Extraction liste article : ";
                    titre_mess += liste_articles.Count;
                    MessageBox.Show(titre_mess);
                }
                // Publishes the result once after all pages, if any article was kept.
                if (liste_articles.Count > 0)
                {
                    ExtraireDoc();
                    EnvoyerInfoServeurBralezo.EnvoyerInfos(Convert.ToInt16(Params.Soc_id), Convert.ToByte(Params.Util_id), Params.Util_login, Convert.ToByte(Params.Num_poste), dco_type, dco_nb_pages);
                }
            }
            catch (Exception ex)
            {
                // Errors outside the page loop, such as a failed copy or split, clear the busy
                // flag and are logged.
                ProgrammeEnCours = false;
                BraleZo.RecupErreur.ClassErreur.Erreur(st_err + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
            }
            finally
            {
                Application.UseWaitCursor = false;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Builds bank statement lines from a PDF. The pages are split into separate files. For
        /// each page, either a Textract document analysis with TABLES runs and its cells are
        /// flattened into '|'-separated text lines, or an existing text file named by
        /// fichier_traitement_local is read. The first line serves as header, columns are located
        /// by keyword, and every row with a date or an amount becomes a LigneBanque. Temp files are
        /// removed in a finally; ExtraireBanque and EnvoyerInfos run when lines were found.
        /// </summary>
        async Task ExtractionBanqueAWS(string fichier_traitement_local = null)
        {
            string st_err = "";
            ProgrammeEnCours = true;     // pour ne pas relancer ce programme
            bool requete_AWS = true;
            // A local OCR file switches off every S3 and Textract call.
            if (!string.IsNullOrEmpty(fichier_traitement_local))
            {
                requete_AWS = false;
            }
            // The summary builder is replaced, so only this run's bank summary is kept.
            sb = new StringBuilder();
            liste_lignes_banque = new List<LigneBanque>();
            string s3Bucket = "bralezo-bucket";
            // CheminFacture holds the statement path here as well.
            string localFile = CheminFacture;
            string tempDirectory = System.IO.Path.GetTempPath();
            string temp_path_page = System.IO.Path.Combine(tempDirectory, Path.GetFileNameWithoutExtension(localFile) + "_page_");
            string temp_extension_page = ".pdf";
            string dco_type = "B";
            short dco_nb_pages = 0;
            List<string> liste_fichiers_a_supp = new List<string>();

            // The copy and split happen before the try block; a failure here propagates to
            // LancerExtractionBanque, which logs it.
            string tempFilePath = "temp_" + Path.GetFileNameWithoutExtension(localFile);
            string filePath = Path.Combine(Path.GetTempPath(), tempFilePath);
            File.Copy(localFile, filePath, true);   // le copier sur le repertoire temporaire pour éviter d'avoir un conflit avec le fichier (déjà ouvert) si l'utilisateur edit/memorise le document
            liste_fichiers_a_supp.Add(filePath);

            using (iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(filePath))
            {
                dco_nb_pages = (short)(reader.NumberOfPages);
                // One single-page PDF per page, built the same way as in the page-split invoice
                // method.
                for (int i = 0; i < dco_nb_pages; i++)
                {
                    string temp_path = temp_path_page + (i + 1) + temp_extension_page;
                    using (iTextSharp.text.Document document = new iTextSharp.text.Document(reader.GetPageSizeWithRotation(i + 1)))
                    {
                        using (FileStream fileStream = new FileStream(temp_path, FileMode.Create))
                        {
                            PdfCopy pdfCopy = new PdfCopy(document, fileStream);
                            document.Open();
                            PdfImportedPage importedPage = pdfCopy.GetImportedPage(reader, i + 1);
                            pdfCopy.AddPage(importedPage);
                            document.Close();
                        }
                    }
                    liste_fichiers_a_supp.Add(temp_path);
                    System.Console.WriteLine($"Page {i} exportée vers {temp_path}");
                }
            }

            try
            {
                liste_lignes_banque = new List<LigneBanque>();
                // The bank model is fixed: the same bank class is instantiated whatever the
                // document.
                modele_banque_en_cours = new CreditAgricole();

                // Pages are processed in order, and their rows are appended to one list.
                for (int numero_banque = 0; numero_banque < dco_nb_pages; numero_banque++)
                {
                    // Page files are found again with the naming rule used when splitting; a
                    // missing one cancels the run with a message.
                    string temp_path = temp_path_page + (numero_banque + 1) + temp_extension_page;
                    if (!System.IO.File.Exists(temp_path))
                    {
                        MessageBox.Show("Erreur", "Impossible de trouver le fichier '" + temp_path + "'. Opération annulée");
                        return;
                    }

                    // Text of this page: one table row per line, with cells separated by '| '.
                    StringBuilder extractedText_page_en_cours = new StringBuilder();


                    if ((requete_AWS))
                    {
                        using (var textractClient = new Amazon.Textract.AmazonTextractClient(Amazon.RegionEndpoint.USEast1))
                        using (var s3Client = new AmazonS3Client(Amazon.RegionEndpoint.USEast1))
                        {
                            System.Console.WriteLine($"Upload du fichier {temp_path} vers le bucket {s3Bucket}");

                            // Each page file is its own S3 object, keyed by its file name.
                            var putRequest = new PutObjectRequest
                            {
                                BucketName = s3Bucket,
                                FilePath = temp_path,
                                Key = Path.GetFileName(temp_path)
                            };

                            await s3Client.PutObjectAsync(putRequest);

                            System.Console.WriteLine("Starting document analysis job");
                            // Document analysis with the TABLES feature returns TABLE and CELL
                            // blocks, with relationships to word blocks, so rows and columns can
                            // be rebuilt below.
                            var startRequest = new Amazon.Textract.Model.StartDocumentAnalysisRequest
                            {
                                DocumentLocation = new Amazon.Textract.Model.DocumentLocation
                                {
                                    S3Object = new Amazon.Textract.Model.S3Object
                                    {
                                        Bucket = s3Bucket,
                                        Name = putRequest.Key
                                    }
                                },
                                FeatureTypes = { "TABLES" } // Indique que l'on souhaite extraire des tableaux
                            };

                            var startResponse = await textractClient.StartDocumentAnalysisAsync(startRequest);
                            System.Console.WriteLine($"Job ID: {startResponse.JobId}");


                            System.Console.Write("Waiting for job completion");
                            var getResultsRequest = new Amazon.Textract.Model.GetDocumentAnalysisRequest
                            {
                                JobId = startResponse.JobId
                            };

                            Amazon.Textract.Model.GetDocumentAnalysisResponse getResultsResponse = null;

                            // Polls until the job leaves IN_PROGRESS. The first request goes out
                            // before any wait, and one second passes between later requests,
                            // blocking the calling thread.
                            while ((getResultsResponse = await textractClient.GetDocumentAnalysisAsync(getResultsRequest)).JobStatus == Amazon.Textract.JobStatus.IN_PROGRESS)
                            {
                                System.Console.Write(".");
                                System.Threading.Thread.Sleep(1000);
                            }
                            System.Console.WriteLine();

                            // Each page's flattened text is also saved as extracted_text_ plus the
                            // page file name with a .txt extension in the temp folder. These files
                            // are not in the deletion list.
                            string filePath_sauv_text = System.IO.Path.Combine(tempDirectory, "extracted_text_" + Path.GetFileNameWithoutExtension(temp_path) + ".txt");

                            if (getResultsResponse.JobStatus == Amazon.Textract.JobStatus.SUCCEEDED)
                            {
                                // isFirstLine spans every result page of this job, so only the
                                // very first row is written without a leading line break.
                                bool isFirstLine = true;
                                do
                                {
                                    // tables only feeds the console count; rows and columns come
                                    // from the CELL blocks in response order.
                                    var tables = getResultsResponse.Blocks.Where(table => table.BlockType == Amazon.Textract.BlockType.TABLE);
                                    var cells = getResultsResponse.Blocks.Where(cell => cell.BlockType == Amazon.Textract.BlockType.CELL);
                                    System.Console.WriteLine($"Found {tables.Count()} tables and {cells.Count()} cells");

                                    // Extraire le texte des cellules détectées
                                    foreach (var cell in cells)
                                    {
                                        // Ajouter un séparateur pour chaque cellule
                                        if (cell.ColumnIndex == 1)
                                        {
                                            // A cell in column 1 starts a new row: a line break
                                            // and '| ' are written before it, except for the very
                                            // first row. Each cell then writes its words separated
                                            // by spaces, followed by '| '. A header row Date,
                                            // Libelle, Debit gives 'Date | Libelle | Debit | ',
                                            // and the next row starts with '| '.
                                            if (!isFirstLine)
                                            {
                                                extractedText_page_en_cours.AppendLine();
                                                extractedText_page_en_cours.Append("| ");
                                            }
                                            else
                                            {
                                                isFirstLine = false; // L'affichage pour la toute première ligne pourra avoir lieu
                                            }
                                        }
                                        // Each id in the cell's relationships is looked up among
                                        // all blocks of the response and its Text is appended;
                                        // blocks without text are skipped.
                                        foreach (var relationship in cell.Relationships)
                                        {
                                            foreach (var id in relationship.Ids)
                                            {
                                                var texte = getResultsResponse.Blocks.Where(text => text.Id == id).Select(text => text.Text).FirstOrDefault();
                                                // Ajout des cellularités dans le fichier text
                                                if (!string.IsNullOrEmpty(texte))
                                                {
                                                    System.Console.Write(texte + " ");
                                                    extractedText_page_en_cours.Append(texte + " ");
                                                }
                                            }
                                        }
                                        // Ajout du délimitateur pour les colonnes
                                        System.Console.Write("| ");
                                        extractedText_page_en_cours.Append("| ");
                                    }
                                    // Further result pages are requested through NextToken when
                                    // Textract splits the blocks over several responses.
                                    if (string.IsNullOrEmpty(getResultsResponse.NextToken))
                                    {
                                        break;
                                    }
                                    getResultsRequest.NextToken = getResultsResponse.NextToken;
                                    getResultsResponse = await textractClient.GetDocumentAnalysisAsync(getResultsRequest);

                                } while (!string.IsNullOrEmpty(getResultsResponse.NextToken));
                            }
                            else
                            {
                                // A failed job is logged, but the page goes on with empty text:
                                // the empty text file is still written and the S3 object still
                                // deleted.
                                BraleZo.RecupErreur.ClassErreur.Erreur("ERREUR: job failed - " + getResultsResponse.StatusMessage, "Gestion Facture v." + Util.Version.ToString());
                            }

                            File.WriteAllText(filePath_sauv_text, extractedText_page_en_cours.ToString());

                            System.Console.WriteLine($"Suppression du fichier {temp_path} du bucket {s3Bucket}");
                            var deleteRequest = new DeleteObjectRequest
                            {
                                BucketName = s3Bucket,
                                Key = Path.GetFileName(temp_path)
                            };
                            await s3Client.DeleteObjectAsync(deleteRequest);
                            System.Console.WriteLine($"Suppression du fichier effectuée avec succès");
                        }
                    }
                    string[] lines_page_en_cours;
                    if ((requete_AWS))
                    {
                        // AppendLine writes Environment.NewLine, so on Windows every line but the
                        // last ends with '\r'. The cell Trim below removes it, and in the header
                        // it forms a trailing blank column that matches no keyword.
                        lines_page_en_cours = extractedText_page_en_cours.ToString().Split('\n');
                    }
                    else
                    {
                        // The local file is resolved against the folder of the entry executable,
                        // and its lines are read again for each page of the PDF.
                        string chemin_fichier_local = Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), fichier_traitement_local);
                        if (!System.IO.File.Exists(chemin_fichier_local))
                        {
                            MessageBox.Show("Le fichier texte ayant les résultats de l'OCR n'a pas été trouvé");
                            return;
                        }
                        lines_page_en_cours = System.IO.File.ReadAllLines(chemin_fichier_local);
                    }

                    // An empty page text gives an empty header with no columns, so it adds no
                    // rows.
                    if (lines_page_en_cours != null && lines_page_en_cours.Length > 0)
                    {
                        // 1. Indices des colonnes
                        var headerMap = new Dictionary<string, int>();
                        // The first line is the header. Splitting on '|' with RemoveEmptyEntries
                        // drops only the empty piece before a leading '|', because each flattened
                        // cell leaves at least a space between bars. Header positions therefore
                        // line up with the data cells.
                        string[] colonnes = lines_page_en_cours[0].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);

                        // Maps the trimmed header text to its position; when two headers have the
                        // same text, the later position is kept.
                        for (int i = 0; i < colonnes.Length; i++)
                        {
                            // remplir headerMap  
                            headerMap[colonnes[i].Trim()] = i;
                        }

                        // 2. Lire les données
                        if (colonnes != null && colonnes.Length > 0)
                        {
                            // Each column is the first header whose accent-free, lower-case text
                            // contains the keyword. With headers 'Date opé.', 'Date valeur',
                            // 'Libellé', 'Débit', 'Crédit', date_col is 0, valeur_col 1,
                            // libelle_col 2, debit_col 3 and credit_col 4. A missing keyword
                            // leaves the column null and its values empty.
                            var operationDateCol = colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("date"))?.Trim(); //"date";

                            int? date_col = operationDateCol == null ? (int?)null : headerMap[colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("date"))?.Trim()]; //"date";
                            int? valeur_col = colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("valeur")) == null ? (int?)null : headerMap[colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("valeur"))?.Trim()]; //"valeur";
                            int? libelle_col = colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("libelle")) == null ? (int?)null : headerMap[colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("libelle"))?.Trim()];    //"libelle";
                            int? debit_col = colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("debit")) == null ? (int?)null : headerMap[colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("debit"))?.Trim()];      //"debit";
                            int? credit_col = colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("credit")) == null ? (int?)null : headerMap[colonnes.FirstOrDefault(x => Utils.RemoveDiacritics(x).Trim().ToLowerInvariant().Contains("credit"))?.Trim()];    //"credit"     

                            // Rows are read only when at least one column was recognised.
                            if (date_col != null || valeur_col != null || libelle_col != null || debit_col != null || credit_col != null)
                            {
                                // Line numbers restart at 1 on each page and count only the rows
                                // that are kept.
                                int ligne = 1;
                                // The header line is read as well; its cells have no leading
                                // digits and no amounts, so the test below drops it. A row with
                                // fewer cells than a detected column index throws and ends the
                                // bank processing in the catch.
                                for (int i = 0; i < lines_page_en_cours.Length; i++)
                                {
                                    // Cells are trimmed after the split, so the trailing '\r' and
                                    // the padding spaces disappear.
                                    var lignDonnee = lines_page_en_cours[i].Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries)
                                        .Select(c => c.Trim())
                                        .ToArray();

                                    string date_operation = date_col == null ? "" : lignDonnee[(int)date_col];
                                    // A date cell counts only when it starts with a digit;
                                    // otherwise it is blanked, which filters out header and text
                                    // lines. The value-date cell follows the same rule.
                                    if (!Regex.IsMatch(date_operation, @"^\d+"))
                                    {
                                        date_operation = "";
                                    }
                                    string date_valeur = valeur_col == null ? "" : lignDonnee[(int)valeur_col];
                                    if (!Regex.IsMatch(date_valeur, @"^\d+"))
                                    {
                                        date_valeur = "";
                                    }
                                    string libelle = (libelle_col== null ? "" : lignDonnee[(int)libelle_col]);
                                    string debit_str = debit_col == null ? "" : lignDonnee[(int)debit_col];
                                    // Amount cells keep only digits, commas, dots and whitespace
                                    // before conversion, so '1 234,56 €' becomes '1 234,56 ' and
                                    // any currency sign or letters disappear. The raw text is kept
                                    // in stdebit and stcredit.
                                    string debit_str_desinfected = string.IsNullOrEmpty(debit_str) ? "" : Regex.Replace(debit_str, @"[^\d,.\s]", "");
                                    string credit_str = credit_col == null ? "" : lignDonnee[(int)credit_col];
                                    string credit_str_desinfected = string.IsNullOrEmpty(credit_str) ? "" : Regex.Replace(credit_str, @"[^\d,.\s]", "");

                                    // ConvertToMontant applies the current supplier model when one
                                    // is set. Without one it uses ConvertToDecimal, which tries
                                    // tr-TR and en-US and keeps the smaller result.
                                    decimal debit_decimal = ConvertToMontant(debit_str_desinfected);
                                    decimal credit_decimal = ConvertToMontant(credit_str_desinfected);
                                    // A row is kept when it has a date, a value date or a non-zero
                                    // amount; label-only continuation lines are dropped.
                                    if (!string.IsNullOrEmpty(date_operation) || !string.IsNullOrEmpty(date_valeur) || debit_decimal != 0 || credit_decimal != 0)
                                    {
                                        // stdebit and stcredit keep the raw cell text next to the
                                        // converted amounts, and ligne is stored as text.
                                        liste_lignes_banque.Add(new LigneBanque
                                        {
                                            date_operation = date_operation,
                                            date_valeur = date_valeur,
                                            libelle = libelle,
                                            debit = debit_decimal,
                                            credit = credit_decimal,
                                            stdebit = debit_str,
                                            stcredit = credit_str,
                                            ligne = ligne.ToString(),
                                        });

                                        ligne = ligne + 1;
                                    }
                                }
                            }
                        }
                    }
                }
                // The totals are sums over all kept lines of all pages and are written only to the
                // summary.
                decimal total_debit = 0;
                decimal total_credit = 0;
                for (int i = 0; i < liste_lignes_banque.Count; i++)
                {
                    LigneBanque ligneb = liste_lignes_banque[i];
                    total_debit = total_debit + ligneb.debit;
                    total_credit = total_credit + ligneb.credit;
                }

                sb.AppendLine("Informations Banque:");
                sb.AppendLine();
                // BanqueLibelle, FactureDate and FactureID are printed as they stand; this method
                // does not assign them.
                sb.AppendLine("banque: " + BanqueLibelle);
                sb.AppendLine("Date: " + FactureDate);
                sb.AppendLine("ID: " + FactureID);
                sb.AppendLine($"Total Debits: {total_debit}");
                sb.AppendLine($"Total Credits: {total_credit}");

                System.Console.WriteLine("AWS extraction terminée");
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(st_err + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
            }
            finally
            {
                // Deletes the temp copy and the page PDFs; the extracted text files written above
                // are not in this list.
                if (liste_fichiers_a_supp != null)
                {
                    for (int i = 0; i < liste_fichiers_a_supp.Count; i++)
                    {
                        var ficher_supp = liste_fichiers_a_supp[i];
                        if (File.Exists(ficher_supp))
                        {
                            File.Delete(ficher_supp);
                        }
                    }
                }
            }

            try
            {
                // Publishing has its own try, so a failure in ExtraireBanque or EnvoyerInfos is
                // logged and the flag and cursor are still reset afterwards.
                if (liste_lignes_banque.Count > 0)
                {
                    ExtraireBanque();
                    EnvoyerInfoServeurBralezo.EnvoyerInfos(Convert.ToInt16(Params.Soc_id), Convert.ToByte(Params.Util_id), Params.Util_login, Convert.ToByte(Params.Num_poste), dco_type, dco_nb_pages);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(st_err + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
            }
            // The bank method clears the busy flag itself on every path that reaches this point.
            ProgrammeEnCours = false;
            Application.UseWaitCursor = false;
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Parses one row of this supplier's layout from a single text. Fixed header words are
        /// removed, a leading word starting with V gives a 5-character reference, and the first
        /// line is dropped when there are several; then price, quantity and label are cut from the
        /// end. 'V1234 CAFE MOULU 10 P 25,00' gives reference 'V1234', quantity 10 and label 'CAFE
        /// MOULU'. The quantity and label steps swallow their own errors, and other errors show the
        /// text in a message box.
        /// </summary>
        void TraitementClabo(string texte, Article article)
        {
            string U = "";
            try
            {
                texte = texte.Replace("C'LABO", "").Replace("S.A.S", "").Replace("Date de commande", "");
                texte = texte.Trim();
                U = texte;
                if (texte.StartsWith("\n"))
                {
                    texte = texte.Substring(2, texte.Length - 2);
                }
                string reference = "";
                if (texte.StartsWith("V"))
                {
                    reference = texte.Substring(0, 5);
                    article.reference = reference;
                    texte = texte.Substring(5, texte.Length - 5).Trim();
                }

                if (texte.Contains("\n"))
                {
                    texte = texte.Substring(texte.IndexOf('\n') + 1, texte.Length - texte.IndexOf('\n') - 1);
                }


                string val_tr = "TR";
                // With ' TR ' in the text, the amount after 'TR' is the HT: dots are turned into
                // commas, it is converted with the current culture, and the text is cut before
                // '/P'. Without it, the last word is dropped.
                if (texte.Contains(" TR "))
                {
                    string price = texte.Substring(texte.IndexOf(val_tr) + 2, texte.Length - texte.IndexOf(val_tr) - 2).Trim();
                    article.montant_ht = Convert.ToDecimal(price.Replace(".", ","));
                    texte = texte.Substring(0, texte.IndexOf("/P"));
                }
                else
                {
                    texte = texte.Substring(0, texte.LastIndexOf(" ")).Trim();
                }
                // Everything from the last capital P on is dropped, leaving the label followed by
                // the quantity.
                texte = texte.Substring(0, texte.LastIndexOf("P")).Trim();
                int pos_begin = 0;
                // Scans back from the end over digits and dashes. pos_begin ends on the first
                // character of that trailing run, which is the quantity, and the label stops one
                // character before it.
                for (int i = texte.Length - 1; i > 0; i--)
                {
                    if (!char.IsDigit(texte, i) && texte.Substring(i, 1) != "-") { break; }

                    pos_begin = i;
                }

                try
                {
                    string quantity = texte.Substring(pos_begin, texte.Length - pos_begin).Trim();
                    article.quantite = Convert.ToDecimal(quantity);
                }
                catch (Exception) { }

                try
                {
                    string libelle = texte.Substring(0, pos_begin - 1).Trim();
                    article.libelle = libelle.Trim();
                }
                catch (Exception) { }
            }
            catch (Exception ex) { MessageBox.Show(U + "\n" + ex.ToString()); }
        }

        /// <summary>
        /// Parses one row given as one line of space-separated words, and returns without change
        /// for sub-total, carried-over, shipping and BIC lines. The first word is the reference.
        /// From the end, one word is dropped, the next is HT, one more is dropped, and the next is
        /// the quantity; the rest is the label. 'A12 SAVON LIQUIDE 3 2,10 6,30 20' gives reference
        /// 'A12', HT 6,30, quantity 3 and label 'SAVON LIQUIDE'.
        /// </summary>
        void TraitementFaca(string texte, Article article)
        {
            string U = "";
            try
            {
                texte = texte.Trim();
                U = texte;
                if (texte.ToLower().StartsWith("sous-total") || texte.ToLower().StartsWith("transféré")
                    || texte.ToLower().StartsWith("port ht") || texte.ToLower().StartsWith("port ht") || texte.ToLower().StartsWith("bic : "))
                {
                    return;
                }

                string refe = "";
                // A text without a space throws here and the catch shows it. Rows that fail to
                // parse keep quantity 0, so the default acceptance rule drops them.
                refe = texte.Substring(0, texte.IndexOf(" "));
                article.reference = refe;
                texte = texte.Substring(texte.IndexOf(" "), texte.Length - texte.IndexOf(" ")).Trim();

                texte = texte.Substring(0, texte.LastIndexOf(" ")).Trim();
                string mht = texte.Substring(texte.LastIndexOf(" "), texte.Length - texte.LastIndexOf(" "));
                article.montant_ht = ConvertToMontant(mht);
                texte = texte.Substring(0, texte.LastIndexOf(" ")).Trim();

                texte = texte.Substring(0, texte.LastIndexOf(" ")).Trim();

                string qte = texte.Substring(texte.LastIndexOf(" "), texte.Length - texte.LastIndexOf(" "));
                article.quantite = ConvertToQuantite(qte);
                texte = texte.Substring(0, texte.LastIndexOf(" ")).Trim();
                article.libelle = texte;

            }
            catch (Exception ex) { MessageBox.Show(U + "\n" + ex.ToString()); }
        }

        void TraitementAHYON(string texte, Article article)
        {

        }
        /// <summary>
        /// Clears the busy flag when the user abandons the model choice.
        /// </summary>
        void QuitterExtraction()
        {
            try
            {
                ProgrammeEnCours = false;
            }
            catch (Exception ex) { MessageBox.Show(ex.ToString()); }
        }

        #endregion
        #region ** Méthodes utiles **

        /// <summary>
        /// Met une valeur au bon format
        /// </summary>
        /// <returns></returns>
        public decimal ConvertToQuantite(string str)
        {
            // Converts a quantity text with the current model's rules. It trims the text, strips
            // currency signs, every capital P, 'CHTE' and a trailing '-' or '|', then applies a
            // title rule or a generic search for a parseable word or line. The result is parsed
            // with the current culture after dots become commas, then with tr-TR, and rounded to
            // two decimals; 0 means nothing parsed. A null model or a null text ends in the catch,
            // which logs and returns 0.
            decimal d;
            try
            {
                str = str.Trim();
                string str_origin = str;
                // For one title the result is parsed later from str_origin, the trimmed text minus
                // a leading dot, with en-US rules; the other clean-ups below do not change that
                // title's result.
                if (modele_fournisseur_en_cours.mfda_intitule == "BAT" && str.StartsWith("."))
                {
                    str_origin = str.Substring(1, str.Length - 1);
                }

                if (modele_fournisseur_en_cours.mfda_intitule == "MAORUN")
                {
                    // For this title a pipe is read as the digit 1.
                    str = str.Replace("|", "1");
                }
                if (str.EndsWith("-"))
                {
                    str = str.Substring(0, str.Length - 1);
                }
                if (str.EndsWith("|"))
                {
                    str = str.Substring(0, str.Length - 1);
                }
                str = str.Replace("€", "").Replace("$", "").Replace("P", "").Replace("CHTE", "").Trim();
                str = str.Replace(";", ",");     // Pour éviter que cela soit retourné comme une chaine de caractere

                if (modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("SODIREL"))
                {
                    // 'X' separates two factors: letters and spaces are removed from each side,
                    // and the two numbers are multiplied, so '6 X 4' gives 24.
                    var str_split = str.Split('X');
                    if (str_split.Length > 1)
                    {
                        decimal decimalquantite = Convert.ToDecimal(EnleverLettres(str_split[0])) * Convert.ToDecimal(EnleverLettres(str_split[1]));
                        str = decimalquantite.ToString();
                    }
                    else
                    {
                        str = EnleverLettres(str_split[0]);
                    }
                }
                // pour Castel : prendre que le deuxieme chiffre
                else if (modele_fournisseur_en_cours.mfda_intitule.ToUpper().Contains("CASTEL"))
                {
                    // Keeps the second space-separated word, so '6 24' gives '24'.
                    string[] str_value_table_castel = str.Split(' ');
                    if (str_value_table_castel.Count() > 1)
                    {
                        str = str_value_table_castel[1];
                    }
                }
                // philip morris
                else if (modele_fournisseur_en_cours.mfda_intitule == "PHILIP MORRIS")
                {
                    // Keeps the last space-separated word with its leading space, which TryParse
                    // accepts.
                    if (str.Contains(" "))
                    {
                        str = str.Substring(str.LastIndexOf(" "), str.Length - str.LastIndexOf(" "));
                    }
                }

                else
                {
                    decimal valeur;
                    valeur = 0;

                    // Generic rule. The text with dots turned into commas is used if it parses.
                    // Otherwise the first parseable of the first two words replaces it, then the
                    // first parseable of the first two lines. '12 UN' does not parse as a whole,
                    // so '12' is used.
                    string str_try = str.Replace(".", ",");


                    if (decimal.TryParse(str_try, out valeur))
                    {
                        str = str_try;
                    }
                    else
                    {
                        string[] str_tab = str.Split(' ');
                        if (str_tab.Count() > 1)
                        {
                            str_tab[0] = str_tab[0].Replace(".", ",");
                            decimal currentStockquantity;
                            currentStockquantity = 0;

                            if (decimal.TryParse(str_tab[0], out currentStockquantity))
                            {
                                str = str_tab[0];
                            }
                            else
                            {
                                str_tab[1] = str_tab[1].Replace(".", ",");
                                if (decimal.TryParse(str_tab[1], out currentStockquantity))
                                {
                                    str = str_tab[1];
                                }
                            }
                        }
                        string[] str_tab3 = str.Split('\n');
                        if (str_tab3.Length > 1)
                        {
                            str_tab3[0] = str_tab3[0].Replace(".", ",");
                            decimal currentStockquantity3;
                            currentStockquantity3 = 0;

                            if (decimal.TryParse(str_tab3[0], out currentStockquantity3))
                            {
                                str = str_tab3[0];
                            }
                            else
                            {
                                str_tab3[1] = str_tab3[1].Replace(".", ",");
                                if (decimal.TryParse(str_tab3[1], out currentStockquantity3))
                                {
                                    str = str_tab3[1];
                                }
                            }
                        }
                    }
                }

                if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                {
                    CultureInfo US = new CultureInfo("en-US");
                    decimal mnt;
                    mnt = 0;
                    // en-US parsing: '1,234.50' gives 1234.50, and text that does not parse gives
                    // 0.
                    if (decimal.TryParse(str_origin.Trim(), NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, US, out mnt))
                    {
                        mnt = System.Convert.ToDecimal(string.Format("{0:0.00}", mnt));
                        return mnt;
                    }
                    return 0;
                }

                // Rounds to two decimals through a current-culture format and parse; with a
                // comma-decimal culture, 2,346 gives 2,35.
                str = str.Replace(".", ",");
                decimal quantity;
                quantity = 0;
                if (decimal.TryParse(str, out quantity))
                {
                    quantity = System.Convert.ToDecimal(string.Format("{0:0.00}", quantity));
                    return quantity;
                }

                // Fallback with tr-TR rules, where the comma is the decimal separator and the dot
                // groups thousands.
                CultureInfo culture = new CultureInfo("tr-TR");
                decimal quantity2;
                quantity2 = 0;
                if (decimal.TryParse(str, NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, culture, out quantity2))
                {
                    quantity2 = System.Convert.ToDecimal(string.Format("{0:0.00}", quantity2));
                    return quantity2;
                }



                return 0;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(str + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
                d = 0;
            }

            return d;
        }

        /// <summary>
        /// poour met un montant au bon format 
        /// </summary>
        /// <returns></returns>
        public decimal ConvertToMontant(string str)
        {
            // Converts an amount text. It removes €, $, EUR and every space and turns dots into
            // commas, then applies the title rules and parses with the current culture, falling
            // back to tr-TR. Without a current model it returns ConvertToDecimal of the cleaned
            // text. Results are rounded to two decimals. Text that does not parse gives 0, and any
            // exception, including a null input, is logged and gives 0.
            decimal d;
            try
            {
                // Spaces are removed before any split, so '1 234.56 €' becomes '1234,56'.
                str = str.Replace("€", "").Replace("$", "").Replace("EUR", "").Replace(" ", "").Replace(".", ",").Trim();
                if (modele_fournisseur_en_cours != null)
                {
                    if (modele_fournisseur_en_cours.mfda_intitule == "PHILIP MORRIS")
                    {
                        str = str.Replace("en", "").Replace("\n", "").Trim();
                    }
                    if (modele_fournisseur_en_cours.mfda_intitule == "YONG")
                    {
                        // For this title, a value on two lines that both parse gives the sum of
                        // the two: '10,00\n2,50' gives 12,50.
                        var chvalsp = str.Split('\n');
                        if (chvalsp.Length > 1)
                        {
                            chvalsp[1] = chvalsp[1].Replace(".", ",");
                            chvalsp[0] = chvalsp[0].Replace(".", ",");
                            decimal currentStockquantity;
                            currentStockquantity = 0;
                            if (decimal.TryParse(chvalsp[0], out currentStockquantity) && decimal.TryParse(chvalsp[1], out currentStockquantity))
                            {
                                return Convert.ToDecimal(chvalsp[0]) + Convert.ToDecimal(chvalsp[1]);
                            }
                        }
                    }
                    string origin_str = str;
                    // For one title the amount is parsed later from origin_str with en-US rules. A
                    // comma three characters from the end is turned back into a decimal point, so
                    // '1.234,50', which is now '1,234,50', becomes '1,234.50' and parses as
                    // 1234.50.
                    if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                    {
                        if (origin_str.StartsWith("."))
                        {
                            origin_str = origin_str.Substring(1, origin_str.Length - 1);
                        }
                        if (origin_str.LastIndexOf(',') == (origin_str.Length - 3))
                        {
                            origin_str = origin_str.Substring(0, origin_str.Length - 3) + "." + origin_str.Substring(origin_str.Length - 2, 2);
                        }
                    }
                    str = str.Replace(";", ",");     // Pour éviter que cela soit retourné comme une chaine de caractere

                    d = 0;

                    string str_try = str.Replace(".", ",");

                    if ((str_try.Split(' ').Count() > 2) && (str_try.LastIndexOf(',') != str_try.Length - 3))
                    {
                        str_try = str_try.Substring(0, str_try.LastIndexOf(',') + 3);
                    }

                    // If the comma form parses with the current culture it is used. Otherwise the
                    // first parseable word or line is searched for, and for one title origin_str
                    // follows the chosen line.
                    if (decimal.TryParse(str_try, out d))
                    {
                        str = str_try;
                    }
                    else
                    {
                        string[] str_tab = str.Split(' ');
                        if (str_tab.Count() > 1)
                        {
                            decimal currentStockquantity;
                            currentStockquantity = 0;

                            str_tab[0] = str_tab[0].Replace(".", ",");
                            if (decimal.TryParse(str_tab[0], out currentStockquantity))
                            {
                                str = str_tab[0];
                            }
                            else
                            {
                                str_tab[1] = str_tab[1].Replace(".", ",");
                                if (decimal.TryParse(str_tab[1], out currentStockquantity))
                                {
                                    str = str_tab[1];
                                }
                            }
                        }
                        string[] str_tab2 = str.Split('\n');
                        if (str_tab2.Length > 1)
                        {
                            str_tab2[0] = str_tab2[0].Replace(".", ",");
                            decimal currentStockquantity2;
                            currentStockquantity2 = 0;
                            if (decimal.TryParse(str_tab2[0], out currentStockquantity2))
                            {
                                str = str_tab2[0];
                                if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                                {
                                    origin_str = str.Replace(",", ".");
                                }
                            }
                            else
                            {
                                str_tab2[1] = str_tab2[1].Replace(".", ",");
                                if (decimal.TryParse(str_tab2[1], out currentStockquantity2))
                                {
                                    str = str_tab2[1];
                                    if (modele_fournisseur_en_cours.mfda_intitule == "BAT")
                                    {
                                        origin_str = str.Replace(",", ".");
                                    }
                                }
                            }
                        }
                    }

                    // For the four titles tested here, decimals beyond two are cut, not rounded:
                    // '12,3456' becomes '12,34'.
                    if (modele_fournisseur_en_cours.mfda_intitule.Contains("DELICE") || modele_fournisseur_en_cours.mfda_intitule.Contains("EQUIP AUTO")
                        || modele_fournisseur_en_cours.mfda_intitule.Contains("POINT CHR") || modele_fournisseur_en_cours.mfda_intitule.Contains("SODIREL"))
                    {
                        string[] str_montant_split = str.Split(',');
                        if (str_montant_split.Length > 1)
                        {
                            if (str_montant_split[1].Length > 2)
                            {
                                str = (str_montant_split[0]) + "," + (str_montant_split[1].Substring(0, 2));
                            }
                        }
                    }

                    // These two titles are parsed only from origin_str with en-US rules and never
                    // reach the comma-based parsing below.
                    if (modele_fournisseur_en_cours.mfda_intitule == "BAT" || modele_fournisseur_en_cours.mfda_intitule == "PHILIP MORRIS")
                    {
                        CultureInfo US = new CultureInfo("en-US");
                        decimal mnt;
                        mnt = 0;
                        if (decimal.TryParse(origin_str.Trim(), NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, US, out mnt))
                        {
                            mnt = System.Convert.ToDecimal(string.Format("{0:0.00}", mnt));
                            return mnt;
                        }
                        return 0;
                    }

                    // Current-culture parse first, then tr-TR, each rounded to two decimals.
                    str = str.Replace(".", ",");
                    decimal mnt2;
                    mnt2 = 0;
                    if (decimal.TryParse(str, out mnt2))
                    {
                        mnt2 = System.Convert.ToDecimal(string.Format("{0:0.00}", mnt2));
                        return mnt2;
                    }

                    CultureInfo culture = new CultureInfo("tr-TR");
                    decimal mnt3;
                    mnt3 = 0;
                    if (decimal.TryParse(str, NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, culture, out mnt3))
                    {
                        mnt3 = System.Convert.ToDecimal(string.Format("{0:0.00}", mnt3));
                        return mnt3;
                    }
                    return 0;
                }

                // Without a model, the cleaned text goes to ConvertToDecimal.
                return ConvertToDecimal(str);
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(str + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
                d = 0;
            }

            return d;
        }

        /// <summary>
        /// Parses a decimal with the current culture after turning dots into commas. Empty or null
        /// text gives null without a message; text that does not parse shows a message and gives
        /// null.
        /// </summary>
        static decimal? ParseDecimal(string input)
        {
            try
            {
                if (string.IsNullOrEmpty(input))
                {
                    return default;
                }
                input = input.Replace('.', ','); // Certains documents mettent '.' au lieu de ',' pour les décimaux.

                decimal? result = null;
                if (decimal.TryParse(input, out decimal parsedDecimal))
                {
                    result = parsedDecimal;
                }
                else
                {
                    MessageBox.Show("Une erreur est survenue lors de la conversion en décimal du texte '" + input + "'.");
                }
                return result;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Erreur", ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Permet de valider un texte suivant un modèle
        /// </summary>
        /// <param name="input">texte à vérifier</param>
        /// <returns></returns>
        public bool VerifiePattern(string input)
        {
            // True when the text starts with digits, an optional space, digits, a comma and
            // digits. '1 234,56' and '12,5' match. '5,0' does not, because two digits are needed
            // before the comma, and '12.50' does not, because a comma is required. Only the start
            // is anchored, so trailing text is allowed.
            Regex regex = new Regex(@"^[0-9]+ ?[0-9]+,[0-9]+", RegexOptions.IgnoreCase);
            return regex.IsMatch(input);
        }

        /// <summary>
        /// Removes every whitespace run, ASCII letter and '|' (the bar is literal inside the
        /// character class), so ' 6 PCS' gives '6'.
        /// </summary>
        private string EnleverLettres(string str)
        {
            return Regex.Replace(str, "\\s+|[a-z|A-Z]", "");
        }

        /// <summary>
        /// Parses with two cultures and chooses. The tr-TR result, stored in the variable named US,
        /// and the en-US result are both rounded to two decimals. If both parse, the smaller wins;
        /// if one parses, that one is used; otherwise 0. '1.234' gives 1.23 (tr-TR reads 1234), and
        /// '1,5' gives 1.5 (en-US reads 15). Neither style allows a sign, so '-5' gives 0.
        /// </summary>
        public decimal ConvertToDecimal(string str)
        {
            CultureInfo US = new CultureInfo("tr-TR");
            decimal mnt;
            mnt = 0;
            bool US_ok = decimal.TryParse(str, NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, US, out mnt);


            CultureInfo US2 = new CultureInfo("en-US");
            decimal mnt2;
            mnt2 = 0;
            bool US2_ok = decimal.TryParse(str, NumberStyles.AllowDecimalPoint | NumberStyles.AllowThousands, US2, out mnt2);

            mnt = System.Convert.ToDecimal(string.Format("{0:0.00}", mnt));
            mnt2 = System.Convert.ToDecimal(string.Format("{0:0.00}", mnt2));
            if (US_ok && US2_ok)
            {
                if (mnt > mnt2)
                {
                    return mnt2;
                }

                return mnt;
            }
            else if (US_ok && !US2_ok)
            {
                return mnt;
            }
            else if (!US_ok && US2_ok)
            {
                return mnt2;
            }

            return 0;
        }
        #endregion
        #region ** Creation doc attente **


        /// <summary>
        /// Writes the current invoice to the waiting tables in one transaction. It inserts a header
        /// row in bl_fac_attente with a new id, one elem_bl_fac_attente row per article, and the
        /// document bytes in image_doc_attente under the same id. Totals, number and supplier title
        /// are prepared as in ExtraireDoc. Database errors roll back, while other errors are only
        /// logged; the connection is closed and the busy flag cleared in finally.
        /// </summary>
        void CreationDesRequetes()
        {
            string Query = "";

            ClassBD bd = Params.Bd;

            try
            {
                NumberFormatInfo mynfi = new NumberFormatInfo();
                mynfi.NumberDecimalSeparator = ".";
                // The new id is the current maximum plus one, or 1 on an empty table, and it is
                // read before the transaction starts.
                bd.Cmd.CommandText = "select case when max(bfa_id) is null then 0 else max(bfa_id) end as idmax from bl_fac_attente";
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                int idmax = System.Convert.ToInt32(dt.Rows[0]["idmax"]) + 1;
                IdDoc = idmax;

                // The supplier column gets the model title, cut to 20 characters.
                String chfou = modele_fournisseur_en_cours.mfda_intitule;
                if (chfou.Length > 20)
                {
                    chfou = chfou.Substring(0, 20);
                }

                // Only the last four characters of the invoice number are stored, so 'FA-12345' is
                // saved as '2345'.
                string facnum = "";
                if (FactureID != null)
                {
                    facnum = FactureID;
                    if (facnum.Length > 4)
                    {
                        facnum = facnum.Substring(facnum.Length - 4, 4);
                    }
                }


                // Derives a missing total. With TTC and HT known and TVA 0, TVA = TTC - HT, so 120
                // and 100 give 20. With TTC and TVA known and HT 0, HT = TTC - TVA. Then a TVA
                // above HT, a TVA of 10000 or more, and an HT of 10000000 or more are set to 0.
                decimal total_ht = FactureTotal_HT;
                decimal total_tva = FactureTotal_TVA;
                if ((FactureTotal_TTC != 0) && (FactureTotal_TVA == 0) && (FactureTotal_HT != 0))
                {
                    total_tva = FactureTotal_TTC - FactureTotal_HT;
                }
                else if ((FactureTotal_TTC != 0) && (FactureTotal_TVA != 0) && (FactureTotal_HT == 0))
                {
                    total_ht = FactureTotal_TTC - FactureTotal_TVA;
                }

                if (total_tva > total_ht)
                {
                    total_tva = 0;
                }

                if (total_tva >= 10000)
                {
                    total_tva = 0;
                }
                if (total_ht >= 10000000)
                {
                    total_ht = 0;
                }

                // The article and image inserts below use @bfa_id without adding it again.
                bd.AjouterParam("@bfa_id", idmax);
                bd.AjouterParam("@bfa_fournisseur", DBNull.Value);
                bd.AjouterParam("@bfa_fournisseur_libelle", chfou);
                DateTime? Fac_Date = null;
                if (FactureDate != null)
                {
                    Fac_Date = Convert.ToDateTime(FactureDate);
                }
                if (Fac_Date == null)
                {
                    bd.AjouterParam("@bfa_date", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@bfa_date", Fac_Date);
                }
                bd.AjouterParam("@bfa_total_ht", total_ht);
                bd.AjouterParam("@bfa_total_tva", total_tva);
                bd.AjouterParam("@bfa_doc", DBNull.Value);
                bd.AjouterParam("@bfa_util", Params.Util_id);
                bd.AjouterParam("@bfa_ref_fac", facnum);
                bd.AjouterParam("@bfa_enregistrement", DBNull.Value);
                bd.AjouterParam("@bfa_remarque", DBNull.Value);
                bd.AjouterParam("@bfa_date_saisie", DateTime.Now);
                // The connection is opened explicitly and a transaction attached to the command,
                // so ClassBD.ChargerUtilCour and every insert below run inside it.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Params.Util_id);

                string sql = "insert into bl_fac_attente (bfa_id,bfa_fournisseur,bfa_fournisseur_libelle,bfa_date,bfa_total_ht,bfa_total_tva,bfa_doc,bfa_util,bfa_ref_fac,bfa_enregistrement,bfa_remarque,bfa_date_saisie)values" +
                    "(@bfa_id,@bfa_fournisseur,@bfa_fournisseur_libelle,@bfa_date,@bfa_total_ht,@bfa_total_tva,@bfa_doc,@bfa_util,@bfa_ref_fac,@bfa_enregistrement,@bfa_remarque,@bfa_date_saisie)";

                // Query collects parameter names and values for the error log only, and it is
                // rebuilt for each article row.
                Query = "insertion bl fac attente : ";
                foreach (DbParameter p in bd.Cmd.Parameters)
                {
                    Query += p.ParameterName + " : " + p.Value + "\n";
                }
                bd.Cmd.CommandText = sql;
                bd.Cmd.ExecuteNonQuery();

                sql = "insert into elem_bl_fac_attente (ebfa_blfac,ebfa_ligne,ebfa_art,ebfa_ref,ebfa_libelle,ebfa_qte,ebfa_ht,ebfa_tva,ebfa_ecotaxe)values" +
                    "(@bfa_id,@ebfa_ligne,@ebfa_art,@ebfa_ref,@ebfa_libelle,@ebfa_qte,@ebfa_ht,@ebfa_tva,@ebfa_ecotaxe)";
                bd.Cmd.CommandText = sql;

                for (int i = 0; i < liste_articles.Count; i++)
                {
                    Article article = liste_articles[i];
                    // Line numbers start at 0, in list order.
                    bd.AjouterParam("@ebfa_ligne", i);
                    bd.AjouterParam("@ebfa_art", DBNull.Value);
                    // Text limits: references keep 19 characters and labels 60. The label is
                    // trimmed, but the 60-character cut is taken from the untrimmed text.
                    string chref = "";
                    if (article.reference != null)
                    {
                        chref = article.reference;
                        if (article.reference.Length > 19)
                        {
                            chref = chref.Substring(0, 19);
                        }
                    }
                    bd.AjouterParam("@ebfa_ref", chref);
                    string chlib = "";
                    if (article.libelle != null)
                    {
                        chlib = article.libelle.Trim();
                        if (article.libelle.Length > 60)
                        {
                            chlib = article.libelle.Substring(0, 60);
                        }
                    }
                    bd.AjouterParam("@ebfa_libelle", chlib);
                    // Out-of-range values are stored as NULL: a quantity above 9999, an HT above
                    // 999999, a TVA above 9999. A zero eco-tax is also stored as NULL.
                    if (article.quantite > 9999)
                    {
                        bd.AjouterParam("@ebfa_qte", DBNull.Value);
                    }
                    else
                    {
                        bd.AjouterParam("@ebfa_qte", article.quantite);
                    }
                    if (article.montant_ht > 999999)
                    {
                        bd.AjouterParam("@ebfa_ht", DBNull.Value);
                    }
                    else
                    {
                        bd.AjouterParam("@ebfa_ht", article.montant_ht);
                    }
                    // A missing line TVA is derived as TTC - HT and written back to the Article,
                    // which is the same object listed in DocExtrait.
                    if ((article.montant_ttc != 0) && (article.montant_tva == 0))
                    {
                        article.montant_tva = article.montant_ttc - article.montant_ht;

                    }
                    if (article.montant_tva > 9999)
                    {

                        bd.AjouterParam("@ebfa_tva", DBNull.Value);
                    }
                    else
                    {
                        bd.AjouterParam("@ebfa_tva", article.montant_tva);
                    }
                    if (article.montant_eco != 0)
                    {

                        bd.AjouterParam("@ebfa_ecotaxe", article.montant_eco);
                    }
                    else
                    {
                        bd.AjouterParam("@ebfa_ecotaxe", DBNull.Value);
                    }

                    // For one title, the eco-tax is folded into HT, the eco-tax column is left
                    // NULL, and a reference longer than 13 characters is stored as its last 13.
                    if (modele_fournisseur_en_cours.mfda_intitule == "CHANE HIVE")
                    {
                        bd.AjouterParam("@ebfa_ht", article.montant_ht + article.montant_eco);
                        bd.AjouterParam("@ebfa_ecotaxe", DBNull.Value);

                        if (article.reference != null && article.reference.Length > 13)
                        {
                            var ref_temp = article.reference.Substring(article.reference.Length - 13, 13);
                            bd.AjouterParam("@ebfa_ref", ref_temp);
                        }
                    }

                    Query = "insertion ligne : ";
                    foreach (DbParameter p in bd.Cmd.Parameters)
                    {
                        Query += p.ParameterName + " : " + p.Value + "\n";
                    }
                    bd.Cmd.ExecuteNonQuery();
                }


                // The original document is read from pathDoc and stored as bytes in the image row.
                var fichier_byte = System.IO.File.ReadAllBytes(pathDoc);

                bd.Cmd.CommandText = "insert into image_doc_attente (ida_id,ida_image) values (@bfa_id,@ida_image)";
                bd.AjouterParam("@ida_image", fichier_byte);
                bd.Cmd.ExecuteNonQuery();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
            }
            catch (DbException ex)
            {
                // Only database exceptions roll back; any other exception is logged, and finally
                // closes the connection.
                bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(Query + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(Query + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
            }
            finally
            {
                bd.Cmd.Connection.Close();
                // Clears the busy flag after the save, whether it worked or not.
                ProgrammeEnCours = false;
            }

        }


        /// <summary>
        /// Publishes the invoice in DocExtrait without touching the database. It stores the model
        /// title cut to 20 characters, the last four characters of the number, the totals derived
        /// and limited as in CreationDesRequetes, the date converted with the current culture, and
        /// the article list itself. It returns false after logging when anything throws, for
        /// example on a date that Convert.ToDateTime rejects, and DocExtrait then keeps its
        /// previous value.
        /// </summary>
        bool ExtraireDoc()
        {
            String Query = "";

            try
            {
                if (mess_test)
                {
                    MessageBox.Show("ExtraireDoc debut...");
                }

                NumberFormatInfo mynfi = new NumberFormatInfo();
                mynfi.NumberDecimalSeparator = ".";

                String chfou = modele_fournisseur_en_cours.mfda_intitule;
                if (chfou.Length > 20)
                {
                    chfou = chfou.Substring(0, 20);
                }

                string facnum = "";
                if (FactureID != null)
                {
                    facnum = FactureID;
                    if (facnum.Length > 4)
                    {
                        facnum = facnum.Substring(facnum.Length - 4, 4);
                    }
                }

                decimal total_ht = FactureTotal_HT;
                decimal total_tva = FactureTotal_TVA;
                // TVA = TTC - HT when only TVA is missing, HT = TTC - TVA when only HT is missing,
                // and then the same limits as at save time.
                if ((FactureTotal_TTC != 0) && (FactureTotal_TVA == 0) && (FactureTotal_HT != 0))
                {
                    total_tva = FactureTotal_TTC - FactureTotal_HT;
                }
                else if ((FactureTotal_TTC != 0) && (FactureTotal_TVA != 0) && (FactureTotal_HT == 0))
                {
                    total_ht = FactureTotal_TTC - FactureTotal_TVA;
                }

                if (total_tva > total_ht)
                {
                    total_tva = 0;
                }

                if (total_tva >= 10000)
                {
                    total_tva = 0;
                }
                if (total_ht >= 10000000)
                {
                    total_ht = 0;
                }

                DateTime? Fac_Date = null;
                if (FactureDate != null)
                {
                    Fac_Date = Convert.ToDateTime(FactureDate);
                }

                DocExtrait = new DocumentExtrait()
                {
                    FournisseurLib = chfou,
                    TotalHt = total_ht,
                    TotalTva = total_tva,
                    NumFac = facnum,
                    DateDoc = Fac_Date,
                    ListeArticles = liste_articles,
                    PathDoc = pathDoc,
                };
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(Query + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
                return false;
            }
        }

        /// <summary>
        /// Publishes the bank lines in DocExtrait, with the bank model title as FournisseurLib and
        /// no articles; date, number and totals are left at their defaults.
        /// </summary>
        bool ExtraireBanque()
        {
            String Query = "";

            try
            {
                if (mess_test)
                {
                    MessageBox.Show("ExtraireBanque debut...");
                }

                NumberFormatInfo mynfi = new NumberFormatInfo();
                mynfi.NumberDecimalSeparator = ".";

                String chfou = modele_banque_en_cours.mb_intitule;

                DocExtrait = new DocumentExtrait()
                {
                    FournisseurLib = chfou,
                    ListeArticles = null,
                    ListeLignesBanque = liste_lignes_banque,
                    PathDoc = pathDoc,
                };
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(Query + "\n" + ex.ToString(), "Gestion Facture v." + Util.Version.ToString());
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Result handed to the caller. For an invoice, ListeLignesBanque stays null. For a bank
        /// statement, ListeArticles is null and date, number and totals keep their defaults.
        /// ListeArticles and ListeLignesBanque refer to the extraction's own lists.
        /// </summary>
        public class DocumentExtrait
        {
            public string FournisseurLib { get; set; }
            public DateTime? DateDoc { get; set; }
            public string NumFac { get; set; }
            public decimal TotalHt { get; set; }
            public decimal TotalTva { get; set; }
            public List<Article> ListeArticles { get; set; }
            public string PathDoc { get; set; }
            public List<LigneBanque> ListeLignesBanque { get; set; }
        }
    }
}
