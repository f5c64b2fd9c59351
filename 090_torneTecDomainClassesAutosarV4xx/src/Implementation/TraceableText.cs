/*
 * Models a traceable paragraph-level text element of the AUTOSAR model and converts it to and from
 * XML. String attributes, two optional enumerations guarded by Has flags, two lazily created child
 * collections and an optional variation point sit on top of the identifiable base class. Name
 * lookup, generic property get/set, visiting, deletion and XML serialization each handle the
 * inherited members and then these members in one fixed order. The XML writer and reader depend on
 * the same element order: trace refs, then choice items as unwrapped siblings, then the variation
 * point. A cached static type descriptor lists the same properties for access by name.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   #region Using Directives

    using System;
    using System.Linq;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using Impl = torneTec.DomainClasses.Autosar.Foundation.Implementation;


   #endregion

   /// <summary>
   /// Represents a paragraph level text which can be referenced in order to establish tracing. It supports specific 
   /// tracing of document items as specified in [TPS_STDT_00098]. 
   ///  
   /// The following approach applies: 
   ///  
   ///  * [ARMetaClassRole{shortName}{Referrable}]: represents the tag for tracing 
   ///  * [ARMetaClassRole{longName}{MultilanguageReferrable}]: represents the headline 
   ///  * [ARMetaClassRole{category}{Identifiable}]: represents the kind of the tagged text
   /// </summary>
   public class TraceableText : AutosarIdentifiableObject, ITraceableText, IHasVariationPoint
   {

		
	   #region Member Variables

      private String _si;
      private String _view;
      private ChapterEnumBreak _break;
      /// <summary>
      /// Records whether _break holds a real value; the enum field alone cannot express "unset"
      /// because its default is also a valid value.
      /// </summary>
      private bool _hasBreak = false;
      private KeepWithPreviousEnum _keepWithPrevious;
      /// <summary>
      /// Same presence flag as _hasBreak, for _keepWithPrevious.
      /// </summary>
      private bool _hasKeepWithPrevious = false;
      /// <summary>
      /// Stays null until TraceRefs is first read, which then creates the collection with this
      /// object as its owner.
      /// </summary>
      private ITraceableObjectRefCollection _traceRefs;
      /// <summary>
      /// Holds the mixed content items in document order; created lazily by the ChoiceItems getter.
      /// </summary>
      private ITraceableText_ChoiceItemsCollection _choiceItems;
      private IVariationPoint _variationPoint;

      /// <summary>
      /// Shared by all instances and built only on the first read of TypeDescriptor.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #endregion

      #region Constructors

      public TraceableText()
      {   
      }

      /// <summary>
      /// Passes the parent to the base class, which keeps the link used by the rest of the object
      /// tree.
      /// </summary>
      public TraceableText(IAutosarObjectBase parent) : base(parent)
      {
      }

      public TraceableText(String shortName) : base(shortName)
      {
      }

      #endregion

       #region ITraceableText Members

      public String Si
      {
         get
         {
	         return _si;
         }

         set
         {
            _si = value;            
         }
      }


      /// <summary>
      /// Unlike Si, a new value is checked against the view token facets before it is stored.
      /// </summary>
      public String View
      {
         get
         {
	         return _view;
         }

         set
         {
            // A failed check only submits a pattern-constraint message to the validator; the value
            // is still assigned below, so invalid text is kept and later written out.
            if (!DomainClassHelpers.CheckViewTokensFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(
                  this,
                  FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "View", value, null)
                  );                                 
            }
            
            _view = value;            
         }
      }


      /// <summary>
      /// Optional property: reading it before a value has been assigned throws instead of returning
      /// the enum default.
      /// </summary>
      public ChapterEnumBreak Break
      {
         get
         {
            if (!HasBreak)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                  "'TraceableText.Break' failed. A value must be assigned first.");
            }

	         return _break;
         }

         set
         {
            _break = value;
            // Assigning any value, including the enum default, marks the property as present.
            HasBreak = true;
         }
      }


      /// <summary>
      /// Setting this to false makes Break read as unset without changing the stored enum value;
      /// GetPropertyValue and WriteAttributesAsXml check this flag first.
      /// </summary>
      public bool HasBreak
      {
         get
         {
	         return _hasBreak;
         }

         set
         {
            _hasBreak = value;
         }
      }


      /// <summary>
      /// Follows the same present/unset pattern as Break, with HasKeepWithPrevious as its flag.
      /// </summary>
      public KeepWithPreviousEnum KeepWithPrevious
      {
         get
         {
            if (!HasKeepWithPrevious)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                  "'TraceableText.KeepWithPrevious' failed. A value must be assigned first.");
            }

	         return _keepWithPrevious;
         }

         set
         {
            _keepWithPrevious = value;
            HasKeepWithPrevious = true;
         }
      }


      public bool HasKeepWithPrevious
      {
         get
         {
	         return _hasKeepWithPrevious;
         }

         set
         {
            _hasKeepWithPrevious = value;
         }
      }


      /// <summary>
      /// Never returns null: the first read creates an empty collection, so reading Count, as the
      /// visitor and XML writer do, also allocates it.
      /// </summary>
      public ITraceableObjectRefCollection TraceRefs
      {
         get
         {
            if (_traceRefs == null)
            {
               _traceRefs = new TraceableObjectRefCollection(this);
            }

            return _traceRefs;
         }
      }


      /// <summary>
      /// Never returns null; created on first access like TraceRefs.
      /// </summary>
      public ITraceableText_ChoiceItemsCollection ChoiceItems
      {
         get
         {
            if (_choiceItems == null)
            {
               _choiceItems = new TraceableText_ChoiceItemsCollection(this);
            }

            return _choiceItems;
         }
      }

      #endregion

      #region IHasVariationPoint Members

      public  IVariationPoint VariationPoint
      {
         get
         {
            return _variationPoint;
         }

         // A non-null value gets this object as its ParentElement, so the variation point can
         // reach its owner; assigning null only clears the field.
         set
         {
            _variationPoint = value;
            if (value != null)
            {
                value.ParentElement = this;
            }
         }
      }

      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// Returns the first referrable object found under the given short name, searching in this
      /// order: Desc, AdminData, Introduction, Annotations, ChoiceItems, VariationPoint. Trace
      /// refs, short-name fragments and the long name are not searched, and null is returned when
      /// nothing matches.
      /// </summary>
      public override IAutosarReferrableObject this[String shortName]
      {
         get
         {
            IAutosarReferrableObject obj;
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
            // Annotations and ChoiceItems are queried without null checks because their getters
            // always return a collection.
            obj = Annotations[shortName];
            if (obj != null) return obj;
            obj = ChoiceItems[shortName];
            if (obj != null) return obj;
            if (VariationPoint != null)
            {
               obj = VariationPoint[shortName];
               if (obj != null) return obj;
            }    

            return null;
         }
      }

      #endregion

      #region IHasCreateMethods Members

      /// <summary>
      /// Replaces any existing variation point with a new one from the factory; the property setter
      /// makes this object its parent.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      #endregion
		
	  #region IVisitor

      /// <summary>
      /// Visits this object, then its children one level deeper, each only while the visitor's
      /// CurrentLevel stays within MaxLevel. For example, called with CurrentLevel 0 and MaxLevel
      /// 0, the level becomes 1 and no child is visited; with MaxLevel 1, the direct children are
      /// visited at level 1.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, String role = null)
      {
         // A deleted object is skipped together with its whole subtree, and the level counter is
         // left untouched.
         if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			
			// Raised before the children and lowered again at the end, so the visitor's level is
			// unchanged after this call returns.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            if (ShortNameFragments.Count > 0)
	            {
	               ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
	            }
            }
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            if (LongName != null)
	            {
	               LongName.AcceptVisitor(visitor, "LongName");
	            }
            }
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            if (Desc != null)
	            {
	               Desc.AcceptVisitor(visitor, "Desc");
	            }
            }
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            if (AdminData != null)
	            {
	               AdminData.AcceptVisitor(visitor, "AdminData");
	            }
            }
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            if (Introduction != null)
	            {
	               Introduction.AcceptVisitor(visitor, "Introduction");
	            }
            }
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            if (Annotations.Count > 0)
	            {
	               Annotations.AcceptVisitor(visitor, "Annotations");
	            }
            }
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            // TraceRefs and ChoiceItems are visited only when non-empty; reading Count creates
	            // the collection if it did not yet exist.
	            if (TraceRefs.Count > 0)
	            {
	               TraceRefs.AcceptVisitor(visitor, "TraceRefs");
	            }
            }
			
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            if (ChoiceItems.Count > 0)
	            {
	               ChoiceItems.AcceptVisitor(visitor, "ChoiceItems");
	            }
            }
	
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
	            if (VariationPoint != null)
	            {
	               VariationPoint.AcceptVisitor(visitor, "VariationPoint");
	            }
            }
            visitor.CurrentLevel--;
      }
      #endregion

      #region ITypeDescriptorProvider Members

      /// <summary>
      /// Built once on first access and then returned from the static field. The base descriptor
      /// chains to the identifiable class, and the property descriptors are taken by name from the
      /// helpers of the interfaces that declare them.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new Impl.TypeDescriptor(typeof(TraceableText));
               _typeDescriptor.XsdName = "TRACEABLE-TEXT";
               _typeDescriptor.QualifiedName = "TraceableText";
               _typeDescriptor.Description = "Represents a paragraph level text which can be referenced in order to establish tracing. It supports specific tracing of document items as specified in [TPS_STDT_00098]. The following approach applies: * [ARMetaClassRole{shortName}{Referrable}]: represents the tag for tracing * [ARMetaClassRole{longName}{MultilanguageReferrable}]: represents the headline * [ARMetaClassRole{category}{Identifiable}]: represents the kind of the tagged text";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor; 

               _typeDescriptor.LifeCycleStatus = "valid"; 

				// realized interfaces
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableTextHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IPaginateableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(Impl.IAutosarObjectHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

				// properties
				_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["Si"]);
				_typeDescriptor.PropertyDescriptors.Add(IDocumentViewSelectableHelper.TypeDescriptor.PropertyDescriptors["View"]);
				_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["Break"]);
				_typeDescriptor.PropertyDescriptors.Add(IPaginateableHelper.TypeDescriptor.PropertyDescriptors["KeepWithPrevious"]);
				_typeDescriptor.PropertyDescriptors.Add(ITraceableHelper.TypeDescriptor.PropertyDescriptors["TraceRefs"]);
				_typeDescriptor.PropertyDescriptors.Add(ITraceableTextHelper.TypeDescriptor.PropertyDescriptors["ChoiceItems"]);
				_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
			}
            return _typeDescriptor;
         }
      }

      #endregion

      #region IAutosarObjectBase Members

      /// <summary>
      /// Gives the instance access to the static descriptor, so code that only holds a base
      /// reference still sees this class's property list.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TraceableText.TypeDescriptor;
      }

      #endregion


      #region IAutosarObject Members

      /// <summary>
      /// Lets the base class resolve inherited names first; on its own names this sets found to
      /// true and returns the value, otherwise found is false and null is returned.
      /// </summary>
      public override Object GetPropertyValue(String propertyName, ref bool found)
      {
         Object value = base.GetPropertyValue(propertyName, ref found);
         if (found) return value;           

         if (propertyName == "Si")
         {
            found = true;
            return this.Si;               
         }
         if (propertyName == "View")
         {
            found = true;
            return this.View;               
         }
         if (propertyName == "Break")
         {
            found = true;
            // An unset optional enum comes back as null instead of making the getter throw, so
            // callers can read it without checking HasBreak.
            if (this.HasBreak)
            {
               return this.Break;
            }
            return null;                  
         }
         if (propertyName == "KeepWithPrevious")
         {
            found = true;
            if (this.HasKeepWithPrevious)
            {
               return this.KeepWithPrevious;
            }
            return null;                  
         }
         if (propertyName == "TraceRefs")
         {
            found = true;
            return this.TraceRefs;               
         }
         if (propertyName == "ChoiceItems")
         {
            found = true;
            return this.ChoiceItems;               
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
      /// The base class gets the first try; returns true once a name is handled here and false for
      /// names no class handles.
      /// </summary>
      public override Boolean SetPropertyValue(String propertyName, Object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;

         if (propertyName == "Si")
         {
            // The as-cast turns a non-string value into null, which clears the attribute instead
            // of throwing.
            this.Si = value as String;               
            return true;
         }
         if (propertyName == "View")
         {
            // Goes through the View setter, so the token check and any validator message happen
            // here too.
            this.View = value as String;               
            return true;
         }
         if (propertyName == "Break")
         {
            // Null is the way to unset the optional value: only the flag is cleared. A non-null
            // value of another type fails the cast and throws.
            if (value == null)
            {
               this.HasBreak = false;
               return true;
            }
            this.Break = (ChapterEnumBreak) value;
            return true;
         }
         if (propertyName == "KeepWithPrevious")
         {
            if (value == null)
            {
               this.HasKeepWithPrevious = false;
               return true;
            }
            this.KeepWithPrevious = (KeepWithPreviousEnum) value;
            return true;
         }
         if (propertyName == "TraceRefs")
         {
            // The collection is replaced as a whole: cleared, then filled from the given sequence
            // in its order. A null or wrongly typed value makes the as-cast yield null, and
            // calling GetEnumerator on it throws after the clear has already happened.
            this.TraceRefs.Clear();
            IEnumerator<ITraceableObjectRef> iEnum = (value as IEnumerable<ITraceableObjectRef>).GetEnumerator();
            while (iEnum.MoveNext())
            {
               this.TraceRefs.Add(iEnum.Current);
            }
            return true;
         }
         if (propertyName == "ChoiceItems")
         {
            // Same clear-and-refill replacement as TraceRefs, for the mixed content items.
            this.ChoiceItems.Clear();
            IEnumerator<ITraceableText_ChoiceItem> iEnum = (value as IEnumerable<ITraceableText_ChoiceItem>).GetEnumerator();
            while (iEnum.MoveNext())
            {
               this.ChoiceItems.Add(iEnum.Current);
            }
            return true;
         }
         if (propertyName == "VariationPoint")
         {
            this.VariationPoint = value as IVariationPoint;
            return true;
         }         
         return false;
      }

      #endregion

      #region IAutosarObjectBase Members


      /// <summary>
      /// Removes one child from whichever member holds it, or every child when the argument is
      /// null. A found child first has DeleteChild(null) called on it, which clears its own
      /// subtree, and is then marked deleted before it is unlinked here.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         if(objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            // Inherited collections and fields are cleared here as well, so a null argument wipes
            // the base class children too.
            ShortNameFragments.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.LongName == objectToBeDeleted)
         {
            this.LongName = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Desc == objectToBeDeleted)
         {
            this.Desc = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
         {
            this.AdminData = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || this.Introduction == objectToBeDeleted)
         {
            this.Introduction = null;
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            Annotations.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || ChoiceItems.Contains(objectToBeDeleted as ITraceableText_ChoiceItem))
         {
            ChoiceItems.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || TraceRefs.Contains(objectToBeDeleted as ITraceableObjectRef))
         {
            TraceRefs.DeleteChild(objectToBeDeleted);
            if(objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            this.VariationPoint = null;
            return;
         }
         // Reached only when the object is not found among shortname fragments, long name,
         // description, admin data, introduction, annotations, choice items, trace refs or
         // variation point.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent."); 
      }

      #endregion

      #region IXmlFormat Members

      /// <summary>
      /// Writes the inherited attributes first, then SI, VIEW, BREAK and KEEP-WITH-PREVIOUS,
      /// leaving out each one that is null or unset.
      /// </summary>
      public override void WriteAttributesAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAttributesAsXml(xmlWriter);

         if(this.Si != null)
         {
            xmlWriter.WriteStartAttribute("SI");
            xmlWriter.WriteString(this.Si);
            xmlWriter.WriteEndAttribute();
         }

         if(this.View != null)
         {
            xmlWriter.WriteStartAttribute("VIEW");
            xmlWriter.WriteString(this.View);
            xmlWriter.WriteEndAttribute();
         }

         if(this.HasBreak)
         {
            xmlWriter.WriteStartAttribute("BREAK");
            // Enum names are written with underscores turned into hyphens; a member named A_B is
            // written as A-B, and ReadAttributesFromXml reverses this.
            xmlWriter.WriteString(this.Break.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
         }

         if(this.HasKeepWithPrevious)
         {
            xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
            xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_","-"));
            xmlWriter.WriteEndAttribute();
         }
      }

      /// <summary>
      /// The element order here must match what ReadElementsFromXml expects: inherited elements,
      /// then TRACE-REFS, then the choice items, then VARIATION-POINT.
      /// </summary>
      public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);

         if(this.TraceRefs.Count > 0)
         {
            // Trace refs are wrapped in one TRACE-REFS element holding a TRACE-REF element for
            // each reference; an empty collection writes nothing.
            xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.ArNamespaceUrl);

            IEnumerator<ITraceableObjectRef> iEnum = ((IEnumerable<ITraceableObjectRef>)this.TraceRefs).GetEnumerator();
            while (iEnum.MoveNext())
            {
               xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((IXmlFormat)iEnum.Current).WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }

         // Choice items are written as unwrapped siblings, each tagged by its runtime type. Each
         // pass of the outer loop runs through the type checks in a fixed order and writes
         // consecutive items that match the current check. For items P, LIST, P, the first pass
         // writes P and then LIST, and a second pass starts from MSR-QUERY-P-2 again and writes
         // the last P, so document order is kept.
         if(this.ChoiceItems.Count > 0)
         {
            IEnumerator<ITraceableText_ChoiceItem> iEnum = ((IEnumerable<ITraceableText_ChoiceItem>)this.ChoiceItems).GetEnumerator();
            bool hasCurrent = iEnum.MoveNext();
            while (hasCurrent)
            {
               // The flag is set again only when a write advances the enumerator, so the outer
               // loop ends once a pass writes nothing or the last MoveNext reports no further
               // item.
               hasCurrent = false;
               while (iEnum.Current is IMsrQueryP2)
               {
                  IMsrQueryP2 obj = (IMsrQueryP2)iEnum.Current;
                  xmlWriter.WriteStartElement("MSR-QUERY-P-2", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is IMultiLanguageParagraph)
               {
                  IMultiLanguageParagraph obj = (IMultiLanguageParagraph)iEnum.Current;
                  xmlWriter.WriteStartElement("P", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is IMultiLanguageVerbatim)
               {
                  IMultiLanguageVerbatim obj = (IMultiLanguageVerbatim)iEnum.Current;
                  xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is IList)
               {
                  IList obj = (IList)iEnum.Current;
                  xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is IDefList)
               {
                  IDefList obj = (IDefList)iEnum.Current;
                  xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is ILabeledList)
               {
                  ILabeledList obj = (ILabeledList)iEnum.Current;
                  xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is IMlFormula)
               {
                  IMlFormula obj = (IMlFormula)iEnum.Current;
                  xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is IMlFigure)
               {
                  IMlFigure obj = (IMlFigure)iEnum.Current;
                  xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is INote)
               {
                  INote obj = (INote)iEnum.Current;
                  xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               // A nested traceable text is written as a TRACE element, which makes the same
               // method run again for the child.
               while (iEnum.Current is ITraceableText)
               {
                  ITraceableText obj = (ITraceableText)iEnum.Current;
                  xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
               while (iEnum.Current is IStructuredReq)
               {
                  IStructuredReq obj = (IStructuredReq)iEnum.Current;
                  xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.ArNamespaceUrl);
                  ((IXmlFormat)obj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  hasCurrent = iEnum.MoveNext();
               }
            }
         }

         // Written last so that it follows the choice items, where the reader looks for it.
         if(this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Handles the single attribute the reader is currently on, so it runs once per attribute;
      /// names it does not know fall through with nothing set here.
      /// </summary>
      public override void ReadAttributesFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadAttributesFromXml(xmlReader);

	      if (xmlReader.LocalName == "SI")
		      this.Si = xmlReader.ReadContentAsString();
	      else
		      if (xmlReader.LocalName == "VIEW")
			      this.View = xmlReader.ReadContentAsString();
	      else
		      if (xmlReader.LocalName == "BREAK")
			      {
				      ChapterEnumBreak enumVal;
				      // Hyphens are turned back into underscores before parsing; if parsing fails,
				      // the property stays unset.
				      if (XmlFormatUtilities.TryParseEnum<ChapterEnumBreak>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "Break"))
					      this.Break =  enumVal;
			      }
	      else
		      if (xmlReader.LocalName == "KEEP-WITH-PREVIOUS")
			      {
				      KeepWithPreviousEnum enumVal;
				      if (XmlFormatUtilities.TryParseEnum<KeepWithPreviousEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "KeepWithPrevious"))
					      this.KeepWithPrevious =  enumVal;
			      }
      }

      /// <summary>
      /// Reads the elements in the same order WriteElementsAsXml writes them: base elements,
      /// optional TRACE-REFS, a run of choice items, then an optional VARIATION-POINT. Each step
      /// leaves the reader on the first node it does not consume, for the next step.
      /// </summary>
      public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);

	      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
	      {
		      // An empty TRACE-REFS element has no end tag, so only the Read below is needed to
		      // move past it.
		      if (!xmlReader.IsEmptyElement)
		      {
			      xmlReader.Read();
			      for (;;)
			      {
				      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
				      {
					      ((IXmlFormat)this.TraceRefs.AddNew()).ReadFromXml(xmlReader);
					      // Moves past the child element just read, so the next pass of the loop
					      // sees the following sibling.
					      xmlReader.Read();
				      }
				      else
					      if (xmlReader.NodeType == System.Xml.XmlNodeType.EndElement && xmlReader.LocalName == "TRACE-REFS")
						      break;
				      else
					      XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "TRACE-REFS");
			      }
		      }
		      // Steps past the TRACE-REFS end tag, or past the empty element itself.
		      xmlReader.Read();
	      }
	      {
		      // Reads choice items for as long as the current element is one of the known tags,
		      // keeping their document order; the first other node ends the run without being
		      // consumed.
		      for (;;)
		      {
			      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-2")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewMsrQueryP2()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "P")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewMultiLanguageParagraph()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewMultiLanguageVerbatim()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LIST")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewList()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewDefList()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewLabeledList()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewMlFormula()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewMlFigure()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "NOTE")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewNote()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TRACE")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewTraceableText()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
			      {
				      ((IXmlFormat)this.ChoiceItems.AddNewStructuredReq()).ReadFromXml(xmlReader);
				      xmlReader.Read();
			      }
			      else
				      break;
		      }
	      }
	      {
		      if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
		      {
			      // The previous variation point, if any, is replaced by a new one whose parent is
			      // this object before its content is read.
			      this.VariationPoint = CreateVariationPoint();
			      ((IXmlFormat)this.VariationPoint).ReadFromXml(xmlReader);
			      xmlReader.Read();
		      }
	      }
      }

      #endregion


   }
}
