/*
 * Builds, on first read, one shared descriptor for the queued sender communication-spec interface
 * and keeps it in a static field, so later reads return that same object. The descriptor declares
 * no properties; it carries only name metadata and four realized interface entries, the first
 * being itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IQueuedSenderComSpecHelper
    {
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
             	if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IQueuedSenderComSpec));
						_typeDescriptor.XsdName = "IQueuedSenderComSpec";
						_typeDescriptor.QualifiedName = "QueuedSenderComSpec";
						_typeDescriptor.Description = "Communication attributes specific to distribution of events (PPortPrototype, SenderReceiverInterface and dataElement carries an \"event\").";
						_typeDescriptor.IsInterface = true;
						_typeDescriptor.LifeCycleStatus = "valid";
						// TypeDescriptor is read again here, but _typeDescriptor was assigned just
						// above and is no longer null. The getter therefore returns this same
						// instance instead of recursing, so the type lists itself.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderComSpecHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IPPortComSpecHelper.TypeDescriptor);
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						
				}
                return _typeDescriptor;
            }
        }
    }
}
