using System;
using System.Reflection;


namespace torneTec.Common.Types.Automation.Events
{
    /// <summary>
    /// Defines the associated clr event interface for a given com event interface
    /// Caution: This attribute is defined at a different Assembly as the target
    /// </summary> 
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CLRAutomationEventInterfaceAttribute : Attribute
    {
        /// <summary>
        /// Refers to a type in a different assembly from the class it is placed on, so that
        /// assembly must be loadable when the attribute is read.
        /// </summary>
        private Type value;

        /// <summary>
        /// Initializes a new instance of the <see cref="CLRAutomationEventInterfaceAttribute"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public CLRAutomationEventInterfaceAttribute(Type value)
        {
            this.value = value;
        }

        /// <summary>
        /// Gets the type of the associated clr event interface.
        /// </summary>
        /// <value>
        /// The type of the associated clr event interface.
        /// </value>
        public Type Value => this.value;
    }
}
