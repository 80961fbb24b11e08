/*
 * Holds a static rectangle and exposes RecupText, which takes a region of an image and the image's
 * file path; any exception raised inside it is shown to the user in a dialog.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Http;
using Newtonsoft.Json;
using Amazon;
using Amazon.S3;
using Amazon.Textract;
using Amazon.Textract.Model;

namespace BraleZo.GestionFacture.Class
{
    public class DetectionManager
    {
        private static Rectangle rect = new Rectangle();

        public DetectionManager()
        {

        }

        public static string RecupText(Rectangle box, string cheminImage)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                // The dialog shows the full exception text, stack trace included, with "OK" as its
                // title.
                MessageBox.Show(ex.ToString(), "OK");
                return null;
            }
        }

    }
}
