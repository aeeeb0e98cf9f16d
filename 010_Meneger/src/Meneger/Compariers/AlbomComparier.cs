/*
 * Orders albums alphabetically by Name, using string.CompareTo, which is culture-sensitive.
 */
using System;
using System.Collections.Generic;


namespace Meneger.Compariers
{
   public class AlbomComparier : IComparer<Albom>
    {
        public int Compare(Albom x, Albom y)
        {
          
                return x.Name.CompareTo(y.Name);

        }
    }
}
