/*
 * Lazily builds and caches the descriptor of the IXrefTarget interface, a reference target that
 * can be scattered through text. It lists five realized interface descriptors, itself included,
 * each taken from its helper's TypeDescriptor getter. Unlike the Xfile and Xref descriptors, it
 * adds no property descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IXrefTargetHelper
	{
		/// <summary>
		/// Holds the descriptor once built; null until the first read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor.
		/// </summary>
		/// <value>The type descriptor.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigning the field first lets the self-reference among the realized
					// interfaces return this object rather than start the build again.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IXrefTarget));
					_typeDescriptor.XsdName = "IXrefTarget";
					_typeDescriptor.QualifiedName = "XrefTarget";
					_typeDescriptor.Description = "This element specifies a reference target which can be scattered throughout the text.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
		// TypeDescriptor IXrefTarget.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IXrefTargetHelper.TypeDescriptor);
		// TypeDescriptor ISingleLanguageReferrable.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISingleLanguageReferrableHelper.TypeDescriptor);
		// TypeDescriptor IReferrable.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
		// TypeDescriptor IAutosarReferrableObject.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
		// TypeDescriptor IAutosarObject.TypeDescriptor  
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				// Every call after the first returns the cached instance unchanged.
				return _typeDescriptor;
			}
		}
	}
}
