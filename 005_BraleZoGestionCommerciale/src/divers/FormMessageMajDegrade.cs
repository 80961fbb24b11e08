/*
 * Window showing a marquee progress bar during a degraded database update.
 */
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class FormMessageMajDegrade : Form
    {
        public FormMessageMajDegrade()
        {
            InitializeComponent();
        }
    }
}
