/*
 * Builds and caches, on first read, the descriptor for IDiagnosticDynamicallyDefineDataIdentifier,
 * a single service instance as opposed to the shared class-level element. It realizes itself, the
 * diagnostic service instance and common element descriptors, and their ancestors. It then
 * declares three optional single-valued properties. Two of them are references whose allowed types
 * come from object-reference helpers, so the first read can cascade: this getter builds the class
 * reference descriptor, which builds the class descriptor for its Dest.
 */
using System.Security.Cryptography;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticDynamicallyDefineDataIdentifierHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticDynamicallyDefineDataIdentifier))
					{
						XsdName = "IDiagnosticDynamicallyDefineDataIdentifier",
						QualifiedName = "DiagnosticDynamicallyDefineDataIdentifier",
						Description = @"This represents an instance of the ""Dynamically Define Data Identifier"" diagnostic service.",
						IsInterface = true,
						LifeCycleStatus = "valid"
					};
					// The field is set before this line, so the recursive read returns the partly
					// built instance and the descriptor realizes itself first.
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
					// Reference to the dynamic data identifier. Its allowed type is the descriptor
					// from IDiagnosticDynamicDataIdentifierObjectRefHelper, the same pattern the
					// class reference below follows, and its QualifiedName drops the Ref suffix
					// that Name and XsdName carry.
					IPropertyDescriptor pDataIdentifierRef = _typeDescriptor.PropertyDescriptors.AddNew();
					{
						pDataIdentifierRef.Name = "DataIdentifierRef";
						pDataIdentifierRef.XsdName = "DATA-IDENTIFIER-REF";
						pDataIdentifierRef.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifier.dataIdentifier";
						pDataIdentifierRef.Description = @"This represents the applicable DiagnosticDynamicDataIdentfier.";
						pDataIdentifierRef.TypeDescriptors.Add(IDiagnosticDynamicDataIdentifierObjectRefHelper.TypeDescriptor);
						pDataIdentifierRef.LowerMultiplicity = 0;
						pDataIdentifierRef.UpperMultiplicity = 1;
						pDataIdentifierRef.LifeCycleStatus = "valid";
					}
					// Typed by IDiagnosticDynamicallyDefineDataIdentifierClassObjectRefHelper,
					// whose Dest property names the class descriptor, so an instance reaches its
					// shared class settings through this reference. The 0..1 bounds let this
					// descriptor accept an instance without one.
					IPropertyDescriptor pDynamicallyDefineDataIdentifierClassRef = _typeDescriptor.PropertyDescriptors.AddNew();
					{
						pDynamicallyDefineDataIdentifierClassRef.Name = "DynamicallyDefineDataIdentifierClassRef";
						pDynamicallyDefineDataIdentifierClassRef.XsdName = "DYNAMICALLY-DEFINE-DATA-IDENTIFIER-CLASS-REF";
						pDynamicallyDefineDataIdentifierClassRef.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifier.dynamicallyDefineDataIdentifierClass";
						pDynamicallyDefineDataIdentifierClassRef.Description = @"This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticDynamicallyDefineDataIdentifier in the given context.";
						pDynamicallyDefineDataIdentifierClassRef.TypeDescriptors.Add(IDiagnosticDynamicallyDefineDataIdentifierClassObjectRefHelper.TypeDescriptor);
						pDynamicallyDefineDataIdentifierClassRef.LowerMultiplicity = 0;
						pDynamicallyDefineDataIdentifierClassRef.UpperMultiplicity = 1;
						pDynamicallyDefineDataIdentifierClassRef.LifeCycleStatus = "valid";
					}
					// Plain 0..1 value with no type descriptor attached; the lower bound of zero
					// means the count may be omitted.
					IPropertyDescriptor pMaxSourceElement = _typeDescriptor.PropertyDescriptors.AddNew();
					{
						pMaxSourceElement.Name = "MaxSourceElement";
						pMaxSourceElement.XsdName = "MAX-SOURCE-ELEMENT";
						pMaxSourceElement.QualifiedName = "DiagnosticDynamicallyDefineDataIdentifier.maxSourceElement";
						pMaxSourceElement.Description = @"This represents the maximum number of source elements of the dynamically created DID.";
						pMaxSourceElement.LowerMultiplicity = 0;
						pMaxSourceElement.UpperMultiplicity = 1;
						pMaxSourceElement.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
