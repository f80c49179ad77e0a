/*
 * Describes one action pattern: its text, a negative flag and a flag marking the text as a grammar
 * code. The stream constructor reads these three values in the same order that skrivTilFil writes
 * them, so changing one side breaks files written by the other. ToString tags grammar patterns
 * with "(G)".
 */
using System.IO;

namespace ElsaNia.Prediksjonskontroll
{
    public class Handlingsmoenster
    {
        public Handlingsmoenster()
        {
            Handlingsmoenstertekst = "";
        }

        public Handlingsmoenster(BufferedStream innstroem) 
        {
            Handlingsmoenstertekst = Filrutiner.lesStrengFraInnstroem(innstroem);
            NegativtMoenster = Filrutiner.lesBoolFraInnstroem(innstroem);
            Grammatikkode = Filrutiner.lesBoolFraInnstroem(innstroem);
        }

        public void skrivTilFil(BufferedStream utstroem) 
        {
            Filrutiner.skrivStrengTilUtstroem(utstroem, Handlingsmoenstertekst);
            Filrutiner.skrivBoolTilUtstroem(utstroem, NegativtMoenster);
            Filrutiner.skrivBoolTilUtstroem(utstroem, Grammatikkode);
        }

        public string Handlingsmoenstertekst { get; set; }

        public bool NegativtMoenster { get; set; }

        public bool Grammatikkode { get; set; }

        public override string ToString()
        {
            if (!Grammatikkode) return Handlingsmoenstertekst;
            else return Handlingsmoenstertekst + "(G)";
        }
    }
}
