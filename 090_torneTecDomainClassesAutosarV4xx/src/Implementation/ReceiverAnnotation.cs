using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Annotation of a receiver port.
	/// </summary>
	public class ReceiverAnnotation : AutosarObject, IReceiverAnnotation, IPortPrototype_SenderReceiverAnnotation
	{
#region Private fields
		private IMultilanguageLongName _label;
		private string _annotationOrigin;
		private IDocumentationBlock _annotationText;
		private string _computed;
		private IVariableDataPrototypeObjectRef _dataElementRef;
		private DataLimitKindEnum _limitKind;
		private Boolean _hasLimitKind;
		private ProcessingKindEnum _processingKind;
		private Boolean _hasProcessingKind;
		private IMultidimensionalTime _signalAge;
#endregion

#region Constructors
		/// <summary>
		/// Creates an instance of ReceiverAnnotation .
		/// </summary>
		public ReceiverAnnotation()
		{
		}

		/// <summary>
		/// Creates an instance of ReceiverAnnotation that references a parent object.
		/// </summary>
		/// <param name="parent">Reference to the parent object.</param>
		public ReceiverAnnotation(IAutosarObjectBase parent) :
			base(parent)
		{
		}
#endregion

#region IReceiverAnnotation Members

		/// <summary>
		/// Gets or sets the value of the <see cref="Label"/> property.
		/// </summary>
		public IMultilanguageLongName Label
		{
			get { return _label; }
			set
			{
				// Assigning a child makes this object its parent; null clears the field and leaves
				// the old child's parent unchanged.
				_label = value;
				if (null != value)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="AnnotationOrigin"/> property.
		/// </summary>
		public string AnnotationOrigin
		{
			get { return _annotationOrigin; }
			set
			{
				_annotationOrigin = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="AnnotationText"/> property.
		/// </summary>
		public IDocumentationBlock AnnotationText
		{
			get { return _annotationText; }
			set
			{
				_annotationText = value;
				if (null != value)
				{
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="Computed"/> property.
		/// </summary>
		public string Computed
		{
			get { return _computed; }
			set
			{
				// A value that fails the boolean check is still stored after the validator is
				// told, so invalid text survives a round trip through XML.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					// The message path comes from the nearest referrable ancestor; without one it
					// is just "/.../".
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
						GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "Computed", value, null));
				}
				_computed = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="DataElementRef"/> property.
		/// </summary>
		public IVariableDataPrototypeObjectRef DataElementRef
		{
			get
			{
				if (_dataElementRef == null)
				{
  					// The reference is created lazily on first read, so this getter never returns
  					// null and there is no setter; callers always edit the same reference object
  					// in place.
  					_dataElementRef = new VariableDataPrototypeObjectRef(this);
				}
				return _dataElementRef;
			}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="LimitKind"/> property.
		/// </summary>
		public DataLimitKindEnum LimitKind
		{
			get
			{
				// get optional element
				if (!HasLimitKind)
				{
					// Reading an unset optional value throws instead of returning the enum
					// default, so callers must check HasLimitKind first.
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ReceiverAnnotation.LimitKind' failed. A value must be assigned first.");
				}
				return _limitKind;
			}
			set
			{
				_limitKind = value;
				// Assigning any value, including the enum default, marks the property as present
				// and makes it appear in the XML output.
				HasLimitKind = true;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="LimitKind"/> property has been set.
		/// </summary>
		public Boolean HasLimitKind
		{
			get
			{
				return _hasLimitKind;
			}
			set
			{
				_hasLimitKind = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="ProcessingKind"/> property.
		/// </summary>
		public ProcessingKindEnum ProcessingKind
		{
			get
			{
				// get optional element
				if (!HasProcessingKind)
				{
					// Same rule as LimitKind: check HasProcessingKind before reading or this
					// throws.
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'ReceiverAnnotation.ProcessingKind' failed. A value must be assigned first.");
				}
				return _processingKind;
			}
			set
			{
				_processingKind = value;
				HasProcessingKind = true;
			}
		}

		/// <summary>
		/// Gets or sets a value indicating whether the <see cref="ProcessingKind"/> property has been set.
		/// </summary>
		public Boolean HasProcessingKind
		{
			get
			{
				return _hasProcessingKind;
			}
			set
			{
				_hasProcessingKind = value;
			}
		}

		/// <summary>
		/// Gets or sets the value of the <see cref="SignalAge"/> property.
		/// </summary>
		public IMultidimensionalTime SignalAge
		{
			get { return _signalAge; }
			set
			{
				_signalAge = value;
				if (null != value)
				{
					value.ParentElement = this;
				}
			}
		}

#endregion

		/// <summary>
		/// Gets the short name of the referrable object.
		/// </summary>
		/// <param name="shortName">
		/// Short name of the object to be returned.
		/// </param>
		/// <returns>
		/// The object with the given short name on success.
		/// Otherwise <see langword="null"/>.
		/// </returns>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				if (null != AnnotationText)
				{
					// Only AnnotationText can hold referrable children, so any short name search
					// goes through it alone.
					return AnnotationText[shortName];
				}
				return null;
			}
		}

#region Additional Methods
		/// <summary>
		/// Creates an instance of <see cref="IMultilanguageLongName"/> and assigns
		/// it as the value of the <see cref="Label"/> property.
		/// </summary>
		/// <returns>The newly created instance of <see cref="IMultilanguageLongName"/>.</returns>
		public IMultilanguageLongName CreateLabel()
		{
			Label = V4xxMain.Factory.CreateMultilanguageLongName();
			return Label;
		}
		/// <summary>
		/// Creates an instance of <see cref="IDocumentationBlock"/> and assigns
		/// it as the value of the <see cref="AnnotationText"/> property.
		/// </summary>
		/// <returns>The newly created instance of <see cref="IDocumentationBlock"/>.</returns>
		public IDocumentationBlock CreateAnnotationText()
		{
			AnnotationText = V4xxMain.Factory.CreateDocumentationBlock();
			return AnnotationText;
		}
		/// <summary>
		/// Creates an instance of <see cref="IMultidimensionalTime"/> and assigns
		/// it as the value of the <see cref="SignalAge"/> property.
		/// </summary>
		/// <returns>The newly created instance of <see cref="IMultidimensionalTime"/>.</returns>
		public IMultidimensionalTime CreateSignalAge()
		{
			SignalAge = V4xxMain.Factory.CreateMultidimensionalTime();
			return SignalAge;
		}
		/// <summary>
		/// Accepts visitors and optionally asks for traversing the object children.
		/// </summary>
		/// <param name="visitor">A concrete visitor.</param>
		/// <param name="role">The role that the element plays in the aggregation, usually the property name.</param>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its whole subtree are skipped.
			if (IsDeleted)
			{
				return;
			}

			visitor.Visit(this, role);
			// The depth is raised before the children are visited and restored afterwards, so
			// MaxLevel limits how deep the walk goes and nested calls leave the counter balanced.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && null != Label)
			{
				Label.AcceptVisitor(visitor, "Label");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && null != AnnotationText)
			{
				AnnotationText.AcceptVisitor(visitor, "AnnotationText");
			}
			// DataElementRef is never null here, so reading it creates the reference as a side
			// effect of visiting.
			if (visitor.CurrentLevel <= visitor.MaxLevel && null != DataElementRef)
			{
				DataElementRef.AcceptVisitor(visitor, "DataElementRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && null != SignalAge)
			{
				SignalAge.AcceptVisitor(visitor, "SignalAge");
			}
			visitor.CurrentLevel--;
		}
#endregion

#region Type descriptor and property accessors
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the type descriptor that contains the meta information about this type.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{

				// The descriptor is built once on first access; the check is not locked, so
				// concurrent first calls may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ReceiverAnnotation));
					_typeDescriptor.XsdName = @"RECEIVER-ANNOTATION";
					_typeDescriptor.QualifiedName = @"ReceiverAnnotation";
					_typeDescriptor.Description = @"Annotation of a receiver port, specifying properties of data elements that dont affect communication or generation of the RTE. The given attributes are requirements on the required data.";
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = @"valid";
						_typeDescriptor.RealizedInterfaceDescriptors.Add(IReceiverAnnotationHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor);
							_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						// Property descriptors are shared with the interface descriptors, and
						// their order here matches the order in which the XML elements are
						// written.
						_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["Label"]);
						_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationOrigin"]);
						_typeDescriptor.PropertyDescriptors.Add(IGeneralAnnotationHelper.TypeDescriptor.PropertyDescriptors["AnnotationText"]);
						_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["Computed"]);
						_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["DataElementRef"]);
						_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["LimitKind"]);
						_typeDescriptor.PropertyDescriptors.Add(ISenderReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["ProcessingKind"]);
						_typeDescriptor.PropertyDescriptors.Add(IReceiverAnnotationHelper.TypeDescriptor.PropertyDescriptors["SignalAge"]);
				}
				return _typeDescriptor;
			}
		}

		/// <summary>
		/// Provides a standard way for obtaining the type descriptor of an object.
		/// </summary>
		/// <returns>The type descriptor that contains the meta information about this type.</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <inheritdoc />
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			object ret = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return ret;
			}
			if (propertyName == "Label")
			{
				found = true;
				return this.Label;
			}
			if (propertyName == "AnnotationOrigin")
			{
				found = true;
				return this.AnnotationOrigin;
			}
			if (propertyName == "AnnotationText")
			{
				found = true;
				return this.AnnotationText;
			}
			if (propertyName == "Computed")
			{
				found = true;
				return this.Computed;
			}
			if (propertyName == "DataElementRef")
			{
				found = true;
				return this.DataElementRef;
			}
			if (propertyName == "LimitKind")
			{
				found = true;
				if (HasLimitKind)
				{
					return this.LimitKind;
				}
				// Returns null instead of calling the getter, so property lookup never throws for
				// an unset optional value.
				return null;
			}
			if (propertyName == "ProcessingKind")
			{
				found = true;
				if (HasProcessingKind)
				{
					return this.ProcessingKind;
				}
				return null;
			}
			if (propertyName == "SignalAge")
			{
				found = true;
				return this.SignalAge;
			}
			found = false;
			return null;
		}

		/// <inheritdoc />
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Label")
			{
				Label = value as IMultilanguageLongName;
				return true;
			}
			if (propertyName == "AnnotationOrigin")
			{
				AnnotationOrigin = value as string;
				return true;
			}
			if (propertyName == "AnnotationText")
			{
				AnnotationText = value as IDocumentationBlock;
				return true;
			}
			if (propertyName == "Computed")
			{
				Computed = value as string;
				return true;
			}
			if (propertyName == "DataElementRef")
			{
				// The reference can only be changed through its own object, so setting it by name
				// is rejected.
				throw new AutosarArgumentOutOfRangeException("Object reference property 'ReceiverAnnotation.DataElementRef' is readonly.");
			}
			if (propertyName == "LimitKind")
			{
				// A null value clears the presence flag and leaves the old stored value; the flag
				// alone decides whether it counts as set.
				if (value == null)
				{
					HasLimitKind = false;
					return true;
				}
				// A non-null value of another type makes this cast throw InvalidCastException.
				LimitKind = (DataLimitKindEnum)value;
				return true;
			}
			if (propertyName == "ProcessingKind")
			{
				if (value == null)
				{
					HasProcessingKind = false;
					return true;
				}
				ProcessingKind = (ProcessingKindEnum)value;
				return true;
			}
			if (propertyName == "SignalAge")
			{
				SignalAge = value as IMultidimensionalTime;
				return true;
			}
			return false;
		}
#endregion

#region DeleteChild
		/// <summary>
		/// Marks the object specified as IsDeleted and removes the reference from the parent element.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null)
			{
				// Passing null asks the child to clear all of its own children before it is
				// flagged deleted.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if ((null == objectToBeDeleted) || (Label == objectToBeDeleted))
			{
				Label = null;
				if (objectToBeDeleted != null) return;
			}
			if ((null == objectToBeDeleted) || (AnnotationText == objectToBeDeleted))
			{
				AnnotationText = null;
				if (objectToBeDeleted != null) return;
			}
			if ((null == objectToBeDeleted) || (SignalAge == objectToBeDeleted))
			{
				SignalAge = null;
				return;
			}
			// Reached only for an object that is none of the three owned children; it has already
			// been flagged deleted by then.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
#endregion

		#region XML Serialization

		/// <summary>
		/// Writes the instance in AUTOSAR XML format.
		/// </summary>
		/// <param name="xmlWriter">Xml writer object used for writing.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (Label!= null)
			{
			    xmlWriter.WriteStartElement(@"LABEL", XmlFormatHelpers.ArNamespaceUrl);
			    Label.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
			}
			// The field is tested directly; an empty string is still written as an empty element.
			if (_annotationOrigin != null)
			{
				xmlWriter.WriteStartElement(@"ANNOTATION-ORIGIN", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(AnnotationOrigin);
				xmlWriter.WriteEndElement();
			}
			if (AnnotationText!= null)
			{
			    xmlWriter.WriteStartElement(@"ANNOTATION-TEXT", XmlFormatHelpers.ArNamespaceUrl);
			    AnnotationText.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
			}
			if (_computed != null)
			{
				xmlWriter.WriteStartElement(@"COMPUTED", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Computed);
				xmlWriter.WriteEndElement();
			}
			// DataElementRef is never null here because its getter creates it, so the element is
			// only written when a target path has been assigned; an untouched reference produces
			// no output.
			if (DataElementRef != null && !string.IsNullOrEmpty(DataElementRef.TargetPath))
			{
			    xmlWriter.WriteStartElement(@"DATA-ELEMENT-REF", XmlFormatHelpers.ArNamespaceUrl);
			    DataElementRef.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
			}
			if (HasLimitKind)
			{
				xmlWriter.WriteStartElement(@"LIMIT-KIND", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(LimitKind.ToString());
				xmlWriter.WriteEndElement();
			}
			if (HasProcessingKind)
			{
				xmlWriter.WriteStartElement(@"PROCESSING-KIND", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(ProcessingKind.ToString());
				xmlWriter.WriteEndElement();
			}
			if (SignalAge!= null)
			{
			    xmlWriter.WriteStartElement(@"SIGNAL-AGE", XmlFormatHelpers.ArNamespaceUrl);
			    SignalAge.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads the instance members from AUTOSAR XML format.
		/// </summary>
		/// <param name="xmlReader">Xml reader that points to the AUTOSAR formatted xml data.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional element is matched only if it is next in fixed order; an element that
			// is out of order is not read by this method.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LABEL")
			{
			    //open Label container
				Label = CreateLabel();
			    Label.ReadFromXml(xmlReader);
			    // Moves past the end of the container after the child has read it.
			    xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ANNOTATION-ORIGIN")
			{
			    if (!xmlReader.IsEmptyElement)
			    {
			    xmlReader.Read();
			    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"ANNOTATION-ORIGIN");
			    AnnotationOrigin = xmlReader.ReadContentAsString();
			    }
			    // Skips either the end tag or the empty element, so the reader rests on the next
			    // sibling in both cases.
			    xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ANNOTATION-TEXT")
			{
			    //open AnnotationText container
				AnnotationText = CreateAnnotationText();
			    AnnotationText.ReadFromXml(xmlReader);
			    xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"COMPUTED")
			{
			    if (!xmlReader.IsEmptyElement)
			    {
			    xmlReader.Read();
			    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"COMPUTED");
			    Computed = xmlReader.ReadContentAsString();
			    }
			    xmlReader.Read();
			}
			// The existing lazily created reference is filled in place, since the property has no
			// setter to assign a new one.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DATA-ELEMENT-REF")
			{
			    DataElementRef.ReadFromXml(xmlReader);
			    xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"LIMIT-KIND")
			{
			    if (!xmlReader.IsEmptyElement)
			    {
			    xmlReader.Read();
			    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"LIMIT-KIND");
			    DataLimitKindEnum enumLimitKind;
			    // An unparsable value leaves LimitKind unset instead of assigning a default.
			    if (XmlFormatUtilities.TryParseEnum<DataLimitKindEnum>(xmlReader.ReadContentAsString(), out enumLimitKind, this, "LimitKind"))
			    {
			    	LimitKind = enumLimitKind;
			    }
			    }
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"PROCESSING-KIND")
			{
			    if (!xmlReader.IsEmptyElement)
			    {
			    xmlReader.Read();
			    XmlFormatUtilities.CheckTextNode(xmlReader, this, @"PROCESSING-KIND");
			    ProcessingKindEnum enumProcessingKind;
			    // An unparsable value leaves ProcessingKind unset.
			    if (XmlFormatUtilities.TryParseEnum<ProcessingKindEnum>(xmlReader.ReadContentAsString(), out enumProcessingKind, this, "ProcessingKind"))
			    {
			    	ProcessingKind = enumProcessingKind;
			    }
			    }
				xmlReader.Read();
			}
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SIGNAL-AGE")
			{
			    //open SignalAge container
				SignalAge = CreateSignalAge();
			    SignalAge.ReadFromXml(xmlReader);
			    xmlReader.Read();
			}
		}
		#endregion
	}
}
