using System;
using System.Collections.Generic;
using Microsoft.Win32;
using ElsaNia.Windows;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace ElsaniaApp
{
    /// <summary>
    /// Leser fra registeret: versjonene av Word og OpenOffice.org, og innstillingene den forrige
    /// versjonen av produktet lagret for brukeren.
    /// </summary>
    public static class Registeransvarlig
    {
        /// <summary>
        /// Produktene som kan ha lagt OpenOffice.org-versjonen i registeret, i den rekkefølgen
        /// de prøves (som i Common.unoKatalog).
        /// </summary>
        private static readonly string[] OOO_NOEKLER = { @"\OpenOffice.org\OpenOffice.org", @"\OpenOffice\OpenOffice", @"\LibreOffice\LibreOffice" };

        /// <summary>
        /// Hovedversjonen av Word fra "Word.Application.NN" i HKCR\Word.Application\CurVer, f.eks.
        /// 12 for Word 2007. -1 når Word ikke er registrert.
        /// </summary>
        public static int wordversjon()
        {
            string gjeldendeVersjon = hentStandardverdi(Registry.ClassesRoot, @"Word.Application\CurVer");
            int versjon;
            if (gjeldendeVersjon == null || !int.TryParse(gjeldendeVersjon.Substring(gjeldendeVersjon.LastIndexOf('.') + 1), out versjon))
                return -1;
            return versjon;
        }

        /// <summary>
        /// Kommandoen Word er registrert for automatisering med: programstien fulgt av brytere,
        /// f.eks. "C:\...\WINWORD.EXE /Automation". Null når Word ikke er registrert.
        /// </summary>
        public static string wordappfil()
        {
            string clsid = hentStandardverdi(Registry.ClassesRoot, @"Word.Application\CLSID");
            if (clsid == null)
                return null;
            return hentStandardverdi(Registry.ClassesRoot, @"CLSID\" + clsid + @"\LocalServer32");
        }

        /// <summary>
        /// Den høyeste installerte versjonen av OpenOffice.org som [hovedversjon, desimalversjon],
        /// f.eks. [3, 2] for undernøkkelen "3.2". Tom når ingen er installert.
        /// </summary>
        public static List<int> oooVersjon()
        {
            var versjon = new List<int>();
            foreach (string noekkel in OOO_NOEKLER)
            {
                using (RegistryKey oooNoekkel = Common.regOpenKeyLocalFirst(Common.regSoftware + noekkel))
                {
                    if (oooNoekkel == null)
                        continue;
                    Version hoeyeste = null;
                    foreach (string undernoekkel in oooNoekkel.GetSubKeyNames())
                    {
                        Version v;
                        if (Version.TryParse(undernoekkel.Contains(".") ? undernoekkel : undernoekkel + ".0", out v) && (hoeyeste == null || v > hoeyeste))
                            hoeyeste = v;
                    }
                    if (hoeyeste != null)
                    {
                        versjon.Add(hoeyeste.Major);
                        versjon.Add(hoeyeste.Minor);
                        return versjon;
                    }
                }
            }
            return versjon;
        }

        /// <summary>
        /// En innstilling den forrige versjonen av produktet lagret for brukeren, fra
        /// HKCU\Software\&lt;Basisproduktnavn&gt;, f.eks. stien til brukerordlista under
        /// "BRUKERORDLISTE". Null når verdien mangler.
        /// </summary>
        public static string hentLingXBrukerinnstilling(string innstillingsnavn)
        {
            LingITprodukt p = Produktfabrikk.hentFabrikk().opprettLingITprodukt();
            using (RegistryKey noekkel = Registry.CurrentUser.OpenSubKey(@"Software\" + p.Basisproduktnavn, false))
            {
                return noekkel == null ? null : noekkel.GetValue(innstillingsnavn) as string;
            }
        }

        private static string hentStandardverdi(RegistryKey rot, string noekkelsti)
        {
            using (RegistryKey noekkel = rot.OpenSubKey(noekkelsti, false))
            {
                return noekkel == null ? null : noekkel.GetValue("") as string;
            }
        }
    }
}
