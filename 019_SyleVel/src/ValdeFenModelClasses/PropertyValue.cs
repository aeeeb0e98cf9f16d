/*
 * One named value of type T, carrying its own Guid id.
 */
using System;

namespace SyleVel.ValdeFenModelClasses
{
    public class PropertyValue<T>
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public T Value { get; set; }
    }
}
