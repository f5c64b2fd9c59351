/*
 * Models one conditional reference to a global time domain: a reference object that is created on
 * demand, paired with an optional variation point. It plugs into the shared object model through
 * visiting, name lookup, reflective property access, child deletion and XML round-tripping. The
 * reference is built the first time GlobalTimeDomainRef is read, and the getter never replaces it,
 * so the visitor, the property accessors and the XML code all work on one instance. The variation
 * point is assigned from outside or through CreateVariationPoint, and its setter makes this object
 * its parent. XML reading expects the reference element before the variation point, the same order
 * the writer emits.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives

      using System;

      using System.Xml;

      using torneTec.DomainClasses.Autosar.Foundation;

      using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion



    /// <summary>
    /// Child of IGlobalTimeDomainMapping:
    /// 
    /// </summary>
    public class GlobalTimeDomainRefConditional : AutosarObject, IGlobalTimeDomainRefConditional
    {

      #region Constructors

      /// <summary>
      /// Creates an instance without handing a parent to the base class.
      /// </summary>
      public GlobalTimeDomainRefConditional()
      {
      }


      /// <summary>
      /// Hands the owning object to the base class.
      /// </summary>
      public GlobalTimeDomainRefConditional(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region Attributes

      #endregion

      #region Properties

      /// <summary>
      /// Reference: dest<:GlobalTimeDomain  role: globalTimeDomainRef aggr: aggregated
      /// </summary>
      public IGlobalTimeDomainObjectRef GlobalTimeDomainRef
      {
         get
         {
            // The first read creates the reference with this object as its parent, and later reads
            // return that same instance, so the getter never yields null.
            if (_globalTimeDomainRef == null)
            {
               _globalTimeDomainRef = new GlobalTimeDomainObjectRef(this);
            }
            return _globalTimeDomainRef;
         }
      }
      /// <summary>
      /// Stays null until the GlobalTimeDomainRef getter first runs; nothing else in this class
      /// assigns it.
      /// </summary>
      private IGlobalTimeDomainObjectRef _globalTimeDomainRef = null;


      /// <inheritdoc/>
      public IVariationPoint VariationPoint
      {
        get
        {
          return _variationPoint;
        }

        set
        {
          _variationPoint = value;
          // A null value just clears the property; the previous variation point keeps its own
          // parent link.
          if (value != null)
          {
             value.ParentElement = this;
          }
        }
      }
      private IVariationPoint _variationPoint;


      /// <summary>
      /// Gets the object with the given ShortName. <see langword="null"/> is returned if no such object exists.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
               // Only the variation point is searched by name, not the time-domain reference.
               // Without a variation point the lookup returns null.
               if (this.VariationPoint != null)
               {
                  return this.VariationPoint[shortName];
               }

            return null;
         }
      }

      
      #endregion

      #region Methods

      /// <summary>
      /// Creates a new <see cref="IVariationPoint"/> object and assigns it to the <see cref="VariationPoint"/> property.
      /// </summary>
      /// <returns>The new <see cref="IVariationPoint"/> object.</returns>
      public IVariationPoint CreateVariationPoint()
      {
        this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
        return this.VariationPoint;
      }

      #endregion

      #region IAutosarObject Members

      /// <summary>
      /// Accepts the specified visitor.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">The role.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped together with all of its children.
         if (this.IsDeleted)
         {
            return;
         }
         visitor.Visit(this,role);
         
         // The level is raised only after this object is visited, so its children are checked one
         // level deeper. For example, with CurrentLevel 0 and MaxLevel 0 it becomes 1 and both
         // children are skipped.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            // Because the getter creates the reference on demand, this check always passes, and
            // visiting creates the reference if it did not exist yet.
            if (GlobalTimeDomainRef != null)
            {
               (GlobalTimeDomainRef as IAutosarObjectBase).AcceptVisitor(visitor,"GlobalTimeDomainRef");
            }
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (this.VariationPoint != null)
            {
               (this.VariationPoint as IAutosarObjectBase).AcceptVisitor(visitor,"VariationPoint");
            }
         }
         // Restores the caller's depth so that siblings visited afterwards are compared against
         // the right level.
         visitor.CurrentLevel--;
      }

      #endregion

      #region type descriptor

      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
        get
        {
            // Built on first access and cached in the static field; later calls return the cached
            // descriptor.
            if (_typeDescriptor == null)
            {
                var typeDescriptor = new TypeDescriptor(typeof(GlobalTimeDomainRefConditional));
                typeDescriptor.XsdName = "GLOBAL-TIME-DOMAIN-REF-CONDITIONAL";
                typeDescriptor.QualifiedName = "GlobalTimeDomain";
                typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                typeDescriptor.LifeCycleStatus = "valid";
            
                typeDescriptor.RealizedInterfaceDescriptors.Add(IGlobalTimeDomainRefConditionalHelper.TypeDescriptor);
                typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // Property descriptors are looked up by name in the interface helper
                    // descriptors, so these strings must match the names registered there.
                    typeDescriptor.PropertyDescriptors.Add(IGlobalTimeDomainRefConditionalHelper.TypeDescriptor.PropertyDescriptors["GlobalTimeDomainRef"]);
                    typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                
                _typeDescriptor = typeDescriptor;
            }
            return _typeDescriptor;
        }
      }
      public override ITypeDescriptor GetTypeDescriptor()
      {
        return TypeDescriptor;
      }

      /// <summary>
      /// Gets the property value.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="found">if set to <c>true</c> [found].</param>
      /// <returns>The value.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
          // The base class gets the first chance; only names it does not recognize fall through to
          // the two properties below.
          var value = base.GetPropertyValue(propertyName, ref found);
          if (found)
          {
              return value;
          }

        switch (propertyName)
        {
            case "GlobalTimeDomainRef":
            {
                found = true;
                return GlobalTimeDomainRef;
            }
            case "VariationPoint":
            {
                found = true;
                return this.VariationPoint;
            }

            default:
            {
                // For an unknown name, found ends up false and the method returns null.
                found = false;
                break;
            }
        }
        return null;
      }

      /// <summary>
      /// Sets the property value.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The value.</param>
      /// <returns>If the property was set or not.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
        if (base.SetPropertyValue(propertyName, value))
        {
            return true;
        }

        switch (propertyName)
        {
            case "GlobalTimeDomainRef":
            {
                // Setting the reference by name always throws, because the reference object is
                // fixed once the getter creates it.
                throw new AutosarArgumentOutOfRangeException("Object reference property 'GlobalTimeDomainRefConditional.GlobalTimeDomainRef' is readonly.");
            }
            case "VariationPoint":
            {
                // The as cast turns a value of any other type into null, which clears the
                // variation point, and the call still reports success.
                this.VariationPoint = value as IVariationPoint;
                return true;
            }
        }
        return false;
      }

      /// <summary>
      /// Deletes the specified child.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
          // The child is first asked to delete its own children, passing null as the "delete all"
          // case handled below, and is marked deleted.
          if (objectToBeDeleted != null)
          {
              objectToBeDeleted.DeleteChild(null);
              objectToBeDeleted.IsDeleted = true;
          }

          // Null means "delete all children". Here that clears only the variation point, and the
          // time-domain reference is kept.
          if (objectToBeDeleted == null || (this.VariationPoint == objectToBeDeleted))
          {
            this.VariationPoint = null;
            return;
          }

          throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the elements as XML.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // Base elements are written first, then the reference, which is written only when its
         // target path is non-empty, then the variation point. ReadElementsFromXml relies on this
         // order.
         base.WriteElementsAsXml(xmlWriter);
        /************** Write the child elements **************/
        if (GlobalTimeDomainRef != null && (!String.IsNullOrEmpty((GlobalTimeDomainRef as IAutosarObjectRef).TargetPath)))
        {
            xmlWriter.WriteStartElement("GLOBAL-TIME-DOMAIN-REF", XmlFormatHelpers.ArNamespaceUrl);
            (GlobalTimeDomainRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }

        if (this.VariationPoint != null)
        {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            (this.VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
        }
      }

      /// <summary>
      /// Reads the elements from XML.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
        // Each block below runs only if the reader is positioned on that child's start element, so
        // a missing child is simply skipped.
        base.ReadElementsFromXml(xmlReader);

            /************** Read the child elements **************/
         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "GLOBAL-TIME-DOMAIN-REF"))
         {
            (GlobalTimeDomainRef as IXmlFormat).ReadFromXml(xmlReader);
            // Moves past the element just read, so the next check sees the following sibling.
            xmlReader.Read();
         }

         if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
         {
            // CreateVariationPoint already assigns the property, so this assignment stores the
            // same new object again. Any earlier variation point is replaced.
            this.VariationPoint = CreateVariationPoint();
            (this.VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }

      #endregion
    }
}
