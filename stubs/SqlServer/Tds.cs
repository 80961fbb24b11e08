// Stand-in for Microsoft SQL Server: the TDS 7.x wire format (packets in, tokens out).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace BraleZo.SqlServer
{
    /// <summary>Reads whole TDS messages (one or more packets up to the EOM bit).</summary>
    class LecteurTds
    {
        readonly Stream flux;
        public LecteurTds(Stream flux) { this.flux = flux; }
        public byte Statut;

        void Lire(byte[] buf, int n)
        {
            int lu = 0;
            while (lu < n)
            {
                int k = flux.Read(buf, lu, n - lu);
                if (k <= 0) throw new EndOfStreamException();
                lu += k;
            }
        }

        /// <summary>Returns the message type and fills data; null at end of stream.</summary>
        public byte LireMessage(out byte[] donnees)
        {
            var ms = new MemoryStream();
            var entete = new byte[8];
            byte type;
            Statut = 0;
            while (true)
            {
                Lire(entete, 8);
                type = entete[0];
                Statut |= entete[1];
                int longueur = (entete[2] << 8) | entete[3];
                var corps = new byte[longueur - 8];
                Lire(corps, corps.Length);
                ms.Write(corps, 0, corps.Length);
                if ((entete[1] & 1) != 0) break;
            }
            donnees = ms.ToArray();
            return type;
        }
    }

    /// <summary>Cursor over a received message.</summary>
    class Tampon
    {
        public byte[] B; public int P;
        public Tampon(byte[] b, int p = 0) { B = b; P = p; }
        public bool Fin => P >= B.Length;
        public byte U8() => B[P++];
        public ushort U16() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
        public ushort U16BE() { var v = (ushort)((B[P] << 8) | B[P + 1]); P += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(B, P); P += 4; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(B, P); P += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(B, P); P += 8; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64(B, P); P += 8; return v; }
        public byte[] Octets(int n) { var r = new byte[n]; Array.Copy(B, P, r, 0, n); P += n; return r; }
        public string Ucs2(int nchars) { var s = Encoding.Unicode.GetString(B, P, nchars * 2); P += nchars * 2; return s; }
        public string BVarchar() => Ucs2(U8());
        public string UsVarchar() => Ucs2(U16());
        /// <summary>Skips ALL_HEADERS (TDS 7.2+) at the start of a batch, RPC or TM request.</summary>
        public void SauterEntetes()
        {
            if (B.Length >= 4)
            {
                int total = BitConverter.ToInt32(B, P);
                if (total >= 4 && total <= B.Length) P += total;
            }
        }
    }

    /// <summary>Builds a response (tokens) and sends it cut into packets.</summary>
    class EcrivainTds
    {
        public MemoryStream M = new MemoryStream();
        public void U8(int v) => M.WriteByte((byte)v);
        public void U16(int v) { M.WriteByte((byte)v); M.WriteByte((byte)(v >> 8)); }
        public void I32(int v) => M.Write(BitConverter.GetBytes(v), 0, 4);
        public void U32(uint v) => M.Write(BitConverter.GetBytes(v), 0, 4);
        public void I64(long v) => M.Write(BitConverter.GetBytes(v), 0, 8);
        public void Octets(byte[] b) => M.Write(b, 0, b.Length);
        public void BVarchar(string s) { s = s ?? ""; if (s.Length > 255) s = s.Substring(0, 255); U8(s.Length); Octets(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s = s ?? ""; if (s.Length > 65535) s = s.Substring(0, 65535); U16(s.Length); Octets(Encoding.Unicode.GetBytes(s)); }

        /// <summary>
        /// This collation is sent for every database, so a database created with another collation
        /// still reports French_CI_AS, whereas SQL Server reports each database's own collation.
        /// </summary>
        public static readonly byte[] Collation = { 0x0C, 0x04, 0xD0, 0x00, 0x00 }; // French_CI_AS

        public void EnvChange(int type, string nouveau, string ancien)
        {
            var e = new EcrivainTds();
            e.U8(type); e.BVarchar(nouveau); e.BVarchar(ancien);
            Jeton(0xE3, e);
        }

        public void EnvChangeOctets(int type, byte[] nouveau, byte[] ancien)
        {
            var e = new EcrivainTds();
            e.U8(type); e.U8(nouveau.Length); e.Octets(nouveau); e.U8(ancien.Length); e.Octets(ancien);
            Jeton(0xE3, e);
        }

        void Jeton(int jeton, EcrivainTds e)
        {
            U8(jeton); U16((int)e.M.Length); e.M.WriteTo(M);
        }

        public void Message(bool erreur, int numero, int classe, string texte, int ligne = 1)
        {
            var e = new EcrivainTds();
            // Every message names the server BRALEZO, has state 1 and gives no procedure name,
            // whereas SQL Server gives its own server name, the message's real state and the
            // procedure that raised the message.
            e.I32(numero); e.U8(1); e.U8(classe); e.UsVarchar(texte); e.BVarchar("BRALEZO"); e.BVarchar(""); e.I32(ligne);
            Jeton(erreur ? 0xAA : 0xAB, e);
        }

        public void LoginAck(uint version)
        {
            var e = new EcrivainTds();
            e.U8(1);
            e.M.Write(new[] { (byte)(version >> 24), (byte)(version >> 16), (byte)(version >> 8), (byte)version }, 0, 4);
            e.BVarchar("Microsoft SQL Server");
            // The program version sent in LOGINACK is fixed here, whereas SQL Server sends the
            // version of the server that is running.
            e.Octets(new byte[] { 10, 50, 0x06, 0x40 });
            Jeton(0xAD, e);
        }

        public const int DoneFinal = 0, DoneMore = 1, DoneError = 2, DoneCount = 0x10, DoneAttn = 0x20;
        public void Done(int jeton, int statut, int cmd, long lignes)
        {
            U8(jeton); U16(statut); U16(cmd); I64(lignes);
        }

        /// <summary>The response cut into TDS packets of at most tailleMax bytes.</summary>
        public List<byte[]> Paquets(int tailleMax, byte type = 4)
        {
            var donnees = M.ToArray();
            var liste = new List<byte[]>();
            int utile = tailleMax - 8, pos = 0, num = 1;
            do
            {
                int n = Math.Min(utile, donnees.Length - pos);
                bool dernier = pos + n >= donnees.Length;
                var paquet = new byte[n + 8];
                paquet[0] = type; paquet[1] = (byte)(dernier ? 1 : 0);
                paquet[2] = (byte)((n + 8) >> 8); paquet[3] = (byte)(n + 8);
                // Every packet carries the same process id, 51, in the header's SPID field,
                // whereas SQL Server puts each session's own id there.
                paquet[4] = 0; paquet[5] = 51; paquet[6] = (byte)num++; paquet[7] = 0;
                Array.Copy(donnees, pos, paquet, 8, n);
                liste.Add(paquet);
                pos += n;
            } while (pos < donnees.Length);
            M = new MemoryStream();
            return liste;
        }
    }
}
