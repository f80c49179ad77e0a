using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ElsaNia.Stavekontroll.Sammensetninger
{
	/// <summary>
	/// Sammensetningskomponentsekvens er datastruktur som brukes av
	/// Sammensetningsmanager-klassen. Den representerer en sekvens av
	/// sammensetningskomponenter.
	///
	/// Klassen er en wrapperklasse som innkapsler en ArrayList med
	/// Sammensetningskomponent-instanser.
	///
	/// Metoder:
	///
	///  - leggTilSammensetningskomponent(enInstans) -> Legger til enInstans på slutten av sekvensen
	///  - slettInnhold -> fjerner alle elementer i sekvensen
	///  - antallElementer -> Sekvensens antall elementer
	///  - hentAntallElementer -> Sekvensens antall elementer
	///  - sisteOrdklasse -> Ordklassen til siste element i sekvensen
	///  - settSammensetningstype(sammensetningstype)	-> Setter sammensetningstypen på siste komponent i sekvensen
	///  - leggTilBindestrek() -> Legger til bindestrek på siste komponent i sekvensen
	///  - akkumulertStrengelengde() -> Samlet lengde av orddelene i sekvensen
	/// </summary>
	public class Sammensetningskomponentsekvens
	{
		/// <summary>
		/// _sammensetningsliste er en hjelpevariabel som brukes av denne klassen
		/// for å akkumulere sammensetnings-informasjonen
		/// </summary>
	  	private readonly ArrayList _sammensetningsliste = new ArrayList();



		/// <summary>
		/// Metode som legger til en instans av Sammensetningskomponent-klassen
		/// i instansen av Sammensetningskomponentsekvens-klassen.
		/// </summary>
        public void leggTilSammensetningskomponent(Sammensetningskomponent enInstans)
		{
            _sammensetningsliste.Add(enInstans);
		}

		/// <summary>
		/// Metoden, som sletter innholdet i sammensetningsinstansen.
		/// </summary>
		public void slettInnhold()
		{
            _sammensetningsliste.Clear();
		}

		/// <summary>
		/// Metoden returnerer antallet elementer
		/// i sammensetningskomponentsekvensen.
		/// </summary>
		public int antallElementer()
		{
			return _sammensetningsliste.Count;
		}




		/// <summary>
		/// Metoden, som returnerer ordklassen til det siste elementet i sekvensen,
		/// eller -1 dersom sekvensen er tom.
		/// </summary>
		public int sisteOrdklasse()
		{
			// An empty sequence gives -1 rather than throwing.
			if ( _sammensetningsliste.Count == 0)
				return -1;

            Sammensetningskomponent sammensetning = sisteElement();
            return sammensetning.Ordklasse;
		}


		/// <summary>
		/// Metoden returnerer antallet elementer i sekvensen
		/// </summary>
		public int hentAntallElementer()
		{
			return _sammensetningsliste.Count;
		}

		/// <summary>
		/// Hjelpemetoden beregner den samlede lengden av orddelene i sekvensen.
		/// </summary>
		public int akkumulertStrengelengde()
		{
			int returverdi = 0;

			foreach (Sammensetningskomponent komponent in _sammensetningsliste)
			{
				// A hyphen added by leggTilBindestrek counts here. For example, "hus-" and "bat"
				// give 4 + 3 = 7.
				returverdi += komponent.Orddel.Length;
			}
			return returverdi;
		}



		/// <summary>
		/// Metode som setter sammensetningstypen på siste komponent i sekvensen
		/// </summary>
		public void settSammensetningstype( Sammensetningsmanager.SAMMENSETNINGSTYPE sammensetningstype )
		{
            Sammensetningskomponent sammensetningskomponent = sisteElement();
            sammensetningskomponent.Sammensetningstype = sammensetningstype;
		}




		/// <summary>
		/// Metode som legger til bindestrek på siste komponent i sekvensen
		/// </summary>
		public void leggTilBindestrek()
		{
            Sammensetningskomponent sammensetningskomponent = sisteElement();
            // This changes the component object itself. A copy made with the copy constructor
            // holds the same object and sees the hyphen too.
            sammensetningskomponent.Orddel += "-";
		}


		/// <summary>
		/// Hjelpemetode som
		/// finner siste element i sekvensen.
		/// </summary>
		private Sammensetningskomponent sisteElement()
		{
			// The sequence must not be empty. On an empty list the index is -1 and ArrayList
			// throws, so settSammensetningstype and leggTilBindestrek need at least one element.
			return (Sammensetningskomponent)_sammensetningsliste[_sammensetningsliste.Count - 1];
		}

	    /// <summary>
		/// Konstruktør.
		/// </summary>
	    public Sammensetningskomponentsekvens()
        {}

        /// <summary>
        /// Konstruktør for kopiering.
        /// </summary>
        public Sammensetningskomponentsekvens( Sammensetningskomponentsekvens hoyre )
        {
            // Only the references are copied. Both sequences share the same component objects, so
            // changing a component through one sequence shows in the other.
            foreach ( Sammensetningskomponent komponent in hoyre._sammensetningsliste )
            {
                _sammensetningsliste.Add( komponent );
            }
        }


		/// <summary>
		/// Denne metoden sammenligner de gitte forekomstene i Sammensetningskomponentsekvens
		/// klassen.
		/// </summary>
		public override bool Equals(object obj)
		{
		    if (obj is Sammensetningskomponentsekvens)
		    {
                Sammensetningskomponentsekvens instans = (Sammensetningskomponentsekvens ) obj;

                // The counts are checked first so the indexed loop below stays in range for both
                // lists.
                if ( _sammensetningsliste.Count != instans._sammensetningsliste.Count )
					return false;

				// Order matters: the same components in another order are not equal.
				for ( int i = 0; i < _sammensetningsliste.Count; i++ )
				{
					Sammensetningskomponent komponent = (Sammensetningskomponent)_sammensetningsliste[i];
					Sammensetningskomponent annenKomponent = (Sammensetningskomponent)instans._sammensetningsliste[i];

                    if ( !komponent.Equals(annenKomponent))
						return false;
				}

		    	return true;
		    }
		    return false;
		}





		/// <summary>
		/// Denne metoden oversetter en Sammensetningskomponentsekvens-klasses-instans til en streng.
		/// </summary>
		public override String ToString()
		{
			StringBuilder sb = new StringBuilder();
            foreach ( Sammensetningskomponent komponent in _sammensetningsliste )
			{
				// Each component already joins its own fields with ':'. The whole text is
				// therefore one colon-separated run, such as "hus:1:A:bat:2:B".
				sb.Append(komponent);
				sb.Append(":");
			}

			// This removes the trailing separator. An empty sequence gives "".
			if ( sb.Length > 0)
				sb.Remove( sb.Length - 1, 1 );

			return sb.ToString();
		}



        public override int GetHashCode()
        {
            int returverdi = 0;
            foreach ( Sammensetningskomponent komponent in _sammensetningsliste )
            {
                // XOR ignores order, so reordered sequences get the same hash even though Equals
                // tells them apart. Two identical components cancel each other out, which leaves
                // 0.
                returverdi ^= komponent.GetHashCode();
            }
            return returverdi;
        }

	    public IEnumerator<Sammensetningskomponent> GetEnumerator()
	    {
	        return _sammensetningsliste.Cast<Sammensetningskomponent>().GetEnumerator();
	    }

	}
}
