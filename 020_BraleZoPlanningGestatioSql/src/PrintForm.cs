using System.Windows.Forms;

namespace BraleZo.PlanningGestatioSql
{
    /// <summary>
    /// Impression d'un formulaire du planning : celle de BraleZo.Printings (003).
    /// </summary>
    public class PrintForm : BraleZo.Printings.PrintForm
    {
        public PrintForm(Form formulaire, bool afficher)
            : base(formulaire, afficher)
        {
        }

        /// <summary>
        /// Appelé par le planning d'un employé avec un troisième indicateur à faux : l'impression
        /// est celle à deux arguments.
        /// </summary>
        public PrintForm(Form formulaire, bool afficher, bool option)
            : base(formulaire, afficher)
        {
        }
    }
}
