/*
 * Runs spell checks and single-word lookups against one word list held as an Ordautomat. Each
 * check builds a fresh root, wraps it in a Stavekontrolltegn that carries the method collection
 * and both contexts, prepares the static check state, and then lets the check fill a
 * SpellCheckResultList. The configured SpellerStrategy chooses substitution rules, basic
 * algorithms or both. For non-user lookups, a double-word pass also joins the word with the last
 * word of the left context. _brukSammensetninger is shared state: it is switched off during rule
 * passes and double-word passes and restored afterwards.
 */
using System;
using System.Collections.Generic;
using ElsaNia.Stavekontroll;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNia.Stavekontroll.Stavekontrollmetoder;

namespace ElsaNia.Stavekontroll {
    public class Stavekontrolleksekutoer : Ordautomat {
        readonly Settings _settings;
        bool _brukSammensetninger = true;
        private readonly string _basisProduktNavn;
        private readonly string _standardSpraak;
        private readonly string _kulturID;
        private readonly List<int> _ordlisteIDer;
        private readonly SystemSettings _systemSettings;

        public Stavekontrolleksekutoer(ORDLISTEID ordlisteID, Settings settings, string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer, SystemSettings systemSettings) : base(true, ordlisteID) {
            _settings = settings;
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
            _systemSettings = systemSettings;
        }

        /// <summary>
        /// Checks one word with no left context, using standard algorithms and allowing compounds
        /// in verification. An empty word returns an empty list, and the word gets the same leading
        /// space as in foretaStavekontroll.
        /// </summary>
        internal SpellCheckResultList foretaOrdoppslag(string oppslagsord, bool ordverifisering) {
            SpellCheckResultList returverdi = new SpellCheckResultList();

            if (oppslagsord.Length < 1)
                return returverdi;

            Tegn rottegn = byggRottegn();
            foretaStavekontroll(returverdi, rottegn, " " + oppslagsord, "", false, false, true, ordverifisering);

            return returverdi;
        }

        /// <summary>
        /// Runs the strategy-selected check, then adds double-word results unless brukeroppslag is
        /// true; an empty word returns an empty list.
        /// </summary>
        public SpellCheckResultList foretaStavekontroll(string oppslagsord, string venstrekontekst, bool brukeroppslag) {
            SpellCheckResultList returverdi = new SpellCheckResultList();

            if (oppslagsord.Length < 1)
                return returverdi;

            Tegn rottegn = byggRottegn();
            standardStavekontroll(returverdi, rottegn, " " + oppslagsord, "");
            if (!brukeroppslag)
                dobbeltordStavekontroll(returverdi, rottegn, oppslagsord, venstrekontekst);

            return returverdi;
        }

        /// <summary>
        /// Builds the check root with a new Metodesamling whose two flags choose basic algorithms,
        /// substitutions or both, and stores the right context and the list id on it.
        /// </summary>
        public static Stavekontrolltegn opprettSKRottegn(Tegn rottegn, string hoyrekontekst, bool brukStandardalgoritmer, bool brukErstatninger, ORDLISTEID ordlisteID, string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer, SystemSettings systemSettings) {
            Stavekontrolltegn returverdi = new Stavekontrolltegn(rottegn, basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);

            returverdi.GjeldendeMetoder = new Metodesamling(brukStandardalgoritmer, brukErstatninger, basisProduktNavn, standardSpraak, kulturID, ordlisteIDer, systemSettings);
            returverdi.GjeldendeHoyrekontekst = hoyrekontekst;
            returverdi.OrdlisteID = ordlisteID;

            return returverdi;
        }

        /// <summary>
        /// The three rule-based strategies share erstatningsStavekontroll, ONLY_BASIS runs basic
        /// algorithms only, and COMBINED_LOOKUP runs both in one pass; any other strategy value
        /// adds nothing.
        /// </summary>
        void standardStavekontroll(SpellCheckResultList resultatliste, Tegn rottegn, string hoyrekontekst, string venstrekontekst) {
            var kontrollstrategi = _settings.SpellerStrategy;
            switch (kontrollstrategi) {
                case SpellerStrategy.ONLY_RULES:
                case SpellerStrategy.BASIS_EXTENSION:
                case SpellerStrategy.RULES_THEN_BASIS:
                    erstatningsStavekontroll(kontrollstrategi, resultatliste, rottegn, hoyrekontekst, venstrekontekst);
                    break;
                case SpellerStrategy.ONLY_BASIS:
                    foretaStavekontroll(resultatliste, rottegn, hoyrekontekst, venstrekontekst, true, false, false, false);
                    break;
                case SpellerStrategy.COMBINED_LOOKUP:
                    foretaStavekontroll(resultatliste, rottegn, hoyrekontekst, venstrekontekst, true, true, false, false);
                    break;
            }
        }

        /// <summary>
        /// Treats the last left-context word and the looked-up word as a possible joined form. The
        /// pair is skipped unless both words have at least 3 characters and together at least 7, so
        /// "fot" with "ball" (3+4) qualifies and "fot" with "bal" (6) does not.
        /// </summary>
        void dobbeltordStavekontroll(SpellCheckResultList returverdi, Tegn rottegn, string oppslagsord, string venstrekontekst) {
            var kontekst = venstrekontekst.Trim();
            var kontekstord = kontekst.Split(' ', ',');
            var sistOrd = kontekstord[kontekstord.Length - 1];
            SpellCheckResultList dobbeltordResultater;

            if (oppslagsord.Length < 3 || sistOrd.Length < 3 || oppslagsord.Length + sistOrd.Length < 7)
                dobbeltordResultater = new SpellCheckResultList();
            else {
                dobbeltordResultater = new SpellCheckResultList();
                if (sistOrd.Length > 0) {
                    _brukSammensetninger = false;
                    var rotpekere = new List<int>();
                    // Gathers end pointers for " " plus the last word, and each pointer becomes a
                    // root. The check from that root starts with the last word's final letter
                    // followed by the looked-up word, so "fot" and "ball" give "tball".
                    rottegn.returnerSluttordpekere(rotpekere, " " + sistOrd);
                    // The static double-word flag and _brukSammensetninger are set only around
                    // this loop and reset after it.
                    Stavekontrolltegn.dobbeltordstavekontroll = true;
                    foreach (var pekerstart in rotpekere) {
                        rottegn = new Tegn(minnemanageren, pekerstart);
                        standardStavekontroll(dobbeltordResultater, rottegn, sistOrd[sistOrd.Length - 1] + oppslagsord, sistOrd);
                    }
                    Stavekontrolltegn.dobbeltordstavekontroll = false;
                    _brukSammensetninger = true;
                }
            }

            // Word rules from the shared substitution manager rewrite the lowercased "last word" +
            // space + word into candidate forms. Each form is looked up as a single word,
            // relabelled DOUBLE_WORD and given 20 more end frequency.
            if (sistOrd.Length > 0) {
                var ordListe = SubstitutionGroupCollectionManager.getSingleton(_basisProduktNavn, _ordlisteIDer, _systemSettings).eksekverOrdregler(sistOrd.ToLower() + " " + oppslagsord.ToLower(), ordlisteID);

                foreach (var enOrdform in ordListe) {
                    var resultatF = foretaOrdoppslag(enOrdform, false);
                    foreach (var subliste in resultatF.SubElementList)
                        foreach (var endresult in subliste.Resultatliste) {
                            endresult.LookupType = SpellCheckResult.LookupTypeEnum.DOUBLE_WORD;
                            endresult.EndWordFrequency += 20;
                            dobbeltordResultater.addResult(endresult);
                        }
                }
            }

            // Every double-word result, from either path, is tagged DOUBLE_WORD before it reaches
            // the caller's list.
            foreach (var enResult in dobbeltordResultater.getAllResults()) {
                enResult.LookupType = SpellCheckResult.LookupTypeEnum.DOUBLE_WORD;
                returverdi.addResult(enResult);
            }
        }

        /// <summary>
        /// The first pass runs with compounding off, and then the previous flag is restored. A
        /// second pass with the restored flag runs only if the first found nothing and the
        /// compounding strategy is not NO_COMPOUNDING.
        /// </summary>
        void erstatningsStavekontroll(SpellerStrategy kontrollstrategi, SpellCheckResultList resultatliste, Tegn rottegn, string hoyrekontekst, string venstrekontekst) {
            if (kontrollstrategi != SpellerStrategy.ONLY_RULES && kontrollstrategi != SpellerStrategy.BASIS_EXTENSION && kontrollstrategi != SpellerStrategy.RULES_THEN_BASIS)
                return;

            var forrigeBrukSammensetninger = _brukSammensetninger;
            _brukSammensetninger = false;
            erstatningsStavekontrollExec(kontrollstrategi, resultatliste, rottegn, hoyrekontekst, venstrekontekst);
            _brukSammensetninger = forrigeBrukSammensetninger;

            var compoundingStrategy = _settings.CompoundingStrategy;

            if (!resultatliste.containsElements() && compoundingStrategy != CompoundingStrategy.NO_COMPOUNDING)
                erstatningsStavekontrollExec(kontrollstrategi, resultatliste, rottegn, hoyrekontekst, venstrekontekst);
        }

        void erstatningsStavekontrollExec(SpellerStrategy kontrollstrategi, SpellCheckResultList resultatliste, Tegn rottegn, string hoyrekontekst, string venstrekontekst) {
            // UNDERSTATT BRUK AV ORDERSTATTNINGER
            foretaStavekontroll(resultatliste, rottegn, hoyrekontekst, venstrekontekst, false, true, false, false);
            if (!resultatliste.containsElements() && kontrollstrategi == SpellerStrategy.BASIS_EXTENSION || kontrollstrategi == SpellerStrategy.RULES_THEN_BASIS)
                //  FORSOEK PAA BAAND MED STANDARDOPPSLAG
                foretaStavekontroll(resultatliste, rottegn, hoyrekontekst, venstrekontekst, true, false, false, false);
        }

        /// <summary>
        /// Compounding is on only when _brukSammensetninger is set and either the strategy suggests
        /// compounds (SUGGEST_COMPOUND or SHOW_DELIMITER) or this is a verification call under
        /// VERIFY_COMPOUND. The static preparation takes the raw root, and the left context is set
        /// just before the check runs.
        /// </summary>
        void foretaStavekontroll(
            SpellCheckResultList resultatliste,
            Tegn rottegn,
            string hoyrekontekst,
            string venstrekontekst,
            bool brukStandardalgoritmer,
            bool brukErstatninger,
            bool sammensetningerIVerifisering,
            bool ordverifisering) {

            // The right context is lowercased here, so callers may pass mixed case.
            var skRottegn = opprettSKRottegn(rottegn, hoyrekontekst.ToLower(), brukStandardalgoritmer, brukErstatninger, ordlisteID, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer, _systemSettings);

            var sammensetningsstrategi = _settings.CompoundingStrategy;
            var foreslaarSammensetninger = _settings.CompoundingStrategy == CompoundingStrategy.SUGGEST_COMPOUND ||
                _settings.CompoundingStrategy == CompoundingStrategy.SHOW_DELIMITER;
            var sammensetningerPaa = _brukSammensetninger && (foreslaarSammensetninger || sammensetningerIVerifisering && sammensetningsstrategi == CompoundingStrategy.VERIFY_COMPOUND);
            Stavekontrolltegn.forberedStavekontroll(rottegn, sammensetningerPaa, _settings, ordverifisering);

            skRottegn.GjeldendeVenstrekontekst = venstrekontekst;
            skRottegn.stavekontroll(resultatliste);
        }

    }
}
