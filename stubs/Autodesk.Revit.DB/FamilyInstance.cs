// Stand-in for the host CAD API: a placed family instance (fittings, accessories, equipment, ...).
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Autodesk.Revit.DB
{
    public class FamilyInstance : Element
    {
        internal FamilyInstance() { }

        private readonly List<Tuple<XYZ, double>> connectors = new List<Tuple<XYZ, double>>();

        /// <summary>The MEP side of the instance: its connectors (model file: "connectors": [{"origin": [x,y,z], "radius": r}]).</summary>
        public MEPModel MEPModel => new MEPModel(new ConnectorManager(connectors.Select(c => new Connector(c.Item2)).ToList()));

        internal override void ReadData(JObject data)
        {
            connectors.Clear();
            foreach (JObject c in (JArray)data["connectors"] ?? new JArray())
                connectors.Add(Tuple.Create(ModelJson.Point(c["origin"]) ?? XYZ.Zero, (double?)c["radius"] ?? 0));
        }

        internal override void WriteData(JObject data)
        {
            if (connectors.Count > 0)
                data["connectors"] = new JArray(connectors.Select(c => new JObject { ["origin"] = ModelJson.Write(c.Item1), ["radius"] = c.Item2 }));
        }
    }
}
