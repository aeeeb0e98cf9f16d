/*
 * Holds one process-wide MainWindow. Initialize may be called once, and a second call throws.
 * Reading Instance before Initialize throws.
 */
using System;

namespace PrivoNo
{
    class MainWindowInstance
    {
        private static MainWindow _Instance;

        public static void Initialize(MainWindow mainWindow)
        {
            if (_Instance != null)
            {
                throw new Exception("Main window instance already been initialized.");
            }
            _Instance = mainWindow;
        }

        public static MainWindow Instance
        {
            get
            {
                if (_Instance == null)
                {
                    throw new Exception("Main window instance is not initialized.");
                }
                return _Instance;
            }
        }
    }
}
