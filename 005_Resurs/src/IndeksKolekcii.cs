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
            // The search moves the view's current position and leaves it on the match, or past the
            // end when nothing matches.
            spisok.MoveCurrentToFirst();// перейти к первому элементу
            Parameter found = null;// найденный элемент
            Parameter current = spisok.CurrentItem as Parameter;// элемент в коллекции
            // Items that are not Parameter are skipped, and parameters match by integer id rather
            // than by reference.
            if (current != null && current.Id.IntegerValue == poisk.Id.IntegerValue)
            {// если искомый элемент
                found = current;
            }
            else
            {
                while (spisok.MoveCurrentToNext())
                {// идти дальше по коллекции
                    current = spisok.CurrentItem as Parameter;
                    if (current != null && current.Id.IntegerValue == poisk.Id.IntegerValue)
                    {// если искомый элемент
                        found = current;
                        break;
                    }
                }
            }
            // Null when the list is empty or no item carries the same id.
            return found;// вернуть найденный
        }
    }
}
