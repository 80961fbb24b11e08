/*
 * Runs one cash operation on the machine through ClassCashDro. On load, a background worker sends
 * a sale or payment request, then polls the operation status until it reads "F" or "I", and
 * imports the operation when it reads "F". Progress reports copy the shared status text, the
 * operation id and the inserted total into labels on the UI thread. The two buttons set ok, ask
 * the worker to stop and call CancelFinishSale. The completion handler reads ok (1 imported, 0
 * kept, -1 cancelled) to close with OK or show a message; totin, totout and ok are public fields.
 */
using BraleZo.Utilisateur;
using Infragistics.Win.Misc;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplicationWebServiceJson
{
    public class FormCheckSatusAnnuleFinish : Form
  {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components;
    /// <summary>
    /// A negative amount flips the direction. For example, vente true with montant -12.50 becomes
    /// vente false with montant 12.50, so a payment of 12.50 is requested instead of a sale.
    /// </summary>
    public FormCheckSatusAnnuleFinish(bool vente, decimal montant, string posid, string posuser, bool forcemontant)
    {
      InitializeComponent();
      Class_var.Appliquer_couleur(this);
      // This label is set from the signed parameter before normalisation, so a negative amount is
      // shown with its minus sign.
      mtultraLabel2.Text = montant.ToString() + " €";
      idultraLabel2.Text = ClassCashDro.OpId;
      this.montant = montant;
      this.forcemontant = forcemontant;
      this.vente = vente;
      if (vente && montant < 0)
      {
        this.vente = false;
        this.montant = -montant;
      }
      // Both tests read the parameter vente, not the field, so the second cannot undo the first.
      if (!vente && montant < 0)
      {
        this.vente = true;
        this.montant = -montant;
      }
      // When money is collected, the finish button is hidden if forcemontant is set; when money is
      // paid out, it is always hidden.
      if (this.vente)
      {
        messageultraLabel2.Text = messInserer;
        if (forcemontant)
        {
          finishultraButton1.Visible = false;
        }
      }
      else
      {
        //Arrêter
        finishultraButton1.Visible = false;
        messageultraLabel2.Text = messRecup;
      }
      this.posid = posid;
      this.posuser = posuser;
    }
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Code généré par le Concepteur Windows Form
    /// <summary>
    /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
    /// le contenu de cette méthode avec l'éditeur de code.
    /// </summary>
    private void InitializeComponent()
    {
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.statusultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.idultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.boutonsultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
      this.finishultraButton1 = new Infragistics.Win.Misc.UltraButton();
      this.cancelultraButton1 = new Infragistics.Win.Misc.UltraButton();
      this.progressBar1 = new System.Windows.Forms.ProgressBar();
      this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
      this.messageultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.mtultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.mtinultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.boutonsultraPanel1.ClientArea.SuspendLayout();
      this.boutonsultraPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
      this.ultraGroupBox5.SuspendLayout();
      this.SuspendLayout();
      // 
      // ultraLabel4
      // 
      appearance49.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel4.Appearance = appearance49;
      this.ultraLabel4.Location = new System.Drawing.Point(17, 191);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(198, 23);
      this.ultraLabel4.TabIndex = 9;
      this.ultraLabel4.Text = "Status de l\'opération :";
      // 
      // statusultraLabel1
      // 
      appearance47.BackColor = System.Drawing.Color.Transparent;
      this.statusultraLabel1.Appearance = appearance47;
      this.statusultraLabel1.Location = new System.Drawing.Point(221, 191);
      this.statusultraLabel1.Name = "statusultraLabel1";
      this.statusultraLabel1.Size = new System.Drawing.Size(665, 33);
      this.statusultraLabel1.TabIndex = 10;
      // 
      // ultraLabel1
      // 
      appearance41.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel1.Appearance = appearance41;
      this.ultraLabel1.Location = new System.Drawing.Point(17, 152);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(40, 23);
      this.ultraLabel1.TabIndex = 11;
      this.ultraLabel1.Text = "Id :";
      // 
      // idultraLabel2
      // 
      appearance43.BackColor = System.Drawing.Color.Transparent;
      this.idultraLabel2.Appearance = appearance43;
      this.idultraLabel2.Location = new System.Drawing.Point(63, 152);
      this.idultraLabel2.Name = "idultraLabel2";
      this.idultraLabel2.Size = new System.Drawing.Size(274, 23);
      this.idultraLabel2.TabIndex = 12;
      // 
      // boutonsultraPanel1
      // 
      appearance45.BackColor = System.Drawing.Color.Transparent;
      this.boutonsultraPanel1.Appearance = appearance45;
      // 
      // boutonsultraPanel1.ClientArea
      // 
      this.boutonsultraPanel1.ClientArea.Controls.Add(this.finishultraButton1);
      this.boutonsultraPanel1.ClientArea.Controls.Add(this.cancelultraButton1);
      this.boutonsultraPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.boutonsultraPanel1.Location = new System.Drawing.Point(3, 349);
      this.boutonsultraPanel1.Name = "boutonsultraPanel1";
      this.boutonsultraPanel1.Size = new System.Drawing.Size(912, 109);
      this.boutonsultraPanel1.TabIndex = 13;
      // 
      // finishultraButton1
      // 
      this.finishultraButton1.Location = new System.Drawing.Point(488, 14);
      this.finishultraButton1.Name = "finishultraButton1";
      this.finishultraButton1.Size = new System.Drawing.Size(309, 83);
      this.finishultraButton1.TabIndex = 1;
      this.finishultraButton1.Text = "Terminer l\'opération et garder la monnaie pour compléter avec un autre mode de rè" +
    "glement";
      this.finishultraButton1.Click += new System.EventHandler(this.finishultraButton1_Click);
      // 
      // cancelultraButton1
      // 
      this.cancelultraButton1.Location = new System.Drawing.Point(115, 14);
      this.cancelultraButton1.Name = "cancelultraButton1";
      this.cancelultraButton1.Size = new System.Drawing.Size(309, 83);
      this.cancelultraButton1.TabIndex = 0;
      this.cancelultraButton1.Text = "Annuler et rendre la monnaie";
      this.cancelultraButton1.Click += new System.EventHandler(this.cancelultraButton1_Click);
      // 
      // progressBar1
      // 
      this.progressBar1.Location = new System.Drawing.Point(32, 228);
      this.progressBar1.MarqueeAnimationSpeed = 50;
      this.progressBar1.Name = "progressBar1";
      this.progressBar1.Size = new System.Drawing.Size(854, 23);
      this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
      this.progressBar1.TabIndex = 14;
      // 
      // backgroundWorker1
      // 
      this.backgroundWorker1.WorkerReportsProgress = true;
      this.backgroundWorker1.WorkerSupportsCancellation = true;
      this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
      this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
      this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
      // 
      // messageultraLabel2
      // 
      appearance38.BackColor = System.Drawing.Color.Transparent;
      appearance38.FontData.BoldAsString = "True";
      appearance38.ForeColor = System.Drawing.Color.Maroon;
      appearance38.TextHAlignAsString = "Center";
      appearance38.TextVAlignAsString = "Middle";
      this.messageultraLabel2.Appearance = appearance38;
      this.messageultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded4;
      this.messageultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.messageultraLabel2.Location = new System.Drawing.Point(24, 38);
      this.messageultraLabel2.Name = "messageultraLabel2";
      this.messageultraLabel2.Size = new System.Drawing.Size(871, 53);
      this.messageultraLabel2.TabIndex = 15;
      this.messageultraLabel2.Text = "Veuillez insérer la monnaie dans la machine svp...";
      // 
      // mtultraLabel2
      // 
      appearance39.BackColor = System.Drawing.Color.Transparent;
      appearance39.FontData.BoldAsString = "True";
      appearance39.TextHAlignAsString = "Center";
      appearance39.TextVAlignAsString = "Middle";
      this.mtultraLabel2.Appearance = appearance39;
      this.mtultraLabel2.BorderStyleInner = Infragistics.Win.UIElementBorderStyle.Rounded4;
      this.mtultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mtultraLabel2.Location = new System.Drawing.Point(24, 93);
      this.mtultraLabel2.Name = "mtultraLabel2";
      this.mtultraLabel2.Size = new System.Drawing.Size(871, 53);
      this.mtultraLabel2.TabIndex = 16;
      this.mtultraLabel2.Text = "Veuillez insérer la monnaie dans la machine svp...";
      // 
      // ultraLabel2
      // 
      appearance19.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel2.Appearance = appearance19;
      this.ultraLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.ultraLabel2.Location = new System.Drawing.Point(376, 152);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(152, 23);
      this.ultraLabel2.TabIndex = 17;
      this.ultraLabel2.Text = "Montant inséré : ";
      // 
      // mtinultraLabel3
      // 
      appearance35.BackColor = System.Drawing.Color.Transparent;
      this.mtinultraLabel3.Appearance = appearance35;
      this.mtinultraLabel3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.mtinultraLabel3.Location = new System.Drawing.Point(534, 152);
      this.mtinultraLabel3.Name = "mtinultraLabel3";
      this.mtinultraLabel3.Size = new System.Drawing.Size(229, 23);
      this.mtinultraLabel3.TabIndex = 18;
      // 
      // ultraGroupBox5
      // 
      this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.IntegratedInHeader;
      appearance5.BackColor = System.Drawing.Color.White;
      appearance5.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.VerticalBump;
      appearance5.BorderColor = System.Drawing.Color.White;
      appearance5.BorderColor2 = System.Drawing.Color.White;
      this.ultraGroupBox5.ContentAreaAppearance = appearance5;
      this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
      this.ultraGroupBox5.Controls.Add(this.messageultraLabel2);
      this.ultraGroupBox5.Controls.Add(this.boutonsultraPanel1);
      this.ultraGroupBox5.Controls.Add(this.mtinultraLabel3);
      this.ultraGroupBox5.Controls.Add(this.ultraLabel4);
      this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
      this.ultraGroupBox5.Controls.Add(this.statusultraLabel1);
      this.ultraGroupBox5.Controls.Add(this.mtultraLabel2);
      this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
      this.ultraGroupBox5.Controls.Add(this.idultraLabel2);
      this.ultraGroupBox5.Controls.Add(this.progressBar1);
      this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      appearance3.BackColor = System.Drawing.Color.White;
      appearance3.BackColor2 = System.Drawing.Color.DodgerBlue;
      appearance3.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance3.BorderColor = System.Drawing.Color.White;
      appearance3.BorderColor2 = System.Drawing.Color.White;
      appearance3.FontData.BoldAsString = "True";
      this.ultraGroupBox5.HeaderAppearance = appearance3;
      this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.WindowsXP;
      this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
      this.ultraGroupBox5.Location = new System.Drawing.Point(0, 0);
      this.ultraGroupBox5.Name = "ultraGroupBox5";
      this.ultraGroupBox5.Size = new System.Drawing.Size(918, 461);
      this.ultraGroupBox5.TabIndex = 62;
      this.ultraGroupBox5.Text = "CashDro";
      this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2007;
      // 
      // ultraLabel3
      // 
      appearance44.BackColor = System.Drawing.Color.Transparent;
      this.ultraLabel3.Appearance = appearance44;
      this.ultraLabel3.Location = new System.Drawing.Point(6, 320);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(143, 23);
      this.ultraLabel3.TabIndex = 19;
      this.ultraLabel3.Text = "v 1.0.0";
      // 
      // FormCheckSatusAnnuleFinish
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(918, 461);
      this.ControlBox = false;
      this.Controls.Add(this.ultraGroupBox5);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.KeyPreview = true;
      this.Name = "FormCheckSatusAnnuleFinish";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "OPERATION D ' ENCAISSEMENT EN COURS";
      this.Load += new System.EventHandler(this.FormCheckSatusAnnuleFinish_Load);
      this.boutonsultraPanel1.ClientArea.ResumeLayout(false);
      this.boutonsultraPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
      this.ultraGroupBox5.ResumeLayout(false);
      this.ResumeLayout(false);

    }
    #endregion
    /// <summary>
    /// Chooses the request type sent by the worker: Sale when true, Payment when false.
    /// </summary>
    private bool vente = true;
    private string posid = "";
    private string posuser = "";
    private decimal montant;
    /// <summary>
    /// Written by the worker thread on every poll and read on the UI thread by the progress, finish
    /// and completion handlers.
    /// </summary>
    public decimal totin;
    public decimal totout;
    private string idop = "";
    /// <summary>
    /// The result code read by the completion handler: 1 after a successful import, 0 after the
    /// finish button, -1 by default and after the cancel button.
    /// </summary>
    public int ok = -1;
    private bool forcemontant;
    #region evenements form

    private void FormCheckSatusAnnuleFinish_Load(object sender, EventArgs e)
    {
      Raz();
    }
    #endregion
    /// <summary>
    /// Starts the worker only when it is idle, because RunWorkerAsync throws
    /// InvalidOperationException on a busy worker.
    /// </summary>
    private void Raz()
    {
      try
      {
        if (!backgroundWorker1.IsBusy)
        {
          backgroundWorker1.RunWorkerAsync();
        }
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "JSON v." + 1.ToString());
      }
    }
    /// <summary>
    /// ok is set to -1 before cancellation is requested, so the completion handler reports returned
    /// money. DialogResult is Cancel whatever CancelFinishSale returns, which closes the form when
    /// it was opened with ShowDialog.
    /// </summary>
    private void Annuler()
    {
      try
      {
        if (backgroundWorker1.IsBusy)
        {
          ok = -1; 
          backgroundWorker1.CancelAsync();
        }
        if (ClassCashDro.CancelFinishSale(ClassCashDro.OpId, ClassCashDro.ECancelFinishType.Cancel))
        {
          this.DialogResult = DialogResult.Cancel;
        }
        else
        {
          this.DialogResult = DialogResult.Cancel;
        }
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "JSON v." + 1.ToString());
      }
    }
    private void Terminer()
    {
      try
      {
        // With a forced amount, keeping partial money is refused while the inserted total is below
        // the amount due. For example, montant 20 with totin 15 shows the message and returns.
        if (forcemontant && montant > totin)
        {
          MessageBox.Show("Vous ne pouvez pas garder la monnaie car le montant inséré doit être supérieur ou égal au montant du !");
          return;
        }
        else if (MessageBox.Show("Êtes vous sûr(e) de vouloir terminer cette opération ? \nL'argent ne sera pas rendu mais utilisé pour être complété par une autre mode de règlement ", "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
        {
          if (backgroundWorker1.IsBusy)
          {
            // A value of 0 makes the completion handler show the remainder still to be paid by
            // another method.
            ok = 0;
            backgroundWorker1.CancelAsync();
          }
          if (ClassCashDro.CancelFinishSale(ClassCashDro.OpId, ClassCashDro.ECancelFinishType.Finish))
          {
            this.DialogResult = DialogResult.OK;
          }
          else
          {
            this.DialogResult = DialogResult.Cancel;
          }
        }
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "JSON v." + 1.ToString());
      }
    }

    #region evenements panel
    private void cancelultraButton1_Click(object sender, EventArgs e)
    {
      Annuler();
    }
    private void finishultraButton1_Click(object sender, EventArgs e)
    {
      Terminer();
    }
    private string messInserer = "Veuillez insérer la monnaie dans la machine svp ... ";
    private string messRecup = "Veuillez récupérer la monnaie de la machine svp ... ";
    #endregion

    #region backgroundworker
    private string status = "";
    /// <summary>
    /// Runs on the worker thread, so it only writes the shared status text and fields and signals
    /// the UI through ReportProgress. num stays 0; progress value 2 signals that the operation id
    /// is known.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
      try
      {
        int num = 0;
        /* Envoyer requête sale
         */
        num = 0;
        status = "Envoi de la requète";
        backgroundWorker1.ReportProgress(num);
        ClassCashDro.ETypeOpRequest typereq = ClassCashDro.ETypeOpRequest.Sale;
        if (vente)
        {
          typereq = ClassCashDro.ETypeOpRequest.Sale;
        }
        else
        {
          typereq = ClassCashDro.ETypeOpRequest.Payment;
        }
        // The request is sent as a positive amount, and the direction is carried by typereq.
        if (ClassCashDro.SalePayment(System.Math.Abs(montant), posid, posuser, typereq))
        {
          status = "Requète acceptée";
          idop = ClassCashDro.OpId;
          backgroundWorker1.ReportProgress(2);
          /* Tester réponse requête sale
           */         
          string checkstatus = "";
          // The loop ends only on "F" (finished) or "I" (unknown). "Q", "E" and any other code
          // poll again.
          while (checkstatus != "F" && checkstatus != "I")
          {
            // Checked before each poll. Setting e.Cancel leaves ok as the button handler set it.
            if (backgroundWorker1.CancellationPending == true)
            {
              e.Cancel = true;
              return;
            }
            checkstatus = ClassCashDro.CheckStatusOperation();
            // The locals shadow the public fields; the fields are what the other handlers read.
            decimal totin = ClassCashDro.TotalIn;
            this.totin = ClassCashDro.TotalIn;
            decimal totout = ClassCashDro.TotalOut;
            this.totout = ClassCashDro.TotalOut;

            if (checkstatus == "Q")
            {
              this.status = "L'opération est en file d'attente (Checkstatus) ";
              backgroundWorker1.ReportProgress(num);
            }
            else if (checkstatus == "I")
            {
              this.status = "L'opération n'existe pas  (Checkstatus)";
              backgroundWorker1.ReportProgress(num);
            }
            else if (checkstatus == "E")
            {
              this.status = "L'opération est en cours  (Checkstatus) ";
              backgroundWorker1.ReportProgress(num);
            }
            else if (checkstatus == "F")
            {
              this.status = "L'opération est terminée  (Checkstatus)";
              backgroundWorker1.ReportProgress(num);
            }
          }
          // After "I" nothing is imported and ok keeps its earlier value, so the completion
          // handler reports the operation as cancelled with the money returned.
          if (checkstatus == "F")
          {
            /* Importer Operation
            */
            status = "Importation de l'opération";
            backgroundWorker1.ReportProgress(num);
            if (ClassCashDro.ImportOperation())
            {
              status = "L'opération a été importée ";
              backgroundWorker1.ReportProgress(num);
              // Only a successful import sets 1, which lets the completion handler close the form
              // with OK.
              ok = 1;
            }
            else
            {
              this.status = "Echec dans l'importation de l'opération ";
              backgroundWorker1.ReportProgress(num);
            }
          }
        }
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "JSON v." + 1.ToString());
        // The exception is rethrown so that it reaches the completion handler through e.Error.
        throw;
      }
    }
    /// <summary>
    /// Runs on the UI thread and reads status, idop and totin written by the worker.
    /// </summary>
    private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
      try
      {
        if (e.ProgressPercentage == 2)
        {
          this.idultraLabel2.Text = idop;
        }
        mtinultraLabel3.Text = totin.ToString();
        statusultraLabel1.Text = status;
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "JSON v." + 1.ToString());
      }
    }
    /// <summary>
    /// e.Error is tested first, so a communication failure hides the ok code. For ok 0 with montant
    /// 20 and totin 15, the message asks for 5 more by another method.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      try
      {
        if (e.Error != null)
        {
          MessageBox.Show("Erreur de communication avec la machine, l'état de l'opération est inconnu : " + e.Error.Message);
        }
        else if (this.ok == 1)
        {
          this.DialogResult = DialogResult.OK;
        }
        else if (this.ok == 0)
        {
          MessageBox.Show("Opération interrompue : montant entré : " + totin.ToString() + " €\nVous devez compléter la vente avec un autre mode de règlement pour " + (montant - totin).ToString() + " €" );
        }
        else if (this.ok == -1)
        {
          MessageBox.Show("Opération annulée monnaie rendue : " + totin.ToString() + " €");
        }
      }
      catch (Exception ex)
      {
        BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), "JSON v." + 1.ToString());
      }
    }
    #endregion
    /// <summary>
    /// Controls created and placed by InitializeComponent; the constructor and the worker handlers
    /// change their text and visibility.
    /// </summary>
    private Infragistics.Win.Misc.UltraLabel ultraLabel4;
    private Infragistics.Win.Misc.UltraLabel statusultraLabel1;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private Infragistics.Win.Misc.UltraLabel idultraLabel2;
    private Infragistics.Win.Misc.UltraPanel boutonsultraPanel1;
    private System.Windows.Forms.ProgressBar progressBar1;
    private Infragistics.Win.Misc.UltraButton finishultraButton1;
    private Infragistics.Win.Misc.UltraButton cancelultraButton1;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private Infragistics.Win.Misc.UltraLabel messageultraLabel2;
    private Infragistics.Win.Misc.UltraLabel mtultraLabel2;
    private Infragistics.Win.Misc.UltraLabel ultraLabel2;
    private Infragistics.Win.Misc.UltraLabel mtinultraLabel3;
    public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
    private UltraLabel ultraLabel3;
  }
}
