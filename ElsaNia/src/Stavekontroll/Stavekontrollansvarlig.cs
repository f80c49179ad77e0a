using System;
using System.Collections.Generic;
using System.Collections; //(Hashtable)
using ElsaNia.Stavekontroll.Stavekontrollmetoder;
using ElsaNia.Stavekontroll.Sortering;
using ElsaNia.Stavekontroll.Erstatninger;
using ElsaNia.Stavekontroll.Sammensetninger;

namespace ElsaNia.Stavekontroll
{
    /// <summary>
    /// Ansvarlig for å koordinere stavekontrollprosessen. Slår opp med både hovedordliste og brukerordliste,
    /// og sørger for at resultatet blir rett sortert.
    /// </summary>
    public class Stavekontrollansvarlig : Ekeskutoeransvarlig
    {
        public Stavekontrollansvarlig(Stavekontrolleksekutoer hovedordlisteautomat,
                                      Stavekontrolleksekutoer brukereksekutoer,
                                      Sorteringsansvarlig sorteringsansvarlig, Settings settings)
            : base(hovedordlisteautomat, brukereksekutoer, sorteringsansvarlig, settings)
        {
        }

        public List<int> hentAlleOrdklasser(String oppslagsord)
        {
            return hovedordlisteautomat.hentAlleOrdklasser(oppslagsord);
        }

        /// <summary>
        /// True when the word is in either the main word list or the user word list; the user list
        /// is optional.
        /// </summary>
        public bool ordFinnes(String etOrd)
        {
            if (hovedordlisteautomat.ordFinnes(etOrd))
                return true;

            return (brukereksekutoer != null && brukereksekutoer.ordFinnes(etOrd));
        }

        /// <summary>
        /// Utfører stavekontroll av alle foreslagte ord i systemet i forhold til en bestemt
        /// gitt venstrekontekst og et bestemt gitt ord
        /// </summary>
        /// <param name="oppslagsord">Hvilket ord som skal stavekontrolleres</param>
        /// <param name="venstrekontekst">Venstrekonteksten for ordet som skal stavekontrolleres</param>
        /// <returns>Returnerer de sorterte resultatene.</returns>
        public SpellCheckResultList slaaOppOrd(String oppslagsord, String venstrekontekst)
        {
            SpellCheckResultList reslistehovedordliste = hovedordlisteautomat.foretaStavekontroll(oppslagsord.ToLower(),
                                                                                                  venstrekontekst, false);

            if (brukereksekutoer != null)
            {
                // The user list is checked without left context, and its results only feed word
                // frequencies into the main result list; the main list object is what gets
                // returned.
                var reslistebrukerordliste = brukereksekutoer.foretaStavekontroll(oppslagsord.ToLower(), "", true);
                settBrukerordfrekvenser(reslistehovedordliste, reslistebrukerordliste);
            }

            sorteringsansvarlig.sorterResultatliste(reslistehovedordliste, venstrekontekst, oppslagsord, false);
            return reslistehovedordliste;
        }

        /// <summary>
        /// ordverifisering reaches only the main list; the user list is always looked up with
        /// false.
        /// </summary>
        public SpellCheckResultList slaaOppOrdUtenStavekontroll(String oppslagsord, Boolean ordverifisering)
        {
            SpellCheckResultList reslistehovedordliste = hovedordlisteautomat.foretaOrdoppslag(oppslagsord,
                                                                                               ordverifisering);

            if (brukereksekutoer != null)
            {
                SpellCheckResultList reslistebrukerordliste = brukereksekutoer.foretaOrdoppslag(oppslagsord, false);
                settBrukerordfrekvenser(reslistehovedordliste, reslistebrukerordliste);
            }

            // The last argument is true here and false in slaaOppOrd, so the sorter can tell a
            // plain lookup from a spell check.
            sorteringsansvarlig.sorterResultatliste(reslistehovedordliste, "", oppslagsord, true);
            return reslistehovedordliste;
        }
    }
}
