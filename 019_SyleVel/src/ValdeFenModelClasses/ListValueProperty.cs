/*
 * A property whose value is a list of named, typed entries.
 */
using System.Collections.Generic;

namespace SyleVel.ValdeFenModelClasses
{
    public class ListValueProperty<T> : Property
    {
        public IList<PropertyValue<T>> Values { get; set; }
    }
}
