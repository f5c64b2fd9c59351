/*
 * Lazily builds and caches the descriptor for IBswClientPolicy, which realizes the API-options
 * chain and declares one reference property. That property records its element name, XML name,
 * qualified model name and target type, and allows zero or one reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswClientPolicyHelper
	{
		/// <summary>
		/// Shared by all callers once set; the first getter call fills it.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;

		public static Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IBswClientPolicy));
					_typeDescriptor.XsdName = "IBswClientPolicy";
					_typeDescriptor.QualifiedName = "BswClientPolicy";
					_typeDescriptor.Description = "The requiredClientServerEntry for which the BSW Scheduler using this policy.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the instance under construction, since the field is no longer null,
					// so the descriptor lists itself.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// The property is configured after the interface list. Its target type comes
					// from the object-ref helper, which may build its own descriptor on first use.
					IPropertyDescriptor req_client_server_ref = _typeDescriptor.PropertyDescriptors.AddNew();
					req_client_server_ref.Name = "RequiredClientServerEntryRef";
					req_client_server_ref.XsdName = "REQUIRED-CLIENT-SERVER-ENTRY-REF";
					req_client_server_ref.QualifiedName = "BswClientPolicy.requiredClientServerEntry";
					req_client_server_ref.Description = "The requiredClientServerEntry for which the BSW Scheduler using this policy.";
					req_client_server_ref.TypeDescriptors.Add(IBswModuleClientServerEntryObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of 1 make the reference optional and
					// single-valued.
					req_client_server_ref.LowerMultiplicity = 0;
					req_client_server_ref.UpperMultiplicity = 1;
					req_client_server_ref.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
