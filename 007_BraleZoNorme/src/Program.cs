namespace BraleZo.Norme
{
    using System;
    using System.Windows.Forms;

    internal static class Program
    {
        /// <summary>
        /// 0x14b is 331, the figure in the error tag "BRALEZO Norme 331".
        /// </summary>
        public const int maj = 0x14b;

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
