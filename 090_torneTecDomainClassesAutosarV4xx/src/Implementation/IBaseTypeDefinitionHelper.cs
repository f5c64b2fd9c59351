/*
 * Builds and caches the descriptor for the base-type definition interface. It declares no
 * properties and realizes only itself, the base-type direct-definition interface and the
 * Foundation object interface. Reading it the first time also builds the direct-definition
 * helper's descriptor if that one is not cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject=torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarObjectHelper=torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for AUTOSAR class 'IBaseTypeDefinition'.
	/// </summary>
	public class IBaseTypeDefinitionHelper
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
		/// Get the ITypeDescriptor object for 'IBaseTypeDefinition'.
		/// </summary>
		/// <value>The ITypeDescriptor object for 'IBaseTypeDefinition'.</value>
		/// <seealso cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor"/>
		public static ITypeDescriptor TypeDescriptor
        {
			get
			{
				// Lazy, one-time construction guarded by the null check.
				if (_typeDescriptor == null)
				{
					// Assigned first so that the self-add below gets this instance back instead of
					// re-entering construction.
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IBaseTypeDefinition));
					_typeDescriptor.XsdName = "IBaseTypeDefinition";
					_typeDescriptor.QualifiedName = "BaseTypeDefinition";
					_typeDescriptor.Description = "This meta-class represents the ability to define a basetype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					
					// The field is already set, so the descriptor appears in its own
					// realized-interface list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Realizes the direct-definition interface; reading this helper builds its
					// descriptor on first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBaseTypeDirectDefinitionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				// Returns the shared cached descriptor, which no property descriptors were added
				// to here.
				return _typeDescriptor;
			}
        }


		#endregion
	}
}
