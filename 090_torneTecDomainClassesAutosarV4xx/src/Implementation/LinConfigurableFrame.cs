/*
 * Holds one LIN configurable-frame entry: a lazily created reference to a LIN frame plus a
 * message-id string, and moves them between the object model, a name-based property interface, a
 * visitor walk and AUTOSAR XML. XML writing and reading share one fixed order, FRAME-REF then
 * MESSAGE-ID, after the elements the base class handles, so ReadElementsFromXml expects the reader
 * on the first child the base left behind. The static TypeDescriptor is built on first access and
 * then shared by every instance through GetTypeDescriptor.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System.Runtime.Serialization;
using System.Xml;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	[DataContract(Namespace="http://autosar.org/schema/r4.0", Name="LinConfigurableFrame")]
	public class LinConfigurableFrame : AutosarObject, ILinConfigurableFrame, IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
	{
		/// <summary>
		/// Shared by all instances, filled in by the TypeDescriptor getter on first use and never
		/// reset afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public LinConfigurableFrame()
		{
		}
		
		public LinConfigurableFrame(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		#region Properties
		/// <summary>
		/// Reference to the LIN Frame
		/// </summary>
		[DataMember]
		public ILinFrameObjectRef FrameRef
		{ 
			get { 
				// Created on first read with this object as parent, so the getter does not return
				// null and callers fill the reference in place, since there is no setter.
				if (_frameRef == null)
				{
					_frameRef = new LinFrameObjectRef(this);
				}
				return _frameRef; 
			}
		}
		private ILinFrameObjectRef _frameRef;
		
		/// <summary>
		/// List of messageIds that represent the same Frame. The first entry in the list is used for the LIN AssignFrame command.
		/// </summary>
		[global::System.ComponentModel.TypeConverter(typeof(global::torneTec.DomainClasses.Autosar.Foundation.UnboundedTypeConverter<string>))]
		[DataMember]
		public string MessageId
		{ 
			get { 
				return _messageId;
			}
			set {
				// The facet check only reports a pattern-constraint message to the validator; the
				// value is stored whatever the result. The message path is the nearest referrable
				// ancestor's ElementPath plus "/.../", or just "/.../" when no ancestor exists,
				// since ?. yields null and null concatenates as empty.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MessageId", value));
				}
				_messageId = value;
			}
		}
		private string _messageId;
		
		#endregion
		#region Operations
		
		/// <summary>
		/// Deleted objects are skipped along with their reference. The level is raised before
		/// FrameRef is offered, so MaxLevel bounds depth: entering at level 0 with MaxLevel 0, the
		/// level becomes 1 and FrameRef is not visited. The decrement restores the level for the
		/// caller's next sibling.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted)
				return;
			
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && FrameRef != null)
			{
				FrameRef.AcceptVisitor(visitor, "FrameRef");
			}
			visitor.CurrentLevel--;
		}
		
		#endregion
		#region IAutosarDataType
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(LinConfigurableFrame));
					_typeDescriptor.XsdName = "LIN-CONFIGURABLE-FRAME";
					_typeDescriptor.QualifiedName = "LinConfigurableFrame";
					_typeDescriptor.Description = "Assignment of messageIds to Frames. This element shall be used for the LIN 2.0 Assign-Frame command.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Implemented interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurableFrameHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// Properties
					_typeDescriptor.PropertyDescriptors.Add(ILinConfigurableFrameHelper.TypeDescriptor.PropertyDescriptors["FrameRef"]);
					_typeDescriptor.PropertyDescriptors.Add(ILinConfigurableFrameHelper.TypeDescriptor.PropertyDescriptors["MessageId"]);
				}
				return _typeDescriptor;
			}
		}
		
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Asks the base class first, so inherited names take precedence; only names it does not
		/// know fall through to this class's two properties.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Gets the value of the specified property.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}
			if (propertyName == "FrameRef")
			{
				found = true;
				return FrameRef;
			}
			if (propertyName == "MessageId")
			{
				found = true;
				return MessageId;
			}
			// An unknown name ends with found false and a null result rather than an exception.
			found = false;
			return null;
		}
		
		/// <summary>
		/// Returns true when the base or this class handled the name. Naming FrameRef throws
		/// instead of returning false because the reference can only be changed in place.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			
			if (propertyName == "FrameRef")
			{
				throw new AutosarArgumentOutOfRangeException("Object reference property 'LinConfigurableFrame.FrameRef' is readonly.");
			}
			
			if (propertyName == "MessageId")
			{
				// A non-string value becomes null through the as cast and still passes through the
				// setter's facet check.
				MessageId = value as string;
				return true;
			}
			return false;
		}
		
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			
			// A reference with an empty or null target path, such as one only created by the lazy
			// getter, produces no FRAME-REF element.
			if (FrameRef != null && String.IsNullOrEmpty(FrameRef.TargetPath) == false)
			{
				xmlWriter.WriteStartElement("FRAME-REF", XmlFormatHelpers.ArNamespaceUrl);
				FrameRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			
			// The field is tested rather than the property, and an empty string is still written
			// as an empty MESSAGE-ID element.
			if (_messageId != null)
			{
				xmlWriter.WriteStartElement("MESSAGE-ID", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.MessageId);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Each optional element is consumed only when the reader is on it, in the order
		/// WriteElementsAsXml emits them; an element out of that order is left for the caller.
		/// </summary>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FRAME-REF")
			{
				FrameRef.ReadFromXml(xmlReader);
				// Moves the reader on so the MESSAGE-ID test looks at the following node.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MESSAGE-ID")
			{
				// An empty MESSAGE-ID element leaves MessageId unchanged. Otherwise the reader
				// steps onto the content, CheckTextNode inspects it, and ReadContentAsString reads
				// the text up to the end tag, which the final Read passes.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "MESSAGE-ID");
					MessageId = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion
	}
}
