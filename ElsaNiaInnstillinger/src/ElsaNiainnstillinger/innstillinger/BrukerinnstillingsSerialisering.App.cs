/*
 * Packs a product's four user files into one zip archive and unpacks such an archive back into
 * place, and holds a list wrapper that writes and reads Brukerinnstillinger as XML. Both
 * directions take the local paths from the cached Systeminnstillinger for the product and the
 * entry names from Lokalisering. An exported archive therefore holds bare localized names, which
 * oversettFilnavn maps back to the same local paths on import. Import makes two passes over the
 * archive: the first deletes each local file an entry will replace, and the second writes each
 * entry it recognises.
 */
using System;
using System.Collections.Generic;
using ElsaNiaLokalisering;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNiaUtilities;

namespace ElsaNiainnstillinger.innstillinger
{
    /// <summary>
    /// The XML root element is BrukerinnstillingerCollection; Save and Load both use this type's
    /// default XmlSerializer, so a file written by Save reads back with Load.
    /// </summary>
    [System.Xml.Serialization.XmlRootAttribute("BrukerinnstillingerCollection")]
    public class BrukerinnstillingerContainer
    {
        public void Save(string path)
        {
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(BrukerinnstillingerContainer));
            // FileMode.Create truncates an existing file, so each Save replaces the whole file.
            using (var stream = new System.IO.FileStream(path, System.IO.FileMode.Create))
            {
                serializer.Serialize(stream, this);
            }
        }

        public static BrukerinnstillingerContainer Load(string path)
        {
            var serializer =
                new System.Xml.Serialization.XmlSerializer(typeof(BrukerinnstillingerContainer));
            // FileMode.Open throws when the file is missing; no empty container is returned in
            // that case.
            using (var stream = new System.IO.FileStream(path, System.IO.FileMode.Open))
            {
                return serializer.Deserialize(stream) as BrukerinnstillingerContainer;
            }
        }


        /// <summary>
        /// Serialized as a BrukerinnstillingerList element with one Brukerinnstillinger child per
        /// item; it starts empty, so a new container saves an empty list.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("BrukerinnstillingerList")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Brukerinnstillinger")]
        public System.Collections.Generic.List<ElsaNia.Innstillinger.Brukerinnstillinger>
            BrukerinnstillingerList =
                new System.Collections.Generic.List<ElsaNia.Innstillinger.Brukerinnstillinger>();

    }
}


namespace ElsaNia.Innstillinger
{
    public static class Brukerinnstillingsfilzipper
    {
                /// <summary>
                /// Writes the user files that exist into a new archive at maalfilnavn. When none of
                /// the four exists, it returns before touching maalfilnavn, so an older file at
                /// that path stays as it is.
                /// </summary>
                public static void eksporterInnstillinger(string maalfilnavn, LingITprodukt p)
                {
                    var skalKomprimere = false;
                    var sysInst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
                    if (System.IO.File.Exists(sysInst.BrukerGruppestatusfil) ||
                        System.IO.File.Exists(sysInst.Brukerinnstillingsfil) ||
                        System.IO.File.Exists(sysInst.BrukerordFil) ||
                        System.IO.File.Exists(sysInst.Brukerregelfil))
                    {
                        skalKomprimere = true;
                    }
                    if (!skalKomprimere) return;
    
                    var dirname = System.IO.Path.GetDirectoryName(maalfilnavn);
                    var feilmeldingUgyldigSti =
                        Lokalisering.Feilmelding("UGYLDIG_STI", p.Basisproduktnavn, p.hentKulturinfoID());
                    // GetDirectoryName gives "" for a bare name such as "x.zip", which skips the
                    // check and uses the current folder. Otherwise a missing folder throws the
                    // localized UGYLDIG_STI message with the folder appended.
                    if (dirname.Length > 0 && !System.IO.Directory.Exists(dirname))
                        throw new Exception(feilmeldingUgyldigSti + " \"" + dirname + "\".");
                    if (System.IO.File.Exists(maalfilnavn))
                        System.IO.File.Delete(maalfilnavn);
    
                    var fs = System.IO.File.Create(maalfilnavn);
                    var zipfil = ICSharpCode.SharpZipLib.Zip.ZipFile.Create(fs);
                    // Navnetrimmer renames each added file to its bare localized name, which is
                    // the form oversettFilnavn expects on import.
                    zipfil.NameTransform = new Navnetrimmer(p);
                    // The adds between BeginUpdate and CommitUpdate are written together on
                    // commit; each file is checked again so that only files present at this point
                    // become entries.
                    zipfil.BeginUpdate();
                    if (System.IO.File.Exists(sysInst.BrukerGruppestatusfil))
                        zipfil.Add(sysInst.BrukerGruppestatusfil);
                    if (System.IO.File.Exists(sysInst.Brukerinnstillingsfil))
                        zipfil.Add(sysInst.Brukerinnstillingsfil);
                    if (System.IO.File.Exists(sysInst.BrukerordFil))
                        zipfil.Add(sysInst.BrukerordFil);
                    if (System.IO.File.Exists(sysInst.Brukerregelfil))
                        zipfil.Add(sysInst.Brukerregelfil);
                    zipfil.CommitUpdate();
                    // The archive is closed before the stream it was created on.
                    zipfil.Close();
                    fs.Close();
                }

        /// <summary>
        /// Replaces local user files with the archive's entries. Local files the archive does not
        /// name are left alone, and entries whose names oversettFilnavn does not know are neither
        /// deleted nor written.
        /// </summary>
        public static void importerInnstillinger(string kildeZip, LingITprodukt p)
        {
            var sysInst = Systeminnstillinger.hentSysteminnstillinger(p.Basisproduktnavn, p.Standardspraak, p.hentKulturinfoID());
            var feilmeldingfilfinnesikke = Lokalisering.Feilmelding("FIL_MANGLER", p.Basisproduktnavn, p.hentKulturinfoID());
            if (!System.IO.File.Exists(kildeZip))
                throw new Exception(feilmeldingfilfinnesikke + " \"" + kildeZip + "\".");
            // The first pass collects the local paths that already exist for the archive's
            // entries; an unknown entry maps to "", and File.Exists("") is false, so it adds
            // nothing.
            var eksisterendeFiler = new List<string>();
            if (System.IO.File.Exists(kildeZip))
            {
                var zipfil = new ICSharpCode.SharpZipLib.Zip.ZipFile(kildeZip);
                foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry zipinnslag in zipfil)
                {
                    string oversattFilnavn = oversettFilnavn(zipinnslag.Name, sysInst, p);
                    if (System.IO.File.Exists(oversattFilnavn))
                    {
                        eksisterendeFiler.Add(oversattFilnavn);
                    }
                }
                zipfil.Close();
            }
            // Every collected file is deleted before the second pass writes any entry.
            foreach (string eksisterendeFil in eksisterendeFiler)
            {
                System.IO.File.Delete(eksisterendeFil);
            }
            // The archive is opened a second time so that skrivFilinnhold can write each entry.
            var zip = new ICSharpCode.SharpZipLib.Zip.ZipFile(kildeZip);
            foreach (ICSharpCode.SharpZipLib.Zip.ZipEntry zipinnslag in zip)
            {
                skrivFilinnhold(zipinnslag, zip, sysInst, p);
            }
            zip.Close();
        }

        /// <summary>
        /// Copies one archive entry to the local path that oversettFilnavn gives for the entry's
        /// name, overwriting any file already there.
        /// </summary>
        private static void skrivFilinnhold(ICSharpCode.SharpZipLib.Zip.ZipEntry zipinnslag,
            ICSharpCode.SharpZipLib.Zip.ZipFile kildefil, Systeminnstillinger systeminnstillinger, LingITprodukt p)
        {
            // An entry with an unknown name maps to "" and is passed over.
            string filnavn = oversettFilnavn(zipinnslag.Name, systeminnstillinger, p);
            if (filnavn.Length == 0) return;
            var zipinnhold = kildefil.GetInputStream(zipinnslag.ZipFileIndex);
            var katalogsti = System.IO.Path.GetDirectoryName(filnavn);
            // The target folder may not exist yet; CreateDirectory does nothing when it already
            // exists.
            if (!String.IsNullOrEmpty(katalogsti)) System.IO.Directory.CreateDirectory(katalogsti);
            var filstrøm = System.IO.File.Create(filnavn);
            var bufferlengde = 512;
            var buffer = new byte[bufferlengde];
            int antallTegnLest;
            // Copies in chunks of up to 512 bytes until Read returns 0; a 1300-byte entry can take
            // reads of 512, 512 and 276 bytes.
            while ((antallTegnLest = zipinnhold.Read(buffer, 0, bufferlengde)) > 0)
            {
                filstrøm.Write(buffer, 0, antallTegnLest);
            }
            filstrøm.Flush();
            filstrøm.Close();
            zipinnhold.Close();
        }

        /// <summary>
        /// Maps an entry name to a local path by exact, case-sensitive comparison with the four
        /// localized file names; the first match wins, and no match gives "". It uses the same four
        /// Lokalisering keys as Navnetrimmer.TransformFile, so it reverses that mapping for
        /// exported archives.
        /// </summary>
        private static string oversettFilnavn(string filFraZipfil, Systeminnstillinger systeminnstillinger, LingITprodukt p)
        {
            string filnavnGruppestatus = Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERGRUPPESTATUS", p.Basisproduktnavn, p.Standardspraak);
            string filnavnBrukerinnstillinger = Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERINNSTILLINGER", p.Basisproduktnavn, p.Standardspraak);
            string filnavnBrukerord = Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERORD", p.Basisproduktnavn, p.Standardspraak);
            string filnavnBrukerregler = Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERREGLER", p.Basisproduktnavn, p.Standardspraak);

            if (filFraZipfil.Equals(filnavnGruppestatus))
            {
                return systeminnstillinger.BrukerGruppestatusfil;
            }
            if (filFraZipfil.Equals(filnavnBrukerinnstillinger))
            {
                return systeminnstillinger.Brukerinnstillingsfil;
            }
            if (filFraZipfil.Equals(filnavnBrukerord))
            {
                return systeminnstillinger.BrukerordFil;
            }
            if (filFraZipfil.Equals(filnavnBrukerregler))
            {
                return systeminnstillinger.Brukerregelfil;
            }
            return "";
        }

        /// <summary>
        /// Names entries on export by turning each of the four user-file paths into its bare
        /// localized name.
        /// </summary>
        private class Navnetrimmer : ICSharpCode.SharpZipLib.Core.INameTransform
        {
            private readonly LingITprodukt _produkt;
            public Navnetrimmer(LingITprodukt p)
            {
                _produkt = p;
            }

            public string TransformDirectory(string name)
            {
                return "";
            }

            public string TransformFile(string filnavn)
            {
                // Takes the cached settings for the product, so the paths compared here come from
                // the same getters that eksporterInnstillinger passed to Add.
                var sysinst = Systeminnstillinger.hentSysteminnstillinger(_produkt.Basisproduktnavn,
                    _produkt.Standardspraak, _produkt.hentKulturinfoID());
                string filnavnGruppestatus = Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERGRUPPESTATUS", _produkt.Basisproduktnavn, _produkt.Standardspraak);
                string filnavnBrukerinnstillinger = Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERINNSTILLINGER", _produkt.Basisproduktnavn, _produkt.Standardspraak);
                string filnavnBrukerord = Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERORD", _produkt.Basisproduktnavn, _produkt.Standardspraak);
                string filnavnBrukerregler = Lokalisering.FilEllerMappenavn("FILNAVN_BRUKERREGLER", _produkt.Basisproduktnavn, _produkt.Standardspraak);

                if (filnavn.Equals(sysinst.BrukerGruppestatusfil))
                {
                    return filnavnGruppestatus;
                }
                if (filnavn.Equals(sysinst.Brukerinnstillingsfil))
                {
                    return filnavnBrukerinnstillinger;
                }
                if (filnavn.Equals(sysinst.BrukerordFil))
                {
                    return filnavnBrukerord;
                }
                if (filnavn.Equals(sysinst.Brukerregelfil))
                {
                    return filnavnBrukerregler;
                }
                // Any other path keeps only its file name; "C:\a\b.txt" becomes "b.txt".
                return new System.IO.FileInfo(filnavn).Name;
            }
        }
    }
}
