/*
 * Models an AUTOSAR transmission acknowledgement request with a single optional Timeout of type
 * double. The HasTimeout flag says whether Timeout holds a value, and the getter throws until a
 * value is assigned. Reflective access maps null to "not set". TIMEOUT is written only when set
 * and parsed back as a double.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class TransmissionAcknowledgementRequest
		: AutosarObject, ITransmissionAcknowledgementRequest
	{
		
		#region Constructors
		
		public TransmissionAcknowledgementRequest()
		{
		}

		public TransmissionAcknowledgementRequest(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion

		#region Properties
		
		
		
		/// <summary>
		/// Holds a meaningful value only while _hasTimeout is true.
		/// </summary>
		private double _timeout;
		private bool _hasTimeout;	
		public double Timeout
		{
			get 
			{
				// Throws instead of returning the default 0, so callers must check HasTimeout
				// first.
				if (!this.HasTimeout)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'TransmissionAcknowledgementRequest.Timeout' failed. " +
						"A value must be assigned first.");
				}

				return _timeout;
			}
			set
			{
				_timeout = value;
				this.HasTimeout = true;
			}
		}

		/// <summary>
		/// Setting false marks Timeout as unset without clearing the stored number. Setting true
		/// directly exposes whatever _timeout holds, which is 0 if nothing was ever assigned.
		/// </summary>
		public bool HasTimeout
		{
			get 
			{ 
				return _hasTimeout; 
			}
			set
			{
				_hasTimeout = value;
			}
		}
		#endregion

		#region IVisitable

		/// <summary>
		/// There are no child objects, so the visitor sees only this element and CurrentLevel is
		/// not changed.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}
		#endregion

		#region ITypeDescriptorProvider

		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
                if (_typeDescriptor == null)
				{
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(TransmissionAcknowledgementRequest));	
 					_typeDescriptor.XsdName = "TRANSMISSION-ACKNOWLEDGEMENT-REQUEST";
					_typeDescriptor.QualifiedName = "TransmissionAcknowledgementRequest";
                    _typeDescriptor.Description = "Requests transmission acknowledgement that data has been sent successfully. Success/failure is reported via a SendPoint of a RunnableEntity.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionAcknowledgementRequestHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionAcknowledgementRequestHelper.TypeDescriptor.PropertyDescriptors["Timeout"]);
                }
	            return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
		    return TypeDescriptor;
		}

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
  			{
  			    return result;
  			}
			if (propertyName == "Timeout")
			{
				found = true;
				// Returns null instead of calling the throwing getter when no timeout is set.
				return this.HasTimeout ? (object)this.Timeout : null;
			}
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, Object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
            if (propertyName == "Timeout")
            {
				// A null value unsets the timeout rather than storing 0.
				if (value == null)
				{
					this.HasTimeout = false;
					return true;
				}
				// The cast unboxes, so the value must be a boxed double; a boxed int such as 5
				// throws InvalidCastException.
				this.Timeout = (double)value;
				return true;
            }
            return false;
        }

        #endregion

		#region IXmlFormat

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.HasTimeout)
			{
				xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Timeout));
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// An empty <TIMEOUT/> leaves the timeout unset. Either way the reader moves past the
			// element.
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TIMEOUT");
					// ReadContentAsDouble parses using XML Schema rules, which matches how
					// Float64ToString output is written back out above.
					this.Timeout = xmlReader.ReadContentAsDouble();
				}
                xmlReader.Read();
			}
		}

		#endregion
	}
}
