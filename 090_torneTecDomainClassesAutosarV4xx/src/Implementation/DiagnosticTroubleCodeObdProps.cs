using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// This meta-class provides attributes for the configuration of OBD properties in the context of Diagnostic Trouble Code.
    /// 
    public class DiagnosticTroubleCodeObdProps : AutosarObject, IDiagnosticTroubleCodeObdProps
    {
        /// <summary>
        /// Private value of ObdRelevance.
        /// </summary>
        private string _obdRelevance;

        /// <summary>
        /// Private value of VariationPoint.
        /// </summary>
        private IVariationPoint _variationPoint;

        /// <summary>
        /// Cached type descriptor of this class.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// 
        public DiagnosticTroubleCodeObdProps()
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// 
        /// <param name="parent">The parent of this element.</param>
        /// 
        public DiagnosticTroubleCodeObdProps(IAutosarObjectBase parent) : base(parent)
        {
        }


        /// <summary>
        /// Gets or sets ObdRelevance.
        /// </summary>
        ///
        public string ObdRelevance
        {
            get
            {
                return this._obdRelevance;
            }
            set
            {
                // The value is checked against the boolean facets but stored even when the check
                // fails. The failure only goes to the validator as a message.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    // The message path comes from the nearest referrable ancestor. Without a
                    // referrable ancestor the path is just "/.../".
                    FoundationMain.Validator.SubmitMessage(this, 
                          FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../","ObdRelevance", value));
                }
                this._obdRelevance = value;
            }
        }


        /// <summary>
        /// Gets or sets VariationPoint.
        /// </summary>
        ///
        public IVariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    // Setting the child claims ownership by pointing its parent back here. The
                    // previously held variation point keeps its old parent link.
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// This method returns a child with the requested $shortName from this./
        /// </summary>
        /// <returns>An <c>IAutosarReferrableObject</c> object if found, otherwise <c>null</c>.</returns>
        /// <remarks>
        /// Note that this method supports all Node subclasses (see inheritance diagram above)
        /// that are children of this, or one of its child object (recursively).
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                
                    // Only the variation point is searched for a child with the short name;
                    // ObdRelevance holds no referrable objects.
                    if (this.VariationPoint != null)
                        // ReSharper disable once TailRecursiveCall
                        return ((IAutosarObject)this.VariationPoint)[shortName];
                
                return null;
            }
        }
        
        /// <summary>
        /// Creates a new VariationPoint object and sets VariationPoint.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            // The new object goes through the property setter so its parent is set before it is
            // returned.
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// AcceptVisitor override for callback mechanism (ext. dispatch).
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
           
            
            if (this.IsDeleted)
            {
              return;   
            }
            visitor.Visit(this, role); 
            // The level is raised before the children are visited and lowered afterwards, so
            // MaxLevel limits the depth of the walk. Both changes must stay paired.
            visitor.CurrentLevel++;
            
            // Children are skipped once the depth would pass MaxLevel, although this object itself
            // has already been visited.
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {            
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }

            
            }
            visitor.CurrentLevel--;
            
            
        }

        /// <summary>
        /// Returns the type descriptor of this class.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The descriptor is built lazily and shared by all instances; see the same pattern
                // on the reference classes.
                if (DiagnosticTroubleCodeObdProps._typeDescriptor == null)
                {
                    DiagnosticTroubleCodeObdProps._typeDescriptor =
                        new TypeDescriptor(typeof (DiagnosticTroubleCodeObdProps));
                    DiagnosticTroubleCodeObdProps._typeDescriptor.XsdName =
                        "DIAGNOSTIC-TROUBLE-CODE-OBD-PROPS";
                    DiagnosticTroubleCodeObdProps._typeDescriptor.QualifiedName =
                        "DiagnosticTroubleCodeObdProps";
                    DiagnosticTroubleCodeObdProps._typeDescriptor.Description =
                        "This meta-class provides attributes for the configuration of OBD properties in the context of Diagnostic Trouble Code.";
                    DiagnosticTroubleCodeObdProps._typeDescriptor.BaseTypeDescriptor =
                        AutosarObject.TypeDescriptor;
                    DiagnosticTroubleCodeObdProps._typeDescriptor.LifeCycleStatus =
                        "valid";
                    DiagnosticTroubleCodeObdProps._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IDiagnosticTroubleCodeObdPropsHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObdProps._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IAutosarObjectHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObdProps._typeDescriptor.RealizedInterfaceDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor);
                    DiagnosticTroubleCodeObdProps._typeDescriptor.PropertyDescriptors.Add(
                        IDiagnosticTroubleCodeObdPropsHelper.TypeDescriptor.PropertyDescriptors["ObdRelevance"]);
                    DiagnosticTroubleCodeObdProps._typeDescriptor.PropertyDescriptors.Add(
                        IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                  
                  
                }
                return DiagnosticTroubleCodeObdProps._typeDescriptor;
            }
        }

        /// <summary>
        /// Returns the type descriptor of this class.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return DiagnosticTroubleCodeObdProps.TypeDescriptor;
        }


        /// <summary>
        /// Returns the value of a property.
        /// </summary>
        /// 
        /// Finds out if a given property equals the name of a property handled by this
        /// class or one of its inherited classes and returns this property's value.
        /// 
        /// <param name="propertyName">The name of the property</param>
        /// 
        /// <param name="found">This bool is set to true, if the property is handled by a this
        ///  class or one of its inherited classes.</param>
        /// 
        /// <returns>The requested property's value or null if the property is
        /// not handled here.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object referredPropertyValue = base.GetPropertyValue(propertyName, ref found);
            if (found) return referredPropertyValue;
            

            if (propertyName == "ObdRelevance")
            {
                found = true;
                return this.ObdRelevance;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return this.VariationPoint;
            }
            
            found = false;
            return null;
        }

        /// <summary>
        /// Named Property Setter.
        /// 
        /// This method wraps the setting of properties. It sets the value of a given property because it
        /// provides a generic approach to referring to a property (hence value types (including enums)
        /// will be boxed).
        /// 
        /// @remarks This method will be extended in partial classes by the properties of inherited classes,
        /// thus argument casting should be done minding that. Consequently, only <c>propertyName</c>s known
        /// to this class or one of its base classes will be handled here.
        /// </summary>
        ///
        /// <param name="value">The casted setter value.</param>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base classes handle their names first, and false means no class in the chain knows
            // the name.
            if (base.SetPropertyValue(propertyName, value)) return true;

            if (propertyName == "ObdRelevance")
            {
                this.ObdRelevance = value as string;
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                // A value that is not an IVariationPoint clears the variation point instead of
                // failing.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
            
            return false;
        }
        
        /// <summary>
        /// Deletes the given child object. This should be
        /// called only by the IsDeleted setter. The
        /// method throws ArgumentOutOfRangeException if the
        /// given object cannot be found here.
        /// </summary>
        /// <param name="objectToBeDeleted">Object to delete.</param>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first recursively deletes its own children through a null argument, and
            // only then is marked deleted.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument means delete everything owned here, which is only the variation
            // point. Any other object that is not the current variation point throws.
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
            {
                this.VariationPoint = null;
                return;
            }
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the child elements of this object to the supplied XML writer.
        /// </summary>
        public override void WriteElementsAsXml(global::System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The backing field is tested while the property is written; the two are identical
            // here because the getter only returns the field.
            if (this._obdRelevance != null)
            {
                // Child elements are written in schema order, OBD-RELEVANCE before
                // VARIATION-POINT. The reader expects that order, because it checks them one after
                // the other on a forward-only reader.
                xmlWriter.WriteStartElement("OBD-RELEVANCE", XmlFormatHelpers.ArNamespaceUrl);
                
                xmlWriter.WriteString(this.ObdRelevance);
                xmlWriter.WriteEndElement();
            }
            
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            
        }
        
        /// <summary>
        /// Reads the child elements of the extended ARXML node from the supplied XML reader.
        /// </summary>
        /// <param name="xmlReader">The XML reader instance to be used.</param>
        ///
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OBD-RELEVANCE")
            {
                // For an empty element, only the single Read below is done, so ObdRelevance stays
                // unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    // The reader steps into the text node and checks that it is text before
                    // reading content. ReadContentAsString then leaves the reader on the end tag.
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "OBD-RELEVANCE");
                    this.ObdRelevance = xmlReader.ReadContentAsString();
                }
                // This moves past the end tag, or past the empty element, so the next check sees
                // the following sibling.
                xmlReader.Read();
            
            }
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any existing one before its content is read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // This assumes ReadFromXml leaves the reader on the VARIATION-POINT end tag; the
                // Read then moves to the next sibling.
                xmlReader.Read();
            }
            
        }
        
    }

} // End of namespace DomainClasses.Autosar.V4xx.Implementation
