/*
 * Holds a diagnostic data-identifier port interface in an AUTOSAR model tree: optional child
 * objects (variation point, is-service flag, read and write operations), two lazily created
 * collections, a short-name pattern string and an optional service kind guarded by a has-value
 * flag. Setters for child objects make this object their ParentElement, and the Create methods
 * build children through V4xxMain.Factory and assign them through those setters. The same set of
 * children is reached, in one fixed order, by short-name lookup, visitor traversal, generic
 * get/set by property name, child deletion and XML output. ReadElementsFromXml expects elements in
 * the order WriteElementsAsXml emits them, after the base class has handled its own elements. A
 * static, lazily built TypeDescriptor lists the realized interfaces and the eight property
 * descriptors in that same order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

// This file implements the interface IDiagnosticDataIdentifierInterface.
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   public class DiagnosticDataIdentifierInterface : AutosarIdentifiableObject, IDiagnosticDataIdentifierInterface
	{
      #region Private fields

      /// <summary>
      /// Optional single child; the VariationPoint setter makes this object its parent, and null
      /// means absent.
      /// </summary>
      private IVariationPoint _variationPoint;
      /// <summary>
      /// Backing field for the lazily created BlueprintPolicys collection; stays null until the
      /// property getter is first read.
      /// </summary>
      private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
      private String _shortNamePattern;
      private IBooleanValueVariationPoint _isService;
      private ISymbolPropsCollection _namespaces;
      /// <summary>
      /// Meaningful only while _hasServiceKind is true; clearing the flag leaves the old value
      /// here, but the getter will no longer return it.
      /// </summary>
      private ServiceProviderEnum _serviceKind;
      /// <summary>
      /// Distinguishes "not set" from the enum's default value, which an enum field can't express
      /// on its own.
      /// </summary>
      private Boolean _hasServiceKind;
      /// <summary>
      /// Read and Write are separate optional operations; either, both or neither may be present.
      /// </summary>
      private IClientServerOperation _read;
      private IClientServerOperation _write;
      
      #endregion

      #region Constructors/destructor

      /// <summary>
      /// Parameterless form used by the factory and by XML reading, where parent and short name are
      /// assigned later.
      /// </summary>
      public DiagnosticDataIdentifierInterface() : base()
      {
      }

      public DiagnosticDataIdentifierInterface(IAutosarObjectBase parent)
         : base(parent)
      {
      }

      public DiagnosticDataIdentifierInterface(String shortName)
         : base(shortName)
      {
      }

      #endregion

      #region Properties

      /// <summary>
      /// Assigning null clears the child without touching the old child's ParentElement; a non-null
      /// value is re-parented to this object.
      /// </summary>
      public IVariationPoint VariationPoint
      {
         get
         {
            return this._variationPoint;
         }
         set
         {
            this._variationPoint = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Never returns null: the first read creates an empty collection owned by this object, so
      /// callers may use Count and Add without checks.
      /// </summary>
      public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
      {
         get
         {
            if (this._blueprintPolicys == null)
            {
               this._blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
            }
            return this._blueprintPolicys;
         }
      }

      public String ShortNamePattern 
      {
         get { return this._shortNamePattern; }
         set
         {
            this._shortNamePattern = value;
         }
      }

      /// <summary>
      /// Same parenting rule as VariationPoint: only a non-null value gets this object as
      /// ParentElement.
      /// </summary>
      public IBooleanValueVariationPoint IsService
      {
         get
         {
            return this._isService;
         }
         set
         {
            this._isService = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Created on first access like BlueprintPolicys, so merely reading Count allocates an empty
      /// SymbolPropsCollection.
      /// </summary>
      public ISymbolPropsCollection Namespaces
      {
         get
         {
            if (this._namespaces == null)
            {
               this._namespaces = new SymbolPropsCollection(this);
            }
            return this._namespaces;
         }
      }

      /// <summary>
      /// Reading an unset service kind throws instead of returning the enum default; check
      /// HasServiceKind first, or use GetPropertyValue, which yields null in that case.
      /// </summary>
      public ServiceProviderEnum ServiceKind 
      {
         get
         {
            if (HasServiceKind)
            {
               return this._serviceKind; 
            }
            else
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticDataIdentifierInterface.ServiceKind' failed. A value must be assigned first.");
            }
         }
         set
         {
            this._serviceKind = value;
            // Any assignment, including the enum's default member, marks the property as present,
            // so it will be written to XML.
            this.HasServiceKind = true;
         }
      }
      
      /// <summary>
      /// Setting this to false is the only way to unset ServiceKind; setting it to true without
      /// assigning a value makes the getter return whatever _serviceKind last held.
      /// </summary>
      public Boolean HasServiceKind 
      {
        get { return this._hasServiceKind; }
        set { this._hasServiceKind = value; }
      }

      public IClientServerOperation Read
      {
         get
         {
            return this._read;
         }
         set
         {
            this._read = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      public IClientServerOperation Write
      {
         get
         {
            return this._write;
         }
         set
         {
            this._write = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Searches the direct children for the first one whose short name matches and returns null
      /// if none does; the search order decides which one wins when names repeat.
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
        get
        {
          // Namespaces is searched first, so a symbol-props entry shadows Read or Write with the
          // same short name; this access also creates the collection if it is still null.
          IAutosarReferrableObject temp = this.Namespaces[shortName];
          if (temp != null)
          {
            return temp;
          }
          if ((this.Read != null) && (this.Read.ShortName == shortName))
          {
            return this.Read;
          }
          if ((this.Write != null) && (this.Write.ShortName == shortName))
          {
            return this.Write;
          }
          // Desc, AdminData and Introduction are optional and are only asked when present;
          // Annotations is indexed without a null check.
          if (this.Desc != null)
          {
            temp = this.Desc[shortName];
            if (temp != null)
            {
              return temp;
            }
          }
          if (this.AdminData != null)
          {
            temp = this.AdminData[shortName];
            if (temp != null)
            {
              return temp;
            }
          }
          if (this.Introduction != null)
          {
            temp = this.Introduction[shortName];
            if (temp != null)
            {
              return temp;
            }
          }
          temp = this.Annotations[shortName];
          if (temp != null)
          {
            return temp;
          }
          if (this.VariationPoint != null)
          {
            temp = this.VariationPoint[shortName];
            if (temp != null)
            {
              return temp;
            }
          }
          // BlueprintPolicys is asked last, and the access creates an empty collection if none
          // existed yet.
          temp = this.BlueprintPolicys[shortName];
          if (temp != null)
          {
            return temp;
          }
          return null;
        }
      }

      #endregion

      #region Methods

      /// <summary>
      /// Replaces any existing variation point with a fresh factory object; going through the
      /// property setter makes this object the new child's parent.
      /// </summary>
      public IVariationPoint CreateVariationPoint()
      {
         this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
         return this.VariationPoint;
      }

      public IBooleanValueVariationPoint CreateIsService()
      {
         this.IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
         return this.IsService;
      }

      /// <summary>
      /// shortName defaults to null, which is how ReadElementsFromXml calls it; any earlier Read
      /// operation is replaced rather than kept.
      /// </summary>
      public IClientServerOperation CreateRead(String shortName = null)
      {
         this.Read = V4xxMain.Factory.CreateClientServerOperation(shortName);
         return this.Read;
      }

      /// <summary>
      /// Mirrors CreateRead for the Write slot; both use the same factory method, so the two
      /// operations differ only by the slot they are stored in.
      /// </summary>
      public IClientServerOperation CreateWrite(String shortName = null)
      {
         this.Write = V4xxMain.Factory.CreateClientServerOperation(shortName);
         return this.Write;
      }

      /// <summary>
      /// Calling the visitor. This method is part of an implementation of the visitor design
      /// pattern. The method is supposed to call the visit method of the visitor object.
      /// Warning: This method is responsibile for infinite recursion checks. The 
      /// visitor must not check whether it has been called recursively.
      /// </summary>
      /// <param name="visitor">The visiting instance.</param>
      /// <param name="role">The role, i.e. it is tried to acces this DiagnosticDataIdentifierInterface via that property (optional.)</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped entirely, so neither it nor any of its children reach the
         // visitor.
         if (this.IsDeleted)
             return;
         visitor.Visit(this, role);
         // The level is raised before the children and lowered at the end, so each child sees its
         // own depth; if CurrentLevel is 0 and MaxLevel is 0 on entry, the increment makes it 1
         // and every child test below fails, so only this object is visited.
         visitor.CurrentLevel++;
         // Each child test repeats the depth check and skips empty collections and null children;
         // the role string passed along is the property name the child was reached through.
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.ShortNameFragments.Count > 0)
            ((IAutosarObjectBase)ShortNameFragments).AcceptVisitor(visitor, "ShortNameFragments");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.LongName != null)
            ((IAutosarObjectBase)LongName).AcceptVisitor(visitor, "LongName");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Desc != null)
            ((IAutosarObjectBase)Desc).AcceptVisitor(visitor, "Desc");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.AdminData != null)
            ((IAutosarObjectBase)this.AdminData).AcceptVisitor(visitor, "AdminData");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Introduction != null)
            ((IAutosarObjectBase)Introduction).AcceptVisitor(visitor, "Introduction");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Annotations.Count > 0)
            ((IAutosarObjectBase)Annotations).AcceptVisitor(visitor, "Annotations");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.VariationPoint != null)
            ((IAutosarObjectBase)this.VariationPoint).AcceptVisitor(visitor, "VariationPoint");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.BlueprintPolicys.Count > 0)
            ((IAutosarObjectBase)BlueprintPolicys).AcceptVisitor(visitor, "BlueprintPolicys");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.IsService != null)
            ((IAutosarObjectBase)IsService).AcceptVisitor(visitor, "IsService");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Namespaces.Count > 0)
            ((IAutosarObjectBase)Namespaces).AcceptVisitor(visitor, "Namespaces");
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Read != null)
            ((IAutosarObjectBase)Read).AcceptVisitor(visitor, "Read");
         // Write is the last child in the same order used by the indexer, DeleteChild and XML
         // output.
         if (visitor.CurrentLevel <= visitor.MaxLevel &&  this.Write != null)
            ((IAutosarObjectBase)Write).AcceptVisitor(visitor, "Write");
         // Restores the caller's level so sibling objects visited afterwards are checked at the
         // right depth.
         visitor.CurrentLevel--;
      }

      #endregion

      #region Static Elements

      /// <summary>
      /// Shared by all instances; built once on first access of TypeDescriptor and then reused.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      public static ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               // Population happens inside the null check, so later reads return the cached
               // descriptor without rebuilding the lists.
               _typeDescriptor = new TypeDescriptor(typeof(DiagnosticDataIdentifierInterface));

               _typeDescriptor.XsdName = "DIAGNOSTIC-DATA-IDENTIFIER-INTERFACE";
               _typeDescriptor.QualifiedName = @"DiagnosticDataIdentifierInterface";
               _typeDescriptor.Description = "This meta-class represents the ability to implement a DID-focused PortInterface for diagnostics on the adaptive platform.";
               _typeDescriptor.RecommendedPackage = @"DiagnosticPortInterfaces";
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";
               // Realized interfaces are registered from the most specific interface up to the
               // most general object interface.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticDataIdentifierInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticAbstractDataIdentifierInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDiagnosticPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Property descriptors are taken by name from the interface helpers that declare
               // them, so each name here must exist in that helper's descriptor; the order matches
               // the XML element order used for reading and writing.
               _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
               _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
               _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["IsService"]);
               _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["Namespaces"]);
               _typeDescriptor.PropertyDescriptors.Add(IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors["ServiceKind"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataIdentifierInterfaceHelper.TypeDescriptor.PropertyDescriptors["Read"]);
               _typeDescriptor.PropertyDescriptors.Add(IDiagnosticDataIdentifierInterfaceHelper.TypeDescriptor.PropertyDescriptors["Write"]);
            }
            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Instance access to the shared static descriptor, letting code that only holds a base-class
      /// reference reach this type's metadata.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      #endregion

      #region Additional IObject Members
      
      /// <summary>
      /// A generic getter for generated properties. 
      /// If the property is not owned by this class the function call is delegated to its base classes.
      /// </summary>
      /// <param name="propertyName">Name of the property</param>
      /// <param name="found">True if the property name is a valid name</param>
      /// <returns>The value of the property</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Base-class properties win: if the base recognizes the name, its value is returned and
         // the switch below is never reached.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return value;
         }

         switch (propertyName)
         {
            // found is set to true even when the returned value is null, so callers can tell an
            // absent child from an unknown property name.
            case "VariationPoint":
               found = true;
               return this.VariationPoint;

            case "BlueprintPolicys":
               found = true;
               return this.BlueprintPolicys;

            case "ShortNamePattern":
               found = true;
               return this.ShortNamePattern;

            case "IsService":
               found = true;
               return this.IsService;

            case "Namespaces":
               found = true;
               return this.Namespaces;

            // Unlike the ServiceKind getter, an unset service kind yields null here instead of
            // throwing; a set value comes back boxed.
            case "ServiceKind":
               found = true;
               if (this.HasServiceKind)
               {
                  return this.ServiceKind;
               }
               else
               {
                  return null;
               }

            case "Read":
               found = true;
               return this.Read;

            case "Write":
               found = true;
               return this.Write;

         } // switch
         // An unknown name leaves found false and returns null; a caller must check found rather
         // than the return value.
         found = false;
         return null;
      }

      /// <summary>
      /// A generic setter for generated properties. 
      /// If the property is not owned by this class the function call is delegated to its base classes.
      /// </summary>
      /// <param name="propertyName">Name of the property</param>
      /// <param name="value">The new value of the property</param>
      /// <returns>False if the property name is not valid</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // As in the getter, the base class gets the first chance; true from it means the name was
         // consumed there.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }

         switch (propertyName)
         {
            case "VariationPoint":
               // The as-cast turns a value of the wrong type into null, so such a value clears the
               // child rather than being rejected.
               this.VariationPoint = value as IVariationPoint;
               return true;

            // The collection is emptied before the loop, so the call replaces the contents instead
            // of appending; value is expected to enumerate IAtpBlueprint_BlueprintPolicy items.
            case "BlueprintPolicys":
               this.BlueprintPolicys.Clear();
               foreach (IAtpBlueprint_BlueprintPolicy a in (value as IEnumerable<IAtpBlueprint_BlueprintPolicy>))
               {
                  this.BlueprintPolicys.Add(a);
               }
               return true;

            case "ShortNamePattern":
               this.ShortNamePattern = value as String;
               return true;

            case "IsService":
               this.IsService = value as IBooleanValueVariationPoint;
               return true;

            // Same replace-all pattern as BlueprintPolicys, with value expected to enumerate
            // ISymbolProps items.
            case "Namespaces":
               this.Namespaces.Clear();
               foreach (ISymbolProps a in (value as IEnumerable<ISymbolProps>))
               {
                  this.Namespaces.Add(a);
               }
               return true;

            // null is the generic way to unset the service kind: only the flag is cleared and the
            // stored enum value stays in the field.
            case "ServiceKind":
               if (value == null)
               {
                  this.HasServiceKind = false;
               }
               else
               {
               // The cast unboxes, so value is expected to be a boxed ServiceProviderEnum;
               // assigning through the property also sets HasServiceKind.
               this.ServiceKind = (ServiceProviderEnum)value;
               }
               return true;

            // Read and Write follow the reference rule above: the setter re-parents a non-null
            // operation, while null or a wrong type clears the slot.
            case "Read":
               this.Read = value as IClientServerOperation;
               return true;

            case "Write":
               this.Write = value as IClientServerOperation;
               return true;

         } // switch
         // false tells the caller neither this class nor its bases own a property of that name.
         return false;
      }
      
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before unlinking, the target is asked to delete all of its own children and is flagged
         // IsDeleted, which also makes AcceptVisitor skip it.
         if (objectToBeDeleted != null) 
         {
            objectToBeDeleted.DeleteChild(null);
            objectToBeDeleted.IsDeleted = true;
         }

         // For a non-null argument the checks run in the fixed child order and the first slot
         // holding the object is cleared before returning; collection membership is tested with an
         // as-cast, so an object of another type simply doesn't match.
         if ((objectToBeDeleted == null) || (this.ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
         {
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            this.ShortNameFragments.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         
         if ((objectToBeDeleted == null) || ((object)this.LongName == objectToBeDeleted)) 
         { 
            this.LongName = null; 
            if (objectToBeDeleted != null) return; 
         }
         if ((objectToBeDeleted == null) || ((object)this.Desc == objectToBeDeleted)) 
         { 
            this.Desc = null; 
            if (objectToBeDeleted != null) return; 
         }
         if ((objectToBeDeleted == null) || ((object)this.AdminData == objectToBeDeleted)) 
         { 
            this.AdminData = null; 
            if (objectToBeDeleted != null) return; 
         }
         if ((objectToBeDeleted == null) || ((object)this.Introduction == objectToBeDeleted)) 
         { 
            this.Introduction = null; 
            if (objectToBeDeleted != null) return; 
         }

         // Collections delegate removal to their own DeleteChild, while single children below are
         // cleared by assigning null through their setters.
         if ((objectToBeDeleted == null) || (this.Annotations.Contains(objectToBeDeleted as IAnnotation)))
         {
            this.Annotations.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         
         if ((objectToBeDeleted == null) || ((object)this.VariationPoint == objectToBeDeleted)) 
         { 
            this.VariationPoint = null; 
            if (objectToBeDeleted != null) return; 
         }
         
         if ((objectToBeDeleted == null) || (this.BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)))
         {
            this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
         
         if ((objectToBeDeleted == null) || ((object)this.IsService == objectToBeDeleted)) 
         { 
            this.IsService = null; 
            if (objectToBeDeleted != null) return; 
         }
         
         if ((objectToBeDeleted == null) || (this.Namespaces.Contains(objectToBeDeleted as ISymbolProps)))
         {
            this.Namespaces.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         }
      
         if ((objectToBeDeleted == null) || ((object)this.Read == objectToBeDeleted)) 
         { 
            this.Read = null; 
            if (objectToBeDeleted != null) return; 
         }
         // Write is the last slot, so it returns for both a matched object and a null argument;
         // reaching the throw below needs a non-null object found in no slot.
         if ((objectToBeDeleted == null) || ((object)this.Write == objectToBeDeleted)) 
         { 
            this.Write = null; 
            return; 
         }
         
         // Value properties such as ShortNamePattern and ServiceKind are not children, so passing
         // anything that isn't one of the listed objects ends here.
         throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
      }
     
      /// <summary>
      /// Writes the element as xml. Role names of the primitive aggregations are used as element names. 
      /// </summary>
      /// <param name="xmlWriter">The target</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base class writes its elements first; the element order below must stay in step
         // with ReadElementsFromXml, which checks each element only once and in this order.
         base.WriteElementsAsXml(xmlWriter);
         
         // VARIATION-POINT <VariationPoint>
         if (this.VariationPoint != null)
         {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            this.VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         
         // BLUEPRINT-POLICYS ( <IBlueprintPolicyList> | <IBlueprintPolicyNotModifiable> | <IBlueprintPolicySingle> )
         if (this.BlueprintPolicys.Count > 0)
         {
            // The wrapper element is written only for a non-empty collection; an empty one
            // produces no BLUEPRINT-POLICYS element at all.
            xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
            // The enumerator is driven by hand so runs of items are written in collection order
            // whatever their concrete kind; each inner loop writes a run of one kind, and the
            // outer loop repeats while the last MoveNext succeeded.
            var _enumerator2 = this.BlueprintPolicys.GetEnumerator();
            Boolean moveNext = _enumerator2.MoveNext();
            while (moveNext)
            {
               // With policies [Single, List], the first outer pass writes the Single and advances
               // to the List, whose kind stops the inner loop; moveNext is still true, so a second
               // pass writes the List, and the outer loop ends once the last MoveNext returns
               // false.
               moveNext = false;
               while (_enumerator2.Current as IBlueprintPolicyList != null)
               {
                  IBlueprintPolicyList actObj = ((IBlueprintPolicyList)_enumerator2.Current); 
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                  ((IBlueprintPolicyList)actObj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = _enumerator2.MoveNext();
               }
               while (_enumerator2.Current as IBlueprintPolicyNotModifiable != null)
               {
                  IBlueprintPolicyNotModifiable actObj = ((IBlueprintPolicyNotModifiable)_enumerator2.Current); 
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IBlueprintPolicyNotModifiable)actObj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = _enumerator2.MoveNext();
               }
               while (_enumerator2.Current as IBlueprintPolicySingle != null)
               {
                  IBlueprintPolicySingle actObj = ((IBlueprintPolicySingle)_enumerator2.Current); 
                  xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                  ((IBlueprintPolicySingle)actObj).WriteAsXml(xmlWriter);
                  xmlWriter.WriteEndElement();
                  moveNext = _enumerator2.MoveNext();
               }
            }
            
            xmlWriter.WriteEndElement();
         }
         
         // SHORT-NAME-PATTERN <ShortNamePattern>
         if (this._shortNamePattern != null)
         {
            // The test is on the backing field, so an empty string still produces an empty
            // SHORT-NAME-PATTERN element, while null omits it.
            xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(this.ShortNamePattern);
            xmlWriter.WriteEndElement();
         }
         
         // IS-SERVICE <IsService>
         if (this.IsService != null)
         {
            xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
            this.IsService.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         
         // NAMESPACES ( <Namespaces  type="SYMBOL-PROPS" > )
         if (this.Namespaces.Count > 0)
         {
            xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
            // Each entry is cast to the concrete SymbolProps class by the foreach and wrapped in
            // its own SYMBOL-PROPS element.
            foreach (SymbolProps actObj in this.Namespaces)
            {
               xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
               actObj.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            
            xmlWriter.WriteEndElement();
         }
         
         // SERVICE-KIND <ServiceKind>
         if (this.HasServiceKind) 
         {
            xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
            // Underscores in the enum member name become hyphens, so a member named X_Y is written
            // as X-Y; the reader turns hyphens back into underscores before parsing.
            xmlWriter.WriteString(this.ServiceKind.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
         
         // READ <Read>
         
         if (this.Read != null)
         {
            // Read and Write are each wrapped in a role element named after the property; the
            // operation writes its own content inside it.
            xmlWriter.WriteStartElement("READ", XmlFormatHelpers.ArNamespaceUrl);
            this.Read.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         
         // WRITE <Write>
         
         if (this.Write != null)
         {
            xmlWriter.WriteStartElement("WRITE", XmlFormatHelpers.ArNamespaceUrl);
            this.Write.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }
      
		/// <summary>
		/// Reads the elements and attributes from an XML. 
      /// Some general node checking is performed. In case of unexpected nodes a warning is emitted.
		/// </summary>
		/// <param name="xmlReader">The XML input</param>
		public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base elements, each block handles at most one element of its kind and only if
         // the reader is on it; anything else is left in place for the next block or for the
         // caller.
         base.ReadElementsFromXml(xmlReader);

         // VARIATION-POINT <VariationPoint> 
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
         {
            // CreateVariationPoint already stores and parents the new object, so this assignment
            // only sets the same reference again; ReadFromXml fills it and the following Read
            // moves past the element.
            this.VariationPoint = this.CreateVariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // BLUEPRINT-POLICYS ( <BlueprintPolicys> | <IBlueprintPolicyList> | <IBlueprintPolicyNotModifiable> | <IBlueprintPolicySingle> ) :  

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
         {
            // An empty element <BLUEPRINT-POLICYS/> has no end tag, so only the single Read at the
            // end of this block is needed to step over it.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                  {
                     // Each AddNew method appends a new policy of the matching kind before it is
                     // read, so items from the file are added after any already in the collection
                     // rather than replacing them.
                     this.BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                  {
                     this.BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                  {
                     this.BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else 
                  { 
                     // The loop ends only on the matching end tag; any other node goes to
                     // HandleUnexpectedXmlNode, which receives this object and the element name.
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                     {
                        break;
                     }
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                  }
               }
            }
            // Consumes the end tag, or the empty element, so the reader is on the next sibling for
            // the following checks.
            xmlReader.Read();
         }
         
         // SHORT-NAME-PATTERN <ShortNamePattern> 
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
         {
            // An empty element leaves ShortNamePattern as it was, which is null on a fresh object,
            // not an empty string.
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
               // ReadContentAsString consumes the text and leaves the reader on the end tag, which
               // the Read after this block then skips.
               this.ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }

         // IS-SERVICE <IsService> 
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
         {
            this.IsService = this.CreateIsService();
            this.IsService.ReadFromXml(xmlReader);
            xmlReader.Read();
         }

         // NAMESPACES ( <Namespaces> | <NamespacesProperty type="SYMBOL-PROPS" > ) 

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS")
                  {
                     // AddNew appends a fresh symbol-props entry and ReadFromXml fills it; as with
                     // blueprint policies, existing entries are kept.
                     this.Namespaces.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                  }
                  else 
                  { 
                     if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                     {
                        break;
                     }
                     XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                  }
               }
            }
            xmlReader.Read();
         }
         
         // SERVICE-KIND <ServiceKind> 

         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
               ServiceProviderEnum enumVal;
               // Hyphens become underscores to match enum member names; when parsing fails the
               // setter isn't called, so HasServiceKind keeps its earlier value, false on a fresh
               // object.
               if (XmlFormatUtilities.TryParseEnum<ServiceProviderEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumVal, this, "ServiceKind"))
               {
                  this.ServiceKind = enumVal;
               }
            }
            xmlReader.Read();
         }
         
         // READ <Read> 
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "READ")
         {
            // CreateRead is called without a short name and replaces any existing Read operation
            // before ReadFromXml fills it from the element.
            this.Read = this.CreateRead();
            this.Read.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         
         // WRITE <Write> 
         
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WRITE")
         {
            // Handled last, after READ, matching the order in which WriteElementsAsXml emits the
            // two operations.
            this.Write = this.CreateWrite();
            this.Write.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
      }
      
      #endregion
   }
}
