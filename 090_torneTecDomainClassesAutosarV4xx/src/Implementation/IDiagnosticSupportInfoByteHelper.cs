/*
 * Builds and caches the descriptor of the support-information byte interface. It lists only itself
 * and the base object descriptor as realized entries. It then declares two optional properties,
 * Position and Size, which by their descriptions are measured in bytes within the PID. Every read
 * after the first returns the same cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticSupportInfoByteHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor is null))
				{
					// The field is assigned before the list is filled, so the self-entry read
					// below returns this descriptor and does not rebuild it.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticSupportInfoByte));
					_typeDescriptor.XsdName = "IDiagnosticSupportInfoByte";
					_typeDescriptor.QualifiedName = "DiagnosticSupportInfoByte";
					_typeDescriptor.Description = "This meta-class defines the support information (typically byte A) to declare the usability of the DataElements within the so-called packeted PIDs (e.g. PID$68).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSupportInfoByteHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Position and Size get names, bounds and status only. No type descriptor is
					// attached to either one.
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "Position";
					p.XsdName = "POSITION";
					p.QualifiedName = "DiagnosticSupportInfoByte.position";
					p.Description = "This represents the position of the supportInfo in the PID. Unit: byte.";
					// With bounds of 0 and 1, Position may be left out or given once. The same
					// holds for Size below.
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
					// A second local, p_1, holds the Size descriptor, so each property is
					// configured through its own variable.
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p_1 = _typeDescriptor.PropertyDescriptors.AddNew();
					p_1.Name = "Size";
					p_1.XsdName = "SIZE";
					p_1.QualifiedName = "DiagnosticSupportInfoByte.size";
					p_1.Description = "This represents the size of the supportInfo within the PID. Unit: byte.";
					p_1.LowerMultiplicity = 0;
					p_1.UpperMultiplicity = 1;
					p_1.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
