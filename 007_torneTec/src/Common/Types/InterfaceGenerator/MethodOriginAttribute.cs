using System;

namespace torneTec.Common.Types.InterfaceGenerator
{
    /// <summary>
    /// Links a member to the interface it comes from, so the generated class can keep the same
    /// inheritance structure.
    /// </summary>
    [AttributeUsage (AttributeTargets.Method | AttributeTargets.Property)]
    /// <summary>
    /// This attribute describes the origin of a method.
    /// With this attribute is in the IDispacthInterfaceGenerator possible to build the class with the same inheritance structure as the IDispatchInterface.
    /// </summary>
    public class MethodOriginAttribute : Attribute 
    {
        Type interfaceType;

        /// <summary>
        /// Construktor of the Attribute.
        /// </summary>
        /// <param name="interfaceType">Interface type to the corresponding method or property.</param>
        public MethodOriginAttribute (Type interfaceType)
        {
            // Null is stored as given.
            this.interfaceType = interfaceType;
        }

        /// <summary>
        /// Provides the interface type to the accompanying method or property.
        /// </summary>
        /// <value>The <see cref="InterfaceType"/> value. Default value is null. </value>
        public Type InterfaceType => this.interfaceType;
    }
}
