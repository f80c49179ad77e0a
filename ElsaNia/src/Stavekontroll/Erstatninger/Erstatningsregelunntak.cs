using System;

namespace ElsaNia.Stavekontroll.Erstatninger
{
	/// <summary>
	/// Unntak for hva som ikke går i erstatningsreglene.
	/// </summary>
	public class Erstatningsregelunntak : ApplicationException
	{
		/// <summary>
		/// Thrown when group links cannot be resolved, among other rule errors.
		/// </summary>
		public Erstatningsregelunntak(string melding) : base(melding)
		{
		}
	}
}
