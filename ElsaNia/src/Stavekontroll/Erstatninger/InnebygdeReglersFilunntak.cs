using System;

namespace ElsaNia.Stavekontroll.Erstatninger
{
	/// <summary>
	/// Unntak ved feil i fila med innebygde regler.
	/// </summary>
	public class InnebygdeReglersFilunntak : ApplicationException
	{
		/// <summary>
		/// Raised for faults in the built-in rule file.
		/// </summary>
		public InnebygdeReglersFilunntak(string melding) : base(melding)
		{
		}
	}
}
