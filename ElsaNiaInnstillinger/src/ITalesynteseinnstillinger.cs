namespace ElsaNia.Innstillinger
{
    /// <summary>
    /// Voice and speed settings for speech, as held by Brukerinnstillinger and Talesynteseinnstillinger.
    /// </summary>
    public interface ITalesynteseinnstillinger
    {
        string Stemmenavn { get; set; }
        string EnkeltordsStemmenavn { get; set; }
        int Hastighet { get; set; }
    }
}
