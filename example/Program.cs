using System;
using System.IO;
using corelibexcel2013;
using dradevex;

namespace example
{
    /// <summary>
    /// Prints the text of a presentation (.ppt, .pptx) or of a workbook (any other file):
    /// dotnet run --project example -- FILE KEY
    /// </summary>
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: dotnet run --project example -- FILE KEY");
                return;
            }
            string file = args[0], key = args[1];
            string extension = Path.GetExtension(file).ToLowerInvariant();
            if (extension == ".ppt" || extension == ".pptx")
                Console.WriteLine(new PPTClass().ProcessPowerPointFile(file, key));
            else
                Console.WriteLine(new ExcelClass().ProcessExcelFile(file, key));
        }
    }
}
