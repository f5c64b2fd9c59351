/*
 * Options page exposing child pages, each paired with an extra object.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.OptionsPages
{
    public interface IOptionsPageHierarchical : IOptionsPage
    {
        IEnumerable<Tuple<IOptionsPage, object>> Pages { get; }
    }
}
