//------------------------------------------------------------------------------
//
// Generiert aus M2 Release Version: 6.2.0.0
// return to template: Implementation/M2DomainClassesHelperClassTemplate.tt
//
// Do not change this file!
//
//------------------------------------------------------------------------------
using System;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Holds the metadata descriptor for the ISwAxisIndividual interface, built on first read. It
	/// has the most properties of the axis helpers here. One of them embeds the generic axis
	/// descriptor from ISwAxisGenericHelper.
	/// </summary>
	public class ISwAxisIndividualHelper
	{
		#region Autogen TypeDescriptor ISwAxisIndividual
    /// <summary>
    /// Cache shared by all callers. It stays null until TypeDescriptor is first read.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      // Lazy getter: it builds once, then returns the same instance on every call.
      get
      {
        if (_typeDescriptor == null)
        {
          // The field is set first, so the self-reference below and any nested read through other
          // helpers see this partly built instance and do not recurse.
          _typeDescriptor = new TypeDescriptor(typeof(ISwAxisIndividual));
          _typeDescriptor.XsdName = @"ISwAxisIndividual";
          _typeDescriptor.QualifiedName = @"SwAxisIndividual";
          _typeDescriptor.Description = @"This meta-class describes an axis integrated into a parameter (field etc.). The integration makes this individual to each parameter. The so-called grouped axis represents the counterpart to this. It is conceived as an independent parameter (see class SwAxisGrouped).";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The descriptor lists itself, then the shared calprm axis type props descriptor, then
          // the base object descriptor.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
          {
            // Each block appends one property descriptor, and the eight blocks run in this fixed
            // order. Reordering them changes the order of the property list.
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"InputVariableTypeRef";
            propertyDescriptor.XsdName = @"INPUT-VARIABLE-TYPE-REF";
            propertyDescriptor.QualifiedName = @"SwAxisIndividual.inputVariableType";
            propertyDescriptor.Description = @"This is the datatype of the input value for the axis. This allows to define e.g. a type of curve, where the input value is finalized at the access point.";
            propertyDescriptor.TypeDescriptors.Add(IApplicationPrimitiveDataTypeObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwVariableRefs";
            propertyDescriptor.XsdName = @"SW-VARIABLE-REFS";
            propertyDescriptor.QualifiedName = @"SwAxisIndividual.swVariableRef";
            // SwVariableRefs is the one property here that accepts more than one value type. Its
            // description asks for the variable with the highest priority to be given first.
            propertyDescriptor.Description = @"Refers to input variables of the axis. It is possible to specify more than one variable. Here the following is valid: * The variable with the highest priority shall be given first. It is used in the generation of the code and is also displayed first in the application system. * All variables referenced shall be of the same physical nature. This is usually detected in that the conversion formulae affected refer back to the same SI-units. In AUTOSAR this ensured by the constraint, that the referenced input variables shall use a type compatible to ""inputVariableType"". * This multiple referencing allows a base point distribution for more than one input variable to be used. One example of this are the temperature curves which can depend both on the induction air temperature and the engine temperature. These variables can be displayed simultaneously by MCD systems (adjustment systems), enabling operating points to be shown in the curves.";
            // The two descriptors added here are the alternative value types for the list items.
            // Each item may be either kind of reference.
            propertyDescriptor.TypeDescriptors.Add(IAutosarVariableRefHelper.TypeDescriptor);
            propertyDescriptor.TypeDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            // int.MaxValue as the upper bound makes this an unbounded list.
            propertyDescriptor.UpperMultiplicity = int.MaxValue;
            // Only this property is marked ordered. Its entries keep their sequence, which matters
            // because the first variable is the one with the highest priority.
            propertyDescriptor.IsOrdered = true;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"CompuMethodRef";
            propertyDescriptor.XsdName = @"COMPU-METHOD-REF";
            propertyDescriptor.QualifiedName = @"SwAxisIndividual.compuMethod";
            // The computation method and the unit below are optional fallbacks, used while the
            // actual input variable is not yet known.
            propertyDescriptor.Description = @"This is the compuMethod which is expected for the axis. It is used in early stages if the particular input-value is not yet available.";
            propertyDescriptor.TypeDescriptors.Add(ICompuMethodObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"UnitRef";
            propertyDescriptor.XsdName = @"UNIT-REF";
            propertyDescriptor.QualifiedName = @"SwAxisIndividual.unit";
            propertyDescriptor.Description = @"This represents the physical unit of the input value of the axis. It is provided to support the case that the particular input variable is not yet known.";
            propertyDescriptor.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwMaxAxisPoints";
            propertyDescriptor.XsdName = @"SW-MAX-AXIS-POINTS";
            propertyDescriptor.QualifiedName = @"SwAxisIndividual.swMaxAxisPoints";
            propertyDescriptor.Description = @"Maximum number of base points contained in the axis of a map or curve.";
            // Both point count limits wrap an integer in a variation point descriptor and share
            // the same binding time. The relation between minimum and maximum is not enforced
            // here.
            propertyDescriptor.TypeDescriptors.Add(IIntegerValueVariationPointHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LatestBindingTime = "preCompileTime";
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"SwMinAxisPoints";
            propertyDescriptor.XsdName = @"SW-MIN-AXIS-POINTS";
            propertyDescriptor.QualifiedName = @"SwAxisIndividual.swMinAxisPoints";
            propertyDescriptor.Description = @"Minimum number of base points contained in the axis of a map or curve.";
            propertyDescriptor.TypeDescriptors.Add(IIntegerValueVariationPointHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LatestBindingTime = "preCompileTime";
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            propertyDescriptor.Name = @"DataConstrRef";
            propertyDescriptor.XsdName = @"DATA-CONSTR-REF";
            propertyDescriptor.QualifiedName = @"SwAxisIndividual.dataConstr";
            propertyDescriptor.Description = @"Refers to constraints, e.g. for plausibility checks.";
            propertyDescriptor.TypeDescriptors.Add(IDataConstrObjectRefHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }
          {
            IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
            // This property embeds a generic axis rather than referring to one. Reading
            // ISwAxisGenericHelper.TypeDescriptor builds that helper's full descriptor first, if
            // it has not been built yet.
            propertyDescriptor.Name = @"SwAxisGeneric";
            propertyDescriptor.XsdName = @"SW-AXIS-GENERIC";
            propertyDescriptor.QualifiedName = @"SwAxisIndividual.swAxisGeneric";
            propertyDescriptor.Description = @"this specifies the properties of a generic axis if applicable.";
            propertyDescriptor.TypeDescriptors.Add(ISwAxisGenericHelper.TypeDescriptor);
            propertyDescriptor.LowerMultiplicity = 0;
            propertyDescriptor.UpperMultiplicity = 1;
            propertyDescriptor.LifeCycleStatus = "valid";
          }

        }
        // Returns the single cached descriptor.
        return _typeDescriptor;
      }
    }
		#endregion
	}
}
