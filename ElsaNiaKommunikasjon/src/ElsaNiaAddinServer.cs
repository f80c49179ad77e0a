/*
 * Receives add-in calls such as inserting a word, reading text aloud or reporting a mouse click or
 * key press, and hands each one to whatever handlers have subscribed to the matching event. Each
 * interface method checks one static delegate field and, if it is set, invokes it with the same
 * arguments. The events' custom add and remove accessors edit those same static fields. Handlers
 * must subscribe before calls arrive, because a call with no subscriber is silently dropped.
 */
using System;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNia;
using ElsaNia.Innstillinger;

namespace ElsaNiaKommunikasjon
{
    /// <summary>
    /// Because the class derives from MarshalByRefObject, callers in another application domain
    /// reach it through a proxy, so the methods run where the object lives and fire the handlers
    /// registered there.
    /// </summary>
    public class ElsaNiaAddinServer : MarshalByRefObject, IElsaNiaAddin
    {
        // Deklarasjon av delegattypene.
        public delegate void settInnOrddelegat(
            LingITprodukt produkttype,
            string erstatningsord,
            bool navneord,
            int antallOrdSkalErstattes);
        public delegate void settInnOrdboksorddelegat(
            LingITprodukt produkttype,
            string ordboksord);
        public delegate void oppdaterTalesynteseinnstillingerdelegat(
            LingITprodukt produkttype,
            ITalesynteseinnstillinger nyeInnstillinger);
        public delegate void lesOppTekstdelegat(
            LingITprodukt produkttype,
            string enTekst,
            ORDLISTEID ordlisteID);
        public delegate void avbrytUttaledelegat(
            LingITprodukt produkttype);
        public delegate void museklikkdelegat(
            LingITprodukt produkttype);
        public delegate void tastetrykkdelegat(
            LingITprodukt produkttype);
        public delegate void piltastetrykkdelegat(
            LingITprodukt produkttype);
        public delegate void settAktivstatusdelegat(
            LingITprodukt produkttype,
            bool nyStatus);
        // Slutt på deklarasjonen av delegattypene.

        
        // Deklarasjon av hendelsene.
        private static settInnOrddelegat settInnOrdbehandler;
        /// <summary>
        /// Every backing field is static, so all instances share one subscriber list per event.
        /// Null means nobody is subscribed.
        /// </summary>
        private static settInnOrdboksorddelegat settInnOrdboksordbehandler;
        private static oppdaterTalesynteseinnstillingerdelegat oppdaterTalesynteseinnstillingerbehandler;
        private static lesOppTekstdelegat lesOppTekstbehandler;
        private static avbrytUttaledelegat avbrytUttalebehandler;
        private static museklikkdelegat museklikkbehandler;
        private static tastetrykkdelegat tastetrykkbehandler;
        private static piltastetrykkdelegat piltastetrykkbehandler;

        // Slutt på deklarasjonen av hendelser.

        public static event settInnOrddelegat settInnOrdevent
        {
            add
            {
                // += builds a multicast delegate. Adding the same handler twice makes it run twice
                // per call, and each copy then needs its own removal.
                settInnOrdbehandler += value;
            }

            remove
            {
                // -= removes the most recently added matching handler. Removing one that is not
                // subscribed leaves the list unchanged, and removing the last one sets the field
                // back to null.
                settInnOrdbehandler -= value;

            }

        }

        public static event settInnOrdboksorddelegat settInnOrdboksordevent
        {
            add
            {
                settInnOrdboksordbehandler += value;

            }

            remove
            {
                settInnOrdboksordbehandler -= value;

            }

        }

        public static event oppdaterTalesynteseinnstillingerdelegat oppdaterTalesynteseinnstillingerevent
        {
            add
            {
                oppdaterTalesynteseinnstillingerbehandler += value;

            }

            remove
            {
                oppdaterTalesynteseinnstillingerbehandler -= value;

            }

        }

        public static event lesOppTekstdelegat lesOppTekstevent
        {
            add
            {
                lesOppTekstbehandler += value;

            }

            remove
            {
                lesOppTekstbehandler -= value;

            }

        }

        public static event avbrytUttaledelegat avbrytUttaleevent
        {
            add
            {
                avbrytUttalebehandler += value;
            }

            remove
            {
                avbrytUttalebehandler -= value;
            }

        }

        public static event museklikkdelegat museklikkevent
        {
            add
            {
                museklikkbehandler += value;
            }

            remove
            {
                museklikkbehandler -= value;

            }

        }

        public static event tastetrykkdelegat tastetrykkevent
        {
            add
            {
                tastetrykkbehandler += value;

            }

            remove
            {
                tastetrykkbehandler -= value;

            }

        }

        public static event piltastetrykkdelegat piltastetrykkevent
        {
            add
            {
                piltastetrykkbehandler += value;
            }

            remove
            {
                piltastetrykkbehandler -= value;
            }
        }
        
        
        // Slutt på hendelsedefinisjonen.

        #region "IElsaNiaAddin"

        public void settInnOrd(LingITprodukt produkttype, string erstatningsord, bool navneord, int antallOrdSkalErstattes)
        {
            // With no subscriber, the replacement word is discarded without any error or return
            // value telling the caller.
            if (settInnOrdbehandler != null)
            {
                // The handlers run one after another in subscription order on the calling thread.
                // An exception from one skips the rest and propagates back to the caller of
                // settInnOrd.
                settInnOrdbehandler(produkttype, erstatningsord, navneord, antallOrdSkalErstattes);
            }
        }

        public void settInnOrdboksord(LingITprodukt produkttype, string ordboksord)
        {
            if (settInnOrdboksordbehandler != null)
            {
                // Only the product type and the word are forwarded. Unlike settInnOrd, no count of
                // words to replace is passed.
                settInnOrdboksordbehandler(produkttype, ordboksord);
            }
        }

        public void oppdaterTalesynteseinnstillinger(LingITprodukt produkttype, ITalesynteseinnstillinger nyeInnstillinger)
        {
            if (oppdaterTalesynteseinnstillingerbehandler != null)
            {
                // The settings object is handed to the handlers as received, so any changes a
                // handler makes to it are visible to the other handlers.
                oppdaterTalesynteseinnstillingerbehandler(produkttype, nyeInnstillinger);
            }
        }

        public void lesOppTekst(LingITprodukt produkttype, string enTekst, ORDLISTEID ordlisteID)
        {
            if (lesOppTekstbehandler != null)
            {
                // The ORDLISTEID value is passed on unchanged, so handlers receive the enum type
                // rather than the int used by IElsaNia.
                lesOppTekstbehandler(produkttype, enTekst, ordlisteID);
            }
        }

        public void avbrytUttale(LingITprodukt produkttype)
        {
            if (avbrytUttalebehandler != null)
            {
                // If nothing is subscribed, the request to stop speaking has no effect.
                avbrytUttalebehandler(produkttype);
            }
        }
        /// <summary>
        /// This notification and the two key-press ones carry only the product type, so handlers
        /// learn that input happened but not where or which key.
        /// </summary>
        public void museklikk(LingITprodukt produkttype)
        {
            if (museklikkbehandler != null)
            {
                museklikkbehandler(produkttype);
            }
        }
        
        public void tastetrykk(LingITprodukt produkttype)
        {
            if (tastetrykkbehandler != null)
            {
                tastetrykkbehandler(produkttype);
            }
        }

        public void piltastetrykk(LingITprodukt produkttype)
        {
            if (piltastetrykkbehandler != null)
            {
                // Arrow keys come through this separate event, so code that must react to every
                // key press has to subscribe to both tastetrykkevent and piltastetrykkevent.
                piltastetrykkbehandler(produkttype);
            }
        }
        #endregion


    }
}
