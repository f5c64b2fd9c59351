using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Timeout specifications for enter and exit of a ModeDeclaration in seconds. If zero no timeouts occur. The time begins if the mode becomes active , that means, if the mode is entered .
    /// </summary>
    public partial interface IEnterExitTimeout : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Accessor for attribute 'EnterTimeoutValue' of object class 'EnterExitTimeout'
        /// </summary>
        double EnterTimeoutValue
        {
            // Seconds; only meaningful while HasEnterTimeoutValue is true, and zero is a real
            // value meaning no timeout, not absent.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'EnterTimeoutValue' of object class 'EnterExitTimeout'
        /// </summary>
        bool HasEnterTimeoutValue
        {
            // Tells an unset timeout apart from an explicit zero.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'ExitTimeoutValue' of object class 'EnterExitTimeout'
        /// </summary>
        double ExitTimeoutValue
        {
            // Seconds; only meaningful while HasExitTimeoutValue is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'ExitTimeoutValue' of object class 'EnterExitTimeout'
        /// </summary>
        bool HasExitTimeoutValue
        {
            // Clearing this drops ExitTimeoutValue from the model while the property still returns
            // a number.
            get;
            set;
        }

    }
}
