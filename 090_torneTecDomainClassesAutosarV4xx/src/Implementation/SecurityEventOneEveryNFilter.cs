/*
 * Represents a sampling filter for security events whose only own value is the text of N, and
 * plugs it into the generic model machinery that the base class drives. The shortName indexer,
 * AcceptVisitor and DeleteChild each work over the same inherited children: short-name fragments,
 * long name, Desc, AdminData, Introduction and Annotations. The lazily built TypeDescriptor and
 * the Get/SetPropertyValue pair expose N by name, and each call tries the base class first. XML
 * output appends an N element after the base elements, and XML input reads it back in that same
 * position.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class represents the configuration of a sampling (i.e. every n-th event is
   /// sampled) filter for security events. [LifeCycleStatus = CANDIDATE!!!]
   /// </summary>

   public class SecurityEventOneEveryNFilter : AutosarIdentifiableObject, ISecurityEventOneEveryNFilter
   {
		/// <summary>
		/// Raw text of N, or null when N was never set; while it is null WriteElementsAsXml writes
		/// no N element.
		/// </summary>
		private string _n;
	   /// <summary>
	   /// Shared by every instance and built once, on first use of TypeDescriptor.
	   /// </summary>
	   private static ITypeDescriptor _typeDescriptor;

	   public SecurityEventOneEveryNFilter()
   	{
   	}

		public SecurityEventOneEveryNFilter(IAutosarObjectBase parent) : base(parent)
		{
		}

		public SecurityEventOneEveryNFilter(string shortName) : base(shortName)
		{
		}

		#region Properties

		public string N
		{
		   get
		   {
			   return _n;
		   }
		   set
		   {
			   // A failed check only submits a validator message, and the value is still stored on
			   // the next line, so validation reports a bad value but never rejects it.
			   if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
			   {
				   FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "N", value, null));
			   }
			   _n = value;
		   }
		}

		#endregion Properties

		#region Public interface

      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
              // Children are searched in a fixed order (Desc, AdminData, Introduction,
              // Annotations) and the first non-null hit is returned, so a name found in Desc hides
              // the same name further down; short-name fragments and the long name are not
              // searched.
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
            return null;
         }
      }

      /// <summary>
      /// Walk model tree and call visitor for each visited element.
      /// </summary>
      /// <param name="visitor"> Visitor to be called with any visited element </param>
      /// <param name="role">The role an element has in its parent, e.g. "ShortName" in case of an identifiable</param>

      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
      	// A deleted element is skipped together with its whole subtree.
      	if (IsDeleted)
      	{
      	    return;
      	}
         visitor.Visit(this, role);
         // Children count as one level deeper, and each is visited only while CurrentLevel <=
         // MaxLevel; for example, with CurrentLevel 0 and MaxLevel 0 this element is visited, the
         // level becomes 1, and no child is entered.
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
         // Restores the level so that the parent's next sibling is visited at the same depth as
         // this element.
         visitor.CurrentLevel -= 1;
      }

      #endregion

      #region TypeDescriptor

     public static ITypeDescriptor TypeDescriptor
     {
        get
        {
           // The descriptor chains to the base type's descriptor and lists the realized
           // interfaces; the only property it adds is N, taken from the interface helper's
           // descriptor.
           if (_typeDescriptor == null)
           {
              _typeDescriptor = new TypeDescriptor(typeof(SecurityEventOneEveryNFilter));
              _typeDescriptor.XsdName = "SECURITY-EVENT-ONE-EVERY-N-FILTER";
              _typeDescriptor.QualifiedName = "SecurityEventOneEveryNFilter";
              _typeDescriptor.Description = "This meta-class represents the configuration of a sampling (i.e. every" + 
              										" n-th event is sampled) filter for security events." + 
              										" [LifeCycleStatus = CANDIDATE!!!]";
              _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
              _typeDescriptor.LifeCycleStatus = "candidate";
              _typeDescriptor.RealizedInterfaceDescriptors.Add(ISecurityEventOneEveryNFilterHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractSecurityEventFilterHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
              _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
              _typeDescriptor.PropertyDescriptors.Add(ISecurityEventOneEveryNFilterHelper.TypeDescriptor.PropertyDescriptors["N"]);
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
        // Inherited properties win, so "N" is only checked when the base class did not recognise
        // the name; names must match exactly, including case.
        result = base.GetPropertyValue(propertyName, ref found);
        if (found)
        {
           return result;
        }
        if (propertyName == "N")
        {
           found = true;
           return this.N;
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
        if (propertyName == "N")
        {
           // A value that is not a string becomes null through the "as" cast, and null still goes
           // through the validating setter.
           this.N = value as string;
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
          // and then it is unlinked from whichever slot holds it.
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
              return;
          }

          // Reached only for a non-null object found in none of the slots above, after it has
          // already been flagged deleted.
          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Method writing all XML elements of this instance and nested instances.
      /// </summary>
      /// <param name="xmlWriter">Writer to where XML is to be written.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter )
      {
         // Base elements come first so that N follows them, the same order ReadElementsFromXml
         // expects.
         base.WriteElementsAsXml(xmlWriter);
		 // The test reads the field, so an empty string is still written, as an empty N element.
		 if (this._n != null)
		 {
			xmlWriter.WriteStartElement("N", XmlFormatHelpers.ArNamespaceUrl);
			xmlWriter.WriteString(this.N);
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
	     // N is optional: it is read only when the reader already sits on it after the base class
	     // has consumed its elements.
	     if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "N")
         {
            // For an empty N element the setter is not called, so a value already set stays
            // unchanged.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "N");
               this.N = xmlReader.ReadContentAsString();
            }
            // Steps past the end tag, or past the empty element, so that the next reader sees the
            // following sibling.
            xmlReader.Read();
         }
      }




   }
}
