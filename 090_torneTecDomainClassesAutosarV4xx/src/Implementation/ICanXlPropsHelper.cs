/*
 * Lazily creates and caches the metadata descriptor for the CanXlProps interface, which configures
 * machine-specific CAN XL attributes. The first read of TypeDescriptor builds it in three steps:
 * names and description, then twelve realized-interface entries starting with the descriptor
 * itself, then seven property descriptors. The properties pair a baud rate with a configuration
 * object for each of CAN 2.0, CAN FD and CAN XL, plus a requirements object. Every property is
 * optional and single-valued. Later reads skip the build and return the same instance, so all
 * callers share one mutable object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Describes element <tt>CanXlProps</tt>.
	/// </summary>
	public class ICanXlPropsHelper
	{
		/// <summary>
		/// Cache for the descriptor. It is null only before the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first lets the self-reference below return this object
					// instead of re-entering the build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICanXlProps));
					_typeDescriptor.XsdName = "ICanXlProps";
					_typeDescriptor.QualifiedName = "CanXlProps";
					// The description is stored exactly as written, including its restriction
					// markers; nothing here strips them.
					_typeDescriptor.Description = @"begin restrict to AP This meta-class is used to configure Machine specific CAN XL attributes. end restrict to AP";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Because _typeDescriptor is already non-null, this read returns the instance
					// under construction, so the list starts with the descriptor itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Each of these reads triggers the named helper's own lazy build on first use,
					// so the first read here can build a chain of base-interface descriptors. If
					// any of them in turn reads ICanXlPropsHelper.TypeDescriptor, it receives this
					// partly filled object.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Written out in full because IAutosarObjectHelper sits in the
					// Foundation.Implementation namespace, which the using directive at the top
					// does not import.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Initialize property descriptor for property "CanBaudrate"
					IPropertyDescriptor propertyDescriptorCanBaudrate = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorCanBaudrate.Name = "CanBaudrate";
					propertyDescriptorCanBaudrate.XsdName = "CAN-BAUDRATE";
					propertyDescriptorCanBaudrate.QualifiedName = "CanXlProps.canBaudrate";
					propertyDescriptorCanBaudrate.Description = @"Specifies the data segment CAN 2.0 baud rate of the CAN XL controller in bits/s.";
					// 0..1 lets a machine omit the CAN 2.0 baud rate. No TypeDescriptors entry is
					// added, so unlike CanConfig this property names no element type.
					propertyDescriptorCanBaudrate.LowerMultiplicity = 0;
					propertyDescriptorCanBaudrate.UpperMultiplicity = 1;
					propertyDescriptorCanBaudrate.LifeCycleStatus = "valid";

					// Initialize property descriptor for property "CanConfig"
					IPropertyDescriptor propertyDescriptorCanConfig = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorCanConfig.Name = "CanConfig";
					propertyDescriptorCanConfig.XsdName = "CAN-CONFIG";
					propertyDescriptorCanConfig.QualifiedName = "CanXlProps.canConfig";
					propertyDescriptorCanConfig.Description = @"CAN 2.0 configuration parameters for the CAN XL controller.";
					// Links CanConfig to the CAN controller configuration descriptor, which its
					// helper builds on demand the first time this line runs.
					propertyDescriptorCanConfig.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ICanControllerConfigurationHelper.TypeDescriptor);
					propertyDescriptorCanConfig.LowerMultiplicity = 0;
					propertyDescriptorCanConfig.UpperMultiplicity = 1;
					propertyDescriptorCanConfig.LifeCycleStatus = "valid";

					// Initialize property descriptor for property "CanFdBaudrate"
					IPropertyDescriptor propertyDescriptorCanFdBaudrate = _typeDescriptor.PropertyDescriptors.AddNew();
					// The FD pair mirrors the CAN 2.0 pair above: a bare baud-rate property
					// followed by a config property typed through its own helper.
					propertyDescriptorCanFdBaudrate.Name = "CanFdBaudrate";
					propertyDescriptorCanFdBaudrate.XsdName = "CAN-FD-BAUDRATE";
					propertyDescriptorCanFdBaudrate.QualifiedName = "CanXlProps.canFdBaudrate";
					propertyDescriptorCanFdBaudrate.Description = @"Specifies the data segment CAN FD baud rate of the CAN XL controller in bits/s.";
					propertyDescriptorCanFdBaudrate.LowerMultiplicity = 0;
					propertyDescriptorCanFdBaudrate.UpperMultiplicity = 1;
					propertyDescriptorCanFdBaudrate.LifeCycleStatus = "valid";

					// Initialize property descriptor for property "CanFdConfig"
					IPropertyDescriptor propertyDescriptorCanFdConfig = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorCanFdConfig.Name = "CanFdConfig";
					propertyDescriptorCanFdConfig.XsdName = "CAN-FD-CONFIG";
					propertyDescriptorCanFdConfig.QualifiedName = "CanXlProps.canFdConfig";
					propertyDescriptorCanFdConfig.Description = @"CAN FD configuration parameters for the CAN XL controller.";
					propertyDescriptorCanFdConfig.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ICanControllerFdConfigurationHelper.TypeDescriptor);
					propertyDescriptorCanFdConfig.LowerMultiplicity = 0;
					propertyDescriptorCanFdConfig.UpperMultiplicity = 1;
					propertyDescriptorCanFdConfig.LifeCycleStatus = "valid";

					// Initialize property descriptor for property "CanXlBaudrate"
					IPropertyDescriptor propertyDescriptorCanXlBaudrate = _typeDescriptor.PropertyDescriptors.AddNew();
					// The XL pair follows the same pattern again. Each config property reads a
					// different helper, so the three controller configurations stay distinct
					// element types.
					propertyDescriptorCanXlBaudrate.Name = "CanXlBaudrate";
					propertyDescriptorCanXlBaudrate.XsdName = "CAN-XL-BAUDRATE";
					propertyDescriptorCanXlBaudrate.QualifiedName = "CanXlProps.canXlBaudrate";
					propertyDescriptorCanXlBaudrate.Description = @"Specifies the data segment CAN XL baud rate of the CAN XL controller in bits/s.";
					propertyDescriptorCanXlBaudrate.LowerMultiplicity = 0;
					propertyDescriptorCanXlBaudrate.UpperMultiplicity = 1;
					propertyDescriptorCanXlBaudrate.LifeCycleStatus = "valid";

					// Initialize property descriptor for property "CanXlConfig"
					IPropertyDescriptor propertyDescriptorCanXlConfig = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorCanXlConfig.Name = "CanXlConfig";
					propertyDescriptorCanXlConfig.XsdName = "CAN-XL-CONFIG";
					propertyDescriptorCanXlConfig.QualifiedName = "CanXlProps.canXlConfig";
					propertyDescriptorCanXlConfig.Description = @"CAN XL configuration parameters for the CAN XL controller.";
					propertyDescriptorCanXlConfig.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ICanControllerXlConfigurationHelper.TypeDescriptor);
					propertyDescriptorCanXlConfig.LowerMultiplicity = 0;
					propertyDescriptorCanXlConfig.UpperMultiplicity = 1;
					propertyDescriptorCanXlConfig.LifeCycleStatus = "valid";

					// Initialize property descriptor for property "CanXlConfigReqs"
					IPropertyDescriptor propertyDescriptorCanXlConfigReqs = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptorCanXlConfigReqs.Name = "CanXlConfigReqs";
					propertyDescriptorCanXlConfigReqs.XsdName = "CAN-XL-CONFIG-REQS";
					propertyDescriptorCanXlConfigReqs.QualifiedName = "CanXlProps.canXlConfigReqs";
					propertyDescriptorCanXlConfigReqs.Description = @"CAN XL configuration parameter requirements for the CAN XL controller.";
					// The requirements are typed by a separate helper from CanXlConfig. Since both
					// are 0..1, either, both or neither may be present.
					propertyDescriptorCanXlConfigReqs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.
						ICanControllerXlConfigurationRequirementsHelper.TypeDescriptor);
					propertyDescriptorCanXlConfigReqs.LowerMultiplicity = 0;
					propertyDescriptorCanXlConfigReqs.UpperMultiplicity = 1;
					propertyDescriptorCanXlConfigReqs.LifeCycleStatus = "valid";
				}
				// Every read after the first returns here at once with the cached instance, so a
				// change any caller makes to it is seen by all others.
				return _typeDescriptor;
			}
		}
	}
}
