using System;

namespace torneTec.Visualization.PropertyGrid
{
    /// <summary>
    /// This attribute determines whether an expandable object is going to be rendered 
    /// expanded or not within the <see cref="PropertyGridView"/>. If <see cref="IsExpanded"/> is
    /// <c>true</c> the object will be rendered.
    /// </summary>
    /// <remarks>
    /// This attribute can be widely applied to classes and/or properties.
    /// However it can be also applied to interfaces [suppot planned for future release].
    /// </remarks>        
    [AttributeUsage(AttributeTargets.Property)]
    public class ExpandedAttribute : Attribute
    {
        /// <summary>
        /// Determins that the expandable object will be rendered in <see cref="PropertyGridView"/>
        /// expanded.
        /// </summary>
        public ExpandedAttribute()
        {
            // The default form means expanded and still changeable by the user.
            IsExpanded = true;
            IsExpandStateChangeable = true;
        }

        /// <summary>
        /// Determins whether rendering of the expandable object will be expanded or not within the <see cref="PropertyGridView"/>. 
        /// If <see cref="IsExpanded"/> is <c>false</c> the expandable object will not be rendered and so not consumes UI space.
        /// If <see cref="IsExpanded"/> is <c>true</c> the object will be rendered and consumes UI space within the
        /// <see cref="PropertyGridView"/>.
        /// </summary>
        /// <param name="isExpanded">Indicates whether the object should be rendered expanded or not.</param>
        /// <remarks>
        /// As expanding process can take a long time for huge datasources, the <see cref="IsExpanded"/>
        /// property should have a value of <c>false</c> while the <see cref="IsExpandStateChangeable"/> 
        /// can be set to <c>true</c>. The user can expand the datasource as item would have been collapsed
        /// but styled with <see cref="ExpandableStyle.Collapsing"/> by default.
        /// </remarks>
        public ExpandedAttribute(bool isExpanded)
        {
            IsExpanded = isExpanded;
            // Only the initial state is chosen here; the user can always change it with this form.
            IsExpandStateChangeable = true;
        }

        /// <summary>
        /// Determins whether rendering of the expandable object will be expanded or not within the <see cref="PropertyGridView"/>. 
        /// If <see cref="IsExpanded"/> is <c>false</c> the expandable object will not be rendered and so not consumes UI space.
        /// If <see cref="IsExpanded"/> is <c>true</c> the object will be rendered and consumes UI space within the
        /// <see cref="PropertyGridView"/>.
        /// </summary>
        /// <param name="isExpanded">Indicates whether the object should be rendered expanded or not.</param>
        /// <param name="isExpandStateChangeable">Indicates whether the rendering can be changed or not.</param>
        /// <remarks>
        /// As expanding process can take a long time for huge datasources, the <see cref="IsExpanded"/>
        /// property should have a value of <c>false</c> while the <see cref="IsExpandStateChangeable"/> 
        /// can be set to <c>true</c>. The user can expand the datasource as item would have been collapsed
        /// but styled with <see cref="ExpandableStyle.Collapsing"/> by default.
        /// </remarks>
        public ExpandedAttribute(bool isExpanded, bool isExpandStateChangeable)
        {
            IsExpanded = isExpanded;
            // Combining false with false fixes the member collapsed.
            IsExpandStateChangeable = isExpandStateChangeable;
        }

        /// <summary>
        /// The property determins whether rendering of the expandable object will be expanded or not within 
        /// the <see cref="PropertyGridView"/>. If <see cref="IsExpanded"/> is <c>false</c> the expandable 
        /// object will not be rendered and so not consumes UI space. If <see cref="IsExpanded"/> is <c>true</c>
        /// the object will be rendered and consumes UI space within the <see cref="PropertyGridView"/>.
        /// </summary>
        public bool IsExpanded { get; set; }
        /// <summary>
        /// The property determins whether the expand state of the expandable object can be changed
        /// by the user within the <see cref="PropertyGridView"/>.
        /// </summary>
        public bool IsExpandStateChangeable { get; set; }
    }
}
