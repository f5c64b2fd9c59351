/*
 * Holds one feature selection: a reference to a feature, three optional enum values each paired
 * with a Has flag, and a collection of attribute values. The reference and the collection are
 * created on first read. The Has flags alone record whether an optional value exists: the typed
 * getters throw while a flag is false, while GetPropertyValue and SetPropertyValue turn an unset
 * value into null and null back into unset. AcceptVisitor, the XML writer and the XML reader
 * handle base-class members first and then this class's members in one fixed order, and the reader
 * only accepts child elements in that order. A single type descriptor is built on first access and
 * shared by all instances.
 */
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
     /// <summary>
     /// Every override below defers to or repeats the base-class members before handling the five
     /// members this class adds.
     /// </summary>
     public class FmFeatureSelection : AutosarIdentifiableObject, IFmFeatureSelection
     {
          #region Standard constructor

          public FmFeatureSelection()
               : base()
          {
          }

          #endregion

          #region Constructors with parent

          /// <summary>
          /// Gives the new object an owner at construction instead of leaving the parent unset as
          /// the standard constructor does.
          /// </summary>
          public FmFeatureSelection(IAutosarObjectBase parent)
               : base(parent)
          {
          }

          #endregion

          #region Constructor for required properties

          /// <summary>
          /// Lets a caller set the required short name at construction.
          /// </summary>
          public FmFeatureSelection(string shortName)
               : base(shortName)
          {
          }

          #endregion

          #region IFmFeatureSelection members

          /// <summary>
          /// There is no setter, which is why SetPropertyValue rejects "FeatureRef". Once created,
          /// the reference keeps this object as its owner for the object's lifetime.
          /// </summary>
          public IFmFeatureObjectRef FeatureRef 
          {
               get 
               {
                    // A constructor never yields null, so this getter never returns null. Because
                    // of that, the null checks on FeatureRef in AcceptVisitor and
                    // WriteElementsAsXml always pass, and merely visiting or writing the object
                    // creates the reference.
                    if (_featureRef == null)
                    {
                        _featureRef = new FmFeatureObjectRef(this);
                    }
                    return _featureRef;
               }
          }

          /// <summary>
          /// Reading the value is valid only while HasState is true. Callers that cannot guarantee
          /// this should test HasState first or go through GetPropertyValue, which yields null
          /// instead of throwing.
          /// </summary>
          public FmFeatureSelectionState State
          {
               get
               {
                    if (!HasState)
                    {
                        throw new AutosarPropertyValueNotSetException("Getter for optional property 'FmFeatureSelection.State' failed. A value must be assigned first.");
                    }
                    return _state;
               }
               set
               {
                    _state = value;
                    // The flag is raised only after the value is stored, so assigning any value,
                    // including the enum's zero value, marks the property as present.
                    HasState = true;
               }
          }

          /// <summary>
          /// The setter is public. Clearing the flag hides _state without resetting it. Setting the
          /// flag to true directly exposes whatever _state last held, which is the enum's zero
          /// value if nothing was ever assigned.
          /// </summary>
          public bool HasState
          {
               get
               {
                    return _hasState;
               }
               set
               {
                    _hasState = value;
               }
          }

          /// <summary>
          /// Follows the same rule as State: the getter throws until a value is assigned or
          /// HasMinimumSelectedBindingTime is set to true.
          /// </summary>
          public BindingTimeEnum MinimumSelectedBindingTime
          {
               get
               {
                    if (!HasMinimumSelectedBindingTime)
                    {
                        throw new AutosarPropertyValueNotSetException("Getter for optional property 'FmFeatureSelection.MinimumSelectedBindingTime' failed. A value must be assigned first.");
                    }
                    return _minimumSelectedBindingTime;
               }
               set
               {
                    _minimumSelectedBindingTime = value;
                    HasMinimumSelectedBindingTime = true;
               }
          }

          /// <summary>
          /// Clearing this flag is how SetPropertyValue with a null value unsets the minimum
          /// binding time. The stored enum value is kept.
          /// </summary>
          public bool HasMinimumSelectedBindingTime
          {
               get
               {
                    return _hasMinimumSelectedBindingTime;
               }
               set
               {
                    _hasMinimumSelectedBindingTime = value;
               }
          }

          /// <summary>
          /// Follows the same rule as State, guarded by HasMaximumSelectedBindingTime.
          /// </summary>
          public BindingTimeEnum MaximumSelectedBindingTime
          {
               get
               {
                    if (!HasMaximumSelectedBindingTime)
                    {
                        throw new AutosarPropertyValueNotSetException("Getter for optional property 'FmFeatureSelection.MaximumSelectedBindingTime' failed. A value must be assigned first.");
                    }
                    return _maximumSelectedBindingTime;
               }
               set
               {
                    _maximumSelectedBindingTime = value;
                    HasMaximumSelectedBindingTime = true;
               }
          }

          /// <summary>
          /// Clearing this flag is how SetPropertyValue with a null value unsets the maximum
          /// binding time. The stored enum value is kept.
          /// </summary>
          public bool HasMaximumSelectedBindingTime
          {
               get
               {
                    return _hasMaximumSelectedBindingTime;
               }
               set
               {
                    _hasMaximumSelectedBindingTime = value;
               }
          }

          /// <summary>
          /// Like FeatureRef, this getter never returns null. The first read creates an empty
          /// collection owned by this object, so checking Count here also allocates it.
          /// </summary>
          public IFmAttributeValueCollection AttributeValues 
          {
               get 
               {
                    if (_attributeValues == null)
                    {
                        _attributeValues = new FmAttributeValueCollection(this);
                    }
                    return _attributeValues;
               }
          }

          #endregion

          #region IAutosarObject members

          /// <summary>
          /// Searches only the inherited Desc, AdminData, Introduction and Annotations members, in
          /// that order, and returns the first non-null hit, or null if none has an entry for
          /// shortName. The first three may be null and are skipped through the null-conditional
          /// operator. Annotations is indexed directly.
          /// </summary>
          public override IAutosarReferrableObject this[string shortName]
          {
               get
               {
                    {
                         IAutosarReferrableObject ret_ = Desc?[shortName];
                         if (ret_ != null)
                         {
                             return ret_;
                         }
                    }
                    {
                         IAutosarReferrableObject ret_ = AdminData?[shortName];
                         if (ret_ != null)
                         {
                             return ret_;
                         }
                    }
                    {
                         IAutosarReferrableObject ret_ = Introduction?[shortName];
                         if (ret_ != null)
                         {
                             return ret_;
                         }
                    }
                    {
                         IAutosarReferrableObject ret_ = Annotations[shortName];
                         if (ret_ != null)
                         {
                             return ret_;
                         }
                    }
                    return null;
               }
          }

          /// <summary>
          /// A deleted object is skipped entirely, including its children. Otherwise the object is
          /// visited at the current depth, and its children one level deeper. For example, with
          /// MaxLevel 0 and CurrentLevel 0, this object is visited, the level rises to 1, every
          /// child check fails, and the level returns to 0.
          /// </summary>
          public override void AcceptVisitor(IVisitor visitor, string role = null)
          {
               if ( IsDeleted )
                   return;

               visitor.Visit( this, role );

               // Raising the level before the child checks puts every child one level deeper than
               // this object. The checks compare that deeper level against MaxLevel.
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
                    // FeatureRef is never null here, so this branch runs whenever the depth allows
                    // it.
                    if (FeatureRef != null)
                    {
                        FeatureRef.AcceptVisitor(visitor, "FeatureRef");
                    }
               }
               if (visitor.CurrentLevel <= visitor.MaxLevel)
               {
                    if (AttributeValues.Count > 0)
                    {
                        AttributeValues.AcceptVisitor(visitor, "AttributeValues");
                    }
               }
               // Restoring the level lets the caller continue with this object's siblings at the
               // depth it started from.
               visitor.CurrentLevel--;
          }

          #endregion

          #region Type descriptor

          /// <summary>
          /// The descriptor is built on the first access and cached in the static field for all
          /// later calls. The five property descriptors are fetched from the interface helper under
          /// the same names that GetPropertyValue and SetPropertyValue match.
          /// </summary>
          public static ITypeDescriptor TypeDescriptor
          {
               get
               {
                    if (_typeDescriptor == null)
                    {
                         _typeDescriptor = new TypeDescriptor(typeof(FmFeatureSelection));
                         _typeDescriptor.XsdName = @"FM-FEATURE-SELECTION";
                         _typeDescriptor.QualifiedName = @"FMFeatureSelection";
                         _typeDescriptor.Description = @"A FMFeatureSelection represents the state of a particular FMFeature within a FMFeatureSelectionSet.";
                         _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                         _typeDescriptor.LifeCycleStatus = "valid";

                         _typeDescriptor.RealizedInterfaceDescriptors.Add(IFmFeatureSelectionHelper.TypeDescriptor);
                         _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                         _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                         _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                         _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                         _typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionHelper.TypeDescriptor.PropertyDescriptors["FeatureRef"]);
                         _typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionHelper.TypeDescriptor.PropertyDescriptors["State"]);
                         _typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionHelper.TypeDescriptor.PropertyDescriptors["MinimumSelectedBindingTime"]);
                         _typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionHelper.TypeDescriptor.PropertyDescriptors["MaximumSelectedBindingTime"]);
                         _typeDescriptor.PropertyDescriptors.Add(IFmFeatureSelectionHelper.TypeDescriptor.PropertyDescriptors["AttributeValues"]);
                    }
                    return _typeDescriptor;
               }
          }
          /// <summary>
          /// Every instance returns the same static descriptor.
          /// </summary>
          public override ITypeDescriptor GetTypeDescriptor()
          {
               return TypeDescriptor;
          }

          #endregion

          #region Property value handling

          /// <summary>
          /// The base class gets the first chance to resolve propertyName, and a hit there ends the
          /// lookup. For this class's own names, found is set to true even when an optional value
          /// is unset, and null is returned in that case. For example, "State" with HasState false
          /// gives found true and null. A name no class recognises gives found false.
          /// </summary>
          public override object GetPropertyValue(string propertyName, ref bool found)
          {
               {
                    object retVal = base.GetPropertyValue(propertyName, ref found);
                    if (found)
                    {
                         return retVal;
                    }
               }
               if (propertyName == "FeatureRef")
               {
                    found = true;
                    return FeatureRef;
               }
               else if (propertyName == "State")
               {
                    found = true;
                    if (HasState)
                    {
                        return State;
                    }
                    return null;
               }
               else if (propertyName == "MinimumSelectedBindingTime")
               {
                    found = true;
                    if (HasMinimumSelectedBindingTime)
                    {
                        return MinimumSelectedBindingTime;
                    }
                    return null;
               }
               else if (propertyName == "MaximumSelectedBindingTime")
               {
                    found = true;
                    if (HasMaximumSelectedBindingTime)
                    {
                        return MaximumSelectedBindingTime;
                    }
                    return null;
               }
               else if (propertyName == "AttributeValues")
               {
                    found = true;
                    return AttributeValues;
               }
               found = false;
               return null;
          }

          /// <summary>
          /// Returns true when either the base class or this class handled the name, and false for
          /// an unknown name. For the optional enum properties, a null value clears the Has flag.
          /// Any other value is cast to the enum type and stored through the property setter, which
          /// raises the flag.
          /// </summary>
          public override bool SetPropertyValue(string propertyName, object value)
          {
               if (base.SetPropertyValue(propertyName, value))
               {
                    return true;
               }
               if (propertyName == "FeatureRef")
               {
                    // FeatureRef has no setter, so callers must change the existing reference
                    // object instead.
                    throw new AutosarArgumentOutOfRangeException("Object reference property 'FmFeatureSelection.FeatureRef' is readonly.");
               }
               else if (propertyName == "State")
               {
                    if (value == null)
                    {
                        HasState = false;
                        return true;
                    }
                    State = (FmFeatureSelectionState)value;
                    return true;
               }
               else if (propertyName == "MinimumSelectedBindingTime")
               {
                    if (value == null)
                    {
                        HasMinimumSelectedBindingTime = false;
                        return true;
                    }
                    MinimumSelectedBindingTime = (BindingTimeEnum)value;
                    return true;
               }
               else if (propertyName == "MaximumSelectedBindingTime")
               {
                    if (value == null)
                    {
                        HasMaximumSelectedBindingTime = false;
                        return true;
                    }
                    MaximumSelectedBindingTime = (BindingTimeEnum)value;
                    return true;
               }
               else if (propertyName == "AttributeValues")
               {
                    // The collection is cleared before the new items are read. A null value, or
                    // one that is not an IEnumerable<IFmAttributeValue>, makes the as-cast null,
                    // and the foreach then throws NullReferenceException with the collection
                    // already emptied.
                    AttributeValues.Clear();
                    foreach (IFmAttributeValue item in (value as System.Collections.Generic.IEnumerable<IFmAttributeValue>))
                    {
                        AttributeValues.Add(item);
                    }
                    return true;
               }
               return false;
          }

          #endregion

          #region Deletion handling methods

          /// <summary>
          /// A null argument deletes every child. A non-null object is deleted from the member that holds it.
          /// </summary>
          public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
          {
               // A non-null target first has its own subtree deleted and is then flagged
               // IsDeleted, before the search for its holder begins. The flag is therefore already
               // set if no member holds it and the exception at the end is raised.
               if (objectToBeDeleted != null)
               {
                    objectToBeDeleted.DeleteChild(null);
                    objectToBeDeleted.IsDeleted = true;
               }
               // The members are checked in a fixed order, and the first one that holds the target
               // removes it and returns. With a null argument no branch returns, so every member
               // is cleared in turn.
               if (objectToBeDeleted == null || (ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)))
               {
                    ShortNameFragments.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
               }
               if (objectToBeDeleted == null || (this.LongName == objectToBeDeleted))
               {
                    this.LongName = null;
                    if (objectToBeDeleted != null) return;
               }
               if (objectToBeDeleted == null || (this.Desc == objectToBeDeleted))
               {
                    this.Desc = null;
                    if (objectToBeDeleted != null) return;
               }
               if (objectToBeDeleted == null || (this.AdminData == objectToBeDeleted))
               {
                    this.AdminData = null;
                    if (objectToBeDeleted != null) return;
               }
               if (objectToBeDeleted == null || (this.Introduction == objectToBeDeleted))
               {
                    this.Introduction = null;
                    if (objectToBeDeleted != null) return;
               }
               if (objectToBeDeleted == null || (Annotations.Contains(objectToBeDeleted as IAnnotation)))
               {
                    Annotations.DeleteChild(objectToBeDeleted);
                    if (objectToBeDeleted != null) return;
               }
               // AttributeValues is the last member checked. A null argument always takes this
               // branch, so only a non-null object found in none of the members reaches the
               // exception.
               if (objectToBeDeleted == null || (AttributeValues.Contains(objectToBeDeleted as IFmAttributeValue)))
               {
                    AttributeValues.DeleteChild(objectToBeDeleted);
               }
               else
               {
                   throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
               }
          }

          #endregion

          #region Xml persistence

          /// <summary>
          /// Writes base-class elements first and then this class's elements in the order
          /// ReadElementsFromXml expects them. Optional values whose Has flag is false, and an
          /// empty collection, produce no element at all.
          /// </summary>
          public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
          {
               base.WriteElementsAsXml(xmlWriter);

               // A reference without a target path is omitted rather than written as an empty
               // FEATURE-REF element.
               if (FeatureRef != null && !string.IsNullOrEmpty(FeatureRef.TargetPath))
               {
                    xmlWriter.WriteStartElement("FEATURE-REF", XmlFormatHelpers.ArNamespaceUrl);
                    FeatureRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
               }

               if (HasState)
               {
                    xmlWriter.WriteStartElement("STATE", XmlFormatHelpers.ArNamespaceUrl);
                    // The State enum name is written unchanged, and the reader parses it without
                    // any character replacement.
                    xmlWriter.WriteString(State.ToString());
                    xmlWriter.WriteEndElement();
               }

               if (HasMinimumSelectedBindingTime)
               {
                    xmlWriter.WriteStartElement("MINIMUM-SELECTED-BINDING-TIME", XmlFormatHelpers.ArNamespaceUrl);
                    // Underscores in the enum member name become hyphens in the XML text, so a
                    // member named A_B is written as "A-B". The reader converts hyphens back to
                    // underscores.
                    xmlWriter.WriteString(MinimumSelectedBindingTime.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
               }

               if (HasMaximumSelectedBindingTime)
               {
                    xmlWriter.WriteStartElement("MAXIMUM-SELECTED-BINDING-TIME", XmlFormatHelpers.ArNamespaceUrl);
                    xmlWriter.WriteString(MaximumSelectedBindingTime.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
               }

               if (AttributeValues.Count > 0)
               {
                    xmlWriter.WriteStartElement("ATTRIBUTE-VALUES", XmlFormatHelpers.ArNamespaceUrl);
                    // Each child is wrapped in its own FM-ATTRIBUTE-VALUE element inside the
                    // ATTRIBUTE-VALUES wrapper, and the child writes only the content of that
                    // element.
                    foreach (FmAttributeValue child in AttributeValues)
                    {
                         xmlWriter.WriteStartElement("FM-ATTRIBUTE-VALUE", XmlFormatHelpers.ArNamespaceUrl);
                         child.WriteAsXml(xmlWriter);
                         xmlWriter.WriteEndElement();
                    }
                    xmlWriter.WriteEndElement();
               }
          }

          /// <summary>
          /// After the base class has consumed its elements, each element of this class is read
          /// only if it is the current node. Elements must therefore arrive in the order the writer
          /// produces. An element that appears out of that order is not consumed, and the method
          /// returns with the reader still on it.
          /// </summary>
          public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
          {
               base.ReadElementsFromXml(xmlReader);

               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FEATURE-REF")
               {
                    this.FeatureRef.ReadFromXml(xmlReader);
                    // Moves the reader past the node where FeatureRef.ReadFromXml stopped, so the
                    // next check sees the following sibling.
                    xmlReader.Read();
               }

               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STATE")
               {
                    // An empty <STATE/> element carries no text, so State stays unset and only the
                    // Read below is needed to pass it. For a non-empty element,
                    // ReadContentAsString consumes the text and stops on the end tag, which the
                    // Read below then skips.
                    if (!xmlReader.IsEmptyElement)
                    {
                         xmlReader.Read();
                         XmlFormatUtilities.CheckTextNode(xmlReader, this, "STATE");
                         FmFeatureSelectionState value;
                         // If the text does not parse, State is not assigned and HasState keeps
                         // its previous value.
                         if (XmlFormatUtilities.TryParseEnum<FmFeatureSelectionState>(xmlReader.ReadContentAsString(), out value, this, "State"))
                         {
                              this.State = value;
                         }
                    }
                    xmlReader.Read();
               }

               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-SELECTED-BINDING-TIME")
               {
                    if (!xmlReader.IsEmptyElement)
                    {
                         xmlReader.Read();
                         XmlFormatUtilities.CheckTextNode(xmlReader, this, "MINIMUM-SELECTED-BINDING-TIME");
                         BindingTimeEnum value;
                         // Reverses the writer's underscore-to-hyphen mapping, so "A-B" in the XML
                         // parses as the enum member A_B.
                         if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out value, this, "MinimumSelectedBindingTime"))
                         {
                              this.MinimumSelectedBindingTime = value;
                         }
                    }
                    xmlReader.Read();
               }

               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM-SELECTED-BINDING-TIME")
               {
                    if (!xmlReader.IsEmptyElement)
                    {
                         xmlReader.Read();
                         XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAXIMUM-SELECTED-BINDING-TIME");
                         BindingTimeEnum value;
                         if (XmlFormatUtilities.TryParseEnum<BindingTimeEnum>(xmlReader.ReadContentAsString().Replace("-","_"), out value, this, "MaximumSelectedBindingTime"))
                         {
                              this.MaximumSelectedBindingTime = value;
                         }
                    }
                    xmlReader.Read();
               }

               // Inside the wrapper, each FM-ATTRIBUTE-VALUE element becomes a new collection item
               // that reads its own content. The loop stops at the wrapper's end tag, and any
               // other node is handed to HandleUnexpectedXmlNode.
               if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ATTRIBUTE-VALUES")
               {
                    if (!xmlReader.IsEmptyElement)
                    {
                         xmlReader.Read(); 
                         while (true)
                         {
                              if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FM-ATTRIBUTE-VALUE")
                              {
                                   (AttributeValues.AddNew()).ReadFromXml(xmlReader);
                                   xmlReader.Read();
                              }
                              else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ATTRIBUTE-VALUES")
                              {
                                   break;
                              }
                              else
                              {
                                   XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ATTRIBUTE-VALUES");
                              }
                         }
                    }
                    // Moves past either the wrapper's end tag or an empty <ATTRIBUTE-VALUES/>
                    // element.
                    xmlReader.Read();
               }
          }

          #endregion

          #region Private fields and constants

          /// <summary>
          /// _featureRef and _attributeValues stay null until their getters create them. Each enum
          /// field is meaningful only while its Has flag is true.
          /// </summary>
          private IFmFeatureObjectRef _featureRef;
          private FmFeatureSelectionState _state;
          private bool _hasState;
          private BindingTimeEnum _minimumSelectedBindingTime;
          private bool _hasMinimumSelectedBindingTime;
          private BindingTimeEnum _maximumSelectedBindingTime;
          private bool _hasMaximumSelectedBindingTime;
          private IFmAttributeValueCollection _attributeValues;

          /// <summary>
          /// Shared by all instances and filled in by the first access to TypeDescriptor.
          /// </summary>
          private static ITypeDescriptor _typeDescriptor;

          #endregion
     }
}
