/*
 * Holds lines of text with a font and a justification, and works out each line's horizontal pixel
 * offset inside a 294-pixel-wide area. It does this by measuring the text with GDI+ on a throwaway
 * 1x1 bitmap. The offset is recomputed whenever the justification is assigned, so the font and
 * text must already be set at that point. A list extension centres a header block that ends just
 * after the line containing "Tel:".
 */
namespace Wacom_signature
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Drawing;

    class chaine_formaté
    {
        public chaine_formaté()
        {
            police = null;
        }

        private int _PositionGraphiqueX;
        public int PositionGraphiqueX
        {
            get { return _PositionGraphiqueX; }
            set { _PositionGraphiqueX = value; }
        }

        private string _ma_chaine = string.Empty;
        private Justification_Texte _justification=Justification_Texte.Rien;

        internal Font police { get; set; }
        /// <summary>
        /// For Centre and Droite, the setter measures the trimmed text with police, so police and
        /// chaine must be assigned before this. A later change of text does not move the offset.
        /// </summary>
        public Justification_Texte Justif_texte
        {
            get { return _justification; }
            set{
                _justification = value;
                switch (_justification)
                {
                    case Justification_Texte.Rien:
                        _PositionGraphiqueX = 0;
                        break;

                    case Justification_Texte.Gauche:
                        _PositionGraphiqueX = 0;
                        break;

                    case Justification_Texte.Centre:
                        Bitmap bmpt = new Bitmap(1, 1);
                        Graphics graphicst = Graphics.FromImage(bmpt);
                        int ChaineLargeurt = (int)graphicst.MeasureString(_ma_chaine.Trim(), police).Width;
                        // Centres the text in the 294-pixel width: text 100 pixels wide gives (294
                        // - 100) / 2 = 97.
                        _PositionGraphiqueX = (294 - ChaineLargeurt) / 2;
                        graphicst.Dispose();
                        break;

                    case Justification_Texte.Droite:
                        Bitmap bmp = new Bitmap(1, 1);
                        Graphics graphics = Graphics.FromImage(bmp);
                        int ChaineLargeur = (int)graphics.MeasureString(_ma_chaine.Trim(), police).Width;

                        // Puts the text's right edge at pixel 294: text 100 pixels wide starts at
                        // 194.
                        _PositionGraphiqueX = (294-ChaineLargeur);
                        graphics.Dispose();
                        break;
                    default:
                        break;
                }
            }
        }

        public string chaine
        {
            // Gauche and Centre return the text trimmed, but Rien and Droite return it as stored.
            // An empty string comes back unchanged.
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
                        default: break;
                    }
                }
                return _ma_chaine;
            }
            set
            {
                _ma_chaine = value;
                // taille is updated only when a font is already set; otherwise it keeps its
                // previous value. Unlike the justification measurement, this one uses the
                // untrimmed text.
                if (police != null)
                {
                    Bitmap bmp = new Bitmap(1, 1);
                    Graphics graphics = Graphics.FromImage(bmp);
                    int ChaineLargeur = (int)graphics.MeasureString(_ma_chaine, police).Width;
                    int ChaineHauteur = (int)graphics.MeasureString(_ma_chaine, police).Height;
                    taille = new Size(ChaineLargeur, ChaineHauteur);
                    graphics.Dispose();
                }
            }
        }

        internal Size taille { get; set; }
    }

    static class MyExtensions
    {
        /// <summary>
        /// Modifies the given list in place and returns that same list. If no line contains "Tel:",
        /// nothing changes.
        /// </summary>
        public static List<chaine_formaté> Centrage_entete(this List<chaine_formaté> ch_f)
        {
            List<chaine_formaté> lstChaine = ch_f;
            int p = 1;
            bool trouvé = false;
            int max_car = 0;

            foreach (chaine_formaté lch in lstChaine)
            {
                int nb = lch.chaine.Length;
                if (nb >max_car)
                {
                    max_car = nb;
                }
                
                if (lch.chaine.Contains("Tel:"))
                {
                    trouvé = true;
                    break;
                }
                p += 1;
            }
      
            if (trouvé)
            {
                // p ends one past the index of the "Tel:" line, and the bound is inclusive. So if
                // "Tel:" is at index 2, then p = 3 and indices 0 to 3 are centred, subject to the
                // list's Count.
                for (byte i = 0; i <= p && i < lstChaine.Count; i++)
                {
                    lstChaine[i].Justif_texte = Justification_Texte.Centre;
                }
            }
            return lstChaine;
        }
    }
}
