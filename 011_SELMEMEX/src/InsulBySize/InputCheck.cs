/*
 * Checks the raw text of one insulation filter before it is added to the list. The first operator
 * and first size must both be given, a second operator and second size must be given together or
 * not at all, and a thickness is required. Each failed rule sets the result to false and adds its
 * message to warningText, so the caller sees every problem at once instead of only the first.
 */
using Autodesk.Revit.DB;
using UnitUtils = Autodesk.Revit.DB.UnitUtils;


namespace SELMEMEX.InsulBySize
{
    class InputCheck
    {
        /// <summary>
        /// Returns true only when no rule fails. Example: an empty first operator, first size "2"
        /// and an empty thickness return false with "You need to define first operator. You need to
        /// define insulation thickness."
        /// </summary>
        public static bool CheckValue(Document doc, string firstOperator, string firstPipeSize, string secondOperator, string secondPipeSize, string insulationThickness, out string warningText)
        {
            bool correctValue = true;
            // Messages are joined in the order the rules run. The first group assigns warningText
            // rather than appending, which works only because the text is still empty at that
            // point.
            warningText = string.Empty;

            if (firstOperator == "" && firstPipeSize == "")
            {
                correctValue = false;
                warningText = "You need to define first operator, and first pipe size. ";

            }
            else if (firstOperator == "" && firstPipeSize != "")
            {
                correctValue = false;
                warningText = "You need to define first operator. ";
            }
            else if (firstOperator != "" && firstPipeSize == "")
            {
                correctValue = false;
                warningText = "You need to define first pipe size. ";
            }

            // Leaving both second fields empty is accepted and adds no message; only a half-filled
            // second pair is rejected.
            if (secondPipeSize != "" && secondOperator == "")
            {
                correctValue = false;
                warningText = warningText + "You need to define second operator or to delate second diameter value.";
            }
            else if (secondPipeSize == "" && secondOperator != "")
            {
                correctValue = false;
                warningText = warningText + "You need to define second pipe size or to exclude second operator.";
            }

            // The sign is judged on the text alone: any value starting with a minus is rejected,
            // even before its format is checked.
            if (insulationThickness.StartsWith("-") || firstPipeSize.StartsWith("-") || secondPipeSize.StartsWith("-"))
            {
                correctValue = false;
                warningText = warningText + "Value can't be negative.";
            }
            if (insulationThickness == "")
            {
                correctValue = false;
                warningText = warningText + "You need to define insulation thickness.";
            }
            else if (insulationThickness == "0")
            {
                // Only the exact text "0" is caught here, so a form such as "0.0" passes this
                // check.
                correctValue = false;
                warningText = warningText + "Insulation thickness can't be zeero.";
            }


            // Each non-empty value gets the format check first, and the inches check runs only
            // when the format passes. A single value therefore adds at most one of the two
            // messages.
            if (firstPipeSize != "")
            {
                if (!zajednicki.Konverzija.DaLiJeDobarTekstPipeSize(firstPipeSize, doc))

                {
                    correctValue = false;
                    warningText = warningText + "Wrong data format for first pipe size.";
                }
                else
                {
                    if (!zajednicki.Konverzija.daliJeUincimaIliNeutralan(firstPipeSize))
                    {
                        correctValue = false;
                        warningText = warningText + "Walue must be in inches.";
                    }
                }
            }

            if (secondPipeSize != "")
            {
                if (!zajednicki.Konverzija.DaLiJeDobarTekstPipeSize(secondPipeSize, doc))

                {
                    correctValue = false;
                    warningText = warningText + "Wrong data format for second pipe size.";
                }
                else
                {
                    if (!zajednicki.Konverzija.daliJeUincimaIliNeutralan(secondPipeSize))
                    {
                        correctValue = false;
                        warningText = warningText + "Walue must be in inches.";
                    }
                }
            }

            // Thickness goes through the same two checks as the pipe sizes.
            if (insulationThickness != "")
            {
                if (!zajednicki.Konverzija.DaLiJeDobarTekstPipeSize(insulationThickness, doc))

                {
                    correctValue = false;
                    warningText = warningText + "Wrong data format for insulation thickness.";
                }
                else
                {
                    if (!zajednicki.Konverzija.daliJeUincimaIliNeutralan(insulationThickness))
                    {
                        correctValue = false;
                        warningText = warningText + "Walue must be in inches.";
                    }
                }
            }


            return correctValue;
        }
    }
}
