/*
 * Appends each error as a timestamped entry to one shared log file, creating the logs folder and a
 * column header line first when either is missing.
 */
using Common;
using System;
using System.IO;

namespace RevitDBImporter.Importer
{
    class ErrorLogs
    {
        public static void WriteErrorLogFile(string projectID, string importType, string productID, string exception, string stackTrace)
        {
            string ERROR_LOG_FOLDER = Constants.LOGS_FOLDER;
            // The path is plain string concatenation, so LOGS_FOLDER must end with a separator for
            // the file to land inside the folder.
            string ERROR_LOG_PATH = ERROR_LOG_FOLDER + Constants.ERROR_LOG_FILE;
            // The stack trace starts on a new line, so one entry can span several lines.
            string errors = exception + "\n" + stackTrace;

            if (!Directory.Exists(ERROR_LOG_FOLDER))
            {
                Directory.CreateDirectory(ERROR_LOG_FOLDER);
            }

            if (!File.Exists(ERROR_LOG_PATH))
            {
                File.AppendAllText(ERROR_LOG_PATH,
                     "dd/mm/yy hh:mm:ss    Project ID:   Import Type:   Product URL/ID: Exceptions/Errors:" + Environment.NewLine);
            }

            string line = DateTime.Now.ToString() + "    " + projectID
                        + "   " + importType + "   " + productID + " " + errors + Environment.NewLine;

            File.AppendAllText(ERROR_LOG_PATH, line);
        }
    }
}
