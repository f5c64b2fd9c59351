using System;
using System.CodeDom.Compiler;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Internal format for an entry in a table.
    /// The TableEntryType color allows to highlight values of calibration tables in predefined colors. The color scheme can be either defined by a DisplayModeType (which maps a numeric, categorical or map value onto one of a small set of colors/ fonts), or by a continuous color encoding implemented as a LUT between a DataConstrImpl and a ColorScheme. The maps are applied when creating the HTML image of the table.
    /// Please note that the use of both types of colors is optional and that they can also be combined, in addition to manual coloring.    
    /// </summary>
    public partial interface IEntry : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Accessor for attribute 'Align' of object class 'Entry'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.AlignEnum Align
        {
            // Only meaningful while HasAlign is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Align' of object class 'Entry'
        /// </summary>
        bool HasAlign
        {
            // False means no alignment was given, even though Align still returns an enum value.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Bgcolor' of object class 'Entry'
        /// </summary>
        System.String Bgcolor
        {
            // The table layout attributes are strings, so span and separator values are not
            // checked.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Colname' of object class 'Entry'
        /// </summary>
        System.String Colname
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Colsep' of object class 'Entry'
        /// </summary>
        System.String Colsep
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Morerows' of object class 'Entry'
        /// </summary>
        System.String Morerows
        {
            // Text count of extra rows spanned; not parsed here.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Nameend' of object class 'Entry'
        /// </summary>
        System.String Nameend
        {
            // Nameend and Namest together name a column span; nothing checks that both columns
            // exist.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Namest' of object class 'Entry'
        /// </summary>
        System.String Namest
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Rotate' of object class 'Entry'
        /// </summary>
        System.String Rotate
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Rowsep' of object class 'Entry'
        /// </summary>
        System.String Rowsep
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Spanname' of object class 'Entry'
        /// </summary>
        System.String Spanname
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Valign' of object class 'Entry'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.ValignEnum Valign
        {
            // Only meaningful while HasValign is true.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Valign' of object class 'Entry'
        /// </summary>
        bool HasValign
        {
            // False means vertical alignment is absent.
            get;
            set;
        }
        /// <summary>
        /// Accessor for model aggregation 'choiceItems' of object class 'Entry'
        /// </summary>
        torneTec.DomainClasses.Autosar.V4xx.IEntry_ChoiceItemsCollection ChoiceItems
        {
            // Mixed-type content; create items with the typed AddNew methods of the collection.
            get;
        }

    }
}
