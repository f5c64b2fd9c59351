/*
 * A mapping element with an optional data-prototype reference and filter, a signal-triggering
 * reference created on demand, and a transmission-trigger string that is checked against boolean
 * facets. The visitor and deletion code here also cover the inherited identifiable members:
 * short-name fragments, long name, description, admin data, introduction and annotations. The name
 * indexer searches only the description, admin data, introduction and annotations. XML is written
 * and read with the base elements first, then DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF, FILTER,
 * I-SIGNAL-TRIGGERING-REF and TRANSMISSION-TRIGGER, in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class SignalBasedEventElementToISignalTriggeringMapping : AutosarIdentifiableObject, ISignalBasedEventElementToISignalTriggeringMapping
	{
		public SignalBasedEventElementToISignalTriggeringMapping()
		{
		}

		public SignalBasedEventElementToISignalTriggeringMapping(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		public SignalBasedEventElementToISignalTriggeringMapping(string shortName)
			: base(shortName)
		{
		}
		public IDataPrototypeInServiceInterfaceRef DataPrototypeInServiceInterfaceRef
		{
			get
			{
				return _dataPrototypeInServiceInterfaceRef;
			}
			set
			{
				// A non-null reference is re-parented to this mapping; assigning null leaves the
				// old reference's parent as it was.
				_dataPrototypeInServiceInterfaceRef = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IDataPrototypeInServiceInterfaceRef _dataPrototypeInServiceInterfaceRef;

		public IDataFilter Filter
		{
			get
			{
				return _filter;
			}
			set
			{
				_filter = value;
				if (value != null)
				{
					((IAutosarObjectBase)value).ParentElement = this;
				}
			}
		}
		private IDataFilter _filter;

		public IISignalTriggeringObjectRef ISignalTriggeringRef
		{
			get
			{
				// The getter never returns null: the first read creates the reference with this
				// object as parent. For that reason there is no setter, and SetPropertyValue
				// refuses this name.
				if (_iSignalTriggeringRef == null)
				{
					_iSignalTriggeringRef = new ISignalTriggeringObjectRef(this);
				}
				return _iSignalTriggeringRef;
			}
		}
		private IISignalTriggeringObjectRef _iSignalTriggeringRef;

		public string TransmissionTrigger
		{
			get
			{
				return _transmissionTrigger;
			}
			set
			{
				// A value that CheckBooleanFacets rejects is reported to the validator but is
				// still stored, so the setter never refuses a value.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "TransmissionTrigger", value));
				}


				_transmissionTrigger = value;
			}
		}
		private string _transmissionTrigger;

		/// <summary>
		/// Searches the children in a fixed order and returns the first non-null match, or null if
		/// none matches. Annotations is used without a null check, as it is in the visitor and
		/// deletion code.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject result;

				if (Desc != null)
				{
					result = Desc[shortName];
					if (result != null)
						return result;
				}
				if (AdminData != null)
				{
					result = AdminData[shortName];
					if (result != null)
						return result;
				}
				if (Introduction != null)
				{
					result = Introduction[shortName];
					if (result != null)
						return result;
				}
				result = Annotations[shortName];
				if (result != null)
					return result;
				return null;
			}
		}

		#region ISignalBasedEventElementToISignalTriggeringMapping Members

		public IDataPrototypeInServiceInterfaceRef CreateDataPrototypeInServiceInterfaceRef()
		{
			// Replaces any existing reference without marking the old one deleted.
			this.DataPrototypeInServiceInterfaceRef = V4xxMain.Factory.CreateDataPrototypeInServiceInterfaceRef();
			return this.DataPrototypeInServiceInterfaceRef;
		}

		public IDataFilter CreateFilter()
		{
			// Replaces any existing filter in the same way.
			this.Filter = V4xxMain.Factory.CreateDataFilter();
			return this.Filter;
		}
		#endregion


		public override void AcceptVisitor(IVisitor visitor, String role = null)
		{
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// CurrentLevel does not change between the checks below, so all children pass or all
			// fail together. With CurrentLevel 2 and MaxLevel 2 on entry, this object is visited,
			// the level becomes 3, every child is skipped, and the level returns to 2.
			visitor.CurrentLevel++;

			// The collections are visited only when they are non-empty.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
			{
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.LongName != null))
			{
				this.LongName.AcceptVisitor(visitor, "LongName");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Desc != null))
			{
				this.Desc.AcceptVisitor(visitor, "Desc");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.AdminData != null))
			{
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Introduction != null))
			{
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
			{
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.DataPrototypeInServiceInterfaceRef != null))
			{
				this.DataPrototypeInServiceInterfaceRef.AcceptVisitor(visitor, "DataPrototypeInServiceInterfaceRef");
			}
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Filter != null))
			{
				this.Filter.AcceptVisitor(visitor, "Filter");
			}
			// Reading the property creates the reference, so this condition always holds and
			// visiting instantiates it.
			if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ISignalTriggeringRef != null))
			{
				this.ISignalTriggeringRef.AcceptVisitor(visitor, "ISignalTriggeringRef");
			}

			visitor.CurrentLevel--;
		}

		static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(SignalBasedEventElementToISignalTriggeringMapping));
					_typeDescriptor.XsdName = "SIGNAL-BASED-EVENT-ELEMENT-TO-I-SIGNAL-TRIGGERING-MAPPING";
					_typeDescriptor.QualifiedName = "SignalBasedEventElementToISignalTriggeringMapping";
					_typeDescriptor.Description = "This meta-class defines the mapping of a ServiceInterface event or an element that is defined inside of the event in case that the datatype is composite to an ISignalTriggering. [LifeCycleStatus = CANDIDATE!!!]";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "candidate";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISignalBasedEventElementToISignalTriggeringMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSignalBasedToISignalTriggeringMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(ISignalBasedEventElementToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["DataPrototypeInServiceInterfaceRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISignalBasedEventElementToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["Filter"]);
					_typeDescriptor.PropertyDescriptors.Add(ISignalBasedEventElementToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["ISignalTriggeringRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ISignalBasedEventElementToISignalTriggeringMappingHelper.TypeDescriptor.PropertyDescriptors["TransmissionTrigger"]);
				}
				return _typeDescriptor;
			}
		}

		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		public override object GetPropertyValue(String propertyName, ref bool found)
		{
			// Inherited properties are resolved first; only names the base class does not know
			// reach the checks below.
			object result = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return result;
			}

			if (propertyName == "DataPrototypeInServiceInterfaceRef")
			{
				found = true;
				return this.DataPrototypeInServiceInterfaceRef;
			}
			if (propertyName == "Filter")
			{
				found = true;
				return this.Filter;
			}
			if (propertyName == "ISignalTriggeringRef")
			{
				found = true;
				return this.ISignalTriggeringRef;
			}
			if (propertyName == "TransmissionTrigger")
			{
				found = true;
				return this.TransmissionTrigger;
			}

			found = false;
			return null;
		}

		public override bool SetPropertyValue(String propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}

			if (propertyName == "DataPrototypeInServiceInterfaceRef")
			{
				this.DataPrototypeInServiceInterfaceRef = value as IDataPrototypeInServiceInterfaceRef;
				return true;
			}
			if (propertyName == "Filter")
			{
				this.Filter = value as IDataFilter;
				return true;
			}
			if (propertyName == "ISignalTriggeringRef")
			{
				// A read-only name throws instead of returning false, because a caller would take
				// false to mean an unknown property name.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'SignalBasedEventElementToISignalTriggeringMapping.ISignalTriggeringRef' is readonly.");
			}
			if (propertyName == "TransmissionTrigger")
			{
				// A non-string value becomes null, and the setter's facet check still runs on it.
				this.TransmissionTrigger = value as string;
				return true;
			}
			return false;
		}

		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// The object is marked deleted before the search below, even if it turns out not
				// to be a child.
				objectToBeDeleted.DeleteChild(null); // remove the children as well
				objectToBeDeleted.IsDeleted = true;
			}

			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
			{
				// The collection's DeleteChild handles both a single fragment and a null argument.
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
			{
				this.LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
			{
				this.Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
			{
				this.AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
			{
				this.Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
			{
				this.Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.DataPrototypeInServiceInterfaceRef == objectToBeDeleted)
			{
				this.DataPrototypeInServiceInterfaceRef = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || this.Filter == objectToBeDeleted)
			{
				this.Filter = null;
				// For example, passing the current filter fails every earlier test, matches here,
				// clears Filter and returns. Any object that matches none of these branches,
				// including the signal-triggering reference, reaches the throw.
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}


		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{

			// The base class writes its elements first, which matches the order
			// ReadElementsFromXml expects.
			base.WriteElementsAsXml(xmlWriter);

			if (this.DataPrototypeInServiceInterfaceRef != null)
			{
				xmlWriter.WriteStartElement("DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF", XmlFormatHelpers.ArNamespaceUrl);
				DataPrototypeInServiceInterfaceRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (this.Filter != null)
			{
				xmlWriter.WriteStartElement("FILTER", XmlFormatHelpers.ArNamespaceUrl);
				Filter.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// The reference is written only when its TargetPath is non-empty. Reading the property
			// here creates it if it did not exist, even when nothing is written.
			if (this.ISignalTriggeringRef != null && !String.IsNullOrEmpty(this.ISignalTriggeringRef.TargetPath))
			{
				xmlWriter.WriteStartElement("I-SIGNAL-TRIGGERING-REF", XmlFormatHelpers.ArNamespaceUrl);
				ISignalTriggeringRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Tests the field directly; an empty string is still written as an empty element.
			if (_transmissionTrigger != null)
			{
				xmlWriter.WriteStartElement("TRANSMISSION-TRIGGER", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(TransmissionTrigger);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(XmlReader xmlReader)
		{

			base.ReadElementsFromXml(xmlReader);

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-PROTOTYPE-IN-SERVICE-INTERFACE-REF")
			{
				// CreateDataPrototypeInServiceInterfaceRef already assigns the property, so this
				// assignment repeats it.
				this.DataPrototypeInServiceInterfaceRef = CreateDataPrototypeInServiceInterfaceRef();
				DataPrototypeInServiceInterfaceRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FILTER")
			{
				this.Filter = this.CreateFilter();
				Filter.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-TRIGGERING-REF")
			{
				// No new object is created; the text is read into the existing reference, which
				// the getter creates if needed.
				ISignalTriggeringRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-TRIGGER")
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "TRANSMISSION-TRIGGER");
					// The value goes through the setter, so text that fails the boolean-facet
					// check is reported to the validator but still kept.
					this.TransmissionTrigger = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
	}
}
