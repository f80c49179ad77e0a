/*
 * Converts Spanish part-of-speech tags between tag strings, integer codes and members of the
 * nested POSOgBoeyningstagg enum, and answers the base class's word-class queries for that tag
 * set. The constructor sets ressursfilnavn and then calls the inherited
 * opprettKorpusOgOrdklassemapping. Most integer lookups pass through konverterTallTilPOSTagg, so
 * any value the enum does not declare is treated as UDEF (0). hentOrdOgBoeyningskodeindeks turns a
 * tag string into a code, and dekodePOS folds each code into a coarse class number.
 * hentPOSInstanser runs that fold over the whole enum to list the codes in one class. The feature
 * decoders return fixed values, and the name tests recognise only the reserved LINGDYSDEF codes
 * 450 to 454.
 */
using System;
using System.Collections.Generic;

namespace ElsaNia
{
    /// <summary>
    /// Klasse for å hente info om ordklasser basert på den spanske korpusfila
    /// </summary>
    public class SpanskOrdklasseansvarlig : Ordklasseansvarlig
    {
        /// <summary>
        /// Runs the base constructor first, then sets the resource name and starts the inherited
        /// setup, in that order. None of the methods declared in this class read the field set
        /// here. Every query below works from the nested POSOgBoeyningstagg enum and literal
        /// numbers alone, so those answers are the same whatever the inherited setup produces.
        /// </summary>
        public SpanskOrdklasseansvarlig()
            : base()
        {
            // The name is stored before the inherited call on the next line. If that call reads
            // ressursfilnavn, it sees this Spanish name rather than anything the base constructor
            // left there. Swapping the two statements would give that call the earlier value.
            this.ressursfilnavn = "ElsaNia.Spanskordklassemapping";
            // This call comes last, so both the base constructor and the name assignment have
            // finished before it runs. Any exception thrown from it propagates out of the
            // constructor, and the caller gets no instance.
            this.opprettKorpusOgOrdklassemapping();
        }

        /// <summary>
        /// Hjelpemetode for å konvertere en kode for ord og bøyningsinfo til en
        /// POSOgBoeyningstagg 
        /// </summary>
        /// <param name="tallverdi">Koden som skal konverteres</param>
        /// <returns>Den POSOgBoeyningstagg som representerer koden</returns>
        private static POSOgBoeyningstagg konverterTallTilPOSTagg(int tallverdi)
        {
            // The method is static and reads no instance state, so any method here can use it
            // before or after construction finishes. Enum.IsDefined checks the integer against the
            // declared member values exactly; it does not test a range. Members are numbered from
            // 0 upward in declaration order, but two of them carry explicit initialisers (413 and
            // 450). An integer that falls in a gap before such a value is undeclared even though
            // it lies between declared neighbours. Negative numbers and anything past the last
            // member are undeclared too.
            if (!Enum.IsDefined(typeof(POSOgBoeyningstagg), tallverdi))
            {
                // Undeclared integers collapse to UDEF, whose value is 0, instead of producing an
                // enum value with no name. An input such as -1 or 9999 therefore behaves exactly
                // like 0 in every method that converts first. Its name is "UDEF", dekodePOS
                // returns 0, and erEgennavn, erStedsnavn, erBedriftsnavn, erFrase and erNavn all
                // return false.
                return POSOgBoeyningstagg.UDEF;
            } 
            // Reached only for declared values, so the cast always yields a named member. For
            // example, 11 becomes adverb, the first member after UDEF and the ten adjectives, and
            // 450 becomes LINGDYSDEF_DELORD.
            return (POSOgBoeyningstagg)tallverdi;
        }


        /// <summary>
        /// Konverterer en tagg eller en hel taggstreng til en tallkode
        /// </summary>
        /// <param name="enKode">streng med tagg eller hel taggstreng</param>
        /// <returns>tallkoden for taggen eller taggstrengen</returns>
        override public int hentOrdOgBoeyningskodeindeks(string enKode)
        {
            // Lower-casing lets the four literal comparisons below match whatever capitalisation
            // the caller used. For example, "LINGDYSDEF_EGENNAVN" and "Lingdysdef_Egennavn" both
            // become "lingdysdef_egennavn". A null argument throws NullReferenceException on this
            // line, before any comparison. The catch block further down handles only
            // ArgumentException, so that exception reaches the caller.
            enKode= enKode.ToLower();
            
            // The reserved user-interface names are matched as whole strings before the general
            // parse. Only four of the five reserved members are listed. "lingdysdef_delord"
            // continues to Enum.Parse below, which ignores case and still resolves it to
            // LINGDYSDEF_DELORD, 450.
            if (enKode == "lingdysdef_egennavn")
            {
                // LINGDYSDEF_EGENNAVN directly follows LINGDYSDEF_DELORD = 450 and has no
                // initialiser of its own, so its value is 451. egennavnID returns the same number,
                // and erEgennavn accepts only this value.
                return (int)POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;

            }
            else if (enKode == "lingdysdef_stedsnavn")
            {
                // The next member in the enum's implicit numbering after 451, so the value is 452.
                // This matches stedsnavnID and is the only code for which erStedsnavn is true.
                return (int)POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
            }
            else if (enKode == "lingdysdef_bedriftsnavn")
            {
                // The third implicit value after the explicit 450, giving 453. This equals
                // bedriftsnavnID and is the only code erBedriftsnavn accepts.
                return (int)POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
            }
            else if (enKode == "lingdysdef_brukerord")
            {
                // 454, the last member of the enum. No test in this class looks for this code.
                // erNavn checks only the egennavn, stedsnavn and bedriftsnavn codes, so a word
                // carrying 454 is not counted as a name. dekodePOS also has no case for it and
                // returns 0.
                return (int)POSOgBoeyningstagg.LINGDYSDEF_BRUKERORD;
            }
            // Every other string is handed to the general enum parse, as a member name or a
            // number. Only ArgumentException is caught. Unrecognised text therefore yields 0,
            // while other exception types still escape to the caller.
            try
            {
                // With ignoreCase true, Enum.Parse accepts a member name in any case. After
                // lower-casing, "adverb" gives 11 and "udef" gives 0. It also accepts a numeric
                // string: "11" gives adverb. A number with no declared member, such as "9999",
                // comes back as that number, because Parse does not check IsDefined. Text in the
                // colon form used in the enum's own documentation, such as "p:adverb", is not a
                // member name, so Parse throws ArgumentException for it.
                POSOgBoeyningstagg enTagg = (POSOgBoeyningstagg)Enum.Parse(
                    typeof(POSOgBoeyningstagg), enKode, true);
                // The parsed integer is returned as it is, without going through
                // konverterTallTilPOSTagg. A numeric string with no declared member is therefore
                // not folded to UDEF here. It is folded only later, if the code is passed to
                // hentOrdOgBoeyningskodenavn, dekodePOS or one of the er-tests.
                return (int)enTagg;
            }
            catch (ArgumentException)
            {
                // Empty strings, whitespace-only strings and unknown names make Enum.Parse throw
                // ArgumentException, and each of them comes back as 0. That is the same value UDEF
                // has, so an unknown tag and the string "udef" give the same result. A numeric
                // string too large for int raises OverflowException instead, which this catch does
                // not handle, so it reaches the caller.
                return 0;
            }
        }

        /// <summary>
        /// Hjelpemetode for å hente alle koder i POSOgBoeyningstagg som har
        /// den gitte hovedordklassen.
        /// </summary>
        /// <param name="posType">Hovedordklassen det skal letes etter</param>
        /// <returns>Liste med kodene som har den gitte hovedordklassen</returns>
        override protected List<int> hentPOSInstanser(Konstanter.POSTrekk posType)
        {
            // A new list is built on every call. The caller owns it and can change it without
            // affecting later calls.
            List<int> aktuellePOSInstanser = new List<int>();
            // Enum.GetValues returns the members sorted by value, and every value here is
            // non-negative, so the list comes out in ascending code order: adverbs (11 to 13)
            // before articles, for example. Every declared member is visited, including UDEF and
            // the five LINGDYSDEF codes. Each call therefore runs dekodePOS once per declared
            // member.
            foreach (POSOgBoeyningstagg enPOSInstans in Enum.GetValues(
                typeof(POSOgBoeyningstagg)))
            {
                // The fold to a class number is delegated to dekodePOS, so this list always agrees
                // with whatever dekodePOS returns for each member. The comparison is between plain
                // integers. The numbers returned by dekodePOS must equal the integer values of
                // Konstanter.POSTrekk members for anything to match. If posType's value is 0,
                // every member that falls to dekodePOS's default branch matches. That includes
                // UDEF, conjunction, the gerund members and all LINGDYSDEF codes.
                if (dekodePOS((int)enPOSInstans) == (int)posType)
                {
                    // Worked example: with posType's value equal to 2, the loop adds adverb (11),
                    // adverb_interrogative (12), adverb_negation (13), etc (33), quantifier and
                    // suffix, in that order. These are the members whose case in dekodePOS returns
                    // 2. adverb_gerund and the other adverb_* members declared after 413 have no
                    // case, return 0 and are not added.
                    aktuellePOSInstanser.Add((int)enPOSInstans);
                }
            }
            // When no member maps to posType, the result is an empty list, not null. That happens
            // for any value dekodePOS never returns, such as 4, 6 or 9. dekodePOS only produces 0,
            // 1, 2, 3, 5, 7, 8, 10, 12 and 16.
            return aktuellePOSInstanser;
        }

        /// <summary>
        /// Returnerer navnet på koden for ord og bøyningsinfo.
        /// </summary>
        /// <param name="enIndeks">Koden som skal slås opp</param>
        /// <returns>Navnet på taggen, eller UDEF for ukjente koder</returns>
        override public string hentOrdOgBoeyningskodenavn(int enIndeks)
        {
            // The integer is validated first, so the result is always a declared member name. For
            // example, 11 gives "adverb", 451 gives "LINGDYSDEF_EGENNAVN", and -1 or 9999 gives
            // "UDEF". The names use underscores, unlike the colon-separated tags in the enum
            // documentation. Passing a returned name back to hentOrdOgBoeyningskodeindeks gives
            // the same code for every declared member, because that method lower-cases the name
            // and parses it ignoring case.
            return konverterTallTilPOSTagg(enIndeks).ToString();
        }

        /// <summary>
        /// Spansk har ikke genitivsbøyning.
        /// </summary>
        /// <param name="enIndeks">Koden som skal sjekkes</param>
        /// <returns>Alltid false</returns>
        override public bool boyningTarGenitiv(int enIndeks)
        {
            // The answer is false for every enKode, including UDEF, the LINGDYSDEF codes and
            // undeclared integers. The argument is never examined.
            return false;
        }

        /// <summary>
        /// Returnerer genitivsendingene for spansk.
        /// </summary>
        /// <returns>Liste med den tomme endingen</returns>
        override public List<string> genitivsendinger()
        {
            // Returns a fresh list with exactly one element, the empty string, rather than an
            // empty list. A caller that loops over the endings therefore runs its body once, not
            // zero times. A new list is built on every call, so a caller that modifies it cannot
            // affect later callers.
            return new List<string>(new string[] { "" });
        }


        /// <summary>
        /// Returnerer ordklassekoden som har hovedordklasseverdi.
        /// </summary>
        /// <param name="enKode">Koden som skal konverteres</param>
        /// <returns>Ordklassekoden som har hovedordklasseverdi</returns>
        override public int dekodePOS(int enKode)
        {
            // Converting first means undeclared integers reach the switch as UDEF and land in the
            // default branch. For example, dekodePOS(-3) and dekodePOS(9999) both return 0, just
            // as dekodePOS(0) does.
            POSOgBoeyningstagg dennePOS = konverterTallTilPOSTagg(enKode);
            // Each case names one member and returns its class number. The numbers used are 1, 2,
            // 3, 5, 7, 8, 10, 12 and 16, plus 0 from the default, and several unrelated groups
            // share 2. Only members written as cases get a non-zero class. A newly added enum
            // member needs its own case here, or hentPOSInstanser will never list it under any
            // class other than 0.
            switch (dennePOS)
            {
                // The ten adjective members declared straight after UDEF, codes 1 to 10 in
                // declaration order, all give 1. Other members whose names start with adjective
                // have no case and give 0. These are adjective_infinitive, adjective_gerund,
                // adjective_feminine_singular_past_participle and the two
                // adjective_present_indicative members.
                case POSOgBoeyningstagg.adjective_cardinal_numeral_neutre_plural: return 1;
                case POSOgBoeyningstagg.adjective_cardinal_numeral_neutre_singular: return 1;
                case POSOgBoeyningstagg.adjective_feminine_plural: return 1;
                case POSOgBoeyningstagg.adjective_feminine_singular: return 1;
                case POSOgBoeyningstagg.adjective_masculine_plural: return 1;
                case POSOgBoeyningstagg.adjective_masculine_singular: return 1;
                // Ordinal and cardinal numeral adjectives share class 1 with plain adjectives.
                // dekodeGEND and dekodeNUM also return 0 for all of them, so a class-1 lookup
                // cannot separate them by gender, number or numeral kind.
                case POSOgBoeyningstagg.adjective_ordinal_numeral_feminine_plural: return 1;
                case POSOgBoeyningstagg.adjective_ordinal_numeral_feminine_singular: return 1;
                case POSOgBoeyningstagg.adjective_ordinal_numeral_masculine_plural: return 1;
                case POSOgBoeyningstagg.adjective_ordinal_numeral_masculine_singular: return 1;
                // The three adverb members, codes 11 to 13, give 2. adverb_gerund,
                // adverb_infinitive and the adverb_present and adverb_preterite members declared
                // after 413 have no case, give 0, and never appear in a class-2 list.
                case POSOgBoeyningstagg.adverb: return 2;
                case POSOgBoeyningstagg.adverb_interrogative: return 2;
                case POSOgBoeyningstagg.adverb_negation: return 2;
                // All 19 article members, from article_definite_feminine_plural to
                // article_interrogative_singular, give 3, whatever their definiteness, gender or
                // number. Distinct codes therefore collapse to a single class. Only the code
                // itself, via hentOrdOgBoeyningskodenavn, still tells them apart.
                case POSOgBoeyningstagg.article_definite_feminine_plural: return 3;
                case POSOgBoeyningstagg.article_definite_feminine_singular: return 3;
                case POSOgBoeyningstagg.article_definite_masculine_plural: return 3;
                case POSOgBoeyningstagg.article_definite_masculine_singular: return 3;
                case POSOgBoeyningstagg.article_definite_neutre_singular: return 3;
                case POSOgBoeyningstagg.article_demonstrative_feminine_plural: return 3;
                case POSOgBoeyningstagg.article_demonstrative_feminine_singular: return 3;
                case POSOgBoeyningstagg.article_demonstrative_masculine_plural: return 3;
                case POSOgBoeyningstagg.article_demonstrative_masculine_singular: return 3;
                case POSOgBoeyningstagg.article_indefinite_feminine_plural: return 3;
                case POSOgBoeyningstagg.article_indefinite_feminine_singular: return 3;
                case POSOgBoeyningstagg.article_indefinite_masculine_plural: return 3;
                case POSOgBoeyningstagg.article_indefinite_masculine_singular: return 3;
                // The interrogative articles come both with gender (the four cases above this
                // pair's end) and without it (article_interrogative_plural and
                // article_interrogative_singular). All six give 3.
                case POSOgBoeyningstagg.article_interrogative_feminine_plural: return 3;
                case POSOgBoeyningstagg.article_interrogative_feminine_singular: return 3;
                case POSOgBoeyningstagg.article_interrogative_masculine_plural: return 3;
                case POSOgBoeyningstagg.article_interrogative_masculine_singular: return 3;
                case POSOgBoeyningstagg.article_interrogative_plural: return 3;
                case POSOgBoeyningstagg.article_interrogative_singular: return 3;
                // etc gives 2, the same number as the adverbs, quantifier and suffix, so a class-2
                // lookup returns it alongside them. erFrase tests for this one member directly and
                // does not go through dekodePOS.
                case POSOgBoeyningstagg.etc: return 2;
                // interjection is the only member mapped to 5, so a class-5 lookup in
                // hentPOSInstanser yields a one-element list holding its code.
                case POSOgBoeyningstagg.interjection: return 5;
                // The ten noun members give 10. These are common nouns, first names and proper
                // nouns. erNavn does not accept any of these codes, because it recognises only the
                // LINGDYSDEF codes. The noun_* members declared later that carry verb inflection,
                // such as noun_gerund or noun_present_indicative_1rst_person_singular, have no
                // case and give 0.
                case POSOgBoeyningstagg.noun_feminine_plural: return 10;
                case POSOgBoeyningstagg.noun_feminine_singular: return 10;
                // The first-name members carry gender but no number in their names. They still map
                // to 10, like the nouns that do have a number part.
                case POSOgBoeyningstagg.noun_first_name_feminine: return 10;
                case POSOgBoeyningstagg.noun_first_name_masculine: return 10;
                case POSOgBoeyningstagg.noun_masculine_plural: return 10;
                case POSOgBoeyningstagg.noun_masculine_singular: return 10;
                case POSOgBoeyningstagg.noun_proper_feminine_plural: return 10;
                case POSOgBoeyningstagg.noun_proper_feminine_singular: return 10;
                case POSOgBoeyningstagg.noun_proper_masculine_plural: return 10;
                case POSOgBoeyningstagg.noun_proper_masculine_singular: return 10;
                // prefix is the only member mapped to 16. suffix, further down, maps to 2 with the
                // adverbs, so the two affix members never appear in the same class list.
                case POSOgBoeyningstagg.prefix: return 16;
                // The three preposition members give 7: the plain one plus preposition_a and
                // preposition_de. A class-7 lookup returns exactly these three codes, in
                // declaration order.
                case POSOgBoeyningstagg.preposition: return 7;
                case POSOgBoeyningstagg.preposition_a: return 7;
                case POSOgBoeyningstagg.preposition_de: return 7;
                // All 34 pronoun members, from the demonstratives through pronoun_relative, give
                // 8. Person, gender, number and politeness form play no part in the result.
                case POSOgBoeyningstagg.pronoun_demonstrative_feminine_plural: return 8;
                case POSOgBoeyningstagg.pronoun_demonstrative_feminine_singular: return 8;
                case POSOgBoeyningstagg.pronoun_demonstrative_masculine_plural: return 8;
                case POSOgBoeyningstagg.pronoun_demonstrative_masculine_singular: return 8;
                case POSOgBoeyningstagg.pronoun_demonstrative_neutre_singular: return 8;
                case POSOgBoeyningstagg.pronoun_interrogative: return 8;
                case POSOgBoeyningstagg.pronoun_interrogative_plural: return 8;
                case POSOgBoeyningstagg.pronoun_interrogative_singular: return 8;
                // Personal pronouns appear both with and without a gender part in their names (the
                // feminine and masculine variants follow the plain ones). Every variant gives 8,
                // so gendered and ungendered forms share one class.
                case POSOgBoeyningstagg.pronoun_personal_1rst_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_1rst_person_singular: return 8;
                case POSOgBoeyningstagg.pronoun_personal_2nd_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_2nd_person_singular: return 8;
                case POSOgBoeyningstagg.pronoun_personal_3rd_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_3rd_person_singular: return 8;
                case POSOgBoeyningstagg.pronoun_personal_feminine_1rst_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_feminine_2nd_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_feminine_3rd_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_feminine_3rd_person_singular: return 8;
                // The politeness-form pronouns are ordinary personal pronouns as far as this
                // switch is concerned, and give 8 like the rest.
                case POSOgBoeyningstagg.pronoun_personal_forme_politesse_2nd_person_singular: return 8;
                case POSOgBoeyningstagg.pronoun_personal_forme_politesse_3rd_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_masculine_1rst_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_masculine_2nd_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_masculine_3rd_person_plural: return 8;
                case POSOgBoeyningstagg.pronoun_personal_masculine_3rd_person_singular: return 8;
                // The prepositif pronouns include pronoun_personal_prepositif_3eme_personne, whose
                // name has no number part. It maps to 8 like its two neighbours.
                case POSOgBoeyningstagg.pronoun_personal_prepositif_1rst_person_singular: return 8;
                case POSOgBoeyningstagg.pronoun_personal_prepositif_2nd_person_singular: return 8;
                case POSOgBoeyningstagg.pronoun_personal_prepositif_3eme_personne: return 8;
                // The six possessive pronouns, gendered and ungendered, give 8 as well.
                case POSOgBoeyningstagg.pronoun_possessive_feminine_plural: return 8;
                case POSOgBoeyningstagg.pronoun_possessive_feminine_singular: return 8;
                case POSOgBoeyningstagg.pronoun_possessive_masculine_plural: return 8;
                case POSOgBoeyningstagg.pronoun_possessive_masculine_singular: return 8;
                case POSOgBoeyningstagg.pronoun_possessive_plural: return 8;
                case POSOgBoeyningstagg.pronoun_possessive_singular: return 8;
                case POSOgBoeyningstagg.pronoun_relative: return 8;
                // quantifier gives 2, so hentPOSInstanser groups it with the adverbs, etc and
                // suffix.
                case POSOgBoeyningstagg.quantifier: return 2;
                // suffix gives 2, not the 16 used for prefix.
                case POSOgBoeyningstagg.suffix: return 2;
                // From here on, every case gives 12. The verbs come in five blocks of 59 cases
                // each: auxiliary, copulative, impersonal, intransitive and transitive. Each block
                // lists the same forms in the same order, and the verb kind has no effect on the
                // result.
                case POSOgBoeyningstagg.verb_auxiliary_feminine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_feminine_singular_past_participle: return 12;
                // The futur_du_subjonctif forms cover all six person and number combinations, and
                // each gives 12.
                case POSOgBoeyningstagg.verb_auxiliary_futur_du_subjonctif_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_futur_du_subjonctif_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_futur_du_subjonctif_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_futur_du_subjonctif_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_futur_du_subjonctif_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_futur_du_subjonctif_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_future_indicative_3rd_person_singular: return 12;
                // The imperative set has five members per verb kind and no 1rst_person_singular
                // form. Each of the five members that exists has a case here and gives 12.
                case POSOgBoeyningstagg.verb_auxiliary_imperative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_imperfect_subjunctive_3rd_person_singular: return 12;
                // Infinitive, participle and finite forms all share class 12. dekodeVFORM returns
                // 0 for every code, so the verb form can be recovered only from the member name,
                // for example through hentOrdOgBoeyningskodenavn, and not from the decode methods.
                case POSOgBoeyningstagg.verb_auxiliary_infinitive: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_masculine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_masculine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_conditional_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_indicative_3rd_person_singular: return 12;
                // The present participle gives 12 like the finite forms. The gerund members
                // declared later in the enum have no case and give 0, so a participle and a gerund
                // of the same verb kind land in different classes.
                case POSOgBoeyningstagg.verb_auxiliary_present_participle: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_present_subjunctive_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_auxiliary_preterit_indicative_3rd_person_singular: return 12;
                // The copulative block lists the same 59 forms as the auxiliary block, and each
                // gives 12. verb_copulative_gerund, declared among the members after 413, has no
                // case and gives 0.
                case POSOgBoeyningstagg.verb_copulative_feminine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_copulative_feminine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_copulative_futur_du_subjonctif_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_futur_du_subjonctif_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_futur_du_subjonctif_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_futur_du_subjonctif_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_futur_du_subjonctif_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_futur_du_subjonctif_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_future_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_future_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_future_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_future_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_future_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_future_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_imperfect_subjunctive_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_infinitive: return 12;
                case POSOgBoeyningstagg.verb_copulative_masculine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_copulative_masculine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_conditional_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_conditional_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_conditional_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_conditional_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_conditional_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_conditional_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_participle: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_present_subjunctive_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_preterit_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_preterit_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_preterit_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_preterit_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_copulative_preterit_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_copulative_preterit_indicative_3rd_person_singular: return 12;
                // The impersonal block repeats the same 59 forms, each giving 12.
                // verb_impersonal_gerund and the verb_impersonal_preterite_* members declared
                // after 413 are separate enum values with no case here, so they give 0.
                case POSOgBoeyningstagg.verb_impersonal_feminine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_impersonal_feminine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_impersonal_futur_du_subjonctif_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_futur_du_subjonctif_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_futur_du_subjonctif_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_futur_du_subjonctif_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_futur_du_subjonctif_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_futur_du_subjonctif_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_future_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_imperfect_subjunctive_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_infinitive: return 12;
                case POSOgBoeyningstagg.verb_impersonal_masculine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_impersonal_masculine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_conditional_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_participle: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_present_subjunctive_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_impersonal_preterit_indicative_3rd_person_singular: return 12;
                // The intransitive block repeats the 59 forms, each giving 12. These cases spell
                // the tense "preterit". The later members spelled "preterite", such as
                // verb_intransitive_preterite_subjunctive_3rd_person_plural, are separate enum
                // values with their own codes and no case, as are verb_intransitive_gerund and the
                // verb_intransitive_present_imperative_* members, so they give 0.
                case POSOgBoeyningstagg.verb_intransitive_feminine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_intransitive_feminine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_intransitive_futur_du_subjonctif_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_futur_du_subjonctif_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_futur_du_subjonctif_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_futur_du_subjonctif_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_futur_du_subjonctif_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_futur_du_subjonctif_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_future_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_imperfect_subjunctive_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_infinitive: return 12;
                case POSOgBoeyningstagg.verb_intransitive_masculine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_intransitive_masculine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_conditional_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_participle: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_present_subjunctive_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_intransitive_preterit_indicative_3rd_person_singular: return 12;
                // The transitive block is the last group of cases; its 59 forms each give 12.
                // verb_transitive_gerund, verb_transitive_misc, verb_misc, infinitive_plus_pronoun
                // and the verb_transitive_preterite_* and verb_transitive_present_imperative_*
                // members are declared elsewhere in the enum and reach the default branch instead.
                case POSOgBoeyningstagg.verb_transitive_feminine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_transitive_feminine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_transitive_futur_du_subjonctif_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_futur_du_subjonctif_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_futur_du_subjonctif_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_futur_du_subjonctif_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_futur_du_subjonctif_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_futur_du_subjonctif_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_future_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_imperfect_subjunctive_3rd_person_singular: return 12;
                // verb_transitive_infinitive gives 12. infinitive_plus_pronoun, which also carries
                // an infinitive, has no case and gives 0, so the two are never listed in the same
                // class.
                case POSOgBoeyningstagg.verb_transitive_infinitive: return 12;
                case POSOgBoeyningstagg.verb_transitive_masculine_plural_past_participle: return 12;
                case POSOgBoeyningstagg.verb_transitive_masculine_singular_past_participle: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_conditional_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_indicative_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_participle: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_present_subjunctive_3rd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_1rst_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_1rst_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_2nd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_2nd_person_singular: return 12;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_3rd_person_plural: return 12;
                case POSOgBoeyningstagg.verb_transitive_preterit_indicative_3rd_person_singular: return 12;
                // Every member without a case, and every undeclared integer after conversion, ends
                // here. That includes UDEF itself, conjunction, misc_dictionary_added, verb_misc,
                // the gerund members, the members spelled with "preterite" and the five LINGDYSDEF
                // codes. The result is (int)UDEF, which is 0, so "no class" and "undefined code"
                // give the same answer.
                default: return (int)POSOgBoeyningstagg.UDEF;
            }
        }
        
        
        /// <summary>
        /// Returnerer case-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeCASE(int enKode)
        {
            // Returns 0 for every enKode without converting it. Declared tags, LINGDYSDEF codes
            // and undeclared integers all give the same answer.
            return 0;
        }
        
        /// <summary>
        /// Returnerer form-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeFORM(int enKode)
        {
            // Likewise constant 0: nothing in the code is examined, and no exception is possible
            // whatever integer is passed.
            return 0;
        }
        
        /// <summary>
        /// Returnerer gender-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeGEND(int enKode)
        {
            // Gender is not decoded, even though many members carry feminine or masculine in their
            // names. noun_feminine_plural and noun_masculine_plural both give 0 here, as does
            // every other code.
            return 0;
        }
        
        /// <summary>
        /// Returnerer grad-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeGRAD(int enKode)
        {
            // Constant 0 for every input; no member is treated as carrying a degree value.
            return 0;
        }
             
        /// <summary>
        /// Returnerer num-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeNUM(int enKode)
        {
            // Number is not decoded either. The singular and plural variants of any member, such
            // as adjective_feminine_singular and adjective_feminine_plural, both give 0.
            return 0;
        }
             
        /// <summary>
        /// Returnerer per-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodePER(int enKode)
        {
            // Person is not read from the code. pronoun_personal_1rst_person_singular and
            // pronoun_personal_3rd_person_singular both yield 0.
            return 0;
        }
             
        /// <summary>
        /// Returnerer spes-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeSPES(int enKode)
        {
            // Constant 0 for any input, declared or not.
            return 0;
        }
        
        /// <summary>
        /// Returnerer spr-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeSPR(int enKode)
        {
            // Constant 0 for any input, declared or not.
            return 0;
        }
        
        /// <summary>
        /// Returnerer sub-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeSUB(int enKode)
        {
            // Constant 0 for any input; no member is mapped to a sub value.
            return 0;
        }
        
        /// <summary>
        /// Returnerer type-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeTYPE(int enKode)
        {
            // Constant 0 for any input; no member is mapped to a type value.
            return 0;
        }
        
        /// <summary>
        /// Returnerer vform-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodeVFORM(int enKode)
        {
            // Verb form is not decoded. verb_transitive_infinitive and
            // verb_transitive_present_participle both give 0 here and 12 from dekodePOS, so the
            // decode methods cannot tell the two apart.
            return 0;
        }
        
        /// <summary>
        /// Returnerer punct-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 0</returns>
        override public int dekodePUNCT(int enKode)
        {
            // Constant 0 for every input; no member in the enum is handled as punctuation by this
            // method.
            return 0;
        }

        /// <summary>
        /// Returnerer status-verdien til den gitte ordklassekoden.
        /// </summary>
        /// <param name="enKode">Koden som skal sjekkes</param>
        /// <returns>Alltid 1</returns>
        override public int dekodeSTATUS(int enKode)
        {
            // Unlike the other decoders, this one returns 1, and it does so for every code,
            // including UDEF, undeclared integers and the LINGDYSDEF codes.
            return 1;
        }

        /// <summary>
        /// Tester om ordet er egennavn
        /// </summary>
        /// <param name="enKode">Ordklassekoden for ordet som
        /// skal testes</param>
        /// <returns>true om ordet er egennavn</returns>
        override public bool erEgennavn(int enKode)
        {
            // Converting first means an undeclared code can never match by accident, so only 451
            // gives true. The delord code 450 returns false, and so do noun_proper_* and
            // noun_first_name_* codes, because they are ordinary tag values.
            return konverterTallTilPOSTagg(enKode) ==
                POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
        }

        /// <summary>
        /// Tester om ordet er stedsnavn
        /// </summary>
        /// <param name="enKode">Ordklassekoden for ordet som
        /// skal testes</param>
        /// <returns>true verdien sann om ordet er stedsnavn</returns>
        override public bool erStedsnavn(int enKode)
        {
            // True only for 452. hentOrdOgBoeyningskodenavn gives "LINGDYSDEF_STEDSNAVN" for that
            // code, and hentOrdOgBoeyningskodeindeks maps the same name back to 452.
            return konverterTallTilPOSTagg(enKode) ==
                POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }

        /// <summary>
        /// Retuerner true om ordet er definert som bedriftsnavn
        /// </summary>
        /// <param name="enKode">Ordklassekoden for ordet</param>
        /// <returns>true hvis ordet er sendt inn med ordklasse bedriftsnavn</returns>
        override public bool erBedriftsnavn(int enKode)
        {
            // True only for 453, the code returned by bedriftsnavnID and by
            // hentOrdOgBoeyningskodeindeks("lingdysdef_bedriftsnavn").
            return konverterTallTilPOSTagg(enKode) ==
                POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
        }

        /// <summary>
        /// Avgjør om ord er godkjent.
        /// </summary>
        /// <param name="enKode">Koden for det aktuelle ordet</param>
        /// <param name="verifisering">Svaret som gis for delord</param>
        /// <returns>Sier om ordet godtas</returns>
        override public bool godkjennesSomFullstendigOrd(int enKode, bool verifisering)
        {
            // The comparison uses the raw integer without konverterTallTilPOSTagg. Because 450 is
            // declared, conversion would not change the outcome: only 450 itself can reach the
            // branch below.
            if (enKode == (int)POSOgBoeyningstagg.LINGDYSDEF_DELORD)
            {
                // Only for the delord code does the outcome depend on the caller.
                // godkjennesSomFullstendigOrd(450, false) gives false, and
                // godkjennesSomFullstendigOrd(450, true) gives true.
                return (verifisering);
            }
            // Every other code is accepted whatever verifisering says. This includes 0, the other
            // LINGDYSDEF codes and undeclared integers such as 9999.
            return true;
        }

        /// <summary>
        /// Avgjør om ordklassekoden tilhører en frase
        /// </summary>
        /// <param name="enKode">Ordklassekoden som skal sjekkes</param>
        /// <returns>Sier om ordklassekoden tilhører en frase</returns>
        override public bool erFrase(int enKode)
        {
            // etc is the only member treated as a phrase. dekodePOS gives it 2, shared with the
            // adverbs, so only this test, not the class number, picks it out on its own.
            return konverterTallTilPOSTagg(enKode) == POSOgBoeyningstagg.etc;
        }

        /// <summary>
        /// Avgjør om ordklassekoden tilhører et navn
        /// </summary>
        /// <param name="enKode">Ordklassekoden som skal sjekkes</param>
        /// <returns>Sier om ordklassekoden tilhører et navn</returns>
        override public bool erNavn(int enKode)
        {
            // The code is converted once and the result is compared three times, so the validation
            // runs once per call. An undeclared integer becomes UDEF and fails all three
            // comparisons.
            POSOgBoeyningstagg POS = konverterTallTilPOSTagg(enKode);
            // Exactly three codes give true: 451, 452 and 453, the same codes accepted by
            // erEgennavn, erStedsnavn and erBedriftsnavn. Delord (450) and brukerord (454) give
            // false, as do the noun_proper_* and noun_first_name_* tags.
            return POS == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN ||
                POS == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN ||
                POS == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }

        /// <summary>
        /// Returns 451. This is the value hentOrdOgBoeyningskodeindeks gives for
        /// "lingdysdef_egennavn" and the only code for which erEgennavn returns true.
        /// </summary>
        override public int egennavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
        }

        /// <summary>
        /// Returns 452. erStedsnavn(stedsnavnID()) is true, and erNavn accepts this code as well.
        /// </summary>
        override public int stedsnavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }

        /// <summary>
        /// Returns 450, the explicit starting value of the reserved codes.
        /// godkjennesSomFullstendigOrd treats this code specially and returns its verifisering
        /// argument for it.
        /// </summary>
        override public int delordID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_DELORD;
        }

        /// <summary>
        /// Returns 453, the bedriftsnavn counterpart of the three ID methods above. No method in
        /// this class returns the 454 brukerord code.
        /// </summary>
        override public int bedriftsnavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
        }

        /// <summary>
        /// POS-koder med tilhørende ordklasse og bøyningsinfo for spansk,
        /// samt egne koder for kommunikasjon med brukergrensesnittet.
        /// </summary>
        public enum POSOgBoeyningstagg
        {
            /// <summary>
            /// Udefinert ordklasse og bøyning
            /// </summary>
            UDEF,

            /// <summary>
            /// P:adjective:cardinal_numeral:neutre:plural
            /// </summary>
            adjective_cardinal_numeral_neutre_plural,

            /// <summary>
            /// P:adjective:cardinal_numeral:neutre:singular
            /// </summary>
            adjective_cardinal_numeral_neutre_singular,

            /// <summary>
            /// P:adjective:feminine:plural
            /// </summary>
            adjective_feminine_plural,

            /// <summary>
            /// P:adjective:feminine:singular
            /// </summary>
            adjective_feminine_singular,

            /// <summary>
            /// P:adjective:masculine:plural
            /// </summary>
            adjective_masculine_plural,

            /// <summary>
            /// P:adjective:masculine:singular
            /// </summary>
            adjective_masculine_singular,

            /// <summary>
            /// P:adjective:ordinal_numeral:feminine:plural
            /// </summary>
            adjective_ordinal_numeral_feminine_plural,

            /// <summary>
            /// P:adjective:ordinal_numeral:feminine:singular
            /// </summary>
            adjective_ordinal_numeral_feminine_singular,

            /// <summary>
            /// P:adjective:ordinal_numeral:masculine:plural
            /// </summary>
            adjective_ordinal_numeral_masculine_plural,

            /// <summary>
            /// P:adjective:ordinal_numeral:masculine:singular
            /// </summary>
            adjective_ordinal_numeral_masculine_singular,

            /// <summary>
            /// P:adverb
            /// </summary>
            adverb,

            /// <summary>
            /// P:adverb:interrogative
            /// </summary>
            adverb_interrogative,

            /// <summary>
            /// P:adverb:negation
            /// </summary>
            adverb_negation,

            /// <summary>
            /// P:article:definite:feminine:plural
            /// </summary>
            article_definite_feminine_plural,

            /// <summary>
            /// P:article:definite:feminine:singular
            /// </summary>
            article_definite_feminine_singular,

            /// <summary>
            /// P:article:definite:masculine:plural
            /// </summary>
            article_definite_masculine_plural,

            /// <summary>
            /// P:article:definite:masculine:singular
            /// </summary>
            article_definite_masculine_singular,

            /// <summary>
            /// P:article:definite:neutre:singular
            /// </summary>
            article_definite_neutre_singular,

            /// <summary>
            /// P:article:demonstrative:feminine:plural
            /// </summary>
            article_demonstrative_feminine_plural,

            /// <summary>
            /// P:article:demonstrative:feminine:singular
            /// </summary>
            article_demonstrative_feminine_singular,

            /// <summary>
            /// P:article:demonstrative:masculine:plural
            /// </summary>
            article_demonstrative_masculine_plural,

            /// <summary>
            /// P:article:demonstrative:masculine:singular
            /// </summary>
            article_demonstrative_masculine_singular,

            /// <summary>
            /// P:article:indefinite:feminine:plural
            /// </summary>
            article_indefinite_feminine_plural,

            /// <summary>
            /// P:article:indefinite:feminine:singular
            /// </summary>
            article_indefinite_feminine_singular,

            /// <summary>
            /// P:article:indefinite:masculine:plural
            /// </summary>
            article_indefinite_masculine_plural,

            /// <summary>
            /// P:article:indefinite:masculine:singular
            /// </summary>
            article_indefinite_masculine_singular,

            /// <summary>
            /// P:article:interrogative:feminine:plural
            /// </summary>
            article_interrogative_feminine_plural,

            /// <summary>
            /// P:article:interrogative:feminine:singular
            /// </summary>
            article_interrogative_feminine_singular,

            /// <summary>
            /// P:article:interrogative:masculine:plural
            /// </summary>
            article_interrogative_masculine_plural,

            /// <summary>
            /// P:article:interrogative:masculine:singular
            /// </summary>
            article_interrogative_masculine_singular,

            /// <summary>
            /// P:article:interrogative:plural
            /// </summary>
            article_interrogative_plural,

            /// <summary>
            /// P:article:interrogative:singular
            /// </summary>
            article_interrogative_singular,

            /// <summary>
            /// P:etc
            /// </summary>
            etc,

            /// <summary>
            /// P:interjection
            /// </summary>
            interjection,

            /// <summary>
            /// P:noun:feminine:plural
            /// </summary>
            noun_feminine_plural,

            /// <summary>
            /// P:noun:feminine:singular
            /// </summary>
            noun_feminine_singular,

            /// <summary>
            /// P:noun:first_name:feminine
            /// </summary>
            noun_first_name_feminine,

            /// <summary>
            /// P:noun:first_name:masculine
            /// </summary>
            noun_first_name_masculine,

            /// <summary>
            /// P:noun:masculine:plural
            /// </summary>
            noun_masculine_plural,

            /// <summary>
            /// P:noun:masculine:singular
            /// </summary>
            noun_masculine_singular,

            /// <summary>
            /// P:noun:proper:feminine:plural
            /// </summary>
            noun_proper_feminine_plural,

            /// <summary>
            /// P:noun:proper:feminine:singular
            /// </summary>
            noun_proper_feminine_singular,

            /// <summary>
            /// P:noun:proper:masculine:plural
            /// </summary>
            noun_proper_masculine_plural,

            /// <summary>
            /// P:noun:proper:masculine:singular
            /// </summary>
            noun_proper_masculine_singular,

            /// <summary>
            /// P:prefix
            /// </summary>
            prefix,

            /// <summary>
            /// P:preposition
            /// </summary>
            preposition,

            /// <summary>
            /// P:preposition:a
            /// </summary>
            preposition_a,

            /// <summary>
            /// P:preposition:de
            /// </summary>
            preposition_de,

            /// <summary>
            /// P:pronoun:demonstrative:feminine:plural
            /// </summary>
            pronoun_demonstrative_feminine_plural,

            /// <summary>
            /// P:pronoun:demonstrative:feminine:singular
            /// </summary>
            pronoun_demonstrative_feminine_singular,

            /// <summary>
            /// P:pronoun:demonstrative:masculine:plural
            /// </summary>
            pronoun_demonstrative_masculine_plural,

            /// <summary>
            /// P:pronoun:demonstrative:masculine:singular
            /// </summary>
            pronoun_demonstrative_masculine_singular,

            /// <summary>
            /// P:pronoun:demonstrative:neutre:singular
            /// </summary>
            pronoun_demonstrative_neutre_singular,

            /// <summary>
            /// P:pronoun:interrogative
            /// </summary>
            pronoun_interrogative,

            /// <summary>
            /// P:pronoun:interrogative:plural
            /// </summary>
            pronoun_interrogative_plural,

            /// <summary>
            /// P:pronoun:interrogative:singular
            /// </summary>
            pronoun_interrogative_singular,

            /// <summary>
            /// P:pronoun:personal:1rst_person:plural
            /// </summary>
            pronoun_personal_1rst_person_plural,

            /// <summary>
            /// P:pronoun:personal:1rst_person:singular
            /// </summary>
            pronoun_personal_1rst_person_singular,

            /// <summary>
            /// P:pronoun:personal:2nd_person:plural
            /// </summary>
            pronoun_personal_2nd_person_plural,

            /// <summary>
            /// P:pronoun:personal:2nd_person:singular
            /// </summary>
            pronoun_personal_2nd_person_singular,

            /// <summary>
            /// P:pronoun:personal:3rd_person:plural
            /// </summary>
            pronoun_personal_3rd_person_plural,

            /// <summary>
            /// P:pronoun:personal:3rd_person:singular
            /// </summary>
            pronoun_personal_3rd_person_singular,

            /// <summary>
            /// P:pronoun:personal:feminine:1rst_person:plural
            /// </summary>
            pronoun_personal_feminine_1rst_person_plural,

            /// <summary>
            /// P:pronoun:personal:feminine:2nd_person:plural
            /// </summary>
            pronoun_personal_feminine_2nd_person_plural,

            /// <summary>
            /// P:pronoun:personal:feminine:3rd_person:plural
            /// </summary>
            pronoun_personal_feminine_3rd_person_plural,

            /// <summary>
            /// P:pronoun:personal:feminine:3rd_person:singular
            /// </summary>
            pronoun_personal_feminine_3rd_person_singular,

            /// <summary>
            /// P:pronoun:personal:forme_politesse:2nd_person:singular
            /// </summary>
            pronoun_personal_forme_politesse_2nd_person_singular,

            /// <summary>
            /// P:pronoun:personal:forme_politesse:3rd_person:plural
            /// </summary>
            pronoun_personal_forme_politesse_3rd_person_plural,

            /// <summary>
            /// P:pronoun:personal:masculine:1rst_person:plural
            /// </summary>
            pronoun_personal_masculine_1rst_person_plural,

            /// <summary>
            /// P:pronoun:personal:masculine:2nd_person:plural
            /// </summary>
            pronoun_personal_masculine_2nd_person_plural,

            /// <summary>
            /// P:pronoun:personal:masculine:3rd_person:plural
            /// </summary>
            pronoun_personal_masculine_3rd_person_plural,

            /// <summary>
            /// P:pronoun:personal:masculine:3rd_person:singular
            /// </summary>
            pronoun_personal_masculine_3rd_person_singular,

            /// <summary>
            /// P:pronoun:personal:prepositif:1rst_person:singular
            /// </summary>
            pronoun_personal_prepositif_1rst_person_singular,

            /// <summary>
            /// P:pronoun:personal:prepositif:2nd_person:singular
            /// </summary>
            pronoun_personal_prepositif_2nd_person_singular,

            /// <summary>
            /// P:pronoun:personal:prepositif:3eme_personne
            /// </summary>
            pronoun_personal_prepositif_3eme_personne,

            /// <summary>
            /// P:pronoun:possessive:feminine:plural
            /// </summary>
            pronoun_possessive_feminine_plural,

            /// <summary>
            /// P:pronoun:possessive:feminine:singular
            /// </summary>
            pronoun_possessive_feminine_singular,

            /// <summary>
            /// P:pronoun:possessive:masculine:plural
            /// </summary>
            pronoun_possessive_masculine_plural,

            /// <summary>
            /// P:pronoun:possessive:masculine:singular
            /// </summary>
            pronoun_possessive_masculine_singular,

            /// <summary>
            /// P:pronoun:possessive:plural
            /// </summary>
            pronoun_possessive_plural,

            /// <summary>
            /// P:pronoun:possessive:singular
            /// </summary>
            pronoun_possessive_singular,

            /// <summary>
            /// P:pronoun:relative
            /// </summary>
            pronoun_relative,

            /// <summary>
            /// P:quantifier
            /// </summary>
            quantifier,

            /// <summary>
            /// P:suffix
            /// </summary>
            suffix,

            /// <summary>
            /// P:verb:auxiliary:feminine:plural:past_participle
            /// </summary>
            verb_auxiliary_feminine_plural_past_participle,

            /// <summary>
            /// P:verb:auxiliary:feminine:singular:past_participle
            /// </summary>
            verb_auxiliary_feminine_singular_past_participle,

            /// <summary>
            /// P:verb:auxiliary:futur_du_subjonctif:1rst_person:plural
            /// </summary>
            verb_auxiliary_futur_du_subjonctif_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:futur_du_subjonctif:1rst_person:singular
            /// </summary>
            verb_auxiliary_futur_du_subjonctif_1rst_person_singular,

            /// <summary>
            /// P:verb:auxiliary:futur_du_subjonctif:2nd_person:plural
            /// </summary>
            verb_auxiliary_futur_du_subjonctif_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:futur_du_subjonctif:2nd_person:singular
            /// </summary>
            verb_auxiliary_futur_du_subjonctif_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:futur_du_subjonctif:3rd_person:plural
            /// </summary>
            verb_auxiliary_futur_du_subjonctif_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:futur_du_subjonctif:3rd_person:singular
            /// </summary>
            verb_auxiliary_futur_du_subjonctif_3rd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:future:indicative:1rst_person:plural
            /// </summary>
            verb_auxiliary_future_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:future:indicative:1rst_person:singular
            /// </summary>
            verb_auxiliary_future_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:auxiliary:future:indicative:2nd_person:plural
            /// </summary>
            verb_auxiliary_future_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:future:indicative:2nd_person:singular
            /// </summary>
            verb_auxiliary_future_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:future:indicative:3rd_person:plural
            /// </summary>
            verb_auxiliary_future_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:future:indicative:3rd_person:singular
            /// </summary>
            verb_auxiliary_future_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:imperative:1rst_person:plural
            /// </summary>
            verb_auxiliary_imperative_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperative:2nd_person:plural
            /// </summary>
            verb_auxiliary_imperative_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperative:2nd_person:singular
            /// </summary>
            verb_auxiliary_imperative_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:imperative:3rd_person:plural
            /// </summary>
            verb_auxiliary_imperative_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperative:3rd_person:singular
            /// </summary>
            verb_auxiliary_imperative_3rd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:imperfect:indicative:1rst_person:plural
            /// </summary>
            verb_auxiliary_imperfect_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperfect:indicative:1rst_person:singular
            /// </summary>
            verb_auxiliary_imperfect_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:auxiliary:imperfect:indicative:2nd_person:plural
            /// </summary>
            verb_auxiliary_imperfect_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperfect:indicative:2nd_person:singular
            /// </summary>
            verb_auxiliary_imperfect_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:imperfect:indicative:3rd_person:plural
            /// </summary>
            verb_auxiliary_imperfect_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperfect:indicative:3rd_person:singular
            /// </summary>
            verb_auxiliary_imperfect_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:imperfect:subjunctive:1rst_person:plural
            /// </summary>
            verb_auxiliary_imperfect_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperfect:subjunctive:1rst_person:singular
            /// </summary>
            verb_auxiliary_imperfect_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:auxiliary:imperfect:subjunctive:2nd_person:plural
            /// </summary>
            verb_auxiliary_imperfect_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperfect:subjunctive:2nd_person:singular
            /// </summary>
            verb_auxiliary_imperfect_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:imperfect:subjunctive:3rd_person:plural
            /// </summary>
            verb_auxiliary_imperfect_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:imperfect:subjunctive:3rd_person:singular
            /// </summary>
            verb_auxiliary_imperfect_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:infinitive
            /// </summary>
            verb_auxiliary_infinitive,

            /// <summary>
            /// P:verb:auxiliary:masculine:plural:past_participle
            /// </summary>
            verb_auxiliary_masculine_plural_past_participle,

            /// <summary>
            /// P:verb:auxiliary:masculine:singular:past_participle
            /// </summary>
            verb_auxiliary_masculine_singular_past_participle,

            /// <summary>
            /// P:verb:auxiliary:present:conditional:1rst_person:plural
            /// </summary>
            verb_auxiliary_present_conditional_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:conditional:1rst_person:singular
            /// </summary>
            verb_auxiliary_present_conditional_1rst_person_singular,

            /// <summary>
            /// P:verb:auxiliary:present:conditional:2nd_person:plural
            /// </summary>
            verb_auxiliary_present_conditional_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:conditional:2nd_person:singular
            /// </summary>
            verb_auxiliary_present_conditional_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:present:conditional:3rd_person:plural
            /// </summary>
            verb_auxiliary_present_conditional_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:conditional:3rd_person:singular
            /// </summary>
            verb_auxiliary_present_conditional_3rd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:present:indicative:1rst_person:plural
            /// </summary>
            verb_auxiliary_present_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:indicative:1rst_person:singular
            /// </summary>
            verb_auxiliary_present_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:auxiliary:present:indicative:2nd_person:plural
            /// </summary>
            verb_auxiliary_present_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:indicative:2nd_person:singular
            /// </summary>
            verb_auxiliary_present_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:present:indicative:3rd_person:plural
            /// </summary>
            verb_auxiliary_present_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:indicative:3rd_person:singular
            /// </summary>
            verb_auxiliary_present_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:present:participle
            /// </summary>
            verb_auxiliary_present_participle,

            /// <summary>
            /// P:verb:auxiliary:present:subjunctive:1rst_person:plural
            /// </summary>
            verb_auxiliary_present_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:subjunctive:1rst_person:singular
            /// </summary>
            verb_auxiliary_present_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:auxiliary:present:subjunctive:2nd_person:plural
            /// </summary>
            verb_auxiliary_present_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:subjunctive:2nd_person:singular
            /// </summary>
            verb_auxiliary_present_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:present:subjunctive:3rd_person:plural
            /// </summary>
            verb_auxiliary_present_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:present:subjunctive:3rd_person:singular
            /// </summary>
            verb_auxiliary_present_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:preterit:indicative:1rst_person:plural
            /// </summary>
            verb_auxiliary_preterit_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:auxiliary:preterit:indicative:1rst_person:singular
            /// </summary>
            verb_auxiliary_preterit_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:auxiliary:preterit:indicative:2nd_person:plural
            /// </summary>
            verb_auxiliary_preterit_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:preterit:indicative:2nd_person:singular
            /// </summary>
            verb_auxiliary_preterit_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:auxiliary:preterit:indicative:3rd_person:plural
            /// </summary>
            verb_auxiliary_preterit_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:auxiliary:preterit:indicative:3rd_person:singular
            /// </summary>
            verb_auxiliary_preterit_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:feminine:plural:past_participle
            /// </summary>
            verb_copulative_feminine_plural_past_participle,

            /// <summary>
            /// P:verb:copulative:feminine:singular:past_participle
            /// </summary>
            verb_copulative_feminine_singular_past_participle,

            /// <summary>
            /// P:verb:copulative:futur_du_subjonctif:1rst_person:plural
            /// </summary>
            verb_copulative_futur_du_subjonctif_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:futur_du_subjonctif:1rst_person:singular
            /// </summary>
            verb_copulative_futur_du_subjonctif_1rst_person_singular,

            /// <summary>
            /// P:verb:copulative:futur_du_subjonctif:2nd_person:plural
            /// </summary>
            verb_copulative_futur_du_subjonctif_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:futur_du_subjonctif:2nd_person:singular
            /// </summary>
            verb_copulative_futur_du_subjonctif_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:futur_du_subjonctif:3rd_person:plural
            /// </summary>
            verb_copulative_futur_du_subjonctif_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:futur_du_subjonctif:3rd_person:singular
            /// </summary>
            verb_copulative_futur_du_subjonctif_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:future:indicative:1rst_person:plural
            /// </summary>
            verb_copulative_future_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:future:indicative:1rst_person:singular
            /// </summary>
            verb_copulative_future_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:copulative:future:indicative:2nd_person:plural
            /// </summary>
            verb_copulative_future_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:future:indicative:2nd_person:singular
            /// </summary>
            verb_copulative_future_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:future:indicative:3rd_person:plural
            /// </summary>
            verb_copulative_future_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:future:indicative:3rd_person:singular
            /// </summary>
            verb_copulative_future_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:imperative:1rst_person:plural
            /// </summary>
            verb_copulative_imperative_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:imperative:2nd_person:plural
            /// </summary>
            verb_copulative_imperative_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:imperative:2nd_person:singular
            /// </summary>
            verb_copulative_imperative_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:imperative:3rd_person:plural
            /// </summary>
            verb_copulative_imperative_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:imperative:3rd_person:singular
            /// </summary>
            verb_copulative_imperative_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:imperfect:indicative:1rst_person:plural
            /// </summary>
            verb_copulative_imperfect_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:imperfect:indicative:1rst_person:singular
            /// </summary>
            verb_copulative_imperfect_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:copulative:imperfect:indicative:2nd_person:plural
            /// </summary>
            verb_copulative_imperfect_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:imperfect:indicative:2nd_person:singular
            /// </summary>
            verb_copulative_imperfect_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:imperfect:indicative:3rd_person:plural
            /// </summary>
            verb_copulative_imperfect_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:imperfect:indicative:3rd_person:singular
            /// </summary>
            verb_copulative_imperfect_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:imperfect:subjunctive:1rst_person:plural
            /// </summary>
            verb_copulative_imperfect_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:imperfect:subjunctive:1rst_person:singular
            /// </summary>
            verb_copulative_imperfect_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:copulative:imperfect:subjunctive:2nd_person:plural
            /// </summary>
            verb_copulative_imperfect_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:imperfect:subjunctive:2nd_person:singular
            /// </summary>
            verb_copulative_imperfect_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:imperfect:subjunctive:3rd_person:plural
            /// </summary>
            verb_copulative_imperfect_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:imperfect:subjunctive:3rd_person:singular
            /// </summary>
            verb_copulative_imperfect_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:infinitive
            /// </summary>
            verb_copulative_infinitive,

            /// <summary>
            /// P:verb:copulative:masculine:plural:past_participle
            /// </summary>
            verb_copulative_masculine_plural_past_participle,

            /// <summary>
            /// P:verb:copulative:masculine:singular:past_participle
            /// </summary>
            verb_copulative_masculine_singular_past_participle,

            /// <summary>
            /// P:verb:copulative:present:conditional:1rst_person:plural
            /// </summary>
            verb_copulative_present_conditional_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:present:conditional:1rst_person:singular
            /// </summary>
            verb_copulative_present_conditional_1rst_person_singular,

            /// <summary>
            /// P:verb:copulative:present:conditional:2nd_person:plural
            /// </summary>
            verb_copulative_present_conditional_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:present:conditional:2nd_person:singular
            /// </summary>
            verb_copulative_present_conditional_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:present:conditional:3rd_person:plural
            /// </summary>
            verb_copulative_present_conditional_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:present:conditional:3rd_person:singular
            /// </summary>
            verb_copulative_present_conditional_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:present:indicative:1rst_person:plural
            /// </summary>
            verb_copulative_present_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:present:indicative:1rst_person:singular
            /// </summary>
            verb_copulative_present_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:copulative:present:indicative:2nd_person:plural
            /// </summary>
            verb_copulative_present_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:present:indicative:2nd_person:singular
            /// </summary>
            verb_copulative_present_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:present:indicative:3rd_person:plural
            /// </summary>
            verb_copulative_present_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:present:indicative:3rd_person:singular
            /// </summary>
            verb_copulative_present_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:present:participle
            /// </summary>
            verb_copulative_present_participle,

            /// <summary>
            /// P:verb:copulative:present:subjunctive:1rst_person:plural
            /// </summary>
            verb_copulative_present_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:present:subjunctive:1rst_person:singular
            /// </summary>
            verb_copulative_present_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:copulative:present:subjunctive:2nd_person:plural
            /// </summary>
            verb_copulative_present_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:present:subjunctive:2nd_person:singular
            /// </summary>
            verb_copulative_present_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:present:subjunctive:3rd_person:plural
            /// </summary>
            verb_copulative_present_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:present:subjunctive:3rd_person:singular
            /// </summary>
            verb_copulative_present_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:copulative:preterit:indicative:1rst_person:plural
            /// </summary>
            verb_copulative_preterit_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:copulative:preterit:indicative:1rst_person:singular
            /// </summary>
            verb_copulative_preterit_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:copulative:preterit:indicative:2nd_person:plural
            /// </summary>
            verb_copulative_preterit_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:copulative:preterit:indicative:2nd_person:singular
            /// </summary>
            verb_copulative_preterit_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:copulative:preterit:indicative:3rd_person:plural
            /// </summary>
            verb_copulative_preterit_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:copulative:preterit:indicative:3rd_person:singular
            /// </summary>
            verb_copulative_preterit_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:feminine:plural:past_participle
            /// </summary>
            verb_impersonal_feminine_plural_past_participle,

            /// <summary>
            /// P:verb:impersonal:feminine:singular:past_participle
            /// </summary>
            verb_impersonal_feminine_singular_past_participle,

            /// <summary>
            /// P:verb:impersonal:futur_du_subjonctif:1rst_person:plural
            /// </summary>
            verb_impersonal_futur_du_subjonctif_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:futur_du_subjonctif:1rst_person:singular
            /// </summary>
            verb_impersonal_futur_du_subjonctif_1rst_person_singular,

            /// <summary>
            /// P:verb:impersonal:futur_du_subjonctif:2nd_person:plural
            /// </summary>
            verb_impersonal_futur_du_subjonctif_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:futur_du_subjonctif:2nd_person:singular
            /// </summary>
            verb_impersonal_futur_du_subjonctif_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:futur_du_subjonctif:3rd_person:plural
            /// </summary>
            verb_impersonal_futur_du_subjonctif_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:futur_du_subjonctif:3rd_person:singular
            /// </summary>
            verb_impersonal_futur_du_subjonctif_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:future:indicative:1rst_person:plural
            /// </summary>
            verb_impersonal_future_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:future:indicative:1rst_person:singular
            /// </summary>
            verb_impersonal_future_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:impersonal:future:indicative:2nd_person:plural
            /// </summary>
            verb_impersonal_future_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:future:indicative:2nd_person:singular
            /// </summary>
            verb_impersonal_future_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:future:indicative:3rd_person:plural
            /// </summary>
            verb_impersonal_future_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:future:indicative:3rd_person:singular
            /// </summary>
            verb_impersonal_future_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:imperative:1rst_person:plural
            /// </summary>
            verb_impersonal_imperative_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperative:2nd_person:plural
            /// </summary>
            verb_impersonal_imperative_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperative:2nd_person:singular
            /// </summary>
            verb_impersonal_imperative_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:imperative:3rd_person:plural
            /// </summary>
            verb_impersonal_imperative_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperative:3rd_person:singular
            /// </summary>
            verb_impersonal_imperative_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:imperfect:indicative:1rst_person:plural
            /// </summary>
            verb_impersonal_imperfect_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperfect:indicative:1rst_person:singular
            /// </summary>
            verb_impersonal_imperfect_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:impersonal:imperfect:indicative:2nd_person:plural
            /// </summary>
            verb_impersonal_imperfect_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperfect:indicative:2nd_person:singular
            /// </summary>
            verb_impersonal_imperfect_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:imperfect:indicative:3rd_person:plural
            /// </summary>
            verb_impersonal_imperfect_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperfect:indicative:3rd_person:singular
            /// </summary>
            verb_impersonal_imperfect_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:imperfect:subjunctive:1rst_person:plural
            /// </summary>
            verb_impersonal_imperfect_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperfect:subjunctive:1rst_person:singular
            /// </summary>
            verb_impersonal_imperfect_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:impersonal:imperfect:subjunctive:2nd_person:plural
            /// </summary>
            verb_impersonal_imperfect_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperfect:subjunctive:2nd_person:singular
            /// </summary>
            verb_impersonal_imperfect_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:imperfect:subjunctive:3rd_person:plural
            /// </summary>
            verb_impersonal_imperfect_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:imperfect:subjunctive:3rd_person:singular
            /// </summary>
            verb_impersonal_imperfect_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:infinitive
            /// </summary>
            verb_impersonal_infinitive,

            /// <summary>
            /// P:verb:impersonal:masculine:plural:past_participle
            /// </summary>
            verb_impersonal_masculine_plural_past_participle,

            /// <summary>
            /// P:verb:impersonal:masculine:singular:past_participle
            /// </summary>
            verb_impersonal_masculine_singular_past_participle,

            /// <summary>
            /// P:verb:impersonal:present:conditional:1rst_person:plural
            /// </summary>
            verb_impersonal_present_conditional_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:conditional:1rst_person:singular
            /// </summary>
            verb_impersonal_present_conditional_1rst_person_singular,

            /// <summary>
            /// P:verb:impersonal:present:conditional:2nd_person:plural
            /// </summary>
            verb_impersonal_present_conditional_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:conditional:2nd_person:singular
            /// </summary>
            verb_impersonal_present_conditional_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:present:conditional:3rd_person:plural
            /// </summary>
            verb_impersonal_present_conditional_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:conditional:3rd_person:singular
            /// </summary>
            verb_impersonal_present_conditional_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:present:indicative:1rst_person:plural
            /// </summary>
            verb_impersonal_present_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:indicative:1rst_person:singular
            /// </summary>
            verb_impersonal_present_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:impersonal:present:indicative:2nd_person:plural
            /// </summary>
            verb_impersonal_present_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:indicative:2nd_person:singular
            /// </summary>
            verb_impersonal_present_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:present:indicative:3rd_person:plural
            /// </summary>
            verb_impersonal_present_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:indicative:3rd_person:singular
            /// </summary>
            verb_impersonal_present_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:present:participle
            /// </summary>
            verb_impersonal_present_participle,

            /// <summary>
            /// P:verb:impersonal:present:subjunctive:1rst_person:plural
            /// </summary>
            verb_impersonal_present_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:subjunctive:1rst_person:singular
            /// </summary>
            verb_impersonal_present_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:impersonal:present:subjunctive:2nd_person:plural
            /// </summary>
            verb_impersonal_present_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:subjunctive:2nd_person:singular
            /// </summary>
            verb_impersonal_present_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:present:subjunctive:3rd_person:plural
            /// </summary>
            verb_impersonal_present_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:present:subjunctive:3rd_person:singular
            /// </summary>
            verb_impersonal_present_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:impersonal:preterit:indicative:1rst_person:plural
            /// </summary>
            verb_impersonal_preterit_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:impersonal:preterit:indicative:1rst_person:singular
            /// </summary>
            verb_impersonal_preterit_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:impersonal:preterit:indicative:2nd_person:plural
            /// </summary>
            verb_impersonal_preterit_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:impersonal:preterit:indicative:2nd_person:singular
            /// </summary>
            verb_impersonal_preterit_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:impersonal:preterit:indicative:3rd_person:plural
            /// </summary>
            verb_impersonal_preterit_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:impersonal:preterit:indicative:3rd_person:singular
            /// </summary>
            verb_impersonal_preterit_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:feminine:plural:past_participle
            /// </summary>
            verb_intransitive_feminine_plural_past_participle,

            /// <summary>
            /// P:verb:intransitive:feminine:singular:past_participle
            /// </summary>
            verb_intransitive_feminine_singular_past_participle,

            /// <summary>
            /// P:verb:intransitive:futur_du_subjonctif:1rst_person:plural
            /// </summary>
            verb_intransitive_futur_du_subjonctif_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:futur_du_subjonctif:1rst_person:singular
            /// </summary>
            verb_intransitive_futur_du_subjonctif_1rst_person_singular,

            /// <summary>
            /// P:verb:intransitive:futur_du_subjonctif:2nd_person:plural
            /// </summary>
            verb_intransitive_futur_du_subjonctif_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:futur_du_subjonctif:2nd_person:singular
            /// </summary>
            verb_intransitive_futur_du_subjonctif_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:futur_du_subjonctif:3rd_person:plural
            /// </summary>
            verb_intransitive_futur_du_subjonctif_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:futur_du_subjonctif:3rd_person:singular
            /// </summary>
            verb_intransitive_futur_du_subjonctif_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:future:indicative:1rst_person:plural
            /// </summary>
            verb_intransitive_future_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:future:indicative:1rst_person:singular
            /// </summary>
            verb_intransitive_future_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:intransitive:future:indicative:2nd_person:plural
            /// </summary>
            verb_intransitive_future_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:future:indicative:2nd_person:singular
            /// </summary>
            verb_intransitive_future_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:future:indicative:3rd_person:plural
            /// </summary>
            verb_intransitive_future_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:future:indicative:3rd_person:singular
            /// </summary>
            verb_intransitive_future_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:imperative:1rst_person:plural
            /// </summary>
            verb_intransitive_imperative_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperative:2nd_person:plural
            /// </summary>
            verb_intransitive_imperative_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperative:2nd_person:singular
            /// </summary>
            verb_intransitive_imperative_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:imperative:3rd_person:plural
            /// </summary>
            verb_intransitive_imperative_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperative:3rd_person:singular
            /// </summary>
            verb_intransitive_imperative_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:imperfect:indicative:1rst_person:plural
            /// </summary>
            verb_intransitive_imperfect_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperfect:indicative:1rst_person:singular
            /// </summary>
            verb_intransitive_imperfect_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:intransitive:imperfect:indicative:2nd_person:plural
            /// </summary>
            verb_intransitive_imperfect_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperfect:indicative:2nd_person:singular
            /// </summary>
            verb_intransitive_imperfect_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:imperfect:indicative:3rd_person:plural
            /// </summary>
            verb_intransitive_imperfect_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperfect:indicative:3rd_person:singular
            /// </summary>
            verb_intransitive_imperfect_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:imperfect:subjunctive:1rst_person:plural
            /// </summary>
            verb_intransitive_imperfect_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperfect:subjunctive:1rst_person:singular
            /// </summary>
            verb_intransitive_imperfect_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:intransitive:imperfect:subjunctive:2nd_person:plural
            /// </summary>
            verb_intransitive_imperfect_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperfect:subjunctive:2nd_person:singular
            /// </summary>
            verb_intransitive_imperfect_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:imperfect:subjunctive:3rd_person:plural
            /// </summary>
            verb_intransitive_imperfect_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:imperfect:subjunctive:3rd_person:singular
            /// </summary>
            verb_intransitive_imperfect_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:infinitive
            /// </summary>
            verb_intransitive_infinitive,

            /// <summary>
            /// P:verb:intransitive:masculine:plural:past_participle
            /// </summary>
            verb_intransitive_masculine_plural_past_participle,

            /// <summary>
            /// P:verb:intransitive:masculine:singular:past_participle
            /// </summary>
            verb_intransitive_masculine_singular_past_participle,

            /// <summary>
            /// P:verb:intransitive:present:conditional:1rst_person:plural
            /// </summary>
            verb_intransitive_present_conditional_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:conditional:1rst_person:singular
            /// </summary>
            verb_intransitive_present_conditional_1rst_person_singular,

            /// <summary>
            /// P:verb:intransitive:present:conditional:2nd_person:plural
            /// </summary>
            verb_intransitive_present_conditional_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:conditional:2nd_person:singular
            /// </summary>
            verb_intransitive_present_conditional_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:present:conditional:3rd_person:plural
            /// </summary>
            verb_intransitive_present_conditional_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:conditional:3rd_person:singular
            /// </summary>
            verb_intransitive_present_conditional_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:present:indicative:1rst_person:plural
            /// </summary>
            verb_intransitive_present_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:indicative:1rst_person:singular
            /// </summary>
            verb_intransitive_present_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:intransitive:present:indicative:2nd_person:plural
            /// </summary>
            verb_intransitive_present_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:indicative:2nd_person:singular
            /// </summary>
            verb_intransitive_present_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:present:indicative:3rd_person:plural
            /// </summary>
            verb_intransitive_present_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:indicative:3rd_person:singular
            /// </summary>
            verb_intransitive_present_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:present:participle
            /// </summary>
            verb_intransitive_present_participle,

            /// <summary>
            /// P:verb:intransitive:present:subjunctive:1rst_person:plural
            /// </summary>
            verb_intransitive_present_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:subjunctive:1rst_person:singular
            /// </summary>
            verb_intransitive_present_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:intransitive:present:subjunctive:2nd_person:plural
            /// </summary>
            verb_intransitive_present_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:subjunctive:2nd_person:singular
            /// </summary>
            verb_intransitive_present_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:present:subjunctive:3rd_person:plural
            /// </summary>
            verb_intransitive_present_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:present:subjunctive:3rd_person:singular
            /// </summary>
            verb_intransitive_present_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:intransitive:preterit:indicative:1rst_person:plural
            /// </summary>
            verb_intransitive_preterit_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:intransitive:preterit:indicative:1rst_person:singular
            /// </summary>
            verb_intransitive_preterit_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:intransitive:preterit:indicative:2nd_person:plural
            /// </summary>
            verb_intransitive_preterit_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:intransitive:preterit:indicative:2nd_person:singular
            /// </summary>
            verb_intransitive_preterit_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:intransitive:preterit:indicative:3rd_person:plural
            /// </summary>
            verb_intransitive_preterit_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:intransitive:preterit:indicative:3rd_person:singular
            /// </summary>
            verb_intransitive_preterit_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:feminine:plural:past_participle
            /// </summary>
            verb_transitive_feminine_plural_past_participle,

            /// <summary>
            /// P:verb:transitive:feminine:singular:past_participle
            /// </summary>
            verb_transitive_feminine_singular_past_participle,

            /// <summary>
            /// P:verb:transitive:futur_du_subjonctif:1rst_person:plural
            /// </summary>
            verb_transitive_futur_du_subjonctif_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:futur_du_subjonctif:1rst_person:singular
            /// </summary>
            verb_transitive_futur_du_subjonctif_1rst_person_singular,

            /// <summary>
            /// P:verb:transitive:futur_du_subjonctif:2nd_person:plural
            /// </summary>
            verb_transitive_futur_du_subjonctif_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:futur_du_subjonctif:2nd_person:singular
            /// </summary>
            verb_transitive_futur_du_subjonctif_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:futur_du_subjonctif:3rd_person:plural
            /// </summary>
            verb_transitive_futur_du_subjonctif_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:futur_du_subjonctif:3rd_person:singular
            /// </summary>
            verb_transitive_futur_du_subjonctif_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:future:indicative:1rst_person:plural
            /// </summary>
            verb_transitive_future_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:future:indicative:1rst_person:singular
            /// </summary>
            verb_transitive_future_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:transitive:future:indicative:2nd_person:plural
            /// </summary>
            verb_transitive_future_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:future:indicative:2nd_person:singular
            /// </summary>
            verb_transitive_future_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:future:indicative:3rd_person:plural
            /// </summary>
            verb_transitive_future_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:future:indicative:3rd_person:singular
            /// </summary>
            verb_transitive_future_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:imperative:1rst_person:plural
            /// </summary>
            verb_transitive_imperative_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:imperative:2nd_person:plural
            /// </summary>
            verb_transitive_imperative_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:imperative:2nd_person:singular
            /// </summary>
            verb_transitive_imperative_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:imperative:3rd_person:plural
            /// </summary>
            verb_transitive_imperative_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:imperative:3rd_person:singular
            /// </summary>
            verb_transitive_imperative_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:imperfect:indicative:1rst_person:plural
            /// </summary>
            verb_transitive_imperfect_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:imperfect:indicative:1rst_person:singular
            /// </summary>
            verb_transitive_imperfect_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:transitive:imperfect:indicative:2nd_person:plural
            /// </summary>
            verb_transitive_imperfect_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:imperfect:indicative:2nd_person:singular
            /// </summary>
            verb_transitive_imperfect_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:imperfect:indicative:3rd_person:plural
            /// </summary>
            verb_transitive_imperfect_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:imperfect:indicative:3rd_person:singular
            /// </summary>
            verb_transitive_imperfect_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:imperfect:subjunctive:1rst_person:plural
            /// </summary>
            verb_transitive_imperfect_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:imperfect:subjunctive:1rst_person:singular
            /// </summary>
            verb_transitive_imperfect_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:transitive:imperfect:subjunctive:2nd_person:plural
            /// </summary>
            verb_transitive_imperfect_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:imperfect:subjunctive:2nd_person:singular
            /// </summary>
            verb_transitive_imperfect_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:imperfect:subjunctive:3rd_person:plural
            /// </summary>
            verb_transitive_imperfect_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:imperfect:subjunctive:3rd_person:singular
            /// </summary>
            verb_transitive_imperfect_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:infinitive
            /// </summary>
            verb_transitive_infinitive,

            /// <summary>
            /// P:verb:transitive:masculine:plural:past_participle
            /// </summary>
            verb_transitive_masculine_plural_past_participle,

            /// <summary>
            /// P:verb:transitive:masculine:singular:past_participle
            /// </summary>
            verb_transitive_masculine_singular_past_participle,

            /// <summary>
            /// P:verb:transitive:present:conditional:1rst_person:plural
            /// </summary>
            verb_transitive_present_conditional_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:present:conditional:1rst_person:singular
            /// </summary>
            verb_transitive_present_conditional_1rst_person_singular,

            /// <summary>
            /// P:verb:transitive:present:conditional:2nd_person:plural
            /// </summary>
            verb_transitive_present_conditional_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:present:conditional:2nd_person:singular
            /// </summary>
            verb_transitive_present_conditional_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:present:conditional:3rd_person:plural
            /// </summary>
            verb_transitive_present_conditional_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:present:conditional:3rd_person:singular
            /// </summary>
            verb_transitive_present_conditional_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:present:indicative:1rst_person:plural
            /// </summary>
            verb_transitive_present_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:present:indicative:1rst_person:singular
            /// </summary>
            verb_transitive_present_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:transitive:present:indicative:2nd_person:plural
            /// </summary>
            verb_transitive_present_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:present:indicative:2nd_person:singular
            /// </summary>
            verb_transitive_present_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:present:indicative:3rd_person:plural
            /// </summary>
            verb_transitive_present_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:present:indicative:3rd_person:singular
            /// </summary>
            verb_transitive_present_indicative_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:present:participle
            /// </summary>
            verb_transitive_present_participle,

            /// <summary>
            /// P:verb:transitive:present:subjunctive:1rst_person:plural
            /// </summary>
            verb_transitive_present_subjunctive_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:present:subjunctive:1rst_person:singular
            /// </summary>
            verb_transitive_present_subjunctive_1rst_person_singular,

            /// <summary>
            /// P:verb:transitive:present:subjunctive:2nd_person:plural
            /// </summary>
            verb_transitive_present_subjunctive_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:present:subjunctive:2nd_person:singular
            /// </summary>
            verb_transitive_present_subjunctive_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:present:subjunctive:3rd_person:plural
            /// </summary>
            verb_transitive_present_subjunctive_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:present:subjunctive:3rd_person:singular
            /// </summary>
            verb_transitive_present_subjunctive_3rd_person_singular,

            /// <summary>
            /// P:verb:transitive:preterit:indicative:1rst_person:plural
            /// </summary>
            verb_transitive_preterit_indicative_1rst_person_plural,

            /// <summary>
            /// P:verb:transitive:preterit:indicative:1rst_person:singular
            /// </summary>
            verb_transitive_preterit_indicative_1rst_person_singular,

            /// <summary>
            /// P:verb:transitive:preterit:indicative:2nd_person:plural
            /// </summary>
            verb_transitive_preterit_indicative_2nd_person_plural,

            /// <summary>
            /// P:verb:transitive:preterit:indicative:2nd_person:singular
            /// </summary>
            verb_transitive_preterit_indicative_2nd_person_singular,

            /// <summary>
            /// P:verb:transitive:preterit:indicative:3rd_person:plural
            /// </summary>
            verb_transitive_preterit_indicative_3rd_person_plural,

            /// <summary>
            /// P:verb:transitive:preterit:indicative:3rd_person:singular
            /// </summary>
            verb_transitive_preterit_indicative_3rd_person_singular,
            /// <summary>
            /// P:verb:transitive:preterite:subjunctive:1rst_person:singular
            /// </summary>
            verb_transitive_preterite_subjunctive_1rst_person_singular,
            /// <summary>
            /// P:verb:transitive:gerund
            /// </summary>
            verb_transitive_gerund,
            /// <summary>
            /// P:verb:intransitive:preterite:subjunctive:3rd_person:plural
            /// </summary>
            verb_intransitive_preterite_subjunctive_3rd_person_plural,
            /// <summary>
            /// P:verb:transitive:preterite:subjunctive:3rd_person:singular
            /// </summary>
            verb_transitive_preterite_subjunctive_3rd_person_singular,
            /// <summary>
            /// P:infinitive+pronoun
            /// </summary>
            infinitive_plus_pronoun,
            /// <summary>
            /// P:adjective:infinitive
            /// </summary>
            adjective_infinitive,
            /// <summary>
            /// P:verb:intransitive:gerund
            /// </summary>
            verb_intransitive_gerund,
            /// <summary>
            /// P:verb:intransitive:preterite:subjunctive:3rd_person:singular
            /// </summary>
            verb_intransitive_preterite_subjunctive_3rd_person_singular,
            /// <summary>
            /// P:verb:transitive:preterite:subjunctive:3rd_person:plural
            /// </summary>
            verb_transitive_preterite_subjunctive_3rd_person_plural,
            /// <summary>
            /// P:verb:intransitive:preterite:subjunctive:1rst_person:singular
            /// </summary>
            verb_intransitive_preterite_subjunctive_1rst_person_singular,
            /// <summary>
            /// P:verb:transitive:preterite:subjunctive:2nd_person:singular
            /// </summary>
            verb_transitive_preterite_subjunctive_2nd_person_singular,
            /// <summary>
            /// P:verb:intransitive:preterite:indicative:3rd_person:plural
            /// </summary>
            verb_intransitive_preterite_indicative_3rd_person_plural,
            /// <summary>
            /// P:verb:intransitive:present:imperative:3rd_person:plural
            /// </summary>
            verb_intransitive_present_imperative_3rd_person_plural,
            /// <summary>
            /// P:noun:present:imperative:3rd_person:plural
            /// </summary>
            noun_present_imperative_3rd_person_plural,
            /// <summary>
            /// P:verb:transitive:preterite:indicative:3rd_person:plural
            /// </summary>
            verb_transitive_preterite_indicative_3rd_person_plural,
            /// <summary>
            /// P:verb:intransitive:preterite:subjunctive:2nd_person:plural
            /// </summary>
            verb_intransitive_preterite_subjunctive_2nd_person_plural,
            /// <summary>
            /// P:verb:intransitive:preterite:subjunctive:1rst_person:plural
            /// </summary>
            verb_intransitive_preterite_subjunctive_1rst_person_plural,
            /// <summary>
            /// P:noun:gerund
            /// </summary>
            noun_gerund,
            /// <summary>
            /// P:noun:imperfect:indicative:2nd_person:singular
            /// </summary>
            noun_imperfect_indicative_2nd_person_singular,
            /// <summary>
            /// P:verb:intransitive:preterite:subjunctive:2nd_person:singular
            /// </summary>
            verb_intransitive_preterite_subjunctive_2nd_person_singular,
            /// <summary>
            /// P:noun:preterite:subjunctive:2nd_person:singular
            /// </summary>
            noun_preterite_subjunctive_2nd_person_singular,
            /// <summary>
            /// P:noun:imperfect:indicative:1rst_person:plural
            /// </summary>
            noun_imperfect_indicative_1rst_person_plural,
            /// <summary>
            /// P:noun:preterite:subjunctive:3rd_person:plural
            /// </summary>
            noun_preterite_subjunctive_3rd_person_plural,
            /// <summary>
            /// P:noun:preterite:subjunctive:3rd_person:singular
            /// </summary>
            noun_preterite_subjunctive_3rd_person_singular,
            /// <summary>
            /// P:noun:preterite:subjunctive:1rst_person:singular
            /// </summary>
            noun_preterite_subjunctive_1rst_person_singular,
            /// <summary>
            /// P:noun:present:indicative:1rst_person:singular
            /// </summary>
            noun_present_indicative_1rst_person_singular,
            /// <summary>
            /// P:verb:transitive:preterite:subjunctive:2nd_person:plural
            /// </summary>
            verb_transitive_preterite_subjunctive_2nd_person_plural,
            /// <summary>
            /// P:verb:transitive:present:imperative:3rd_person:plural
            /// </summary>
            verb_transitive_present_imperative_3rd_person_plural,
            /// <summary>
            /// P:verb:transitive:preterite:subjunctive:1rst_person:plural
            /// </summary>
            verb_transitive_preterite_subjunctive_1rst_person_plural,
            /// <summary>
            /// P:adjective:feminine:singular:past_participle
            /// </summary>
            adjective_feminine_singular_past_participle,
            /// <summary>
            /// P:adjective:gerund
            /// </summary>
            adjective_gerund,
            /// <summary>
            /// P:verb:auxiliary:gerund
            /// </summary>
            verb_auxiliary_gerund,
            /// <summary>
            /// P:noun:imperfect:indicative:1rst_person:singular
            /// </summary>
            noun_imperfect_indicative_1rst_person_singular = 413,
            /// <summary>
            /// P:noun:imperfect:indicative:3rd_person:singular
            /// </summary>
            noun_imperfect_indicative_3rd_person_singular,
            /// <summary>
            /// P:noun:present:indicative:3rd_person:plural
            /// </summary>
            noun_present_indicative_3rd_person_plural,
            /// <summary>
            /// P:noun:present:indicative:3rd_person:singular
            /// </summary>
            noun_present_indicative_3rd_person_singular,
            /// <summary>
            /// P:noun:preterite:subjunctive:1rst_person:plural
            /// </summary>
            noun_preterite_subjunctive_1rst_person_plural,
            /// <summary>
            /// P:noun:preterite:subjunctive:2nd_person:plural
            /// </summary>
            noun_preterite_subjunctive_2nd_person_plural,
            /// <summary>
            /// P:verb:copulative:gerund
            /// </summary>
            verb_copulative_gerund,
            /// <summary>
            /// P:verb:impersonal:gerund
            /// </summary>
            verb_impersonal_gerund,
            /// <summary>
            /// P:verb:intransitive:present:imperative:2nd_person:plural
            /// </summary>
            verb_intransitive_present_imperative_2nd_person_plural,
            /// <summary>
            /// P:verb:intransitive:preterite:indicative:1rst_person:plural
            /// </summary>
            verb_intransitive_preterite_indicative_1rst_person_plural,
            /// <summary>
            /// P:verb:transitive:present:imperative:2nd_person:plural
            /// </summary>
            verb_transitive_present_imperative_2nd_person_plural,
            /// <summary>
            /// P:verb:transitive:preterite:indicative:1rst_person:plural
            /// </summary>
            verb_transitive_preterite_indicative_1rst_person_plural,
            /// <summary>
            /// P:adjective:present:indicative:3rd_person:plural
            /// </summary>
            adjective_present_indicative_3rd_person_plural,
            /// <summary>
            /// P:adjective:present:indicative:3rd_person:singular
            /// </summary>
            adjective_present_indicative_3rd_person_singular,
            /// <summary>
            /// P:adverb:gerund
            /// </summary>
            adverb_gerund,
            /// <summary>
            /// P:adverb:infinitive
            /// </summary>
            adverb_infinitive,
            /// <summary>
            /// P:adverb:present:indicative:3rd_person:plural
            /// </summary>
            adverb_present_indicative_3rd_person_plural,
            /// <summary>
            /// P:adverb:preterite:subjunctive:1rst_person:singular
            /// </summary>
            adverb_preterite_subjunctive_1rst_person_singular,
            /// <summary>
            /// P:adverb:preterite:subjunctive:3rd_person:plural
            /// </summary>
            adverb_preterite_subjunctive_3rd_person_plural,
            /// <summary>
            /// P:adverb:preterite:subjunctive:3rd_person:singular
            /// </summary>
            adverb_preterite_subjunctive_3rd_person_singular,
            /// <summary>
            /// P:noun:present:indicative:2nd_person:plural
            /// </summary>
            noun_present_indicative_2nd_person_plural,
            /// <summary>
            /// P:noun:preterite:indicative:1rst_person:plural
            /// </summary>
            noun_preterite_indicative_1rst_person_plural,
            /// <summary>
            /// P:noun:preterite:indicative:3rd_person:plural
            /// </summary>
            noun_preterite_indicative_3rd_person_plural,
            /// <summary>
            /// P:verb:impersonal:preterite:indicative:3rd_person:plural
            /// </summary>
            verb_impersonal_preterite_indicative_3rd_person_plural,
            /// <summary>
            /// P:verb:impersonal:preterite:subjunctive:1rst_person:singular
            /// </summary>
            verb_impersonal_preterite_subjunctive_1rst_person_singular,
            /// <summary>
            /// P:verb:transitive:preterite:indicative:1rst_person:singular
            /// </summary>
            verb_transitive_preterite_indicative_1rst_person_singular,
            /// <summary>
            /// P:verb:impersonal:preterite:subjunctive:3rd_person:singular
            /// </summary>
            verb_impersonal_preterite_subjunctive_3rd_person_singular,
            /// <summary>
            /// P:noun:imperfect:indicative:2nd_person:plural
            /// </summary>
            noun_imperfect_indicative_2nd_person_plural,
            /// <summary>
            /// P:verb:misc
            /// </summary>
            verb_misc,
            /// <summary>
            /// P:verb:transitive:misc
            /// </summary>
            verb_transitive_misc,
            /// <summary>
            /// P:misc_dictionary_added
            /// </summary>
            misc_dictionary_added,
            /// <summary>
            /// P:conjunction
            /// </summary>
            conjunction,
            // <summary>
            // Delord. For å kommunisere med brukergrensesnittet
            // </summary>
            LINGDYSDEF_DELORD = 450,
            // <summary>
            // Egennavn. For å kommunisere med brukergrensesnittet
            // </summary>
            LINGDYSDEF_EGENNAVN,
            // <summary>
            // Stedsnavn. For å kommunisere med brukergrensesnittet
            // </summary>
            LINGDYSDEF_STEDSNAVN,
            // <summary>
            // Bedriftsnavn. For å kommunisere med brukergrensesnittet
            // </summary>
            LINGDYSDEF_BEDRIFTSNAVN,
            // <summary>
            // Brukerord. For å kommunisere med brukergrensesnittet
            // </summary>
            LINGDYSDEF_BRUKERORD
        }
    }
}
