using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace ElsaNia.Tests.Cli
{
    /// <summary>
    /// Starts a program as the README does (its own statics, its own .config, its folder as the
    /// base), in a fresh application domain, and notes what the user sees: each dialog it shows,
    /// as "caption\ntext", closed again as the user would close it. The folder is the tests' own,
    /// which holds the same build as bin/: Mono shares strong-named assemblies between domains, so
    /// the program must load the very files the tests load.
    /// </summary>
    public class Programkjoering : MarshalByRefObject
    {
        public static readonly string Bin = Path.GetDirectoryName(typeof(Programkjoering).Assembly.Location) + Path.DirectorySeparatorChar;

        private readonly List<string> _dialoger = new List<string>();

        /// <summary>Runs &lt;exe&gt; with the switches, as root or as the user "nobody", within 60 s.</summary>
        public static string[] Kjoer(string exe, bool somVanligBruker, params string[] parametre)
        {
            AppDomain domene = AppDomain.CreateDomain(exe, null, new AppDomainSetup { ApplicationBase = Bin, ConfigurationFile = Bin + exe + ".config" });
            var kjoering = (Programkjoering) domene.CreateInstanceFromAndUnwrap(typeof(Programkjoering).Assembly.Location, typeof(Programkjoering).FullName);
            string[] dialoger = null;
            Exception feil = null;
            var traad = new Thread(() =>
            {
                try { dialoger = kjoering.kjoer(Bin + exe, parametre, somVanligBruker); }
                catch (Exception e) { feil = e; }
            });
            traad.SetApartmentState(ApartmentState.STA);
            traad.IsBackground = true;
            // Started from a terminal, the program finds the keyboard focus in no window of its own
            // process (this one has the other tests' windows): on the root window, then back to
            // following the pointer (window 1, PointerRoot).
            App.Hovedvindumiljoe.Xdotool("search --maxdepth 0 --name \"\" windowfocus %1");
            traad.Start();
            bool endte = traad.Join(TimeSpan.FromSeconds(60));
            App.Hovedvindumiljoe.Xdotool("windowfocus 1");
            Assert.True(endte, exe + " " + string.Join(" ", parametre) + " did not end within 60 s");
            AppDomain.Unload(domene);
            if (feil != null)
                throw feil;
            return dialoger;
        }

        /// <summary>
        /// A registry value as a program started now reads it (each domain keeps its own copy of
        /// Mono's file-backed registry, so the tests' own copy may be stale).
        /// </summary>
        public static object Registerverdi(string noekkel, string navn)
        {
            AppDomain domene = AppDomain.CreateDomain("register");
            try
            {
                return ((Programkjoering) domene.CreateInstanceFromAndUnwrap(typeof(Programkjoering).Assembly.Location, typeof(Programkjoering).FullName)).lesRegisterverdi(noekkel, navn);
            }
            finally
            {
                AppDomain.Unload(domene);
            }
        }

        private object lesRegisterverdi(string noekkel, string navn)
        {
            return Registry.GetValue(noekkel, navn, null);
        }

        private string[] kjoer(string exe, string[] parametre, bool somVanligBruker)
        {
            Application.Idle += lesDialoger;
            WindowsImpersonationContext bruker = null;
            if (somVanligBruker)
            {
                // The display connection is made before the user changes, as a desktop session has it.
                new Form().Handle.ToString();
                bruker = new WindowsIdentity("nobody").Impersonate();
            }
            try
            {
                AppDomain.CurrentDomain.ExecuteAssembly(exe, parametre);
            }
            finally
            {
                if (bruker != null)
                    bruker.Undo();
            }
            return _dialoger.ToArray();
        }

        private void lesDialoger(object sender, EventArgs e)
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
            {
                // A message box keeps its text in a field; the usage form shows it in a text box.
                FieldInfo tekst = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                _dialoger.Add(dialog.Text + "\n" + (tekst != null ? (string) tekst.GetValue(dialog) : string.Join("\n", dialog.Controls.OfType<TextBoxBase>().Select(t => t.Text))));
                dialog.Close();
            }
        }
    }
}
