/*
 * Lazily builds and caches the descriptor for IIdsmReportingModeProviderMapping, which maps an
 * IdsM platform instantiation and a process to an R-port prototype inside an executable. Its
 * realized list covers uploadable deployment and package elements, packaging, referrable and
 * variation-point bases. All three of its properties are references, each typed by another
 * helper's descriptor. The first read can therefore also build the IdsPlatformInstantiation,
 * Process and RPortPrototypeInExecutable instance-ref descriptors.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.ComponentModel;

	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Human readable name: IdsmReportingModeProviderMapping
	/// <para>
	/// Life-cycle state: valid
	/// </para>
	/// Description: 
	/// <para>
	/// This meta-class represents the ability to define a mapping between an
	/// IdsMInstance and a Process on target-configuration level to a given
	/// PortPrototype that is typed by a IdsmReportingModeProviderInterface.
	/// </para>
	/// </summary>
	public class IIdsmReportingModeProviderMappingHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the self-read in the realized list so that nested read returns
					// this partly built instance.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmReportingModeProviderMapping));

					_typeDescriptor.XsdName = @"IIdsmReportingModeProviderMapping";

					_typeDescriptor.QualifiedName = @"IdsmReportingModeProviderMapping";

					_typeDescriptor.Description = @"This meta-class represents the ability to define a mapping between an IdsMInstance and a Process on target-configuration level to a given PortPrototype that is typed by a IdsmReportingModeProviderInterface.";

					_typeDescriptor.IsInterface = true;

					_typeDescriptor.LifeCycleStatus = @"valid";

					// The adds are kept in the order the base descriptors should appear in the
					// list. Each Add reads a getter that may build its descriptor on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdsmReportingModeProviderMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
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
						// Multiplicity 0..1 makes this reference optional, as are the other two
						// properties, so a mapping can omit any of them.
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"IdsPlatformInstantiationRef";
						propertyDescriptor.XsdName = @"IDS-PLATFORM-INSTANTIATION-REF";
						propertyDescriptor.QualifiedName = @"IdsmReportingModeProviderMapping.idsPlatformInstantiation";
						propertyDescriptor.Description = @"This represents the IdsM functional cluster. [LifeCycleStatus = CANDIDATE!!!]";
						propertyDescriptor.TypeDescriptors.Add(IIdsPlatformInstantiationObjectRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						// Candidate status here matches the marker in the description text, while
						// the two properties below are valid.
						propertyDescriptor.LifeCycleStatus = @"candidate";
					}
					{
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"ProcessRef";
						propertyDescriptor.XsdName = @"PROCESS-REF";
						propertyDescriptor.QualifiedName = @"IdsmReportingModeProviderMapping.process";
						propertyDescriptor.Description = @"This reference identifies the process in which the application runs";
						propertyDescriptor.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"valid";
					}
					{
						var propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = @"RPortPrototypeInExecutableIref";
						propertyDescriptor.XsdName = @"R-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
						propertyDescriptor.QualifiedName = @"IdsmReportingModeProviderMapping.rPortPrototypeInExecutable";
						propertyDescriptor.Description = @"This reference identifies the mapped RPortPrototype in the application software.";
						// This reference is typed by an instance-ref descriptor rather than an
						// object-ref descriptor, unlike the other two, and is named Iref to match.
						propertyDescriptor.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
