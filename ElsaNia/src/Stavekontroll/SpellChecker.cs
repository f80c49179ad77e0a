using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.IO;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNia.Stavekontroll.Stavekontrollmetoder;
using ElsaNia.Stavekontroll.Sortering;
using ElsaNia.Stavekontroll.Sammensetninger;
using ElsaNia.Prediksjonskontroll;

namespace ElsaNia.Stavekontroll
{
    /// <summary>
    /// Front object for all lookups: maps each word list ID to a slot index, loads the checker and
    /// predictor for a slot on first use, and serialises every lookup through one shared lock.
    /// </summary>
    public class SpellChecker
    {
        /// <summary>
        /// Static, so the lock is shared by every SpellChecker instance in the process, not just
        /// this one.
        /// </summary>
        public static readonly object synkroniseringsvariabel = "sync";

        private readonly Settings _settings;
        private readonly SystemSettings systemSettings;
        /// <summary>
        /// Maps a word list ID to its slot index in the two arrays below; a list is valid for
        /// lookups only if its ID is a key here.
        /// </summary>
        private readonly Hashtable _stavekontrollansvarligindeks = new Hashtable();
        /// <summary>
        /// Slots stay null until first use and are then filled together with the matching slot in
        /// the predictor array.
        /// </summary>
        private readonly Stavekontrollansvarlig[] _stavekontrollansvarlige;
        private readonly Prediksjonsansvarlig[] _prediksjonsansvarlige;
        private readonly String _basisProductName;
        private readonly String _defaultLanguage;
        private readonly String _cultureID;
        private readonly List<int> _wordlists;
        private readonly int _frekvensgolv;

        // Available lookup types
        private enum Oppslagstyper
        {
            STAVEKONTROLL, ORDOPPSLAG, PREDIKSJON, VERIFISERING
        } ;

        // Possible return values of <see cref="verifyWord"/>.
        public enum VerificationState
        {
            NOT_VERIFIED,
            VERIFIED_CORRECT_CAPITALIZATION,
            VERIFIED_INCORRECT_CAPITALIZATION
        } ;

        public SpellChecker(String basisProductName, String defaultLanguage, String cultureID, List<int> wordlists,
                            Settings settings, SystemSettings systemSettings, TPNetwork.NetworkClient networkClient)
        {
            _settings = settings;
            // Read once, so a later change to the settings' frequency floor does not reach
            // verifyWord.
            _frekvensgolv = _settings.FrequencyFloor;
            _basisProductName = basisProductName;
            _defaultLanguage = defaultLanguage;
            _cultureID = cultureID;
            _wordlists = wordlists;
            SessionSubstitutionList = new Dictionary<string, string>();
            SessionWordlist = new List<string>();
            this.systemSettings = systemSettings;

            string brukerordfilnavn = this.systemSettings.UserWordFile;
            int antallordlister = this.systemSettings.getWordlistCount();

            // Lag brukerordbokautomat
            UserWordExecuter = new UserWordExecuter(brukerordfilnavn, _settings, _basisProductName, _defaultLanguage,
                                                    _cultureID, _wordlists, this.systemSettings, networkClient);
            // Both arrays are sized by the full word list count, so slot indices come straight
            // from the settings index.
            _stavekontrollansvarlige = new Stavekontrollansvarlig[antallordlister];
            _prediksjonsansvarlige = new Prediksjonsansvarlig[antallordlister];

            for (int indeks = 0; indeks < antallordlister; indeks++)
            {
                ORDLISTEID ordlisteID = this.systemSettings.getWordlistID(indeks);

                //pre-load first word list
                bool forhandslastOrdliste = (indeks == 0 ? true : false);

                // If an ID appears twice in the settings, only its first index is kept; the later
                // slot is never filled.
                if (!_stavekontrollansvarligindeks.ContainsKey(ordlisteID))
                {
                    _stavekontrollansvarligindeks.Add(ordlisteID, indeks);

                    // Only index 0 is loaded now; every other list waits until its first lookup.
                    if (forhandslastOrdliste)
                        lastStavekontrollansvarlig(indeks, ordlisteID);
                }
            }
        }

        /// <summary>
        /// Execute a spell check of the specified word.
        /// </summary>
        /// <param name="wordlist">The word list to search in.</param>
        /// <param name="word">The word to spell check.</param>
        /// <param name="leftContext">The word to spell check's left context.</param>
        /// <returns>A result list. If the input is not a valid word list, null is returned.</returns>
        public SpellCheckResultList executeSpellCheck(ORDLISTEID wordlist, String word, String leftContext)
        {
            return eksekverOppslag(Oppslagstyper.STAVEKONTROLL, wordlist, word, leftContext);
        }

        /// <summary>
        /// Look up the specified word.
        /// </summary>
        /// <param name="wordlist">The word list to search in.</param>
        /// <param name="word">The word to spell check.</param>
        /// <returns>A result list. If the input is not a valid word list, null is returned.</returns>
        public SpellCheckResultList executeLookup(ORDLISTEID wordlist, String word)
        {
            return eksekverOppslag(Oppslagstyper.ORDOPPSLAG, wordlist, word, "");
        }

        /// <summary>
        /// Predict words on the specified prefix.
        /// </summary>
        /// <param name="wordlist">The word list to search in.</param>
        /// <param name="prefix">The word prefix to use when making prediction.</param>
        /// <param name="leftContext">The left context to take into account makig the prediction.</param>
        /// <returns>A result list. If the input is not a valid word list, an empty list is returned.</returns>
        public SpellCheckResultList executePrediction(ORDLISTEID wordlist, String prefix, String leftContext)
        {
            var returnResulatlist = new SpellCheckResultList();
            SpellCheckResultList resultList = eksekverOppslag(Oppslagstyper.PREDIKSJON, wordlist, prefix, leftContext);

            // A null result means the word list is unknown; callers get an empty list, not null.
            if (resultList == null)
                return returnResulatlist;

            foreach (SpellCheckResultSubList ressubliste in resultList.SubElementList)
            {
                foreach (var res in ressubliste.Resultatliste)
                {
                    // A prediction with an unknown word class is swapped for the plain lookup
                    // results of its first word part, so the caller gets classified entries in its
                    // place.
                    if (res.getPartOfSpeech() == Konstanter.UDEF) // unknown
                    {
                        // This calls eksekverOppslag again while the lock may already be held; C#
                        // locks are re-entrant, so the same thread does not deadlock.
                        var lookupResult = executeLookup(wordlist, res.getCompoundWord(false)[0].ToString());

                        foreach (var rs in lookupResult.SubElementList)
                        {
                            foreach (var rr in rs.Resultatliste)
                            {
                                returnResulatlist.addResult(rr);
                            }
                        }

                        // The unknown prediction itself is dropped; only the lookup results for it
                        // are added.
                        continue;
                    }

                    returnResulatlist.addResult(res);
                }
            }

            return returnResulatlist;
        }

        /// <summary>
        /// Verify the capitalization of the supplied word in the specified wordlist
        /// </summary>
        /// <param name="ordliste">The word list to search in.</param>
        /// <param name="oppslagsord">The word to verify</param>
        /// <returns>  <see cref="VerificationState.NOT_VERIFIED"/> if the word is not verified.
        ///            <see cref="VerificationState.VERIFIED_CORRECT_CAPITALIZATION"/> if the word is verified with correct capitalization.
        ///            <see cref="VerificationState.VERIFIED_INCORRECT_CAPITALIZATION"/> if the word is verified with incorrect capitalization.
        ///  </returns>
        public VerificationState verifyWord(ORDLISTEID ordliste, String oppslagsord)
        {
            // Values outside the enum are turned away before the lookup; eksekverOppslag alone
            // would also return null for any ID not in the index.
            if (Enum.IsDefined(typeof (ORDLISTEID), ordliste))
            {
                SpellCheckResultList returverdi = eksekverOppslag(Oppslagstyper.VERIFISERING, ordliste, oppslagsord, "");
                if (returverdi != null)
                {
                    int ordklasser = _settings.WordClassification;
                    // Entries below the frequency floor, or outside the configured word classes,
                    // are removed before the capitalisation check, so rare forms do not count as
                    // verified.
                    returverdi.removeElementsUnderFrequencyFloor(_frekvensgolv, (WordClassification) ordklasser);
                    return sammenlignResultat(returverdi, oppslagsord);
                }
            }
            return VerificationState.NOT_VERIFIED;
        }

        /// <summary>
        /// The word is prefixed with a space before the lookup, as in hentAlleOrdklasser; the
        /// lookup keys include that leading space.
        /// </summary>
        public bool wordExists(ORDLISTEID ordliste, String aWord)
        {
            lock (synkroniseringsvariabel)
            {
                if (_stavekontrollansvarligindeks.ContainsKey(ordliste))
                {
                    int ansvarligindeks = lastOrdliste(ordliste);
                    // Finding the word in either the main list or the user list counts.
                    return _stavekontrollansvarlige[ansvarligindeks].ordFinnes(" " + aWord);
                }
            }
            return false;
        }

        public List<int> hentAlleOrdklasser(ORDLISTEID ordliste, String oppslagsord)
        {
            lock (synkroniseringsvariabel)
            {
                if (_stavekontrollansvarligindeks.ContainsKey(ordliste))
                {
                    int ansvarligindeks = lastOrdliste(ordliste);
                    return _stavekontrollansvarlige[ansvarligindeks].hentAlleOrdklasser(" " + oppslagsord);
                }
            }
            // Returns null, not an empty list, when the word list is unknown.
            return null;
        }

        public UserWordExecuter UserWordExecuter { get; private set; }

        public List<String> SessionWordlist { get; private set; }

        public Dictionary<String, String> SessionSubstitutionList { get; private set; }

        /// <summary>
        /// Compare the result list with the supplied word to determine the capitalization.
        /// This method assumes the there is only one word in the supplied result list.
        /// </summary>
        /// <param name="spellCheckResultList">SpellCheckResultList to check.</param>
        /// <param name="oppslagsord">String to compare to</param>
        /// <returns><see cref="VerificationState.NOT_VERIFIED"/> if the word is not verified.
        ///          <see cref="VerificationState.VERIFIED_CORRECT_CAPITALIZATION"/> if the word verified with correct capitalization.
        ///          <see cref="VerificationState.VERIFIED_INCORRECT_CAPITALIZATION"/> if the word is verified with incorrect capitalization.</returns>
        private static VerificationState sammenlignResultat(SpellCheckResultList spellCheckResultList,
                                                            String oppslagsord)
        {
            // Returns on the first entry that matches the word ignoring case; later entries are
            // not checked.
            foreach (SpellCheckResultSubList spellCheckResultSubList in spellCheckResultList.SubElementList)
            {
                foreach (SpellCheckResult spellCheckResult in spellCheckResultSubList.Resultatliste)
                {
                    // just work with one word
                    foreach (StringBuilder returnword in spellCheckResult.getCompoundWord(false))
                    {
                        string returord = returnword.ToString();
                        if (returord.ToLower().Equals(oppslagsord.ToLower()))
                        {
                            // Accepted as correct: an exact match, the word in all capitals
                            // ("NORGE" for "Norge"), or the word with only its first letter made
                            // capital ("Bil" for "bil"). Any other case difference counts as
                            // incorrect. oppslagsord must not be empty, or Substring(0, 1) throws.
                            bool verified = returord.Equals(oppslagsord) ||
                                            returord.ToUpper().Equals(oppslagsord) ||
                                            returord.Equals(oppslagsord.Substring(0, 1).ToLower() +
                                                            oppslagsord.Substring(1, oppslagsord.Length - 1));

                            return verified
                                       ? VerificationState.VERIFIED_CORRECT_CAPITALIZATION
                                       : VerificationState.VERIFIED_INCORRECT_CAPITALIZATION;
                        }
                    }
                }
            }

            return VerificationState.NOT_VERIFIED;
        }

        /// <summary>
        /// Execute a spell check.
        /// </summary>
        /// <param name="oppslagstype">What type of lookup to do.</param>
        /// <param name="ordliste">The word list to use.</param>
        /// <param name="oppslagsord">The word to look up.</param>
        /// <param name="venstrekontekst">The left context.</param>
        /// <returns>A result list.</returns>
        private SpellCheckResultList eksekverOppslag(Oppslagstyper oppslagstype, ORDLISTEID ordliste,
                                                     String oppslagsord, String venstrekontekst)
        {
            // Loading a list and running the lookup happen under one lock, so two threads cannot
            // build the same slot at once.
            lock (synkroniseringsvariabel)
            {
                // only execute the spell checker if the wordlist is valid
                if (_stavekontrollansvarligindeks.ContainsKey(ordliste))
                {
                    int ansvarligindeks = lastOrdliste(ordliste);
                    Stavekontrollansvarlig stavekontrollansvarlig = _stavekontrollansvarlige[ansvarligindeks];
                    Prediksjonsansvarlig prediksjonsansvarlig = _prediksjonsansvarlige[ansvarligindeks];
                    // Spell checking passes the word as typed; lookup, verification and prediction
                    // get it in lower case. The left context is always lower-cased and trimmed.
                    var smaategnoppslagsord = oppslagsord.ToLower();
                    // venstrekontekst must not be null; the public callers pass "" when there is
                    // no context.
                    var smaategnvenstrekontekst = venstrekontekst.ToLower().Trim();

                    switch (oppslagstype)
                    {
                        case Oppslagstyper.STAVEKONTROLL:
                            return stavekontrollansvarlig.slaaOppOrd(oppslagsord, smaategnvenstrekontekst);
                        case Oppslagstyper.ORDOPPSLAG:
                            return
                                stavekontrollansvarlig.slaaOppOrdUtenStavekontroll(smaategnoppslagsord, false);
                        case Oppslagstyper.VERIFISERING:
                            return stavekontrollansvarlig.slaaOppOrdUtenStavekontroll(smaategnoppslagsord, true);
                        case Oppslagstyper.PREDIKSJON:
                            return
                                prediksjonsansvarlig.ordprediksjon(smaategnoppslagsord,
                                                                   smaategnvenstrekontekst, this, ordliste);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Får fram indeksen som er brukt til å akkessere en ordliste.
        /// Hvis en sjekk er gjort nylig, er den holdt i minne. Hvis ikke blir det lest inn fra disk.
        /// </summary>
        /// <param name="wordlist">Identifisererer hvilken ordliste som oppslaget skal gjøres på.</param>
        /// <returns>Ordlisteindeksen.</returns>
        private int lastOrdliste(ORDLISTEID wordlist)
        {
            // The cast assumes the ID is a key; callers check ContainsKey first.
            int ansvarligindeks = (int)_stavekontrollansvarligindeks[wordlist];
            lastStavekontrollansvarlig(ansvarligindeks, wordlist);
            return ansvarligindeks;
        }
        /// <summary>
        /// Laster inn en ny stavekontrollansvarlig.
        /// </summary>
        /// <param name="ansvarligindeks">Den interne indeksen som identifiserer ordlisten.</param>
        /// <param name="ordlisteID">Ordlisteidentifikasjonen.</param>
        private void lastStavekontrollansvarlig(int ansvarligindeks, ORDLISTEID ordlisteID)
        {
            // Builds a slot only once; later calls do nothing. A failure part-way, such as a
            // missing sort or prediction file, leaves the slot null, so the next lookup tries
            // again.
            if (_stavekontrollansvarlige[ansvarligindeks] == null)
            {
                // lese sammensetningsfil
                Sammensetningsmanager.konstruerSammensetningsmanager(ordlisteID);

                // The list is read from the settings at this index, while the sort and prediction
                // file names use the ID that was passed in.
                ORDLISTEID wordlistID = systemSettings.getWordlistID(ansvarligindeks);
                String wordlistFilename = systemSettings.getWordlistFilename(ansvarligindeks);

                // Lese stavekontrolleksekutør for hovedordliste
                var hovedordlisteautomat = new Stavekontrolleksekutoer(wordlistID, _settings, _basisProductName,
                                                                       _defaultLanguage, _cultureID,
                                                                       _wordlists, systemSettings);

                // Lese maskin for rask inngangspunktoppslag
                hovedordlisteautomat.lesMaskinFraFil(wordlistFilename, false);

                // Lese ordliste for initiell sortering
                var sorteringsansvarlig = new Sorteringsansvarlig(_settings, ordlisteID,
                                                                  getSortFilenameByOrdlisteID(
                                                                      ordlisteID,
                                                                      wordlistFilename), true);

                // Stavekontrollansvarlig
                _stavekontrollansvarlige[ansvarligindeks] = new Stavekontrollansvarlig(hovedordlisteautomat,
                                                                                       UserWordExecuter,
                                                                                       sorteringsansvarlig, _settings);

                // Prediksjon
                Prediksjonsregelsamling prediksjonsregelsamling =
                    Prediksjonsregelsamling.lesFraFil(getPredictionruleFilenameByOrdlisteID(ordlisteID,
                                                                                             wordlistFilename));
                // The predictor shares the main list automaton, the user word automaton and the
                // sorter with the spell checker in the same slot.
                _prediksjonsansvarlige[ansvarligindeks] = new Prediksjonsansvarlig(prediksjonsregelsamling,
                                                                                   hovedordlisteautomat,
                                                                                   UserWordExecuter, sorteringsansvarlig,
                                                                                   _settings);
            }
        }

        /// <summary>
        /// Sort files sit in the same folder as the word list file. For a list at "dict/bm.dat" and
        /// BOKMAAL this gives "dict" + separator + "sorteringbm.dat". Any ID without a case here
        /// throws, and that stops the list from loading.
        /// </summary>
        private static String getSortFilenameByOrdlisteID(ORDLISTEID ordlisteid, String wordlistFilename)
        {
            string directoryPath = Path.GetDirectoryName(wordlistFilename);
            string returString;

            switch (ordlisteid)
            {
                case ORDLISTEID.BOKMAAL:
                    returString = "sorteringbm.dat";
                    break;
                case ORDLISTEID.NYNORSK:
                    returString = "sorteringnn.dat";
                    break;
                case ORDLISTEID.OXFORD:
                    returString = "sorteringeng.dat";
                    break;
                case ORDLISTEID.DEUTSCH:
                    returString = "sorteringde.dat";
                    break;
                case ORDLISTEID.ESPANYOL:
                    returString = "sorteringes.dat";
                    break;
                case ORDLISTEID.FRENCH:
                    returString = "sorteringfr.dat";
                    break;
                default:
                    throw new ArgumentException("Sort file for " + ordlisteid + " does not exist.");
            }

            return String.Format("{0}{1}{2}", directoryPath, Path.DirectorySeparatorChar, returString);
        }

        /// <summary>
        /// Same folder rule as for sort files. An ID without a prediction file throws, even though
        /// spell checking alone would not need one.
        /// </summary>
        private static String getPredictionruleFilenameByOrdlisteID(ORDLISTEID ordlisteid, String wordlistFilename)
        {
            string directoryPath = Path.GetDirectoryName(wordlistFilename);
            string returString;

            switch (ordlisteid)
            {
                case ORDLISTEID.BOKMAAL:
                    returString = "prediksjonbm.dat";
                    break;
                case ORDLISTEID.NYNORSK:
                    returString = "prediksjonnn.dat";
                    break;
                case ORDLISTEID.OXFORD:
                    returString = "prediksjoneng.dat";
                    break;
                case ORDLISTEID.DEUTSCH:
                    returString = "prediksjonde.dat";
                    break;
                case ORDLISTEID.ESPANYOL:
                    returString = "prediksjones.dat";
                    break;
                case ORDLISTEID.FRENCH:
                    returString = "prediksjonfr.dat";
                    break;
                default:
                    throw new ArgumentException("Prediction rule file for " + ordlisteid + " does not exist.");
            }

            return String.Format("{0}{1}{2}", directoryPath, Path.DirectorySeparatorChar, returString);
        }
    }
}
