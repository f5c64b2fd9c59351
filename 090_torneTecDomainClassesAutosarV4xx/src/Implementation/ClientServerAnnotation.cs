using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public partial class ClientServerAnnotation : AutosarObject, IGeneralAnnotation, IClientServerAnnotation
	{
		/// <summary>
		/// Label and AnnotationText are owned children; OperationRef is a reference that is created
		/// on demand.
		/// </summary>
		private IMultilanguageLongName _label;
		private string _annotationOrigin;
		private IClientServerOperationObjectRef _operationRef;

		public ClientServerAnnotation()
		{
		}

		public ClientServerAnnotation(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region IMultilanguageLongName

		/// <summary>
		/// Gets or sets the value of the Label property.
		/// </summary>
		public IMultilanguageLongName Label
		{
			get
			{
				return _label;
			}
			set
			{
				_label = value;
				if (value != null) { value.ParentElement = this; }
			}
		}
		#endregion

		/// <summary>
		/// Gets or sets the value of the AnnotationOrigin property.
		/// </summary>
		public string AnnotationOrigin
		{
			get
			{
				return _annotationOrigin;
			}
			set
			{
				_annotationOrigin = value;
			}
		}
		/// <summary>
		/// Holds the documentation block that the short-name indexer searches.
		/// </summary>
		private IDocumentationBlock _annotationText;

		#region IClientServerOperationObjectRef

        /// <summary>
        /// Created on first access and never replaced; it has no setter and cannot be set by name.
        /// </summary>
        public IClientServerOperationObjectRef OperationRef {
           get
           {
              if(_operationRef == null)
              {
                  _operationRef = new ClientServerOperationObjectRef(this);
              }
              return _operationRef;
           }
        }
		#endregion

		#region Create methods

		/// <summary>
		/// Creates a new instance of MultilanguageLongName object and sets it as the Label property.
		/// </summary>
		public IMultilanguageLongName CreateLabel()
		{
			Label = V4xxMain.Factory.CreateMultilanguageLongName();
			return Label;
		}
		#endregion
		#region AnnotationText
		/// <summary>
		/// Gets or sets the value of the AnnotationText property.
		/// </summary>
		public IDocumentationBlock AnnotationText
		{
			get
			{
				return _annotationText;
			}
			set
			{
				_annotationText = value;
				if (value != null) { value.ParentElement = this; }
			}
		}
		#region Indexer

		/// <summary>
		/// Gets referrable object which is directly or indirectly contained by this IAutosarObject.
		/// </summary>
		/// <param name="shortName">The short name of the object searched for.</param>
		/// <returns>The found object with the given short name or null.</returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Only the annotation text is searched, so objects under the label or the operation
			// reference are never found here.
			get { if (AnnotationText != null) { return AnnotationText[shortName]; } return null; }
		}
		#endregion

		/// <summary>
		/// Creates a new instance of DocumentationBlock object and sets it as the AnnotationText property.
		/// </summary>
		public IDocumentationBlock CreateAnnotationText()
		{
			AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
			return AnnotationText;
		}
		#endregion

		#region visitor
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			if (IsDeleted) return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// The depth limit is checked before each child, and all three children are visited at
			// the same level.
			if (visitor.CurrentLevel <= visitor.MaxLevel && Label != null)
			{ Label.AcceptVisitor(visitor, "Label"); }
			if (visitor.CurrentLevel <= visitor.MaxLevel && AnnotationText != null)
			{ AnnotationText.AcceptVisitor(visitor, "AnnotationText"); }
			// OperationRef is always non-null at this point, so only the depth limit can skip it.
			if (visitor.CurrentLevel <= visitor.MaxLevel && OperationRef != null)
			{ OperationRef.AcceptVisitor(visitor, "OperationRef"); }
			visitor.CurrentLevel--;
		}

		#endregion
	}
	partial class ClientServerAnnotation
	{
		#region TypeDescriptor

		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Get the type descriptor for this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ClientServerAnnotation));
					_typeDescriptor.XsdName = "CLIENT-SERVER-ANNOTATION";
					_typeDescriptor.QualifiedName = "ClientServerAnnotation";
					_typeDescriptor.Description = "Annotation to a port regarding a certain Operation.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerAnnotationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
					_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
					_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
					_typeDescriptor.PropertyDescriptors.Add(IClientServerAnnotationHelper.TypeDescriptor.PropertyDescriptors["OperationRef"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Gets the type descriptor for this class instance.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		#endregion

		#region IAutosarObject

		/// <summary>
		/// Gets the value of the property specified by the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found">A boolean flag indicating that the requested property was found.</param>
		/// <returns>A nullable value containing the property value or null.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) { return value; }
			if (propertyName == "Label") { found = true; return Label; }
			if (propertyName == "AnnotationOrigin") { found = true; return AnnotationOrigin; }
			if (propertyName == "AnnotationText") { found = true; return AnnotationText; }
			if (propertyName == "OperationRef") { found = true; return OperationRef; }

			found = false;
			return null;
		}

		/// <summary>
		/// Sets the value of the property specified by the property name.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The property value.</param>
		/// <returns>A flag indicating whether the property was found and the value has been set accordingly.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) return true;
			if (propertyName == "Label") { Label = value as IMultilanguageLongName; return true; }
			// Any value that is not a string becomes null, and null origins are not written to
			// XML.
			if (propertyName == "AnnotationOrigin") { AnnotationOrigin = value as string; return true; }
			if (propertyName == "AnnotationText") { AnnotationText = value as IDocumentationBlock; return true; }
			// Setting the reference by name always throws instead of returning false.
			if (propertyName == "OperationRef") { throw new AutosarArgumentOutOfRangeException("Object reference property 'ClientServerAnnotation.OperationRef' is readonly."); }

			return false;
		}
		#endregion

		#region IAutosarObjectBase

		/// <summary>
		/// Remove the child from the object collection.
		/// </summary>
		/// <param name="objectToBeDeleted">The child to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || Label == objectToBeDeleted)
			{
				Label = null;
				if (objectToBeDeleted != null) return;
			}
			// OperationRef is not handled here, so passing it throws after it has already been
			// flagged as deleted.
			if (objectToBeDeleted == null || AnnotationText == objectToBeDeleted)
			{
				AnnotationText = null;
				return;
			}
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		#endregion

		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (Label != null)
			{
				xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
				Label.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// Checks the field directly; an empty string is still written, as an empty element.
			if (_annotationOrigin != null)
			{
				xmlWriter.WriteStartElement("ANNOTATION-ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AnnotationOrigin);
				xmlWriter.WriteEndElement();
			}
			if (AnnotationText != null)
			{
				xmlWriter.WriteStartElement("ANNOTATION-TEXT", XmlFormatHelpers.ArNamespaceUrl);
				AnnotationText.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An operation reference with no target path is left out.
			if (OperationRef != null && !string.IsNullOrEmpty(OperationRef.TargetPath))
			{
				xmlWriter.WriteStartElement("OPERATION-REF", XmlFormatHelpers.ArNamespaceUrl);
				OperationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			// Elements must appear in the order label, origin, text, operation reference; any
			// other order leaves the later ones unread.
			if (xmlReader.NodeType == XmlNodeType.Element  && xmlReader.LocalName == "LABEL")
			{
				Label = CreateLabel();
				Label.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element  && xmlReader.LocalName == "ANNOTATION-ORIGIN")
			{
				// An empty ANNOTATION-ORIGIN leaves the current value unchanged instead of setting
				// an empty string.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					// Checks that the current node is text before its content is read as a string.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ANNOTATION-ORIGIN");
					AnnotationOrigin = xmlReader.ReadContentAsString();
				}
				// In both branches this consumes the end of the element, so the next check sees
				// the next sibling.
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element  && xmlReader.LocalName == "ANNOTATION-TEXT")
			{
				AnnotationText = CreateAnnotationText();
				AnnotationText.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element  && xmlReader.LocalName == "OPERATION-REF")
			{
				OperationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
		}
	}
}
