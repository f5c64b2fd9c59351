using System;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// This meta-class represents a resource group that limits the resource usage of
    /// a collection of processes.
    /// </summary>
    public class ResourceGroup : AutosarIdentifiableObject, IResourceGroup
    {

		#region Variable Declarations
		
		/// <summary>
		/// Kept as text, not a number. Null means the optional CPU-USAGE element is absent and is
		/// not written.
		/// </summary>
		private string _cpuUsage;
		/// <summary>
		/// Null means MEM-USAGE is absent. WriteElementsAsXml tests this field, not the property.
		/// </summary>
		private string _memUsage;
		/// <summary>
		/// Built on first access and shared by all instances.
		/// </summary>
		private static Foundation.ITypeDescriptor _typeDescriptor;
		#endregion
        #region Constructor Region
        /// <summary>
        /// Default constructor. This constructor initializes a newly created instance of the
        /// <see cref="ResourceGroup"/> class.
        /// </summary>
        public ResourceGroup()
		 : base()
        {
            
        }

        /// <summary>
        /// This constructor initializes a newly created instance of the
        /// <see cref="ResourceGroup"/> class with the specified parent.
        /// </summary>
        /// <param name="parent">
        /// The parent to be assigned to the new instance.
        /// </param>
        public ResourceGroup(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        
        /// <summary>
        /// This constructor initializes a newly created instance of the
        /// <see cref="ResourceGroup"/> class with the specified values.
        /// </summary>
        /// <param name="shortName">
        /// The value to be assigned to the new object&#39;s
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </param>
        public ResourceGroup(string shortName)
            : base(shortName)
        {
        }

        #endregion
        #region Properties Region
        /// <summary>
        /// This property sets the optional parameter cpuUsage.
        /// </summary>
        public string CpuUsage
        {
            get
            {
                return _cpuUsage;
            }
            set
            {
                // A value failing the positive-integer check only submits a validation message. It
                // is still stored below, so invalid text is kept and later written out.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "CpuUsage", value));
                }
                _cpuUsage = value;
            }
        }
        
        /// <summary>
        /// This property sets the optional parameter memUsage.
        /// </summary>
        public string MemUsage
        {
            get
            {
                return _memUsage;
            }
            set
            {
                // As with CpuUsage, a validation failure reports a message but does not reject the
                // value.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    Foundation.FoundationMain.Validator.SubmitMessage(this, Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "MemUsage", value));
                }
                _memUsage = value;
            }
        }
        
        
        
        #endregion
        #region Methods Region
		/// <summary>
        /// This indexer accesses the child object by its
        /// <see cref="IAutosarReferrableObject.ShortName" />.
        /// </summary>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
			{
                 Foundation.IAutosarReferrableObject obj;
                // Search order is Desc, AdminData, Introduction, then Annotations. The first
                // non-null hit wins, so a name in Desc hides the same name further down. Null
                // parts are skipped.
                if (Desc != null)
                {
                   obj = Desc[shortName];
                   if (obj != null) return obj;
                }

                if (AdminData != null)
                {
                   obj = AdminData[shortName];
                   if (obj != null) return obj;
                }

                if (Introduction != null)
                {
                   obj = Introduction[shortName];
                   if (obj != null) return obj;
                }

                // Annotations is not null-checked, unlike the single-valued parts before it.
                obj = Annotations[shortName];
                if (obj != null) return obj;

                // CpuUsage and MemUsage are plain text and are never returned by this lookup.
                return null;
			}
        }

        /// <summary>
        ///  This method accepts a visitor according to the general visitor pattern.
        /// </summary>
        /// <param name="visitor">
        /// The visiting visitor.
        /// </param>
        /// <param name="role">
        /// Description of my role: E.g. used child name in parent.
        /// </param>
        public override void AcceptVisitor(Foundation.IVisitor visitor, string role = null)
        {
            // A deleted object and its whole subtree are skipped, and the visitor is not called.
            if (base.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            // The level is raised for the children and lowered again at the end. Each child is
            // visited only while CurrentLevel is at most MaxLevel, so with MaxLevel at the
            // parent's level no children are visited.
            visitor.CurrentLevel++;

            //ShortNameFragments
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                // Empty collections are not visited at all.
                if (ShortNameFragments.Count > 0)
                {
                    ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
                }
            }                
            //LongName
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }                
            //Desc
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }                
            //AdminData
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }                
            //Introduction
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }                
            //Annotations
            if (visitor.CurrentLevel <= visitor.MaxLevel)
            {
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor, "Annotations");
                }
            }
            // Restores the level so sibling traversal in the parent keeps its depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// This property returns a type descriptor for this type. This is a well defined object, that contains
        /// all structural information about a type. It can be used to examine the type, list its attributes, methods and
        /// check for type compatibility.
        /// </summary>
        public new static Foundation.ITypeDescriptor TypeDescriptor
        { 
            get
            {
                // Lazy, one-time build. Every later call returns the same cached descriptor.
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(ResourceGroup));
                    _typeDescriptor.XsdName = "RESOURCE-GROUP";
                    _typeDescriptor.QualifiedName = "ResourceGroup";
                    _typeDescriptor.Description = "This meta-class represents a resource group that limits the resource usage of a collection of processes.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IResourceGroupHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);					
                    // The property descriptors come from the interface helper, so names must match
                    // the "CpuUsage" and "MemUsage" strings used by Get and SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add(IResourceGroupHelper.TypeDescriptor.PropertyDescriptors["CpuUsage"]);
                    _typeDescriptor.PropertyDescriptors.Add(IResourceGroupHelper.TypeDescriptor.PropertyDescriptors["MemUsage"]);
                    
                }
                return _typeDescriptor;
            }
        }

        /// <summary>
        /// This GetTypeDescriptor is required to create a generic implementation of
        /// several behaviors which are required by the Autosar.Api. E.g.: MergeContent.
        /// </summary>
        /// <returns>
        /// Type descriptor of this type.
        /// </returns>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// This method is an implementation of the interface
        /// IDomainClass.GetPropertyValue() (indirectly). It returns the value of a
        /// specified property.
        /// </summary>
        /// <param name="propertyName">
        /// Specifies the name of the property, the value is requested for. It must not be null.
        /// If the property name is not defined, the value of this parameter
        /// is passed to the base class.
        /// </param>
        /// <param name="found">
        /// If the property is found, this is set to true. It must not be null.
        /// </param>
        /// <returns>
        /// Returns the value of a specified property.
        /// </returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class is asked first, so a base property with the same name takes
            // precedence over the cases below.
            object ret = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return ret;
            }
            switch (propertyName)
            {
             case "CpuUsage":
              found = true;
              return CpuUsage;
				
             case "MemUsage":
              found = true;
              return MemUsage;
                }
            // Unknown names leave found false and return null.
            found = false;
            return null;
        }

        /// <summary>
        /// This method is an implementation of the interface
        /// IDomainClass.SetPropertyValue() (indirectly). It sets the value of a
        /// specified property.
        /// </summary>
        /// <param name="propertyName">
        /// Specifies the name of the property, that shell be set. It must not be null.
        /// If property name has no match in this class the value of this parameter
        /// is passed to the base class.
        /// </param>
        /// <param name="value">
        /// The value to be set to the property.
        /// </param>
        /// <returns>
        /// <see langword="false"/> if no property matches the given property name,
        /// otherwise true will be returned.
        /// </returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // The base gets first chance. Only names it does not handle reach this switch.
            if (base.SetPropertyValue(propertyName, value))
            {
              return true;
            }
            switch (propertyName)
            {
              case "CpuUsage":
                // A non-string value becomes null through "as". It still goes through the setter's
                // validation and clears the field, so the element is no longer written.
                CpuUsage = value as string;
                return true;
                    
              case "MemUsage":
                MemUsage = value as string;
                return true;
                        }
            return false;
        }

        /// <summary>
        /// This method deletes a given child element from the model hierarchy.
        /// </summary>
        /// <param name="objectToBeDeleted">
        /// The object to be deleted. This method calls DeleteChild of the child class.
        /// </param>
        public override void DeleteChild(Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            // The child is told to delete its own children and is marked deleted before this
            // method checks whether it is actually a child here.
            if (objectToBeDeleted != null)
            {        
                // Object to be deleted is root
                objectToBeDeleted.DeleteChild(null);
                // mark it as deleted
                objectToBeDeleted.IsDeleted = true;
            }
            //ShortNameFragments
            if ((objectToBeDeleted == null) || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
            {
                // ArObjectCollection depends on the ArObjectCollection to handle the deletion
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }                   
            // With a null argument the ShortNameFragments branch above already returned, so these
            // null tests never lead here. Only identity matches reach the single-valued parts.
            if ((objectToBeDeleted == null) || (LongName == objectToBeDeleted))
            {
                LongName = null;
                if (objectToBeDeleted != null) return;
            }                   
            if ((objectToBeDeleted == null) || (Desc == objectToBeDeleted))
            {
                Desc = null;
                if (objectToBeDeleted != null) return;
            }                   
            if ((objectToBeDeleted == null) || (AdminData == objectToBeDeleted))
            {
                AdminData = null;
                if (objectToBeDeleted != null) return;
            }                   
            if ((objectToBeDeleted == null) || (Introduction == objectToBeDeleted))
            {
                Introduction = null;
                if (objectToBeDeleted != null) return;
            }                   
            //Annotations
            if ((objectToBeDeleted == null) || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
            {
                // ArObjectCollection depends on the ArObjectCollection to handle the deletion
                Annotations.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached when a non-null object matches no child. By then that object has already
            // been marked deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }        

        /// <summary>
        /// This method should be used to write text/data of the ar object in correct order. All child text/data nodes should
        /// be written in this method and not in the WriteToXml, since the schema used to read and write defines the XML
        /// element list as a sequence.
        /// </summary>
        /// <param name="xmlWriter">
        /// The XML writer.
        /// </param>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {          // Call base class
            // Base elements are written first because the schema defines the elements as a
            // sequence, so CPU-USAGE must come before MEM-USAGE and after the inherited elements.
            base.WriteElementsAsXml(xmlWriter);
            // Only null suppresses the element. An empty string is written as an empty element.
            if(_cpuUsage != null)
            {
                xmlWriter.WriteStartElement("CPU-USAGE", XmlFormatHelpers.ArNamespaceUrl);            	
                xmlWriter.WriteString(CpuUsage);
                xmlWriter.WriteEndElement();
            }
            if(_memUsage != null)
            {
                xmlWriter.WriteStartElement("MEM-USAGE", XmlFormatHelpers.ArNamespaceUrl);            	
                xmlWriter.WriteString(MemUsage);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// This method reads data of AR object from xml. This method reads all text, and data node of this object. But
        /// does not read other AR object nodes. The other AR object nodes should be read in the ReadFromXml.
        /// </summary>
        /// <param name="xmlReader">
        /// XmlReader object.
        /// </param>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            // The reader must end up on the first element after the inherited ones. Order here
            // must match the write order, since each element is checked once and not revisited.
            base.ReadElementsFromXml(xmlReader);
            // Optional. If CPU-USAGE is missing, the reader stays where it is for the MEM-USAGE
            // test.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CPU-USAGE")
            {
                // An empty element leaves CpuUsage unchanged.
                if (!xmlReader.IsEmptyElement)
                {
                    // position the reader on its text value
                    xmlReader.Read();
                    // Validates that a text node follows before it is read as a string.
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader,  this, "CPU-USAGE");
                    // Goes through the property setter, so a non-positive-integer text is reported
                    // but kept.
                    CpuUsage = xmlReader.ReadContentAsString();
                }
                // forward the reader
                xmlReader.Read();
            }
            // Because it is tested after CPU-USAGE, a MEM-USAGE appearing first is read here and a
            // CPU-USAGE after it is not.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MEM-USAGE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // position the reader on its text value
                    xmlReader.Read();
                    Foundation.XmlFormatUtilities.CheckTextNode(xmlReader,  this, "MEM-USAGE");
                    // Read through the setter, so the same validation applies as for CpuUsage.
                    MemUsage = xmlReader.ReadContentAsString();
                }
                // forward the reader
                xmlReader.Read();
            }
        }
        #endregion
    }
}
