/*
 * Serves spelling requests through a shared 2400-byte memory block. The constructor creates the
 * named mapping, a view over it and a named mutex, then writes a header made of a window handle
 * and a message id at offset 0. Each ProcessCommand call reads a command name and its arguments
 * starting at offset 8 and runs the command against the speller. It then rewrites the block from
 * offset 0 with the same header, a status int and any result. Commands capture their result and
 * return a writer action, so all reading finishes before the block is overwritten.
 */
using System;
using System.Linq;
using System.Threading;
using Ixrarel.SpellerServer.API;

namespace Ixrarel.SpellerServer
{
    internal class SpellerServer : ISpellerServer
    {
        /// <summary>
        /// Writes status NoResult (0) after the header; used by commands that return no data and by
        /// the failure path.
        /// </summary>
        internal static Action<IBinaryWriter> WriteNoResult = bw => bw.Write((int)ReturnStatus.NoResult);
        /// <summary>
        /// Size in bytes of both the mapping and its view; every read and write is bounds-checked
        /// against it.
        /// </summary>
        private const int FileSize = 2400;

        private readonly ISpeller speller;
        private readonly IntPtr windowsHandle;
        private readonly int messageConstant;
        private MemoryMappedFile memoryMappedFile;
        private MemoryMappedFileView memoryMappedFileView;
        private Mutex memoryMappedFileMutex;

        internal SpellerServer(ISpeller speller, IntPtr windowsHandle, int messageConstant, string memoryMappedFileName, string memoryMappedFileMutexName)
        {
            this.speller = speller;
            this.windowsHandle = windowsHandle;
            this.messageConstant = messageConstant;

            // A failure in any setup step is wrapped in a SpellerServerException that names both
            // the mapping and the mutex.
            try
            {
                CheckSpeller();
                CreateMemoryMappedFile(memoryMappedFileName);
                CreateMemoryMappedFileMutex(memoryMappedFileMutexName);
            }
            catch (Exception e)
            {
                throw CreateCtorException(memoryMappedFileName, memoryMappedFileMutexName, e);
            }
            // Runs outside the try, so a failure while writing the header is not wrapped.
            SetUpCommunicationParameters();
        }

        private void CreateMemoryMappedFileMutex(string memoryMappedFileMutexName)
        {
            memoryMappedFileMutex = new Mutex(false, memoryMappedFileMutexName);
        }

        private void SetUpCommunicationParameters()
        {
            // An empty result action writes only the 8-byte header: the handle, then the message
            // constant.
            WriteResultToStream(bw => {});
        }

        private void CheckSpeller()
        {
            if (speller == null)
                throw new ArgumentNullException("speller");
        }

        private void CreateMemoryMappedFile(string memoryMappedFileName)
        {
            memoryMappedFile = MemoryMappedFile.CreateFile(memoryMappedFileName, FileSize);
            // The view covers the whole mapping, all 2400 bytes.
            memoryMappedFileView = memoryMappedFile.CreateView(new IntPtr(FileSize));
        }

        private SpellerServerException CreateCtorException(string memoryMappedFileName, string memoryMappedFileMutexName, Exception originalException)
        {
            return new SpellerServerException(string.Format("Could not create an instance of SpellerServer with file name = \"{0}\" and mutex name = \"{1}\"", memoryMappedFileName, memoryMappedFileMutexName), originalException);
        }

        /// <summary>
        /// Any failure is swallowed, and then a NoResult reply is written over the block in place
        /// of the failed reply.
        /// </summary>
        public void ProcessCommand()
        {
            try
            {
                var result = ProcessCommandFromStream();
                WriteResultToStream(result);
            }
            catch
            {
                // If this write also throws, the exception escapes ProcessCommand.
                WriteResultToStream(WriteNoResult);
            }
        }

        private Action<IBinaryWriter> ProcessCommandFromStream()
        {
            // Offset 8 skips the two 4-byte header ints; the request starts there with the command
            // name.
            var reader = new FileViewReader(memoryMappedFileView, 8);
            var command = GetCommand(reader.ReadString());
            // The command reads its own arguments from the same reader, continuing after the name.
            return command.Execute(speller, reader);
        }

        private void WriteResultToStream(Action<IBinaryWriter> writeResult)
        {
            var writer = new FileViewWriter(memoryMappedFileView);
            // Every reply starts with the header, so the handle and message constant are always at
            // the same place in the block.
            WriteCommunicationParameters(writer);
            writeResult(writer);
        }

        private void WriteCommunicationParameters(IBinaryWriter writer)
        {
            writer.Write(windowsHandle.ToInt32());
            writer.Write(messageConstant);
        }

        public void Dispose()
        {
            // Closes the mutex, then unmaps the view before closing the mapping handle.
            memoryMappedFileMutex.Close();
            memoryMappedFileView.Dispose();
            memoryMappedFile.Dispose();
        }

        /// <summary>
        /// Status int written right after the header in each reply.
        /// </summary>
        private enum ReturnStatus
        {
            NoResult = 0,
            ResultAdded = 1,
        }

        /// <summary>
        /// Matching is exact and case-sensitive; any other name, including an empty one, maps to
        /// NullCommand.
        /// </summary>
        private ICommand GetCommand(string command)
        {
            if (command == "verify")
                return new VerifyCommand();
            if (command == "suggest")
                return new SuggestCommand();
            if (command == "add_user_word")
                return new AddUserWordCommand();
            if (command == "add_session_word")
                return new AddSessionWordCommand();
            if (command == "reset_session_words")
                return new ResetSessionWordsCommand();
            if (command == "add_session_replacement")
                return new AddSessionReplacementCommand();
            if (command == "get_session_replacement")
                return new GetSessionReplacementCommand();
            if (command == "reset_session_replacements")
                return new ResetSessionReplacementsCommand();
            return new NullCommand();
        }

        private interface ICommand
        {
            /// <summary>
            /// Reads its arguments and calls the speller immediately, then returns an action that
            /// writes the reply later.
            /// </summary>
            Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader);
        }

        private class VerifyCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                // Request is an int then a word; the reply is ResultAdded followed by the result
                // converted to text.
                var result = speller.Verify(reader.ReadInt32(), reader.ReadString());
                return binaryWriter =>
                {
                    binaryWriter.Write((int)ReturnStatus.ResultAdded);
                    binaryWriter.Write(result.ToString());
                };
            }
        }

        private class SuggestCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                var factor = reader.ReadInt32();
                var word = reader.ReadString();
                // ToList runs the suggestion query now, while the request is still in the block
                // and before the reply overwrites it.
                var suggestions = speller.Suggest(factor, word).ToList();
                return binaryWriter =>
                {
                    // Built inside the action, so an empty word throws during writing and
                    // ProcessCommand falls back to NoResult.
                    var resultFilter = new SuggestionResultFilter(word);
                    binaryWriter.Write((int) ReturnStatus.ResultAdded);
                    // Reply is ResultAdded, then the count, then each suggestion with the checked
                    // word's capitalisation applied.
                    binaryWriter.Write(suggestions.Count);
                    foreach (var suggestion in suggestions)
                        binaryWriter.Write(resultFilter.Filter(suggestion));
                };
            }
        }

        private class AddUserWordCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                speller.AddUserWord(reader.ReadString());
                return WriteNoResult;
            }
        }

        private class AddSessionWordCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                speller.AddSessionWord(reader.ReadString());
                return WriteNoResult;
            }
        }

        private class ResetSessionWordsCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                speller.ResetSessionWords();
                return WriteNoResult;
            }
        }

        private class AddSessionReplacementCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                // C# evaluates arguments left to right, so the first string in the block becomes
                // the first argument.
                speller.AddSessionReplacement(reader.ReadString(), reader.ReadString());
                return WriteNoResult;
            }
        }

        private class GetSessionReplacementCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                // A null replacement makes WriteString throw when the reply is written, so the
                // reply becomes NoResult instead.
                var replacement = speller.GetSessionReplacement(reader.ReadString());
                return bw =>
                {
                    bw.Write((int) ReturnStatus.ResultAdded);
                    bw.Write(replacement);
                };
            }
        }

        private class ResetSessionReplacementsCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                speller.ResetReplacements();
                return WriteNoResult;
            }
        }

        private class NullCommand : ICommand
        {
            public Action<IBinaryWriter> Execute(ISpeller speller, IBinaryReader reader)
            {
                // Unknown commands read no arguments and reply NoResult.
                return WriteNoResult;
            }
        }
    }
}
