/*
 * Represents one DoIP instantiation as an AUTOSAR identifiable object with seven string
 * attributes, a design reference and two child collections, the last three created on first access
 * with this object as parent. The string setters check each value against integer or boolean
 * facets, report a mismatch to the shared validator, and store the value anyway. GetPropertyValue
 * and SetPropertyValue try the base class first and then match this class's own property names,
 * while the short-name indexer, AcceptVisitor and DeleteChild also cover the inherited description
 * members. WriteElementsAsXml and ReadElementsFromXml add this class's elements after the base
 * ones in one fixed order that both must keep identical.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   /// <summary>
   /// This meta-class defines the attributes for the DoIP configuration on a specific machine.
   /// </summary>
   public class DoIpInstantiation : AutosarIdentifiableObject, IDoIpInstantiation
   {
      /// <summary>
      /// Created on the first read of DoIpDesignRef, with this object as parent; it stays null
      /// until then.
      /// </summary>
      private IDoIpFunctionalClusterDesignObjectRef _doIpDesignRef;
      /// <summary>
      /// Backing fields for the string attributes, where null means unset and suppresses the
      /// matching XML element on write, while an empty string is still written as an empty element.
      /// </summary>
      private string _eid;
      private string _entityStatusMaxByteFieldUse;
      private string _gid;
      private string _gidInvalidityPattern;
      private string _logicalAddress;
      private string _maxRequestBytes;
      /// <summary>
      /// Created on the first read of NetworkInterfaces; even a Count check in AcceptVisitor or
      /// WriteElementsAsXml creates it.
      /// </summary>
      private IDoIpNetworkConfigurationCollection _networkInterfaces;
      private IDoIpRequestConfigurationCollection _requestConfigurations;
      private string _vinInvalidityPattern;
      /// <summary>
      /// Shared by all instances and built once by the TypeDescriptor getter.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the <see cref="DoIpInstantiation"/> class.
      /// </summary>
      public DoIpInstantiation()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DoIpInstantiation"/> class.
      /// </summary>
      /// <param name="parent">The new object is a member of this parent object.</param>
      public DoIpInstantiation(IAutosarObjectBase parent) : base (parent)
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="DoIpInstantiation"/> class.
      /// </summary>
      /// <param name="shortName">The new object gets this short name.</param>
      public DoIpInstantiation(string shortName) : base (shortName)
      {
      }

      #endregion 

      #region IDoIpInstantiation

      /// <summary>
      /// THis attribute references the functional cluster Design of the Diagnostic over IP.
      /// </summary>
      public IDoIpFunctionalClusterDesignObjectRef DoIpDesignRef 
      {
         get
         {
            // Because of the lazy creation, this getter never returns null, so callers such as
            // AcceptVisitor and WriteElementsAsXml always get a reference object, possibly one
            // with an empty target path.
            if (_doIpDesignRef == null) 
               _doIpDesignRef = new DoIpFunctionalClusterDesignObjectRef(this);
            return _doIpDesignRef; 
         }
      } 

      /// <summary>
      /// This attribute represents the EID configration for the DoIP machine instantiation.
      /// </summary>
      public string Eid
      {
         get { return _eid; }
         set
         {
            // The check only reports: a failing value goes to the validator as a
            // pattern-constraint message keyed by ElementPath and the property name. The
            // assignment below still runs, so invalid text is kept and later written to XML.
            if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(Eid), value));
            _eid = value;
         }
      }

      /// <summary>
      /// Defines whether the DoIP entity status response makes use of the maximum byte field.
      /// </summary>
      public string EntityStatusMaxByteFieldUse
      {
         get { return _entityStatusMaxByteFieldUse; }
         set
         {
            // Boolean facets apply here, but the value is kept as text rather than parsed into a
            // bool; a mismatch is reported, not rejected.
            if (!DomainClassHelpers.CheckBooleanFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(EntityStatusMaxByteFieldUse), value));
            _entityStatusMaxByteFieldUse = value;
         }
      }


      /// <summary>
      /// This attribute represents the GID value for the DoIP machine instantiation.
      /// </summary>
      public string Gid
      {
         get { return _gid; }
         set
         {
            // Uses the same unlimited-integer facet check as Eid, with the same report-then-store
            // behaviour.
            if (!DomainClassHelpers.CheckPositiveUnlimitedIntegerFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(Gid), value));
            _gid = value;
         }
      }

      /// <summary>
      /// This attributes represents the GID invalid pattern for the DoIP machine instantiation.
      /// </summary>
      public string GidInvalidityPattern
      {
         get { return _gidInvalidityPattern; }
         set
         {
            // Uses the positive-integer facet check, unlike Eid and Gid, which use the unlimited
            // variant; a failure is reported and the value is stored regardless.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(GidInvalidityPattern), value));
            _gidInvalidityPattern = value;
         }
      }

      /// <summary>
      /// This attribute represents the DoIP logical address.
      /// </summary>
      public string LogicalAddress
      {
         get { return _logicalAddress; }
         set
         {
            // Uses the same positive-integer check as GidInvalidityPattern; the text is stored
            // exactly as given, with no numeric normalization.
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(LogicalAddress), value));
            _logicalAddress = value;
         }
      }

      /// <summary>
      /// This attribute represents the DoIP Message boundary.
      /// </summary>
      public string MaxRequestBytes
      {
         get { return _maxRequestBytes; }
         set
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(MaxRequestBytes), value));
            _maxRequestBytes = value;
         }
      }

      /// <summary>
      /// This aggregates one DoIP network interface
      /// </summary>
      public IDoIpNetworkConfigurationCollection NetworkInterfaces 
      {
         get
         {
            // Created with this as parent on first access, so reading Count anywhere allocates the
            // collection.
            if (_networkInterfaces == null) 
               _networkInterfaces = new DoIpNetworkConfigurationCollection(this);
            return _networkInterfaces; 
         }
      } 

      /// <summary>
      /// This aggregates one request configuration to specify the UDP payload length or TCP delimiter.
      /// </summary>
      public IDoIpRequestConfigurationCollection RequestConfigurations 
      {
         get
         {
            // Same lazy creation as NetworkInterfaces, so this getter also never returns null.
            if (_requestConfigurations == null) 
               _requestConfigurations = new DoIpRequestConfigurationCollection(this);
            return _requestConfigurations; 
         }
      } 

      /// <summary>
      /// This attribute represents the VIN invalidity pattern.
      /// </summary>
      public string VinInvalidityPattern
      {
         get { return _vinInvalidityPattern; }
         set
         {
            if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
               FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(ElementPath, nameof(VinInvalidityPattern), value));
            _vinInvalidityPattern = value;
         }
      }
 
      #endregion 

      /// <summary>
      /// <param name="shortName">Short name of the desired AUTOSAR object.</param>
      /// </summary>
      public override IAutosarReferrableObject this[string shortName]
      {
         get
         {
            // Searches the inherited description members in a fixed order (Desc, AdminData,
            // Introduction, then Annotations) and returns the first non-null hit, or null if none
            // matches. An earlier member therefore shadows a later one holding the same short
            // name.
            IAutosarReferrableObject element;
            if (Desc != null)
            {
               element = ((IAutosarObject)Desc)[shortName];
               if (element != null) return element;
            }

            if (AdminData != null)
            {
               element = ((IAutosarObject)AdminData)[shortName];
               if (element != null) return element;
            }

            if (Introduction != null)
            {
               element = ((IAutosarObject)Introduction)[shortName];
               if (element != null) return element;
            }

            // Annotations is dereferenced without a null check, so it has to be non-null here,
            // unlike the three members above.
            element = Annotations[shortName];
            if (element != null) return element;

            return null;
         }
      }

      /// <summary>
      /// Accepts a visitor.
      /// </summary>
      /// <param name="visitor">The visitor.</param>
      /// <param name= "role">The role of the visited object.</param>
      public override void AcceptVisitor(IVisitor visitor, string role = null)
      {
         // A deleted object is skipped entirely, so neither it nor any of its children reach the
         // visitor.
         if (IsDeleted)
            return;

         // The object itself is visited before the level is raised; its children are then visited
         // one level deeper.
         visitor.Visit(this, role);
         visitor.CurrentLevel++;
         // Each child is visited only while CurrentLevel is at most MaxLevel. With CurrentLevel 0
         // on entry and MaxLevel 0, the level becomes 1 and no child is visited, while MaxLevel 1
         // visits the direct children. Each child gets its property name as role.
         if (visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0)
            ShortNameFragments.AcceptVisitor(visitor, nameof(ShortNameFragments));
         if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            LongName.AcceptVisitor(visitor, nameof(LongName));
         if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            Desc.AcceptVisitor(visitor, nameof(Desc));
         if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            AdminData.AcceptVisitor(visitor, nameof(AdminData));
         if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            Introduction.AcceptVisitor(visitor, nameof(Introduction));
         if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            Annotations.AcceptVisitor(visitor, nameof(Annotations));
         // Reading DoIpDesignRef and the two collections here creates them if they were not yet
         // accessed.
         if (visitor.CurrentLevel <= visitor.MaxLevel && DoIpDesignRef != null)
            DoIpDesignRef.AcceptVisitor(visitor, nameof(DoIpDesignRef));
         if (visitor.CurrentLevel <= visitor.MaxLevel && NetworkInterfaces.Count > 0)
            NetworkInterfaces.AcceptVisitor(visitor, nameof(NetworkInterfaces));
         if (visitor.CurrentLevel <= visitor.MaxLevel && RequestConfigurations.Count > 0)
            RequestConfigurations.AcceptVisitor(visitor, nameof(RequestConfigurations));
         // Restores the level so that the caller's remaining children are checked against the same
         // depth; it must stay paired with the increment above.
         visitor.CurrentLevel--;
      }

      /// <summary>
      /// Describes the type.
      /// </summary>
      public new static ITypeDescriptor TypeDescriptor
      {
         get
         {
            // Built once and cached in the static field; every later call returns the same object.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(DoIpInstantiation));
               _typeDescriptor.XsdName = "DO-IP-INSTANTIATION";
               _typeDescriptor.QualifiedName = "DoIpInstantiation";
               _typeDescriptor.Description = @"This meta-class defines the attributes for the DoIP configuration on a specific machine.";
               // Links to the base descriptor, so inherited properties are described there rather
               // than repeated in this list.
               _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = @"valid";
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
               // Property descriptors are looked up by name in the interface helper's descriptor;
               // each string is the same name that GetPropertyValue and SetPropertyValue compare
               // against.
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"DoIpDesignRef"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"Eid"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"EntityStatusMaxByteFieldUse"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"Gid"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"GidInvalidityPattern"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"LogicalAddress"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"MaxRequestBytes"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"NetworkInterfaces"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"RequestConfigurations"]);
               _typeDescriptor.PropertyDescriptors.Add(IDoIpInstantiationHelper.TypeDescriptor.PropertyDescriptors[@"VinInvalidityPattern"]);
            }

            return _typeDescriptor;
         }
      }

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Returns the static descriptor, so every instance shares it.
         return TypeDescriptor;
      }

      /// <summary>
      /// Gets the value of the property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="found">if set to <c>true</c> the property was found; otherwise set to <c>false</c>.</param>
      /// <returns>The value of the property or <c>null</c> if the property was not found.</returns>
      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // Inherited properties are resolved first, and this class's names are checked only when
         // the base reports not found.
         var result = base.GetPropertyValue(propertyName, ref found);
         if (found)
            return result;

      // The names are compared with ordinal, case-sensitive string equality, so "eid" would fall
      // through to not found.
      if (propertyName == @"DoIpDesignRef")
         {
            found = true;
            // Reading a reference or collection property here creates it if absent, so the result
            // is never null for those three names.
            return DoIpDesignRef;
         }
      if (propertyName == @"Eid")
         {
            found = true;
            return Eid;
         }
      if (propertyName == @"EntityStatusMaxByteFieldUse")
         {
            found = true;
            return EntityStatusMaxByteFieldUse;
         }
      if (propertyName == @"Gid")
         {
            found = true;
            return Gid;
         }
      if (propertyName == @"GidInvalidityPattern")
         {
            found = true;
            return GidInvalidityPattern;
         }
      if (propertyName == @"LogicalAddress")
         {
            found = true;
            return LogicalAddress;
         }
      if (propertyName == @"MaxRequestBytes")
         {
            found = true;
            return MaxRequestBytes;
         }
      if (propertyName == @"NetworkInterfaces")
         {
            found = true;
            return NetworkInterfaces;
         }
      if (propertyName == @"RequestConfigurations")
         {
            found = true;
            return RequestConfigurations;
         }
      if (propertyName == @"VinInvalidityPattern")
         {
            found = true;
            return VinInvalidityPattern;
         }
 
         // For an unknown name, found is set to false and null is returned. A null result alone
         // therefore does not tell an unset string property from a missing name; callers must
         // check found.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property.
      /// </summary>
      /// <param name="propertyName">The name of the property.</param>
      /// <param name="value">The value.</param>
      /// <returns>
      /// <c>true</c> if the property was found; otherwise set to <c>false</c>.
      /// </returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base gets the first chance, and if it handles the name this method stops.
         if (base.SetPropertyValue(propertyName, value))
            return true;

      if (propertyName == @"DoIpDesignRef")
         {
             // The design reference has no setter, so setting it by name ends in an exception
             // instead of returning false.
             throw new AutosarArgumentOutOfRangeException(@"Object reference property 'DoIpInstantiation.DoIpDesignRef' is readonly.");
         }
      if (propertyName == @"Eid")
         {
            // The as-cast turns any non-string value into null, which the setter then stores after
            // running its facet check.
            Eid = value as string;
            return true;
         }
      if (propertyName == @"EntityStatusMaxByteFieldUse")
         {
            EntityStatusMaxByteFieldUse = value as string;
            return true;
         }
      if (propertyName == @"Gid")
         {
            Gid = value as string;
            return true;
         }
      if (propertyName == @"GidInvalidityPattern")
         {
            GidInvalidityPattern = value as string;
            return true;
         }
      if (propertyName == @"LogicalAddress")
         {
            LogicalAddress = value as string;
            return true;
         }
      if (propertyName == @"MaxRequestBytes")
         {
            MaxRequestBytes = value as string;
            return true;
         }
      if (propertyName == @"NetworkInterfaces")
         {
            // Clearing first makes this a replacement, not a merge: for a value holding items A
            // and B, the collection ends up with exactly A then B. The value must be an enumerable
            // of IDoIpNetworkConfiguration, because the result of the cast is enumerated directly.
            NetworkInterfaces.Clear();
            IEnumerator<IDoIpNetworkConfiguration> enumerator = (value as IEnumerable<IDoIpNetworkConfiguration>).GetEnumerator();
            while (enumerator.MoveNext())
            {
               IDoIpNetworkConfiguration item = enumerator.Current;
               NetworkInterfaces.Add(item);
            }
            return true;
         }
      if (propertyName == @"RequestConfigurations")
         {
            RequestConfigurations.Clear();
            // Same replace semantics as NetworkInterfaces, for IDoIpRequestConfiguration items.
            IEnumerator<IDoIpRequestConfiguration> enumerator = (value as IEnumerable<IDoIpRequestConfiguration>).GetEnumerator();
            while (enumerator.MoveNext())
            {
               IDoIpRequestConfiguration item = enumerator.Current;
               RequestConfigurations.Add(item);
            }
            return true;
         }
      if (propertyName == @"VinInvalidityPattern")
         {
            VinInvalidityPattern = value as string;
            return true;
         }
 
         // False tells the caller that neither the base nor this class knows the name.
         return false;
      }

      /// <summary>
      /// Deletes the specified child.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // A non-null target first has all of its own children deleted (by passing null) and is
         // flagged as deleted. This happens before its slot here is located, so it also happens
         // when the exception at the end is thrown.
         if (objectToBeDeleted != null)
         {
             objectToBeDeleted.DeleteChild(null);
             objectToBeDeleted.IsDeleted = true;
         }
      // A null argument deletes every child: each branch below runs for it, and only the last one returns.
      if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
      {
         ShortNameFragments.DeleteChild(objectToBeDeleted);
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
         Annotations.DeleteChild(objectToBeDeleted);
         if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || NetworkInterfaces.Contains(objectToBeDeleted as IDoIpNetworkConfiguration))
      {
         NetworkInterfaces.DeleteChild(objectToBeDeleted);
         if (objectToBeDeleted != null) return;
      }
      if (objectToBeDeleted == null || RequestConfigurations.Contains(objectToBeDeleted as IDoIpRequestConfiguration))
      {
         RequestConfigurations.DeleteChild(objectToBeDeleted);
         return;
      }
 
         // Reached only for a non-null object held by none of the members above.
         throw new ArgumentOutOfRangeException(@"The object to be deleted is not a child of the given parent.");
      }

      /// <summary>
      /// Writes the subclass of an Identifiable.
      /// </summary>
      /// <param name="xmlWriter">The XML writer.</param>
      public override void WriteElementsAsXml(XmlWriter xmlWriter)
      {
         // The base elements are written first. The elements below follow in a fixed order that
         // ReadElementsFromXml expects, because the reader tests each name only once, in sequence.
         base.WriteElementsAsXml(xmlWriter);
         // The reference element is written only when the reference has a non-empty target path,
         // so a reference with a null or empty path produces no element.
         if (DoIpDesignRef != null && !String.IsNullOrEmpty(DoIpDesignRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DO-IP-DESIGN-REF", XmlFormatHelpers.ArNamespaceUrl);
            DoIpDesignRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         // The scalar checks test the backing field rather than the property, and a non-null but
         // empty string still yields an empty element.
         if (_eid != null)
         {
            xmlWriter.WriteStartElement("EID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Eid);
            xmlWriter.WriteEndElement(); 
         }
         if (_entityStatusMaxByteFieldUse != null)
         {
            xmlWriter.WriteStartElement("ENTITY-STATUS-MAX-BYTE-FIELD-USE", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(EntityStatusMaxByteFieldUse);
            xmlWriter.WriteEndElement(); 
         }
         if (_gid != null)
         {
            xmlWriter.WriteStartElement("GID", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(Gid);
            xmlWriter.WriteEndElement(); 
         }
         if (_gidInvalidityPattern != null)
         {
            xmlWriter.WriteStartElement("GID-INVALIDITY-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(GidInvalidityPattern);
            xmlWriter.WriteEndElement(); 
         }
         if (_logicalAddress != null)
         {
            xmlWriter.WriteStartElement("LOGICAL-ADDRESS", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(LogicalAddress);
            xmlWriter.WriteEndElement(); 
         }
         if (_maxRequestBytes != null)
         {
            xmlWriter.WriteStartElement("MAX-REQUEST-BYTES", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(MaxRequestBytes);
            xmlWriter.WriteEndElement(); 
         }
         // The wrapper element is emitted only for a non-empty collection, so an empty one is left
         // out entirely rather than written as an empty wrapper.
         if (NetworkInterfaces.Count > 0)
         {
            xmlWriter.WriteStartElement("NETWORK-INTERFACES", XmlFormatHelpers.ArNamespaceUrl);
            for (IEnumerator<IDoIpNetworkConfiguration> enumerator = NetworkInterfaces.GetEnumerator(); enumerator.MoveNext();)
            {
               // Each item is cast to the concrete class, so an item of any other
               // IDoIpNetworkConfiguration implementation makes this cast throw
               // InvalidCastException.
               DoIpNetworkConfiguration item = (DoIpNetworkConfiguration) enumerator.Current;
               // The item element is opened and closed here, around the item's own WriteAsXml
               // call.
               xmlWriter.WriteStartElement("DO-IP-NETWORK-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement(); 
         }
         if (RequestConfigurations.Count > 0)
         {
            xmlWriter.WriteStartElement("REQUEST-CONFIGURATIONS", XmlFormatHelpers.ArNamespaceUrl);
            for (IEnumerator<IDoIpRequestConfiguration> enumerator = RequestConfigurations.GetEnumerator(); enumerator.MoveNext();)
            {
               DoIpRequestConfiguration item = (DoIpRequestConfiguration) enumerator.Current;
               xmlWriter.WriteStartElement("DO-IP-REQUEST-CONFIGURATION", XmlFormatHelpers.ArNamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement(); 
         }
         if (_vinInvalidityPattern != null)
         {
            xmlWriter.WriteStartElement("VIN-INVALIDITY-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
            xmlWriter.WriteString(VinInvalidityPattern);
            xmlWriter.WriteEndElement(); 
         }
      }

      /// <summary>
      /// Reads the subclass of an identifiable.
      /// </summary>
      /// <param name="xmlReader">The XML reader.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // After the base has consumed its elements, the reader sits on the next node. Each block
         // below consumes its element only if the current node has the expected name, so absent
         // elements are skipped and an element out of order is left for the caller.
         base.ReadElementsFromXml(xmlReader);
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-DESIGN-REF")
         {
            DoIpDesignRef.ReadFromXml(xmlReader);
            // Moves the reader on after the reference has read its element.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EID")
         {
            // An empty element such as <EID/> leaves the property untouched (null if never set)
            // and is only stepped over by the Read after this block.
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "EID");
               // ReadContentAsString consumes the text and stops on the end tag, which the
               // following Read steps past. Assigning through the property runs its facet check,
               // so bad input is reported but kept.
               Eid = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ENTITY-STATUS-MAX-BYTE-FIELD-USE")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "ENTITY-STATUS-MAX-BYTE-FIELD-USE");
               EntityStatusMaxByteFieldUse = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GID")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "GID");
               Gid = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "GID-INVALIDITY-PATTERN")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "GID-INVALIDITY-PATTERN");
               GidInvalidityPattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOGICAL-ADDRESS")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "LOGICAL-ADDRESS");
               LogicalAddress = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-REQUEST-BYTES")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-REQUEST-BYTES");
               MaxRequestBytes = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-INTERFACES")
         {
            if (!xmlReader.IsEmptyElement)
            {
               // Steps into the wrapper; the loop then reads items until it reaches the matching
               // end tag.
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-NETWORK-CONFIGURATION")
                  {
                     // AddNew creates and appends an empty item, which then reads its own element;
                     // the Read afterwards moves on to the next sibling.
                     NetworkInterfaces.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NETWORK-INTERFACES")
                     break;
                  // Any other node is handed to HandleUnexpectedXmlNode. The loop has no other way
                  // to advance, so that call has to move the reader on or the loop would not end.
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NETWORK-INTERFACES");
               }
            }
            // Steps past the wrapper's end tag, or past the whole element when it was empty.
            xmlReader.Read();
         }
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUEST-CONFIGURATIONS")
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (true)
               {
                  if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DO-IP-REQUEST-CONFIGURATION")
                  {
                     // Same item loop as for the network interfaces, with request configuration
                     // items appended in document order.
                     RequestConfigurations.AddNew().ReadFromXml(xmlReader);
                     xmlReader.Read();
                     continue;
                  }
                  if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "REQUEST-CONFIGURATIONS")
                     break;
                  XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "REQUEST-CONFIGURATIONS");
               }
            }
            xmlReader.Read();
         }
         // Read last, matching its position as the last element written.
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VIN-INVALIDITY-PATTERN")
         {
            if(!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "VIN-INVALIDITY-PATTERN");
               VinInvalidityPattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
      }
   }
}
