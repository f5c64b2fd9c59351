/*
 * Builds the type descriptor for the IDiagnosticClearResetEmissionRelatedInfo interface on first
 * read and caches it. The descriptor holds its schema and qualified names, its description, the
 * interface descriptors it realizes, and one property descriptor for an optional reference to the
 * matching class object. Other helpers reach this descriptor through the static TypeDescriptor
 * property, and this getter reads theirs, so the descriptors form a linked graph that is built
 * piece by piece as each is first touched.
 */
using System.Runtime.ExceptionServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#pragma warning disable CS0562
#pragma warning disable CS0618
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticClearResetEmissionRelatedInfoHelper
    {
        /// <summary>
        /// Holds the one descriptor built on first access. It is null until the getter runs and is
        /// only assigned inside it, so every later caller shares the same instance.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Construction runs only while the field is null. Later reads skip straight to the
                // return.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before any other helper's TypeDescriptor is read. A
                    // re-entrant read of this property during construction therefore returns this
                    // partial instance instead of starting a second build.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticClearResetEmissionRelatedInfo));
                    _typeDescriptor.XsdName = "IDiagnosticClearResetEmissionRelatedInfo";
                    _typeDescriptor.QualifiedName = "DiagnosticClearResetEmissionRelatedInfo";
                    _typeDescriptor.Description = "This meta-class represents the ability to model an instance of the OBD mode 0x04 service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This reads the same property. Because the field is already set, the call
                    // returns the descriptor under construction, so the descriptor lists itself
                    // first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each remaining entry reads a base helper's property, which builds that
                    // helper's descriptor on first touch if it has not been built yet.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


                    //DiagnosticClearResetEmissionRelatedInfo.clearResetEmissionRelatedDiagnosticInfoClass
                    //Class
                    IPropertyDescriptor pd_clearResetEmissionRelatedDiagnosticInfoClassRef= _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_clearResetEmissionRelatedDiagnosticInfoClassRef.Name = "ClearResetEmissionRelatedDiagnosticInfoClassRef";
                    pd_clearResetEmissionRelatedDiagnosticInfoClassRef.XsdName = "CLEAR-RESET-EMISSION-RELATED-DIAGNOSTIC-INFO-CLASS-REF";
                    pd_clearResetEmissionRelatedDiagnosticInfoClassRef.QualifiedName = "DiagnosticClearResetEmissionRelatedInfo.clearResetEmissionRelatedDiagnosticInfoClass";
                    pd_clearResetEmissionRelatedDiagnosticInfoClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticClearResteEmissionRelatedInfo in the given context.";
                    // The allowed type is the object-reference helper's descriptor, so this
                    // property holds a reference object that points at the class element rather
                    // than the class element itself.
                    pd_clearResetEmissionRelatedDiagnosticInfoClassRef.TypeDescriptors.Add(IDiagnosticClearResetEmissionRelatedInfoClassObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of 1 make the reference optional and
                    // single-valued: it occurs zero or one time.
                    pd_clearResetEmissionRelatedDiagnosticInfoClassRef.LowerMultiplicity = 0;
                    pd_clearResetEmissionRelatedDiagnosticInfoClassRef.UpperMultiplicity = 1;
                    pd_clearResetEmissionRelatedDiagnosticInfoClassRef.LifeCycleStatus = "valid";

                }
                // Returns the cached descriptor, which is fully populated once the first call has
                // finished.
                return _typeDescriptor;
            }
        }
    }
}
