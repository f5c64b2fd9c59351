/*
 * Lazily creates one shared type descriptor for the reference interface whose valid target is an
 * asynchronous server call result point. The first read assigns the static field and then sets
 * names, description and interface flag. It adds the realized interface descriptors, beginning
 * with its own, and defines a single DEST property. That property's type descriptor is obtained
 * from IAsynchronousServerCallResultPointHelper, which in turn builds its own descriptor on first
 * access.
 */
using l = System.Collections.Generic;
using n = torneTec.DomainClasses.Autosar.Foundation;
using x = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor extensions for interface <see cref="IAsynchronousServerCallResultPointObjectRef" />.
    /// </summary>
    public class IAsynchronousServerCallResultPointObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor; null means not yet built.
        /// </summary>
        private static n.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the element type descriptor for interface <see cref="IAsynchronousServerCallResultPointObjectRef" />.
        /// </summary>
        public static n.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The assignment comes before every call to another helper, so re-entrant
                    // reads see this object rather than null.
                    _typeDescriptor = new x.TypeDescriptor(typeof(IAsynchronousServerCallResultPointObjectRef));
                    _typeDescriptor.XsdName = "IAsynchronousServerCallResultPointObjectRef";
                    _typeDescriptor.QualifiedName = "AsynchronousServerCallResultPointRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     AsynchronousServerCallResultPoint";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Self-reference: the getter finds the field set and returns it, so no second
                    // descriptor is built.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(n.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(n.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        // Block braces limit o to this property definition.
                        n.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                        o.Name = "Dest";
                        o.XsdName = "DEST";
                        o.Description = @"Attribute DEST.";
                        // The target descriptor for DEST is fetched here. Calling
                        // IAsynchronousServerCallResultPointHelper.TypeDescriptor for the first
                        // time triggers that helper's build.
                        o.TypeDescriptors.Add(IAsynchronousServerCallResultPointHelper.TypeDescriptor);
                        o.LowerMultiplicity = 1;
                        o.UpperMultiplicity = 1;
                        o.LifeCycleStatus = "valid";
                    }
                }

                return _typeDescriptor;
            }
        }
    }
}
