// Stand-in EF6 provider for PostgreSQL, written for this project (no served package gives EF6 one).
// It covers only what the project sends; anything else throws NotSupportedException.
// This file: PostgreSQL text from EF's command trees. Each relational node becomes its own
// SELECT over the one below it, "(...) AS alias"; identifiers are double-quoted. Query constants
// are written as literals, insert/update/delete values as parameters @p0, @p1...
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Globalization;
using System.Linq;

namespace EF6Npgsql
{
    internal sealed class GeradorSql
    {
        private readonly DbCommand comando;
        private readonly DbProviderManifest manifesto;
        private readonly Dictionary<string, string> apelidos = new Dictionary<string, string>();
        private string alvo;
        private int nApelido;

        public GeradorSql(DbCommand comando, DbProviderManifest manifesto)
        {
            this.comando = comando;
            this.manifesto = manifesto;
        }

        public void Gerar(DbCommandTree arvore)
        {
            if (arvore is DbQueryCommandTree consulta)
            {
                foreach (var p in consulta.Parameters)
                    Parametro(p.Key, p.Value, null);
                comando.CommandText = Sql(consulta.Query);
            }
            else if (arvore is DbInsertCommandTree inclusao)
                comando.CommandText = Incluir(inclusao);
            else if (arvore is DbUpdateCommandTree alteracao)
                comando.CommandText = Alterar(alteracao);
            else if (arvore is DbDeleteCommandTree exclusao)
            {
                alvo = exclusao.Target.VariableName;
                comando.CommandText = "DELETE FROM " + Tabela(exclusao.Target) + " WHERE " + Sql(exclusao.Predicate);
            }
            else
                throw new NotSupportedException("EF6Npgsql: command tree " + arvore.CommandTreeKind + " not supported.");
        }

        private string Incluir(DbInsertCommandTree arvore)
        {
            alvo = arvore.Target.VariableName;
            var colunas = arvore.SetClauses.Cast<DbSetClause>().ToList();
            string sql = "INSERT INTO " + Tabela(arvore.Target);
            if (colunas.Count == 0)
                sql += " DEFAULT VALUES";
            else
                sql += " (" + string.Join(", ", colunas.Select(c => Sql(c.Property))) + ") VALUES ("
                    + string.Join(", ", colunas.Select(c => Sql(c.Value))) + ")";
            return sql + Retorno(arvore.Returning);
        }

        private string Alterar(DbUpdateCommandTree arvore)
        {
            alvo = arvore.Target.VariableName;
            var colunas = arvore.SetClauses.Cast<DbSetClause>().ToList();
            if (colunas.Count == 0)
                throw new NotSupportedException("EF6Npgsql: update without columns not supported.");
            return "UPDATE " + Tabela(arvore.Target) + " SET "
                + string.Join(", ", colunas.Select(c => Sql(c.Property) + " = " + Sql(c.Value)))
                + " WHERE " + Sql(arvore.Predicate) + Retorno(arvore.Returning);
        }

        /// <summary>Store-generated columns the insert/update hands back (identity keys).</summary>
        private string Retorno(DbExpression retorno)
        {
            if (retorno == null)
                return "";
            return " RETURNING " + Colunas((DbNewInstanceExpression)retorno);
        }

        private string Tabela(DbExpressionBinding ligacao)
        {
            return Tabela(((DbScanExpression)ligacao.Expression).Target);
        }

        private static string Tabela(EntitySetBase conjunto)
        {
            string esquema = conjunto.Schema;
            // Code First names schema "dbo" when an entity gives none: then the search_path applies.
            return (string.IsNullOrEmpty(esquema) || esquema == "dbo" ? "" : Aspas(esquema) + ".") + Aspas(conjunto.Table ?? conjunto.Name);
        }

        private string De(DbExpressionBinding ligacao)
        {
            return " FROM (" + Sql(ligacao.Expression) + ") AS " + Aspas(ligacao.VariableName);
        }

        /// <summary>"SELECT * FROM (input) AS v" with ORDER BY when the input is a sort (kept for the outer query).</summary>
        private string DeOrdenado(DbExpressionBinding ligacao, Func<string> colunas)
        {
            if (ligacao.Expression is DbSortExpression ordem)
            {
                apelidos[ligacao.VariableName] = ordem.Input.VariableName;
                return "SELECT " + colunas() + De(ordem.Input) + OrderBy(ordem.SortOrder);
            }
            return "SELECT " + colunas() + De(ligacao);
        }

        private string OrderBy(IList<DbSortClause> chaves)
        {
            return " ORDER BY " + string.Join(", ", chaves.Select(c => Sql(c.Expression) + (c.Ascending ? " ASC" : " DESC")));
        }

        private string Colunas(DbNewInstanceExpression linha)
        {
            var campos = ((RowType)linha.ResultType.EdmType).Properties;
            return string.Join(", ", linha.Arguments.Select((a, i) => Sql(a) + " AS " + Aspas(campos[i].Name)));
        }

        private string Sql(DbExpression e)
        {
            switch (e)
            {
                case DbScanExpression scan:
                    return "SELECT * FROM " + Tabela(scan.Target);
                case DbFilterExpression filtro:
                    return "SELECT *" + De(filtro.Input) + " WHERE " + Sql(filtro.Predicate);
                case DbProjectExpression projecao:
                    if (!(projecao.Projection is DbNewInstanceExpression linha) || !(linha.ResultType.EdmType is RowType))
                        break;
                    return DeOrdenado(projecao.Input, () => Colunas(linha));
                case DbSortExpression ordem:
                    return "SELECT *" + De(ordem.Input) + OrderBy(ordem.SortOrder);
                case DbLimitExpression limite:
                    if (limite.Argument is DbSortExpression ordenado)
                        return "SELECT *" + De(ordenado.Input) + OrderBy(ordenado.SortOrder) + " LIMIT " + Sql(limite.Limit);
                    return "SELECT * FROM (" + Sql(limite.Argument) + ") AS " + Aspas("L" + (++nApelido)) + " LIMIT " + Sql(limite.Limit);
                case DbGroupByExpression grupo:
                    return Agrupar(grupo);
                case DbAndExpression and:
                    return "(" + Sql(and.Left) + " AND " + Sql(and.Right) + ")";
                case DbOrExpression or:
                    return "(" + Sql(or.Left) + " OR " + Sql(or.Right) + ")";
                case DbNotExpression not:
                    return "(NOT " + Sql(not.Argument) + ")";
                case DbIsNullExpression nulo:
                    return "(" + Sql(nulo.Argument) + " IS NULL)";
                case DbComparisonExpression comp:
                    return "(" + Sql(comp.Left) + " " + Operador(comp.ExpressionKind) + " " + Sql(comp.Right) + ")";
                case DbArithmeticExpression conta:
                    if (conta.ExpressionKind == DbExpressionKind.UnaryMinus)
                        return "(-" + Sql(conta.Arguments[0]) + ")";
                    return "(" + Sql(conta.Arguments[0]) + " " + Operador(conta.ExpressionKind) + " " + Sql(conta.Arguments[1]) + ")";
                case DbInExpression em:
                    return "(" + Sql(em.Item) + " IN (" + string.Join(", ", em.List.Select(Sql)) + "))";
                case DbCaseExpression caso:
                    return "CASE" + string.Concat(caso.When.Select((w, i) => " WHEN " + Sql(w) + " THEN " + Sql(caso.Then[i])))
                        + " ELSE " + Sql(caso.Else) + " END";
                case DbCastExpression cast:
                    return "CAST(" + Sql(cast.Argument) + " AS " + TipoBanco(cast.ResultType) + ")";
                case DbFunctionExpression funcao:
                    if (funcao.Function.NamespaceName == "Edm" && funcao.Function.Name == "Length")
                        return "char_length(" + Sql(funcao.Arguments[0]) + ")";
                    // Only the canonical Edm.Length function is translated, to char_length, and
                    // every other function throws. A full EF6 provider also maps the other
                    // canonical string, date and math functions, so LINQ calls such as ToUpper or
                    // Substring fail here but not there.
                    throw new NotSupportedException("EF6Npgsql: function " + funcao.Function.FullName + " not supported.");
                case DbPropertyExpression prop:
                    if (!(prop.Instance is DbVariableReferenceExpression v))
                        break;
                    if (v.VariableName == alvo)
                        return Aspas(prop.Property.Name);
                    string apelido;
                    return Aspas(apelidos.TryGetValue(v.VariableName, out apelido) ? apelido : v.VariableName) + "." + Aspas(prop.Property.Name);
                case DbParameterReferenceExpression par:
                    return "@" + par.ParameterName;
                case DbNullExpression _:
                    return "CAST(NULL AS " + TipoBanco(e.ResultType) + ")";
                case DbConstantExpression constante:
                    if (alvo != null)
                        return "@" + Parametro("p" + comando.Parameters.Count, constante.ResultType, constante.Value).ParameterName;
                    return Literal(constante.Value);
            }
            // Expression kinds such as joins, Apply, Distinct, Skip, Like, Exists and Element
            // reach this throw. A full EF6 provider translates them; Skip, for example, becomes
            // OFFSET in PostgreSQL.
            throw new NotSupportedException("EF6Npgsql: expression " + e.ExpressionKind + " not supported.");
        }

        /// <summary>No keys (Max, Min...) or GROUP BY keys; the aggregates read the input alias.</summary>
        private string Agrupar(DbGroupByExpression grupo)
        {
            apelidos[grupo.Input.GroupVariableName] = grupo.Input.VariableName;
            var campos = ((RowType)((CollectionType)grupo.ResultType.EdmType).TypeUsage.EdmType).Properties;
            var colunas = grupo.Keys.Select(Sql).ToList();
            foreach (DbFunctionAggregate agregado in grupo.Aggregates)
            {
                string nome = agregado.Function.Name.ToLowerInvariant();
                // BigCount, which EF sends for LongCount, fails this check and throws. Full EF6
                // providers translate it to a count.
                if (agregado.Function.NamespaceName != "Edm" || !new[] { "max", "min", "sum", "avg", "count" }.Contains(nome))
                    throw new NotSupportedException("EF6Npgsql: aggregate " + agregado.Function.FullName + " not supported.");
                colunas.Add(nome + "(" + (agregado.Distinct ? "DISTINCT " : "") + Sql(agregado.Arguments[0]) + ")");
            }
            string sql = "SELECT " + string.Join(", ", colunas.Select((c, i) => c + " AS " + Aspas(campos[i].Name)))
                + " FROM (" + Sql(grupo.Input.Expression) + ") AS " + Aspas(grupo.Input.VariableName);
            if (grupo.Keys.Count > 0)
                sql += " GROUP BY " + string.Join(", ", grupo.Keys.Select(Sql));
            return sql;
        }

        private static string Operador(DbExpressionKind tipo)
        {
            switch (tipo)
            {
                case DbExpressionKind.Equals: return "=";
                case DbExpressionKind.NotEquals: return "<>";
                case DbExpressionKind.LessThan: return "<";
                case DbExpressionKind.LessThanOrEquals: return "<=";
                case DbExpressionKind.GreaterThan: return ">";
                case DbExpressionKind.GreaterThanOrEquals: return ">=";
                case DbExpressionKind.Plus: return "+";
                case DbExpressionKind.Minus: return "-";
                case DbExpressionKind.Multiply: return "*";
                case DbExpressionKind.Divide: return "/";
                case DbExpressionKind.Modulo: return "%";
            }
            throw new NotSupportedException("EF6Npgsql: operator " + tipo + " not supported.");
        }

        private static string Literal(object valor)
        {
            switch (valor)
            {
                case bool b: return b ? "TRUE" : "FALSE";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case short _: case int _: case long _: case decimal _:
                    return "(" + Convert.ToString(valor, CultureInfo.InvariantCulture) + ")";
                case double d: return "(" + d.ToString("R", CultureInfo.InvariantCulture) + ")";
                case float f: return "(" + f.ToString("R", CultureInfo.InvariantCulture) + ")";
                case DateTime dt: return "TIMESTAMP '" + dt.ToString("yyyy-MM-dd HH:mm:ss.ffffff", CultureInfo.InvariantCulture) + "'";
                case Guid g: return "CAST('" + g + "' AS uuid)";
            }
            // Constants of any other CLR type throw here, among them byte arrays, byte,
            // DateTimeOffset and TimeSpan. A full provider writes those as PostgreSQL literals.
            throw new NotSupportedException("EF6Npgsql: constant of type " + valor.GetType().Name + " not supported.");
        }

        private string TipoBanco(TypeUsage tipo)
        {
            return manifesto.GetStoreType(tipo).EdmType.Name;
        }

        private DbParameter Parametro(string nome, TypeUsage tipo, object valor)
        {
            DbParameter p = comando.CreateParameter();
            p.ParameterName = nome;
            var primitivo = tipo.EdmType as PrimitiveType;
            if (primitivo != null)
                p.DbType = (DbType)Enum.Parse(typeof(DbType), primitivo.PrimitiveTypeKind.ToString());
            p.Value = valor ?? DBNull.Value;
            comando.Parameters.Add(p);
            return p;
        }

        private static string Aspas(string nome)
        {
            return "\"" + nome.Replace("\"", "\"\"") + "\"";
        }
    }
}
