/*
 * Builds the metadata descriptor for IFieldInExecutableInstanceRef on first read and caches it,
 * with the same create, self-register, link-interfaces and add-properties steps as the other
 * helpers. All four properties are references, each typed by the descriptor of an object-reference
 * helper. Reading this property therefore also forces those helpers to build their descriptors;
 * through IFieldObjectRefHelper, that reaches IFieldHelper as well. Three properties hold at most
 * one reference, while the context software-component prototypes form an ordered list with no set
 * limit.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IFieldInExecutableInstanceRefHelper {
		
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor {
			get {
				if (_typeDescriptor == null) {
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IFieldInExecutableInstanceRef));
					_typeDescriptor.XsdName = @"IFieldInExecutableInstanceRef";
					_typeDescriptor.QualifiedName = @"FieldInExecutableInstanceRef";
					_typeDescriptor.Description = @"Interface for class FieldInExecutableInstanceRef.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";
					// Reading this helper's own property here returns the object just assigned,
					// because the field is already non-null.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFieldInExecutableInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarDataPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					
					// Optional single reference. Its allowed target is given by the root
					// software-component prototype reference descriptor.
					IPropertyDescriptor pContextRootSwComponentPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pContextRootSwComponentPrototypeRef.Name = @"ContextRootSwComponentPrototypeRef";
					pContextRootSwComponentPrototypeRef.XsdName = @"CONTEXT-ROOT-SW-COMPONENT-PROTOTYPE-REF";
					pContextRootSwComponentPrototypeRef.QualifiedName = @"FieldInExecutableInstanceRef.contextRootSwComponentPrototype";
					pContextRootSwComponentPrototypeRef.TypeDescriptors.Add(IRootSwComponentPrototypeObjectRefHelper.TypeDescriptor);
					pContextRootSwComponentPrototypeRef.LowerMultiplicity = 0;
					pContextRootSwComponentPrototypeRef.UpperMultiplicity = 1;
					pContextRootSwComponentPrototypeRef.LifeCycleStatus = @"valid";
					// Name is plural while XsdName stays singular. The upper bound of int.MaxValue
					// means the list has no set limit.
					IPropertyDescriptor pContextSwComponentPrototypeRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					pContextSwComponentPrototypeRefs.Name = @"ContextSwComponentPrototypeRefs";
					pContextSwComponentPrototypeRefs.XsdName = @"CONTEXT-SW-COMPONENT-PROTOTYPE-REF";
					pContextSwComponentPrototypeRefs.QualifiedName = @"FieldInExecutableInstanceRef.contextSwComponentPrototype";
					pContextSwComponentPrototypeRefs.TypeDescriptors.Add(ISwComponentPrototypeObjectRefHelper.TypeDescriptor);
					pContextSwComponentPrototypeRefs.LowerMultiplicity = 0;
					pContextSwComponentPrototypeRefs.UpperMultiplicity = int.MaxValue;
					// This is the only property in the file that sets IsOrdered; the other three
					// do not set it.
					pContextSwComponentPrototypeRefs.IsOrdered = true;
					pContextSwComponentPrototypeRefs.LifeCycleStatus = @"valid";
					IPropertyDescriptor pContextRPortPrototypeRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pContextRPortPrototypeRef.Name = @"ContextRPortPrototypeRef";
					pContextRPortPrototypeRef.XsdName = @"CONTEXT-R-PORT-PROTOTYPE-REF";
					pContextRPortPrototypeRef.QualifiedName = @"FieldInExecutableInstanceRef.contextRPortPrototype";
					pContextRPortPrototypeRef.TypeDescriptors.Add(IRPortPrototypeObjectRefHelper.TypeDescriptor);
					pContextRPortPrototypeRef.LowerMultiplicity = 0;
					pContextRPortPrototypeRef.UpperMultiplicity = 1;
					pContextRPortPrototypeRef.LifeCycleStatus = @"valid";
					// Optional single reference resolved through IFieldObjectRefHelper, whose
					// required Dest property points at IFieldHelper's descriptor.
					IPropertyDescriptor pTargetFieldRef = _typeDescriptor.PropertyDescriptors.AddNew();
					pTargetFieldRef.Name = @"TargetFieldRef";
					pTargetFieldRef.XsdName = @"TARGET-FIELD-REF";
					pTargetFieldRef.QualifiedName = @"FieldInExecutableInstanceRef.targetField";
					pTargetFieldRef.TypeDescriptors.Add(IFieldObjectRefHelper.TypeDescriptor);
					pTargetFieldRef.LowerMultiplicity = 0;
					pTargetFieldRef.UpperMultiplicity = 1;
					pTargetFieldRef.LifeCycleStatus = @"valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
