/*
 * Orders sheets by page string: digit runs compare by value and other characters compare as text,
 * so "2" sorts before "10" and "A9" before "A10". Compare walks both strings at one shared
 * position and grows the current digit run, parsing it at each step. The sign of the result orders
 * the pages. When the decision comes from numbers, the result is the difference between them.
 */
using System;
using System.Collections.Generic;


namespace Meneger.Compariers
{
    /// <summary>
    /// Cравнение листов по номерам в менеджере листов
    /// </summary>
    public class ListComparier : IComparer<ListProperties>
    {
        /// <summary>
        /// Cравнение листов по номерам в менеджере листов
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(ListProperties x, ListProperties y)
        {
            int vozvr = 0;

            // Both pages must be non-null; an empty x page returns 0 because the loop never runs.
            string strx = x.Stranica;
            string stry = y.Stranica;

            int inx = 0;
            int chisloX = 0;
            int chisloY = 0;
            int position = 0;
            
            // i only bounds the loop. position advances on every continue, so it always equals i,
            // and inx is the current run's length minus one.
            for (int i = 0; i < strx.Length; i++)
            {
                string numberX = strx.Substring(position - inx, inx + 1);
                string numberY = stry.Substring(position - inx, inx + 1);
                // The numeric value of x's run is kept in chisloX, and y's in chisloY.
                if (int.TryParse(numberX, out chisloX))
                {
                    // A digit in x against a non-digit in y sorts x after y.
                    if (!int.TryParse(numberY, out chisloY))
                    {
                        vozvr = 1;
                        break;
                    }
                    else
                    {
                        if (position + 1 == strx.Length) //Проверка конца строки первого значения
                        {
                            if (position + 1 == stry.Length)
                            {
                                
                                // Both strings end inside a digit run, so the numbers decide: "A5"
                                // against "A3" gives 2.
                                vozvr = chisloX - chisloY;
                                break;
                            }
                            else
                            {
                                // x's run ends but y goes on, so one more character of y is
                                // checked; if it is a digit, y holds the longer number, and "2"
                                // against "10" gives 2 - 10 = -8.
                                string pobol = stry.Substring(position - inx, inx + 2);
                                int chisloPobol = 0;
                                if (int.TryParse(pobol, out chisloPobol))
                                {

                                    vozvr = chisloX - chisloPobol;
                                    break;
                                }
                                else
                                {
                                    vozvr = chisloX - chisloY;
                                    if (vozvr != 0)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        // Equal numbers with y going on as text put the shorter x
                                        // first: "1" sorts before "1a".
                                        vozvr = -1;
                                        break;
                                    }
                                }
                            }

                        }
                        else
                        {
                            if(position + 1 == stry.Length) //Проверка конца строки второго значения
                            {
                                // Mirror case: "10" against "2" gives 10 - 2 = 8, and "1a" against
                                // "1" gives 1.
                                string pobol = strx.Substring(position - inx, inx + 2);
                                int chisloPobol = 0;
                                if (int.TryParse(pobol, out chisloPobol))
                                {

                                    vozvr = chisloPobol - chisloY;
                                    break;
                                }
                                else
                                {
                                    vozvr = chisloX - chisloY;
                                    if (vozvr != 0)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        vozvr = 1;
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                // Both runs continue, so the run grows by one character and is
                                // parsed again in the next round.
                                inx++;
                                position++;

                                continue;
                            }

                            
                        }


                    }
                }
                else
                {
                    // Text in x against a digit in y puts x first.
                    if (int.TryParse(numberY, out chisloY))
                    {
                        vozvr = -1;
                        break;
                    }
                    else
                    {
                        if (chisloX != 0 || chisloY != 0)
                        {
                            vozvr = chisloX - chisloY;
                            break;
                        }
                        else
                        {
                            // Runs that are not numbers compare as text. After a digit run the
                            // text still includes those digits, so "2A" against "1A" compares "2A"
                            // with "1A".
                            vozvr = numberX.CompareTo(numberY);
                            if (vozvr != 0)
                            {
                                break;
                            }
                            else
                            {
                                // On equal text the run restarts at the next character.
                                inx = 0;
                                chisloX = 0;
                                chisloY = 0;

                                // If x has ended and y is longer, the result is -1; the loop stops
                                // here because position is x's last index.
                                if (position + 1 == strx.Length && stry.Length > strx.Length)
                                {
                                    vozvr = -1;
                                }
                                if (position + 1 == stry.Length && stry.Length < strx.Length)
                                {
                                    vozvr = 1;
                                    break;
                                }

                                position++;
                                continue;
                            }
                        }
                    }
                    
                }

                

            }

            return vozvr;
        }
    }
}
