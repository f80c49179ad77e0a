using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ElsaNia;
using ElsaNia.Stavekontroll;
using Xunit;

namespace ElsaNia.Tests.Engine
{
    using Settings = ElsaNia.Settings;

    /// <summary>
    /// The engine (ElsaNia) through SpellChecker as the products build it: their word-list ids, the
    /// shipped word lists, sort files and rules file in the root bin/ folder, and a user folder of
    /// its own per test.
    /// </summary>
    public class EngineTests : IDisposable
    {
        static readonly string Bin = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(EngineTests).Assembly.Location), "..", "..", "bin"));
        readonly string _brukermappe = Path.Combine(Path.GetTempPath(), "elsania-engine-" + Guid.NewGuid().ToString("N"));

        public EngineTests() { Directory.CreateDirectory(_brukermappe); }

        public void Dispose() { Directory.Delete(_brukermappe, true); }

        string Brukerordfil { get { return Path.Combine(_brukermappe, "brukerord.txt"); } }

        static Settings Innstillinger(SpellerStrategy strategi = SpellerStrategy.COMBINED_LOOKUP, CompoundingStrategy sammensetning = CompoundingStrategy.NO_COMPOUNDING)
        {
            // The defaults of the user settings (ElsaNiaInnstillinger Brukerinnstillinger): all word classes, sorted by frequency.
            return new Settings(0, (int)WordClassification.c2, sammensetning, strategi, true, true, 100, false, false, false, 5);
        }

        // As LingDys sets it up: bokmål and nynorsk lists beside the exe, ids 10, 11, 98.
        SpellChecker LingDys(Settings innstillinger = null)
        {
            var system = new SystemSettings(Brukerordfil, Path.Combine(_brukermappe, "brukerregler.xml"), Path.Combine(Bin, "innebygderegler.dat"),
                Path.Combine(_brukermappe, "gruppestatus.xml"), new[] {
                    new Ordlisteinnstillinger(Path.Combine(Bin, "ordlistebm.dat"), ORDLISTEID.BOKMAAL),
                    new Ordlisteinnstillinger(Path.Combine(Bin, "ordlistenn.dat"), ORDLISTEID.NYNORSK) });
            return new SpellChecker("LingDys", "nb", "nb-NO", new List<int> { 10, 11, 98 }, innstillinger ?? Innstillinger(), system, new TPNetwork.NetworkClient(""));
        }

        static List<string> Ord(SpellCheckResultList liste)
        {
            return liste.SubElementList.Select(s => s.Resultatliste[0].ToString()).ToList();
        }

        // Prediction.

        [Fact]
        public void Prediction_GivesTheListsWordsForThePrefixByFrequency()
        {
            Assert.Equal(new[] { "hus", "hund", "huset", "hunden", "husker" }, Ord(LingDys().executePrediction(ORDLISTEID.BOKMAAL, "hu", "")));
        }

        [Fact]
        public void Prediction_LeftContextBigramMovesItsWordFirst()
        {
            Assert.Equal("husker", Ord(LingDys().executePrediction(ORDLISTEID.BOKMAAL, "hu", "jeg"))[0]);
        }

        [Fact]
        public void Prediction_PrefixNoWordHas_GivesNothing()
        {
            Assert.Empty(LingDys().executePrediction(ORDLISTEID.BOKMAAL, "xq", "").SubElementList);
        }

        [Fact]
        public void Prediction_LeavesOutPlaceNames()
        {
            var forslag = Ord(LingDys().executePrediction(ORDLISTEID.BOKMAAL, "o", ""));
            Assert.Contains("og", forslag);
            Assert.DoesNotContain("Oslo", forslag);
        }

        [Fact]
        public void Prediction_FrenchList()
        {
            var system = new SystemSettings(Brukerordfil, Path.Combine(_brukermappe, "brukerregler.xml"), Path.Combine(Bin, "innebygderegler.dat"),
                Path.Combine(_brukermappe, "gruppestatus.xml"), new[] { new Ordlisteinnstillinger(Path.Combine(Bin, "ordlistefr.dat"), ORDLISTEID.FRENCH) });
            var fransk = new SpellChecker("LingDysFransk", "fr", "fr-FR", new List<int> { 10, 15, 98 }, Innstillinger(), system, new TPNetwork.NetworkClient(""));
            Assert.Equal(new[] { "chien", "chat", "chose", "château", "chiens" }, Ord(fransk.executePrediction(ORDLISTEID.FRENCH, "ch", "")));
        }

        // User word list.

        [Fact]
        public void UserWords_AddedWordIsPredictedAndWrittenRemovedWordIsGone()
        {
            var kontroll = LingDys();
            kontroll.UserWordExecuter.addUserWord("huskelapp");
            Assert.Contains("huskelapp", Ord(kontroll.executePrediction(ORDLISTEID.BOKMAAL, "husk", "")));
            Assert.Contains("huskelapp", File.ReadAllLines(Brukerordfil));

            kontroll.UserWordExecuter.removeUserWord(new[] { "huskelapp" });
            Assert.DoesNotContain("huskelapp", Ord(kontroll.executePrediction(ORDLISTEID.BOKMAAL, "husk", "")));
            Assert.DoesNotContain("huskelapp", File.ReadAllLines(Brukerordfil));
        }

        [Fact]
        public void UserWords_WithNorwegianLettersSurviveARestart()
        {
            LingDys().UserWordExecuter.addUserWord("blåbærsyltetøy");
            Assert.True(LingDys().wordExists(ORDLISTEID.BOKMAAL, "blåbærsyltetøy"));
        }

        // Word exists / word classes.

        [Fact]
        public void WordExistsAndWordClasses()
        {
            var kontroll = LingDys();
            Assert.True(kontroll.wordExists(ORDLISTEID.BOKMAAL, "bil"));
            Assert.False(kontroll.wordExists(ORDLISTEID.BOKMAAL, "bul"));
            Assert.Equal(new List<int> { 157 }, kontroll.hentAlleOrdklasser(ORDLISTEID.BOKMAAL, "er"));
        }

        [Fact]
        public void WordListNodeWithItsLastFrequencySlotSetReadsBackAsWritten()
        {
            var frekvenser = new int[48];
            frekvenser[47] = 5;
            var skrevet = new Minnemanager();
            int adresse = TransitivOrdidsamling.skrivTilMinnet(skrevet, 7, frekvenser, new WordClassification[48], 300);
            var lestOgSkrevetIgjen = new Minnemanager();
            new TransitivOrdidsamling(skrevet, adresse).komprimerMinne(lestOgSkrevetIgjen);
            Assert.Equal(skrevet, lestOgSkrevetIgjen);
        }

        // Verification.

        [Theory]
        [InlineData("bil", SpellChecker.VerificationState.VERIFIED_CORRECT_CAPITALIZATION)]
        [InlineData("Norge", SpellChecker.VerificationState.VERIFIED_CORRECT_CAPITALIZATION)]
        [InlineData("norge", SpellChecker.VerificationState.VERIFIED_INCORRECT_CAPITALIZATION)]
        [InlineData("bul", SpellChecker.VerificationState.NOT_VERIFIED)]
        public void Verify(string ord, SpellChecker.VerificationState forventet)
        {
            Assert.Equal(forventet, LingDys().verifyWord(ORDLISTEID.BOKMAAL, ord));
        }

        [Theory]
        [InlineData(CompoundingStrategy.VERIFY_COMPOUND, SpellChecker.VerificationState.VERIFIED_CORRECT_CAPITALIZATION)]
        [InlineData(CompoundingStrategy.NO_COMPOUNDING, SpellChecker.VerificationState.NOT_VERIFIED)]
        public void Verify_CompoundOfTwoListedWordsFollowsTheCompoundingStrategy(CompoundingStrategy strategi, SpellChecker.VerificationState forventet)
        {
            Assert.Equal(forventet, LingDys(Innstillinger(sammensetning: strategi)).verifyWord(ORDLISTEID.BOKMAAL, "husbåt"));
        }

        [Fact]
        public void Verify_CompoundRulesRefuseAPrepositionBeforeANoun()
        {
            Assert.Equal(SpellChecker.VerificationState.NOT_VERIFIED,
                LingDys(Innstillinger(sammensetning: CompoundingStrategy.VERIFY_COMPOUND)).verifyWord(ORDLISTEID.BOKMAAL, "påbil"));
        }

        // Suggestions.

        [Theory]
        [InlineData("biil", "bil")]     // remove a letter
        [InlineData("bl", "bil")]       // add a letter
        [InlineData("bli", "bil")]      // swap two letters
        public void Suggestions_FindTheListedWord(string feilstavet, string forventet)
        {
            Assert.Contains(forventet, Ord(LingDys().executeSpellCheck(ORDLISTEID.BOKMAAL, feilstavet, "")));
        }

        [Fact]
        public void Suggestions_TwoEditsAreBeyondTheBudget()
        {
            Assert.DoesNotContain("bil", Ord(LingDys().executeSpellCheck(ORDLISTEID.BOKMAAL, "bxx", "")));
        }

        [Fact]
        public void Suggestions_WordSplitFromTheLeftContextIsJoined()
        {
            var resultat = LingDys().executeSpellCheck(ORDLISTEID.BOKMAAL, "orte", "jeg har skj");
            Assert.Equal("skjorte", resultat.atIndex(0).ToString());
            Assert.Equal(SpellCheckResult.LookupTypeEnum.DOUBLE_WORD, resultat.atIndex(0).LookupType);
        }

        [Theory]
        [InlineData(SpellerStrategy.ONLY_BASIS, true, false)]
        [InlineData(SpellerStrategy.ONLY_RULES, false, true)]
        [InlineData(SpellerStrategy.BASIS_EXTENSION, true, true)]
        [InlineData(SpellerStrategy.RULES_THEN_BASIS, true, true)]
        [InlineData(SpellerStrategy.COMBINED_LOOKUP, true, true)]
        public void Suggestions_EachStrategyTakesItsPath(SpellerStrategy strategi, bool redigering, bool regel)
        {
            var kontroll = LingDys(Innstillinger(strategi));
            Assert.Equal(redigering, Ord(kontroll.executeSpellCheck(ORDLISTEID.BOKMAAL, "bul", "")).Contains("bil"));
            Assert.Equal(regel, Ord(kontroll.executeSpellCheck(ORDLISTEID.BOKMAAL, "jem", "")).Contains("hjem"));
        }

        [Fact]
        public void Suggestions_CompoundIsShownWithItsDelimiter()
        {
            Assert.Contains("hus+båt", Ord(LingDys(Innstillinger(sammensetning: CompoundingStrategy.SHOW_DELIMITER)).executeSpellCheck(ORDLISTEID.BOKMAAL, "husbåt", "")));
        }
    }
}
