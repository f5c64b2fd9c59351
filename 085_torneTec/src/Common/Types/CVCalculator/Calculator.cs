using System;
using System.Reflection;
using Microsoft.CSharp;
using System.CodeDom.Compiler;
using System.IO;
using System.Text;
using System.Linq;

namespace torneTec.Common.Types.CVCalculator
{
    /// <summary>
    /// Class Calculator evaluates the given formula.
    /// </summary>
    [Serializable]
    public class Calculator : IDisposable
    {
        private object calculator;

        private MethodInfo methodEval;

        private EvalDelegate delegateEval;

        private int parameterCount;

        private CompilerParameters compilerParameters = new CompilerParameters();

        private CodeDomProvider codeProvider = CodeDomProvider.CreateProvider("CSharp");

        private string lambdaExpression = string.Empty;

        private string funcExpression = string.Empty;

        private string dynamicCalculatorString = string.Empty;

        private string className = string.Empty;

        /// <summary>
        /// Shared by all instances and changed only under staticMemberLock.
        /// </summary>
        private static ulong classIdentifier = 0;

        private static object staticMemberLock = new object();

        private static AppDomain appdomain = null;

        /// <summary>
        /// Full type name, written into generated casts and delegate type arguments.
        /// </summary>
        private static string historyObjectClassName = typeof(HistoryObjectBase).ToString();


        /// <summary>
        /// Initializes a new instance of the Calculator class with the given
        /// formula and its parameters.
        /// </summary>
        /// <param name="formula">formula to evaluate</param>
        /// <param name="typedParameters">the parameters of the formula</param>
        public Calculator(string formula, object[] typedParameters)
        {
            // Initialize must run first because it assigns the className that
            // CreateAndCompileClass writes into the generated source.
            Initialize();
            // typedParameters and each of its elements must be non-null, because both are
            // dereferenced here and in the loop below.
            parameterCount = typedParameters.GetLength(0);
            lambdaExpression = CreateLambdaExpressionTemplateDynamic(formula, typedParameters);
            this.funcExpression = CreateFuncExpressionTemplate(this.parameterCount);

            StringBuilder sb = new StringBuilder();
            int i = 0;
            foreach (object parameter in typedParameters)
            {
                // Only types whose direct base is HistoryObjectBase get a typed cast; deeper
                // subclasses and all other values pass as dynamic. This test must match the one in
                // CreateLambdaExpressionTemplateDynamic so that each cast agrees with the
                // delegate's type argument at the same position.
                if (parameter.GetType().BaseType != typeof(HistoryObjectBase))
                {
                    sb.Append(string.Format("parameters[{0}]", i));
                }
                else
                {
                    sb.Append(String.Format("({0}) parameters[{1}]", historyObjectClassName, i));
                }
                // Two parameters, the first a direct HistoryObjectBase subclass, give "(<history
                // type name>) parameters[0], parameters[1]".
                if (i < typedParameters.GetLength(0) - 1)
                {
                    sb.Append(", ");
                }

                i++;
            }

            // After the loop, i equals the number of parameters.
            CreateAndCompileClass(formula, i, sb.ToString());
        }

        /// <summary>
        /// Initializes the new instance of the Calculator class with the
        /// given formula
        /// </summary>
        /// <param name="formula">formula to evaluate</param>
        public Calculator(string formula)
        {
            PrepareCalculator(formula);
        }

        /// <summary>
        /// Initializes a new instance of the Calculator class with an 
        /// empty formula.
        /// </summary>
        public Calculator()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Calculator class with the 
        /// given formula and a given number of formula parameters.
        /// </summary>
        /// <param name="formula">formula to evaluate</param>
        /// <param name="parameterCount">number of formula parameters</param>
        public Calculator(string formula, int parameterCount)
        {
            PrepareCalculator(formula, parameterCount);
        }
        ~Calculator()
        {
            Dispose(false);
        }

        /// <summary>
        /// Gets the AppDomain used by the calculator.
        /// </summary>
        public static AppDomain CalculatorAppDomain
        {
            get { return appdomain; }
        }
      
        /// <summary>
        /// Gets the number of expected formula parameters.
        /// </summary>
        public long ParameterCount
        {
            get { return parameterCount; }
        }

        /// <summary>
        /// Gets the instance of the dynamically created calculator class.
        /// </summary>
        protected object DynamicCalculator
        {
            get { return calculator; }
            private set { calculator = value; }
        }

        /// <summary>
        /// Calculates the formula with the given formula parameters.
        /// </summary>
        /// <param name="formulaParameters">the parameters of the formula</param>
        /// <returns>return value of the formula calculation.</returns>
        public object Calculate(object[] formulaParameters)
        {
            (DynamicCalculator as DynamicCalculatorEvalBase)?.Activate();
            // Eval indexes parameters[0] to parameters[ParameterCount - 1], so the array needs at
            // least that many elements, in the order the formula declares them. delegateEval is
            // assigned only when compilation produced an instance.
            return delegateEval(formulaParameters);
        }

        /// <summary>
        /// Deallocates all unmanaged and managed resources.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
        }

        /// <summary>
        /// Deallocates all unmanaged and managed resources.
        /// </summary>
        /// <param name="disposing">True deallocates managed resources also.</param>      
        protected virtual void Dispose(bool disposing)
        {
            // Runs from both Dispose and the finalizer and removes the compiled temp files.
            this.compilerParameters.TempFiles.Delete();

            if (disposing)
            {
                GC.SuppressFinalize(true);
            }
        }

        /// <summary>
        /// A derived class can overload this method to provide a customized basis
        /// class for the dynamically created class that evaluates the formula.
        /// </summary>
        /// <remarks>
        /// Since the methods that evaluates the formula must be static this
        /// basis class should follow to this behaviour.
        /// The dynamically created class that will contain the evaluation method
        /// will be derived from this basis class.
        /// </remarks>
        /// <returns>the basis class name</returns>
        protected virtual string GetBaseClassName()
        {
            // The name is emitted verbatim into the generated source, so it must resolve through
            // the generated usings and the referenced assemblies.
            return "DynamicCalculatorBase";
        }

        /// <summary>
        /// Increments the class identifier.
        /// </summary>
        /// <remarks>
        /// A class identifier is needed to prevent two dynamic classes with the 
        /// same class name. 
        /// </remarks>
        /// <returns>new class identifier</returns>
        private static ulong IncrementClassIdentifier()
        {
            lock (staticMemberLock)
            {
                // Wraps to 1 instead of 0, so identifiers handed out are never 0.
                if (classIdentifier == UInt64.MaxValue)
                {
                    classIdentifier = 1;
                }
                else
                {
                    classIdentifier++;
                }

                return classIdentifier;
            }
        }

        /// <summary>
        /// Creates the func expression template.
        /// </summary>
        /// <param name="parameterCount">number of formula parameters</param>
        /// <returns>generic func expression<T1, .. TN, TResult></returns>
        private static string CreateFuncExpressionTemplate(long parameterCount)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("public delegate TResult FuncEx<");
            // Declaring the delegate in the generated source allows any arity, unlike the
            // predefined Func types, which stop at 16 inputs. With parameterCount 2 the result is
            // "public delegate TResult FuncEx<in T1, in T2,  out TResult>(T1 arg1,T2 arg2);".
            for (long i = 1; i <= parameterCount; i++)
            {
                sb.AppendFormat("in T{0}, ", i);
            }

            sb.Append(" out TResult>(");

            for (long i = 1; i <= parameterCount; i++)
            {
                sb.AppendFormat("T{0} arg{0}", i);

                if (i < parameterCount)
                {
                    sb.Append(",");
                }
            }

            sb.Append(");");

            return sb.ToString();
        }


        #region Lambda expression statics


        /// <summary>
        /// Creates a lambda function expression to encapsulate the parameter flow
        /// for a given formula.
        /// </summary>
        /// <param name="formula">formula</param>
        /// <param name="typedParameters">parameters of the formula</param>
        /// <returns>a lambda expression</returns>
        private static string CreateLambdaExpressionTemplateDynamic(string formula, object[] typedParameters)
        {
            StringBuilder sb = new StringBuilder();
            // A null parameter array yields an empty string.
            if (typedParameters != null)
            {
                sb.Append("FuncEx<");

                // No explicit casts, use dynamic
                foreach (object parameter in typedParameters)
                {
                    if (parameter.GetType().BaseType != typeof(HistoryObjectBase))
                    {
                        sb.Append("dynamic,");
                    }
                    else
                    {
                        sb.AppendFormat("{0} ,", historyObjectClassName);
                    }
                }

                sb.Append("object>");
                sb.Append(" genericFunction = ");
                // The formula is inserted verbatim and must be a lambda whose arity matches, e.g.
                // "FuncEx<dynamic,dynamic,object> genericFunction = (a, b) => a + b".
                sb.Append(formula);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Creates a lambda function expression to encapsulate the parameter flow
        /// for a given formula.
        /// </summary>
        /// <param name="formula">formula</param>
        /// <param name="parameterCount">parameter count</param>
        /// <returns>a lambda expression</returns>
        private static string CreateLambdaExpressionTemplateDynamic(string formula, int parameterCount)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("FuncEx<");

            // No explicit casts, use dynamic
            for (long i = 0; i < parameterCount; i++)
            {
                sb.Append("dynamic,");
            }

            sb.Append("object>");
            sb.Append(" genericFunction = ");
            sb.Append(formula);

            return sb.ToString();
        }
        #endregion
        #region Private methods

        /// <summary>
        /// Prepares the calculator as formula
        /// </summary>
        /// <param name="formula">formula to use</param>
        /// <remarks>
        /// Checks if the given formual is formulated in lambda style
        /// und converts it to normal syntax.
        /// Calculates the number of awaited parameters.
        /// Creates and compiles the class to implement the given formula.
        /// </remarks>
        /// <returns>the calculated formula string</returns>
        private string PrepareCalculator(string formula)
        {
            Initialize();

            parameterCount = 0;
            // Rewrites Python-style syntax. "lambda x, y: x*y" becomes "( x, y)=> x*y". Every
            // "lambda" in the text is replaced, and only the first colon becomes the arrow.
            if (formula.StartsWith("lambda"))
            {
                formula = formula.Replace("lambda", "(");
                int colonIndex = formula.IndexOf(':');
                if (colonIndex >= 0)
                {
                    formula = formula.Substring(0, colonIndex) + ")=>" + formula.Substring(colonIndex + 1);
                }
            }
            // The count is one more than the number of commas before the first '='. It is never
            // below 1, even for "()=>1". For "( x, y)=> x*y" the text "( x, y)" gives 2.
            string[] loSplit = formula.Split('=');
            if (loSplit.Length >= 1)
            {
                parameterCount = loSplit[0].Split(',').Length;
            }

            // PrepareFormula sets funcExpression and lambdaExpression, which CreateAndCompileClass
            // reads, so it must run before compiling.
            string paramNames = this.PrepareFormula(formula, parameterCount);
            CreateAndCompileClass(formula, parameterCount, paramNames);
            return formula;
        }

        /// <summary>
        /// Prepares a calculator for the given formula with a given
        /// number of formula parameters.
        /// </summary>
        /// <param name="formula">formula to calculate</param>
        /// <param name="formulaParameterCount">number of formula parameters</param>
        /// <remarks>
        /// Creates and compiles the class to implement the given formula.
        /// </remarks>
        private void PrepareCalculator(string formula, int formulaParameterCount)
        {
            Initialize();
            parameterCount = formulaParameterCount;
            string paramNames = this.PrepareFormula(formula, this.parameterCount);
            CreateAndCompileClass(formula, parameterCount, paramNames);
        }

        /// <summary>
        /// Prepares the funcFormula and the genericFunction
        /// </summary>
        /// <param name="formula">formula to calculate</param>
        /// <param name="formulaParameterCount">number of formula parameters</param>
        /// <returns>the parameter names</returns>
        private string PrepareFormula(string formula, int formulaParameterCount)
        {
            // Join all gotten parameters to a parameter name string.
            this.funcExpression = CreateFuncExpressionTemplate(formulaParameterCount);
            this.lambdaExpression = CreateLambdaExpressionTemplateDynamic(formula, formulaParameterCount);

            StringBuilder sb = new StringBuilder();
            for (long i = 0; i < formulaParameterCount; i++)
            {
                sb.Append(string.Format("parameters[{0}]", i));
                if (i < formulaParameterCount - 1)
                {
                    sb.Append(", ");
                }
            }

            return sb.ToString();
        }

        /// <summary>
        /// Creates and compiles the class to implement the given formula.
        /// </summary>
        /// <param name="formula">formula to calculate</param>
        /// <param name="paramCount">number of formula parameters</param>
        /// <param name="paramNames">param name substring</param>
        private void CreateAndCompileClass(string formula, long paramCount, string paramNames)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("using System;");
            sb.Append("using torneTec.Common.Types.CVCalculator;");
            sb.Append("using Microsoft.CSharp;");
            sb.AppendFormat("{0}", funcExpression);
            sb.AppendFormat("public class {0} : {1}", className, GetBaseClassName());
            sb.Append("{");
            sb.Append(" static public object Eval(object[] parameters)");
            sb.Append(" {");
            sb.AppendFormat(" {0};", lambdaExpression);
            // The generated method reads "static public object Eval(object[] parameters) {
            // <lambda>; return genericFunction(parameters[0], ...); }".
            sb.AppendFormat(" return genericFunction({0});", paramNames);
            sb.Append(" }");
            sb.Append("}");

            dynamicCalculatorString = sb.ToString();
            DynamicCalculator = CreateDynamicCalculator();
            if (DynamicCalculator != null)
            {
                methodEval = DynamicCalculator.GetType().GetMethod("Eval");
                // Eval is static, so the delegate is bound without a target. The instance only
                // serves to locate the compiled type.
                delegateEval = (EvalDelegate)Delegate.CreateDelegate(typeof(EvalDelegate), methodEval);
            }
        }

        /// <summary>
        /// Creates a dynamic calculator class.
        /// </summary>
        /// <returns>instance of the dynamic calculator.</returns>
        private object CreateDynamicCalculator()
        {
            CompilerResults results = codeProvider.CompileAssemblyFromSource(compilerParameters, dynamicCalculatorString);
            object dynCalculator = null;
            try
            {
                dynCalculator = results.CompiledAssembly.CreateInstance(this.className);
            }
            // .NET reports a failed compilation by FileNotFoundException on CompiledAssembly, Mono
            // by a null CompiledAssembly.
            catch (Exception e) when (e is FileNotFoundException || e is NullReferenceException)
            {
                            
                // If the compiler reported no errors, the exception is swallowed and null is
                // returned.
                if (results.Errors.Count>0)
                {
                    throw new ArgumentException(results.Errors[0].ErrorText);
                }
            }

            // The first compiler error is reported as an ArgumentException. HasErrors ignores
            // warnings.
            if (dynCalculator != null && results.Errors.HasErrors)
            {
                throw new ArgumentException(results.Errors[0].ErrorText);
            }

            return dynCalculator;
        }

        /// <summary>
        /// Initialize the dynamic calculator class instance.
        /// </summary>
        private void Initialize()
        {
            // Every call takes a fresh identifier, so types and output files compiled in one
            // process never share a name.
            className = string.Format("DynamicCalculator{0}", IncrementClassIdentifier());
            compilerParameters.GenerateInMemory = true;
            compilerParameters.GenerateExecutable = false;
            compilerParameters.CompilerOptions = "/optimize";

            string dynClassDir = Path.GetTempPath();
            // keepFiles false lets Dispose delete every file in the collection, including the
            // output assembly added below.
            compilerParameters.TempFiles = new TempFileCollection(dynClassDir, false);
            compilerParameters.OutputAssembly = Path.Combine(dynClassDir, className + ".dll");
            compilerParameters.TempFiles.AddFile(compilerParameters.OutputAssembly, false);
            // Both are required for the dynamic type used in the generated lambda.
            compilerParameters.ReferencedAssemblies.Add("System.Core.dll");
            compilerParameters.ReferencedAssemblies.Add("Microsoft.CSharp.dll");

            // Referencing this assembly makes DynamicCalculatorBase and HistoryObjectBase
            // resolvable from the generated source.
            var assemblyPath = Assembly.GetCallingAssembly().Location;
            dynClassDir = Path.GetDirectoryName(assemblyPath);
            if (dynClassDir != null)
            {
                compilerParameters.ReferencedAssemblies.Add(Path.Combine(dynClassDir, Assembly.GetCallingAssembly().ManifestModule.Name));
            }
        }
        #endregion
    }
}
