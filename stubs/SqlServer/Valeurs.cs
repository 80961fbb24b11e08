// Stand-in for Microsoft SQL Server: TDS typed values (RPC parameters in, result columns out).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Numerics;
using System.Text;

namespace BraleZo.SqlServer
{
    static class Valeurs
    {
        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        static readonly Encoding Latin = Encoding.Latin1;

        /// <summary>TYPE_INFO of a parameter or of a bulk-load column.</summary>
        public class TypeInfo { public byte Type; public int Max; public byte Echelle; }

        public static TypeInfo LireTypeInfo(Tampon t)
        {
            var ti = new TypeInfo { Type = t.U8() };
            switch (ti.Type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: ti.Max = t.U8(); break;
                case 0x6A: case 0x6C: case 0x37: case 0x3F: ti.Max = t.U8(); t.U8(); ti.Echelle = t.U8(); break;
                case 0x29: case 0x2A: case 0x2B: ti.Echelle = t.U8(); break;
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: ti.Max = t.U16(); t.Octets(5); break;
                case 0xA5: case 0xAD: ti.Max = t.U16(); break;
                case 0xF1: if (t.U8() != 0) { t.BVarchar(); t.BVarchar(); t.UsVarchar(); } ti.Max = 0xFFFF; break;
                case 0x23: case 0x63: case 0x22: t.U32(); if (ti.Type != 0x22) t.Octets(5); break;
            }
            return ti;
        }

        /// <summary>Reads a TYPE_INFO followed by its value (RPC parameter).</summary>
        public static object LireParametre(Tampon t) => LireValeur(t, LireTypeInfo(t), false);

        public static object LireValeur(Tampon t, TypeInfo ti, bool bulk)
        {
            byte type = ti.Type;
            switch (type)
            {
                case 0x1F: return null;
                case 0x30: return t.U8();
                case 0x32: return t.U8() != 0;
                case 0x34: return (short)t.U16();
                case 0x38: return t.I32();
                case 0x7F: return t.I64();
                case 0x3B: { var v = BitConverter.ToSingle(t.B, t.P); t.P += 4; return v; }
                case 0x3E: { var v = BitConverter.ToDouble(t.B, t.P); t.P += 8; return v; }
                case 0x3D: return DateTime8(t);
                case 0x3A: return DateTime4(t);
                case 0x3C: return Money8(t);
                case 0x7A: return t.I32() / 10000m;
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    {
                        int n = t.U8();
                        if (n == 0) return null;
                        switch (type)
                        {
                            case 0x26: return n == 1 ? (object)t.U8() : n == 2 ? (object)(short)t.U16() : n == 4 ? (object)t.I32() : t.I64();
                            case 0x68: return t.U8() != 0;
                            case 0x6D: if (n == 4) { var v = BitConverter.ToSingle(t.B, t.P); t.P += 4; return v; } else { var v = BitConverter.ToDouble(t.B, t.P); t.P += 8; return v; }
                            case 0x6E: return n == 4 ? t.I32() / 10000m : Money8(t);
                            case 0x6F: return n == 4 ? DateTime4(t) : DateTime8(t);
                            default: return new Guid(t.Octets(16));
                        }
                    }
                case 0x6A: case 0x6C: case 0x37: case 0x3F:
                    {
                        int n = t.U8();
                        if (n == 0) return null;
                        bool positif = t.U8() == 1;
                        var mag = new BigInteger(t.Octets(n - 1), true);
                        var d = (decimal)mag;
                        for (int i = 0; i < ti.Echelle; i++) d /= 10;
                        return positif ? d : -d;
                    }
                case 0x28: { int n = t.U8(); if (n == 0) return null; return new DateTime(1, 1, 1).AddDays(Jours3(t)); }
                case 0x29: case 0x2A: case 0x2B:
                    {
                        int n = t.U8();
                        if (n == 0) return null;
                        int lt = type == 0x29 ? n : type == 0x2A ? n - 3 : n - 5;
                        var b = t.Octets(lt);
                        long ticks = 0;
                        for (int i = lt - 1; i >= 0; i--) ticks = ticks * 256 + b[i];
                        for (int i = ti.Echelle; i < 7; i++) ticks *= 10;
                        if (type == 0x29) return new TimeSpan(ticks);
                        var dt = new DateTime(1, 1, 1).AddDays(Jours3(t)).AddTicks(ticks);
                        if (type == 0x2A) return dt;
                        short decal = (short)t.U16();
                        return new DateTimeOffset(dt.AddMinutes(decal), TimeSpan.FromMinutes(decal));
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD: case 0xF1:
                    {
                        bool texte = type != 0xA5 && type != 0xAD;
                        bool unicode = type == 0xE7 || type == 0xEF || type == 0xF1;
                        byte[] octets;
                        if (ti.Max == 0xFFFF)
                        {
                            ulong total = t.U64();
                            if (total == ulong.MaxValue) return null;
                            var ms = new System.IO.MemoryStream();
                            uint morceau;
                            while ((morceau = t.U32()) != 0) ms.Write(t.Octets((int)morceau), 0, (int)morceau);
                            octets = ms.ToArray();
                        }
                        else
                        {
                            int n = t.U16();
                            if (n == 0xFFFF) return null;
                            octets = t.Octets(n);
                        }
                        if (!texte) return octets;
                        return unicode ? Encoding.Unicode.GetString(octets) : Latin.GetString(octets);
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        if (bulk)
                        {
                            int lp = t.U8();
                            if (lp == 0) return null;
                            t.Octets(lp + 8);
                        }
                        int n = t.I32();
                        if (n == -1) return null;
                        var o = t.Octets(n);
                        return type == 0x22 ? (object)o : type == 0x63 ? Encoding.Unicode.GetString(o) : Latin.GetString(o);
                    }
                default:
                    throw new NotSupportedException("Type de paramètre TDS non géré : 0x" + type.ToString("X2"));
            }
        }

        static int Jours3(Tampon t) { int j = t.B[t.P] | (t.B[t.P + 1] << 8) | (t.B[t.P + 2] << 16); t.P += 3; return j; }
        static DateTime DateTime8(Tampon t) { int j = t.I32(); uint f = t.U32(); return Base1900.AddDays(j).AddMilliseconds(Math.Round(f * 10 / 3.0)); }
        static DateTime DateTime4(Tampon t) { int j = t.U16(); int m = t.U16(); return Base1900.AddDays(j).AddMinutes(m); }
        static decimal Money8(Tampon t) { long hi = t.I32(); uint lo = t.U32(); return ((hi << 32) | lo) / 10000m; }

        /// <summary>A value written as a PostgreSQL literal.</summary>
        public static string Litteral(object v)
        {
            var ci = CultureInfo.InvariantCulture;
            switch (v)
            {
                case null: return "NULL";
                case DBNull _: return "NULL";
                case string s: return "'" + s.Replace("\0", "").Replace("'", "''") + "'";
                case bool b: return b ? "1" : "0";
                case byte _: case short _: case int _: case long _: case decimal _:
                    {
                        var s = Convert.ToString(v, ci);
                        return s.StartsWith("-") ? "(" + s + ")" : s;
                    }
                case float f: return "(" + f.ToString("R", ci) + "::float4)";
                case double d: return "(" + d.ToString("R", ci) + "::float8)";
                case DateTime dt: return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.fff", ci) + "'::timestamp";
                case DateTimeOffset dto: return "'" + dto.ToString("yyyy-MM-dd HH:mm:ss.fffzzz", ci) + "'::timestamptz";
                case TimeSpan ts: return "'" + ts.ToString("c", ci) + "'::time";
                case Guid g: return "'" + g + "'::uuid";
                case byte[] o: return "'\\x" + Convert.ToHexString(o) + "'::bytea";
                default: return "'" + Convert.ToString(v, ci).Replace("'", "''") + "'";
            }
        }
    }

    /// <summary>A result column and how it goes on the wire.</summary>
    class ColonneTds
    {
        public string Nom;
        public byte Type;     // 0x26 INTN, 0x68 BITN, 0x6D FLTN, 0x6A DECIMALN, 0x6F DATETIMN, 0xE7 NVARCHAR, 0xA5 VARBINARY, 0x24 GUID
        public int Taille;    // INTN/FLTN size; for strings and binaries -1 = max
        public byte Echelle;

        public void EcrireMeta(EcrivainTds e)
        {
            e.U32(0); e.U16(0x0001 | 0x0008);
            e.U8(Type);
            switch (Type)
            {
                case 0x26: case 0x6D: e.U8(Taille); break;
                case 0x68: e.U8(1); break;
                case 0x6F: e.U8(8); break;
                case 0x24: e.U8(16); break;
                case 0x6A: e.U8(17); e.U8(38); e.U8(Echelle); break;
                case 0xE7: e.U16(Taille < 0 ? 0xFFFF : 8000); e.Octets(EcrivainTds.Collation); break;
                case 0xA5: e.U16(Taille < 0 ? 0xFFFF : 8000); break;
            }
            e.BVarchar(Nom);
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        public void EcrireValeur(EcrivainTds e, object v)
        {
            if (v == null || v is DBNull)
            {
                if ((Type == 0xE7 || Type == 0xA5) && Taille < 0) e.I64(-1);
                else if (Type == 0xE7 || Type == 0xA5) e.U16(0xFFFF);
                else e.U8(0);
                return;
            }
            switch (Type)
            {
                case 0x26:
                    e.U8(Taille);
                    long l = Convert.ToInt64(v);
                    if (Taille == 1) e.U8((byte)l); else if (Taille == 2) e.U16((ushort)(short)l); else if (Taille == 4) e.I32((int)l); else e.I64(l);
                    break;
                case 0x68: e.U8(1); e.U8(Convert.ToBoolean(v) ? 1 : 0); break;
                case 0x6D:
                    e.U8(Taille);
                    if (Taille == 4) e.Octets(BitConverter.GetBytes(Convert.ToSingle(v))); else e.Octets(BitConverter.GetBytes(Convert.ToDouble(v)));
                    break;
                case 0x6F:
                    {
                        var dt = v is DateTimeOffset dto ? dto.LocalDateTime : v is DateOnly d0 ? d0.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                        var jours = (int)Math.Floor((dt - Base1900).TotalDays);
                        var reste = dt - Base1900.AddDays(jours);
                        e.U8(8); e.I32(jours); e.U32((uint)Math.Round(reste.TotalMilliseconds * 0.3));
                        break;
                    }
                case 0x24: e.U8(16); e.Octets(((Guid)v).ToByteArray()); break;
                case 0x6A:
                    {
                        var d = Convert.ToDecimal(v);
                        var mag = BigInteger.Abs(new BigInteger(Math.Round(d * Puissance(Echelle), 0)));
                        var o = mag.ToByteArray(true, false);
                        var b16 = new byte[16];
                        Array.Copy(o, b16, Math.Min(16, o.Length));
                        e.U8(17); e.U8(d < 0 ? 0 : 1); e.Octets(b16);
                        break;
                    }
                case 0xE7: case 0xA5:
                    {
                        byte[] o = Type == 0xA5 ? (byte[])v : Encoding.Unicode.GetBytes(Texte(v));
                        if (Taille < 0)
                        {
                            e.I64(o.Length);
                            if (o.Length > 0) { e.I32(o.Length); e.Octets(o); }
                            e.I32(0);
                        }
                        else { e.U16(o.Length); e.Octets(o); }
                        break;
                    }
            }
        }

        static decimal Puissance(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        public static string Texte(object v)
        {
            switch (v)
            {
                case string s: return s;
                case char[] c: return new string(c);
                case bool b: return b ? "1" : "0";
                case DateTime dt: return dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return v.ToString();
            }
        }

        /// <summary>Chooses the wire type of a PostgreSQL column from its type name and values.</summary>
        public static ColonneTds Choisir(string nom, string typePg, int echelle, List<object[]> lignes, int i)
        {
            var c = new ColonneTds { Nom = nom };
            switch (typePg)
            {
                case "tbit": case "boolean": c.Type = 0x68; c.Taille = 1; break;
                case "tinyint": c.Type = 0x26; c.Taille = 1; break;
                case "smallint": c.Type = 0x26; c.Taille = 2; break;
                case "integer": case "oid": case "regclass": case "xid": c.Type = 0x26; c.Taille = 4; break;
                case "bigint": c.Type = 0x26; c.Taille = 8; break;
                case "real": c.Type = 0x6D; c.Taille = 4; break;
                case "double precision": c.Type = 0x6D; c.Taille = 8; break;
                case "numeric": case "tmoney": case "money":
                    c.Type = 0x6A;
                    int e = echelle;
                    foreach (var l in lignes)
                        if (l[i] is decimal d) e = Math.Max(e, (decimal.GetBits(d)[3] >> 16) & 0xFF);
                    c.Echelle = (byte)e;
                    break;
                case "timestamp without time zone": case "timestamp with time zone": case "date":
                    c.Type = 0x6F; break;
                case "uuid": c.Type = 0x24; break;
                case "bytea":
                    c.Type = 0xA5; c.Taille = 8000;
                    foreach (var l in lignes) if (l[i] is byte[] o && o.Length > 8000) c.Taille = -1;
                    break;
                default:
                    c.Type = 0xE7; c.Taille = lignes.Count == 0 ? -1 : 4000;
                    foreach (var l in lignes) if (l[i] != null && !(l[i] is DBNull) && Texte(l[i]).Length > 4000) c.Taille = -1;
                    break;
            }
            return c;
        }
    }
}
