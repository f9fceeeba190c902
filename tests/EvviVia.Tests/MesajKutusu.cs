/*
 * Runs an action while a 50 ms Windows Forms timer closes any window the action opens. The timer
 * ticks on the same thread, so it keeps firing inside the modal loops the action enters. Message
 * boxes have their text read from the private `msgbox_text` field and are closed with OK. Other
 * modal forms are first passed to the optional `pencere` callback, then closed. Forms that were
 * already open before the action are left alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EvviVia.Tests
{
    /// <summary>
    /// Bir işlemin açtığı mesaj kutularını ve modal pencereleri kapatır; kapatılan mesaj kutularının metnini döndürür.
    /// </summary>
    public static class MesajKutusu
    {
        public static List<string> Yakala(Action islem, Action<Form> pencere = null)
        {
            var mesajlar = new List<string>();
            var acik = Application.OpenForms.Cast<Form>().ToList();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !acik.Contains(f)).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        mesajlar.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.DialogResult = DialogResult.OK;
                        f.Close();
                    }
                    else if (f.Modal)
                    {
                        // The form is added to the ignore list before the callback runs. Ticks
                        // that fire while the callback is still working on it will then not pass
                        // it on or close it a second time.
                        acik.Add(f);
                        pencere?.Invoke(f);
                        f.Close();
                    }
                }
            };
            timer.Start();
            // The timer is stopped and disposed even if the action throws, so no stray ticks carry
            // over into later tests.
            try { islem(); }
            finally { timer.Stop(); timer.Dispose(); }
            return mesajlar;
        }
    }
}
