using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.divers;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid;
using ColumnStyle = System.Windows.Forms.ColumnStyle;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

using ClassErreur = BraleZo.RecupErreur.ClassErreur;

namespace BraleZo.GestionCommerciale.caisse.ventes
{
    /// <summary>
    /// Classe du formulaire de la vente tactile d'un deuxième écran
    /// </summary>
    public class Form_vente_tactile_deuxieme_ecran : Form
    {
        /// <summary>
        /// Délégué pour SetVisible
        /// </summary>
        /// <param name="imgVisible">Le booléen pour afficher ou non le PictureBox</param>
        /// <param name="vidVisible">Le booléen pour afficher ou non le AxWindowsMediaPlayer</param>
        private delegate void SetVisibleCallback(bool imgVisible, bool vidVisible);

        /// <summary>
        /// La liste des extensions des fichiers d'images
        /// </summary>
        private List<string> imgExtensions = new List<string> { ".jpg", ".jpeg", ".gif", ".png", "bmp" };

        /// <summary>
        /// La liste des extensions des fichiers de vidéos
        /// </summary>
        private List<string> vidExtensions = new List<string> { ".avi", ".mp4", ".asf", ".wma", ".wmv", ".mpg", ".mpeg" };

        /// <summary>
        /// Le booléen pour gérer les videos qui ne se relance pas
        /// </summary>
        private bool finVideo = true;

        /// <summary>
        /// Le Thread où se lance l'affichage des médias
        /// </summary>
        private Thread myThread;

        /// <summary>
        /// Le nombre de millisecondes entre deux affichages media
        /// </summary>
        private int pause;

        /// <summary>
        /// Le chemin complet du répertoire où se trouve les médias d'affichage
        /// </summary>
        private string repMedias;

        /// <summary>
        /// Le booléen pour savoir si on ferme correctement le formulaire lorsqu'on le voulait
        /// </summary>
        public bool fermer;

        private System.ComponentModel.IContainer components = null;
        private DataGridView liste_dataGridView;
        private SplitContainer splitContainer1;
        private PictureBox pictureBox_pub;
        private AxWMPLib.AxWindowsMediaPlayer axWindowsMediaPlayer_pub;
        private DataGridViewTextBoxColumn libelle;
        private DataGridViewTextBoxColumn PU;
        private DataGridViewTextBoxColumn Qté;
        private DataGridViewTextBoxColumn Montant;
        private SplitContainer splitContainer2;
        private Label label_total;
        private TableLayoutPanel tableLayoutPanel1;
        private Label label1;

        /// <summary>
        /// Le constructeur de la classe du formulaire
        /// </summary>
        public Form_vente_tactile_deuxieme_ecran()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fonction pour trouver le deuxième écran connecté
        /// </summary>
        /// <returns>Le deuxième écran connecté s'il existe, sinon null</returns>
        private Screen GetDeuxiemeEcran()
        {
            // The first non-primary screen in AllScreens order is used when more than two are
            // connected.
            foreach (Screen screen in Screen.AllScreens)
            {
                if (!screen.Primary)
                {
                    return screen;
                }
            }
            return null;
        }

        /// <summary>
        /// Fonction d'initialise le formulaire en fonction du deuxième écran
        /// </summary>
        /// <returns>True si on a pu l'initaliser, sinon False</returns>
        public bool Init()
        {
            try
            {
                // The form goes back to Normal before Bounds is set, because a maximized form
                // ignores new bounds. It is maximized again on the second screen afterwards.
                WindowState = FormWindowState.Normal;
                StartPosition = FormStartPosition.Manual;
                Screen ecran = GetDeuxiemeEcran();
                if (ecran == null)
                {
                    // The form is closed before the message, so no empty window stays open behind
                    // it.
                    Close();
                    MessageBox.Show("Impossible de trouver le deuxième écran !", "Erreur", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                // The form covers the whole second screen, taskbar area included, because it has
                // no border.
                Bounds = ecran.Bounds;
                WindowState = FormWindowState.Maximized;

                LectureParams();

                // This is subscribed only after LectureParams. Applying the saved distance there
                // therefore does not write it straight back to the settings.
                splitContainer1.SplitterMoved += SplitContainer1_SplitterMoved; // Mettre ici car si on bouge le splitter entre les deux ça l'enregistre chaque fois alors que pas besoin

                label_total.AutoSize = true;

                axWindowsMediaPlayer_pub.uiMode = "none";
                axWindowsMediaPlayer_pub.stretchToFit = true;

                // With no media folder configured, no thread is started and the right panel stays
                // blank.
                if (repMedias.Trim().Length > 0)
                {
                    myThread = new Thread(ThreadMedias);
                    myThread.Start();
                }
                return true;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
        }

        /// <summary>
        /// L'évènement exécuté au chargement du formulaire
        /// </summary>
        /// <param name="sender">L'objet sender</param>
        /// <param name="e">Les arguments propres à l'Event</param>
        private void Form_vente_tactile_deuxieme_ecran_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fonction pour lire les paramètres enregistrés
        /// </summary>
        public void LectureParams()
        {
            try
            {
                BackColor = Form_config_boutons_tactile.GetCouleurEcran2();
                liste_dataGridView.ColumnHeadersDefaultCellStyle.BackColor = BackColor;
                liste_dataGridView.DefaultCellStyle.BackColor = BackColor;
                // Alternate rows take 90 % of each channel of the background, so 200 becomes 180.
                liste_dataGridView.AlternatingRowsDefaultCellStyle.BackColor = DarkerColor(BackColor, 90);
                liste_dataGridView.BackgroundColor = BackColor;

                Color color = Form_config_boutons_tactile.GetCouleurPoliceEcran2();
                label_total.ForeColor = color;
                liste_dataGridView.DefaultCellStyle.ForeColor = color;
                liste_dataGridView.ColumnHeadersDefaultCellStyle.ForeColor = color;

                int splitterDistance = Form_config_boutons_tactile.GetSplitterDistance();
                // A saved value of 0 means nothing was stored yet, so the designer split of 335 is
                // kept.
                if (splitterDistance != 0)
                {
                    splitContainer1.SplitterDistance = splitterDistance;
                }

                int taillePolice = Form_config_boutons_tactile.GetTaillePoliceEcran2();
                // A size of 0 keeps the designer fonts. Otherwise the total uses twice the grid
                // size, so 12 gives 24.
                if (taillePolice != 0)
                {
                    liste_dataGridView.ColumnHeadersDefaultCellStyle.Font = new Font(liste_dataGridView.ColumnHeadersDefaultCellStyle.Font.Name, (float)taillePolice);
                    liste_dataGridView.DefaultCellStyle.Font = new Font(liste_dataGridView.DefaultCellStyle.Font.Name, (float)taillePolice);
                    label_total.Font = new Font(label_total.Font.Name, (float)taillePolice * 2);
                }

                // The setting is stored in seconds and the thread sleeps in milliseconds, so 5
                // becomes 5000.
                pause = Form_config_boutons_tactile.GetPause() * 1000;
                repMedias = Form_config_boutons_tactile.GetRepMedias();
                if (Form_config_boutons_tactile.GetMute())
                {
                    axWindowsMediaPlayer_pub.settings.volume = 0;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// L'évènement exécuté à la fermeture du formulaire
        /// </summary>
        /// <param name="sender">L'objet sender</param>
        /// <param name="e">Les arguments propres à l'Event</param>
        private void Form_vente_tactile_deuxieme_ecran_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (myThread != null)
                {
                    myThread.Abort();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// L'évènement exécuté à chaque modification de splitter
        /// </summary>
        /// <param name="sender">L'objet sender</param>
        /// <param name="e">Les arguments propres à l'Event</param>
        private void SplitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            // Every move of the splitter is saved, so the next Init restores the same split.
            Form_config_boutons_tactile.SetSplitterDistance(splitContainer1.SplitterDistance);
        }

        /// <summary>
        /// L'évènement du changement d'état du AxWindowsMediaPlayer
        /// </summary>
        /// <param name="sender">L'objet sender</param>
        /// <param name="e">Les arguments propres à l'Event</param>
        private void AxWindowsMediaPlayer_pub_PlayStateChange(object sender, AxWMPLib._WMPOCXEvents_PlayStateChangeEvent e)
        {
            // The value 1 is the Windows Media Player "stopped" state, which is raised when a
            // video ends.
            if (e.newState == 1) // Arrêt de la video
            {
                finVideo = true;
            }
        }

        /// <summary>
        /// Le Thread pour la gestion de l'affichage des médias
        /// </summary>
        private void ThreadMedias()
        {
            try
            {
                // The folder is listed again on every pass, so files added or removed are picked
                // up on the next loop.
                while (true)
                {
                    foreach (string file in Directory.GetFiles(repMedias))
                    {
                        // The extension is lowered so that ".JPG" and ".jpg" match the same list
                        // entry.
                        string extension = Path.GetExtension(file).ToLower();
                        if (imgExtensions.Contains(extension)) // Image
                        {
                            SetVisible(true, false);
                            Invoke((MethodInvoker)(() => pictureBox_pub.ImageLocation = file));
                            // The image stays shown for the pause read in LectureParams, in
                            // milliseconds.
                            Thread.Sleep(pause);
                        }
                        else if (vidExtensions.Contains(extension)) // Vidéo
                        {
                            SetVisible(false, true);
                            // The flag is cleared before URL is set. A stop raised by the new
                            // video can then set it back to true without being overwritten
                            // afterwards.
                            finVideo = false;
                            Invoke((MethodInvoker)(() => axWindowsMediaPlayer_pub.URL = file));
                            // The media thread polls every 100 ms until the player reports a stop
                            // through PlayStateChange. Only that event ends a video and moves on
                            // to the next file.
                            while (!finVideo)
                            {
                                Thread.Sleep(100);
                            }
                        }
                    }
                }
            }
            catch (Exception) { } // Car tout le temps une exception à la fermeture du Thread
        }

        /// <summary>
        /// Fonction pour faire un Invoke du setVisible afin de le faire partagé, cela permet d'éviter les erreurs cross-thread
        /// </summary>
        /// <param name="imgVisible">Le booléen pour afficher ou non le PictureBox</param>
        /// <param name="vidVisible">Le booléen pour afficher ou non le AxWindowsMediaPlayer</param>
        private void SetVisible(bool imgVisible, bool vidVisible)
        {
            try
            {
                // Cela est pour éviter qu'il y ait une erreur si on ferme le form alors que le thread est toujours en route
                if (this != null && !IsDisposed && !fermer)
                {
                    if (pictureBox_pub.InvokeRequired)
                    {
                        SetVisibleCallback d = SetVisible;
                        // Invoke blocks this thread until the UI thread has applied the
                        // visibility, so the media is assigned only after the right control is
                        // shown.
                        Invoke(d, new object[] { imgVisible, vidVisible });
                    }
                    else
                    {
                        pictureBox_pub.Visible = imgVisible;
                        axWindowsMediaPlayer_pub.Visible = vidVisible;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Fonction pour ajouter une ligne dans la liste du second écran quand on en ajoute une dans la liste du premier écran
        /// </summary>
        /// <param name="e">Les argements propres à l'Event</param>
        public void Ajouter_ligne(RowEventArgs e)
        {
            // An empty row is added here. Its cells are filled afterwards by Maj_ligne, which uses
            // the same row index as the first screen.
            liste_dataGridView.Rows.Add();
            liste_dataGridView.ClearSelection();
        }

        /// <summary>
        /// Fonction pour mettre à jour une ligne dans la liste du second écran quand on en modifie une dans la liste du premier écran
        /// </summary>
        /// <param name="e">Les argements propres à l'Event</param>
        public void Maj_ligne(CellEventArgs e)
        {
            if (e.Cell.Row.Index > liste_dataGridView.Rows.Count)
            {
                return;
            }
            try
            {
                // Cells are matched by the column Key of the first screen against the column names
                // here. Keys with no matching column throw an ArgumentException, which is ignored,
                // so only Article, PU, Qté and Montant are mirrored.
                liste_dataGridView.Rows[e.Cell.Row.Index].Cells[e.Cell.Column.Key].Value = e.Cell.Value;
            }
            catch (ArgumentException) { }
        }

        /// <summary>
        /// Fonction pour supprimer une ligne dans la liste du second écran quand on en supprime une dans la liste du premier écran
        /// </summary>
        /// <param name="e">Les argements propres à l'Event</param>
        public void Supprimer_ligne(BeforeRowsDeletedEventArgs e)
        {
            List<int> indexes = new List<int>();
            foreach (UltraGridRow row in e.Rows)
            {
                indexes.Add(row.Index);
            }
            indexes.Sort();
            for (int i = indexes.Count - 1; i >= 0; i--)
            {
                // Each row is removed by the index it has in the first screen's grid, from the last to the first.
                liste_dataGridView.Rows.RemoveAt(indexes[i]);
            }
        }

        /// <summary>
        /// Fonction pour mettre à jour le total
        /// </summary>
        /// <param name="total">La valeur son style: "x,xx"</param>
        public void SetTotal(string total)
        {
            // The text is shown exactly as given, followed by the euro sign.
            label_total.Text = "Total : " + total + "€";
        }

        /// <summary>
        /// Fonction pour remettre la liste à zéro
        /// </summary>
        public void Raz()
        {
            liste_dataGridView.Rows.Clear();
            // After the clear, a single empty row remains so that the next update of row 0 has a
            // target.
            liste_dataGridView.Rows.Add();
            liste_dataGridView.ClearSelection();
            SetTotal("0,00");
        }

        /// <summary>
        /// Fonction pur créer une couleur plus sombre à partir d'une couleur
        /// </summary>
        /// <param name="color">La couleur</param>
        /// <param name="correctionfactor">Le pourcentage</param>
        /// <returns>La nouvelle couleur, plus foncée</returns>
        private Color DarkerColor(Color color, float correctionfactor = 50)
        {
            // The channels are truncated and alpha is dropped, so the result is always opaque.
            // They stay within 0..255 only for factors between 0 and 100.
            return Color.FromArgb((int)(color.R * correctionfactor / 100),
                  (int)(color.G * correctionfactor / 100),
                  (int)(color.B * correctionfactor / 100));
        }

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialisation des contrôles du formulaire
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_vente_tactile_deuxieme_ecran));
            this.liste_dataGridView = new DataGridView();
            this.libelle = new DataGridViewTextBoxColumn();
            this.PU = new DataGridViewTextBoxColumn();
            this.Qté = new DataGridViewTextBoxColumn();
            this.Montant = new DataGridViewTextBoxColumn();
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.label_total = new Label();
            this.axWindowsMediaPlayer_pub = new AxWMPLib.AxWindowsMediaPlayer();
            this.pictureBox_pub = new PictureBox();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.label1 = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.liste_dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer_pub)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pub)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // liste_dataGridView
            // 
            this.liste_dataGridView.AllowUserToAddRows = false;
            this.liste_dataGridView.AllowUserToDeleteRows = false;
            this.liste_dataGridView.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = Color.FromArgb(224, 224, 224);
            this.liste_dataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.liste_dataGridView.BackgroundColor = SystemColors.ActiveBorder;
            this.liste_dataGridView.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.liste_dataGridView.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.liste_dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.liste_dataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.liste_dataGridView.Columns.AddRange(new DataGridViewColumn[] {
            this.libelle,
            this.PU,
            this.Qté,
            this.Montant});
            this.liste_dataGridView.Dock = DockStyle.Fill;
            this.liste_dataGridView.EnableHeadersVisualStyles = false;
            this.liste_dataGridView.Location = new Point(0, 0);
            this.liste_dataGridView.MultiSelect = false;
            this.liste_dataGridView.Name = "liste_dataGridView";
            this.liste_dataGridView.ReadOnly = true;
            this.liste_dataGridView.RowHeadersVisible = false;
            this.liste_dataGridView.ScrollBars = ScrollBars.None;
            this.liste_dataGridView.Size = new Size(333, 356);
            this.liste_dataGridView.TabIndex = 1;
            this.liste_dataGridView.TabStop = false;
            // 
            // libelle
            // 
            this.libelle.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.libelle.HeaderText = "Article";
            this.libelle.Name = "libelle";
            this.libelle.ReadOnly = true;
            // 
            // PU
            // 
            this.PU.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.PU.DefaultCellStyle = dataGridViewCellStyle3;
            this.PU.HeaderText = "PU";
            this.PU.Name = "PU";
            this.PU.ReadOnly = true;
            this.PU.Width = 47;
            // 
            // Qté
            // 
            this.Qté.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Qté.DefaultCellStyle = dataGridViewCellStyle4;
            this.Qté.HeaderText = "Qté";
            this.Qté.Name = "Qté";
            this.Qté.ReadOnly = true;
            this.Qté.Width = 50;
            // 
            // Montant
            // 
            this.Montant.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Montant.DefaultCellStyle = dataGridViewCellStyle5;
            this.Montant.HeaderText = "Montant";
            this.Montant.Name = "Montant";
            this.Montant.ReadOnly = true;
            this.Montant.Width = 76;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.splitContainer1.BorderStyle = BorderStyle.FixedSingle;
            this.splitContainer1.Cursor = Cursors.Default;
            this.splitContainer1.Location = new Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.axWindowsMediaPlayer_pub);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox_pub);
            this.splitContainer1.Size = new Size(723, 402);
            this.splitContainer1.SplitterDistance = 335;
            this.splitContainer1.TabIndex = 2;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.liste_dataGridView);
            this.splitContainer2.Panel2.Controls.Add(this.label_total);
            this.splitContainer2.Size = new Size(333, 400);
            this.splitContainer2.SplitterDistance = 356;
            this.splitContainer2.TabIndex = 5;
            // 
            // label_total
            // 
            this.label_total.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label_total.Font = new Font("Microsoft Sans Serif", 14F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label_total.Location = new Point(30, 3);
            this.label_total.Name = "label_total";
            this.label_total.RightToLeft = RightToLeft.No;
            this.label_total.Size = new Size(296, 24);
            this.label_total.TabIndex = 0;
            this.label_total.Text = "Total : 0,00€";
            this.label_total.TextAlign = ContentAlignment.MiddleRight;
            // 
            // axWindowsMediaPlayer_pub
            // 
            this.axWindowsMediaPlayer_pub.Dock = DockStyle.Fill;
            this.axWindowsMediaPlayer_pub.Enabled = true;
            this.axWindowsMediaPlayer_pub.Location = new Point(0, 0);
            this.axWindowsMediaPlayer_pub.Name = "axWindowsMediaPlayer_pub";
            this.axWindowsMediaPlayer_pub.OcxState = ((AxHost.State)(resources.GetObject("axWindowsMediaPlayer_pub.OcxState")));
            this.axWindowsMediaPlayer_pub.Size = new Size(382, 400);
            this.axWindowsMediaPlayer_pub.TabIndex = 1;
            this.axWindowsMediaPlayer_pub.TabStop = false;
            this.axWindowsMediaPlayer_pub.PlayStateChange += new AxWMPLib._WMPOCXEvents_PlayStateChangeEventHandler(this.AxWindowsMediaPlayer_pub_PlayStateChange);
            // 
            // pictureBox_pub
            // 
            this.pictureBox_pub.Dock = DockStyle.Fill;
            this.pictureBox_pub.ImageLocation = "";
            this.pictureBox_pub.Location = new Point(0, 0);
            this.pictureBox_pub.Name = "pictureBox_pub";
            this.pictureBox_pub.Size = new Size(382, 400);
            this.pictureBox_pub.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBox_pub.TabIndex = 0;
            this.pictureBox_pub.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.splitContainer1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label1, 0, 1);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(729, 428);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(3, 408);
            this.label1.Name = "label1";
            this.label1.Size = new Size(723, 20);
            this.label1.TabIndex = 3;
            this.label1.Text = "BraleZo - Logiciels de comptabilité et gestion";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // Form_vente_tactile_deuxieme_ecran
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(729, 428);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Enabled = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Form_vente_tactile_deuxieme_ecran";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new FormClosingEventHandler(this.Form_vente_tactile_deuxieme_ecran_FormClosing);
            this.Load += new EventHandler(this.Form_vente_tactile_deuxieme_ecran_Load);
            ((System.ComponentModel.ISupportInitialize)(this.liste_dataGridView)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWindowsMediaPlayer_pub)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_pub)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
