/*
 * Gives Cepstral voices German abbreviation expansion and their own text preprocessing before
 * synthesis. Two static tables map abbreviations to spoken words, and ekspanderPONSForkortelser
 * runs both through the base class's ekspanderForkortelser, general table first. The tables are
 * built once and only read. preprosesserTekst is separate: it blanks two quote characters and puts
 * a break tag after every slash, but does not expand abbreviations. The caller decides whether and
 * in which order the two are applied. Speed conversion is inherited unchanged from
 * Stemmeansvarlig.
 */
namespace ElsaNia.Talesyntese
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using ElsaNia.Innstillinger;
    using ElsaNia.Talesyntese;
    using ElsaNiaUtilities;

    using SpeechLib;
    using System.Text.RegularExpressions;

    /// <summary>
    /// en abstrakt klasse som representerer Cepstral-stemmens individuelle oppførsel som talesyntesestemme
    /// inkluderer forkortelsesordbøker for korrekt uttale etc..
    /// </summary>
    public abstract class Cepstralstemmeansvarlig : Stemmeansvarlig
    {
        // Dictionaries for the initialization of abbreviation translation tables
        private static readonly Dictionary<string, string> _tyskeForkortelser = new Dictionary<string, string>
        {
            // Abbreviations
            {"Abt.","Abteilung"},
            {"AG","Aktiengesellschaft"},
            {"BLZ","Bankleitzahl"},
            {"ct.","Cent"},
            {"c/o","per Adresse"},
            {"d.h.","das heißt"},
            {"d.i.","das ist"},
            {"d.J.","des Jahres"},
            {"dt.","deutsch"},
            {"e.V.","eingetragener Verein"},
            {"evtl.","eventuell"},

            {"gez.","gezeichnet"},
            {"ggf.","gegebenenfalls"},
            {"Mio.","Million"},
            {"Mrd.","Milliarde"},
            {"i.A.","im Auftrag"},
            {"i.Allg.","im Allgemeinen"},
            {"u.a.","unter anderem"},
            {"vgl.","vergleiche"},
            {"zz.","zurzeit"},
            {"z.T.","zum Teil"},
            {"usw.","und so weiter"},

            {"Abk.","Abkürzung"},
            {"z.B.","zum Beispiel"},
            {"bes.","besonders"},
            {"bzw.","beziehungsweise"},
            {"jmd.","jemand"},
            {"o.ä.","oder ähnliches"},
            {"u.ä.","und ähnliches"},

            {"MwSt.","Mehrwertsteuer"},
            {"€","Euro"},
            {"$","amerikanische Dollar"},
            {"£","englische Pfund"},

            {"kg","Kilogramm"},
            {"hg","Hektogramm"},
            {"mg","Milligramm"},
            {"cm","Zentimeter"},
            {"km","Kilometer"},
            {"dm","Dezimeter"},
            {"mm","Millimeter"},
            {"km2","Quadratkilometer"},
            {"m2","Quadratmeter"},
            {"cm2","Quadratzentimeter"},
            {"mm2","Quadratmillimeter"},

            {"BRZ","Bruttoraumzahl"},
            {"BRT","Bruttoregistertonne"},

            {"cm3","Kubikzentimeter"},
            {"m3","Kubikmeter"},
            {"mm3","Kubikmillimeter"},

            {"km/h","Stundenkilometer"},

            {"ml","Milliliter"},
            {"cl","Zentiliter"},
            {"dl","Deziliter"},

            {"min","Minuten"},
            {"kJ","Kilojoule"},
            {"kWh","Kilowattstunde"},
            {"MWh","Megawattstunde"},
            {"kW","Kilowatt"},
            {"kA","Kiloampere"},
            {"mbar","Millibar"}
        };

        /// <summary>
        /// Dictionary-style labels, with capitalised and lower-case forms listed separately because
        /// matching is case-sensitive. "Abk." and "jmd." also appear in the general table; that
        /// table runs first, so its expansion is the one used.
        /// </summary>
        private static readonly Dictionary<string, string> _ordboksForkortelser = new Dictionary<string, string>()
        {
            // Abbreviations 
            {"Abk.","Abkürzung"},
            {"abk.","Abkürzung"},
            {"abwert.","abwertend"},
            {"Adv.","Adverb"},
            {"adv.","Adverb"},
            {"afrikan.","afrikanisch"},
            {"ägypt.","ägyptisch"},
            {"Akk.","Akkusativ"},
            {"akk.","Akkusativ"},
            {"amerikan.","amerikanisch"},
            {"arab.","arabisch"},
            {"attr.","attributiv"},
            {"chines.","chinesisch"},
            {"dän.","dänisch"},
            {"Dat.","Dativ"},
            {"dat.","Dativ"},
            {"dial.","dialektal"},
            {"dichter.","dichterisch"},
            {"engl.","englisch"},
            {"eskimo.","eskimoisch"},
            {"fachspr.","fachsprachlich"},
            {"finn.","finnisch"},
            {"franz.","französisch"},
            {"geh.","gehoben"},
            {"Gen.","Genitiv"},
            {"gen.","Genitiv"},
            {"griech.","griechisch"},
            {"hebr.","hebräisch"},
            {"hindi","Hindi"},
            {"hist.","historisch"},
            {"indian.","indianisch"},
            {"indones.","indonesisch"},
            {"Inf.","Infinitiv"},
            {"intr.","intransitiv"},
            {"iron.","ironisch"},
            {"isländ.","isländisch"},
            {"ital.","italienisch"},
            {"japan.","japanisch"},
            {"jmd.","jemand"},
            {"jmdm.","jemandem"},
            {"jmdn.","jemanden"},
            {"jmds.","jemandes"},
            {"jidd.","jiddisch"},
            {"jugendspr.","jugendsprachlich"},
            {"Komp.","Komparativ"},
            {"komp.","Komparativ"},
            {"landsch.","landschaftlich"},
            {"lat.","lateinisch"},
            {"mal.","malaiisch"},
            {"mongol.","mongolisch"},
            {"niederl.","niederländisch"},
            {"Nom.","Nominativ"},
            {"nom.","Nominativ"},
            {"norddt.","norddeutsch"},
            {"norweg.","norwegisch"},
            {"ostmdt.","ostmitteldeutsch"},
            {"österr.","österreichisch"},
            {"Part.","Partizip"},
            {"part.","Partizip"},
            {"Perf.","Perfekt"},
            {"perf.","Perfekt"},
            {"pers.","persisch"},
            {"Pers.","Person"},
            {"peruan.","peruanisch"},
            {"Plur.","Plural"},
            {"poln.","polnisch"},
            {"polynes.","polynesisch"},
            {"portug.","portugiesisch"},
            {"präd.","prädikativ"},
            {"Präs.","Präsens"},
            {"präs.","Präsens"},
            {"Prät.","Präteritum"},
            {"prät.","Präteritum"},
            {"refl.","reflexiv"},
            {"russ.","russisch"},
            {"sanskr.","sanskritisch"},
            {"scherzh.","scherzhaft"},
            {"schwed.","schwedisch"},
            {"schweiz.","schweizerdeutsch"},
            {"semit.","semitisch"},
            {"serbokroat.","serbokroatisch"},
            {"Sing.","Singular"},
            {"sing.","Singular"},
            {"slaw.","slawisch"},
            {"span.","spanisch"},
            {"spätlat.","spätlateinisch"},
            {"süddt.","süddeutsch"},
            {"Superl.","Superlativ"},
            {"superl.","Superlativ"},
            {"tahit.","tahitisch"},
            {"tibet.","tibetanisch"},
            {"tr.","transitiv"},
            {"tschech.","tschechisch"},
            {"türk.","türkisch"},
            {"übertr.","übertragen"},
            {"umg.","umgangssprachlich"},
            {"ungar.","ungarisch"},
            {"unpers.","unpersönlich"},
            {"veralt.","veraltet"},
            {"verhüll.","verhüllend"},
            {"vulg.","vulgär"},
            {"westmdt.","westmitteldeutsch"},
            {"wiss.","wissenschaftlich"},
            // Fachausdrücke 
            {"Amtsspr.","Amtssprache"},
            {"amtsspr.","Amtssprache"},
            {"Anat.","Anatomie"},
            {"anat.","Anatomie"},
            {"Astron.","Astronomie"},
            {"astron.","Astronomie"},
            {"Bankw."," Bankwesen"},
            {"bankw."," Bankwesen"},
            {"Bauw.","Bauwesen"},
            {"bauw.","Bauwesen"},
            {"Bergb.","Bergbau"},
            {"bergb.","Bergbau"},
            {"Biol.","Biologie"},
            {"biol.","Biologie"},
            {"Bot.","Botanik"},
            {"bot.","Botanik"},
            {"Chem.","Chemie"},
            {"chem.","Chemie"},
            {"Druckw.","Druckwesen"},
            {"druckw.","Druckwesen"},
            {"EDV","Datenverarbeitung"},
            {"Elektrotechn.","Elektrotechnik"},
            {"elektrotechn.","Elektrotechnik"},
            {"Fotogr.","Fotografie"},
            {"fotogr.","Fotografie"},
            {"Geogr.","Geografie"},
            {"geogr.","Geografie"},
            {"Gesch.","Geschichte"},
            {"gesch.","Geschichte"},
            {"KFZ","Automobilwesen"},
            {"Landw.","Landwirtschaft"},
            {"landw.","Landwirtschaft"},
            {"Lit.","Literatur"},
            {"lit.","Literatur"},
            {"Luftf.","Luftfahrt"},
            {"luftf.","Luftfahrt"},
            {"Math.","Mathematik"},
            {"math.","Mathematik"},
            {"Med.","Medizin"},
            {"med.","Medizin"},
            {"Meteor.","Meteorologie"},
            {"meteor.","Meteorologie"},
            {"Milit.","Militär"},
            {"milit.","Militär"},
            {"Mus.","Musik"},
            {"mus.","Musik"},
            {"Philos.","Philosophie"},
            {"philos.","Philosophie"},
            {"Phys.","Physik"},
            {"phys.","Physik"},
            {"Pol.","Politik"},
            {"pol.","Politik"},
            {"Psych.","Psychologie"},
            {"psych.","Psychologie"},
            {"Seew.","Seewesen"},
            {"seew.","Seewesen"},
            {"Sprachwiss.","Sprachwissenschaft"},
            {"sprachwiss.","Sprachwissenschaft"},
            {"Rechtsw.","Rechtswesen"},
            {"rechtsw.","Rechtswesen"},
            {"Rel.","Religion"},
            {"rel.","Religion"},
            {"Techn.","Technik"},
            {"techn.","Technik"},
            {"Telekomm.","Telekommunikation"},
            {"telekomm.","Telekommunikation"},
            {"Theat.","Theater"},
            {"theat.","Theater"},
            {"TV","Fernsehen"},
            {"Wirtsch.","Wirtschaft"},
            {"wirtsch.","Wirtschaft"},
            {"Zool.","Zoologie"},
            {"zool.","Zoologie"}
        };

        /// <summary>
        /// German general abbreviations are expanded first, then dictionary labels. Swapping the
        /// order changes which table expands keys present in both. Each pass rebuilds the text, so
        /// long input is copied many times.
        /// </summary>
        public static string ekspanderPONSForkortelser(string tekst)
        {
            // A null tekst gives an empty builder rather than an exception, so the method then
            // returns an empty string. Each expansion pass below may return a different builder,
            // so the variable is reassigned each time instead of being changed in place.
            StringBuilder enStrengebygger = new StringBuilder(tekst);
            // Replacements need a delimiter such as a space, comma or bracket on both sides. So
            // "Gewicht 5 kg (netto)" becomes "Gewicht 5 Kilogramm (netto)", while "km2" is not
            // shortened by the "km" key because "2" is not a delimiter. "kg." at the end of a
            // sentence stays, because "." is not a delimiter. Two adjacent occurrences such as "
            // z.B. z.B. " share one space. The first match uses it up, so the second is left
            // unexpanded in the same pass.
            enStrengebygger = Stemmeansvarlig.ekspanderForkortelser(_tyskeForkortelser, enStrengebygger);
            // This pass works on text already changed by the general table, so it only sees
            // abbreviations that the general table left in place. Matching is case-sensitive. A
            // label written in a case not listed, such as "LAT.", is left as it is.
            enStrengebygger = Stemmeansvarlig.ekspanderForkortelser(_ordboksForkortelser, enStrengebygger);

            // Returns the final builder's contents. If no key occurs in the text, this equals the
            // input.
            return enStrengebygger.ToString();
        }
        /// <summary>
        /// The Cepstral base adds no state of its own. It passes the voice name and user settings
        /// unchanged to Stemmeansvarlig, which stores them for konverterTalehastighet and
        /// VoiceName. Subclasses such as Matthiasansvarlig call this, and the factory creates that
        /// subclass only for the exact name "Cepstral Matthias".
        /// </summary>
        protected Cepstralstemmeansvarlig(string voiceName, Brukerinnstillinger brukerinnstillinger) : 
            base(voiceName, brukerinnstillinger) {}

        /// <summary>
        /// Regex.Replace throws ArgumentNullException for a null tekst, so callers must pass a
        /// string. Quotes are handled before slashes. If abbreviation expansion is run on the
        /// result, keys that contain a slash ("km/h", "c/o") no longer match, because the break tag
        /// now follows the slash. For example, "5 km/h" becomes "5 km/&lt;break time="300ms"
        /// /&gt;h".
        /// </summary>
        public override string preprosesserTekst(string tekst)
        {
            // German low and high opening quotes become spaces, so they are neither voiced nor
            // left attached to the adjacent word.
            tekst = Regex.Replace(tekst, "[„“]", " ");
            // Every slash keeps its character and gains a 300 ms break tag after it. The tag only
            // acts as a pause if the text is spoken with XML parsing; otherwise the markup is
            // passed through as text. Running this twice inserts the tag twice, because the tag
            // itself contains a slash.
            tekst = Regex.Replace(tekst, @"/", @"/<break time=""300ms"" />");

            // The result still contains any abbreviations and is only quote- and slash-adjusted.
            // Callers that want expansion must run ekspanderPONSForkortelser themselves.
            return tekst;
        }
    }
}
