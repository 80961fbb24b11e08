using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using BraleZo.RecupErreur;

namespace BraleZo.Printings
{
    /// <summary>
    /// Impression d'un formulaire tel qu'il s'affiche : aperçu (ShowDialog), impression sur
    /// l'imprimante par défaut ou nommée, ou fichier PDF (dossier + Name + ".pdf").
    /// </summary>
    public class PrintForm : Form
    {
        protected Form _formulaire;
        protected bool _afficher;
        private List<Bitmap> _pages;
        private int _page_suivante;
        private PrintPreviewControl apercu_printPreviewControl1;
        private ToolStrip toolStrip1;

        /// <summary>
        /// Quand vrai, Print écrit un PDF (dans le dossier temporaire) au lieu d'imprimer.
        /// </summary>
        public bool pdf { get; set; }

        public PrintForm(Form formulaire, bool afficher)
        {
            _formulaire = formulaire;
            _afficher = afficher;
            Name = formulaire != null ? formulaire.Text : "impression";
            Text = "Aperçu avant impression";
            Width = 800;
            Height = 900;
            StartPosition = FormStartPosition.CenterScreen;

            toolStrip1 = new ToolStrip();
            toolStrip1.Items.Add("Imprimer", null, (s, e) => Print(_formulaire, false));
            toolStrip1.Items.Add("PDF", null, (s, e) => Enregistrer_pdf());
            toolStrip1.Items.Add("Fermer", null, (s, e) => Close());
            apercu_printPreviewControl1 = new PrintPreviewControl { Dock = DockStyle.Fill, Zoom = 1.0 };
            Controls.Add(apercu_printPreviewControl1);
            Controls.Add(toolStrip1);
            Load += (s, e) =>
            {
                if (_formulaire != null) apercu_printPreviewControl1.Document = Document(_formulaire);
            };
        }

        /// <summary>
        /// Le formulaire en images, une par page.
        /// </summary>
        protected virtual List<Bitmap> Pages(Form f)
        {
            return new List<Bitmap> { Capture(f) };
        }

        protected static Bitmap Capture(Form f)
        {
            Size taille = f.AutoScroll ? new Size(Math.Max(f.Width, f.DisplayRectangle.Width), Math.Max(f.Height, f.DisplayRectangle.Height)) : f.Size;
            Bitmap bmp = new Bitmap(Math.Max(1, taille.Width), Math.Max(1, taille.Height));
            BraleZo.Variables.ClassOutils.Dessiner(f, bmp, new Rectangle(Point.Empty, taille), new Point(-f.AutoScrollPosition.X, -f.AutoScrollPosition.Y));
            return bmp;
        }

        private PrintDocument Document(Form f)
        {
            _pages = Pages(f);
            PrintDocument doc = new PrintDocument { DocumentName = Name };
            doc.BeginPrint += (s, e) => _page_suivante = 0;
            doc.PrintPage += (s, e) =>
            {
                Bitmap bmp = _pages[_page_suivante];
                Rectangle zone = e.MarginBounds;
                float echelle = Math.Min((float)zone.Width / bmp.Width, (float)zone.Height / bmp.Height);
                e.Graphics.DrawImage(bmp, zone.Left, zone.Top, bmp.Width * echelle, bmp.Height * echelle);
                _page_suivante++;
                e.HasMorePages = _page_suivante < _pages.Count;
            };
            return doc;
        }

        public void Print(Form f, bool apercu)
        {
            Print(f, apercu, 0, 1, null);
        }

        /// <summary>
        /// Le troisième argument demande le document entier : Print imprime toujours toutes ses pages.
        /// </summary>
        public void Print(Form f, bool apercu, bool toutes_pages)
        {
            Print(f, apercu);
        }

        public void Print(Form f, bool apercu, short copies)
        {
            Print(f, apercu, 0, copies, null);
        }

        public void Print(Form f, bool apercu, int page, short copies)
        {
            Print(f, apercu, page, copies, null);
        }

        /// <summary>
        /// Imprime f en copies exemplaires sur l'imprimante nommée (celle par défaut si le nom est
        /// vide), après aperçu si demandé. page : page de départ, 0 pour toutes.
        /// </summary>
        public void Print(Form f, bool apercu, int page, short copies, string imprimante)
        {
            try
            {
                if (pdf)
                {
                    Printpdf(f, Path.GetTempPath(), true, true);
                    return;
                }
                PrintDocument doc = Document(f);
                if (!string.IsNullOrEmpty(imprimante))
                {
                    doc.PrinterSettings.PrinterName = imprimante;
                }
                doc.PrinterSettings.Copies = copies < 1 ? (short)1 : copies;
                if (page > 0 && page <= _pages.Count)
                {
                    _pages.RemoveRange(0, page - 1);
                }
                if (apercu)
                {
                    using (PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc })
                    {
                        dlg.ShowDialog();
                    }
                }
                else
                {
                    doc.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Impression " + Name);
            }
        }

        /// <summary>
        /// Écrit f en PDF sous dossier + Name + ".pdf" et rend ce chemin ("" en cas d'erreur).
        /// formPdf : mise en page du formulaire tel qu'affiché (la seule que fait cette classe).
        /// ouvrir : ouvre le fichier avec le lecteur du poste.
        /// </summary>
        public string Printpdf(Form f, string dossier, bool formPdf, bool ouvrir = false)
        {
            try
            {
                if (string.IsNullOrEmpty(dossier)) dossier = Path.GetTempPath();
                Directory.CreateDirectory(dossier);
                string fichier = Path.Combine(dossier, Name.Replace("/", "_").Replace("\\", "_") + ".pdf");
                PdfPages.Ecrire(fichier, Pages(f));
                if (ouvrir)
                {
                    try { Process.Start(fichier); } catch (Exception) { }
                }
                return fichier;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), "Impression PDF " + Name);
                return "";
            }
        }

        private void Enregistrer_pdf()
        {
            using (SaveFileDialog dlg = new SaveFileDialog { Filter = "PDF|*.pdf", FileName = Name + ".pdf" })
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string ancien = Name;
                    Name = Path.GetFileNameWithoutExtension(dlg.FileName);
                    Printpdf(_formulaire, Path.GetDirectoryName(dlg.FileName), true, false);
                    Name = ancien;
                }
            }
        }
    }
}
