/*
 * Holds spelling-check options as mutable properties, all filled by one constructor.
 */
namespace ElsaNia
{
    public class Settings {
        /// <summary>
        /// Takes eleven values by position. Several neighbouring parameters share a type: two ints,
        /// two bools, then three bools. Swapping two of them still compiles, so callers must follow
        /// this order exactly.
        /// </summary>
        public Settings(int frequencyFloor, int wordClassification, CompoundingStrategy compoundingStrategy, SpellerStrategy spellerStrategy, bool lookupWordFirst, bool sortByFrequency, int userWordsFrequency, bool ignoreIllegalForms, bool ignoreSideForms, bool ignoreUserWords, int realMaxSuggestionLimit)
        {
            FrequencyFloor = frequencyFloor;
            WordClassification = wordClassification;
            CompoundingStrategy = compoundingStrategy;
            SpellerStrategy = spellerStrategy;
            LookupWordFirst = lookupWordFirst;
            SortByFrequency = sortByFrequency;
            UserWordsFrequency = userWordsFrequency;
            IgnoreIllegalForms = ignoreIllegalForms;
            IgnoreSideForms = ignoreSideForms;
            IgnoreUserWords = ignoreUserWords;
            RealMaxSuggestionLimit = realMaxSuggestionLimit;
        }

        public int FrequencyFloor { get; set; }

        public int WordClassification { get; set; }

        public CompoundingStrategy CompoundingStrategy { get; set; }

        public SpellerStrategy SpellerStrategy { get; set; }

        public bool LookupWordFirst { get; set; }

        public bool SortByFrequency { get; set; }
 
        public int UserWordsFrequency { get; set; }
     
        public bool IgnoreIllegalForms { get; set; }
  
        public bool IgnoreSideForms { get; set; }
      
        public bool IgnoreUserWords { get; set; }

        public int RealMaxSuggestionLimit { get; set; }
    }
}
