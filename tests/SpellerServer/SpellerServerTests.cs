using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixrarel.SpellerServer.API;
using Mssp3Speller;
using Xunit;

namespace ElsaNia.Tests.SpellerServer
{
    /// <summary>
    /// The speller server in a host window, driven through the stand-in for Word's speller DLL.
    /// </summary>
    public class SpellerServerTests : IDisposable
    {
        private const int Meldingskonstant = 0x486;
        private readonly string blockName = "spellertest" + Guid.NewGuid().ToString("N");
        private readonly string mutexName = @"Local\spellertestmutex";
        private readonly OrdlisteSpeller speller = new OrdlisteSpeller();
        private readonly Vertsvindu vindu = new Vertsvindu();
        private readonly ISpellerServer server;
        private readonly SpellerDll dll;

        public SpellerServerTests()
        {
            vindu.CreateControl();
            server = SpellerServerFactory.CreateSpellerServer(speller, vindu.Handle, Meldingskonstant, blockName, mutexName);
            vindu.Server = server;
            dll = new SpellerDll(blockName, mutexName);
        }

        public void Dispose()
        {
            dll.Dispose();
            server.Dispose();
            vindu.Dispose();
        }

        [Fact]
        public void EveryCommandIsAnsweredThroughTheSpeller()
        {
            Assert.Equal("Verified", dll.Verify(10, "hus"));
            Assert.Equal("NotVerified", dll.Verify(10, "hsu"));
            Assert.Equal(10, speller.SisteOrdliste);
            Assert.Equal(new[] { "hus", "hud" }, dll.Suggest(10, "hsu"));

            dll.AddUserWord("katt");
            Assert.Equal("Verified", dll.Verify(10, "katt"));
            dll.AddSessionWord("bil");
            Assert.Equal("Verified", dll.Verify(10, "bil"));
            dll.ResetSessionWords();
            Assert.Equal("NotVerified", dll.Verify(10, "bil"));

            dll.AddSessionReplacement("teh", "the");
            Assert.Equal("the", dll.GetSessionReplacement("teh"));
            dll.ResetSessionReplacements();
            Assert.Equal("", dll.GetSessionReplacement("teh"));

            Assert.Equal(0, dll.Request("spell_everything", "hus"));
        }

        [Fact]
        public void SuggestionsTakeTheCapitalisationOfTheWord()
        {
            Assert.Equal(new[] { "Hus", "Hud" }, dll.Suggest(10, "Hsu"));
            Assert.Equal(new[] { "HUS", "HUD" }, dll.Suggest(10, "HSU"));
        }

        [Fact]
        public void BlockHoldsTheHeaderAndLengthPrefixedUtf16Strings()
        {
            // The block is read here as the shared-memory file another process would open.
            using (var fil = System.IO.MemoryMappedFiles.MemoryMappedFile.CreateFromFile("/dev/shm/" + blockName, FileMode.Open))
            using (var blokk = fil.CreateViewAccessor())
            {
                // The header is there before any request: the window handle, then the message.
                Assert.Equal(vindu.Handle.ToInt32(), blokk.ReadInt32(0));
                Assert.Equal(Meldingskonstant, blokk.ReadInt32(4));
                Assert.Equal("Verified", dll.Verify(10, "blåbær"));
                // Reply: status 1, then a byte count (2 per char) and the UTF-16 chars.
                Assert.Equal(1, blokk.ReadInt32(8));
                Assert.Equal(16, blokk.ReadByte(12));
                Assert.Equal('V', blokk.ReadChar(13));
            }
        }

        [Fact]
        public void AFailingSpellerAnswersNoResult()
        {
            speller.Feil = true;
            Assert.Equal(0, dll.Request("verify", 10, "hsu"));
        }

        private class Vertsvindu : Control
        {
            public ISpellerServer Server;

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == Meldingskonstant)
                    Server.ProcessCommand();
                else
                    base.WndProc(ref m);
            }
        }

        /// <summary>
        /// A small speller over a fixed word list, with user and session words and replacements.
        /// </summary>
        private class OrdlisteSpeller : ISpeller
        {
            private readonly List<string> ord = new List<string> { "hus", "hud", "blåbær" };
            private readonly List<string> sesjonsord = new List<string>();
            private readonly Dictionary<string, string> erstatninger = new Dictionary<string, string>();
            public int SisteOrdliste;
            public bool Feil;

            public VerificationState Verify(int wordListId, string word)
            {
                if (Feil)
                    throw new InvalidOperationException();
                SisteOrdliste = wordListId;
                return ord.Contains(word) || sesjonsord.Contains(word) ? VerificationState.Verified : VerificationState.NotVerified;
            }

            public IEnumerable<string> Suggest(int wordListId, string word)
            {
                return ord.Where(o => o.Length == word.Length && o[0] == char.ToLower(word[0]));
            }

            public void AddUserWord(string word) { ord.Add(word); }
            public void AddSessionWord(string sessionWord) { sesjonsord.Add(sessionWord); }
            public void ResetSessionWords() { sesjonsord.Clear(); }
            public void AddSessionReplacement(string replace, string with) { erstatninger[replace] = with; }
            public string GetSessionReplacement(string word) { return erstatninger.ContainsKey(word) ? erstatninger[word] : ""; }
            public void ResetReplacements() { erstatninger.Clear(); }
        }
    }
}
