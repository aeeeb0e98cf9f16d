/*
 * Gives a preset a Guid and a display name, and holds the list of properties that belong to it.
 */
using System;
using System.Collections.Generic;
using SyleVel.ValdeFenModelClasses;

namespace SyleVel
{
    public class AIAPreset
    {
        public Guid Guid { get; set; }
        public string Name { get; set; }
        public IList<Property> Properties { get; set; }
    }
}
