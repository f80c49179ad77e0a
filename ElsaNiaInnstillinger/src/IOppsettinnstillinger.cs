namespace ElsaNia.Innstillinger
{
    /// <summary>
    /// Spell-check setup: the checking strategy, and whether the balloon tip has been shown.
    /// </summary>
    public interface IOppsettinnstillinger
    {
        SpellerStrategy Stavekontrollstrategi { get; set; }
        bool HarVistBallongtips { get; set; }
    }
}
