/*
 * A property whose value is given as a list of lower and upper ranges of T.
 */
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace SyleVel.ValdeFenModelClasses
{
    public class BoundedValueProperty<T> : Property
    {
        public IList<Range<T>> Ranges { get; set; }
    }
}
