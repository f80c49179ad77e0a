/*
 * Declares the font, icon size and theme settings an implementer exposes, plus a read-only array
 * of string–theme pairs.
 */
namespace ElsaNia.Innstillinger
{
    public interface IForslagsvindusinnstillinger
    {
        float Fontstoerrelse { get; set; }
        bool FontErHalvfet { get; set; }
        bool FontErKursiv { get; set; }
        string Fontnavn { get; set; }
        int Ikonstoerrelse { get; set; }
        Brukerinnstillinger.enumThemes Tema { get; set; }
        StrengOgTema[] Temaer { get; }

    }
}
