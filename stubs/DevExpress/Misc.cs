// Stands in for DevExpress WinForms: XtraPdfViewer.PdfViewer (a plain stand-in, not a renderer) and XtraSplashScreen.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPdfViewer
{
    public enum PdfNavigationPaneVisibility { Default, Hidden, Visible, Expanded }
    public enum PdfZoomMode { Custom, ActualSize, PageLevel, FitToWidth, FitToVisible }

    /// <summary>Keeps the loaded PDF and shows that one is loaded (size, page count); Print hands it to lp.</summary>
    public class PdfViewer : Control
    {
        /// <summary>
        /// Only this label is shown, with the loaded size and page count, unlike DevExpress, which
        /// renders the pages.
        /// </summary>
        readonly Label info = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Text = "PDF yok" };
        byte[] doc;
        public PdfViewer() { BackColor = Color.Gainsboro; Controls.Add(info); }
        public DevExpress.XtraBars.BarManager MenuManager { get; set; }
        public PdfNavigationPaneVisibility NavigationPaneInitialVisibility { get; set; }
        /// <summary>
        /// The zoom mode is only stored here and changes nothing on screen, unlike DevExpress,
        /// where it sets the zoom.
        /// </summary>
        public PdfZoomMode ZoomMode { get; set; }
        public bool IsDocumentOpened => doc != null;
        public int PageCount { get; private set; }
        public string DocumentFilePath { get; private set; }

        public void LoadDocument(Stream stream)
        {
            var ms = new MemoryStream();
            if (stream.CanSeek) stream.Position = 0;
            stream.CopyTo(ms);
            Load(ms.ToArray(), null);
        }
        public void LoadDocument(string path) => Load(File.ReadAllBytes(path), path);
        public void CloseDocument() { doc = null; PageCount = 0; DocumentFilePath = null; SetInfo("PDF yok"); }
        public void SaveDocument(Stream stream) { if (doc != null) stream.Write(doc, 0, doc.Length); }
        public void SaveDocument(string path) { if (doc != null) File.WriteAllBytes(path, doc); }

        void Load(byte[] bytes, string path)
        {
            doc = bytes; DocumentFilePath = path;
            string s = Encoding.ASCII.GetString(bytes);
            int n = 0;
            for (int i = s.IndexOf("/Type", StringComparison.Ordinal); i >= 0; i = s.IndexOf("/Type", i + 5, StringComparison.Ordinal))
            {
                // Pages are counted as '/Type /Page' markers in the raw bytes, with '/Pages' left
                // out by the letter check, and not from a parsed document as in DevExpress.
                int j = i + 5; while (j < s.Length && (s[j] == ' ' || s[j] == '\r' || s[j] == '\n')) j++;
                if (string.CompareOrdinal(s, j, "/Page", 0, 5) == 0 && (j + 5 >= s.Length || !char.IsLetter(s[j + 5]))) n++;
            }
            PageCount = n;
            SetInfo($"PDF yüklendi: {bytes.Length} bayt, {n} sayfa");
        }
        void SetInfo(string t) { if (IsHandleCreated && InvokeRequired) BeginInvoke((Action)(() => info.Text = t)); else info.Text = t; }

        public void Print()
        {
            if (doc == null) return;
            string lp = Array.Find((Environment.GetEnvironmentVariable("PATH") ?? "/usr/bin:/bin").Split(Path.PathSeparator),
                d => File.Exists(Path.Combine(d, "lp")));
            if (lp == null) return;
            string f = Path.Combine(Path.GetTempPath(), "pdfviewer-" + Guid.NewGuid().ToString("N") + ".pdf");
            File.WriteAllBytes(f, doc);
            try { Process.Start(new ProcessStartInfo(Path.Combine(lp, "lp"), "\"" + f + "\"") { UseShellExecute = false, CreateNoWindow = true }); }
            catch (Exception) { }
        }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>One small non-modal wait window at a time, as in the library: a second Show while one is open throws
    /// InvalidOperationException, and so does CloseForm() / CloseForm(true) with none open. Never blocks.</summary>
    public class SplashScreenManager : Component
    {
        static Form form;
        static Label lblCaption, lblDesc;

        public static void ShowDefaultWaitForm(string caption = null, string description = null)
        {
            caption = caption ?? "Lütfen bekleyiniz"; description = description ?? "Yükleniyor...";
            var f = form;
            if (f != null && !f.IsDisposed) throw new InvalidOperationException("A wait form is already open");
            f = new Form
            {
                Name = "WaitForm", Text = caption, FormBorderStyle = FormBorderStyle.FixedToolWindow, ControlBox = false,
                StartPosition = FormStartPosition.CenterScreen, Size = new Size(280, 100), ShowInTaskbar = false, TopMost = true
            };
            lblCaption = new Label { Text = caption, Dock = DockStyle.Top, Height = 28, Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold), TextAlign = ContentAlignment.MiddleCenter };
            lblDesc = new Label { Text = description, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
            f.Controls.Add(lblDesc); f.Controls.Add(lblCaption);
            form = f;
            // The wait form is shown on the calling thread and painted once, so it repaints only
            // when that thread handles messages; DevExpress runs the wait form on its own thread.
            f.Show();
            f.Refresh();
        }
        public static void CloseForm() => CloseForm(false);
        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            var f = form; form = null;
            if (f == null || f.IsDisposed) { if (throwExceptionIfAlreadyClosed) throw new InvalidOperationException("No wait form is open"); return; }
            OnFormThread(f, () => { f.Close(); f.Dispose(); });
        }

        static void OnFormThread(Form f, Action a)
        {
            try { if (f.IsHandleCreated && f.InvokeRequired) f.BeginInvoke(a); else a(); }
            catch (InvalidOperationException) { }
        }
    }
}
