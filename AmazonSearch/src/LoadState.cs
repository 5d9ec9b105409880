namespace AmazonSearch
{
    /// <summary>
    /// Members are 0, 1 and 2 in declared order, so reordering them changes their values.
    /// </summary>
    public enum LoadState
    {
        All, Genre, ToDo
    }
}
