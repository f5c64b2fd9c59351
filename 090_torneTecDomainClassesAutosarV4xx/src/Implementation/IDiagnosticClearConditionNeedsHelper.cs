/*
 * Builds, once and on demand, the metadata descriptor for IDiagnosticClearConditionNeeds and
 * exposes it through a static property. The first read creates and caches the descriptor, sets its
 * names and a "removed" lifecycle status and lists eight realized-interface descriptors. It adds
 * no properties, and later reads return the cached object.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Class definition IDiagnosticClearConditionNeeds
	/// This meta-class represents the needs of a software-component to provide the capability to set a clear condition.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
	public class IDiagnosticClearConditionNeedsHelper
	{

		#region Constructors

		#endregion Constructors

		#region DomainClass metadata

		/// <summary>
		/// Null until the first read of TypeDescriptor, then the single cached instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Returns the TypeDescriptor of IDiagnosticClearConditionNeeds, performs initialization on demand
		/// </summary>
		/// <returns>TypeDescriptor</returns> 
		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Performance", "CA1809:AvoidExcessiveLocals", Justification = "Generated code.")]
		[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Assignment before population lets the self entry at the head of the
				// realized-interface list read back this same instance instead of recursing
				// without end.
				if (_typeDescriptor == null)
				{
					#region Class definition
					// create TypeDescriptor for class IDiagnosticClearConditionNeeds
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IDiagnosticClearConditionNeeds));
					// init class properties
					_typeDescriptor.XsdName = "IDiagnosticClearConditionNeeds";
					_typeDescriptor.QualifiedName = "DiagnosticClearConditionNeeds";
					_typeDescriptor.Description = "This meta-class represents the needs of a software-component to provide the capability to set a clear condition.";
					_typeDescriptor.IsInterface = true;
					// The status is "removed" rather than the "valid" set by the other descriptors
					// here, but the descriptor is still built and linked the same way.
					_typeDescriptor.LifeCycleStatus = "removed";

					// Realized Interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticClearConditionNeedsHelper.TypeDescriptor);
					// Reading IDiagnosticCapabilityElementHelper here builds that descriptor too.
					// The six entries after it repeat that helper's own realized-interface chain,
					// from IServiceNeeds to IAutosarObject.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCapabilityElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IServiceNeedsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Eight entries in all with no IHasVariationPoint entry, matching the
					// capability element chain.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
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
