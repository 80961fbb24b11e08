using System.Drawing;

namespace BraleZo.GestionCommerciale.stocks.article
{
    public partial class Form_photo_article
    {
        /// <summary>
        /// Une image déjà lue (un bon signé de la liste des règlements Wacom) en grand.
        /// </summary>
        public Form_photo_article(Image image)
            : this("IMAGE", null)
        {
            pictureBox1.Image = image;
        }
    }
}
