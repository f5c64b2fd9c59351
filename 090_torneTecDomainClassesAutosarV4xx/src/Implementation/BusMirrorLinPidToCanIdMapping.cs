/*
 * Holds one remapping rule: a CAN identifier string and a lazily created reference to a LIN frame
 * triggering. Values are reached three ways: typed properties, name-based
 * GetPropertyValue/SetPropertyValue that defer to the base class first, and XML read/write that
 * handle base elements, then REMAPPED-CAN-ID, then SOURCE-LIN-PID-REF. AcceptVisitor walks the
 * object and its reference child within the visitor's depth limit. Type metadata lives in one
 * static descriptor shared by all instances.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element defines a rule for remapping a single LIN Frame.
	/// </summary>
	public class BusMirrorLinPidToCanIdMapping : AutosarObject, IBusMirrorLinPidToCanIdMapping
	{
		/// <summary>
		/// Stays null until set, and null suppresses the REMAPPED-CAN-ID element on write.
		/// </summary>
		private string _remappedCanId;
		/// <summary>
		/// Created on first access to SourceLinPidRef with this object as parent, so callers edit
		/// the reference rather than replace it.
		/// </summary>
		private ILinFrameTriggeringObjectRef _sourceLinPidRef;
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Initializes a new instance of the BusMirrorLinPidToCanIdMapping class.
		/// </summary>
		public BusMirrorLinPidToCanIdMapping() 
		{
		}


		/// <summary>
		/// Initializes a new instance of the BusMirrorLinPidToCanIdMapping class.
		/// </summary>
		public BusMirrorLinPidToCanIdMapping(IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// Gets or sets the remapped identifier.
		/// </summary>
		public string RemappedCanId
		{
			get
			{
				return _remappedCanId;
			}
			set
			{
				// A value the helper rejects only produces a validator message; it is still stored
				// below.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// With no referrable ancestor the null-conditional yields null, so the
					// reported path is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "RemappedCanId", value, null));
				}
				_remappedCanId = value;
			}
		}

		/// <summary>
		/// Gets the LIN PID that is the source for the mapping.
		/// </summary>
		public ILinFrameTriggeringObjectRef SourceLinPidRef
		{
			get
			{
				if (_sourceLinPidRef == null)
				{
					_sourceLinPidRef = new LinFrameTriggeringObjectRef(this);
				}
				return _sourceLinPidRef;
			}
		}

		/// <summary>
		/// <see cref="IVisitable.AcceptVisitor"/>
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects are skipped entirely, including their reference child.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the check and lowered after it; with CurrentLevel 0 and
			// MaxLevel 0 it becomes 1, so the reference is not visited and the level returns to 0.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (SourceLinPidRef != null)
				{
					((IAutosarObjectBase)SourceLinPidRef).AcceptVisitor(visitor, "SourceLinPidRef");
				}
			}
			visitor.CurrentLevel--;
		}

		/// <summary>
		/// Gets the static type descriptor of the BusMirrorLinPidToCanIdMapping class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access and then reused by every instance.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(BusMirrorLinPidToCanIdMapping));
					_typeDescriptor.XsdName = "BUS-MIRROR-LIN-PID-TO-CAN-ID-MAPPING";
					_typeDescriptor.QualifiedName = "BusMirrorLinPidToCanIdMapping";
					_typeDescriptor.Description = "This element defines a rule for remapping a single LIN Frame.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IBusMirrorLinPidToCanIdMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helper's descriptor, so
					// both expose the same entries.
					_typeDescriptor.PropertyDescriptors.Add(IBusMirrorLinPidToCanIdMappingHelper.TypeDescriptor.PropertyDescriptors["RemappedCanId"]);
					_typeDescriptor.PropertyDescriptors.Add(IBusMirrorLinPidToCanIdMappingHelper.TypeDescriptor.PropertyDescriptors["SourceLinPidRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// See <see cref="IReflectiveCollection.GetTypeDescriptor"/>
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>
		/// See <see cref="IReflectiveCollection.GetPropertyValue"/>
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names the base class recognises win; only unmatched names reach the checks below.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName=="RemappedCanId")
			{
				found = true;
				return RemappedCanId;
			}
			if (propertyName=="SourceLinPidRef")
			{
				found = true;
				return SourceLinPidRef;
			}
			found = false;
			return null;
		}

		/// <summary>
		/// See <see cref="IReflectiveCollection.SetPropertyValue"/>
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName=="RemappedCanId")
			{
				// A non-string value becomes null through the cast and then passes through the
				// setter's check.
				RemappedCanId = value as string;
				return true;
			}
			if (propertyName=="SourceLinPidRef")
			{
				// The reference cannot be replaced by name; change its target through the object
				// the getter returns.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'BusMirrorLinPidToCanIdMapping.SourceLinPidRef' is readonly."); 
			}
			return false;
		}

		/// <summary>
		/// <see cref="IXmlFormat.WriteElementsAsXml"/>
		/// </summary>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The field is tested so an unset value writes nothing, while an empty string still
			// writes an empty element.
			if (_remappedCanId != null)
			{
				xmlWriter.WriteStartElement("REMAPPED-CAN-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(RemappedCanId);
				xmlWriter.WriteEndElement();
			}
			// The getter creates the reference if needed; the element is written only when a
			// target path is present.
			if (SourceLinPidRef!=null && !string.IsNullOrEmpty(SourceLinPidRef.TargetPath))
			{
				xmlWriter.WriteStartElement("SOURCE-LIN-PID-REF", XmlFormatHelpers.ArNamespaceUrl);
				SourceLinPidRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// <see cref="IXmlFormat.ReadElementsFromXml"/>
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each block below consumes at most one element and leaves the reader on the next
			// node, so the two elements are recognised only in this order.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName=="REMAPPED-CAN-ID")
			{
				if (!xmlReader.IsEmptyElement)
				{
					// Moves from the start tag onto the text node that holds the value.
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "REMAPPED-CAN-ID");
					RemappedCanId = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past the element itself when it is empty.
				xmlReader.Read();
			}
			if (xmlReader.NodeType==XmlNodeType.Element && xmlReader.LocalName=="SOURCE-LIN-PID-REF")
			{
				SourceLinPidRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
