using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using System.Windows.Controls;
namespace Resurs
{
    /// <summary>
    /// работа с индексом кодлекции
    /// </summary>
    public class IndeksKolekcii
    {
        /// <summary>
        /// метод поиска в коллекции кастомных элементов элемента с заданным параметром
        /// </summary>
        /// <param name="spisok">collection view</param>
        /// <param name="poisk">элемент</param>
        /// <returns>найденный элемент</returns>
        public Parameter poObject(ItemCollection spisok, Parameter poisk)
        {
            // Not read or filled below this line; the search walks the view directly.
            List<Object> spArr = new List<Object>();// коллекция для хранения элементов
            // The search moves the view's current position and leaves it on the match, or past the
            // end when nothing matches.
            spisok.MoveCurrentToFirst();// перейти к первому элементу
            Parameter idd = null;// найденный элемент
            Parameter dd = spisok.CurrentItem as Parameter;// элемент в коллекции
            // Items that are not Parameter are skipped, and parameters match by integer id rather
            // than by reference.
            if (dd != null && dd.Id.IntegerValue == poisk.Id.IntegerValue)
            {// если искомый элемент
                idd = dd;
            }
            else
            {
                while (spisok.MoveCurrentToNext())
                {// идти дальше по коллекции
                    dd = spisok.CurrentItem as Parameter;
                    if (dd != null && dd.Id.IntegerValue == poisk.Id.IntegerValue)
                    {// если искомый элемент
                        idd = dd;
                        break;
                    }
                }
            }
            // Null when the list is empty or no item carries the same id.
            return idd;// вернуть найденный
        }
    }
}
