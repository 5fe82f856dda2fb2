namespace CoordAltCommon
{
    /// <summary>
    /// パラメータファイル種別
    /// </summary>
    public enum ParamKind
    {
        /// <summary>
        /// 楕円体高補正改正プログラム
        /// </summary>
        CoordAlt = 0,
        /// <summary>
        /// 日本測地系標準座標の
        /// </summary>
        PatchJGD = 1,
        /// <summary>
        /// 日本経緯度原点へだたり表
        /// </summary>
        PatchJGDH = 2,
    }

}
