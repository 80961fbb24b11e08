/*
 * Holds one line of text with its font, a justification and the X position at which to draw it in
 * an area 294 pixels wide. Setting the text measures its untrimmed size into taille, but only once
 * a font is set. Setting the justification measures the trimmed text and derives
 * PositionGraphiqueX from it. Neither setter updates the other's result, so set police first, then
 * chaine, then Justif_texte, and set the justification again whenever the text changes.
 */
using System;
using System.Drawing;

namespace Wacom_pointage.Classes
{
    /// <summary>
    /// The numeric values run from 0 to 3; only Rien returns the text untrimmed while also placing
    /// it at X = 0.
    /// </summary>
    internal enum Justification_Texte { Gauche = 0, Centre = 1, Droite = 2, Rien = 3 }

    /// <summary>
    /// Formats a single string for drawing; its measurements use a throw-away 1x1 bitmap's
    /// Graphics, not the target surface.
    /// </summary>
    internal class chaine_formaté
    {
        ///<summary>la police de la chaine</summary>
        internal Font police { get; set; }

        ///<summary>la position X dans la classe graphique</summary>
        private int _PositionGraphiqueX = 0;
        ///<summary>la position X dans la classe graphique</summary>
        public int PositionGraphiqueX { get { return _PositionGraphiqueX; } set { _PositionGraphiqueX = value; } }

        ///<summary>le type de justification (soit gauche, soit centré, soit droite, soit rien du tout)</summary>
        public Justification_Texte Justif_texte
        {
            get { return _justification; }
            set
            {
                _justification = value;
                // Gauche and Rien both start at X = 0, and Centre and Droite split or take the
                // space left over in 294 pixels, so text wider than 294 gives a negative X.
                switch (_justification)
                {
                    case Justification_Texte.Rien:
                        _PositionGraphiqueX = 0;
                        break;
                    case Justification_Texte.Gauche:
                        _PositionGraphiqueX = 0;
                        break;
                    case Justification_Texte.Centre:
                        Graphics g = Graphics.FromImage(new Bitmap(1, 1));
                        int taille_task_bar_width = (int)g.MeasureString((_ma_chaine).Trim(), police).Width; ;
                        // Example: trimmed text measured at 100 pixels gives (294 - 100) / 2 = 97,
                        // using integer division.
                        _PositionGraphiqueX = (294 - taille_task_bar_width) / 2;
                        g.Dispose();
                        break;
                    case Justification_Texte.Droite:
                        Graphics g2 = Graphics.FromImage(new Bitmap(1, 1));
                        int taille_task_bar_width2 = (int)g2.MeasureString((_ma_chaine).Trim(), police).Width; ;
                        // Example: the same 100-pixel text gives 294 - 100 = 194, so its right
                        // edge meets pixel 294.
                        _PositionGraphiqueX = (294 - taille_task_bar_width2);
                        g2.Dispose();
                        break;
                }
            }
        }

        ///<summary>la chaine de caractére (en remarque le formatage de la chaine est effectué dans la procédure get)</summary>
        public string chaine
        {
            // Gauche and Centre return the text trimmed, while Rien and Droite return it as
            // stored; Droite reaches the final return because it has no case of its own.
            get
            {
                if (_ma_chaine != string.Empty)
                {
                    switch (_justification)
                    {
                        case Justification_Texte.Rien:
                            return _ma_chaine;
                        case Justification_Texte.Gauche:
                            return _ma_chaine.Trim();
                        case Justification_Texte.Centre:
                            return _ma_chaine.Trim();
                    }
                }

                return _ma_chaine;
            }
            set
            {
                _ma_chaine = value;

                // Without a font the text is stored but taille keeps its earlier value, or
                // Size.Empty if none was ever computed.
                if (police != null)
                {
                    Graphics g = Graphics.FromImage(new Bitmap(1, 1));
                    // Measures the untrimmed string, so leading and trailing spaces count in
                    // taille but not in the centring or right-alignment offset.
                    int largeur = (int)g.MeasureString(_ma_chaine, police).Width;
                    int Hauteur = (int)g.MeasureString(_ma_chaine, police).Height;

                    taille = new Size(largeur, Hauteur);

                    g.Dispose();
                }
            }
        }
        /// <summary>
        /// Starts empty, so the getter returns an empty string until the text is set.
        /// </summary>
        private string _ma_chaine = String.Empty;

        private Justification_Texte _justification = Justification_Texte.Rien;

        /// <summary>
        /// Width and height in pixels, truncated to whole numbers, of the text as last set while a
        /// font was present.
        /// </summary>
        internal Size taille { get; set; }

        public chaine_formaté()
        {
            police = null;
        }
    }
}
