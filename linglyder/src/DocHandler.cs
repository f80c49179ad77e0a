using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace linglyder {

    /// <summary>
    /// Reads text around the cursor through a native library supplied by each subclass.
    /// getInput(word, leftContext) stores the left and right text. replaceLastInput consumes that
    /// stored text and clears it, so each read allows at most one replace.
    /// </summary>
    public abstract class DocHandler {

        /// <summary>
        /// Used both as StringBuilder capacity and as the length passed by ref to the native call.
        /// </summary>
        private const int LEN_LEFT_CONTEXT = 256;
        private const int LEN_RIGHT_CONTEXT = 256;

        public enum IntegrationType {
            IT_HAS_INTERNET_EXPLORER_DOCUMENT,
            IT_HAS_WORD_DOCUMENT,
            IT_HAS_EDIT_DOCUMENT,
            UDEFINERT,
        }

        private readonly List<char> _wordDelimiters;
        private readonly List<char> _sentenceDelimiters;

        private string _currentLeft = null;
        private string _currentRight = null;

        protected DocHandler() {
            _sentenceDelimiters = new List<char>() { '.', '!', '?', ':', '\r', '\n' };
            _wordDelimiters = new List<char>();
            // Letters and digits are word characters. Every other code point from 0 to 127
            // delimits a word, as do 147 and the two currency signs added below.
            for (int c = 0; c < 148; c++)
            {
                if ((c >= 0 && c <= 47) || (c >= 58 && c <= 64) || (c >= 91 && c <= 96) || (c >= 123 && c <= 127) || (c >= 147 && c <= 148))
                {
                    _wordDelimiters.Add((char) c);
                }
            }
            _wordDelimiters.Add('£');
            _wordDelimiters.Add('¤');
        }

        /// <summary>
        /// Returns the index where the last sentence starts, past any delimiters. Example: "Hei. Du
        /// " trims to "Hei. Du". The last '.' is at 3, and skipping '.' and ' ' gives 5, the start
        /// of "Du". With no sentence delimiter the result is 0, moved past any leading delimiters.
        /// </summary>
        private int getLastSentence(string input) {
            if (input == null) throw new ArgumentNullException("input");
            
            int lastSentenceDelimiterPos = 0;

            string inputWithoutWordDelimiters = input;
            if (_wordDelimiters != null) inputWithoutWordDelimiters = input.TrimEnd(_wordDelimiters.ToArray());

            if (_sentenceDelimiters != null)
            {
                foreach (char sentDelimiter in _sentenceDelimiters)
                {
                    int currIndex = inputWithoutWordDelimiters.LastIndexOf(sentDelimiter);
                    lastSentenceDelimiterPos = Math.Max(lastSentenceDelimiterPos, currIndex);
                }
            }

            while (lastSentenceDelimiterPos < inputWithoutWordDelimiters.Length && isWordDelimiter(inputWithoutWordDelimiters[lastSentenceDelimiterPos]))
            {
                lastSentenceDelimiterPos++;
            }

            return lastSentenceDelimiterPos;
        }

        /// <summary>
        /// Returns false when the native read fails. Otherwise it returns true only when the cursor
        /// ends a word. Example: left "Hei du", right " der". The right side is cut to "", word is
        /// "du", leftContext is ["Hei"], and the result is true. leftContext is reversed so the
        /// word nearest the cursor comes first.
        /// </summary>
        public bool getInput(out string word, out string[] leftContext) {
            try {
                string left, right;
                getInput(out left, out right);
                if (left == null || right == null) {
                    word = null;
                    leftContext = new string[0];
                    return false;
                }
            
                if (left.Length > 0 && isWordDelimiter(left[left.Length - 1]))
                {
                    // Cursor follows a delimiter, so no text to the right belongs to the current
                    // word.
                    right = "";
                } else {
                    for (int i = 0; i < right.Length; i++) {
                        if (isWordDelimiter(right[i])) {
                            right = right.Remove(i);
                            break;
                        }
                    }
                }

                int lastSetninglenDelimiterPos = getLastSentence(left);
                if (lastSetninglenDelimiterPos > 0) {
                    left = left.Remove(0, lastSetninglenDelimiterPos);
                }

                // Kept for replaceLastInput, which needs the exact lengths that were read.
                _currentLeft = left;
                _currentRight = right;
                string full = left + right;
                splitWords(full, out word, out leftContext);
                List<string> liste = new List<string>(leftContext);
                liste.Reverse();
                leftContext = liste.ToArray();

                if (_wordDelimiters != null)
                    return left.Length == full.Trim(_wordDelimiters.ToArray()).Length;
                return (left.Length == full.Length);
            }
            catch (Exception ex) {
                Log.Write(ex);
                throw;
            }
        }

        /// <summary>
        /// The last word goes to word and the rest go to leftContext in text order. Input with no
        /// word characters gives "" and an empty array.
        /// </summary>
        private void splitWords(string input, out string word, out string[] leftContext) {
            if (input == null) throw new ArgumentNullException("input");

            string[] wordList = input.Split(_wordDelimiters.ToArray(), StringSplitOptions.RemoveEmptyEntries);
            switch (wordList.Length) {
                case 0:
                    word = "";
                    leftContext = new string[0];
                    return;
                case 1:
                    word = wordList[0];
                    leftContext = new string[0];
                    return;
                default:
                    word = wordList[wordList.Length - 1];
                    leftContext = new string[wordList.Length - 1];
                    for (int i = 0; i < wordList.Length - 1; i++)
                        leftContext[i] = wordList[i];
                    return;
            }
        }

        public bool isWordDelimiter(char c) {
            return _wordDelimiters != null && _wordDelimiters.Contains(c);
        }

        public bool isSentenceDelimiter(char c) {
            return _sentenceDelimiters != null && _sentenceDelimiters.Contains(c);
        }

        /// <summary>
        /// Both outputs stay null when the native call returns nonzero, which the caller treats as
        /// "no input".
        /// </summary>
        public void getInput(out string left, out string right) {
            left = null;
            right = null;

            StringBuilder lpLeft = new StringBuilder(LEN_LEFT_CONTEXT);
            int pLenLeft = LEN_LEFT_CONTEXT;
            StringBuilder lpRight = new StringBuilder(LEN_RIGHT_CONTEXT);
            int pLenRight = LEN_RIGHT_CONTEXT;

            int retVerdi = getInputFromDLLProxy(lpLeft, ref pLenLeft, lpRight, ref pLenRight);
            if (retVerdi != 0) return;

            left = lpLeft.ToString();
            right = lpRight.ToString();
        }

        public void insert(string s)
        {
            try
            {
                if (s == null) throw new ArgumentNullException("s");
                insertFromDLLProxy(s, s.Length);
            }
            catch (Exception ex)
            {
                Log.Write(ex);
                throw;
            }
        }

        protected abstract int getInputFromDLLProxy(StringBuilder lpLeft, ref int pLenLeft, StringBuilder lpRight, ref int pLenRight);

        protected abstract int insertFromDLLProxy(string lpInsert, int iSize);

        protected abstract int replaceFromDLLProxy(
            string lpLeft, int iOldLenLeft, int iNewLenLeft,
            string lpRight, int iOldLenRight, int iNewLenRight);

        /// <summary>
        /// Example: "Hei du " with "deg" and one word. The trailing " " becomes the suffix, "du" is
        /// removed, and newString is "Hei deg ". lenReplaced is 3 ("du "), lenReplacement is 4. A
        /// word count below 1 leaves the input unchanged with both lengths 0.
        /// </summary>
        private void replaceEndOfString(
            string input,
            string replacementWord,
            bool capitalize,
            int numWordsToBeReplaced,
            out string newString,
            out int lenReplaced,
            out int lenReplacement) {
            
            if (input == null) throw new ArgumentNullException("input");
            if (replacementWord == null) throw new ArgumentNullException("replacementWord");

            string origInput = input;
            if (numWordsToBeReplaced < 1) {
                newString = input;
                lenReplaced = 0;
                lenReplacement = 0;
                return;
            }

            // Only the first character is raised. The rest of the word is kept as given.
            if (capitalize && replacementWord.Length > 0)
                replacementWord = char.ToUpper(replacementWord[0]) + replacementWord.Substring(1);

            string suffix = "";
            while (input.Length > 0 && isWordDelimiter(input[input.Length-1])) {
                suffix = input[input.Length-1] + suffix;
                input = input.Remove(input.Length-1);
            }

            for (int word = 0; word < numWordsToBeReplaced; word++) {
                for (int currCharIndex = input.Length, count = 0; count < currCharIndex;
                     count++) {
                    bool isCharWordDelimiter = isWordDelimiter(input[input.Length-1]);
                    if(isCharWordDelimiter) {
                        if (word < numWordsToBeReplaced - 1) {
                            // Between words, the delimiters are dropped too, so the next pass
                            // starts on the previous word's last letter.
                            input = input.TrimEnd(_wordDelimiters.ToArray());
                            break;
                        }
                        break;
                    }
                    input = input.Remove(input.Length - 1);
                }
            }

            newString = input + replacementWord + suffix;
            lenReplaced = origInput.Length - input.Length;
            lenReplacement = replacementWord.Length + suffix.Length;
        }

        /// <summary>
        /// Does nothing unless getInput(word, leftContext) succeeded since the last replace.
        /// </summary>
        public void replaceLastInput(string replacementWord, bool capitalize, int numWordsToBeReplaced) {
            try
            {
                if (replacementWord == null) throw new ArgumentNullException("replacementWord");

                if (_currentLeft == null || _currentRight == null) return;

                string oldLeft = _currentLeft;
                string oldRight = _currentRight;

                int lenReplaced;
                int lenReplacement;
                string newString;
                replaceEndOfString(oldLeft + oldRight, replacementWord, capitalize, numWordsToBeReplaced, out newString, out lenReplaced, out lenReplacement);

                string replaceWord = newString.Substring(newString.Length - lenReplacement);
                // lenReplaced counts characters removed from left plus right. Subtracting the
                // right length leaves the left part. Example: left "Hei d", right "u", "deg" gives
                // lenReplaced 2 and iOldLenLeft 1. The call becomes replace("deg", 1, 3, "", 1,
                // 0).
                int iOldLenLeft = lenReplaced - oldRight.Length;

                replaceFromDLLProxy(replaceWord, iOldLenLeft, replaceWord.Length, "", oldRight.Length, 0);

                _currentLeft = null;
                _currentRight = null;
            }
            catch (Exception ex)
            {
                Log.Write(ex);
                throw;
            }
        }
    }
}
