/*
 * Models a transmission mode condition with an optional DataFilter child and an I-signal-in-I-PDU
 * reference. The filter is owned: assigning it reparents it, DeleteChild can remove it, and the
 * XML reader creates it through the factory. The reference is created on first access and cannot
 * be replaced through SetPropertyValue, and it is written to XML only once it has a target path.
 * Property lookup and XML reading and writing handle the base AutosarObject first, then the
 * filter, then the reference.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>Generated class TransmissionModeCondition.</summary>
	public class TransmissionModeCondition : torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, ITransmissionModeCondition
	{
		/// <summary>
		/// Owned child; null when no filter is set.
		/// </summary>
		private IDataFilter _dataFilter;
		/// <summary>
		/// Created lazily by the ISignalInIPduRef getter with this object as its parent.
		/// </summary>
		private IISignalToIPduMappingObjectRef _iSignalInIPduRef;
        private static ITypeDescriptor _typeDescriptor;
		public TransmissionModeCondition()
			: base()
		{
		}
		public TransmissionModeCondition(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		/// <summary>
		/// Assigning a filter makes this object its parent. Assigning null only drops the field and
		/// leaves the old filter's ParentElement as it was.
		/// </summary>
		public IDataFilter DataFilter
		{
			get { return _dataFilter; }
			set
			{
				_dataFilter = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Never returns null, since the first read creates an empty reference. There is no setter,
		/// so callers change what it points to through the reference object itself.
		/// </summary>
		public IISignalToIPduMappingObjectRef ISignalInIPduRef
		{
			get
			{
				if (_iSignalInIPduRef==null)
				{
					_iSignalInIPduRef=new ISignalToIPduMappingObjectRef(this);
				}
				return _iSignalInIPduRef;
			}
		}
		/// <summary>
		/// Replaces any existing filter with a fresh factory instance, which the DataFilter setter
		/// makes a child of this object.
		/// </summary>
		public IDataFilter CreateDataFilter()
		{
			this.DataFilter = V4xxMain.Factory.CreateDataFilter();
			return DataFilter;
		}
		/// <summary>
		/// Children are visited only while the raised CurrentLevel stays within MaxLevel. Reading
		/// ISignalInIPduRef here creates the reference if it did not exist yet.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (DataFilter!=null)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)DataFilter).AcceptVisitor(visitor, "DataFilter");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (ISignalInIPduRef != null)
				{
					((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ISignalInIPduRef).AcceptVisitor(visitor, "ISignalInIPduRef");
				}
			}
			visitor.CurrentLevel--;
		}
        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(TransmissionModeCondition));
                    _typeDescriptor.XsdName = "TRANSMISSION-MODE-CONDITION";
                    _typeDescriptor.QualifiedName = "TransmissionModeCondition";
                    _typeDescriptor.Description = "Possibility to attach a condition to each signal within an I-PDU. If at least one condition evaluates to true, TRANSMISSION MODE True shall be used for this I-Pdu. In all other cases, the TRANSMISSION MODE FALSE shall be used.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionModeConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeConditionHelper.TypeDescriptor.PropertyDescriptors["DataFilter"]);
                    _typeDescriptor.PropertyDescriptors.Add(ITransmissionModeConditionHelper.TypeDescriptor.PropertyDescriptors["ISignalInIPduRef"]);
                }
                return _typeDescriptor;
            }
        }
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TransmissionModeCondition.TypeDescriptor;
        }
		/// <summary>
		/// Both properties report found even when their value is null, so a null result with found
		/// true means no filter is set.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object baseValue=base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return baseValue;
			}
			if (propertyName=="DataFilter")
			{
				found=true;
				return DataFilter;
			}
			if (propertyName=="ISignalInIPduRef")
			{
				found=true;
				return ISignalInIPduRef;
			}
			found=false;
			return null;
		}
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName=="DataFilter")
			{
				// The 'as' cast turns a value of any other type into null, which removes the
				// filter rather than failing.
				DataFilter = value as IDataFilter; 
				return true;
			}
			if (propertyName=="ISignalInIPduRef")
			{
				// The reference object cannot be swapped, and this throws even when value is null.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'TransmissionModeCondition.ISignalInIPduRef' is readonly.");
			}
			return false;
		}
		/// <summary>
		/// The filter is the only deletable child. Passing null or the current filter clears
		/// DataFilter; the reference or any other object ends in ArgumentOutOfRangeException.
		/// </summary>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted!=null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			if (objectToBeDeleted==null || DataFilter==objectToBeDeleted)
			{
				DataFilter = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes the element properties of the <see cref="TransmissionModeCondition"/> instance to XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer to write to.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Write the element properties of the <see cref="AutosarObject"/> instance to XML.
			base.WriteElementsAsXml(xmlWriter);
			// Write element property 'DataFilter' as element to xml.
			if (DataFilter!=null)
			{
				xmlWriter.WriteStartElement("DATA-FILTER", XmlFormatHelpers.ArNamespaceUrl);
				DataFilter.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Write object ref property 'ISignalInIPduRef' as element.
			if (ISignalInIPduRef!=null && !string.IsNullOrEmpty(ISignalInIPduRef.TargetPath))
			{
				// Skipped when TargetPath is null or empty, so a reference created by the getter
				// but never pointed anywhere writes nothing.
				xmlWriter.WriteStartElement("I-SIGNAL-IN-I-PDU-REF", XmlFormatHelpers.ArNamespaceUrl);
				ISignalInIPduRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Read element DataFilter if it exists.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-FILTER")
			{
				// CreateDataFilter already stores the new filter, so this assignment sets the same
				// object again. The filter then reads its own element, and the following Read
				// advances to the next node.
				DataFilter = this.CreateDataFilter();
				DataFilter.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			// Read reference to element ISignalInIPduRef if it exists.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-IN-I-PDU-REF")
			{
				// Reads into the existing, or newly created, reference rather than replacing it,
				// in line with the read-only rule in SetPropertyValue.
				ISignalInIPduRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
