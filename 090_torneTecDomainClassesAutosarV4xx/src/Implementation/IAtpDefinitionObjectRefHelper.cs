/*
 * Lazily builds and caches the descriptor for the IAtpDefinitionObjectRef interface, which models
 * a reference to a definition element. On the first read of TypeDescriptor it sets the names,
 * description, interface flag and life cycle status, and adds the realized-interface descriptors
 * from the other helpers. It then defines one property, Dest, whose allowed target types come from
 * twenty-one further helpers. Later reads return the same cached instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    

    #endregion

    /// <remarks>
    /// Interface for object reference. Valid target types are:
    ///     EcucAddInfoParamDef
    ///     EcucBooleanParamDef
    ///     EcucChoiceContainerDef
    ///     EcucChoiceReferenceDef
    ///     EcucEnumerationParamDef
    ///     EcucFloatParamDef
    ///     EcucForeignReferenceDef
    ///     EcucFunctionNameDef
    ///     EcucInstanceReferenceDef
    ///     EcucIntegerParamDef
    ///     EcucLinkerSymbolDef
    ///     EcucModuleDef
    ///     EcucMultilineStringParamDef
    ///     EcucParamConfContainerDef
    ///     EcucReferenceDef
    ///     EcucStringParamDef
    ///     EcucSymbolicNameReferenceDef
    ///     EcucUriReferenceDef
    ///     HwCategory
    ///     PostBuildVariantCriterion
    ///     SwSystemconst
    /// </remarks>
    public class IAtpDefinitionObjectRefHelper
    {        
		/// <summary>
		/// Set once, on the first read of TypeDescriptor, and never reset here, so all callers
		/// share one descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
					#region Define Type Descriptor
					// Assigned before it is configured, so if any helper read further down reads
					// this TypeDescriptor while building its own descriptor, it gets this
					// incomplete instance back instead of recursing without end.
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAtpDefinitionObjectRef));
					_typeDescriptor.XsdName = "IAtpDefinitionObjectRef";
					_typeDescriptor.QualifiedName = "AtpDefinitionRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     EcucAddInfoParamDef     EcucBooleanParamDef     EcucChoiceContainerDef     EcucChoiceReferenceDef     EcucEnumerationParamDef     EcucFloatParamDef     EcucForeignReferenceDef     EcucFunctionNameDef     EcucInstanceReferenceDef     EcucIntegerParamDef     EcucLinkerSymbolDef     EcucModuleDef     EcucMultilineStringParamDef     EcucParamConfContainerDef     EcucReferenceDef     EcucStringParamDef     EcucSymbolicNameReferenceDef     EcucUriReferenceDef     HwCategory     PostBuildVariantCriterion     SwSystemconst";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#endregion
					#region Realized Interfaces
					// The getter is entered again here and, finding the field set, returns the
					// descriptor under construction, which is thus listed among its own realized
					// interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					#endregion
					#region Properties
					#region  Dest property 
					{
						// The descriptor returned by AddNew is configured in place below and is
						// not added to the type again anywhere in this block.
						IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						propertyDescriptor.Name = "Dest";
						// DEST is the XSD element name for this property, kept alongside the C#
						// name Dest.
						propertyDescriptor.XsdName = "DEST";
						propertyDescriptor.Description = "Attribute DEST.";
						// Each Add widens the set of types a Dest target may have; the twenty-one
						// entries mirror the target list in the remarks above, so the two should
						// be kept in step.
						propertyDescriptor.TypeDescriptors.Add(IEcucAddInfoParamDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucBooleanParamDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucChoiceContainerDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucChoiceReferenceDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucEnumerationParamDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucFloatParamDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucForeignReferenceDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucFunctionNameDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucInstanceReferenceDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucIntegerParamDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucLinkerSymbolDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucModuleDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucMultilineStringParamDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucParamConfContainerDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucReferenceDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucStringParamDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucSymbolicNameReferenceDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IEcucUriReferenceDefHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IHwCategoryHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(IPostBuildVariantCriterionHelper.TypeDescriptor);
						propertyDescriptor.TypeDescriptors.Add(ISwSystemconstHelper.TypeDescriptor);
						// A lower and upper multiplicity of 1 make Dest mandatory and
						// single-valued: a reference has exactly one target.
						propertyDescriptor.LowerMultiplicity = 1;
						propertyDescriptor.UpperMultiplicity = 1;
						propertyDescriptor.LifeCycleStatus = "valid";
					}
					#endregion
					#endregion
                }
                return _typeDescriptor;
            }
        }
    }
}
