/*
 * Starts the French LingDys application. The static constructor first selects the product type,
 * then creates the single application instance and sets how the progress bar and licence
 * information look. Main passes the product singleton and the start arguments to the inherited
 * startup method. The override points the system settings at one French word list file in the
 * assembly directory.
 */
using System;
using System.Drawing;
using ElsaNia;
using ElsaNia.Innstillinger;
using ElsaNia.Windows;
using ElsaNiaProduktstyring.Produktoppdeling;

namespace LingdysFransk
{
	/// <summary>
	/// Ansvarlig for oppstart av LingDysFransk.
	/// </summary>
	public class LingdysFransk: ElsaNiaapplikasjon
	{
		static LingdysFransk() {
			// Set before the instance below is created, since that constructor obtains its product
			// through Produktfabrikk.
			Produktfabrikk.gjeldendeProdukttype = Produkttype.LingdysFransk;
			elsaNiaapplikasjoninstans = new LingdysFransk();
			framdriftsbjelkeUtseende.BjelkenErSynlig = true;
			framdriftsbjelkeUtseende.Posisjon = new Point(7, 148);
			framdriftsbjelkeUtseende.Stoerrelse = new Size(506, 15);
			framdriftsbjelkeUtseende.Bakgrunnsfarge = Color.Transparent;
			framdriftsbjelkeUtseende.Framgrunnsfarge = Color.FromArgb(255, 255, 255);
			lisensinformasjonUtseende.Posisjon = new Point(18, 120);
			lisensinformasjonUtseende.Demoinformasjonsposisjon = new Point(18, 200);
			lisensinformasjonUtseende.Bakgrunnsfarge = Color.Transparent;
			lisensinformasjonUtseende.Framgrunnsfarge = Color.FromArgb(0, 0, 0);
		}
		
		LingdysFransk() : base(Produktfabrikk.hentFabrikk().opprettLingITprodukt())
		{
		}
		
		#region Startmetode
		/// <summary>
		/// Startmetoden for applikasjonen.
		/// </summary>
		/// <param name="parametre">Parametere som har vært sendt inn til applikasjonen.</param>
		[STAThread]
		static void Main(string[] parametre) {
			hovedmetode(LingDysFranskprodukt.SingletonLingDysFranskprodukt, parametre);
		}
		#endregion
		
		#region Protected metoder
		protected override void settOppStandardOrdlistestier(string assemblykatalog) {
			Systeminnstillinger systeminnstillinger = Systeminnstillinger.hentSysteminnstillinger(produkt.Basisproduktnavn, produkt.Standardspraak, produkt.hentKulturinfoID());
			// Replaces any existing word list array, so French is the only configured list.
			systeminnstillinger.Ordlister = new Ordlisteinnstillinger[1];
			Ordlisteinnstillinger ordlisteinnstillinger;
			systeminnstillinger.Ordlister[0] = ordlisteinnstillinger = new Ordlisteinnstillinger();
			// The path is joined by plain concatenation, so assemblykatalog must already end with
			// a path separator.
			ordlisteinnstillinger.Ordlistefilnavn = assemblykatalog + "ordlistefr.dat";
			ordlisteinnstillinger.Ordlisteid = ORDLISTEID.FRENCH;
		}
		#endregion
	}
}
