/*
 * Builds the metadata descriptor for the IDataTransformationSet interface once and returns that
 * same instance to every later caller. The getter creates the descriptor and stores it in the
 * static field, then sets its names, its realized interfaces and two list properties. The list
 * properties take their element types from other helpers' TypeDescriptor getters. The field is set
 * before those getters run, so any of them that comes back here gets this partly filled descriptor
 * instead of starting a second build.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDataTransformationSetHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor, then holds the one shared descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Assigning the field first lets the self-reference below end: the nested
					// TypeDescriptor read sees a non-null field and returns it at once instead of
					// recursing.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataTransformationSet));
					_typeDescriptor.XsdName = "IDataTransformationSet";
					_typeDescriptor.QualifiedName = "DataTransformationSet";
					_typeDescriptor.Description = "This element is the system wide container of DataTransformations which represe" +
					"nt transformer chains.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reads this same property, so the descriptor lists itself first among its
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
						// AddNew returns a property descriptor already attached to the type; the
						// inner braces scope p so the next block can reuse the name.
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "DataTransformations";
						p.XsdName = "DATA-TRANSFORMATIONS";
						p.QualifiedName = "DataTransformationSet.dataTransformation";
						p.Description = "This container consists of all transformer chains which can be used for transfor" +
						"mation of data communication.";
						p.TypeDescriptors.Add(IDataTransformationHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						// Lower bound 0 with int.MaxValue as upper bound marks an optional list
						// with no practical limit.
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						// Comma-separated pair of paths: the entry's short name and its variation
						// point's short label.
						p.Splitkey = "dataTransformation.shortName, dataTransformation.variationPoint.shortLabel";
						p.LatestBindingTime = "codeGenerationTime";
						p.LifeCycleStatus = "valid";
					}
					{
						torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "TransformationTechnologys";
						p.XsdName = "TRANSFORMATION-TECHNOLOGYS";
						p.QualifiedName = "DataTransformationSet.transformationTechnology";
						p.Description = "Transformer that is used in a transformer chain for transformation of data comm" +
						"unication.";
						p.TypeDescriptors.Add(ITransformationTechnologyHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = int.MaxValue;
						p.IsSplitable = true;
						p.Splitkey = "transformationTechnology.shortName, transformationTechnology.variationPoint.short" +
						"Label";
						p.LatestBindingTime = "codeGenerationTime";
						p.LifeCycleStatus = "valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
