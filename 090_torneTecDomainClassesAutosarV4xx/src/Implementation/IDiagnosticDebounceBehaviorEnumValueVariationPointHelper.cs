/*
 * Builds one shared metadata descriptor for the IDiagnosticDebounceBehaviorEnumValueVariationPoint
 * interface the first time it is read, and returns that same instance on later reads. On that
 * first read the getter sets the names, description and lifecycle status. It then links the
 * descriptors of the interfaces the type realizes, starting with its own, and adds one property
 * descriptor for a mixed content list.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	public class IDiagnosticDebounceBehaviorEnumValueVariationPointHelper
	{
		/// <summary>
		/// Cached descriptor: it stays null until the first read of TypeDescriptor, and every later
		/// read reuses it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Returns an ITypeDescriptor that describes the metadata of a given M1 element accurately.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if ( _typeDescriptor == null )
				{
					_typeDescriptor = new TypeDescriptor( typeof( IDiagnosticDebounceBehaviorEnumValueVariationPoint ) );
					_typeDescriptor.XsdName="IDiagnosticDebounceBehaviorEnumValueVariationPoint";
					_typeDescriptor.QualifiedName = "IDiagnosticDebounceBehaviorEnumValueVariationPoint";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field was assigned above, so this self-reference returns the descriptor
					// still being built instead of recursing. If the assignment moved below this
					// line, the getter would call itself without end.
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticDebounceBehaviorEnumValueVariationPointHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAbstractEnumerationValueVariationPointHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAttributeValueVariationPointHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IFormulaExpressionHelper.TypeDescriptor );
					_typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
					IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor_0.Name ="MixedContentItems";
					propertyDescriptor_0.XsdName="MixedContentItems";
					propertyDescriptor_0.Description = "Mixed content collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
					// These three descriptors match the three element types named in the property
					// description above.
					propertyDescriptor_0.TypeDescriptors.Add( ISwSystemconstSyscStringObjectRefHelper.TypeDescriptor );
					propertyDescriptor_0.TypeDescriptors.Add( ISwSystemconstSyscObjectRefHelper.TypeDescriptor );
					propertyDescriptor_0.TypeDescriptors.Add( IStringObjectHelper.TypeDescriptor );
					propertyDescriptor_0.LowerMultiplicity=0;
					// Lower bound 0 and upper bound Int32.MaxValue make the mixed content list
					// optional, with no practical cap on its size.
					propertyDescriptor_0.UpperMultiplicity=Int32.MaxValue;
					propertyDescriptor_0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
