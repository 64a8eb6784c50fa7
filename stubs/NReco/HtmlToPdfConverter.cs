// Stands in for NReco.PdfGenerator.HtmlToPdfConverter: renders HTML to PDF with Debian's /usr/bin/wkhtmltopdf
// (its Debian build runs headless without an X server, checked with --quiet).
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace NReco.PdfGenerator
{
    public class HtmlToPdfConverter
    {
        /// <summary>Path of the wkhtmltopdf program.</summary>
        public string WkHtmlToPdfExeName { get; set; } = "/usr/bin/wkhtmltopdf";

        /// <summary>Writes the HTML to a temp file, runs wkhtmltopdf on it and returns the PDF bytes.</summary>
        public byte[] GeneratePdf(string htmlContent)
        {
            string dosya = Path.Combine(Path.GetTempPath(), "nreco-" + Guid.NewGuid().ToString("N"));
            string html = dosya + ".html", pdf = dosya + ".pdf";
            try
            {
                File.WriteAllText(html, htmlContent ?? "", new UTF8Encoding(true));
                var psi = new ProcessStartInfo(WkHtmlToPdfExeName, "--quiet --encoding utf-8 \"" + html + "\" \"" + pdf + "\"")
                {
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    RedirectStandardError = true,
                    RedirectStandardOutput = true
                };
                using (var p = Process.Start(psi))
                {
                    var hata = p.StandardError.ReadToEndAsync();
                    p.StandardOutput.ReadToEnd();
                    if (!p.WaitForExit(120000)) { p.Kill(); throw new Exception("wkhtmltopdf zaman aşımı"); }
                    // wkhtmltopdf returns 1 when some page resource failed but the PDF is still written.
                    if (!File.Exists(pdf) || new FileInfo(pdf).Length == 0)
                        throw new Exception("wkhtmltopdf hata (" + p.ExitCode + "): " + hata.Result);
                }
                return File.ReadAllBytes(pdf);
            }
            finally
            {
                try { File.Delete(html); } catch { }
                try { File.Delete(pdf); } catch { }
            }
        }
    }
}
