/*
 * Builds, once and on demand, the metadata descriptor for IDiagnosticClearConditionGroupObjectRef,
 * a reference type whose single Dest property targets a clear condition group. The first read
 * creates and caches the descriptor, sets its names and status, lists four realized-interface
 * descriptors and adds Dest. Later reads return the cached object. Reading it also builds the
 * clear-condition-group descriptor if that does not exist yet.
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
	/// Class definition IDiagnosticClearConditionGroupObjectRef
	/// Interface for object reference. Valid target types are:     DiagnosticClearConditionGroup
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
	public class IDiagnosticClearConditionGroupObjectRefHelper
	{

		#region Constructors

		#endregion Constructors

		#region DomainClass metadata

		/// <summary>
		/// Null until TypeDescriptor is first read, then the single instance returned from then on.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the TypeDescriptor of IDiagnosticClearConditionGroupObjectRef, performs initialization on demand
		/// </summary>
		/// <returns>TypeDescriptor</returns> 
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Assigned before population because the first realized-interface entry is this
				// helper's own TypeDescriptor, and that nested read returns this same instance
				// instead of recursing.
				if (_typeDescriptor == null)
				{
					#region Class definition
					// create TypeDescriptor for class IDiagnosticClearConditionGroupObjectRef
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticClearConditionGroupObjectRef));
					// init class properties
					_typeDescriptor.XsdName = "IDiagnosticClearConditionGroupObjectRef";
					// QualifiedName drops both the leading "I" and the word "Object" from the
					// XsdName, giving "DiagnosticClearConditionGroupRef".
					_typeDescriptor.QualifiedName = "DiagnosticClearConditionGroupRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     DiagnosticClearConditionGroup";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionGroupObjectRefHelper.TypeDescriptor);
					// The chain holds the reference ancestors, IAutosarObjectRef and IRef, before
					// IAutosarObject, for four entries with the self entry.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					#region Properties
					// create TypeDescriptor for property "Dest"
					IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
					// init property attributes
					dest.Name = "Dest";
					dest.XsdName = "DEST";
					// Dest is given no QualifiedName, unlike the properties of the non-reference
					// helpers.
					dest.Description = "Attribute DEST.";

					// The target descriptor comes from the group helper. If that descriptor is
					// mid-build higher up the call stack, its early assignment makes this read
					// return the partly filled instance.
					dest.TypeDescriptors.Add(IDiagnosticClearConditionGroupHelper.TypeDescriptor); // assigned metaclass
					// A range of exactly one means every reference of this type must name one
					// target group.
					dest.LowerMultiplicity = 1;
					dest.UpperMultiplicity = 1;
					dest.LifeCycleStatus = "valid";
					#endregion Properties
					#endregion Class definition
				}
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
