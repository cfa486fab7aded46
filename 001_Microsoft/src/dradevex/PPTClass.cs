/*
 * Extracts all text from a presentation by starting PowerPoint through COM, opening the file
 * read-only and without a window, and visiting every shape of every slide in order. Each shape
 * holding text adds its text plus one space to the result. The finally block closes and releases
 * the COM objects, quits PowerPoint and forces a garbage collection so the PowerPoint process can
 * end.
 */
using System;
using System.Linq;
using System.Text;
using Microsoft.Office.Core;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.PowerPoint;

namespace dradevex
{
    public class PPTClass
    {
        //It can process our pptx files
        public string ProcessPowerPointFile(string pptfile, string validator)
        {
            StringBuilder builder = new StringBuilder();
            // Any other validator value skips PowerPoint entirely and returns only the refusal
            // message.
            if (validator == "<VALIDATOR_KEY>")
            {
                // Declared outside try so finally can release whatever was created before a
                // failure; each stays null until assigned.
                Microsoft.Office.Interop.PowerPoint.Application pptApplication = null;
                Presentations multi_presentations = null;
                Presentation presentation = null;

                try
                {
                    pptApplication = new Application();
                    multi_presentations = pptApplication.Presentations;
                    // Read-only true, untitled false, window false: no window appears and the file
                    // is not changed.
                    presentation = multi_presentations.Open(pptfile, MsoTriState.msoTrue, MsoTriState.msoFalse, MsoTriState.msoFalse);

                    // With zero slides the loop never runs and an empty string is returned.
                    for (int slide_index = 0; slide_index < presentation.Slides.Count; slide_index++)
                    {
                        foreach (Shape shape in presentation.Slides[slide_index + 1].Shapes)
                        {
                            // Shapes without a text frame are skipped, so TextFrame is never read
                            // on them.
                            if (shape.HasTextFrame == MsoTriState.msoTrue)
                            {
                                if (shape.TextFrame.HasText == MsoTriState.msoTrue)
                                {
                                    TextRange textRange = shape.TextFrame.TextRange;
                                    string strText = textRange.Text;
                                    // Every text gets a trailing space, so texts "A" and "B" give
                                    // "A B ".
                                    builder = builder.Append(strText + " ");
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Closes the presentation before releasing it, then releases the collection,
                    // then quits and releases the application.
                    if (presentation != null)
                    {
                        presentation.Close();
                        Marshal.ReleaseComObject(presentation);
                    }
                    if (multi_presentations != null)
                        Marshal.ReleaseComObject(multi_presentations);

                    if (pptApplication != null)
                    {
                        pptApplication.Quit();
                        Marshal.ReleaseComObject(pptApplication);
                    }
                    presentation = null;
                    multi_presentations = null;
                    pptApplication = null;
                    // Collecting and waiting for finalizers lets the slide, shape and text
                    // wrappers obtained inside the loop, which are not released explicitly, drop
                    // their references too.
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
            else
            {
                builder = builder.Append("You are not authorize to use our library.");
            }
            return builder.ToString();
        }
    }
}
