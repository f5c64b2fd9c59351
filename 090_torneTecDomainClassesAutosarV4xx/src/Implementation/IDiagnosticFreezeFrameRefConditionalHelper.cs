/*
 * Lazily builds and caches the descriptor for IDiagnosticFreezeFrameRefConditional, which realizes
 * itself plus two other interfaces and holds one required reference property. That property's type
 * is the IDiagnosticFreezeFrameObjectRefHelper descriptor. A first read here therefore builds that
 * descriptor and, through its Dest property, the freeze-frame descriptor as well.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.Runtime.CompilerServices;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Type descriptor helper for interface <see cref="IDiagnosticFreezeFrameRefConditional"/>.
    /// </summary>
    public class IDiagnosticFreezeFrameRefConditionalHelper
    {
        /// <summary>
        /// Holds the cached descriptor; it is null only before the first read.
        /// </summary>
        private static ITypeDescriptor? _typeDescriptor;

        /// <summary>
        /// Type descriptor for the interface <see cref="IDiagnosticFreezeFrameRefConditional"/>.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the self-entry on the realized list, which would
                    // otherwise re-enter this branch without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticFreezeFrameRefConditional));
                    _typeDescriptor.XsdName = @"IDiagnosticFreezeFrameRefConditional";
                    _typeDescriptor.QualifiedName = @"DiagnosticFreezeFrameRefConditional";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = @"DiagnosticFreezeFrameRef";
                    propertyDescriptor.XsdName = @"DIAGNOSTIC-FREEZE-FRAME-REF";
                    // Unlike the Class.attribute qualified names used on other properties, this
                    // qualified name is just the target class name.
                    propertyDescriptor.QualifiedName = @"DiagnosticFreezeFrame";
                    propertyDescriptor.TypeDescriptors.Add(IDiagnosticFreezeFrameObjectRefHelper.TypeDescriptor);
                    propertyDescriptor.LowerMultiplicity = 1;
                    propertyDescriptor.UpperMultiplicity = 1;
                    // The property is marked as an identity contributor, and the two
                    // multiplicities above bound it to exactly one value.
                    propertyDescriptor.IsIdentityContributor = true;
                    propertyDescriptor.LifeCycleStatus = @"valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
