/*
 * Settings window with nested tab pages for setup, user words and rules, rule groups, speech and
 * shortcuts. The constructor builds the designer controls, gives each page control the shared user
 * settings and wires the events between controls. It removes the group tab for products that do
 * not show rule types and then sizes the tabs. The window starts narrow: visKontrollpanel places
 * it once beside the suggestion window and animates it wider. The help key maps the selected tab
 * path to a page control, and Resize pushes the window back inside the screen's working area.
 */
namespace ElsaniaApp
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using ElsaNia;
	using ElsaNia.Innstillinger;
	using ElsaNia.Kontrollpanelbibliotek;
	using ElsaNia.Stavekontroll;
	using ElsaNia.Stavekontroll.Erstatninger;
	using ElsaNia.Windows;
	using ElsaNiaProduktstyring.Produktoppdeling;
	using TPNetwork;

	public partial class Kontrollpanel : Systemtrauform
	{
		/// <summary>
		/// Passed to endreBredde to mean widen.
		/// </summary>
		private const bool UTVIDER = true;
		/// <summary>
		/// Pixels per animation tick, also the step Kontrollpanel_Resize uses to move the window
		/// left.
		/// </summary>
		private const int ENDRINGSMENGDE = 16;

		/// <summary>
		/// Leaves only the area left of hovedTab plus 2 pixels visible.
		/// </summary>
		private int MinsteBredde
		{
			get { return hovedTab.Left + 2; }
		}

		/// <summary>
		/// Right edge of hovedTab plus a 10-pixel margin.
		/// </summary>
		private int StoersteBredde
		{
			get { return hovedTab.Left + hovedTab.Width + 10; }
		}

		private readonly Brukerinnstillinger _brukerinnstillinger;
		private readonly UserWordExecuter _brukerord;

		public Kontrollpanel(Brukerinnstillinger brukerinnstillinger, UserWordExecuter brukerord, ElsaNiaHovedvindu hovedvindu, LingITprodukt p, NetworkClient networkClient)
			: base(p, networkClient)
		{
			_brukerinnstillinger = brukerinnstillinger;
			_brukerord = brukerord;
			// updateGUI and the setup methods below read produkt, so it is assigned before they
			// run.
			produkt = p;
			InitializeComponent();
			updateGUI();
			Text = Text + @" - " + Produktfabrikk.hentFabrikk().opprettLingITprodukt().KorrektProduktnavn;

			// Starting at the narrow width lets the widening animation slide the tabs into view.
			Width = MinsteBredde;

			settOppInnstillingskontroller(hovedvindu, p);
			settHurtigtasteventhandlere();
			settOppBrukerkontroller();
			settTabkontrollbredde(hovedTab);
			settFullTabkontrollbredde(tabHurtigtaster);
		}

		public sealed override string Text
		{
			get { return base.Text; }
			set { base.Text = value; }
		}

		public void updateGUI()
		{
			// Loads the settings afresh instead of using _brukerinnstillinger, so the icon follows
			// the stored theme.
			var tema = Brukerinnstillinger.load(produkt, networkClient).Tema.ToString();
			Icon = IconStore.getIcon("settings", tema);
		}

		private bool _posisjonSatt;
		
		public void visKontrollpanel(Form forslagsvindu)
		{
			// Positioning happens only on the first show; later shows keep the current place.
			if (!_posisjonSatt)
			{
				settSkjermposisjon(forslagsvindu);
				_posisjonSatt = true;
			}

			TopMost = true;
			gjenopprettingsanimasjon();
			Show();
			endreBredde(UTVIDER);
		}

		/// <summary>
		/// Widens the window towards StoersteBredde (or narrows it towards MinsteBredde) by
		/// ENDRINGSMENGDE pixels a timer tick, so the tabs slide into view.
		/// </summary>
		private void endreBredde(bool utvid)
		{
			int maal = utvid ? StoersteBredde : MinsteBredde;
			var tidtaker = new Timer { Interval = 10 };
			tidtaker.Tick += delegate
			{
				// With Width 100 and target 260, ticks give 116, 132 … 260. Math.Min caps any
				// overshoot, and the timer is disposed once the target is hit.
				int bredde = utvid ? Math.Min(Width + ENDRINGSMENGDE, maal) : Math.Max(Width - ENDRINGSMENGDE, maal);
				Width = bredde;
				if (bredde == maal)
					tidtaker.Dispose();
			};
			tidtaker.Start();
		}

		private void settSkjermposisjon(Form forslagsvindu)
		{
			// Centred vertically on the primary screen. At full width the right edge lands 10
			// pixels left of forslagsvindu; a negative Left is clamped to 10.
			Top = Screen.PrimaryScreen.Bounds.Location.Y + Screen.PrimaryScreen.Bounds.Height / 2 - Height / 2;
			Left = forslagsvindu.Left - StoersteBredde - 10;
			if (Left < 0)
				Left = 10;
		}

		private void settOppInnstillingskontroller(ElsaNiaHovedvindu hovedvindu, LingITprodukt p)
		{
			oppsettkontroll.settData(_brukerinnstillinger, _brukerinnstillinger, p);
			metodekontroll.settData(_brukerinnstillinger);
			hurtigtastkontrollGenerell.settData(_brukerinnstillinger);
			hurtigtastkontrollInnsett.settData(_brukerinnstillinger);
			talesyntesekontroll.settData(_brukerinnstillinger, p);
			forslagsvindukontroll.settData(_brukerinnstillinger);
			forslagsvindukontroll.forslagsvinduinnstillingerEndretevent += hovedvindu.forslagsvinduinnstillingerEndret;
		}

		private ElsaNiakontroll valgtKontroll()
		{
			// Falls back to oppsettkontroll for unmatched indexes. The chosen control's
			// AccessibleName selects the help topic.
			int valgtFaneindeks = hovedTab.SelectedIndex;

			switch (valgtFaneindeks)
			{
				case 0:
					switch (tabOppsett.SelectedIndex)
					{
						case 0:
							return oppsettkontroll;
						case 1:
							return metodekontroll;
						case 2:
							return forslagsvindukontroll;
					}
					break;
				case 1:
					if (tabBruker.SelectedIndex == 0)
						return brukerordlistekontroll;
					return brukerregelkontroll;
				// Without tabGrupper the later tabs shift left, so index 2 is speech and 3 is
				// shortcuts.
				case 2:
					return finnKontrolIndeks2();
				case 3:
					return finnKontrolIndeks3();
				case 4:
					if (tabHurtigtaster.SelectedIndex == 0)
						return hurtigtastkontrollGenerell;
					return hurtigtastkontrollInnsett;
			}
			return oppsettkontroll;
		}

		private ElsaNiakontroll finnKontrolIndeks2()
		{
			if (produkt.viserRegeltyper())
				return gruppetre;
			return talesyntesekontroll;
		}

		private ElsaNiakontroll finnKontrolIndeks3()
		{
			if (produkt.viserRegeltyper())
				return talesyntesekontroll;
			if (tabHurtigtaster.SelectedIndex == 0)
				return hurtigtastkontrollGenerell;
			return hurtigtastkontrollInnsett;
		}

		protected override void LukkeForm_KeyDown(object sender, KeyEventArgs e)
		{
			if (Hjelpekontroll.tastErHjelpetast(e))
			{
				visHjelp(valgtKontroll().AccessibleName);
				e.Handled = true;
			}
		}

		private void settHurtigtasteventhandlere()
		{
			// Each shortcut control is told when the other's combo box changes.
			hurtigtastkontrollGenerell.KomboboksEndra += hurtigtastkontrollInnsett.innholdEndraIAnnenKontroll;
			hurtigtastkontrollInnsett.KomboboksEndra += hurtigtastkontrollGenerell.innholdEndraIAnnenKontroll;
		}

		private void settOppBrukerkontroller()
		{
			string basisproduktID = produkt.Basisproduktnavn;
			string standardspraak = produkt.Standardspraak;
			string kulturinfoID = produkt.hentKulturinfoID();
			Systeminnstillinger systeminstillingar = Systeminnstillinger.hentSysteminnstillinger(basisproduktID, standardspraak, kulturinfoID);
			SystemSettings systeminnstillingar = new SystemSettings(systeminstillingar.BrukerordFil, systeminstillingar.Brukerregelfil, systeminstillingar.InnebygdeReglersFil,
																	systeminstillingar.BrukerGruppestatusfil, systeminstillingar.Ordlister);
			var erstatningskollektor = SubstitutionGroupCollectionManager.getSingleton(basisproduktID, produkt.hentOrdlisteIDer(), systeminnstillingar);
			// Removing tabGrupper here is what shifts the indexes valgtKontroll resolves.
			if (produkt.viserRegeltyper())
				gruppetre.settData(erstatningskollektor.InnebygdeRegler);
			else
				hovedTab.TabPages.Remove(tabGrupper);
			brukerregelkontroll.settData(erstatningskollektor.Brukerregler);
			brukerordlistekontroll.settData(_brukerord);
		}

		private static void settTabkontrollbredde(TabControl enKontroll)
		{
			if (enKontroll.TabCount == 0)
				return;
			enKontroll.SizeMode = TabSizeMode.Normal;
		}

		private static void settFullTabkontrollbredde(TabControl enKontroll)
		{
			if (enKontroll.TabCount == 0)
				return;
			enKontroll.SizeMode = TabSizeMode.Fixed;
			// For width 400 and 2 tabs: 400 / 3 = 133, so each tab is 132 pixels wide.
			int bredde = enKontroll.Width / (enKontroll.TabCount + 1);
			Size storrelse = enKontroll.ItemSize;
			storrelse.Width = bredde - 1;
			enKontroll.ItemSize = storrelse;
		}
		
		private void Kontrollpanel_Resize(object sender, EventArgs e)
		{
			// For Left 1700, Width 260 and working width 1920, it steps to 1684, 1668 and 1652,
			// where 1652 + 260 + 1 = 1913 fits.
			while (Left + Width + 1 > Screen.PrimaryScreen.WorkingArea.Width)
				Left -= ENDRINGSMENGDE;
		}
	}
}
