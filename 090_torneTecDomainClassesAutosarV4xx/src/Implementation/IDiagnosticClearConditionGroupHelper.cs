/*
 * Builds, once and on demand, the metadata descriptor for IDiagnosticClearConditionGroup and
 * exposes it through a static property. The first read creates and caches the descriptor, sets its
 * names and status, lists twelve realized-interface descriptors and adds one splittable
 * reference-list property. Later reads return the cached object. The clear-condition-group
 * reference helper names this descriptor as its Dest type, so reading that helper first builds
 * this one.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class definition IDiagnosticClearConditionGroup
	/// Clear condition group which includes one or several clear conditions.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
	public class IDiagnosticClearConditionGroupHelper
	{

		#region Constructors

		#endregion Constructors

		#region DomainClass metadata

		/// <summary>
		/// Null until the first read of TypeDescriptor, then the single cached instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the TypeDescriptor of IDiagnosticClearConditionGroup, performs initialization on demand
		/// </summary>
		/// <returns>TypeDescriptor</returns> 
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The field is set before population so that the self entry at the head of the
				// realized-interface list gets this same instance back. Otherwise that read would
				// re-enter the build and recurse without end.
				if (_typeDescriptor == null)
				{
					#region Class definition
					// create TypeDescriptor for class IDiagnosticClearConditionGroup
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticClearConditionGroup));
					// init class properties
					_typeDescriptor.XsdName = "IDiagnosticClearConditionGroup";
					// QualifiedName drops the leading "I" of XsdName and prefixes the property's
					// qualified name below.
					_typeDescriptor.QualifiedName = "DiagnosticClearConditionGroup";
					_typeDescriptor.Description = "Clear condition group which includes one or several clear conditions.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionGroupHelper.TypeDescriptor);
					// IDiagnosticConditionGroup follows the self entry. The remaining ten entries
					// match those of the clear-condition helper from IDiagnosticCommonElement
					// onward.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticConditionGroupHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					#region Properties
					// create TypeDescriptor for property "ClearConditionRefs"
					IPropertyDescriptor clearConditionRefs = _typeDescriptor.PropertyDescriptors.AddNew();
					// init property attributes
					clearConditionRefs.Name = "ClearConditionRefs";
					clearConditionRefs.XsdName = "CLEAR-CONDITION-REFS";
					clearConditionRefs.QualifiedName = "DiagnosticClearConditionGroup.clearCondition";
					clearConditionRefs.Description = "This aggregation represents the collection of DiagnosticClearConditions that belong to the DiagnosticClearConditionGroup.";
					// Items are references described by the clear-condition object-reference
					// helper, whose descriptor is built here on first use.
					clearConditionRefs.TypeDescriptors.Add(IDiagnosticClearConditionObjectRefHelper.TypeDescriptor); // assigned metaclass
					clearConditionRefs.LowerMultiplicity = 0;
					// Zero to Int32.MaxValue makes the list optional and effectively unbounded.
					clearConditionRefs.UpperMultiplicity = Int32.MaxValue;
					// The property is marked splittable, with Splitkey "clearCondition", the same
					// text as the role name ending its QualifiedName.
					clearConditionRefs.IsSplitable = true;
					clearConditionRefs.Splitkey = "clearCondition";
					clearConditionRefs.LifeCycleStatus = "valid";
					#endregion Properties
					#endregion Class definition
				}
				// Returned unchanged on every later call.
				return _typeDescriptor;
			}
		}

		#endregion DomainClass metadata

		#region AssignedObjectHelper access properties

		#endregion AssignedObjectHelper access properties

		#region Public type converter
		#endregion Public type converter

		#region Fast property access

		#endregion Fast property access

		#region AddTo Property and Reference Commands

		#endregion AddTo Property and Reference Commands

		#region Remove Reference Commands

		#endregion Remove Reference Commands
	}
}
