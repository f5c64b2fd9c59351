/*
 * Models a crypto signature scheme as an identifiable model element. It holds an optional
 * variation point and a signature scheme id kept as a positive-integer string, and adds name-based
 * property access, child lookup, visiting, deletion and XML reading and writing on top of the
 * inherited identifiable members. Each override calls the base implementation first, so inherited
 * members are handled before the two own ones. The XML writer emits VARIATION-POINT and then
 * SIGNATURE-SCHEME-ID, and the reader checks for them in that same order. The static type
 * descriptor is built once on first access and shared by all instances.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class CryptoSignatureScheme : AutosarIdentifiableObject, ICryptoSignatureScheme
    {
        /// <summary>
        /// Owned child; the VariationPoint setter makes this instance its parent.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Kept as text even though the facet is a positive integer; the setter reports a failed
        /// check but stores the value anyway.
        /// </summary>
        private string _signatureSchemeId;
        /// <summary>
        /// Shared by all instances and stays null until the TypeDescriptor getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    
    	public CryptoSignatureScheme() :
    		base()
    	{
    	}
    	public CryptoSignatureScheme(IAutosarObjectBase parent) :
    		base(parent)
    	{
    	}

        public CryptoSignatureScheme(string shortName) :
            base(shortName)
        {
        }
    	/// <lower>0</lower>
    	/// <upper>1</upper>
    	/// <kind>EnvObject</kind>
    	/// <ordered>true</ordered>
    	/// <aggregation>Composite</aggregation>
    	/// <redefines>Identifiable.variationPoint</redefines>
    	public IVariationPoint VariationPoint
    	{
    		get
    		{
    			return this._variationPoint;
    		}
    		set
    		{
    			// Only a non-null value is re-parented to this instance; assigning null just
    			// empties the field.
    			this._variationPoint = value;
    			if (value != null)
    			{
    				value.ParentElement = this;
    			}
    		}
    	}
    
    	/// <lower>1</lower>
    	/// <upper>1</upper>
    	/// <kind>EnvValue</kind>
    	/// <ordered>true</ordered>
    	/// <aggregation>Composite</aggregation>
    	/// <type>PositiveInteger</type>
    	/// <stereotype>atpSplitable</stereotype>
    	public string SignatureSchemeId
    	{
    		get
    		{
    	    	return this._signatureSchemeId;
    		}
    		set
    		{
    			// A value that fails the positive-integer facet check is reported to the validator
    			// as a pattern-constraint failure against this element's path, and the assignment
    			// below still happens.
    			if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
    			{
    				FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "SignatureSchemeId", value));
    			}
    	    	this._signatureSchemeId = value;
    		}
    	}

        #region The indexed property
	    /// <summary>
	    /// Searches the children in a fixed order (Desc, AdminData, Introduction, Annotations,
	    /// VariationPoint) and returns the first non-null hit. A short name found in Desc therefore
	    /// shadows the same name inside the variation point. Returns null when nothing matches.
	    /// </summary>
	    public override IAutosarReferrableObject this[string shortName]
	    {
	        get
	        {
	            IAutosarReferrableObject child;
	            if (this.Desc != null)
	            {
	                child = this.Desc[shortName];
	                if (child != null)
	                    return child;
	            }
	
	            if (this.AdminData != null)
	            {
	                child = this.AdminData[shortName];
	                if (child != null)
	                    return child;
	            }
	            
	            if (this.Introduction != null)
	            {
	                child = this.Introduction[shortName];
	                if (child != null)
	                    return child;
	            }
	                
	            // Annotations is queried without a null check, so this code expects the collection
	            // to exist.
	            child = this.Annotations[shortName];
	            if (child != null)
	                return child;
	                
            	if (this.VariationPoint != null)
            	{
	                child = this.VariationPoint[shortName];
	                if (child != null)
	                    return child;
            	}
	            return null;
	        }
	    }
    
        #endregion
	
		#region Create methods for 0..1 children

		/// <summary>
	    /// Creates a new instance of <see cref="IVariationPoint"/> and links it to the property <see cref="VariationPoint"/> of this instance.
	    /// </summary>
	    public IVariationPoint CreateVariationPoint()
	    {
	        // Going through the property setter makes the new object's parent this instance and
	        // replaces any variation point already held.
	        this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
	        return this.VariationPoint;
	    }

		#endregion

	    /// <summary>
	    /// A deleted element is skipped along with its whole subtree. Children are visited only
	    /// while the level after the increment is within MaxLevel. For example, with CurrentLevel 0
	    /// and MaxLevel 0 the level becomes 1, so only this element itself is visited.
	    /// </summary>
	    public override void AcceptVisitor(IVisitor visitor, string role = null)
	    {
            if (this.IsDeleted)
                return;
	        visitor.Visit(this, role);
	        visitor.CurrentLevel++;
	        
           	// Each child is checked against MaxLevel separately, but the level cannot change
           	// between checks. In practice either all present children are visited or none are.
           	if (visitor.CurrentLevel <= visitor.MaxLevel)
	             if (this.ShortNameFragments.Count > 0)  
                	 this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");

           	if (visitor.CurrentLevel <= visitor.MaxLevel)
	             if (this.LongName != null)  
                	 this.LongName.AcceptVisitor(visitor, "LongName");

           	if (visitor.CurrentLevel <= visitor.MaxLevel)
	             if (this.Desc != null)  
                	 this.Desc.AcceptVisitor(visitor, "Desc");

           	if (visitor.CurrentLevel <= visitor.MaxLevel)
	             if (this.AdminData != null)  
                	 this.AdminData.AcceptVisitor(visitor, "AdminData");

           	if (visitor.CurrentLevel <= visitor.MaxLevel)
	             if (this.Introduction != null)  
                	 this.Introduction.AcceptVisitor(visitor, "Introduction");

           	if (visitor.CurrentLevel <= visitor.MaxLevel)
	             if (this.Annotations.Count > 0)  
                	 this.Annotations.AcceptVisitor(visitor, "Annotations");

           	if (visitor.CurrentLevel <= visitor.MaxLevel)
	             if (this.VariationPoint != null)  
                	 this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            // Restores the level so that the caller's later siblings are judged at the right
            // depth.
            visitor.CurrentLevel--;
	    }

	    /// <summary>
	    /// Lists only this class's own property descriptors; inherited ones are reached through
	    /// BaseTypeDescriptor.
	    /// </summary>
	    public static ITypeDescriptor TypeDescriptor
	    {
	        get
	        {
	            if (CryptoSignatureScheme._typeDescriptor == null)
	            {
	                CryptoSignatureScheme._typeDescriptor = new TypeDescriptor(typeof(CryptoSignatureScheme));
	                CryptoSignatureScheme._typeDescriptor.XsdName = "CRYPTO-SIGNATURE-SCHEME";
	                CryptoSignatureScheme._typeDescriptor.QualifiedName = "CryptoSignatureScheme";
	                CryptoSignatureScheme._typeDescriptor.Description = "This meta-class provides attributes to specify the TLS Signature Scheme.";
	                CryptoSignatureScheme._typeDescriptor.RecommendedPackage = "CryptoSignatureSchemas";
	                CryptoSignatureScheme._typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
	                CryptoSignatureScheme._typeDescriptor.LifeCycleStatus = "valid";
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(ICryptoSignatureSchemeHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
	                CryptoSignatureScheme._typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
	                // These keys must match the names handled by GetPropertyValue and
	                // SetPropertyValue.
	                CryptoSignatureScheme._typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
	                CryptoSignatureScheme._typeDescriptor.PropertyDescriptors.Add(ICryptoSignatureSchemeHelper.TypeDescriptor.PropertyDescriptors["SignatureSchemeId"]);
	            }
	            
	            return CryptoSignatureScheme._typeDescriptor;
	        }
	    }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return CryptoSignatureScheme.TypeDescriptor;
        }

	    /// <summary>
	    /// Inherited names are resolved first. An unknown name returns null with found set to
	    /// false, while a null VariationPoint returns null with found true, so callers must look at
	    /// found rather than at the result.
	    /// </summary>
	    public override object GetPropertyValue(string propertyName, ref bool found)
	    {
	        object propertyValue = base.GetPropertyValue(propertyName, ref found);
	        if (found)
	            return propertyValue;
	            
	        if (propertyName == "VariationPoint")
	        {
	            found = true;
	            return this.VariationPoint;
	        }
	        
	        if (propertyName == "SignatureSchemeId")
	        {
	            found = true;
	            return this.SignatureSchemeId;
	        }
	        
	        found = false;
	        return null;
	    }

        /// <summary>
        /// Values are converted with as, so a value of the wrong type becomes null and clears the
        /// property while the method still returns true. A non-string id also passes through the
        /// validating setter as null.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;
                
        	if (propertyName == "VariationPoint")
        	{
                this.VariationPoint =  value as IVariationPoint;
                return true;
        	}
        	
        	if (propertyName == "SignatureSchemeId")
        	{
                this.SignatureSchemeId =  value as string;
                return true;
        	}
        	
        	return false;
        }

	    /// <summary>
	    /// A null argument marks nothing and, because every branch tests for null first, runs
	    /// every branch and so clears every child.
	    /// </summary>
	    public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
	    {
            // The target first clears its own children, then it is flagged deleted so that
            // visitors skip it. After that, the first slot holding it is emptied.
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
	       if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
	           { this.ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
	       if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
	           { this.LongName = null; if (objectToBeDeleted != null) return; }
	       if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
	           { this.Desc = null; if (objectToBeDeleted != null) return; }
	       if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
	           { this.AdminData = null; if (objectToBeDeleted != null) return; }
	       if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
	           { this.Introduction = null; if (objectToBeDeleted != null) return; }
	       if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as IAnnotation))
	           { this.Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
	       // A non-null argument that matched no slot reaches the exception only after it has
	       // already been flagged deleted and had its children cleared.
	       if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
	           this.VariationPoint = null;
	       else
	           throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
		
	    }

        /// <summary>
        /// Inherited elements come first. The child element order here must match
        /// ReadElementsFromXml, which looks for each element only once, in sequence.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Tests the field rather than the property; an empty string is still written, as an
            // empty element.
            if (this._signatureSchemeId != null)
            {
                xmlWriter.WriteStartElement("SIGNATURE-SCHEME-ID", XmlFormatHelpers.ArNamespaceUrl);

                xmlWriter.WriteString(this.SignatureSchemeId);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Expects the reader to be positioned on the next child element after the base class has
        /// consumed its own elements. An element that appears out of this order is not picked up
        /// here.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint has already stored and re-parented the new object. The
                // extra assignment only sets the same object again before its content is read.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // </VARIATION-POINT>
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNATURE-SCHEME-ID")
            {
                // For an empty element the id keeps its previous value, and a single Read moves
                // past the self-closing tag.
                if (!xmlReader.IsEmptyElement)
                {

                    xmlReader.Read(); // go to text node
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SIGNATURE-SCHEME-ID");
                    // Goes through the setter, so values read from a file are checked against the
                    // facet just like assigned ones.
                    this.SignatureSchemeId = xmlReader.ReadContentAsString();

                }
                xmlReader.Read(); // </SIGNATURE-SCHEME-ID>
            }

        }

    }
}
