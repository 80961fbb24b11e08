/*
 * Loads and saves a Parametrage object as XML in wacom.ini beside the executing assembly.
 * ReadParam deserializes the file. If the file is missing or cannot be read, it falls back to
 * Defaut_param, which rewrites the file with default values. Both methods set the shared _path
 * that WriteParam writes to, so one of them must run before WriteParam.
 */
using System;
using System.Xml.Serialization;

namespace XML_tools
{
    public static class XMLtools
    {

        private static string _path = string.Empty;
        /// <summary>
        /// recrée wacom.ini avec les paramètres par défaut
        /// </summary>
        public static Parametrage Defaut_param()
        {
            string appPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            // wacom.ini in the assembly's folder, whatever the host's separator.
            string p = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(appPath), "wacom.ini");
            _path = p;

            if (System.IO.File.Exists(_path)) System.IO.File.Delete(_path);

            // The empty file created here is overwritten right after by the StreamWriter in
            // WriteParam.
            using (System.IO.FileStream s = System.IO.File.Create(_path))
            {
                s.Close();
            }

            Parametrage p_ini = new Parametrage();
            p_ini.mac_address = string.Empty;
            p_ini.parametrage_poste = -1;
            p_ini.catalogue_sql = "DONNEES_IMAGES";
            p_ini.nom_instance_sql = string.Empty;
            p_ini.Port = string.Empty;
            WriteParam(p_ini);
            return p_ini;
        }

        public static Parametrage ReadParam()
        {
            string appPath = System.Reflection.Assembly.GetExecutingAssembly().Location;
            string p = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(appPath), "wacom.ini");
            _path = p;

            if (System.IO.File.Exists(_path))
            {
                try
                {
                    Parametrage p_ini = new Parametrage();
                    XmlSerializer x = new XmlSerializer(typeof(Parametrage));
                    using (System.IO.StreamReader r = new System.IO.StreamReader(_path))
                    {
                        p_ini = (Parametrage)x.Deserialize(r);
                    }
                    return p_ini;
                }
                catch (Exception)
                {

                    // Any read or deserialization failure, such as malformed XML, replaces the
                    // file with defaults and the earlier content is lost.
                    return Defaut_param();
                }
            }
            else
            {
                return Defaut_param();
            }
        }

        public static void WriteParam(Parametrage p)
        {
            XmlSerializer x = new XmlSerializer(typeof(Parametrage));
            try
            {
                System.IO.StreamWriter w = new System.IO.StreamWriter(_path);
                x.Serialize(w, p);
                w.Close();
            }
            catch (Exception e)
            {
                // Errors are reported to the user in a message box and are not rethrown to the
                // caller.
                System.Windows.Forms.MessageBox.Show(e.Message, "Erreur xml", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }
    }
}
