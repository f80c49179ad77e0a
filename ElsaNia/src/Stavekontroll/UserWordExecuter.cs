/*
 * Keeps the user's own word list as a word-list executor backed by a UTF-8 text file, loaded on
 * construction and rewritten after each add or removal. When a network client is logged in,
 * loading first syncs the file with the server by upload or download, and each rewrite also
 * uploads it. syncWordUserWords merges the user list with an external dictionary file in three
 * ways, using a separate sync file as the last common state. userwordChangedEvent is raised after
 * every rewrite of the user-word file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using ElsaNia.Stavekontroll;
using Elsania;
using TPNetwork;

namespace ElsaNia.Stavekontroll {
    public class UserWordExecuter : Stavekontrolleksekutoer {
        private readonly string _userwordsFilename;
        private NetworkClient _networkClient;

        public delegate void UserWordChangedEventHandler();

        public event UserWordChangedEventHandler userwordChangedEvent;

        /// <summary>
        /// A missing word file is logged and not rethrown; other exceptions from loading leave the
        /// constructor.
        /// </summary>
        public UserWordExecuter(string userwordsFilename, Settings settings, string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer, SystemSettings systemSettings, NetworkClient networkClient)
            : base(ORDLISTEID.USER_WORDLIST, settings, basisProduktNavn, standardSpraak, kulturID, ordlisteIDer, systemSettings) {
            _userwordsFilename = userwordsFilename;
            _networkClient = networkClient;

            try {
                leggTilOrdFraTekstfil(userwordsFilename);
            } catch (FileNotFoundException ex) {
                Log.Write(ex);
            }

        }

        public void signalizeChange() {
            if (userwordChangedEvent != null)
                userwordChangedEvent();
        }

        /// <summary>
        /// Returns the word text of each entry, in the order hentUtAlleOrd yields them.
        /// </summary>
        public List<string> getAllUserWords() {
            var liste = new List<string>();
            foreach (Ordid ordid in hentUtAlleOrd())
                liste.Add(ordid.Ordet);
            return liste;
        }

        /// <summary>
        /// The sign from IsWordlistInSync picks the direction: positive uploads the local file,
        /// negative downloads over it, and zero does neither. The local file is loaded in every
        /// case.
        /// </summary>
        public override void leggTilOrdFraTekstfil(string filnavn) {
            if (_networkClient != null && _networkClient.LoggedIn) {
                string remoteFileName = Path.GetFileName(filnavn);
                int result = _networkClient.IsWordlistInSync(remoteFileName, filnavn);
                if (result > 0) {
                    // needs upload
                    _networkClient.UploadWordlist(filnavn, remoteFileName);
                }
                else if (result < 0) {
                    _networkClient.DownloadWordlist(filnavn, remoteFileName, false);
                }
            }
            base.leggTilOrdFraTekstfil(filnavn);
        }

        /// <summary>
        /// Duplicates are ignored by exact, case-sensitive match against the current list;
        /// otherwise the word is added and the whole file rewritten.
        /// </summary>
        public void addUserWord(string newUserWord) {
            List<string> userWords = getAllUserWords();
            if (userWords.Contains(newUserWord))
                return;

            leggTilOrd(new Ordid(254, 0, 0, 0, newUserWord, "", ""));
            skrivInnholdTilBrukerordfil();
        }

        /// <summary>
        /// Only words already present are deleted, but the file is rewritten and the event raised
        /// even when nothing changed.
        /// </summary>
        public void removeUserWord(IEnumerable<string> userWord) {
            List<string> userWords = getAllUserWords();
            foreach (string s in userWord) {
                if (userWords.Contains(s))
                    slettOrd(s);
            }
            skrivInnholdTilBrukerordfil();
        }

        /// <summary>
        /// Builds a name next to the user-word file from version and culture, so version 12 with
        /// culture nb-NO gives OFFICE_12_nb-NO.DIC.
        /// </summary>
        private string GetUserDict(int wordVersion, string cultureId) {
            return string.Format(Path.GetDirectoryName(_userwordsFilename) + Path.DirectorySeparatorChar + "OFFICE_{0}_{1}.DIC", wordVersion, cultureId);
        }

        /// <summary>
        /// Versions above 11 use UTF-16 (Encoding.Unicode); version 11 and below use
        /// EncodingProvider.DefaultEncoding.
        /// </summary>
        private Encoding GetDictEncoding(int wordVersion) {
            return wordVersion > 11 ? Encoding.Unicode : EncodingProvider.DefaultEncoding;
        }

        private string GetSyncFile() {
            return Path.GetDirectoryName(_userwordsFilename) + Path.DirectorySeparatorChar + "OFFICE_SYNC.DIC";
        }

        public void syncWordUserWords(int langId, string cultureId, int wordVersion) {
            synkroniserBrukerord(GetSyncFile(), GetUserDict(wordVersion, cultureId), langId, GetDictEncoding(wordVersion));
        }
        
        /// <summary>
        /// Creates whichever of the three files is missing: the user file empty, the other two with
        /// only the language header. Any creation counts as a change and forces a merge.
        /// </summary>
        private void synkroniserBrukerord(string synkfil, string wBrukerord, int langID, Encoding encoding) {
            var tmp = false;
            var brukerordfileNotExists = !File.Exists(_userwordsFilename);
            var syncfileNotExists = !File.Exists(synkfil);
            var wordDictFileNotExists = !File.Exists(wBrukerord);
            StreamWriter utstroem;

            if (brukerordfileNotExists || syncfileNotExists || wordDictFileNotExists) {
                // syncfile og/eller wordDictFile finnes ikke. 
                if (brukerordfileNotExists) {
                    utstroem = null;
                    try {
                        utstroem = new StreamWriter(_userwordsFilename);
                    } catch (Exception e) {
                        Log.Write(e);
                    } finally {
                        if (utstroem != null)
                            utstroem.Close();
                    }
                }

                if (syncfileNotExists)
                    writeWordCompatibleUserDictFile(synkfil, new List<string>(), langID, encoding);

                if (wordDictFileNotExists)
                    writeWordCompatibleUserDictFile(wBrukerord, new List<string>(), langID, encoding);

                tmp = true;
            }

            var syncfile = new FileInfo(synkfil);
            var brukerordfile = new FileInfo(_userwordsFilename);
            var wordDictfile = new FileInfo(wBrukerord);

            // The merge is skipped when no file was created and neither the user file nor the
            // dictionary was accessed after the sync file.
            var brukerordfileEndra = brukerordfile.LastAccessTime > syncfile.LastAccessTime;
            var wordDictfileEndra = wordDictfile.LastAccessTime > syncfile.LastAccessTime;

            if (!tmp && !brukerordfileEndra && !wordDictfileEndra)
                return;

            var syncfileListeForm = readWordCompatibleUserDictFile(synkfil, encoding);
            var wordDictListeForm = readWordCompatibleUserDictFile(wBrukerord, encoding);
            // If either dictionary file cannot be read, the sync stops without writing anything.
            if (syncfileListeForm == null || wordDictListeForm == null)
                return;
            var brukerordfileListeForm = new List<string>();

            foreach (var enOrdform in getAllUserWords())
                brukerordfileListeForm.Add(enOrdform);

            // Words new on the user side are added to the sync list, and to the dictionary list
            // when it lacks them.
            foreach (var str in brukerordfileListeForm)
                if (!syncfileListeForm.Contains(str)) {
                    syncfileListeForm.Add(str);
                    if (!wordDictListeForm.Contains(str))
                        wordDictListeForm.Add(str);
                }

            // Words new on the dictionary side are added to the sync list and the user list, and
            // addUserWord rewrites the user file for each one.
            foreach (var ords in wordDictListeForm)
                if (!syncfileListeForm.Contains(ords)) {
                    syncfileListeForm.Add(ords);
                    if (!brukerordfileListeForm.Contains(ords)) {
                        brukerordfileListeForm.Add(ords);
                        addUserWord(ords);
                    }
                }

            // Loops over a copy because the sync list changes inside the loop. A synced word gone
            // from the user list is dropped from sync and dictionary, and one gone from the
            // dictionary is dropped from sync and the user list. Deleting "abc" in the dictionary
            // therefore also deletes it from the user words.
            var endringsliste = new List<string>(syncfileListeForm);

            foreach (var enLinje in endringsliste) {
                if (!brukerordfileListeForm.Contains(enLinje)) {
                    syncfileListeForm.Remove(enLinje);
                    wordDictListeForm.Remove(enLinje);
                }
                if (!wordDictListeForm.Contains(enLinje)) {
                    syncfileListeForm.Remove(enLinje);
                    if (brukerordfileListeForm.Contains(enLinje)) {
                        brukerordfileListeForm.Remove(enLinje);
                        slettOrd(enLinje);
                    }
                }
            }

            // Both the sync file and the dictionary get the merged sync list, so the two match
            // after every sync.
            writeWordCompatibleUserDictFile(synkfil, syncfileListeForm, langID, encoding);
            writeWordCompatibleUserDictFile(wBrukerord, syncfileListeForm, langID, encoding); // Lagrer å lista som har vært syncronisert
            skrivInnholdTilBrukerordfil(); // lagrer innholdet i skeivformen til fil.
        }

        private void skrivInnholdTilBrukerordfil() {
            Utils.createDirectoryByFilePath(_userwordsFilename);

            skrivMaskinTilTekstfil(_userwordsFilename);
            if (userwordChangedEvent != null)
                userwordChangedEvent();
        }

        /// <summary>
        /// The writer is flushed and closed even if writing throws, and the upload happens only
        /// after the write succeeds.
        /// </summary>
        public override void skrivMaskinTilTekstfil(string filnavn) {
            var filstroem = new StreamWriter(filnavn, false, Encoding.UTF8);

            try {
                skrivInnholdTilTekstfil(filstroem);
            } finally {
                filstroem.Flush();
                filstroem.Close();
            }

            if (_networkClient != null && _networkClient.LoggedIn)
                _networkClient.UploadWordlist(filnavn, "ixrarel-wordlist");
        }

        /// <summary>
        /// Returns the trimmed lines that do not start with "#", or null on any read error, which
        /// the sync treats as a reason to stop.
        /// </summary>
        private List<string> readWordCompatibleUserDictFile(string path, Encoding encoding) {
            var appenders = new List<string>();
            StreamReader innstroem = null;
            try {
                innstroem = new StreamReader(path, encoding);
                string enLinje;

                while ((enLinje = innstroem.ReadLine()) != null) {
                    if (!enLinje.StartsWith("#"))
                        appenders.Add(enLinje.Trim());
                }
            } catch (Exception e) {
                Log.Write(e);
                return null;
            } finally {
                if (innstroem != null)
                    innstroem.Close();
            }

            return appenders;
        }

        /// <summary>
        /// Writes the "#LID &lt;id&gt;" header first, which the reader skips as a comment; write
        /// errors are logged and not rethrown.
        /// </summary>
        private static void writeWordCompatibleUserDictFile(string path, IEnumerable<string> words, int languageId, Encoding encoding) {
            StreamWriter filstroem = null;
            try {
                filstroem = new StreamWriter(path, false, encoding);
                filstroem.WriteLine("#LID " + languageId);
                foreach (var o in words) {
                    filstroem.WriteLine(o);
                }
            } catch (Exception e) {
                Log.Write(e);
            } finally {
                if (filstroem != null)
                    filstroem.Close();
            }
        }
    }
}
