/*
 * Base for the correction-result writers. A subclass supplies the header lines and one text line
 * per corrected point for the coordinate form given at construction, and this class turns them
 * into a Shift-JIS file or a clipboard string. OutputFile and CreateClipboardString call
 * createHeader and then createData. Subclasses start their header from getHeaderBase, and
 * fileType, set by the constructor, selects the columns in every subclass method.
 */
using CoordAltCommon;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Utils;
using CoordAltCorrect.Models;
using CoordAltCorrect.Models.Object;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CoordAltCorrect.Controls.CorrectPos
{
    /// <summary>
    /// 補正結果出力クラスの基底クラス
    /// </summary>
    public abstract class CorrectPosWriterBase
    {
        #region メンバ変数

        /// <summary>
        /// ファイル形式
        /// </summary>
        protected LatLonPosType fileType;

        #endregion

        #region 抽象メソッド

        /// <summary>
        /// ヘッダ部の作成
        /// </summary>
        /// <param name="headerInfo"></param>
        /// <returns></returns>
        protected abstract List<string> createHeader(InputFileInfo headerInfo);

        /// <summary>
        /// 座標情報作成
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected abstract string createData(CorrectPosObj obj);

        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        protected CorrectPosWriterBase()
        {
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="fileType"></param>
        public CorrectPosWriterBase(LatLonPosType fileType)
        {
            // Under the parameterless constructor fileType keeps the enum default 0, which is
            // DoHunByo.
            this.fileType = fileType;
        }

        /// <summary>
        /// ファイルに補正リストを書き込む
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="list"></param>
        public void OutputFile(string filePath, List<FluctObj> list, InputFileInfo headerInfo)
        {
            // The file is overwritten, since append is false. Each element of list must be a
            // CorrectPosObj, because the foreach casts every FluctObj and throws
            // InvalidCastException otherwise.
            using (StreamWriter sw = new StreamWriter(filePath, false, Encoding.GetEncoding("Shift-JIS")))
            {
                //ヘッダ部
                foreach (string headerInfoLine in this.createHeader(headerInfo))
                {
                    sw.WriteLine(headerInfoLine);
                }

                //データ部
                foreach (CorrectPosObj obj in list)
                {
                    // One line per point, in list order, so an empty list yields a file with only
                    // the header.
                    string line = this.createData(obj);
                    sw.WriteLine(line);
                }
            }

        }

        /// <summary>
        /// ヘッダ共通部
        /// </summary>
        /// <param name="headerInfo"></param>
        /// <returns></returns>
        protected List<string> getHeaderBase(InputFileInfo headerInfo)
        {
            // Shared lines come in this order: title with product version, input file name if any,
            // correction kind, parameter file name, then the system number for plane coordinates.
            // Subclasses append their captions after these.
            List<string> retLines = new List<string>();
            //start 20150311
            retLines.Add("# " + Const.CoordAltCorrectHeaderTitle + " Ver." + Application.ProductVersion);
            //end 20150311 

            if (headerInfo.InputPosFilePath != null)
            {
                //入力ファイル
                retLines.Add("# 入力ファイル名: " + Path.GetFileName((headerInfo.InputPosFilePath)));
            }

            //補正区分
            retLines.Add("# 補正区分: " + Const.ParamKindKubunNameDic[headerInfo.InputParamKind]);

            //パラメータファイル
            retLines.Add("# パラメータファイル名: " + Path.GetFileName(headerInfo.InputParamFilePath));

            // This tests the writer's own fileType, not headerInfo.InputPosType, so KeiNo must be
            // set whenever the writer handles plane coordinates.
            if (this.fileType == LatLonPosType.HeiChoku)
            {
                retLines.Add("# 系番号: "
                    + headerInfo.KeiNo.ToString());
            }
            return retLines;
        }

        /// <summary>
        /// クリップボードコピー用文字列を作成する
        /// </summary>
        /// <param name="latLonType"></param>
        /// <returns></returns>
        public string CreateClipboardString(LatLonPosType latLonType)
        {
            // Builds a header plus exactly one data line, for the point held in
            // DataModel.Instance.CorrectPosObj.
            string ret = "";
            // Only the correction kind and the parameter file are copied from the current input
            // info; the input file path is not copied.
            InputFileInfo tempInputFileInfo = new InputFileInfo();
            tempInputFileInfo.InputParamKind = DataModel.Instance.InputFileInfo.InputParamKind;
            tempInputFileInfo.InputParamFilePath = DataModel.Instance.InputFileInfo.InputParamFilePath;
            tempInputFileInfo.InputPosType = latLonType;
            // latLonType decides only whether KeiNo is filled, while the columns still follow this
            // writer's fileType, so both should name the same form.
            if (latLonType == LatLonPosType.HeiChoku)
            {
                tempInputFileInfo.KeiNo = DataModel.Instance.CorrectPosObj.HeiChokuPos.Kei ;
            }

            List<string> dataLines = this.createHeader(tempInputFileInfo);

            //データ部
            dataLines.Add(createData(DataModel.Instance.CorrectPosObj));

            foreach (string line in dataLines)
            {
                // Every line, including the last, ends in CRLF.
                ret += line + "\r\n";
            }
            return ret;
        }
    }
}
