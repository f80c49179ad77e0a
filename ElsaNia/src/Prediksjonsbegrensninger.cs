/*
 * Collects three pattern lists, one positive list of grammar codes and negative lists of grammar
 * codes and strings, each starting empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ElsaNia
{
    public class Prediksjonsbegrensninger
    {
        public Prediksjonsbegrensninger()
        {
            PostitiveGrammatikkmoenstre = new List<int>();
            NegativeStrengemoenstre = new List<string>();
            NegativeGrammatikkmoenstre = new List<int>();
        }

        public List<int> PostitiveGrammatikkmoenstre { get; set; }
        public List<int> NegativeGrammatikkmoenstre { get; set; }
        public List<string> NegativeStrengemoenstre { get; set; }

        /// <summary>
        /// Each add method skips a value that is already present, using a linear Contains.
        /// Assigning a list through the public setters bypasses that check.
        /// </summary>
        public void leggTilPositivtGrammatikkmoenster(int nyttGrammatikkmoenster) { if (!PostitiveGrammatikkmoenstre.Contains(nyttGrammatikkmoenster)) PostitiveGrammatikkmoenstre.Add(nyttGrammatikkmoenster); }
        public void leggTilNegativtGrammatikkmoenster(int nyttGrammatikkmoenster) { if (!NegativeGrammatikkmoenstre.Contains(nyttGrammatikkmoenster)) NegativeGrammatikkmoenstre.Add(nyttGrammatikkmoenster); }
        public void leggTilNegativtStrengemoenster(string nyttStrengemoenster) { if (!NegativeStrengemoenstre.Contains(nyttStrengemoenster)) NegativeStrengemoenstre.Add(nyttStrengemoenster); }
    }
}
