using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.CSharp;

namespace TalviRen.Scripting
{
    /// <summary>
    /// Compiles C# text into functions with CodeDom (csc on Windows, mcs under Mono). Compile
    /// errors are thrown as an exception whose message lists them.
    /// </summary>
    public static class ExpressionCompiler
    {
        /// <summary>
        /// Class members that let expressions use the usual math functions without the Math
        /// prefix, e.g. "sqrt(x*x+y*y)".
        /// </summary>
        public static string MathEnvironment()
        {
            var sb = new StringBuilder();
            foreach (string f in new[] { "Sin", "Cos", "Tan", "Asin", "Acos", "Atan", "Sqrt", "Abs", "Exp", "Log", "Log10", "Floor", "Ceiling", "Round" })
            {
                sb.AppendLine($"static double {f.ToLowerInvariant()}(double x) {{ return Math.{f}(x); }}");
            }
            sb.AppendLine("static double atan2(double y, double x) { return Math.Atan2(y, x); }");
            sb.AppendLine("static double pow(double x, double y) { return Math.Pow(x, y); }");
            sb.AppendLine("static double min(double x, double y) { return Math.Min(x, y); }");
            sb.AppendLine("static double max(double x, double y) { return Math.Max(x, y); }");
            sb.AppendLine("const double pi = Math.PI;");
            return sb.ToString();
        }

        /// <summary>
        /// Compiles the expression as "return expression;" of a function of one argument.
        /// </summary>
        public static Func<TIn, TOut> CompileExpression<TIn, TOut>(string expression, string argName, string extraMembers, string usings, Type[] references)
        {
            return CompileFunction<TIn, TOut>("return " + expression + ";", argName, extraMembers, usings, references);
        }

        /// <summary>
        /// Compiles body as the body of a method taking one argument named argName. extraMembers
        /// are placed in the same class, usings above it, and references name types whose
        /// assemblies the code needs besides System and System.Core.
        /// </summary>
        public static Func<TIn, TOut> CompileFunction<TIn, TOut>(string body, string argName, string extraMembers, string usings, Type[] references)
        {
            string source =
                "using System;\n" +
                "using System.Linq;\n" +
                usings + "\n" +
                "public class CompiledFunction\n{\n" +
                extraMembers + "\n" +
                $"public {TypeName(typeof(TOut))} Run({TypeName(typeof(TIn))} {argName})\n{{\n" +
                body + "\n" +
                "}\n}\n";
            var allReferences = new List<Type>(references ?? new Type[0]) { typeof(TIn), typeof(TOut) };
            Assembly assembly = CompileCSharpSource(source, allReferences.ToArray());
            object instance = Activator.CreateInstance(assembly.GetType("CompiledFunction"));
            return (Func<TIn, TOut>)Delegate.CreateDelegate(typeof(Func<TIn, TOut>), instance, "Run");
        }

        /// <summary>
        /// Compiles a whole source text in memory. references name types whose assemblies the
        /// code needs besides System and System.Core.
        /// </summary>
        public static Assembly CompileCSharpSource(string source, Type[] references)
        {
            var parameters = new CompilerParameters { GenerateInMemory = true, GenerateExecutable = false };
            parameters.ReferencedAssemblies.Add("System.dll");
            parameters.ReferencedAssemblies.Add("System.Core.dll");
            foreach (string location in (references ?? new Type[0]).Select(t => t.Assembly.Location).Distinct())
            {
                if (location != typeof(object).Assembly.Location && !parameters.ReferencedAssemblies.Contains(location))
                {
                    parameters.ReferencedAssemblies.Add(location);
                }
            }

            CompilerResults results;
            using (var provider = new CSharpCodeProvider())
            {
                results = provider.CompileAssemblyFromSource(parameters, source);
            }
            var errors = results.Errors.Cast<CompilerError>().Where(e => !e.IsWarning).ToList();
            if (errors.Count > 0)
            {
                throw new Exception("Compile error: " + string.Join(Environment.NewLine, errors.Select(e => $"line {e.Line}: {e.ErrorText}")));
            }
            return results.CompiledAssembly;
        }

        static string TypeName(Type type)
        {
            return type.FullName.Replace('+', '.');
        }
    }
}
