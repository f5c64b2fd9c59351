/*
 * Represents an instance reference made of two reference children, a context mode declaration
 * group prototype and a target mode declaration, and supports ordering, visitor traversal, access
 * to properties by name and XML round-tripping. Both getters create their reference object on
 * first access. Any method that touches them, such as comparing, visiting or writing, therefore
 * also creates them. Writing and reading use one fixed element order, context before target, and
 * the reader matches them in that order in a single pass. The type descriptor is one static
 * object, shared by all instances and built from the interface helper's descriptors.
 */
using System;
using System.Xml;

using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   [Serializable()]
   public class FirewallStateInFirwallStateSwitchInterfaceInstanceRef : global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IFirewallStateInFirwallStateSwitchInterfaceInstanceRef, IAtpInstanceRef
   {
      /// <summary>
      /// Stays null until the ContextModeDeclarationGroupPrototypeRef getter runs, then holds a
      /// reference object whose parent is this instance.
      /// </summary>
      private IModeDeclarationGroupPrototypeObjectRef _contextModeDeclarationGroupPrototypeRef;
      private IModeDeclarationObjectRef _targetModeDeclarationRef;
      private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
      #region Methods
      /// <summary>
      /// Orders first by whether the target reference is null, then by the target reference itself,
      /// and otherwise falls back to the base comparison; the context reference takes no part in
      /// ordering.
      /// </summary>
      public override int CompareTo(object obj)
      {
         IFirewallStateInFirwallStateSwitchInterfaceInstanceRef other = obj as IFirewallStateInFirwallStateSwitchInterfaceInstanceRef;
         if (other == null) 
         {
            // If other is not a valid object reference, this instance is greater.
            if (obj == null)
               return 1;
            // An object of another type is neither rejected nor ordered here; the base comparison
            // decides.
            return base.CompareTo(obj);
         }
         // Comparing two booleans puts false before true, so a side with a null reference sorts
         // after one that has it: this present and other null gives false.CompareTo(true) = -1.
         // The getter never returns null on this side, so a non-zero result here depends only on
         // what the other implementation reports.
         int thisTargetModeDeclarationRefIsNullCompareToResult = (this.TargetModeDeclarationRef == null).CompareTo(other.TargetModeDeclarationRef == null);
         if (thisTargetModeDeclarationRefIsNullCompareToResult != 0)
            return thisTargetModeDeclarationRefIsNullCompareToResult;
         else if (this.TargetModeDeclarationRef != null && other.TargetModeDeclarationRef != null)
         {
            // When both references are present, the reference object's own IComparable ordering
            // decides, and a zero result falls through to the base comparison.
            int targetModeDeclarationRefCompareToResult = ((IComparable)TargetModeDeclarationRef).CompareTo(other.TargetModeDeclarationRef);
            if (targetModeDeclarationRefCompareToResult != 0)
               return targetModeDeclarationRefCompareToResult;
         }
         return base.CompareTo(obj);
      }
      public FirewallStateInFirwallStateSwitchInterfaceInstanceRef()
         : base()
      {
      }
      public FirewallStateInFirwallStateSwitchInterfaceInstanceRef(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
         : base(parent)
      {
      }
      /// <summary>
      /// Read-only: callers change the reference by editing the returned object rather than
      /// replacing it, which is why SetPropertyValue rejects this name.
      /// </summary>
      public IModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef
      {
         get 
         {
            if (_contextModeDeclarationGroupPrototypeRef == null)
               _contextModeDeclarationGroupPrototypeRef = new ModeDeclarationGroupPrototypeObjectRef(this);
            return _contextModeDeclarationGroupPrototypeRef;
         }
      }
      public IModeDeclarationObjectRef TargetModeDeclarationRef
      {
         get 
         {
            if (_targetModeDeclarationRef == null)
               _targetModeDeclarationRef = new ModeDeclarationObjectRef(this);
            return _targetModeDeclarationRef;
         }
      }
      /// <summary>Call this methode for visitor pattern. 'Accept' the iterator ('visitor') into the model structure (part).</summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name="role">An optional string parameter that describes the type of relation between the parent and the child.</param>
      public override void AcceptVisitor(global::torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
      {
         // A deleted object is skipped completely, so neither it nor its references reach the
         // visitor.
         if (this.IsDeleted)
            return;
         visitor.Visit(this, role);
         
         // recurse into aggregated children and references.
         visitor.CurrentLevel++;
         // The level is raised before this test. With CurrentLevel 0 and MaxLevel 0 it becomes 1
         // and only this object is visited; with MaxLevel 1 the two references are visited as
         // well.
         if (visitor.CurrentLevel <= visitor.MaxLevel)
         {
            if (ContextModeDeclarationGroupPrototypeRef != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)ContextModeDeclarationGroupPrototypeRef).AcceptVisitor(visitor, "ContextModeDeclarationGroupPrototypeRef");
            if (TargetModeDeclarationRef != null) ((global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)TargetModeDeclarationRef).AcceptVisitor(visitor, "TargetModeDeclarationRef");
         }
         // Restores the level whether or not the children were visited, so objects visited after
         // this one see the same depth.
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Hides the base class's static descriptor; it is built on first access and cached for every
      /// instance.
      /// </summary>
      public static new global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
      {
         get
         {
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(FirewallStateInFirwallStateSwitchInterfaceInstanceRef))
               {
                  XsdName = "FIREWALL-STATE-IN-FIRWALL-STATE-SWITCH-INTERFACE-INSTANCE-REF",
                  QualifiedName = "FirewallStateInFirwallStateSwitchInterfaceInstanceRef",
                  Description = "LifeCycleStatus = CANDIDATE!!!",
                  /******* class hierarchy realization infos ********/
                  BaseTypeDescriptor = global::torneTec.DomainClasses.Autosar.Foundation.Implementation.AutosarObject.TypeDescriptor,
                  LifeCycleStatus = "candidate",
               };
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IFirewallStateInFirwallStateSwitchInterfaceInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpInstanceRefHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are looked up by name in the interface helper's descriptor,
               // so these strings must match the keys registered there.
               _typeDescriptor.PropertyDescriptors.Add(IFirewallStateInFirwallStateSwitchInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["ContextModeDeclarationGroupPrototypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IFirewallStateInFirwallStateSwitchInterfaceInstanceRefHelper.TypeDescriptor.PropertyDescriptors["TargetModeDeclarationRef"]);
            }
            return _typeDescriptor;
         }
      }
      public override global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
      {
         return TypeDescriptor;
      }

      /// <summary>Gets the property value of the property with the given name.</summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">Outputs whether a property with the given name was found.</param>
      /// <returns>The value of the property. If the property was not found the return value is <c>null</c>.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first, so a name it knows is answered there and never reaches
         // the switch below.
         object value = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return value;
         switch (propertyName)
         {
            case "ContextModeDeclarationGroupPrototypeRef": { found = true; return ContextModeDeclarationGroupPrototypeRef; }
            case "TargetModeDeclarationRef": { found = true; return TargetModeDeclarationRef; }
            default: found = false; return null;
         }
      }

      /// <summary>
      /// Returns true only when the base class handled the name; the two reference names throw
      /// instead, and unknown names return false.
      /// </summary>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         if (base.SetPropertyValue(propertyName, value))
            return true;
         switch (propertyName)
         {
            case "ContextModeDeclarationGroupPrototypeRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'FirewallStateInFirwallStateSwitchInterfaceInstanceRef.ContextModeDeclarationGroupPrototypeRef' is readonly."); }
            case "TargetModeDeclarationRef": { throw new AutosarArgumentOutOfRangeException("Object reference property 'FirewallStateInFirwallStateSwitchInterfaceInstanceRef.TargetModeDeclarationRef' is readonly."); }
            default: return false;
         }
      }

      #region Serialization
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         base.WriteElementsAsXml(xmlWriter);
         // The getter always returns an object, so whether the element is written depends on a
         // non-empty target path; a reference that was never pointed anywhere produces no element.
         if (this.ContextModeDeclarationGroupPrototypeRef != null && !string.IsNullOrEmpty(ContextModeDeclarationGroupPrototypeRef.TargetPath))
         {
            xmlWriter.WriteStartElement("CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)ContextModeDeclarationGroupPrototypeRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (this.TargetModeDeclarationRef != null && !string.IsNullOrEmpty(TargetModeDeclarationRef.TargetPath))
         {
            xmlWriter.WriteStartElement("TARGET-MODE-DECLARATION-REF", XmlFormatHelpers.ArNamespaceUrl);
               ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)TargetModeDeclarationRef).WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      /// <summary>
      /// Matches elements in a single pass, in the same order they are written; an element that
      /// arrives before one checked earlier is not picked up by that earlier block.
      /// </summary>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONTEXT-MODE-DECLARATION-GROUP-PROTOTYPE-REF")
         {
            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)ContextModeDeclarationGroupPrototypeRef).ReadFromXml(xmlReader);
            xmlReader.Read(); // read the child element - we don't handle more than one child object per model element
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-MODE-DECLARATION-REF")
         {
            ((global::torneTec.DomainClasses.Autosar.Foundation.IXmlFormat)TargetModeDeclarationRef).ReadFromXml(xmlReader);
            xmlReader.Read(); // read the child element - we don't handle more than one child object per model element
         }
      }
      #endregion
      #endregion
   }
}
