namespace ElsaNia.Lingdictionary
{
  /// <summary>
  /// Only negative results are named here: -1 for a general error, -2 for a buffer that was too
  /// small.
  /// </summary>
  internal enum LingdictionaryReturnCodes
  {
        // -1 om feilmelding, f eks om det er feil i dictionary-filen eller parameterar som blir gitt.
    LINGDICTIONARY_ERROR = -1,
    // -2 om heile valet av funn ikkje fekk plass i bufferet som er allokert for å gjere søket.
    LINGDICTIONARY_BUFFER_TOO_SMALL = -2,
    }


  /// <summary>
  /// The numbers are explicit so each ID keeps its value if members are reordered. 0 means unknown.
  /// </summary>
  public enum DictionaryID
  {
        DICT_ID_UNKNOWN     = 0,
        DICT_ID_NO_TY       = 1,
        DICT_ID_TY_NO       = 2,
        DICT_ID_NO_ENG      = 3,
        DICT_ID_ENG_NO      = 4,
        DICT_ID_GRORDBOKA   = 5,
        DICT_ID_NN          = 6,
        DICT_ID_NO_1000     = 7,
        DICT_ID_CAPP_NO_ENG = 8,
        DICT_ID_CAPP_TY_NO  = 9,
        DICT_ID_CAPP_NO_TY  = 10,
        DICT_ID_CAPP_ENG_NO = 11,
        DICT_ID_CAPP_NB     = 12,
        DICT_ID_CAPP_NO_ES  = 13,
        DICT_ID_CAPP_ES_NO  = 14,
        DICT_ID_CAPP_NO_FR  = 15,
        DICT_ID_CAPP_FR_NO  = 16
    }
}
