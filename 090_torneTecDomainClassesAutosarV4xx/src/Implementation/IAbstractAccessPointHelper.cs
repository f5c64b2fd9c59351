/*
 * Lazily creates and caches the metadata descriptor for the IAbstractAccessPoint interface. The
 * first read of TypeDescriptor fills in names, description and life-cycle status. It then adds
 * nine realized-interface entries: itself first, followed by descriptors read from eight other
 * helpers. One optional property, ReturnValueProvision, is appended, and the finished object is
 * returned to this and every later caller.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Abstract class indicating an access point from an ExecutableEntity.
    ///
    /// AUTOSAR type: iso:AbstractAccessPoint
    /// </summary>
    public class IAbstractAccessPointHelper
    {
        /// <summary>
        /// Null means not yet built; the getter's null check is the only place it is filled.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Meta descriptor for the <see cref="IAbstractAccessPoint"/> class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set before the helper reads below, so if any of those reads leads back to
                    // this descriptor, it receives this partially filled instance instead of
                    // starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof (IAbstractAccessPoint));
                    _typeDescriptor.XsdName = @"IAbstractAccessPoint";
                    _typeDescriptor.QualifiedName = @"AbstractAccessPoint";
                    _typeDescriptor.Description = @"Abstract class indicating an access point from an ExecutableEntity.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-entry: the getter returns the field just assigned, not a new
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // AddNew appends an empty property descriptor to the list and hands it
                        // back for filling; the surrounding braces scope the variable so each
                        // property block can reuse the name.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ReturnValueProvision";
                        propertyDescriptor.XsdName = @"RETURN-VALUE-PROVISION";
                        propertyDescriptor.QualifiedName = @"AbstractAccessPoint.returnValueProvision";
                        propertyDescriptor.Description = @"This attribute controls the provision of return values for RTE APIs that correspond to the enclosing access point.";
                        // 0..1: the return value provision setting may be absent and appears at
                        // most once.
                        propertyDescriptor.LowerMultiplicity = (int?)0;
                        propertyDescriptor.UpperMultiplicity = (int?)1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
