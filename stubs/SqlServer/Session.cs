// Stand-in for Microsoft SQL Server: one client connection (PRELOGIN, LOGIN7, MARS sessions, batches, RPC, transactions, bulk load, attention).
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
        string baseLogin;
        uint versionTds;

        public Session(TcpClient client) { this.client = client; }

        /// <summary>A MARS (SMP) session: its own request stream and send window.</summary>
        class Canal
        {
            public ushort Sid;
            public uint SeqEnvoi, Fenetre = 4, SeqRecu;
            public readonly Queue<byte[]> Attente = new Queue<byte[]>();
            public MemoryStream Message = new MemoryStream();
            public byte Statut;
        }

        readonly System.Collections.Concurrent.BlockingCollection<(ushort Sid, byte Type, byte Statut, byte[] Donnees)> file = new System.Collections.Concurrent.BlockingCollection<(ushort, byte, byte, byte[])>();
        readonly object verrou = new object();
        readonly Dictionary<ushort, Canal> canaux = new Dictionary<ushort, Canal>();
        bool mars, marsDemande, enCours, attention;
        ushort sidCourant;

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

        /// <summary>Reads requests on its own thread so that an attention can cancel the running one.</summary>
        void Lecture()
        {
            try
            {
                var lecteur = new LecteurTds(flux);
                while (!mars)
                {
                    byte type = lecteur.LireMessage(out var donnees);
                    if (type == 0x12)
                    {
                        var e = new EcrivainTds();
                        marsDemande = Prelogin(new Tampon(donnees), e);
                        Envoyer(0, e);
                        continue;
                    }
                    if (type == 0x10)
                    {
                        // Login answered here (any login, any password): with MARS the client speaks SMP right after LOGINACK.
                        var e = new EcrivainTds();
                        ex.E = e;
                        bool ok = Login(new Tampon(donnees), e);
                        Envoyer(0, e);
                        if (!ok) { client.Close(); break; }
                        mars = marsDemande;
                        continue;
                    }
                    Recu(0, type, lecteur.Statut, donnees);
                }
                var entete = new byte[16];
                while (true)
                {
                    Lire(entete, 16);
                    var sid = BitConverter.ToUInt16(entete, 2);
                    var longueur = BitConverter.ToInt32(entete, 4);
                    var seq = BitConverter.ToUInt32(entete, 8);
                    var fenetre = BitConverter.ToUInt32(entete, 12);
                    var donnees = new byte[longueur - 16];
                    Lire(donnees, donnees.Length);
                    byte drapeaux = entete[1];
                    if (Executeur.Trace) Console.Error.WriteLine("smp " + BitConverter.ToString(entete) + " +" + donnees.Length);
                    lock (verrou)
                    {
                        canaux.TryGetValue(sid, out var c);
                        if (drapeaux == 0x01) { canaux[sid] = c = new Canal { Sid = sid }; Ecrire(Smp(0x02, c, null)); continue; }
                        if (c == null) continue;
                        if (drapeaux == 0x04) { canaux.Remove(sid); Ecrire(Smp(0x04, c, null)); continue; }
                        c.Fenetre = fenetre;
                        if (drapeaux == 0x08) c.SeqRecu = seq;
                        Pomper(c);
                        if (drapeaux != 0x08) continue;
                        // DATA: TDS packets of this session
                        for (int pos = 0; pos + 8 <= donnees.Length;)
                        {
                            int l = (donnees[pos + 2] << 8) | donnees[pos + 3];
                            if (c.Message.Length == 0) c.Statut = 0;
                            c.Statut |= donnees[pos + 1];
                            c.Message.Write(donnees, pos + 8, l - 8);
                            if ((donnees[pos + 1] & 1) != 0)
                            {
                                var m = c.Message.ToArray();
                                c.Message = new MemoryStream();
                                Recu(sid, donnees[pos], c.Statut, m);
                            }
                            pos += l;
                        }
                        if (c.SeqRecu % 64 == 0) Ecrire(Smp(0x02, c, null));
                    }
                }
            }
            catch (Exception) { }
            finally { file.CompleteAdding(); }
        }

        void Recu(ushort sid, byte type, byte statut, byte[] donnees)
        {
            if (Executeur.Trace) Console.Error.WriteLine("paquet 0x" + type.ToString("X2") + " statut " + statut + " session " + sid);
            if (type == 0x06)
            {
                lock (verrou)
                {
                    if (enCours && sidCourant == sid) { attention = true; ex.Interrompre(); return; }
                    var e = new EcrivainTds();
                    e.Done(0xFD, EcrivainTds.DoneAttn, 0, 0);
                    Envoyer(sid, e);
                }
                return;
            }
            file.Add((sid, type, statut, donnees));
        }

        byte[] Smp(byte drapeaux, Canal c, byte[] donnees)
        {
            int n = 16 + (donnees?.Length ?? 0);
            var b = new byte[n];
            b[0] = 0x53; b[1] = drapeaux;
            BitConverter.GetBytes(c.Sid).CopyTo(b, 2);
            BitConverter.GetBytes(n).CopyTo(b, 4);
            BitConverter.GetBytes(c.SeqEnvoi).CopyTo(b, 8);
            BitConverter.GetBytes(c.SeqRecu + 1000).CopyTo(b, 12);
            donnees?.CopyTo(b, 16);
            return b;
        }

        void Ecrire(byte[] b) { flux.Write(b, 0, b.Length); flux.Flush(); }

        void Pomper(Canal c)
        {
            while (c.Attente.Count > 0 && c.SeqEnvoi < c.Fenetre)
            {
                c.SeqEnvoi++;
                Ecrire(Smp(0x08, c, c.Attente.Dequeue()));
            }
        }

        void Envoyer(ushort sid, EcrivainTds e)
        {
            lock (verrou)
            {
                var paquets = e.Paquets(taillePaquet);
                if (!mars) { foreach (var p in paquets) flux.Write(p, 0, p.Length); flux.Flush(); return; }
                if (!canaux.TryGetValue(sid, out var c)) return;
                foreach (var p in paquets) c.Attente.Enqueue(p);
                Pomper(c);
            }
        }

        public void Servir()
        {
            try
            {
                client.NoDelay = true;
                flux = client.GetStream();
                new System.Threading.Thread(Lecture) { IsBackground = true }.Start();
                foreach (var (sid, type, statut, donnees) in file.GetConsumingEnumerable())
                {
                    var e = new EcrivainTds();
                    ex.E = e;
                    lock (verrou) { enCours = true; sidCourant = sid; }
                    if ((statut & 0x18) != 0) ex.Reinitialiser();
                    switch (type)
                    {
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
                        Envoyer(sid, e);
                    }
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

        /// <summary>Answers PRELOGIN; returns whether the client asks for MARS (then granted).</summary>
        bool Prelogin(Tampon t, EcrivainTds e)
        {
            bool mars = false;
            for (int i = 0; i + 5 <= t.B.Length && t.B[i] != 0xFF; i += 5)
                if (t.B[i] == 4)
                {
                    int off = (t.B[i + 1] << 8) | t.B[i + 2];
                    mars = off < t.B.Length && t.B[off] == 1;
                }
            // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then the data.
            var options = new (byte Id, byte[] Val)[]
            {
                (0, new byte[] { 10, 50, 0x06, 0x40, 0, 0 }),
                (1, new byte[] { 2 }),
                (2, new byte[] { 0 }),
                (3, new byte[0]),
                (4, new byte[] { (byte)(mars ? 1 : 0) }),
            };
            int pos = options.Length * 5 + 1;
            foreach (var o in options)
            {
                e.U8(o.Id); e.U8(pos >> 8); e.U8(pos & 0xFF); e.U8(o.Val.Length >> 8); e.U8(o.Val.Length & 0xFF);
                pos += o.Val.Length;
            }
            e.U8(0xFF);
            foreach (var o in options) e.Octets(o.Val);
            return mars;
        }

        bool Login(Tampon t, EcrivainTds e)
        {
            var b = t.B;
            versionTds = BitConverter.ToUInt32(b, 4);
            int demande = BitConverter.ToInt32(b, 8);
            if (demande >= 512 && demande <= 32767) taillePaquet = demande;
            string Champ(int off) { int ib = BitConverter.ToUInt16(b, off), cch = BitConverter.ToUInt16(b, off + 2); return cch == 0 ? "" : Encoding.Unicode.GetString(b, ib, cch * 2); }
            baseLogin = Champ(68);
            return Accepter(e);
        }

        bool Accepter(EcrivainTds e)
        {
            // A login that names no database opens master here, whereas SQL Server opens the
            // login's default database.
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
            // The collation sent is always EcrivainTds.Collation, whatever database was opened,
            // whereas SQL Server sends the collation of that database.
            e.EnvChangeOctets(7, EcrivainTds.Collation, new byte[0]);
            // The language is always reported as Français, whatever the login asks for, whereas
            // SQL Server sets the language that the login requests or the login's default
            // language.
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
                    // Only sp_executesql and sp_reset_connection are carried out. Any other
                    // procedure, including sp_prepare, sp_prepexec, sp_execute and sp_unprepare
                    // named above, ends with error 2812, whereas SQL Server runs these system
                    // procedures.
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
                            // SQL Server matches a parameter name without its trailing spaces
                            // (AjouterParam("@param_prix_client_credit ", ...) in Form_parametrage).
                            p[nm.TrimEnd()] = valeurs[i];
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
