/*
 * Holds a form whose only content is a docked web browser.
 */
namespace BraleZo.DSN.Retour
{
    using System.Windows.Forms;

    public partial class FrmRetourCco : Form
    {
        public FrmRetourCco()
        {
            InitializeComponent();
        }
    }
}
