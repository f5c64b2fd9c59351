/*
 * Builds the metamodel descriptor for the IReferenceTailoring interface on its first read and
 * keeps it in a static field, so every later read returns that same object. Construction sets the
 * XSD and qualified names and pulls in the descriptors of other helper classes as realized
 * interfaces. It then adds two property descriptors with their allowed types and multiplicities.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{	
	///<summary>
	///[M2: Metaclass] Tailoring of Non-Containment References. 
	///</summary>	
	public class IReferenceTailoringHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; from then on it holds the one shared
		/// descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before any RealizedInterfaceDescriptors call. The self-add
					// a few lines down therefore finds a non-null field and returns this same,
					// partly filled instance instead of recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IReferenceTailoring));
					_typeDescriptor.XsdName = @"IReferenceTailoring";
					_typeDescriptor.QualifiedName = @"ReferenceTailoring";
					_typeDescriptor.Description = @"Tailoring of Non-Containment References.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferenceTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAttributeTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementScopeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDataFormatElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISpecElementReferenceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Reading each helper's TypeDescriptor builds that helper's descriptor if it
					// has not been read yet. The first read of this property can therefore set off
					// construction of many other descriptors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "TypeTailorings";
						p.XsdName = @"TYPE-TAILORINGS";
						p.QualifiedName = @"ReferenceTailoring.typeTailoring";
						p.Description = @"Local class tailoring for content that is referenced by this reference.";
						// Either the abstract or the concrete class-tailoring descriptor is
						// accepted as the element type of this list.
						p.TypeDescriptors.Add(IAbstractClassTailoringHelper.TypeDescriptor);
						p.TypeDescriptors.Add(IConcreteClassTailoringHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						// A range of 0 to int.MaxValue makes this an optional list with no
						// practical upper bound.
						p.UpperMultiplicity = int.MaxValue;
						p.LifeCycleStatus = @"valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "UnresolvedReferenceRestriction";
						p.XsdName = @"UNRESOLVED-REFERENCE-RESTRICTION";
						p.QualifiedName = @"ReferenceTailoring.unresolvedReferenceRestriction";
						p.Description = @"Specifies the severity of unresolved references.";
						p.TypeDescriptors.Add(IUnresolvedReferenceRestrictionWithSeverityHelper.TypeDescriptor);
						// The range 0..1 allows at most one restriction, and it may be absent.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = @"valid";
					}
				}
				
				return _typeDescriptor;
			}
		}
	}
}
