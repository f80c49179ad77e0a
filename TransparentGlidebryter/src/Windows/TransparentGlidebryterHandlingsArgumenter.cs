/*
 * Carries the snapped slider value to OnValueChanged subscribers; Value is read-only after
 * construction.
 */
using System;

namespace Windows
{
	public class TransparentGlidebryterHandlingsArgumenter: EventArgs
	{
    // Felt av argumentene
    int verdi;

		public TransparentGlidebryterHandlingsArgumenter(int nyverdi)
		{
      verdi = nyverdi;
		}

    public int Value
    {
      get { return verdi; }
    }
	}
}
