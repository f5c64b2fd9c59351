/*
 * Represents one client/server operation as a node in an AUTOSAR model tree and moves it to and
 * from XML. It holds a collection of arguments, two flag values kept as text, three collections of
 * references to possible errors and an optional variation point, on top of the members it
 * inherits. The same list of members is walked the same way by every routine: the short-name
 * indexer, the visitor walk, the reflective get and set by property name, child deletion, and the
 * XML writer and reader. The inherited part is always handled first by the base call. The reader
 * expects elements in exactly the order the writer emits them, and each optional element can be
 * consumed at most once.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ClientServerOperation : AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, torneTec.DomainClasses.Autosar.V4xx.IIdentifiable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.V4xx.IReferrable, torneTec.DomainClasses.Autosar.V4xx.IMultilanguageReferrable, torneTec.DomainClasses.Autosar.V4xx.IClientServerOperation, torneTec.DomainClasses.Autosar.V4xx.IAtpClassifier, torneTec.DomainClasses.Autosar.V4xx.IAtpFeature, torneTec.DomainClasses.Autosar.V4xx.IAtpStructureElement, torneTec.DomainClasses.Autosar.V4xx.IHasVariationPoint
    {
        /// <summary>
        /// The three constructors only forward to the base. Nothing of this class is set up here,
        /// because each collection is created lazily the first time it is read.
        /// </summary>
        public ClientServerOperation() : base()
        {
        }

        public ClientServerOperation(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        public ClientServerOperation(string shortName) : base(shortName)
        {
        }

        /// <summary>
        /// Backing field for Arguments. It stays null until the getter first runs.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IArgumentDataPrototypeCollection _arguments;
        public torneTec.DomainClasses.Autosar.V4xx.IArgumentDataPrototypeCollection Arguments
        {
            get
            {
                // The getter creates the collection on first read with this object as its owner,
                // so it never returns null. Even a Count check, as in AcceptVisitor or
                // WriteElementsAsXml, allocates it.
                if ((this._arguments is null))
                {
                    this._arguments = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ArgumentDataPrototypeCollection(this);
                }

                return this._arguments;
            }
        }

        /// <summary>
        /// Kept as raw text rather than a bool, so whatever text was read or assigned is written
        /// back unchanged.
        /// </summary>
        private string _diagArgIntegrity;
        public string DiagArgIntegrity
        {
            get
            {
                return _diagArgIntegrity;
            }
            set
            {
                // A value that fails the boolean facet check is not rejected. A pattern-constraint
                // message naming this element's path and the property is submitted to the shared
                // validator, and the value is still stored on the next line.
                if (!(torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "DiagArgIntegrity", value));
                }

                _diagArgIntegrity = value;
            }
        }

        /// <summary>
        /// Backing field for FireAndForget, handled the same way as DiagArgIntegrity: stored as
        /// text and validated only by reporting.
        /// </summary>
        private string _fireAndForget;
        public string FireAndForget
        {
            get
            {
                return _fireAndForget;
            }
            set
            {
                // Same rule as DiagArgIntegrity: an invalid value is reported to the validator and
                // then stored anyway.
                if (!(torneTec.DomainClasses.Autosar.V4xx.DomainClassHelpers.CheckBooleanFacets(value)))
                {
                    torneTec.DomainClasses.Autosar.Foundation.FoundationMain.Validator.SubmitMessage(this, torneTec.DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreatePatternConstraintFailedEventArgs(this.ElementPath, "FireAndForget", value));
                }

                _fireAndForget = value;
            }
        }

        /// <summary>
        /// Backing field for PossibleApErrorRefs. It is created on first read of the property, like
        /// the other collections.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorObjectRefCollection _possibleApErrorRefs;
        public torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorObjectRefCollection PossibleApErrorRefs
        {
            get
            {
                // Lazily created with this object as owner, so callers can add to it without a
                // null check.
                if ((this._possibleApErrorRefs is null))
                {
                    this._possibleApErrorRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ApApplicationErrorObjectRefCollection(this);
                }

                return this._possibleApErrorRefs;
            }
        }

        /// <summary>
        /// Backing field for PossibleApErrorSetRefs, lazily created on first read.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorSetObjectRefCollection _possibleApErrorSetRefs;
        public torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorSetObjectRefCollection PossibleApErrorSetRefs
        {
            get
            {
                if ((this._possibleApErrorSetRefs is null))
                {
                    this._possibleApErrorSetRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ApApplicationErrorSetObjectRefCollection(this);
                }

                return this._possibleApErrorSetRefs;
            }
        }

        /// <summary>
        /// Backing field for PossibleErrorRefs, lazily created on first read.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IApplicationErrorObjectRefCollection _possibleErrorRefs;
        public torneTec.DomainClasses.Autosar.V4xx.IApplicationErrorObjectRefCollection PossibleErrorRefs
        {
            get
            {
                if ((this._possibleErrorRefs is null))
                {
                    this._possibleErrorRefs = new torneTec.DomainClasses.Autosar.V4xx.Implementation.ApplicationErrorObjectRefCollection(this);
                }

                return this._possibleErrorRefs;
            }
        }

        /// <summary>
        /// Optional single child. Null means no variation point, and then nothing is written to XML
        /// or visited for it.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V4xx.IVariationPoint _variationPoint;
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is assigned first, and then the new value is told that this object is
                // its parent. Assigning null only clears the field.
                _variationPoint = value;
                if (!(value is null))
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Resolves a child by short name, searching in a fixed order: Arguments, then Desc,
        /// AdminData, Introduction, Annotations and finally VariationPoint. The first non-null hit
        /// wins. For example, if both an argument and an annotation answer "x", the argument is
        /// returned. The three reference collections are never searched, and when nothing matches
        /// the result is null.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Arguments needs no null check here because its getter always returns a
                // collection.
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject result = this.Arguments[shortName];
                if (!(result is null))
                {
                    return result;
                }

                if (!(this.Desc is null))
                {
                    result = this.Desc[shortName];
                    if (!(result is null))
                    {
                        return result;
                    }
                }

                if (!(this.AdminData is null))
                {
                    result = this.AdminData[shortName];
                    if (!(result is null))
                    {
                        return result;
                    }
                }

                if (!(this.Introduction is null))
                {
                    result = this.Introduction[shortName];
                    if (!(result is null))
                    {
                        return result;
                    }
                }

                result = this.Annotations[shortName];
                if (!(result is null))
                {
                    return result;
                }

                if (!(this.VariationPoint is null))
                {
                    result = this.VariationPoint[shortName];
                    if (!(result is null))
                    {
                        return result;
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one from the factory. It assigns
        /// through the property so the setter links the new object to this parent, then returns
        /// that same object.
        /// </summary>
        public torneTec.DomainClasses.Autosar.V4xx.IVariationPoint CreateVariationPoint()
        {
            this.VariationPoint = torneTec.DomainClasses.Autosar.V4xx.V4xxMain.Factory.CreateVariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Visits this object, then its children, each with a role string naming the property. A
        /// deleted object is skipped entirely, children included. Empty collections and null single
        /// children are not visited.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor, string role = null)
        {
            if (IsDeleted)
            {
                return;
            }

            visitor.Visit<ClientServerOperation>(this, role);

            // The level is raised once for all children and lowered at the end, so each child is
            // checked against MaxLevel one level deeper. For example, with CurrentLevel 0 on entry
            // and MaxLevel 1, the children are visited at level 1. A child that follows the same
            // pattern raises the level to 2 and skips its own children.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.ShortNameFragments.Count > 0))
            {
                (this.ShortNameFragments as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "ShortNameFragments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(this.LongName is null))
            {
                (this.LongName as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "LongName");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(this.Desc is null))
            {
                (this.Desc as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Desc");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(this.AdminData is null))
            {
                (this.AdminData as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "AdminData");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(this.Introduction is null))
            {
                (this.Introduction as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Introduction");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                (this.Annotations as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Annotations");
            }

            // Arguments are visited after the inherited children and before the reference
            // collections. This follows the same member order used in the XML writer.
            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.Arguments.Count > 0))
            {
                (this.Arguments as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "Arguments");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PossibleApErrorRefs.Count > 0))
            {
                (this.PossibleApErrorRefs as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "PossibleApErrorRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PossibleApErrorSetRefs.Count > 0))
            {
                (this.PossibleApErrorSetRefs as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "PossibleApErrorSetRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && (this.PossibleErrorRefs.Count > 0))
            {
                (this.PossibleErrorRefs as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "PossibleErrorRefs");
            }

            if ((visitor.CurrentLevel <= visitor.MaxLevel) && !(this.VariationPoint is null))
            {
                (this.VariationPoint as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).AcceptVisitor(visitor, "VariationPoint");
            }

            // Restores the level raised above, so siblings visited after this object see the same
            // depth this object did.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Static metadata shared by all instances. It is built on the first read of TypeDescriptor
        /// and reused afterwards.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Built once. It records the XML element name, the base type's descriptor, the
                // interfaces realized, and this class's own seven properties.
                if ((_typeDescriptor is null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ClientServerOperation));
                    _typeDescriptor.XsdName = "CLIENT-SERVER-OPERATION";
                    _typeDescriptor.QualifiedName = "ClientServerOperation";
                    _typeDescriptor.Description = "begin restrict to CP AP An operation declared within the scope of a client/server interface. begin restrict to FO A remote procedure call declared within the scope of the current interface. end restrict to FO";
                    _typeDescriptor.BaseTypeDescriptor = AutosarIdentifiableObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IClientServerOperationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property descriptors are taken from the interface helper descriptors,
                    // looked up by the same names that GetPropertyValue and SetPropertyValue
                    // compare against.
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationHelper.TypeDescriptor.PropertyDescriptors["Arguments"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationHelper.TypeDescriptor.PropertyDescriptors["DiagArgIntegrity"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationHelper.TypeDescriptor.PropertyDescriptors["FireAndForget"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationHelper.TypeDescriptor.PropertyDescriptors["PossibleApErrorRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationHelper.TypeDescriptor.PropertyDescriptors["PossibleApErrorSetRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IClientServerOperationHelper.TypeDescriptor.PropertyDescriptors["PossibleErrorRefs"]);
                    _typeDescriptor.PropertyDescriptors.Add(IHasVariationPointHelper.TypeDescriptor.PropertyDescriptors["VariationPoint"]);
                }

                return _typeDescriptor;
            }
        }

        /// <summary>
        /// Instance route to the shared static descriptor, so callers holding any model object can
        /// reach its type metadata.
        /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor GetTypeDescriptor()
        {
            return TypeDescriptor;
        }

        /// <summary>
        /// Reflective read by property name. The base class is asked first, and its result is
        /// returned if it set found.
        /// </summary>
        public override object GetPropertyValue(string propertyName, ref bool found)
        {
            object result = base.GetPropertyValue(propertyName, ref found);
            if (found)
            {
                return result;
            }

            // Names are compared with plain string equality, so "arguments" in lower case does not
            // match. Collection properties return the live collection, creating it if needed, not
            // a copy.
            if ((propertyName == "Arguments"))
            {
                found = true;
                return this.Arguments;
            }
            else if ((propertyName == "DiagArgIntegrity"))
            {
                found = true;
                return this.DiagArgIntegrity;
            }
            else if ((propertyName == "FireAndForget"))
            {
                found = true;
                return this.FireAndForget;
            }
            else if ((propertyName == "PossibleApErrorRefs"))
            {
                found = true;
                return this.PossibleApErrorRefs;
            }
            else if ((propertyName == "PossibleApErrorSetRefs"))
            {
                found = true;
                return this.PossibleApErrorSetRefs;
            }
            else if ((propertyName == "PossibleErrorRefs"))
            {
                found = true;
                return this.PossibleErrorRefs;
            }
            else if ((propertyName == "VariationPoint"))
            {
                found = true;
                return this.VariationPoint;
            }

            // For an unknown name, found is false and the result is null. A null returned with
            // found true instead means the property exists but has no value.
            found = false;
            return null;
        }

        /// <summary>
        /// Reflective write by property name. The base class gets the first chance, and true is
        /// returned as soon as any level handles the name.
        /// </summary>
        public override bool SetPropertyValue(string propertyName, object value)
        {
            if ((base.SetPropertyValue(propertyName, value) == true))
            {
                return true;
            }

            if ((propertyName == "Arguments"))
            {
                // Collections are replaced wholesale: cleared first, then refilled from the value
                // cast to the matching enumerable type. Because Clear runs before the cast and
                // loop, a null value throws from the foreach and a value of the wrong type throws
                // InvalidCastException, both leaving the collection empty. Passing the collection
                // itself as value also leaves it empty, since it is cleared before being
                // enumerated.
                this.Arguments.Clear();
                foreach (torneTec.DomainClasses.Autosar.V4xx.IArgumentDataPrototype val in ((System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IArgumentDataPrototype>)(value)))
                {
                    this.Arguments.Add(val);
                }
                return true;
            }
            else if ((propertyName == "DiagArgIntegrity"))
            {
                // The value is converted with "as", so a non-string value becomes null instead of
                // throwing. It still passes through the setter's validation.
                this.DiagArgIntegrity = (value as string);
                return true;
            }
            else if ((propertyName == "FireAndForget"))
            {
                this.FireAndForget = (value as string);
                return true;
            }
            else if ((propertyName == "PossibleApErrorRefs"))
            {
                this.PossibleApErrorRefs.Clear();
                foreach (torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorObjectRef val in ((System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorObjectRef>)(value)))
                {
                    this.PossibleApErrorRefs.Add(val);
                }
                return true;
            }
            else if ((propertyName == "PossibleApErrorSetRefs"))
            {
                this.PossibleApErrorSetRefs.Clear();
                foreach (torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorSetObjectRef val in ((System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorSetObjectRef>)(value)))
                {
                    this.PossibleApErrorSetRefs.Add(val);
                }
                return true;
            }
            else if ((propertyName == "PossibleErrorRefs"))
            {
                this.PossibleErrorRefs.Clear();
                foreach (torneTec.DomainClasses.Autosar.V4xx.IApplicationErrorObjectRef val in ((System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V4xx.IApplicationErrorObjectRef>)(value)))
                {
                    this.PossibleErrorRefs.Add(val);
                }
                return true;
            }
            else if ((propertyName == "VariationPoint"))
            {
                // A value that is not a variation point becomes null and clears the property. A
                // valid one gets this object set as its parent by the setter.
                this.VariationPoint = (value as torneTec.DomainClasses.Autosar.V4xx.IVariationPoint);
                return true;
            }

            // False tells the caller that neither this class nor its base knows the name.
            return false;
        }

        /// <summary>
        /// Removes one child from whichever member holds it, or every child when given null.
        /// </summary>
        public override void DeleteChild(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase objectToBeDeleted)
        {
            if (!(objectToBeDeleted is null))
            {
                // Before the search, the object's own children are removed recursively and it is
                // flagged deleted. This happens even if it later proves not to belong to this
                // parent and the exception at the end is thrown.
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }

            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if (((objectToBeDeleted is null) || this.ShortNameFragments.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IShortNameFragment))))
            {
                (this.ShortNameFragments as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            // Single-valued members are cleared by setting them to null, while collection members
            // forward the object to the collection's own DeleteChild.
            if (((objectToBeDeleted is null) || (this.LongName == objectToBeDeleted)))
            {
                this.LongName = null;
                if (!(objectToBeDeleted is null)) return;
            }
            if (((objectToBeDeleted is null) || (this.Desc == objectToBeDeleted)))
            {
                this.Desc = null;
                if (!(objectToBeDeleted is null)) return;
            }
            if (((objectToBeDeleted is null) || (this.AdminData == objectToBeDeleted)))
            {
                this.AdminData = null;
                if (!(objectToBeDeleted is null)) return;
            }
            if (((objectToBeDeleted is null) || (this.Introduction == objectToBeDeleted)))
            {
                this.Introduction = null;
                if (!(objectToBeDeleted is null)) return;
            }
            if (((objectToBeDeleted is null) || this.Annotations.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IAnnotation))))
            {
                (this.Annotations as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            if (((objectToBeDeleted is null) || this.Arguments.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IArgumentDataPrototype))))
            {
                (this.Arguments as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            if (((objectToBeDeleted is null) || this.PossibleApErrorRefs.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorObjectRef))))
            {
                (this.PossibleApErrorRefs as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            if (((objectToBeDeleted is null) || this.PossibleApErrorSetRefs.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorSetObjectRef))))
            {
                (this.PossibleApErrorSetRefs as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            if (((objectToBeDeleted is null) || this.PossibleErrorRefs.Contains((objectToBeDeleted as torneTec.DomainClasses.Autosar.V4xx.IApplicationErrorObjectRef))))
            {
                (this.PossibleErrorRefs as torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase).DeleteChild(objectToBeDeleted);
                if (!(objectToBeDeleted is null)) return;
            }
            // VariationPoint is the last candidate. With a null argument every branch has already
            // run, and execution ends here without throwing.
            if (((objectToBeDeleted is null) || (this.VariationPoint == objectToBeDeleted)))
            {
                this.VariationPoint = null;
            }
            else
            {
                // Reached only for a non-null object that no member holds.
                throw new System.ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }

        }

        /// <summary>
        /// The base writes the inherited elements first. Then this class's elements follow in a
        /// fixed order: ARGUMENTS, DIAG-ARG-INTEGRITY, FIRE-AND-FORGET, the three reference lists,
        /// then VARIATION-POINT. ReadElementsFromXml depends on that same order.
        /// </summary>
        public override void WriteElementsAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // An empty collection writes no wrapper element at all, so on reading back it simply
            // stays empty.
            if ((this.Arguments.Count > 0))
            {
                xmlWriter.WriteStartElement("ARGUMENTS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IArgumentDataPrototype> e1 = this.Arguments.GetEnumerator();
                while (e1.MoveNext())
                {
                    // Each argument is cast to the concrete class. An item of any other
                    // implementation of the interface would throw InvalidCastException here.
                    torneTec.DomainClasses.Autosar.V4xx.Implementation.ArgumentDataPrototype item = ((torneTec.DomainClasses.Autosar.V4xx.Implementation.ArgumentDataPrototype)(e1.Current));
                    // Each item's element tag is opened and closed here, and the item writes only
                    // its content inside it.
                    xmlWriter.WriteStartElement("ARGUMENT-DATA-PROTOTYPE", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // Null means absent and writes nothing. An empty string would still produce an empty
            // element.
            if ((_diagArgIntegrity != null))
            {
                xmlWriter.WriteStartElement("DIAG-ARG-INTEGRITY", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.DiagArgIntegrity);
                xmlWriter.WriteEndElement();
            }

            if ((_fireAndForget != null))
            {
                xmlWriter.WriteStartElement("FIRE-AND-FORGET", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                xmlWriter.WriteString(this.FireAndForget);
                xmlWriter.WriteEndElement();
            }

            if ((this.PossibleApErrorRefs.Count > 0))
            {
                // The wrapper is written only when there is at least one reference. Each reference
                // then gets its own POSSIBLE-AP-ERROR-REF element.
                xmlWriter.WriteStartElement("POSSIBLE-AP-ERROR-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorObjectRef> e2 = this.PossibleApErrorRefs.GetEnumerator();
                while (e2.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorObjectRef item = e2.Current;
                    xmlWriter.WriteStartElement("POSSIBLE-AP-ERROR-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if ((this.PossibleApErrorSetRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("POSSIBLE-AP-ERROR-SET-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorSetObjectRef> e3 = this.PossibleApErrorSetRefs.GetEnumerator();
                while (e3.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.IApApplicationErrorSetObjectRef item = e3.Current;
                    xmlWriter.WriteStartElement("POSSIBLE-AP-ERROR-SET-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if ((this.PossibleErrorRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("POSSIBLE-ERROR-REFS", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                System.Collections.Generic.IEnumerator<torneTec.DomainClasses.Autosar.V4xx.IApplicationErrorObjectRef> e4 = this.PossibleErrorRefs.GetEnumerator();
                while (e4.MoveNext())
                {
                    torneTec.DomainClasses.Autosar.V4xx.IApplicationErrorObjectRef item = e4.Current;
                    xmlWriter.WriteStartElement("POSSIBLE-ERROR-REF", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            // The variation point writes its content inside a VARIATION-POINT element opened here.
            if ((this.VariationPoint is null) == false)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V4xx.Implementation.XmlFormatHelpers.ArNamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }

        /// <summary>
        /// The base reads the inherited elements first and leaves the reader on the next node. Each
        /// block below is optional and matches only the node the reader currently sits on, so an
        /// element out of order is not read. For example, if FIRE-AND-FORGET comes before
        /// DIAG-ARG-INTEGRITY, the DIAG block is skipped, FIRE-AND-FORGET is read, and no later
        /// block matches DIAG-ARG-INTEGRITY, so the reader returns still positioned on it.
        /// </summary>
        public override void ReadElementsFromXml(System.Xml.XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ARGUMENTS")))
            {
                // A self-closed ARGUMENTS element has no children and no end tag, so the loop is
                // skipped. The Read after the block moves past either the end tag or the empty
                // element.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "ARGUMENT-DATA-PROTOTYPE")))
                        {
                            // A new argument is appended first and then reads its own element. The
                            // following Read advances past the node the item left the reader on.
                            this.Arguments.AddNew(null).ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "ARGUMENTS")))
                        {
                            break;
                        }
                        else
                        {
                            // Any other node goes to the shared handler. This branch does not call
                            // Read itself, so the loop moves on only if the handler advances the
                            // reader.
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "ARGUMENTS");
                        }
                    }

                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DIAG-ARG-INTEGRITY")))
            {
                // For a self-closed element the stored value is left as it was, not set to an
                // empty string.
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // Checks that the reader is on a text node before reading it.
                    // ReadContentAsString then consumes the text, and the Read after the block
                    // steps past the end tag.
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "DIAG-ARG-INTEGRITY");
                    // Assigned through the property, so invalid text is reported to the validator
                    // but still kept.
                    this.DiagArgIntegrity = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FIRE-AND-FORGET")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.CheckTextNode(xmlReader, this, "FIRE-AND-FORGET");
                    // Same path as DIAG-ARG-INTEGRITY: the text is checked, read, passed through
                    // the validating setter, and then the end tag is skipped.
                    this.FireAndForget = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "POSSIBLE-AP-ERROR-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "POSSIBLE-AP-ERROR-REF")))
                        {
                            // Appends a new reference and has it read its own element, using the
                            // same loop rules as the arguments block.
                            this.PossibleApErrorRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "POSSIBLE-AP-ERROR-REFS")))
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POSSIBLE-AP-ERROR-REFS");
                        }
                    }

                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "POSSIBLE-AP-ERROR-SET-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "POSSIBLE-AP-ERROR-SET-REF")))
                        {
                            // Same loop as the other reference lists, filling
                            // PossibleApErrorSetRefs.
                            this.PossibleApErrorSetRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "POSSIBLE-AP-ERROR-SET-REFS")))
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POSSIBLE-AP-ERROR-SET-REFS");
                        }
                    }

                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "POSSIBLE-ERROR-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                    && (xmlReader.LocalName == "POSSIBLE-ERROR-REF")))
                        {
                            // Same loop as the other reference lists, filling PossibleErrorRefs.
                            this.PossibleErrorRefs.AddNew().ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) 
                                    && (xmlReader.LocalName == "POSSIBLE-ERROR-REFS")))
                        {
                            break;
                        }
                        else
                        {
                            torneTec.DomainClasses.Autosar.Foundation.XmlFormatUtilities.HandleUnexpectedXmlNode(xmlReader, this, "POSSIBLE-ERROR-REFS");
                        }
                    }

                }

                xmlReader.Read();
            }

            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // CreateVariationPoint already assigns the property, so this assignment runs the
                // setter a second time with the same object. There is no empty-element check here;
                // the new variation point reads its whole element itself.
                this.VariationPoint = this.CreateVariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Moves past the node the variation point left the reader on, ready for the
                // caller's next element.
                xmlReader.Read();
            }

        }
    }
}
