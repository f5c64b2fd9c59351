/*
 * Builds and caches the descriptor of the diagnostic test identifier interface. It lists two
 * realized entries, itself and the base object descriptor. It declares two optional properties, Id
 * and UasId. Both are typed by the positive-integer value variation-point descriptor, and both
 * have a latest binding time of preCompileTime. Later reads return the cached descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticTestIdentifierHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor is null))
				{
					// Setting the field first lets the self-entry below return this descriptor
					// instead of starting the build again.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticTestIdentifier));
					_typeDescriptor.XsdName = "IDiagnosticTestIdentifier";
					_typeDescriptor.QualifiedName = "DiagnosticTestIdentifier";
					_typeDescriptor.Description = "This meta-class represents the ability to create a diagnostic test identifier.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticTestIdentifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "Id";
					p.XsdName = "ID";
					p.QualifiedName = "DiagnosticTestIdentifier.id";
					p.Description = "This represents the numerical id associated with the diagnostic test identifier.";
					// The property type comes from the positive-integer variation-point helper's
					// getter, which is also read for UasId below.
					p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					// Among the properties declared in these helpers, LatestBindingTime is set
					// only on Id and UasId, both to "preCompileTime".
					p.LatestBindingTime = "preCompileTime";
					p.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p_1 = _typeDescriptor.PropertyDescriptors.AddNew();
					p_1.Name = "UasId";
					p_1.XsdName = "UAS-ID";
					p_1.QualifiedName = "DiagnosticTestIdentifier.uasId";
					p_1.Description = "This represents the unit and scaling Id of the diagnostic test result.";
					p_1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPositiveIntegerValueVariationPointHelper.TypeDescriptor);
					// Like Id, UasId has bounds of 0 and 1, so it is optional and appears at most
					// once.
					p_1.LowerMultiplicity = 0;
					p_1.UpperMultiplicity = 1;
					p_1.LatestBindingTime = "preCompileTime";
					p_1.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
