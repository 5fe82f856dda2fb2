namespace CoordAltCommon
{
    /// <summary>
    /// パラメータファイル種別
    /// </summary>
    public enum ParamKind
    {
        /// <summary>
        /// パラメータファイル (.phvp、水平・標高成分)
        /// </summary>
        CoordAlt = 0,
        /// <summary>
        /// PatchJGD (.par、水平成分のみ)
        /// </summary>
        PatchJGD = 1,
        /// <summary>
        /// PatchJGD(標高版) (.par、標高成分のみ)
        /// </summary>
        PatchJGDH = 2,
    }

}
