/*
 * Provides string helpers for compound words: removing a character at a position, collapsing runs
 * of three identical characters, and deleting a separator.
 */
using System;
using System.Text;

namespace ElsaNia {
    public static class StringUtil {
        /// <summary>
        /// A position outside the string returns it unchanged; otherwise the character at that
        /// position is cut out.
        /// </summary>
        public static string fjernTegnFraStreng(int tegnPos, string enStreng) {
            if (tegnPos < 0) {
                return enStreng;
            }
            if (tegnPos >= enStreng.Length) {
                return enStreng;
            }

            StringBuilder testStreng = new StringBuilder();
            testStreng.Append(enStreng.Substring(0, tegnPos));
            testStreng.Append(enStreng.Substring(tegnPos + 1));
            enStreng = testStreng.ToString();
            return enStreng;
        }

        /// <summary>
        /// Returns the start of the first run of three identical characters, or -1 if there is
        /// none.
        /// </summary>
        private static int finnTrippeltegnPosisjon(string enStreng) {
            for (var teller = 0; teller + 2 < enStreng.Length; teller++) {
                if (enStreng[teller] == enStreng[teller + 1] && enStreng[teller + 1] == enStreng[teller + 2]) {
                    return teller;
                }
            }
            return -1;
        }

        /// <summary>
        /// Each pass removes one character from the first triple and rescans from the start, so
        /// longer runs shrink to two: "aaaa" becomes "aaa", then "aa".
        /// </summary>
        public static string fjernTripleTegn(string etSammensattOrd) {
            for (var plassering = finnTrippeltegnPosisjon(etSammensattOrd);
                    plassering != -1;
                    plassering = finnTrippeltegnPosisjon(etSammensattOrd)) {
                etSammensattOrd = fjernTegnFraStreng(plassering, etSammensattOrd);
            }
            return etSammensattOrd;
        }

        /// <summary>
        /// Removes every occurrence of the separator. An empty separator passes the Contains check
        /// and makes StringBuilder.Replace throw ArgumentException.
        /// </summary>
        public static string fjernSkilletegn(string etSammensattOrd, string seperator) {
            if (etSammensattOrd.Contains(seperator)) {
                StringBuilder sb = new StringBuilder(etSammensattOrd);
                sb.Replace(seperator, "");
                etSammensattOrd = sb.ToString();
            }
            return etSammensattOrd;
        }
    }
}
