namespace ElsaNiaProduktstyring.Produktoppdeling
{
    /// <summary>
    /// Definerer de forskjellige rettestoff produktene
    /// </summary>
    public enum Produkttype
    {
        /// <summary>
        /// Produktet er ikke definert
        /// </summary>
        Udefinert = 0,
        /// <summary>
        /// The numbering follows declaration order after Udefinert = 0, so inserting or reordering
        /// members changes the stored values.
        /// </summary>
        LingDys,
        LingRight,
        LingCheck,
        LingProof,
        LingdysTysk,
        LingdysSpansk,
        LingdysFransk
    };
}
