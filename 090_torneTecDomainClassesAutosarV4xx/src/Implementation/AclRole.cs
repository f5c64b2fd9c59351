/*
 * Models an access-control role element in the AUTOSAR object tree. On top of the identifiable
 * base it holds an optional variation point, a list of blueprint policies, a short-name pattern
 * and an LDAP URL. Each property is reached through typed accessors and through the name-keyed
 * GetPropertyValue and SetPropertyValue pair. The child indexer, the visitor and DeleteChild each
 * walk the base parts before this class's own. XML writing and reading use one fixed element
 * order, base elements first, so written output reads back in the same sequence. Type metadata is
 * built on first access and cached statically.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Xml;
    
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This meta class represents the ability to specify a particular role which is used to grant access rights to AUTOSAR model. The purpose of this meta-class is to support the mutual agreements between the involved parties.
	/// </summary>
	public class AclRole : AutosarIdentifiableObject, IAclRole   {
		
		/// <summary>
		/// Null when absent; the indexer, visitor, writer and DeleteChild all check it before use.
		/// </summary>
		private IVariationPoint _variationPoint; // 0..1
		
		/// <summary>
		/// Stays null until the BlueprintPolicys getter first runs and creates it, and code here
		/// always goes through that getter.
		/// </summary>
		private IAtpBlueprint_BlueprintPolicysCollection _blueprintPolicys; // many
		
		private string _shortNamePattern; // 0..1
		
		private string _ldapUrl; // 0..1
                
        /// <summary>
        /// Shared by all instances and filled in by the TypeDescriptor getter.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        #region constructors

        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public AclRole(): base() {
        }
                        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public AclRole(IAutosarObjectBase parent): base(parent) {
        }
                        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public AclRole(string shortName): base(shortName) {
        }
                
        #endregion
        		
		public IVariationPoint VariationPoint { 
			get { return _variationPoint; } 
			set {  
				_variationPoint = value;
				// Only the new value is re-parented to this role; the previous value is not
				// touched here.
				if (value != null) value.ParentElement = this;
			}
		}
		public IAtpBlueprint_BlueprintPolicysCollection BlueprintPolicys { 
			get {
				// The collection is created with this role as its parent, so entries added later
				// belong to it.
				if (_blueprintPolicys == null) _blueprintPolicys = new AtpBlueprint_BlueprintPolicysCollection(this);
				return _blueprintPolicys; 					
			}
		}
		public string ShortNamePattern { 
			get { return _shortNamePattern; } 
			set { _shortNamePattern = value; }
		}
		public string LdapUrl { 
			get { return _ldapUrl; } 
			set { _ldapUrl = value; }
		}

        // non interface members
        
        #region Element indexer

        public override IAutosarReferrableObject this[string shortName]
        {
            // Returns the first referrable found by short name, trying Desc, AdminData,
            // Introduction, Annotations, VariationPoint and then BlueprintPolicys, so an earlier
            // match hides a later one with the same name. It returns null if nothing matches, and
            // reading BlueprintPolicys creates that collection on the way.
            get
            {
                IAutosarReferrableObject child;
                if (Desc != null)
                {
                    child = Desc[shortName];
                    if (child != null) return child;
                }
                if (AdminData != null)
                {
                    child = AdminData[shortName];
                    if (child != null) return child;
                }
                if (Introduction != null)
                {
                    child = Introduction[shortName];
                    if (child != null) return child;
                }
                child = Annotations[shortName];
                if (child != null) return child;
                if (VariationPoint != null)
                {
                    child = VariationPoint[shortName];
                    if (child != null) return child;
                }
                child = BlueprintPolicys[shortName];
                if (child != null) return child;
                return null;											
            }		
        }
        
        #endregion
        
        #region factory methods

		/// <summary>
		/// Gets a new point from the shared factory and installs it through the setter, so any
		/// existing point is replaced and the new one is parented to this role.
		/// </summary>
		public IVariationPoint CreateVariationPoint() { 
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
 			return VariationPoint;
		}
		
        #endregion
        
        #region visitor pattern

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is not reported, and neither is anything beneath it.
            if (IsDeleted) return;
            visitor.Visit(this, role);
            // Depth is raised before the children, so each child check compares the child's level
            // to MaxLevel. For example, with MaxLevel 0, a role visited at level 0 is reported,
            // but its children, checked at level 1, are not.
            visitor.CurrentLevel++;
            // Each part is passed a role string naming the property it came from; null parts and
            // empty collections are not visited.
            if(visitor.CurrentLevel <= visitor.MaxLevel && ShortNameFragments.Count > 0) ShortNameFragments.AcceptVisitor(visitor, "ShortNameFragments");
            if(visitor.CurrentLevel <= visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor, "LongName");
            if(visitor.CurrentLevel <= visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor, "Desc");
            if(visitor.CurrentLevel <= visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor, "AdminData");
            if(visitor.CurrentLevel <= visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor, "Introduction");
            if(visitor.CurrentLevel <= visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor, "Annotations");
            if(visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor, "VariationPoint");
            if(visitor.CurrentLevel <= visitor.MaxLevel && BlueprintPolicys.Count > 0) BlueprintPolicys.AcceptVisitor(visitor, "BlueprintPolicys");
            // Restores the depth so siblings visited after this role see the level it was entered
            // with.
            visitor.CurrentLevel--;
        }
        
        #endregion
        
        #region TypeDescriptor

        public static ITypeDescriptor TypeDescriptor {
            get {
                // Built on the first read and reused by every later call.
                if (_typeDescriptor == null) {
                    _typeDescriptor = new TypeDescriptor(typeof(AclRole));
                    _typeDescriptor.XsdName = "ACL-ROLE";
                    _typeDescriptor.QualifiedName = "AclRole";
                    _typeDescriptor.Description = "This meta class represents the ability to specify a particular role which is used to grant access rights to AUTOSAR model. The purpose of this meta-class is to support the mutual agreements between the involved parties.";
                    _typeDescriptor.RecommendedPackage="AclRoles";
                    // Inherited properties come through the base descriptor, so only this class's
                    // four own properties are listed below.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAclRoleHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Property descriptors are looked up by name in the interface helpers' tables,
                    // so each name must exist in the helper it is taken from.
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["BlueprintPolicys"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor.PropertyDescriptors["ShortNamePattern"]);
                    _typeDescriptor.PropertyDescriptors.Add(IAclRoleHelper.TypeDescriptor.PropertyDescriptors["LdapUrl"]);
                }
                return _typeDescriptor;
            }
        }

        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        
        #endregion
        
        #region get/set property values

        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            // The base class answers first, so its properties take precedence over any same-named
            // case here. The found flag tells the caller whether a null result is a null value or
            // an unknown name.
            object result = base.GetPropertyValue(propertyName, ref found);
			if (found) return result;
            switch (propertyName) {
                case "VariationPoint": { 
                    found = true; 
                    return VariationPoint;	
				}

                case "BlueprintPolicys": { 
                    found = true; 
                    return BlueprintPolicys;	
				}

                case "ShortNamePattern": { 
                    found = true; 
                    return ShortNamePattern;	
				}

                case "LdapUrl": { 
                    found = true; 
                    return LdapUrl;	
				}
			}
			found = false;
			return null;
		}

        public override bool SetPropertyValue(string propertyName, object value)
        {
			// Base properties are tried first; false comes back only when neither the base nor
			// this class knows the name.
			if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName) {

                case "VariationPoint": {
                    // The as cast turns a value of the wrong type into null, which clears the
                    // point instead of throwing.
                    VariationPoint = value as IVariationPoint;
                    return true;
				}

                case "BlueprintPolicys": {
					// Existing entries are dropped before the new sequence is added one by one, so
					// the call replaces the list rather than merging into it.
					BlueprintPolicys.Clear();
					foreach (IAtpBlueprint_BlueprintPolicy elem in value as IEnumerable<IAtpBlueprint_BlueprintPolicy>) {
                        BlueprintPolicys.Add(elem);
				    }
                    // This case returns true once the collection has been replaced.
                    return true;
				}

                case "ShortNamePattern": {
                    // A value that is not a string is stored as null.
                    ShortNamePattern = value as string;
                    return true;
				}

                case "LdapUrl": {
                    LdapUrl = value as string;
                    return true;
				}
			}
            return false;
        }
        #endregion
        
        #region DeleteChild

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The child first deletes its own children through DeleteChild(null) and is then
            // flagged deleted, so the visitor skips it even if a reference to it is still held.
            if (objectToBeDeleted != null) {
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
            // Passing null runs every branch and deletes every child. An
            // object that is not a direct child throws ArgumentOutOfRangeException.
            if (objectToBeDeleted == null || ShortNameFragments.Contains(objectToBeDeleted as IShortNameFragment)) { ShortNameFragments.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            // Single-valued slots are matched by reference; a match clears that slot and returns.
            if (objectToBeDeleted == null || LongName == objectToBeDeleted) { LongName = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Desc == objectToBeDeleted) { Desc = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || AdminData == objectToBeDeleted) { AdminData = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Introduction == objectToBeDeleted) { Introduction = null; if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || Annotations.Contains(objectToBeDeleted as IAnnotation)) { Annotations.DeleteChild(objectToBeDeleted); if (objectToBeDeleted != null) return; }
            if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted) { VariationPoint = null; if (objectToBeDeleted != null) return; }
            // BlueprintPolicys comes last and its check also accepts null, so the final else is
            // reached only for a non-null object found in no slot.
            if (objectToBeDeleted == null || BlueprintPolicys.Contains(objectToBeDeleted as IAtpBlueprint_BlueprintPolicy)) BlueprintPolicys.DeleteChild(objectToBeDeleted);
            else throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
        
        #endregion
        
        #region XML format
        
        /// <summary>
        /// Writes all XML child nodes belonging to this instance.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter) {
            // Base elements are written first, matching the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
			if (VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
            	VariationPoint.WriteAsXml(xmlWriter);
            	xmlWriter.WriteEndElement();
        	}
			// The wrapper is left out when the list is empty.
			if (BlueprintPolicys.Count > 0) {
                xmlWriter.WriteStartElement("BLUEPRINT-POLICYS", XmlFormatHelpers.ArNamespaceUrl);
        		// Each entry is written under an element named for its concrete kind. The inner
        		// loops take runs of list, not-modifiable and single policies in turn, and the
        		// outer loop repeats while the last run advanced, so stored order is kept. For
        		// example, list, single, list writes the list, finds no not-modifiable run, writes
        		// the single, and the second pass writes the final list.
        		IEnumerator<IAtpBlueprint_BlueprintPolicy> en = ((IEnumerable<IAtpBlueprint_BlueprintPolicy>)BlueprintPolicys).GetEnumerator();
				bool hasMore = en.MoveNext();
				while (hasMore) {
					hasMore = false;
					while (en.Current is IBlueprintPolicyList) {
						IBlueprintPolicyList elem = (IBlueprintPolicyList)en.Current;
                   		xmlWriter.WriteStartElement("BLUEPRINT-POLICY-LIST", XmlFormatHelpers.ArNamespaceUrl);
    	                elem.WriteAsXml(xmlWriter);
    	                xmlWriter.WriteEndElement();
						hasMore = en.MoveNext();
					}
					while (en.Current is IBlueprintPolicyNotModifiable) {
						IBlueprintPolicyNotModifiable elem = (IBlueprintPolicyNotModifiable)en.Current;
                   		xmlWriter.WriteStartElement("BLUEPRINT-POLICY-NOT-MODIFIABLE", XmlFormatHelpers.ArNamespaceUrl);
    	                elem.WriteAsXml(xmlWriter);
    	                xmlWriter.WriteEndElement();
						hasMore = en.MoveNext();
					}
					while (en.Current is IBlueprintPolicySingle) {
						IBlueprintPolicySingle elem = (IBlueprintPolicySingle)en.Current;
                   		xmlWriter.WriteStartElement("BLUEPRINT-POLICY-SINGLE", XmlFormatHelpers.ArNamespaceUrl);
    	                elem.WriteAsXml(xmlWriter);
    	                xmlWriter.WriteEndElement();
						hasMore = en.MoveNext();
					}
				}
            	xmlWriter.WriteEndElement();
        	}
			// A null string produces no element.
			if (_shortNamePattern != null) {
            	xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
            	xmlWriter.WriteEndElement();
        	}
			if (_ldapUrl != null) {
            	xmlWriter.WriteStartElement("LDAP-URL", XmlFormatHelpers.ArNamespaceUrl);
            	xmlWriter.WriteString(LdapUrl);
	            xmlWriter.WriteEndElement();
    	    }
		}

        public override void ReadElementsFromXml(XmlReader xmlReader) {
            // Reads the elements in the order the writer emits them. Each block handles only its
            // own element and leaves the reader on whatever follows, so an element out of this
            // order is not picked up here.
            base.ReadElementsFromXml(xmlReader);
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                VariationPoint = CreateVariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICYS") {
                // A self-closing wrapper has no end tag, so the loop is skipped and the single
                // Read below moves past it.
                if (!xmlReader.IsEmptyElement) {
            		xmlReader.Read();
			        // Loops until the wrapper's end tag. Each known child kind adds a new entry of
			        // that kind, which then reads its own content. Any other node goes to the
			        // unexpected-node handler.
			        while (true) {
			            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-LIST") {
			               	BlueprintPolicys.AddNewBlueprintPolicyList().ReadFromXml(xmlReader);
			               	xmlReader.Read();
			            }
			            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-NOT-MODIFIABLE") {
			               	BlueprintPolicys.AddNewBlueprintPolicyNotModifiable().ReadFromXml(xmlReader);
			               	xmlReader.Read();
			            }
			            else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BLUEPRINT-POLICY-SINGLE") {
			               	BlueprintPolicys.AddNewBlueprintPolicySingle().ReadFromXml(xmlReader);
			               	xmlReader.Read();
			            }
			            else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "BLUEPRINT-POLICYS") {
			                break; // while
                        }
			            else XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "BLUEPRINT-POLICYS");
			        }
				}
                xmlReader.Read();
        	}
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN") {
                // A self-closing element leaves the property unchanged, which is null on a fresh
                // object.
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "SHORT-NAME-PATTERN");
					ShortNamePattern = xmlReader.ReadContentAsString();
            	}
                xmlReader.Read();
        	}
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LDAP-URL") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "LDAP-URL");
					LdapUrl = xmlReader.ReadContentAsString();
            	}
                xmlReader.Read();
        	}
            
        }
        
        #endregion
    }
}
