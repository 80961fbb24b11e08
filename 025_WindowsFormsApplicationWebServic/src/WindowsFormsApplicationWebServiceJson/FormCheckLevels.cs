using Infragistics.Win.Misc;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplicationWebServiceJson
{
        /// <summary>
        /// Machine-levels window with no controls yet: only a fixed 984x462 client area, a 12pt
        /// font and the title are set.
        /// </summary>
        public class FormCheckLevels : Form
    {
    /// <summary>
    /// Variable nécessaire au concepteur.
    /// </summary>
    private System.ComponentModel.IContainer components;
    public FormCheckLevels()
    {
      InitializeComponent();
    }
    protected override void Dispose(bool disposing)
    {
      // Components are released only on an explicit Dispose, never from the finalizer.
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
      this.SuspendLayout();
      // 
      // FormCheckLevels
      // 
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
      this.ClientSize = new System.Drawing.Size(984, 462);
      this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.Name = "FormCheckLevels";
      this.Text = "NIVEAUX DU CASHDRO";
      this.ResumeLayout(false);

    }
    #endregion
  }
}
