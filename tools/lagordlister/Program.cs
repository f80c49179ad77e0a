// Writes the word lists (ordliste*.dat), sort files (sortering*.dat) and the built-in
// substitution rules file (innebygderegler.dat) that ship in LingDys/data and
// LingdysFransk/data, with the engine's own writers.
// Run: mono tools/lagordlister/bin/lagordlister.exe <repository root>
using System;
using System.IO;
using ElsaNia;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNia.Stavekontroll.Sortering;

namespace Lagordlister
{
    class Program
    {
        static void Main(string[] args)
        {
            string rot = args.Length > 0 ? args[0] : ".";
            string lingdys = Path.Combine(rot, "LingDys", "data");
            string fransk = Path.Combine(rot, "LingdysFransk", "data");
            Directory.CreateDirectory(lingdys);
            Directory.CreateDirectory(fransk);

            // word, word-class code name, frequency
            lagOrdliste(ORDLISTEID.BOKMAAL, Path.Combine(lingdys, "ordlistebm.dat"), new[] {
                "hus", "subst_ind_n_sg_nf", "120", "huset", "subst_def_n_sg_nf", "90", "husene", "subst_def_n_pl_nf", "60",
                "hund", "subst_ind_m_sg_nf", "110", "hunden", "subst_def_m_sg_nf", "80", "hunder", "subst_ind_m_pl_nf", "50",
                "huske", "verb_inf_nf", "55", "husker", "verb_pres_nf", "65",
                "bil", "subst_ind_m_sg_nf", "130", "bilen", "subst_def_m_sg_nf", "100", "biler", "subst_ind_m_pl_nf", "70",
                "bok", "subst_ind_f_sg_nf", "115", "boka", "subst_def_f_sg_nf", "60", "båt", "subst_ind_m_sg_nf", "90",
                "båten", "subst_def_m_sg_nf", "60", "dag", "subst_ind_m_sg_nf", "140", "dagen", "subst_def_m_sg_nf", "100",
                "skole", "subst_ind_m_sg_nf", "95", "skolen", "subst_def_m_sg_nf", "85", "skjorte", "subst_ind_f_sg_nf", "40",
                "hjem", "subst_ind_n_sg_nf", "85", "gjest", "subst_ind_m_sg_nf", "45", "kirke", "subst_ind_f_sg_nf", "50",
                "mat", "subst_ind_m_sg_nf", "100", "vann", "subst_ind_n_sg_nf", "95", "tog", "subst_ind_n_sg_nf", "70",
                "jeg", "pron_nom_sg_1_nf", "150", "du", "pron_nom_sg_2_nf", "140", "har", "verb_pres_nf", "150",
                "er", "verb_pres_nf", "150", "går", "verb_pres_nf", "110", "gå", "verb_inf_nf", "90",
                "leser", "verb_pres_nf", "70", "lese", "verb_inf_nf", "60", "spiser", "verb_pres_nf", "65",
                "og", "konj_nf", "150", "i", "prep_nf", "150", "på", "prep_nf", "140", "ikke", "adv_nf", "145",
                "stor", "adj_ind_m_posi_sg_nf", "80", "stort", "adj_ind_n_posi_sg_nf", "60", "fin", "adj_ind_m_posi_sg_nf", "70",
                "Norge", "lingdysdef_stedsnavn", "140", "Oslo", "lingdysdef_stedsnavn", "120",
            });
            lagOrdliste(ORDLISTEID.NYNORSK, Path.Combine(lingdys, "ordlistenn.dat"), new[] {
                "hus", "subst_ind_n_sg_nf", "120", "huset", "subst_def_n_sg_nf", "90", "husa", "subst_def_n_pl_nf", "60",
                "hund", "subst_ind_m_sg_nf", "110", "hunden", "subst_def_m_sg_nf", "80", "hundar", "subst_ind_m_pl_nf", "50",
                "hugse", "verb_inf_nf", "55", "hugsar", "verb_pres_nf", "65",
                "bil", "subst_ind_m_sg_nf", "130", "bilen", "subst_def_m_sg_nf", "100", "bilar", "subst_ind_m_pl_nf", "70",
                "bok", "subst_ind_f_sg_nf", "115", "boka", "subst_def_f_sg_nf", "60", "båt", "subst_ind_m_sg_nf", "90",
                "dag", "subst_ind_m_sg_nf", "140", "dagen", "subst_def_m_sg_nf", "100", "skule", "subst_ind_m_sg_nf", "95",
                "skulen", "subst_def_m_sg_nf", "85", "heim", "subst_ind_m_sg_nf", "85", "gjest", "subst_ind_m_sg_nf", "45",
                "kyrkje", "subst_ind_f_sg_nf", "50", "mat", "subst_ind_m_sg_nf", "100", "vatn", "subst_ind_n_sg_nf", "95",
                "eg", "pron_nom_sg_1_nf", "150", "du", "pron_nom_sg_2_nf", "140", "har", "verb_pres_nf", "150",
                "er", "verb_pres_nf", "150", "går", "verb_pres_nf", "110", "gå", "verb_inf_nf", "90",
                "les", "verb_pres_nf", "70", "lese", "verb_inf_nf", "60", "et", "verb_pres_nf", "65",
                "og", "konj_nf", "150", "i", "prep_nf", "150", "på", "prep_nf", "140", "ikkje", "adv_nf", "145",
                "stor", "adj_ind_m_posi_sg_nf", "80", "stort", "adj_ind_n_posi_sg_nf", "60", "fin", "adj_ind_m_posi_sg_nf", "70",
                "Noreg", "lingdysdef_stedsnavn", "140",
            });
            lagOrdliste(ORDLISTEID.FRENCH, Path.Combine(fransk, "ordlistefr.dat"), new[] {
                "maison", "noun_feminine_singular", "120", "maisons", "noun_feminine_plural", "70",
                "chien", "noun_masculine_singular", "110", "chiens", "noun_masculine_plural", "60",
                "chat", "noun_masculine_singular", "100", "chats", "noun_masculine_plural", "55",
                "château", "noun_masculine_singular", "65", "chose", "noun_feminine_singular", "90",
                "bateau", "noun_masculine_singular", "75", "eau", "noun_feminine_singular", "90",
                "école", "noun_feminine_singular", "85", "été", "noun_masculine_singular", "70",
                "homme", "noun_masculine_singular", "100", "enfant", "noun_masculine_singular", "90",
                "temps", "noun_masculine_singular", "95", "livre", "noun_masculine_singular", "80",
                "photo", "noun_feminine_singular", "50", "pharmacie", "noun_feminine_singular", "40",
                "pain", "noun_masculine_singular", "70", "jardin", "noun_masculine_singular", "60",
                "beau", "adjective_masculine_singular", "80", "grand", "adjective_masculine_singular", "95",
                "petit", "adjective_masculine_singular", "100", "très", "adverb", "110", "bien", "adverb", "120",
                "je", "pronoun_personal_1rst_person_masculine_singular", "150",
                "le", "article_definite_masculine_singular", "150", "la", "article_definite_feminine_singular", "150",
                "et", "conjunction_coordinating", "150", "dans", "preposition", "130", "avec", "preposition", "120",
                "pour", "preposition", "125", "est", "verb_intransitive_present_indicative_3rd_person_singular", "150",
                "a", "verb_transitive_present_indicative_3rd_person_singular", "150",
                "mange", "verb_transitive_present_indicative_3rd_person_singular", "70",
            });

            // Sort files: bigrams " previous:word" with their weight.
            lagSorteringsfil(Path.Combine(lingdys, "sorteringbm.dat"), new[] {
                "jeg:har", "40", "jeg:husker", "60", "stor:hund", "50", "på:skolen", "50", "i:huset", "45", "har:hus", "30",
            });
            lagSorteringsfil(Path.Combine(lingdys, "sorteringnn.dat"), new[] { "eg:har", "40", "eg:hugsar", "60" });
            lagSorteringsfil(Path.Combine(fransk, "sorteringfr.dat"), new[] { "la:maison", "40", "le:chien", "40" });

            // Built-in substitution rules: sound spellings, typed form -> written form.
            var samling = new SubstitutionGroupCollection();
            var bokmaal = lagGruppe(samling, "Lydrett skriving (bokmål)", ORDLISTEID.BOKMAAL, "Skrivemåter etter uttale");
            var nynorsk = lagGruppe(samling, "Lydrett skriving (nynorsk)", ORDLISTEID.NYNORSK, "Skrivemåter etter uttale");
            var franskGruppe = lagGruppe(samling, "Écriture phonétique", ORDLISTEID.FRENCH, "Graphies selon la prononciation");
            lagRegel(samling, "sj", "skj", "sj for skj (skjorte)", bokmaal);
            lagRegel(samling, "j", "hj", "j for hj (hjem)", bokmaal, nynorsk);
            lagRegel(samling, "j", "gj", "j for gj (gjest)", bokmaal, nynorsk);
            lagRegel(samling, "kj", "k", "kj for k foran i (kirke)", bokmaal);
            lagRegel(samling, "sj", "kj", "sj for kj (kyrkje)", nynorsk);
            lagRegel(samling, "å", "og", "å for og (uttale)", bokmaal, nynorsk);
            lagRegel(samling, "o", "eau", "o pour eau (bateau)", franskGruppe);
            lagRegel(samling, "f", "ph", "f pour ph (photo)", franskGruppe);
            lagRegel(samling, "e", "é", "e pour é (école)", franskGruppe);
            foreach (var katalog in new[] { lingdys, fransk })
                Regelkonstruktoer.skrivSamlingTilBinaerfil(Path.Combine(katalog, "innebygderegler.dat"), samling, true);
        }

        static void lagOrdliste(ORDLISTEID ordlisteID, string filnavn, string[] ord)
        {
            var ordklasseansvarlig = Ordklasseansvarlig.konstruerOrdklasseansvarlig(ordlisteID);
            var automat = new Ordautomat(true, ordlisteID);
            for (int i = 0; i < ord.Length; i += 3)
            {
                int ordklasse = ordklasseansvarlig.hentOrdOgBoeyningskodeindeks(ord[i + 1]);
                if (ordklasse == 0)
                    throw new ArgumentException("Ukjent ordklasse " + ord[i + 1]);
                automat.leggTilOrd(new Ordid(ordklasse, int.Parse(ord[i + 2]), 0, 0, ord[i], "", ""));
            }
            // The loader expects the short-address layout: roots at 6, 12 and 18.
            automat.komprimerMinnet(new Adressefeltminnemanager(), 6, 12, 18);
            automat.skrivMaskinTilBinaerfil(filnavn, false);
        }

        static void lagSorteringsfil(string filnavn, string[] ngram)
        {
            var automat = new Ngramautomat();
            for (int i = 0; i < ngram.Length; i += 2)
                automat.leggTilNGram(" " + ngram[i], int.Parse(ngram[i + 1]));
            automat.komprimerMinnet();
            automat.skrivMaskinTilBinaerfil(filnavn, false);
        }

        static Erstatningsgruppe lagGruppe(SubstitutionGroupCollection samling, string navn, ORDLISTEID ordlisteID, string kommentar)
        {
            var gruppe = new Erstatningsgruppe(navn, true, ordlisteID, kommentar);
            samling.leggTilGruppe(gruppe);
            return gruppe;
        }

        static void lagRegel(SubstitutionGroupCollection samling, string attributt, string verdi, string kommentar, params Erstatningsgruppe[] grupper)
        {
            var regel = new Erstatningsregel(attributt, verdi, kommentar);
            foreach (var gruppe in grupper)
                regel.leggRegelTilGruppe(gruppe);
            samling.addRule(regel);
        }
    }
}
