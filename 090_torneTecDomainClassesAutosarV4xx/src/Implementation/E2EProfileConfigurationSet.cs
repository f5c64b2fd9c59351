/*
 * Holds an optional variation point and a list of end-to-end profile configurations, on top of the
 * identifiable data kept by the base class. Each child is parented to this set when it is assigned
 * or added, so lookups, visiting, deletion and XML output can walk down from here. Short-name
 * lookup, property access by name and deletion check the child slots in a fixed order and return
 * at the first match. Property access by name and XML reading and writing call the base class
 * first and then handle the two members declared here. XML reading expects the elements in the
 * same order that writing produces them.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents the ability to aggregate a collection of E2EProfileConfigurations.
    /// </summary>
    public class E2EProfileConfigurationSet : AutosarIdentifiableObject, IE2EProfileConfigurationSet
    {
        public E2EProfileConfigurationSet()
        {
		}
        
        public E2EProfileConfigurationSet(IAutosarObjectBase parent) : base(parent)
        {
		}

        public E2EProfileConfigurationSet(string shortName) : base(shortName)
        {
        }

        
        public IVariationPoint VariationPoint
	    { 
            get { return variationPoint; } 
            // The new value is told its owner so it can find its way back up the tree. Assigning
            // null only clears the field and leaves the parent link of the old variation point as
            // it was.
            set { variationPoint = value; if(value != null) value.ParentElement = this; }
        }
        private IVariationPoint variationPoint; 


        /// <summary>
        /// Created on first read and parented to this set, so callers never see null. Even a plain
        /// Count check, as in the visitor or the XML writer, allocates the empty collection.
        /// </summary>
        public IE2EProfileConfigurationCollection E2EProfileConfigurations
		{
  			get 
			{ 
				if(e2EProfileConfigurations == null) 
					e2EProfileConfigurations = new E2EProfileConfigurationCollection(this);
				return e2EProfileConfigurations;
			} 
        }
        
        
        private E2EProfileConfigurationCollection e2EProfileConfigurations;


        /// <summary>
        /// Returns the first non-null hit in this order: profile configurations, Desc, AdminData,
        /// Introduction, Annotations, then the variation point. A configuration therefore shadows
        /// any deeper element with the same short name. Optional parts are skipped when null, while
        /// Annotations is queried without a null check.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject AutosarObject;

                AutosarObject = E2EProfileConfigurations[shortName];
                if (AutosarObject != null) return AutosarObject;
                if (this.Desc != null)
                {
                    AutosarObject = Desc[shortName];
                    if (AutosarObject != null) return AutosarObject;
                }
                if (this.AdminData != null)
                {
                    AutosarObject = AdminData[shortName];
                    if (AutosarObject != null) return AutosarObject;
                }
                if (this.Introduction != null)
                {
                    AutosarObject = Introduction[shortName];
                    if (AutosarObject != null) return AutosarObject;
                }
                AutosarObject = Annotations[shortName];
                if (AutosarObject != null) return AutosarObject;
                if (VariationPoint != null)
                {
                    AutosarObject = VariationPoint[shortName];
                    if (AutosarObject != null) return AutosarObject;
                }
                return null;
            }
        }


        /// <summary>
        /// Goes through the property setter, so any existing variation point is replaced and the
        /// new one is parented to this set before it is returned.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }
		
        /// <summary>
        /// A deleted set is skipped together with all its children. CurrentLevel is raised once
        /// before the children and lowered once at the end, so the visitor's depth is restored on
        /// return. Each child is visited only while CurrentLevel &lt;= MaxLevel. For example, with
        /// CurrentLevel 0 on entry and MaxLevel 0, the level becomes 1 and no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted) return;
            visitor.Visit(this, role);
            visitor.CurrentLevel++; if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) this.ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.LongName != null) ((AutosarObject)LongName).AcceptVisitor(visitor, "LongName");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Desc != null) ((AutosarObject)Desc).AcceptVisitor(visitor, "Desc");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.AdminData != null) ((AutosarObject)AdminData).AcceptVisitor(visitor, "AdminData");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null) ((AutosarObject)Introduction).AcceptVisitor(visitor, "Introduction");
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor, "Annotations");
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.VariationPoint != null) ((AutosarObject)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
            if (visitor.CurrentLevel <= visitor.MaxLevel && E2EProfileConfigurations.Count > 0) this.E2EProfileConfigurations.AcceptVisitor(visitor, "E2EProfileConfigurations");
            visitor.CurrentLevel--;
        }
		

        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Built on first access and then cached in a static field for the type. The base
        /// descriptor is the one of AutosarIdentifiableObject. The two own property descriptors are
        /// looked up by name in the interface helpers, so those names must exist there.
        /// </summary>
        public new static ITypeDescriptor TypeDescriptor
		{
		    get
			{
                if (_typeDescriptor == null)
			    {
				    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(E2EProfileConfigurationSet)) {XsdName = "E-2-E-PROFILE-CONFIGURATION-SET", QualifiedName = "E2EProfileConfigurationSet", BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor, LifeCycleStatus = "valid", Description = "This meta-class represents the ability to aggregate a collection of "
					+ "E2EProfileConfigurations.", RecommendedPackage = "E2EProfileConfigurationSets" };
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IE2EProfileConfigurationSetHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IE2EProfileConfigurationSetHelper.TypeDescriptor.PropertyDescriptors["E2EProfileConfigurations"]);

                }
			    return _typeDescriptor;
		     
		     }
		}

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// The base class is asked first, so a base property with the same name takes precedence.
        /// Unknown names report found = false and return null.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            var value = base.GetPropertyValue(propertyName, ref found);
            if (found)
                return value;

            switch (propertyName)
            {
                case "VariationPoint" :
                    found = true;
                    return VariationPoint;

           
                case "E2EProfileConfigurations" :
                    found = true;
                    return this.E2EProfileConfigurations;


                default:
                    found = false;
                    return null;
            }

        }

        /// <summary>
        /// Returns true only when the base class or one of the cases here takes the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
                return true;

            switch (propertyName)
            {
                case "VariationPoint" :
                    // The "as" cast turns a value of any other type into null. That clears the
                    // variation point, and the setter then sets no parent.
                    VariationPoint = value as IVariationPoint;
                    return true;


                case "E2EProfileConfigurations" :
                    // The collection is emptied before copying, so a null or non-enumerable value
                    // leaves it empty and then throws; once the items are stored this case returns
                    // true.
                    this.E2EProfileConfigurations.Clear();
                    IEnumerator<IE2EProfileConfiguration> Enumerator = (value as IEnumerable<IE2EProfileConfiguration>).GetEnumerator();
                    while(Enumerator.MoveNext())
                        this.E2EProfileConfigurations.Add(Enumerator.Current);
                    return true;
                    

                default:
				    return false;
            }
        }

        /// <summary>
        /// A non-null child first deletes its own children, because it is called with null, and is
        /// flagged deleted before it is detached here. Passing null therefore clears every child
        /// slot of this set, and that is how a parent deletes this set recursively.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // With null every test is true, so every branch runs in turn; an object that is no
            // child throws ArgumentOutOfRangeException only after it has already been marked deleted.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
                { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
                { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
                { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
                { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
                { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
                { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
                { VariationPoint = null; if (objectToBeDeleted != null) return; }
            // The else binds only to this last test, so the exception is reached only when no
            // earlier slot matched and the object is not in the configuration list.
            if (objectToBeDeleted == null || this.E2EProfileConfigurations.Contains(objectToBeDeleted as IE2EProfileConfiguration))
                E2EProfileConfigurations.DeleteChild(objectToBeDeleted);
            
            else
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }



        /// <summary>
        /// Base elements come first, then VARIATION-POINT, then a wrapper holding one
        /// E-2-E-PROFILE-CONFIGURATION element per item in list order. The wrapper is left out when
        /// the list is empty, and reading treats that absence as an empty list.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
	            VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (E2EProfileConfigurations.Count > 0)
            {
                xmlWriter.WriteStartElement("E-2-E-PROFILE-CONFIGURATIONS", XmlFormatHelpers.ArNamespaceUrl);
                foreach (E2EProfileConfiguration child in this.E2EProfileConfigurations)
                {
                    xmlWriter.WriteStartElement("E-2-E-PROFILE-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
                    child.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
	            xmlWriter.WriteEndElement();
            }
            
        }

        /// <summary>
        /// After the base elements the reader must sit on the next child element. The variation
        /// point is accepted only before the configuration wrapper, matching the write order.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // CreateVariationPoint already stores the new object through the setter, so this
                // assignment stores the same instance again.
                this.VariationPoint = CreateVariationPoint();
		        VariationPoint.ReadFromXml(xmlReader);
                // Moves the reader past the variation point so the configuration check sees the
                // next node.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-PROFILE-CONFIGURATIONS")
            {
                // A self-closing wrapper has no content or end tag, so the loop is skipped and
                // only the single Read below is needed to pass it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // AddNew creates a parented item with no short name and appends it before
                        // its content is read. Document order is kept, and the short name comes
                        // from the XML.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "E-2-E-PROFILE-CONFIGURATION")
			            {
				            ((IXmlFormat)E2EProfileConfigurations.AddNew()).ReadFromXml(xmlReader);
				            // Steps past the end of the configuration element that was just read,
				            // on to its next sibling or the wrapper's end tag.
				            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "E-2-E-PROFILE-CONFIGURATIONS")
                        {
                            // Stops on the wrapper's end tag; the Read after the block then moves
                            // past it.
                            break;
                        }
                        else
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "E-2-E-PROFILE-CONFIGURATIONS");
                    }
                }
                xmlReader.Read();
            }
        }
		
    }

}
