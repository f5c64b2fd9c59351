/*
 * Lazily builds the descriptor for the HTTP transport protocol interface, which is marked obsolete
 * along with each of its five properties. It realizes only three interfaces and lacks the
 * identifiable and referrable entries that the other descriptors here list. Four of its properties
 * add no type descriptor at all; only the TCP configuration points at another helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
  using System;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.Implementation;
/// <summary>
  /// Http over TCP as transport protocol.
  /// </summary>
    public class IHttpTpHelper
    {

        /// <summary>
        /// Null until first access; after that it holds the one shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Http over TCP as transport protocol.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor  {
			get { if(_typeDescriptor == null) {
		  // Storing the new descriptor before the interface list is filled lets the self-entry
		  // below resolve to this same object.
		  _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IHttpTp));
								_typeDescriptor.XsdName = @"IHttpTp";
								_typeDescriptor.QualifiedName = @"HttpTp";
								_typeDescriptor.Description = @"Http over TCP as transport protocol.";
								_typeDescriptor.IsInterface =  true ;
								// The type-level status is obsolete, matching every property
								// status set below.
								_typeDescriptor.LifeCycleStatus = "obsolete";
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IHttpTpHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(ITransportProtocolConfigurationHelper.TypeDescriptor); 
			_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor); 
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						// No TypeDescriptors entry is added for this property, unlike TcpTpConfig;
						// the same holds for ProtocolVersion, RequestMethod and Uri.
						p.Name = @"ContentType";
						p.XsdName = @"CONTENT-TYPE";
						p.QualifiedName = @"HttpTp.contentType";
						p.Description = @"Descriptor for the transported content. [LifeCycleStatus = OBSOLETE!!!]";
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "obsolete";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"ProtocolVersion";
						p.XsdName = @"PROTOCOL-VERSION";
						p.QualifiedName = @"HttpTp.protocolVersion";
						p.Description = @"HTTP Protocol version (e.g. 1.1) [LifeCycleStatus = OBSOLETE!!!]";
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "obsolete";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"RequestMethod";
						p.XsdName = @"REQUEST-METHOD";
						p.QualifiedName = @"HttpTp.requestMethod";
						p.Description = @"HTTP request method to be used. [LifeCycleStatus = OBSOLETE!!!]";
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "obsolete";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"TcpTpConfig";
						p.XsdName = @"TCP-TP-CONFIG";
						p.QualifiedName = @"HttpTp.tcpTpConfig";
						p.Description = @"TcpTp Configuration. [LifeCycleStatus = OBSOLETE!!!]";
						// Reading the TCP helper's descriptor here builds it first if no other
						// code has requested it yet.
						p.TypeDescriptors.Add(ITcpTpHelper.TypeDescriptor);
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "obsolete";
						}
{ IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
						p.Name = @"Uri";
						p.XsdName = @"URI";
						p.QualifiedName = @"HttpTp.uri";
						p.Description = @"URI to be called. [LifeCycleStatus = OBSOLETE!!!]";
						p.LowerMultiplicity = (Int32) 0;
						p.UpperMultiplicity = (Int32) 1;
						p.LifeCycleStatus = "obsolete";
						}
		}
		// Every later read returns this same object without rebuilding it.
		return _typeDescriptor; }
		}
	}
}
