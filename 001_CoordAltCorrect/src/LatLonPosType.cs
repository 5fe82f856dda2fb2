/*
 * Coordinate form that selects the header captions and data columns in the correction-result
 * writers.
 */
namespace CoordAltCorrect
{
    public enum LatLonPosType
    {
        DoHunByo,   //緯度経度刻み度分秒形式
        Do,         //緯度経度度単位
        HeiChoku, //緯度経度平面直角座標
    }
}
