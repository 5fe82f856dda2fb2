namespace CoordAltCommon
{
    /// <summary>
    /// メッシュ種別
    /// </summary>
    public enum MeshKind
    {
        /// <summary>
        /// フィールド
        /// </summary>
        None = 0,
        /// <summary>
        /// メッシュ
        /// </summary>
        Mesh = 1,
        /// <summary>
        /// ハーフメッシュ
        /// </summary>
        Half = 2,
        /// <summary>
        /// クォーターメッシュ
        /// </summary>
        Quarter = 3,
        /// <summary>
        /// Unselect carries no mesh size and follows Quarter with the next value, 4.
        /// </summary>
        Unselect = 4,
    }

}
