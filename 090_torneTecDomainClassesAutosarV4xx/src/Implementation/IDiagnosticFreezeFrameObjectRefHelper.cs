/*
 * Lazily builds and caches the descriptor for IDiagnosticFreezeFrameObjectRef, an object-reference
 * interface with four realized interfaces and a single required Dest property. The value type of
 * Dest is the IDiagnosticFreezeFrameHelper descriptor, so the first read here also builds that
 * descriptor if it is not already cached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Type descriptor helper for interface <see cref="IDiagnosticFreezeFrameObjectRef"/>.
    /// </summary>
    public class IDiagnosticFreezeFrameObjectRefHelper
    {
        /// <summary>
        /// Null until the first read; after that it holds the single instance returned to every
        /// caller.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Type descriptor for the interface <see cref="IDiagnosticFreezeFrameObjectRef"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the list below calls TypeDescriptor again, so
                    // that self-call returns this object instead of recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticFreezeFrameObjectRef));
                    _typeDescriptor.XsdName = @"IDiagnosticFreezeFrameObjectRef";
                    _typeDescriptor.QualifiedName = @"DiagnosticFreezeFrameRef";
                    _typeDescriptor.Description = @"Interface for object reference. Valid target types are:     DiagnosticFreezeFrame";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"Dest";
                    propertyDescriptor.XsdName = @"DEST";
                    propertyDescriptor.Description = @"Attribute DEST.";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFreezeFrameHelper.TypeDescriptor);
                    // Both bounds of 1 declare exactly one destination per reference.
                    // IDiagnosticFreezeFrameRefConditionalHelper in turn uses this descriptor as
                    // the type of its own reference property.
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
