using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This element defines an Argument in a DltMessage.
	/// </summary>
	public class DltArgument : AutosarIdentifiableObject, IDltArgument
	{
		private IDltArgumentCollection _dltArgumentEntrys;
		private string _length;
		private ISwDataDefProps _networkRepresentation;
		private string _optional;
		private string _predefinedText;
		private string _variableLength;
		
		#region Construction
		
		/// <summary>
		/// Creates a new instance of element type DltArgument without owner.
		/// </summary>
		public DltArgument()
		{
		}
		
		/// <summary>
		/// Creates a new instance of element type DltArgument.
		/// </summary>
		/// <param name="parent">The parent of the new object.</param>
		public DltArgument(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		
		/// <summary>
		/// Creates a new instance of element type DltArgument.
		/// </summary>
		/// <param name="shortName">The short name of the new object.</param>
		public DltArgument(string shortName)
			: base(shortName)
		{
		}
		#endregion
		
		#region IDltArgument members
		
		/// <summary>
		/// A collection of arguments that should be used for dynamic parts of a message. For the overall allocation of a message to contained messages the same algorithm is used as for multiplexing.
		/// </summary>
		public IDltArgumentCollection DltArgumentEntrys
		{
			get
			{
				// Created on first access, so the getter never returns null and callers may add to
				// it directly; the collection is owned by this argument and parents its entries.
				if (_dltArgumentEntrys == null)
				{
					_dltArgumentEntrys = new DltArgumentCollection(this);
				}
				return _dltArgumentEntrys;
			}
		}
		
		
		/// <summary>
		/// The length of a string.
		/// </summary>
		public string Length
		{
			get
			{
				return _length;
			}
			set
			{
				// A value that fails the positive-integer check is still stored; the validator is
				// only told about it, so the setter never throws and invalid text survives a read
				// and write round trip.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Length", value, null));
				}
				_length = value;
			}
		}
		
		
		/// <summary>
		/// The network representation.
		/// </summary>
		public ISwDataDefProps NetworkRepresentation
		{
			get
			{
				return _networkRepresentation;
			}
			set
			{
				_networkRepresentation = value;
				// Null clears the property without touching the old child's parent link; a
				// non-null value is re-parented to this argument.
				if (value != null) {
					value.ParentElement = this;
				}
			}
		}
		
		
		/// <summary>
		/// True means that the argument is optional and can be omitted.
		/// </summary>
		public string Optional
		{
			get
			{
				return _optional;
			}
			set
			{
				// As with Length, a non-boolean string is reported to the validator but still
				// assigned, so Optional can hold any text.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "Optional", value, null));
				}
				_optional = value;
			}
		}
		
		
		/// <summary>
		/// True means that the argument is a pre-defined text (i.e. contains a place holder for content in the configured format) and should be displayed in italic style.
		/// </summary>
		public string PredefinedText
		{
			get
			{
				return _predefinedText;
			}
			set
			{
				// Invalid values are reported, not rejected, keeping the raw text for
				// serialization.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "PredefinedText", value, null));
				}
				_predefinedText = value;
			}
		}
		
		
		/// <summary>
		/// True means that the length of a string is not fixed but variable.
		/// </summary>
		public string VariableLength
		{
			get
			{
				return _variableLength;
			}
			set
			{
				// Invalid values are reported, not rejected, keeping the raw text for
				// serialization.
				if (!DomainClassHelpers.CheckBooleanFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "VariableLength", value, null));
				}
				_variableLength = value;
			}
		}
		#endregion
		
		#region Child elements handling
			
		/// <summary>
		/// Gets a child of the current element by its short name.
		/// </summary>
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
				IAutosarReferrableObject referrable;
				// Lookup order decides which child wins when several share a short name: nested
				// entries first, then inherited children, and the network representation last.
				referrable = DltArgumentEntrys[shortName];
				if (referrable != null)
				{
					return referrable;
				}
				if (Desc != null)
				{
					referrable = Desc[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				if (AdminData != null)
				{
					referrable = AdminData[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				if (Introduction != null)
				{
					referrable = Introduction[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				// Annotations is used without a null test, which assumes the base class always
				// provides a collection.
				referrable = Annotations[shortName];
				if (referrable != null)
				{
					return referrable;
				}
				if (NetworkRepresentation != null)
				{
					referrable = NetworkRepresentation[shortName];
					if (referrable != null)
					{
						return referrable;
					}
				}
				return null;
			}
		}
		
		/// <summary>
		/// Creates a new instance of child element type "NETWORK-REPRESENTATION", assigns this instance to the "NETWORK-REPRESENTATION" property, and returns the new instance.
		/// </summary>
		/// <returns>The newly created instance.</returns>
		public ISwDataDefProps CreateNetworkRepresentation()
		{
			this.NetworkRepresentation = V4xxMain.Factory.CreateSwDataDefProps();
			return this.NetworkRepresentation;
		}
		#endregion

		
		/// <summary>
		/// Accepts a visitor.
		/// </summary>
		/// <remarks>
		/// The visitor calls back with the method IVisitor.Visit for the
		/// class where the visitor was accepted for. Further the visitor
		/// decides if it wants to be called back with the method
		/// IVisitor.VisitingChild defined in IAutosarObject for
		/// each encapsulated child.
		/// </remarks>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted element and all of its children are skipped, so the visitor never reaches
			// nodes removed by DeleteChild.
			if (this.IsDeleted) {
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children and lowered after them; each child is
			// visited only while CurrentLevel stays at or below MaxLevel, so MaxLevel 0 visits
			// just this node.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) {
				ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) {
				LongName.AcceptVisitor(visitor, "LongName");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) {
				Desc.AcceptVisitor(visitor, "Desc");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) {
				AdminData.AcceptVisitor(visitor, "AdminData");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) {
				Introduction.AcceptVisitor(visitor, "Introduction");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) {
				Annotations.AcceptVisitor(visitor, "Annotations");
			}
			// Empty collections are skipped, so the visitor gets no call for them.
			if (visitor.CurrentLevel <= visitor.MaxLevel && DltArgumentEntrys.Count > 0) {
				DltArgumentEntrys.AcceptVisitor(visitor, "DltArgumentEntrys");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkRepresentation != null) {
				NetworkRepresentation.AcceptVisitor(visitor, "NetworkRepresentation");
			}
			visitor.CurrentLevel--;
		}

		#region meta model

		/// <summary>
		/// Holds the <see cref="ITypeDescriptor"/> for the element type DltArgument.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> for the element type DltArgument.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built lazily once and then cached; the check is not locked, so two threads may
				// build it at the same time.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(DltArgument));
					_typeDescriptor.XsdName = "DLT-ARGUMENT";
					_typeDescriptor.QualifiedName = "DltArgument";
					_typeDescriptor.Description = "This element defines an Argument in a DltMessage.";
					_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IDltArgumentHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Property descriptors are taken from the interface helper, so the names here
					// must match the keys it registers.
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltArgumentHelper.TypeDescriptor.PropertyDescriptors["DltArgumentEntrys"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltArgumentHelper.TypeDescriptor.PropertyDescriptors["Length"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltArgumentHelper.TypeDescriptor.PropertyDescriptors["NetworkRepresentation"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltArgumentHelper.TypeDescriptor.PropertyDescriptors["Optional"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltArgumentHelper.TypeDescriptor.PropertyDescriptors["PredefinedText"]);
					_typeDescriptor.PropertyDescriptors.Add(Implementation.IDltArgumentHelper.TypeDescriptor.PropertyDescriptors["VariableLength"]);
				}
				return _typeDescriptor;
			}
		}
		
		/// <summary>
		/// Gets the type descriptor of the element type.
		/// </summary>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		
		/// <summary>
		/// Gets the value of a specific property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="found"><see langword="true"/> if the property was found or
		/// <see langword="false"/> if it was not found.</param>
		/// <returns>The value of the property.</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties are resolved first, so a name defined in both places returns
			// the inherited value.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return value;
			}
			if (propertyName == "DltArgumentEntrys") { 
				found = true;
				return DltArgumentEntrys;
			}
			else if (propertyName == "Length") {
				found = true;
				return Length;
			}
			else if (propertyName == "NetworkRepresentation") {
				found = true;
				return NetworkRepresentation;
			}
			else if (propertyName == "Optional") {
				found = true;
				return Optional;
			}
			else if (propertyName == "PredefinedText") {
				found = true;
				return PredefinedText;
			}
			else if (propertyName == "VariableLength") {
				found = true;
				return VariableLength;
			}
			found = false;
			return null;
		}
		
		/// <summary>
		/// Sets the value of a specific property.
		/// </summary>
		/// <param name="propertyName">The name of the property.</param>
		/// <param name="value">The new value of the property.</param>
		/// <returns><see langword="true"/> if the property was found or
		/// <see langword="false"/> if it wasn't found.</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value)) {
				return true;
			}
			// The list is cleared before the new items are added; a value that is not an
			// enumerable of IDltArgument makes the foreach throw after the clear, which leaves the
			// list empty.
			if (propertyName == "DltArgumentEntrys") {
				DltArgumentEntrys.Clear();
				foreach (IDltArgument elt in (value as IEnumerable<IDltArgument>)) {
					DltArgumentEntrys.Add(elt);
				}
				return true;
			}
			else if (propertyName == "Length") {
				// A value of the wrong type becomes null through the cast, which clears the
				// property.
				Length = value as string;
				return true;
			}
			else if (propertyName == "NetworkRepresentation") {
				NetworkRepresentation = value as ISwDataDefProps;
				return true;
			}
			else if (propertyName == "Optional") {
				Optional = value as string;
				return true;
			}
			else if (propertyName == "PredefinedText") {
				PredefinedText = value as string;
				return true;
			}
			else if (propertyName == "VariableLength") {
				VariableLength = value as string;
				return true;
			}
			return false;
		}
		#endregion

		#region XML serialization
		
		/// <summary>
		/// Deletes the <paramref name="objectToBeDeleted"/>.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted.</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null) {
				// A null argument propagates down: each child is asked to delete its own children
				// and is marked deleted before it is detached here.
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
				ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || LongName == objectToBeDeleted) {
				LongName = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Desc == objectToBeDeleted) {
				Desc = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || AdminData == objectToBeDeleted) {
				AdminData = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Introduction == objectToBeDeleted) {
				Introduction = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) {
				Annotations.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || DltArgumentEntrys.Contains(objectToBeDeleted as IDltArgument)) {
				DltArgumentEntrys.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || NetworkRepresentation == objectToBeDeleted) {
				NetworkRepresentation = null;
			}
			else {
				// Reached when the object is not found among the children; a non-null child is
				// already flagged deleted by then.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}
		
		/// <summary>
		/// Writes all elements of the current instance as XML.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			// Elements are written in a fixed order after the base elements, and
			// ReadElementsFromXml expects the same order.
			base.WriteElementsAsXml(xmlWriter);
			if (DltArgumentEntrys.Count > 0) {
				xmlWriter.WriteStartElement("DLT-ARGUMENT-ENTRYS", XmlFormatHelpers.ArNamespaceUrl);
				// Each entry is cast to DltArgument, so entries of any other IDltArgument
				// implementation make the loop throw.
				foreach (DltArgument elt in DltArgumentEntrys) {
					xmlWriter.WriteStartElement("DLT-ARGUMENT", XmlFormatHelpers.ArNamespaceUrl);
					elt.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			// The field is tested instead of the property so that an unset value writes no
			// element, while an empty string still writes an empty one.
			if (_length != null) {
				xmlWriter.WriteStartElement("LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Length);
				xmlWriter.WriteEndElement();
			}
			if (NetworkRepresentation != null) {
				xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.ArNamespaceUrl);
				NetworkRepresentation.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_optional != null) {
				xmlWriter.WriteStartElement("OPTIONAL", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.Optional);
				xmlWriter.WriteEndElement();
			}
			if (_predefinedText != null) {
				xmlWriter.WriteStartElement("PREDEFINED-TEXT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.PredefinedText);
				xmlWriter.WriteEndElement();
			}
			if (_variableLength != null) {
				xmlWriter.WriteStartElement("VARIABLE-LENGTH", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(this.VariableLength);
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the elements of the current XmlReader node.
		/// </summary>
		/// <param name="xmlReader">The XML reader.</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			// Each optional element is read only when the reader is positioned on it, so elements
			// that are out of order are not consumed here.
			base.ReadElementsFromXml(xmlReader);
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-ARGUMENT-ENTRYS") {					
				// An empty <DLT-ARGUMENT-ENTRYS/> has no end tag, so the inner loop is skipped and
				// the single Read below moves past it.
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DLT-ARGUMENT") {
							// ReadFromXml is expected to stop on the entry's end tag; the Read
							// that follows moves to the next sibling.
							DltArgumentEntrys.AddNew().ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "DLT-ARGUMENT-ENTRYS") {
							break;
						}
						else {
							// Any other node goes to the handler, which must advance the reader,
							// or the loop never ends.
							XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "DLT-ARGUMENT-ENTRYS");
						}
					}
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LENGTH") {					
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// An empty element leaves the value unset rather than assigning an empty
					// string.
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "LENGTH");
					this.Length = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION") {					
				// CreateNetworkRepresentation already assigns the property; the extra assignment
				// here sets it to the same object a second time.
				this.NetworkRepresentation = CreateNetworkRepresentation();
				this.NetworkRepresentation.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPTIONAL") {					
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "OPTIONAL");
					this.Optional = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PREDEFINED-TEXT") {					
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "PREDEFINED-TEXT");
					this.PredefinedText = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIABLE-LENGTH") {					
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "VARIABLE-LENGTH");
					this.VariableLength = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
		}
		#endregion

		
	} // class
} // namespace
