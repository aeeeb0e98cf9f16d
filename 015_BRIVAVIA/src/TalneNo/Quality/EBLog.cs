/*
 * Writes an indented text log to Log.txt under the application data folder. Initialise must run
 * first: it creates the folders, truncates the file and sets CurrentLogFile, and any earlier log
 * call throws. Each entry is built in memory, indented by a shared static depth, then appended to
 * the file. Workflow entry and exit raise and lower that depth, so nested work shows as nested
 * text.
 */
using TalneNo.Application;
using TalneNo.Datas;
using TalneNo.IO;
using System;
using System.Collections.Generic;
using System.IO;

namespace TalneNo.Quality
{
    public class EBLog
    {
        public const string DefaultLogFileName = "eb_log.txt";

        public static string CurrentLogFile = "";

        public static void Initialise(EBApplication.EBApplicationSettings inAppSettings)
        {
            // Later calls return at once, so only the first call in a process truncates the file.
            if (mInitialised)
                return;

            // now create or replace log file
            string sLocalDataFolderPath = EBFolders.ApplicationDataFolderPath();
            EBFolders.CreateDirectoryIfNotExists(sLocalDataFolderPath);
            string sLogPath = Path.Combine(sLocalDataFolderPath, "Log");
            EBFolders.CreateDirectoryIfNotExists(sLogPath);
            CurrentLogFile = Path.Combine(sLogPath, "Log.txt");

            
            FileStream lFileStream = File.Create(CurrentLogFile);
            EBException.ThrowIfNull(lFileStream, "EBLog.Initialise : Cannot create or replace log file", 
                                    new EBParameter("ApplicationName", inAppSettings.ApplicationName),
                                    new EBParameter("Log Path", CurrentLogFile)
                                );
            lFileStream.Close();

            mInitialised = true;
        }

        public static void LogException(Exception inException)
        {
            List<EBParameter> parameters = new List<EBParameter>();
            string msg = inException.Message;
            string logType = "System Exception";
            // The base Message of an EBException holds only default text, so EBMessage and the
            // exception's parameters are logged instead.
            EBException ebException = inException as EBException;
            if (ebException != null)
            {
                msg = ebException.EBMessage;
                parameters.AddRange(ebException.Parameters);
                logType = "EB Exception";
            }
            parameters.Add(new EBParameter("Source", inException.Source));
            // StackTrace is null for an exception that was never thrown, and IndentString writes
            // that as an empty value.
            parameters.Add(new EBParameter("StackTrace", inException.StackTrace));
            
            Log(logType, msg, parameters.ToArray());
        }

        public static void LogMessage(string inMessage, params EBParameter[] inParameters)
        {
            Log("Message", inMessage, inParameters);
        }

        public static void LogWarning(string inMessage, params EBParameter[] inParameters)
        {
            Log("Warning", inMessage, inParameters);
        }

        public static void LogError(string inMessage, params EBParameter[] inParameters)
        {
            Log("Error", inMessage, inParameters);
        }

        public static void EnterNewWorflowEntry(string inWorflowName, bool appendHeader = true)
        {
            Log(appendHeader ? "New Worflow" : "", inWorflowName);
            // Every entry must be paired with LeaveCurrentWorflow, or every later entry stays one
            // level deeper.
            mCurrentDepth++;
        }

        public static void LeaveCurrentWorflow()
        {
            mCurrentDepth--;
        }

        static int mCurrentDepth = 0;
        static bool mInitialised = false;

        /// <summary>
        /// Example at depth 1: LogWarning("Disk low", Drive = C) writes "   Warning : Disk low",
        /// then "      Drive : C" one level deeper. An empty type, as in a headerless workflow
        /// entry, drops the " : ".
        /// </summary>
        private static void Log(string inLogType, string inMessage, params EBParameter[] inParameters)
        {
            string str = CurrentDepth();
            str += inLogType;
            if (!string.IsNullOrEmpty(inLogType))
            {
                str += " : ";
            }
            str += IndentString(inMessage) + "\n";
            // The depth rises only while the parameter lines are built and drops back before
            // writing.
            mCurrentDepth++;
            foreach (EBParameter param in inParameters)
            {
                str += CurrentDepth();
                str += IndentString(param.Name) + " : " + IndentString(param.Value) + "\n";
            }
            mCurrentDepth--;
            Log(str);
        }

        private static string IndentString(string inStr)
        {
            if (String.IsNullOrEmpty(inStr))
            {
                return "";
            }
            // Continuation lines get the current indentation, so a multi-line stack trace stays
            // aligned under its entry.
            return inStr.Replace("\n", "\n" + CurrentDepth());
        }

        private static string CurrentDepth()
        {
            string str = "";
            for (int n = 0; n < mCurrentDepth; n++)
            {
                str += "   ";
            }
            return str;
        }

        private static void Log(string inTxt)
        {
            if (String.IsNullOrEmpty(CurrentLogFile))
            {
                throw new Exception("EBLog.Log : Log uninitialized");
            }

            // The file is opened in append mode for each entry, so nothing stays open between
            // calls. The text already ends in \n, so WriteLine leaves a blank line after each
            // entry.
            using (StreamWriter lStreamWriter = new StreamWriter(CurrentLogFile, true))
            {
                lStreamWriter.WriteLine(inTxt);
                lStreamWriter.Close();
            }
        }


    }
}
