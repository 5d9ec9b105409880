namespace AmazonProductAdvtApi3
{
    // The condition enum of this control's web reference. All to Refurbished keep the numbers of
    // AmazonProductAdvtApi.Condition, so a value casts across; Any is the combo's first entry
    // (Amazon new) and reads back as Refurbished.
    public enum Condition
    {
        All,
        New,
        Used,
        Collectible,
        Refurbished,
        Any = Refurbished,
    }
}
