namespace AmazonProductAdvtApi2
{
    // The condition of the condition combo: All to Refurbished keep the numbers of
    // AmazonProductAdvtApi.Condition, so a value casts across; AmazonNew (new, sold by Amazon
    // itself) comes last.
    public enum Condition
    {
        All,
        New,
        Used,
        Collectible,
        Refurbished,
        AmazonNew,
    }
}
