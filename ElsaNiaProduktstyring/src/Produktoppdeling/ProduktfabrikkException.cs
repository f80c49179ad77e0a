/*
 * Exception type whose constructor passes its message unchanged to the base Exception.
 */
using System;

namespace ElsaNiaProduktstyring
{
    namespace Produktoppdeling
    {

        public class ProduktfabrikkException : Exception
        {
            public ProduktfabrikkException(String melding) : base(melding)
            {     
            }
           
        }
    }
}
