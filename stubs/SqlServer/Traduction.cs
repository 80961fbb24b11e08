// Stand-in for Microsoft SQL Server: rewrites T-SQL (parsed by ScriptDom) as PostgreSQL text.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace BraleZo.SqlServer
{
    /// <summary>An error as SQL Server reports it (number, severity, message).</summary>
    class ErreurSql : Exception
    {
        public int Numero, Classe;
        public ErreurSql(int numero, string message, int classe = 16) : base(message) { Numero = numero; Classe = classe; }
    }

    /// <summary>A parsed batch: its tokens and the rewrites that its syntax tree asks for.</summary>
    class Lot
    {
        public TSqlScript Script;
        public IList<TSqlParserToken> J;
        readonly Dictionary<int, List<(int Fin, Func<string> Texte)>> remplacements = new Dictionary<int, List<(int, Func<string>)>>();
        readonly Dictionary<int, List<Func<string>>> apres = new Dictionary<int, List<Func<string>>>();
        readonly HashSet<int> apresFaits = new HashSet<int>();
        readonly HashSet<Func<string>> enCours = new HashSet<Func<string>>();   // rewrites being written: one that translates its own fragment gets the rewrite beneath it
        public Func<string, object> Variable;   // @name -> value
        public Func<string, List<string>> Colonnes;   // PostgreSQL query -> its column names (for PIVOT)
        public bool Ddl;
        /// <summary>Identifier spellings of the batch (lower case -> as written), to give result columns their case.</summary>
        public Dictionary<string, string> Noms = new Dictionary<string, string>();

        static readonly HashSet<string> Reserves = new HashSet<string>(("all analyse analyze and any array as asc asymmetric both case cast check collate column constraint create " +
            "current_catalog current_date current_role current_time current_timestamp current_user default deferrable desc distinct do else end except false fetch for " +
            "foreign from grant group having in initially intersect into lateral leading limit localtime localtimestamp not null offset on only or order placing primary " +
            "references returning select session_user some symmetric table then to trailing true union unique user using variadic when where window with " +
            "authorization binary collation concurrently cross current_schema freeze full ilike inner is isnull join left natural notnull outer overlaps right similar " +
            "tablesample verbose between bigint bit boolean char character coalesce dec decimal exists extract float greatest grouping inout int integer interval least " +
            "national nchar none normalize nullif numeric out overlay position precision real row setof smallint substring time timestamp treat trim values varchar").Split(' '));

        public static Lot Analyser(string sql)
        {
            var p = new TSql160Parser(true);
            var frag = p.Parse(new StringReader(sql), out IList<ParseError> erreurs);
            if (erreurs.Count > 0)
            {
                var e = erreurs[0];
                // Only the first parse error is reported, and always as error 102 with severity
                // 15, whereas SQL Server can report several errors and also uses other numbers,
                // such as 156 for a misplaced keyword.
                throw new ErreurSql(102, "Syntaxe incorrecte vers la ligne " + e.Line + " : " + e.Message, 15);
            }
            var lot = new Lot { Script = (TSqlScript)frag, J = frag.ScriptTokenStream };
            foreach (var j in lot.J)
                if (j.TokenType == TSqlTokenType.Identifier || j.TokenType == TSqlTokenType.QuotedIdentifier)
                {
                    var n = NomJeton(j);
                    if (!lot.Noms.ContainsKey(n.ToLowerInvariant())) lot.Noms[n.ToLowerInvariant()] = n;
                }
            frag.Accept(new Collecteur(lot));
            return lot;
        }

        public static string NomJeton(TSqlParserToken j)
        {
            var t = j.Text;
            if (j.TokenType == TSqlTokenType.QuotedIdentifier && t.Length >= 2)
                return t[0] == '[' ? t.Substring(1, t.Length - 2).Replace("]]", "]") : t.Substring(1, t.Length - 2).Replace("\"\"", "\"");
            return t;
        }

        public static string Ident(string nom)
        {
            var l = nom.ToLowerInvariant();
            if (Regex.IsMatch(l, "^[a-z_][a-z0-9_]*$") && !Reserves.Contains(l)) return l;
            return "\"" + l.Replace("\"", "\"\"") + "\"";
        }

        public void Remplacer(TSqlFragment f, Func<string> texte) => Remplacer(f.FirstTokenIndex, f.LastTokenIndex, texte);
        public void Remplacer(int debut, int fin, Func<string> texte)
        {
            if (debut < 0 || fin < debut) return;
            if (!remplacements.TryGetValue(debut, out var l)) remplacements[debut] = l = new List<(int, Func<string>)>();
            l.Add((fin, texte));
        }
        public void Ajouter(int apresJeton, Func<string> texte)
        {
            if (!apres.TryGetValue(apresJeton, out var l)) apres[apresJeton] = l = new List<Func<string>>();
            l.Add(texte);
        }

        /// <summary>PostgreSQL text of a fragment.</summary>
        public string T(TSqlFragment f) => f == null ? "" : Traduire(f.FirstTokenIndex, f.LastTokenIndex);

        public string Racine(TSqlFragment f, bool ddl = false)
        {
            apresFaits.Clear();
            Ddl = ddl;
            try { return T(f).Trim(); } finally { Ddl = false; }
        }

        /// <summary>A condition of IF/WHILE (ScriptDom starts an EXISTS predicate after its keyword).</summary>
        public string Condition(BooleanExpression b)
        {
            int p = Precedent(b.FirstTokenIndex, 0);
            apresFaits.Clear();
            return (Est(p, TSqlTokenType.Exists) ? Traduire(p, b.LastTokenIndex) : T(b)).Trim();
        }

        int Suivant(int i, int fin)
        {
            for (i++; i <= fin; i++)
            {
                var t = J[i].TokenType;
                if (t != TSqlTokenType.WhiteSpace && t != TSqlTokenType.SingleLineComment && t != TSqlTokenType.MultilineComment) return i;
            }
            return -1;
        }
        int Precedent(int i, int debut)
        {
            for (i--; i >= debut; i--)
            {
                var t = J[i].TokenType;
                if (t != TSqlTokenType.WhiteSpace && t != TSqlTokenType.SingleLineComment && t != TSqlTokenType.MultilineComment) return i;
            }
            return -1;
        }
        bool Est(int i, TSqlTokenType t) => i >= 0 && J[i].TokenType == t;
        bool EstMot(int i, string mot) => i >= 0 && (J[i].TokenType == TSqlTokenType.Identifier || J[i].TokenType == TSqlTokenType.QuotedIdentifier || J[i].Text.All(char.IsLetter))
            && string.Equals(NomJeton(J[i]), mot, StringComparison.OrdinalIgnoreCase);

        string Traduire(int debut, int fin)
        {
            var sb = new StringBuilder();
            for (int i = debut; i <= fin; i++)
            {
                (int Fin, Func<string> Texte) r = (-1, null);
                if (remplacements.TryGetValue(i, out var rl))
                    foreach (var x in rl) if (x.Fin <= fin && x.Fin > r.Fin && !enCours.Contains(x.Texte)) r = x;
                if (r.Texte != null)
                {
                    enCours.Add(r.Texte);
                    try { sb.Append(r.Texte()); } finally { enCours.Remove(r.Texte); }
                    i = r.Fin;
                    Apres(sb, i);
                    continue;
                }
                var j = J[i];
                switch (j.TokenType)
                {
                    case TSqlTokenType.Identifier:
                    case TSqlTokenType.QuotedIdentifier:
                        {
                            var nom = NomJeton(j);
                            int s = Suivant(i, fin);
                            // The database part of a name is dropped, so db..table and
                            // db.dbo.table both go to the current PostgreSQL database, whereas SQL
                            // Server reaches the named database.
                            if (Est(s, TSqlTokenType.Dot) && Est(Suivant(s, fin), TSqlTokenType.Dot)) { i = Suivant(s, fin); break; } // base..table
                            if (Est(s, TSqlTokenType.Dot) && (EstMot(Suivant(s, fin), "dbo") || EstMot(Suivant(s, fin), "sys") || EstMot(Suivant(s, fin), "information_schema"))
                                && !nom.Equals("dbo", StringComparison.OrdinalIgnoreCase) && !nom.Equals("sys", StringComparison.OrdinalIgnoreCase)) { i = s; break; } // base.dbo.table
                            if (Ddl && nom.Equals("TEXTIMAGE_ON", StringComparison.OrdinalIgnoreCase)) { i = s; break; }
                            if (Ddl && nom.Equals("ROWGUIDCOL", StringComparison.OrdinalIgnoreCase)) break;
                            if (nom.Equals("information_schema", StringComparison.OrdinalIgnoreCase)) { sb.Append("isc"); break; }
                            sb.Append(Ident(nom));
                            break;
                        }
                    case TSqlTokenType.AsciiStringLiteral:
                    case TSqlTokenType.UnicodeStringLiteral:
                        {
                            var t = j.Text;
                            if (t.StartsWith("N", StringComparison.OrdinalIgnoreCase)) t = t.Substring(1);
                            if (Est(Precedent(i, debut), TSqlTokenType.As))
                            {
                                var alias = t.Substring(1, t.Length - 2).Replace("''", "'");
                                sb.Append("\"" + alias.Replace("\"", "\"\"") + "\"");
                            }
                            else sb.Append(t);
                            break;
                        }
                    case TSqlTokenType.Variable:
                        sb.Append(Valeurs.Litteral(Variable(j.Text)));
                        break;
                    case TSqlTokenType.Semicolon:
                        break;
                    case TSqlTokenType.Insert:
                        sb.Append(j.Text);
                        if (!Est(Suivant(i, fin), TSqlTokenType.Into) && !Est(Precedent(i, debut), TSqlTokenType.On)) sb.Append(" into");
                        break;
                    case TSqlTokenType.Delete:
                        sb.Append(j.Text);
                        if (!Est(Suivant(i, fin), TSqlTokenType.From) && !Est(Precedent(i, debut), TSqlTokenType.On)) sb.Append(" from");
                        break;
                    case TSqlTokenType.Clustered:
                    case TSqlTokenType.NonClustered:
                        if (!Ddl) sb.Append(j.Text);
                        break;
                    case TSqlTokenType.Asc:
                        if (!Ddl) sb.Append(j.Text);
                        break;
                    case TSqlTokenType.On:
                        {
                            int s = Suivant(i, fin);
                            if (Ddl && (Est(s, TSqlTokenType.Primary) || EstMot(s, "PRIMARY"))) { i = s; break; }
                            sb.Append(j.Text);
                            break;
                        }
                    case TSqlTokenType.With:
                        {
                            int s = Suivant(i, fin);
                            if (Ddl && (Est(s, TSqlTokenType.Check) || EstMot(s, "NOCHECK"))) { i = s; break; }
                            if (Ddl && Est(s, TSqlTokenType.LeftParenthesis))
                            {
                                int prof = 0, k = s;
                                for (; k <= fin; k++)
                                {
                                    if (J[k].TokenType == TSqlTokenType.LeftParenthesis) prof++;
                                    else if (J[k].TokenType == TSqlTokenType.RightParenthesis && --prof == 0) break;
                                }
                                i = k;
                                break;
                            }
                            sb.Append(j.Text);
                            break;
                        }
                    case TSqlTokenType.HexLiteral:
                        sb.Append("'\\x" + j.Text.Substring(2) + "'::bytea");
                        break;
                    case TSqlTokenType.Collate:
                        // COLLATE and the collation name after it are dropped, so an explicit
                        // collation has no effect on comparison or sorting, whereas SQL Server
                        // applies it.
                        i = Suivant(i, fin);
                        break;
                    case TSqlTokenType.Not:
                        {
                            int s1 = Suivant(i, fin), s2 = Suivant(s1, fin);
                            if (Ddl && Est(s1, TSqlTokenType.For) && EstMot(s2, "REPLICATION")) { i = s2; break; }
                            sb.Append(j.Text);
                            break;
                        }
                    default:
                        if (Ddl && j.Text.Equals("ROWGUIDCOL", StringComparison.OrdinalIgnoreCase)) break;
                        sb.Append(j.Text == "^" ? "#" : j.Text);
                        break;
                }
                Apres(sb, i);
            }
            return sb.ToString();
        }

        void Apres(StringBuilder sb, int i)
        {
            if (apres.TryGetValue(i, out var l) && apresFaits.Add(i))
                foreach (var f in l) sb.Append(f());
        }

        /// <summary>Type of a column (storage).</summary>
        public static string TypeStockage(DataTypeReference dt)
        {
            if (dt is SqlDataTypeReference s)
            {
                var p = s.Parameters.Select(x => x.Value).ToList();
                switch (s.SqlDataTypeOption)
                {
                    case SqlDataTypeOption.Char: case SqlDataTypeOption.VarChar: case SqlDataTypeOption.NChar: case SqlDataTypeOption.NVarChar:
                    case SqlDataTypeOption.Text: case SqlDataTypeOption.NText: case SqlDataTypeOption.Sql_Variant:
                        // Character types are stored as ext.citext without their declared length,
                        // so a value longer than the column is kept, whereas SQL Server rejects it
                        // with a truncation error.
                        return "ext.citext";
                    case SqlDataTypeOption.Bit: return "tbit";
                    case SqlDataTypeOption.TinyInt: return "tinyint";
                    case SqlDataTypeOption.Money: case SqlDataTypeOption.SmallMoney: return "numeric(19,4)";
                    // timestamp(3) keeps whole milliseconds, whereas SQL Server's datetime rounds
                    // to steps of .000, .003 and .007 seconds, so a time stored as 12:00:00.002
                    // reads back as .002 here but as .003 from SQL Server.
                    case SqlDataTypeOption.DateTime: case SqlDataTypeOption.SmallDateTime: return "timestamp(3)";
                    case SqlDataTypeOption.DateTime2: return "timestamp";
                    case SqlDataTypeOption.DateTimeOffset: return "timestamptz";
                    case SqlDataTypeOption.Float: return "float8";
                    case SqlDataTypeOption.Real: return "float4";
                    case SqlDataTypeOption.UniqueIdentifier: return "uuid";
                    // timestamp and rowversion become plain bytea that no row change fills in,
                    // whereas SQL Server sets a new rowversion value on every insert and update.
                    case SqlDataTypeOption.Binary: case SqlDataTypeOption.VarBinary: case SqlDataTypeOption.Image: case SqlDataTypeOption.Timestamp: case SqlDataTypeOption.Rowversion:
                        return "bytea";
                    case SqlDataTypeOption.Decimal: case SqlDataTypeOption.Numeric:
                        return p.Count == 0 ? "numeric(18,0)" : "numeric(" + string.Join(",", p) + ")";
                    case SqlDataTypeOption.Int: return "integer";
                    case SqlDataTypeOption.SmallInt: return "smallint";
                    case SqlDataTypeOption.BigInt: return "bigint";
                    case SqlDataTypeOption.Date: return "date";
                    case SqlDataTypeOption.Time: return "time";
                }
            }
            var nom = dt.Name.BaseIdentifier.Value.ToLowerInvariant();
            if (nom == "sysname" || nom == "xml") return "ext.citext";
            return Ident(nom);
        }

        /// <summary>CONVERT/CAST to a type.</summary>
        public static string Conversion(DataTypeReference dt, string expr, string style)
        {
            style = style ?? "null";
            if (dt is SqlDataTypeReference s)
            {
                var p = s.Parameters.Select(x => x.Value).ToList();
                bool max = s.Parameters.Any(x => x is MaxLiteral);
                switch (s.SqlDataTypeOption)
                {
                    case SqlDataTypeOption.Char: case SqlDataTypeOption.NChar:
                        return "(public.cvt_str(" + expr + ", " + style + ")::char(" + (p.Count > 0 ? p[0] : "30") + "))";
                    case SqlDataTypeOption.VarChar: case SqlDataTypeOption.NVarChar:
                        // VARCHAR or NVARCHAR without a length gives unbounded text here, whereas
                        // SQL Server's CAST and CONVERT default to a length of 30 and cut the
                        // value to fit.
                        return p.Count > 0 && !max ? "(public.cvt_str(" + expr + ", " + style + ")::varchar(" + p[0] + "))" : "public.cvt_str(" + expr + ", " + style + ")";
                    case SqlDataTypeOption.Text: case SqlDataTypeOption.NText: case SqlDataTypeOption.Sql_Variant:
                        return "public.cvt_str(" + expr + ", " + style + ")";
                    case SqlDataTypeOption.DateTime: case SqlDataTypeOption.SmallDateTime: case SqlDataTypeOption.DateTime2:
                        return "public.cvt_date(" + expr + ", " + style + ")";
                    case SqlDataTypeOption.Date:
                        return "(public.cvt_date(" + expr + ", " + style + ")::date)";
                    // The value goes through numeric before trunc, so a string such as '1.5'
                    // converts to 1, whereas SQL Server fails when converting '1.5' from varchar
                    // to int.
                    case SqlDataTypeOption.Int: return "(trunc((" + expr + ")::numeric)::integer)";
                    case SqlDataTypeOption.SmallInt: return "(trunc((" + expr + ")::numeric)::smallint)";
                    case SqlDataTypeOption.TinyInt: return "(trunc((" + expr + ")::numeric)::smallint::tinyint)";
                    case SqlDataTypeOption.BigInt: return "(trunc((" + expr + ")::numeric)::bigint)";
                    case SqlDataTypeOption.Bit: return "public.cvt_bit(" + expr + ")";
                }
            }
            return "((" + expr + ")::" + TypeStockage(dt).Replace("ext.citext", "text") + ")";
        }

        /// <summary>Walks the tree once and records the rewrites.</summary>
        class Collecteur : TSqlFragmentVisitor
        {
            readonly Lot l;
            public Collecteur(Lot l) { this.l = l; }

            public override void Visit(FunctionCall f)
            {
                if (f.CallTarget != null) return;
                var nom = f.FunctionName.Value.ToLowerInvariant();
                l.Remplacer(f, () =>
                {
                    var args = f.Parameters.Select(p => l.T(p).Trim()).ToList();
                    var distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct ? "distinct " : "";
                    var over = f.OverClause != null ? " " + l.T(f.OverClause) : "";
                    switch (nom)
                    {
                        case "datepart": case "dateadd": case "datediff": case "datename":
                            if (f.Parameters.Count > 0 && f.Parameters[0].FirstTokenIndex == f.Parameters[0].LastTokenIndex && !(f.Parameters[0] is VariableReference))
                                args[0] = "'" + NomJeton(l.J[f.Parameters[0].FirstTokenIndex]).ToLowerInvariant().Trim('\'') + "'";
                            return "public." + nom + "(" + string.Join(", ", args) + ")";
                        // coalesce takes its result type from all of its arguments, whereas SQL
                        // Server's ISNULL takes the type of the first argument and cuts the
                        // replacement value to fit it.
                        case "isnull": return "coalesce(" + string.Join(", ", args) + ")";
                        case "count": return "count(" + distinct + string.Join(", ", args) + ")::integer" + over;
                        case "count_big": return "count(" + distinct + string.Join(", ", args) + ")" + over;
                        case "sum": return (f.OverClause != null ? "sum(" : "public.tsum(") + distinct + string.Join(", ", args) + ")" + over;
                        case "char": case "nchar": return "chr(" + string.Join(", ", args) + ")";
                        case "getdate": case "getutcdate": case "sysdatetime": case "len": case "charindex": case "space": case "replicate": case "newid":
                        case "isnumeric": case "db_name": case "db_id": case "object_id": case "object_name": case "scope_identity": case "year": case "month": case "day":
                        case "datalength": case "serverproperty": case "col_length": case "objectproperty": case "suser_sname": case "user_name": case "host_name": case "ident_current": case "str": case "eomonth":
                            return "public." + nom + "(" + string.Join(", ", args) + ")";
                        case "round":
                            return (args.Count == 3 ? "public.round(" : "round(") + string.Join(", ", args) + ")";
                        case "ceiling": return "ceiling(" + string.Join(", ", args) + ")";
                        case "square": return "power(" + args[0] + ", 2)";
                        case "ascii": return "ascii(" + args[0] + ")";
                        default:
                            return Ident(f.FunctionName.Value) + "(" + distinct + string.Join(", ", args) + ")" + over;
                    }
                });
            }

            public override void Visit(ConvertCall c) => l.Remplacer(c, () => Conversion(c.DataType, l.T(c.Parameter).Trim(), c.Style == null ? null : l.T(c.Style).Trim()));
            public override void Visit(CastCall c) => l.Remplacer(c, () => Conversion(c.DataType, l.T(c.Parameter).Trim(), null));
            public override void Visit(TryConvertCall c) => l.Remplacer(c, () => Conversion(c.DataType, l.T(c.Parameter).Trim(), c.Style == null ? null : l.T(c.Style).Trim()));
            public override void Visit(TryCastCall c) => l.Remplacer(c, () => Conversion(c.DataType, l.T(c.Parameter).Trim(), null));
            public override void Visit(IIfCall c) => l.Remplacer(c, () => "(case when " + l.T(c.Predicate) + " then " + l.T(c.ThenExpression) + " else " + l.T(c.ElseExpression) + " end)");
            public override void Visit(LeftFunctionCall c) => l.Remplacer(c, () => "left(" + string.Join(", ", c.Parameters.Select((p, i) => i == 0 ? "(" + l.T(p).Trim() + ")::text" : l.T(p).Trim())) + ")");
            public override void Visit(RightFunctionCall c) => l.Remplacer(c, () => "right(" + string.Join(", ", c.Parameters.Select((p, i) => i == 0 ? "(" + l.T(p).Trim() + ")::text" : l.T(p).Trim())) + ")");

            public override void Visit(UnqualifiedJoin u)
            {
                if (u.UnqualifiedJoinType == UnqualifiedJoinType.OuterApply)
                    l.Remplacer(u, () => l.T(u.FirstTableReference).Trim() + " left join lateral " + l.T(u.SecondTableReference).Trim() + " on true");
                else if (u.UnqualifiedJoinType == UnqualifiedJoinType.CrossApply)
                    l.Remplacer(u, () => l.T(u.FirstTableReference).Trim() + " cross join lateral " + l.T(u.SecondTableReference).Trim());
            }

            public override void Visit(PivotedTableReference pv)
            {
                l.Remplacer(pv, () =>
                {
                    var source = l.T(pv.TableReference).Trim();
                    var valeur = pv.ValueColumns[0].MultiPartIdentifier.Identifiers.Last().Value;
                    var pivot = pv.PivotColumn.MultiPartIdentifier.Identifiers.Last().Value;
                    var groupe = l.Colonnes("select * from " + source + " limit 0")
                        .Where(c => !c.Equals(valeur, StringComparison.OrdinalIgnoreCase) && !c.Equals(pivot, StringComparison.OrdinalIgnoreCase)).Select(Ident).ToList();
                    var agg = pv.AggregateFunctionIdentifier.Identifiers.Last().Value.ToLowerInvariant();
                    if (agg == "sum") agg = "public.tsum";
                    if (agg == "count") agg = "count";
                    var cols = pv.InColumns.Select(c => agg + "(case when " + Ident(pivot) + " = '" + c.Value.Replace("'", "''") + "' then " + Ident(valeur) + " end) as " + Ident(c.Value));
                    return "(select " + string.Join(", ", groupe.Concat(cols)) + " from " + source + (groupe.Count > 0 ? " group by " + string.Join(", ", groupe) : "") + ") as " + Ident(pv.Alias.Value);
                });
            }

            // A member of a UNION/EXCEPT/INTERSECT takes its TOP as a LIMIT only inside parentheses.
            readonly HashSet<QuerySpecification> membres = new HashSet<QuerySpecification>();
            public override void Visit(BinaryQueryExpression b)
            {
                if (b.FirstQueryExpression is QuerySpecification q1) membres.Add(q1);
                if (b.SecondQueryExpression is QuerySpecification q2) membres.Add(q2);
                // SQL Server finds an ORDER BY column of a UNION among the first member's columns by
                // its output name or by the column it selects; PostgreSQL by output name only.
                QueryExpression premier = b.FirstQueryExpression;
                while (premier is BinaryQueryExpression bb) premier = bb.FirstQueryExpression;
                if (b.OrderByClause == null || !(premier is QuerySpecification qs)) return;
                var cols = qs.SelectElements.OfType<SelectScalarExpression>().ToList();
                string Nom(ScalarExpression e) => (e as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value;
                foreach (var o in b.OrderByClause.OrderByElements)
                {
                    var n = Nom(o.Expression);
                    if (n == null || cols.Any(c => string.Equals(c.ColumnName?.Value ?? Nom(c.Expression), n, StringComparison.OrdinalIgnoreCase))) continue;
                    var s = cols.FirstOrDefault(c => c.ColumnName != null && string.Equals(Nom(c.Expression), n, StringComparison.OrdinalIgnoreCase));
                    if (s != null) l.Remplacer(o.Expression, () => Ident(s.ColumnName.Value));
                }
            }

            /// <summary>The nodes of type T in a fragment (the fragment itself included).</summary>
            class Noeuds<T> : TSqlFragmentVisitor where T : TSqlFragment
            {
                public readonly List<T> L = new List<T>();
                public override void Visit(TSqlFragment f) { if (f is T t) L.Add(t); }
                public static List<T> De(TSqlFragment f) { var n = new Noeuds<T>(); f?.Accept(n); return n.L; }
            }

            // SQL Server takes in a subquery of a grouped query an outer grouped expression (grouped by
            // datepart(month, d), a subquery using datepart(month, a.d)); PostgreSQL only a grouped column,
            // so the expression becomes an aggregate of the outer query, min(), as it is the same in a group.
            void Groupees(QuerySpecification q)
            {
                if (q.GroupByClause == null || q.FromClause == null) return;
                List<string> Noms(TSqlFragment f) => Noeuds<TableReferenceWithAlias>.De(f).Select(t => (t.Alias?.Value ?? (t as NamedTableReference)?.SchemaObject.BaseIdentifier.Value)?.ToLowerInvariant()).Where(n => n != null).ToList();
                var externes = Noms(q.FromClause);
                string Forme(ScalarExpression e)
                {
                    var sb = new StringBuilder();
                    for (int i = l.Suivant(e.FirstTokenIndex - 1, e.LastTokenIndex); i >= 0; i = l.Suivant(i, e.LastTokenIndex))
                        if (l.Est(l.Suivant(i, e.LastTokenIndex), TSqlTokenType.Dot) && externes.Contains(NomJeton(l.J[i]).ToLowerInvariant())) i = l.Suivant(i, e.LastTokenIndex);   // a.col as col
                        else sb.Append(NomJeton(l.J[i]).ToLowerInvariant()).Append(' ');
                    return sb.ToString();
                }
                var cles = new HashSet<string>(q.GroupByClause.GroupingSpecifications.OfType<ExpressionGroupingSpecification>().Where(g => !(g.Expression is ColumnReferenceExpression)).Select(g => Forme(g.Expression)));
                foreach (var sq in q.SelectElements.SelectMany(Noeuds<ScalarSubquery>.De).Where(sq => !Noms(sq).Intersect(externes).Any()))
                    foreach (var e in Noeuds<ScalarExpression>.De(sq).Where(e => !(e is ColumnReferenceExpression) && cles.Contains(Forme(e))))
                    {
                        // Its columns are all of the outer query (a datepart unit, parsed as a column, apart).
                        var unites = Noeuds<FunctionCall>.De(e).Where(f => Regex.IsMatch(f.FunctionName.Value, "^date(part|add|diff|name)$", RegexOptions.IgnoreCase)).Select(f => f.Parameters.FirstOrDefault()).OfType<ColumnReferenceExpression>();
                        var cols = Noeuds<ColumnReferenceExpression>.De(e).Except(unites).ToList();
                        if (cols.Count > 0 && cols.All(c => c.MultiPartIdentifier?.Count > 1 && externes.Contains(c.MultiPartIdentifier.Identifiers[c.MultiPartIdentifier.Count - 2].Value.ToLowerInvariant())))
                            l.Remplacer(e, () => "min(" + l.T(e).Trim() + ")");
                    }
            }

            public override void Visit(QuerySpecification q)
            {
                Groupees(q);
                if (q.TopRowFilter == null) return;
                var top = q.TopRowFilter;
                // TOP is removed in all cases. With PERCENT no limit is added, so every row is
                // returned, and WITH TIES is not read, so tied rows beyond the count are dropped.
                // SQL Server returns that percentage of the rows and keeps the ties.
                l.Remplacer(top, () => "");
                if (top.Percent) return;
                bool membre = membres.Contains(q);
                if (membre) l.Remplacer(q.FirstTokenIndex, q.FirstTokenIndex, () => "(select");
                l.Ajouter(q.LastTokenIndex, () => " limit " + l.T(top.Expression).Trim() + (membre ? ")" : ""));
            }

            public override void Visit(ColumnDefinition c)
            {
                if (c.DataType != null) l.Remplacer(c.DataType, () => TypeStockage(c.DataType));
                if (c.IdentityOptions != null)
                    l.Remplacer(c.IdentityOptions, () =>
                    {
                        var o = c.IdentityOptions;
                        // An identity column becomes generated by default, so an INSERT that gives
                        // its value explicitly succeeds here, whereas SQL Server refuses the value
                        // unless IDENTITY_INSERT is ON.
                        var s = "generated by default as identity";
                        if (o.IdentitySeed != null) s += " (start with " + l.T(o.IdentitySeed).Trim() + (o.IdentityIncrement != null ? " increment by " + l.T(o.IdentityIncrement).Trim() : "") + ")";
                        return s;
                    });
            }

            public override void Visit(LikePredicate p)
            {
                // In a literal pattern, brackets around one character ('j[_]%', '20[%]%') take it as itself: it is escaped here.
                var motif = p.EscapeExpression == null ? p.SecondExpression as StringLiteral : null;
                bool crochets = motif != null && Regex.IsMatch(motif.Value, @"\[.\]");
                // ilike always matches without regard to case. Bracket sets of more than one
                // character, such as [a-c], pass through as literal text. SQL Server follows the
                // collation's case rule and reads such brackets as character ranges.
                l.Remplacer(p, () => "(" + l.T(p.FirstExpression).Trim() + ")::text" + (p.NotDefined ? " not" : "") + " ilike ("
                    + (crochets ? "'" + Regex.Replace(motif.Value.Replace("\\", "\\\\"), @"\[(.)\]", m => ("_%".Contains(m.Groups[1].Value) ? "\\" : "") + m.Groups[1].Value).Replace("'", "''") + "'" : l.T(p.SecondExpression).Trim()) + ")::text"
                    + (p.EscapeExpression != null ? " escape " + l.T(p.EscapeExpression) : crochets ? " escape '\\'" : " escape ''"));
            }

            // A table's hints (WITH (UPDLOCK, HOLDLOCK)) have no PostgreSQL form: they are left out, PostgreSQL locks as it does.
            public override void Visit(NamedTableReference t)
            {
                if (t.TableHints.Count == 0) return;
                int debut = l.Precedent(t.TableHints[0].FirstTokenIndex, t.FirstTokenIndex);
                if (l.Est(l.Precedent(debut, t.FirstTokenIndex), TSqlTokenType.With)) debut = l.Precedent(debut, t.FirstTokenIndex);
                l.Remplacer(debut, l.Suivant(t.TableHints[t.TableHints.Count - 1].LastTokenIndex, l.J.Count - 1), () => "");
            }

            public override void Visit(AssignmentSetClause a)
            {
                if (a.Column != null && a.Column.MultiPartIdentifier != null && a.Column.MultiPartIdentifier.Count > 1)
                    l.Remplacer(a.Column, () => Ident(a.Column.MultiPartIdentifier.Identifiers.Last().Value));
            }

            public override void Visit(SelectScalarExpression s)
            {
                if (s.ColumnName == null && !(s.Expression is ColumnReferenceExpression))
                    l.Ajouter(s.LastTokenIndex, () => " as \"?column?\"");
                if (s.ColumnName != null && s.Expression != null && s.ColumnName.FirstTokenIndex >= 0 && s.ColumnName.FirstTokenIndex < s.Expression.FirstTokenIndex)
                {
                    var nom = s.ColumnName.Identifier != null ? s.ColumnName.Identifier.Value : s.ColumnName.Value;
                    l.Remplacer(s, () => l.T(s.Expression).Trim() + " as " + (s.ColumnName.Identifier != null ? Ident(nom) : "\"" + nom.Replace("\"", "\"\"") + "\""));
                }
            }
        }
    }
}
