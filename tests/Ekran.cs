using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrideBex;

namespace BrideBex.Tests
{
    /// <summary>
    /// Drives the module as its user does: starts it as Program does, clicks menu items and buttons,
    /// and reads what the screens show.
    /// </summary>
    public static class Ekran
    {
        public static FrmAnasayfa Baslat()
        {
            FrmAnasayfa ana = Program.AnaSayfaOlustur();
            ana.Show();
            Bekle(200);
            return ana;
        }

        /// <summary>Pumps the UI for the given time, or until the condition holds.</summary>
        public static void Bekle(int ms, Func<bool> kosul = null)
        {
            DateTime son = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < son && (kosul == null || !kosul()))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>A field of a form or control by its name, as the designer declared it.</summary>
        public static T Alan<T>(object sahip, string ad)
        {
            for (Type t = sahip.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(ad, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(sahip);
            }
            throw new MissingFieldException(sahip.GetType().Name, ad);
        }

        /// <summary>Clicks a menu item of the main form and returns the control of the tab it opened.</summary>
        public static T MenuTikla<T>(FrmAnasayfa ana, string oge) where T : Control
        {
            Alan<DevExpress.XtraBars.BarItem>(ana, oge).PerformClick();
            Bekle(100);
            return (T)ana.tabbedView.ActiveDocument.Control;
        }

        public static void Tikla(object sahip, string buton)
        {
            Alan<Control>(sahip, buton).PerformClickSafe();
            Bekle(100);
        }

        static void PerformClickSafe(this Control c)
        {
            if (c is Button b) b.PerformClick();
            else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { EventArgs.Empty });
        }
    }

    /// <summary>
    /// Answers the modal dialogs a handler opens (MessageBox, FrmTamam, confirmations, pickers): a
    /// WinForms timer finds the open modal form, records its text and closes it with the answer given.
    /// </summary>
    public sealed class Modallar : IDisposable
    {
        readonly List<System.Windows.Forms.Timer> zamanlayicilar = new List<System.Windows.Forms.Timer>();
        readonly HashSet<Form> cevaplanan = new HashSet<Form>();
        public List<string> Mesajlar { get; } = new List<string>();
        /// <summary>The answer for a dialog; a function may fill the form first and return its own answer.</summary>
        public Func<Form, DialogResult> Cevap = f => DialogResult.Yes;

        public Modallar() { Izle(); }

        /// <summary>A timer does not tick again while its own tick runs: a dialog that an answer or a closing opens gets a timer of its own.</summary>
        System.Windows.Forms.Timer Izle()
        {
            System.Windows.Forms.Timer zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };
            zamanlayici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !cevaplanan.Contains(f)).ToList())
                {
                    cevaplanan.Add(f);
                    System.Windows.Forms.Timer ic = Izle();
                    Mesajlar.Add(Metin(f));
                    DialogResult cevap = Cevap(f);
                    if (f.Visible)
                    {
                        if (!HasButton(f, cevap)) cevap = HasButton(f, DialogResult.OK) ? DialogResult.OK : cevap;
                        f.DialogResult = cevap;
                        f.Close();
                    }
                    ic.Stop();
                    ic.Dispose();
                    zamanlayicilar.Remove(ic);
                    cevaplanan.Remove(f);
                }
            };
            zamanlayicilar.Add(zamanlayici);
            zamanlayici.Start();
            return zamanlayici;
        }

        public string Son => Mesajlar.LastOrDefault() ?? "";

        static bool HasButton(Form f, DialogResult r) => f.GetType().FullName != "System.Windows.Forms.MessageBoxForm"
            || Tumu(f).OfType<Button>().Any(b => b.DialogResult == r) || r == DialogResult.OK || r == DialogResult.Yes;

        /// <summary>The dialog's caption, its message and the texts of its labels and boxes.</summary>
        public static string Metin(Form f)
        {
            List<string> parcalar = new List<string> { f.Text };
            foreach (FieldInfo alan in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                if (alan.FieldType == typeof(string) && alan.Name.Contains("text") && alan.GetValue(f) is string s) parcalar.Add(s);
            parcalar.AddRange(Tumu(f).Where(c => !(c is Button) && !string.IsNullOrEmpty(c.Text)).Select(c => c.Text));
            return string.Join("\n", parcalar);
        }

        static IEnumerable<Control> Tumu(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tumu(x)));

        public void Dispose() { foreach (System.Windows.Forms.Timer z in zamanlayicilar.ToList()) { z.Stop(); z.Dispose(); } }
    }
}
