/*
 * Builds the descriptor for the IDiagnosticClearDiagnosticInformation interface on first read,
 * caches it, and returns the cached instance afterwards. It records the interface's names, the
 * realized-interface list and one optional property. That property points, through
 * IDiagnosticClearDiagnosticInformationClassObjectRefHelper, at the shared class descriptor. The
 * resulting chain runs from this descriptor through the object-ref descriptor and its Dest
 * property to the class descriptor. The first read here can build all three.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDiagnosticClearDiagnosticInformationHelper
    {
		/// <summary>
		/// Null before the first access; afterwards it holds the one descriptor every caller
		/// receives.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
        {
			get
            {
				if(_typeDescriptor == null)
                {
					// The field is assigned before anything reads TypeDescriptor again, which the
					// list below does at once.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticClearDiagnosticInformation) );
					_typeDescriptor.XsdName = "IDiagnosticClearDiagnosticInformation";
					_typeDescriptor.QualifiedName = "DiagnosticClearDiagnosticInformation";
					_typeDescriptor.Description = "This represents an instance of the \"Clear Diagnostic Information\" diagnostic service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This self-read returns the instance under construction, so the type heads
					// its own realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearDiagnosticInformationHelper.TypeDescriptor);
					// A service-instance helper appears here, where the class descriptors in this
					// group list a service-class helper instead.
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
					
					{
						IPropertyDescriptor helper = _typeDescriptor.PropertyDescriptors.AddNew();
						helper.Name = "ClearDiagnosticInformationClassRef";
						helper.XsdName = "CLEAR-DIAGNOSTIC-INFORMATION-CLASS-REF";
						helper.QualifiedName = "DiagnosticClearDiagnosticInformation.clearDiagnosticInformationClass";
						helper.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticClearDiagnosticInformation in the given context.";
						// The property is typed by the object-ref descriptor rather than by the
						// class descriptor directly, so the value is stored as a reference.
						helper.TypeDescriptors.Add(IDiagnosticClearDiagnosticInformationClassObjectRefHelper.TypeDescriptor);
						// Optional and single: an instance may omit the class reference or give at
						// most one.
						helper.LowerMultiplicity = 0;
						helper.UpperMultiplicity = 1;
						helper.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
