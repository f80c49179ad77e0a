/*
 * A prediction rule is an ordered list of trigger pattern collections plus a list of action
 * patterns. The rule fires when the trigger collections match the words to the left of the cursor,
 * and its actions are then appended to a shared result list. The stream constructor and
 * skrivTilFil use the same layout: a 2-byte trigger count, each trigger, a 2-byte action count,
 * then each action.
 */
using System;
using System.Collections;
using System.Text;
using System.IO;

namespace ElsaNia.Prediksjonskontroll
{
    public class Prediksjonsregel
    {
        /// <summary>
        /// Reads the layout described above; both counts are two bytes wide and must match what
        /// skrivTilFil wrote.
        /// </summary>
        public Prediksjonsregel(BufferedStream innstroem) {
            Triggermoenstre = new ArrayList();
            Handlingsmoenstre = new ArrayList();

            
            uint antallTriggermoensterSamlinger = Filrutiner.lesFlerbyteTall(innstroem, 2);
            for (int i = 0; i < antallTriggermoensterSamlinger; i++)
            {
                Triggermoenstre.Add(new Triggermoenstersamling(innstroem));
            }

            uint antallHandlingsmoenstre = Filrutiner.lesFlerbyteTall(innstroem, 2);
            for (int j = 0; j < antallHandlingsmoenstre; j++)
            {
                Handlingsmoenstre.Add(new Handlingsmoenster(innstroem));
            }
        }

        public Prediksjonsregel() 
        {
            Triggermoenstre = new ArrayList();
            Handlingsmoenstre = new ArrayList();
        }

        public ArrayList Handlingsmoenstre { get; private set; }

        public ArrayList Triggermoenstre { get; private set; }

        public void leggTilTriggermoenstersamling(Triggermoenstersamling enMoenstersamling) 
        {
            Triggermoenstre.Add(enMoenstersamling);
        }

        /// <summary>
        /// An index outside the list is silently ignored, which also applies to
        /// slettHandlingsmoenster.
        /// </summary>
        public void slettTriggermoenster(int enIndeks)
        {
            if (enIndeks >= 0 && enIndeks < Triggermoenstre.Count) {
                Triggermoenstre.RemoveAt(enIndeks);
            }
        }

        public void leggTilHandlingsmoenster(Handlingsmoenster etMoenster)
        {
            Handlingsmoenstre.Add(etMoenster);
        }

        public void slettHandlingsmoenster(int enIndeks) {
            if (enIndeks >= 0 && enIndeks < Handlingsmoenstre.Count) {
                Handlingsmoenstre.RemoveAt(enIndeks);
            }
        }

        public void skrivTilFil(BufferedStream utstroem) {
            Filrutiner.delOppTallOgSkriv(utstroem, (uint)Triggermoenstre.Count, 2);
            foreach (Triggermoenstersamling triggermoenstersamling in Triggermoenstre) {
                triggermoenstersamling.skrivTilFil(utstroem);
            }

            Filrutiner.delOppTallOgSkriv(utstroem, (uint)Handlingsmoenstre.Count, 2);
            foreach (Handlingsmoenster har in Handlingsmoenstre) {
                har.skrivTilFil(utstroem);
            }
        }

        /// <summary>
        /// The left context must be ordered nearest word first, as
        /// produserOverflateformOgGrammatikkformer returns it. Matching actions are appended to
        /// returverdier rather than returned, so several rules can share one result list.
        /// </summary>
        public void proevRegel(ArrayList venstrekontekst, ArrayList returverdier)
        {
            // A rule with no triggers never fires, and an empty context never fires any rule.
            if (Triggermoenstre.Count == 0 || venstrekontekst.Count == 0) return;
            // The last trigger collection describes the word nearest the cursor, so the copy is
            // reversed to line triggers up with the nearest-first context. The copy leaves the
            // stored order untouched.
            ArrayList omvendtTriggermoenstre = new ArrayList(Triggermoenstre);
            omvendtTriggermoenstre.Reverse();

            // The nearest trigger is always tested against context index 0, and its own gap bounds
            // are not used.
            OverflateformOgGrammatikkformer teksttoken = (OverflateformOgGrammatikkformer) venstrekontekst[0];
            int triggermoenstersamlingIndeks = 0;
            Triggermoenstersamling p = (Triggermoenstersamling) omvendtTriggermoenstre[triggermoenstersamlingIndeks];

            if (!p.triggerMoenstreneTrigger(teksttoken.Overflateform, teksttoken.Grammatikkformer))
                return;

            // Index of the next context word to search; each matched word moves it one place past
            // the match.
            int venstrekontekstTrippelteller = 1;
            triggermoenstersamlingIndeks++;

            for (; triggermoenstersamlingIndeks < omvendtTriggermoenstre.Count;
                   triggermoenstersamlingIndeks++)
            {
                p = (Triggermoenstersamling)omvendtTriggermoenstre[triggermoenstersamlingIndeks];
                // Example: context [hus, et, i] and reversed triggers [T2, T1] with T1 gap 1..2.
                // T2 must match "hus", then T1 is tried at "et" and then at "i". The rule fails as
                // soon as any trigger finds no match within its gap.
                bool antallMellomrom = testTriggermoenster(
                        p.MinAntallMellomrom,
                        p.MaxAntallMellomrom,
                        ref venstrekontekstTrippelteller,
                        venstrekontekst,
                        p);
                if (!antallMellomrom) return; // regelen slo ikke til
                venstrekontekstTrippelteller++;
            }
            // Reached only after every trigger collection matched; all action patterns are then
            // added in order.
            if (triggermoenstersamlingIndeks == omvendtTriggermoenstre.Count)
            {
                foreach (Handlingsmoenster etMoenster in Handlingsmoenstre)
                {
                    returverdier.Add(etMoenster);
                }
            }
        }

        /// <summary>
        /// Joins triggers with " -- ", then " -&gt; ", then actions joined with " -- ".
        /// </summary>
        public override string ToString() {
            var returVerdi = new StringBuilder();
            foreach (Triggermoenstersamling etTriggermoenster in Triggermoenstre) {
                returVerdi.Append(etTriggermoenster.ToString());
                if (Triggermoenstre.LastIndexOf(etTriggermoenster) != (Triggermoenstre.Count - 1)) returVerdi.Append(" -- ");
            }
            returVerdi.Append(" -> ");
            foreach (Handlingsmoenster etHandlingsmoenster in Handlingsmoenstre) {
                returVerdi.Append(etHandlingsmoenster.ToString());
                if (Handlingsmoenstre.LastIndexOf(etHandlingsmoenster) != (Handlingsmoenstre.Count - 1)) returVerdi.Append(" -- ");
            }

            return returVerdi.ToString();
        }

        /// <summary>
        /// Skips minAntallMellomrom-1 words, then tries at most
        /// maxAntallMellomrom-minAntallMellomrom+1 words. With min 2 and max 3 starting at index 1,
        /// it tries indexes 2 and 3. oogindeks is left on the matched word.
        /// </summary>
        private static bool testTriggermoenster(int minAntallMellomrom, int maxAntallMellomrom, ref int oogindeks, ArrayList venstrekontekst, Triggermoenstersamling enSamling)
        {
            // Each recursion skips one word and lowers both bounds, so a minimum of 1 or less
            // tests the current word directly.
            while (minAntallMellomrom > 1)
            {
                oogindeks++;
                return testTriggermoenster(minAntallMellomrom - 1, maxAntallMellomrom - 1, ref oogindeks, venstrekontekst, enSamling);
            }

            // A maximum below 1 or an exhausted context gives false without testing anything.
            while (maxAntallMellomrom >= 1 && oogindeks < venstrekontekst.Count)
            {
                var nyttOOG = (OverflateformOgGrammatikkformer)venstrekontekst[oogindeks];
                var erMatch = enSamling.triggerMoenstreneTrigger(nyttOOG.Overflateform, nyttOOG.Grammatikkformer);

                if (erMatch) return true;

                maxAntallMellomrom--;
                oogindeks++;
            }

            return false;
        }
    }
}
