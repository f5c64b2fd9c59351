/*
 * Lazily builds the shared descriptor for IModeInterfaceMapping, which realizes itself and nine
 * further interface descriptors from port-interface mapping, blueprint, identifiable, referrable
 * and variation-point helpers, and declares one optional property holding a mode declaration group
 * prototype mapping. The field is assigned before filling, so the self-reference below resolves to
 * the same object; each helper read along the way builds that helper's descriptor on first use,
 * and all later reads return the finished one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IModeInterfaceMappingHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IModeInterfaceMapping));
					_typeDescriptor.XsdName = "IModeInterfaceMapping";
					_typeDescriptor.QualifiedName = "ModeInterfaceMapping";
					_typeDescriptor.Description = "Defines the mapping of ModeDeclarationGroupPrototypes in context of two different ModeInterfaces.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					{
						// Assigned above, so the getter returns this same object instead of
						// recursing.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					}
					{
						// Realized interfaces are added one by one, so the list keeps the order
						// written here, starting with the mapping base.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceMappingHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					}
					{
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					}
					{
						// Unlike the reference properties in the sibling helpers, this one is
						// typed by a mapping descriptor rather than an object-ref descriptor.
						global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor newElement = _typeDescriptor.PropertyDescriptors.AddNew();
						newElement.Name = "ModeMapping";
						newElement.XsdName = "MODE-MAPPING";
						newElement.QualifiedName = "ModeInterfaceMapping.modeMapping";
						newElement.Description = "Mapping of two ModeDeclarationGroupPrototypes in two different ModeInterfaces";
						{
							newElement.TypeDescriptors.Add(IModeDeclarationGroupPrototypeMappingHelper.TypeDescriptor);
						}
						// At most one mapping may be present, and it may be left out.
						newElement.LowerMultiplicity = 0;
						newElement.UpperMultiplicity = 1;
						newElement.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
