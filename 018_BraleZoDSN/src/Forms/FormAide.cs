/*
 * Shows a fixed help text in a small read-only window. FormAide builds the window from a title and
 * a text given to its constructor, and each subclass below only passes its own fixed pair, so a
 * caller opens a topic with a parameterless constructor. The window closes through its single
 * button, which returns OK.
 */
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    /// <summary>
    /// Fenêtre d'aide : un titre et un court texte d'explication.
    /// </summary>
    public class FormAide : Form
    {
        public FormAide(string titre, string texte)
        {
            // The box is multiline, read-only and scrolls vertically, so a long text can be read
            // but not edited; it fills whatever space the button leaves.
            TextBox txtAide = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Text = texte };
            // Setting DialogResult on the button closes a window shown with ShowDialog and returns
            // OK without any click handler.
            Button btnFermer = new Button { Dock = DockStyle.Bottom, Text = "Fermer", DialogResult = DialogResult.OK };
            Controls.Add(txtAide);
            // WinForms docks the control added last first, so the button takes the bottom strip
            // and the text box fills the rest; swapping the two Add calls would let the box cover
            // the button.
            Controls.Add(btnFermer);
            // Pressing Enter closes the window through the same button.
            AcceptButton = btnFermer;
            ClientSize = new System.Drawing.Size(480, 220);
            StartPosition = FormStartPosition.CenterParent;
            Text = titre;
        }
    }

    /// <summary>
    /// Each help subclass only fixes the title and the text handed to FormAide; adding a topic
    /// means adding another class of this shape.
    /// </summary>
    public class FormAideTaxeApprentissage : FormAide
    {
        public FormAideTaxeApprentissage() : base("Aide : taxe d'apprentissage",
            "La taxe d'apprentissage est due par les employeurs assujettis à l'impôt sur les sociétés ou à l'impôt sur le revenu. Elle est déclarée chaque mois dans la DSN sur la masse salariale ; le solde est déclaré une fois par an.")
        { }
    }

    public class FormAideContributionSupplementaireApprentissage : FormAide
    {
        public FormAideContributionSupplementaireApprentissage() : base("Aide : contribution supplémentaire à l'apprentissage",
            "La contribution supplémentaire à l'apprentissage concerne les entreprises d'au moins 250 salariés qui n'atteignent pas le seuil d'alternants fixé par la loi. Elle est déclarée une fois par an dans la DSN.")
        { }
    }

    public class FormAidePEEC : FormAide
    {
        public FormAidePEEC() : base("Aide : participation à l'effort de construction",
            "La participation des employeurs à l'effort de construction (PEEC) concerne les entreprises d'au moins 50 salariés. Elle est calculée sur la masse salariale de l'année précédente.")
        { }
    }

    public class FormAideFPC : FormAide
    {
        public FormAideFPC() : base("Aide : formation professionnelle continue",
            "La contribution à la formation professionnelle continue est due par tous les employeurs. Son taux dépend de l'effectif de l'entreprise ; elle est déclarée chaque mois dans la DSN.")
        { }
    }

    public class FormAideFCDD : FormAide
    {
        public FormAideFCDD() : base("Aide : contribution CPF-CDD",
            "La contribution au compte personnel de formation des titulaires de contrat à durée déterminée (CPF-CDD) est calculée sur les rémunérations versées aux salariés en CDD.")
        { }
    }

    public class FormAideTaxeSalaires : FormAide
    {
        public FormAideTaxeSalaires() : base("Aide : taxe sur les salaires",
            "La taxe sur les salaires est due par les employeurs qui ne sont pas soumis à la TVA, ou qui ne l'ont pas été sur au moins 90 % de leur chiffre d'affaires. Elle est calculée par tranches de rémunération.")
        { }
    }

    public class FormAideFCTU : FormAide
    {
        public FormAideFCTU() : base("Aide : signalement de fin de contrat unique",
            "Le signalement de fin de contrat de travail unique (FCTU) sert à déclarer la fin d'un contrat et produit l'attestation employeur destinée à France Travail.")
        { }
    }
}
