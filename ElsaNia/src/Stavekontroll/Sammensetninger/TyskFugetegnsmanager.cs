/*
 * Supplies German data to the Fugetegnsmanager base class by overriding its three initialisation
 * hooks. initierRegelkart fills regelkartet with whole word parts, each paired with the linking
 * element it takes. initierUnntaksmengde adds nothing, so the German exception set stays as the
 * base class leaves it. initierEndingskart fills endingsliste with word endings. How these tables
 * are consulted, and when the hooks run, is decided in the base class.
 */
namespace ElsaNia.Stavekontroll.Sammensetninger
{
	/// <summary>
    /// Denne klassen instansierer regelkart og andre mengder med spesifikk
	/// informasjon om orddelenes	regler for å motta fugetegn for det tyske språket.
	/// </summary>
	public class TyskFugetegnsmanager : Fugetegnsmanager
	{
		/// <summary>
		/// Tysk versjon av regler for fugetegnsprediksjon.
		/// </summary>
		protected override void initierRegelkart()
		{
			// Only four entries map to Fugetegn.E: gerät, pferd, kohl and hund. The other 87 map
			// to Fugetegn.S. Every key is written in lowercase with umlauts kept as the characters
			// themselves, so a new entry should use the same form as its neighbours.
			regelkartet.Add( "gerät", Fugetegn.E );
			regelkartet.Add( "pferd", Fugetegn.E );
			regelkartet.Add( "boot", Fugetegn.S );
			regelkartet.Add( "einkommen", Fugetegn.S );
			regelkartet.Add( "rat", Fugetegn.S );
			regelkartet.Add( "schwein", Fugetegn.S );
			regelkartet.Add( "kohl", Fugetegn.E );
			regelkartet.Add( "hund", Fugetegn.E );
			regelkartet.Add( "alltag", Fugetegn.S );
			regelkartet.Add( "alter", Fugetegn.S );
			regelkartet.Add( "amt", Fugetegn.S );
			regelkartet.Add( "anfang", Fugetegn.S );
			regelkartet.Add( "angebot", Fugetegn.S );
			regelkartet.Add( "arbeit", Fugetegn.S );
			regelkartet.Add( "auftrag", Fugetegn.S );
			regelkartet.Add( "ausgang", Fugetegn.S );
			regelkartet.Add( "ausgleich", Fugetegn.S );
			regelkartet.Add( "ausland", Fugetegn.S );
			regelkartet.Add( "bad", Fugetegn.S );
			regelkartet.Add( "beitrag", Fugetegn.S );
			regelkartet.Add( "beitritt", Fugetegn.S );
			regelkartet.Add( "beruf", Fugetegn.S );
			regelkartet.Add( "betrieb", Fugetegn.S );
			regelkartet.Add( "bezirk", Fugetegn.S );
			regelkartet.Add( "durchschnitt", Fugetegn.S );
			regelkartet.Add( "eingang", Fugetegn.S );
			regelkartet.Add( "einkauf", Fugetegn.S );
			regelkartet.Add( "emission", Fugetegn.S );
			regelkartet.Add( "erfolg", Fugetegn.S );
			regelkartet.Add( "ertrag", Fugetegn.S );
			// Keys may hold umlauts anywhere in the word, as in flüchtling, geschäft and qualität,
			// not only at the end.
			regelkartet.Add( "flüchtling", Fugetegn.S );
			regelkartet.Add( "frieden", Fugetegn.S );
			regelkartet.Add( "gefühl", Fugetegn.S );
			regelkartet.Add( "gericht", Fugetegn.S );
			regelkartet.Add( "gesang", Fugetegn.S );
			regelkartet.Add( "geschäft", Fugetegn.S );
			regelkartet.Add( "gespräch", Fugetegn.S );
			regelkartet.Add( "glück", Fugetegn.S );
			regelkartet.Add( "gros", Fugetegn.S );
			regelkartet.Add( "grundstück", Fugetegn.S );
			regelkartet.Add( "handel", Fugetegn.S );
			regelkartet.Add( "haushalt", Fugetegn.S );
			regelkartet.Add( "inland", Fugetegn.S );
			regelkartet.Add( "jubiläum", Fugetegn.S );
			regelkartet.Add( "kanton", Fugetegn.S );
			regelkartet.Add( "kommission", Fugetegn.S );
			regelkartet.Add( "krieg", Fugetegn.S );
			regelkartet.Add( "könig", Fugetegn.S );
			regelkartet.Add( "leben", Fugetegn.S );
			regelkartet.Add( "liebe", Fugetegn.S );
			regelkartet.Add( "liebling", Fugetegn.S );
			// Compounds such as menschenrecht and nachkrieg are listed as separate keys beside
			// recht and krieg, so each spelling carries its own entry.
			regelkartet.Add( "menschenrecht", Fugetegn.S );
			regelkartet.Add( "monat", Fugetegn.S );
			regelkartet.Add( "montag", Fugetegn.S );
			regelkartet.Add( "museum", Fugetegn.S );
			regelkartet.Add( "nachkrieg", Fugetegn.S );
			regelkartet.Add( "ort", Fugetegn.S );
			regelkartet.Add( "parlament", Fugetegn.S );
			regelkartet.Add( "publikum", Fugetegn.S );
			regelkartet.Add( "qualität", Fugetegn.S );
			regelkartet.Add( "recht", Fugetegn.S );
			regelkartet.Add( "reich", Fugetegn.S );
			regelkartet.Add( "schaden", Fugetegn.S );
			regelkartet.Add( "schiff", Fugetegn.S );
			regelkartet.Add( "sonntag", Fugetegn.S );
			regelkartet.Add( "staat", Fugetegn.S );
			regelkartet.Add( "training", Fugetegn.S );
			regelkartet.Add( "union", Fugetegn.S );
			regelkartet.Add( "universität", Fugetegn.S );
			regelkartet.Add( "unternehmen", Fugetegn.S );
			regelkartet.Add( "unterricht", Fugetegn.S );
			regelkartet.Add( "urlaub", Fugetegn.S );
			regelkartet.Add( "verband", Fugetegn.S );
			regelkartet.Add( "verein", Fugetegn.S );
			regelkartet.Add( "verfahren", Fugetegn.S );
			regelkartet.Add( "vergleich", Fugetegn.S );
			regelkartet.Add( "verkauf", Fugetegn.S );
			regelkartet.Add( "verkehr", Fugetegn.S );
			regelkartet.Add( "verlag", Fugetegn.S );
			regelkartet.Add( "vermögen", Fugetegn.S );
			regelkartet.Add( "versuch", Fugetegn.S );
			regelkartet.Add( "vertrag", Fugetegn.S );
			regelkartet.Add( "vertrieb", Fugetegn.S );
			regelkartet.Add( "volk", Fugetegn.S );
			regelkartet.Add( "wachstum", Fugetegn.S );
			regelkartet.Add( "weihnacht", Fugetegn.S );
			regelkartet.Add( "wettbewerb", Fugetegn.S );
			regelkartet.Add( "wissen", Fugetegn.S );
			regelkartet.Add( "zukunft", Fugetegn.S );
			regelkartet.Add( "zwang", Fugetegn.S );
			regelkartet.Add( "übergang", Fugetegn.S );
		}


		/// <summary>
		/// Tysk versjon av unntaksmengde for regler for fugetegnsprediksjon.
		/// </summary>
		protected override void initierUnntaksmengde()
		{
		}


        /// <summary>
        /// Unlike regelkartet, this table stores suffixes rather than whole word parts. Every
        /// suffix is paired with the same value 0 instead of a Fugetegn member.
        /// </summary>
        protected override void initierEndingskart()
        {
            /*
             *  Endelser som krever s-fuge
             */
            endingsliste.Add("ung", 0);
            // The entries tät, tion, heit, keit and schaft sit under the same s-fuge heading as
            // ung. A suffix added to this group should also carry 0 to match the existing entries.
            endingsliste.Add("tät", 0);
            endingsliste.Add("tion", 0);
            endingsliste.Add("heit", 0);
            endingsliste.Add("keit", 0);
            endingsliste.Add("schaft", 0);
        }
	}
}
