/*
 * Mirrors the attributes of an HTML area element in an image map: access key, alternate text,
 * class, coordinates, link target, shape, tab order, title, style and script handlers for focus,
 * keyboard and mouse events.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IArea : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat
    {
        string Accesskey { get; set; }

        string Alt { get; set; }

        string Class { get; set; }

        string Coords { get; set; }

        string Href { get; set; }

        /// <summary>
        /// Nohref and Shape are the only enum-typed attributes, and each has its own settable Has
        /// flag that is not linked to the value here.
        /// </summary>
        AreaEnumNohref Nohref { get; set; }

         bool HasNohref { get; set; }

        string Onblur { get; set; }

        string Onclick { get; set; }

        string Ondblclick { get; set; }

        string Onfocus { get; set; }

        string Onkeydown { get; set; }

        string Onkeypress { get; set; }

        string Onkeyup { get; set; }

        string Onmousedown { get; set; }

        string Onmousemove { get; set; }

        string Onmouseout { get; set; }

        string Onmouseover { get; set; }

        string Onmouseup { get; set; }

        AreaEnumShape Shape { get; set; }

         bool HasShape { get; set; }

        string Style { get; set; }

        string Tabindex { get; set; }

        string Title { get; set; }
    }
}
