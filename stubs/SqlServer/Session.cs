// Stand-in for Microsoft SQL Server: one client connection (PRELOGIN, LOGIN7, batches, RPC, transactions, attention).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace BraleZo.SqlServer
{
    class Session
    {
        readonly TcpClient client;
        Stream flux;
        int taillePaquet = 4096;
        readonly Executeur ex = new Executeur();
        byte[] defiNtlm;
        string baseLogin;
        uint versionTds;

        public Session(TcpClient client) { this.client = client; }

        readonly System.Collections.Concurrent.BlockingCollection<(byte Type, byte Statut, byte[] Donnees)> file = new System.Collections.Concurrent.BlockingCollection<(byte, byte, byte[])>();
        readonly object verrou = new object();
        bool enCours, attention;

        /// <summary>Reads requests on its own thread so that an attention can cancel the running one.</summary>
        void Lire()
        {
            try
            {
                var lecteur = new LecteurTds(flux);
                while (true)
                {
                    byte type = lecteur.LireMessage(out var donnees);
                    if (Executeur.Trace) Console.Error.WriteLine("paquet 0x" + type.ToString("X2") + " statut " + lecteur.Statut);
                    if (type == 0x06)
                    {
                        lock (verrou)
                        {
                            if (enCours) { attention = true; ex.Interrompre(); continue; }
                            var e = new EcrivainTds();
                            e.Done(0xFD, EcrivainTds.DoneAttn, 0, 0);
                            e.Envoyer(flux, taillePaquet);
                        }
                        continue;
                    }
                    lock (verrou) enCours = true;
                    file.Add((type, lecteur.Statut, donnees));
                }
            }
            catch (Exception) { }
            finally { file.CompleteAdding(); }
        }

        public void Servir()
        {
            try
            {
                client.NoDelay = true;
                flux = client.GetStream();
                new System.Threading.Thread(Lire) { IsBackground = true }.Start();
                foreach (var (type, statut, donnees) in file.GetConsumingEnumerable())
                {
                    var e = new EcrivainTds();
                    ex.E = e;
                    if ((statut & 0x18) != 0) ex.Reinitialiser();
                    bool fin = false;
                    switch (type)
                    {
                        case 0x12: Prelogin(e); break;
                        case 0x10: if (!Login(new Tampon(donnees), e)) fin = true; break;
                        case 0x11: Sspi(e); break;
                        case 0x01: Lot(new Tampon(donnees), e); break;
                        case 0x03: Rpc(new Tampon(donnees), e); break;
                        case 0x0E: Transaction(new Tampon(donnees), e); break;
                        case 0x07:
                            ex.Rpc = false;
                            try { ex.ChargerBulk(new Tampon(donnees)); }
                            catch (Exception x) { ex.Erreur(x, null); e.Done(0xFD, EcrivainTds.DoneError, 0, 0); }
                            break;
                        default:
                            e.Message(true, 50000, 16, "Type de requête TDS non géré : 0x" + type.ToString("X2"));
                            e.Done(0xFD, EcrivainTds.DoneError, 0, 0);
                            break;
                    }
                    lock (verrou)
                    {
                        if (attention) e.Done(0xFD, EcrivainTds.DoneAttn, 0, 0);
                        attention = false;
                        enCours = false;
                        e.Envoyer(flux, taillePaquet);
                    }
                    if (fin) return;
                }
            }
            catch (EndOfStreamException) { }
            catch (IOException) { }
            catch (Exception x) { Console.Error.WriteLine(x); }
            finally
            {
                ex.Dispose();
                client.Close();
            }
        }

        void Prelogin(EcrivainTds e)
        {
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then the data.
            var options = new (byte Id, byte[] Val)[]
            {
                (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { 0 }),
            };
            int pos = options.Length * 5 + 1;
            foreach (var o in options)
            {
                e.U8(o.Id); e.U8(pos >> 8); e.U8(pos & 0xFF); e.U8(o.Val.Length >> 8); e.U8(o.Val.Length & 0xFF);
                pos += o.Val.Length;
            }
            e.U8(0xFF);
            foreach (var o in options) e.Octets(o.Val);
        }

        bool Login(Tampon t, EcrivainTds e)
        {
            var b = t.B;
            versionTds = BitConverter.ToUInt32(b, 4);
            int demande = BitConverter.ToInt32(b, 8);
            if (demande >= 512 && demande <= 32767) taillePaquet = demande;
            bool integree = (b[25] & 0x80) != 0;
            string Champ(int off) { int ib = BitConverter.ToUInt16(b, off), cch = BitConverter.ToUInt16(b, off + 2); return cch == 0 ? "" : Encoding.Unicode.GetString(b, ib, cch * 2); }
            baseLogin = Champ(68);
            if (integree)
            {
                // NTLM: answer the NEGOTIATE with a CHALLENGE; any AUTHENTICATE that follows is accepted.
                int ib = BitConverter.ToUInt16(b, 78), cb = BitConverter.ToUInt16(b, 80);
                if (cb > 0 && cb >= 8 && Encoding.ASCII.GetString(b, ib, 7) == "NTLMSSP")
                {
                    EcrireDefi(e);
                    return true;
                }
            }
            return Accepter(e);
        }

        void EcrireDefi(EcrivainTds e)
        {
            var m = new MemoryStream();
            var w = new BinaryWriter(m);
            w.Write(Encoding.ASCII.GetBytes("NTLMSSP\0")); w.Write(2);
            w.Write((short)0); w.Write((short)0); w.Write(48);            // target name (empty)
            w.Write(0x00028233 | 0x00800000);                             // flags: unicode, NTLM, always sign, target info, version? (no)
            var defi = new byte[8]; new Random().NextBytes(defi); w.Write(defi);
            w.Write(0L);                                                    // reserved
            w.Write((short)4); w.Write((short)4); w.Write(48);            // target info: MsvAvEOL
            w.Write(0);                                                     // MsvAvEOL
            defiNtlm = m.ToArray();
            e.U8(0xED); e.U16(defiNtlm.Length); e.Octets(defiNtlm);
        }

        void Sspi(EcrivainTds e) => Accepter(e);

        bool Accepter(EcrivainTds e)
        {
            var bd = string.IsNullOrWhiteSpace(baseLogin) ? "master" : baseLogin;
            try { ex.Ouvrir(bd); }
            catch (Exception x)
            {
                Console.Error.WriteLine(x.Message);
                e.Message(true, 4060, 11, "Impossible d'ouvrir la base de données \"" + bd + "\" demandée par la connexion. La connexion a échoué.");
                e.Done(0xFD, EcrivainTds.DoneError, 0, 0);
                return false;
            }
            e.EnvChange(1, bd, "master");
            e.Message(false, 5701, 0, "Contexte de base de données changé en '" + bd + "'.");
            e.EnvChangeOctets(7, EcrivainTds.Collation, new byte[0]);
            e.EnvChange(2, "Français", "");
            e.Message(false, 5703, 0, "Langue changée en Français.");
            e.LoginAck(versionTds >= 0x74000004 ? 0x74000004u : versionTds >= 0x730B0003 ? 0x730B0003u : 0x72090002u);
            e.EnvChange(4, taillePaquet.ToString(), "4096");
            e.Done(0xFD, EcrivainTds.DoneFinal, 0, 0);
            return true;
        }

        void Lot(Tampon t, EcrivainTds e)
        {
            t.SauterEntetes();
            var sql = Encoding.Unicode.GetString(t.B, t.P, t.B.Length - t.P);
            ex.Rpc = false;
            bool ok = ex.ExecuterLot(sql, null);
            e.Done(0xFD, ok ? EcrivainTds.DoneFinal : EcrivainTds.DoneError, 0, 0);
        }

        void Rpc(Tampon t, EcrivainTds e)
        {
            t.SauterEntetes();
            while (!t.Fin)
            {
                string nom;
                int id = t.U16();
                if (id == 0xFFFF) { id = t.U16(); nom = id == 10 ? "sp_executesql" : id == 13 ? "sp_prepexec" : id == 12 ? "sp_execute" : id == 11 ? "sp_prepare" : id == 15 ? "sp_unprepare" : "proc" + id; }
                else nom = t.Ucs2(id);
                t.U16(); // option flags
                var noms = new List<string>();
                var valeurs = new List<object>();
                bool ok = true;
                try
                {
                    while (!t.Fin && t.B[t.P] != 0x80 && t.B[t.P] != 0xFF && t.B[t.P] != 0xFE)
                    {
                        noms.Add(t.BVarchar());
                        t.U8();
                        valeurs.Add(Valeurs.LireParametre(t));
                    }
                }
                catch (Exception x)
                {
                    ex.Rpc = true; ex.Erreur(x, null);
                    ok = false;
                    t.P = t.B.Length;
                }
                ex.Rpc = true;
                if (ok)
                {
                    var n = nom.ToLowerInvariant();
                    if (n.EndsWith("sp_executesql"))
                    {
                        var p = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
                        var decl = valeurs.Count > 1 ? Convert.ToString(valeurs[1]) : "";
                        var declares = decl.Split(',');
                        for (int i = 2; i < valeurs.Count; i++)
                        {
                            var nm = noms[i];
                            if (string.IsNullOrEmpty(nm) && i - 2 < declares.Length) nm = declares[i - 2].Trim().Split(' ')[0];
                            p[nm] = valeurs[i];
                        }
                        ok = ex.ExecuterLot(Convert.ToString(valeurs[0]), p);
                    }
                    else if (n.EndsWith("sp_reset_connection")) ex.Reinitialiser();
                    else
                    {
                        ex.Erreur(new ErreurSql(2812, "Impossible de trouver la procédure stockée '" + nom + "'."), null);
                        ok = false;
                    }
                }
                e.U8(0x79); e.I32(ok ? 0 : -6);
                e.Done(0xFE, ok ? EcrivainTds.DoneFinal : EcrivainTds.DoneError, 0xE0, 0);
                if (!t.Fin && (t.B[t.P] == 0x80 || t.B[t.P] == 0xFF)) t.U8(); else break;
            }
        }

        void Transaction(Tampon t, EcrivainTds e)
        {
            t.SauterEntetes();
            int type = t.U16();
            try
            {
                switch (type)
                {
                    case 5: ex.Debut(); break;
                    case 7:
                        ex.Valider();
                        if (!t.Fin) { t.BVarchar(); if (!t.Fin && (t.U8() & 1) != 0) ex.Debut(); }
                        break;
                    case 8:
                        ex.Annuler();
                        if (!t.Fin) { t.BVarchar(); if (!t.Fin && (t.U8() & 1) != 0) ex.Debut(); }
                        break;
                    case 9: break;
                    default: throw new ErreurSql(50000, "Requête de transaction non gérée : " + type);
                }
                e.Done(0xFD, EcrivainTds.DoneFinal, 0, 0);
            }
            catch (Exception x)
            {
                ex.Rpc = false;
                ex.Erreur(x, null);
                e.Done(0xFD, EcrivainTds.DoneError, 0, 0);
            }
        }
    }
}
