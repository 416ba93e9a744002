// Stand-in for the SQL Server side of FSDEntities: turns EF6 command trees into MariaDB SQL.
using System.Data;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Text;
using MySqlConnector;

namespace BackEnd.Stubs;

/// <summary>Turns EF6 command trees into MariaDB SQL. Relational nodes are merged into one SELECT
/// while that is safe, otherwise wrapped as a derived table ("(...) AS tN").</summary>
internal sealed class SqlGenerator
{
    private sealed class Select
    {
        public string From = "", Alias = "";
        public Dictionary<string, object>? Joins; // set when From is a join: input name -> SQL alias or nested join
        public readonly List<string> Where = new();
        public string? Columns, GroupBy, OrderBy, Limit, Offset;
        public bool Distinct;

        public string ToSql()
        {
            var sb = new StringBuilder("SELECT ");
            if (Distinct) sb.Append("DISTINCT ");
            sb.Append(Columns ?? "*").Append(" FROM ").Append(From);
            if (Where.Count > 0) sb.Append(" WHERE ").Append(string.Join(" AND ", Where));
            if (GroupBy != null) sb.Append(" GROUP BY ").Append(GroupBy);
            if (OrderBy != null) sb.Append(" ORDER BY ").Append(OrderBy);
            // MariaDB accepts OFFSET only after a LIMIT, so a skip without a take gets the largest
            // unsigned 64-bit count as its limit, where SQL Server's SQL writes OFFSET ... ROWS
            // with no FETCH.
            if (Limit != null) sb.Append(" LIMIT ").Append(Limit);
            else if (Offset != null) sb.Append(" LIMIT 18446744073709551615");
            if (Offset != null) sb.Append(" OFFSET ").Append(Offset);
            return sb.ToString();
        }
    }

    private readonly MySqlCommand _cmd;
    private readonly Dictionary<string, string?> _vars = new(); // EF variable -> SQL alias (null: unqualified)
    private readonly Dictionary<string, Dictionary<string, object>> _joins = new(); // EF variable over a join -> input name -> SQL alias or nested join
    private int _aliasCount, _paramCount;

    private SqlGenerator(MySqlCommand cmd) => _cmd = cmd;

    public static void Generate(DbCommandTree tree, MySqlCommand cmd)
    {
        var g = new SqlGenerator(cmd);
        switch (tree)
        {
            case DbQueryCommandTree q: cmd.CommandText = g.Rel(q.Query).ToSql(); break;
            case DbInsertCommandTree i: cmd.CommandText = g.Insert(i); break;
            case DbUpdateCommandTree u: cmd.CommandText = g.Update(u); break;
            case DbDeleteCommandTree d:
                g._vars[d.Target.VariableName] = null;
                cmd.CommandText = $"DELETE FROM {Table(d.Target)} WHERE {g.Expr(d.Predicate)}";
                break;
            case DbFunctionCommandTree f:
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = f.EdmFunction.StoreFunctionNameAttribute ?? f.EdmFunction.Name; // schema ("dbo") ignored
                break;
            default: throw new NotSupportedException(tree.GetType().Name);
        }
        foreach (var p in tree.Parameters)
            cmd.Parameters.Add(new MySqlParameter { ParameterName = p.Key, DbType = ToDbType(p.Value) });
    }

    // ---------------------------------------------------------------- DML
    private string Insert(DbInsertCommandTree tree)
    {
        _vars[tree.Target.VariableName] = null;
        var table = Table(tree.Target);
        var sets = tree.SetClauses.Cast<DbSetClause>().ToList();
        var sql = $"INSERT INTO {table} ({string.Join(", ", sets.Select(s => Q(((DbPropertyExpression)s.Property).Property.Name)))})"
                  + $" VALUES ({string.Join(", ", sets.Select(s => Expr(s.Value)))})";
        if (tree.Returning == null) return sql;
        // Read back server-generated values: identity key via last_insert_id(), other keys from the inserted values.
        var keys = ((DbScanExpression)tree.Target.Expression).Target.ElementType.KeyMembers.Select(k =>
        {
            if (IsIdentity(k)) return $"{Q(k.Name)} = last_insert_id()";
            var set = sets.First(s => ((DbPropertyExpression)s.Property).Property.Name == k.Name);
            return $"{Q(k.Name)} = {Expr(set.Value)}";
        });
        // last_insert_id() and row_count() take the place of the scope_identity() and @@ROWCOUNT
        // that the SQL Server generator uses when reading back generated values.
        return $"{sql}; SELECT {Projection(tree.Returning)} FROM {table} WHERE row_count() > 0 AND {string.Join(" AND ", keys)}";
    }

    private string Update(DbUpdateCommandTree tree)
    {
        _vars[tree.Target.VariableName] = null;
        var table = Table(tree.Target);
        var sets = tree.SetClauses.Cast<DbSetClause>()
            .Select(s => $"{Q(((DbPropertyExpression)s.Property).Property.Name)} = {Expr(s.Value)}").ToList();
        var where = Expr(tree.Predicate);
        var sql = sets.Count > 0 ? $"UPDATE {table} SET {string.Join(", ", sets)} WHERE {where}" : $"SELECT 1 FROM {table} WHERE {where}";
        return tree.Returning == null ? sql : $"{sql}; SELECT {Projection(tree.Returning)} FROM {table} WHERE row_count() > 0 AND {where}";
    }

    private static bool IsIdentity(EdmMember m) =>
        m.TypeUsage.Facets.TryGetValue("StoreGeneratedPattern", false, out var f)
        && f.Value is StoreGeneratedPattern.Identity;

    private static string Table(DbExpressionBinding target)
    {
        var set = ((DbScanExpression)target.Expression).Target;
        return Q(set.Table ?? set.Name);
    }

    // ---------------------------------------------------------------- relational nodes
    private Select Rel(DbExpression e)
    {
        switch (e)
        {
            case DbScanExpression s:
                var a = NewAlias();
                return new Select { From = $"{Q(s.Target.Table ?? s.Target.Name)} AS {Q(a)}", Alias = a };
            case DbNewInstanceExpression { ResultType.EdmType: CollectionType, Arguments.Count: 1 } n: // e.g. Any(): "{1}" single-row table
                var arg = n.Arguments[0];
                var one = arg.ResultType.EdmType is RowType ? Projection(arg) : $"{Expr(arg)} AS `X`";
                var sa = NewAlias();
                return new Select { From = $"(SELECT {one}) AS {Q(sa)}", Alias = sa };
            case DbJoinExpression j:
            {
                // Only inner, left outer and cross joins are written; a full outer join throws
                // here, whereas the SQL Server generator writes FULL OUTER JOIN.
                var kind = j.ExpressionKind switch
                {
                    DbExpressionKind.InnerJoin => "INNER JOIN", DbExpressionKind.LeftOuterJoin => "LEFT OUTER JOIN",
                    DbExpressionKind.CrossJoin => "CROSS JOIN", _ => throw new NotSupportedException("Join not supported: " + j.ExpressionKind),
                };
                var left = JoinInput(j.Left);
                var right = JoinInput(j.Right);
                return new Select { From = $"{left} {kind} {right} ON {Expr(j.JoinCondition)}", Joins = Sides(j.Left, j.Right) };
            }
            case DbCrossJoinExpression cj:
            {
                var inputs = cj.Inputs.Select(JoinInput).ToList();
                return new Select { From = string.Join(" CROSS JOIN ", inputs), Joins = Sides(cj.Inputs.ToArray()) };
            }
            case DbFilterExpression f:
            {
                var s = Input(f.Input, x => x.Columns == null && x.Limit == null && x.Offset == null && !x.Distinct);
                s.Where.Add(Expr(f.Predicate));
                return s;
            }
            case DbProjectExpression p:
            {
                var s = Input(p.Input, x => x.Columns == null && !x.Distinct);
                s.Columns = Projection(p.Projection);
                return s;
            }
            case DbSortExpression so:
            {
                var s = Input(so.Input, x => x.Columns == null && x.Limit == null && x.Offset == null && !x.Distinct);
                s.OrderBy = SortKeys(so.SortOrder);
                return s;
            }
            case DbSkipExpression sk:
            {
                var s = Input(sk.Input, x => x.Columns == null && x.Limit == null && x.Offset == null && !x.Distinct);
                s.OrderBy = SortKeys(sk.SortOrder);
                s.Offset = Expr(sk.Count);
                return s;
            }
            case DbLimitExpression l:
            {
                var s = Rel(l.Argument);
                if (s.Limit != null) s = Wrap(s);
                s.Limit = Expr(l.Limit);
                return s;
            }
            case DbDistinctExpression d:
            {
                var s = Rel(d.Argument);
                if (s.Limit != null || s.Offset != null || s.Distinct) s = Wrap(s);
                s.Distinct = true;
                return s;
            }
            case DbGroupByExpression g:
            {
                var s = Input(g.Input.Expression, g.Input.VariableName,
                    x => x.Columns == null && x.Limit == null && x.Offset == null && !x.Distinct && x.OrderBy == null);
                _vars[g.Input.GroupVariableName] = s.Alias;
                if (s.Joins != null) _joins[g.Input.GroupVariableName] = s.Joins;
                var row = (RowType)((CollectionType)g.ResultType.EdmType).TypeUsage.EdmType;
                var keys = g.Keys.Select(Expr).ToList();
                var cols = keys.Select((k, i) => $"{k} AS {Q(row.Properties[i].Name)}")
                    .Concat(g.Aggregates.Select((agg, i) => $"{Aggregate(agg)} AS {Q(row.Properties[keys.Count + i].Name)}"));
                // A constant key is cast, as MariaDB reads a bare integer in GROUP BY as a column position.
                s.GroupBy = keys.Count > 0 ? string.Join(", ", g.Keys.Select((k, i) => k is DbConstantExpression ? $"CAST({keys[i]} AS {CastType(k.ResultType)})" : keys[i])) : null;
                s.Columns = string.Join(", ", cols);
                return s;
            }
            case DbUnionAllExpression or DbExceptExpression or DbIntersectExpression: // EXCEPT and INTERSECT are distinct, as EF's are
            {
                var b = (DbBinaryExpression)e;
                var op = e.ExpressionKind == DbExpressionKind.UnionAll ? "UNION ALL" : e.ExpressionKind.ToString().ToUpperInvariant();
                var ua = NewAlias();
                return new Select { From = $"(({Rel(b.Left).ToSql()}) {op} ({Rel(b.Right).ToSql()})) AS {Q(ua)}", Alias = ua };
            }
            // Other relational nodes throw, among them DbApplyExpression, which the SQL Server
            // generator turns into CROSS APPLY or OUTER APPLY.
            default: throw new NotSupportedException("Relational expression not supported: " + e.ExpressionKind);
        }
    }

    // One side of a join: a table or a join as it is, anything else as a derived table.
    private string JoinInput(DbExpressionBinding b)
    {
        var s = Rel(b.Expression);
        if (s.Where.Count == 0 && s.Columns == null && s.OrderBy == null && s.Limit == null && s.Offset == null && !s.Distinct)
        {
            if (s.Joins == null)
            {
                _vars[b.VariableName] = s.Alias;
                return s.From;
            }
            _joins[b.VariableName] = s.Joins;
            return $"({s.From})";
        }
        var a = NewAlias();
        _vars[b.VariableName] = a;
        return $"({s.ToSql()}) AS {Q(a)}";
    }

    private Dictionary<string, object> Sides(params DbExpressionBinding[] inputs) =>
        inputs.ToDictionary(i => i.VariableName, i => _joins.TryGetValue(i.VariableName, out var j) ? (object)j : _vars[i.VariableName]!);

    // The SQL alias of a row: a variable, or one side of a join reached through its properties.
    private object? Scope(DbExpression e) => e switch
    {
        DbVariableReferenceExpression v => _joins.TryGetValue(v.VariableName, out var j) ? j : _vars[v.VariableName],
        DbPropertyExpression p when Scope(p.Instance) is Dictionary<string, object> sides => sides[p.Property.Name],
        _ => throw new NotSupportedException("Property instance not supported: " + e.ExpressionKind),
    };

    private Select Input(DbExpressionBinding b, Func<Select, bool> canMerge) => Input(b.Expression, b.VariableName, canMerge);

    private Select Input(DbExpression e, string variable, Func<Select, bool> canMerge)
    {
        var s = Rel(e);
        if (!canMerge(s)) s = Wrap(s);
        _vars[variable] = s.Alias;
        if (s.Joins != null) _joins[variable] = s.Joins;
        return s;
    }

    private Select Wrap(Select inner)
    {
        var a = NewAlias();
        return new Select { From = $"({inner.ToSql()}) AS {Q(a)}", Alias = a };
    }

    private string NewAlias() => "t" + _aliasCount++;

    private string Projection(DbExpression p) => p switch
    {
        DbNewInstanceExpression n when n.ResultType.EdmType is RowType row =>
            string.Join(", ", n.Arguments.Select((arg, i) => $"{Expr(arg)} AS {Q(row.Properties[i].Name)}")),
        DbVariableReferenceExpression v => $"{Q(_vars[v.VariableName]!)}.*",
        _ => throw new NotSupportedException("Projection not supported: " + p.ExpressionKind),
    };

    private string SortKeys(IEnumerable<DbSortClause> keys) =>
        string.Join(", ", keys.Select(k => Expr(k.Expression) + (k.Ascending ? " ASC" : " DESC")));

    private string Aggregate(DbAggregate agg)
    {
        if (agg is not DbFunctionAggregate fa) throw new NotSupportedException("Group aggregates not supported");
        var name = fa.Function.Name.ToUpperInvariant() switch { "BIGCOUNT" => "COUNT", var n => n };
        return $"{name}({(fa.Distinct ? "DISTINCT " : "")}{string.Join(", ", fa.Arguments.Select(Expr))})";
    }

    // ---------------------------------------------------------------- scalar expressions
    private string Expr(DbExpression e)
    {
        switch (e)
        {
            // Each constant becomes a parameter named @constant plus a running count, whereas the
            // SQL Server generator writes constants into the SQL text as literals.
            case DbConstantExpression c: return AddParameter(c.Value, c.ResultType);
            case DbNullExpression: return "NULL";
            case DbParameterReferenceExpression p: return "@" + p.ParameterName;
            case DbPropertyExpression p:
                return Scope(p.Instance) is string alias ? $"{Q(alias)}.{Q(p.Property.Name)}" : Q(p.Property.Name);
            case DbComparisonExpression c:
                var op = c.ExpressionKind switch
                {
                    DbExpressionKind.Equals => "=", DbExpressionKind.NotEquals => "<>",
                    DbExpressionKind.LessThan => "<", DbExpressionKind.LessThanOrEquals => "<=",
                    DbExpressionKind.GreaterThan => ">", _ => ">=",
                };
                return $"({Expr(c.Left)} {op} {Expr(c.Right)})";
            case DbAndExpression a: return $"({Expr(a.Left)} AND {Expr(a.Right)})";
            case DbOrExpression o: return $"({Expr(o.Left)} OR {Expr(o.Right)})";
            case DbNotExpression n: return $"(NOT {Expr(n.Argument)})";
            case DbIsNullExpression n: return $"({Expr(n.Argument)} IS NULL)";
            case DbLikeExpression l:
                return $"({Expr(l.Argument)} LIKE {Expr(l.Pattern)}{(l.Escape is DbNullExpression ? "" : " ESCAPE " + Expr(l.Escape))})";
            case DbArithmeticExpression a when a.ExpressionKind == DbExpressionKind.UnaryMinus: return $"(-{Expr(a.Arguments[0])})";
            case DbArithmeticExpression a:
                var aop = a.ExpressionKind switch
                {
                    DbExpressionKind.Plus => "+", DbExpressionKind.Minus => "-", DbExpressionKind.Multiply => "*",
                    DbExpressionKind.Divide => CastType(a.ResultType) == "SIGNED" ? "DIV" : "/", _ => "%", // DIV truncates, as C# does
                };
                return $"({Expr(a.Arguments[0])} {aop} {Expr(a.Arguments[1])})";
            case DbCaseExpression c:
                var sb = new StringBuilder("(CASE");
                for (var i = 0; i < c.When.Count; i++) sb.Append($" WHEN {Expr(c.When[i])} THEN {Expr(c.Then[i])}");
                return sb.Append($" ELSE {Expr(c.Else)} END)").ToString();
            case DbCastExpression c: return $"CAST({Expr(c.Argument)} AS {CastType(c.ResultType)})";
            case DbFunctionExpression f: return Function(f);
            case DbInExpression i: return $"({Expr(i.Item)} IN ({string.Join(", ", i.List.Select(Expr))}))";
            case DbIsEmptyExpression x: return $"(NOT EXISTS ({Rel(x.Argument).ToSql()}))";
            case DbElementExpression el: return $"({Rel(el.Argument).ToSql()})";
            default: throw new NotSupportedException("Expression not supported: " + e.ExpressionKind);
        }
    }

    private string Function(DbFunctionExpression f)
    {
        var a = f.Arguments.Select(Expr).ToList();
        if (f.Function.NamespaceName != "Edm")
            return $"{(f.Function.BuiltInAttribute ? f.Function.Name : Q(f.Function.StoreFunctionNameAttribute ?? f.Function.Name))}({string.Join(", ", a)})";
        // Canonical functions outside this list, such as AddMilliseconds, DiffMilliseconds or
        // NewGuid, throw here, whereas the SQL Server provider translates them.
        return f.Function.Name switch
        {
            "ToUpper" => $"UPPER({a[0]})", "ToLower" => $"LOWER({a[0]})", "Trim" => $"TRIM({a[0]})",
            "LTrim" or "RTrim" or "Replace" or "Reverse" => $"{f.Function.Name.ToUpperInvariant()}({string.Join(", ", a)})",
            "Length" => $"CHAR_LENGTH({a[0]})", "Concat" => $"CONCAT({a[0]}, {a[1]})",
            "Contains" => $"(LOCATE({a[1]}, {a[0]}) > 0)", "IndexOf" => $"LOCATE({a[0]}, {a[1]})",
            "StartsWith" => $"(LEFT({a[0]}, CHAR_LENGTH({a[1]})) = {a[1]})",
            "EndsWith" => $"(RIGHT({a[0]}, CHAR_LENGTH({a[1]})) = {a[1]})",
            "Substring" => $"SUBSTRING({a[0]}, {a[1]}, {a[2]})",
            "Year" or "Month" or "Day" or "Hour" or "Minute" or "Second" => $"{f.Function.Name.ToUpperInvariant()}({a[0]})",
            "CurrentDateTime" => "NOW()", "CurrentUtcDateTime" => "UTC_TIMESTAMP()", "TruncateTime" => $"DATE({a[0]})",
            "AddYears" or "AddMonths" or "AddDays" or "AddHours" or "AddMinutes" or "AddSeconds" => $"({a[0]} + INTERVAL {a[1]} {f.Function.Name[3..^1].ToUpperInvariant()})",
            "DiffYears" or "DiffMonths" or "DiffDays" or "DiffHours" or "DiffMinutes" or "DiffSeconds" => Diff(f.Function.Name[4..^1], a[0], a[1]),
            "CreateDateTime" => $"TIMESTAMP(MAKEDATE({a[0]}, 1) + INTERVAL ({a[1]} - 1) MONTH + INTERVAL ({a[2]} - 1) DAY, MAKETIME({a[3]}, {a[4]}, {a[5]}))",
            "Abs" or "Round" => $"{f.Function.Name.ToUpperInvariant()}({string.Join(", ", a)})",
            "Floor" or "Ceiling" => $"CAST({f.Function.Name.ToUpperInvariant()}({a[0]}) AS {CastType(f.ResultType)})", // MariaDB gives BIGINT
            _ => throw new NotSupportedException("Canonical function not supported: " + f.Function.Name),
        };
    }

    // Boundaries of the unit crossed from a to b, as SQL Server's DATEDIFF counts them.
    private static string Diff(string unit, string a, string b) => unit switch
    {
        "Year" => $"(YEAR({b}) - YEAR({a}))",
        "Month" => $"({Diff("Year", a, b)} * 12 + MONTH({b}) - MONTH({a}))",
        "Day" => $"DATEDIFF({b}, {a})",
        "Hour" => $"({Diff("Day", a, b)} * 24 + HOUR({b}) - HOUR({a}))",
        "Minute" => $"({Diff("Hour", a, b)} * 60 + MINUTE({b}) - MINUTE({a}))",
        _ => $"({Diff("Minute", a, b)} * 60 + SECOND({b}) - SECOND({a}))",
    };

    private static string CastType(TypeUsage t) => ((PrimitiveType)t.EdmType).PrimitiveTypeKind switch
    {
        PrimitiveTypeKind.Int16 or PrimitiveTypeKind.Int32 or PrimitiveTypeKind.Int64 or PrimitiveTypeKind.Byte
            or PrimitiveTypeKind.SByte or PrimitiveTypeKind.Boolean => "SIGNED",
        PrimitiveTypeKind.Decimal => "DECIMAL(65, 30)",
        PrimitiveTypeKind.Double or PrimitiveTypeKind.Single => "DOUBLE",
        PrimitiveTypeKind.DateTime => "DATETIME(6)",
        PrimitiveTypeKind.Time => "TIME(6)",
        _ => "CHAR",
    };

    private string AddParameter(object value, TypeUsage type)
    {
        var name = "@constant" + _paramCount++; // apart from the tree's own parameters (p0, p__linq__0...)
        _cmd.Parameters.Add(new MySqlParameter(name, value) { DbType = ToDbType(type) });
        return name;
    }

    private static DbType ToDbType(TypeUsage t) => t.EdmType is PrimitiveType p
        ? p.PrimitiveTypeKind switch
        {
            PrimitiveTypeKind.Binary => DbType.Binary, PrimitiveTypeKind.Boolean => DbType.Boolean,
            PrimitiveTypeKind.Byte => DbType.Byte, PrimitiveTypeKind.SByte => DbType.SByte,
            PrimitiveTypeKind.DateTime => DbType.DateTime, PrimitiveTypeKind.DateTimeOffset => DbType.DateTimeOffset,
            PrimitiveTypeKind.Decimal => DbType.Decimal, PrimitiveTypeKind.Double => DbType.Double,
            PrimitiveTypeKind.Single => DbType.Single, PrimitiveTypeKind.Guid => DbType.Guid,
            PrimitiveTypeKind.Int16 => DbType.Int16, PrimitiveTypeKind.Int32 => DbType.Int32,
            PrimitiveTypeKind.Int64 => DbType.Int64, PrimitiveTypeKind.Time => DbType.Time,
            _ => DbType.String,
        }
        : DbType.Object;

    private static string Q(string identifier) => "`" + identifier.Replace("`", "``") + "`";
}
