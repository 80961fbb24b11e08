/*
 * Holds one ticket line with its font, its measured pixel size and its horizontal drawing offset.
 * Setting chaine measures the text with police into taille, so police must be assigned first.
 * Setting Justif_texte computes PositionGraphiqueX from the trimmed text width against a fixed
 * width of 294.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Projet_Wacom
{
    class chaine_formaté
    {
        public chaine_formaté()
        {
            police = null;
        }

        private string _ma_chaine = string.Empty;
        private Justification_Texte _justification = Justification_Texte.Rien;
        private int _PositionGraphiqueX = 0;

        internal Font police { get; set; }

        /// <summary>
        /// With Rien or Droite, or an empty string, the stored text is returned as is. Gauche and
        /// Centre strip surrounding whitespace, so the drawn text can be narrower than taille,
        /// which is measured on the untrimmed value.
        /// </summary>
        public string chaine
        {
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
                // Without a font no measurement happens and taille keeps its last value, which is
                // 0x0 for a fresh object. Widths are truncated to int, so 93.8 px becomes 93.
                if (police != null)
                {
                    Bitmap source = new Bitmap(1, 1);
                    Graphics grf = Graphics.FromImage(source);
                    int width = (int)grf.MeasureString(_ma_chaine, police).Width;
                    int height = (int)grf.MeasureString(_ma_chaine, police).Height;
                    taille = new Size(width, height);
                    grf.Dispose();
                }
            }
        }

        public int PositionGraphiqueX
        {
            get
            {
                return _PositionGraphiqueX;
            }
            set
            {
                _PositionGraphiqueX = value;
            }
        }

        public Justification_Texte Justif_texte
        {
            get
            {
                return _justification;
            }
            set
            {
                _justification = value;
                // Centre and Droite measure with police, so a font must already be set. A trimmed
                // width of 94 gives X = (294 - 94) / 2 = 100 when centred and 200 when
                // right-aligned; a width of 300 gives -3 and -6.
                switch (_justification)
                {
                    case Justification_Texte.Rien:
                        _PositionGraphiqueX = 0;
                        break;

                    case Justification_Texte.Gauche:
                        _PositionGraphiqueX = 0;
                        break;

                    case Justification_Texte.Centre:
                        Bitmap source = new Bitmap(1, 1);
                        Graphics grf = Graphics.FromImage(source);
                        var lg_max = (int)grf.MeasureString(_ma_chaine.Trim(), police).Width;
                        _PositionGraphiqueX = (294 - lg_max) / 2;
                        grf.Dispose();
                        break;

                    case Justification_Texte.Droite:
                        Bitmap source1 = new Bitmap(1, 1);
                        Graphics grf1 = Graphics.FromImage(source1);
                        var lg_max1 = (int)grf1.MeasureString(_ma_chaine.Trim(), police).Width;
                        _PositionGraphiqueX = 294 - lg_max1;
                        grf1.Dispose();
                        break;
                }
            }
        }

        internal Size taille { get; set; }
    }
}
