using System;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <remarks>
	/// Describes the DDS LIFESPAN QoS policy. [LifeCycleStatus = CANDIDATE!!!]
	/// </remarks>
	public class DdsLifespan : AutosarObject, IDdsLifespan
	{
		/// <summary>
		/// Holds the last assigned lifespan; meaningful only while the presence flag is set.
		/// </summary>
		private double _lifespanDuration;
		private Boolean _hasLifespanDuration;

		#region C'tors
		public DdsLifespan()
		{
		}

		public DdsLifespan(IAutosarObjectBase parent) : 
			base(parent)
		{
		}
		#endregion

		#region Properties
		public double LifespanDuration
		{
			get
			{
				// An unset lifespan throws rather than returning 0, so 0 stays distinct from
				// absent.
				if (!HasLifespanDuration)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsLifespan.LifespanDuration' failed. A value must be assigned first.");
				}
				return _lifespanDuration;
			}
			set
			{
				_lifespanDuration = value;
				// Any assignment, including 0, marks the lifespan present for XML output.
				HasLifespanDuration = true;
			}
		}

		public bool HasLifespanDuration
		{
			get { return _hasLifespanDuration; }
			set { _hasLifespanDuration = value; }
		}
		#endregion

		#region IVisitableObject Members

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
		}

		#endregion

		#region Meta-Model Helpers
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		///		Get the type descriptor for this class.
		/// </summary>
		/// <remarks>	
		///		This property is always implemented in each concrete class. 
		/// </remarks>
		/// <returns>
		///		The ITypeDescription for this type.
		/// </returns>
		new public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access and cached; the first build is not locked.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DdsLifespan));
					_typeDescriptor.XsdName = "DDS-LIFESPAN";
					_typeDescriptor.QualifiedName = "DdsLifespan";
					_typeDescriptor.Description = "Describes the DDS LIFESPAN QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsLifespanHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsLifespanHelper.TypeDescriptor.PropertyDescriptors["LifespanDuration"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		///		Gets the metamodel type descriptor of this object.
		/// </summary>
		/// <returns>
		///		The ITypeDescription for this type.
		/// </returns>
		/// <remarks>
		///		This method is mainly introduced to circumvent explicit interface 
		///		implementations for derived classes.
		/// </remarks>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object propertyValue = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return propertyValue;
			}
			if (propertyName == "LifespanDuration")
			{
				found = true;
				// Absent is returned as null rather than 0.
				return HasLifespanDuration ? (double?)LifespanDuration : null;
			}

			found = false;
			return null;

		}

		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "LifespanDuration")
			{
				if (value == null)
				{
					// Null clears the flag only; the old number remains stored.
					HasLifespanDuration = false;
				}
				else
				{
					// Requires a boxed double; other numeric types throw InvalidCastException on
					// unboxing.
					LifespanDuration = (double)value;
				}
				return true;
			}

			return false;
		}

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			//	Attention: Here is the right place to write elements from base classes!!!
			base.WriteElementsAsXml(xmlWriter);
			if (HasLifespanDuration)
			{
				xmlWriter.WriteStartElement("LIFESPAN-DURATION", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(LifespanDuration));
				xmlWriter.WriteEndElement();
			}

		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			//	Attention: Here is the right place to read attributes from base classes!!!
			//	Attention: Assumes an open start tag!
			base.ReadElementsFromXml(xmlReader);
			// process LifespanDuration
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIFESPAN-DURATION")
			{
				// A self-closing element leaves the lifespan unset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();     //NEXT EXPECTED ELEMENT
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LIFESPAN-DURATION");
					// Malformed number text throws from the reader rather than being reported to
					// the validator.
					LifespanDuration = xmlReader.ReadContentAsDouble();
				}
				// Consumes the end tag so the caller continues at the next sibling.
				xmlReader.Read(); //throw away "EndElement" of LifespanDuration"
			}
		}

		#endregion
	}
}
