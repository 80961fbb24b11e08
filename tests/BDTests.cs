/*
 * Round-trips a backup file through ClassBD's gzip helpers: repetitive text must shrink below 1000
 * bytes and decompress unchanged, and a missing source makes CompressFile return false.
 */
using System.IO;
using BraleZo.BD;
using Xunit;

namespace BraleZo.Tests
{
    public class BDTests
    {
        [Fact]
        public void Compression_gzip_des_sauvegardes_aller_retour()
        {
            // Paths are joined by plain concatenation below, so the random temp folder keeps a
            // trailing separator.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            File.WriteAllText(dir + "sauv.bak", new string('x', 10000) + "fin");

            Assert.True(ClassBD.CompressFile(dir, dir, "sauv.bak"));
            Assert.True(new FileInfo(dir + "sauv.bak.gz").Length < 1000);
            ClassBD.UncompressFile(dir + "sauv.bak.gz", dir + "retour.bak");
            Assert.Equal(File.ReadAllText(dir + "sauv.bak"), File.ReadAllText(dir + "retour.bak"));

            Assert.False(ClassBD.CompressFile(dir, dir, "absent.bak"));
        }
    }
}
