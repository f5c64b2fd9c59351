using System;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <remarks>
	/// Describes the DDS LATENCY_BUDGET QoS policy. [LifeCycleStatus = CANDIDATE!!!]
	/// </remarks>
	public class DdsLatencyBudget : AutosarObject, IDdsLatencyBudget
	{
		/// <summary>
		/// Holds the last assigned duration; meaningful only while the presence flag is set.
		/// </summary>
		private double _latencyBudgetDuration;
		private Boolean _hasLatencyBudgetDuration;

		#region C'tors
		public DdsLatencyBudget()
		{
		}

		public DdsLatencyBudget(IAutosarObjectBase parent) : 
			base(parent)
		{
		}
		#endregion

		#region Properties
		public double LatencyBudgetDuration
		{
			get
			{
				// An unset duration throws rather than returning 0, so 0 is a real value distinct
				// from absent.
				if (!HasLatencyBudgetDuration)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'DdsLatencyBudget.LatencyBudgetDuration' failed. A value must be assigned first.");
				}
				return _latencyBudgetDuration;
			}
			set
			{
				_latencyBudgetDuration = value;
				// Setting 0 or any other value marks the duration present, so it is written to
				// XML.
				HasLatencyBudgetDuration = true;
			}
		}

		public bool HasLatencyBudgetDuration
		{
			get { return _hasLatencyBudgetDuration; }
			set { _hasLatencyBudgetDuration = value; }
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
				// Built once on first access and cached for the type; no locking guards the first
				// build.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof (DdsLatencyBudget));
					_typeDescriptor.XsdName = "DDS-LATENCY-BUDGET";
					_typeDescriptor.QualifiedName = "DdsLatencyBudget";
					_typeDescriptor.Description = "Describes the DDS LATENCY_BUDGET QoS policy. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsLatencyBudgetHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IDdsLatencyBudgetHelper.TypeDescriptor.PropertyDescriptors["LatencyBudgetDuration"]);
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
			if (propertyName == "LatencyBudgetDuration")
			{
				found = true;
				// Unset is reported as null, never as 0.
				return HasLatencyBudgetDuration ? (double?)LatencyBudgetDuration : null;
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

			if (propertyName == "LatencyBudgetDuration")
			{
				if (value == null)
				{
					// Null only clears the flag; the stored number stays until overwritten.
					HasLatencyBudgetDuration = false;
				}
				else
				{
					// Unboxing needs an actual double; a boxed int or string throws
					// InvalidCastException.
					LatencyBudgetDuration = (double)value;
				}
				return true;
			}

			return false;
		}

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			//	Attention: Here is the right place to write elements from base classes!!!
			base.WriteElementsAsXml(xmlWriter);
			if (HasLatencyBudgetDuration)
			{
				xmlWriter.WriteStartElement("LATENCY-BUDGET-DURATION", XmlFormatHelpers.ArNamespaceUrl);
				// Formatted through the shared helper so output matches what ReadContentAsDouble
				// accepts when read back.
				xmlWriter.WriteString(DomainClassHelpers.Float64ToString(LatencyBudgetDuration));
				xmlWriter.WriteEndElement();
			}

		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			//	Attention: Here is the right place to read attributes from base classes!!!
			//	Attention: Assumes an open start tag!
			base.ReadElementsFromXml(xmlReader);
			// process LatencyBudgetDuration
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-BUDGET-DURATION")
			{
				// An empty element leaves the duration unset.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();     //NEXT EXPECTED ELEMENT
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LATENCY-BUDGET-DURATION");
					// Text that is not a valid xs:double makes the reader throw instead of
					// reporting to the validator.
					LatencyBudgetDuration = xmlReader.ReadContentAsDouble();
				}
				// Moves past the end tag so the next sibling element is current.
				xmlReader.Read(); //throw away "EndElement" of LatencyBudgetDuration"
			}
		}

		#endregion
	}
}
