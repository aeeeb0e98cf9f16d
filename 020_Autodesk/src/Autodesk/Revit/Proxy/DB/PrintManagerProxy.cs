using System;
using System.Linq;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.Exceptions;

namespace Autodesk.Revit.Proxy.DB
{
    /// <summary>
    /// Holds a snapshot of print settings for one document; null nullable fields mark a setting as
    /// unavailable for the current printer, and each accessor turns that into a default or an
    /// exception.
    /// </summary>
    class PrintManagerProxy : APIObjectProxy
    {
        const string SourceFile = "F:\\Ship_4_0\\2027_px64\\Source\\Revit\\BridaLin\\Source\\APIPrintManagerProxy.cpp";

        unsafe ADocument* m_pADoc;
        DocumentProxy m_pDocument;

        bool? m_bCollate;
        bool? m_bCombinedFile;
        bool m_bPrintOrderReverse;
        bool? m_bPrintToFile;
        int? m_nCopyNumber;
        string m_strPrinterName;
        string m_strPrintToFileName;
        VirtualPrinterTypeProxy m_eIsVirtual;
        PrintRangeProxy m_ePrintRange;
        PaperSizeSetProxy m_pPaperSizes;
        PaperSourceSetProxy m_pPaperSources;
        PrintSetupProxy m_pPrintSetup;

        /// <summary>
        /// The name of the selected printer that to print.
        /// </summary>
        public string PrinterName
        {
            get
            {
                return m_strPrinterName;
            }
        }

        /// <summary>
        /// The current Print Setup of the selected Printer.
        /// </summary>
        public PrintSetupProxy PrintSetup
        {
            get
            {
                return m_pPrintSetup;
            }
        }

        /// <summary>
        /// Whether or not to print all the designated views
        /// or sheets each to its own print file.
        /// </summary>
        public bool PrintToFile{
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // An unavailable PrintToFile reads as true, matching the setter, which treats the
                // same state as a virtual printer that always prints to file.
                if (!m_bPrintToFile.HasValue)
                {
                    GC.KeepAlive(this);
                    return true;
                }

                bool retval = m_bPrintToFile.Value;
                
                GC.KeepAlive(this);
                return retval;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Null here means the printer is virtual, so turning print-to-file off is refused.
                if (!m_bPrintToFile.HasValue && !value)
                {
                    string strError = "The PrintToFile property cannot be set to false while the printer is Virtual.";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 235,
                        "Autodesk::Revit::Proxy::DB::PrintManagerProxy::PrintToFile::set"),
                        strError);
                }
                else
                {
                    // Asking a virtual printer to print to file is accepted as a no-op; the field
                    // stays null so the virtual state is kept.
                    if (!m_bPrintToFile.HasValue && value)
                    {
                        GC.KeepAlive(this);
                        return;
                    }
                    else
                    {
                        // This is the only path that changes the stored value, and it always
                        // leaves the field non-null.
                        m_bPrintToFile = value;
                        GC.KeepAlive(this);
                        return;
                    }
                }
                
            }
        }

        /// <summary>
        /// There is no such combined mode of printing for physical device, while 
        /// virtual devices like Export to DWF file allow that.
        /// The property throws in failure case else return the value set.
        /// </summary>
        public bool CombinedFile
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Null means the printer has no combined mode, so even reading throws rather than
                // returning a default.
                if (!m_bCombinedFile.HasValue)
                {
                    string strError = "Only virtual printers support combine multiple selected views/sheets into a single file!";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 334,
                        "Autodesk::Revit::Proxy::DB::PrintManagerProxy::CombinedFile::get"),
                        strError);
                }
                else
                {
                    // For any range other than Select the result is forced to true, whatever value
                    // was stored.
                    if (m_bCombinedFile.HasValue && PrintRange != PrintRangeProxy.Select)
                    {
                        return true;
                    }

                    bool retval = m_bCombinedFile.Value;
                    
                    GC.KeepAlive(this);
                    return retval;
                }
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                if (!m_bCombinedFile.HasValue)
                {
                    string strError = "Only virtual printers support combine multiple selected views/sheets into a single file!";

                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 344,
                       "Autodesk::Revit::Proxy::DB::PrintManagerProxy::CombinedFile::set"),
                       strError);
                }

                if (value == false)
                {
                    // Current and Visible print a single view, so combined output cannot be turned
                    // off for them; Select and any other range may take false.
                    if (this.PrintRange == PrintRangeProxy.Current || this.PrintRange == PrintRangeProxy.Visible)
                    {
                        string strError  = "CombinedFile property cannot be set to false when the Print Range is Current/Visible!";
                        throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 348,
                            "Autodesk::Revit::Proxy::DB::PrintManagerProxy::CombinedFile::set"),
                            strError);
                    }
                }

                // The stored value is kept even for ranges where the getter reports true
                // regardless.
                m_bCombinedFile = value;
                
                GC.KeepAlive(this);
                return;
            }
        }

        /// <summary>
        /// If PrintToFile is true, it would ask user to select a target file 
        /// after calling PrintManager.SubmitPrint(), so the PrintToFileName 
        /// property would return empty string in this case.
        /// </summary>
        public String PrintToFileName
        {
            get
            {
                return m_strPrintToFileName;
            }
        }

        /// <summary>
        /// Curently there are four available print ranges, which are Current View,
        /// Visible Portionof the Current View, All Pages and the Selected Views/Sheets.
        /// </summary>
        public PrintRangeProxy PrintRange
        {
            get
            {
                return m_ePrintRange;
            }
        }

        /// <summary>
        /// The number of copies to print. Returns 0 when printing to a file or when
        /// the value is not available. Setting it throws when printing to a file or
        /// when the value is not available; valid values range from 1 to 999.
        /// </summary>
        public int CopyNumber
        {
            get
            {
                // Printing to file has no copy count, so 0 is returned before the stored value is
                // looked at.
                if (PrintToFile)
                {
                    return 0;
                }

                if (!m_nCopyNumber.HasValue)
                {
                    GC.KeepAlive(this);
                    return 0;
                }

                int retval = m_nCopyNumber.Value;
                
                GC.KeepAlive(this);
                return retval;
            }
            set
            {
                // The range check runs first, so 0 or 1000 throw out-of-range even when the
                // property is unavailable; 1 and 999 are both accepted.
                if (value >= 1 && value <= 999)
                {
                    // Print-to-file is checked before availability, so when both apply the
                    // print-to-file message wins.
                    if (PrintToFile)
                    {
                        string strError = "This property is only available when user do NOT choose print to file.";
                        throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 297,
                            "Autodesk::Revit::Proxy::DB::PrintManagerProxy::CopyNumber::set"),
                            strError);
                    }

                    if (!m_nCopyNumber.HasValue)
                    {
                        string strError = "This property is not available.";
                        throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 299,
                            "Autodesk::Revit::Proxy::DB::PrintManagerProxy::CopyNumber::set"),
                            strError);
                    }

                    m_nCopyNumber = value;
                    
                    GC.KeepAlive(this);
                    return;
                }
                else
                {
                    throw new ArgumentOutOfRangeExceptionProxy(new FunctionIdProxy(SourceFile, 294,
                        "Autodesk::Revit::Proxy::DB::PrintManagerProxy::CopyNumber::set"),
                        string.Empty, string.Empty);
                }

                
            }
        }

        /// <summary>
        /// If Print in reverse order is true, Pages in a document with multiple sheets
        /// will be printed in order from last page to first page.
        /// If Print in reverse order is false, Pages in a document with multiple
        /// sheets will be printed in order from first page to last page.
        /// </summary>
        public bool PrintOrderReverse
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                return m_bPrintOrderReverse;
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                m_bPrintOrderReverse = value;
            }
        }

        /// <summary>
        /// Reflection of the Collate property of the native system print 
        /// dialog(WIN32 GUI), if it is set to true, it means that "if" the 
        /// current selection(printer) has this property, multiple copies(those
        /// not fewer than 2) would be printed seperately in one page.
        /// </summary>
        public bool Collate
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Null means collation does not apply to the current job, so both reading and
                // writing throw instead of falling back to a default.
                if (m_bCollate.HasValue)
                {
                    bool retval = m_bCollate.Value;
                    
                    GC.KeepAlive(this);
                    return retval;
                }
                else
                {
                    string strError = "Collate is only available when there are more than 1 views and more than 1 copies.";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 319,
                        "Autodesk::Revit::Proxy::DB::PrintManagerProxy::Collate::get"),
                        strError);
                }
   
            }
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // Only an already available value can be overwritten; a setting can never become
                // available through this setter.
                if (m_bCollate.HasValue)
                {
                    m_bCollate = value;
                    
                    GC.KeepAlive(this);
                    return;
                }
                else
                {
                    string strError = "Collate is only available when there are more than 1 views and more than 1 copies.";
                    throw new InvalidOperationExceptionProxy(new FunctionIdProxy(SourceFile, 328,
                        "Autodesk::Revit::Proxy::DB::PrintManagerProxy::Collate::set"),
                        strError);
                }
            }
        }

        /// <summary>
        /// Enumeration type indicating whether the current selected printer
        /// is virtual and if is, indicating the type of the virtual one.
        /// </summary>
        public VirtualPrinterTypeProxy IsVirtual
        {
            get
            {
                return m_eIsVirtual;
            }
        }

        /// <summary>
        /// RW access to all available paper sizes which current selected printer
        /// supports. If the printer is virtual, PaperSizeSet of it is read-only, 
        /// else, it supports both read and write access.
        /// </summary>
        public PaperSizeSetProxy PaperSizes
        {
            get
            {
                return m_pPaperSizes;
            }
        }

        /// <summary>
        /// RW access to all available paper sources which current selected printer
        /// supports. If the printer is virtual, PaperSourceSet of it is read-only.
        /// </summary>
        public PaperSourceSetProxy PaperSources
        {
            get
            {
                return m_pPaperSources;
            }
        }

        unsafe internal ADocument* getADocument()
        {
            return m_pADoc;
        }

        internal DocumentProxy getDocument()
        {
            return m_pDocument;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe internal static bool initializePrintDialogForRead(CPrintInfo* printInfo,
                ADocument* pADoc)
        {
            return (validatePrintDialogCreation(true, printInfo, pADoc));
        }

        [return: MarshalAs(UnmanagedType.U1)]
        unsafe internal static bool initializePrintDialogForWrite(CPrintInfo* printInfo, ADocument* pADoc)
        {
            return (validatePrintDialogCreation(false, printInfo, pADoc));
        }

        /// <summary>
        /// Decides whether the print dialog may be built. When the flag from Module1.bhov() is set,
        /// read access always succeeds and write access always fails; otherwise both depend on
        /// whether the default print settings can be used.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        unsafe internal static bool validatePrintDialogCreation(
            [param: MarshalAs(UnmanagedType.U1)] bool bIsRead, 
            CPrintInfo* printInfo, 
            ADocument* pADoc)
        {
            bool bIsViewSupported = Module1.bhov();
            
            if (!bIsRead)
            {
                if (bIsViewSupported)
                    return false;
            }
            else if (bIsViewSupported)
            {
                return true;
            }
            
            return (Module1.useDefaultPrintSetting(printInfo, pADoc));
        }
    }
}
