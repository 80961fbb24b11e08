/*
 * Pairs a control's bounds rectangle with a font size, held in public fields the constructor sets.
 */
using System.Drawing;
using System.Windows.Forms;

namespace BraleZo.Variables
{
    class ControlsInfos
    {
        public Rectangle dimensions;
        public float fontSize;

        public ControlsInfos(Rectangle r, float f)
        {
            dimensions = r;
            fontSize = f;
        }
   
    }
}
