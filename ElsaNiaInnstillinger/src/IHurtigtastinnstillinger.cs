namespace ElsaNia.Innstillinger
{
    /// <summary>
    /// Hotkey settings: key code and Alt/Ctrl modifiers per hotkey type.
    /// </summary>
    public interface IHurtigtastinnstillinger
    {
        Brukerinnstillinger.enumHurtigtastkoder hentHurtigtastvalg(Brukerinnstillinger.enumHurtigtasttyper tasteindeks);
        bool hentAltvalg(Brukerinnstillinger.enumHurtigtasttyper tasteindeks);
        bool hentCtrlvalg(Brukerinnstillinger.enumHurtigtasttyper tasteindeks);
        void settHurtigtastvalg(Brukerinnstillinger.enumHurtigtastkoder nyKode, Brukerinnstillinger.enumHurtigtasttyper tasteindeks);
        void settAltvalg(bool nyVerdi, Brukerinnstillinger.enumHurtigtasttyper tasteindeks);
        void settCtrlvalg(bool nyVerdi, Brukerinnstillinger.enumHurtigtasttyper tasteindeks);
        bool hurtigtastTrengerCtrl(Brukerinnstillinger.enumHurtigtastkoder hurtigtastkode);
        bool hurtigtastTrengerAlt(Brukerinnstillinger.enumHurtigtastkoder hurtigtastkode);
        StrengOgHurtigtast[] hurtigtasterMedUnntak(Brukerinnstillinger.enumHurtigtasttyper typeHurtigtast);
    }
}
