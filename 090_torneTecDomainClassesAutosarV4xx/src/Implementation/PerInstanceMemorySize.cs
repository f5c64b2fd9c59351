namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using System;
	using System.Xml;
	using Foundation;
	using FoundationMain = torneTec.DomainClasses.Autosar.Foundation.FoundationMain;
	using Implementation = torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Resources needed by the allocation of PerInstanceMemory for each SWC instance. Note that these resources are not
	/// covered by an ObjectFileSection, because they are supposed to be allocated by the RTE.
	/// </summary>
	public class PerInstanceMemorySize : Implementation.AutosarObject, IPerInstanceMemorySize, IHasVariationPoint
	{
		#region bindable properties

		private string _alignment; // optional 

		private IPerInstanceMemoryObjectRef _perInstanceMemoryRef; // optional 

		private IPositiveIntegerValueVariationPoint _size;

		private IVariationPoint _variationPoint;

		#endregion bindable properties

		#region Constructors
		public PerInstanceMemorySize() {}

		public PerInstanceMemorySize(IAutosarObjectBase parent) : base(parent) {}

		#endregion Constructors

		#region Implementation of interface IPerInstanceMemorySize

		public string Alignment
		{
			get { return _alignment; }
			set
			{
				// A value that fails the positive-integer facet check is reported to the validator
				// but still stored, so the model can hold and round-trip invalid input.
				if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
				{
					// The message path is the nearest referrable ancestor's path plus "/.../",
					// because this object has no short name of its own.
					FoundationMain.Validator.SubmitMessage(this, FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(GetAncestor<IAutosarReferrableObject>()
						                                                                                                                   ?.ElementPath + "/.../", "Alignment", value));
				}
				_alignment = value;
			}
		}

		public IPerInstanceMemoryObjectRef PerInstanceMemoryRef
		{
			// Created lazily on first read, so this getter never returns null and the null checks
			// on it elsewhere always pass.
			get { return _perInstanceMemoryRef ?? (_perInstanceMemoryRef = new PerInstanceMemoryObjectRef(this)); }
		}

		public IPositiveIntegerValueVariationPoint Size
		{
			get { return _size; }
			set
			{
				_size = value;
				if (value != null)
				{
					// Assigning a child re-parents it to this object; setting null leaves the
					// previous child's parent unchanged.
					value.ParentElement = this;
				}
			}
		}

		public IVariationPoint VariationPoint
		{
			get { return _variationPoint; }
			set
			{
				_variationPoint = value;
				if (value != null)
				{
					// Same re-parenting rule as Size: only a non-null value gets this object as
					// its parent.
					value.ParentElement = this;
				}
			}
		}

		#endregion Implementation of interface IPerInstanceMemorySize

		#region element based access

		/// <summary>
		/// Gets the element with the given short name from the variation point, or null if there is none.
		/// </summary>
		/// <value>The element with the given short name, or null.</value>
		public override IAutosarReferrableObject this[string shortName]
		{
			// Short-name lookup goes only through the variation point; with none set, every name
			// yields null.
			get { return VariationPoint?[shortName]; }
		}

		#endregion element based access

		#region Methods to create child elements


		public IPositiveIntegerValueVariationPoint CreateSize()
		{
			// Replaces any existing Size with a fresh factory instance, going through the setter
			// so the parent link is set.
			Size = V4xxMain.Factory.CreatePositiveIntegerValueVariationPoint();
			return Size;
		}

		public IVariationPoint CreateVariationPoint()
		{
			VariationPoint = V4xxMain.Factory.CreateVariationPoint();
			return VariationPoint;
		}

		#endregion Methods to create child elements

		#region Visitor methods

		public override void AcceptVisitor(IVisitor visitor, string role = null)
		{
			// Deleted objects and everything below them are skipped entirely.
			if (IsDeleted)
			{
				return;
			}
			visitor.Visit(this, role);
			// The level is raised before the children are visited and lowered afterwards, so each
			// child is checked against MaxLevel one level deeper; the decrement must stay paired
			// with this increment.
			visitor.CurrentLevel++;
			// Reading PerInstanceMemoryRef here creates the reference if it did not exist yet.
			if (visitor.CurrentLevel <= visitor.MaxLevel && PerInstanceMemoryRef != null)
			{
				PerInstanceMemoryRef.AcceptVisitor(visitor, "PerInstanceMemoryRef");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && Size != null)
			{
				Size.AcceptVisitor(visitor, "Size");
			}
			if (visitor.CurrentLevel <= visitor.MaxLevel && VariationPoint != null)
			{
				VariationPoint.AcceptVisitor(visitor, "VariationPoint");
			}
			visitor.CurrentLevel--;
		}

		#endregion Visitor methods

		#region type system

		/// <summary>Singleton TypeDescriptor instance.</summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>Provides the type descriptor associated with the current type.</summary>
		/// <value>The type descriptor associated with the current type.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Built on first access; the check and assignment are not locked, so concurrent
				// first calls may each build a descriptor.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new Implementation.TypeDescriptor(typeof (PerInstanceMemorySize))
						                  {
							                  XsdName               = "PER-INSTANCE-MEMORY-SIZE",
							                  QualifiedName         = "PerInstanceMemorySize",
							                  Description =
								                  "Resources needed by the allocation of PerInstanceMemory for each SWC instance. Note that these resources are not covered by an ObjectFileSection, because they are supposed to be allocated by the RTE.",
							                  BaseTypeDescriptor    = Implementation.AutosarObject.TypeDescriptor,
							                  LifeCycleStatus       = "valid"
						                  };
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPerInstanceMemorySizeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.PropertyDescriptors.Add(IPerInstanceMemorySizeHelper.TypeDescriptor.PropertyDescriptors["Alignment"]);
					_typeDescriptor.PropertyDescriptors.Add(IPerInstanceMemorySizeHelper.TypeDescriptor.PropertyDescriptors["PerInstanceMemoryRef"]);
					_typeDescriptor.PropertyDescriptors.Add(IPerInstanceMemorySizeHelper.TypeDescriptor.PropertyDescriptors["Size"]);
					_typeDescriptor.PropertyDescriptors.Add(
						IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
				}
				return _typeDescriptor;
			}
		}

		#region IAutosarObject Members

		/// <summary>
		/// Retrieves the type descriptor for this object, which exposes all properties of this type.
		/// </summary>
		/// <returns></returns>
		public override ITypeDescriptor GetTypeDescriptor()
		{
			return TypeDescriptor;
		}

		/// <summary>Provides an opportunity to access the value of a specified property.</summary>
		/// <param name="propertyName">The name of the property for which the value is being requested.</param>
		/// <param name="found">Indicates whether the value access succeeded.</param>
		/// <returns>The value of the desired property.</returns>
		/// <remarks>
		///     If the specified property does not exist the composed type <see cref="IAutosarObject"/> in {@see AutosarObject} might resolve it. If found set to false, the method returns null.
		/// </remarks>
		public override object GetPropertyValue(string propertyName, ref bool found)
		{
			// Base-class properties take precedence; a name handled there is never looked up here.
			object value = base.GetPropertyValue(propertyName, ref found);
			if (found)
			{
				return value;
			}

			if (propertyName == "Alignment")
			{
				found = true;
				return Alignment;
			}
			if (propertyName == "PerInstanceMemoryRef")
			{
				found = true;
				return PerInstanceMemoryRef;
			}
			if (propertyName == "Size")
			{
				found = true;
				return Size;
			}
			if (propertyName == "VariationPoint")
			{
				found = true;
				return VariationPoint;
			}
			// An unknown name resets found to false even if the caller passed true.
			found = false;
			return null;
		}

		/// <summary>Provides an opportunity to set the value of a specified property.</summary>		
		/// <param name="propertyName">The name of the property that is being set.</param>
		/// <param name="value">The value to which to set the property.</param>
		/// <returns><code>true</code> if the property could be set using this method; otherwise, <code>false</code>.</returns>
		/// <remarks>
		///     The composed types <see cref="IPerInstanceMemorySize"/>,<see cref="IAutosarObject"/>
		///  in {@see PerInstanceMemorySize} and {@see AutosarObject} may handle the given property, too.
		///     <para>
		///         Note that this method returns true if multiple (composed type) SetPropertyValue methods return true.
		///     </para>
		///     <para>
		///         If this method could not set the property (which means there is no writable property with this name),
		///         it returns <code>false</code>. If the property could be set, the
		///         method returns <code>true</code>.
		///     </para>
		/// </remarks>
		/// <exception cref="Foundation.AutosarArgumentOutOfRangeException">The property 'PerInstanceMemoryRef' is readonly.</exception>
		public override bool SetPropertyValue(string propertyName, object value)
		{
			// The base class gets the first chance, so a name it accepts never reaches the checks
			// below.
			if (base.SetPropertyValue(propertyName, value))
			{
				return true;
			}
			if (propertyName == "Alignment")
			{
				// A non-string value becomes null through "as" rather than throwing; the same
				// applies to Size and VariationPoint.
				Alignment = value as string;
				return true;
			}
			if (propertyName == "PerInstanceMemoryRef")
			{
				// The reference is owned by this object and created on demand, so it cannot be
				// replaced by name.
				throw new Foundation.AutosarArgumentOutOfRangeException("Object reference property 'PerInstanceMemorySize.PerInstanceMemoryRef' is readonly.");
			}
			if (propertyName == "Size")
			{
				Size = value as IPositiveIntegerValueVariationPoint;
				return true;
			}
			if (propertyName == "VariationPoint")
			{
				VariationPoint = value as IVariationPoint;
				return true;
			}
			return false;
		}

		#endregion IAutosarObject Members

		#endregion type system

		#region IAutosarObjectBase Members

		/// <summary>
		/// Deletes the child objectToBeDeleted of this object of type IAutosarObjectBase. 
		/// If this object does not have a child of the given name a ~ArgumentOutOfRangeException~ is thrown.
		/// To delete the object itself objectToBeDeleted must be set to the value null.
		/// </summary>
		/// <param name="objectToBeDeleted">The object to be deleted. If null the object itself is deleted.</param>
		/// <exception cref="System.ArgumentOutOfRangeException">Remove: The object to be deleted is not a child of the given parent. 
		/// Check the containing AUTOSAR object.</exception>
		public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
		{
			// A non-null child first deletes its own descendants, then is marked deleted before it
			// is detached here.
			if (objectToBeDeleted != null)
			{
				objectToBeDeleted.DeleteChild(null);
				objectToBeDeleted.IsDeleted = true;
			}
			// A null argument deletes every child: each branch below runs for it, and only the last one returns.
			if (objectToBeDeleted == null || Size == objectToBeDeleted)
			{
				Size = null;
				if (objectToBeDeleted != null) return;
			}
			if (objectToBeDeleted == null || VariationPoint == objectToBeDeleted)
			{
				VariationPoint = null;
			}
			else
			{
				// PerInstanceMemoryRef is not matched here, so passing it ends up in this
				// exception.
				throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
			}
		}

		#endregion

		#region XML access

		/// <summary>
		/// Serializes the object to the given xmlWriter and calls the WriteAsXML method of each of its children including the base class object.
		/// </summary>
		/// <param name="xmlWriter">The XML writer.</param>
		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
			base.WriteElementsAsXml(xmlWriter);
			// The backing field is tested so an unset alignment writes no element at all.
			if (_alignment != null)
			{
				xmlWriter.WriteStartElement("ALIGNMENT", XmlFormatHelpers.ArNamespaceUrl);
				xmlWriter.WriteString(Alignment);
				xmlWriter.WriteEndElement();
			}
			// The reference is written only when it has a target path, so an empty lazily created
			// reference produces no element.
			if ((PerInstanceMemoryRef != null) && (!String.IsNullOrEmpty(PerInstanceMemoryRef.TargetPath)))
			{
				xmlWriter.WriteStartElement("PER-INSTANCE-MEMORY-REF", XmlFormatHelpers.ArNamespaceUrl);
				PerInstanceMemoryRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			if (_size != null)
			{
				xmlWriter.WriteStartElement("SIZE", XmlFormatHelpers.ArNamespaceUrl);
				_size.WriteAsXml(xmlWriter);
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
		/// Elements are read in the fixed schema order; each test matches only if the reader is
		/// already on that element, so missing optional elements are skipped.
		/// </summary>
		public override void ReadElementsFromXml(XmlReader xmlReader)
		{
			base.ReadElementsFromXml(xmlReader);
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ALIGNMENT"))
			{
				// An empty ALIGNMENT element leaves Alignment unchanged; the following Read still
				// moves past it.
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					XmlFormatUtilities.CheckTextNode(xmlReader, this, "ALIGNMENT");
					// Goes through the setter, so read values get the same facet validation as
					// assigned ones.
					Alignment = xmlReader.ReadContentAsString();
				}
				xmlReader.Read(); // get off the end tag
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "PER-INSTANCE-MEMORY-REF"))
			{
				PerInstanceMemoryRef.ReadFromXml(xmlReader);
				xmlReader.Read(); // get off the end tag
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SIZE"))
			{
				// CreateSize already assigns Size, so this assignment only repeats it.
				Size = CreateSize();
				Size.ReadFromXml(xmlReader);
				xmlReader.Read(); // get off the end tag
			}
			if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
			{
				VariationPoint = CreateVariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read(); // get off the end tag
			}
		}

		#endregion
	}
}
