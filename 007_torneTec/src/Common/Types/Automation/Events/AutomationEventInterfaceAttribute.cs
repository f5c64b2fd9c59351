using System;


namespace torneTec.Common.Types.Automation.Events
{
    /// <summary>
    /// Defines the associated com event interface for a given event interface.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AutomationEventInterfaceAttribute : Attribute
    {
        /// <summary>
        /// Read-only after construction, unlike the other attributes' fields.
        /// </summary>
        private readonly Type eventInterfaceType;

        /// <summary>
        /// Initializes a new instance of the <see cref="AutomationEventInterfaceAttribute"/> class.
        /// </summary>
        /// <param name="eventInterfaceType">Type of the event interface.</param>
        public AutomationEventInterfaceAttribute(Type eventInterfaceType)
        {
            // Nothing checks that the type is an interface.
            this.eventInterfaceType = eventInterfaceType;
        }

        /// <summary>
        /// Gets the type of the associated COM event interface.
        /// </summary>
        /// <value>
        /// The type instance of the associated COM event interface.
        /// </value>
        public Type EventInterfaceType => this.eventInterfaceType;
    }
}
