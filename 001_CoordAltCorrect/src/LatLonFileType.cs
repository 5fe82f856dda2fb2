/*
 * Six input file kinds: a text variant and an Any variant for each of the three coordinate forms.
 */
namespace CoordAltCorrect
{
    public enum LatLonFileType
    {
        DoHunByoText,   //度分秒テキストファイル
        DoText,         //度テキストファイル
        HeiChokuText, //平面直角座標テキストファイル
        DoHunByoAny,
        DoAny,  
        HeiChokuAny
    }

}
