/*
 * Declares a COM-imported slice of the presentation application's automation interface, reached
 * through Presentations and ended with Quit.
 */
using System;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// new Application() activates ApplicationClass, the installed presentation application.
    /// </summary>
    [TypeIdentifier]
    [Guid("91493442-5A91-11CF-8700-00AA0060263B")]
    [CoClass(typeof(ApplicationClass))]
    [ComImport]
    public interface Application
    {
        Presentations Presentations
        {
            [DispId(2001)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        [DispId(2021)]
        void Quit();
    }

    /// <summary>
    /// The class has no members; its Guid only identifies the COM class to create.
    /// </summary>
    [Guid("91493441-5A91-11CF-8700-00AA0060263B")]
    [ComImport]
    public class ApplicationClass
    {
    }
}
