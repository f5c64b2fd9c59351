/*
 * Builds and caches the descriptor for the background-event interface. That interface adds no
 * properties of its own and consists only of its realized-interface list. The list covers the RTE
 * event chain, the ATP structure-element, classifier and feature interfaces, and the identifiable,
 * referrable and variation-point interfaces. A first read therefore also reads every listed
 * helper's TypeDescriptor, building each that is not yet cached.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for AUTOSAR class 'IBackgroundEvent'.
	/// </summary>
	public class IBackgroundEventHelper
	{
		// Variables
		// ------------------------------------------------------------------	
		#region Variables


		private static ITypeDescriptor _typeDescriptor;


		#endregion


		// Properties
		// ------------------------------------------------------------------
		#region Properties


		/// <summary>
		/// Get the ITypeDescriptor object for 'IBackgroundEvent'.
		/// </summary>
		/// <value>The ITypeDescriptor object for 'IBackgroundEvent'.</value>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// The branch runs only while the cached field is null; later reads go straight to
				// the return.
				if (_typeDescriptor == null)
				{
					// The field is assigned before the list is filled, so the self-reference below
					// finds it set and does not recurse.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBackgroundEvent));
					_typeDescriptor.XsdName = "IBackgroundEvent";
					_typeDescriptor.QualifiedName = "BackgroundEvent";
					_typeDescriptor.Description = "This event is used to start RunnableEntities that are supposed to be executed in the background.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The getter is re-entered here and returns the descriptor under construction,
					// which is added to its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Every ancestor interface is named explicitly in this list, from the event
					// interfaces down to the Foundation object interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRteEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractEventHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// Written with its full namespace, and resolves to the same Foundation object
					// helper that the other files reach through an alias.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				// No property descriptors are created, so the descriptor's PropertyDescriptors
				// collection holds none added here.
				return _typeDescriptor;
			}
        }


		#endregion
	}
}
