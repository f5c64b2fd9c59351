/*
 * Builds the descriptor for IDiagnosticComControl, one instance of the communication control
 * service, on first read and caches it. It records names and description, and after itself it
 * realizes the same eleven base descriptors, in the same order, as the clear/reset instance
 * descriptor. It then adds two optional single-valued properties. One is a reference to the shared
 * class through IDiagnosticComControlClassObjectRefHelper; the other is a custom sub-function
 * number attribute with no type descriptor attached.
 */
using System;
using System.Runtime.ExceptionServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

#pragma warning disable CS0562
#pragma warning disable CS0618
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticComControlHelper
    {
        /// <summary>
        /// Caches the single shared descriptor. It stays null until the first read of
        /// TypeDescriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The build runs only on the first read that finds the field null.
                if (_typeDescriptor == null)
                {
                    // The field is set before any nested helper is read, so a re-entrant read
                    // during construction gets this instance back.
                    _typeDescriptor = new TypeDescriptor(typeof(IDiagnosticComControl));
                    _typeDescriptor.XsdName = "IDiagnosticComControl";
                    _typeDescriptor.QualifiedName = "DiagnosticComControl";
                    _typeDescriptor.Description = "This represents an instance of the \"Communication Control\" diagnostic service.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // This returns the partial descriptor from the field, so the type lists itself
                    // first among its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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


                    //DiagnosticComControl.comControlClass
                    //Class
                    IPropertyDescriptor pd_comControlClassRef= _typeDescriptor.PropertyDescriptors.AddNew();
                    pd_comControlClassRef.Name = "ComControlClassRef";
                    pd_comControlClassRef.XsdName = "COM-CONTROL-CLASS-REF";
                    pd_comControlClassRef.QualifiedName = "DiagnosticComControl.comControlClass";
                    pd_comControlClassRef.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticComControl in the given context.";
                    // The object-reference helper reads the class helper, and the class helper
                    // reads the channel helpers. The first read of this line can therefore build
                    // the reference, class and channel descriptors in one chain.
                    pd_comControlClassRef.TypeDescriptors.Add(IDiagnosticComControlClassObjectRefHelper.TypeDescriptor);
                    // The reference to the class is optional and single: zero or one.
                    pd_comControlClassRef.LowerMultiplicity = 0;
                    pd_comControlClassRef.UpperMultiplicity = 1;
                    pd_comControlClassRef.LifeCycleStatus = "valid";

                    //DiagnosticComControl.customSubFunctionNumber
                    //Attribute
                    IPropertyDescriptor pd_customSubFunctionNumber= _typeDescriptor.PropertyDescriptors.AddNew();
                    // This attribute gets no entry in TypeDescriptors; only names, description,
                    // multiplicity and status are set.
                    pd_customSubFunctionNumber.Name = "CustomSubFunctionNumber";
                    pd_customSubFunctionNumber.XsdName = "CUSTOM-SUB-FUNCTION-NUMBER";
                    pd_customSubFunctionNumber.QualifiedName = "DiagnosticComControl.customSubFunctionNumber";
                    pd_customSubFunctionNumber.Description = "This attribute shall be used to define a custom sub-function number if none of the standardized values of category shall be used.";
                    // The custom sub-function number may be left out, and at most one is allowed.
                    pd_customSubFunctionNumber.LowerMultiplicity = 0;
                    pd_customSubFunctionNumber.UpperMultiplicity = 1;
                    pd_customSubFunctionNumber.LifeCycleStatus = "valid";

                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
