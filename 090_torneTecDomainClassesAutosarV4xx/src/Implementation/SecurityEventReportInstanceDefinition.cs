/*
 * Holds the definition-level data for identifying security-event context data: an optional
 * variation point, a list of context-type strings and a target-type string. It shares the child
 * handling of its base identifiable and adds the variation point as one more child. The indexer,
 * visitor walk and DeleteChild handle that child after the inherited ones. The cached
 * TypeDescriptor and the Get/SetPropertyValue pair expose the three values by name after the base
 * class has had first try. XML output writes VARIATION-POINT, CONTEXT-TYPE-LISTS and TARGET-TYPE
 * after the base elements, in that order, and XML input reads them back only in that same order.
 */
using System.Collections.Generic;
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{

   /// <summary>
   /// This class shall be used to provide definition-level information for the identification of security-event context data. [LifeCycleStatus = CANDIDATE!!!]
   /// </summary>

   public class SecurityEventReportInstanceDefinition : AutosarIdentifiableObject, ISecurityEventReportInstanceDefinition
   {
		/// <summary>
		/// Child element whose ParentElement is set back to this object by the VariationPoint
		/// setter.
		/// </summary>
		private IVariationPoint _variationPoint;
		/// <summary>
		/// Created on first access through ContextTypeLists, so callers never get null.
		/// </summary>
		private IList<string> _contextTypeLists;
		/// <summary>
		/// Free text with no validation; null means no TARGET-TYPE element is written.
		/// </summary>
		private string _targetType;
	   /// <summary>
	   /// Built once, on first use of TypeDescriptor, and shared by every instance.
	   /// </summary>
	   private static ITypeDescriptor _typeDescriptor;

	   public SecurityEventReportInstanceDefinition()
   	{
   	}

		public SecurityEventReportInstanceDefinition(IAutosarObjectBase parent) : base(parent)
		{
		}

		public SecurityEventReportInstanceDefinition(string shortName) : base(shortName)
		{
		}

		#region Properties

		public IVariationPoint VariationPoint
		{
		   get
		   {
			   return _variationPoint;
		   }
		   set
		   {
			   _variationPoint = value;
			   // Assigning null only clears the slot; the old variation point keeps its
			   // ParentElement link.
			   if (value != null)
			   {
				   (value as IAutosarObjectBase).ParentElement = this;
			   }
		   }
		}
		public IList<string> ContextTypeLists
		{
		   get
		   {
		       // Lazy creation means that even a read of this property allocates the list.
		       if (this._contextTypeLists == null)
		       {
		           this._contextTypeLists = new List<string>();
		       }
			   return this._contextTypeLists;
		   }
		}


		public string TargetType
		{
		   get
		   {
			   return _targetType;
		   }
		   set
		   {
			   _targetType = value;
		   }
		}

		#endregion Properties

		#region Public interface

      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
              IAutosarReferrableObject child;
            if (this.Desc != null)
            {
                child = this.Desc[shortName];
                if (child != null)
                {
                    return child;
                }
            }

            if (this.AdminData != null)
            {
                child = this.AdminData[shortName];
                if (child != null)
                {
                    return child;
                }
            }

            if (this.Introduction != null)
            {
                child = this.Introduction[shortName];
                if (child != null)
                {
                    return child;
                }
            }

            child = this.Annotations[shortName];
            if (child != null)
            {
                return child;
            }

            // The variation point is searched last, after the annotations, so an annotation child
            // with the same short name shadows it.
            if (this.VariationPoint != null)
            {
                child = this.VariationPoint[shortName];
                if (child != null)
                {
                    return child;
                }
            }
            return null;
         }
      }


       public IVariationPoint CreateVariationPoint()
       {
           // The new instance is stored through the setter, which also sets its parent to this
           // object; any existing variation point is replaced.
           this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
           return this.VariationPoint as IVariationPoint;
       }

      /// <summary>
      /// Walk model tree and call visitor for each visited element.
      /// </summary>
      /// <param name="visitor"> Visitor to be called with any visited element </param>
      /// <param name="role">The role an element has in its parent, e.g. "ShortName" in case of an identifiable</param>

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
      	if (IsDeleted)
      	{
      	    return;
      	}
         visitor.Visit(this, role);
         visitor.CurrentLevel += 1;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
             if (this.ShortNameFragments.Count > 0)
            {
               (this.ShortNameFragments as IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
             if (this.LongName != null)
            {
                (this.LongName as IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
             if (this.Desc != null)
            {
                (this.Desc as IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
             if (this.AdminData != null)
            {
                (this.AdminData as IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
             if (this.Introduction != null)
            {
                (this.Introduction as IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
             if (this.Annotations.Count > 0)
            {
               (this.Annotations as IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
            }
         }
         // The variation point is visited last, under the same depth limit as the inherited
         // children.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
             if (this.VariationPoint != null)
            {
                (this.VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
            }
         }
         visitor.CurrentLevel -= 1;
      }

      #endregion

      #region TypeDescriptor

     public static ITypeDescriptor TypeDescriptor
     {
        get
        {
           if (_typeDescriptor == null)
           {
              _typeDescriptor = new TypeDescriptor(typeof(SecurityEventReportInstanceDefinition));
              _typeDescriptor.XsdName = "SECURITY-EVENT-REPORT-INSTANCE-DEFINITION";
              _typeDescriptor.QualifiedName = "SecurityEventReportInstanceDefinition";
              _typeDescriptor.Description = "This class shall be used to provide definition-level information for" + 
              										" the identification of security-event context data." + 
              										" [LifeCycleStatus = CANDIDATE!!!]";
              // Marks the package in which instances of this type are recommended to be placed.
              _typeDescriptor.RecommendedPackage = "SecurityEventReportInstanceDefinitions";
              _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "candidate";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventReportInstanceDefinitionHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdraleZaElementHelper.TypeDescriptor);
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
              // Own properties are added in the same order as the XML elements: VariationPoint,
              // ContextTypeLists, then TargetType.
              _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
              _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportInstanceDefinitionHelper.TypeDescriptor.PropertyDescriptors["ContextTypeLists"]);
              _typeDescriptor.PropertyDescriptors.Add(ISecurityEventReportInstanceDefinitionHelper.TypeDescriptor.PropertyDescriptors["TargetType"]);
           }
           return _typeDescriptor;
        }
     }

     public override ITypeDescriptor GetTypeDescriptor()
     {
        return TypeDescriptor;
     }

     public override object GetPropertyValue(string propertyName, ref bool found)
     {
        object result;
        result = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
           return result;
        }
        if (propertyName == "VariationPoint")
        {
           found = true;
           return this.VariationPoint;
        }
        if (propertyName == "ContextTypeLists")
        {
           found = true;
           // Returns the live list rather than a copy, so changes a caller makes to it change this
           // object.
           return this.ContextTypeLists;
        }
        if (propertyName == "TargetType")
        {
           found = true;
           return this.TargetType;
        }
        found = false;
        return null;
     }

     public override bool SetPropertyValue(string propertyName, object value)
     {
        if (base.SetPropertyValue(propertyName, value))
        {
           return true;
        }
        if (propertyName == "VariationPoint")
        {
           this.VariationPoint = value as IVariationPoint;
           return true;
        }
        if (propertyName == "ContextTypeLists")
        {
           // Replaces the contents in place, keeping the same list instance; value must be an
           // enumerable of strings, because the "as" cast gives null for anything else and the
           // foreach needs a non-null sequence.
           this.ContextTypeLists.Clear();
           foreach (string item in (value as IEnumerable<string>))
           {
              this.ContextTypeLists.Add(item);
           }
           return true;
        }
        if (propertyName == "TargetType")
        {
           // A value that is not a string sets TargetType to null.
           this.TargetType = value as string;
           return true;
        }
        return false;
     }

      #endregion TypeDescriptor

      /// <summary>
      /// Method removing object from list or reference given as parameter.
      /// If parameter objectToBeDeleted is the this pointer this object gets marked for delation, i.e.
      /// this object will be deleted when root element gets uploaded.
      /// </summary>
      /// <param name="objectToBeDeleted">Reference to object to be removed.</param>

      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
          // A real target first has its own children cleared recursively and is flagged deleted,
          // and then it is unlinked from the matching slot.
          if (objectToBeDeleted != null)
          {
              objectToBeDeleted.DeleteChild(null);
              objectToBeDeleted.IsDeleted = true;
          }
          // A null argument deletes every child: each branch below runs for it, and only the last one returns.
          if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
          {
              this.ShortNameFragments.DeleteChild(objectToBeDeleted);
              if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (this.LongName == objectToBeDeleted))
          {
              this.LongName = null;
              if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (this.Desc == objectToBeDeleted))
          {
              this.Desc = null;
              if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (this.AdminData == objectToBeDeleted))
          {
              this.AdminData = null;
              if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (this.Introduction == objectToBeDeleted))
          {
              this.Introduction = null;
              if (objectToBeDeleted != null) return;
          }
          if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
          {
              this.Annotations.DeleteChild(objectToBeDeleted);
              if (objectToBeDeleted != null) return;
          }
          // Last branch: for a null argument it clears the variation point and returns, and for a
          // match it unlinks that child.
          if ((objectToBeDeleted == null) || (this.VariationPoint == objectToBeDeleted))
          {
              this.VariationPoint = null;
              return;
          }

          // Reached only when a non-null object matches no child slot, after it has already been
          // flagged deleted.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Method writing all XML elements of this instance and nested instances.
      /// </summary>
      /// <param name="xmlWriter">Writer to where XML is to be written.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter )
      {
         base.WriteElementsAsXml(xmlWriter);
		 // Element order here must match the fixed order in which ReadElementsFromXml checks for
		 // each element.
		 if(VariationPoint != null)
		 {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
		 }
		 // An empty list writes nothing at all, not even an empty wrapper element.
		 if(this.ContextTypeLists.Count > 0)
		 {
            xmlWriter.WriteStartElement("CONTEXT-TYPE-LISTS", XmlFormatHelpers.ArNamespaceUrl);
            // Each entry becomes one child element; for example, entries "A" and "B" give a
            // wrapper holding two CONTEXT-TYPE-LIST elements with those texts.
            foreach(string contextTypeList in this.ContextTypeLists)
            {
               xmlWriter.WriteStartElement("CONTEXT-TYPE-LIST", XmlFormatHelpers.ArNamespaceUrl);
               xmlWriter.WriteString(contextTypeList);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
		 }
		 if (this._targetType != null)
		 {
			xmlWriter.WriteStartElement("TARGET-TYPE", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(this.TargetType);
			xmlWriter.WriteEndElement();
		 }

      }

      /// <summary>
      /// Method reading XML elements from XmlReader given as parameter to this instance.
      /// </summary>
      /// <param name="xmlReader">Reader which shall be read.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
        base.ReadElementsFromXml(xmlReader);
	     // Each optional element is checked once, in sequence, so an element that appears out of
	     // this order is not consumed here.
	     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
	     {
            // CreateVariationPoint has already stored the new instance, so this assignment sets
            // the same object again, and the variation point then reads its own content.
            this.VariationPoint = CreateVariationPoint();
            (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
	     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-TYPE-LISTS")
         {
            // An empty wrapper element adds no entries.
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // Loops until the closing wrapper tag, taking one entry element per pass.
                while (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "CONTEXT-TYPE-LISTS"))
                {
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-TYPE-LIST")
                    {
                        // An empty entry element still adds String.Empty, so the number of entries
                        // read matches the number in the file.
                        string contextTypeList = String.Empty;
                        if (!xmlReader.IsEmptyElement)
                        {
                            xmlReader.Read();
                            // ReadContentAsString stops on the entry's end tag, and the Read below
                            // steps past it.
                            contextTypeList = xmlReader.ReadContentAsString();
                        }
                        // Entries are appended to the list as it is, because reading does not
                        // clear ContextTypeLists first.
                        this.ContextTypeLists.Add(@contextTypeList);
                        xmlReader.Read();
                        continue;
                    }

                    // Any other node inside the wrapper is handed to the shared handler, together
                    // with the wrapper name.
                    XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "CONTEXT-TYPE-LISTS");
                }
            }
            // Steps past the closing wrapper tag, or past an empty wrapper, before TARGET-TYPE is
            // checked.
            xmlReader.Read();
         }
  	     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-TYPE")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "TARGET-TYPE");
               // For an empty TARGET-TYPE element this line is skipped, so a target type already
               // set stays unchanged.
               this.TargetType = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }




   }
}
