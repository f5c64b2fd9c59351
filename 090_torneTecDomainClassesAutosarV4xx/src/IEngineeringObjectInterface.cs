using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Superclass for objects that are defined in the context of the end-system development (i.e. below ECU-EXTRACT or SYSTEM-EXTRACT level). This superclass makes provisions for storing labels for the included objects together with the necessary details in a structured and machine-interpretable way.
    /// </summary>
    public partial interface IEngineeringObject : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        /// <summary>
        /// Accessor for attribute 'ShortLabel' of object class 'EngineeringObject'
        /// </summary>
        System.String ShortLabel
        {
            // This ShortLabel is plain text, unlike the Identifier-typed ShortLabel used
            // elsewhere.
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'Category' of object class 'EngineeringObject'
        /// </summary>
        System.String Category
        {
            get;
            set;
        }
        /// <summary>
        /// Accessor for attribute 'RevisionLabels' of object class 'EngineeringObject'
        /// </summary>
        System.Collections.Generic.IList<System.String> RevisionLabels
        {
            // Read-only list; revision labels are added through it.
            get;
        }
        /// <summary>
        /// Accessor for attribute 'Domain' of object class 'EngineeringObject'
        /// </summary>
        System.String Domain
        {
            // Free text; not checked against known domains.
            get;
            set;
        }
    }
}
