// Stand-in for the DevExpress criteria language parser (DevExpress.Data.Filtering,
// CriteriaOperator.Parse): [Prop] and dotted paths, ? parameters, 'text', numbers, #dates#,
// true/false/null, == = != <> < <= > >= Like, In (...), Between(a, b), Is [Not] Null,
// && and || or ! not, + - * / %, the functions iif, IsNull, IsNullOrEmpty, GetDate, GetMonth,
// GetYear, ToInt, the aggregates Sum, Count, Max, Min, Avg, Exists, and [Coll][cond].
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering.Exceptions;

namespace DevExpress.Data.Filtering
{
    internal sealed class CriteriaParser
    {
        enum Kind { Name, Value, Parameter, Symbol, Word, End }

        sealed class Token
        {
            internal Kind Kind;
            internal string Text;
            internal object Value;
        }

        static readonly string[] words = { "and", "or", "not", "like", "in", "between", "is", "null", "true", "false" };
        static readonly string[] symbols = { "==", "!=", "<>", "<=", ">=", "&&", "||", "=", "<", ">", "!", "+", "-", "*", "/", "%", "(", ")", ",", "[", "]", "." };

        readonly string text;
        readonly object[] parameters;
        readonly List<Token> tokens = new List<Token>();
        int position, parameterIndex;

        internal CriteriaParser(string text, object[] parameters)
        {
            this.text = text ?? "";
            this.parameters = parameters ?? new object[0];
        }

        internal CriteriaOperator Parse()
        {
            Tokenize();
            if (Peek.Kind == Kind.End)
                return null;
            var result = Or();
            if (Peek.Kind != Kind.End)
                throw Error("unexpected '" + Peek.Text + "'");
            return result;
        }

        CriteriaParserException Error(string message)
        {
            return new CriteriaParserException("Cannot parse criteria \"" + text + "\": " + message);
        }

        void Tokenize()
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    i++;
                    continue;
                }
                int start = i;
                var previous = tokens.LastOrDefault();
                if (c == '[' && (previous == null || previous.Kind != Kind.Name && !(previous.Kind == Kind.Symbol && previous.Text == "]")))
                {
                    int end = text.IndexOf(']', i);
                    if (end < 0)
                        throw Error("missing ]");
                    string name = text.Substring(i + 1, end - i - 1);
                    i = end + 1;
                    while (i + 1 < text.Length && text[i] == '.' && char.IsLetter(text[i + 1]))
                    {
                        int from = i++;
                        while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'))
                            i++;
                        name += text.Substring(from, i - from);
                    }
                    Add(Kind.Name, name, null);
                }
                else if (c == '\'')
                {
                    var value = new StringBuilder();
                    for (i++; ; i++)
                    {
                        if (i >= text.Length)
                            throw Error("missing '");
                        if (text[i] == '\'' && (i + 1 >= text.Length || text[i + 1] != '\''))
                            break;
                        if (text[i] == '\'')
                            i++;
                        value.Append(text[i]);
                    }
                    i++;
                    Add(Kind.Value, value.ToString(), value.ToString());
                }
                else if (c == '#')
                {
                    int end = text.IndexOf('#', i + 1);
                    if (end < 0)
                        throw Error("missing #");
                    Add(Kind.Value, text.Substring(i, end - i + 1), DateTime.Parse(text.Substring(i + 1, end - i - 1), CultureInfo.InvariantCulture));
                    i = end + 1;
                }
                else if (char.IsDigit(c) || c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1]))
                {
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.'))
                        i++;
                    string number = text.Substring(start, i - start);
                    char suffix = i < text.Length ? char.ToLowerInvariant(text[i]) : ' ';
                    object value;
                    if (suffix == 'm')
                        value = decimal.Parse(number, CultureInfo.InvariantCulture);
                    else if (suffix == 'f')
                        value = float.Parse(number, CultureInfo.InvariantCulture);
                    else if (suffix == 'l')
                        value = long.Parse(number, CultureInfo.InvariantCulture);
                    else if (number.Contains('.') || suffix == 'd')
                        value = double.Parse(number, CultureInfo.InvariantCulture);
                    else
                    {
                        long l = long.Parse(number, CultureInfo.InvariantCulture);
                        value = l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l;
                    }
                    if ("mfld".IndexOf(suffix) >= 0)
                        i++;
                    Add(Kind.Value, number, value);
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_'
                        || text[i] == '.' && i + 1 < text.Length && (char.IsLetter(text[i + 1]) || text[i + 1] == '_')))
                        i++;
                    string word = text.Substring(start, i - start);
                    if (words.Contains(word.ToLowerInvariant()))
                        Add(Kind.Word, word.ToLowerInvariant(), null);
                    else
                        Add(Kind.Name, word, null);
                }
                else if (c == '?')
                {
                    i++;
                    Add(Kind.Parameter, "?", null);
                }
                else
                {
                    var symbol = symbols.FirstOrDefault(s => string.CompareOrdinal(text, i, s, 0, s.Length) == 0);
                    if (symbol == null)
                        throw Error("unexpected '" + c + "'");
                    i += symbol.Length;
                    Add(Kind.Symbol, symbol, null);
                }
            }
            Add(Kind.End, "end", null);
        }

        void Add(Kind kind, string tokenText, object value)
        {
            tokens.Add(new Token { Kind = kind, Text = tokenText, Value = value });
        }

        Token Peek { get { return tokens[position]; } }

        Token Next()
        {
            return tokens[position++];
        }

        bool Accept(params string[] texts)
        {
            if ((Peek.Kind == Kind.Symbol || Peek.Kind == Kind.Word) && texts.Contains(Peek.Text))
            {
                position++;
                return true;
            }
            return false;
        }

        void Expect(string symbol)
        {
            if (!Accept(symbol))
                throw Error("'" + symbol + "' expected instead of '" + Peek.Text + "'");
        }

        CriteriaOperator Or()
        {
            var left = And();
            while (Accept("||", "or"))
                left = Join(GroupOperatorType.Or, left, And());
            return left;
        }

        CriteriaOperator And()
        {
            var left = Not();
            while (Accept("&&", "and"))
                left = Join(GroupOperatorType.And, left, Not());
            return left;
        }

        static CriteriaOperator Join(GroupOperatorType type, CriteriaOperator left, CriteriaOperator right)
        {
            var group = left as GroupOperator;
            if (group != null && group.OperatorType == type)
            {
                group.Operands.Add(right);
                return group;
            }
            return new GroupOperator(type, left, right);
        }

        CriteriaOperator Not()
        {
            if (Accept("!", "not"))
                return new NotOperator(Not());
            return Comparison();
        }

        CriteriaOperator Comparison()
        {
            var left = Additive();
            if (Accept("==", "="))
                return new BinaryOperator(left, Additive(), BinaryOperatorType.Equal);
            if (Accept("!=", "<>"))
                return new BinaryOperator(left, Additive(), BinaryOperatorType.NotEqual);
            if (Accept("<"))
                return new BinaryOperator(left, Additive(), BinaryOperatorType.Less);
            if (Accept("<="))
                return new BinaryOperator(left, Additive(), BinaryOperatorType.LessOrEqual);
            if (Accept(">"))
                return new BinaryOperator(left, Additive(), BinaryOperatorType.Greater);
            if (Accept(">="))
                return new BinaryOperator(left, Additive(), BinaryOperatorType.GreaterOrEqual);
            if (Accept("like"))
                return new BinaryOperator(left, Additive(), BinaryOperatorType.Like);
            if (Accept("between"))
            {
                Expect("(");
                var begin = Additive();
                Expect(",");
                var end = Additive();
                Expect(")");
                return new BetweenOperator(left, begin, end);
            }
            bool negate = Accept("not");
            if (Accept("in"))
            {
                Expect("(");
                var list = new List<CriteriaOperator> { Additive() };
                while (Accept(","))
                    list.Add(Additive());
                Expect(")");
                var result = new InOperator(left, list.ToArray());
                return negate ? (CriteriaOperator)new NotOperator(result) : result;
            }
            if (negate)
                throw Error("'in' expected after 'not'");
            if (Accept("is"))
            {
                negate = Accept("not");
                Expect("null");
                var result = new NullOperator(left);
                return negate ? (CriteriaOperator)new NotOperator(result) : result;
            }
            return left;
        }

        CriteriaOperator Additive()
        {
            var left = Multiplicative();
            while (true)
            {
                if (Accept("+"))
                    left = new BinaryOperator(left, Multiplicative(), BinaryOperatorType.Plus);
                else if (Accept("-"))
                    left = new BinaryOperator(left, Multiplicative(), BinaryOperatorType.Minus);
                else
                    return left;
            }
        }

        CriteriaOperator Multiplicative()
        {
            var left = Unary();
            while (true)
            {
                if (Accept("*"))
                    left = new BinaryOperator(left, Unary(), BinaryOperatorType.Multiply);
                else if (Accept("/"))
                    left = new BinaryOperator(left, Unary(), BinaryOperatorType.Divide);
                else if (Accept("%"))
                    left = new BinaryOperator(left, Unary(), BinaryOperatorType.Modulo);
                else
                    return left;
            }
        }

        CriteriaOperator Unary()
        {
            if (Accept("-"))
                return new UnaryOperator(UnaryOperatorType.Minus, Unary());
            if (Accept("+"))
                return new UnaryOperator(UnaryOperatorType.Plus, Unary());
            if (Accept("!"))
                return new NotOperator(Unary());
            return Primary();
        }

        CriteriaOperator Primary()
        {
            var token = Next();
            switch (token.Kind)
            {
                case Kind.Value:
                    return new OperandValue(token.Value);
                case Kind.Parameter:
                    return CriteriaOperator.Wrap(parameterIndex < parameters.Length ? parameters[parameterIndex++] : null);
                case Kind.Word:
                    if (token.Text == "null")
                        return new OperandValue(null);
                    if (token.Text == "true" || token.Text == "false")
                        return new OperandValue(token.Text == "true");
                    break;
                case Kind.Symbol:
                    if (token.Text == "(")
                    {
                        var inner = Or();
                        Expect(")");
                        return inner;
                    }
                    break;
                case Kind.Name:
                    if (Accept("("))
                        return Function(token.Text);
                    var property = new OperandProperty(token.Text);
                    if (!Accept("["))
                        return property;
                    CriteriaOperator condition = null;
                    if (!Accept("]"))
                    {
                        condition = Or();
                        Expect("]");
                    }
                    return new ContainsOperator(property, condition);
            }
            throw Error("unexpected '" + token.Text + "'");
        }

        CriteriaOperator Function(string name)
        {
            var args = new List<CriteriaOperator>();
            if (!Accept(")"))
            {
                args.Add(Or());
                while (Accept(","))
                    args.Add(Or());
                Expect(")");
            }
            Aggregate aggregate;
            if (Enum.TryParse(name, true, out aggregate))
            {
                if (args.Count > 1 || args.Count == 0 && aggregate != Aggregate.Count && aggregate != Aggregate.Exists)
                    throw Error(name + " takes one argument");
                return new AggregateOperand(null, args.FirstOrDefault(), aggregate, null);
            }
            FunctionOperatorType function;
            // Any function name outside the seven above throws here, while DevExpress Parse also
            // reads its wider set of functions, such as Upper or StartsWith.
            if (!Enum.TryParse(name, true, out function))
                throw Error("unknown function " + name);
            bool fits = function == FunctionOperatorType.Iif ? args.Count >= 3 && args.Count % 2 == 1
                : function == FunctionOperatorType.IsNull ? args.Count == 1 || args.Count == 2 : args.Count == 1;
            if (!fits)
                throw Error("wrong number of arguments of " + name);
            return new FunctionOperator(function, args.ToArray());
        }
    }
}
