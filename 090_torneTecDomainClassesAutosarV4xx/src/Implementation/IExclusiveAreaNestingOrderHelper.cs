/*
 * Builds the metadata descriptor for IExclusiveAreaNestingOrder on first use and caches it: names,
 * description, interface and lifecycle flags, realized interfaces from other helpers, and one
 * property describing an ordered list of exclusive-area references. The first read also makes
 * IExclusiveAreaObjectRefHelper build its descriptor if it has not done so yet, and through it
 * IExclusiveAreaHelper.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

	///<summary>
	/// This is a helper class for torneTec.DomainClasses.Autosar.V4xx.IExclusiveAreaNestingOrder. Use the TypeDescriptor 
	/// property to access meta information for this type.
	///</summary>
	public class IExclusiveAreaNestingOrderHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Storing the new instance in the field first means the self-entry in the
					// realized-interface list gets this same object rather than building a second
					// one.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IExclusiveAreaNestingOrder));
					_typeDescriptor.XsdName = "IExclusiveAreaNestingOrder";
					_typeDescriptor.QualifiedName = "ExclusiveAreaNestingOrder";
					_typeDescriptor.Description = "This meta-class represents the ability to define a nesting order of ExclusiveAreas. A nesting order (that may occur in the executable code) is formally defined to be able to analyze the resource locking behavior.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaNestingOrderHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// m_prop0 comes from this descriptor's PropertyDescriptors through AddNew and
					// is filled in by the assignments below.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor m_prop0 = _typeDescriptor.PropertyDescriptors.AddNew();
					m_prop0.Name = "ExclusiveAreaRefs";
					m_prop0.XsdName = "EXCLUSIVE-AREA-REFS";
					m_prop0.QualifiedName = "ExclusiveAreaNestingOrder.exclusiveArea";
					m_prop0.Description = "This represents a specific scenario of how ExclusiveAreas can be used in terms of the nesting order.";
					// List elements are typed by the IExclusiveAreaObjectRef descriptor, so this
					// property holds references to exclusive areas.
					m_prop0.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IExclusiveAreaObjectRefHelper.TypeDescriptor);
					m_prop0.LowerMultiplicity = 0;
					// Bounds of 0 to Int32.MaxValue allow an empty list or any number of entries.
					// IsOrdered marks the order of the entries as meaningful, which a nesting
					// order needs.
					m_prop0.UpperMultiplicity = Int32.MaxValue;
					m_prop0.IsOrdered = true;
					m_prop0.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

	}

}
