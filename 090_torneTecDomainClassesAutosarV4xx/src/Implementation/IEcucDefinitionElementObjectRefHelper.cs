/*
 * Builds the type descriptor for the object-reference interface on first access and caches it. Its
 * single DEST property may point at any of eighteen ECUC definition kinds. The getter creates the
 * descriptor and stores it in the static field before filling in names, realized interfaces and
 * the property. Reading other helpers' TypeDescriptor along the way triggers their own lazy
 * construction, and later reads return the same cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IEcucDefinitionElementObjectRefHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor, then reused for every later read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else so that the self-reference below
					// sees a non-null value and returns this instance instead of recursing without
					// end. Any chain of helper getters that leads back here does the same.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcucDefinitionElementObjectRef));
					_typeDescriptor.XsdName = "IEcucDefinitionElementObjectRef";
					_typeDescriptor.QualifiedName = "EcucDefinitionElementRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucChoiceContainerDef     EcucChoiceReferenceDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucForeignReferenceDef     EcucFunctionNameDef     EcucInstanceReferenceDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucModuleDef     EcucMultilineStringParamDef     EcucParamConfContainerDef     EcucReferenceDef     EcucStringParamDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading TypeDescriptor here re-enters this getter, finds the field set and
					// returns the same object, so the descriptor lists itself first among its
					// realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor p;
					// AddNew appends a fresh property descriptor and returns it, and p is then
					// filled in place; no QualifiedName is set on this property.
					p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "Dest";
					p.XsdName = "DEST";
					p.Description = "Attribute DEST.";
					// Each Add registers one permitted target type in the order written, matching
					// the list in the Description above.
					p.TypeDescriptors.Add(IEcucAddInfoParamDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucBooleanParamDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucChoiceContainerDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucChoiceReferenceDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucEnumerationParamDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucForeignReferenceDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucFunctionNameDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucInstanceReferenceDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucLinkerSymbolDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucMultilineStringParamDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucReferenceDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucStringParamDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucSymbolicNameReferenceDefHelper.TypeDescriptor);
					p.TypeDescriptors.Add(IEcucUriReferenceDefHelper.TypeDescriptor);
					// Bounds of 1..1 make DEST mandatory and single-valued.
					p.LowerMultiplicity = 1;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
