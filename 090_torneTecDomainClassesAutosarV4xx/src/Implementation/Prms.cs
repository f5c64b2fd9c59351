using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Represents a parameter table.
    /// </summary>
    public class Prms : AutosarObject, IPrms
    {
        #region Declarations

        private string _si = null;
        private string _view = null;
        private ChapterEnumBreak _break;
        private bool _hasBreak;
        private KeepWithPreviousEnum _keepWithPrevious;
        private bool _hasKeepWithPrevious;
        private IMultilanguageLongName _label = null;
        private IGeneralParameterCollection _prmCollection = null;

        private static ITypeDescriptor _typeDescriptor = null;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Prms() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">
        /// Parent object.
        /// </param>
        public Prms(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Comment.
        /// </summary>
        public string Si
        {
            get { return _si; }
            set { _si = value; }
        }

        /// <summary>
        /// Document view(s) for which the corresponding element is provided for documentation.
        /// </summary>
        public string View
        {
            get { return _view; }
            set { 
				// The value is stored even when the token check fails; a failure only sends a
				// validator message naming the nearest referrable ancestor's path.
				if(!DomainClassHelpers.CheckViewTokensFacets( value))
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "View", value));
				_view = value;
							}
        }

        /// <summary>
        /// A page break should be done before the content of this section.
        /// </summary>
        public ChapterEnumBreak Break
        {
            get 
            { 
              // Reading Break before it has been assigned throws. Check HasBreak first, or use
              // GetPropertyValue, which returns null instead.
              if (!HasBreak)
                 throw new AutosarPropertyValueNotSetException("Getter for optional property 'Prms.Break' failed. A value must be assigned first.");
              return _break; 
            }
            set 
            { 
                _break = value;
                // Assigning any value, including the enum default, marks Break as present. Only
                // setting HasBreak to false clears it.
                HasBreak = true;
            }
        }
        /// <summary>
	    /// If TRUE, a value for 'Break' is set.
	    /// </summary>
	    public bool HasBreak
	    {
		    get { return _hasBreak; }
		    set { _hasBreak = value; }
	    }

        /// <summary>
        /// Keep the content of this section with that of the preceding section on one page.
        /// </summary>
        public KeepWithPreviousEnum KeepWithPrevious
        {
            get 
            { 
              // This getter throws until a value is assigned; check HasKeepWithPrevious first.
              if (!HasKeepWithPrevious)
                 throw new AutosarPropertyValueNotSetException("Getter for optional property 'Prms.KeepWithPrevious' failed. A value must be assigned first.");
              return _keepWithPrevious; 
            }
            set 
            { 
                _keepWithPrevious = value;
                // Assigning any value, including the enum default, marks KeepWithPrevious as
                // present.
                HasKeepWithPrevious = true;
            }
        }
        /// <summary>
	    /// If TRUE, a value for 'KeepWithPrevious' is set.
	    /// </summary>
	    public bool HasKeepWithPrevious
	    {
		    get { return _hasKeepWithPrevious; }
		    set { _hasKeepWithPrevious = value; }
	    }

        /// <summary>
        /// Label of the parameter table.
        /// </summary>
        public IMultilanguageLongName Label
        {
            get { return _label; }
            set
            {
                _label = value;
                // The parent link is set only on the new value. A replaced Label keeps its old
                // ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Parameters of the table.
        /// </summary>
        public IGeneralParameterCollection PrmCollection
        {
            get 
            {
                // The collection is created on first access, so this getter never returns null.
                // Reading Count here also creates an empty collection.
                if (_prmCollection == null)
                {
                    _prmCollection = new GeneralParameterCollection(this);
                }
                return _prmCollection;
            }
        }

        /// <summary>
        /// Indexer for array access.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Name lookup searches only the parameters. Label cannot be found by short name.
                return PrmCollection[shortName];
           }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Creates a Label element and assigns it to the corresponding property.
        /// </summary>
        /// <returns>
        /// The created Label element.
        /// </returns>
        public IMultilanguageLongName CreateLabel()
        {
            Label = V4xxMain.Factory.CreateMultilanguageLongName();
            return Label;
        }

        /// <summary>
        /// Accepts an entity visitor.
        /// </summary>
        /// <param name="visitor">
        /// The visitor.
        /// </param>
        /// <param name="role">
        /// The role the visited object plays in the parent relation. Empty or null if no specific role is associated with it.
        /// </param>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object neither reports itself nor descends into its children.
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);

            // The depth is raised before the children are checked against MaxLevel, so children
            // are visited only when their own depth stays within the limit. It is lowered again on
            // exit to leave the visitor level unchanged for siblings.
            visitor.CurrentLevel++;

            // traverse sub-elements labeled as atp:splitableElements or as atp:atpVariation
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Label != null) 
                {
                    this.Label.AcceptVisitor(visitor, "Label");
                }
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are skipped, so the visitor never receives an empty
                // PrmCollection.
                if (this.PrmCollection.Count > 0)
                {
                    this.PrmCollection.AcceptVisitor(visitor, "PrmCollection");
                }
            }
            visitor.CurrentLevel--;
        }
        #endregion

        #region MetaDescriptor
        /// <summary>
        /// Gets the type descriptor.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
        { 
            get
            {
                // The descriptor is built once on first access and then shared by all instances.
                // The static initialization has no locking.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(Prms));
                    _typeDescriptor.XsdName = "PRMS";
                    _typeDescriptor.QualifiedName = "Prms";
                    _typeDescriptor.Description = @"This metaclass represents the ability to specify a parameter table. It can be used e.g. to specify parameter tables in a data sheet.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // add interface descriptors
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPrmsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // add property descriptors

                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
                    _typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPrmsHelper.TypeDescriptor.PropertyDescriptors["Label"]);
                    _typeDescriptor.PropertyDescriptors.Add(IPrmsHelper.TypeDescriptor.PropertyDescriptors["PrmCollection"]);
                }
                return _typeDescriptor;
            }
        }
		
        /// <summary>
        /// Gets the type descriptor. Instance-level access to static TypeDescriptor.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }		
		
	    /// <summary>
		/// Gets the value of the property identified by the given name.
		/// </summary>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Names known to the base class take precedence and are answered there before any of
			// the names below.
			object res = base.GetPropertyValue(propertyName, ref found);
			if(found)
				return res;
			
            if (propertyName == "Si")
            {
                found = true;
                return Si;
            }
            if (propertyName == "View")
            {
                found = true;
                return View;
            }
            if (propertyName == "Break")
            {
                found = true;
                // Unset optional enums are reported as null instead of throwing as the property
                // getters do.
                if (HasBreak)
                    return Break;
                else
                	return null;
            }
            if (propertyName == "KeepWithPrevious")
            {
                found = true;
                if (HasKeepWithPrevious)
                    return KeepWithPrevious;
                else
                	return null;
            }
            if (propertyName == "Label")
            {
                found = true;
                return Label;
            }
            if (propertyName == "PrmCollection")
            {
                found = true;
                return PrmCollection;
            }

            // found is reset so the caller can tell an unknown name apart from a property whose
            // value is null.
            found = false;
            return null;
        }
		
		/// <summary>
		/// Sets the value of the property identified by the given name.
		/// </summary>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance to handle the name, as in GetPropertyValue.
			if(base.SetPropertyValue(propertyName, value))
				return true;
			
            if (propertyName == "Si")
            {
                // The value goes through "as", so a non-string value clears Si to null instead of
                // throwing.
                Si = value as string;
                return true;
            }
            if (propertyName == "View")
            {
                View = value as string;
                return true;
            }
            if (propertyName == "Break")
            {
                // Null is how callers clear an optional enum; any other value must be the exact
                // enum type or the cast throws.
                if (value == null)
                {
                    HasBreak = false;
                    return true;
                }
                
                Break = (ChapterEnumBreak)value;
                return true;
            }
            if (propertyName == "KeepWithPrevious")
            {
                if (value == null)
                {
                    HasKeepWithPrevious = false;
                    return true;
                }
                
                KeepWithPrevious = (KeepWithPreviousEnum)value;
                return true;
            }
            if (propertyName == "Label")
            {
				// A value of another type is stored as null, which also clears the existing Label.
				Label = value as IMultilanguageLongName;
                return true;
            }
            if (propertyName == "PrmCollection")
            {
                // The collection is cleared first, so the new items replace the old ones instead
                // of being appended. A null value throws NullReferenceException once the list has
                // already been cleared.
                PrmCollection.Clear();
                IEnumerator<IGeneralParameter> hlp = (value as IEnumerable<IGeneralParameter>).GetEnumerator();
                while(hlp.MoveNext())
                {
                    PrmCollection.Add(hlp.Current);
                }
                return true;
            }
 			return false;
        }
        #endregion
		
	    /// <summary>
	    /// Deletes the given direct child.
	    /// </summary>
	    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	    {
	        if (objectToBeDeleted != null)
	        {
	            // The child's own children are cleared and it is flagged deleted before it is
	            // detached here, so a later visit of that object stops at its IsDeleted check.
	            objectToBeDeleted.DeleteChild(null); // ensure removal of eventually contained direct children
                objectToBeDeleted.IsDeleted = true;
            }
	       // Label is matched first by reference. A null argument clears Label and then the
	       // parameter list.
	       if(objectToBeDeleted == null || Label == objectToBeDeleted)
	        {
        	    Label = null;
        	    if (objectToBeDeleted != null) return;
	        }
	       if(objectToBeDeleted == null || PrmCollection.Contains(objectToBeDeleted as IGeneralParameter))
	        {
        	    PrmCollection.DeleteChild(objectToBeDeleted);
	        }
	        else
	        {
	            // This is reached when the object is neither the current Label nor held in
	            // PrmCollection, so a wrong parent fails loudly instead of being ignored.
	            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
	        }
        }

        #region XmlFormat
        /// <summary>
        /// Writes the object's attributes to the given stream using the XML serialization format.
        /// </summary>
        /// <param name="xmlWriter">
        /// XML stream.
        /// </param>
        /// <remarks>
        /// The XML stream must be currently in start element state.
        /// </remarks>
        public override void WriteAttributesAsXml(XmlWriter xmlWriter)
        {
            // Base attributes are written before the ones declared here, and base sub-elements
            // before LABEL and PRM below, matching the order the readers expect.
            base.WriteAttributesAsXml(xmlWriter);

            if (Si != null)
            {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(Si.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (View != null)
            {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(View.ToString());
                xmlWriter.WriteEndAttribute();
            }
            // An optional enum is written only when its Has flag is set; the default enum value
            // alone never produces an attribute.
            if (HasBreak)
            {
                xmlWriter.WriteStartAttribute("BREAK");
                // Enum member names use underscores where the XML tokens use hyphens, so
                // underscores are converted back for output.
                xmlWriter.WriteString(Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if (HasKeepWithPrevious)
            {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
        }


        /// <summary>
        /// Writes the object's sub-elements to the given stream using the XML serialization format.
        /// </summary>
        /// <param name="xmlWriter">
        /// XML stream.
        /// </param>
        /// <remarks>
        /// The XML stream must be currently in start element state.
        /// </remarks>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // LABEL is always written before any PRM element, which the reader relies on.
            base.WriteElementsAsXml(xmlWriter);

            if (Label != null)
            {
                xmlWriter.WriteStartElement("LABEL", XmlFormatHelpers.ArNamespaceUrl);
                ((IXmlFormat)Label).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no PRM elements, which matches reading back to an empty
            // collection.
            if (PrmCollection.Count > 0)
            {
                IEnumerator<IGeneralParameter> iter = PrmCollection.GetEnumerator();
                while (iter.MoveNext())
                {
                    // The cast expects every item to be the concrete GeneralParameter type; any
                    // other IGeneralParameter implementation throws InvalidCastException here.
                    GeneralParameter current = (GeneralParameter)iter.Current;
                    xmlWriter.WriteStartElement("PRM", XmlFormatHelpers.ArNamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
            }
        }


        /// <summary>
        /// Reads the object's attributes from the given stream using the XML serialization format.
        /// </summary>
        /// <param name="xmlReader">
        /// XML stream.
        /// </param>
        /// <remarks>
        /// The XML stream must be currently in start element state.
        /// </remarks>
        public override void ReadAttributesFromXml(XmlReader xmlReader)
        {
            base.ReadAttributesFromXml(xmlReader);

            // Each call handles the single attribute the reader is positioned on and returns once
            // it is consumed. Unknown names fall through without being read.
            if (xmlReader.LocalName == "SI")
            {
                this.Si = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "VIEW")
            {
                this.View = xmlReader.ReadContentAsString();
                return;
            }
            if (xmlReader.LocalName == "BREAK")
            {
                ChapterEnumBreak hlp;
                // Hyphens in the XML token become underscores to match enum member names, which
                // reverses the mapping used when writing. If parsing fails, Break stays unset and
                // TryParseEnum gets this object and the property name for reporting.
                if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out hlp, this, "Break"))
                {
                    this.Break = hlp;
                }
                return;
            }
            if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
            {
                KeepWithPreviousEnum hlp;
                // Same token mapping as BREAK. If the value cannot be parsed, HasKeepWithPrevious
                // keeps its previous state.
                if(XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out hlp, this, "KeepWithPrevious"))
                {
                    this.KeepWithPrevious = hlp;
                }
                return;
            }
        }


        /// <summary>
        /// Reads the object's sub-elements from the given stream using the XML serialization format.
        /// </summary>
        /// <param name="xmlReader">
        /// XML stream.
        /// </param>
        /// <remarks>
        /// The XML stream must be currently in start element state.
        /// </remarks>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABEL")
            {
                // CreateLabel already assigns Label, so this assignment repeats the same instance.
                // Any earlier Label is replaced, not merged.
                this.Label = CreateLabel();
                ((IXmlFormat)Label).ReadFromXml(xmlReader);
                // This advances past the end of LABEL so the PRM loop below starts on the next
                // sibling node.
                xmlReader.Read();
            }
            // Every consecutive PRM element becomes a new parameter in document order. The loop
            // ends at the first node that is not a PRM element, so the parameters must follow
            // LABEL with nothing in between.
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRM")
            {
                ((IXmlFormat)PrmCollection.AddNew(null)).ReadFromXml(xmlReader);
                xmlReader.Read();
            }
        }
        #endregion
    }
}
