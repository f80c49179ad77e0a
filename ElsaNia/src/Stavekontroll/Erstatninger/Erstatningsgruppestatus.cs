namespace ElsaNia.Stavekontroll.Erstatninger
{
	/// <summary>
	/// Erstatningsgruppestatus inneholder informasjon om hvordan statusen til en gitt gruppe er i systemet:
	/// Navn og aktiv-status.
	/// </summary>
	public class Erstatningsgruppestatus
	{
		/// <summary>
		/// Parameterless constructor kept for XmlSerializer, which needs it.
		/// </summary>
		public Erstatningsgruppestatus() {}
		
		/// <summary>
		/// One saved choice: group name plus its on/off status.
		/// </summary>
		public Erstatningsgruppestatus(string gruppenavn, bool aktiv) 
		{
			Gruppenavn = gruppenavn;
			Aktiv	= aktiv;
		}

		/// <summary>
		/// Hvilken gruppe denne statusen gjelder for
		/// </summary>
		public string Gruppenavn { get; set; }
		
		/// <summary>
		/// Gruppas aktivstatus
		/// </summary>
		public bool	Aktiv { get; set; }
	}
}
