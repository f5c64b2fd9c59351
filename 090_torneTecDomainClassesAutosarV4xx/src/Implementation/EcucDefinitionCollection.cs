using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents the anchor point of an ECU Configuration Parameter Definition 
	/// within the AUTOSAR templates structure.
	/// </summary>
	
	public class EcucDefinitionCollection : AutosarIdentifiableObject, IEcucDefinitionCollection
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EcucDefinitionCollection"/> class.
		/// </summary>

		public EcucDefinitionCollection() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="EcucDefinitionCollection"/> class with 
		/// a given owner object.
		/// </summary>
		/// <param name="parent">The owner object.</param>

		public EcucDefinitionCollection(IAutosarObjectBase parent) : base(parent) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="EcucDefinitionCollection"/> class with 
		/// the specified short name. 
		/// </summary>
		/// <param name="shortName">Initial short name of the object.</param>
		/// <exception cref="T:System.ArgumentException">Invalid short name.</exception>

		public EcucDefinitionCollection(string shortName) : base(shortName) { }

		#endregion
		#region Members

		private IVariationPoint _variationPoint = null;
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys = null;
		private string _shortNamePattern = null;
		private IEcucModuleDefObjectRefCollection _moduleRefs = null;

		#endregion
		#region Properties
		/// <summary>
		/// VariationPoint of this object.
		/// </summary>
		
		public IVariationPoint VariationPoint 
		{
			get
			{
				return this._variationPoint;
			}
			set
			{
				this._variationPoint = value;
				// The assigned point gets this object as its parent; clearing the property with
				// null leaves the previous point's parent link unchanged.
				if (value != null)
					value.ParentElement = this;
			}
		}
		
		/// <summary>
		/// Collection of BlueprintPolicys of this object.
		/// </summary>
		
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
		{
			get
			{
				// The collection is created on first access, so this getter never returns null,
				// and reading it makes the collection exist.
				if (this._blueprintPolicys == null)
					this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				return this._blueprintPolicys;
			}
		}
		
		/// <summary>
		/// ShortNamePattern of this object.
		/// </summary>
		
		public string ShortNamePattern 
		{
			get
			{
				return this._shortNamePattern;
			}
			set
			{
				this._shortNamePattern = value;
			}
		}
		
		/// <summary>
		/// Collection of ModuleRefs of this object.
		/// </summary>
		
		public IEcucModuleDefObjectRefCollection ModuleRefs
		{
			get
			{
				// Created lazily like the policy collection; callers can rely on a non-null
				// collection.
				if (this._moduleRefs == null)
					this._moduleRefs = new EcucModuleDefObjectRefCollection(this);
				return this._moduleRefs;
			}
		}
				
		#endregion
		#region Indexer
		/// <summary>
		/// Finds an object by the given shortName.
		/// </summary>
		/// <param name="shortName">Path-local identifier of the object.</param>
		/// <returns>The object itself or null, if no object with this shortname could be found.
		/// </returns>
		
		public override IAutosarReferrableObject this[string shortName]
		{
			get
			{
			    // Lookup goes through the owned children in a fixed order and the first match
			    // wins, so a short name found in the description shadows the same name further
			    // down.
			    IAutosarReferrableObject o;
				if (this.Desc != null)
				{
				    o = this.Desc[shortName];
				    if (o != null) return o;
				}
				if (this.AdminData != null)
				{
				    o = this.AdminData[shortName];
				    if (o != null) return o;
				}
				if (this.Introduction != null)
				{
				    o = this.Introduction[shortName];
				    if (o != null) return o;
				}
				// Annotations needs no null check because its getter is used here without one.
				o = this.Annotations[shortName];
				if (o != null) return o;
				if (this.VariationPoint != null)
				{
				    o = this.VariationPoint[shortName];
				    if (o != null) return o;
				}
				// Reading BlueprintPolicys here creates the collection if it did not exist yet.
				o = this.BlueprintPolicys[shortName];
				if (o != null) return o;
				
				return null;
			}
		}
		#endregion
		#region Create... methods
		/// <summary>
		/// Creates a new VariationPoint element.
		/// </summary>
		/// <remarks>
		/// This object is referenced by this element's VariationPoint property.
		/// </remarks>
		
		public IVariationPoint CreateVariationPoint()
		{
			// Any existing variation point is replaced, and the new one becomes a child of this
			// object through the property setter.
			this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return this.VariationPoint;
		}
		
		#endregion
		#region Visitor

		/// <summary>
		/// Visits this object and, down to the visitor's maximum level, its child objects.
		/// </summary>
		/// <param name="visitor">The visitor.</param>
		/// <param name="role">The role of this object in its parent.</param>

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object is skipped together with its whole subtree, and the visitor level
			// is left untouched.
			if (IsDeleted)
				return;
			visitor.Visit(this, role);
			visitor.CurrentLevel++;
			// Each child is visited only while the level just raised is still within the visitor's
			// maximum, so a maximum of zero visits this object but none of its children; the level
			// is restored at the end so siblings see the same depth.
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ShortNameFragments.Count > 0)
				this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor, "LongName");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor, "Desc");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor, "AdminData");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor, "Introduction");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.Annotations.Count > 0)
				this.Annotations.AcceptVisitor(visitor, "Annotations");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null)
				this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.BlueprintPolicys.Count > 0)
				this.BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
			if (visitor.CurrentLevel <= visitor.MaxLevel && this.ModuleRefs.Count > 0)
				this.ModuleRefs.AcceptVisitor(visitor, "ModuleRefs");
			visitor.CurrentLevel--;
		}

        #endregion

        #region TypeDescriptor and GetPropertyValue

        private static ITypeDescriptor _typeDescriptor = null;

        /// <summary>
        /// Returns the type descriptor object of the class EcucDefinitionCollection.
        /// </summary>

        public new static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built once on first access and cached in a static field for
                // all instances.
                if (EcucDefinitionCollection._typeDescriptor == null)
                {
                    EcucDefinitionCollection._typeDescriptor = new TypeDescriptor(typeof(EcucDefinitionCollection));
                    EcucDefinitionCollection._typeDescriptor.XsdName = "ECUC-DEFINITION-COLLECTION";
                    EcucDefinitionCollection._typeDescriptor.QualifiedName = "EcucDefinitionCollection";
                    EcucDefinitionCollection._typeDescriptor.Description = "This represents the anchor point of an ECU Configuration Parameter Definition within the AUTOSAR templates structure.";
                    EcucDefinitionCollection._typeDescriptor.RecommendedPackage = "EcucDefinitionCollections";
                    // Linking the base descriptor lets inherited properties be looked up through
                    // the base type.
                    EcucDefinitionCollection._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    EcucDefinitionCollection._typeDescriptor.LifeCycleStatus = "valid";
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IEcucDefinitionCollectionHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    EcucDefinitionCollection._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are reused from the interface helpers, so they must
                    // already hold these four names or the indexer lookup will fail.
                    EcucDefinitionCollection._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    EcucDefinitionCollection._typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    EcucDefinitionCollection._typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    EcucDefinitionCollection._typeDescriptor.PropertyDescriptors.Add(IEcucDefinitionCollectionHelper.TypeDescriptor.PropertyDescriptors["ModuleRefs"]);
                }
                return EcucDefinitionCollection._typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor object of this class' instance.
        /// </summary>
        /// <returns>The type descriptor object of this class' instance.</returns>

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return EcucDefinitionCollection.TypeDescriptor;
        }

        /// <summary>
        /// Returns the property value of this object, reprsented by <c>value</c>. The name of this property are defined in the serveral type descriptor.
        /// </summary>
        /// <param name="propertyName">Name of the property to return the value of.</param>
        /// <param name="found">Indicates whether the property was found or not.</param>
        /// <returns>The value of the property.</returns>

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited property names are resolved by the base first, so a name defined there is
            // never handled by this switch.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found) return ret;
            switch (propertyName)
            {
                case "VariationPoint":
                    found = true;
                    return this.VariationPoint;
                case "BlueprintPolicys":
                    found = true;
                    return this.BlueprintPolicys;
                case "ShortNamePattern":
                    found = true;
                    return this.ShortNamePattern;
                case "ModuleRefs":
                    found = true;
                    return this.ModuleRefs;
            }
            // An unknown name reports not found and returns null, which lets a derived class try
            // it next.
            found = false;
            return null;
        }

        /// <summary>
        /// Sets the property value of this object,represented by <c>value</c>. The name of this property is defined in the serveral type descriptor.
        /// </summary>
        /// <param name="propertyName">Name of the property to return the value of.</param>
        /// <param name="value">New value of this property.</param>
        /// <returns>True if the property value was sucessfully set, false otherwise.</returns>

        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Names the base class handles are applied there and never reach this switch.
            if (base.SetPropertyValue(propertyName, value))
                return true;
            switch (propertyName)
            {
                case "VariationPoint":
                    // A value that is not an IVariationPoint is stored as null through the cast.
                    this.VariationPoint = value as IVariationPoint;
                    return true;
                case "BlueprintPolicys":
                    // Collection properties are replaced: existing items are cleared before the
                    // new sequence is added in order.
                    this.BlueprintPolicys.Clear();
                    foreach (IAtpBlueprint_BlueprintPolicy item in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>)
                        this.BlueprintPolicys.Add(item);
                    return true;
                case "ShortNamePattern":
                    this.ShortNamePattern = value as string;
                    return true;
                case "ModuleRefs":
                    this.ModuleRefs.Clear();
                    foreach (IEcucModuleDefObjectRef item in value as IEnumerable<IEcucModuleDefObjectRef>)
                        this.ModuleRefs.Add(item);
                    return true;
            }
            return false;
        }

        #endregion
        #region DeleteChild
        /// <summary>
        /// Deletes a child from child collection.
        /// </summary>
        /// <param name="objectToBeDeleted">The child object to be deleted. This can be also a special collection.
        /// In this case the collection will be deleted and in every case the object's IsDeleted property
        /// will be set to true. Additionally in every cases, whether a collection or a child object was deleted,
        /// its children will be recursively removed from parent's collections and cross references.</param>

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own subtree and is marked deleted before it is removed
            // from this object.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);    
                objectToBeDeleted.IsDeleted = true;
            }
            // Matches are tried in declaration order and the first owning slot or collection takes
            // the object; for a non-null object only one place is cleared, a null one clears all.
            if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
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
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.ModuleRefs.Contains(objectToBeDeleted as IEcucModuleDefObjectRef))
            {
                this.ModuleRefs.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                return;
            }
            // An object that none of the checks matched is not treated as a child of this object.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        #endregion	
        #region IXmlFormat

        /// <summary>
        ///  Writes all properties and collection elements of this object to an Xml file as child elements.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write with.</param>

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {

            // Base elements are written first so the output follows the same order the reader
            // expects.
            base.WriteElementsAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Empty collections write no wrapper element at all.
            if (this.BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);

                IEnumerator<IAtpBlueprint_BlueprintPolicy> li = this.BlueprintPolicys.GetEnumerator();

                // The writer groups the policies by kind: a run of list policies, then
                // not-modifiable ones, then single ones, and the outer loop starts a new round
                // while the enumerator still yields items. For example, the order List, Single,
                // List is written as three elements across two rounds.
                bool first = li.MoveNext();
                while (first)
                {
                    first = false;
                    // Each inner loop consumes every consecutive item of its kind and stops at the
                    // first item of another kind or at the end of the enumeration.
                    while (li.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList ob = (IBlueprintPolicyList)li.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        ob.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        first = li.MoveNext();
                    }
                    while (li.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable ob = (IBlueprintPolicyNotModifiable)li.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        ob.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        first = li.MoveNext();
                    }
                    while (li.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle ob = (IBlueprintPolicySingle)li.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        ob.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        first = li.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // The field is tested directly, so a null pattern writes no element while an empty
            // string writes an empty one.
            if (this._shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (this.ModuleRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("MODULE-REFS", XmlFormatHelpers.ArNamespaceUrl);

                IEnumerator<IEcucModuleDefObjectRef> li = this.ModuleRefs.GetEnumerator();

                while (li.MoveNext())
                {
                    IEcucModuleDefObjectRef ob = li.Current;
                    xmlWriter.WriteStartElement("MODULE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    ob.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            
        }

        /// <summary>
        /// Reads all known child element from the XmlReader and sets all properties and collection 
        /// items of this object. 
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Child elements are expected in schema order: variation point, blueprint policies,
            // short-name pattern, module references. Each block only runs when the reader is
            // already on its element, so absent optional elements are skipped.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // CreateVariationPoint already assigns the new point and sets its parent; the
                // assignment here repeats that.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // The reader advances onto the first child; the loop then dispatches on each
                    // element name until it reaches the closing BLUEPRINT-POLICYS tag.
                    xmlReader.Read();  //This will be the first element. Move to it.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-LIST"))
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            // This steps past the end of the policy element just read so the next
                            // iteration sees its sibling or the closing tag.
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE"))
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE"))
                        {
                            this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "BLUEPRINT-POLICYS"))
                        {
                            break;
                        }
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                // This moves past the closing tag, or past the self-closing element when the list
                // is empty, so the next optional element can be tested.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME-PATTERN"))
            {
                // An empty SHORT-NAME-PATTERN element leaves the existing pattern unchanged rather
                // than setting an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // The shared check runs before reading the content, so a non-text node inside
                    // the element is reported at this point.
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    this.ShortNamePattern = xmlReader.ReadContentAsString();
                }
                // This moves past the end tag of the pattern, or past the self-closing element.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODULE-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // The reader advances onto the first MODULE-REF; each reference is added and
                    // read in document order.
                    xmlReader.Read();  //This will be the first element. Move to it.
                    while (true)
                    {
                        if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODULE-REF"))
                        {
                            this.ModuleRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ((xmlReader.NodeType == XmlNodeType.EndElement) && (xmlReader.LocalName == "MODULE-REFS"))
                        {
                            break;
                        }
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODULE-REFS");
                    }
                }
                // This moves past the closing MODULE-REFS tag or the self-closing element.
                xmlReader.Read();
            }
        }

		#endregion
	}
}
