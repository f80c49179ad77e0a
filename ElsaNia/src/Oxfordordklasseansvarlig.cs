/*
 * Turns short tag strings such as "nn" or "vbz" into integer codes and answers the base class's
 * feature questions for those codes. Text tags enter through hentOrdOgBoeyningskodeindeks and
 * become POSOgBoeyningstagg values. The other methods take such an integer, pass it through
 * konverterTallTilPOSTagg so that unknown numbers become UDEF, and then switch on the result. Only
 * the part of speech is decoded; the remaining feature decoders return fixed values. The
 * LINGDYSDEF codes at 250–254 mark name and part-word entries, and the ...ID methods at the end
 * hand them out.
 */
using System;
using System.Collections.Generic;

namespace ElsaNia
{
    public class Oxfordordklasseansvarlig : Ordklasseansvarlig
    {
        /// <summary>
        /// ressursfilnavn is assigned first, so it is already set when
        /// opprettKorpusOgOrdklassemapping runs.
        /// </summary>
        public Oxfordordklasseansvarlig() : base()
        {
            ressursfilnavn = "ElsaNia.Oxfordordklassemapping";
            opprettKorpusOgOrdklassemapping();
        }

        /// <summary>
        /// The tag members count up from UDEF = 0 to OX_VBZ = 30, and the LINGDYSDEF members are
        /// pinned at 250–254, so 31–249 belong to no member and decode to UDEF. These numbers are
        /// the integer codes that every method here passes around, so inserting a member before
        /// OX_VBZ shifts the code of each tag after it.
        /// </summary>
        public enum POSOgBoeyningstagg { UDEF, OX_CC, OX_CD, OX_DT, OX_EX, OX_IN, OX_JJ, OX_JJR, OX_JJS, OX_MD, OX_NN, OX_NNM, OX_NNP, OX_NNPS, OX_NNS, OX_PHR, OX_PREF, OX_PRP, OX_PRPS, OX_RB, OX_RBR, OX_RBS, OX_SUFF, OX_SYM, OX_TO, OX_UH, OX_VB, OX_VBD, OX_VBG, OX_VBN, OX_VBZ, LINGDYSDEF_DELORD = 250, LINGDYSDEF_EGENNAVN = 251, LINGDYSDEF_STEDSNAVN = 252, LINGDYSDEF_BEDRIFTSNAVN = 253, LINGDYSDEF_BRUKERORD = 254 }

        /// <summary>
        /// Any number that names no member collapses to UDEF. For example, 12 gives OX_NNP, 251
        /// gives LINGDYSDEF_EGENNAVN, and 31 or −1 give UDEF, so the switches below never see
        /// out-of-range values.
        /// </summary>
        private static POSOgBoeyningstagg konverterTallTilPOSTagg(int tallverdi)
        {
            if (!Enum.IsDefined(typeof(POSOgBoeyningstagg), tallverdi))
                return POSOgBoeyningstagg.UDEF;
            return (POSOgBoeyningstagg)tallverdi;
        }

        /// <summary>
        /// Henter verdien i lookup-tabellen som representerer nøkkelverdien ordklasse som er i inparameteren.
        /// </summary>
        public override int hentOrdOgBoeyningskodeindeks(string enKode)
        {
            // Matching ignores case because the input is lowercased first, and a null code throws
            // here.
            enKode = enKode.ToLower();
            if (enKode == "cc") return (int)POSOgBoeyningstagg.OX_CC;
            if (enKode == "cd") return (int)POSOgBoeyningstagg.OX_CD;
            if (enKode == "dt") return (int)POSOgBoeyningstagg.OX_DT;
            if (enKode == "ex") return (int)POSOgBoeyningstagg.OX_EX;
            if (enKode == "in") return (int)POSOgBoeyningstagg.OX_IN;
            if (enKode == "jj") return (int)POSOgBoeyningstagg.OX_JJ;
            if (enKode == "jjr") return (int)POSOgBoeyningstagg.OX_JJR;
            if (enKode == "jjs") return (int)POSOgBoeyningstagg.OX_JJS;
            if (enKode == "md") return (int)POSOgBoeyningstagg.OX_MD;
            if (enKode == "nn") return (int)POSOgBoeyningstagg.OX_NN;
            if (enKode == "nnm") return (int)POSOgBoeyningstagg.OX_NNM;
            if (enKode == "nnp") return (int)POSOgBoeyningstagg.OX_NNP;
            // Both "nnp_m" and "nnp_f" fold into OX_NNP, so the suffix is lost:
            // hentOrdOgBoeyningskodenavn on the result gives "OX_NNP".
            if (enKode == "nnp_m") return (int)POSOgBoeyningstagg.OX_NNP;
            if (enKode == "nnp_f") return (int)POSOgBoeyningstagg.OX_NNP;
            if (enKode == "nnps") return (int)POSOgBoeyningstagg.OX_NNPS;
            if (enKode == "nns") return (int)POSOgBoeyningstagg.OX_NNS;
            if (enKode == "phr") return (int)POSOgBoeyningstagg.OX_PHR;
            if (enKode == "pref") return (int)POSOgBoeyningstagg.OX_PREF;
            if (enKode == "prp") return (int)POSOgBoeyningstagg.OX_PRP;
            if (enKode == "prps") return (int)POSOgBoeyningstagg.OX_PRPS;
            if (enKode == "rb") return (int)POSOgBoeyningstagg.OX_RB;
            if (enKode == "rbr") return (int)POSOgBoeyningstagg.OX_RBR;
            if (enKode == "rbs") return (int)POSOgBoeyningstagg.OX_RBS;
            if (enKode == "suff") return (int)POSOgBoeyningstagg.OX_SUFF;
            if (enKode == "sym") return (int)POSOgBoeyningstagg.OX_SYM;
            if (enKode == "to") return (int)POSOgBoeyningstagg.OX_TO;
            if (enKode == "uh") return (int)POSOgBoeyningstagg.OX_UH;
            if (enKode == "vb") return (int)POSOgBoeyningstagg.OX_VB;
            if (enKode == "vbd") return (int)POSOgBoeyningstagg.OX_VBD;
            if (enKode == "vbg") return (int)POSOgBoeyningstagg.OX_VBG;
            if (enKode == "vbn") return (int)POSOgBoeyningstagg.OX_VBN;
            if (enKode == "vbz") return (int)POSOgBoeyningstagg.OX_VBZ;
            if (enKode == "lingdysdef_egennavn") return (int)POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
            if (enKode == "lingdysdef_stedsnavn") return (int)POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
            if (enKode == "lingdysdef_bedriftsnavn") return (int)POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
            if (enKode == "lingdysdef_brukerord") return (int)POSOgBoeyningstagg.LINGDYSDEF_BRUKERORD;
            // Anything not listed above is parsed against the enum names without regard to case.
            // So "lingdysdef_delord" gives 250, "ox_nn" gives 10, and a numeric string such as
            // "12" gives that number. Text that names nothing, including an empty string, throws
            // ArgumentException, which becomes UDEF (0).
            try { return (int)Enum.Parse(typeof(POSOgBoeyningstagg), enKode, true); }
            catch (ArgumentException) { return (int)POSOgBoeyningstagg.UDEF; }
        }

        /// <summary>
        /// Walks every enum member in ascending numeric order, UDEF and the LINGDYSDEF codes
        /// included, and keeps those whose dekodePOS result equals posType. For ADJEKTIV this gives
        /// [6, 7, 8, 20, 21] (JJ, JJR, JJS, RBR, RBS). For UDEF it gives 0 and 250–254, since
        /// dekodePOS sends those to UDEF.
        /// </summary>
        protected override List<int> hentPOSInstanser(Konstanter.POSTrekk posType)
        {
            List<int> tagger = new List<int>();
            foreach (int tallverdi in Enum.GetValues(typeof(POSOgBoeyningstagg)))
                if (dekodePOS(tallverdi) == (int)posType)
                    tagger.Add(tallverdi);
            return tagger;
        }


        /// <summary>
        /// Returns the member name, e.g. 29 gives "OX_VBN". Undefined numbers give "UDEF" rather
        /// than their digits, because they are converted to UDEF first.
        /// </summary>
        public override string hentOrdOgBoeyningskodenavn(int enIndeks)
        {
            return konverterTallTilPOSTagg(enIndeks).ToString();
        }

        /// <summary>
        /// True only for OX_NN, OX_NNP, OX_NNPS and the three LINGDYSDEF name codes. OX_NNS,
        /// OX_NNM, LINGDYSDEF_DELORD and undefined codes give false.
        /// </summary>
        public override bool boyningTarGenitiv(int enIndeks)
        {
            switch (konverterTallTilPOSTagg(enIndeks))
            {
                case POSOgBoeyningstagg.OX_NN: case POSOgBoeyningstagg.OX_NNP: case POSOgBoeyningstagg.OX_NNPS: 
                case POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN: case POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN: case POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN:
                    return true;
                default:
                    return false;
            }
        }


        public override List<string> genitivsendinger()
        {
            // Lists both the typographic apostrophe (U+2019) and the ASCII one, so either spelling
            // of the ending is found. A fresh list is built on each call, so callers may change
            // it.
            return new List<string>(new string[] { "’s", "'s" });
        }

        /// <summary>
        /// Collapses each tag into a broad part of speech. OX_EX, OX_PHR, OX_PREF, OX_SUFF and
        /// OX_SYM count as SUBSTANTIV, OX_MD as VERB, OX_PRPS as DETERMINATIV, and OX_RBR and
        /// OX_RBS as ADJEKTIV. The LINGDYSDEF codes are not listed and fall to default with UDEF,
        /// while OX_NNP maps to EGENNAVN.
        /// </summary>
        public override int dekodePOS(int enKode)
        {
            POSOgBoeyningstagg enKodeTilPOSOgBoeyning = konverterTallTilPOSTagg(enKode);
            switch (enKodeTilPOSOgBoeyning)
            {
                case POSOgBoeyningstagg.OX_CC: return (int)Konstanter.POSTrekk.KONJUNKSJON;
                case POSOgBoeyningstagg.OX_CD: return (int)Konstanter.POSTrekk.TALL;
                case POSOgBoeyningstagg.OX_DT: return (int)Konstanter.POSTrekk.DETERMINATIV;
                case POSOgBoeyningstagg.OX_EX: return (int)Konstanter.POSTrekk.SUBSTANTIV;
                case POSOgBoeyningstagg.OX_IN: return (int)Konstanter.POSTrekk.PREPOSISJON;
                case POSOgBoeyningstagg.OX_JJ: return (int)Konstanter.POSTrekk.ADJEKTIV;
                case POSOgBoeyningstagg.OX_JJR: return (int)Konstanter.POSTrekk.ADJEKTIV;
                case POSOgBoeyningstagg.OX_JJS: return (int)Konstanter.POSTrekk.ADJEKTIV;
                case POSOgBoeyningstagg.OX_MD: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.OX_NN: return (int)Konstanter.POSTrekk.SUBSTANTIV;
                case POSOgBoeyningstagg.OX_NNM: return (int)Konstanter.POSTrekk.SUBSTANTIV;
                case POSOgBoeyningstagg.OX_NNP: return (int)Konstanter.POSTrekk.EGENNAVN;
                case POSOgBoeyningstagg.OX_NNPS: return (int)Konstanter.POSTrekk.EGENNAVN;
                case POSOgBoeyningstagg.OX_NNS: return (int)Konstanter.POSTrekk.SUBSTANTIV;
                case POSOgBoeyningstagg.OX_PHR: return (int)Konstanter.POSTrekk.SUBSTANTIV;
                case POSOgBoeyningstagg.OX_PREF: return (int)Konstanter.POSTrekk.SUBSTANTIV;
                case POSOgBoeyningstagg.OX_PRP: return (int)Konstanter.POSTrekk.PRONOMEN;
                case POSOgBoeyningstagg.OX_PRPS: return (int)Konstanter.POSTrekk.DETERMINATIV;
                case POSOgBoeyningstagg.OX_RB: return (int)Konstanter.POSTrekk.ADVERB;
                case POSOgBoeyningstagg.OX_RBR: return (int)Konstanter.POSTrekk.ADJEKTIV;
                case POSOgBoeyningstagg.OX_RBS: return (int)Konstanter.POSTrekk.ADJEKTIV;
                case POSOgBoeyningstagg.OX_SUFF: return (int)Konstanter.POSTrekk.SUBSTANTIV;
                case POSOgBoeyningstagg.OX_SYM: return (int)Konstanter.POSTrekk.SUBSTANTIV;
                case POSOgBoeyningstagg.OX_TO: return (int)Konstanter.POSTrekk.INFINITTMERKE;
                case POSOgBoeyningstagg.OX_UH: return (int)Konstanter.POSTrekk.INTERJEKSJON;
                case POSOgBoeyningstagg.OX_VB: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.OX_VBD: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.OX_VBG: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.OX_VBN: return (int)Konstanter.POSTrekk.VERB;
                case POSOgBoeyningstagg.OX_VBZ: return (int)Konstanter.POSTrekk.VERB;
                default: return (int)Konstanter.POSTrekk.UDEF;
            }
        }

        /// <summary>
        /// This decoder and the ones after it up to dekodePUNCT return UDEF for every code, since
        /// the tags here carry only a part of speech.
        /// </summary>
        public override int dekodeCASE(int enKode)
        {
            return (int)Konstanter.CASETrekk.UDEF;
        }

        public override int dekodeFORM(int enKode)
        {
            return (int)Konstanter.FORMTrekk.UDEF;
        }

        public override int dekodeGEND(int enKode)
        {
            return (int)Konstanter.GENDTrekk.UDEF;
        }

        public override int dekodeGRAD(int enKode)
        {
            return (int)Konstanter.GRADTrekk.UDEF;
        }

        public override int dekodeNUM(int enKode)
        {
            return (int)Konstanter.NUMTrekk.UDEF;
        }

        public override int dekodePER(int enKode)
        {
            return (int)Konstanter.PERTrekk.UDEF;
        }

        public override int dekodeSPES(int enKode)
        {
            return (int)Konstanter.SPESTrekk.UDEF;
        }

        public override int dekodeSPR(int enKode)
        {
            return (int)Konstanter.SPRTrekk.UDEF;
        }

        public override int dekodeSUB(int enKode)
        {
            return (int)Konstanter.SUBTrekk.UDEF;
        }

        public override int dekodeTYPE(int enKode)
        {
            return (int)Konstanter.TYPETrekk.UDEF;
        }

        public override int dekodeVFORM(int enKode)
        {
            return (int)Konstanter.VFORMTrekk.UDEF;
        }

        public override int dekodePUNCT(int enKode)
        {
            return (int)Konstanter.PUNCTTrekk.UDEF;
        }

        /// <summary>
        /// Every code, known or not, reports STATUS_FINAL.
        /// </summary>
        public override int dekodeSTATUS(int enKode)
        {
            return (int)Konstanter.STATUSTrekk.STATUS_FINAL;
        }

        /// <summary>
        /// Matches only LINGDYSDEF_EGENNAVN (251). An OX_NNP code is not counted here, even though
        /// dekodePOS gives it EGENNAVN.
        /// </summary>
        public override bool erEgennavn(int enKode)
        {
            return konverterTallTilPOSTagg(enKode) == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
        }

        public override bool erStedsnavn(int enKode)
        {
            return konverterTallTilPOSTagg(enKode) == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }

        public override bool erBedriftsnavn(int enKode)
        {
            return konverterTallTilPOSTagg(enKode) == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
        }

        /// <summary>
        /// Only a LINGDYSDEF_DELORD (250) code depends on verifisering, and the flag is returned as
        /// given. Every other code, undefined ones included, is accepted.
        /// </summary>
        public override bool godkjennesSomFullstendigOrd(int enKode, bool verifisering)
        {
            if (enKode == (int)POSOgBoeyningstagg.LINGDYSDEF_DELORD)
                return verifisering;
            return true;
        }

        public override bool erFrase(int enKode)
        {
            return konverterTallTilPOSTagg(enKode) == POSOgBoeyningstagg.OX_PHR;
        }

        /// <summary>
        /// True exactly when erEgennavn, erStedsnavn or erBedriftsnavn would be, so codes 251–253
        /// only, and OX_NNP is not included.
        /// </summary>
        public override bool erNavn(int enKode)
        {
            POSOgBoeyningstagg enKodeTilPOSOgBoeyning = konverterTallTilPOSTagg(enKode);
            return enKodeTilPOSOgBoeyning == POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN || enKodeTilPOSOgBoeyning == POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN || enKodeTilPOSOgBoeyning == POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }

        /// <summary>
        /// These ID methods return the fixed LINGDYSDEF codes, and each one round-trips through
        /// hentOrdOgBoeyningskodeindeks. For example, "lingdysdef_egennavn" gives 251, and
        /// "lingdysdef_delord" reaches 250 through the Enum.Parse fallback.
        /// </summary>
        public override int egennavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_EGENNAVN;
        }

        public override int stedsnavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_STEDSNAVN;
        }

        public override int delordID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_DELORD;
        }

        public override int bedriftsnavnID()
        {
            return (int)POSOgBoeyningstagg.LINGDYSDEF_BEDRIFTSNAVN;
        }
    }
}
