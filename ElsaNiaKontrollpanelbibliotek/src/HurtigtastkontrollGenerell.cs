/*
 * Shows six shortcut editors, each an EnkeltHurtigtastkontroll bound to one
 * Brukerinnstillinger.enumHurtigtasttyper value (VELG_FORRIGE, VELG_NESTE, SETT_INN, UTTAL_ORD,
 * VIS_KONTROLLPANEL, VIS_ORDBOK) of a shared IHurtigtastinnstillinger. settData must be called
 * after construction: it stores the settings, binds all six editors through settDataExec, and only
 * then subscribes to their KomboboksEndra events. When one editor reports a change, the other five
 * call omlasting, and the change is then raised again on this control's own KomboboksEndra.
 * innholdEndraIAnnenKontroll lets a container push a change made in another panel into these six
 * editors.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ElsaNia.Innstillinger;

namespace ElsaNia.Kontrollpanelbibliotek
{
  /// <summary>
  /// Kontrollbibliotek som omfatter en liste med snarvei-knapper for alle hurtigtaster som ikke har predefinerte verdier (f.eks. ordbrettet).
  /// </summary>
  public class HurtigtastkontrollGenerell : ElsaNiakontroll
  {
    private readonly Container _components;    
    private Label etikettForrigeForslag;
    private EnkeltHurtigtastkontroll forrigeForslagstast;
    private EnkeltHurtigtastkontroll nesteForslagstast;
    private Label etikettNesteForslag;
    private Label etikettSetteInnForslag;    
    private EnkeltHurtigtastkontroll settInnForslagstast;
    private Label etikettOrduttale;
    private Label etikettViseKOntrollpanel;
    private Label etikettViseOrdboksinnhold;
    private EnkeltHurtigtastkontroll orduttaletast;
    private EnkeltHurtigtastkontroll kontrollpaneltast;
    private EnkeltHurtigtastkontroll ordboksinnholdtast;

    /// <summary>
    /// Settings shared by all six editors; null until settData runs, then kept so settDataExec can
    /// rebind them.
    /// </summary>
    private Innstillinger.IHurtigtastinnstillinger _hurtigtastinnstillinger;

    public delegate void UtvalgEndraEventhandler(EnkeltHurtigtastkontroll kontrollinstans);
    /// <summary>
    /// Raised with the editor whose combo box changed, after its five siblings have been reloaded;
    /// nothing is raised before settData attaches the child handlers.
    /// </summary>
    public event UtvalgEndraEventhandler KomboboksEndra;

    public HurtigtastkontrollGenerell()
    {
      // Creates and lays out the labels and editors; they have no settings until settData is
      // called.
      InitializeComponent();

      settHendingshandering();
    }

    public void settData(Innstillinger.IHurtigtastinnstillinger hurtigtastinnstillinger)
    {
      _hurtigtastinnstillinger = hurtigtastinnstillinger;

      // Binding happens before the handlers below are attached, so a KomboboksEndra raised during
      // binding is not routed to innholdEndra.
      settDataExec();
      forrigeForslagstast.KomboboksEndra += innholdEndra;
      nesteForslagstast.KomboboksEndra += innholdEndra;
      settInnForslagstast.KomboboksEndra += innholdEndra;
      orduttaletast.KomboboksEndra += innholdEndra;
      kontrollpaneltast.KomboboksEndra += innholdEndra;
      ordboksinnholdtast.KomboboksEndra += innholdEndra;
    }

    private void settDataExec()
    {
      forrigeForslagstast.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.VELG_FORRIGE);
      nesteForslagstast.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.VELG_NESTE);
      settInnForslagstast.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.SETT_INN);
      orduttaletast.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.UTTAL_ORD);
      kontrollpaneltast.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.VIS_KONTROLLPANEL);
      ordboksinnholdtast.settData(_hurtigtastinnstillinger, Brukerinnstillinger.enumHurtigtasttyper.VIS_ORDBOK);
    }


    /// <summary>
    /// Rebinds all six editors to the stored settings after the user settings have been read in
    /// again.
    /// </summary>
    private void brukerinnstillingerReinnlest()
    {
      settDataExec();
    }

    /// <summary>
    /// Compares by reference: every editor except the one passed in calls omlasting, so a null or
    /// foreign instance makes all six reload.
    /// </summary>
    private void propagerInnholdsendring(EnkeltHurtigtastkontroll kontrollinstans)
    {
      if (kontrollinstans != forrigeForslagstast) forrigeForslagstast.omlasting();
      if (kontrollinstans != nesteForslagstast) nesteForslagstast.omlasting();
      if (kontrollinstans != settInnForslagstast) settInnForslagstast.omlasting();
      if (kontrollinstans != orduttaletast) orduttaletast.omlasting();
      if (kontrollinstans != kontrollpaneltast) kontrollpaneltast.omlasting();
      if (kontrollinstans != ordboksinnholdtast) ordboksinnholdtast.omlasting();
    }

    private void innholdEndra(EnkeltHurtigtastkontroll kontrollinstans)
    {
      // Siblings reload first so listeners of KomboboksEndra see them up to date; a change in
      // orduttaletast reloads the other five, then raises the event with orduttaletast.
      propagerInnholdsendring(kontrollinstans);
      if (KomboboksEndra != null) KomboboksEndra(kontrollinstans);
    }

    /// <summary>
    /// Hvis en hurtigtast i ett objekt (mens han forblir i et ikke-blokkert stadium) er endret, skal dette påvirke hurtigtast-verdiene i alle andre 
    /// kontrollbibliotek med hurtigtaster som måtte være lagt til som del av et spesifikt tilpasset kontrollbibliotek; dette merker oss til å instruere 
    /// alle andre innbakte kontrollbiblioteker (som har hver sin EnkeltHurtigtastkontroll-instans) som skal laste opp hurtigtast-verdiene på nytt 
    /// (under forutsetning av å være i et ikke-blokkert stadium, noe som kan ha betydning for tekstsjekkmetoden).
    /// </summary>
    /// <param name="kontrollinstans"></param>
    public void innholdEndraIAnnenKontroll(EnkeltHurtigtastkontroll kontrollinstans)
    {
      // An editor from another panel never equals any of these six, so all six call omlasting.
      propagerInnholdsendring(kontrollinstans);
    }

    /// <summary>
    /// Ryddar brukte ressursar.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if( disposing ) if( _components != null ) _components.Dispose();
        // Runs whatever the value of disposing.
        base.Dispose(disposing);
    }

    #region Komponent Designer generert kode

    /// <summary>
    /// Komponentdesignars tilhengjande arrangement.
    /// Ikkje bruk denne koden.
    /// </summary>
    
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HurtigtastkontrollGenerell));
      this.etikettForrigeForslag = new System.Windows.Forms.Label();
      this.forrigeForslagstast = new EnkeltHurtigtastkontroll();
      this.nesteForslagstast = new EnkeltHurtigtastkontroll();
      this.etikettNesteForslag = new System.Windows.Forms.Label();
      this.etikettSetteInnForslag = new System.Windows.Forms.Label();
      this.settInnForslagstast = new EnkeltHurtigtastkontroll();
      this.etikettOrduttale = new System.Windows.Forms.Label();
      this.etikettViseKOntrollpanel = new System.Windows.Forms.Label();
      this.etikettViseOrdboksinnhold = new System.Windows.Forms.Label();
      this.orduttaletast = new EnkeltHurtigtastkontroll();
      this.kontrollpaneltast = new EnkeltHurtigtastkontroll();
      this.ordboksinnholdtast = new EnkeltHurtigtastkontroll();
      this.SuspendLayout();
      // 
      // etikettForrigeForslag
      // 
      this.etikettForrigeForslag.AccessibleDescription = null;
      resources.ApplyResources(this.etikettForrigeForslag, "etikettForrigeForslag");
      this.etikettForrigeForslag.Font = null;
      this.etikettForrigeForslag.Name = "etikettForrigeForslag";
      // 
      // forrigeForslagstast
      // 
      this.forrigeForslagstast.AccessibleDescription = null;
      this.forrigeForslagstast.AccessibleName = null;
      resources.ApplyResources(this.forrigeForslagstast, "forrigeForslagstast");
      this.forrigeForslagstast.BackgroundImage = null;
      this.forrigeForslagstast.Font = null;
      this.forrigeForslagstast.Name = "forrigeForslagstast";
      // 
      // nesteForslagstast
      // 
      this.nesteForslagstast.AccessibleDescription = null;
      this.nesteForslagstast.AccessibleName = null;
      resources.ApplyResources(this.nesteForslagstast, "nesteForslagstast");
      this.nesteForslagstast.BackgroundImage = null;
      this.nesteForslagstast.Font = null;
      this.nesteForslagstast.Name = "nesteForslagstast";
      // 
      // etikettNesteForslag
      // 
      this.etikettNesteForslag.AccessibleDescription = null;
      resources.ApplyResources(this.etikettNesteForslag, "etikettNesteForslag");
      this.etikettNesteForslag.Font = null;
      this.etikettNesteForslag.Name = "etikettNesteForslag";
      // 
      // etikettSetteInnForslag
      // 
      this.etikettSetteInnForslag.AccessibleDescription = null;
      resources.ApplyResources(this.etikettSetteInnForslag, "etikettSetteInnForslag");
      this.etikettSetteInnForslag.Font = null;
      this.etikettSetteInnForslag.Name = "etikettSetteInnForslag";
      // 
      // settInnForslagstast
      // 
      this.settInnForslagstast.AccessibleDescription = null;
      this.settInnForslagstast.AccessibleName = null;
      resources.ApplyResources(this.settInnForslagstast, "settInnForslagstast");
      this.settInnForslagstast.BackgroundImage = null;
      this.settInnForslagstast.Font = null;
      this.settInnForslagstast.Name = "settInnForslagstast";
      // 
      // etikettOrduttale
      // 
      this.etikettOrduttale.AccessibleDescription = null;
      resources.ApplyResources(this.etikettOrduttale, "etikettOrduttale");
      this.etikettOrduttale.Font = null;
      this.etikettOrduttale.Name = "etikettOrduttale";
      // 
      // etikettViseKOntrollpanel
      // 
      this.etikettViseKOntrollpanel.AccessibleDescription = null;
      resources.ApplyResources(this.etikettViseKOntrollpanel, "etikettViseKOntrollpanel");
      this.etikettViseKOntrollpanel.Font = null;
      this.etikettViseKOntrollpanel.Name = "etikettViseKOntrollpanel";
      // 
      // etikettViseOrdboksinnhold
      // 
      this.etikettViseOrdboksinnhold.AccessibleDescription = null;
      resources.ApplyResources(this.etikettViseOrdboksinnhold, "etikettViseOrdboksinnhold");
      this.etikettViseOrdboksinnhold.Font = null;
      this.etikettViseOrdboksinnhold.Name = "etikettViseOrdboksinnhold";
      // 
      // orduttaletast
      // 
      this.orduttaletast.AccessibleDescription = null;
      this.orduttaletast.AccessibleName = null;
      resources.ApplyResources(this.orduttaletast, "orduttaletast");
      this.orduttaletast.BackgroundImage = null;
      this.orduttaletast.Font = null;
      this.orduttaletast.Name = "orduttaletast";
      // 
      // kontrollpaneltast
      // 
      this.kontrollpaneltast.AccessibleDescription = null;
      this.kontrollpaneltast.AccessibleName = null;
      resources.ApplyResources(this.kontrollpaneltast, "kontrollpaneltast");
      this.kontrollpaneltast.BackgroundImage = null;
      this.kontrollpaneltast.Font = null;
      this.kontrollpaneltast.Name = "kontrollpaneltast";
      // 
      // ordboksinnholdtast
      // 
      this.ordboksinnholdtast.AccessibleDescription = null;
      this.ordboksinnholdtast.AccessibleName = null;
      resources.ApplyResources(this.ordboksinnholdtast, "ordboksinnholdtast");
      this.ordboksinnholdtast.BackgroundImage = null;
      this.ordboksinnholdtast.Font = null;
      this.ordboksinnholdtast.Name = "ordboksinnholdtast";
      // 
      // HurtigtastkontrollGenerell
      // 
      this.AccessibleDescription = null;
      resources.ApplyResources(this, "$this");
      this.BackgroundImage = null;
      this.Controls.Add(this.ordboksinnholdtast);
      this.Controls.Add(this.kontrollpaneltast);
      this.Controls.Add(this.orduttaletast);
      this.Controls.Add(this.etikettViseOrdboksinnhold);
      this.Controls.Add(this.etikettViseKOntrollpanel);
      this.Controls.Add(this.etikettOrduttale);
      this.Controls.Add(this.settInnForslagstast);
      this.Controls.Add(this.etikettSetteInnForslag);
      this.Controls.Add(this.etikettNesteForslag);
      this.Controls.Add(this.nesteForslagstast);
      this.Controls.Add(this.forrigeForslagstast);
      this.Controls.Add(this.etikettForrigeForslag);
      this.Font = null;
      this.Name = "HurtigtastkontrollGenerell";
      this.ResumeLayout(false);

    }
    #endregion
  }
}
