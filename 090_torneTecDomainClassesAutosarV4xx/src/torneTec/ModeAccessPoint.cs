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
					/// <summary>
					/// Model element for a mode access point: it owns an optional ident, one
					/// mode-group reference that is either the provided or the required variant,
					/// and an optional variation point, and each child assigned through a setter
					/// gets this object as its parent.
					/// </summary>
					public class ModeAccessPoint
						: AutosarObject
						, IModeAccessPoint
						, IHasVariationPoint
					{
						#region Ident

						private IModeAccessPointIdent _ident;

	    	    	    /// <summary>
	    	    	    /// Gets or sets the element of type '<c>ModeAccessPointIdent</c>' defined by item 'Ident' from the UML model.
	    	    	    /// </summary>
						public IModeAccessPointIdent Ident
						{
							get { return _ident; }
							set
							{
								// Assigning null clears the child without touching the parent link
								// of the object that was replaced.
								_ident = value;
								if (value != null)
								{
									value.ParentElement = this;
								}
							}
						}

						/// <summary>
						/// Creates a new instance of the type '<c>ModeAccessPointIdent</c>' and assigns it to the property 'Ident' of this object.
						/// </summary>
						/// <returns>The created instance.</returns>
						public IModeAccessPointIdent CreateIdent(string shortName = null)
						{
							Ident = V4xxMain.Factory.CreateModeAccessPointIdent(shortName);
							return Ident;
						}

						#endregion

						#region ModeGroupIref

						private IModeAccessPoint_ModeGroupIref _modeGroupIref;

	    	    	    /// <summary>
	    	    	    /// Gets or sets the element of type '<c>ModeAccessPoint_ModeGroupIref</c>' defined by item 'ModeGroupIref' from the UML model.
	    	    	    /// </summary>
						public IModeAccessPoint_ModeGroupIref ModeGroupIref
						{
							get { return _modeGroupIref; }
							set
							{
								_modeGroupIref = value;
								if (value != null)
								{
									value.ParentElement = this;
								}
							}
						}

						/// <summary>
						/// Gets or sets the element of type '<c>IPModeGroupInAtomicSwcInstanceRef</c>' defined by item 'PModeGroupInAtomicSwcInstanceRef' within the UML model.
						/// </summary>
						public IPModeGroupInAtomicSwcInstanceRef PModeGroupInAtomicSwcInstanceRef
						{
							// Typed view over the single ModeGroupIref slot; it returns null when
							// the stored reference is the other variant, so at most one of the two
							// typed properties is non-null.
							get { return ModeGroupIref as IPModeGroupInAtomicSwcInstanceRef; }
							// Setting either typed view overwrites the shared slot, so assigning
							// the provided variant discards any required one and the other way
							// round.
							set { ModeGroupIref = value; }
						}

						/// <summary>
						/// Gets or sets the element of type '<c>IRModeGroupInAtomicSwcInstanceRef</c>' defined by item 'RModeGroupInAtomicSwcInstanceRef' within the UML model.
						/// </summary>
						public IRModeGroupInAtomicSwcInstanceRef RModeGroupInAtomicSwcInstanceRef
						{
							get { return ModeGroupIref as IRModeGroupInAtomicSwcInstanceRef; }
							set { ModeGroupIref = value; }
						}

						/// <summary>
						/// Initializes the property 'ModeGroupIref' of type '<c>PModeGroupInAtomicSwcInstanceRef</c>' of this object.
						/// </summary>
						/// <returns>The created instance.</returns>
						public IPModeGroupInAtomicSwcInstanceRef CreateModeGroupIrefAsPModeGroupInAtomicSwcInstanceRef()
						{
							// Each call replaces any reference already present, whichever its
							// variant.
							IPModeGroupInAtomicSwcInstanceRef result = V4xxMain.Factory.CreatePModeGroupInAtomicSwcInstanceRef();
							ModeGroupIref = result;
							return result;
						}

						/// <summary>
						/// Initializes the property 'ModeGroupIref' of type '<c>RModeGroupInAtomicSwcInstanceRef</c>' of this object.
						/// </summary>
						/// <returns>The created instance.</returns>
						public IRModeGroupInAtomicSwcInstanceRef CreateModeGroupIrefAsRModeGroupInAtomicSwcInstanceRef()
						{
							IRModeGroupInAtomicSwcInstanceRef result = V4xxMain.Factory.CreateRModeGroupInAtomicSwcInstanceRef();
							ModeGroupIref = result;
							return result;
						}

						#endregion

						#region VariationPoint

						private IVariationPoint _variationPoint;

	    	    	    /// <summary>
	    	    	    /// Gets or sets the element of type '<c>VariationPoint</c>' defined by item 'VariationPoint' from the UML model.
	    	    	    /// </summary>
						public IVariationPoint VariationPoint
						{
							get { return _variationPoint; }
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
						/// Creates a new instance of the type '<c>VariationPoint</c>' and assigns it to the property 'VariationPoint' of this object.
						/// </summary>
						/// <returns>The created instance.</returns>
						public IVariationPoint CreateVariationPoint()
						{
							this.VariationPoint = V4xxMain.Factory.CreateVariationPoint();
							return this.VariationPoint;
						}

						#endregion

						#region IDent2AutosarObjectMap

						/// <summary>
						/// Short-name lookup is tried on the ident first and then inside the
						/// variation point; the mode-group reference is never searched, and null is
						/// returned when nothing matches.
						/// </summary>
						public override IAutosarReferrableObject this[string shortName]
						{
						    get
						    {
								IAutosarReferrableObject obj;

								if (Ident != null && Ident.ShortName == shortName)
								{
									return Ident;
								}

								if (VariationPoint != null)
								{
									obj = VariationPoint[shortName];
									if (obj != null)
									{
										return obj;
									}
								}

								return null;
						    }
						}

						#endregion


						#region Visitor

						public override void AcceptVisitor(IVisitor visitor, string role = null)
						{
							// Deleted objects and their whole subtree are skipped by visitors.
							if (IsDeleted)
							{
								return;
							}

							visitor.Visit(this, role);

							// The level is raised before the children are visited and lowered
							// again afterwards, so a visitor with MaxLevel 0 sees this object but
							// none of its children.
							visitor.CurrentLevel++;

							if (visitor.CurrentLevel <= visitor.MaxLevel)
							{
								if (Ident != null)
								{
									Ident.AcceptVisitor(visitor, "Ident");
								}
							}

							if (visitor.CurrentLevel <= visitor.MaxLevel)
							{
								if (ModeGroupIref != null)
								{
									ModeGroupIref.AcceptVisitor(visitor, "ModeGroupIref");
								}
							}

							if (visitor.CurrentLevel <= visitor.MaxLevel)
							{
								if (VariationPoint != null)
								{
									VariationPoint.AcceptVisitor(visitor, "VariationPoint");
								}
							}

							visitor.CurrentLevel--;
						}

						#endregion

						#region Meta-Model Infrastructure

						private static ITypeDescriptor _typeDescriptor;

						public static new ITypeDescriptor TypeDescriptor
						{
							get
							{
								// Built lazily on first access without locking; concurrent first
								// calls may each build a descriptor and the last one assigned
								// wins.
								if (_typeDescriptor == null)
								{
									_typeDescriptor = new TypeDescriptor(typeof(ModeAccessPoint));
	    	    	    			_typeDescriptor.XsdName = "MODE-ACCESS-POINT";
	    	    	    			_typeDescriptor.QualifiedName = "ModeAccessPoint";
		        	    			_typeDescriptor.Description = "A ModeAccessPoint is required by a RunnableEntity owned by a Mode Manager or Mode User. Its semantics implies the ability to access the current mode (provided by the RTE) of a ModeDeclarationGroupPrototypes ModeDeclarationGroup.";
		    		    			_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;       
		    	    				_typeDescriptor.LifeCycleStatus = "valid";       
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IModeAccessPointHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
						    		_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
						    		// Property descriptors are borrowed from the interface
						    		// helpers, so the names used here must match the ones checked
						    		// in GetPropertyValue and SetPropertyValue.
						    		_typeDescriptor.PropertyDescriptors.Add(IModeAccessPointHelper.TypeDescriptor.PropertyDescriptors[@"Ident"]);
						    		_typeDescriptor.PropertyDescriptors.Add(IModeAccessPointHelper.TypeDescriptor.PropertyDescriptors[@"ModeGroupIref"]);
						    		_typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors[@"VariationPoint"]);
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
							// Base-class properties take precedence; only names the base does not
							// know are resolved here.
							object result = base.GetPropertyValue(propertyName, ref found);
							if (found)
							{
								return result;
							}

							if (propertyName == @"Ident")
					        {
					            found = true;
						    	return Ident;
						    }

							if (propertyName == @"ModeGroupIref")
					        {
					            found = true;
						    	return ModeGroupIref;
						    }

							if (propertyName == @"VariationPoint")
					        {
					            found = true;
						    	return VariationPoint;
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

							if (propertyName == @"Ident")
							{
							    // A value of the wrong type is cast with 'as' and stored as null
							    // while the call still reports the property as found.
							    Ident = value as IModeAccessPointIdent;
							    return true;
							}

							if (propertyName == @"ModeGroupIref")
							{
							    ModeGroupIref = value as IModeAccessPoint_ModeGroupIref;
							    return true;
							}

							if (propertyName == @"VariationPoint")
							{
							    VariationPoint = value as IVariationPoint;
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
								// The child's own children are cleared recursively before the
								// child is marked deleted.
								objectToBeDeleted.DeleteChild(null);
								objectToBeDeleted.IsDeleted = true;
							}

							// A null argument deletes every child: each branch below runs for it, and only the last one returns.
							if (objectToBeDeleted == null || Ident == objectToBeDeleted)
							{
								Ident = null;
								if (objectToBeDeleted != null) return;
							}

							if (objectToBeDeleted == null || ModeGroupIref == objectToBeDeleted)
							{
								ModeGroupIref = null;
								if (objectToBeDeleted != null) return;
							}

							if (objectToBeDeleted == null || this.VariationPoint == objectToBeDeleted)
							{
								this.VariationPoint = null;
								return;
							}

							// Reached only for a non-null object that is in none of the slots,
							// after it has already been marked deleted.
							throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
						}

						#endregion

						#region Constructors

	    	    	    public ModeAccessPoint()
	    	    	    {
	    	    	    }

	    	    	    public ModeAccessPoint(IAutosarObjectBase parent)
	    	    	       : base(parent)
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

							if (Ident != null)
							{
								xmlWriter.WriteStartElement("IDENT", XmlFormatHelpers.ArNamespaceUrl);
								Ident.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
							}
	
							if (ModeGroupIref != null)
							{
							    xmlWriter.WriteStartElement("MODE-GROUP-IREF", XmlFormatHelpers.ArNamespaceUrl);

								// The concrete class decides the wrapper element; a reference
								// implementing only the interface gets an empty MODE-GROUP-IREF.
								if (ModeGroupIref is PModeGroupInAtomicSwcInstanceRef)
								{
							        xmlWriter.WriteStartElement("P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
									ModeGroupIref.WriteAsXml(xmlWriter);
							        xmlWriter.WriteEndElement();
								}
								if (ModeGroupIref is RModeGroupInAtomicSwcInstanceRef)
								{
							        xmlWriter.WriteStartElement("R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF", XmlFormatHelpers.ArNamespaceUrl);
									ModeGroupIref.WriteAsXml(xmlWriter);
							        xmlWriter.WriteEndElement();
								}

							    xmlWriter.WriteEndElement();
							}
	
							if (VariationPoint != null)
							{
								xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.ArNamespaceUrl);
								VariationPoint.WriteAsXml(xmlWriter);
								xmlWriter.WriteEndElement();
							}
						}
						
						/// <summary>
						/// Reads the elements of a derived class from the given XML stream.
						/// </summary>
						/// <param name="xmlReader">The XML stream from which the elements of a derived class are read.</param>
						public override void ReadElementsFromXml(XmlReader xmlReader)
						{
						    // Children are read in fixed order IDENT, MODE-GROUP-IREF,
						    // VARIATION-POINT, the order WriteElementsAsXml produces; an element
						    // out of that order is not picked up here.
						    base.ReadElementsFromXml(xmlReader);

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IDENT")
							{
								Ident = CreateIdent();
								Ident.ReadFromXml(xmlReader);
								// Steps past the child element so the reader is positioned on the
								// next sibling.
								xmlReader.Read();
							}

							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MODE-GROUP-IREF")
							{
								// An empty <MODE-GROUP-IREF/> leaves ModeGroupIref unchanged and
								// is skipped only by the Read below.
								if (!xmlReader.IsEmptyElement)
								{
									xmlReader.Read();

							        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF")
							        {
								        ModeGroupIref = CreateModeGroupIrefAsPModeGroupInAtomicSwcInstanceRef();
								        ModeGroupIref.ReadFromXml(xmlReader);
									    xmlReader.Read();
							        }
	
							        // If both variants are present, the required one read second
							        // replaces the provided one.
							        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "R-MODE-GROUP-IN-ATOMIC-SWC-INSTANCE-REF")
							        {
								        ModeGroupIref = CreateModeGroupIrefAsRModeGroupInAtomicSwcInstanceRef();
								        ModeGroupIref.ReadFromXml(xmlReader);
									    xmlReader.Read();
							        }
	
									// Anything other than the closing MODE-GROUP-IREF tag at this
									// point is passed to the unexpected-node handler.
									if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "MODE-GROUP-IREF")
									{
										XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "MODE-GROUP-IREF");
									}
								}

								// Consumes the closing tag, or the empty element itself.
								xmlReader.Read();
							}


							if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
							{
								VariationPoint = CreateVariationPoint();
								VariationPoint.ReadFromXml(xmlReader);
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
