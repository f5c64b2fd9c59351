/*
 * Builds, once and on first read, a static metadata descriptor for the IUnassignFrameId interface.
 * The descriptor records its schema and qualified names, description and life-cycle status, the
 * four interface descriptors it realizes (itself first), and two optional single-valued
 * properties. Later reads return the same cached instance. The first read also builds the
 * descriptors of each realized interface helper and of ILinFrameTriggeringObjectRefHelper.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides metadata about the interface IUnassignFrameId.
	/// </summary>
	public class IUnassignFrameIdHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; from then on it holds the one descriptor
		/// shared by all callers.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUnassignFrameId.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUnassignFrameId.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before anything else. That lets the self-add among the
					// realizations, and any helper that reads this descriptor back while it is
					// being built, get this instance instead of re-entering the null branch.
					_typeDescriptor = new TypeDescriptor(typeof(IUnassignFrameId));
					_typeDescriptor.XsdName = @"IUnassignFrameId";
					_typeDescriptor.QualifiedName = @"UnassignFrameId";
					_typeDescriptor.Description = @"Schedule entry for an Unassign Frame Id master request where the protected identifier is assigned the value 0x40. This will disable reception/transmission of a previously dynamically assigned frame identifier.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Initialize interface realizations.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

					// Initialize properties
					{
						// 'MessageId' [0..1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"MessageId";
						pd.XsdName = @"MESSAGE-ID";
						pd.QualifiedName = @"UnassignFrameId.messageId";
						pd.Description = @"MessageId of the referenced frame. [LifeCycleStatus = REMOVED!!!]";
						// MessageId adds no type descriptor, so its TypeDescriptors list stays
						// empty. It is still registered, with status removed, next to the valid
						// reference property.
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"removed";
					}
					{
						// 'UnassignedFrameTriggeringRef' [0..1]
						var pd = _typeDescriptor.PropertyDescriptors.AddNew();
						pd.Name = @"UnassignedFrameTriggeringRef";
						pd.XsdName = @"UNASSIGNED-FRAME-TRIGGERING-REF";
						pd.QualifiedName = @"UnassignFrameId.unassignedFrameTriggering";
						pd.Description = @"The frame whose identifier is reset by this assignment.";
						// The property is typed by the frame-triggering reference descriptor, not
						// by a frame descriptor. Its 0..1 multiplicity makes it optional and
						// single.
						pd.TypeDescriptors.Add(ILinFrameTriggeringObjectRefHelper.TypeDescriptor);
						pd.LowerMultiplicity = 0;
						pd.UpperMultiplicity = 1;
						pd.LifeCycleStatus = @"valid";
					}
				}
				return _typeDescriptor;
			}
		}
	}
}
