/*
 * Lazily creates and caches the metadata descriptor of the IDiagnosticSessionControlClass
 * interface. On first read it sets the naming and status fields and records a chain of realized
 * interface descriptors taken from other helpers' TypeDescriptor properties. It then adds one
 * optional property, S3ServerTimeout. The helpers are read in the order written, so their
 * descriptors are built here if no earlier code has read them.
 * IDiagnosticSessionControlClassObjectRefHelper uses this descriptor as the target type of its
 * Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives


    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;
    using torneTec.DomainClasses.Autosar;

    #endregion

    /// <summary>
    /// Helper class for interface
    /// IDiagnosticSessionControlClass.
    /// </summary>
    public class IDiagnosticSessionControlClassHelper
    {
        /// <summary>
        /// Cached descriptor that stays null until the first read of TypeDescriptor. After that,
        /// the single instance is shared by all callers.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Stored before the realized interfaces are added. Any nested read of this
					// property, direct or through another helper, then finds the field set and
					// gets this instance back.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSessionControlClass))
				                          {
				                              XsdName = "IDiagnosticSessionControlClass",
				                              QualifiedName = "DiagnosticSessionControlClass",
				                              Description = "This meta-class contains attributes shared by all instances of the \"Session Control\" diagnostic service.",
				                              IsInterface = true,
				                              LifeCycleStatus = "valid",
				                          };
					// The getter sees the field already set and returns the in-progress descriptor
					// instead of recursing, so the descriptor appears in its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceClassHelper.TypeDescriptor);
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
					{
						// S3ServerTimeout is optional (0..1). Unlike the reference properties in
						// the other helpers, it gets no entry in TypeDescriptors.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "S3ServerTimeout";
						propertyDescriptor.XsdName = "S-3-SERVER-TIMEOUT";
						propertyDescriptor.QualifiedName = "DiagnosticSessionControlClass.s3ServerTimeout";
						propertyDescriptor.Description = "Time for the server to keep a diagnostic session other than the default session active while not receiving any diagnostic request message.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				} 

				return _typeDescriptor;
			}
		}

    }
} // IDiagnosticSessionControlClass
