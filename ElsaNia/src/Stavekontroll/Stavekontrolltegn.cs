using System.Collections.Generic;
using System.Text;
using ElsaNia.Stavekontroll.Sammensetninger;
using ElsaNia.Stavekontroll.Stavekontrollmetoder;

namespace ElsaNia.Stavekontroll {
    /// <summary>
    /// A state of the spell-check search: a Tegn in the word tree together with the input still to
    /// be read (GjeldendeHoyrekontekst, index 0 is this node's character), the text produced so far
    /// (GjeldendeVenstrekontekst), the compound parts found so far and the correction methods this
    /// path may still use. stavekontroll runs a depth-first search from the state.
    /// </summary>
    public class Stavekontrolltegn : Tegn {
        /// <summary>
        /// On while the double-word pass runs (Stavekontrolleksekutoer.dobbeltordStavekontroll).
        /// </summary>
        public static bool dobbeltordstavekontroll;

        // Shared by the whole lookup, set by forberedStavekontroll.
        private static Tegn _rottegn;
        private static bool _sammensetningerTillatt;
        private static Settings _settings;
        private static bool _ordverifisering;

        private readonly string _basisProduktNavn;
        private readonly string _standardSpraak;
        private readonly string _kulturID;
        private readonly List<int> _ordlisteIDer;

        /// <summary>
        /// Opens the same node as kildetegn, with the frequency tables it carries.
        /// </summary>
        public Stavekontrolltegn(Tegn kildetegn, string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer)
            : base(kildetegn.Minnemanageren, kildetegn.Adressen) {
            settOrdiddata(kildetegn.Ordidfrekvenser, kildetegn.Ordklassifiseringer, kildetegn.Ordbokid);
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
            AkkumulertVenstrekontekst = new Sammensetningskomponentsekvens();
            GjeldendeVenstrekontekst = "";
            GjeldendeAdressesti = "";
        }

        public string GjeldendeHoyrekontekst { get; set; }
        public string GjeldendeVenstrekontekst { get; set; }
        public Metodesamling GjeldendeMetoder { get; set; }
        public Sammensetningskomponentsekvens AkkumulertVenstrekontekst { get; set; }
        public string GjeldendeAdressesti { get; set; }
        public ORDLISTEID OrdlisteID { get; set; }

        /// <summary>
        /// Sets the state of one lookup: the root that a compound restarts at, whether compounds
        /// are tried, the settings of the results, and whether this is a verification (where part
        /// words count as complete words).
        /// </summary>
        public static void forberedStavekontroll(Tegn rottegn, bool sammensetningerTillatt, Settings settings, bool ordverifisering) {
            _rottegn = rottegn;
            _sammensetningerTillatt = sammensetningerTillatt;
            _settings = settings;
            _ordverifisering = ordverifisering;
        }

        /// <summary>
        /// Adds the words found from this state to resultatliste. When the input is used up, the
        /// words ending here are results; at a word end with input left, a compound part may end
        /// here. Then each active method gives the next states, which use up that method once.
        /// </summary>
        public void stavekontroll(SpellCheckResultList resultatliste) {
            if (GjeldendeHoyrekontekst.Length == 1)
                leggTilResultater(resultatliste);
            else if (_sammensetningerTillatt && tegnErSluttenPaaOrd())
                proevSammensetning(resultatliste);

            foreach (IStavekontrollmetode metode in GjeldendeMetoder.hentAktiveMetoder()) {
                // At the end of the input only an added letter can follow; the other methods read
                // the input after index 0.
                if (GjeldendeHoyrekontekst.Length == 1 && !(metode is LeggTilTegnmetode))
                    continue;
                foreach (Stavekontrolltegn etterfoelger in metode.returnerStavekontrolltegn(this, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer)) {
                    etterfoelger.GjeldendeMetoder.metodeErBrukt(metode);
                    etterfoelger.stavekontroll(resultatliste);
                }
            }
        }

        private void leggTilResultater(SpellCheckResultList resultatliste) {
            var ordklasseansvarlig = Ordklasseansvarlig.konstruerOrdklasseansvarlig(OrdlisteID);
            var orddel = gjeldendeOrddel();
            var ordider = new List<Ordid>();
            hentPaafoelgendeOrdider(ordider);

            foreach (var ordid in ordider) {
                // The user word list has no word-class handler; its words are all complete.
                if (ordklasseansvarlig != null) {
                    if (!ordklasseansvarlig.godkjennesSomFullstendigOrd(ordid.Ordklasse, _ordverifisering))
                        continue;
                    if (!_ordverifisering && _settings.IgnoreSideForms && ordklasseansvarlig.dekodeSTATUS(ordid.Ordklasse) == Konstanter.STATUS_SF)
                        continue;
                    if (!_ordverifisering && _settings.IgnoreIllegalForms && ordklasseansvarlig.dekodeSTATUS(ordid.Ordklasse) == Konstanter.STATUS_UL)
                        continue;
                }

                var sammensetningstype = Sammensetningsmanager.SAMMENSETNINGSTYPE.INGEN_SAMMENSETNING;
                if (AkkumulertVenstrekontekst.antallElementer() > 0) {
                    sammensetningstype = finnSammensetningstype(Sammensetningsmanager.ORDPOSISJON.SIST_I_ORD, ordid.Ordklasse, orddel.Length);
                    if (sammensetningstype == Sammensetningsmanager.SAMMENSETNINGSTYPE.INGEN_SAMMENSETNING || !gyldigSammensetning(orddel))
                        continue;
                }

                ordid.Ordet = orddel;
                var resultat = new SpellCheckResult(OrdlisteID, AkkumulertVenstrekontekst, ordid, sammensetningstype, _settings);
                if (!finnesFraFoer(resultatliste, resultat))
                    resultatliste.addResult(resultat);
            }
        }

        /// <summary>
        /// The words ending at this node may be a first or middle part: each one the compound rules
        /// allow starts a new part at the root with the rest of the input, once as typed and once
        /// past the joining letter (fugetegn) the part takes, when that letter is typed next.
        /// </summary>
        private void proevSammensetning(SpellCheckResultList resultatliste) {
            var orddel = gjeldendeOrddel();
            var resten = GjeldendeHoyrekontekst.Substring(1);
            var posisjon = AkkumulertVenstrekontekst.antallElementer() == 0
                               ? Sammensetningsmanager.ORDPOSISJON.FOERST_I_ORD
                               : Sammensetningsmanager.ORDPOSISJON.MIDT_I_ORD;
            var fugetegn = Fugetegnsmanager.konstruerFugetegnsmanager(OrdlisteID).finnFugetegn(orddel, posisjon);
            var ordider = new List<Ordid>();
            hentPaafoelgendeOrdider(ordider);

            foreach (var ordid in ordider) {
                var sammensetningstype = finnSammensetningstype(posisjon, ordid.Ordklasse, orddel.Length);
                if (sammensetningstype == Sammensetningsmanager.SAMMENSETNINGSTYPE.INGEN_SAMMENSETNING)
                    continue;
                var visningsdel = Ordid.dekodeKapitalisering(ordid.storeSmaaTegn, orddel);
                startNyOrddel(resultatliste, new Sammensetningskomponent(visningsdel, ordid.Ordklasse, ordid.Frekvens, ordid.Klassifisering) { Sammensetningstype = sammensetningstype }, "", resten);
                if (fugetegn != ' ' && resten.Length > 1 && resten[0] == fugetegn)
                    startNyOrddel(resultatliste, new Sammensetningskomponent(visningsdel + fugetegn, ordid.Ordklasse, ordid.Frekvens, ordid.Klassifisering) { Sammensetningstype = sammensetningstype }, fugetegn.ToString(), resten.Substring(1));
            }
        }

        private void startNyOrddel(SpellCheckResultList resultatliste, Sammensetningskomponent komponent, string fuge, string resten) {
            var nyttTegn = new Stavekontrolltegn(_rottegn, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
            nyttTegn.OrdlisteID = OrdlisteID;
            nyttTegn.GjeldendeMetoder = new Metodesamling(GjeldendeMetoder, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
            nyttTegn.AkkumulertVenstrekontekst = new Sammensetningskomponentsekvens(AkkumulertVenstrekontekst);
            nyttTegn.AkkumulertVenstrekontekst.leggTilSammensetningskomponent(komponent);
            nyttTegn.GjeldendeAdressesti = GjeldendeAdressesti + ":" + _rottegn.Adressen;
            nyttTegn.GjeldendeVenstrekontekst = GjeldendeVenstrekontekst + fuge;
            nyttTegn.GjeldendeHoyrekontekst = " " + resten;
            nyttTegn.stavekontroll(resultatliste);
        }

        /// <summary>
        /// Asks the compound rules of the word list how a part of class ordklasse joins the parts
        /// before it: ordinary compounds first, then the special ones.
        /// </summary>
        private Sammensetningsmanager.SAMMENSETNINGSTYPE finnSammensetningstype(Sammensetningsmanager.ORDPOSISJON posisjon, int ordklasse, int lengde) {
            var sammensetningsmanager = Sammensetningsmanager.konstruerSammensetningsmanager(OrdlisteID);
            var antallDeler = AkkumulertVenstrekontekst.antallElementer();
            var forrigeLengde = AkkumulertVenstrekontekst.akkumulertStrengelengde();
            var forrigeOrdklasse = antallDeler == 0 ? 0 : AkkumulertVenstrekontekst.sisteOrdklasse();
            var forrigeTegn = forrigeLengde == 0 ? ' ' : GjeldendeVenstrekontekst[forrigeLengde - 1];

            var sammensetningstype = sammensetningsmanager.lovligSammensetning(Sammensetningsmanager.SAMMENSETNINGSFORSOEK.PROEV_VANLIG_SAMMENSETNING,
                posisjon, forrigeOrdklasse, forrigeTegn, ordklasse, lengde, forrigeLengde, antallDeler);
            if (sammensetningstype == Sammensetningsmanager.SAMMENSETNINGSTYPE.INGEN_SAMMENSETNING)
                sammensetningstype = sammensetningsmanager.lovligSammensetning(Sammensetningsmanager.SAMMENSETNINGSFORSOEK.PROEV_SPESIALSAMMENSETNING,
                    posisjon, forrigeOrdklasse, forrigeTegn, ordklasse, lengde, forrigeLengde, antallDeler);
            return sammensetningstype;
        }

        /// <summary>
        /// The compound of the parts so far and the last part, checked against the compounds the
        /// rules forbid, both as written and with "+" between the parts.
        /// </summary>
        private bool gyldigSammensetning(string sisteOrddel) {
            var sammensetningsmanager = Sammensetningsmanager.konstruerSammensetningsmanager(OrdlisteID);
            var medSkilletegn = new StringBuilder();
            foreach (var komponent in AkkumulertVenstrekontekst)
                medSkilletegn.Append(komponent.Orddel.ToLower()).Append(Konstanter.SAMMENSETNINGSSKILLETEGN);
            medSkilletegn.Append(sisteOrddel);
            return sammensetningsmanager.gyldigSammensetning(medSkilletegn.ToString()) &&
                   sammensetningsmanager.gyldigSammensetning(GjeldendeVenstrekontekst);
        }

        /// <summary>
        /// The text of the part being read: the produced text after the compound parts.
        /// </summary>
        private string gjeldendeOrddel() {
            return GjeldendeVenstrekontekst.Substring(AkkumulertVenstrekontekst.akkumulertStrengelengde());
        }

        /// <summary>
        /// Several paths can reach the same entry (for example an edit that gives back the typed
        /// word); it is added once.
        /// </summary>
        private static bool finnesFraFoer(SpellCheckResultList resultatliste, SpellCheckResult resultat) {
            foreach (var subliste in resultatliste.SubElementList) {
                if (!subliste.Resultatliste[0].Equals(resultat))
                    continue;
                foreach (var annet in subliste.Resultatliste)
                    if (annet.getPartOfSpeech() == resultat.getPartOfSpeech() &&
                        annet.antallSammensetningselementer() == resultat.antallSammensetningselementer())
                        return true;
            }
            return false;
        }
    }
}
