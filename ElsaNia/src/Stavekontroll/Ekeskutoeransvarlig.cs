/*
 * Holds what every spell-check executor shares: a main word-list executor, a user-word executor, a
 * sorting component and the settings. Four options are copied from the settings once, at
 * construction. Subclasses merge user-word results into a main result list through
 * settBrukerordfrekvenser.
 */
using ElsaNia.Stavekontroll.Sortering;

namespace ElsaNia.Stavekontroll {
    public abstract class Ekeskutoeransvarlig {
        protected readonly Stavekontrolleksekutoer hovedordlisteautomat;
        protected readonly Stavekontrolleksekutoer brukereksekutoer;
        protected readonly Sorteringsansvarlig sorteringsansvarlig;
        protected readonly Settings settings;
        protected readonly int brukerordenesFrekvens;
        protected readonly bool ignorerUlovligeFormer;
        protected bool ignorerSideformer;
        protected bool ignorerBrukerord;

        /// <summary>
        /// The user-word frequency and the illegal-form flag are fixed once built, while the
        /// side-form and user-word flags are copied here but stay writable by subclasses.
        /// </summary>
        protected Ekeskutoeransvarlig(Stavekontrolleksekutoer hovedordlisteautomat, Stavekontrolleksekutoer brukereksekutoer, Sorteringsansvarlig sorteringsansvarlig, Settings settings) {
            this.hovedordlisteautomat = hovedordlisteautomat;
            this.brukereksekutoer = brukereksekutoer;
            this.sorteringsansvarlig = sorteringsansvarlig;
            this.settings = settings;
            brukerordenesFrekvens = settings.UserWordsFrequency;
            ignorerUlovligeFormer = settings.IgnoreIllegalForms;
            ignorerSideformer = settings.IgnoreSideForms;
            ignorerBrukerord = settings.IgnoreUserWords;
        }

        /// <summary>
        /// Each user-list result has its end frequency overwritten with the configured user-word
        /// frequency before it is added. With UserWordsFrequency 50, every merged entry carries 50,
        /// whatever its own frequency was.
        /// </summary>
        protected void settBrukerordfrekvenser(SpellCheckResultList resultatliste, SpellCheckResultList brukerlisteresultat) {
            foreach (var enResult in brukerlisteresultat.getAllResults()) {
                enResult.EndWordFrequency = brukerordenesFrekvens;
                resultatliste.addResult(enResult);
            }
        }
    }
}
