/*
 * Builds on first read, and then caches, the descriptor for IApApplicationErrorSet, a collection
 * of application errors. It has ten realized interfaces and one property, ApApplicationErrorRefs,
 * that can hold any number of error references. The property is typed by
 * IApApplicationErrorObjectRefHelper, so a first read builds that reference descriptor and, behind
 * it, the error and domain descriptors. IApApplicationErrorSetObjectRefHelper targets this
 * descriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationErrorSet"/> interface.
	/// </summary>
	public class IApApplicationErrorSetHelper
	{
		/// <summary>
		/// Shared cache; null before the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationErrorSet"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned first so the self-read below returns this instance
					// instead of re-entering the block.
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationErrorSet));
					_typeDescriptor.XsdName = "IApApplicationErrorSet" ;
					_typeDescriptor.QualifiedName = "ApApplicationErrorSet" ;

					_typeDescriptor.Description = @"This meta-class acts as a reference target that represents an entire collection of APApplicationErrors. This takes the burden from ClientServerOperations that reference a larger number of ApApplicationErrors.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Self-entry: the descriptor under construction is the first of its own
					// realized interfaces.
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


					// creating: ApApplicationErrorRefs
					IPropertyDescriptor ip0 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip0.Name = "ApApplicationErrorRefs" ;
					ip0.XsdName = "AP-APPLICATION-ERROR-REFS" ;
					ip0.QualifiedName = "ApApplicationErrorSet.apApplicationError" ;

					// Entries are references to errors, not errors themselves, so one error can
					// belong to several sets.
					ip0.Description = @"This reference represents the collection of ApApplicationError represented by the enclosing ApApplicationErrorSet";
					// Add Agregation part
					ip0.TypeDescriptors.Add(IApApplicationErrorObjectRefHelper.TypeDescriptor);
					// Zero to int.MaxValue: a set may be empty or reference any number of errors.
					// Unlike Namespaces, this list is not marked ordered.
					ip0.LowerMultiplicity = 0;
					ip0.UpperMultiplicity = int.MaxValue;
					ip0.LifeCycleStatus = "valid";

				}

				return _typeDescriptor;
			}
		}

	}
}
