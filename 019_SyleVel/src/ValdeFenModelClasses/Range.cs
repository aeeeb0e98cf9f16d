/*
 * A range of T bounded by a lower and an upper named value.
 */
using System;
using SyleVel.ValdeFenModelClasses;

namespace SyleVel.ValdeFenModelClasses
{
    public class Range<T>
    {
        public PropertyValue<T> Lower { get; set; }
        public PropertyValue<T> Upper { get; set; }
    }
}
