/*
 * Generates spell-check candidates by extending a walk through a tree of Tegn nodes from a source
 * Stavekontrolltegn, with one kind of edit per class: plain match, swapping two characters,
 * replacing one, dropping one, and applying substitution rules. Each sign carries a right context
 * whose first character is the node's own character and whose later characters are still to be
 * matched, plus a left context of characters already taken. A method's returnerStavekontrolltegn
 * picks the follow-on nodes and wraps them as new signs, and overfoerKontekster then derives their
 * contexts; every override of it starts with basisKontekstoverfoering. Classes deriving from
 * Basiskontrollmetode yield nothing while the left context is empty, but Direktemetode and
 * Erstatningsregelmetode run regardless. Most classes also offer one lazily created shared
 * instance.
 */
using System;
using System.Collections.Generic;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNia.Stavekontroll.Sammensetninger;

namespace ElsaNia.Stavekontroll.Stavekontrollmetoder
{
    /// <summary>
    /// Basisklasse for kontrollmetodeklasser.
    /// </summary>
    public abstract class IStavekontrollmetode
    {
        /// <summary>
        /// These four values are what new Stavekontrolltegn and Metodesamling objects are built
        /// with; subclasses set them in their constructors and use them when deriving contexts in
        /// overfoerKontekster.
        /// </summary>
        protected String _basisProduktNavn;
        protected String _standardSpraak;
        protected String _kulturID;
        protected List<int> _ordlisteIDer;

        /// <summary>
        /// Returns the candidate signs that one step of this method produces from kildetegn; an
        /// empty list means the method contributes nothing at this node.
        /// </summary>
        public abstract List<Stavekontrolltegn> returnerStavekontrolltegn(Stavekontrolltegn kildetegn,
                                                                          String basisProduktNavn, String standardSpraak,
                                                                          String kulturID, List<int> ordlisteIDer);

        /// <summary>
        /// Fills hoyre's contexts from venstre after hoyre has been created for a follow-on node;
        /// how each subclass advances the right context is what encodes its kind of edit.
        /// </summary>
        public abstract void overfoerKontekster(Stavekontrolltegn venstre, Stavekontrolltegn hoyre);

        /// <summary>
        /// Wraps each tree node in a fresh sign and lets the subclass override derive its contexts
        /// from kildetegn, so the result keeps the order of tegnliste; an empty tegnliste gives an
        /// empty list.
        /// </summary>
        protected List<Stavekontrolltegn> overfoerKonteksterTilTegn(List<Tegn> tegnliste, Stavekontrolltegn kildetegn,
                                                                    String basisProduktNavn, String standardSpraak,
                                                                    String kulturID, List<int> ordlisteIDer)
        {
            var returliste = new List<Stavekontrolltegn>();
            foreach (Tegn tegn in tegnliste)
            {
                var stavekontrolltegn = new Stavekontrolltegn(tegn, basisProduktNavn, standardSpraak, kulturID,
                                                              ordlisteIDer);
                overfoerKontekster(kildetegn, stavekontrolltegn);
                returliste.Add(stavekontrolltegn);
            }

            return returliste;
        }

        /// <summary>
        /// The shared first half of every context transfer, covering the parts that do not depend
        /// on the kind of edit.
        /// </summary>
        protected void basisKontekstoverfoering(Stavekontrolltegn venstre, Stavekontrolltegn hoyre,
                                                String basisProduktNavn, String standardSpraak, String kulturID,
                                                List<int> ordlisteIDer)
        {
            hoyre.OrdlisteID = venstre.OrdlisteID;
            // A new Metodesamling and a new Sammensetningskomponentsekvens are constructed from
            // the source's, rather than assigning the source's own objects to hoyre.
            hoyre.GjeldendeMetoder = new Metodesamling(venstre.GjeldendeMetoder, basisProduktNavn, standardSpraak,
                                                       kulturID, ordlisteIDer);
            hoyre.AkkumulertVenstrekontekst = new Sammensetningskomponentsekvens(venstre.AkkumulertVenstrekontekst);
            // The address path grows by one segment per step, e.g. "A:B" becomes "A:B:C" when
            // hoyre's address is C.
            hoyre.GjeldendeAdressesti = venstre.GjeldendeAdressesti + ":" + hoyre.Adressen;
            // Only hoyre's own character is appended, so methods that consume more than one
            // character (Erstatningsregelmetode, FjernTegnmetode) overwrite the left context
            // afterwards.
            hoyre.GjeldendeVenstrekontekst = venstre.GjeldendeVenstrekontekst + hoyre.Tegnet;
        }
    }

    /// <summary>
    /// Basisklasse for stavekontrollmetoder som skal returnere komplette metodetegn.
    /// </summary>
    public abstract class Basiskontrollmetode : IStavekontrollmetode
    {
        public abstract override void overfoerKontekster(Stavekontrolltegn venstre, Stavekontrolltegn hoyre);

        /// <summary>
        /// The method-specific step, reached only through returnerStavekontrolltegn below once the
        /// left context check has passed.
        /// </summary>
        protected abstract List<Stavekontrolltegn> returnerStavekontrolltegnimplementasjon(Stavekontrolltegn kildetegn,
                                                                                           String basisProduktNavn,
                                                                                           String standardSpraak,
                                                                                           String kulturID,
                                                                                           List<int> ordlisteIDer);

        /// <summary>
        /// Gjør intet hvis kildetegnet har en tom venstre stavekontrollkontekst.
        /// </summary>
        /// <param name="kildetegn">Nåværende tegn</param>
        /// <param name="basisProduktNavn">Metodegrunnlagsproduktnavn</param>
        /// <param name="standardSpraak">Standardspråk.</param>
        /// <param name="kulturID">Kulturidentifikator.</param>
        /// <param name="ordlisteIDer">Ordlisteidentifikatorer</param>
        /// <returns>List med eventuelle nye stavekontrolltegn.</returns>
        public override List<Stavekontrolltegn> returnerStavekontrolltegn(Stavekontrolltegn kildetegn,
                                                                          String basisProduktNavn, String standardSpraak,
                                                                          String kulturID, List<int> ordlisteIDer)
        {
            // An empty left context returns an empty list without calling the implementation, so
            // edits of these kinds never start before at least one character has entered the left
            // context.
            return kildetegn.GjeldendeVenstrekontekst.Length == 0
                       ? new List<Stavekontrolltegn>()
                       : returnerStavekontrolltegnimplementasjon(kildetegn, basisProduktNavn, standardSpraak, kulturID,
                                                                 ordlisteIDer);
        }
    }

/// <summary>
/// Stavekontrollmetode for å gjøre om feilskrevne ord til ordlisteord ved å bytte om to komponenter i ord.
/// </summary>
    public class ByttTegnmetode : Basiskontrollmetode
    {
        /// <summary>
        /// Shared instance, created on the first call to hentSingleton.
        /// </summary>
        private static ByttTegnmetode _singletonByttTegnmetode;

        /// <summary>
        /// The first call's arguments fix the instance's values; later calls get that same object
        /// whatever they pass.
        /// </summary>
        public static ByttTegnmetode hentSingleton(String basisProduktNavn, String standardSpraak,
                                                   String kulturID, List<int> ordlisteIDer)
        {
            if (_singletonByttTegnmetode == null)
            {
                _singletonByttTegnmetode = new ByttTegnmetode(basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);
            }

            return _singletonByttTegnmetode;
        }

        public ByttTegnmetode(String basisProduktNavn, String standardSpraak, String kulturID, List<int> ordlisteIDer)
        {
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
        }

        /// <summary>
        /// Tilpasser høyrekontekstkomponenten til denne metoden slik den er i standardkonteksten
        /// </summary>
        /// <param name="venstre">Venstreng</param>
        /// <param name="hoyre">Som det høyre skal tilordnes</param>
        public override void overfoerKontekster(Stavekontrolltegn venstre, Stavekontrolltegn hoyre)
        {
            basisKontekstoverfoering(venstre, hoyre, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
            // Drops the right context's first character so the new first character is the one
            // hoyre matched, e.g. "abc" becomes "bc".
            hoyre.GjeldendeHoyrekontekst = venstre.GjeldendeHoyrekontekst.Substring(1);
        }

        /// <summary>
        /// Metode for å returnere alle tegn som kan starte fra høyre konteksts indeks 2. 
        /// Dette er det komplette tegnet som starter med det andre tegnet i høyre kontekst.
        /// </summary>
        /// <param name="kildetegn">Kildetegnet for å opprette de nye.</param>
        /// <param name="basisProduktNavn">Metodegrunnlagsproduktnavn.</param>
        /// <param name="standardSpraak">Standardspråk for tegnene.</param>
        /// <param name="kulturID">Kulturidentifikasjonskode.</param>
        /// <param name="ordlisteIDer">Ordlisteidentifikasjonskoder</param>
        /// <returns>
        /// 	<code>List</code> med alle nye tegn som må spesialbehandles fordi de
        /// inneholder en annen høyre kontekst enn kildetegnet.
        /// </returns>
        protected override List<Stavekontrolltegn> returnerStavekontrolltegnimplementasjon(Stavekontrolltegn kildetegn,
                                                                                           String basisProduktNavn,
                                                                                           String standardSpraak,
                                                                                           String kulturID,
                                                                                           List<int> ordlisteIDer)
        {
            // The swap reads positions 1 and 2 and the tail from position 3, so a right context of
            // two or fewer characters has nothing to swap and yields an empty list; with exactly
            // three characters, Substring(3) gives an empty tail.
            if (kildetegn.GjeldendeHoyrekontekst.Length <= 2)
            {
                return new List<Stavekontrolltegn>();
            }

            var returliste = new List<Stavekontrolltegn>();
            var venstretegner = new List<Tegn>();

            // The swap starts by following the character at position 2, the later of the two to
            // exchange: for a right context "xbac", with x as the current node, it looks for 'a'
            // first.
            kildetegn.hentSamlingAvPaafoelgendeTegn(kildetegn.GjeldendeHoyrekontekst[2], venstretegner);

            foreach (Tegn tempvenstretegn in venstretegner)
            {
                // Each node found for the later character is then followed by the earlier one, so
                // one source sign can produce several candidates.
                prosesserMellomtegn(tempvenstretegn, kildetegn, returliste);
            }

            return returliste;
        }


        /// <summary>
        /// Prosessering av tegn framstilt vha datatre.
        /// </summary>
        /// <param name="kildetegn">Utgangspunkt/startpunkt</param>
        /// <param name="tempvenstretegn">De tegn i datatreet som har indeks 2.</param>
        /// <param name="returverdi">Tegnet som inneholder alle tegnene vi vil teste for.</param>
        private void prosesserMellomtegn(Tegn tempvenstretegn, Stavekontrolltegn kildetegn,
                                         List<Stavekontrolltegn> returverdi)
        {
            var venstrestavekontrolltegn = new Stavekontrolltegn(tempvenstretegn, _basisProduktNavn, _standardSpraak,
                                                                 _kulturID, _ordlisteIDer);
            // The intermediate sign gets the usual transfer, and its right context is then rebuilt
            // with positions 1 and 2 exchanged, so "xbac" becomes "abc", led by the character it
            // matched.
            basisKontekstoverfoering(kildetegn, venstrestavekontrolltegn, _basisProduktNavn, _standardSpraak, _kulturID,
                                     _ordlisteIDer);
            // Lag ny høyrekontekst
            venstrestavekontrolltegn.GjeldendeHoyrekontekst = kildetegn.GjeldendeHoyrekontekst.Substring(2, 1) +
                                                              kildetegn.GjeldendeHoyrekontekst.Substring(1, 1) +
                                                              kildetegn.GjeldendeHoyrekontekst.Substring(3);
            var page = new List<Tegn>();
            // From the intermediate sign the walk now follows the earlier character, position 1 of
            // the source's right context ('b' in the example).
            venstrestavekontrolltegn.hentSamlingAvPaafoelgendeTegn(kildetegn.GjeldendeHoyrekontekst[1], page);
            // The source here is the intermediate sign, so overfoerKontekster above drops its
            // first character and the final signs carry "bc" with 'b' leading; by then the left
            // context has gained "ab" in swapped order.
            List<Stavekontrolltegn> mellomresultat = overfoerKonteksterTilTegn(page, venstrestavekontrolltegn,
                                                                               _basisProduktNavn, _standardSpraak,
                                                                               _kulturID,
                                                                               _ordlisteIDer);
            // Appending to the caller's list gathers the results from every intermediate node into
            // one list.
            foreach (Stavekontrolltegn tegn in mellomresultat)
            {
                returverdi.Add(tegn);
            }
        }
    }

/// <summary>
/// Stavekontrollmetode for å gå rett på et nytt ord, uten venstrekontekst.
/// </summary>
    public class Direktemetode : IStavekontrollmetode
    {
        /// <summary>
        /// Shared instance, created on first request; the first call's arguments stick for every
        /// later call.
        /// </summary>
        private static Direktemetode _singletonDirektemetode;

        public static Direktemetode hentSingleton(String basisProduktNavn, String standardSpraak,
                                                  String kulturID, List<int> ordlisteIDer)
        {
            if (_singletonDirektemetode == null)
            {
                _singletonDirektemetode =
                    new Direktemetode(basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);
            }

            return _singletonDirektemetode;
        }

        public Direktemetode(String basisProduktNavn, String standardSpraak, String kulturID, List<int> ordlisteIDer)
        {
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
        }

        /// <summary>
        /// Plain match without an edit: follows the character at position 1 of the right context.
        /// It does not derive from Basiskontrollmetode, so it also runs when the left context is
        /// empty. It reads index 1, so the right context must hold at least two characters.
        /// </summary>
        public override List<Stavekontrolltegn> returnerStavekontrolltegn(Stavekontrolltegn kildetegn,
                                                                          String basisProduktNavn, String standardSpraak,
                                                                          String kulturID, List<int> ordlisteIDer)
        {
            var tegnliste = new List<Tegn>();
            kildetegn.hentSamlingAvPaafoelgendeTegn(kildetegn.GjeldendeHoyrekontekst[1],
                                                    tegnliste);
            return overfoerKonteksterTilTegn(tegnliste, kildetegn, basisProduktNavn, standardSpraak,
                                                       kulturID, ordlisteIDer);
        }

        /// <summary>
        /// Tilpasser høyrekontekstkomponenten til denne metoden slik den er i standardkonteksten
        /// </summary>
        /// <param name="venstre">Venstreng</param>
        /// <param name="hoyre">Som det høyre skal tilordnes</param>
        public override void overfoerKontekster(Stavekontrolltegn venstre, Stavekontrolltegn hoyre)
        {
            basisKontekstoverfoering(venstre, hoyre, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
            // Same advance as the swap's: the consumed character becomes position 0, e.g. "xbc"
            // becomes "bc".
            hoyre.GjeldendeHoyrekontekst = venstre.GjeldendeHoyrekontekst.Substring(1);
        }
    }

/// <summary>
/// Stavekontrollmetode for å slå opp i ordliste med et ord der det er gjort erstatninger.
/// </summary>
    public class Erstatningsregelmetode : IStavekontrollmetode
    {
        /// <summary>
        /// Handed to SubstitutionGroupCollectionManager.getSingleton on every rule lookup.
        /// </summary>
        private readonly SystemSettings _systemSettings;
        public Erstatningsregelmetode(String basisProduktNavn, String standardSpraak, String kulturID, List<int> ordlisteIDer, SystemSettings systemSettings)
        {
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
            _systemSettings = systemSettings;
        }

        /// <summary>
        /// Henter et antall stavekontrolltegn med aktuelle erstatninger.
        /// </summary>
        /// <param name="kildetegn">Tegnet som skal stavekontrollsjekkes.</param>
        /// <param name="basisProduktNavn">Metodegrunnlagsproduktnavn.</param>
        /// <param name="standardSpraak">Standardspråk</param>
        /// <param name="kulturID">Kulturidentifikator.</param>
        /// <param name="ordlisteIDer">Ordlisteidentifikatorer</param>
        /// <returns>Returnerer en liste med eventuelle nye stavekontrolltegn.</returns>
        public override List<Stavekontrolltegn> returnerStavekontrolltegn(Stavekontrolltegn kildetegn,
                                                                          String basisProduktNavn, String standardSpraak,
                                                                          String kulturID, List<int> ordlisteIDer)
        {
            // 16 is only a starting capacity; the list grows as needed.
            List<Stavekontrolltegn> returverdi = new List<Stavekontrolltegn>(16);

            // With fewer than two characters no pending character remains after the node's own, so
            // no rule is run.
            if (kildetegn.GjeldendeHoyrekontekst.Length < 2)
            {
                return returverdi;
            }

            // Sjekk mot eventuelle erstatninger.
            var erstatningseksekutør = SubstitutionGroupCollectionManager.getSingleton(basisProduktNavn,
                                                                                       ordlisteIDer, _systemSettings);
            // Rules run on the pending part only, without the node's own character at position 0,
            // and for the source sign's word list.
            List<Regelresultat> reslist = erstatningseksekutør.eksekverRegler(
                kildetegn.GjeldendeHoyrekontekst.Substring(1), kildetegn.OrdlisteID);

            // A null rule result is treated as no match and gives an empty list.
            if (reslist == null)
            {
                return returverdi;
            }

            List<Tegn> tempTegnliste, returTegnliste;

            foreach (Regelresultat regelresultat in reslist)
            {
                tempTegnliste = new List<Tegn> {kildetegn};
                // Each rule's replacement string is walked from the source node one character at a
                // time; the nodes reached at its end become candidates, and a string the tree
                // cannot follow yields none.
                returTegnliste = returnerTegnFraStreng(regelresultat.Erstatningsstreng, tempTegnliste);

                foreach (Tegn t in returTegnliste)
                {
                    var stavekontrolltegn = new Stavekontrolltegn(t, basisProduktNavn, standardSpraak,
                                                                           kulturID, ordlisteIDer);

                    basisKontekstoverfoering(kildetegn, stavekontrolltegn, basisProduktNavn, standardSpraak,
                                                         kulturID,
                                                         ordlisteIDer);

                    // Overwrites the one-character left context from the basic transfer with the
                    // whole replacement string, since several characters may have been consumed.
                    stavekontrolltegn.GjeldendeVenstrekontekst = kildetegn.GjeldendeVenstrekontekst +
                                                                          regelresultat.Erstatningsstreng;
                    // Skips the AntallTegnErstatta replaced characters plus the position-0
                    // character: with right context "xfon", a rule replacing 1 character by "ph"
                    // gives "h" + "on" = "hon" and a left context ending in "ph".
                    stavekontrolltegn.GjeldendeHoyrekontekst = stavekontrolltegn.Tegnet +
                                                                        kildetegn.GjeldendeHoyrekontekst.Substring(
                                                                            regelresultat.AntallTegnErstatta + 1);

                    returverdi.Add(stavekontrolltegn);
                }
            }
            return returverdi;
        }

        /// <summary>
        /// Tilpasser høyrekontekstkomponenten til denne metoden slik den er i standardkonteksten
        /// </summary>
        /// <param name="venstre">Venstre stavekontrolltegn.</param>
        /// <param name="hoyre">Som det høyre stavekontrolltegnet skal tilordnes.</param>
        public override void overfoerKontekster(Stavekontrolltegn venstre, Stavekontrolltegn hoyre)
        {
            // Only the basic transfer; the contexts specific to replacement are set directly in
            // returnerStavekontrolltegn, which does not call this method.
            basisKontekstoverfoering(venstre, hoyre, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
        }

        /// <summary>
        /// Recursive level-by-level walk: each level collects, from all current nodes, the
        /// followers for the string's first character, then recurses on the rest, so "ph" from node
        /// N goes from N to the p nodes and then to the h nodes.
        /// </summary>
        private List<Tegn> returnerTegnFraStreng(String enStreng, List<Tegn> tegnutgangspunkt)
        {
            // An empty string returns the current nodes unchanged, so an empty replacement yields
            // the source node itself; an empty node list ends the walk with no results.
            if (enStreng.Length == 0 || tegnutgangspunkt.Count == 0)
            {
                return tegnutgangspunkt;
            }

            List<Tegn> returliste = new List<Tegn>();

            foreach (Tegn utgangspunkt in tegnutgangspunkt)
            {
                utgangspunkt.hentSamlingAvPaafoelgendeTegn(enStreng[0], returliste);
            }

            return returnerTegnFraStreng(enStreng.Substring(1), returliste);
        }
    }

/// <summary>
/// Stavekontrollmetode for å erstatte et tegn i høyrekonteksten og så slå opp ord.
/// </summary>
    public class ErstattTegnmetode : Basiskontrollmetode
    {
        private static ErstattTegnmetode _singletonErstattTegnmetode;

        public static ErstattTegnmetode hentSingleton(String basisProduktNavn, String standardSpraak,
                                                      String kulturID, List<int> ordlisteIDer)
        {
            if (_singletonErstattTegnmetode == null)
            {
                _singletonErstattTegnmetode =
                    new ErstattTegnmetode(basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);
            }

            return _singletonErstattTegnmetode;
        }

        public ErstattTegnmetode(String basisProduktNavn, String standardSpraak, String kulturID, List<int> ordlisteIDer)
        {
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
        }

        /// <summary>
        /// Tilpasser høyrekontekstkomponenten til denne metoden slik den er i standardkonteksten
        /// </summary>
        /// <param name="venstre">Venstreng</param>
        /// <param name="hoyre">Som det høyre skal tilordnes</param>
        public override void overfoerKontekster(Stavekontrolltegn venstre, Stavekontrolltegn hoyre)
        {
            basisKontekstoverfoering(venstre, hoyre, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
            // The new node stands in for position 1: its own character replaces the expected one
            // and the tail from position 2 follows, e.g. "xbc" with new node 'a' becomes "ac".
            hoyre.GjeldendeHoyrekontekst = hoyre.Tegnet + venstre.GjeldendeHoyrekontekst.Substring(2);
        }

        protected override List<Stavekontrolltegn> returnerStavekontrolltegnimplementasjon(Stavekontrolltegn kildetegn,
                                                                                            String basisProduktNavn,
                                                                                            String standardSpraak,
                                                                                            String kulturID,
                                                                                            List<int> ordlisteIDer)
        {
            var tegnliste = new List<Tegn>();
            // Follows position 1 like the plain match, but passes true as a third argument to
            // hentSamlingAvPaafoelgendeTegn, the only method here that does so.
            kildetegn.hentSamlingAvPaafoelgendeTegn(kildetegn.GjeldendeHoyrekontekst[1], tegnliste, true);
            return overfoerKonteksterTilTegn(tegnliste, kildetegn, basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);
        }
    }

    /// <summary>
    /// Drops one character from the word: the character at position 1 of the right context is
    /// skipped and the walk continues with position 2.
    /// </summary>
    public class FjernTegnmetode : Basiskontrollmetode
    {
        private static FjernTegnmetode _singletonFjernTegnmetode;

        public static FjernTegnmetode hentSingleton(String basisProduktNavn, String standardSpraak,
                                                    String kulturID, List<int> ordlisteIDer)
        {
            if (_singletonFjernTegnmetode == null)
            {
                _singletonFjernTegnmetode = new FjernTegnmetode(basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);
            }

            return _singletonFjernTegnmetode;
        }

        public FjernTegnmetode(String basisProduktNavn, String standardSpraak, String kulturID, List<int> ordlisteIDer)
        {
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
        }

        /// <summary>
        /// Tilpasser høyrekontekstkomponenten til denne metoden slik den er i standardkonteksten
        /// </summary>
        /// <param name="venstre">Venstreng</param>
        /// <param name="hoyre">Som det høyre skal tilordnes</param>
        public override void overfoerKontekster(Stavekontrolltegn venstre, Stavekontrolltegn hoyre)
        {
            basisKontekstoverfoering(venstre, hoyre, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
            // Sets the left context explicitly to the source's plus the character at position 2,
            // the one hoyre was found for after skipping position 1.
            hoyre.GjeldendeVenstrekontekst = venstre.GjeldendeVenstrekontekst + venstre.GjeldendeHoyrekontekst[2];
            // Skips position 1, so "xbc" becomes "c", led by the character hoyre matched.
            hoyre.GjeldendeHoyrekontekst = venstre.GjeldendeHoyrekontekst.Substring(2);
        }

        protected override List<Stavekontrolltegn> returnerStavekontrolltegnimplementasjon(Stavekontrolltegn kildetegn,
                                                                                            String basisProduktNavn,
                                                                                            String standardSpraak,
                                                                                            String kulturID,
                                                                                            List<int> ordlisteIDer)
        {
            // With exactly two characters the skipped character is the last one, so no follower is
            // fetched; a single sign for the same node is returned with that character dropped.
            if (kildetegn.GjeldendeHoyrekontekst.Length == 2)
            {
                var stavekontrolltegn = new Stavekontrolltegn(kildetegn, basisProduktNavn,
                                                                       standardSpraak,
                                                                       kulturID, ordlisteIDer);

                basisKontekstoverfoering(kildetegn, stavekontrolltegn, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
                // Left context and address path are reset to the source's, undoing what the basic
                // transfer appended, because no new node was entered.
                stavekontrolltegn.GjeldendeVenstrekontekst = kildetegn.GjeldendeVenstrekontekst;
                // Only position 0 is kept, e.g. "xb" becomes "x", leaving nothing pending.
                stavekontrolltegn.GjeldendeHoyrekontekst = kildetegn.GjeldendeHoyrekontekst.Substring(0, 1);
                stavekontrolltegn.GjeldendeAdressesti = kildetegn.GjeldendeAdressesti;
                return new List<Stavekontrolltegn> {(stavekontrolltegn)};
            }

            var tegnliste = new List<Tegn>();
            // Otherwise follows the character at position 2, skipping position 1;
            // overfoerKontekster above then advances both contexts to match.
            kildetegn.hentSamlingAvPaafoelgendeTegn(kildetegn.GjeldendeHoyrekontekst[2], tegnliste);
            return overfoerKonteksterTilTegn(tegnliste, kildetegn, basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);
        }
    }
}
