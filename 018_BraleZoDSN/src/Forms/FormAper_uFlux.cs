/*
 * Shows a DSN declaration for review before it is sent. When the form loads, it scans the
 * top-level sub-groups of _ds. For each one coded "S20.G00.05", Remplissagearbre walks the block
 * recursively and builds TreeView nodes for blocks and fields. On the same walk it appends
 * selected fields to listeinfos, and that list is then written into the RichTextBox as blue labels
 * and black values. "Continuer" closes with OK through its DialogResult. "Annuler" asks for
 * confirmation and closes with Abort.
 */
using BraleZo.DSN.Classe;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.DSN.Forms
{
    public partial class FormAperçuFlux : Form
    {
        /// <summary>
        /// Declaration shown by the preview; its sub-groups feed the tree and the summary.
        /// </summary>
        private C_DeclarationSocialeNominative _ds;
        /// <summary>
        /// Summary lines gathered during the recursive walk and printed only after the tree is
        /// built, so they appear in depth-first field order.
        /// </summary>
        private List<class_infosimplifie> listeinfos;

        public FormAperçuFlux()
        {
            InitializeComponent();
        }
        /// <summary>
        /// listeinfos must exist before Load runs, because Remplissagearbre adds to it on every
        /// matching field.
        /// </summary>
        public FormAperçuFlux(C_DeclarationSocialeNominative ds)
        {
            this._ds = ds;
            listeinfos = new List<class_infosimplifie>();
            InitializeComponent();
        }

        /// <summary>
        /// Remplissage recursif de l'arbre
        /// </summary>
        /// <param name="sg"></param>
        /// <param name="tn"></param>
        private void Remplissagearbre(C_SousGroupe sg, ref TreeNode tn)
        {
            // Each recursion level has its own try. A failing sub-block reports its error and its
            // siblings are still processed. If the failure happens before the block node is added,
            // that node is missing, but summary lines already added stay in listeinfos.
            try
            {
                TreeNode sousgroupenode=new TreeNode();
                string valeur=string.Empty;

                //Blocs
                sousgroupenode.Text = sg.P_GroupeCode + " " + sg.P_GroupeLibelle;

                //Remplissage rubiques
                if(sg.P_ListRubrique.Count>0)
                {
                    foreach(C_Rubrique r in sg.P_ListRubrique)
                    {
                        TreeNode rubriquenode=new TreeNode();

                        switch (r.P_Usage)
                        {
                            // Icon indexes follow the ImageList key order: 0 block, 1 conditional,
                            // 2 mandatory, 3 optional. Block nodes keep the tree default of 0.
                            case C_Enum.ERubriqueUsage.Obligatoire:
                                    rubriquenode.ImageIndex = 2;
                                    rubriquenode.SelectedImageIndex = 2;
                                break;
                            case C_Enum.ERubriqueUsage.Conditionnelle:
                                    rubriquenode.ImageIndex = 1;
                                    rubriquenode.SelectedImageIndex = 1;
                                break;
                            default:
                                rubriquenode.ImageIndex = 3;
                                rubriquenode.SelectedImageIndex = 3;
                                break;
                        }
                        // For this field the displayed value comes from the declaration's
                        // contract-end data, not from the field itself: "01- OUI" when Transaction
                        // is true, otherwise "02- NON".
                        if (r.P_RubriqueCode == "S21.G00.62.008")
                        {
                            valeur = _ds.P_DsnDataService.P_ContratFin.Transaction.Value == true ? "01- OUI" : "02- NON";
                        }
                        else
                        {
                            // The value's description is preferred, and the raw string is used
                            // when the description is empty.
                            if(r.F_ValeurToDescription() == string.Empty)
                                valeur = r.F_ValeurToString();
                            else
                                valeur= r.F_ValeurToDescription();
                        }
                        

                        // For example, code "S21.G00.30.002", label "Nom" and value "ABC" give the
                        // node text "S21.G00.30.002 Nom:  ABC".
                        rubriquenode.Text = r.P_RubriqueCode + " " + r.P_RubriqueLibelle + ":  " + valeur;
                            
                        sousgroupenode.Nodes.Add(rubriquenode);

                        //affichage simplifié
                        class_infosimplifie infossimples = null;
                        // Maps chosen field codes to summary labels. The trailing spaces in the
                        // labels separate the blue label from the black value. Codes that are not
                        // listed leave infossimples null and are skipped.
                        switch (r.P_RubriqueCode)
                        {
                            case "S21.G00.30.002":
                                infossimples = new class_infosimplifie { libelle = "Nom  ", valeur = valeur };
                                break;
                            case "S21.G00.30.004":
                                infossimples = new class_infosimplifie { libelle = "Prénom  ", valeur = valeur };
                                break;
                            case "S21.G00.30.019":
                                infossimples = new class_infosimplifie { libelle = "Matricule ", valeur = valeur };
                                break;
                            case "S21.G00.40.001":
                                infossimples = new class_infosimplifie { libelle = "Debut contrat  ", valeur = valeur };
                                break;
                            case "S21.G00.62.001":
                                infossimples = new class_infosimplifie { libelle = "Fin contrat  ", valeur = valeur };
                                break;
                            case "S21.G00.62.002":
                                // Uses the description directly, without the string fallback
                                // applied to valeur, so this entry can be empty.
                                infossimples = new class_infosimplifie { libelle = "Motif  ", valeur = r.F_ValeurToDescription() };  
                                break;
                            case "S21.G00.62.003":
                                infossimples = new class_infosimplifie { libelle = "Notification  ", valeur = valeur };
                                break;
                            case "S21.G00.50.002":
                                infossimples = new class_infosimplifie { libelle = "Net imposable  ", valeur = valeur };
                                break;
                            case "S21.G00.50.004":
                                infossimples = new class_infosimplifie { libelle = "Net versé  ", valeur = valeur };
                                break;
                            case "S21.G00.51.011":
                                // The value itself becomes the blue label and valeur is empty, so
                                // the line prints as a coloured heading.
                                infossimples = new class_infosimplifie { libelle = valeur, valeur = string.Empty };
                                break;
                            case "S21.G00.51.013":
                                infossimples = new class_infosimplifie { libelle = "Montant  ", valeur = valeur };
                                break;
                            case "S21.G00.53.002":
                                infossimples = new class_infosimplifie { libelle = "Nbre d'heure  ", valeur = valeur };
                                break;
                            case "S21.G00.52.001":
                                infossimples = new class_infosimplifie { libelle = valeur+"  ", valeur = string.Empty };
                                break;
                            case "S21.G00.52.002":
                                infossimples = new class_infosimplifie { libelle = "Montant  ", valeur = valeur };
                                break;
                        }
                        if (infossimples != null)
                            listeinfos.Add(infossimples);
                    }
                }
                // The block node is attached after its fields, so its field nodes come before its
                // sub-block nodes.
                tn.Nodes.Add(sousgroupenode);
                //Remplissage sous-blocs
                if (sg.P_ListSousGroupe.Count > 0)
                {
                    foreach (C_SousGroupe s in sg.P_ListSousGroupe)
                    {
                        // Sub-blocks are attached under sousgroupenode, so the tree nesting
                        // mirrors P_ListSousGroupe.
                        Remplissagearbre(s, ref sousgroupenode);
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception is reported to the user, since the preview may then show a
                // partial tree and summary.
                string s = ex.Message;
                // The message names the block code so the failing part of the preview can be
                // located.
                MessageBox.Show("Aperçu incomplet, erreur dans le bloc " + sg.P_GroupeCode + " : " + s, "Aperçu DSN", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FormAperçuFlux_Load(object sender, EventArgs e)
        {
            if (_ds.ListSousGroupe.Count > 0)
            {
                //Seul le niveau 5 (S20.G00.05) nous intéresse
                foreach (C_SousGroupe sg in _ds.ListSousGroupe)
                {
                    // Only this group code is turned into a tree and a summary; other top-level
                    // groups are ignored.
                    if (sg.P_GroupeCode == "S20.G00.05")//niveau 5
                    {
                        TreeNode niveau5 = new TreeNode();
                        niveau5.Text = "DSN SIGNAL FIN CONTRAT";

                        Remplissagearbre(sg, ref niveau5);
                        //Ajout dans le treeview
                        tree.Nodes.Add(niveau5);

                        // Each entry gives a blue label followed by a black value ending in a
                        // newline. For example, {"Nom  ", "ABC"} becomes one line reading "Nom
                        // ABC".
                        foreach(class_infosimplifie r in listeinfos)
                        {
                            rtb.InsertionText(r.libelle, Color.Blue);
                            rtb.InsertionText(r.valeur+ Environment.NewLine, Color.Black);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Abandon de l'envoi de la DSN Signal fin contrat
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bt_annuler_Click(object sender, EventArgs e)
        {
            // Answering No leaves the form open. Answering Yes sets Abort so the caller can tell
            // it apart from the OK returned by "Continuer".
            if(MessageBox.Show("êtes vous sûr de vouloir abondonner le signalement?", "Abondon signalement", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)==DialogResult.Yes)
            {
                DialogResult= DialogResult.Abort;
                Close();
            }
        }
        #region Private class
        /// <summary>
        /// Holds one label and value pair of the simplified summary.
        /// </summary>
        private class class_infosimplifie
        {
            public string libelle { get; set; }
            public string valeur { get; set; }

        }
        #endregion
    }

    /// <summary>
    /// Extension pour ajouter la couleurs du texte dans un Richtextbox
    /// </summary>
    public static class RichTextBoxExtensions
    {
        /// <summary>
        /// Appends text in a given colour at the end of the box, whatever the caret position.
        /// </summary>
        public static void InsertionText(this RichTextBox _rtb, string text, Color couleur)
        {
            // The caret is moved to the end with an empty selection so that SelectionColor applies
            // to the text appended next, not to existing text.
            _rtb.SelectionStart = _rtb.TextLength;
            _rtb.SelectionLength = 0;

            _rtb.SelectionColor = couleur;
            _rtb.AppendText(text);
            // The colour is reset to ForeColor so that later text does not inherit the colour
            // given here.
            _rtb.SelectionColor = _rtb.ForeColor;
        }
    }
}
