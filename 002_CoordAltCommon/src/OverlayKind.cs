namespace CoordAltCommon
{
    /// <summary>
    /// 表示オーバーレイ種別
    /// </summary>
    public enum OverlayKind
    {
        /// <summary>
        /// たわみ量
        /// </summary>
        Fluct = 0,
        /// <summary>
        /// 補正座標格子
        /// </summary>
        Lattice = 1,
        /// <summary>
        /// 選択メッシュ
        /// </summary>
        Selected = 2,
        /// <summary>
        /// パラメータファイル
        /// </summary>
        Param = 3,
        /// <summary>
        /// 等高線、等傾線
        /// </summary>
        Contour = 4,
        /// <summary>
        /// 範囲選択
        /// </summary>
        AreaSelect = 5,
        /// <summary>
        /// 図形描画
        /// </summary>
        Drawing = 6,
        /// <summary>
        /// KML
        /// </summary>
        Kml = 7,
    }

}
