// Stand-in for the DevExpress criteria operators (DevExpress.Data.Filtering): the expression tree
// that CriteriaOperator.Parse builds and that code builds by hand (BinaryOperator, GroupOperator,
// InOperator, ...). CriteriaEvaluator.cs evaluates it in memory; ToString() writes text that
// Parse reads back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Fewer members than the DevExpress enum, which also has the bitwise operators BitwiseAnd,
    /// BitwiseOr and BitwiseXor; none of those exist in this stub.
    /// </summary>
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like, Plus, Minus, Multiply, Divide, Modulo }

    /// <summary>
    /// DevExpress also has BitwiseNot here; this stub has no bitwise unary operator.
    /// </summary>
    public enum UnaryOperatorType { Minus, Plus, Not, IsNull }

    public enum GroupOperatorType { And, Or }

    /// <summary>
    /// Only these seven function types exist in this stub, while the DevExpress enum has many more,
    /// such as Upper, Len, StartsWith and AddDays.
    /// </summary>
    public enum FunctionOperatorType { Iif, IsNull, IsNullOrEmpty, GetDate, GetMonth, GetYear, ToInt }

    public enum Aggregate { Exists, Count, Max, Min, Avg, Sum }

    public abstract class CriteriaOperator
    {
        /// <summary>Reads criteria text; each ? takes the next of the parameters (null past the last). Throws CriteriaParserException.</summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return new CriteriaParser(criteria, parameters).Parse();
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator Or(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, operands);
        }

        public CriteriaOperator Not()
        {
            return new NotOperator(this);
        }

        public static string ToString(CriteriaOperator criteria)
        {
            return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString();
        }

        public override string ToString()
        {
            var text = new StringBuilder();
            CriteriaEvaluator.Write(text, this);
            return text.ToString();
        }

        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right)
        {
            return GroupOperator.Combine(GroupOperatorType.And, left, right);
        }

        public static implicit operator CriteriaOperator(int value)
        {
            return new OperandValue(value);
        }

        public static implicit operator CriteriaOperator(DateTime value)
        {
            return new OperandValue(value);
        }

        internal static CriteriaOperator Wrap(object value)
        {
            return value as CriteriaOperator ?? new OperandValue(value);
        }
    }

    public class CriteriaOperatorCollection : List<CriteriaOperator>
    {
    }

    /// <summary>A member or dotted member path of the object ("Renter.Name", "This").</summary>
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty()
        {
        }

        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue()
        {
        }

        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator()
        {
        }

        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type = BinaryOperatorType.Equal)
            : this(new OperandProperty(propertyName), Wrap(value), type)
        {
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType operatorType, CriteriaOperator operand)
        {
            OperatorType = operatorType;
            Operand = operand;
        }

        public UnaryOperator(UnaryOperatorType operatorType, string propertyName)
            : this(operatorType, new OperandProperty(propertyName))
        {
        }

        public CriteriaOperator Operand { get; set; }
        public UnaryOperatorType OperatorType { get; set; }
    }

    public class NotOperator : UnaryOperator
    {
        public NotOperator(CriteriaOperator operand)
            : base(UnaryOperatorType.Not, operand)
        {
        }
    }

    /// <summary>True when the operand is null.</summary>
    public class NullOperator : UnaryOperator
    {
        public NullOperator(string propertyName)
            : base(UnaryOperatorType.IsNull, propertyName)
        {
        }

        public NullOperator(CriteriaOperator operand)
            : base(UnaryOperatorType.IsNull, operand)
        {
        }
    }

    /// <summary>And/Or of its operands; null operands are left out, and no operand at all is true.</summary>
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator()
        {
        }

        public GroupOperator(params CriteriaOperator[] operands)
            : this(GroupOperatorType.And, operands)
        {
        }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
            : this(type, (IEnumerable<CriteriaOperator>)operands)
        {
        }

        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            if (operands != null)
                Operands.AddRange(operands);
        }

        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();
        public GroupOperatorType OperatorType { get; set; }

        /// <summary>The non-null operands joined; one operand alone is returned as it is, none gives null.</summary>
        public static CriteriaOperator Combine(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            return Combine(type, (IEnumerable<CriteriaOperator>)operands);
        }

        public static CriteriaOperator Combine(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            var list = (operands ?? Enumerable.Empty<CriteriaOperator>()).Where(o => !ReferenceEquals(o, null)).ToList();
            return list.Count == 0 ? null : list.Count == 1 ? list[0] : new GroupOperator(type, list);
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            return Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator Or(params CriteriaOperator[] operands)
        {
            return Combine(GroupOperatorType.Or, operands);
        }
    }

    /// <summary>True when the left operand equals one of the operands.</summary>
    public class InOperator : CriteriaOperator
    {
        public InOperator(CriteriaOperator leftOperand, params CriteriaOperator[] operands)
        {
            LeftOperand = leftOperand;
            Operands.AddRange(operands);
        }

        public InOperator(string propertyName, IEnumerable values)
            : this(new OperandProperty(propertyName), values.Cast<object>().Select(Wrap).ToArray())
        {
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();
    }

    public class BetweenOperator : CriteriaOperator
    {
        public BetweenOperator(CriteriaOperator testExpression, CriteriaOperator beginExpression, CriteriaOperator endExpression)
        {
            TestExpression = testExpression;
            BeginExpression = beginExpression;
            EndExpression = endExpression;
        }

        public BetweenOperator(string propertyName, object beginValue, object endValue)
            : this(new OperandProperty(propertyName), Wrap(beginValue), Wrap(endValue))
        {
        }

        public CriteriaOperator TestExpression { get; set; }
        public CriteriaOperator BeginExpression { get; set; }
        public CriteriaOperator EndExpression { get; set; }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType operatorType, params CriteriaOperator[] operands)
        {
            OperatorType = operatorType;
            Operands.AddRange(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }
        public CriteriaOperatorCollection Operands { get; } = new CriteriaOperatorCollection();
    }

    /// <summary>
    /// An aggregate over the objects of a collection member ("[Coll][cond]"), or, without one,
    /// over the group of objects an XPView row is made from ("Sum([Value])").
    /// </summary>
    public class AggregateOperand : CriteriaOperator
    {
        public AggregateOperand(OperandProperty collectionProperty, CriteriaOperator aggregatedExpression, Aggregate type, CriteriaOperator condition)
        {
            CollectionProperty = collectionProperty;
            AggregatedExpression = aggregatedExpression;
            AggregateType = type;
            Condition = condition;
        }

        public OperandProperty CollectionProperty { get; set; }
        public CriteriaOperator AggregatedExpression { get; set; }
        public Aggregate AggregateType { get; set; }
        public CriteriaOperator Condition { get; set; }
    }

    /// <summary>True when an object of the collection member fits the condition (any object, without one).</summary>
    public class ContainsOperator : AggregateOperand
    {
        public ContainsOperator(OperandProperty collectionProperty, CriteriaOperator condition)
            : base(collectionProperty, null, Aggregate.Exists, condition)
        {
        }

        public ContainsOperator(string collectionProperty, CriteriaOperator condition)
            : this(new OperandProperty(collectionProperty), condition)
        {
        }
    }
}

namespace DevExpress.Data.Filtering.Exceptions
{
    public class CriteriaParserException : Exception
    {
        public CriteriaParserException(string explanation)
            : base(explanation)
        {
        }
    }

    /// <summary>A criteria names a member its object does not have.</summary>
    public class InvalidPropertyPathException : Exception
    {
        public InvalidPropertyPathException(string message)
            : base(message)
        {
        }
    }
}
