using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace ElsaNia.Stavekontroll.Erstatninger {
    #region Regelkonstruktoer

    /// <summary>Klassen har hovedansvaret for å lese inn eller skrive til fil innholdet i erstatningsgruppesamlingen.</summary>
    public class Regelkonstruktoer {
        #region PUBLIC

        /// <summary>Denne metoden sin formål er konstruere et SubstitutionGroupCollection objekt (samling av erstatningsgrupper) fra en Binærfil, og returnere denne.</summary>
        /// <param name="filnavn">Filen som gruppesamlingen skal bygges opp fra.</param>
        /// <param name="maskert">Angir om innholdet i filen er maskert.</param>
        /// <returns>Returnerer et objekt av typen SubstitutionGroupCollection, som inneholder alle erstatningsgrupper og erstatningsregler.</returns>
        public static SubstitutionGroupCollection KonstruerSamlingFraBinaerfil(String filnavn, Boolean maskert) {
            // Wraps every failure while opening, unmasking or parsing the file, and the logging
            // call, in InnebygdeReglersFilunntak that carries the file name, so callers only need
            // to catch that one type.
            var gruppesamling = new SubstitutionGroupCollection();
            try {
                var innstroem = new FileStream(filnavn, FileMode.Open, FileAccess.Read);
                // Unmasking must sit under the buffer, so that every read made through the buffer
                // is unmasked before it is parsed.
                var buffertInnstroem = maskert ? new BufferedStream(Filmaskering.addDecryptorStream(innstroem)) : new BufferedStream(innstroem);
                // Groups must be read before rules: each rule is built against the name table
                // these returns, so a rule that names a group must find it there.
                Hashtable innlesteGrupper = lesInnGrupper(buffertInnstroem, gruppesamling);
                lesInnRegler(buffertInnstroem, innlesteGrupper, gruppesamling);
                // Closing the buffer also closes the streams under it; if a read throws, the close
                // is skipped and the file stays open until the stream is collected.
                buffertInnstroem.Close();
            } catch (Exception enException) {
                Elsania.Log.Write(enException);
                throw new InnebygdeReglersFilunntak("Det oppsto en feil under innlesing av regelfila " + filnavn + ".Feilmelding: " + enException.Message);
            }
            return gruppesamling;
        }

        /// <summary>Denne metodens formål er å lese inn statusinformasjonen som er lagret i den angitte filen, denne statusinformasjon blir så satt som status i erstatningsgruppene.</summary>
        /// <param name="filnavn">Navnet på fila som inneholder informasjon om hvilke erstatningsgrupper som skal være 'av', 'på' og 'på og synlig i listen over aktive grupper ved oppstart av statusprogrammet'.</param>
        public static void hentGruppestatusFraBrukerfil(String filnavn, SubstitutionGroupCollection gruppesamling) {
            var innFil = new FileInfo(filnavn);
            // A missing or empty status file is no error; the groups then keep the state they
            // already have.
            if (innFil.Exists && innFil.Length > 0) {
                var gruppestatussamling = Erstatningsgruppestatussamling.lesFraFil(filnavn);
                // A file that holds no statuses leaves the current group states as they are
                // instead of clearing them.
                if (gruppestatussamling.Erstatningsgruppestatuser.Length > 0) {
                    gruppesamling.settGruppestatuser(gruppestatussamling.Erstatningsgruppestatuser);
                }
            }
        }

        /// <summary>Denne metoden skriver informasjon om hvilke erstatningsgrupper som er 'av', 'på' og 'på og synlig' i listen over aktive erstatningsgrupper ved oppstart av statusprogrammet til en fil som spesifiseres av innsendt filnavnparameter.</summary>
        /// <param name="filnavn">Navnet på fila som statusinformasjonen skal bli skrevet til.</param>
        public static void skrivGruppestatusTilBrukerfil(String filnavn, SubstitutionGroupCollection gruppesamling) {
            try {
                // Creates the folder first, so a first save into a new user folder does not fail.
                Utils.createDirectoryByFilePath(filnavn);
                new Erstatningsgruppestatussamling { Erstatningsgruppestatuser = gruppesamling.hentGruppestatuser() }.skrivTilFil(filnavn);
            } catch (Exception enException) {
                Elsania.Log.Write(enException);
                throw new InnebygdeReglersFilunntak("Det oppsto en feil under skriving til statusfila for erstatningsgrupper, " +
                                                    filnavn + ".Feilmelding: " + enException.Message);
            }
        }

        /// <summary>Denne metoden skanner et innstrømsobjekt for å konstruere et objekt av typen hashtable som inneholder alle navnene på erstatningsgruppene som finnes i innstrømobjektet.</summary>
        /// <param name="innstroem">En innstrøm som med anropsparametere spesifiseres å være en effektiv innstrøm som et BufferedStream objekt.</param>
        /// <returns>Objekt av typen Endringsvarselhashtable som inneholdet alle erstatningsgruppenavnene som finnes i innstrømsobjektet.</returns>
        public static Endringsvarselhashtable lesHashtabellFraInnstroem(BufferedStream innstroem) {
            var navnehashtable = new Endringsvarselhashtable();
            // The count is a 4-byte number at the head of the list; repeated names are kept only
            // once and their value stays null.
            for (int i = 0, antallNavnerINavnelista = (int) Filrutiner.lesFlerbyteTall(innstroem, 4); i < antallNavnerINavnelista; i++) {
                var gruppenavn = Filrutiner.lesStrengFraInnstroem(innstroem);
                if (!navnehashtable.ContainsKey(gruppenavn)) {
                    navnehashtable.Add(gruppenavn, null);
                }
            }
            return navnehashtable;
        }

        /// <summary>Denne metoden skriver innholdet i et EndringsvarselArrayList-objekt til et utstrømsobjekt som spesifiseres som metodens første argument.</summary>
        /// <param name="utstroem">En utstrøm som med anropsparametere spesifiseres å være en effektiv utstrøm som et BufferedStream objekt.</param>
        /// <param name="enArrayList">En EndringsvarselArrayList som inneholder erstatningsgruppene som skal skrives.</param>
        public static void skrivGruppelistelTilStroem(BufferedStream utstroem, EndringsvarselArrayList enArrayList) {
            // Writes in the same shape lesHashtabellFraInnstroem reads: a 4-byte count, then one
            // string per group name.
            Filrutiner.delOppTallOgSkriv(utstroem, (uint) enArrayList.Count, 4);
            foreach (Erstatningsgruppe enGruppe in enArrayList) {
                Filrutiner.skrivStrengTilUtstroem(utstroem, enGruppe.Navn);
            }
        }

        /// <summary>Denne metoden serialiserer innholdet i en angitt erstatningsgruppesamling til en maskert eller ikke maskert binærfil, som angitt av innsendte filnavn.</summary>
        public static void skrivSamlingTilBinaerfil(String filnavn, SubstitutionGroupCollection gruppesamling, Boolean maskert) {
            // The binary layout is: group count and groups, alias count and aliases, rule count
            // and rules. KonstruerSamlingFraBinaerfil reads these in the same order, so the three
            // blocks must not be reordered.
            var utFil = new FileStream(filnavn, FileMode.Create);
            var buffertUtstroem = maskert ? new BufferedStream(Filmaskering.addEncryptorStream(utFil)) : new BufferedStream(utFil);
            // The groups are split out again for each count and each loop; both calls see the same
            // collection and sort the same way, so the count written matches the items written.
            Filrutiner.delOppTallOgSkriv(buffertUtstroem, (uint)skillUtGrupper(true, gruppesamling.hentGrupper(false)).Count, 4);
            foreach (Erstatningsgruppe erstatningsGruppe in skillUtGrupper(true, gruppesamling.hentGrupper(false))) {
                erstatningsGruppe.skrivInnholdTilUtstroem(buffertUtstroem);
            }
            Filrutiner.delOppTallOgSkriv(buffertUtstroem, (uint)skillUtGrupper(false, gruppesamling.hentGrupper(false)).Count, 4);
            foreach (Erstatningsgruppealias grupperesAliasgruppe in skillUtGrupper(false, gruppesamling.hentGrupper(false))) {
                grupperesAliasgruppe.skrivInnholdTilUtstroem(buffertUtstroem);
            }
            var erstatningsregler = gruppesamling.getAllRules();
            // Rules are sorted, and groups are sorted inside skillUtGrupper, so the same
            // collection always gives the same byte order in the file.
            erstatningsregler.Sort();
            Filrutiner.delOppTallOgSkriv(buffertUtstroem, (uint)erstatningsregler.Count, 4);
            foreach (Erstatningsregel enErstatningsregel in erstatningsregler) {
                enErstatningsregel.skrivInnholdTilUtstroem(buffertUtstroem);
            }
            // Flush before close so the last buffered bytes reach the masking layer and the file.
            buffertUtstroem.Flush();
            buffertUtstroem.Close();
        }

        /// <summary>
        /// Returns plain groups when returnerGrupper is true, and only alias groups when it is
        /// false, sorted in both cases. An alias is also an Erstatningsgruppe, so the type test is
        /// the only thing that keeps the two sets apart.
        /// </summary>
        private static ArrayList skillUtGrupper(Boolean returnerGrupper, IEnumerable grupperOgAliaser) {
            var returOgAliasgrupper = new ArrayList();
            foreach(Erstatningsgruppe grupperesAliasgruppe in grupperOgAliaser) {
                if (returnerGrupper  && !(grupperesAliasgruppe is Erstatningsgruppealias)) {
                    returOgAliasgrupper.Add(grupperesAliasgruppe);
                }
                if (!returnerGrupper && grupperesAliasgruppe is Erstatningsgruppealias) {
                    returOgAliasgrupper.Add(grupperesAliasgruppe);
                }
            }
            returOgAliasgrupper.Sort();
            return returOgAliasgrupper;
        }

        private static Hashtable lesInnGrupper(BufferedStream innstroem, SubstitutionGroupCollection gruppesamling) {
            var antallGrupper = (int) Filrutiner.lesFlerbyteTall(innstroem, 4);
            // Plain groups come before aliases in the file; each count is read just before its own
            // block.
            Hashtable grupper = konstruerGrupperFraInnstroem(false, innstroem, antallGrupper);
            var antallAliasgrupper = (int) Filrutiner.lesFlerbyteTall(innstroem, 4);
            Hashtable aliasgrupper = konstruerGrupperFraInnstroem(true, innstroem, antallAliasgrupper);
            oppdaterInnlesteGrupper(gruppesamling, grupper, aliasgrupper);
            // After oppdaterInnlesteGrupper has run, the returned table also holds the aliases, so
            // rules can name either kind of group.
            return grupper;
        }

        #endregion



        #region PRIVATE

        /// <summary>Denne metoden gir en samling som inneholder alle grupper som har blitt innlest, de er ordnet i en samleliste med navnene på gruppene som nøkler, denne samlingen gis som returverdi.</summary>
        /// <param name="innstroem">Innstrømsobjektet som da leser filen det skal leses inn fra.</param>
        /// <param name="aliasgruppe">Angir om innholdet i filen som skal leses inn er alia-grupper eller ikke.</param>
        /// <param name="antallGrupper">Antallet grupper som skal leses inn.</param>
        /// <returns>En samling som inneholder alle grupper som har blitt innlest, de er ordnet i en samleliste med navnene på gruppene som nøkler. </returns>
        private static Hashtable konstruerGrupperFraInnstroem(Boolean aliasgruppe, BufferedStream innstroem, int antallGrupper) {
            var grupper = new Hashtable();
            for (var i = 0; i < antallGrupper; i++) {
                var nyGruppe = aliasgruppe ? new Erstatningsgruppealias(innstroem) : new Erstatningsgruppe(innstroem);
                // Hashtable.Add throws on a repeated group name, and that stops the whole load.
                grupper.Add(nyGruppe.Navn, nyGruppe);
            }
            return grupper;
        }

        /// <summary>Denne metoden skanner gruppesamlingsfilen for å lese inn regelinformasjonen og oppdatere regel- og gruppepekere mellom regler og grupper.</summary>
        /// <param name="innstroem">Innstrømsobjektet som skal leses regelinformasjonen fra.</param>
        /// <param name="grupper">En samling som inneholder alle grupper som har blitt innlest, de er ordnet i en samleliste med navnene på gruppene som nøkler.</param>
        /// <param name="gruppesamling">Gruppesamlingsobjektet</param>
        private static void lesInnRegler(BufferedStream innstroem, Hashtable grupper, SubstitutionGroupCollection gruppesamling) {
            var antallRegler = (uint) Filrutiner.lesFlerbyteTall(innstroem, 4);
            for (uint i = 0; i < antallRegler; i++) {
                var enErstatningsregel = new Erstatningsregel(innstroem, grupper);
                gruppesamling.addRule(enErstatningsregel);
            }
        }

        /// <summary>Denne metoden oppdaterer erstatningsgruppesamlingen med innleste erstatningsgrupper og alias-grupper, og oppdaterer pekerne mellom gruppene.</summary>
        /// <param name="gruppesamling">Erstatningsgruppesamlingen som med denne metodens anrop skal oppdateres med innleste grupper.</param>
        /// <param name="innlesteGrupper">Innleste erstatningsgrupper som skal legges inn i erstatningsgruppesamlingen.</param>
        /// <param name="innlesteAliasgrupper">Innleste alias-grupper som skal legges inn i erstatningsgruppesamlingen.</param>
        static void oppdaterInnlesteGrupper(SubstitutionGroupCollection gruppesamling, Hashtable innlesteGrupper, Hashtable innlesteAliasgrupper) {
            // Aliases go into the shared table first, so pointers in every group can be resolved
            // to either a group or an alias.
            foreach (Erstatningsgruppe nyAliasgruppe in innlesteAliasgrupper.Values) {
                innlesteGrupper.Add(nyAliasgruppe.Navn, nyAliasgruppe);
            }
            // The table now holds the aliases too, so each alias is pointed up and added here, and
            // then again in the loop below.
            foreach (Erstatningsgruppe enGruppe in innlesteGrupper.Values) {
                enGruppe.oppdaterGruppepekere(innlesteGrupper);
                gruppesamling.leggTilGruppe(enGruppe);
            }
            foreach (Erstatningsgruppealias enGruppealias in innlesteAliasgrupper.Values) {
                // Each alias is tied to its original group by name; this needs the full table
                // built above.
                enGruppealias.oppdaterOriginalgruppepeker(innlesteGrupper);
                gruppesamling.leggTilGruppe(enGruppealias);
            }
        }

        #endregion

        #region XML

        /// <summary>Denne metoden sin formål er konstruere et SubstitutionGroupCollection objekt (samling av erstatningsgrupper) fra en XMLfil, og returnere denne.</summary>
        /// <param name="filnavn">Filen som gruppesamlingen skal bygges opp fra.</param>
        /// <returns>Returnerer et objekt av typen SubstitutionGroupCollection, som inneholder alle erstatningsgrupper og erstatningsregler.</returns>
        public static SubstitutionGroupCollection KonstruerSamlingFraXMLFil(String filnavn) {
            var gruppesamling = new SubstitutionGroupCollection();
            try {
                // The file is closed only when deserializing succeeds; on an exception it stays
                // open until the stream is collected.
                var filinnstroemsobjekt = new FileStream(filnavn, FileMode.Open);
                var innstroem = new XmlSerializer(typeof(Regelsamlingsinnhold));
                var regelsamlingsinnhold = (Regelsamlingsinnhold) innstroem.Deserialize(filinnstroemsobjekt);
                filinnstroemsobjekt.Close();
                // The same order as the binary path: groups and aliases first, then the rules that
                // refer to them by name.
                Hashtable innlesteGrupper = lesInnGrupperFraRegelsamlingsinnhold(regelsamlingsinnhold, gruppesamling);
                lesInnReglerFraRegelsamlingsinnhold(regelsamlingsinnhold, innlesteGrupper, gruppesamling);
            } catch (Exception enException) {
                Elsania.Log.Write(enException);
                throw new InnebygdeReglersFilunntak("Det oppsto en feil under innlesing av regelfila " + filnavn + ".Feilmelding: " + enException.Message);
            }
            return gruppesamling;

        }

        /// <summary>Denne metoden serialiserer innholdet i en angitt erstatningsgruppesamling til en XML-fil, som angitt av innsendt filnavn.</summary>
        public static void skrivInnholdTilXML(String filnavn, SubstitutionGroupCollection gruppesamling) {
            try {
                TextWriter utStroem = new StreamWriter(filnavn);
                var serializer = new XmlSerializer(typeof(Regelsamlingsinnhold));
                serializer.Serialize(utStroem, lagRegelsamlingsinnholdFraGruppesamling(gruppesamling));
                utStroem.Flush();
                utStroem.Close();
            } catch (Exception enException) {
                Elsania.Log.Write(enException);
                // The message names the status file even though this writes a rule file in XML.
                throw new InnebygdeReglersFilunntak("Det oppsto en feil under skriving til statusfila for erstatningsgrupper, " + filnavn + ".Feilmelding: " + enException.Message);
            }
        }

        private static Hashtable lesInnGrupperFraRegelsamlingsinnhold(Regelsamlingsinnhold regelsamlingsinnhold, SubstitutionGroupCollection gruppesamling) {
            var grupper = new Hashtable();
            foreach (var erstatningsgruppe in regelsamlingsinnhold.Erstatningsgrupper) {
                // A repeated group or alias name in the XML throws here through Hashtable.Add.
                grupper.Add(erstatningsgruppe.Navn, erstatningsgruppe);
            }
            var aliasgrupper = new Hashtable();
            foreach (var erstatningsgruppealias in regelsamlingsinnhold.Erstatningsgruppealiaser) {
                aliasgrupper.Add(erstatningsgruppealias.Navn, erstatningsgruppealias);
            }
            oppdaterInnlesteGrupper(gruppesamling, grupper, aliasgrupper);
            return grupper;
        }

        private static void lesInnReglerFraRegelsamlingsinnhold(Regelsamlingsinnhold regelsamlingsinnhold, Hashtable grupper, SubstitutionGroupCollection gruppesamling) {
            foreach (var xmlErstatningsregel in regelsamlingsinnhold.Erstatningsregler) {
                var erstatningsregel = new Erstatningsregel(xmlErstatningsregel.Attributt, xmlErstatningsregel.Verdi, xmlErstatningsregel.Kommentar);
                foreach (var gruppenavnIRegel in xmlErstatningsregel.Gruppenavnliste) {
                    // A rule that names an unknown group stops the load; the exception is wrapped
                    // again by the caller's catch.
                    if (!grupper.ContainsKey(gruppenavnIRegel)) throw new InnebygdeReglersFilunntak(gruppenavnIRegel + " finnes ikke i <grupper>!");
                    erstatningsregel.leggRegelTilGruppe((Erstatningsgruppe)grupper[gruppenavnIRegel]);
                }
                gruppesamling.addRule(erstatningsregel);
            }
        }

        private static Regelsamlingsinnhold lagRegelsamlingsinnholdFraGruppesamling(SubstitutionGroupCollection gruppesamling) {
            var regelsamlingsinnhold = new Regelsamlingsinnhold();
            foreach (Erstatningsgruppe erstatningsgruppe in skillUtGrupper(true, gruppesamling.hentGrupper(false))) {
                regelsamlingsinnhold.leggTilErstatningsgruppe(erstatningsgruppe);
            }
            foreach (Erstatningsgruppealias erstatningsgruppealias in skillUtGrupper(false, gruppesamling.hentGrupper(false))) {
                regelsamlingsinnhold.leggTilErstatningsgruppealias(erstatningsgruppealias);
            }
            var alleRegler = gruppesamling.getAllRules();
            alleRegler.Sort();
            foreach (Erstatningsregel regel in alleRegler) {
                regelsamlingsinnhold.leggTilErstatningsregel(new XMLErstatningsregel(regel));
            }
            return regelsamlingsinnhold;
        }

        /// <summary>
        /// XML form of a rule: group links are stored as names, because XmlSerializer cannot keep
        /// object references.
        /// </summary>
        public class XMLErstatningsregel : Erstatningsregel {
            private readonly List<String> _gruppenavnliste = new List<String>();

            /// <summary>
            /// A parameterless constructor is needed by XmlSerializer.
            /// </summary>
            public XMLErstatningsregel() { }

            public XMLErstatningsregel(Erstatningsregel regelmal)
                : base(regelmal.Attributt, regelmal.Verdi, regelmal.Kommentar)
            {
                foreach (Erstatningsgruppe grupperefranseregel in regelmal.hentGruppereferanser()) {
                    _gruppenavnliste.Add(grupperefranseregel.Navn);
                }
            }
            public String[] Gruppenavnliste {
                get { return _gruppenavnliste.ToArray(); }
                // The setter appends rather than replaces; XmlSerializer fills the list once on a
                // new object, and a second set would give duplicates.
                set { foreach (String gruppenavn in value) _gruppenavnliste.Add(gruppenavn); }
            }
        }

        /// <summary>
        /// Root object for the XML rule file. The array properties append in their setters, so each
        /// set adds to what the object already holds.
        /// </summary>
        public class Regelsamlingsinnhold {
            private readonly List<Erstatningsgruppe> _erstatningsgrupper = new List<Erstatningsgruppe>();
            private readonly List<Erstatningsgruppealias> _erstatningsgruppealiaser = new List<Erstatningsgruppealias>();
            private readonly List<XMLErstatningsregel> _erstatningsregler = new List<XMLErstatningsregel>();

            public void leggTilErstatningsgruppe(Erstatningsgruppe enGruppe) {
                _erstatningsgrupper.Add(enGruppe);
            }

            public void leggTilErstatningsgruppealias(Erstatningsgruppealias enGruppealias) {
                _erstatningsgruppealiaser.Add(enGruppealias);
            }

            public void leggTilErstatningsregel(XMLErstatningsregel enRegel) {
                _erstatningsregler.Add(enRegel);
            }

            public Erstatningsgruppe[] Erstatningsgrupper {
                get { return _erstatningsgrupper.ToArray(); }
                set { foreach (var gruppe in value) _erstatningsgrupper.Add(gruppe); }
            }

            public Erstatningsgruppealias[] Erstatningsgruppealiaser {
                get { return _erstatningsgruppealiaser.ToArray(); }
                set { foreach (var gruppealias in value) _erstatningsgruppealiaser.Add(gruppealias); }
            }

            public XMLErstatningsregel[] Erstatningsregler {
                get { return _erstatningsregler.ToArray(); }
                set { foreach (XMLErstatningsregel regel in value) _erstatningsregler.Add(regel); }
            }
        }

        #endregion
    }

    /// <summary>
    /// Holds the replacement text and how many characters of the input it replaces.
    /// </summary>
    public class Regelresultat {
        public Regelresultat(string erstatningsstreng, int antallTegnErstatta) {
            Erstatningsstreng = erstatningsstreng;
            AntallTegnErstatta = antallTegnErstatta;
        }

        public string Erstatningsstreng { get; private set; }
        public int AntallTegnErstatta { get; private set; }
    }

    #endregion
}
