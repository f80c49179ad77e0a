namespace ElsaNia.Innstillinger
{
    /// <summary>
    /// Compounding settings: the strategies the user can choose from, each with its display string.
    /// </summary>
    public interface ISammensetningsinnstillinger
    {
        StrengOgSammensetningsstrategi[] Sammensetningsstrategier { get; }
    }
}
