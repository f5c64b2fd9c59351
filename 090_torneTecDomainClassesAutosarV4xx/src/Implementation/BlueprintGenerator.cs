/*
 * Holds two optional children of a blueprint generator: an introduction documentation block and a
 * verbatim expression. Each setter makes the generator the new child's parent. Reading and writing
 * XML handle INTRODUCTION before EXPRESSION, and reading depends on that order. Lookup by short
 * name searches only the introduction. Visiting, property access by name and deletion treat the
 * two children in that same order.
 */
using System;
using System.Xml;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    ///&lt;p&gt;&lt;div class="title"&gt;[Extended](BLUEPRINT-GENERATOR)&lt;/div&gt;&lt;div class="element-description"&gt;This class express the Extended Language to generate blueprint derivates in complex descriptions.&lt;/div&gt;&lt;p&gt;&lt;div class="element-lifecycle"&gt;Lifecycle info : valid; &lt;/div&gt;&lt;/p&gt;&lt;/p&gt;
    ///</summary>
    public class BlueprintGenerator : AutosarObject, IBlueprintGenerator
    {

        public IDocumentationBlock Introduction
        {
            get { return this._introduction; }
            // The parent is set only for a non-null value. Assigning null just drops the field and
            // does not touch the old child.
            set {
                this._introduction = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        public IVerbatimString Expression
        {
            get { return this._expression; }
            set {
                this._expression = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }

        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the introduction can resolve names; the expression is never searched.
                if (this.Introduction != null)
                {
                    return this.Introduction[shortName];
                }
                return null;
            }
        }

        public IDocumentationBlock CreateIntroduction()
        {
            // Replaces any existing introduction. The setter attaches the new block to this
            // generator.
            this.Introduction = V4xxMain.Factory.CreateDocumentationBlock();
            return (this.Introduction);
        }

        public IVerbatimString CreateExpression()
        {
            this.Expression = V4xxMain.Factory.CreateVerbatimString();
            return (this.Expression);
        }

        public override void AcceptVisitor(IVisitor visitor, string role = null)
        {
            if (this.IsDeleted)
            {
                return;
            }
            visitor.Visit(this, role);
            visitor.CurrentLevel++;
            // Both children are checked against the same raised level, so they are visited as
            // siblings at one depth.
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor, "Introduction");
            }
            if (visitor.CurrentLevel <= visitor.MaxLevel && this.Expression != null)
            {
                this.Expression.AcceptVisitor(visitor, "Expression");
            }
            visitor.CurrentLevel--;
        }

        public BlueprintGenerator()
            : base()
        {
        }

        public BlueprintGenerator(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        private IDocumentationBlock _introduction;
        private IVerbatimString _expression;

        #region XML serialization code
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // creation and  initialization of the AUTOSAR type description
                    _typeDescriptor = new TypeDescriptor(typeof(BlueprintGenerator));
                    _typeDescriptor.XsdName = "BLUEPRINT-GENERATOR";
                    _typeDescriptor.QualifiedName = "BlueprintGenerator";
                    _typeDescriptor.Description = "This class express the Extended Language to generate blueprint derivates in complex descriptions.";
                    _typeDescriptor.BaseTypeDescriptor = AutosarObject.TypeDescriptor;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IBlueprintGeneratorHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintGeneratorHelper.TypeDescriptor.PropertyDescriptors["Introduction"]);
                    _typeDescriptor.PropertyDescriptors.Add(IBlueprintGeneratorHelper.TypeDescriptor.PropertyDescriptors["Expression"]);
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
            object baseresult;

            // Base-class properties take precedence over Introduction and Expression.
            baseresult = base.GetPropertyValue(propertyName, ref found); if (found) return baseresult;
            switch (propertyName)
            {
                case "Introduction":
                    found = true;
                    return Introduction;
                case "Expression":
                    found = true;
                    return Expression;
            }
            found = false;
            return null;
        }

        public override bool SetPropertyValue(string propertyName, object value)
        {
            if (base.SetPropertyValue(propertyName, value)) return true;
            switch (propertyName)
            {
                case "Introduction":
                    // A value of another type becomes null through "as" and clears the property;
                    // the call still reports it as handled.
                    this.Introduction = value as IDocumentationBlock;
                    return true;
                case "Expression":
                    this.Expression = value as IVerbatimString;
                    return true;
            }
            return false;
        }

        public override void DeleteChild(IAutosarObjectBase objectToBeDeleted)
        {
            if (objectToBeDeleted != null)
            {
                objectToBeDeleted.DeleteChild(null);
                objectToBeDeleted.IsDeleted = true;
            }
            // A null argument deletes every child: each branch below runs for it, and only the last one returns.
            if ((objectToBeDeleted == null || this.Introduction == objectToBeDeleted))
            {
                this.Introduction = null;
                // A matched non-null child returns here so the Expression branch below does not
                // throw for it.
                if (objectToBeDeleted != null) return;
            }
            if ((objectToBeDeleted == null || this.Expression == objectToBeDeleted))
            {
                this.Expression = null;
            }
            else
            {
                // Reached for a non-null object that is neither the introduction nor the
                // expression.
                throw new ArgumentOutOfRangeException("The object to be deleted is not a child of the given parent.");
            }
        }


        public override void WriteElementsAsXml(XmlWriter xmlWriter)
        {
            base.WriteElementsAsXml(xmlWriter);
            // A missing child writes no element. The output order, INTRODUCTION then EXPRESSION,
            // matches what the reader expects.
            if ((this.Introduction != null))
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.ArNamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Expression != null))
            {
                xmlWriter.WriteStartElement("EXPRESSION", XmlFormatHelpers.ArNamespaceUrl);
                Expression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadElementsFromXml(XmlReader xmlReader)
        {
            base.ReadElementsFromXml(xmlReader);
            // Each element is optional but checked only once, in order. An INTRODUCTION that
            // appears after EXPRESSION is not read by this method.
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = this.CreateIntroduction();
                this.Introduction.ReadFromXml(xmlReader);
                // Steps past the INTRODUCTION end so that the EXPRESSION check sees the next
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "EXPRESSION")))
            {
                this.Expression = this.CreateExpression();
                this.Expression.ReadFromXml(xmlReader);
                // Moves the reader past EXPRESSION so the caller continues after this generator's
                // content.
                xmlReader.Read();
            }
        }
        #endregion
    }

}
