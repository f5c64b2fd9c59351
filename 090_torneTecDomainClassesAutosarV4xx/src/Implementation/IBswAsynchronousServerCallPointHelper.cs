/*
 * Builds and caches on first read the descriptor for IBswAsynchronousServerCallPoint. It realizes
 * itself plus five interface descriptors taken from other helpers. It declares one optional
 * reference property whose target type comes from IBswModuleClientServerEntryObjectRefHelper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBswAsynchronousServerCallPointHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBswAsynchronousServerCallPoint
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBswAsynchronousServerCallPoint));
					_typeDescriptor.XsdName = "IBswAsynchronousServerCallPoint";
					_typeDescriptor.QualifiedName = "BswAsynchronousServerCallPoint";
					_typeDescriptor.Description = @"Represents an asynchronous procedure call point via the BSW Scheduler.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field is set before this call, so reading TypeDescriptor returns the
					// descriptor under construction instead of recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBswModuleCallPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// create the IPropertyDescriptor for CalledEntryRef
					IPropertyDescriptor pd0 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd0.Name = "CalledEntryRef";
					pd0.XsdName = "CALLED-ENTRY-REF";
					pd0.QualifiedName = "BswAsynchronousServerCallPoint.calledEntry";
					pd0.Description = @"The entry to be called.";
					pd0.TypeDescriptors.Add(IBswModuleClientServerEntryObjectRefHelper.TypeDescriptor);
					// A range of 0 to 1 means the called entry reference may be absent but never
					// repeated.
					pd0.LowerMultiplicity = 0;
					pd0.UpperMultiplicity = 1;
					pd0.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
