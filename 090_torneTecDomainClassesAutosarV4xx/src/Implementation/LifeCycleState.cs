/*
 * Represents a named life-cycle state. On top of the identifiable base, it carries a lazily
 * created list of blueprint policies and an optional short-name pattern. A name lookup, a
 * depth-limited visitor walk and a deletion routine run over the same child slots: short-name
 * fragments, long name, description, admin data, introduction, annotations and blueprint policies,
 * though the lookup covers only the last five. The type descriptor and the name-based accessors
 * expose the two own properties to generic code. XML reading and writing call the base class
 * first, then handle BLUEPRINT-POLICYS followed by SHORT-NAME-PATTERN, writing each policy under
 * an element named for its concrete kind.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
using _Foundation = torneTec.DomainClasses.Autosar.Foundation.FoundationMain;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
 public class LifeCycleState : AutosarIdentifiableObject, ILifeCycleState
    {
        /// <summary>
        /// Created on the first read of BlueprintPolicys, with this state as the collection's
        /// parent; the class reads the property rather than the field, so its code never sees null
        /// here.
        /// </summary>
        private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys;
        private string _shortNamePattern;

        public LifeCycleState()
           : base()
        {
        }

        public LifeCycleState(IAutosarObjectBase parent)
           : base(parent)
        {
        }

        public LifeCycleState(string shortName)
           : base(shortName)
        {
        }

        public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys
        {
            get
            {
                // Because creation is lazy, even reading calls such as the indexer, AcceptVisitor
                // or WriteElementsAsXml allocate an empty collection the first time they run.
                if (_blueprintPolicys == null)
                {
                    _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
                }
                return _blueprintPolicys;
            }
        }

        public string ShortNamePattern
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

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                IAutosarReferrableObject result;
                // Children are searched in a fixed order: description, admin data, introduction,
                // annotations, then blueprint policies. The first non-null match is returned, and
                // short-name fragments and the long name are not searched. Optional single
                // children are skipped when null, while the two collections are queried directly.
                if (Desc != null)
                {
                    result =  Desc[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (AdminData != null)
                {
                    result =  AdminData[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                if (Introduction != null)
                {
                    result =  Introduction[shortName];
                    if (result != null)
                    {
                        return result;
                    }
                }
                result =  Annotations[shortName];
                if (result != null)
                {
                    return result;
                }
                result =  BlueprintPolicys[shortName];
                if (result != null)
                {
                    return result;
                }
                // Reached when no searched child resolves the name.
                return null;
            }
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            // The state itself is visited at the caller's level, and raising the level before the
            // children offers each child one level deeper. With CurrentLevel 0 and MaxLevel 0, the
            // state is visited, the level becomes 1 and every child is skipped.
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Each child is offered only while the level is within the limit; empty collections
            // and null children are skipped without a visit.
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
            if (visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0)
            {
           		BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            }
            // Restores the level so that the caller's next sibling is visited at the same depth as
            // this state.
            visitor.CurrentLevel--;
        }

        private static ITypeDescriptor _typeDescriptor;

        public static new ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(LifeCycleState));
                    _typeDescriptor.XsdName = "LIFE-CYCLE-STATE";
                    _typeDescriptor.QualifiedName = "LifeCycleState";
                    _typeDescriptor.Description = "This meta class represents one particular state in the LifeCycle.";
                    // Built once on first access and cached. The base descriptor links it to the
                    // identifiable base, and only the two blueprint properties are added here,
                    // taken from the interface helper's descriptor.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILifeCycleStateHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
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
            // Base properties are resolved first; BlueprintPolicys returns the live collection,
            // not a copy.
            object value = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return value;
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

            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value))
            {
                return true;
            }

            if (propertyName == "BlueprintPolicys")
            {
            	// Replaces the whole list: the existing policies are cleared, then every item of
            	// the given value is added in enumeration order. The value is expected to be a
            	// sequence of blueprint policies.
            	BlueprintPolicys.Clear();
                IEnumerator<IAtpBlueprint_BlueprintPolicy> propEnum = (value as System.Collections.Generic.IEnumerable<IAtpBlueprint_BlueprintPolicy>).GetEnumerator();
                while (propEnum.MoveNext())
                {
                    IAtpBlueprint_BlueprintPolicy item = propEnum.Current;
                    BlueprintPolicys.Add(item);
                }
                return true;
            }

            if (propertyName == "ShortNamePattern")
            {
                // A non-string value becomes null through the as cast, which clears the pattern.
                ShortNamePattern = value as System.String;
                return true;
            }

            return false;
        }

        /// <summary>
        /// A null argument deletes every child: each check below is true for null and only the
        /// last branch returns, so every child is cleared.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted) 
        {
        	
        	// A non-null child is first emptied recursively, by passing it a null argument, and
        	// flagged as deleted before it is detached below, so a later AcceptVisitor on it
        	// returns at once.
        	if (objectToBeDeleted != null)
        	{
        		objectToBeDeleted.DeleteChild(null);
        		objectToBeDeleted.IsDeleted = true;
        	}
        	
            // Slots are checked in the same order the visitor uses. For a non-null argument, the
            // first slot holding it is cleared and the method returns, so a child is removed from
            // one place only.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment))
            {
                this.ShortNameFragments.DeleteChild(objectToBeDeleted);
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
                this.Annotations.DeleteChild(objectToBeDeleted);
                if (objectToBeDeleted != null) return;
            }
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy))
            {
                this.BlueprintPolicys.DeleteChild(objectToBeDeleted);
                return;
            }
            // Reached only when a non-null argument is held by none of the slots; by then it has
            // already been emptied and flagged as deleted.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }                

        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // The wrapper element is written only when at least one policy exists.
            // ShortNamePattern follows it, matching the order in which ReadElementsFromXml reads
            // them.
            if (BlueprintPolicys.Count > 0)
            {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
                IEnumerator<IAtpBlueprint_BlueprintPolicy> propEnum = BlueprintPolicys.GetEnumerator() as IEnumerator<IAtpBlueprint_BlueprintPolicy>;
               
                // first tracks whether the enumerator still points at an item. Each outer pass
                // writes a run of list policies, then not-modifiable ones, then single ones, each
                // under its own element name, and the outer loop repeats when a run stops on an
                // item of an earlier kind. For the order Single, List, the first pass finds no
                // list or not-modifiable item, writes the single one and stops on the list item;
                // the second pass then writes the list item.
                bool first = propEnum.MoveNext();
                while (first)
                {
                   first= false ;
                   while ( propEnum.Current is torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList)
                   {
                	   torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList item = (torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList)propEnum.Current;
                       xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl );
                       (item as IXmlFormat).WriteAsXml(xmlWriter);
                       xmlWriter.WriteEndElement();
                       first = propEnum.MoveNext();
                   }
                   while ( propEnum.Current is torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable)
                   {
                	   torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable item = (torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable)propEnum.Current;
                       xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl );
                       (item as IXmlFormat).WriteAsXml(xmlWriter);
                       xmlWriter.WriteEndElement();
                       first = propEnum.MoveNext();
                   }
                   while ( propEnum.Current is torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle)
                   {
                	   torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle item = (torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle)propEnum.Current;
                       xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl );
                       (item as IXmlFormat).WriteAsXml(xmlWriter);
                       xmlWriter.WriteEndElement();
                       first = propEnum.MoveNext();
                   }
                }
		       // Closes BLUEPRINT-POLICYS once the policy loop has ended.
		       xmlWriter.WriteEndElement();
            }
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // For a non-empty wrapper, the reader steps inside and loops over its children until
            // the matching end tag. Each recognised child adds a new policy of that kind to the
            // collection and lets it read its own XML, then Read advances the reader. Policies are
            // appended, so reading into a state that already holds policies adds to them.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS")
            {
				if (!xmlReader.IsEmptyElement)
				{
                xmlReader.Read();
                do
                {                     
                    if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST")
                    {

                        torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyList blueprintPolicyList = BlueprintPolicys.AddNewBlueprintPolicyList();
                        (blueprintPolicyList as IXmlFormat).ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE")
                    {

                        torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicyNotModifiable blueprintPolicyNotModifiable = BlueprintPolicys.AddNewBlueprintPolicyNotModifiable();
                        (blueprintPolicyNotModifiable as IXmlFormat).ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE")
                    {

                        torneTec.DomainClasses.Autosar.V4xx.IBlueprintPolicySingle blueprintPolicySingle = BlueprintPolicys.AddNewBlueprintPolicySingle();
                        (blueprintPolicySingle as IXmlFormat).ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }
                    else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS")
                    {
                        break;
                    }
                    else
                    {
                        // Any other node is passed to the shared handler, together with this
                        // object and the wrapper's name.
                        XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
                    }
                }
                while (true);
				}
                // Moves past the end tag of a non-empty wrapper, or past the empty element itself.
                xmlReader.Read();
            }
            // Read the same way as a period's string properties: the text is read, the end tag or
            // empty element is stepped over, and the value goes through the property setter.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
				if (!xmlReader.IsEmptyElement)
				{
                xmlReader.Read();
                XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
                ShortNamePattern = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
            }
        }
    }
}
