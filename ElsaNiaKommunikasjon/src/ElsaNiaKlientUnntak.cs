using System;
using ElsaNiaProduktstyring.Produktoppdeling;
using ElsaNia;

namespace ElsaNiaKommunikasjon
{
    /// <summary>
    /// Klassen som behandler unntak i klienten.
    /// </summary>
    public class ElsaNiaKlientUnntak : Exception
    {
        #region "Konstruktør"
        /// <summary>
        /// Klassens konstruktør.
        /// </summary>
        /// <param name="unntaksstreng"></param>
        public ElsaNiaKlientUnntak(string unntaksstreng) : base(unntaksstreng)
        {
        }
        #endregion
    }
}
