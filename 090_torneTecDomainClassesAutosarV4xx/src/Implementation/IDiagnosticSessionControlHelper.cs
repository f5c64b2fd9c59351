/*
 * Lazily builds and caches the descriptor of the IDiagnosticSessionControl interface. After
 * setting its names and status, it adds the realized interface descriptors and then two optional
 * reference properties, one to a diagnostic session and one to a session control class. Both
 * properties are typed by reference-interface descriptors, so the first read triggers the builds
 * of IDiagnosticSessionObjectRefHelper and IDiagnosticSessionControlClassObjectRefHelper. Those in
 * turn read IDiagnosticSessionHelper and IDiagnosticSessionControlClassHelper for their Dest
 * targets. Every result is cached in a static field, so later reads return the same objects
 * without rebuilding.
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
    /// Helper class for interface IDiagnosticSessionControl.
    /// </summary>
    public class IDiagnosticSessionControlHelper
    {
        /// <summary>
        /// Holds the descriptor once it is built. The null check in the getter alone decides
        /// whether a build runs.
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
					// The field is set before anything else is added. If any helper read below
					// reads this property again, it receives this partly built instance instead of
					// looping.
					_typeDescriptor = new TypeDescriptor(typeof(IDiagnosticSessionControl))
				                          {
				                              XsdName = "IDiagnosticSessionControl",
				                              QualifiedName = "DiagnosticSessionControl",
				                              Description = "This represents an instance of the \"Session Control\" diagnostic service.",
				                              IsInterface = true,
				                              LifeCycleStatus = "valid",
				                          };
					// Returns the stored instance, which puts the descriptor itself first in its
					// realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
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
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "DiagnosticSessionRef";
						propertyDescriptor.XsdName = "DIAGNOSTIC-SESSION-REF";
						propertyDescriptor.QualifiedName = "DiagnosticSessionControl.diagnosticSession";
						propertyDescriptor.Description = "This represents the applicable DiagnosticSessions";
						// Types the property by the session reference interface rather than by the
						// session descriptor itself, so the value is held as a reference.
						// Multiplicity 0..1 makes it optional.
						propertyDescriptor.TypeDescriptors.Add(IDiagnosticSessionObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					{
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "SessionControlClassRef";
						propertyDescriptor.XsdName = "SESSION-CONTROL-CLASS-REF";
						propertyDescriptor.QualifiedName = "DiagnosticSessionControl.sessionControlClass";
						propertyDescriptor.Description = "This reference substantiates that abstract reference in the role serviceClass for this specific concrete class. Thereby, the reference represents the ability to access shared attributes among all DiagnosticSessionControl in the given context.";
						// The class reference follows the same pattern: its descriptor's Dest
						// resolves to IDiagnosticSessionControlClassHelper.TypeDescriptor, so that
						// descriptor is built here too on first use.
						propertyDescriptor.TypeDescriptors.Add(IDiagnosticSessionControlClassObjectRefHelper.TypeDescriptor);
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
				} 

				return _typeDescriptor;
			}
		}

    }
} // IDiagnosticSessionControl
