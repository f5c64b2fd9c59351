/*
 * Models an element that holds an optional variation point and a collection of process-to-machine
 * mappings, on top of the inherited short name fragments, long name, description, admin data,
 * introduction and annotations. The indexer, the visitor walk, DeleteChild and the XML writer and
 * reader each go through these children in a fixed order of their own. GetPropertyValue and
 * SetPropertyValue let the base class handle a name first, then fall back to the two local
 * properties; their names match the property descriptors registered on the type descriptor. The
 * static type descriptor is built on first access and shared by every instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class acts as a bucket for collecting ProcessToMachineMappings.
    /// </summary>
    public class ProcessToMachineMappingSet : torneTec.DomainClasses.Autosar.V4xx.Implementation.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, V4xx.IReferrable, V4xx.IMultilanguageReferrable, V4xx.IPackageableElement, V4xx.ICollectableElement, V4xx.IHasVariationPoint, V4xx.IProcessToMachineMappingSet, V4xx.GalroDorElement, V4xx.IUploadablePackageElement, V4xx.IUploadableDeploymentElement, V4xx.GalroDorPackage_Element
    {
        /// <summary>
        /// Optional variation point; the VariationPoint setter makes this object its ParentElement.
        /// </summary>
        private V4xx.IVariationPoint _variationPoint;

        /// <summary>
        /// Stays null until the ProcessToMachineMappings getter first runs, so other members go
        /// through the property rather than this field.
        /// </summary>
        private V4xx.IProcessToMachineMappingCollection _processToMachineMappings;

        /// <summary>
        /// Creates a new instance of ProcessToMachineMappingSet.
        /// </summary>
        public ProcessToMachineMappingSet()
        : 
                base()
        {
        }


        /// <summary>
        /// Creates a new instance of ProcessToMachineMappingSet with the specified parent.
        /// </summary>
        /// <param name="parent">The parent of the newly created object.</param>
        public ProcessToMachineMappingSet(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
        : 
                base(parent)
        {
        }


        /// <summary>
        /// Creates a new instance of ProcessToMachineMappingSet whith the specified context parameters.
        /// </summary>
        /// <param name="shortName">The short name of the new object.</param>
        public ProcessToMachineMappingSet(string shortName)
        : 
                base(shortName)
        {
        }


        /// <summary>
        /// Getter for VariationPoint. 
        /// </summary>
        /// <value>
        /// Getter for VariationPoint. 
        /// </value>
        public V4xx.IVariationPoint VariationPoint
        {
		    get
		    {
			    return _variationPoint;
		    }
		    set
		    {
			    _variationPoint = value;
                // Only a non-null value is re-parented; assigning null clears the field and leaves
                // the previously held point untouched.
                if (value != null)
			    {
				    value.ParentElement = this;
			    }
		    }
        }

        public V4xx.IProcessToMachineMappingCollection ProcessToMachineMappings
        {
		    get
		    {
			    // The collection is created on first read with this object as its owner, so even a
			    // Count check in the visitor or writer creates it for an empty set.
			    if (_processToMachineMappings == null)
			    {
			        _processToMachineMappings = new V4xx.Implementation.ProcessToMachineMappingCollection(this);
			    }
                return _processToMachineMappings;
		    }
        }

        /// <summary>
        /// Gets member by its short name.
        /// </summary>
        /// <value>
        /// Gets member by its short name.
        /// </value>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
		    get
		    {
			    // The search order is mappings, Desc, AdminData, Introduction, Annotations, then
			    // VariationPoint, and the first non-null hit wins, so a mapping shadows a
			    // same-named object further down the list; ShortNameFragments and LongName are not
			    // searched, and null means no match.
			    torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject child = ProcessToMachineMappings[shortName];
			    if (child != null)
			    {
			        return child;
			    }

        	    if (Desc != null)
          	    {
        	        child = Desc[shortName];
        	        if (child != null)
        	        {
        	            return child;
        	        }
        	    }

        	    if (AdminData != null)
          	    {
        	        child = AdminData[shortName];
        	        if (child != null)
        	        {
        	            return child;
        	        }
        	    }

        	    if (Introduction != null)
          	    {
        	        child = Introduction[shortName];
        	        if (child != null)
        	        {
        	            return child;
        	        }
        	    }

        	    // Annotations is read as a collection with no null check, in the same way as in
        	    // AcceptVisitor and DeleteChild.
        	    child = Annotations[shortName];
        	    if (child != null)
        	    {
        	        return child;
        	    }

        	    if (VariationPoint != null)
          	    {
        	        child = VariationPoint[shortName];
        	        if (child != null)
        	        {
        	            return child;
        	        }
        	    }

			    return null;
		    }
        }

        /// <summary>
        /// Creates a new VariationPoint. 
        /// </summary>
        /// <returns>
        /// Returns the newly created VariationPoint. 
        /// </returns>
        public V4xx.IVariationPoint CreateVariationPoint()
        {
		    // Replaces any existing point with a new one from the factory; the setter sets its
		    // ParentElement, and reading the property back returns that stored instance.
		    this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
		    return this.VariationPoint;
        }

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
			// A deleted node is not reported to the visitor, and none of its children are walked.
			if (this.IsDeleted) { return; }
		    visitor.Visit(this, role);
            #region visitor.CurrentLevel++
            // The level is raised before the children are checked, so a visitor entering at
            // CurrentLevel 0 with MaxLevel 0 reaches level 1 here, 1 > 0, and sees only this node
            // and none of its children.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Children are visited in declaration order, and each gets its property name as
                // the role string.
                if (this.ShortNameFragments.Count > 0)
                {
                    this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor, "LongName");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor, "Desc");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor, "AdminData");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor, "Introduction");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor, "VariationPoint");
                }
            }

            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Reading Count here creates the mappings collection if it did not exist yet.
                if (this.ProcessToMachineMappings.Count > 0)
                {
                    this.ProcessToMachineMappings.AcceptVisitor(visitor, "ProcessToMachineMappings");
                }
            }

            // Restores the level raised above, so siblings visited after this node are checked
            // against the same depth.
            visitor.CurrentLevel--;
            #endregion
        }

        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
		    get
		    {
			    // Built once and cached; BaseTypeDescriptor links to AutosarIdentifiableObject's
			    // descriptor for the inherited properties, so only the two local properties are
			    // added below.
			    if (_typeDescriptor == null)
			    {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ProcessToMachineMappingSet));
				    _typeDescriptor.XsdName = "PROCESS-TO-MACHINE-MAPPING-SET";
				    _typeDescriptor.QualifiedName = "ProcessToMachineMappingSet";
				    _typeDescriptor.Description = "This meta-class acts as a bucket for collecting ProcessToMachineMappings.";
				    _typeDescriptor.RecommendedPackage = "ProcessToMachineMappings";
				    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
				    _typeDescriptor.LifeCycleStatus = "valid";

				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessToMachineMappingSetHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDeploymentElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

				    // Property descriptors are taken from the interface helpers by key; these keys
				    // must match the names handled in GetPropertyValue and SetPropertyValue.
				    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				    _typeDescriptor.PropertyDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessToMachineMappingSetHelper.TypeDescriptor.PropertyDescriptors["ProcessToMachineMappings"]);
			    }

			    return _typeDescriptor;
		    }
        }

        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
		    return TypeDescriptor;
        }

        public override object GetPropertyValue(string propertyName
                             , ref bool found)
        {
		    // The base class gets the first try; if it recognises the name, its value is returned
		    // unchanged.
		    object element = base.GetPropertyValue(propertyName
		                             , ref found);
		    if(found)
		    {
			    return element;
		    }

    	    if(propertyName == "VariationPoint")
    	    {
                found = true;
    		    return this.VariationPoint;
    	    }

    	    if(propertyName == "ProcessToMachineMappings")
    	    {
                found = true;
    		    return this.ProcessToMachineMappings;
    	    }


		    // An unknown name resets found to false, so callers can tell a property whose value is
		    // null from a name this type does not have.
		    found = false;
		    return null;
        }

        public override bool SetPropertyValue(string propertyName
                                            , object value
                                             )
        {
		    // The base class handles inherited names and returns true when it did.
		    if (base.SetPropertyValue(propertyName
		                             , value))
		    {
			    return true;
		    }

    	    if(propertyName == "VariationPoint")
    	    {
    		    // The as cast turns a value of any other type into null, which clears the
    		    // variation point.
    		    this.VariationPoint = value as V4xx.IVariationPoint;
    		    return true;
    	    }

    	    if(propertyName == "ProcessToMachineMappings")
    	    {
    		    // Replaces the contents: the collection is cleared, then every element of value is
    		    // added in order. Value must be an IEnumerable of IProcessToMachineMapping;
    		    // otherwise the as cast yields null and GetEnumerator throws after Clear has
    		    // already emptied the collection.
    		    this.ProcessToMachineMappings.Clear();
    		    System.Collections.Generic.IEnumerator<V4xx.IProcessToMachineMapping> itProcessToMachineMappings = (value as System.Collections.Generic.IEnumerable<V4xx.IProcessToMachineMapping>).GetEnumerator();
    		    while (itProcessToMachineMappings.MoveNext())
    		    {
    			    V4xx.IProcessToMachineMapping el = itProcessToMachineMappings.Current;
    			    this.ProcessToMachineMappings.Add(el);
    		    }
    		    return true;
    	    }


		    // False tells the caller that neither this class nor its base knows the name.
		    return false;
        }

        /// <summary>
        /// Deletes the given child element.
        /// </summary>
        /// <param name="objectToBeDeleted">The child element to be deleted</param>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
		    if (objectToBeDeleted != null)
		    {
		        // The child first clears its own children through DeleteChild(null), then is
		        // flagged IsDeleted so visitors skip it.
		        objectToBeDeleted.DeleteChild(null);
		        objectToBeDeleted.IsDeleted = true;
		    }

		    // A null argument deletes every child: each branch below runs for it, and only the last one returns.
		    if (objectToBeDeleted == null || this.ShortNameFragments.Contains(objectToBeDeleted as V4xx.IShortNameFragment))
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
		    if (objectToBeDeleted == null || this.Annotations.Contains(objectToBeDeleted as V4xx.IAnnotation))
		    {
		        this.Annotations.DeleteChild(objectToBeDeleted);
		        if (objectToBeDeleted != null) return;
		    }
		    if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
		    {
		        this.VariationPoint = null;
		        if (objectToBeDeleted != null) return;
		    }
		    // This last branch returns both for a match and for a null argument, so a null
		    // argument never reaches the throw.
		    if (objectToBeDeleted == null || this.ProcessToMachineMappings.Contains(objectToBeDeleted as V4xx.IProcessToMachineMapping))
		    {
		        this.ProcessToMachineMappings.DeleteChild(objectToBeDeleted);
		        return;
		    }

		    // Reached only when a non-null object is none of this element's children.
		    throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        /// <summary>
        /// Writes the content of elements (no root element start/end!)
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write with.</param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
		    // Base elements are written first, then VARIATION-POINT, then
		    // PROCESS-TO-MACHINE-MAPPINGS; ReadElementsFromXml expects the same order.
		    base.WriteElementsAsXml(xmlWriter);

		    if (this.VariationPoint != null)
		    {
		        xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
		        this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
		    }

		    // An empty collection writes no wrapper element at all.
		    if (this.ProcessToMachineMappings.Count > 0)
		    {
		        xmlWriter.WriteStartElement("PROCESS-TO-MACHINE-MAPPINGS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl); 
                System.Collections.Generic.IEnumerator<V4xx.IProcessToMachineMapping> enumProcessToMachineMappings = this.ProcessToMachineMappings.GetEnumerator();
                while (enumProcessToMachineMappings.MoveNext())
                {
                    // Each item is cast to the concrete ProcessToMachineMapping class; an item of
                    // any other IProcessToMachineMapping implementation throws
                    // InvalidCastException.
                    ProcessToMachineMapping el = (ProcessToMachineMapping)enumProcessToMachineMappings.Current;
                    xmlWriter.WriteStartElement("PROCESS-TO-MACHINE-MAPPING", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    el.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// Reads the content of an XmlNode.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
		    // The base class reads its elements first. The reader only moves forward, so each
		    // optional element is recognised only if it comes in this order after them.
		    base.ReadElementsFromXml(xmlReader);

		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
		    {   
		        // CreateVariationPoint already stores and re-parents the new point; the Read after
		        // ReadFromXml moves past the node the point's reader leaves the reader on.
		        this.VariationPoint = this.CreateVariationPoint();
		        this.VariationPoint.ReadFromXml(xmlReader);
		        xmlReader.Read();
		    }
        
		    if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-TO-MACHINE-MAPPINGS")
		    {   
                // An empty element has no end tag, so the loop is skipped; the Read at the end
                // then steps past either the empty element or the closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PROCESS-TO-MACHINE-MAPPING")
		                {
                           // AddNew(null) appends a new mapping to the collection, and that
                           // mapping then reads its own content from the reader.
                           this.ProcessToMachineMappings.AddNew(null).ReadFromXml(xmlReader);
		                   xmlReader.Read();
		                   continue;
                        }
   		                if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "PROCESS-TO-MACHINE-MAPPINGS")
                        {
                            break;
                        }
                        // Any other node goes to HandleUnexpectedXmlNode; the loop makes progress
                        // only if that call moves the reader forward.
                        torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "PROCESS-TO-MACHINE-MAPPINGS");
                    }
                }
                xmlReader.Read();  
		    }
        }
    }
}
