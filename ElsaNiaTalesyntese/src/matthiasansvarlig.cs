/*
 * Supplies the voice handler chosen for "Cepstral Matthias", adding no members beyond its Cepstral
 * base.
 */
namespace ElsaNia.Talesyntese
{
    using ElsaNia.Innstillinger;
    using ElsaNiaUtilities;

    public class Matthiasansvarlig : Cepstralstemmeansvarlig
    {
        public Matthiasansvarlig(string voiceName, Brukerinnstillinger brukerinnstillinger) : 
            base(voiceName, brukerinnstillinger) {}
    }
}
