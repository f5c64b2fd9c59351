/*
 * Builds and caches the descriptor for IInterpolationRoutineMappingSet at the top of a chain. Its
 * only property holds mappings, each mapping holds routines, and each routine can reference a BSW
 * module entry. The first read of this descriptor therefore also builds the mapping and routine
 * descriptors if they are not built yet. After the self entry, the realized-interface list names
 * the collectable, identifiable and referrable bases, and later reads return the same stored
 * descriptor.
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

#region IInterpolationRoutineMappingSet

/// <summary>
/// This class provides helper functionality to access IInterpolationRoutineMappingSet.
/// </summary>
public class IInterpolationRoutineMappingSetHelper
{

private static ITypeDescriptor _typeDescriptor;


public static ITypeDescriptor TypeDescriptor
{
get
{
if (_typeDescriptor == null)
{
_typeDescriptor = new TypeDescriptor(typeof(IInterpolationRoutineMappingSet));
_typeDescriptor.XsdName = "IInterpolationRoutineMappingSet";
_typeDescriptor.QualifiedName = "InterpolationRoutineMappingSet";
_typeDescriptor.Description = "This meta-class specifies a set of interpolation routine mappings.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid";
// The field is already assigned, so this read returns the descriptor under construction and adds
// it as its own first realized interface.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
// The set realizes GalroDorElement and IPackageableElement in addition to the identifiable chain, so it
// can stand as a packaged element.
_typeDescriptor.RealizedInterfaceDescriptors.Add( GalroDorElementHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IPackageableElementHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( ICollectableElementHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IHasVariationPointHelper.TypeDescriptor );
IPropertyDescriptor localPD = null;

localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "InterpolationRoutineMappings";
localPD.XsdName = "INTERPOLATION-ROUTINE-MAPPINGS";
localPD.QualifiedName = "InterpolationRoutineMappingSet.interpolationRoutineMapping";
localPD.Description = "This specifies one particular mapping of recordlayout and its matching interpolationRoutines.";
localPD.TypeDescriptors.Add( IInterpolationRoutineMappingHelper.TypeDescriptor );
localPD.LowerMultiplicity = 0;
// A lower bound of 0 and an upper bound of Int32.MaxValue let a set be empty or hold any number of
// mappings. IsOrdered stays unset, as in the mapping's routine list.
localPD.UpperMultiplicity = Int32.MaxValue;
localPD.LifeCycleStatus = "valid";


}
return _typeDescriptor;
}
}

}

#endregion

}
