using System;

namespace torneTec.Common.Types.InterfaceGenerator
{
    /// <summary>
    /// The name is stored as given, without checking that a function with that name exists.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class CodeInsertCallDecorationAttribute : Attribute 
    {
        /// <summary>Initializes a new instance of the <see cref="CodeInsertCallDecorationAttribute"/> class.</summary>
        /// <param name="functionName">FunctionName.</param>
        public CodeInsertCallDecorationAttribute(string functionName)
        {
            this.FunctionName = functionName;
        }

        /// <summary>Gets the function name.</summary>
        /// <value>The name of the function.</value>
        public string FunctionName
        {
            get;
        }
    }

    /// <summary>
    /// Same shape as the call decoration, but names a function used for the STA invoker decoration.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class CodeInsertStaInvokerDecorationAttribute : Attribute 
    {
        /// <summary>Initializes a new instance of the <see cref="CodeInsertStaInvokerDecorationAttribute"/>class.</summary>
        /// <param name="functionName">Name of the function.</param>
        public CodeInsertStaInvokerDecorationAttribute(string functionName)
        {
            this.FunctionName = functionName;
        }

        public string FunctionName
        {
            get;
        }
    }
}
