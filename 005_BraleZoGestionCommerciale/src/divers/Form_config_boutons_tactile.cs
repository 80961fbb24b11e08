/*
 * Keeps the station's touch-screen settings in one static dictionary of text values, shared by the
 * form and the static getters and loaded from an XML file on first use only. Every getter and both
 * save paths call Lire first, so later changes to the file on disk are not seen by this process.
 * When opened, the form copies the getter results into its controls. The save button writes the
 * control values back into the dictionary and rewrites the whole file. A value that is missing or
 * cannot be read falls back to the default given in its getter.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;

namespace BraleZo.GestionCommerciale.divers
{
    /// <summary>
    /// Réglages des écrans tactiles du poste (taille des boutons, taille du formulaire, second écran).
    /// Ils sont propres au poste : enregistrés dans le fichier config_boutons_tactile.xml du dossier du programme,
    /// à côté de confgestcomm.xml. Une valeur absente prend la valeur du dessin des écrans.
    /// </summary>
    public partial class Form_config_boutons_tactile : Form
    {
        /// <summary>
        /// This is a relative file name, so it is resolved against the process's current directory
        /// on every read and write.
        /// </summary>
        public const string file_conf_tactile = "config_boutons_tactile.xml";

        /// <summary>
        /// It stays null until the first Lire. After that it is the only copy the getters read, and
        /// Ecrire writes all of its entries, including keys the form does not show.
        /// </summary>
        private static Dictionary<string, string> valeurs;

        /// <summary>
        /// It is used only to choose the confirmation message text, and may be null.
        /// </summary>
        private readonly Form vent;

        public Form_config_boutons_tactile(Form p_vent)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            vent = p_vent;
            Charger();
        }

        /// <summary>
        /// Each stored number must lie within the Minimum and Maximum set in the designer. For
        /// example, a stored largeur of 10 is below the minimum of 20, so assigning it throws: the
        /// error is logged and every control after it keeps its designer value.
        /// </summary>
        private void Charger()
        {
            try
            {
                largeur_numericUpDown.Value = GetLargeur();
                hauteur_numericUpDown.Value = GetHauteur();
                police_numericUpDown.Value = GetTaillePolice();
                largeur_bas_numericUpDown.Value = GetLargeurBas();
                hauteur_bas_numericUpDown.Value = GetHauteurBas();
                police_bas_numericUpDown.Value = GetTaillePoliceBas();
                largeur_image_numericUpDown.Value = GetLargeurImage();
                taille_formulaire_numericUpDown.Value = GetTailleFormulaire();
                reste_affiche_checkBox.Checked = GetResteAffiche();
                double_ecran_checkBox.Checked = GetDoubleEcran();
                couleur_ecran2_button.BackColor = GetCouleurEcran2();
                couleur_police_ecran2_button.BackColor = GetCouleurPoliceEcran2();
                police_ecran2_numericUpDown.Value = GetTaillePoliceEcran2();
                pause_numericUpDown.Value = GetPause();
                rep_medias_textBox.Text = GetRepMedias();
                mute_checkBox.Checked = GetMute();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Enregistrer_button_Click(object sender, EventArgs e)
        {
            try
            {
                // This makes sure the dictionary exists and still holds keys not edited here, such
                // as splitter_ecran2, so they survive the rewrite.
                Lire();
                valeurs["largeur"] = largeur_numericUpDown.Value.ToString();
                valeurs["hauteur"] = hauteur_numericUpDown.Value.ToString();
                valeurs["police"] = police_numericUpDown.Value.ToString();
                valeurs["largeur_bas"] = largeur_bas_numericUpDown.Value.ToString();
                valeurs["hauteur_bas"] = hauteur_bas_numericUpDown.Value.ToString();
                valeurs["police_bas"] = police_bas_numericUpDown.Value.ToString();
                valeurs["largeur_image"] = largeur_image_numericUpDown.Value.ToString();
                valeurs["taille_formulaire"] = taille_formulaire_numericUpDown.Value.ToString();
                // Booleans are stored as O or N, and Oui treats only an exact O as true.
                valeurs["reste_affiche"] = reste_affiche_checkBox.Checked ? "O" : "N";
                valeurs["double_ecran"] = double_ecran_checkBox.Checked ? "O" : "N";
                // Colours are stored as signed ARGB integers, so opaque white becomes -1 and
                // opaque black becomes -16777216.
                valeurs["couleur_ecran2"] = couleur_ecran2_button.BackColor.ToArgb().ToString();
                valeurs["couleur_police_ecran2"] = couleur_police_ecran2_button.BackColor.ToArgb().ToString();
                valeurs["police_ecran2"] = police_ecran2_numericUpDown.Value.ToString();
                valeurs["pause"] = pause_numericUpDown.Value.ToString();
                valeurs["rep_medias"] = rep_medias_textBox.Text;
                valeurs["mute"] = mute_checkBox.Checked ? "O" : "N";
                // Ecrire has no catch of its own, so a write failure lands in the catch below;
                // Close is then skipped and the form stays open.
                Ecrire();
                MessageBox.Show(vent != null ? "Réglages enregistrés. Ils seront appliqués à la prochaine ouverture de l'écran de vente." : "Réglages enregistrés.");
                Close();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Fermer_button_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Couleur_button_Click(object sender, EventArgs e)
        {
            using (ColorDialog _dlg = new ColorDialog())
            {
                // Both colour buttons share this handler. The sender's background is both the
                // starting colour and the place where the choice is kept until saving.
                _dlg.Color = ((Button)sender).BackColor;
                if (_dlg.ShowDialog() == DialogResult.OK)
                {
                    ((Button)sender).BackColor = _dlg.Color;
                }
            }
        }

        private static void Lire()
        {
            // The dictionary is created before the file is read, so a missing or broken file
            // leaves it empty or partly filled and it is never read again. The getters then return
            // their defaults.
            if (valeurs != null) return;
            valeurs = new Dictionary<string, string>();
            try
            {
                if (!File.Exists(file_conf_tactile)) return;
                XmlDocument _doc = new XmlDocument();
                // This stops the loader from resolving external resources that the document refers
                // to.
                _doc.XmlResolver = null;
                _doc.Load(file_conf_tactile);
                // Only direct element children of the root are kept, each under its tag name; a
                // repeated tag keeps its last value.
                foreach (XmlNode _n in _doc.DocumentElement.ChildNodes)
                {
                    if (_n.NodeType == XmlNodeType.Element) valeurs[_n.Name] = _n.InnerText;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private static void Ecrire()
        {
            // This builds a new document with a configuration root and one element per dictionary
            // entry, replacing the previous file completely.
            XmlDocument _doc = new XmlDocument();
            _doc.AppendChild(_doc.CreateXmlDeclaration("1.0", "utf-8", null));
            XmlElement _racine = _doc.CreateElement("configuration");
            _doc.AppendChild(_racine);
            foreach (KeyValuePair<string, string> _v in valeurs)
            {
                XmlElement _e = _doc.CreateElement(_v.Key);
                _e.InnerText = _v.Value;
                _racine.AppendChild(_e);
            }
            _doc.Save(file_conf_tactile);
        }

        private static int Entier(string nom, int defaut)
        {
            Lire();
            string _v;
            int _i;
            // A missing key, or text that is not an integer, gives the default: a stored largeur
            // of abc yields 140.
            if (valeurs.TryGetValue(nom, out _v) && int.TryParse(_v, out _i)) return _i;
            return defaut;
        }

        private static bool Oui(string nom)
        {
            Lire();
            string _v;
            return valeurs.TryGetValue(nom, out _v) && _v == "O";
        }

        // Boutons des panneaux de droite et des listes d'articles, familles et groupes
        public static int GetLargeur() { return Entier("largeur", 140); }
        public static int GetHauteur() { return Entier("hauteur", 50); }
        public static int GetTaillePolice() { return Entier("police", 11); }
        // Boutons du panneau du bas
        public static int GetLargeurBas() { return Entier("largeur_bas", 162); }
        public static int GetHauteurBas() { return Entier("hauteur_bas", 68); }
        public static int GetTaillePoliceBas() { return Entier("police_bas", 11); }
        public static int GetLargeurImage() { return Entier("largeur_image", 60); }
        // Pourcentage de la taille du dessin de l'écran de vente
        public static int GetTailleFormulaire() { return Entier("taille_formulaire", 100); }
        public static bool GetResteAffiche() { return Oui("reste_affiche"); }
        // Second écran (afficheur client)
        public static bool GetDoubleEcran() { return Oui("double_ecran"); }
        /// <summary>
        /// The default colour is passed as its ARGB integer so that it takes the same path as a
        /// stored value before Color.FromArgb.
        /// </summary>
        public static Color GetCouleurEcran2() { return Color.FromArgb(Entier("couleur_ecran2", Color.White.ToArgb())); }
        public static Color GetCouleurPoliceEcran2() { return Color.FromArgb(Entier("couleur_police_ecran2", Color.Black.ToArgb())); }
        public static int GetTaillePoliceEcran2() { return Entier("police_ecran2", 0); }
        /// <summary>
        /// No control on the form edits this key; only SetSplitterDistance sets it.
        /// </summary>
        public static int GetSplitterDistance() { return Entier("splitter_ecran2", 0); }
        public static int GetPause() { return Entier("pause", 5); }
        public static string GetRepMedias()
        {
            Lire();
            string _v;
            return valeurs.TryGetValue("rep_medias", out _v) ? _v : "";
        }
        public static bool GetMute() { return Oui("mute"); }

        public static void SetSplitterDistance(int distance)
        {
            try
            {
                // The value is saved at once by rewriting the whole file from the current
                // dictionary. Errors are logged here instead of being thrown to the caller.
                Lire();
                valeurs["splitter_ecran2"] = distance.ToString();
                Ecrire();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
