using System;


namespace torneTec.Common.Types.InterfaceGenerator
{
    /// <summary>
    /// This attribute describes, that an interface is a generated (.net) event source for a given COM (dual) event interface.
    /// Can be used for other interface types of adapterdevices
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface, Inherited = false, AllowMultiple = true)]
    public sealed class AutomationEventSourceAttribute : Attribute
    {
        /// <summary>
        /// Set to whatever type is passed in; null is not rejected.
        /// </summary>
        private Type eventInterface;

        /// <summary>
        /// AllowMultiple lets one interface act as a source for several event interfaces.
        /// </summary>
        public AutomationEventSourceAttribute(Type theEventInterface)
        {
            this.eventInterface = theEventInterface;
        }

        public Type EventInterface => this.eventInterface;
    }
}
