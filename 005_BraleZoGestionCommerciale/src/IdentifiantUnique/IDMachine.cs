using System;
using System.IO;
using Microsoft.Win32;

namespace BraleZo.IdentifiantUnique
{
    /// <summary>
    /// Identifiant unique de la machine : MachineGuid du registre sous Windows, /etc/machine-id
    /// ailleurs.
    /// </summary>
    public class IDMachine
    {
        public static string Recup_MachineGuid()
        {
            try
            {
                using (RegistryKey cle = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).OpenSubKey(@"SOFTWARE\Microsoft\Cryptography"))
                {
                    object guid = cle == null ? null : cle.GetValue("MachineGuid");
                    if (guid != null) return guid.ToString();
                }
            }
            catch (Exception)
            {
                // Pas de registre Windows : on lit l'identifiant du système.
            }
            foreach (string fichier in new[] { "/etc/machine-id", "/var/lib/dbus/machine-id" })
            {
                if (File.Exists(fichier)) return File.ReadAllText(fichier).Trim();
            }
            return Environment.MachineName;
        }
    }
}
