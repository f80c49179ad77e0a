/*
 * Builds threads that copy the creator's product and context values from named thread-data slots
 * into the new thread, so code there, such as logging, reads them too.
 */
using System.Threading;

namespace ElsaNiaUtilities
{
    public static class ElsaNiaThread
    {
        public static Thread CreateThread(ThreadStart d)
        {
            object o = Thread.GetData(Thread.GetNamedDataSlot("ElsaNiaContext"));
            string kontekst = null;
            if (o != null)
            {
                kontekst = o.ToString();
            }

            return CreateThread(d, kontekst);
        }


        public static Thread CreateThread(ThreadStart d, string contextName)
        {
            object o = Thread.GetData(Thread.GetNamedDataSlot("ElsaNiaProduct"));
            string produkt = null;
            if (o != null)
            {
                produkt = o.ToString();
            }

            // The product is read now, on the creating thread; the new thread stores both values
            // before running d, and is returned unstarted.
            Thread t = new Thread(delegate()
            {
                Thread.SetData(Thread.GetNamedDataSlot("ElsaNiaProduct"), produkt);
                Thread.SetData(Thread.GetNamedDataSlot("ElsaNiaContext"), contextName);
                d.Invoke();
            });

            return t;
        }
    }
}
