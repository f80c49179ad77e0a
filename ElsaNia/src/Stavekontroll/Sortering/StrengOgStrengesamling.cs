/*
 * Pairs a string with a StringCollection; both are set once in the constructor and the collection
 * is stored as passed.
 */
using System.Collections.Specialized;

namespace ElsaNia.Stavekontroll.Sortering
{
	public class StrengOgStrengesamling
	{
		public StrengOgStrengesamling(string streng, StringCollection strengesamling)
		{
			this.Streng = streng;
			this.Strengesamling = strengesamling;
		}

		public StringCollection Strengesamling { get; private set; }

		public string Streng { get; private set; }
	}
}
