/*
 * Lazily builds the metadata descriptor for IMappingConstraint, a constraint on where software
 * components may be mapped, with one optional documentation property. The first read of
 * TypeDescriptor creates and caches it, and later reads return the same object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System.ComponentModel;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;


    /// <summary>
    /// Different constraints that may be used to limit the mapping of SW 
	/// components to applicable ECUs, Partitions or Cores depending on the 
	/// mappingScope attribute.
    /// </summary>
    public class IMappingConstraintHelper
    {
		/// <summary>
		/// Null until TypeDescriptor is first read; after that it holds the shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the TypeDecriptor of this object.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The object is cached before the realized interfaces are added, because the
					// first of them is this same getter and would otherwise recurse.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMappingConstraint));
					_typeDescriptor.XsdName = "IMappingConstraint";
					_typeDescriptor.QualifiedName = "MappingConstraint";
					_typeDescriptor.Description = "Different constraints that may be used to limit the mapping of SW components to applicable ECUs, Partitions or Cores depending on the mappingScope attribute.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMappingConstraintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// The variation point interface comes after the common object interface,
					// giving three realized interfaces in all.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						var property = _typeDescriptor.PropertyDescriptors.AddNew();
						property.Name = "Introduction";
						property.XsdName = "INTRODUCTION";
						property.QualifiedName = "MappingConstraint.introduction";
						property.Description = "This represents introductory documentation about the mapping constraint.";
						// The introduction's content type comes from the documentation block
						// descriptor, and bounds of 0..1 make it an optional single entry.
						property.TypeDescriptors.Add(IDocumentationBlockHelper.TypeDescriptor);
						property.LowerMultiplicity = 0;
						property.UpperMultiplicity = 1;
						property.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
