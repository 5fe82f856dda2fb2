/*
 * Reads point files in three text layouts (DoHunByo, Do and HeiChoku) into lists of CorrectPosObj,
 * and writes corrected points through a writer chosen by parameter kind. Each Input method streams
 * the file as Shift-JIS, skips blank and '#' lines, and hands each remaining line to split and
 * then to a matching create method. The create methods wrap any parse failure with the physical
 * line number. A reader either returns at least one point with contiguous Ids from 0 or throws, so
 * callers never see a partial or empty list. The instance is created lazily on first access and
 * then shared.
 */
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using CoordAltCorrect.Controls.CorrectPos;
using CoordAltCorrect.Models.Object;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace CoordAltCorrect.Controls
{
    /// <summary>
    /// 補正対象座標図形の入出力・表示等を制御します。
    /// </summary>
    public class CorrectPosControl
    {
        /// <summary>
        /// インスタンス
        /// </summary>
        private static CorrectPosControl instance;

        /// <summary>
        /// インスタンスを取得します。
        /// </summary>
        /// <returns></returns>
        public static CorrectPosControl GetInstance()
        {
            // Lazily creates the single shared instance on first use; every later call returns
            // that same object.
            if (instance == null)
            {
                instance = new CorrectPosControl();
            }
            return instance;
        }

        /// <summary>
        /// インスタンス
        /// </summary>
        public static CorrectPosControl Instance
        {
            get
            {
                return GetInstance();
            }
        }

        /// <summary>
        /// 度分秒形式の入力ファイルを読み込みます。
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public List<FluctObj> InputDoHunByoFluctObj(string filePath)
        {
            List<FluctObj> list = new List<FluctObj>();
            int id = 0;
            // The whole file is read before returning, and any exception thrown inside the loop
            // aborts the read, so no partial list ever reaches the caller.
            using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding("Shift-JIS")))
            {
                int lineCount = 0;
                while (sr.Peek() >= 0)
                {
                    string line = sr.ReadLine();
                    // lineCount counts every physical line, including skipped blank and comment
                    // lines, so error messages point at the real line in the file.
                    lineCount++;
                    // Only a '#' in the very first character marks a comment; a line such as "
                    // #x" is not skipped here, because split trims leading space only afterwards.
                    if (!string.IsNullOrWhiteSpace(line) && line[0] != '#')
                    {
                        string[] terms = split(line, lineCount, 3);
                        double lat;
                        // The first column (FileColumn.Lat) must parse as a number between 1000
                        // and 1000000 inclusive; otherwise the whole file is rejected without a
                        // line number.
                        if (!double.TryParse(terms[0], out lat) || lat < 1000 || lat > 1000000)
                        {
                            throw new Exception("入力ファイルのデータ形式が適切でありません。");
                        }
                        // createDoHunByoObj parses the same columns again and prefixes any failure
                        // with the line number.
                        CorrectPosObj obj = createDoHunByoObj(terms, lineCount);
                        // Id is incremented only for accepted lines, so the Ids are 0..n-1 with no
                        // gaps.
                        obj.Id = id;
                        list.Add(obj);
                        id++;
                    }
                }
            }
            // A file with only blank or comment lines is treated as an error rather than returning
            // an empty list.
            if (list.Count == 0)
            {
                throw new Exception("データが1件も読み込めませんでした。");
            }
            return list;
        }

        /// <summary>
        /// 度形式の入力ファイルを読み込みます。
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public List<FluctObj> InputDoFluctObj(string filePath)
        {
            List<FluctObj> list = new List<FluctObj>();
            int id = 0;
            using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding("Shift-JIS")))
            {
                int lineCount = 0;
                while (sr.Peek() >= 0)
                {
                    string line = sr.ReadLine();
                    lineCount++;
                    if (!string.IsNullOrWhiteSpace(line) && line[0] != '#')
                    {
                        string[] terms = split(line, lineCount, 3);
                        double lat;
                        // Unlike the DoHunByo reader, the first column here must lie between 0 and
                        // 360 inclusive.
                        if (!double.TryParse(terms[0], out lat) || lat < 0 || lat > 360)
                        {
                            throw new Exception("入力ファイルのデータ形式が適切でありません。");
                        }
                        CorrectPosObj obj = createDoObj(terms, lineCount);
                        obj.Id = id;
                        list.Add(obj);
                        id++;
                    }
                }
            }
            if (list.Count == 0)
            {
                throw new Exception("データが1件も読み込めませんでした。");
            }
            return list;
        }

        /// <summary>
        /// 平面直角座標形式の入力ファイルを読み込みます。
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public List<FluctObj> InputHeiChokuFluctObj(string filePath)
        {
            List<FluctObj> list = new List<FluctObj>();
            using (StreamReader sr = new StreamReader(filePath, Encoding.GetEncoding("Shift-JIS")))
            {
                int lineCount = 0;
                int id = 0;
                while (sr.Peek() >= 0)
                {
                    string line = sr.ReadLine();
                    lineCount++;
                    if (!string.IsNullOrWhiteSpace(line) && line[0] != '#')
                    {
                        // Four columns are required here: x, y, the value passed as kei, and
                        // altitude.
                        string[] terms = split(line, lineCount, 4);
                        // id++ passes the current value and then advances it, so the first point
                        // gets Id 0.
                        CorrectPosObj obj = createHeiChokuObj(terms, lineCount, id++);
                        list.Add(obj);
                    }
                }
            }
            if (list.Count == 0)
            {
                throw new Exception("データが1件も読み込めませんでした。");
            }
            return list;
        }

        /// <summary>
        /// 1行分のデータを解析して配列にして返します。
        /// </summary>
        /// <param name="line"></param>
        /// <param name="lineCount"></param>
        /// <param name="minValue"></param>
        /// <returns></returns>
        private string[] split(string line, int lineCount, int minValue)
        {
            // Leading whitespace is removed and each run of spaces or tabs becomes one space
            // before splitting; for example "  35 139\t\t10 a  b" gives ["35","139","10","a","b"].
            // Trailing whitespace leaves an empty last term.
            string[] terms = Regex.Replace(line.TrimStart(), "[ \t]+", " ").Split(' ');
            // minValue is the number of required columns; any terms beyond it are treated by the
            // callers as comment words.
            if (terms.Length < minValue)
            {
                throw new Exception(string.Format("{0}行目: 1行あたりのデータ数が不足しています。", lineCount));
            }
            return terms;
        }

        /// <summary>
        /// 度分秒形式の入力ファイルから補正対象図形オブジェクトを生成します。
        /// </summary>
        /// <param name="terms"></param>
        /// <param name="lineCount"></param>
        /// <returns></returns>
        private CorrectPosObj createDoHunByoObj(string[] terms, int lineCount)
        {
            try
            {
                // Lat comes from column 0 and Lon from column 1, as fixed by FileColumn; both pass
                // through ParseDoHunByoPosition.
                CorrectPosObj obj = new CorrectPosObj
                {
                    Pos = new CoordAltValue
                    {
                        Lon = CoordAltCommon.Utility.ParseDoHunByoPosition(terms[FileColumn.Lon]),
                        Lat = CoordAltCommon.Utility.ParseDoHunByoPosition(terms[FileColumn.Lat]),
                        Alt = double.Parse(terms[FileColumn.Alt])
                    }
                };
                // Terms from index 3 on are joined with single spaces into Comment, so
                // ["35","139","10","a","b"] gives "a b"; the original spacing inside the comment
                // is not kept.
                if (terms.Length >= 4)
                {
                    string comment = "";
                    for (int i = 3; i < terms.Length; i++)
                    {
                        if (i > 3) comment += " ";
                        comment += terms[i];
                    }
                    obj.Comment = comment;
                }
                return obj;
            }
            catch (Exception ex)
            {
                // The inner message is kept but prefixed with the line number, for example "12行目:
                // ..."; the original exception type and stack are not carried.
                throw new Exception(string.Format("{0}行目: {1}", lineCount, ex.Message));
            }
        }

        /// <summary>
        /// 度形式の入力ファイルから補正対象図形オブジェクトを生成します。
        /// </summary>
        /// <param name="terms"></param>
        /// <param name="lineCount"></param>
        /// <returns></returns>
        private CorrectPosObj createDoObj(string[] terms, int lineCount)
        {
            try
            {
                // The same column order applies as in createDoHunByoObj, but the plain
                // double.Parse is used for Lon and Lat.
                CorrectPosObj obj = new CorrectPosObj
                {
                    Pos = new CoordAltValue
                    {
                        Lon = double.Parse(terms[FileColumn.Lon]),
                        Lat = double.Parse(terms[FileColumn.Lat]),
                        Alt = double.Parse(terms[FileColumn.Alt])
                    }
                };
                if (terms.Length >= 4)
                {
                    string comment = "";
                    for (int i = 3; i < terms.Length; i++)
                    {
                        if (i > 3) comment += " ";
                        comment += terms[i];
                    }
                    obj.Comment = comment;
                }
                return obj;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0}行目: {1}", lineCount, ex.Message));
            }
        }

        /// <summary>
        /// 平面直角座標形式の入力ファイルから補正対象図形オブジェクトを生成します。
        /// </summary>
        /// <param name="terms"></param>
        /// <param name="lineCount"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        private CorrectPosObj createHeiChokuObj(string[] terms, int lineCount, int id)
        {
            try
            {
                double x = double.Parse(terms[0]);
                double y = double.Parse(terms[1]);
                int kei = int.Parse(terms[2]);
                double alt = double.Parse(terms[3]);
                // The plane coordinates are converted to geographic ones with the JGD datum; p.X
                // is used as longitude and p.Y as latitude.
                Position p = CoordAltCommon.Utils.CalcGeoCoord.XY2LatLon(x, y, kei, CoordAltCommon.Utils.CalcGeoCoord.Sokuchikei.JGD);
                CorrectPosObj obj = new CorrectPosObj
                {
                    Pos = new CoordAltValue
                    {
                        Lon = p.X,
                        Lat = p.Y,
                        Alt = alt
                    },
                    HeiChokuPos = new CoordAltCommon.Units.HeiChokuPos
                    {
                        Kei = kei,
                        X = x,
                        Y = y
                    },
                    Id = id
                };
                // The comment starts at index 4 here because this layout has four data columns.
                if (terms.Length >= 5)
                {
                    string comment = "";
                    for (int i = 4; i < terms.Length; i++)
                    {
                        if (i > 4) comment += " ";
                        comment += terms[i];
                    }
                    obj.Comment = comment;
                }
                return obj;
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("{0}行目: {1}", lineCount, ex.Message));
            }
        }

        /// <summary>
        /// 補正済み座標CSVファイル出力をします。
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="list"></param>
        /// <param name="header"></param>
        public void OutputCorrectPosObj(string filePath, List<FluctObj> list, Models.Object.InputFileInfo header)
        {
            // The writer is chosen by the kind of the loaded parameter file and is configured with
            // the layout of the loaded point file, both read from header.
            CorrectPosWriterBase writer = createWriter(header.InputParamKind, header.InputPosType);
            writer.OutputFile(filePath, list, header);
        }

        private CorrectPosWriterBase createWriter(CoordAltCommon.ParamKind paramKind, LatLonPosType fileType)
        {
            CorrectPosWriterBase writer = null;
            // Each of the three shown ParamKind values maps to its own writer class, and fileType
            // is passed through unchanged.
            switch (paramKind)
            {
                case CoordAltCommon.ParamKind.CoordAlt:
                    writer = new CorrectPosCoordAltWriter(fileType);
                    break;
                case CoordAltCommon.ParamKind.PatchJGD:
                    writer = new CorrectPosPatchJgdWriter(fileType);
                    break;
                case CoordAltCommon.ParamKind.PatchJGDH:
                    writer = new CorrectPosPatchJgdhWriter(fileType);
                    break;
            }
            return writer;
        }

        /// <summary>
        /// 項目列番号のクラス
        /// </summary>
        private class FileColumn
        {
            /// <summary>
            /// Column indices for the two geographic layouts; latitude comes first, then longitude,
            /// then altitude.
            /// </summary>
            public static readonly int Lat = 0;
            public static readonly int Lon = 1;
            public static readonly int Alt = 2;
        }
    }
}
