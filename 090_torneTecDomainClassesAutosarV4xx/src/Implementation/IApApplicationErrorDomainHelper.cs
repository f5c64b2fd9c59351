/*
 * Builds on first read, and then caches, the descriptor for IApApplicationErrorDomain. It lists
 * ten realized interface descriptors, itself included, and declares two properties: an ordered,
 * unbounded Namespaces list and an optional single Value. IApApplicationErrorDomainObjectRefHelper
 * reads this descriptor as the target of its Dest property. Reading it here in turn builds every
 * helper named in the realized-interface list that has not been built yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationErrorDomain"/> interface.
	/// </summary>
	public class IApApplicationErrorDomainHelper
	{
		/// <summary>
		/// Shared cache; set once the first getter call passes the null check.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationErrorDomain"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field before the lists are filled lets the self-read below
					// return this instance rather than start another build.
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationErrorDomain));
					_typeDescriptor.XsdName = "IApApplicationErrorDomain" ;
					_typeDescriptor.QualifiedName = "ApApplicationErrorDomain" ;

					_typeDescriptor.Description = @"This meta-class represents the ability to define a global error domain for an ApApplicationError.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Self-entry: the partly built instance becomes the first realized interface
					// of itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);


					// creating: Namespaces
					IPropertyDescriptor ip0 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip0.Name = "Namespaces" ;
					ip0.XsdName = "NAMESPACES" ;
					ip0.QualifiedName = "ApApplicationErrorDomain.namespace" ;

					// Each namespace entry is described by the symbol-props descriptor added next.
					ip0.Description = @"This aggregation defines the namespace of the ApApplicationErrorDomain";
					// Add Agregation part
					ip0.TypeDescriptors.Add(ISymbolPropsHelper.TypeDescriptor);
					// Lower bound 0 lets Namespaces be empty; the upper bound int.MaxValue leaves
					// its count effectively unlimited.
					ip0.LowerMultiplicity = 0;
					ip0.UpperMultiplicity = int.MaxValue;

					// IsOrdered is set on this property alone among those shown, marking that the
					// order of the namespace entries counts.
					ip0.IsOrdered = true;

					ip0.LifeCycleStatus = "valid";


					// creating: Value
					IPropertyDescriptor ip1 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip1.Name = "Value" ;
					ip1.XsdName = "VALUE" ;
					ip1.QualifiedName = "ApApplicationErrorDomain.value" ;

					ip1.Description = @"This attribute identifies the error category.";
					// Value is optional and single, like Priority on the endpoint.
					ip1.LowerMultiplicity = 0;
					ip1.UpperMultiplicity = 1;
					ip1.LifeCycleStatus = "valid";

				}

				return _typeDescriptor;
			}
		}

	}
}
