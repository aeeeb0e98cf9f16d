/*
 * Carries a message and named parameters for the log, with guard helpers that throw it when a
 * value is null or a condition is false. The message is stored in EBMessage and not passed to the
 * base Exception, so Message keeps its default text, and EBLog reads EBMessage and Parameters
 * instead.
 */
using TalneNo.Datas;
using System;
using System.Collections.Generic;

namespace TalneNo.Quality
{
    public class EBException : Exception
    {
        private const string sDefaultExceptionMessage = "Unknown EB Exception";

        public static void ThrowIfNull(object inObject, string inMessage, params EBParameter[] inParameters)
        {
            if(inObject == null)
                throw new EBException(inMessage, inParameters);
        }

        public static void ThrowIfFalse(bool v, string inMessage, params EBParameter[] inParameters)
        {
            if (!v)
                throw new EBException(inMessage, inParameters);
        }

        public EBException(string inMessage, params EBParameter[] inParameters)
        {
            EBMessage = inMessage;
            // Copies the parameters into a new list, so later changes to the caller's array do not
            // alter the exception.
            Parameters = new List<EBParameter>();
            foreach (EBParameter param in inParameters)
                Parameters.Add(param);
        }

        public List<EBParameter> Parameters
        {
            get;
            private set;
        }

        public string EBMessage
        {
            get;
            private set;
        }
    }
}
