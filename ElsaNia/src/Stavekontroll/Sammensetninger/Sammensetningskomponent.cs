using System;
namespace ElsaNia.Stavekontroll.Sammensetninger
{
	/// <summary>
	///  Datastruktur som brukes internt i stavekontrollen.
	///
	///  Representerer en komponent i en forbundet ordsekvens.
	/// </summary>
    public class Sammensetningskomponent : IComparable
	{
		/// <summary>
		/// 	Konstruktør
		/// </summary>
		public Sammensetningskomponent( string orddel, int ordklasse, int frekvens, WordClassification ordklassifisering )
		{
			Orddel = orddel;
			Ordklasse = ordklasse;
			Frekvens = frekvens;
			Ordklassifisering = ordklassifisering;
		}


	 	/// <summary>
	 	///		Egenskap som angir orddelen som instansen representerer.
	 	/// </summary>
	 	public string Orddel
	 	{
	 		get;
	 		set;
	 	}

	 	/// <summary>
	 	///		Egenskap som angir ordklassekoden til orddelen som instansen representerer
	 	/// </summary>
	 	public int Ordklasse
	 	{
	 		get;
	 		set;
	 	}

	 	/// <summary>
	 	///		Egenskap som angir frekvensen (vekten) for orddelen som instansen representerer
	 	/// </summary>
	 	public int Frekvens
	 	{
	 		get;
	 		set;
	 	}

	 	/// <summary>
	 	///		Egenskap som angir hvilken type orddelens ordklasse er
	 	/// </summary>
	 	public WordClassification Ordklassifisering
	 	{
	 		get;
	 		set;
	 	}

	 	/// <summary>
	 	///		Egenskap som angir hvilken sammensetningstype den sammensatte ordformen som instansen
	 	/// 	representerer
	 	/// </summary>
	 	public Sammensetningsmanager.SAMMENSETNINGSTYPE Sammensetningstype
	 	{
	 		get;
	 		set;
	 	}


		/// <summary>
		/// Two components are equal only when all five properties match, including frequency and
		/// compound type. Orddel must not be null on the instance being compared.
		/// </summary>
		public override bool Equals( object obj)
		{
			if ( obj is Sammensetningskomponent )
			{
				Sammensetningskomponent instans = (Sammensetningskomponent) obj;
				return	instans.Orddel.Equals( Orddel ) &&
						instans.Ordklasse == Ordklasse &&
						instans.Frekvens == Frekvens &&
						Ordklassifisering == instans.Ordklassifisering &&
                        instans.Sammensetningstype == Sammensetningstype;
			}

			return false;
		}


        /// <summary>
        /// Sort order: word part first, then frequency ascending, then classification descending,
        /// then word class. For frequencies 5 and 3 the result is 5 - 3 = 2, so the first sorts
        /// after the second.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is Sammensetningskomponent)
            {
                Sammensetningskomponent instans = (Sammensetningskomponent)obj;

                if (!Orddel.CompareTo(instans.Orddel).Equals(0))
                    return Orddel.CompareTo(instans.Orddel);
                if (!(Frekvens - instans.Frekvens).Equals(0))
                    return Frekvens - instans.Frekvens;
                // The operands are reversed here, so a higher classification value sorts first.
                if (!Ordklassifisering.CompareTo(instans.Ordklassifisering).Equals(0))
                    return (int)instans.Ordklassifisering - (int)Ordklassifisering;
                else
                    return Ordklasse.CompareTo(instans.Ordklasse);
            }

			// Comparing with anything other than a component, including null, always throws.
			throw new ArgumentException( "Sammensetningskomponent.CompareTo() ble kalt med en ikke-Sammensetningskomponent-instans.");
        }


        /// <summary>
        /// The hash uses only word part, word class and compound type. Components that are Equal
        /// still share the same hash.
        /// </summary>
        public override int GetHashCode()
        {
            return ToString().GetHashCode();
        }


        public override string ToString()
		{
			// For example "hus:3:" followed by the compound type name.
			return Orddel + ":" + Ordklasse + ":" + Sammensetningstype;
		}

	}
}
