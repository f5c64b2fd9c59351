/*
 * Produces, on first request, the cached descriptor for the IModeAccessPoint interface. It
 * realizes three interfaces, including itself, and describes two optional single-valued
 * properties. The identity property is marked as contributing to the object's identity. The
 * mode-group property accepts either of two instance-reference types, so both helpers' descriptors
 * are registered on it. Each of those helper reads builds the referenced descriptor once and
 * reuses it afterwards.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// A ModeAccessPoint is required by a RunnableEntity owned by a Mode Manager or Mode User. Its semantics implies the ability to access the current mode (provided by the RTE) of a ModeDeclarationGroupPrototypes ModeDeclarationGroup.
    /// </summary>
    /// <remarks>QualifiedName: ModeAccessPoint</remarks>
    public class IModeAccessPointHelper
    {
        /// <summary>
        /// Gets the type descriptor for IModeAccessPoint.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Null signals that the descriptor has not been built. Once set, the field is
                // returned untouched.
                if ( _typeDescriptor == null )
                {
                    // Assigned before configuration so that the self-reference below returns this
                    // instance rather than recursing into the build again.
                    _typeDescriptor = new TypeDescriptor( typeof( IModeAccessPoint ) );
                    _typeDescriptor.XsdName = "IModeAccessPoint";
                    _typeDescriptor.QualifiedName = "ModeAccessPoint";
                    _typeDescriptor.Description = "A ModeAccessPoint is required by a RunnableEntity owned by a Mode Manager or Mode User. Its semantics implies the ability to access the current mode (provided by the RTE) of a ModeDeclarationGroupPrototypes ModeDeclarationGroup.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // Reads the descriptor currently being built, placing the type among its own
                    // realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );

                    IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "Ident";
                    propertyDescriptor1.XsdName = "IDENT";
                    propertyDescriptor1.QualifiedName = "ModeAccessPoint.ident";
                    propertyDescriptor1.Description = "The aggregation in the role ident provides the ability to make the ModeAccessPoint identifiable. From the semantical point of view, the ModeAccessPoint is considered a first-class Identifiable and therefore the aggregation in the role ident shall always exist (until it may be possible to let ModeAccessPoint directly inherit from Identifiable).";
                    propertyDescriptor1.TypeDescriptors.Add( IModeAccessPointIdentHelper.TypeDescriptor );
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    // Only this property is flagged as an identity contributor, so the ident part,
                    // rather than the mode group, is what this descriptor marks as identifying.
                    propertyDescriptor1.IsIdentityContributor = true;
                    propertyDescriptor1.LifeCycleStatus = "valid";

                    IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "ModeGroupIref";
                    propertyDescriptor2.XsdName = "MODE-GROUP-IREF";
                    propertyDescriptor2.QualifiedName = "ModeAccessPoint.modeGroup";
                    propertyDescriptor2.Description = "The mode declaration group that is accessed by this runnable.";
                    // Two type descriptors on one property express a choice: the P and R variants
                    // of the instance reference are both accepted values.
                    propertyDescriptor2.TypeDescriptors.Add( IPModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor );
                    propertyDescriptor2.TypeDescriptors.Add( IRModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor );
                    propertyDescriptor2.LowerMultiplicity = 0;
                    // Even with two accepted types, the bounds allow at most one value, so the
                    // choice picks a single reference.
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
        /// <summary>
        /// Static cache written once by the getter and shared by all readers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
