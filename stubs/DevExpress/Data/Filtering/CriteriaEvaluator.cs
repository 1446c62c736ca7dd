// Stand-in for the DevExpress criteria evaluation (DevExpress.Data.Filtering): evaluates a criteria
// tree on an object in memory (or on the group of objects of an XPView row), sorts objects, tells
// an expression's result type, and writes a tree back as text. Comparisons are type-tolerant
// (int, decimal, double, enum and bool compare as numbers; a persistent object compares as its
// key; a string compares with a number or date it reads as) and follow SQL for null: a comparison
// with null is false, except "= null" which tests for null.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DevExpress.Data.Filtering.Exceptions;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Data.Filtering
{
    internal static class CriteriaEvaluator
    {
        internal static readonly IComparer<object> SortComparer = new SortOrder();

        /// <summary>True when the criteria holds for the object; null criteria holds for every object.</summary>
        internal static bool Fit(CriteriaOperator criteria, object obj, IList<object> group = null)
        {
            return ReferenceEquals(criteria, null) || Evaluate(criteria, obj, group) as bool? == true;
        }

        /// <summary>The value of the expression on the object; aggregates without a collection run over the group.</summary>
        internal static object Evaluate(CriteriaOperator c, object obj, IList<object> group = null)
        {
            if (ReferenceEquals(c, null))
                return null;
            var value = c as OperandValue;
            if (value != null)
                return value.Value;
            var property = c as OperandProperty;
            if (property != null)
                return GetPath(obj, property.PropertyName);
            var binary = c as BinaryOperator;
            if (binary != null)
                return Binary(binary.OperatorType, Evaluate(binary.LeftOperand, obj, group), Evaluate(binary.RightOperand, obj, group));
            var unary = c as UnaryOperator;
            if (unary != null)
            {
                var x = Evaluate(unary.Operand, obj, group);
                switch (unary.OperatorType)
                {
                    case UnaryOperatorType.Not: return !(x as bool? == true);
                    case UnaryOperatorType.IsNull: return x == null;
                    case UnaryOperatorType.Minus: return Arithmetic(BinaryOperatorType.Minus, 0, x);
                    // UnaryOperatorType.BitwiseNot also reaches this default, so it gives its
                    // operand unchanged, whereas DevExpress evaluates it as the bitwise complement
                    // of the operand.
                    default: return x;
                }
            }
            var groupOperator = c as GroupOperator;
            if (groupOperator != null)
            {
                var operands = groupOperator.Operands.Where(o => !ReferenceEquals(o, null));
                return groupOperator.OperatorType == GroupOperatorType.And || !operands.Any()
                    ? operands.All(o => Fit(o, obj, group)) : operands.Any(o => Fit(o, obj, group));
            }
            var inOperator = c as InOperator;
            if (inOperator != null)
            {
                var x = Evaluate(inOperator.LeftOperand, obj, group);
                return inOperator.Operands.Any(o => Equal(x, Evaluate(o, obj, group)));
            }
            var between = c as BetweenOperator;
            if (between != null)
            {
                var x = Evaluate(between.TestExpression, obj, group);
                return Compare(x, Evaluate(between.BeginExpression, obj, group)) >= 0 && Compare(x, Evaluate(between.EndExpression, obj, group)) <= 0;
            }
            var function = c as FunctionOperator;
            if (function != null)
                return Function(function, obj, group);
            var aggregate = c as AggregateOperand;
            if (aggregate != null)
                return AggregateValue(aggregate, obj, group);
            throw new NotSupportedException("Criteria " + c.GetType().Name + " is not supported.");
        }

        static object Binary(BinaryOperatorType type, object a, object b)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal:
                    return Equal(a, b);
                case BinaryOperatorType.NotEqual:
                    return a == null || b == null ? a != null : !Equal(a, b);
                case BinaryOperatorType.Less:
                    return Compare(a, b) < 0;
                case BinaryOperatorType.LessOrEqual:
                    return Compare(a, b) <= 0;
                case BinaryOperatorType.Greater:
                    return Compare(a, b) > 0;
                case BinaryOperatorType.GreaterOrEqual:
                    return Compare(a, b) >= 0;
                case BinaryOperatorType.Like:
                    if (a == null || b == null)
                        return false;
                    var pattern = "^" + Regex.Escape(b.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                    return Regex.IsMatch(a.ToString(), pattern, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                default:
                    return Arithmetic(type, a, b);
            }
        }

        static object Function(FunctionOperator f, object obj, IList<object> group)
        {
            var args = f.Operands;
            if (f.OperatorType == FunctionOperatorType.Iif)
            {
                for (int i = 0; i + 1 < args.Count; i += 2)
                    if (Fit(args[i], obj, group))
                        return Evaluate(args[i + 1], obj, group);
                return Evaluate(args[args.Count - 1], obj, group);
            }
            var x = Evaluate(args[0], obj, group);
            if (f.OperatorType == FunctionOperatorType.IsNull)
                return args.Count == 1 ? x == null : x ?? Evaluate(args[1], obj, group);
            if (f.OperatorType == FunctionOperatorType.IsNullOrEmpty)
                return x == null || x as string == "";
            if (x == null)
                return null;
            if (f.OperatorType == FunctionOperatorType.ToInt)
            {
                decimal number;
                return x is string ? (decimal.TryParse(((string)x).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out number) ? (object)(int)number : null)
                    : (int)Math.Truncate(Convert.ToDecimal(Normalize(x)));
            }
            // Every function other than Iif, IsNull, IsNullOrEmpty and ToInt is taken as a date
            // function here. Its first argument is cast or parsed to DateTime, and it gives the
            // date part for GetDate, the month for GetMonth and the year for any other function.
            // So Len, Upper, Substring, Concat and the like, which DevExpress evaluates as text or
            // number functions, here fail the cast or return a year.
            var date = x is string ? DateTime.Parse((string)x, CultureInfo.InvariantCulture) : (DateTime)x;
            switch (f.OperatorType)
            {
                case FunctionOperatorType.GetDate: return date.Date;
                case FunctionOperatorType.GetMonth: return date.Month;
                default: return date.Year;
            }
        }

        static object AggregateValue(AggregateOperand a, object obj, IList<object> group)
        {
            IEnumerable<object> items;
            if (a.CollectionProperty != null)
                items = (GetPath(obj, a.CollectionProperty.PropertyName) as IEnumerable ?? new object[0]).Cast<object>().ToList();
            else
                items = group ?? (obj != null ? new[] { obj } : new object[0]);
            items = items.Where(i => Fit(a.Condition, i));
            if (a.AggregateType == Aggregate.Exists)
                return items.Any();
            if (a.AggregateType == Aggregate.Count && ReferenceEquals(a.AggregatedExpression, null))
                return items.Count();
            var values = items.Select(i => Evaluate(a.AggregatedExpression, i)).Where(v => v != null).ToList();
            switch (a.AggregateType)
            {
                case Aggregate.Count: return values.Count;
                case Aggregate.Min: return values.Count == 0 ? null : values.Aggregate((x, y) => Compare(y, x) < 0 ? y : x);
                case Aggregate.Max: return values.Count == 0 ? null : values.Aggregate((x, y) => Compare(y, x) > 0 ? y : x);
            }
            if (values.Count == 0)
                return null;
            var sum = values.Aggregate((x, y) => Arithmetic(BinaryOperatorType.Plus, x, y));
            return a.AggregateType == Aggregate.Sum ? sum : Arithmetic(BinaryOperatorType.Divide, sum, values.Count);
        }

        /// <summary>Numbers in decimal (in double when one side is a double and neither a decimal).</summary>
        static object Arithmetic(BinaryOperatorType type, object a, object b)
        {
            if (a == null || b == null)
                return null;
            if (type == BinaryOperatorType.Plus && (a is string || b is string))
                return Convert.ToString(a, CultureInfo.InvariantCulture) + Convert.ToString(b, CultureInfo.InvariantCulture);
            var x = Normalize(a);
            var y = Normalize(b);
            if ((x is double || y is double) && !(a is decimal || b is decimal))
            {
                double dx = Convert.ToDouble(x), dy = Convert.ToDouble(y);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return dx + dy;
                    case BinaryOperatorType.Minus: return dx - dy;
                    case BinaryOperatorType.Multiply: return dx * dy;
                    case BinaryOperatorType.Divide: return dx / dy;
                    default: return dx % dy;
                }
            }
            decimal mx = Convert.ToDecimal(x), my = Convert.ToDecimal(y);
            switch (type)
            {
                case BinaryOperatorType.Plus: return mx + my;
                case BinaryOperatorType.Minus: return mx - my;
                case BinaryOperatorType.Multiply: return mx * my;
                case BinaryOperatorType.Divide: return mx / my;
                default: return mx % my;
            }
        }

        /// <summary>The value as it compares: numbers (enums, bools too) as decimal, objects as their key.</summary>
        internal static object Normalize(object v)
        {
            if (v == null || v is DBNull)
                return null;
            var o = v as XPBaseObject;
            if (o != null)
                return Normalize(o.ClassInfo.KeyProperty.GetValue(o));
            if (v is Enum)
                return (decimal)Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is bool)
                return (bool)v ? 1m : 0m;
            if (v is char)
                return v.ToString();
            if (v is double || v is float)
            {
                double d = Convert.ToDouble(v);
                return Math.Abs(d) < 7.9e28 ? (object)(decimal)d : d;
            }
            if (v is IConvertible && ((IConvertible)v).GetTypeCode() >= TypeCode.SByte && ((IConvertible)v).GetTypeCode() <= TypeCode.Decimal)
                return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
            return v;
        }

        internal static bool Equal(object a, object b)
        {
            if (a is DBNull)
                a = null;
            if (b is DBNull)
                b = null;
            if (a == null || b == null)
                return a == null && b == null;
            if (a is XPBaseObject && b is XPBaseObject)
                return ReferenceEquals(a, b);
            return Compare(a, b) == 0;
        }

        /// <summary>Null when either side is null.</summary>
        internal static int? Compare(object a, object b)
        {
            a = Normalize(a);
            b = Normalize(b);
            if (a == null || b == null)
                return null;
            if (a is string && !(b is string))
                a = Read((string)a, b) ?? a;
            else if (b is string && !(a is string))
                b = Read((string)b, a) ?? b;
            if (a is decimal && b is decimal)
                return ((decimal)a).CompareTo((decimal)b);
            if ((a is decimal || a is double) && (b is decimal || b is double))
                return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            if (a.GetType() == b.GetType() && a is IComparable)
                return ((IComparable)a).CompareTo(b);
            return string.CompareOrdinal(Convert.ToString(a, CultureInfo.InvariantCulture), Convert.ToString(b, CultureInfo.InvariantCulture));
        }

        /// <summary>The text read as the other side's kind of value, or null.</summary>
        static object Read(string s, object like)
        {
            decimal number;
            DateTime date;
            Guid guid;
            if (like is decimal || like is double)
                return decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out number) ? (object)number : null;
            if (like is DateTime)
                return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out date) ? (object)date : null;
            if (like is Guid)
                return Guid.TryParse(s, out guid) ? (object)guid : null;
            return null;
        }

        /// <summary>Reads a member or dotted path null-safely; "Count" of a collection gives its size.</summary>
        internal static object GetPath(object obj, string path)
        {
            object value = obj;
            foreach (var part in path.Split('.'))
            {
                if (value == null)
                    return null;
                if (part == "This")
                    continue;
                var collection = value as ICollection;
                if (collection != null && part == "Count")
                {
                    value = collection.Count;
                    continue;
                }
                value = Member(value, part);
            }
            return value;
        }

        static object Member(object obj, string name)
        {
            var o = obj as XPBaseObject;
            var member = o != null ? o.ClassInfo.FindMember(name) : null;
            if (member != null)
                return member.GetValue(obj);
            var record = obj as ViewRecord;
            if (record != null)
                return record[name];
            var property = obj.GetType().GetProperty(name);
            if (property != null && property.GetIndexParameters().Length == 0)
                return property.GetValue(obj, null);
            var field = obj.GetType().GetField(name);
            if (field != null)
                return field.GetValue(obj);
            var descriptor = TypeDescriptor.GetProperties(obj).Find(name, false);
            if (descriptor != null)
                return descriptor.GetValue(obj);
            throw new InvalidPropertyPathException("Cannot find property '" + name + "' of " + obj.GetType().FullName);
        }

        /// <summary>The type of a member path of a class, or null when unknown.</summary>
        internal static Type PathType(XPClassInfo ci, string path)
        {
            Type type = ci.ClassType;
            foreach (var part in path.Split('.'))
            {
                if (part == "This")
                    continue;
                if (typeof(ICollection).IsAssignableFrom(type) && part == "Count")
                {
                    type = typeof(int);
                    continue;
                }
                var member = XPClassInfo.IsPersistentType(type) ? XPClassInfo.Get(type).FindMember(part) : null;
                if (member != null)
                {
                    type = member.MemberType;
                    continue;
                }
                var property = type.GetProperty(part);
                if (property == null)
                    return null;
                type = property.PropertyType;
            }
            return type;
        }

        /// <summary>The type an expression gives on objects of the class, or null when unknown.</summary>
        internal static Type ExpressionType(CriteriaOperator c, XPClassInfo ci)
        {
            var value = c as OperandValue;
            if (value != null)
                return value.Value == null ? null : value.Value.GetType();
            var property = c as OperandProperty;
            if (property != null)
                return PathType(ci, property.PropertyName);
            var binary = c as BinaryOperator;
            if (binary != null)
                return binary.OperatorType <= BinaryOperatorType.Like ? typeof(bool)
                    : Wider(ExpressionType(binary.LeftOperand, ci), ExpressionType(binary.RightOperand, ci));
            var unary = c as UnaryOperator;
            if (unary != null)
                return unary.OperatorType == UnaryOperatorType.Not || unary.OperatorType == UnaryOperatorType.IsNull
                    ? typeof(bool) : ExpressionType(unary.Operand, ci);
            var function = c as FunctionOperator;
            if (function != null)
                switch (function.OperatorType)
                {
                    case FunctionOperatorType.Iif:
                        var branches = function.Operands.Where((o, i) => i % 2 == 1 || i == function.Operands.Count - 1).ToList();
                        return branches.Where(b => !(b is OperandValue)).Concat(branches)
                            .Select(b => ExpressionType(b, ci)).FirstOrDefault(t => t != null);
                    case FunctionOperatorType.IsNull:
                        return function.Operands.Count == 1 ? typeof(bool) : ExpressionType(function.Operands[0], ci) ?? ExpressionType(function.Operands[1], ci);
                    case FunctionOperatorType.GetDate: return typeof(DateTime);
                    case FunctionOperatorType.IsNullOrEmpty: return typeof(bool);
                    default: return typeof(int);
                }
            var aggregate = c as AggregateOperand;
            if (aggregate != null)
            {
                if (aggregate.AggregateType == Aggregate.Exists)
                    return typeof(bool);
                if (aggregate.AggregateType == Aggregate.Count)
                    return typeof(int);
                var element = aggregate.CollectionProperty == null ? ci : PathClass(ci, aggregate.CollectionProperty.PropertyName);
                var t = element == null ? null : ExpressionType(aggregate.AggregatedExpression, element);
                return aggregate.AggregateType == Aggregate.Avg && t != null && t != typeof(double) ? typeof(decimal) : t;
            }
            return typeof(bool);
        }

        static XPClassInfo PathClass(XPClassInfo ci, string path)
        {
            var type = PathType(ci, path);
            return type != null && type.IsGenericType && XPClassInfo.IsPersistentType(type.GetGenericArguments()[0])
                ? XPClassInfo.Get(type.GetGenericArguments()[0]) : null;
        }

        static Type Wider(Type a, Type b)
        {
            a = a == null ? null : Nullable.GetUnderlyingType(a) ?? a;
            b = b == null ? null : Nullable.GetUnderlyingType(b) ?? b;
            if (a == null || b == null)
                return a ?? b;
            if (a == typeof(string) || b == typeof(string))
                return typeof(string);
            if (a == typeof(decimal) || b == typeof(decimal))
                return typeof(decimal);
            if (a == typeof(double) || b == typeof(double) || a == typeof(float) || b == typeof(float))
                return typeof(double);
            return a;
        }

        /// <summary>True when the expression holds an aggregate over the group (not over a collection).</summary>
        internal static bool HasAggregate(CriteriaOperator c)
        {
            if (ReferenceEquals(c, null))
                return false;
            var aggregate = c as AggregateOperand;
            if (aggregate != null)
                return aggregate.CollectionProperty == null;
            var binary = c as BinaryOperator;
            var unary = c as UnaryOperator;
            var group = c as GroupOperator;
            var function = c as FunctionOperator;
            var inOperator = c as InOperator;
            var between = c as BetweenOperator;
            var children = binary != null ? new[] { binary.LeftOperand, binary.RightOperand }
                : unary != null ? new[] { unary.Operand }
                : group != null ? group.Operands.ToArray()
                : function != null ? function.Operands.ToArray()
                : inOperator != null ? inOperator.Operands.Concat(new[] { inOperator.LeftOperand }).ToArray()
                : between != null ? new[] { between.TestExpression, between.BeginExpression, between.EndExpression }
                : new CriteriaOperator[0];
            return children.Any(HasAggregate);
        }

        internal static List<object> Sort(List<object> objects, IEnumerable<Tuple<CriteriaOperator, bool>> sorts)
        {
            IOrderedEnumerable<object> order = null;
            foreach (var s in sorts)
            {
                var sort = s;
                Func<object, object> key = o => Evaluate(sort.Item1, o);
                order = order == null
                    ? (sort.Item2 ? objects.OrderByDescending(key, SortComparer) : objects.OrderBy(key, SortComparer))
                    : (sort.Item2 ? order.ThenByDescending(key, SortComparer) : order.ThenBy(key, SortComparer));
            }
            return order == null ? objects : order.ToList();
        }

        /// <summary>Nulls first, text in the current culture's order, the rest as Compare.</summary>
        sealed class SortOrder : IComparer<object>
        {
            public int Compare(object x, object y)
            {
                if (x == null || y == null)
                    return x == null ? (y == null ? 0 : -1) : 1;
                if (x is string && y is string)
                    return string.Compare((string)x, (string)y, StringComparison.CurrentCulture);
                return CriteriaEvaluator.Compare(x, y) ?? 0;
            }
        }

        internal static void Write(StringBuilder s, CriteriaOperator c)
        {
            var value = c as OperandValue;
            var property = c as OperandProperty;
            var binary = c as BinaryOperator;
            var unary = c as UnaryOperator;
            var group = c as GroupOperator;
            var inOperator = c as InOperator;
            var between = c as BetweenOperator;
            var function = c as FunctionOperator;
            var aggregate = c as AggregateOperand;
            if (value != null)
                s.Append(Literal(value.Value));
            else if (property != null)
                s.Append('[').Append(property.PropertyName).Append(']');
            else if (binary != null)
            {
                Operand(s, binary.LeftOperand);
                s.Append(' ').Append(new[] { "=", "<>", ">", "<", "<=", ">=", "Like", "+", "-", "*", "/", "%" }[(int)binary.OperatorType]).Append(' ');
                Operand(s, binary.RightOperand);
            }
            else if (unary != null)
            {
                if (unary.OperatorType == UnaryOperatorType.IsNull)
                {
                    Operand(s, unary.Operand);
                    s.Append(" Is Null");
                    return;
                }
                s.Append(unary.OperatorType == UnaryOperatorType.Not ? "Not " : unary.OperatorType == UnaryOperatorType.Minus ? "-" : "+");
                Operand(s, unary.Operand);
            }
            else if (group != null)
            {
                var operands = group.Operands.Where(o => !ReferenceEquals(o, null)).ToList();
                s.Append('(');
                for (int i = 0; i < operands.Count; i++)
                {
                    if (i > 0)
                        s.Append(group.OperatorType == GroupOperatorType.And ? " And " : " Or ");
                    Write(s, operands[i]);
                }
                s.Append(operands.Count == 0 ? "True)" : ")");
            }
            else if (inOperator != null)
            {
                Operand(s, inOperator.LeftOperand);
                s.Append(" In (");
                List(s, inOperator.Operands);
                s.Append(')');
            }
            else if (between != null)
            {
                Operand(s, between.TestExpression);
                s.Append(" Between(");
                List(s, new[] { between.BeginExpression, between.EndExpression });
                s.Append(')');
            }
            else if (function != null)
            {
                s.Append(function.OperatorType).Append('(');
                List(s, function.Operands);
                s.Append(')');
            }
            else if (aggregate != null && aggregate.CollectionProperty != null)
            {
                // For an aggregate over a collection, this stub writes only the collection and its
                // condition, never the aggregate kind or its expression, so Count, Sum, Min, Max
                // and Avg all read back as the Exists form. DevExpress appends the aggregate after
                // the brackets, for example [Items][[Qty] > 0].Sum([Qty]).
                s.Append('[').Append(aggregate.CollectionProperty.PropertyName).Append("][");
                if (!ReferenceEquals(aggregate.Condition, null))
                    Write(s, aggregate.Condition);
                s.Append(']');
            }
            else if (aggregate != null)
            {
                s.Append(aggregate.AggregateType).Append('(');
                if (!ReferenceEquals(aggregate.AggregatedExpression, null))
                    Write(s, aggregate.AggregatedExpression);
                s.Append(')');
            }
        }

        static void Operand(StringBuilder s, CriteriaOperator c)
        {
            bool simple = c is OperandValue || c is OperandProperty || c is FunctionOperator || c is AggregateOperand || c is GroupOperator;
            if (!simple)
                s.Append('(');
            Write(s, c);
            if (!simple)
                s.Append(')');
        }

        static void List(StringBuilder s, IEnumerable<CriteriaOperator> operands)
        {
            bool first = true;
            foreach (var o in operands)
            {
                if (!first)
                    s.Append(", ");
                Write(s, o);
                first = false;
            }
        }

        static string Literal(object v)
        {
            var o = v as XPBaseObject;
            if (o != null)
                v = o.ClassInfo.KeyProperty.GetValue(o);
            if (v == null)
                return "null";
            if (v is bool)
                return (bool)v ? "True" : "False";
            if (v is Enum)
                return Convert.ToInt64(v).ToString(CultureInfo.InvariantCulture);
            if (v is DateTime)
            {
                var d = (DateTime)v;
                return "#" + d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fffffff", CultureInfo.InvariantCulture) + "#";
            }
            if (v is decimal)
                return ((decimal)v).ToString(CultureInfo.InvariantCulture) + "m";
            if (v is double || v is float)
                return Convert.ToDouble(v).ToString("0.0##############", CultureInfo.InvariantCulture) + (v is float ? "f" : "");
            if (v is long)
                return v + "L";
            if (v is int || v is short || v is byte)
                return Convert.ToString(v, CultureInfo.InvariantCulture);
            return "'" + Convert.ToString(v, CultureInfo.InvariantCulture).Replace("'", "''") + "'";
        }
    }
}
