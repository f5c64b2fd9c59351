/*
 * Builds and caches the descriptor for IInterpolationRoutineMapping on first read. The descriptor
 * pairs an unbounded list of interpolation routines with one optional record-layout reference. The
 * getter sets the type-level fields, records the self and base-object realized interfaces, and
 * adds both properties in order. It takes their element types from the routine helper and the
 * record-layout-reference helper. Later reads skip the setup and return the stored instance.
 */
#region using

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
#endregion

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

#region IInterpolationRoutineMapping

/// <summary>
/// This class provides helper functionality to access IInterpolationRoutineMapping.
/// </summary>
public class IInterpolationRoutineMappingHelper
{

private static ITypeDescriptor _typeDescriptor;


public static ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
_typeDescriptor = new TypeDescriptor(typeof(IInterpolationRoutineMapping));
_typeDescriptor.XsdName = "IInterpolationRoutineMapping";
_typeDescriptor.QualifiedName = "InterpolationRoutineMapping";
_typeDescriptor.Description = "This meta-class provides a mapping between one record layout and its matching interpolation routines. This allows to formally specify the semantics of the interpolation routines. The use case is such that the curves/Maps define an interpolation method. This mapping table specifies which interpolation routine implements methods for a particular record layout. Using this information, the implementer of a software-component can select the appropriate interpolation routine.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid";
// The field is non-null by now, so this read yields the descriptor being built instead of starting
// a second build.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
IPropertyDescriptor localPD = null;

localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "InterpolationRoutines";
localPD.XsdName = "INTERPOLATION-ROUTINES";
localPD.QualifiedName = "InterpolationRoutineMapping.interpolationRoutine";
localPD.Description = "This is one particular interpolation routine which is mapped to the record layout.";
localPD.TypeDescriptors.Add( IInterpolationRoutineHelper.TypeDescriptor );
localPD.LowerMultiplicity = 0;
// Int32.MaxValue is the unbounded upper limit, so a mapping may list zero or more routines. Unlike
// ScaleConstrs in IInternalConstrs, IsOrdered is not set here.
localPD.UpperMultiplicity = Int32.MaxValue;
localPD.LifeCycleStatus = "valid";


localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "SwRecordLayoutRef";
localPD.XsdName = "SW-RECORD-LAYOUT-REF";
localPD.QualifiedName = "InterpolationRoutineMapping.swRecordLayout";
localPD.Description = "This refers to the record layout which is mapped to interpolation routines.";
// Reading the descriptor from ISwRecordLayoutObjectRefHelper builds it on first use, before this
// property is complete.
localPD.TypeDescriptors.Add( ISwRecordLayoutObjectRefHelper.TypeDescriptor );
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
