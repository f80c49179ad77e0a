/*
 * Collects action patterns and turns them into prediction limits for one word list.
 */
using System.Collections;

namespace ElsaNia.Prediksjonskontroll
{
    public class Handlingsmoenstersamling : ArrayList
    {
        public override int Add(object nyVerdi)
        {
            // Rejects anything that is not a Handlingsmoenster by returning -1 instead of
            // throwing, so the cast in the foreach below holds for items added through Add.
            if (nyVerdi is Handlingsmoenster) return base.Add(nyVerdi);
            else return -1;
        }

        /// <summary>
        /// Each grammar pattern becomes positive or negative word-class limits. A plain-text
        /// pattern adds a negative string limit only when it is negative; positive plain-text
        /// patterns add nothing.
        /// </summary>
        public Prediksjonsbegrensninger genererPrediksjonsbegrensninger(ORDLISTEID enOrdlisteID)
        {
            Prediksjonsbegrensninger returverdi = new Prediksjonsbegrensninger();
            foreach (Handlingsmoenster etMoenster in this)
            {
                if (etMoenster.Grammatikkode)
                    leggGrammatikkmoensterTilBegrensninger(returverdi, etMoenster.Handlingsmoenstertekst, etMoenster.NegativtMoenster, enOrdlisteID);
                else if (etMoenster.NegativtMoenster)
                    returverdi.leggTilNegativtStrengemoenster(etMoenster.Handlingsmoenstertekst);
            }

            return returverdi;
        }

        /// <summary>
        /// Looks up every word class the corpus description maps to and adds each one as a limit,
        /// positive or negative according to the pattern's flag. A new Ordklasseansvarlig is
        /// constructed on every call.
        /// </summary>
        private static void leggGrammatikkmoensterTilBegrensninger(Prediksjonsbegrensninger returverdi, string grammatikkmoenster, bool negativtMoenster, ORDLISTEID enOrdlisteID)
        {
            Ordklasseansvarlig ordklasseansvarlig = Ordklasseansvarlig.konstruerOrdklasseansvarlig(enOrdlisteID);

            foreach (int ordklasseSomSkalProduseresForMoenster in ordklasseansvarlig.hentOrdklasserFraKorpusbeskrivelse(grammatikkmoenster))
            {
                if (negativtMoenster)
                    returverdi.leggTilNegativtGrammatikkmoenster(ordklasseSomSkalProduseresForMoenster);
                else
                    returverdi.leggTilPositivtGrammatikkmoenster(ordklasseSomSkalProduseresForMoenster);
            }
        }
    }
}
