/*
 * Holds the caption strings used for confirmation, warning and error message boxes.
 */
namespace CoordAltCommon
{
    public class MessageBoxTitle
    {
        public MessageBoxTitle() { }

        public static readonly string Confirm = "確認";
        public static readonly string Warning = "警告";
        public static readonly string Error = "エラー";
    }
}
