/*
 * Builds the metadata descriptor for the IRequiredMethodInExecutableInstanceRef interface once, on
 * first access, and caches it in a static field. The descriptor holds its XML and qualified names,
 * the interface descriptors it realizes and four optional reference properties. The getter stores
 * the new object in the field before reading any other helper, so a lookup that comes back here
 * during the build gets the half-filled instance instead of starting over. Every later call
 * returns that same cached object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IRequiredMethodInExecutableInstanceRefHelper
	{
		/// <summary>
		/// The null check is the only guard, so the build runs on the first read and is skipped on
		/// every read after it.
		/// </summary>
		public  static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if(_typeDescriptor == null)
				{
					#region TypeDescriptor creation
					// Stored in the field first so the self-lookup below, and any helper that
					// loops back here, sees a non-null value and returns it instead of recursing
					// without end.
					_typeDescriptor = new TypeDescriptor(typeof(IRequiredMethodInExecutableInstanceRef));
					_typeDescriptor.XsdName = "IRequiredMethodInExecutableInstanceRef";
					_typeDescriptor.QualifiedName = "RequiredMethodInExecutableInstanceRef";
					_typeDescriptor.Description = "Interface for class RequiredMethodInExecutableInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					ITypeDescriptor realizedInterfaceDescriptor;
					// Calls this same getter; because the field is already set, it returns the
					// descriptor under construction, which becomes the first of its own three
					// realized interfaces.
					realizedInterfaceDescriptor =  IRequiredMethodInExecutableInstanceRefHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAtpInstanceRefHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					realizedInterfaceDescriptor =  IAutosarObjectHelper.TypeDescriptor;
					_typeDescriptor.RealizedInterfaceDescriptors.Add(realizedInterfaceDescriptor);
					IPropertyDescriptor propertyDescriptor;
					// attribute IRequiredMethodInExecutableInstanceRef.contextRootSwComponentPrototypeRef
					{
						// Each braced block appends a new property descriptor and fills it in; the
						// braces scope the local typeDescriptor, so every block can declare its
						// own.
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "ContextRootSwComponentPrototypeRef";
						propertyDescriptor.XsdName = "CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
						propertyDescriptor.QualifiedName = "RequiredMethodInExecutableInstanceRef.contextRootSwComponentPrototype";
						ITypeDescriptor typeDescriptor;
						typeDescriptor = IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						// Lower 0 and upper 1 make this an optional single reference.
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredMethodInExecutableInstanceRef.contextComponentPrototypeRefs
					{
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "ContextComponentPrototypeRefs";
						propertyDescriptor.XsdName = "CONTEXT-COMPONENT-PROTOTYPE-REF";
						propertyDescriptor.QualifiedName = "RequiredMethodInExecutableInstanceRef.contextComponentPrototype";
						ITypeDescriptor typeDescriptor;
						typeDescriptor = ISwComponentPrototypeObjectRefHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						// An upper bound of int.MaxValue marks an unbounded list of zero or more
						// references.
						propertyDescriptor.UpperMultiplicity = int.MaxValue;
						// Of the four properties, only this one is flagged as ordered.
						propertyDescriptor.IsOrdered = true;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredMethodInExecutableInstanceRef.contextRPortPrototypeRef
					{
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "ContextRPortPrototypeRef";
						propertyDescriptor.XsdName = "CONTEXT-R-PORT-PROTOTYPE-REF";
						propertyDescriptor.QualifiedName = "RequiredMethodInExecutableInstanceRef.contextRPortPrototype";
						ITypeDescriptor typeDescriptor;
						typeDescriptor = IRPortPrototypeObjectRefHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					// attribute IRequiredMethodInExecutableInstanceRef.targetMethodRef
					{
						propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "TargetMethodRef";
						propertyDescriptor.XsdName = "TARGET-METHOD-REF";
						propertyDescriptor.QualifiedName = "RequiredMethodInExecutableInstanceRef.targetMethod";
						ITypeDescriptor typeDescriptor;
						typeDescriptor = IClientServerOperationObjectRefHelper.TypeDescriptor;
						propertyDescriptor.TypeDescriptors.Add(typeDescriptor);
						propertyDescriptor.LowerMultiplicity = 0;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					#endregion
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// The single cached descriptor; null until TypeDescriptor is first read.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
	}	
}
