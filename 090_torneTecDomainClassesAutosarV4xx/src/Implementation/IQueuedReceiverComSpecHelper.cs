/*
 * Builds the descriptor for IQueuedReceiverComSpec once and caches it; per its description, it
 * holds the communication attributes for queued receiving. The getter sets names and flags and
 * lists four realized interface descriptors, starting with itself. It adds one optional
 * QueueLength property. Later reads return the cached object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System.Diagnostics.CodeAnalysis;
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System;

	/// <summary>This helper class provides functionality related to interface IQueuedReceiverComSpec. Do not use this class directly.</summary>
	public class IQueuedReceiverComSpecHelper
	{
		#region Type descriptors
		
		/// <summary>
		/// Null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>Provides type information for the IQueuedReceiverComSpec type.</summary>
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.TypeDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_Name(System.String)", Justification="Member names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_XsdName(System.String)", Justification="XSD names should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_QualifiedName(System.String)", Justification="QN's should not be localized")]
		[SuppressMessage("Microsoft.Globalization", "CA1303:DoNotPassLiteralsAsLocalizedParameters", MessageId="torneTec.DomainClasses.PropertyDescriptor.set_Description(System.String)", Justification="This comment will be overwritten")]
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
			    // The descriptor is built only when nothing is cached.
			    if( _typeDescriptor == null)  
			    {
			        // The field is set first so that the self-reference below resolves to this
			        // object instead of recursing.
			        _typeDescriptor = new TypeDescriptor(typeof (IQueuedReceiverComSpec));
			        _typeDescriptor.XsdName = "IQueuedReceiverComSpec";
			        _typeDescriptor.QualifiedName = "QueuedReceiverComSpec";
			        _typeDescriptor.Description = "Communication attributes specific to queued receiving.";
			        _typeDescriptor.IsInterface = true;
			        _typeDescriptor.LifeCycleStatus = "valid";
			        // The nested read returns the partly built descriptor, which makes the type
			        // its own first realized interface.
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IReceiverComSpecHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(IRPortComSpecHelper.TypeDescriptor);
			        _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
			        // QueueLength is the only property added here. It has no entry in
			        // TypeDescriptors.
			        IPropertyDescriptor p13 = _typeDescriptor.PropertyDescriptors.AddNew();
			        p13.Name = "QueueLength";
			        p13.XsdName = "QUEUE-LENGTH";
			        p13.QualifiedName = "QueuedReceiverComSpec.queueLength";
			        p13.Description = "Length of queue for received events.";
			        // The 0 to 1 multiplicity limits how many QueueLength values may appear, not
			        // the queue length itself. No range for the length is stored.
			        p13.LowerMultiplicity = 0;
			        p13.UpperMultiplicity = 1;
			        p13.LifeCycleStatus = "valid";
			    }
			    // Every caller gets the same instance.
			    return _typeDescriptor;
			}
		}
		
		#endregion

	}
}
