/*
 * Lazily builds and caches the type descriptor for the Paginateable metatype. It defines two
 * optional single-valued properties, Break and KeepWithPrevious, and realizes three interface
 * descriptors, counting itself. Like the other helpers, it stores the descriptor before filling
 * it, so its self-reference resolves without recursion.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using IAutosarObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarObject;
using IAutosarReferrableObject = torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>A static helper class for metatype <see cref="IPaginateable"/>.</summary>
	public class IPaginateableHelper
	{
		#region TypeDescriptor

		/// <summary>
		/// Null until TypeDescriptor is first read, then the single cached descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Type descriptor for metatype <see cref="IPaginateable"/>.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					//--- Type descriptor for metatype IPaginateable ------
					_typeDescriptor = new TypeDescriptor(typeof(IPaginateable));
					_typeDescriptor.XsdName = "IPaginateable";
					_typeDescriptor.QualifiedName = "Paginateable";
					// No Description is assigned to this type descriptor, unlike the other
					// metatype descriptors here.
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The field is set, so this read returns the same object rather than
					// recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// pd takes each AddNew result in turn and receives the settings written below
					// it.
					IPropertyDescriptor pd;
					// ============ Break ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// Break is 0..1 and has no element type descriptor attached.
					pd.Name = "Break";
					pd.XsdName = "BREAK";
					pd.QualifiedName = "Paginateable.break";
					pd.Description = "This attributes allows to specify a forced page break.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

					// ============ KeepWithPrevious ============ 
					pd = _typeDescriptor.PropertyDescriptors.AddNew();
					// KeepWithPrevious is also 0..1 with no element type descriptor, the same
					// shape as Break.
					pd.Name = "KeepWithPrevious";
					pd.XsdName = "KEEP-WITH-PREVIOUS";
					pd.QualifiedName = "Paginateable.keepWithPrevious";
					pd.Description = "This attribute denotes the pagination policy. In particular it defines if the containing text block shall be kept together with the previous block.";
					pd.LowerMultiplicity = 0;
					pd.UpperMultiplicity = 1;
					pd.LifeCycleStatus = "valid";

				} // end if (_typeDescriptor == null)
				// Returns the cached descriptor.
				return _typeDescriptor;
			}
		} // end property TypeDescriptor

		#endregion // TypeDescriptor

	} // end class IPaginateableHelper
} // end of namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
