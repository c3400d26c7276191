namespace GDToolbars.Classes
{
    /// <summary>
    ///     Sort order of items.
    /// </summary>
    public enum SortOrder
    {
        /// <summary>
        ///     Ascending order
        /// </summary>
        Ascending,

        /// <summary>
        ///     Descending order
        /// </summary>
        Descending,

        /// <summary>
        ///     Constant order
        /// </summary>
        Constant,

        /// <summary>
        ///     Unordered
        /// </summary>
        Unordered,

        /// <summary>
        ///     Empty order
        /// </summary>
        Empty
    }
}
