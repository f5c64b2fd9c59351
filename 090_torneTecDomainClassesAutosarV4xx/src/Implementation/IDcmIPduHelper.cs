/*
 * Lazily creates and caches the descriptor for IDcmIPdu, the IPdus handled by Dcm. It records
 * fifteen realized interface descriptors: itself first, then the IPdu, Pdu, Fibex and uploadable
 * chain down to the base object and variation point. It defines one optional attribute for the
 * diagnostic PDU type.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Linq;
	public class IDcmIPduHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDcmIPdu));
					_typeDescriptor.XsdName = "IDcmIPdu";
					_typeDescriptor.QualifiedName = "DcmIPdu";
					_typeDescriptor.Description = "Represents the IPdus handled by Dcm.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is already assigned, so this nested read returns the instance
					// under construction.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each helper read below may build that helper's descriptor on first use, so
					// the first read of this property can construct the whole chain.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIPduHelper.TypeDescriptor);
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
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						// No TypeDescriptors entry is added, so this attribute has no linked
						// element type, and its bounds of 0..1 make it optional and single.
						p.Name = "DiagPduType";
						p.XsdName = "DIAG-PDU-TYPE";
						p.QualifiedName = "DcmIPdu.diagPduType";
						p.Description = "Attribute is used to distinguish a request from a response.";
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
