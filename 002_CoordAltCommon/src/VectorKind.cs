/*
 * Lists the vector kinds Suihei, Hyoko and Both, fixed at 0 to 2.
 */
namespace CoordAltCommon
{
    /// <summary>
    /// ベクトル種別
    /// </summary>
    public enum VectorKind
    {
        Suihei = 0,
        Hyoko = 1,
        Both = 2,
    }

}
