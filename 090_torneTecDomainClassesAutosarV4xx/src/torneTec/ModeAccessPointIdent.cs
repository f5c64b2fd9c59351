/*
 * Adds one optional enum value, the return value provision, to an identifiable model element whose
 * other children (short name fragments, long name, description, admin data, introduction,
 * annotations) come from the base class. A separate flag records whether the value was ever
 * assigned, and the getter refuses to answer while it is clear. Short-name lookup, visiting and
 * deletion walk the inherited children, while the name-based property accessors and the XML reader
 * and writer first let the base class handle its part and then deal with the one extra value. Enum
 * names go to XML with hyphens in place of underscores and are converted back on reading.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
namespace torneTec
{
	namespace DomainClasses
	{
		namespace Autosar
		{
			namespace V4xx
			{
				namespace Implementation
				{
					public class ModeAccessPointIdent
						: AutosarIdentifiableObject
						, IModeAccessPointIdent
					{
						#region ReturnValueProvision

						/// <summary>
						/// Holds a meaningful value only while HasReturnValueProvision is true;
						/// until the first assignment it is the enum's default value.
						/// </summary>
						private RteApiReturnValueProvisionEnum _returnValueProvision;

	    	    	    /// <summary>
	    	    	    /// Gets or sets the value of type '<c>RteApiReturnValueProvision</c>' defined by item 'returnValueProvision' from the UML model.
	    	    	    /// </summary>
						public RteApiReturnValueProvisionEnum ReturnValueProvision
						{
							get
							{
								// Throwing here keeps "never set" distinct from a set value that
								// happens to equal the enum's default member.
								if (!HasReturnValueProvision)
								{
									throw new AutosarPropertyValueNotSetException("Getter for optional property 'ModeAccessPointIdent.ReturnValueProvision' failed. A value must be assigned first.");
								}
								return _returnValueProvision;
							}
							set
							{
								_returnValueProvision = value;
								// Any assignment marks the value as present, including an
								// assignment of the enum's default member.
								HasReturnValueProvision = true;
							}
						}

						private bool _hasReturnValueProvision;

						public bool HasReturnValueProvision
						{
							get { return _hasReturnValueProvision; }
							// Clearing the flag hides the value without resetting the field, so
							// setting it back to true exposes whatever was stored last, or the
							// enum's default if nothing was.
							set { _hasReturnValueProvision = value; }
						}
						#endregion

						#region IDent2AutosarObjectMap

						public override IAutosarReferrableObject this[string shortName]
						{
						    get
						    {
								IAutosarReferrableObject obj;

								// Children are searched in a fixed order and the first match wins,
								// so a name found under Desc hides the same name in AdminData,
								// Introduction or Annotations. The element's own short name is not
								// compared here.
								if (Desc != null)
								{
									obj = Desc[shortName];
									if (obj != null)
									{
										return obj;
									}
								}

								if (this.AdminData != null)
								{
									obj = this.AdminData[shortName];
									if (obj != null)
									{
										return obj;
									}
								}

								if (Introduction != null)
								{
									obj = Introduction[shortName];
									if (obj != null)
									{
										return obj;
									}
								}

								// Annotations is searched last; null means no child answered to
								// the name.
								obj = Annotations[shortName];
								if (obj != null)
								{
									return obj;
								}

								return null;
						    }
						}

						#endregion
						#region Visitor

						public override void AcceptVisitor(IVisitor visitor, string role = null)
						{
							// A deleted element is skipped together with its whole subtree, and
							// the visitor is not called for it.
							if (IsDeleted)
							{
								return;
							}

							visitor.Visit(this, role);

							// Children are visited one level deeper and only while that level is
							// at most MaxLevel. With MaxLevel 0 the visitor sees this element but
							// none of its children, because the level becomes 1 before the checks.
							visitor.CurrentLevel++;

							if (visitor.CurrentLevel <= visitor.MaxLevel)
							{
								// Collections are visited only when they hold items, so an empty
								// list produces no visit for its role.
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
								if (this.AdminData != null)
								{
									this.AdminData.AcceptVisitor(visitor, "AdminData");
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

							// Restores the level so that sibling elements visited afterwards are
							// checked against the same depth.
							visitor.CurrentLevel--;
						}

						#endregion

						#region Meta-Model Infrastructure

						private static ITypeDescriptor _typeDescriptor;

						public static new ITypeDescriptor TypeDescriptor
						{
							get
							{
								// Built on first access and then cached in the static field for
								// every instance of this class.
								if (_typeDescriptor == null)
								{
									_typeDescriptor = new TypeDescriptor(typeof(ModeAccessPointIdent));
	    	    	    			_typeDescriptor.XsdName = "MODE-ACCESS-POINT-IDENT";
	    	    	    			_typeDescriptor.QualifiedName = "ModeAccessPointIdent";
		        	    			_typeDescriptor.Description = "This meta-class has been created to introduce the ability to become referenced into the meta-class ModeAccessPoint without breaking backwards compatibility.";
		    		    			_typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;       
		    	    				_typeDescriptor.LifeCycleStatus = "valid";       
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeAccessPointIdentHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentCaptionHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						    		// ReturnValueProvision is the only property descriptor this
						    		// class adds, and it is taken from the abstract access point
						    		// descriptor.
						    		_typeDescriptor.PropertyDescriptors.Add(IAbstractAccessPointHelper.TypeDescriptor.PropertyDescriptors[@"ReturnValueProvision"]);
								}

								return _typeDescriptor;
							}
						}

						/// <summary>
						/// Gets descriptive information about the class of the implemented AUTOSAR model element.
						/// </summary>
						/// <returns>The descriptor object.</returns>
						public override ITypeDescriptor GetTypeDescriptor()
						{
							return TypeDescriptor;
						}
					
						/// <summary>
						/// Gets the property value by property name.
						/// </summary>
						/// <param name="propertyName">Name of the property.</param>
						/// <param name="found">If set to <c>true</c> the specified property has been found.</param>
						/// <returns>The value of the property.</returns>
						public override object GetPropertyValue(string propertyName, ref bool found)
						{
							// The base class is asked first, so a name it knows never reaches the
							// branch below.
							object result = base.GetPropertyValue(propertyName, ref found);
							if (found)
							{
								return result;
							}

							if (propertyName == @"ReturnValueProvision")
					        {
					            found = true;
						    	// An unset value returns null with found still true, which
						    	// separates "known but unset" from an unknown name (found false).
						    	if (HasReturnValueProvision)
					    		{
						    		return ReturnValueProvision;
							    }
						        
						        return null;
						    }

						    found = false;
						    return null;
						}

						/// <summary>
						/// Sets a value to the specified property.
						/// </summary>
						/// <param name="propertyName">Name of the property.</param>
						/// <param name="value">The value.</param>
						/// <returns><c>true</c>, if the specified property has been found, otherwise <c>false</c></returns>
						public override bool SetPropertyValue(string propertyName, object value)
						{
							if (base.SetPropertyValue(propertyName, value))
							{
							    return true;
							}

							if (propertyName == @"ReturnValueProvision")
							{
							    // Null clears the flag and leaves the stored value in place. A
							    // non-null value of another type, such as a string, makes the cast
							    // below throw.
							    if (value == null)
							    {
							    	HasReturnValueProvision = false;
							        return true;
							    }
							    ReturnValueProvision = (RteApiReturnValueProvisionEnum)value;
	
							    return true;
							}

						    return false;
						}

						/// <summary>
						/// Deletes a child from the current instance (if possible).
						/// </summary>
						/// <param name="objectToBeDeleted">The object to be deleted.</param>
						public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
						{
							if (objectToBeDeleted != null)
							{
								// The child's own children are deleted first, then the child is
								// marked deleted before it is detached from this element.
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

							if (objectToBeDeleted == null || this.AdminData == objectToBeDeleted)
							{
								this.AdminData = null;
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
								return;
							}

							// Reached only for a non-null object that matches none of the
							// children.
							throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
						}

						#endregion

						#region Constructors

	    	    	    public ModeAccessPointIdent()
	    	    	    {
	    	    	    }

	    	    	    public ModeAccessPointIdent(IAutosarObjectBase parent)
	    	    	       : base(parent)
	    	    	    {
	    	    	    }

	    	    	    /// <summary>
	    	    	    /// Passes the short name straight to the base class; the return value
	    	    	    /// provision stays unset.
	    	    	    /// </summary>
	    	    	    public ModeAccessPointIdent(string shortName)
	    	    	       : base(shortName)
	    	    	    {
	    	    	    }
						
						#endregion

						#region XML Serialization

						/// <summary>
						/// Writes the elements of a derived class into the given XML stream.
						/// </summary>
						/// <param name="xmlWriter">The XML stream into which the elements of a derived class are written.</param>
						public override void WriteElementsAsXml(XmlWriter xmlWriter)
						{
						    base.WriteElementsAsXml(xmlWriter);
							// Nothing is written while the value is unset, so reading the output
							// back leaves it unset as well.
							if (HasReturnValueProvision)
							{
	    						xmlWriter.WriteStartElement("RETURN-VALUE-PROVISION", XmlFormatHelpers.ArNamespaceUrl);
						        // Each underscore in the enum member name becomes a hyphen; for
						        // example, a member A_B is written as "A-B". Reading reverses
						        // this.
						        xmlWriter.WriteString(ReturnValueProvision.ToString().Replace("_", "-"));
	    						xmlWriter.WriteEndElement();
						    }
						}
						
						/// <summary>
						/// Reads the elements of a derived class from the given XML stream.
						/// </summary>
						/// <param name="xmlReader">The XML stream from which the elements of a derived class are read.</param>
						public override void ReadElementsFromXml(XmlReader xmlReader)
						{
						    base.ReadElementsFromXml(xmlReader);
							// Checked once, after the base elements; if the current node is a
							// different element, nothing is consumed and the property stays unset.
							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RETURN-VALUE-PROVISION")
						    {
							    // An empty element carries no text and leaves the property unset.
							    if (!xmlReader.IsEmptyElement)
							    {
								    xmlReader.Read();
								    XmlFormatUtilities.CheckTextNode(xmlReader, this, "RETURN-VALUE-PROVISION");
								    RteApiReturnValueProvisionEnum returnValueProvision;
								    // If the text does not parse to an enum member, the property
								    // is left unset rather than assigned.
								    if (XmlFormatUtilities.TryParseEnum<RteApiReturnValueProvisionEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out returnValueProvision, this, "ReturnValueProvision"))
								    {
									    ReturnValueProvision = returnValueProvision;
								    }
							    }
							    // Moves past the end tag, or past the empty element, so that the
							    // caller's next check starts at the following sibling.
							    xmlReader.Read();
						    } 
						}

						#endregion
					}
				}    
			}
		}
	}
}
