/*
 * Base for display state: the background map kind plus the horizontal and elevation arrow powers,
 * both starting at 5.
 */
namespace CoordAltCommon.Models
{
    public abstract class StatusBase
    {
        public StatusBase()
        {
            BasemapKind = MapKind.Std;
            HyokoArrowPow = 5;
            SuiheiArrowPow = 5;
        }

        public MapKind BasemapKind { get; set; }
        public int SuiheiArrowPow { get; set; }
        public int HyokoArrowPow { get; set; }
    }
}
