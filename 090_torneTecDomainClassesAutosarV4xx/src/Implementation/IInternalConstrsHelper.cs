/*
 * Builds one metadata descriptor for the IInternalConstrs interface the first time it is read,
 * keeps it in a static field, and returns that same object on every later read. The getter sets
 * the type-level fields, lists the interfaces the type realizes, then appends one property
 * descriptor per feature in a fixed order. Reading another helper's TypeDescriptor inside this
 * getter makes that helper build its own descriptor first, so the first read can set off a chain
 * of such builds.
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

#region IInternalConstrs

/// <summary>
/// This class provides helper functionality to access IInternalConstrs.
/// </summary>
public class IInternalConstrsHelper
{

/// <summary>
/// Stays null until TypeDescriptor is first read. It is private and assigned only in that getter,
/// so whatever is stored there is what every later read returns.
/// </summary>
private static ITypeDescriptor _typeDescriptor;


public static ITypeDescriptor TypeDescriptor
{
get
{
// This null check is the only guard. If a step below throws after the assignment, the field keeps
// a partly filled descriptor, and later reads return it without building it again.
if (_typeDescriptor == null)
{
_typeDescriptor = new TypeDescriptor(typeof(IInternalConstrs));
_typeDescriptor.XsdName = "IInternalConstrs";
_typeDescriptor.QualifiedName = "InternalConstrs";
_typeDescriptor.Description = "This meta-class represents the ability to express internal constraints.";
_typeDescriptor.IsInterface = true;
_typeDescriptor.LifeCycleStatus = "valid";
// Reading TypeDescriptor here re-enters this getter. Because _typeDescriptor is already assigned,
// the null check fails, and the descriptor adds itself to its own realized list instead of
// recursing. Moving the assignment below this line would recurse without end.
_typeDescriptor.RealizedInterfaceDescriptors.Add( TypeDescriptor );
_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
IPropertyDescriptor localPD = null;

localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "LowerLimit";
localPD.XsdName = "LOWER-LIMIT";
localPD.QualifiedName = "InternalConstrs.lowerLimit";
localPD.Description = "This specifies the lower limit of the constraint.";
localPD.TypeDescriptors.Add( ILimitHelper.TypeDescriptor );
// Bounds 0 to 1 make LowerLimit optional and single-valued; UpperLimit below uses the same bounds.
localPD.LowerMultiplicity = 0;
localPD.UpperMultiplicity = 1;
localPD.LatestBindingTime = "preCompileTime";
localPD.LifeCycleStatus = "valid";


localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "UpperLimit";
localPD.XsdName = "UPPER-LIMIT";
localPD.QualifiedName = "InternalConstrs.upperLimit";
localPD.Description = "This specifies the upper limit defined by the constraint.";
localPD.TypeDescriptors.Add( ILimitHelper.TypeDescriptor );
localPD.LowerMultiplicity = 0;
localPD.UpperMultiplicity = 1;
localPD.LatestBindingTime = "preCompileTime";
localPD.LifeCycleStatus = "valid";


localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "ScaleConstrs";
localPD.XsdName = "SCALE-CONSTRS";
localPD.QualifiedName = "InternalConstrs.scaleConstr";
localPD.Description = "This is one particular scale which contributes to the data constraints. [LifeCycleStatus = OBSOLETE!!!]";
localPD.TypeDescriptors.Add( IScaleConstrHelper.TypeDescriptor );
localPD.LowerMultiplicity = 0;
// Int32.MaxValue serves as "no upper bound", so ScaleConstrs may hold any number of entries, and
// IsOrdered keeps their sequence significant. Its status is obsolete while every other property
// here is valid.
localPD.UpperMultiplicity = Int32.MaxValue;
localPD.IsOrdered = true;
localPD.LifeCycleStatus = "obsolete";


localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "MaxGradient";
localPD.XsdName = "MAX-GRADIENT";
localPD.QualifiedName = "InternalConstrs.maxGradient";
localPD.Description = "This element specifies the maximum slope that may be used in maps and curves.";
// MaxGradient, MaxDiff and Monotony get no type descriptor, so their TypeDescriptors lists stay as
// AddNew created them.
localPD.LowerMultiplicity = 0;
localPD.UpperMultiplicity = 1;
localPD.LifeCycleStatus = "valid";


localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "MaxDiff";
localPD.XsdName = "MAX-DIFF";
localPD.QualifiedName = "InternalConstrs.maxDiff";
localPD.Description = "Maximum difference that is permitted between two consecutive values if the constraint is applied to an axis.";
localPD.LowerMultiplicity = 0;
localPD.UpperMultiplicity = 1;
localPD.LifeCycleStatus = "valid";


localPD = _typeDescriptor.PropertyDescriptors.AddNew();
localPD.Name = "Monotony";
localPD.XsdName = "MONOTONY";
localPD.QualifiedName = "InternalConstrs.monotony";
localPD.Description = "This element specifies the monotony characteristics of the current internal or physical limits. The following table shows the monotony characteristics which are to be filled through the corresponding values. If the element has no contents or if it is omitted, \"noMonotony\" is the default content.";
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
