/*
 * Builds and caches the descriptor for IInterpolationRoutine on first read. It realizes only the
 * base object interface and carries three optional single-valued properties: a short label typed
 * by the identifier descriptor, a default flag, and a reference to a BSW module entry. The getter
 * fills the descriptor once and returns the stored instance afterward.
 * IInterpolationRoutineMappingHelper uses this descriptor as the element type of its routine list,
 * so building a mapping descriptor also builds this one.
 */
#region using

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
#region IInterpolationRoutine

/// <summary>
/// This class provides helper functionality to access IInterpolationRoutine.
/// </summary>
public class IInterpolationRoutineHelper
{

private static ITypeDescriptor _typeDescriptor;


public static ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
_typeDescriptor = new TypeDescriptor(typeof(IInterpolationRoutine));
_typeDescriptor.XsdName = "IInterpolationRoutine";
_typeDescriptor.QualifiedName = "InterpolationRoutine";
_typeDescriptor.Description = "This represents an interpolation routine taken to evaluate the contents of a curve or map against a specific input value.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid";
// This read finds the field already set and returns the descriptor being built, so the type lists
// itself as a realized interface without recursing.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
IPropertyDescriptor localPD = null;

localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "ShortLabel";
localPD.XsdName = "SHORT-LABEL";
localPD.QualifiedName = "InterpolationRoutine.shortLabel";
localPD.Description = "This is the name of the interpolation method which is implemented by the referenced bswModuleEntry. It corresponds to swInterpolationMethod in SwDataDefProps.";
localPD.TypeDescriptors.Add( IIdentifierHelper.TypeDescriptor );
localPD.LowerMultiplicity = 0;
localPD.UpperMultiplicity = 1;
localPD.LifeCycleStatus = "valid";


// Unlike ShortLabel and InterpolationRoutineRef, IsDefault gets no type descriptor; only its
// bounds and status are set.
localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "IsDefault";
localPD.XsdName = "IS-DEFAULT";
localPD.QualifiedName = "InterpolationRoutine.isDefault";
localPD.Description = "This attribute specifies whether the enclosing InterpolationRoutine is considered the default in the context (defined by the System Template) of a given collection InterpolationRoutineMapping that owns the enclosing InterpolationRoutine.";
localPD.LowerMultiplicity = 0;
localPD.UpperMultiplicity = 1;
localPD.LifeCycleStatus = "valid";


// The reference is typed by the descriptor from IBswModuleEntryObjectRefHelper, so the first read
// of this getter also runs that helper's build if it has not run yet.
localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "InterpolationRoutineRef";
localPD.XsdName = "INTERPOLATION-ROUTINE-REF";
localPD.QualifiedName = "InterpolationRoutine.interpolationRoutine";
localPD.Description = "This specifies a BswModuleEntry which implements the current interpolation method for the given record layout.";
localPD.TypeDescriptors.Add( IBswModuleEntryObjectRefHelper.TypeDescriptor );
localPD.LowerMultiplicity = 0;
localPD.UpperMultiplicity = 1;
localPD.LifeCycleStatus = "valid";


}
return _typeDescriptor;
}
}

}

#endregion

}
