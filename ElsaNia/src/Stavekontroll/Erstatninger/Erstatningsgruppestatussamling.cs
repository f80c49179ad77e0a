using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Elsania;

namespace ElsaNia.Stavekontroll.Erstatninger
{
	/// <summary>
	/// Erstatningsgruppestatussamling tar vare på brukerens tilstand for enkeltgrupper knyttet til
	/// erstatningsgruppe-rammeverket.
	/// 
	/// Klassen er hjelpeklasse til erstatningsgruppe-rammeverket som gjør det mulig for brukeren å endre status
	/// på enkeltgrupper og å tilpasse hele ordlista til sine ønsker.
	/// </summary>
	public class Erstatningsgruppestatussamling
	{
		/// <summary>
		/// Statisk initiert når den først trengs.
		/// </summary>
		static XmlSerializer _statiskserialiseringsobjekt;

		/// <summary>
		/// Listen med erstatningsgruppe-statuser
		/// </summary>
		readonly List<Erstatningsgruppestatus> _erstatningsgruppestatusliste = new List<Erstatningsgruppestatus>();

		/// <summary>
		/// Initialiserer en default-instans av Erstatningsgruppestatussamling.
		/// </summary>
		public Erstatningsgruppestatussamling() {}

		#region Factory methods

		/// <summary>
		/// Laster inn Erstatningsgruppestatussamling fra fil.
		/// </summary>
		/// <param name="filnavn"></param>
		/// <returns></returns>
		public static Erstatningsgruppestatussamling lesFraFil (string filnavn)
		{
			// Any read or parse error is logged and gives an empty collection, so a missing or
			// corrupt file only loses saved choices.
			Erstatningsgruppestatussamling esg;
			
			FileStream s = null;
			try
			{
				s = new FileStream(filnavn, FileMode.Open, FileAccess.Read);
				XmlSerializer serializer = produserSerialiseringsobjekt();
				esg = (Erstatningsgruppestatussamling) serializer.Deserialize(s);
			}
			catch (Exception e)
			{
				Log.Write(e);

				// Feil ved innlesing gir en tom samling.
				esg = new Erstatningsgruppestatussamling();
			}
			finally
			{
				// Close errors are logged and swallowed so they cannot hide the result.
				try
				{
					if (s != null)
						s.Close();
				}
				catch (Exception x)
				{
					Log.Write(x);
				}
			}
			return esg;
		}

		#endregion Factory methods

		#region Instance Methods

		/// <summary>
		/// Skriver Erstatningsgruppestatussamling til fil.
		/// </summary>
		/// <param name="filnavn"></param>
		public void skrivTilFil (string filnavn)
		{
			// Creates the target folder first; FileMode.Create truncates an existing file.
			Utils.createDirectoryByFilePath(filnavn);
			// Exceptions during serialization leave the stream unclosed.
			StreamWriter s = new StreamWriter(new FileStream(filnavn, FileMode.Create, FileAccess.ReadWrite),Encoding.UTF8);
			XmlSerializer serializer = produserSerialiseringsobjekt();
			
			serializer.Serialize(s, this);
			
			s.Flush();
			s.Close();
		}

		#endregion Instance Methods

		#region Instance properties

		/// <summary>
		/// Returnerer kopi av listen med statuser  eller setter listen med statuser.
		/// </summary>
		public Erstatningsgruppestatus[] Erstatningsgruppestatuser
		{
			get
			{
				// Returns a copy; changing the array does not change the collection.
				return _erstatningsgruppestatusliste.ToArray();
			}
			set
			{
				// The setter is how XmlSerializer fills the list; it replaces all existing
				// entries. A null value throws after the list is already cleared.
				_erstatningsgruppestatusliste.Clear();
				
				foreach (Erstatningsgruppestatus status in value)
					_erstatningsgruppestatusliste.Add(status);
			}
		}

		#endregion Instance properties

		#region Hjelpemetoder

		/// <summary>
		/// Produserer XmlSerializer for Erstatningsgruppestatussamling.
		/// </summary>
		/// <returns></returns>
		static XmlSerializer produserSerialiseringsobjekt()
		{
			// Built once and reused; creating an XmlSerializer with these arguments is costly. Not
			// guarded against parallel first calls.
			if (_statiskserialiseringsobjekt == null)
			{
				XmlRootAttribute xmlRoot = new XmlRootAttribute();
				xmlRoot.ElementName = "Erstatningsgruppestatussamling";
				xmlRoot.IsNullable = true;

				_statiskserialiseringsobjekt = new XmlSerializer(typeof(Erstatningsgruppestatussamling), null, new Type[1] {typeof(Erstatningsgruppestatus)}, xmlRoot, "");
			}

			return _statiskserialiseringsobjekt;
		}

		#endregion Hjelpemetoder
	}
}
