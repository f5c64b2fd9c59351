using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to refer to a ModeDeclaration in a concrete System context.
	/// </summary>
	public class DiagnosticEnvSwcModeElement : AutosarReferrableObject, IDiagnosticEnvSwcModeElement
	{
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public DiagnosticEnvSwcModeElement() : 
				base()
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="parent">Parent object of this instance</param>
		public DiagnosticEnvSwcModeElement(IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="shortName">Short name</param>
		public DiagnosticEnvSwcModeElement(string shortName) : 
				base(shortName)
		{
		}
		#endregion
		#region Properties
		/// <summary>
		/// Deals with ElementContentAggregation.
		/// </summary>
		private IPModeInSystemInstanceRef _modeIref;
		/// <summary>
		/// Deals with ElementContentAggregation.
		/// </summary>
		public IPModeInSystemInstanceRef ModeIref
		{
			get
			{
				return this._modeIref;
			}
			set
			{
				this._modeIref = value;
				// Assigning a child re-parents it to this element. Null clears the reference
				// without touching any parent.
				if (value != null) {
    				value.ParentElement = this;
				}
			}
		}
		#endregion
		#region Methods (part 1)
		/// <summary>
		/// Creates an element and sets it as value for the ModeIref property.
		/// </summary>
		/// <returns>Created element</returns>
		public IPModeInSystemInstanceRef CreateModeIref()
		{
			this.ModeIref = V4xxMain.Factory.CreatePModeInSystemInstanceRef();
			return this.ModeIref;
		}
		/// <summary>
		/// Double-dispatch method for the visitor pattern.
		/// </summary>
		/// <param name="visitor">Visitor object</param>
		/// <param name="role">Role of this object when being visited</param>
		/// <remarks>Implementing classes will call back to visitor's Visit method with the appropriate (most derived) 
		/// type as the first argument.</remarks>
		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and their subtrees are not reported to visitors.
			if (this.IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// Children are visited one level deeper. With MaxLevel 0 only this object is visited,
			// because CurrentLevel becomes 1 before the checks.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0) {
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ModeIref != null) {
				this.ModeIref.AcceptVisitor(visitor, "ModeIref");
			}
			// Restores the level so sibling traversal in the caller keeps its depth.
			visitor.CurrentLevel--;
		}
		#endregion
		#region Implementation of IAutosarObject
		/// <summary>
		/// Type descriptor
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		/// <summary>
		/// Type descriptor
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built lazily on first access and cached. Concurrent first
				// calls may each build one.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(DiagnosticEnvSwcModeElement));
					// General properties
					_typeDescriptor.XsdName = "DIAGNOSTIC-ENV-SWC-MODE-ELEMENT";
					_typeDescriptor.QualifiedName = "DiagnosticEnvSwcModeElement";
					_typeDescriptor.Description = @"This meta-class represents the ability to refer to a ModeDeclaration in a concrete System context.";
					_typeDescriptor.BaseTypeDescriptor = AutosarReferrableObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Realized interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvSwcModeElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticEnvModeElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Properties
					_typeDescriptor.PropertyDescriptors.Add(IDiagnosticEnvSwcModeElementHelper.TypeDescriptor.PropertyDescriptors["ModeIref"]);
				}
				return _typeDescriptor;
			}
		}
		/// <summary>
		/// Gets the type descriptor for this type.
		/// </summary>
		/// <returns>Type descriptor</returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}
		/// <summary>
		/// Gets the property value with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="found">Is set to <c>true</c> if the property has been found, otherwise it is unchanged</param>
		/// <returns>Property value</returns>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base properties are resolved first, so a base property with the name "ModeIref"
			// would shadow this one.
			object seal0 = base.GetPropertyValue(propertyName, ref found);
			if (found) {
				return seal0;
			}
			switch (propertyName) {
				case "ModeIref":
					found = true;
					return ModeIref;
			}
			// Unlike a base match, an unknown name resets found to false rather than leaving it
			// unchanged.
			found = false;
			return null;
		}
		/// <summary>
		/// Sets the property value with the specified name.
		/// </summary>
		/// <param name="propertyName">Name of the property</param>
		/// <param name="value">New property value</param>
		/// <returns>True, if setting the property value was successful; otherwise, false</returns>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			switch (propertyName) {
				case "ModeIref":
					// A value of the wrong type becomes null through the cast and still returns
					// true, which clears the reference.
					ModeIref = value as IPModeInSystemInstanceRef;
					return true;
			}
			return false;
		}
		/// <summary>
		/// Removes the object from its parent and sets the parent to <c>IsDeleted</c>.
		/// </summary>
		/// <param name="objectToBeDeleted">Object to be deleted</param>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			if (objectToBeDeleted != null) {
    			// The child first deletes its own descendants and is flagged as deleted before it
    			// is detached, so the whole subtree is marked and later visitors skip it.
    			objectToBeDeleted.DeleteChild(null);
    			objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) {
				this.ShortNameFragments.DeleteChild(objectToBeDeleted);
				if (objectToBeDeleted != null) return;
			}
			// Matching is by reference to the current ModeIref. Clearing the property leaves the
			// removed child's ParentElement as it was.
			if (objectToBeDeleted == null || ModeIref == objectToBeDeleted) {
				this.ModeIref = null;
				return;
			}
			// Reached when the object belongs to neither collection. By then it has already been
			// flagged as deleted above.
			throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		}
		/// <summary>
		/// Writes the elements of the XML file for the current object.
		/// </summary>
		/// <param name="xmlWriter">XML writer</param>
		public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			if (this.ModeIref != null) {
				// The element name must match the one read back in ReadElementsFromXml.
				xmlWriter.WriteStartElement("MODE-IREF", XmlFormatHelpers.ArNamespaceUrl);
				this.ModeIref.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}
		/// <summary>
		/// Reads the elements from the XML file for the current object.
		/// </summary>
		/// <param name="xmlReader">XML reader</param>
		public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
		{
			// Base elements are read first, keeping the same order as WriteElementsAsXml.
			base.ReadElementsFromXml(xmlReader);
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MODE-IREF") {
				// CreateModeIref already assigns the property, so this assignment repeats the same
				// instance.
				this.ModeIref = CreateModeIref();
				this.ModeIref.ReadFromXml(xmlReader);
				// Moves past the MODE-IREF end tag so the caller continues with the next sibling.
				xmlReader.Read();
			}
		}
		#endregion
	}
}
