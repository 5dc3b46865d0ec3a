// Stand-in for SqlSugar's query builder (not served by any registry): Queryable over one table or over
// joined tables, Where/Select lambdas translated to MySQL with the values as parameters, paging, and the
// string Where/OrderBy forms. Only the expression shapes the callers pass are translated.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace SqlSugar
{
    public enum JoinType
    {
        Inner,
        Left,
        Right
    }

    public class JoinQueryInfos
    {
        /// <summary>
        /// Both arguments are ignored; QueryBuilder.Join reads the join type and ON condition from
        /// the arguments of this constructor call in the join lambda's tree.
        /// </summary>
        public JoinQueryInfos(JoinType joinType, bool joinWhere)
        {
        }
    }

    /// <summary>
    /// Functions that stand only inside query lambdas and are translated to SQL.
    /// </summary>
    public static class SqlFunc
    {
        public static bool Between(object value, object start, object end)
        {
            throw new NotSupportedException("SqlFunc.Between is only translated inside a query");
        }

        public static string Substring(object value, int index, int length)
        {
            throw new NotSupportedException("SqlFunc.Substring is only translated inside a query");
        }
    }

    public interface ISugarQueryable<T>
    {
        ISugarQueryable<T> Where(string whereString);
        ISugarQueryable<T> WhereIF(bool isWhere, string whereString);
        ISugarQueryable<T> OrderByIF(bool isOrderBy, string orderFileds);
        List<T> ToList();
        List<T> ToPageList(int pageIndex, int pageSize, ref int totalNumber);
        KeyValuePair<string, List<SugarParameter>> ToSql();
    }

    public interface ISugarQueryable<T1, T2> : ISugarQueryable<T1>
    {
        ISugarQueryable<T1, T2> Where(Expression<Func<T1, T2, bool>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T1, T2, TResult>> expression);
    }

    public interface ISugarQueryable<T1, T2, T3, T4, T5> : ISugarQueryable<T1>
    {
        ISugarQueryable<T1, T2, T3, T4, T5> Where(Expression<Func<T1, T2, T3, T4, T5, bool>> expression);
        ISugarQueryable<TResult> Select<TResult>(Expression<Func<T1, T2, T3, T4, T5, TResult>> expression);
    }

    public partial class SqlSugarClient
    {
        public ISugarQueryable<T> Queryable<T>()
        {
            return new QueryableProvider<T>(new QueryBuilder(Ado, QueryBuilder.TableName(typeof(T))));
        }

        public ISugarQueryable<T1, T2> Queryable<T1, T2>(Expression<Func<T1, T2, JoinQueryInfos>> joinExpression)
        {
            return new QueryableProvider<T1, T2>(QueryBuilder.Join(Ado, joinExpression));
        }

        public ISugarQueryable<T1, T2, T3, T4, T5> Queryable<T1, T2, T3, T4, T5>(Expression<Func<T1, T2, T3, T4, T5, object[]>> joinExpression)
        {
            return new QueryableProvider<T1, T2, T3, T4, T5>(QueryBuilder.Join(Ado, joinExpression));
        }
    }

    internal class QueryableProvider<T> : ISugarQueryable<T>
    {
        internal readonly QueryBuilder Builder;

        internal QueryableProvider(QueryBuilder builder)
        {
            Builder = builder;
        }

        public ISugarQueryable<T> Where(string whereString)
        {
            Builder.Wheres.Add(whereString);
            return this;
        }

        public ISugarQueryable<T> WhereIF(bool isWhere, string whereString)
        {
            return isWhere ? Where(whereString) : this;
        }

        public ISugarQueryable<T> OrderByIF(bool isOrderBy, string orderFileds)
        {
            if (isOrderBy) Builder.OrderBy = orderFileds;
            return this;
        }

        public List<T> ToList()
        {
            return Builder.Ado.SqlQuery<T>(Builder.Sql(), Builder.Parameters.ToArray());
        }

        /// <summary>
        /// pageIndex starts at 1 (0 is taken as 1); totalNumber is the count of all matching rows.
        /// </summary>
        public List<T> ToPageList(int pageIndex, int pageSize, ref int totalNumber)
        {
            string sql = Builder.Sql();
            totalNumber = Convert.ToInt32(Builder.Ado.GetScalar("SELECT COUNT(1) FROM (" + sql + ") t", Builder.Parameters.ToArray()));
            int skip = (Math.Max(pageIndex, 1) - 1) * pageSize;
            // Paging is always written as a MySQL LIMIT offset,count and counted through a derived
            // table, whatever DbType is set, while SqlSugar writes the paging form of the
            // configured database; pageIndex 3 with pageSize 20 gives LIMIT 40,20.
            return Builder.Ado.SqlQuery<T>(sql + " LIMIT " + skip + "," + pageSize, Builder.Parameters.ToArray());
        }

        public KeyValuePair<string, List<SugarParameter>> ToSql()
        {
            return new KeyValuePair<string, List<SugarParameter>>(Builder.Sql(), Builder.Parameters);
        }

        public ISugarQueryable<TResult> Select<TResult>(LambdaExpression expression)
        {
            Builder.Select = Builder.SelectList(expression);
            return new QueryableProvider<TResult>(Builder);
        }
    }

    internal class QueryableProvider<T1, T2> : QueryableProvider<T1>, ISugarQueryable<T1, T2>
    {
        internal QueryableProvider(QueryBuilder builder) : base(builder)
        {
        }

        public ISugarQueryable<T1, T2> Where(Expression<Func<T1, T2, bool>> expression)
        {
            Builder.Wheres.Add(Builder.Translate(expression));
            return this;
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T1, T2, TResult>> expression)
        {
            return Select<TResult>((LambdaExpression)expression);
        }
    }

    internal class QueryableProvider<T1, T2, T3, T4, T5> : QueryableProvider<T1>, ISugarQueryable<T1, T2, T3, T4, T5>
    {
        internal QueryableProvider(QueryBuilder builder) : base(builder)
        {
        }

        public ISugarQueryable<T1, T2, T3, T4, T5> Where(Expression<Func<T1, T2, T3, T4, T5, bool>> expression)
        {
            Builder.Wheres.Add(Builder.Translate(expression));
            return this;
        }

        public ISugarQueryable<TResult> Select<TResult>(Expression<Func<T1, T2, T3, T4, T5, TResult>> expression)
        {
            return Select<TResult>((LambdaExpression)expression);
        }
    }

    /// <summary>
    /// Holds one query's FROM, WHERE, SELECT and ORDER BY and translates lambdas into them. The tables
    /// of a join are named by the join lambda's parameter names (a, b, ...); later lambdas address
    /// them by position.
    /// </summary>
    internal class QueryBuilder
    {
        internal readonly AdoProvider Ado;
        internal readonly List<string> Aliases = new List<string>();
        internal readonly List<string> Wheres = new List<string>();
        internal readonly List<SugarParameter> Parameters = new List<SugarParameter>();
        internal string From;
        internal string Select = "*";
        internal string OrderBy;
        private LambdaExpression current;

        internal QueryBuilder(AdoProvider ado, string from)
        {
            Ado = ado;
            From = from;
        }

        internal static string TableName(Type type)
        {
            SugarTable table = type.GetCustomAttribute<SugarTable>();
            // Names are always quoted with MySQL backticks, whatever DbType is set; SqlSugar
            // quotes for the configured database, with square brackets on SqlServer.
            return "`" + (table != null ? table.TableName : type.Name) + "`";
        }

        internal static QueryBuilder Join(AdoProvider ado, LambdaExpression joinExpression)
        {
            QueryBuilder builder = new QueryBuilder(ado, null);
            foreach (ParameterExpression p in joinExpression.Parameters)
                builder.Aliases.Add(p.Name);
            builder.current = joinExpression;
            IList<Expression> parts = joinExpression.Body is NewArrayExpression array
                ? array.Expressions.Select(e => e is UnaryExpression u && e.NodeType == ExpressionType.Convert ? u.Operand : e).ToList()
                : (IList<Expression>)((NewExpression)joinExpression.Body).Arguments;
            string from = TableName(joinExpression.Parameters[0].Type) + " " + builder.Aliases[0];
            for (int i = 0; i + 1 < parts.Count; i += 2)
            {
                JoinType joinType = (JoinType)Expression.Lambda(parts[i]).Compile().DynamicInvoke();
                ParameterExpression table = joinExpression.Parameters[i / 2 + 1];
                from += " " + joinType.ToString().ToUpper() + " JOIN " + TableName(table.Type) + " " + table.Name + " ON " + builder.Visit(parts[i + 1]);
            }
            builder.From = from;
            return builder;
        }

        internal string Sql()
        {
            string sql = "SELECT " + Select + " FROM " + From;
            if (Wheres.Count > 0)
                sql += " WHERE " + string.Join(" AND ", Wheres.Select(w => "(" + w + ")"));
            if (!string.IsNullOrEmpty(OrderBy))
                sql += " ORDER BY " + OrderBy;
            return sql;
        }

        internal string Translate(LambdaExpression expression)
        {
            current = expression;
            return Visit(expression.Body);
        }

        internal string SelectList(LambdaExpression expression)
        {
            current = expression;
            // Only a member-init body such as new Row { A = a.X } is read; an anonymous type or a
            // single member fails this cast, though SqlSugar accepts both.
            MemberInitExpression init = (MemberInitExpression)expression.Body;
            return string.Join(",", init.Bindings.Cast<MemberAssignment>()
                .Select(b => Visit(b.Expression) + " AS `" + b.Member.Name + "`"));
        }

        private string AddParameter(object value)
        {
            string name = "@p" + Parameters.Count;
            Parameters.Add(new SugarParameter(name, value));
            return name;
        }

        private bool UsesParameter(Expression e)
        {
            return new ParameterFinder().Find(e);
        }

        private string Visit(Expression e)
        {
            // Any subtree without a lambda parameter is compiled, run on the spot and sent as a
            // parameter, so captured values become @p0, @p1 and so on; a column compared with null
            // gives "= @p0" bound to null, which matches no row, while SqlSugar writes IS NULL.
            if (!UsesParameter(e))
                return AddParameter(Expression.Lambda(e).Compile().DynamicInvoke());
            switch (e)
            {
                case MemberExpression m when m.Expression is ParameterExpression p:
                    return Aliases[current.Parameters.IndexOf(p)] + ".`" + m.Member.Name + "`";
                case UnaryExpression u when u.NodeType == ExpressionType.Convert:
                    return Visit(u.Operand);
                case UnaryExpression u when u.NodeType == ExpressionType.Not:
                    return "NOT (" + Visit(u.Operand) + ")";
                case BinaryExpression b:
                    return "(" + Visit(b.Left) + " " + Operator(b) + " " + Visit(b.Right) + ")";
                case MethodCallExpression call:
                    return Method(call);
            }
            // Shapes outside those handled here throw NotSupportedException, such as Contains on a
            // list or StartsWith, which SqlSugar translates to IN and LIKE.
            throw new NotSupportedException("SqlSugar stand-in cannot translate " + e);
        }

        private static string Operator(BinaryExpression b)
        {
            switch (b.NodeType)
            {
                case ExpressionType.Equal: return "=";
                case ExpressionType.NotEqual: return "<>";
                case ExpressionType.GreaterThan: return ">";
                case ExpressionType.GreaterThanOrEqual: return ">=";
                case ExpressionType.LessThan: return "<";
                case ExpressionType.LessThanOrEqual: return "<=";
                case ExpressionType.AndAlso: return "AND";
                case ExpressionType.OrElse: return "OR";
                case ExpressionType.Add: return "+";
                case ExpressionType.Subtract: return "-";
                case ExpressionType.Multiply: return "*";
                case ExpressionType.Divide: return "/";
            }
            throw new NotSupportedException("SqlSugar stand-in cannot translate " + b.NodeType);
        }

        private string Method(MethodCallExpression call)
        {
            switch (call.Method.Name)
            {
                case "Contains" when call.Object != null && call.Object.Type == typeof(string):
                    return Visit(call.Object) + " LIKE CONCAT('%'," + Visit(call.Arguments[0]) + ",'%')";
                case "Between":
                    return Visit(call.Arguments[0]) + " BETWEEN " + Visit(call.Arguments[1]) + " AND " + Visit(call.Arguments[2]);
                case "Substring" when call.Object == null:
                    return "SUBSTRING(" + Visit(call.Arguments[0]) + ",1+" + Visit(call.Arguments[1]) + "," + Visit(call.Arguments[2]) + ")";
                case "Substring":
                    return "SUBSTRING(" + Visit(call.Object) + ",1+" + Visit(call.Arguments[0]) + "," + Visit(call.Arguments[1]) + ")";
                case "ToString":
                    return "CAST(" + Visit(call.Object) + " AS CHAR)";
            }
            throw new NotSupportedException("SqlSugar stand-in cannot translate " + call.Method.Name);
        }

        private class ParameterFinder : ExpressionVisitor
        {
            private bool found;

            internal bool Find(Expression e)
            {
                Visit(e);
                return found;
            }

            protected override Expression VisitParameter(ParameterExpression node)
            {
                found = true;
                return node;
            }
        }
    }
}
