/*
 * Each parameter binds a name to one property of an owner object and converts that property to and
 * from text through reflection, so items can be written to and read from XML elements. SetValue
 * parses the text and assigns the result through InternalSetValue, which does nothing without a
 * PropertyInfo, and GetValue formats the value the same way. Bad entries are dropped in the list
 * forms, leave scalar properties unchanged, and reset colours. Item references take two steps: the
 * text gives an index, and the loader later passes in the item itself.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace TalneNo.SceneGraph
{
    /// <summary>
    /// Name is matched against XML element names when reading and used as the element name when
    /// writing.
    /// </summary>
    public abstract class EBParam
    {
        public string Name { get; set; }
        public object Owner { get; set; } // it is the property owner

        public PropertyInfo PropertyInfo { get; set; }


        public EBParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null)
        {
            Name = inName;
            Owner = inOwner;
            PropertyInfo = inPropertyInfo;
        }

        public abstract void SetValue(string inValueStr);

        public abstract string GetValue();

        /// <summary>
        /// Reflection rejects a value whose type does not fit the property, so each subclass must
        /// produce exactly the property's type.
        /// </summary>
        protected void InternalSetValue(object inValue)
        {
            if (PropertyInfo != null)
            {
                PropertyInfo.SetValue(Owner, inValue);
            }
        }
    }

    /// <summary>
    /// Stores the text as given. GetValue returns null for a null string or a missing PropertyInfo.
    /// </summary>
    public class EBStringParam : EBParam
    {
        public EBStringParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {

        }

        public override void SetValue(string inValueStr)
        {
            InternalSetValue(inValueStr);
        }

        public override string GetValue()
        {
            if (PropertyInfo != null)
            {
                return PropertyInfo.GetValue(Owner) as string;
            }

            return null;
        }
    }

    /// <summary>
    /// The property holds the position of a name in EnumValuesList: with {"low","high"}, the text
    /// "high" stores 1. A name not in the list leaves the property unchanged.
    /// </summary>
    public class EBEnumParam : EBParam
    {
        private string[] EnumValuesList;

        public EBEnumParam(string inName, object inOwner, string[] inEnumValuesList, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {
            EnumValuesList = inEnumValuesList;
        }

        public override void SetValue(string inValueStr)
        {
            for (int lIndex = 0; lIndex < EnumValuesList.Length; lIndex++)
            {
                if (EnumValuesList[lIndex] == inValueStr)
                {
                    InternalSetValue(lIndex);
                    return;
                }
            }
        }

        /// <summary>
        /// The cast needs an int property, and a stored value outside the list gives null.
        /// </summary>
        public override string GetValue()
        {
            if (PropertyInfo != null)
            {
                int lVal = (int)PropertyInfo.GetValue(Owner);

                if (lVal >= 0 && lVal < EnumValuesList.Length)
                {
                    return EnumValuesList[lVal];
                }
            }
            return null;
        }
    }

    public class EBIntParam : EBParam
    {
        public EBIntParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {

        }

        /// <summary>
        /// If parsing fails, the property keeps its old value.
        /// </summary>
        public override void SetValue(string inValueStr)
        {
            int lTest = -1;
            if (Int32.TryParse(inValueStr, out lTest))
            {
                InternalSetValue(lTest);
            }
        }

        public override string GetValue()
        {
            if (PropertyInfo != null)
            {
                return ((int)PropertyInfo.GetValue(Owner)).ToString();
            }
            return null;
        }
    }

    /// <summary>
    /// Entries are comma separated, and each may be a Boolean text or "1"/"-1". For example,
    /// "true,0,-1,1" gives [true, false, true], because "0" fits neither form and is dropped. The
    /// new list always replaces the old one, so an empty string stores an empty list.
    /// </summary>
    public class EBBoolListParam : EBParam
    {
        public EBBoolListParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {

        }

        public override void SetValue(string inValueStr)
        {
            List<bool> lIntegerList = new List<bool>();

            var lEntries = inValueStr.Split(',');
            foreach (var entry in lEntries)
            {
                bool lValue = false;
                if (Boolean.TryParse(entry, out lValue))
                {
                    lIntegerList.Add(lValue);
                }
                else if (entry == "1" || entry == "-1")
                {
                    lIntegerList.Add(entry == "1");
                }
            }

            InternalSetValue(lIntegerList);
        }

        public override string GetValue()
        {
            if (PropertyInfo != null)
            {
                List<bool> lList = PropertyInfo.GetValue(Owner) as List<bool>;
                int count = 0;
                string lstr = "";
                foreach (var item in lList)
                {
                    // Writes "1" or "-1", which SetValue reads back as true or false.
                    lstr += item ? "1" : "-1";
                    if ((count + 1) < lList.Count)
                        lstr += ",";
                    count++;
                }
                return lstr;
            }
            // Without a PropertyInfo the result is "-1", which SetValue would read as a single
            // false.
            return "-1";
        }
    }

    /// <summary>
    /// Entries that are not integers are dropped, so "1,x,3" stores [1, 3] and GetValue then writes
    /// "1,3". An empty list gives an empty string.
    /// </summary>
    public class EBIntListParam : EBParam
    {
        public EBIntListParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {

        }

        public override void SetValue(string inValueStr)
        {
            List<int> lIntegerList = new List<int>();

            var lEntries = inValueStr.Split(',');
            foreach (var entry in lEntries)
            {
                int lValue = -1;
                if (Int32.TryParse(entry, out lValue))
                {
                    lIntegerList.Add(lValue);
                }
            }

            InternalSetValue(lIntegerList);
        }

        public override string GetValue()
        {
            if (PropertyInfo != null)
            {
                List<int> lList = PropertyInfo.GetValue(Owner) as List<int>;
                int count = 0;
                string lstr = "";
                foreach (var item in lList)
                {
                    lstr += item.ToString();
                    if ((count + 1) < lList.Count)
                        lstr += ",";
                    count++;
                }
                return lstr;
            }
            return null;
        }
    }

    /// <summary>
    /// Records only an index, which stays -1 until text is parsed. The loader later passes the item
    /// found at that position to SetValue(EBItem).
    /// </summary>
    public class EBItemParam : EBParam
    {
        private int mItemIndex;
        public EBItemParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {
            mItemIndex = -1;
        }

        public override void SetValue(string inValueStr)
        {
            // Int32.TryParse sets the index to 0 when the text does not parse, so such text points
            // at the first loaded item.
            Int32.TryParse(inValueStr, out mItemIndex);
        }

        public int ItemIndex { get => mItemIndex; }

        /// <summary>
        /// Assigns the item only when its class fits the property's type. A mismatch leaves the
        /// property unchanged.
        /// </summary>
        public void SetValue(EBItem inValue)
        {
            if (PropertyInfo != null)
            {
                Type inValueType = inValue.GetType();
                if (PropertyInfo.PropertyType.IsAssignableFrom(inValueType))
                {
                    InternalSetValue(inValue);
                }
            }
        }

        /// <summary>
        /// References are never turned into text.
        /// </summary>
        public override string GetValue()
        {
            return null;
        }
    }

    /// <summary>
    /// The text must hold exactly three comma-separated numbers in x,y,z order. Anything else
    /// leaves the property unchanged.
    /// </summary>
    public class EB3DPointParam : EBParam
    {
        public EB3DPointParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {

        }

        public override void SetValue(string inValueStr)
        {
            // TryParse and ToString use the thread's current culture, so parsing and writing both
            // run inside the same culture scope.
            using (var lLocalisationScope = new TalneNo.Globalisation.EBCultureScope(""))
            {
                var lEntries = inValueStr.Split(',');
                if (lEntries.Length == 3)
                {
                    double lValue1 = 0;
                    double lValue2 = 0;
                    double lValue3 = -1;
                    if (Double.TryParse(lEntries[0], out lValue1) && Double.TryParse(lEntries[1], out lValue2) && Double.TryParse(lEntries[2], out lValue3))
                    {
                        InternalSetValue(new TalneNo.Geometry.EB3DPoint(lValue1, lValue2, lValue3));
                    }
                }
            }
        }

        public override string GetValue()
        {
            if (PropertyInfo != null)
            {
                string lRet = "";
                using (var lLocalisationScope = new TalneNo.Globalisation.EBCultureScope(""))
                {
                    TalneNo.Geometry.EB3DPoint lPointList = PropertyInfo.GetValue(Owner) as TalneNo.Geometry.EB3DPoint;

                    lRet += lPointList.mX.ToString();
                    lRet += ",";
                    lRet += lPointList.mY.ToString();
                    lRet += ",";
                    lRet += lPointList.mZ.ToString();

                }
                return lRet;
            }

            return null;
        }
    }

    /// <summary>
    /// Reads a flat list of numbers three at a time, so "0,0,0,1,2,3" gives two points, and a
    /// triple containing a number that does not parse is skipped. An empty string fails the first
    /// parse and stores an empty list.
    /// </summary>
    public class EBPoint3DListParam : EBParam
    {
        public EBPoint3DListParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {

        }

        public override void SetValue(string inValueStr)
        {
            using (var lLocalisationScope = new TalneNo.Globalisation.EBCultureScope(""))
            {
                List<TalneNo.Geometry.EB3DPoint> lPointList = new List<TalneNo.Geometry.EB3DPoint>();
                var lEntries = inValueStr.Split(',');
                for (int i = 0; i < lEntries.Length; i += 3)
                {
                    double lValue1 = 0;
                    double lValue2 = 0;
                    double lValue3 = -1;
                    if (Double.TryParse(lEntries[i], out lValue1) && Double.TryParse(lEntries[i + 1], out lValue2) && Double.TryParse(lEntries[i + 2], out lValue3))
                    {

                        lPointList.Add(new TalneNo.Geometry.EB3DPoint(lValue1, lValue2, lValue3));
                    }
                }

                InternalSetValue(lPointList);
            }
        }

        /// <summary>
        /// Writes every coordinate separated by commas, with only a comma between points, which is
        /// the layout SetValue reads.
        /// </summary>
        public override string GetValue()
        {
            string lRet;
            if (PropertyInfo != null)
            {
                using (var lLocalisationScope = new TalneNo.Globalisation.EBCultureScope(""))
                {
                    List<TalneNo.Geometry.EB3DPoint> lPointList = PropertyInfo.GetValue(Owner) as List<TalneNo.Geometry.EB3DPoint>;

                    lRet = "";
                    for (int i = 0; i < lPointList.Count; i++)
                    {
                        lRet += lPointList[i].mX.ToString();
                        lRet += ",";
                        lRet += lPointList[i].mY.ToString();
                        lRet += ",";
                        lRet += lPointList[i].mZ.ToString();
                        if ((i + 1) < lPointList.Count)
                        {
                            lRet += ",";
                        }
                    }
                }
            }
            else return null;

            return lRet;
        }
    }

    /// <summary>
    /// The text holds four numbers from 0 to 1 in r,g,b,a order, each scaled by 255 and cut to a
    /// byte. For example, "1,0.5,0,1" gives R 255, G 127, B 0, A 255. Malformed text stores a
    /// default Color with all four channels 0.
    /// </summary>
    public class EBColorParam : EBParam
    {
        public EBColorParam(string inName, object inOwner, PropertyInfo inPropertyInfo = null) : base(inName, inOwner, inPropertyInfo)
        {

        }

        public override void SetValue(string inValueStr)
        {
            // The thread culture is switched for the parse and put back after the property is set.
            var lSaveCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("");

            System.Windows.Media.Color lColor = new System.Windows.Media.Color();

            var lEntries = inValueStr.Split(',');
            if (lEntries.Length == 4)
            {
                double lValue0 = 0;
                double lValue1 = 0;
                double lValue2 = 0;
                double lValue3 = -1;
                if (Double.TryParse(lEntries[0], out lValue0) && Double.TryParse(lEntries[1], out lValue1) && Double.TryParse(lEntries[2], out lValue2) && Double.TryParse(lEntries[3], out lValue3))
                {
                    // FromArgb takes alpha first, so the fourth entry goes in front.
                    lColor = System.Windows.Media.Color.FromArgb((byte)(lValue3 * 255.0), (byte)(lValue0 * 255.0), (byte)(lValue1 * 255.0), (byte)(lValue2 * 255.0));
                }

            }

            InternalSetValue(lColor);
            System.Threading.Thread.CurrentThread.CurrentCulture = lSaveCulture;
        }

        public override string GetValue()
        {
            if (PropertyInfo != null)
            {
                // The cast unboxes the value, so the property must hold a Color.
                System.Windows.Media.Color lColor = (System.Windows.Media.Color)PropertyInfo.GetValue(Owner);


                // Writes values from 0 to 1 in r,g,b,a order, as SetValue expects. G17 keeps every
                // digit, so SetValue's scaling by 255 gives back the same bytes.
                using (var lLocalisationScope = new TalneNo.Globalisation.EBCultureScope(""))
                {
                    return (lColor.R / 255.0).ToString("G17") + "," + (lColor.G / 255.0).ToString("G17") + "," + (lColor.B / 255.0).ToString("G17") + "," + (lColor.A / 255.0).ToString("G17");
                }
            }

            return null;
        }
    }

}
