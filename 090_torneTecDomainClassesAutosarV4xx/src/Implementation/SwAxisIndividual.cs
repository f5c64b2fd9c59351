/*
 * Holds one individual calibration-parameter axis of the AUTOSAR model. It has two optional
 * scalars (MaxGradient, Monotony) tracked by has-flags, four lazily created object references, a
 * collection of variable references and three optional child objects. The XML writer and reader
 * walk these members in one fixed order and map each to its hyphenated element name.
 * GetPropertyValue and SetPropertyValue give access by name after the base class has answered
 * first, AcceptVisitor walks the members for a depth-limited visitor, and DeleteChild detaches
 * owned children. Child setters make this instance the child's ParentElement.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
   using torneTec.DomainClasses.Autosar.Foundation;
   using torneTec.DomainClasses.Autosar.Foundation.Implementation;
   using System;
   using System.Collections.Generic;
   using System.Linq;
   using System.Xml;

   /// <summary>
   /// One set of fields serves the three implemented interfaces; the static type descriptor below
   /// records which interface descriptor supplies each property.
   /// </summary>
   public class SwAxisIndividual : AutosarObject, ISwCalprmAxisTypeProps, ISwAxisIndividual, ISwCalprmAxis_ChoiceItem
   {
      #region Fields

      /// <summary>
      /// Private member for <see cref="MaxGradient"/> property. PRQA S 3237, 3651, 1213 11
      /// </summary>
      private double _maxGradient;

      /// <summary>
      /// Private member for <see cref="MaxGradient"/> property.
      /// </summary>
      private bool _hasMaxGradient;
      
      /// <summary>
      /// Private member for <see cref="Monotony"/> property.
      /// </summary>
      private MonotonyEnum _monotony;

      /// <summary>
      /// Private member for <see cref="Monotony"/> property.
      /// </summary>
      private bool _hasMonotony;
      
      /// <summary>
      /// Private member for <see cref="InputVariableTypeRef"/> property.
      /// </summary>
      private IApplicationPrimitiveDataTypeObjectRef _inputVariableTypeRef;
      
      /// <summary>
      /// Private member for <see cref="SwVariableRefs"/> property.
      /// </summary>
      private ISwAxisIndividual_SwVariableRefsCollection _swVariableRefs;
      
      /// <summary>
      /// Private member for <see cref="CompuMethodRef"/> property.
      /// </summary>
      private ICompuMethodObjectRef _compuMethodRef;
      
      /// <summary>
      /// Private member for <see cref="UnitRef"/> property.
      /// </summary>
      private IUnitObjectRef _unitRef;
      
      /// <summary>
      /// Private member for <see cref="SwMaxAxisPoints"/> property.
      /// </summary>
      private IIntegerValueVariationPoint _swMaxAxisPoints;
      
      /// <summary>
      /// Private member for <see cref="SwMinAxisPoints"/> property.
      /// </summary>
      private IIntegerValueVariationPoint _swMinAxisPoints;
      
      /// <summary>
      /// Private member for <see cref="DataConstrRef"/> property.
      /// </summary>
      private IDataConstrObjectRef _dataConstrRef;

      /// <summary>
      /// Private member for <see cref="SwAxisGeneric"/> property.
      /// </summary>
      private ISwAxisGeneric _swAxisGeneric;

      /// <summary>
      /// Static type descriptor for current element.
      /// </summary>
      private static ITypeDescriptor _typeDescriptor;	

      #endregion

      #region Constructors

      /// <summary>
      /// Initializes a new instance of the SwAxisIndividual class.
      /// </summary>
      // PRQA S 3232 2
      public SwAxisIndividual() 
      {
      }

      /// <summary>
      /// Initializes a new instance of the SwAxisIndividual class.
      /// </summary>
      /// <param name="parent">The parent element of the new object.</param>
      public SwAxisIndividual(IAutosarObjectBase parent) : base(parent)
      {      
      }

      #endregion

      #region Properties

      /// <summary>
      /// Gets or sets the property maxGradient.
      /// </summary>
      public double MaxGradient
      {
         // Reading before any value is assigned throws instead of returning 0.0, so callers test
         // HasMaxGradient first, as GetPropertyValue and WriteElementsAsXml do.
         get 
         {
            if (!HasMaxGradient)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwAxisIndividual.MaxGradient' failed. A value must be assigned first."); 
            }
            return _maxGradient; 
         }
         set 
         { 
            // Any assigned value, including 0.0 or NaN, marks the property present; only setting
            // HasMaxGradient to false makes it absent again.
            _maxGradient = value;
            HasMaxGradient = true;
         }         
      }

      /// <summary>
      /// Gets or sets a value indicating if the property MaxGradient is set.
      /// </summary>
      public bool HasMaxGradient
      {
         get 
         {
            return _hasMaxGradient;
         }
         set
         {
            // Clearing the flag leaves _maxGradient as it is, so setting the flag back to true
            // makes the earlier value readable again.
            _hasMaxGradient = value;
         }
      }      
      
      /// <summary>
      /// Gets or sets the property monotony.
      /// </summary>
      public MonotonyEnum Monotony
      {
         get 
         {
            // Same rule as MaxGradient: an unset Monotony throws rather than returning the enum's
            // default member.
            if (!HasMonotony)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'SwAxisIndividual.Monotony' failed. A value must be assigned first."); 
            }
            return _monotony; 
         }
         set 
         { 
            _monotony = value;
            // Assigning a value also sets the flag, so WriteElementsAsXml will emit MONOTONY from
            // now on.
            HasMonotony = true;
         }         
      }

      /// <summary>
      /// Gets or sets a value indicating if the property Monotony is set.
      /// </summary>
      public bool HasMonotony
      {
         get 
         {
            return _hasMonotony;
         }
         set
         {
            // Like HasMaxGradient, clearing this flag keeps the stored enum value.
            _hasMonotony = value;
         }
      }      
      
      /// <summary>
      /// Gets the readonly object reference to inputVariableType.
      /// </summary>
      public IApplicationPrimitiveDataTypeObjectRef InputVariableTypeRef
      {
         get
         {
            // The reference object is created on first read and kept, so this getter never returns
            // null; an unset reference is instead one whose TargetPath is empty, which is the test
            // WriteElementsAsXml applies.
            if (_inputVariableTypeRef == null) 
            {
               _inputVariableTypeRef = new ApplicationPrimitiveDataTypeObjectRef(this);
            }
            return _inputVariableTypeRef;
         }
      }
      
      /// <summary>
      /// Gets the x of type SwVariableRefs.
      /// </summary>
      public ISwAxisIndividual_SwVariableRefsCollection SwVariableRefs
      {
         get
         {
            // Created on first access with this instance as owner, so SetPropertyValue and
            // ReadElementsFromXml can add items without a null check.
            if (_swVariableRefs == null) 
            {
               _swVariableRefs = new SwAxisIndividual_SwVariableRefsCollection(this);
            }
            return _swVariableRefs;
         }
      }
      
      /// <summary>
      /// Gets the readonly object reference to compuMethod.
      /// </summary>
      public ICompuMethodObjectRef CompuMethodRef
      {
         get
         {
            // Same lazy creation as InputVariableTypeRef: the object exists after the first read,
            // even if no target is ever set.
            if (_compuMethodRef == null) 
            {
               _compuMethodRef = new CompuMethodObjectRef(this);
            }
            return _compuMethodRef;
         }
      }
      
      /// <summary>
      /// Gets the readonly object reference to unit.
      /// </summary>
      public IUnitObjectRef UnitRef
      {
         get
         {
            // Lazily created like the other references; an empty TargetPath keeps it out of the
            // XML.
            if (_unitRef == null) 
            {
               _unitRef = new UnitObjectRef(this);
            }
            return _unitRef;
         }
      }
      
      /// <summary>
      /// Gets or sets the property swMaxAxisPoints.
      /// </summary>
      public IIntegerValueVariationPoint SwMaxAxisPoints
      {
         get 
         { 
            return _swMaxAxisPoints; 
         }
         set 
         {
            // The field is stored first and the new child is then given this instance as parent;
            // null just empties the slot, and the earlier child's ParentElement is not touched
            // here.
            _swMaxAxisPoints = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }      
      }

      /// <summary>
      /// Gets or sets the property swMinAxisPoints.
      /// </summary>
      public IIntegerValueVariationPoint SwMinAxisPoints
      {
         get 
         { 
            return _swMinAxisPoints; 
         }
         set 
         {
            // Same adoption rule as SwMaxAxisPoints: a non-null value gets this instance as
            // ParentElement.
            _swMinAxisPoints = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }      
      }
      
      /// <summary>
      /// Gets the readonly object reference to dataConstr.
      /// </summary>
      public IDataConstrObjectRef DataConstrRef
      {
         get
         {
            if (_dataConstrRef == null) 
            {
               _dataConstrRef = new DataConstrObjectRef(this);
            }
            return _dataConstrRef;
         }
      }

      /// <summary>
      /// Gets or sets the property swAxisGeneric.
      /// </summary>
      public ISwAxisGeneric SwAxisGeneric
      {
         get 
         { 
            return _swAxisGeneric; 
         }
         set 
         {
            // A non-null generic axis is adopted by setting its ParentElement; null clears the
            // slot only.
            _swAxisGeneric = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }      
      }

      #endregion

      #region CreateMethods

      /// <summary>
      /// Creates the object of type SwMaxAxisPoints.
      /// </summary>
      /// <returns>The created object.</returns>
      public IIntegerValueVariationPoint CreateSwMaxAxisPoints()
      {
         // The factory builds a fresh child and the property setter adopts it, so any earlier
         // SwMaxAxisPoints is replaced, not merged.
         SwMaxAxisPoints = V4xxMain.Factory.CreateIntegerValueVariationPoint();
         return SwMaxAxisPoints;
      }
      
      /// <summary>
      /// Creates the object of type SwMinAxisPoints.
      /// </summary>
      /// <returns>The created object.</returns>
      public IIntegerValueVariationPoint CreateSwMinAxisPoints()
      {
         // Replaces any existing SwMinAxisPoints with a new, empty child owned by this instance.
         SwMinAxisPoints = V4xxMain.Factory.CreateIntegerValueVariationPoint();
         return SwMinAxisPoints;
      }
      
      /// <summary>
      /// Creates the object of type SwAxisGeneric.
      /// </summary>
      /// <returns>The created object.</returns>
      public ISwAxisGeneric CreateSwAxisGeneric()
      {
         // Replaces any existing SwAxisGeneric with a new child whose parent is set by the
         // property setter.
         this.SwAxisGeneric = V4xxMain.Factory.CreateSwAxisGeneric();
         return this.SwAxisGeneric;
      }

      #endregion

		#region IAutosarTreeNode interface
      #region AcceptVisitor

    public override void AcceptVisitor(IVisitor visitor, String role = null) 
    {
				// A deleted object is skipped entirely: neither it nor any of its children reach
				// the visitor.
				if (IsDeleted)
        {
					return;
				}
				
		// The node itself is visited at the caller's level, before the level is raised for its
		// children.
		visitor.Visit(this, role);
		
        // Raising CurrentLevel here and lowering it at the end keeps the counter balanced for the
        // caller; children are visited only while the raised level is within MaxLevel. Example:
        // MaxLevel 0 with CurrentLevel 0 visits this node, raises the level to 1 and skips every
        // child.
        visitor.CurrentLevel++;
        if (visitor.CurrentLevel <= visitor.MaxLevel) {
            // The lazy getter creates the reference if needed, so this test passes and the
            // reference is visited even when it points nowhere.
            if (this.InputVariableTypeRef != null) {
                this.InputVariableTypeRef.AcceptVisitor(visitor, "InputVariableTypeRef");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel) {
            // An empty collection is not passed to the visitor at all.
            if (this.SwVariableRefs.Count > 0) {
                this.SwVariableRefs.AcceptVisitor(visitor, "SwVariableRefs");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (this.CompuMethodRef != null) {
                this.CompuMethodRef.AcceptVisitor(visitor, "CompuMethodRef");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (this.UnitRef != null) {
                this.UnitRef.AcceptVisitor(visitor, "UnitRef");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel) {
            // Optional children are visited only when present.
            if (this.SwMaxAxisPoints != null) {
                this.SwMaxAxisPoints.AcceptVisitor(visitor, "SwMaxAxisPoints");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (this.SwMinAxisPoints != null) {
                this.SwMinAxisPoints.AcceptVisitor(visitor, "SwMinAxisPoints");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (this.DataConstrRef != null) {
                this.DataConstrRef.AcceptVisitor(visitor, "DataConstrRef");
            }
        }
        if (visitor.CurrentLevel <= visitor.MaxLevel) {
            if (this.SwAxisGeneric != null) {
                this.SwAxisGeneric.AcceptVisitor(visitor, "SwAxisGeneric");
            }
        }
        // Restores the level the caller had, so sibling nodes are checked against the same depth.
        visitor.CurrentLevel--;
		}

      #endregion

      #region Type System

      /// <summary>
      /// Gets the static type descriptor.
      /// </summary>
      public static ITypeDescriptor TypeDescriptor
      {
         get 
         {
            // Built once on first access and cached in the static field; every later call returns
            // the same instance.
            if (_typeDescriptor == null)
            {
               _typeDescriptor = new TypeDescriptor(typeof(SwAxisIndividual));
               _typeDescriptor.XsdName = "SW-AXIS-INDIVIDUAL";
               _typeDescriptor.QualifiedName = "SwAxisIndividual";
               _typeDescriptor.Description = "This meta-class describes an axis integrated into a parameter (field etc.). The integration makes this individual to each parameter. The so-called grouped axis represents the counterpart to this. It is conceived as an independent parameter (see class SwAxisGrouped).";
               _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
               _typeDescriptor.LifeCycleStatus = "valid";

               // Records the interfaces the class realizes, so type queries through the descriptor
               // can match on any of them.
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor);
               _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

               // Property descriptors are reused from the interface descriptors rather than
               // created here: MaxGradient and Monotony come from ISwCalprmAxisTypeProps, the rest
               // from ISwAxisIndividual.
               _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor.PropertyDescriptors["MaxGradient"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwCalprmAxisTypePropsHelper.TypeDescriptor.PropertyDescriptors["Monotony"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor.PropertyDescriptors["InputVariableTypeRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor.PropertyDescriptors["SwVariableRefs"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor.PropertyDescriptors["CompuMethodRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor.PropertyDescriptors["UnitRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor.PropertyDescriptors["SwMaxAxisPoints"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor.PropertyDescriptors["SwMinAxisPoints"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor.PropertyDescriptors["DataConstrRef"]);
               _typeDescriptor.PropertyDescriptors.Add(ISwAxisIndividualHelper.TypeDescriptor.PropertyDescriptors["SwAxisGeneric"]);
            }
            return _typeDescriptor; 
         }
      }

      /// <summary>
      /// Gets the type descriptor.
      /// </summary>
      public override ITypeDescriptor GetTypeDescriptor()
      {
         // Instances return the shared static descriptor, so all SwAxisIndividual objects report
         // the same one.
         return TypeDescriptor;
      }

      #endregion
      #endregion

      #region IAutosarObject interface

      #region Get-, SetPropertyValue

      public override object GetPropertyValue(string propertyName, ref bool found)
      {
         // The base class is asked first; a name it knows is answered there and never reaches the
         // branches below.
         object result = base.GetPropertyValue(propertyName, ref found);
         if (found)
         {
            return result;
         }
         else if (propertyName == "MaxGradient")
         {
             found = true;
             // An unset optional value yields null with found set to true, instead of the
             // exception the MaxGradient getter would throw.
             if (HasMaxGradient)
             {
                 return MaxGradient;
             }
             else
             {
                 return null;
             }
         }
         else if (propertyName == "Monotony")
         {
             found = true;
             if (HasMonotony)
             {
                 // Safe to read here because HasMonotony was checked; the enum is returned boxed.
                 return Monotony;
             }
             else
             {
                 return null;
             }
         }
         else if (propertyName == "InputVariableTypeRef")
         {
             //the property is aggregated
             found = true;
             // Reference getters create the reference on demand, so this returns an object even
             // when no target is set.
             return InputVariableTypeRef;
         }
         else if (propertyName == "SwVariableRefs")
         {
             //the property refers to the collection
             found = true;
             // Returns the live collection, not a copy, so changes made through the result affect
             // this object.
             return SwVariableRefs;
         }
         else if (propertyName == "CompuMethodRef")
         {
             //the property is aggregated
             found = true;
             return CompuMethodRef;
         }
         else if (propertyName == "UnitRef")
         {
             //the property is aggregated
             found = true;
             return UnitRef;
         }
         else if (propertyName == "SwMaxAxisPoints")
         {
             found = true;
             // Optional children are returned as they are, so null means the child is absent.
             return SwMaxAxisPoints;
         }
         else if (propertyName == "SwMinAxisPoints")
         {
             found = true;
             return SwMinAxisPoints;
         }
         else if (propertyName == "DataConstrRef")
         {
             //the property is aggregated
             found = true;
             return DataConstrRef;
         }
         else if (propertyName == "SwAxisGeneric")
         {
             found = true;
             return SwAxisGeneric;
         }
         
         // Unknown names report found as false, so a caller can tell them apart from a known
         // property whose value is null.
         found = false;
         return null;
      }

      /// <summary>
      /// Sets the value of the property with the given name to the given value.
      /// </summary>
      /// <param name="propertyName">Name of the property.</param>
      /// <param name="value">The value to set.</param>
      /// <returns>True if the value was set successfully, false otherwise.</returns>
      public override bool SetPropertyValue(string propertyName, object value)
      {
         // The base class handles its own properties first; only names it rejects are matched
         // here.
         if (base.SetPropertyValue(propertyName, value))
         {
            return true;
         }
         else if (propertyName == "MaxGradient")
         {
             // Null clears the flag; any other value is unboxed as exactly double, so a boxed int
             // or float makes the cast throw InvalidCastException.
             if (value == null)
             {
                 HasMaxGradient = false;
             }
             else
             {
                 MaxGradient = (double)value;
             }

             return true;
         }
         else if (propertyName == "Monotony")
         {
             if (value == null)
             {
                 HasMonotony = false;
             }
             else
             {
                 // Null clears the flag; otherwise the boxed value is unboxed to MonotonyEnum and
                 // the setter marks it present.
                 Monotony = (MonotonyEnum)value;
             }

             return true;
         }
         else if (propertyName == "InputVariableTypeRef")
         {
            // Reference properties keep their reference object for the life of this instance, so
            // setting them by name throws instead of returning false.
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SwAxisIndividual.InputVariableTypeRef' is readonly."); 
         }
         else if (propertyName == "SwVariableRefs")
         {
             //the property is a collection
             SwVariableRefs.Clear();
             // The existing contents are cleared first, so the call replaces rather than appends;
             // each item must be an ISwAxisIndividual_SwVariableRef, or the foreach cast throws.
             foreach (ISwAxisIndividual_SwVariableRef item in value as IEnumerable<ISwAxisIndividual_SwVariableRef>)
             {
                 SwVariableRefs.Add(item);
             }
             return true;
         }
         else if (propertyName == "CompuMethodRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SwAxisIndividual.CompuMethodRef' is readonly."); 
         }
         else if (propertyName == "UnitRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SwAxisIndividual.UnitRef' is readonly."); 
         }
         else if (propertyName == "SwMaxAxisPoints")
         {
            // A value of another type becomes null through the as cast and empties the slot rather
            // than failing; true is returned either way.
            SwMaxAxisPoints = value as IIntegerValueVariationPoint; 
            return true; 
         }
         else if (propertyName == "SwMinAxisPoints")
         {
            SwMinAxisPoints = value as IIntegerValueVariationPoint; 
            // Same as SwMaxAxisPoints: a mismatched type silently clears SwMinAxisPoints.
            return true; 
         }
         else if (propertyName == "DataConstrRef")
         {
            throw new AutosarArgumentOutOfRangeException("Object reference property 'SwAxisIndividual.DataConstrRef' is readonly."); 
         }
         else if (propertyName == "SwAxisGeneric")
         {
            SwAxisGeneric = value as ISwAxisGeneric; 
            // A non-ISwAxisGeneric value clears the child through the as cast and still reports
            // success.
            return true; 
         }
         
         // False tells the caller that neither the base class nor this class knows the name.
         return false;
      }
      #endregion

      #region DeleteChild

      /// <summary>
      /// Deletes the object from the existing children.
      /// </summary>
      /// <param name="objectToBeDeleted">The object to be deleted.</param>
      public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
      {
         // Before being detached, the target clears its own children through a DeleteChild(null)
         // call and is flagged deleted, which makes AcceptVisitor skip it.
         if (objectToBeDeleted != null)
         {
            objectToBeDeleted.DeleteChild((IAutosarObjectBase)null);
            objectToBeDeleted.IsDeleted = true;
         }         
         
         // A null argument deletes every child: each branch below runs for it, and only the last one returns.
         if (objectToBeDeleted == null || SwVariableRefs.Contains(objectToBeDeleted as ISwAxisIndividual_SwVariableRef))
         {
            // The collection removes the item itself; for a null argument it is asked to clear all
            // of its items.
            SwVariableRefs.DeleteChild(objectToBeDeleted);
            if (objectToBeDeleted != null) return;
         } 
         // Children are matched by reference identity, in the same order as the fields are
         // declared.
         if (objectToBeDeleted == null || SwMaxAxisPoints == objectToBeDeleted)
         {
            SwMaxAxisPoints = null;
            if (objectToBeDeleted != null) return;
         } 
         if (objectToBeDeleted == null || SwMinAxisPoints == objectToBeDeleted)
         {
            SwMinAxisPoints = null;
            if (objectToBeDeleted != null) return;
         }
         if (objectToBeDeleted == null || SwAxisGeneric == objectToBeDeleted)
         {
            SwAxisGeneric = null;
         }
         else
         {
            // Reached only for a non-null object that matched none of the owned children.
            throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
         }
      }

      #endregion
      #endregion

      #region IXmlFormat Interface

		#region WriteElementsAsXml

		public override void WriteElementsAsXml(XmlWriter xmlWriter)
		{
		   // Base elements are written first, then this class's elements in a fixed order that
		   // ReadElementsFromXml expects to read back.
		   base.WriteElementsAsXml(xmlWriter);

         // Unset optional values write no element at all, not an empty one.
         if (HasMaxGradient)
         {
            xmlWriter.WriteStartElement("MAX-GRADIENT", XmlFormatHelpers.ArNamespaceUrl);
            // The number is converted to text by the shared Float64ToString helper rather than by
            // the current culture's formatting.
            xmlWriter.WriteString(DomainClassHelpers.Float64ToString(MaxGradient));
            xmlWriter.WriteEndElement();
         }

         if (HasMonotony)
         {
            xmlWriter.WriteStartElement("MONOTONY", XmlFormatHelpers.ArNamespaceUrl);
            // Enum member names use underscores where the XML text uses hyphens, so a member named
            // A_B is written as A-B; the reader reverses this.
            xmlWriter.WriteString(Monotony.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }

         // The lazily created reference is written only when a target path is set, so references
         // that were never filled in stay out of the output.
         if (InputVariableTypeRef != null && !String.IsNullOrEmpty(InputVariableTypeRef.TargetPath))
         {
            xmlWriter.WriteStartElement("INPUT-VARIABLE-TYPE-REF", XmlFormatHelpers.ArNamespaceUrl);
            InputVariableTypeRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // An empty collection writes no SW-VARIABLE-REFS wrapper.
         if (SwVariableRefs.Count > 0)
         {
            //the property contains references
            xmlWriter.WriteStartElement("SW-VARIABLE-REFS", XmlFormatHelpers.ArNamespaceUrl);
            // The enumerator is advanced by hand: each inner loop writes a run of consecutive
            // items of one kind, and the outer loop repeats only if the last MoveNext found
            // another item. Example: items A, M, A (A an AUTOSAR variable ref, M an MC data
            // instance ref) write A in the first inner loop, M in the second, and then the outer
            // loop repeats for the last A.
            var enumerator = SwVariableRefs.GetEnumerator(); bool moveNext = enumerator.MoveNext();
            while (moveNext)
            {
               moveNext = false;
                while(enumerator.Current is IAutosarVariableRef)
                {
                    IAutosarVariableRef reference = (IAutosarVariableRef)enumerator.Current;
                    xmlWriter.WriteStartElement("AUTOSAR-VARIABLE", XmlFormatHelpers.ArNamespaceUrl);
                    reference.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    moveNext = enumerator.MoveNext();
                }
                while(enumerator.Current is IMcDataInstanceObjectRef)
                {
                    IMcDataInstanceObjectRef reference = (IMcDataInstanceObjectRef)enumerator.Current;
                    xmlWriter.WriteStartElement("MC-DATA-INSTANCE-VAR-REF", XmlFormatHelpers.ArNamespaceUrl);
                    reference.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                    moveNext = enumerator.MoveNext();
                }
            }
            // Closes the SW-VARIABLE-REFS wrapper after all items.
            xmlWriter.WriteEndElement();
         }
         // Like the input variable type, this reference is skipped unless its TargetPath is
         // non-empty.
         if (CompuMethodRef != null && !String.IsNullOrEmpty(CompuMethodRef.TargetPath))
         {
            xmlWriter.WriteStartElement("COMPU-METHOD-REF", XmlFormatHelpers.ArNamespaceUrl);
            CompuMethodRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (UnitRef != null && !String.IsNullOrEmpty(UnitRef.TargetPath))
         {
            xmlWriter.WriteStartElement("UNIT-REF", XmlFormatHelpers.ArNamespaceUrl);
            UnitRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // Optional children are written only when present and write their own content inside the
         // property element.
         if (SwMaxAxisPoints != null)
         {
            xmlWriter.WriteStartElement("SW-MAX-AXIS-POINTS", XmlFormatHelpers.ArNamespaceUrl);
            SwMaxAxisPoints.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (SwMinAxisPoints != null)
         {
            xmlWriter.WriteStartElement("SW-MIN-AXIS-POINTS", XmlFormatHelpers.ArNamespaceUrl);
            SwMinAxisPoints.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (DataConstrRef != null && !String.IsNullOrEmpty(DataConstrRef.TargetPath))
         {
            xmlWriter.WriteStartElement("DATA-CONSTR-REF", XmlFormatHelpers.ArNamespaceUrl);
            DataConstrRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         // The generic axis is the last element, which matches the final block of
         // ReadElementsFromXml.
         if (SwAxisGeneric != null)
         {
            xmlWriter.WriteStartElement("SW-AXIS-GENERIC", XmlFormatHelpers.ArNamespaceUrl);
            SwAxisGeneric.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
      }

      #endregion
      #region ReadElementsFromXml

      /// <summary>
      /// Called by the method <see cref="IXmlFormat.ReadFromXml(System.Xml.XmlReader)"/> to read the XML element content.
      /// </summary>
      /// <param name="xmlReader">XML reader used to read the XML representation.</param>
      public override void ReadElementsFromXml(XmlReader xmlReader)
      {
         // Each block below runs only if the reader currently sits on that element, so elements
         // are accepted in the order the writer uses; an absent element is skipped, and one out of
         // order is left unread when the method returns.
         base.ReadElementsFromXml(xmlReader);

         #region MaxGradient   
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-GRADIENT")
         {
            // An empty element leaves the value unset; otherwise the reader moves to the text
            // node, CheckTextNode inspects it, and ReadContentAsDouble parses it.
            if (!(xmlReader.IsEmptyElement))
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MAX-GRADIENT");
               MaxGradient = xmlReader.ReadContentAsDouble();
            }
            // Moves past the end tag, or past the self-closing element when it was empty, so the
            // next block sees the following sibling.
            xmlReader.Read();
         }
         #endregion
         #region Monotony   
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MONOTONY")
         {
            if (!(xmlReader.IsEmptyElement))
            {
               xmlReader.Read();
               XmlFormatUtilities.CheckTextNode(xmlReader, this, "MONOTONY");
               MonotonyEnum enumValue;
               // Hyphens in the text are turned back into underscores before parsing; when parsing
               // fails, Monotony stays unset.
               if (XmlFormatUtilities.TryParseEnum<MonotonyEnum>(xmlReader.ReadContentAsString().Replace("-", "_"), out enumValue, this, "Monotony"))
               {
                  Monotony = enumValue;
               }
            }
            xmlReader.Read();
         }
         #endregion
         #region InputVariableTypeRef   
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INPUT-VARIABLE-TYPE-REF")
         {
            // The lazily created reference reads the element itself, and the Read after it steps
            // on to the next node.
            InputVariableTypeRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         #endregion
         #region SwVariableRefs
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-VARIABLE-REFS")
         {
            if (!(xmlReader.IsEmptyElement))
            {
               xmlReader.Read();
               // Loops until the matching end tag, adding one new reference of the kind named by
               // each child element.
               while(true)
               {
                   if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUTOSAR-VARIABLE")
                   {
                       SwVariableRefs.AddNewAutosarVariableRef().ReadFromXml(xmlReader);
                       xmlReader.Read();
                   }
                   else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MC-DATA-INSTANCE-VAR-REF")
                   {
                       SwVariableRefs.AddNewMcDataInstanceObjectRef().ReadFromXml(xmlReader);
                       xmlReader.Read();
                   }
                   else
                   {
                      if(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "SW-VARIABLE-REFS")
                      {
                          break;
                      }
                       // This branch itself does not call Read, so the loop relies on
                       // HandleUnexpectedXmlNode moving the reader forward.
                       XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "SW-VARIABLE-REFS");
                   }
               }
            }
            // Steps past the SW-VARIABLE-REFS end tag, or past the element itself when it was
            // empty.
            xmlReader.Read();
         }
         #endregion
         #region CompuMethodRef   
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPU-METHOD-REF")
         {
            // Reads into the reference object that already exists, so its target path is filled in
            // place.
            CompuMethodRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         #endregion
         #region UnitRef   
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UNIT-REF")
         {
            UnitRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         #endregion
         #region SwMaxAxisPoints
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-MAX-AXIS-POINTS")
         {
            // CreateSwMaxAxisPoints already stores the new child and sets its parent; the child
            // then reads its own content from the element.
            SwMaxAxisPoints = CreateSwMaxAxisPoints();
            SwMaxAxisPoints.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         #endregion
         #region SwMinAxisPoints
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-MIN-AXIS-POINTS")
         {
            // A new child replaces any earlier SwMinAxisPoints before reading its content.
            SwMinAxisPoints = CreateSwMinAxisPoints();
            SwMinAxisPoints.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         #endregion
         #region DataConstrRef   
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-CONSTR-REF")
         {
            DataConstrRef.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         #endregion
         #region SwAxisGeneric
         if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-AXIS-GENERIC")
         {
            // Creates and adopts a fresh generic axis, then lets it read the SW-AXIS-GENERIC
            // element.
            SwAxisGeneric = CreateSwAxisGeneric();
            SwAxisGeneric.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         #endregion
      }

      #endregion

      #endregion
   }
}
