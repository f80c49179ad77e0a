using System;
using System.Collections.Generic;

namespace ElsaNia {
  /// <summary>
  /// Superklasse for alle minnegruppetypene. Har Minnemanageren som instansvariabel.
  /// </summary>
  public abstract class Minnegruppe : IDisposable {
    /// <summary>
    /// Values are fixed numbers, not declaration order; 5 is unused. Do not renumber, since stored
    /// data and the tag decoding depend on the kinds, not on these values directly.
    /// </summary>
    public enum Minnegruppetype {
      TEGN = 1, ORDKLASSER = 2, ORDID = 3, PEKERSAMLING = 4, OPPSLAGSTILSTAND = 6, TALL = 7,
      TRANSITIV_ORDIDSAMLING = 8, TRANSITIV_TEGNPEKER = 9
    }

    public static Konstanter.Ordlisteversjon ordlisteversjon = Konstanter.Ordlisteversjon.TRADISJONELL;    // Jmf. codex
    protected int adressen;
    /// <summary>
    /// Subclasses read and write memory through this shared manager, so it must stay visible to
    /// them.
    /// </summary>
    protected readonly Minnemanager minnemanageren; // Kan ikke endres til private fordi Minnegruppe-superklassen ikke
                                          // har felter for typene den arver til: Tegn, Ordklasse og Ordid.

    /// <summary>
    /// Superkonstruktoer.
    /// </summary>
    protected Minnegruppe() : this(null, 0) {
    }


    /// <summary>
    /// Initierer instansvariablene med Minnemanageren og adressen.
    /// </summary>
    /// <param name="enMinnemanager">minnemanageren</param>
    /// <param name="enAdresse">pekeadressen</param>
    protected Minnegruppe(Minnemanager enMinnemanager, int enAdresse) {
      minnemanageren = enMinnemanager;
      adressen = enAdresse;
    }

    /// <summary>
    /// Copies this group into the target manager and returns an int, presumably the new address,
    /// that callers use in place of the old one.
    /// </summary>
    public abstract int komprimerMinne(Minnemanager maalMinneManager);

    /// <summary>
    /// Factory-metode. Gir riktig type minnegruppe i henhold til innholdet i adressen.
    /// </summary>
    /// <param name="enMinnemanager">minnemanageren</param>
    /// <param name="enAdresse">pekeadressen</param>
    public static Minnegruppe byggMinnegruppe(Minnemanager enMinnemanager, int enAdresse) {
        // Address 0 is reserved as the null pointer, so no entry can ever be built at address 0.
        if (enAdresse == 0) {   // Pekeren er 0 når det ikke er noen automat ("Tom for ordet".)
            return null;
        }
      // TRANSITIV_TEGNPEKER and OPPSLAGSTILSTAND have no case below, so those tags give null just
      // like an unknown type. Callers must treat null both as "no automaton" and as "type not
      // built here".
      Minnegruppetype enMinnegruppetype = finnGruppetype(enMinnemanager, enAdresse);

      switch (enMinnegruppetype) {
        case Minnegruppetype.TEGN: return new Tegn(enMinnemanager, enAdresse);
        case Minnegruppetype.ORDKLASSER: return new Ordklasse(enMinnemanager, enAdresse);
        case Minnegruppetype.ORDID: return new Ordid(enMinnemanager, enAdresse);
        case Minnegruppetype.PEKERSAMLING: return new Pekersamling(enMinnemanager, enAdresse);
        case Minnegruppetype.TALL: return new Tall(enMinnemanager, enAdresse);
        case Minnegruppetype.TRANSITIV_ORDIDSAMLING: return new TransitivOrdidsamling(enMinnemanager, enAdresse);
      }

      return null;
    }


    /// <summary>
    /// Finner minnegruppetype for adressen i minnet.
    /// </summary>
    /// <param name="enMinnemanager">minnemanageren</param>
    /// <param name="enAdresse">pekeadressen</param>
    protected static Minnegruppetype finnGruppetype(Minnemanager enMinnemanager, int enAdresse) {
      // The tag byte is tested from the widest bit patterns down, so the order of the branches
      // below matters: each range check relies on the higher ranges already being ruled out. For
      // example 0xBD (189) falls past >= 192 and is caught by >= 188.
      byte etByte = enMinnemanager.lesFraMinnet(enAdresse);

      if ((etByte & 128) == 0) {    // Første bit i byten er 0.
       return Minnegruppetype.TEGN;              // for eksempel 'M'
      } else if (etByte >= 192) {  // Begge eller en av de to første bitene er 1. (11000000); 0xC0
       return Minnegruppetype.PEKERSAMLING;      // for eksempel DVD
      } else if (etByte >= 188) {  // 101111--; 0xBC
       return Minnegruppetype.TRANSITIV_TEGNPEKER;  // for eksempel FOR
      } else if (etByte >= 160) {  // 10110000; 0xA0
       return Minnegruppetype.TRANSITIV_ORDIDSAMLING;    // for eksempel Forskjær, TIL
      } else if (etByte >= 144) {  // 10010000; 0x90
       return Minnegruppetype.ORDID;             // for eksempel forskjære, til
      } else if (etByte >= 136) {  // 10001000; 0x88 
       return Minnegruppetype.PEKERSAMLING;      // for eksempel FORSKJÆRING - automat for tegn ingen peker til ordid
      } else if (etByte >= 132) {  // 10000100; 0x84
       return Minnegruppetype.ORDKLASSER;        // for eksempel til: prep midd konj partikkel
      } else if (etByte >= 130) {  // 10000010; 0x82
       return Minnegruppetype.TALL;              // for eksempel 12345
      } else if (etByte == 129) {  // 10000001; 0x81
       return Minnegruppetype.TEGN;              // for eksempel 'M', siste tegn i tegnsamlingen
      } else if (etByte == 128) {  // 10000000; 0x80
       return Minnegruppetype.PEKERSAMLING;      // for eksempel DVD, siste tegn i tegnsamlingen
      }
      // Every byte value is matched above, since a byte is 0..255 and 128 and 129 are handled
      // explicitly. The cast 0 is not a named Minnegruppetype member.
      return 0;     // Burde ikke komme hit.
    }
    
    // Metoder som kan kalles fra alle underklassene. Toerre impl. gir alle avledete klasser aa overskrive

    public virtual bool leggTilOrd(Ordid nyOrdid) {
      return false;
    }

    public virtual bool slettOrd(string etOrd, string ordMedKapitalisering) {
      return false;
    }

    public virtual bool ordFinnes() {
        return false;
    }
    
    public virtual void hentOrdider(List<Ordid> ordidvektor) {}
    
    public virtual void hentOrdider(string ordinnhold, string resultatordinnhold, List<Ordid> ordidvektoren) {}
    
    public virtual Tall hentTall() {
        return null;
    }
    
    public virtual Tegn hentNesteTegn(char etTegn) {
        return null;
    }
    
    public virtual void hentAlleNesteTegn(char etTegn, List<Tegn> tegnvektoren, bool invertert) {}
    
    public virtual void hentTegn(List<Tegn> tegnvektoren) {}
    
    public virtual void hentTegnOgOrdider(char nesteTegn, List<Tegn> tegnvektoren, List<Ordid> ordidvektoren) {}
    
    // Neste tre gjelder Grammatisk ordliste
    
    public virtual void hentOrdklasser(ORDLISTEID ordlisteID, int ordklassen, List<Ordklasse> ordklassevektoren) {}
    
    public virtual Ordklasse hentOrdklasse(Ordklasse ordklassemal) {
        return null;
    }
    
    public virtual bool inkrementerNgram(string ngramstreng, int tall) {
        return false;
    }
    
    public virtual bool leggTilNGram(string ngramstreng, int tall, bool inkrementerEksisterendeNgram) {
        return false;
    }


    public virtual bool leggTilOrdidsamling(string ordet, TransitivOrdidsamling nyOrdidsamling) {
        return false;
    }


    // Metoder for utskrift til fil
    
    public virtual void skrivOrdTilFil(System.IO.StreamWriter utputstroem, string akkumulertOrd) {}
    
    // leser frekvenstall og skriver ut alle ngrammene (ordene med frekvenser) til filen
    public virtual void skrivNgramTilFil(System.IO.StreamWriter utputstroem, string akkumulertOrd) {}
    
    public virtual void slaaSammenNgraminnhold(Tegn venstreautomatrottegn, string akkumulertOrd) {}
    
    // Leser alle ordene i minnet og legger dem til vektoren. Kalles i rekursjon fra automatinnholdet.
    public virtual void leggOrdTilStrengevektor(List<string> envektor, string akkumulertOrd) {}
    
    public virtual void leggOrdTilOrdidvektor(List<Ordid> envektor, string akkumulertOrd) {}
    
    public virtual void leggOrdTilStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int maksAntallTreff,
                                                     int antallRekursjoner) {}
    
    public virtual void leggAutomatinnholdIStrengogtallvektor(List<StrengOgTall> envektor, string akkumulertOrd, int antallRekursjoner) {}

    public int Adressen { get { return adressen; } }

    public Minnemanager Minnemanageren { get { return minnemanageren; ; } }

    #region Implementation of IDisposable

    /// <summary>
    /// Resetting the address to 0 makes the group look like the empty pointer afterwards; the
    /// manager itself is not released here.
    /// </summary>
    public virtual void Dispose() {
        adressen = 0;
    }

    #endregion
  }
}
