/*
 * Models one diagnostic authentication port interface as a node of an AUTOSAR object tree: it
 * holds the inherited identifiable data plus a variation point, blueprint policies, a short-name
 * pattern, an is-service flag, namespaces and an optional service kind. Child objects assigned
 * through the properties get this object as ParentElement, and both collections are created on
 * first access with this object as owner. GetPropertyValue and SetPropertyValue give generic
 * access by property name, and the type descriptor lists the same six names. WriteElementsAsXml
 * and ReadElementsFromXml handle the elements in one fixed sequence after the base class's
 * elements, so both must keep that sequence for a round trip.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using Foundation = torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic service "authentication" on the
    /// adaptive platform.</summary>
    public class DiagnosticAuthenticationInterface : AutosarIdentifiableObject, IDiagnosticAuthenticationInterface
    {
#region Fields

        /// <summary>
        /// Optional child; null means no VARIATION-POINT element is written and the visitor skips
        /// it.
        /// </summary>
        private IVariationPoint _variationPoint;
        /// <summary>
        /// Stays null until BlueprintPolicys is first read, so every user goes through the property
        /// rather than this field.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;
        private IBooleanValueVariationPoint _isService;
        private ISymbolPropsCollection _namespaces;
        /// <summary>
        /// Holds the optional service kind, but it only counts while _hasServiceKind is true;
        /// clearing the flag leaves the old value here unused.
        /// </summary>
        private ServiceProviderEnum _serviceKind;
        private bool _hasServiceKind;

        /// <summary>
        /// Shared by all instances and built once, on the first access to TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        #endregion

        #region Constructors
        public DiagnosticAuthenticationInterface()
        {
        }

        public DiagnosticAuthenticationInterface(Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DiagnosticAuthenticationInterface(System.String shortName)
            : base(shortName)
        {
        }
        
        #endregion

        #region Properties
        /// <summary>
        /// A non-null value gets this object as its parent; assigning null only drops the reference
        /// and leaves the previous point's ParentElement as it was.
        /// </summary>
        public IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Never returns null: the first read creates an empty collection owned by this object, so
        /// the Count checks in AcceptVisitor and WriteElementsAsXml also create it.
        /// </summary>
        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection (this);
                }
                return _blueprintPolicys;
            }
        }

        /// <summary>
        /// Plain text with no parent link; null means the SHORT-NAME-PATTERN element is omitted
        /// when writing.
        /// </summary>
        public System.String ShortNamePattern
        {
            get
            {
                return _shortNamePattern;
            }
            set
            {
                _shortNamePattern = value;
            }
        }

        /// <summary>
        /// Works like VariationPoint: a non-null value gets this object as its parent, and null
        /// leaves the old value's parent untouched.
        /// </summary>
        public IBooleanValueVariationPoint IsService
        {
            get
            {
                return _isService;
            }
            set
            {
                _isService = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Created lazily like BlueprintPolicys, so the getter never returns null.
        /// </summary>
        public ISymbolPropsCollection Namespaces
        {
            get
            {
                if (_namespaces == null)
                {
                    _namespaces = new SymbolPropsCollection (this);
                }
                return _namespaces;
            }
        }

        /// <summary>
        /// Reading before any assignment, or after HasServiceKind was set to false, throws
        /// AutosarPropertyValueNotSetException; assigning any value, the enum default included,
        /// marks it as set.
        /// </summary>
        public ServiceProviderEnum ServiceKind
        {
            get
            {
                if (!HasServiceKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'DiagnosticAuthenticationInterface.ServiceKind' failed. A value must be assigned first.");
                }
                return _serviceKind;
            }
            set
            {
                _serviceKind = value;
                HasServiceKind = true;
            }
        }

        /// <summary>
        /// Setting this to false is how the optional value is cleared; setting it to true without
        /// assigning ServiceKind exposes whatever _serviceKind holds, the enum default on a new
        /// object.
        /// </summary>
        public bool HasServiceKind
        {
            get
            {
                return _hasServiceKind;
            }
            set
            {
                _hasServiceKind = value;
            }
        }
        #endregion
        #region Autosar 3 name indexers

        /// <summary>
        /// Looks a short name up in the members in a fixed order, Namespaces, Desc, AdminData,
        /// Introduction, Annotations, VariationPoint, BlueprintPolicys, and returns the first
        /// non-null hit, so when two members know the same name the earlier one wins. Null optional
        /// members are skipped; the result is null when nothing matches.
        /// </summary>
        public override IAutosarReferrableObject this [System.String shortName]
        {
           get
           {
              IAutosarReferrableObject result =  null;
              // Needs no null test because the Namespaces getter always returns a collection.
              result = Namespaces[shortName];
              if (result != null)
              {
                  return result;
              }
              if (Desc != null)
              {
                result = Desc[shortName];
                  if (result != null)
                  {
                      return result;
                  }
              }
              if (AdminData != null)
              {
                result = AdminData[shortName];
                  if (result != null)
                  {
                      return result;
                  }
              }
              if (Introduction != null)
              {
                result = Introduction[shortName];
                  if (result != null)
                  {
                      return result;
                  }
              }
              result = Annotations[shortName];
                  if (result != null)
                  {
                      return result;
                  }
              if (VariationPoint != null)
              {
                result = VariationPoint[shortName];
                  if (result != null)
                  {
                      return result;
                  }
              }
              result = BlueprintPolicys[shortName];
                  if (result != null)
                  {
                      return result;
                  }
              return null;
           }
        }

        #endregion
        #region Create-methods

        /// <summary>
        /// Replaces any current variation point with a new one from the factory; the setter makes
        /// this object its parent, and the new object is returned so the caller can fill it.
        /// </summary>
        public IVariationPoint CreateVariationPoint()
        {
            VariationPoint = V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Same pattern as CreateVariationPoint for the is-service flag; a previous value is
        /// dropped, not marked deleted.
        /// </summary>
        public IBooleanValueVariationPoint CreateIsService()
        {
            IsService = V4xxMain.Factory.CreateBooleanValueVariationPoint();
            return IsService;
        }

        #endregion

        #region Accept-methods

        /// <summary>
        /// Deleted objects are skipped together with their subtree. The visitor sees this object
        /// first, then CurrentLevel is raised and each child or non-empty collection is visited
        /// only while CurrentLevel is at most MaxLevel, with its property name as role. Example:
        /// with CurrentLevel 0 and MaxLevel 0, this object is visited, the level becomes 1 and no
        /// child is visited.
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
                ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor, "LongName");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor, "Desc");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor, "AdminData");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor, "Annotations");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
            {
                BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && IsService != null)
            {
                IsService.AcceptVisitor(visitor, "IsService");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && Namespaces.Count > 0)
            {
                Namespaces.AcceptVisitor(visitor, "Namespaces");
            }
            // Restores the level on the way out, so siblings visited after this object see the
            // same depth this object saw.
            visitor.CurrentLevel--;
        }

        #endregion

        #region TypeDescriptor

        /// <summary>
        /// Hides the base class's static descriptor. The first call builds and caches it: names,
        /// base descriptor, every interface descriptor the class realizes, and the descriptors of
        /// its six own properties, taken by name from the interface helpers that declare them.
        /// </summary>
        public new static Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(DiagnosticAuthenticationInterface ));
                    _typeDescriptor.XsdName = "DIAGNOSTIC-AUTHENTICATION-INTERFACE";
                    _typeDescriptor.QualifiedName = "DiagnosticAuthenticationInterface";
                    _typeDescriptor.Description = "This meta-class represents the ability to implement a focused PortInterface for handling the diagnostic service \"authentication\" on the adaptive platform.";
                    _typeDescriptor.RecommendedPackage = "DiagnosticPortInterfaces";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IDiagnosticAuthenticationInterfaceHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IDiagnosticPortInterfaceHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IPortInterfaceHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IAtpTypeHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( GalroDorElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IAtpBlueprintHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IPackageableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IAtpBlueprintableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( ICollectableElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IHasVariationPointHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IAtpClassifierHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add ( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // These keys must stay equal to the names handled in GetPropertyValue and
                    // SetPropertyValue.
                    _typeDescriptor.PropertyDescriptors.Add ( IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors ["VariationPoint"] );
                    _typeDescriptor.PropertyDescriptors.Add ( IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors ["BlueprintPolicys"] );
                    _typeDescriptor.PropertyDescriptors.Add ( IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors ["ShortNamePattern"] );
                    _typeDescriptor.PropertyDescriptors.Add ( IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors ["IsService"] );
                    _typeDescriptor.PropertyDescriptors.Add ( IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors ["Namespaces"] );
                    _typeDescriptor.PropertyDescriptors.Add ( IPortInterfaceHelper.TypeDescriptor.PropertyDescriptors ["ServiceKind"] );
                 }
                return _typeDescriptor;
            }
        } // TypeDescriptor

        /// <summary>
        /// Lets code holding a base-typed reference reach this class's static descriptor.
        /// </summary>
        public override Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        #endregion

        #region GetPropertyValue

        /// <summary>Gets the value of the property given by the property name.</summary>
        ///
        /// <param name = "propertyName">The qualified name of the property.</param>
        /// <param name = "found" >Is set to true when the property specified by the parameter propertyName is a property of the current instance and to
        /// false when the property specified by the parameter propertyName is not a property of the current instance.</param>
        ///
        /// <returns>The value of the property.</returns>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // Inherited properties are resolved first, so a name the base class handles never
            // reaches the checks below.
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }
            if (propertyName == "VariationPoint")
            {
                found = true;
                return VariationPoint;
            }
            if (propertyName == "BlueprintPolicys")
            {
                found = true;
                return BlueprintPolicys;
            }
            if (propertyName == "ShortNamePattern")
            {
                found = true;
                return ShortNamePattern;
            }
            if (propertyName == "IsService")
            {
                found = true;
                return IsService;
            }
            if (propertyName == "Namespaces")
            {
                found = true;
                return Namespaces;
            }
            // The unset case returns null with found true, so callers can tell an unset optional
            // value from an unknown name without the exception the ServiceKind getter would throw;
            // a set value comes back boxed.
            if (propertyName == "ServiceKind")
            {
                found = true;
                if (HasServiceKind)
                {
                    return ServiceKind;
                }
                return null;
            }
            // Unknown names give null with found false.
            found = false;
            return null;
        }

        #endregion

        #region SetPropertyValue

        /// <summary>Sets the value of the property given by the property name.</summary>
        ///
        /// <param name = "propertyName" >The name of the property the value is set to.</param>
        /// <param name = "value" >The value to be set.</param>
        ///
        /// <returns>True, if the property value could be set. False, if the property is not set a property of the current instance.</returns>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            // Base class properties take priority, as in GetPropertyValue.
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }
            if (propertyName == "VariationPoint")
            {
                VariationPoint = value as IVariationPoint;
                return true;
            }
            // The collection is emptied before the new items are added, so the value replaces the
            // contents rather than extending them; the value must be an enumerable of
            // IAtpBlueprint_BlueprintPolicy.
            if (propertyName == "BlueprintPolicys")
            {
                BlueprintPolicys.Clear();
                foreach ( IAtpBlueprint_BlueprintPolicy element  in  (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>))
                {
                    BlueprintPolicys.Add(element);
                }
                return true;
            }
            if (propertyName == "ShortNamePattern")
            {
                ShortNamePattern = value as string;
                return true;
            }
            if (propertyName == "IsService")
            {
                IsService = value as IBooleanValueVariationPoint;
                return true;
            }
            // Replaces the contents the same way; the value must be an enumerable of ISymbolProps.
            if (propertyName == "Namespaces")
            {
                Namespaces.Clear();
                foreach ( ISymbolProps element  in  (value as System.Collections.Generic.IEnumerable<ISymbolProps>))
                {
                    Namespaces.Add(element);
                }
                return true;
            }
            // Null clears the optional value through HasServiceKind; any other value must be a
            // boxed ServiceProviderEnum for the cast, and assigning it marks the value as set.
            if (propertyName == "ServiceKind")
            {
                if (value == null)
                {
                    HasServiceKind = false;
                    return true;
                }
                ServiceKind = (ServiceProviderEnum) value;
                return true;
            }
            // False tells the caller that the name belongs to no property of this class or its
            // bases.
            return false;
        }

        #endregion

        #region DeleteChild

        /// <summary>
        /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // A non-null target first empties its own members and is flagged deleted, then the
            // member of this object that holds it is found and cleared.
            if ( objectToBeDeleted != null )
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // Each check below tests one member in a fixed order. With a non-null argument the
            // first match clears that member and returns; with null every branch runs and all
            // members are emptied. Example: passing the current Desc object flags it, skips
            // ShortNameFragments and LongName, sets Desc to null and returns.
            if ( objectToBeDeleted == null || ShortNameFragments.Contains ( objectToBeDeleted as IShortNameFragment ) )
            {
                ShortNameFragments.DeleteChild(objectToBeDeleted);
                if ( objectToBeDeleted != null ) return;
            }
            if ( objectToBeDeleted == null || LongName == objectToBeDeleted)
            {
                LongName = null;
                if ( objectToBeDeleted != null ) return;
            }
            if ( objectToBeDeleted == null || Desc == objectToBeDeleted)
            {
                Desc = null;
                if ( objectToBeDeleted != null ) return;
            }
            if ( objectToBeDeleted == null || AdminData == objectToBeDeleted)
            {
                AdminData = null;
                if ( objectToBeDeleted != null ) return;
            }
            if ( objectToBeDeleted == null || Introduction == objectToBeDeleted)
            {
                Introduction = null;
                if ( objectToBeDeleted != null ) return;
            }
            if ( objectToBeDeleted == null || Annotations.Contains ( objectToBeDeleted as IAnnotation ) )
            {
                Annotations.DeleteChild(objectToBeDeleted);
                if ( objectToBeDeleted != null ) return;
            }
            if ( objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
            {
                VariationPoint = null;
                if ( objectToBeDeleted != null ) return;
            }
            if ( objectToBeDeleted == null || BlueprintPolicys.Contains ( objectToBeDeleted as IAtpBlueprint_BlueprintPolicy ) )
            {
                BlueprintPolicys.DeleteChild(objectToBeDeleted);
                if ( objectToBeDeleted != null ) return;
            }
            if ( objectToBeDeleted == null || IsService == objectToBeDeleted)
            {
                IsService = null;
                if ( objectToBeDeleted != null ) return;
            }
            // Namespaces is the last member, so this return is also reached in the null case and
            // keeps the exception below for objects that no member holds.
            if ( objectToBeDeleted == null || Namespaces.Contains ( objectToBeDeleted as ISymbolProps ) )
            {
                Namespaces.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only with a non-null object that none of the members above holds.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }

        #endregion

        #region Xml serialization-methods (Write, Read)
        #region Write

        /// <summary>
        /// The base class writes the inherited elements first; the elements below follow the
        /// sequence that ReadElementsFromXml expects.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<IAtpBlueprint_BlueprintPolicy>  enumerator = BlueprintPolicys.GetEnumerator();
                // Writes the policies in collection order. Each pass of the outer loop runs three
                // inner loops, each writing a consecutive run of one kind, and the outer loop
                // repeats while the last MoveNext succeeded. Example with List, Single, List: the
                // first pass writes List, then Single, MoveNext lands on the second List, and the
                // next pass writes it and stops.
                bool hasNext = enumerator.MoveNext();
                while(hasNext)
                {
                    // Reset on each pass, so a pass where Current matches none of the three kinds
                    // advances nothing and ends the outer loop.
                    hasNext = false;
                    while(enumerator.Current is IBlueprintPolicyList)
                    {
                        IBlueprintPolicyList current = (IBlueprintPolicyList) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                    while(enumerator.Current is IBlueprintPolicyNotModifiable)
                    {
                        IBlueprintPolicyNotModifiable current = (IBlueprintPolicyNotModifiable) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                    while(enumerator.Current is IBlueprintPolicySingle)
                    {
                        IBlueprintPolicySingle current = (IBlueprintPolicySingle) enumerator.Current;
                        xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
                        current.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                        hasNext = enumerator.MoveNext();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Tested on the field; an empty string is still written, as an empty element.
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (IsService != null)
            {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.ArNamespaceUrl);
                IsService.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (Namespaces.Count > 0)
            {
                xmlWriter.WriteStartElement("NAMESPACES", XmlFormatHelpers.ArNamespaceUrl);
                // Each item must be a SymbolProps instance, since foreach casts every element to
                // that class.
                foreach (SymbolProps item in Namespaces)
                {
                    xmlWriter.WriteStartElement("SYMBOL-PROPS", XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (HasServiceKind)
            {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.ArNamespaceUrl);
                // Enum member names use underscores where the XML value has hyphens, so a member
                // X_Y is written as X-Y; ReadElementsFromXml reverses this.
                xmlWriter.WriteString(ServiceKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        #endregion

        #region Read

        /// <summary>
        /// Expects the reader on the first element after those the base class read. Each optional
        /// element is checked once, in the order WriteElementsAsXml uses, so an element out of that
        /// order is not picked up here. After each element is read, the reader is moved on so that
        /// the next check sees the following node.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT" )
            {
                // CreateVariationPoint already assigns the property; the new object then reads its
                // own element.
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS" )
            {
                // An empty container has no children and no separate end tag, so only the final
                // Read below is needed to step past it.
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    // Dispatches on each child's element name until the container's end tag; any
                    // other node goes to HandleUnexpectedXmlNode with the container name.
                    while (true)
                    {
                        if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST" )
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE" )
                        {
                            BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE" )
                        {
                            BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                        }
                    }
                }
                // Moves past the container's end tag, or past the empty element.
                xmlReader.Read();
            }
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN" )
            {
                // An empty element leaves ShortNamePattern as it was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                    // ReadContentAsString consumes the text, so the Read below steps past the
                    // closing tag.
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE" )
            {
                // Same pattern as VariationPoint: the new flag object is attached, then reads its
                // own element.
                IsService = CreateIsService();
                IsService.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NAMESPACES" )
            {
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYMBOL-PROPS" )
                        {
                            // Each SYMBOL-PROPS child becomes a new collection entry, which then
                            // reads its own content.
                            Namespaces.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "NAMESPACES")
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "NAMESPACES");
                        }
                    }
                }
                xmlReader.Read();
            }
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND" )
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SERVICE-KIND");
                    ServiceProviderEnum serviceKind;
                    // Hyphens are turned back into underscores before parsing; if TryParseEnum
                    // fails, ServiceKind and HasServiceKind stay as they were.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace(
                        "-", "_"), out serviceKind, this, "ServiceKind"))
                    { 
                        ServiceKind = serviceKind;
                    }
                }
                xmlReader.Read();
            }
        }
        #endregion
        #endregion
    }
}
