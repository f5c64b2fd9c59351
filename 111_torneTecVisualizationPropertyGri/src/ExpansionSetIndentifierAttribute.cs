using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute is used to determine an identifier for the expansion state of the whole class
    /// the attribute is applied to. In this way an expansion set can be separated by different criteria
    /// to transport e.g. two equal datasources to two different <see cref="PropertyGridView"/>'s without any
    /// effect to each other. For example there can be two significally different datasources showing
    /// different context, then the identifier is the criteria to identify the expansion state collection 
    /// it belongs too.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ExpansionSetIndentifierAttribute : Attribute, IEquatable<ExpansionSetIndentifierAttribute>
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="identifier">The unique identifier which is to be used to identify the expansion state of the instance.</param>
        public ExpansionSetIndentifierAttribute(object identifier)
        {
            // The identifier may be any object; equality is decided by object.Equals on it.
            Identifier = identifier;
        }

        /// <summary>
        /// Gets the value used as identifier to identfy the expansion set.
        /// </summary>
        public object Identifier { get; private set; }


        /// <summary>
        /// Compares the <see cref="ExpansionSetIndentifierAttribute.Identifier"/> of the current 
        /// attribute with another <see cref="ExpansionSetIndentifierAttribute"/>.
        /// </summary>
        /// <param name="other">The <see cref="ExpansionSetIndentifierAttribute"/> 
        /// to compare with this instance.</param>
        /// <returns><c>true</c> if the attributes are equal, otherwise <c>false</c>.</returns>
        public virtual bool Equals(ExpansionSetIndentifierAttribute other)
        {
            // A null other attribute, or an attribute of another type passed through Match, is
            // never equal.
            if (other == null)
                return false;

            // object.Equals treats two null identifiers as equal.
            return object.Equals(this.Identifier, other.Identifier);
        }

        #region Overrides of Attribute
        /// <summary>
        /// Determines whether the supplied <see cref="System.Object"/> matches this instance.
        /// </summary>
        /// <param name="obj">The object to compare this <see cref="ExpansionSetIndentifierAttribute"/> target to.</param>
        /// <returns><c>true</c> if the supplied parameter is a <see cref="ExpansionSetIndentifierAttribute"/> with
        /// an equal identifier; <c>false</c> otherwise.</returns>
        public override bool Match(object obj)
        {
            // Match is overridden, but Equals(object) and GetHashCode are not, so this equality
            // affects only callers that use Match or the typed Equals.
            return this.Equals(obj as ExpansionSetIndentifierAttribute);
        }
        #endregion
    }
}
