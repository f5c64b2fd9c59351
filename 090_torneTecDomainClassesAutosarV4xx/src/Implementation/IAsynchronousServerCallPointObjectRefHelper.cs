/*
 * Builds on first read the shared type descriptor for the reference interface whose valid target
 * is an asynchronous server call point. Every later read returns the same instance. The descriptor
 * records XSD and qualified names and marks itself as an interface. It lists the descriptors of
 * the interfaces it realizes and adds one DEST property whose target type comes from
 * IAsynchronousServerCallPointHelper.
 */
using l = System.Collections.Generic;
using n = torneTec.DomainClasses.Autosar.Foundation;
using x = torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Type descriptor extensions for interface <see cref="IAsynchronousServerCallPointObjectRef" />.
    /// </summary>
    public class IAsynchronousServerCallPointObjectRefHelper
    {
        /// <summary>
        /// Cached descriptor. It stays null until the getter first runs, and nothing in this class
        /// assigns it again afterwards.
        /// </summary>
        private static n.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the element type descriptor for interface <see cref="IAsynchronousServerCallPointObjectRef" />.
        /// </summary>
        public static n.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field is assigned before any other descriptor is requested. A re-entrant
                    // read of this getter then returns this instance instead of starting a second
                    // build.
                    _typeDescriptor = new x.TypeDescriptor(typeof(IAsynchronousServerCallPointObjectRef));
                    _typeDescriptor.XsdName = "IAsynchronousServerCallPointObjectRef";
                    _typeDescriptor.QualifiedName = "AsynchronousServerCallPointRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     AsynchronousServerCallPoint";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // This reads this same getter while the field is already set, so it returns
                    // the descriptor under construction. The list therefore starts with the
                    // descriptor itself.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(n.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(n.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    {
                        n.IPropertyDescriptor o = _typeDescriptor.PropertyDescriptors.AddNew();
                        o.Name = "Dest";
                        o.XsdName = "DEST";
                        o.Description = @"Attribute DEST.";
                        o.TypeDescriptors.Add(IAsynchronousServerCallPointHelper.TypeDescriptor);
                        // Lower and upper bounds of 1 make DEST exactly one target: it must be
                        // present and may not repeat.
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
