/*
 * Runs requestgen.exe in batch mode under mono, once on a temporary folder holding one XML
 * application and one workbook, and once on a single XML file. It then checks which PDF, .req and
 * log files appear beside the exe. Run builds the /mode and /path command line, waits up to three
 * minutes and fails on a hang or a nonzero exit, showing the process's standard error. The output
 * files are named after each person or input, and every test deletes them in finally so the next
 * run starts clean.
 */
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ReqestGen.Tests
{
    /// <summary>
    /// Runs requestgen.exe as a user runs it, in its own Mono process: batch mode ends with
    /// Environment.Exit.
    /// </summary>
    public class BatchTests
    {
        static readonly string Exe = Path.Combine(FormDriver.Beside, "requestgen.exe");

        static void Run(string mode, string path)
        {
            // Exe and path are put in quotes so that a path with spaces stays one argument; mode
            // is passed bare.
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Exe + "\" /mode " + mode + " /path \"" + path + "\"") { UseShellExecute = false, RedirectStandardError = true };
            using (Process process = Process.Start(start))
            {
                // 180000 ms is three minutes. A process still running by then is killed, since
                // batch mode must end on its own.
                if (!process.WaitForExit(180000))
                {
                    process.Kill();
                    Assert.Fail("requestgen.exe did not end (a message box?)");
                }
                // Standard error is read only after the process has exited, and on failure its
                // text becomes the assertion message.
                Assert.True(process.ExitCode == 0, process.StandardError.ReadToEnd());
            }
        }

        static string Output(string name)
        {
            return Path.Combine(FormDriver.Beside, name);
        }

        static void Delete(params string[] names)
        {
            foreach (string name in names) File.Delete(Output(name));
        }

        [Fact]
        public void Both_OnAFolderOfXmlAndXlsx_WritesPdfAndRequestForEachValidApplicationAndTheLog()
        {
            // The folder has a fixed name and the copies overwrite, so files left by an earlier
            // run don't make this step fail.
            string folder = Path.Combine(Path.GetTempPath(), "Заявки");
            Directory.CreateDirectory(folder);
            File.Copy(FormDriver.DataFile("ivanov.xml"), Path.Combine(folder, "ivanov.xml"), true);
            File.Copy(FormDriver.DataFile("applications.xlsx"), Path.Combine(folder, "applications.xlsx"), true);
            // Row 2 of the sheet leaves the code word empty, which the application allows.
            string[] outputs = { "Документы_ИвановИИ.pdf", "ИвановИИ.req", "Документы_СидоровСС.pdf", "СидоровСС.req", "Документы_КузнецоваАП.pdf", "КузнецоваАП.req", "Заявки_import.log" };
            try
            {
                Run("both", folder);
                foreach (string name in outputs)
                    Assert.True(File.Exists(Output(name)), name);
                Assert.False(File.Exists(Output("СмирновОО.req")));
                Assert.Contains("Кузнецова Анна Павловна", PdfTests.PdfText(Output("Документы_КузнецоваАП.pdf")));
                string log = File.ReadAllText(Output("Заявки_import.log"));
                // Splitting on a marker gives one more piece than there are markers, so
                // subtracting one counts them: two headers give three pieces, hence 2. Each file
                // header and each row header is expected to appear twice in the log.
                Assert.Equal(2, log.Split(new[] { "-------Файл " + Path.Combine(folder, "ivanov.xml") + "-------" }, System.StringSplitOptions.None).Length - 1);
                foreach (string row in new[] { "2", "3", "4" })
                    Assert.Equal(2, log.Split(new[] { "-------Строка №" + row + "-------" }, System.StringSplitOptions.None).Length - 1);
                // Everything from row 4's first header on must hold the error and the SNILS
                // message, and nothing before it may hold an error, so row 4 is the only failing
                // row.
                string bad = log.Substring(log.IndexOf("-------Строка №4-------"));
                Assert.Contains("ОШИБКА:", bad);
                Assert.Contains("ШАГ 4: Не верно указан СНИЛС", bad);
                Assert.DoesNotContain("ОШИБКА:", log.Substring(0, log.IndexOf("-------Строка №4-------")));
            }
            finally
            {
                Delete(outputs);
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void PdfAndKey_OnAFile_WriteOnlyTheirKindOfOutput()
        {
            string xml = FormDriver.DataFile("ivanov.xml");
            try
            {
                Run("pdf", xml);
                Assert.True(File.Exists(Output("Документы_ИвановИИ.pdf")));
                Assert.False(File.Exists(Output("ИвановИИ.req")));
                // The PDF is deleted before the key run, so the next check shows that key mode
                // writes no PDF.
                Delete("Документы_ИвановИИ.pdf");

                Run("key", xml);
                Assert.True(File.Exists(Output("ИвановИИ.req")));
                Assert.False(File.Exists(Output("Документы_ИвановИИ.pdf")));
                // Given a single file, the log is named after that file plus _import.log.
                Assert.Contains("-------Файл " + xml + "-------", File.ReadAllText(Output("ivanov.xml_import.log")));
            }
            finally
            {
                Delete("Документы_ИвановИИ.pdf", "ИвановИИ.req", "ivanov.xml_import.log");
            }
        }
    }
}
