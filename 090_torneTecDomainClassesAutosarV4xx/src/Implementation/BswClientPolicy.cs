using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Implementation of Bsw Client Policy
   /// </summary>
   public class BswClientPolicy : AutosarObject, IBswClientPolicy, IBswApiOptions, IHasVariationPoint
   {
      #region Private members

      private string _enableTakeAddress;
      private IBswModuleClientServerEntryObjectRef _requiredClientServerEntryRef;
      private IVariationPoint _variationPoint;

      #endregion

      #region Constructors

      /// <summary>
      /// Default constructor.
      /// </summary>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
      public BswClientPolicy()
      {
      }


      /// <summary>
      /// Constructor. This constructor is used for creating instances of the class from code.
      /// </summary>
      /// <param name="parent">This element is the parent of the object.</param>
      [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
      public BswClientPolicy(IAutosarObjectBase parent) : base(parent)
      {
      }

      #endregion

      #region Properties



      public string EnableTakeAddress
      {
         get { return _enableTakeAddress; }
         set
         {
            // A value outside the boolean facets is reported to the validator but still stored, so
            // invalid input read from XML survives and can be written back unchanged.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               // The element path comes from the nearest referrable ancestor; "/.../" marks that
               // this policy itself has no short name in the path.
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "EnableTakeAddress", value, null));
            }
            _enableTakeAddress = value;
         }
      }

      public IBswModuleClientServerEntryObjectRef RequiredClientServerEntryRef
      {
         get
         {
            // The reference is created lazily with this object as parent and never replaced, so
            // the getter never returns null and callers always share one instance.
            if (_requiredClientServerEntryRef == null)
            {
               _requiredClientServerEntryRef = new BswModuleClientServerEntryObjectRef(this);
            }
            return _requiredClientServerEntryRef;
         }
      }


      /// <summary>
      /// Gets variation point of element.
      ///</summary>
      public IVariationPoint VariationPoint
      {
         get { return _variationPoint; }
         set
         {
            // The field is assigned before the parent is set; assigning null detaches nothing from
            // the old variation point, it only drops the link from this side.
            _variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      #endregion

      #region IAutosarObject Members

      #region IReferrableCollection Members

      /// <summary>
      /// Gets the subelement specified by <i>shortname</i>. If no subelement with this name exists, <i>null</i> is returned.
      /// </summary>
      /// <param name="shortName">Short name of the requested subelement.</param>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Only the variation point can hold named subelements; the required entry reference is
            // never searched by short name.
            if (VariationPoint != null) return VariationPoint[shortName];           
            return null;
         }
      }

      #endregion

      #endregion

      #region IHasVariationPoint Members

      /// <summary>
      /// Creates an object of type <i>IVariationPoint</i> and assigns it to the VariationPoint property.
      /// </summary>
      /// <returns>New created object.</returns>
      /// <remarks>If there already exists an object it will be discarded.</remarks>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }


      #endregion

      #region IAutosarObjectBase Members

      /// <summary>
      /// Applies a visitor object implementing the <see cref="IVisitor"/> interface to the current object.
      /// </summary>
      /// <param name="visitor">A visitor object implementing the <see cref="IVisitor"/> interface.</param>
      /// <param name="role">Type of relationship.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // Deleted objects and their children are skipped entirely, and the visitor is not called
         // for them.
         if (IsDeleted) return;

         visitor.Visit(this, role);
         // Children are one level below this object; they are visited only while the incremented
         // level is within MaxLevel, and the level is restored afterwards so siblings see the same
         // depth.
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && RequiredClientServerEntryRef != null) RequiredClientServerEntryRef.AcceptVisitor(visitor, "RequiredClientServerEntryRef");
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
         visitor.CurrentLevel--;
      }

      #endregion

      #region IElementSupplier Members

      private static ITypeDescriptor _typeDescriptor;
      /// <summary>
      /// Gets a type descriptor of implementation class.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once on first access and cached in a static field; the check is not
            // synchronized, so concurrent first access can build it more than once.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(BswClientPolicy));
               _typeDescriptor.XsdName = "BSW-CLIENT-POLICY";
               _typeDescriptor.QualifiedName = "BswClientPolicy";
               _typeDescriptor.Description = "The requiredClientServerEntry for which the BSW Scheduler using this policy.";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswClientPolicyHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

               // Property descriptors are taken from the interface descriptors by name, so those
               // names must match the names handled in GetPropertyValue and SetPropertyValue.
               _typeDescriptor.PropertyDescriptors.Add(IBswApiOptionsHelper.TypeDescriptor.PropertyDescriptors["EnableTakeAddress"]); 
               _typeDescriptor.PropertyDescriptors.Add(IBswClientPolicyHelper.TypeDescriptor.PropertyDescriptors["RequiredClientServerEntryRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
            }
            return _typeDescriptor;
         }
      }

      #endregion

      #region IQueryable Members

      /// <summary>
      /// Gets the type descriptor of the current instance.
      /// </summary>
      /// <returns>Type descriptor.</returns>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region IVariant Members

      /// <summary>
      /// Gets the property value by its name.
      /// </summary>
      /// <param name="propertyName">Name of the property according to the metamodell.</param>
      /// <param name="found"><c>true</c>, if the property has been found; otherwise <c>false</c>.</param>
      /// <returns>value of the property.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base properties take precedence; a name handled by the base class is never looked up
         // here.
         object val = base.GetPropertyValue(propertyName, ref found);
         if (found) return val;
         if (propertyName == "EnableTakeAddress") {found = true; return EnableTakeAddress;}
         if (propertyName == "RequiredClientServerEntryRef") {found = true; return RequiredClientServerEntryRef;}
         if (propertyName == "VariationPoint") {found = true; return VariationPoint;}
         found = false;
         return null;
      }

      /// <summary>
      /// Sets a value to a property by its name.
      /// </summary>
      /// <param name="propertyName">Name of the property according to the M2 metamodell.</param>
      /// <param name="value">value of the property.</param>
      /// <returns><c>true</c>, if the property has been found and set; otherwise <c>false</c>.</returns>
      /// <exception cref="DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">Property name does not exist.</exception>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value)) return true;
         // A value that is not a string becomes null through the "as" cast, which clears the
         // option instead of failing.
         if (propertyName == "EnableTakeAddress") {EnableTakeAddress = value as string; return true;}
         // The reference object itself cannot be replaced; its target is changed through the
         // returned reference instead.
         if (propertyName == "RequiredClientServerEntryRef") {throw new AutosarArgumentOutOfRangeException("Object reference property 'BswClientPolicy.RequiredClientServerEntryRef' is readonly.");}
         // A non-IVariationPoint value becomes null and so removes the variation point.
         if (propertyName == "VariationPoint") {VariationPoint = value as IVariationPoint; return true;}
         return false;
      }

      #endregion

      #region IAutosarObjectBase Members

      /// <summary>
      /// Deletes the child objects if they implement the specific Interface.
      /// </summary>
      /// <param name="objectToBeDeleted">Object which will be deleted.</param>
      /// <exception cref="System.ArgumentOutOfRangeException">The object to be deleted is not a child of the given parent.</exception>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // 1st step: deleting of all references
         if (objectToBeDeleted != null) objectToBeDeleted.DeleteChild(null);
         
         // 2nd step: deleting of the object
         if (objectToBeDeleted != null) objectToBeDeleted.IsDeleted = true;
         // A null argument clears the variation point as well; any other object that is not the
         // current variation point has already been marked deleted before the exception is thrown.
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) {VariationPoint = null; return;}
         throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
      #endregion

      #region IXmlFormat implementation

      /// <summary>
      /// Writes the current element including all child elements as xml to the given stream.
      /// </summary>
      /// <param name="xmlWriter">The xml writer to write into.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The field is tested rather than the property, and an empty string is still written as
         // an empty element; only null omits it.
         if (_enableTakeAddress != null)
         {
            xmlWriter.WriteStartElement("ENABLE-TAKE-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(EnableTakeAddress);
            xmlWriter.WriteEndElement();
         }
         // The reference always exists, so the element is written only when it has a target path;
         // an unset reference is omitted.
         if (RequiredClientServerEntryRef != null && !string.IsNullOrEmpty(RequiredClientServerEntryRef.TargetPath))
         {
            xmlWriter.WriteStartElement("REQUIRED-CLIENT-SERVER-ENTRY-REF", XmlFormatHelpers.ArNamespaceUrl);
            (RequiredClientServerEntryRef as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            (VariationPoint as IXmlFormat).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Reads the element and all its subelements from the xml stream provided.
      /// </summary>
      /// <param name="xmlReader">The xml reader to read from.</param>
      /// <exception cref="System.ArgumentNullException">If xmlReader is null.</exception>
      /// <exception cref="System.Xml.XmlException">Thrown when the input is wrong.</exception>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         // Child elements must appear in the order ENABLE-TAKE-ADDRESS,
         // REQUIRED-CLIENT-SERVER-ENTRY-REF, VARIATION-POINT; an element out of this order is not
         // consumed here.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENABLE-TAKE-ADDRESS")
         {
            // An empty element leaves the option unchanged; only the final Read is needed to move
            // past it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENABLE-TAKE-ADDRESS");
               // Assigned through the property, so a non-boolean value is reported to the
               // validator but still kept.
               EnableTakeAddress = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag (or the empty element) so the reader sits on the next
            // sibling.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRED-CLIENT-SERVER-ENTRY-REF")
         {
            (RequiredClientServerEntryRef as IXmlFormat).ReadFromXml(xmlReader);
            // Advances past the reference's end tag after the reference reads its own content.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already assigns the property, so any previous variation point
            // is replaced here.
            VariationPoint = CreateVariationPoint();
            (VariationPoint as IXmlFormat).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      #endregion
   }
}
