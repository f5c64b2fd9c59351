/*
 * Builds a single IPhysConstrs type descriptor the first time it is read and reuses it on every
 * later read. The descriptor holds the XML name, the qualified name, the description and the
 * realized interfaces, which are itself first and then IAutosarObject. It then gets six property
 * descriptors. Element types come from the TypeDescriptor properties of other helpers, and each of
 * those is created the first time it is read, in the same way.
 */
using System;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{     
	/// <summary>
	/// Defines methods for interface helper 'IPhysConstrsHelper'.
	/// </summary>
	public class IPhysConstrsHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor. From then on it is the one instance
		/// returned to every caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor of the 'IPhysConstrs' interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The new descriptor is stored in the field before the realized-interface list is
				// filled. That lets the self-reference further down read the field instead of
				// entering this branch again. If the store were moved after that line, the getter
				// would call itself without end.
				if (_typeDescriptor == null)
				{
					// create the type descriptor for interface 'IPhysConstrs'
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPhysConstrs));
					_typeDescriptor.XsdName = "IPhysConstrs";
					_typeDescriptor.QualifiedName = "PhysConstrs";
					_typeDescriptor.Description = "This meta-class represents the ability to express physical constraints. Therefore it has (in opposite to InternalConstrs) a reference to a Unit.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region AddedRealizedInterfaces
					// add interface type descriptor for IPhysConstrs
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// add interface type descriptor for IAutosarObject
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					#endregion
					// Attribute DataConstr.physConstrs.lowerLimit
					IPropertyDescriptor propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					// Each AddNew appends a fresh property descriptor, and propdescr is then
					// pointed at the next one. The settings in each block therefore apply only to
					// the entry just added.
					propdescr.Name = "LowerLimit";
					propdescr.XsdName = "LOWER-LIMIT";
					propdescr.QualifiedName = "PhysConstrs.lowerLimit";
					propdescr.Description = "This specifies the lower limit of the constraint.";
					propdescr.TypeDescriptors.Add(ILimitHelper.TypeDescriptor);
					// Lower 0 and upper 1 make the limit optional and single-valued. UpperLimit
					// below has the same shape and the same ILimit element type.
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = 1;
					// Only the two limit properties set a latest binding time.
					propdescr.LatestBindingTime = "preCompileTime";
					propdescr.LifeCycleStatus = "valid";
					// Attribute DataConstr.physConstrs.upperLimit
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr.Name = "UpperLimit";
					propdescr.XsdName = "UPPER-LIMIT";
					propdescr.QualifiedName = "PhysConstrs.upperLimit";
					propdescr.Description = "This specifies the upper limit of the constraint.";
					propdescr.TypeDescriptors.Add(ILimitHelper.TypeDescriptor);
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = 1;
					propdescr.LatestBindingTime = "preCompileTime";
					propdescr.LifeCycleStatus = "valid";
					// Attribute DataConstr.physConstrs.scaleConstr
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr.Name = "ScaleConstrs";
					propdescr.XsdName = "SCALE-CONSTRS";
					propdescr.QualifiedName = "PhysConstrs.scaleConstr";
					propdescr.Description = "This is one particular scale which contributes to the data constraints. [LifeCycleStatus = OBSOLETE!!!]";
					propdescr.TypeDescriptors.Add(IScaleConstrHelper.TypeDescriptor);
					propdescr.LowerMultiplicity = 0;
					// int.MaxValue is used as an unbounded upper multiplicity, so ScaleConstrs is
					// a list of zero or more IScaleConstr entries. IsOrdered marks its element
					// order as significant. It is the only property here with lifecycle status
					// "obsolete".
					propdescr.UpperMultiplicity = int.MaxValue;
					propdescr.IsOrdered = true;
					propdescr.LifeCycleStatus = "obsolete";
					// Attribute DataConstr.physConstrs.maxGradient
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr.Name = "MaxGradient";
					propdescr.XsdName = "MAX-GRADIENT";
					propdescr.QualifiedName = "PhysConstrs.maxGradient";
					propdescr.Description = "This element specifies the maximum slope that may be used in curves and maps.";
					// MaxGradient, MaxDiff and Monotony add nothing to TypeDescriptors here,
					// unlike the limit, scale and unit properties.
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = 1;
					propdescr.LifeCycleStatus = "valid";
					// Attribute DataConstr.physConstrs.maxDiff
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr.Name = "MaxDiff";
					propdescr.XsdName = "MAX-DIFF";
					propdescr.QualifiedName = "PhysConstrs.maxDiff";
					propdescr.Description = "Maximum difference that is permitted between two consecutive values if the constraint is applied to an axis.";
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = 1;
					propdescr.LifeCycleStatus = "valid";
					// Attribute DataConstr.physConstrs.monotony
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr.Name = "Monotony";
					propdescr.XsdName = "MONOTONY";
					propdescr.QualifiedName = "PhysConstrs.monotony";
					propdescr.Description = "This specifies the monotony constraints on the data object. Note that this applies only to curves and maps.";
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = 1;
					propdescr.LifeCycleStatus = "valid";
					// Attribute DataConstr.physConstrs.unit
					propdescr = _typeDescriptor.PropertyDescriptors.AddNew();
					propdescr.Name = "UnitRef";
					propdescr.XsdName = "UNIT-REF";
					propdescr.QualifiedName = "PhysConstrs.unit";
					propdescr.Description = "This is the unit to which the physical constraints relate to. In particular, it is the physical unit of the specified limits.";
					// The element type is the IUnitObjectRef reference object, not a unit
					// descriptor.
					propdescr.TypeDescriptors.Add(IUnitObjectRefHelper.TypeDescriptor);
					propdescr.LowerMultiplicity = 0;
					propdescr.UpperMultiplicity = 1;
					propdescr.LifeCycleStatus = "valid";
				}
				// Every caller gets the same cached descriptor object, including any changes made
				// to it after creation.
				return _typeDescriptor;
			}
		}
	}
}
