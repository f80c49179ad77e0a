/*
 * Generates spell-check candidates for the add-a-character step by following the successors of a
 * source character and carrying context over to them. One shared instance is handed out. Each
 * successor gets a rewritten right context. When exactly two characters of right context remain,
 * successors that match the second of them are collected as well.
 */
using System.Collections.Generic;

namespace ElsaNia.Stavekontroll.Stavekontrollmetoder
{
    public class LeggTilTegnmetode : Basiskontrollmetode
    {
        /// <summary>
        /// Created on the first hentSingleton call. Later calls return this instance, and their
        /// arguments are not used.
        /// </summary>
        private static LeggTilTegnmetode _singletonLeggTilTegnmetode;

        public static LeggTilTegnmetode hentSingleton(string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer)
        {
            return _singletonLeggTilTegnmetode ??
                   (_singletonLeggTilTegnmetode = new LeggTilTegnmetode(basisProduktNavn, standardSpraak, kulturID, ordlisteIDer));
        }

        public LeggTilTegnmetode(string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer)
        {
            _basisProduktNavn = basisProduktNavn;
            _standardSpraak = standardSpraak;
            _kulturID = kulturID;
            _ordlisteIDer = ordlisteIDer;
        }

        public override void overfoerKontekster(Stavekontrolltegn venstre, Stavekontrolltegn hoyre)
        {
            basisKontekstoverfoering(venstre, hoyre, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
            // The right context becomes this character followed by the left character's context
            // without its first character. With Tegnet 'x' and a left context of "ab", the result
            // is "xb".
            hoyre.GjeldendeHoyrekontekst = hoyre.Tegnet + venstre.GjeldendeHoyrekontekst.Substring(1);
        }

        protected override List<Stavekontrolltegn> returnerStavekontrolltegnimplementasjon(Stavekontrolltegn kildetegn, string basisProduktNavn, string standardSpraak, string kulturID, List<int> ordlisteIDer)
        {
            var resultatlisteTmp = new List<Tegn>();
            kildetegn.hentSamlingAvPaafoelgendeTegn(resultatlisteTmp);
            var resultatListe = overfoerKonteksterTilTegn(resultatlisteTmp, kildetegn, basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);

            // With exactly two characters of right context, successors matching the second
            // character are also gathered and expanded one step further. Any other length returns
            // only the plain successors.
            if (kildetegn.GjeldendeHoyrekontekst.Length == 2)
            {
                var nyeTegn = new List<Tegn>();
                kildetegn.hentSamlingAvPaafoelgendeTegn(kildetegn.GjeldendeHoyrekontekst[1], nyeTegn);
                foreach (var nyttTegn in nyeTegn)
                {
                    var nyttStavekontrollTegn = new Stavekontrolltegn(nyttTegn, basisProduktNavn, standardSpraak, kulturID, ordlisteIDer);
                    basisKontekstoverfoering(kildetegn, nyttStavekontrollTegn, _basisProduktNavn, _standardSpraak, _kulturID, _ordlisteIDer);
                    // Gives the new character the context after its first character, so "ab"
                    // becomes "b" before its own successors are collected.
                    nyttStavekontrollTegn.GjeldendeHoyrekontekst = kildetegn.GjeldendeHoyrekontekst.Substring(1);
                    var kildelisteTegn = new List<Tegn>();
                    nyttStavekontrollTegn.hentSamlingAvPaafoelgendeTegn(kildelisteTegn);
                    foreach (var lagretStavekontrollTegn in overfoerKonteksterTilTegn(kildelisteTegn, nyttStavekontrollTegn, basisProduktNavn, standardSpraak, kulturID, ordlisteIDer))
                    {
                        resultatListe.Add(lagretStavekontrollTegn);
                    }
                }
            }

            return resultatListe;
        }
    }
}
