/*
 * Lists four map kinds with fixed integer values 0 through 3.
 */
namespace CoordAltCommon
{
    /// <summary>
    /// 地図種別
    /// </summary>
    public enum MapKind
    {
        Std = 0,
        Pale = 1,
        Ort = 2,
        Blank = 3,
    }
}
