/*
 * Builds, once and on demand, the metadata descriptor for IDiagnosticCapabilityElement and exposes
 * it through a static property. The first read creates and caches the descriptor, sets its names
 * and status, lists seven realized-interface descriptors and adds three plain properties. Later
 * reads return the cached object. The clear-condition-needs descriptor lists this one among its
 * realized interfaces, so reading that helper first also builds this one.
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
	/// Class definition IDiagnosticCapabilityElement
	/// This class identifies the capability to provide generic information about diagnostic capabilities
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
	public class IDiagnosticCapabilityElementHelper
	{

		#region Constructors

		#endregion Constructors

		#region DomainClass metadata

		/// <summary>
		/// Null until TypeDescriptor is first read, and afterwards the only instance handed out.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the TypeDescriptor of IDiagnosticCapabilityElement, performs initialization on demand
		/// </summary>
		/// <returns>TypeDescriptor</returns> 
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Assignment comes before population because the first realized interface added is
				// this helper's own TypeDescriptor. That nested read finds the field set and
				// returns the same instance rather than re-entering the build.
				if (_typeDescriptor == null)
				{
					#region Class definition
					// create TypeDescriptor for class IDiagnosticCapabilityElement
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticCapabilityElement));
					// init class properties
					_typeDescriptor.XsdName = "IDiagnosticCapabilityElement";
					_typeDescriptor.QualifiedName = "DiagnosticCapabilityElement";
					_typeDescriptor.Description = "This class identifies the capability to provide generic information about diagnostic capabilities";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					// The chain runs through IServiceNeeds straight to IIdentifiable. It has no
					// packageable, collectable or variation-point entries, which leaves seven
					// entries including the self entry.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					#region Properties
					// create TypeDescriptor for property "Audiences"
					IPropertyDescriptor audiences = _typeDescriptor.PropertyDescriptors.AddNew();
					// init property attributes
					audiences.Name = "Audiences";
					// None of the three properties gets an entry in TypeDescriptors, so no
					// assigned metaclass is recorded for them. This differs from the reference and
					// aggregation properties built by the other helpers.
					audiences.XsdName = "AUDIENCES";
					audiences.QualifiedName = "DiagnosticCapabilityElement.audience";
					audiences.Description = "This specifies the intended audience for the diagnostic object. Note that this is not only for the documentation but also subsequent audience specific implementation.";
					audiences.LowerMultiplicity = 0;
					// Zero to Int32.MaxValue makes Audiences an optional list that may be empty.
					audiences.UpperMultiplicity = Int32.MaxValue;
					audiences.LifeCycleStatus = "valid";

					// create TypeDescriptor for property "DiagRequirement"
					IPropertyDescriptor diagRequirement = _typeDescriptor.PropertyDescriptors.AddNew();
					// init property attributes
					diagRequirement.Name = "DiagRequirement";
					diagRequirement.XsdName = "DIAG-REQUIREMENT";
					diagRequirement.QualifiedName = "DiagnosticCapabilityElement.diagRequirement";
					diagRequirement.Description = "This denotes the requirement identifier to which the object can be linked to. Note that with the implementation of a generic tracing concept in AUTOSAR this attribute might become obsolete.";
					diagRequirement.LowerMultiplicity = 0;
					// A range of 0 to 1 makes DiagRequirement an optional single value.
					diagRequirement.UpperMultiplicity = 1;
					diagRequirement.LifeCycleStatus = "valid";

					// create TypeDescriptor for property "SecurityAccessLevel"
					IPropertyDescriptor securityAccessLevel = _typeDescriptor.PropertyDescriptors.AddNew();
					// init property attributes
					securityAccessLevel.Name = "SecurityAccessLevel";
					// XsdName is the upper-case hyphenated form of Name, and QualifiedName pairs
					// the class qualified name with the lower-camel role name. For example,
					// "SecurityAccessLevel" becomes "SECURITY-ACCESS-LEVEL" and
					// "DiagnosticCapabilityElement.securityAccessLevel".
					securityAccessLevel.XsdName = "SECURITY-ACCESS-LEVEL";
					securityAccessLevel.QualifiedName = "DiagnosticCapabilityElement.securityAccessLevel";
					securityAccessLevel.Description = "This attribute denotes the level of security which is touched by the diagnostic object. The higher the level the more relevance for the security exists. This level shall be mapped to the security level in the ECU.";
					securityAccessLevel.LowerMultiplicity = 0;
					// Also 0 to 1, so SecurityAccessLevel may be absent but is never repeated.
					securityAccessLevel.UpperMultiplicity = 1;
					securityAccessLevel.LifeCycleStatus = "valid";
					#endregion Properties
					#endregion Class definition
				}
				// Returns the cached instance whether or not this call built it.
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
