/*
 * Represents a diagnostic-needs element that adds an audience list and two validated string
 * properties to the identifiable base, and plugs these into the framework's lookup, visitor,
 * deletion, reflection and XML paths. The two string setters report a failed pattern check to the
 * shared validator but still store the value. Reflection-style get/set and XML read/write call the
 * base class first, and own handling follows only when the base did not claim the name. XML
 * elements are written and read in a fixed order, base elements first, then AUDIENCES,
 * DIAG-REQUIREMENT and SECURITY-ACCESS-LEVEL, and the reader expects that same order.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Implementation for IDiagnosticGenericUdsNeeds
    /// </summary>
    public class DiagnosticGenericUdsNeeds : AutosarIdentifiableObject, IDiagnosticGenericUdsNeeds
    {
        /// <summary>
        /// the constructor.
        /// </summary>
        public DiagnosticGenericUdsNeeds()
        {
        }

        /// <summary>
        /// the constructor.
        /// </summary>
        /// <param name = "parent"> a parent for the associated element. </param>
        public DiagnosticGenericUdsNeeds( IAutosarObjectBase parent )
            : base( parent )
        {
        }

        /// <summary>
        /// the constructor.
        /// </summary>
        /// <param name = "shortName"> a short name for the element. </param>
        public DiagnosticGenericUdsNeeds( string shortName )
            : base( shortName )
        {
        }

        /// <summary>
        /// Specifies the default values of the tester for displaying the data.
        /// </summary>
        public IList<DiagnosticAudienceEnum> Audiences
        {
            // Creates the list on first access, so this getter never returns null and callers can
            // add items directly without a null check.
            get
            {
                if ( _audiences == null )
                    _audiences = new List<DiagnosticAudienceEnum>();
                return _audiences;
            }
        }

        /// <summary>
        /// Stays null until Audiences is first read; the XML writer and property accessors always
        /// go through the getter, so they never see the null.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;

        /// <summary>
        /// Specifies the uniqe reference to requirement ID, for which the implementation to be verified
        /// </summary>
        public string DiagRequirement
        {
            get
            {
                return _diagRequirement;
            }
            set
            {
                // A value that fails the requirement-id check is only reported to the validator
                // with the element path and property name; it is not rejected, and the assignment
                // below runs either way.
                if ( !DomainClassHelpers.CheckDiagRequirementIdStringFacets( value ) )
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "DiagRequirement", value ) );
                }

                // Stored even after a failed check, so a model loaded from XML keeps the original
                // text and the validator holds the complaint.
                _diagRequirement = value;
            }
        }

        private string _diagRequirement;

        /// <summary>
        /// Specifies the security access level, on which the supported service should be executed
        /// </summary>
        public string SecurityAccessLevel
        {
            get
            {
                return _securityAccessLevel;
            }
            set
            {
                // The level is kept as a string and checked against positive-integer facets; a
                // failing value is reported but, as with DiagRequirement, stored unchanged.
                if ( !DomainClassHelpers.CheckPositiveIntegerFacets( value ) )
                {
                    FoundationMain.Validator.SubmitMessage(
                        this,
                        FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(
                        ElementPath, "SecurityAccessLevel", value ) );
                }

                _securityAccessLevel = value;
            }
        }

        private string _securityAccessLevel;

        /// <summary>
        /// Returns a referrable object by name, which is a child of this object. If no 
        /// such object exists, null is returned.
        /// </summary>
        /// <param name="shortName">
        /// The short name of the child object to be searched.
        /// </param>
        /// <returns>
        /// The found child object, or null, if no child object is found.
        /// </returns>
        /// <remarks>
        /// The indexed property can be used to lookup a child object in the given object by short name: <br />
        /// IAutosarObject obj; <br /><br />
        /// IAutosarObject serverCall = obj["Example"]; // make lookup for an object that has . short name "Example".
        /// </remarks>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Searches the single children Desc, AdminData and Introduction, then the
                // Annotations collection, returning the first match; if two of them hold the same
                // short name, the earlier one in this order wins. ShortNameFragments and LongName
                // are not searched.
                IAutosarReferrableObject obj;

                if (Desc != null) 
                {
                    obj = ((IAutosarObject) Desc)[shortName];
                    if ((obj != null)) 
                    {
                        return obj;
                    }
                }

                if (AdminData != null) 
                {
                    obj = ((IAutosarObject) AdminData)[shortName];
                    if ((obj != null)) 
                    {
                        return obj;
                    }
                }
                
                if ( Introduction != null ) 
                {
                    obj = ((IAutosarObject) Introduction)[shortName];
                    if ((obj != null)) 
                    {
                        return obj;
                    }
                }
                
                // Annotations is indexed without a null check, unlike the three single children
                // above.
                obj = Annotations[shortName];

                if ((obj != null)) 
                {
                    return obj;
                }

                return null;
            }
        }

       /// <summary>
        /// See IAutosarObject.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            // A deleted object is skipped together with its whole subtree; the visitor is not even
            // called for it.
            if (IsDeleted) return;

            visitor.Visit( this, role );
            // Raising the level before the children means each child is visited one level deeper.
            // For example, entering at level 0 with MaxLevel 1 gives level 1, which passes every
            // check below; with MaxLevel 0 no child is visited.
            visitor.CurrentLevel++;

            if ( visitor.CurrentLevel <= visitor.MaxLevel ) 
            {
                // Empty collections are not handed to the visitor. The own properties Audiences,
                // DiagRequirement and SecurityAccessLevel are plain values and are never visited.
                if ( ShortNameFragments.Count > 0 ) 
                {
                    ((IAutosarObjectBase) ShortNameFragments).AcceptVisitor( visitor, "ShortNameFragments" );
                }
            }
            
            if ( visitor.CurrentLevel <= visitor.MaxLevel ) 
            {
                if ( LongName != null )  
                {
                    ((IAutosarObjectBase) LongName).AcceptVisitor( visitor, "LongName" );
                }
            }
            
            if ( visitor.CurrentLevel <= visitor.MaxLevel ) 
            {
                if ( Desc != null )  
                {
                    ((IAutosarObjectBase) Desc).AcceptVisitor( visitor, "Desc" );
                }
            }
            
            if ( visitor.CurrentLevel <= visitor.MaxLevel ) 
            {
                if ( AdminData != null )  
                {
                    ((IAutosarObjectBase) AdminData).AcceptVisitor( visitor, "AdminData" );
                }
            }
            
            if ( visitor.CurrentLevel <= visitor.MaxLevel ) 
            {
                if ( Introduction != null )  
                {
                    ((IAutosarObjectBase) Introduction).AcceptVisitor( visitor, "Introduction" );
                }
            }
            
            if ( visitor.CurrentLevel <= visitor.MaxLevel ) 
            {
                if ( Annotations.Count > 0 ) 
                {
                    ((IAutosarObjectBase) Annotations).AcceptVisitor( visitor, "Annotations" );
                }
            }
            // Restores the level raised on entry so the caller's remaining siblings are visited at
            // the depth it expects; this must stay paired with the increment.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// See IAutosarObject.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once on first access and then shared by all instances through the static
                // field.
                if ( _typeDescriptor == null )
                {
                    _typeDescriptor = new TypeDescriptor( typeof( DiagnosticGenericUdsNeeds ) );
                    _typeDescriptor.XsdName = @"DIAGNOSTIC-GENERIC-UDS-NEEDS";
                    _typeDescriptor.QualifiedName = "DiagnosticGenericUdsNeeds";
                    _typeDescriptor.Description = @"This meta-class represents the needs of a software-component to provide the capability to process a generic UDS service. [LifeCycleStatus = REMOVED!!!]";
                    // Links to the base class descriptor so inherited properties are found through
                    // the chain rather than being listed again here.
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "removed";
                    
                    // Add interface descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticGenericUdsNeedsHelper.TypeDescriptor );
                    // Registers every interface this type answers to, from the most specific down
                    // to the general object interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IDiagnosticCapabilityElementHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IServiceNeedsHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IIdentifiableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IMultilanguageReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IReferrableHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarReferrableObjectHelper.TypeDescriptor );
                    _typeDescriptor.RealizedInterfaceDescriptors.Add( IAutosarObjectHelper.TypeDescriptor );
                    
                    
                    // Add property descriptors.
                    _typeDescriptor.PropertyDescriptors.Add( IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["Audiences"] );
                    // Reuses the property descriptors declared for the capability-element
                    // interface, looked up by name, instead of defining new ones for this class.
                    _typeDescriptor.PropertyDescriptors.Add( IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["DiagRequirement"] );
                    _typeDescriptor.PropertyDescriptors.Add( IDiagnosticCapabilityElementHelper.TypeDescriptor.PropertyDescriptors["SecurityAccessLevel"] );
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// See IAutosarObject.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }
        

         /// <summary>
        /// See IAutosarObject.
        /// </summary>
        public override object GetPropertyValue( string propertyName, ref bool found )
        {
            // The base is asked first, so an inherited property with the same name would take
            // precedence; found, not the returned value, tells whether the name matched, since a
            // property may legitimately be null.
            object var = base.GetPropertyValue( propertyName, ref found );
            if ( found ) return var;

            if ( propertyName == "Audiences") { found = true; return Audiences;}
            if ( propertyName == "DiagRequirement") { found = true; return DiagRequirement;}
            if ( propertyName == "SecurityAccessLevel") { found = true; return SecurityAccessLevel;}

            // Reached only for unknown names, so the caller can tell an unknown name from a
            // property whose value is null.
            found = false;
            return null;
        }
        
        /// <summary>
        /// See IAutosarObject.
        /// </summary>
        public override bool SetPropertyValue( string propertyName, object value )
        {
            // Base properties are handled first; true means the name was recognized and assigned.
            if ( base.SetPropertyValue(propertyName, value) ) return true;

            if ( propertyName == "Audiences") 
            {
                // The existing list is emptied and refilled rather than replaced, so references to
                // Audiences held elsewhere see the new contents.
                Audiences.Clear();
                // The list is already cleared here, so a value that is not an IEnumerable of
                // DiagnosticAudienceEnum becomes null and the call throws, leaving Audiences
                // empty.
                var enumerator = (value as IEnumerable<DiagnosticAudienceEnum>).GetEnumerator();
                while (enumerator.MoveNext()) 
                {
                    var current = enumerator.Current;
                    Audiences.Add( current ) ;
                }
                return true;
            }
            // A non-string value becomes null and is still passed through the validating setter.
            if ( propertyName == "DiagRequirement") { DiagRequirement = value as string; return true;}
            if ( propertyName == "SecurityAccessLevel") { SecurityAccessLevel = value as string; return true;}

            return false;
        }

        /// <summary>
        /// See IAutosarObject.
        /// </summary>
        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            // The target's own children are deleted recursively before it is flagged, so its whole
            // subtree ends up marked deleted.
            if ( objectToBeDeleted != null)  
            {
                objectToBeDeleted.DeleteChild(null); //Delete all children first.
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ( objectToBeDeleted == null || ShortNameFragments.Contains( objectToBeDeleted as IShortNameFragment ) )
            {
                ((IAutosarObjectBase) ShortNameFragments).DeleteChild (objectToBeDeleted);
                // For a single target, the first branch that holds it clears it and returns; later
                // branches are not reached.
                if ( objectToBeDeleted != null) return;
            }


            // Single children are matched by reference, not by short name.
            if ( objectToBeDeleted == null || LongName == objectToBeDeleted )
            {
               LongName = null;
               if ( objectToBeDeleted != null) return;
            }


            if ( objectToBeDeleted == null || Desc == objectToBeDeleted )
            {
               Desc = null;
               if ( objectToBeDeleted != null) return;
            }


            if ( objectToBeDeleted == null || AdminData == objectToBeDeleted )
            {
               AdminData = null;
               if ( objectToBeDeleted != null) return;
            }


            if ( objectToBeDeleted == null || Introduction == objectToBeDeleted )
            {
               Introduction = null;
               if ( objectToBeDeleted != null) return;
            }


            if ( objectToBeDeleted == null || Annotations.Contains( objectToBeDeleted as IAnnotation ) )
            {
                ((IAutosarObjectBase) Annotations).DeleteChild (objectToBeDeleted);
                // Returns unconditionally, which ends the delete-everything path started by a null
                // argument.
                return;
            }


            // Only a non-null object that belongs to none of the children reaches this point, and
            // by then it and its subtree have already been flagged as deleted.
            throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }


        /// <summary>
        /// See IAutosarObject.
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first, matching the order ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);

            // An empty list writes no AUDIENCES wrapper at all, rather than an empty element.
            if ( Audiences.Count > 0 )
            {
                xmlWriter.WriteStartElement( "AUDIENCES", XmlFormatHelpers.ArNamespaceUrl );
                var enumerator = Audiences.GetEnumerator();
                while ( enumerator.MoveNext() )
                {
                    var item = enumerator.Current;
                    xmlWriter.WriteStartElement( "AUDIENCE", XmlFormatHelpers.ArNamespaceUrl );
                    // Underscores in the enum member name become hyphens in the XML text; for a
                    // member named A_B the element holds A-B, and the reader reverses this.
                    xmlWriter.WriteString( item.ToString().Replace("_","-") );
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field: null omits the element, while an empty string still writes
            // an empty element.
            if ( _diagRequirement != null )
            {
                xmlWriter.WriteStartElement( "DIAG-REQUIREMENT", XmlFormatHelpers.ArNamespaceUrl );
                xmlWriter.WriteString( DiagRequirement );
                xmlWriter.WriteEndElement();
            }
            if ( _securityAccessLevel != null )
            {
                xmlWriter.WriteStartElement( "SECURITY-ACCESS-LEVEL", XmlFormatHelpers.ArNamespaceUrl );
                xmlWriter.WriteString( SecurityAccessLevel );
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// See IAutosarObject.
        /// </summary>
        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // The base consumes its own elements and leaves the reader on the next one; each of
            // the three elements below is optional and checked only once, in this order, so one
            // appearing out of order is not read here.
            base.ReadElementsFromXml(xmlReader);
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES" )
            {
                // For an empty AUDIENCES element the loop is skipped and the Read at the end steps
                // past it.
                if ( !xmlReader.IsEmptyElement )
                {
                    // Moves from the AUDIENCES start tag to its first child.
                    xmlReader.Read();
                    while (true)
                    {
                        if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE" )
                        {
                            if (!xmlReader.IsEmptyElement)
                            {
                                xmlReader.Read();
                                // Reverses the hyphen-to-underscore mapping used when writing; a
                                // value that TryParseEnum rejects is not added.
                                if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-","_"), out DiagnosticAudienceEnum var, this, "Audiences")) 
                                {
                                    Audiences.Add( var );
                                }
                            }
                            // After ReadContentAsString the reader sits on the AUDIENCE end tag
                            // (or on an empty AUDIENCE element), and this steps past it to the
                            // next sibling.
                            xmlReader.Read();
                        }
                        else if ( xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "AUDIENCES" ) break;
                        else XmlFormatUtilities.HandleUnexpectedXmlNode( xmlReader, this, "AUDIENCES" );
                    }
                }
                // Steps past the AUDIENCES end tag, or past the empty element, so the next check
                // sees the following sibling.
                xmlReader.Read();
            }
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT" )
            {
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    // Checks that the content is text before it is read.
                    XmlFormatUtilities.CheckTextNode( xmlReader, this, "DIAG-REQUIREMENT" );
                    // Assigned through the property, so a loaded value that fails the pattern is
                    // reported to the validator just as a programmatic one would be.
                    DiagRequirement = xmlReader.ReadContentAsString();
                }
                // Moves past the end tag, or past an empty element, which leaves DiagRequirement
                // unset.
                xmlReader.Read();
            }
            if ( xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL" )
            {
                if ( !xmlReader.IsEmptyElement )
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode( xmlReader, this, "SECURITY-ACCESS-LEVEL" );
                    // Also assigned through the setter, so the positive-integer check runs on
                    // loaded values.
                    SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }


        }


        /// <summary>
        /// Shared cache behind the static TypeDescriptor property; null until its first access.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
    }
}
