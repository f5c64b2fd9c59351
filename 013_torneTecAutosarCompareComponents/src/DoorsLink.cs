/*
 * Attribute that keeps an identifier string given at construction in a private field.
 */
using System;

namespace torneTec.AutosarCompare.Components.RuleBasedMerger
{
    public class DoorsLink : Attribute
    {
        public DoorsLink(string id)
        {
            this.id = id;
        }

        private string id;
    }
}
