/*
 * Builds, once and on first read, a metadata descriptor for the IRModeGroupInAtomicSwcInstanceRef
 * interface, with its XSD and qualified names, the interfaces it realizes, and two optional
 * reference properties. Every later read returns the same cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IRModeGroupInAtomicSwcInstanceRefHelper
	{
		/// <summary>
		/// Null until the getter first runs. After that it holds the one shared descriptor for this
		/// interface.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the realized-interface list is filled. That way the
					// self-reference two steps below finds a non-null field and returns this
					// half-built object, instead of recursing forever.
					_typeDescriptor = new TypeDescriptor(typeof(IRModeGroupInAtomicSwcInstanceRef));
					_typeDescriptor.XsdName = "IRModeGroupInAtomicSwcInstanceRef";
					_typeDescriptor.QualifiedName = "RModeGroupInAtomicSWCInstanceRef";
					_typeDescriptor.Description = @"Interface for class RModeGroupInAtomicSwcInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first among its realized interfaces, followed by
					// its ancestors.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeGroupInAtomicSwcInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					{
						// AddNew hands back a fresh entry already attached to the list. The single
						// variable p is reused for each block.
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "ContextRPortRef";
						p.XsdName = "CONTEXT-R-PORT-REF";
						p.QualifiedName = "RModeGroupInAtomicSWCInstanceRef.contextRPort";
						p.TypeDescriptors.Add(IAbstractRequiredPortPrototypeObjectRefHelper.TypeDescriptor);
						// A multiplicity of 0..1 makes the context port reference optional and
						// single.
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
						
					}
					{
						p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = "TargetModeGroupRef";
						p.XsdName = "TARGET-MODE-GROUP-REF";
						p.QualifiedName = "RModeGroupInAtomicSWCInstanceRef.targetModeGroup";
						p.TypeDescriptors.Add(IModeDeclarationGroupPrototypeObjectRefHelper.TypeDescriptor);
						p.LowerMultiplicity = 0;
						p.UpperMultiplicity = 1;
						p.LifeCycleStatus = "valid";
						
					}
				}
				return _typeDescriptor;
			}
		}
	}

}
