/*
 * Names three output components, Lon, Lat and Alt, fixed at 0 to 2.
 */
namespace CoordAltCommon
{
    /// <summary>
    /// KB2D出力種別
    /// </summary>
    public enum Kb2dOutputKind
    {
        Lon = 0,
        Lat = 1,
        Alt = 2,
    }

}
