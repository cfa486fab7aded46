/*
 * Declares the part of the spreadsheet automation object model the program calls, as COM
 * interfaces bound to the installed application at run time. The path runs from Application to
 * Workbooks, whose Open returns a Workbook. The Workbook's Sheets collection yields sheets by
 * index, and a sheet cast to Worksheet exposes SaveAs. Each interface carries its COM GUID and
 * TypeIdentifier, so the runtime treats it as equivalent to other declarations of the same
 * identity, and each member is reached by its DispId.
 */
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("000208D7-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Sheets : IEnumerable
    {
            /// <summary>
            /// The indexer is the collection's default member, DispId 0. The index goes out as a
            /// VARIANT and the item comes back as an IDispatch that callers cast to Worksheet.
            /// </summary>
            [IndexerName("_Default")]
            object this[[In, MarshalAs(UnmanagedType.Struct)] object Index]
            {
                [DispId(0)]
                [return: MarshalAs(UnmanagedType.IDispatch)]
                get;
            }
       
            int Count
            {
                [DispId(0x76)]
                get;
            }
    }
    [ComImport, Guid("000208DB-0000-0000-C000-000000000046"), TypeIdentifier, DefaultMember("_Default")]
    public interface Workbooks : IEnumerable
    {
            /// <summary>
            /// LCIDConversion(15) makes the marshaller add a locale ID after the fifteen managed
            /// arguments, taken from the calling thread's culture. Each object argument travels as
            /// a VARIANT.
            /// </summary>
            [return: MarshalAs(UnmanagedType.Interface)]
            [DispId(0x783), LCIDConversion(15)]
            Workbook Open([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object UpdateLinks, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnly, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Format, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Origin, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Delimiter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Editable, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Notify, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Converter, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CorruptLoad);
    }
    [ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface _Worksheet
    {
	/// <summary>
	/// Worksheet inherits this method and has the same GUID, so a sheet cast to Worksheet reaches
	/// SaveAs through this DispId.
	/// </summary>
	[DispId(0x785)]
	void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Filename, [In, Optional, MarshalAs(UnmanagedType.Struct)] object FileFormat, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object WriteResPassword, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ReadOnlyRecommended, [In, Optional, MarshalAs(UnmanagedType.Struct)] object CreateBackup, [In, Optional, MarshalAs(UnmanagedType.Struct)] object AddToMru, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextCodepage, [In, Optional, MarshalAs(UnmanagedType.Struct)] object TextVisualLayout, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Local);
    }

    /// <summary>
    /// new Application() activates ApplicationClass, the installed spreadsheet application.
    /// </summary>
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), TypeIdentifier, CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Workbooks Workbooks
        {
            [DispId(0x23c)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        bool DisplayAlerts
        {
            // LCIDConversion(0) puts the locale ID first among the unmanaged arguments, on both
            // the getter and the setter.
            [DispId(0x157), LCIDConversion(0)]
            get;
            [DispId(0x157), LCIDConversion(0)]
            [param: In]
            set;
        }

        bool Visible
        {
            [DispId(0x22e), LCIDConversion(0)]
            get;
            [DispId(0x22e), LCIDConversion(0)]
            [param: In]
            set;
        }

        [DispId(0x12e)]
        void Quit();
    }
    /// <summary>
    /// With ComImport and this GUID, the CoClass link on Application turns new Application() into
    /// COM activation of this class.
    /// </summary>
    [ComImport, Guid("00024500-0000-0000-C000-000000000046")]
    public class ApplicationClass
    {
    }
    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Workbook
    {
        Sheets Sheets
        {
            [DispId(0x1e5)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    [ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Worksheet : _Worksheet
    {
    }
    /// <summary>
    /// Declares no members, so a Range reference can only be held and released.
    /// </summary>
    [ComImport, Guid("00020846-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Range
    {
    }

    /// <summary>
    /// Only this member is declared, and its value 42 is what SaveAs receives as the file format.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlFileFormat")]
    public enum XlFileFormat
    {
        xlUnicodeText = 42
    }

    /// <summary>
    /// The scope and name let the runtime match this enum to the type library's enum of the same
    /// name.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlPlatform")]
    public enum XlPlatform
    {
        xlMacintosh = 1,
        xlMSDOS = 3,
        xlWindows = 2
    }

    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlSaveConflictResolution")]
    public enum XlSaveConflictResolution
    {
        xlLocalSessionChanges = 2,
        xlOtherSessionChanges = 3,
        xlUserResolution = 1
    }
}
