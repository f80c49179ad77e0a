namespace ElsaNiaProduktstyring
{
    namespace Produktoppdeling
    {
        /// <summary>
        /// Factory for the English variant.
        /// </summary>
        public class LingRightfabrikk : Produktfabrikk
        {
            /// <summary>
            /// Singleton objekt. Det skal ikke opprettes flere instanser av LingRightfabrikk  
            /// dette objektet skal brukes i stedet har
            /// </summary>
            public static readonly LingRightfabrikk singletonLingRightfabrikk = new LingRightfabrikk();

            /// <summary>
            /// The factory returns the shared singleton instead of creating a new product, so every
            /// caller gets the same instance.
            /// </summary>
            public override LingITprodukt opprettLingITprodukt()
            {
                return LingRightprodukt.singletonLingRightprodukt;
            }
        }
    }
}
