/*
 * Builds one shared metadata descriptor for the IUserDefinedPdu interface the first time it is
 * read, and returns that same instance on every later read. The getter sets the names, description
 * and lifecycle status. It collects the realized interface descriptors by reading each related
 * helper's TypeDescriptor. It then declares one optional CddType property descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IUserDefinedPduHelper
	{
		private static ITypeDescriptor _typeDescriptor = null;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else is filled in, so the
					// self-reference below reads a non-null field and returns this same instance
					// instead of starting the build again. Moving this assignment further down
					// would make the getter call itself without end.
					_typeDescriptor = new TypeDescriptor(typeof(IUserDefinedPdu));
					_typeDescriptor.XsdName = "IUserDefinedPdu";
					_typeDescriptor.QualifiedName = "UserDefinedPdu";
					_typeDescriptor.Description = @"UserDefinedPdu allows to describe PDU-based communication over Complex Drivers. If a new BSW module is added above the BusIf (e.g. a new Nm module) then this Pdu element shall be used to describe the communication.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The realized list starts with this descriptor itself, followed by the
					// descriptors of the other interfaces it realizes. Each of those is read
					// through its helper's getter, which builds it on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPduHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFibexElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						// The braces only scope pd to this property's settings.
						IPropertyDescriptor pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = "CddType";
						pd.XsdName = "CDD-TYPE";
						pd.QualifiedName = "UserDefinedPdu.cddType";
						pd.Description = @"This attribute defines the CDD that transmits or receives the UserDefinedIPdu. If several CDDs are defined this attribute is used to distinguish between them.";
						// A multiplicity of 0 to 1 makes CddType optional and single-valued. No
						// TypeDescriptors entry is added for this property.
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
