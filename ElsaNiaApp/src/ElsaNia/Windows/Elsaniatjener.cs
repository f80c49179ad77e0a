/*
 * Receives calls through the IElsaNia interface and passes each one on as a static event, so any
 * code that has subscribed gets the call. As a MarshalByRefObject, the instance can be handed
 * across a remoting boundary and called through a proxy. Because the events are static, every
 * instance raises the same subscriber lists, and handlers can be attached before any instance
 * exists.
 */
using System;
using ElsaNiaKommunikasjon;
using ElsaNiaProduktstyring.Produktoppdeling;
using System.IO.Pipes;
using ElsaNiaProduktstyring;

namespace ElsaNia.Windows
{
    public class ElsaNiatjener : MarshalByRefObject, IElsaNia
    {
        public delegate void OrdprediksjonEventHandler(int ordlisteID, string ordanslag, string[] venstrekontekst);
        public static event OrdprediksjonEventHandler onOrdprediksjons;
        /// <summary>
        /// Nothing happens when no handler is attached; with several handlers, each runs in the
        /// order it subscribed.
        /// </summary>
        public void ordprediksjon   (int ordlisteID, string ordanslag, string[] venstrekontekst) {
            if (onOrdprediksjons != null) {
                onOrdprediksjons(ordlisteID, ordanslag, venstrekontekst);
            }
        }

        public delegate void SlaaOppOrdTilVinduEventHandler(int ordlisteID, string oppslagsord, string[] venstrekontekst, string[] hoyrekontekst);
        public static event SlaaOppOrdTilVinduEventHandler onSlaaOppOrdTilVindu;
        public void slaaOppOrdTilVindu(int ordlisteID, string oppslagsord, string[] venstrekontekst, string[] hoyrekontekst) {
            if (onSlaaOppOrdTilVindu != null) {
                onSlaaOppOrdTilVindu(ordlisteID, oppslagsord, venstrekontekst, hoyrekontekst);
            }
        }

        public delegate void VisKontrollpanelEventHandler();
        public static event VisKontrollpanelEventHandler onVisKontrollpanel;
        public void visKontrollpanel() {
            if (onVisKontrollpanel != null) {
                onVisKontrollpanel();
            }
        }

        public delegate bool VisOrdbokoppslagFraOrdEventHandler(int ordlisteID, string oppslagsord);
        public static event VisOrdbokoppslagFraOrdEventHandler onVisOrdbokoppslagFraOrd;
        /// <summary>
        /// With no handler attached this returns true; with several handlers, the multicast call
        /// returns only the last handler's result.
        /// </summary>
        public bool visOrdbokoppslagFraOrd(int ordlisteID, string oppslagsord) {
            return ((onVisOrdbokoppslagFraOrd == null) || onVisOrdbokoppslagFraOrd(ordlisteID, oppslagsord));
        }

        public delegate void OpplesingAvsluttaEventHandler();
        public static event OpplesingAvsluttaEventHandler onOpplesingAvslutta;
        public void opplesingAvslutta() {
            if (onOpplesingAvslutta != null) {
                onOpplesingAvslutta();
            }
        }

        public delegate void OpplesingStarterEventHandler();
        public static event OpplesingStarterEventHandler onOpplesingStarter;
        public void opplesingStarter() {
            if (onOpplesingStarter != null) {
                onOpplesingStarter();
            }
        }
    }
}
