/*
 * Converts each sheet of a workbook to text. If the validator matches, it opens the file read-only
 * in a hidden spreadsheet instance and saves every sheet as a Unicode text file in the temp
 * folder. It then quits the instance and releases the COM references. Only after that does it read
 * each temp file into the shared builder in sheet order and delete the file. A failed check gives
 * a builder holding only a refusal message.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace corelibexcel2013
{
  public class ExcelClass
  {
        /// <summary>
        /// Each call replaces this field with a new builder before returning it, so a builder
        /// returned earlier is not touched by a later call.
        /// </summary>
        private StringBuilder sb;

        public StringBuilder ProcessExcelFile(string path, string validator)
        {
            List<string> fileList = new List<string>();

            Application excel = null;

            Microsoft.Office.Interop.Excel.Workbook fileWorkbook = null;

            Microsoft.Office.Interop.Excel.Worksheet excelSheet = null;

            Microsoft.Office.Interop.Excel.Range excelRange = null;

            try
            {
                
                // The match must be exact. Any other value, null included, takes the refusal
                // branch.
                if (validator == "UTYRHJDHFYRE75647NVHFJGUEYRT92837465DJ")
                {

                    excel = new Application();

                    // Hidden and with alerts off, the instance shows no window or dialog that
                    // would wait for a user.
                    excel.Visible = false;

                    excel.DisplayAlerts = false;

                    // Arguments bind to Open's parameters by position. The third opens the file
                    // read-only, and the tab is passed as the Delimiter.
                    fileWorkbook = excel.Workbooks.Open(path, 0, true, 5, "", "", true, XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                    int sheetCount = fileWorkbook.Sheets.Count;

                    int counter = 1;
                    
                    sb = new StringBuilder();

                    for (counter = 1; counter <= sheetCount; counter++)
                    {
                        // Sheets are indexed from 1 to Count. If an item is not a worksheet, the
                        // cast throws and control goes to the finally block.
                        excelSheet = (Worksheet)fileWorkbook.Sheets[counter];

                        // The sheet number follows the clock tick, so two sheets saved within one
                        // tick still get their own paths.
                        string filePath = Path.GetTempPath() + "ExceltoTxt_" + Convert.ToString(DateTime.Now.ToFileTime()) + "_" + counter + ".txt";
                        excelSheet.SaveAs(filePath,
                        XlFileFormat.xlUnicodeText, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        // Paths are kept so the files are read only after the finally block has
                        // shut the instance down.
                        fileList.Add(filePath);

                    }
                }
                else
                {
                    // A new builder, so no text a previous call left in the field goes with the refusal.
                    sb = new StringBuilder();
                    sb = sb.Append("You are not authorize to use our library.");
                }
               }
                finally
                {
                // Quit must come before ReleaseComObject, because once excel is released no proxy
                // is left to call it on.
                if (excel != null) excel.Quit();

                    if (excelRange != null) Marshal.ReleaseComObject(excelRange);

                    if (excelSheet != null) Marshal.ReleaseComObject(excelSheet);

                    if (fileWorkbook != null) Marshal.ReleaseComObject(fileWorkbook);

                    if (excel != null) Marshal.ReleaseComObject(excel);

                    fileWorkbook = null;

                    excel = null;

                    // Collecting and waiting for finalizers lets wrappers that were not released
                    // explicitly, such as the Workbooks and Sheets collections, drop their COM
                    // references.
                    GC.Collect();

                    GC.WaitForPendingFinalizers();
                }

                // Reached only when the try block finished. After a failed check the list is
                // empty, and after an exception nothing is read or deleted.
                foreach (string fpath in fileList)
                {
                    FileStream stream = new FileStream(fpath, FileMode.Open);
                    try
                    {
                        //Create a new instance of StreamReader with the FileStream
                        System.IO.StreamReader reader = new System.IO.StreamReader(stream);
                        // Text is appended in sheet order with no separator between sheets.
                        sb = sb.Append(reader.ReadToEnd());
                        reader.Close();
                        reader = null;
                    }
                    finally
                    {
                        if (stream != null) stream.Dispose();
                    }
                    // The delete comes after the stream is disposed, since an open handle could
                    // block it.
                    File.Delete(fpath);
                }

                // Holds all sheet text or the refusal message. A workbook with no sheets gives an
                // empty builder.
                return sb;
        }
  }
}
