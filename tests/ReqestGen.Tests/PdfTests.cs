/*
 * Prints the filled form to PDF with print_pdf and checks the text that PdfText gets by running
 * the external pdftotext tool, so these tests need that tool to start. Each test starts from
 * FormDriver.ValidForm and expects the PDF beside the executable, named from the surname and
 * initials. The finally block deletes the file even when an assertion fails.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ReqestGen.Tests
{
    public class PdfTests
    {
        /// <summary>
        /// The text of a PDF, page by page (form feed between pages), read with poppler's pdftotext.
        /// </summary>
        public static string PdfText(string path)
        {
            // The path is quoted so a folder with spaces stays one argument. The trailing "-"
            // sends the text to standard output, which is read back as UTF-8 to match -enc.
            ProcessStartInfo start = new ProcessStartInfo("pdftotext", "-enc UTF-8 \"" + path + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 };
            using (Process process = Process.Start(start))
            {
                // Output is read to the end before waiting, because waiting first can block once
                // the pipe buffer fills.
                string text = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return text;
            }
        }

        [Fact]
        public void Print_WritesApplicationAndConsentWithTheData()
        {
            Form1 form = FormDriver.ValidForm();
            string pdf = FormDriver.Beside + "Документы_ИвановИИ.pdf";
            try
            {
                form.Call("print_pdf", false);
                string[] pages = PdfText(pdf).Split('\f');
                // The application is the first page. The rest are joined back, so the consent is
                // checked whole however many pages it spans.
                string application = pages[0], consent = string.Join("\f", pages, 1, pages.Length - 1);
                Assert.Contains("Заявление на регистрацию и изготовление квалифицированного", application);
                Assert.Contains("ФГБУ \"ФКП Росреестра\"", application);
                Assert.Contains("Иванов", application);
                Assert.Contains("11223344595", application);
                Assert.Contains("Согласие", consent);
                Assert.Contains("Иванов Иван Иванович", consent);
                Assert.Contains("45 06 № 123456", consent);
                Assert.Contains("13.05.2010", consent);
            }
            finally
            {
                File.Delete(pdf);
            }
        }

        [Fact]
        public void Print_TakesNamesWithRepeatedSpaces_AndLowersOnlyThePositionsFirstLetter()
        {
            Form1 form = FormDriver.ValidForm();
            // Runs of spaces must not produce empty name parts, since the file is still expected
            // as ИвановИИ.
            form.Set("textBoxFIO_I", "Иванов   Иван Иванович");
            form.Set("textBoxFIO_Dir_I", "Петров   Петр Петрович");
            form.Set("textBoxPostDir_V", "Директора Департамента");
            string pdf = FormDriver.Beside + "Документы_ИвановИИ.pdf";
            try
            {
                form.Call("print_pdf", false);
                // Only the first letter of the position is lowered, and the capital of the second
                // word stays.
                Assert.Contains("директора Департамента", PdfText(pdf));
            }
            finally
            {
                File.Delete(pdf);
            }
        }
    }
}
