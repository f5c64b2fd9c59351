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
	/// Holds the descriptor for the choice interface that the items of SwVariableRefs in
	/// ISwAxisIndividual implement. It records only identity and realized interfaces and defines no
	/// properties.
	/// </summary>
	public class ISwAxisIndividual_SwVariableRefHelper
	{
		#region Autogen TypeDescriptor ISwAxisIndividual_SwVariableRef
    /// <summary>
    /// Null until first read, then shared by every caller.
    /// </summary>
    private static ITypeDescriptor _typeDescriptor;
    public static ITypeDescriptor TypeDescriptor
    {
      get
      {
        if (_typeDescriptor == null)
        {
          // As in the other helpers, the field is assigned before the self-reference below. That
          // read returns this instance instead of recursing.
          _typeDescriptor = new TypeDescriptor(typeof(ISwAxisIndividual_SwVariableRef));
          _typeDescriptor.XsdName = @"ISwAxisIndividual_SwVariableRef";
          _typeDescriptor.QualifiedName = @"ISwAxisIndividual_SwVariableRef";
          _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     AutosarVariableRef     McDataInstanceVarObjectRef";
          _typeDescriptor.IsInterface = true;
          _typeDescriptor.LifeCycleStatus = "valid";
          // The realized list holds only this descriptor and the base object descriptor. No
          // property blocks follow, so PropertyDescriptors stays as the constructor left it.
          _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
          _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
        }
        return _typeDescriptor;
      }
    }
		#endregion Autogen TypeDescriptor ISwAxisIndividual_SwVariableRef
	}
}
