/*
 * Models a diagnostic I/O control element of an AUTOSAR 4.x model. It holds a variation point,
 * three object references, a collection of control enable mask bits and three string flags, and
 * plugs them into the base class machinery. The reference and collection members are created the
 * first time their getters are read. Reflection-style access goes through GetPropertyValue and
 * SetPropertyValue, which ask the base class first and then try this type's eight property names.
 * XML writing and reading walk the child elements in one fixed order, and reading only picks up an
 * element when the reader reaches it in that order.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using System;
using System.Collections.Generic;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// Derives from AutosarIdentifiableObject; each override either calls the base first or repeats
   /// the base members (short name fragments, long name, description, admin data, introduction,
   /// annotations) before handling the members added here.
   /// </summary>
   public class DiagnosticIoControl : AutosarIdentifiableObject, IDiagnosticIoControl
   {
      public DiagnosticIoControl()
         : base()
      {
      }

      /// <summary>
      /// Passes the parent on to the base class; the lazily created members below take this object,
      /// not the parent, as their owner.
      /// </summary>
      public DiagnosticIoControl(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public DiagnosticIoControl(string shortName)
         : base(shortName)
      {
      }

      /// <summary>
      /// Setting a non-null point makes this object its ParentElement; assigning null only clears
      /// the field and leaves the previous point's ParentElement as it was.
      /// </summary>
      public IVariationPoint VariationPoint {
         get { return _variationPoint; }
         set { 
            _variationPoint = value; 
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Created on first read with this object as owner, so the getter never returns null and
      /// always returns the same instance afterwards; SetPropertyValue refuses to replace it.
      /// </summary>
      public torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAccessPermissionObjectRef AccessPermissionRef {
         get {
            if (_accessPermissionRef == null)
            {
               _accessPermissionRef = new DiagnosticAccessPermissionObjectRef(this);
            }
            return _accessPermissionRef;
         }
      }

      /// <summary>
      /// Built lazily like the references; SetPropertyValue and ReadElementsFromXml fill this same
      /// instance rather than replacing it.
      /// </summary>
      public torneTec.DomainClasses.Autosar.V4xx.IDiagnosticControlEnableMaskBitCollection ControlEnableMaskBits {
         get {
            if (_controlEnableMaskBits == null)
            {
               _controlEnableMaskBits = new DiagnosticControlEnableMaskBitCollection(this);
            }
            return _controlEnableMaskBits;
         }
      }

      public torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataIdentifierObjectRef DataIdentifierRef {
         get {
            if (_dataIdentifierRef == null)
            {
               _dataIdentifierRef = new DiagnosticDataIdentifierObjectRef(this);
            }
            return _dataIdentifierRef;
         }
      }

      /// <summary>
      /// A value that fails DomainClassHelpers.CheckBooleanFacets is reported to the validator as a
      /// pattern constraint failure but is still stored, so the field and the validator message
      /// both hold it.
      /// </summary>
      public string FreezeCurrentState {
         get { return _freezeCurrentState; }
         set { 
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "FreezeCurrentState", value));
            }
            _freezeCurrentState = value; 
         }
      }

      public torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIoControlClassObjectRef IoControlClassRef {
         get {
            if (_ioControlClassRef == null)
            {
               _ioControlClassRef = new DiagnosticIoControlClassObjectRef(this);
            }
            return _ioControlClassRef;
         }
      }

      /// <summary>
      /// Same handling as FreezeCurrentState: a failed check is reported, not rejected.
      /// </summary>
      public string ResetToDefault {
         get { return _resetToDefault; }
         set { 
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ResetToDefault", value));
            }
            _resetToDefault = value; 
         }
      }

      public string ShortTermAdjustment {
         get { return _shortTermAdjustment; }
         set { 
            if (!DomainClassHelpers.CheckBooleanFacets(value))
            {
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, "ShortTermAdjustment", value));
            }
            _shortTermAdjustment = value; 
         }
      }

      /// <summary>
      /// Looks for a nested referrable by short name in Desc, AdminData, Introduction, Annotations
      /// and VariationPoint, in that order, and returns the first non-null hit. A name found in
      /// both Desc and Annotations therefore resolves to the one in Desc. The references and
      /// ControlEnableMaskBits are not searched, and null means no searched member had a match.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName] {
         get {
            IAutosarReferrableObject tmpl;
            if (this.Desc != null)
            {
               tmpl = this.Desc[shortName];
               if (tmpl != null)
               {
                  return tmpl;
               }
            }
            if (this.AdminData != null)
            {
               tmpl = this.AdminData[shortName];
               if (tmpl != null)
               {
                  return tmpl;
               }
            }
            if (this.Introduction != null)
            {
               tmpl = this.Introduction[shortName];
               if (tmpl != null)
               {
                  return tmpl;
               }
            }
            tmpl = this.Annotations[shortName];
            if (tmpl != null)
            {
               return tmpl;
            }
            if (this.VariationPoint != null)
            {
               tmpl = this.VariationPoint[shortName];
               if (tmpl != null)
               {
                  return tmpl;
               }
            }
            return null;
         }
      }

      /// <summary>
      /// Replaces any existing variation point with a new one from the V4xx factory; going through
      /// the VariationPoint setter makes this object its parent.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return VariationPoint;
      }

      /// <summary>
      /// Deleted objects are skipped entirely, children included. Otherwise the visitor sees this
      /// object, then CurrentLevel is raised and each child is visited only while the level stays
      /// within MaxLevel. For example, with CurrentLevel 0 and MaxLevel 0 the increment makes it 1,
      /// so no child is visited. The decrement at the end restores the caller's level.
      /// </summary>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         if (IsDeleted)
         {
            return;
         }
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
         {
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
         {
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
         {
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
         {
            ((IAutosarObjectBase)AdminData).AcceptVisitor(visitor, "AdminData");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
         {
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
         {
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
         {
            ((IAutosarObjectBase)VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         }
         // The three references are read through their lazy getters, so these null checks always
         // pass, and visiting creates the reference objects if they did not exist yet.
         if (visitor.CurrentLevel <= visitor.MaxLevel && AccessPermissionRef != null)
         {
            ((IAutosarObjectBase)AccessPermissionRef).AcceptVisitor(visitor, "AccessPermissionRef");
         }
         // Empty collections are not visited, which matches how the writer skips them.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ControlEnableMaskBits.Count > 0)
         {
            ((IAutosarObjectBase)ControlEnableMaskBits).AcceptVisitor(visitor, "ControlEnableMaskBits");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && DataIdentifierRef != null)
         {
            ((IAutosarObjectBase)DataIdentifierRef).AcceptVisitor(visitor, "DataIdentifierRef");
         }
         if (visitor.CurrentLevel <= visitor.MaxLevel && IoControlClassRef != null)
         {
            ((IAutosarObjectBase)IoControlClassRef).AcceptVisitor(visitor, "IoControlClassRef");
         }
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Built once on first access and cached in a static field shared by every instance. It links
      /// to the base class descriptor, lists the realized interface descriptors, and reuses
      /// property descriptors taken from the interface helpers instead of creating new ones.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor {
         get {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticIoControl   ));
               _typeDescriptor.XsdName = @"DIAGNOSTIC-IO-CONTROL";
               _typeDescriptor.QualifiedName = @"DiagnosticIOControl";
               _typeDescriptor.Description = @"This represents an instance of the ""I/O Control"" diagnostic service.";
               _typeDescriptor.RecommendedPackage = @"DiagnosticIoControls";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticCommonElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               // The property descriptors are added in the same order as the switch cases below
               // and the XML element order.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticServiceInstanceHelper.TypeDescriptor.PropertyDescriptors[@"AccessPermissionRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor.PropertyDescriptors[@"ControlEnableMaskBits"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor.PropertyDescriptors[@"DataIdentifierRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor.PropertyDescriptors[@"FreezeCurrentState"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor.PropertyDescriptors[@"IoControlClassRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor.PropertyDescriptors[@"ResetToDefault"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticIoControlHelper.TypeDescriptor.PropertyDescriptors[@"ShortTermAdjustment"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Returns the static descriptor, so a caller holding only a base reference still gets the
      /// descriptor of this type.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>
      /// The base class resolves its own names first, so a name it knows is never answered here;
      /// then this type's eight names are matched and found is set. An unknown name sets found to
      /// false and returns null, and only found tells that case apart from a property whose value
      /// is null.
      /// </summary>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         object propertyValue = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return propertyValue;
         }
         switch (propertyName)
         {
            case @"VariationPoint":
               found = true;
               return VariationPoint;
            case @"AccessPermissionRef":
               found = true;
               // Reading a reference or the collection through this method creates it if it did
               // not exist yet.
               return AccessPermissionRef;
            case @"ControlEnableMaskBits":
               found = true;
               return ControlEnableMaskBits;
            case @"DataIdentifierRef":
               found = true;
               return DataIdentifierRef;
            case @"FreezeCurrentState":
               found = true;
               return FreezeCurrentState;
            case @"IoControlClassRef":
               found = true;
               return IoControlClassRef;
            case @"ResetToDefault":
               found = true;
               return ResetToDefault;
            case @"ShortTermAdjustment":
               found = true;
               return ShortTermAdjustment;
         }
         found = false;
         return null;
      }

      /// <summary>
      /// Returns true once the base class or a case here accepted the name, and false for an
      /// unknown name. The string properties go through their setters, so validation still runs. A
      /// non-string value becomes null through the as cast; for example, passing a boolean true for
      /// ResetToDefault stores null.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         switch (propertyName)
         {
            case @"VariationPoint":
               VariationPoint = value as IVariationPoint;
               return true;
            case @"AccessPermissionRef":
               // The reference objects are owned by this instance and can't be replaced through
               // this method; the same holds for DataIdentifierRef and IoControlClassRef below.
               throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticIoControl.AccessPermissionRef' is readonly.");
            case @"ControlEnableMaskBits":
               // Clears first and then adds each item, so the collection ends up holding exactly
               // the passed sequence in its order while the collection instance itself is kept.
               ControlEnableMaskBits.Clear();
               IEnumerator<IDiagnosticControlEnableMaskBit> valueEnumeratorControlEnableMaskBits = (value as IEnumerable<IDiagnosticControlEnableMaskBit>).GetEnumerator();
               while (valueEnumeratorControlEnableMaskBits.MoveNext())
               {
                  IDiagnosticControlEnableMaskBit valueItemControlEnableMaskBits = valueEnumeratorControlEnableMaskBits.Current;
                  ControlEnableMaskBits.Add(valueItemControlEnableMaskBits);
               }
               return true;
            case @"DataIdentifierRef":
               throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticIoControl.DataIdentifierRef' is readonly.");
            case @"FreezeCurrentState":
               FreezeCurrentState = value as string;
               return true;
            case @"IoControlClassRef":
               throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DiagnosticIoControl.IoControlClassRef' is readonly.");
            case @"ResetToDefault":
               ResetToDefault = value as string;
               return true;
            case @"ShortTermAdjustment":
               ShortTermAdjustment = value as string;
               return true;
         }
         return false;
      }

      /// <summary>
      /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
      /// </summary>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // The child's own children are deleted first through DeleteChild(null), and then the
         // child is flagged, before any check of which member holds it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }
         // With a null argument every block below runs and clears its member; with an object, only
         // the first member that holds it is cleared and the method returns.
         if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
         {
            ((IAutosarObjectBase)ShortNameFragments).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || LongName == objectToBeDeleted)
         {
            LongName = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Desc == objectToBeDeleted)
         {
            Desc = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || AdminData == objectToBeDeleted)
         {
            AdminData = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Introduction == objectToBeDeleted)
         {
            Introduction = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation))
         {
            ((IAutosarObjectBase)Annotations).DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
         {
            VariationPoint = null;
            if (objectToBeDeleted != null) return;
         }
         // For the last member, a null argument always takes this branch, so the exception is only
         // raised for an object that none of the members holds, which by then has already been
         // flagged as deleted.
         if (objectToBeDeleted == null || ControlEnableMaskBits.Contains(objectToBeDeleted as IDiagnosticControlEnableMaskBit))
         {
            ((IAutosarObjectBase)ControlEnableMaskBits).DeleteChild(objectToBeDeleted);
         }
         else
         {
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      /// <summary>
      /// Writes child elements after those of the base class, in the order ReadElementsFromXml
      /// expects. Nothing is written for an absent variation point, an empty collection, a
      /// reference with a null or empty TargetPath, or a string field that is null.
      /// </summary>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         if (VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)VariationPoint).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The getter always yields a reference object, so TargetPath alone decides whether the
         // element appears; the same applies to DataIdentifierRef and IoControlClassRef.
         if (AccessPermissionRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)AccessPermissionRef).TargetPath))
         {
            xmlWriter.WriteStartElement("ACCESS-PERMISSION-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)AccessPermissionRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ControlEnableMaskBits.Count > 0)
         {
            xmlWriter.WriteStartElement("CONTROL-ENABLE-MASK-BITS", XmlFormatHelpers.ArNamespaceUrl);
            // The foreach casts each item to the concrete DiagnosticControlEnableMaskBit class, so
            // an item of any other implementing class would fail the cast.
            foreach(DiagnosticControlEnableMaskBit singleControlEnableMaskBits in ((IEnumerable<IDiagnosticControlEnableMaskBit>)ControlEnableMaskBits))
            {
               xmlWriter.WriteStartElement("DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT", XmlFormatHelpers.ArNamespaceUrl);
               singleControlEnableMaskBits.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement(); // DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT
            }
            xmlWriter.WriteEndElement(); // CONTROL-ENABLE-MASK-BITS
         }
         if (DataIdentifierRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)DataIdentifierRef).TargetPath))
         {
            xmlWriter.WriteStartElement("DATA-IDENTIFIER-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)DataIdentifierRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Tests the backing field rather than emptiness, so an empty string still produces a
         // FREEZE-CURRENT-STATE element; the other two flags below work the same way.
         if (_freezeCurrentState != null)
         {
            xmlWriter.WriteStartElement("FREEZE-CURRENT-STATE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(FreezeCurrentState);
            xmlWriter.WriteEndElement();
         }
         if (IoControlClassRef != null && !string.IsNullOrEmpty(((IAutosarObjectRef)IoControlClassRef).TargetPath))
         {
            xmlWriter.WriteStartElement("IO-CONTROL-CLASS-REF", XmlFormatHelpers.ArNamespaceUrl);
            ((IXmlFormat)IoControlClassRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (_resetToDefault != null)
         {
            xmlWriter.WriteStartElement("RESET-TO-DEFAULT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ResetToDefault);
            xmlWriter.WriteEndElement();
         }
         if (_shortTermAdjustment != null)
         {
            xmlWriter.WriteStartElement("SHORT-TERM-ADJUSTMENT", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(ShortTermAdjustment);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Expects the reader on the first child element left by the base class. Each known element
      /// is checked once, in the writer's order; a handled element is consumed and the reader moved
      /// past it. An element that arrives out of order matches no later check and is still unread
      /// when the method returns.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"VARIATION-POINT")
         {
            // Creating the point through CreateVariationPoint makes this object its parent before
            // its content is read.
            VariationPoint = CreateVariationPoint();
            ((IXmlFormat)VariationPoint).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"ACCESS-PERMISSION-REF")
         {
            ((IXmlFormat)AccessPermissionRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"CONTROL-ENABLE-MASK-BITS")
         {
            // For a self-closing list the loop is skipped and the Read after it moves past the
            // element; otherwise items are read until the matching end tag.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while(true)
               {
                  // Each item is appended through AddNew, so items already in the collection are
                  // kept and the loaded ones follow them.
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DIAGNOSTIC-CONTROL-ENABLE-MASK-BIT")
                  {
                     ((IXmlFormat)ControlEnableMaskBits.AddNew()).ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else
                  {
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == @"CONTROL-ENABLE-MASK-BITS")
                     {
                        break;
                     }
                     // Any other node inside the list goes to the shared unexpected-node handler
                     // together with this object and the list's element name.
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, @"CONTROL-ENABLE-MASK-BITS");
                  }
               }
            }
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"DATA-IDENTIFIER-REF")
         {
            ((IXmlFormat)DataIdentifierRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"FREEZE-CURRENT-STATE")
         {
            // A self-closing element leaves the property unchanged; otherwise the text node is
            // checked and stored through the setter, so loaded values are validated too.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, @"FREEZE-CURRENT-STATE");
               FreezeCurrentState = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag, or past the self-closing element, to the next sibling.
            xmlReader.Read();
         }
         if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"IO-CONTROL-CLASS-REF")
         {
            ((IXmlFormat)IoControlClassRef).ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"RESET-TO-DEFAULT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, @"RESET-TO-DEFAULT");
               ResetToDefault = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == @"SHORT-TERM-ADJUSTMENT")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, @"SHORT-TERM-ADJUSTMENT");
               ShortTermAdjustment = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }

      private IVariationPoint _variationPoint = null;
      /// <summary>
      /// The three reference fields and the collection field stay null until their getters first
      /// run, and nothing else in this type assigns them.
      /// </summary>
      private torneTec.DomainClasses.Autosar.V4xx.IDiagnosticAccessPermissionObjectRef _accessPermissionRef = null;
      private torneTec.DomainClasses.Autosar.V4xx.IDiagnosticControlEnableMaskBitCollection _controlEnableMaskBits = null;
      private torneTec.DomainClasses.Autosar.V4xx.IDiagnosticDataIdentifierObjectRef _dataIdentifierRef = null;
      /// <summary>
      /// Backing fields of the three string flags; null means absent, which is the case the writer
      /// tests for.
      /// </summary>
      private string _freezeCurrentState = null;
      private torneTec.DomainClasses.Autosar.V4xx.IDiagnosticIoControlClassObjectRef _ioControlClassRef = null;
      private string _resetToDefault = null;
      private string _shortTermAdjustment = null;
      /// <summary>
      /// Shared cache for the TypeDescriptor property, filled on first access.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor = null;
   }
}
