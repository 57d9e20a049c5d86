// Stand-in for the MTParser COM math parser (MTParserCOM.dll, type library MTPARSERCOMLib): COM is not
// available under Mono and the library is not served by any package registry. This is a small managed
// parser and evaluator of double expressions with only the members WelleNor calls. FormCrearCanal lists
// its operators, functions and constants; FormGrafico compiles a math-channel equation, binds each used
// variable (a channel name) to an MTDouble and evaluates the equation sample by sample.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace MTPARSERCOMLib
{
    public struct sMTOperator
    {
        public string symbol;
        public string helpString;
        public string ID;
    }

    public struct sMTFunction
    {
        public string symbol;
        public string helpString;
        public string ID;
    }

    public struct sMTConstant
    {
        public string name;
        public double value;
    }

    /// <summary>
    /// The syntax is fixed: ',' separates the arguments of a function and '.' is the decimal point.
    /// </summary>
    public struct sMTSyntax
    {
    }

    /// <summary>A named value that a compiled expression reads each time it is evaluated.</summary>
    public interface IMTVariable
    {
        string name { get; }
        double evaluate();
    }

    public interface MTDouble : IMTVariable
    {
        void create(string name, double init);
        void setValue(double value);
    }

    public class MTDoubleClass : MTDouble
    {
        string varName;
        double val;

        public void create(string name, double init)
        {
            varName = name;
            val = init;
        }

        public void setValue(double value)
        {
            val = value;
        }

        public string name
        {
            get { return varName; }
        }

        public double evaluate()
        {
            return val;
        }
    }

    public interface MTParser
    {
        /// <summary>When not 0, compile defines every unknown identifier as a variable.</summary>
        int autoVarDefinitionEnabled { get; set; }
        void defineConst(string name, double value);
        int getNbDefinedOps();
        sMTOperator getOp(int index);
        int getNbDefinedFuncs();
        sMTFunction getFunc(int index);
        int getNbDefinedConsts();
        sMTConstant getConst(int index);
        sMTSyntax getSyntax();
        void compile(string expr);
        int getNbUsedVars();
        string getUsedVar(int index);
        void redefineVar(IMTVariable var);
        double evaluateCompiled();
    }

    /// <summary>The operators and functions every parser knows, in the order getOp and getFunc give them.</summary>
    static class Catalog
    {
        internal class Function
        {
            internal sMTFunction info;
            internal int minArgs, maxArgs;
            internal Func<double[], double> body;
        }

        internal static readonly sMTOperator[] Operators =
        {
            Op("add", "+", "x + y, or +x"), Op("minus", "-", "x - y, or -x"), Op("mult", "*", "x * y"),
            Op("div", "/", "x / y"), Op("mod", "%", "remainder of x divided by y"), Op("pow", "^", "x raised to y"),
            Op("equal", "==", "1 if x equals y, else 0"), Op("notEqual", "!=", "1 if x differs from y, else 0"),
            Op("lessThan", "<", "1 if x < y, else 0"), Op("greaterThan", ">", "1 if x > y, else 0"),
            Op("lessEqual", "<=", "1 if x <= y, else 0"), Op("greaterEqual", ">=", "1 if x >= y, else 0"),
            Op("and", "&", "1 if x and y are not 0, else 0"), Op("or", "|", "1 if x or y is not 0, else 0"),
            Op("not", "!", "1 if x is 0, else 0"),
        };

        static readonly Random random = new Random();

        internal static readonly Function[] Functions =
        {
            Fn("abs", "abs(x)", 1, 1, a => Math.Abs(a[0])),
            Fn("acos", "acos(x)", 1, 1, a => Math.Acos(a[0])),
            Fn("asin", "asin(x)", 1, 1, a => Math.Asin(a[0])),
            Fn("atan", "atan(x)", 1, 1, a => Math.Atan(a[0])),
            Fn("avg", "avg(x1,x2,...)", 1, int.MaxValue, a => a.Average()),
            Fn("bin", "bin(binary digits)", 1, 1, null),
            Fn("ceil", "ceil(x)", 1, 1, a => Math.Ceiling(a[0])),
            Fn("cos", "cos(x)", 1, 1, a => Math.Cos(a[0])),
            Fn("cosh", "cosh(x)", 1, 1, a => Math.Cosh(a[0])),
            Fn("fact", "fact(x)", 1, 1, a => { double f = 1; for (double i = Math.Floor(a[0]); i > 1; i--) f *= i; return f; }),
            Fn("floor", "floor(x)", 1, 1, a => Math.Floor(a[0])),
            Fn("hex", "hex(hexadecimal digits)", 1, 1, null),
            Fn("if", "if(condition,val1,val2)", 3, 3, a => a[0] != 0 ? a[1] : a[2]),
            Fn("isFinite", "isFinite(x)", 1, 1, a => double.IsNaN(a[0]) || double.IsInfinity(a[0]) ? 0 : 1),
            Fn("isNaN", "isNaN(x)", 1, 1, a => double.IsNaN(a[0]) ? 1 : 0),
            Fn("log", "log(x)", 1, 1, a => Math.Log(a[0])),
            Fn("log10", "log10(x)", 1, 1, a => Math.Log10(a[0])),
            Fn("max", "max(x1,x2,...)", 1, int.MaxValue, a => a.Max()),
            Fn("min", "min(x1,x2,...)", 1, int.MaxValue, a => a.Min()),
            Fn("rand", "rand()", 0, 0, a => random.NextDouble()),
            Fn("round", "round(x)", 1, 1, a => Math.Round(a[0], MidpointRounding.AwayFromZero)),
            Fn("sin", "sin(x)", 1, 1, a => Math.Sin(a[0])),
            Fn("sinh", "sinh(x)", 1, 1, a => Math.Sinh(a[0])),
            Fn("sqrt", "sqrt(x)", 1, 1, a => Math.Sqrt(a[0])),
            Fn("sum", "sum(x1,x2,...)", 1, int.MaxValue, a => a.Sum()),
            Fn("tan", "tan(x)", 1, 1, a => Math.Tan(a[0])),
            Fn("tanh", "tanh(x)", 1, 1, a => Math.Tanh(a[0])),
        };

        static sMTOperator Op(string id, string symbol, string help)
        {
            return new sMTOperator { ID = id, symbol = symbol, helpString = help };
        }

        static Function Fn(string symbol, string help, int minArgs, int maxArgs, Func<double[], double> body)
        {
            return new Function { info = new sMTFunction { ID = symbol, symbol = symbol, helpString = help }, minArgs = minArgs, maxArgs = maxArgs, body = body };
        }
    }

    /// <summary>Gives the help of an operator or function by its ID; an unknown ID throws.</summary>
    public class MTParserLocalizerClass
    {
        public sMTOperator getOpInfo(string ID)
        {
            return Catalog.Operators.First(o => o.ID == ID);
        }

        public sMTFunction getFuncInfo(string ID, ref sMTSyntax syntax)
        {
            return Catalog.Functions.First(f => f.info.ID == ID).info;
        }
    }

    public class MTParserClass : MTParser
    {
        /// <summary>Where a compiled expression reads a variable; redefineVar binds it by name.</summary>
        class Slot
        {
            internal IMTVariable var;
        }

        readonly List<sMTConstant> constants = new List<sMTConstant>();
        readonly Dictionary<string, Slot> variables = new Dictionary<string, Slot>();
        readonly List<string> usedVars = new List<string>();
        Func<double> compiled;
        string text;
        int pos;

        public int autoVarDefinitionEnabled { get; set; }

        public void defineConst(string name, double value)
        {
            constants.Add(new sMTConstant { name = name, value = value });
        }

        public int getNbDefinedOps()
        {
            return Catalog.Operators.Length;
        }

        public sMTOperator getOp(int index)
        {
            return Catalog.Operators[index];
        }

        public int getNbDefinedFuncs()
        {
            return Catalog.Functions.Length;
        }

        public sMTFunction getFunc(int index)
        {
            return Catalog.Functions[index].info;
        }

        public int getNbDefinedConsts()
        {
            return constants.Count;
        }

        public sMTConstant getConst(int index)
        {
            return constants[index];
        }

        public sMTSyntax getSyntax()
        {
            return new sMTSyntax();
        }

        /// <summary>Parses expr; a syntax error or an unknown name (without auto definition) throws.</summary>
        public void compile(string expr)
        {
            compiled = null;
            usedVars.Clear();
            text = expr ?? "";
            pos = 0;
            Func<double> f = Or();
            if (Peek() != '\0')
                throw Error("unexpected '" + text[pos] + "'");
            compiled = f;
        }

        public int getNbUsedVars()
        {
            return usedVars.Count;
        }

        public string getUsedVar(int index)
        {
            return usedVars[index];
        }

        public void redefineVar(IMTVariable var)
        {
            SlotOf(var.name).var = var;
        }

        public double evaluateCompiled()
        {
            if (compiled == null)
                throw new InvalidOperationException("No expression compiled");
            return compiled();
        }

        Slot SlotOf(string name)
        {
            Slot s;
            if (!variables.TryGetValue(name, out s))
                variables[name] = s = new Slot();
            return s;
        }

        ArgumentException Error(string what)
        {
            return new ArgumentException("Syntax error in \"" + text + "\" at " + pos + ": " + what);
        }

        char Peek()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
            return pos < text.Length ? text[pos] : '\0';
        }

        /// <summary>Consumes the operator op when it comes next (and is not the start of a longer one).</summary>
        bool Accept(string op)
        {
            Peek();
            if (string.CompareOrdinal(text, pos, op, 0, op.Length) != 0)
                return false;
            if (op.Length == 1 && "<>=!".IndexOf(op[0]) >= 0 && pos + 1 < text.Length && text[pos + 1] == '=')
                return false;
            pos += op.Length;
            return true;
        }

        static Func<double> Bool(Func<bool> f)
        {
            return () => f() ? 1 : 0;
        }

        Func<double> Or()
        {
            Func<double> l = And();
            while (Accept("|"))
            {
                Func<double> a = l, b = And();
                l = Bool(() => a() != 0 | b() != 0);
            }
            return l;
        }

        Func<double> And()
        {
            Func<double> l = Comparison();
            while (Accept("&"))
            {
                Func<double> a = l, b = Comparison();
                l = Bool(() => a() != 0 & b() != 0);
            }
            return l;
        }

        Func<double> Comparison()
        {
            Func<double> l = Additive();
            while (true)
            {
                Func<double> a = l;
                if (Accept("==")) { Func<double> b = Additive(); l = Bool(() => a() == b()); }
                else if (Accept("!=")) { Func<double> b = Additive(); l = Bool(() => a() != b()); }
                else if (Accept("<=")) { Func<double> b = Additive(); l = Bool(() => a() <= b()); }
                else if (Accept(">=")) { Func<double> b = Additive(); l = Bool(() => a() >= b()); }
                else if (Accept("<")) { Func<double> b = Additive(); l = Bool(() => a() < b()); }
                else if (Accept(">")) { Func<double> b = Additive(); l = Bool(() => a() > b()); }
                else return l;
            }
        }

        Func<double> Additive()
        {
            Func<double> l = Multiplicative();
            while (true)
            {
                Func<double> a = l;
                if (Accept("+")) { Func<double> b = Multiplicative(); l = () => a() + b(); }
                else if (Accept("-")) { Func<double> b = Multiplicative(); l = () => a() - b(); }
                else return l;
            }
        }

        Func<double> Multiplicative()
        {
            Func<double> l = Unary();
            while (true)
            {
                Func<double> a = l;
                if (Accept("*")) { Func<double> b = Unary(); l = () => a() * b(); }
                else if (Accept("/")) { Func<double> b = Unary(); l = () => a() / b(); }
                else if (Accept("%")) { Func<double> b = Unary(); l = () => a() % b(); }
                else return l;
            }
        }

        /// <summary>Signs and '!' bind looser than '^', so -2^2 is -4; '^' is right-associative.</summary>
        Func<double> Unary()
        {
            if (Accept("-")) { Func<double> a = Unary(); return () => -a(); }
            if (Accept("+")) return Unary();
            if (Accept("!")) { Func<double> a = Unary(); return Bool(() => a() == 0); }
            Func<double> l = Primary();
            if (Accept("^")) { Func<double> b = Unary(); return () => Math.Pow(l(), b()); }
            return l;
        }

        Func<double> Primary()
        {
            char c = Peek();
            if (c == '(')
            {
                pos++;
                Func<double> inner = Or();
                if (!Accept(")"))
                    throw Error("')' expected");
                return inner;
            }
            if (char.IsDigit(c) || c == '.')
                return Number();
            if (char.IsLetter(c) || c == '_')
                return Name();
            throw Error(c == '\0' ? "unexpected end" : "unexpected '" + c + "'");
        }

        Func<double> Number()
        {
            int start = pos;
            while (pos < text.Length && char.IsDigit(text[pos])) pos++;
            if (pos < text.Length && text[pos] == '.') pos++;
            while (pos < text.Length && char.IsDigit(text[pos])) pos++;
            if (pos < text.Length && (text[pos] == 'e' || text[pos] == 'E'))
            {
                int mark = pos++;
                if (pos < text.Length && (text[pos] == '+' || text[pos] == '-')) pos++;
                if (pos < text.Length && char.IsDigit(text[pos]))
                    while (pos < text.Length && char.IsDigit(text[pos])) pos++;
                else
                    pos = mark;
            }
            double value;
            if (!double.TryParse(text.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                throw Error("bad number");
            return () => value;
        }

        Func<double> Name()
        {
            int start = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_')) pos++;
            string name = text.Substring(start, pos - start);

            Catalog.Function fn = Catalog.Functions.FirstOrDefault(f => f.info.symbol == name);
            if (fn != null)
            {
                if (!Accept("("))
                    throw Error("'(' expected after " + name);
                if (fn.body == null)
                    return Digits(name == "hex" ? 16 : 2);
                var args = new List<Func<double>>();
                if (!Accept(")"))
                {
                    do args.Add(Or()); while (Accept(","));
                    if (!Accept(")"))
                        throw Error("')' expected");
                }
                if (args.Count < fn.minArgs || args.Count > fn.maxArgs)
                    throw Error("wrong number of arguments for " + name);
                Func<double>[] argv = args.ToArray();
                return () => fn.body(Array.ConvertAll(argv, a => a()));
            }

            int ci = constants.FindLastIndex(k => k.name == name);
            if (ci >= 0)
            {
                double value = constants[ci].value;
                return () => value;
            }

            if (!variables.ContainsKey(name) && autoVarDefinitionEnabled == 0)
                throw Error("undefined name " + name);
            if (!usedVars.Contains(name))
                usedVars.Add(name);
            Slot slot = SlotOf(name);
            return () => slot.var == null ? 0 : slot.var.evaluate();
        }

        /// <summary>The argument of hex() and bin(): digits in that base, read up to ')'.</summary>
        Func<double> Digits(int radix)
        {
            int close = text.IndexOf(')', pos);
            if (close < 0)
                throw Error("')' expected");
            string digits = text.Substring(pos, close - pos).Trim();
            long value;
            try { value = Convert.ToInt64(digits, radix); }
            catch (Exception) { throw Error("bad digits for base " + radix); }
            pos = close + 1;
            return () => value;
        }
    }
}
