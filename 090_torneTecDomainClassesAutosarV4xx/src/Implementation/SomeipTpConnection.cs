/*
 * Models a SOME/IP TP connection element: an optional separation time plus three object
 * references, one to a TP channel and two to PDU triggerings, with name-based property access,
 * visitor traversal and XML reading and writing. The reference properties are created lazily on
 * first read, so the visitor, property access and the XML writer each get a non-null reference
 * object owned by this connection. The separation time is paired with a presence flag that the
 * getter, GetPropertyValue and the XML writer consult. A static type descriptor, built once, lists
 * the four properties for descriptor-based tooling.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SomeipTpConnection : AutosarObject, ISomeipTpConnection
	{
		#region Fields
		/// <summary>
		/// Holds the last assigned separation time; it is meaningful only while _hasSeparationTime
		/// is true, because clearing the flag leaves the old value here.
		/// </summary>
		double _separationTime;
		/// <summary>
		/// Stays false until SeparationTime is assigned or the flag is set directly;
		/// SetPropertyValue with a null value resets it.
		/// </summary>
		bool _hasSeparationTime;
		/// <summary>
		/// This field and the two below stay null until their getters first run.
		/// </summary>
		ISomeipTpChannelObjectRef _tpChannelRef;
		IPduTriggeringObjectRef _tpSduRef;
		IPduTriggeringObjectRef _transportPduRef;
		/// <summary>
		/// Shared by all instances and built on the first read of TypeDescriptor.
		/// </summary>
		static ITypeDescriptor _typeDescriptor;
		#endregion

		#region Construction
		public SomeipTpConnection()
			: base()
		{
		}

		public SomeipTpConnection(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region ISomeipTpConnection Interface Implementation
		public double SeparationTime
		{
			get 
			{
				// An unset value throws instead of returning 0, so callers that may meet an unset
				// value should test HasSeparationTime first, as GetPropertyValue and
				// WriteElementsAsXml do.
				if (!HasSeparationTime)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'SomeipTpConnection.SeparationTime' failed. A value must be assigned first.");
                }
				return _separationTime; 
			}
			set 
			{
				_separationTime = value;
				// Any assignment, including 0.0, marks the value present.
				HasSeparationTime = true; 
			}
		}

		public bool HasSeparationTime
		{
			get 
			{
				return _hasSeparationTime; 
			}
			set 
			{
				// Setting false hides the stored value without clearing it; setting true directly
				// exposes whatever _separationTime holds, which is 0 if nothing was ever assigned.
				_hasSeparationTime = value; 				
			}
		}

		public ISomeipTpChannelObjectRef TpChannelRef 
		{ 
			get 
			{
				// Created on first read with this connection as parent, so later reads return the
				// same instance and the getter never returns null.
				if (_tpChannelRef == null)
				{
					_tpChannelRef = new SomeipTpChannelObjectRef(this);
				}
				return _tpChannelRef;
			} 
		}

		public IPduTriggeringObjectRef TpSduRef 
		{ 
			get 
			{
				if (_tpSduRef == null)
				{
					_tpSduRef = new PduTriggeringObjectRef(this);
				}
				return _tpSduRef;
			} 
		}

		public IPduTriggeringObjectRef TransportPduRef 
		{ 
			get 
			{
				if (_transportPduRef == null)
				{
					_transportPduRef = new PduTriggeringObjectRef(this);
				}
				return _transportPduRef;
			} 
		}

		#endregion

		#region IAutosarObjectBase Interface Implementation
		/// <summary>
		/// Deleted objects are skipped together with their references. The three references are
		/// visited one level deeper, each only while CurrentLevel is at most MaxLevel. For example,
		/// with CurrentLevel 0 and MaxLevel 0 on entry, the level becomes 1 after the increment and
		/// no reference is visited. The null checks always pass because the getters create the
		/// references.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			 
			visitor.Visit(this, role); 

			visitor.CurrentLevel++;
            if (visitor.CurrentLevel <= visitor.MaxLevel && TpChannelRef != null)
            {
                ((IAutosarObjectBase)TpChannelRef).AcceptVisitor(visitor, "TpChannelRef"); 
            }
			if (visitor.CurrentLevel <= visitor.MaxLevel && TpSduRef != null)
			{
				((IAutosarObjectBase)TpSduRef).AcceptVisitor(visitor, "TpSduRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && TransportPduRef != null)
			{
				((IAutosarObjectBase)TransportPduRef).AcceptVisitor(visitor, "TransportPduRef");
			}
			// Restores the caller's depth so that siblings visited after this object start at the
			// same level.
			visitor.CurrentLevel--;
		}
		static public ITypeDescriptor TypeDescriptor
		{
			get
			{
                if (_typeDescriptor is null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(SomeipTpConnection))
                    {
                        XsdName = "SOMEIP-TP-CONNECTION",
                        QualifiedName = "SomeipTpConnection",
                        Description = "A connection identifies the sender and the receiver of this particular communication. The SOME/IP TP module routes a Pdu through this connection.",
                        BaseTypeDescriptor = AutosarObject.TypeDescriptor,  
                        LifeCycleStatus = "valid"  
                    };
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ISomeipTpConnectionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Descriptors are looked up by name in the interface descriptor, so these
                    // names must match its entries.
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipTpConnectionHelper.TypeDescriptor.PropertyDescriptors["SeparationTime"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpChannelRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TpSduRef"]);
                    _typeDescriptor.PropertyDescriptors.Add(ISomeipTpConnectionHelper.TypeDescriptor.PropertyDescriptors["TransportPduRef"]);
                    
                }

                return _typeDescriptor;
			}
		}
		public override ITypeDescriptor GetTypeDescriptor() 
		{
			return TypeDescriptor;
		}
		#endregion

		#region Property Accessors
		/// <summary>
		/// Names the base class resolves take precedence over the ones below. An unset
		/// SeparationTime returns null with found set to true, so callers must use found, not the
		/// result, to tell an unknown name from an unset value.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}
            if (propertyName == "SeparationTime")
            {
                found = true;
                if (HasSeparationTime)
                {
                    return SeparationTime;
                }
                return null;
            }
            if (propertyName == "TpChannelRef")
            {
                found = true;
                return TpChannelRef;
            }
			if (propertyName == "TpSduRef")
			{
				found = true;
				return TpSduRef;
			}
			if (propertyName == "TransportPduRef")
			{
				found = true;
				return TransportPduRef;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// Returns true when the base class or this class handles the name, and false for unknown
		/// names. A null value clears the SeparationTime presence flag. Any other value is unboxed
		/// as double, so a boxed int such as 5 throws InvalidCastException instead of being
		/// converted. The three reference properties reject assignment with an exception.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "SeparationTime")
            {
                if (value is null)
                {
                    HasSeparationTime = false;
                    return true;
                }
                SeparationTime = (double)value;
                return true;
            }
            if (propertyName == "TpChannelRef")
            {
                throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipTpConnection.TpChannelRef' is readonly.");
            }
            if (propertyName == "TpSduRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipTpConnection.TpSduRef' is readonly.");
			}
			if (propertyName == "TransportPduRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SomeipTpConnection.TransportPduRef' is readonly.");
			}
			return false;
		}
		#endregion

		#region Additional Implementations
		/// <summary>
		/// Base elements are written first, then the child elements in a fixed order that
		/// ReadElementsFromXml expects. A reference with an empty TargetPath is omitted, so a
		/// lazily created reference that was never filled in writes nothing.
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
            if (HasSeparationTime)
            {
                xmlWriter.WriteStartElement("SEPARATION-TIME", XmlFormatHelpers.ArNamespaceUrl);
				// The number is formatted through the shared helper rather than by the writer's
				// own double conversion.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(SeparationTime));
                xmlWriter.WriteEndElement();
            }
			if (TpChannelRef != null && !String.IsNullOrEmpty(TpChannelRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TP-CHANNEL-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TpChannelRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TpSduRef != null && !String.IsNullOrEmpty(TpSduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TP-SDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TpSduRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (TransportPduRef != null && !String.IsNullOrEmpty(TransportPduRef.TargetPath))
			{
				xmlWriter.WriteStartElement("TRANSPORT-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				((IXmlFormat)TransportPduRef).WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Each optional element is consumed only when the reader is on it, so absent elements are
		/// skipped, and the order must match WriteElementsAsXml; an element that comes out of that
		/// order is not consumed here.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SEPARATION-TIME")
			{
                // An empty SEPARATION-TIME element leaves the value unset, but the reader still
                // moves past it.
                if (!xmlReader.IsEmptyElement)
				{
					// Read start tag
					xmlReader.Read();
					// Text node expected at this place.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "SEPARATION-TIME");
					// ReadContentAsDouble stops on the end tag, which the Read that follows steps
					// over.
					SeparationTime = xmlReader.ReadContentAsDouble();
				}
				// Read end tag
				xmlReader.Read();
			}
			// Reading through the getter creates the reference if it does not yet exist.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-CHANNEL-REF")
			{
				((IXmlFormat)TpChannelRef).ReadFromXml(xmlReader);
				// Read end tag
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TP-SDU-REF")
			{
				((IXmlFormat)TpSduRef).ReadFromXml(xmlReader);
				// Read end tag
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSPORT-PDU-REF")
			{
				((IXmlFormat)TransportPduRef).ReadFromXml(xmlReader);
				// Read end tag
				xmlReader.Read();
			}
		}
		#endregion
	}
}
