/*
 * Appends a timestamped exception dump to ErrorLog.txt under the site root. A write failure is
 * caught and printed to the console instead of reaching the caller.
 */
using System;
using System.Web;
using System.IO;

namespace BraleZo.WebApi.Class
{
    public static class LogErrors
    {
        public static void LogErrorsToFile(Exception ex)
        {
            // Needs a current HTTP request, because the path is resolved before the try block and
            // a failure here is not caught.
            var myErrorFileName = HttpContext.Current.Server.MapPath("~/ErrorLog.txt");
            string LogErrorMessage = ex.ToString();
            string FullMessage = string.Format("{0}: {1}", DateTime.Now, LogErrorMessage);
            try
            {
                using (StreamWriter sw = File.AppendText(myErrorFileName))
                {
                    sw.WriteLine(FullMessage);
                    // WriteLine("\n") writes a newline plus a line terminator, which leaves blank
                    // lines between entries.
                    sw.WriteLine("\n");
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }
    }
}
