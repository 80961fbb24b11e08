// Stand-in for AutoUpdaterDotNET.UpdateInfoEventArgs and Mandatory (AutoUpdater.NET): what the
// update XML says, beside the version that runs.
using System;

namespace AutoUpdaterDotNET
{
    public class UpdateInfoEventArgs : EventArgs
    {
        public bool IsUpdateAvailable { get; set; }

        public VersionDisponible CurrentVersion { get; set; }

        public Version InstalledVersion { get; set; }

        public string DownloadURL { get; set; }

        public string ChangelogURL { get; set; }

        public Mandatory Mandatory { get; set; }
    }

    public class Mandatory
    {
        public bool Value { get; set; }
    }

    /// <summary>
    /// The version that the update XML offers. The callers read it as a text (older releases of
    /// the library) or compare it with the installed Version (newer ones): it converts to both.
    /// </summary>
    public class VersionDisponible
    {
        private readonly string texte;

        public VersionDisponible(string texte)
        {
            this.texte = texte;
        }

        public static implicit operator string(VersionDisponible v)
        {
            return ReferenceEquals(v, null) ? null : v.texte;
        }

        public static implicit operator Version(VersionDisponible v)
        {
            return ReferenceEquals(v, null) ? null : new Version(v.texte);
        }

        public override string ToString()
        {
            return texte;
        }
    }
}
