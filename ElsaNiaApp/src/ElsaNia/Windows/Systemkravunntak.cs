/*
 * Exception carrying only a message, which is passed unchanged to Exception.
 */
using System;

namespace ElsaNia.Windows {

  public class Systemkravunntak : Exception {

    public Systemkravunntak(string melding) : base(melding) {

    }

  }

}
