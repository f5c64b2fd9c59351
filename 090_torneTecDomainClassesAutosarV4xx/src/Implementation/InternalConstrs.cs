/*
 * Models an AUTOSAR internal-constraints element. It holds an optional lower and upper limit, a
 * lazily created collection of scale constraints, and two numeric strings for maximum gradient and
 * maximum difference. It also holds an optional monotony value tracked by a has-value flag.
 * Setters attach child objects to this instance as parent, and the numeric setters report facet
 * failures to the validator while still storing the value. The same members can be reached by name
 * through GetPropertyValue and SetPropertyValue, walked by visitors with a depth limit, and
 * detached by DeleteChild. They are written to and read from XML in one fixed element order, which
 * the reader depends on.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Implementation of the AUTOSAR M2 meta-class <b>InternalConstrs</b>.
	/// </summary>
	/// <remarks>
	/// This class may contain user code. Use the marker-comments '&lt;Code area=""&gt;',
	/// and '&lt;/Code&gt;' to define user code areas. User code of this class has to be
	/// placed within Code areas: <example><![CDATA[
	/// <Code area="MemberAccess">
	/// // Class declarations and implementations.
	/// </Code>]]></example>
	/// <para>The following user code area types are allowed in this class: 
	/// <b>UsingDirectiveAccess, NamespaceAccess, MemberAccess.</b></para>
	/// This meta-class represents the ability to express internal constraints.
	/// </remarks>
	public class InternalConstrs : AutosarObject, IInternalConstrs
	{
		/// <summary>
		/// Cached descriptor shared by all instances; it stays null until TypeDescriptor is first
		/// read.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public InternalConstrs()
		{
		}

		/// <summary>
		/// Attaches the new object to the given parent through the base constructor.
		/// </summary>
		public InternalConstrs(IAutosarObjectBase parent) : base(parent)
		{
		}

		#region Implementation of properties

		private ILimit _lowerLimit;
		public ILimit LowerLimit
		{
			get
			{
				return _lowerLimit;
			}
			set
			{
				// Assigning re-parents the new limit to this object; assigning null only clears
				// the field and leaves the old limit's ParentElement as it was.
				_lowerLimit = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		private ILimit _upperLimit;
		public ILimit UpperLimit
		{
			get
			{
				return _upperLimit;
			}
			set
			{
				// Same parent rule as LowerLimit: only a non-null limit is re-parented.
				_upperLimit = value;
				if (value != null)
				{
					value.ParentElement = this;
				}
			}
		}

		private IScaleConstrCollection _scaleConstrs;
		public IScaleConstrCollection ScaleConstrs
		{
			get
			{
				// Created on first read with this object as owner, so AcceptVisitor and
				// WriteElementsAsXml can test Count without a null check.
				if (_scaleConstrs == null)
				{
					_scaleConstrs = new ScaleConstrCollection(this);
				}
				return _scaleConstrs;
			}
		}

		private string _maxGradient;
		public string MaxGradient
		{
			get
			{
				return _maxGradient;
			}
			set
			{
				// A value that fails the numerical facet check is still stored; the failure only
				// submits a validator message. Writing null goes through the same check. Without
				// a referrable ancestor the path is just "/.../".
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxGradient", value));
				}
				_maxGradient = value;
			}
		}

		private string _maxDiff;
		public string MaxDiff
		{
			get
			{
				return _maxDiff;
			}
			set
			{
				// As with MaxGradient, the value is stored even when the facet check fails; only
				// the property name in the message differs.
				if (!DomainClassHelpers.CheckNumericalValueFacets(value))
				{
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.GetAncestor<IAutosarReferrableObject>()?.ElementPath + "/.../", "MaxDiff", value));
				}
				_maxDiff = value;
			}
		}

		private MonotonyEnum _monotony;
		public MonotonyEnum Monotony
		{
			get
			{
				// Reading an unset optional value throws instead of returning the enum default;
				// check HasMonotony first, or use GetPropertyValue, which yields null.
				if (!HasMonotony)
				{
					throw new AutosarPropertyValueNotSetException("Getter for optional property 'InternalConstrs.Monotony' failed. A value must be assigned first.");
				}
				return _monotony;
			}
			set
			{
				_monotony = value;
				// Every assignment, including one of the default enum value, marks the property as
				// set.
				HasMonotony = true;
			}
		}		
		private bool _hasMonotony;
		public bool HasMonotony
		{
			get
			{
				return _hasMonotony;
			}
			set
			{
				// Setting false hides the stored value without clearing it; setting true directly
				// exposes whatever _monotony holds, which is the enum default if it was never
				// assigned.
				_hasMonotony = value;
			}
		}
		public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
				// Short names resolve only among the scale constraints; the limits and plain
				// values are not looked up here.
				return ScaleConstrs[shortName];
			}
        }
		#endregion Implementation of properties


        // <Code area="MemberAccess">
		#region Factory methods

		public ILimit CreateLowerLimit()
		{
			// The factory result goes through the LowerLimit setter, so it is parented to this
			// object before being returned, and any previous limit is replaced.
			this.LowerLimit = V4xxMain.Factory.CreateLimit();
            return this.LowerLimit;
		}

		public ILimit CreateUpperLimit()
		{
			// Same as CreateLowerLimit, for the upper slot.
			this.UpperLimit = V4xxMain.Factory.CreateLimit();
            return this.UpperLimit;
		}
		#endregion Factory methods
        // </Code>

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// A deleted object and its children are skipped entirely.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit<InternalConstrs>(this, role);
			// The level is raised once for all children and lowered at the end, so siblings and
			// the caller see it unchanged. With MaxLevel 1 and entry at level 0, the counter
			// becomes 1 and the children are visited; with MaxLevel 0 only this object is visited.
			visitor.CurrentLevel++;
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (LowerLimit != null)
				{
					LowerLimit.AcceptVisitor(visitor, "LowerLimit");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				if (UpperLimit != null)
				{
					UpperLimit.AcceptVisitor(visitor, "UpperLimit");
				}
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel)
			{
				// An empty collection is not visited, matching the XML writer, which omits an
				// empty SCALE-CONSTRS.
				if (ScaleConstrs.Count > 0)
				{
					ScaleConstrs.AcceptVisitor(visitor, "ScaleConstrs");
				}
			}
			visitor.CurrentLevel--;
		}

		#region Type descriptor

		/// <summary>
		/// Returns the type descriptor of the type <b>InternalConstrs</b>.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built once on first access; later calls return the cached instance.
				if (_typeDescriptor == null)
				{
					//Create non-inherited members
                    _typeDescriptor = new TypeDescriptor(typeof(InternalConstrs));

					_typeDescriptor.XsdName = "INTERNAL-CONSTRS";
					_typeDescriptor.QualifiedName = "InternalConstrs";
					_typeDescriptor.Description = "This meta-class represents the ability to express internal constraints.";

					//Set base type
					_typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
					_typeDescriptor.LifeCycleStatus = "valid";

					//Collect all realized interfaces (and their inherited interfaces).
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IInternalConstrsHelper.TypeDescriptor);
					// Both the interface descriptors and the property descriptors below come from
					// the helper descriptors. Properties are looked up there by name, so each name
					// must match one defined on IInternalConstrsHelper's descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					//Set non-inherited properties
					_typeDescriptor.PropertyDescriptors.Add(IInternalConstrsHelper.TypeDescriptor.PropertyDescriptors["LowerLimit"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalConstrsHelper.TypeDescriptor.PropertyDescriptors["UpperLimit"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalConstrsHelper.TypeDescriptor.PropertyDescriptors["ScaleConstrs"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalConstrsHelper.TypeDescriptor.PropertyDescriptors["MaxGradient"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalConstrsHelper.TypeDescriptor.PropertyDescriptors["MaxDiff"]);
					_typeDescriptor.PropertyDescriptors.Add(IInternalConstrsHelper.TypeDescriptor.PropertyDescriptors["Monotony"]);
				} //# if (_typeDescriptor == null)

				return _typeDescriptor;
			} //# get
		} //# TypeDescriptor

        /// <summary>
        /// Returns the type descriptor of the type <b>InternalConstrs</b>.
        /// </summary>
        public override ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

		#endregion Type descriptor

    	#region Property Access
    	
    	public override object GetPropertyValue(string propertyName, ref bool found)
        {
		    // The base class is asked first, so a name it knows is answered there and never
		    // reaches the checks below.
		    object value = base.GetPropertyValue(propertyName, ref found);
		    if (found)
		    {
		        return value;
		    }

		    if (propertyName == "LowerLimit")
		    {
		        found = true;
		        return this.LowerLimit;
		    }
		    if (propertyName == "UpperLimit")
		    {
		        found = true;
		        return this.UpperLimit;
		    }
		    if (propertyName == "ScaleConstrs")
		    {
		        found = true;
		        return this.ScaleConstrs;
		    }
		    if (propertyName == "MaxGradient")
		    {
		        found = true;
		        return this.MaxGradient;
		    }
		    if (propertyName == "MaxDiff")
		    {
		        found = true;
		        return this.MaxDiff;
		    }
		    if (propertyName == "Monotony")
		    {
		        found = true;
		        // Unlike the Monotony getter, an unset value yields null here with found still
		        // true, so callers can tell a known but unset property from an unknown name.
		        if (this.HasMonotony)
		        {
    		        return this.Monotony;
		        }
    		    return null;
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

		    if (propertyName == "LowerLimit")
		    {
		        // The as-cast turns a value of any other type into null, which clears the limit.
		        this.LowerLimit = value as ILimit;
		        return true;
		    }
		    if (propertyName == "UpperLimit")
		    {
		        this.UpperLimit = value as ILimit;
		        return true;
		    }
		    if (propertyName == "ScaleConstrs")
		    {
		        // The collection is replaced as a whole: existing entries are cleared, then each
		        // item of the given sequence is added in order.
		        this.ScaleConstrs.Clear();
		        foreach(IScaleConstr t in value as IEnumerable<IScaleConstr>)
		        {
		            this.ScaleConstrs.Add(t);
		        }
		        return true;
		    }
		    if (propertyName == "MaxGradient")
		    {
		        this.MaxGradient = value as string;
		        return true;
		    }
		    if (propertyName == "MaxDiff")
		    {
		        this.MaxDiff = value as string;
		        return true;
		    }
		    if (propertyName == "Monotony")
		    {
				// Null clears the has-value flag rather than storing a default; any other value is
				// unboxed as MonotonyEnum and marks the property set.
				if (value == null)
				{
					this.HasMonotony = false;
					return true;
				}
		        this.Monotony = (MonotonyEnum)value;
		        return true;
		    }

		    // False tells the caller the name belongs to neither this class nor its base.
		    return false;
		}

    	#endregion Property Access

        #region Child handling

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                // The target first deletes all of its own children through the null argument, and
                // it is flagged deleted before being detached from this object below.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.LowerLimit == objectToBeDeleted)
		    {
			    this.LowerLimit = null;
			    // For a specific object, returning after the first matching slot detaches it from
			    // that slot only.
			    if (objectToBeDeleted != null) return;
            }

            if (objectToBeDeleted == null || this.UpperLimit == objectToBeDeleted)
		    {
			    this.UpperLimit = null;
			    if (objectToBeDeleted != null) return;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (objectToBeDeleted == null || this.ScaleConstrs.Contains(objectToBeDeleted as IScaleConstr))
		    {
			    ((ScaleConstrCollection)this.ScaleConstrs).DeleteChild(objectToBeDeleted);
			    // This return also ends the null case, after both limits are cleared and the
			    // collection has handled the null argument.
			    return;
            }

		    // Reached only for a non-null object held by none of the three slots, after it has
		    // already been flagged deleted above.
		    throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
        }
	    #endregion Child handling

    	#region XML-Serialization

		#region Write as XML

		/// <summary>
        /// Recursively writes the content of this instance to the specified <tt>XmlWriter</tt>. 
        /// </summary>
        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            // Base elements are written first; the child elements then follow in the fixed order
            // that ReadElementsFromXml expects.
            base.WriteElementsAsXml(xmlWriter);
            if (LowerLimit != null)
            {
			    xmlWriter.WriteStartElement("LOWER-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
			    LowerLimit.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }

            if (UpperLimit != null)
            {
			    xmlWriter.WriteStartElement("UPPER-LIMIT", XmlFormatHelpers.ArNamespaceUrl);
			    UpperLimit.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }

            if (ScaleConstrs.Count > 0)
            {
			    xmlWriter.WriteStartElement("SCALE-CONSTRS", XmlFormatHelpers.ArNamespaceUrl);
    		    // Each item gets its own SCALE-CONSTR wrapper inside the SCALE-CONSTRS container;
    		    // the cast requires items of the concrete ScaleConstr class.
    		    foreach (IScaleConstr obj in this.ScaleConstrs)
    		    {
    			    xmlWriter.WriteStartElement("SCALE-CONSTR", XmlFormatHelpers.ArNamespaceUrl);
    		        ((ScaleConstr)obj).WriteAsXml(xmlWriter);
    			    xmlWriter.WriteEndElement();
    		    }
			    xmlWriter.WriteEndElement();
            }

            // The field is tested rather than its content, so an empty string is still written as
            // an empty element, while null omits the element.
            if (_maxGradient != null)
            {
			    xmlWriter.WriteStartElement("MAX-GRADIENT", XmlFormatHelpers.ArNamespaceUrl);
    		    xmlWriter.WriteString(this.MaxGradient);
    		    xmlWriter.WriteEndElement();
            }

            if (_maxDiff != null)
            {
			    xmlWriter.WriteStartElement("MAX-DIFF", XmlFormatHelpers.ArNamespaceUrl);
    		    xmlWriter.WriteString(this.MaxDiff);
    		    xmlWriter.WriteEndElement();
            }

            if (HasMonotony)
            {
			    xmlWriter.WriteStartElement("MONOTONY", XmlFormatHelpers.ArNamespaceUrl);
    		    // Enum names use underscores where the XML uses hyphens: a member named A_B is
    		    // written as A-B, and reading reverses the replacement.
    		    xmlWriter.WriteString(this.Monotony.ToString().Replace("_", "-"));
    		    xmlWriter.WriteEndElement();
            }
        }
		#endregion Write as XML

		#region Read as XML

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            // Each optional element below is consumed only if it is the current node. Each is
            // checked once, in the writer's order, so an element that appears out of that order is
            // left for the caller.
            base.ReadElementsFromXml(xmlReader);

            // Process LowerLimit
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-LIMIT")
            {
                // CreateLowerLimit already assigns the property, so the outer assignment stores
                // the same new object.
                this.LowerLimit = CreateLowerLimit();
                LowerLimit.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // till next xmlreader.read...
            

            // Process UpperLimit
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-LIMIT")
            {
                this.UpperLimit = CreateUpperLimit();
                UpperLimit.ReadFromXml(xmlReader);
                xmlReader.Read();
            } // till next xmlreader.read...
            

            // Process ScaleConstrs
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCALE-CONSTRS")
            {
                // An empty SCALE-CONSTRS element has no end tag, so the loop is skipped and only
                // the final Read moves past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCALE-CONSTR")
                        {
                            // Each SCALE-CONSTR element adds a new collection entry, which reads
                            // its own content.
                            ScaleConstrs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SCALE-CONSTRS") 
                        {
                            break;
                        }
                        else
                        {
                            XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SCALE-CONSTRS");
                        }
                    }
                }
                // Moves past the closing SCALE-CONSTRS tag, or past the empty element.
                xmlReader.Read();
            } // till next xmlreader.read...
            

            // Process MaxGradient
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-GRADIENT")
            {
                // For an empty MAX-GRADIENT element nothing is assigned, so the property keeps its
                // previous value rather than being set to an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-GRADIENT");
                    // Going through the setter applies the facet check and validator message to
                    // values read from XML too.
                    this.MaxGradient = xmlReader.ReadContentAsString();
                }
                // ReadContentAsString leaves the reader on the closing tag, so this Read moves
                // past it; for an empty element it moves past the element itself.
                xmlReader.Read();
            } // till next xmlreader.read...
            

            // Process MaxDiff
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-DIFF")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-DIFF");
                    // Same handling as MAX-GRADIENT, including the facet check in the setter.
                    this.MaxDiff = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            } // till next xmlreader.read...
            

            // Process Monotony
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MONOTONY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    XmlFormatUtilities.CheckTextNode(xmlReader, this, "MONOTONY");
                    MonotonyEnum currentMonotony;
                    // Hyphens are turned back into underscores before parsing; if parsing fails,
                    // Monotony is left unset or unchanged.
                    if (XmlFormatUtilities.TryParseEnum(xmlReader.ReadContentAsString().Replace("-", "_"), out currentMonotony, this, "Monotony"))
                    {
                        Monotony = currentMonotony;
                    }
                }
                // Moves past the closing MONOTONY tag, or past the empty element.
                xmlReader.Read();
            } // till next xmlreader.read...
        }
		#endregion Read as XML

    	#endregion XML-Serialization
    	
    }//# InternalConstrs
		
} //# Namespace
