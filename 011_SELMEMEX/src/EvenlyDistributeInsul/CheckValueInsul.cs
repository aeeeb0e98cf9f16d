/*
 * Checks the text fields of an insulation-based distribution form before they are used. Every rule
 * runs, and each failure sets the result to false and adds a message to warningText, so one call
 * reports all problems together. Operator and size come in pairs: the first pair is required, and
 * the second pair is optional but must be complete. Insulation thickness is required, while
 * distance is optional. Each filled size, thickness or distance must pass Konverzija's format
 * check and then a second check whose message asks for inches.
 */
#region Namespaces

using Autodesk.Revit.DB;
using SELMEMEX.zajednicki;
using System;

#endregion

namespace SELMEMEX.EvenlyDistributeInsul
{
    internal class CheckValueInsul
    {
        /// <summary>
        /// Returns true only when no rule fails, and in that case warningText stays empty. Empty
        /// means exactly "", so a field holding only spaces counts as filled.
        /// </summary>
        public static bool Check(Autodesk.Revit.DB.Document doc, string firstOperator, string firstPipeSize, string secondOperator, string secondPipeSize,
                                  string insulationThickness, string distance, out string warningText)
        {
            bool ret = true;
            warningText = string.Empty;

            // The first-pair checks run first and assign the message rather than append it, since
            // warningText is still empty at this point.
            if ((firstOperator == "") && firstPipeSize == "")
            {
                ret = false;
                warningText = ("You need to define first operator, and first pipe size. ");
            }
            else if ((firstOperator == "") && firstPipeSize != "")
            {
                ret = false;
                warningText = ("You need to define first operator. ");
            }
            else if ((firstOperator != "") && firstPipeSize == "")
            {
                ret = false;
                warningText = ("You need to define first pipe size. ");
            }

            // A lone second operator or a lone second size fails. Both empty or both set pass.
            if (secondPipeSize != "" && (secondOperator == ""))
            {
                ret = false;
                warningText = warningText + "You need to define second operator or to delate second diameter value.";
            }
            else if ((secondPipeSize == "") && secondOperator != "")
            {
                ret = false;
                warningText = warningText + "You need to define second pipe size or to exclude second operator.";
            }



            // Only a leading minus sign is caught, and distance is not part of this check.
            if (insulationThickness.StartsWith("-") || firstPipeSize.StartsWith("-") || secondPipeSize.StartsWith("-"))
            {
                ret = false;
                warningText = warningText + "Value can't be negative.";
            }


            // Example: an empty first operator, a filled first size and an empty thickness give
            // false. The warning then carries both the first-operator message and the thickness
            // message, plus any format message for the size.
            if (insulationThickness == "")
            {
                ret = false;
                warningText = warningText + "You need to define insulation thickness.";
            }

            if (firstPipeSize != "")
            {


                // The second check runs only when the format check passes, so each field adds at
                // most one of its two messages.
                bool DaLiJeUnosDobar = SELMEMEX.zajednicki.Konverzija.DaLiJeDobarTekstPipeSize(firstPipeSize, doc);
                if (DaLiJeUnosDobar == false) //da nije unet glupi unos za razlike u formatu
                {
                    ret = false;
                    warningText = warningText + "Wrong data format for first pipe size.";
                }

                else
                {

                    if (Konverzija.daliJeUincimaIliNeutralan(firstPipeSize) == false)
                    {
                        ret = false;
                        warningText = warningText + "Walue must be in inches.";
                    }
                }
            }

            if (secondPipeSize != "")
            {


                bool DaLiJeUnosDobar = SELMEMEX.zajednicki.Konverzija.DaLiJeDobarTekstPipeSize(secondPipeSize, doc);
                if (DaLiJeUnosDobar == false) //da nije unet glupi unos za razlike u formatu
                {
                    ret = false;
                    warningText = warningText + "Wrong data format for second pipe size.";
                }

                else
                {

                    if (Konverzija.daliJeUincimaIliNeutralan(secondPipeSize) == false)
                    {
                        ret = false;
                        warningText = warningText + "Walue must be in inches.";
                    }
                }
            }

            if (insulationThickness != "")
            {


                bool DaLiJeUnosDobar = SELMEMEX.zajednicki.Konverzija.DaLiJeDobarTekstPipeSize(insulationThickness, doc);
                if (DaLiJeUnosDobar == false) //da nije unet glupi unos za razlike u formatu
                {
                    ret = false;
                    warningText = warningText + "Wrong data format for insulation thickness.";
                }

                else
                {

                    if (Konverzija.daliJeUincimaIliNeutralan(insulationThickness) == false)
                    {
                        ret = false;
                        warningText = warningText + "Walue must be in inches.";
                    }
                }
            }

            // An empty distance skips both checks, so distance, like the second size, may be left
            // blank.
            if (distance != "")
            {


                bool DaLiJeUnosDobar = SELMEMEX.zajednicki.Konverzija.DaLiJeDobarTekstPipeSize(distance, doc);
                if (DaLiJeUnosDobar == false) //da nije unet glupi unos za razlike u formatu
                {
                    ret = false;
                    warningText = warningText + "Wrong data format for distance.";
                }

                else
                {

                    if (Konverzija.daliJeUincimaIliNeutralan(distance) == false)
                    {
                        ret = false;
                        warningText = warningText + "Walue must be in inches.";
                    }
                }
            }

            return ret;
        }
    }
}
