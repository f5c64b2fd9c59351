/*
 * Lazily builds and caches the descriptor for the Caption interface, a referrable element that
 * expresses a title and a short name. It realizes itself plus four referrable and object base
 * interfaces. It declares one optional property, Desc, whose element type comes from the
 * multi-language overview paragraph helper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes element <tt>Caption</tt>.
	/// </summary>
	public class ICaptionHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICaption));
					_typeDescriptor.XsdName = "ICaption";
					_typeDescriptor.QualifiedName = "Caption";
					_typeDescriptor.Description = @"This meta-class represents the ability to express a caption which is a title, and a shortName.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Self entry. The read does not recurse because the field was assigned before
					// it.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Initialize property descriptor for property "Desc"
					IPropertyDescriptor propertyDescriptorDesc = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorDesc.Name = "Desc";
					propertyDescriptorDesc.XsdName = "DESC";
					propertyDescriptorDesc.QualifiedName = "Caption.desc";
					propertyDescriptorDesc.Description = @"This represents a general but brief (one paragraph) description what the object in question is about. It is only one paragraph! This property helps a human reader to identify the object in question.";
					// Triggers the overview paragraph helper's lazy build if needed and ties Desc
					// to that element type.
					propertyDescriptorDesc.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						IMultiLanguageOverviewParagraphHelper.TypeDescriptor);
					// 0..1 allows at most one description, which matches the single-paragraph rule
					// stated in the description text.
					propertyDescriptorDesc.LowerMultiplicity = 0;
					propertyDescriptorDesc.UpperMultiplicity = 1;
					propertyDescriptorDesc.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
