using CoordAltCommon.Models;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using MeshCommon;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace CoordAltCommon.Controls
{
    /// <summary>
    /// パラメータファイル管理コントロール
    /// </summary>
    public class ParamControl
    {
        /// <summary>
        /// インスタンス
        /// </summary>
        private static ParamControl instance;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        private ParamControl()
        {

        }

        /// <summary>
        /// インスタンス取得
        /// </summary>
        /// <returns></returns>
        public static ParamControl GetInstance()
        {
            // The instance is created on the first request, and that same object is returned
            // afterwards.
            if (instance == null)
            {
                instance = new ParamControl();
            }
            return instance;
        }

        /// <summary>
        /// Same object as GetInstance, exposed as a property.
        /// </summary>
        public static ParamControl Instance
        {
            get
            {
                return GetInstance();
            }
        }

        /// <summary>
        /// パラメータファイル (.phvp) 出力
        /// </summary>
        /// <param name="header"></param>
        /// <param name="meshPointList"></param>
        /// <param name="outputFilePath"></param>
        public void OutputParameter(ParamHeader header, MeshPointList meshPointList, string outputFilePath)
        {
            // The append flag is false, so an existing file at outputFilePath is overwritten
            // rather than extended.
            using (StreamWriter writer = new StreamWriter(outputFilePath, false, Encoding.GetEncoding("Shift-JIS")))
            {
                // The header always has exactly 15 lines, which InputParameter relies on to find
                // the column-title line (16) and the first data line (17).
                var headers = createHeaders(header, ParamKind.CoordAlt);

                foreach(var headerLine in headers)
                {
                    var line = lineToData(headerLine);
                    writer.WriteLine(line);
                }
                // ヘッダ出力
                writer.WriteLine("MeshCode    dB(sec)  dL(sec)  dH(m)");

                // Points are grouped by MeshKind in descending enum order, then by latitude and
                // longitude ascending within each group.
                var sortedList = meshPointList.OrderByDescending(e => e.MeshKind).ThenBy(e => e.Lat).ThenBy(e => e.Lon);
                // データ出力
                foreach(var data in sortedList)
                {
                    // A component that the point does not carry keeps the Const.NotOutputValue
                    // placeholder, and parseMeshPoint looks for that same placeholder to rebuild
                    // DotComponent.
                    string latValue = Const.NotOutputValue;
                    string lonValue = Const.NotOutputValue;
                    string altValue = Const.NotOutputValue;
                    // 水平たわみ成分
                    if(data.DotComponent == MeshComponent.Horizontal || data.DotComponent == (MeshComponent.Horizontal | MeshComponent.Elevation))
                    {
                        latValue = Utility.PaddingDouble(data.Fluct.Lat, 8);
                        lonValue = Utility.PaddingDouble(data.Fluct.Lon, 8);
                    }
                    // 標高たわみ成分
                    if (data.DotComponent == MeshComponent.Elevation || data.DotComponent == (MeshComponent.Horizontal | MeshComponent.Elevation))
                    {
                        altValue = Utility.PaddingDouble(data.Fluct.Alt, 8);
                    }

                    // The mesh code is left-aligned in 11 characters and the columns are separated
                    // by single spaces. The reader splits on spaces and drops empty entries, so
                    // the padding width does not affect parsing.
                    string outputLine = string.Format("{0, -11}", data.MeshCode) + " " + latValue + " " + lonValue + " " + altValue;

                    writer.WriteLine(outputLine);
                }
            }
        }

        /// <summary>
        /// PatchJGD パラメータファイル出力
        /// </summary>
        /// <param name="header"></param>
        /// <param name="meshPointList"></param>
        /// <param name="outputFilePath"></param>
        public void OutputPatchJGD(ParamHeader header, MeshPointList meshPointList, string outputFilePath)
        {
            // Same overwrite-in-Shift-JIS behaviour as OutputParameter, but with the PatchJGD
            // title line.
            using (StreamWriter writer = new StreamWriter(outputFilePath, false, Encoding.GetEncoding("Shift-JIS")))
            {
                var headers = createHeaders(header, ParamKind.PatchJGD);

                foreach (var headerLine in headers)
                {
                    var line = lineToData(headerLine);
                    writer.WriteLine(line);
                }
                // ヘッダ出力
                writer.WriteLine("MeshCode   dB(sec)   dL(sec)");

                // Unlike OutputParameter there is no MeshKind grouping: rows are ordered by
                // latitude, then longitude.
                var sortedList = meshPointList.OrderBy(e => e.Lat).ThenBy(e => e.Lon);
                // データ出力
                foreach (var data in sortedList)
                {
                    // Only points whose Mesh.MCH and Mesh.MCQ are both 1 are written; all other
                    // points produce no row.
                    if(data.Mesh.MCH == 1 && data.Mesh.MCQ == 1)
                    {
                        if (data.DotComponent == MeshComponent.Horizontal || data.DotComponent == (MeshComponent.Horizontal | MeshComponent.Elevation))
                        {
                            // Each row is keyed by the Quarter-class mesh code, left-aligned in 8
                            // characters.
                            var meshCode = string.Format("{0, -8}", data.GetMeshCode(MeshClass.Quarter));
                            var latValue = Utility.DecimalFormat(data.Fluct.Lat, 5, 9);
                            var lonValue = Utility.DecimalFormat(data.Fluct.Lon, 5, 9);
                            // Points that carry only the elevation component never reach this
                            // line, so they are absent from the file.
                            string outputLine = meshCode + " " + latValue + " " + lonValue;

                            writer.WriteLine(outputLine);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// PatchJGD(標高版) パラメータファイル出力
        /// </summary>
        /// <param name="header"></param>
        /// <param name="meshPointList"></param>
        /// <param name="outputFilePath"></param>
        public void OutputPatchHyokoJGD(ParamHeader header, MeshPointList meshPointList, string outputFilePath)
        {
            // Same overwrite-in-Shift-JIS behaviour, but with the PatchJGDH title line.
            using (StreamWriter writer = new StreamWriter(outputFilePath, false, Encoding.GetEncoding("Shift-JIS")))
            {
                var headers = createHeaders(header, ParamKind.PatchJGDH);

                foreach (var headerLine in headers)
                {
                    var line = lineToData(headerLine);
                    writer.WriteLine(line);
                }
                // ヘッダ出力
                writer.WriteLine("MeshCode   dH(m)     0.00000");

                var sortedList = meshPointList.OrderBy(e => e.Lat).ThenBy(e => e.Lon);
                // データ出力
                foreach (var data in sortedList)
                {
                    if (data.Mesh.MCH == 1 && data.Mesh.MCQ == 1)
                    {
                        // Points that carry only the horizontal component are skipped here.
                        if (data.DotComponent == MeshComponent.Elevation || data.DotComponent == (MeshComponent.Horizontal | MeshComponent.Elevation))
                        {
                            var meshCode = string.Format("{0, -8}", data.GetMeshCode(MeshClass.Quarter));
                            var altValue = Utility.DecimalFormat(data.Fluct.Alt, 5, 9);
                            // The second column is always formatted zero, so each row keeps the
                            // two-number shape of PatchJGD. parseMeshPoint reads only the first
                            // number back for PatchJGDH.
                            var zeroValue = Utility.DecimalFormat(0d, 5, 9);
                            string outputLine = meshCode + " " + altValue + " " + zeroValue;

                            writer.WriteLine(outputLine);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// ヘッダ一覧作成
        /// </summary>
        /// <param name="header"></param>
        /// <returns></returns>
        private List<string> createHeaders(ParamHeader header, ParamKind paramKind)
        {
            // Missing Target or Detail entries become empty strings, and entries past the third
            // are dropped, so the list length stays 15 whatever the input. The publication-date
            // and update-date lines are written with their labels only, whatever the header holds.
            var result = new List<string>();
            var paramTitle = getParamTitle(paramKind);

            result.Add(paramTitle);
            result.Add(header.Version);
            result.Add(header.WorkTitle);
            // WorkDate goes out through Utility.DateTimeToHeisei; readHeader stores that text in
            // WorkDateString and does not convert it back.
            result.Add(string.Format("作業年月日: {0}", Utility.DateTimeToHeisei(header.WorkDate)));
            result.Add(string.Format("測量計画機関: {0}  測量作業機関: {1}", header.Conductor, header.Worker));
            result.Add(string.Format("対象範囲: {0}", (header.Target.Count >= 1) ? header.Target[0] : ""));
            result.Add((header.Target.Count >= 2) ? header.Target[1] : "");
            result.Add((header.Target.Count >= 3) ? header.Target[2] : "");
            result.Add(string.Format("説明: {0}", (header.Detail.Count >= 1) ? header.Detail[0] : ""));
            result.Add((header.Detail.Count >= 2) ? header.Detail[1] : "");
            result.Add((header.Detail.Count >= 3) ? header.Detail[2] : "");
            result.Add("パラメータ公表日: ");
            result.Add("パラメータ更新日: ");
            result.Add("");
            result.Add("");

            return result;
        }

        /// <summary>
        /// パラメータタイトル
        /// </summary>
        /// <param name="paramKind"></param>
        /// <returns></returns>
        private string getParamTitle(ParamKind paramKind)
        {
            // Any kind not listed leaves the title empty; CoordAlt and PatchJGD share the same
            // title.
            var result = "";

            switch(paramKind)
            {
                case ParamKind.CoordAlt:
                case ParamKind.PatchJGD:
                    result = Const.ParamFileHeader;
                    break;
                case ParamKind.PatchJGDH:
                    result = Const.ParamFilePatchJgdHHeader;
                    break;
            }

            return result;
        }

        /// <summary>
        /// 1行を出力用文字列に変換
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private string lineToData(string line)
        {
            // Null and empty both become "", so WriteLine emits a blank line and the header still
            // has 15 lines.
            if(string.IsNullOrEmpty(line))
            {
                return "";
            }

            // A field containing CRLF is written as the literal characters
            // backslash-r-backslash-n, so it stays on one physical line. readHeader undoes this
            // replacement.
            return line.Replace("\r\n", @"\r\n");
        }

        /// <summary>
        /// パラメータファイル読み込み
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public Tuple<ParamHeader, MeshPointList> InputParameter(string filePath, ParamKind paramKind)
        {
            ParamHeader header = new ParamHeader();
            MeshPointList list = new MeshPointList();

            string line;
            using (StreamReader reader = new StreamReader(filePath, Encoding.GetEncoding("Shift-JIS")))
            {
                int count = 0;
                // count is the 1-based line number of the line just read.
                while (!reader.EndOfStream)
                {
                    line = reader.ReadLine();
                    count++;
                    if (15 >= count)
                    {
                        // For the PatchJGD kinds, header lines are kept raw in HeaderList and the
                        // named header fields keep their defaults.
                        if(paramKind != ParamKind.CoordAlt)
                        {
                            header.HeaderList.Add(line);
                            continue;
                        }
                        
                        readHeader(header, line, count);
                    }
                    else
                    {
                        if(17 <= count)
                        {
                            // An empty or malformed data line throws from parseMeshPoint, and that
                            // exception is not wrapped with a line number.
                            var parseData = parseMeshPoint(line, paramKind);
                            list.Add(parseData);
                            continue;
                        }
                    }
                }
            }

            // A file with 16 or fewer lines, or with no readable data rows, is reported as an
            // error rather than returning an empty list.
            if(list.Count == 0)
            {
                throw new Exception("データが1件も読み込めませんでした。");
            }

            return Tuple.Create(header, list);
        }

        /// <summary>
        /// ヘッダ部情報読み込み
        /// </summary>
        /// <param name="header"></param>
        /// <param name="dataLine"></param>
        /// <param name="index"></param>
        private void readHeader(ParamHeader header, string dataLine, int index)
        {
            string result;
            int startIndex;
            // Undoes the escaping done by lineToData, restoring multi-line field text.
            string line = dataLine.Replace(@"\r\n", "\r\n");

            // Any failure while slicing a line is replaced by a message naming its 1-based line
            // number, and the original exception is discarded.
            try
            {
                if (index == 2)
                {
                    header.Version = line;
                }
                else
                {
                    if (index == 3)
                    {
                        header.WorkTitle = line;
                    }
                    else
                    {
                        string trimVal;
                        if (index == 4)
                        {
                            
                            // The text after the label is trimmed and kept as a string; no date
                            // parsing happens here.
                            result = line.Substring(line.IndexOf("作業年月日:") + "作業年月日:".Length);
                            trimVal = result.Trim();
                            header.WorkDateString = trimVal;
                        }
                        else
                        {
                            if (index == 5)
                            {
                                startIndex = line.IndexOf("測量計画機関:") + "測量計画機関:".Length;
                                // The conductor is the text between the two labels and the worker
                                // is everything after the second label. For example, "測量計画機関: A
                                // 測量作業機関: B" gives Conductor "A" and Worker "B".
                                result = line.Substring(startIndex, line.IndexOf("測量作業機関:") - startIndex);
                                trimVal = result.Trim();
                                header.Conductor = trimVal;
                                startIndex = line.IndexOf("測量作業機関:") + "測量作業機関:".Length;
                                result = line.Substring(startIndex);
                                trimVal = result.Trim();
                                header.Worker = trimVal;
                            }
                            else
                            {
                                if (index == 6)
                                {
                                    startIndex = line.IndexOf("対象範囲:") + "対象範囲:".Length;
                                    result = line.Substring(startIndex);
                                    trimVal = result.Trim();
                                    header.Target.Add(trimVal);
                                }
                                else
                                {
                                    if (index == 7 || index == 8)
                                    {
                                        trimVal = line.Trim();
                                        header.Target.Add(trimVal);
                                    }
                                    else
                                    {
                                        if (index == 9)
                                        {
                                            startIndex = line.IndexOf("説明:") + "説明:".Length;
                                            result = line.Substring(startIndex);
                                            trimVal = result.Trim();
                                            header.Detail.Add(trimVal);
                                        }
                                        else
                                        {
                                            if (index == 10 || index == 11)
                                            {
                                                trimVal = line.Trim();
                                                header.Detail.Add(trimVal);
                                            }
                                            else
                                            {
                                                if (index == 12)
                                                {
                                                    startIndex = line.IndexOf("パラメータ公表日:") + "パラメータ公表日:".Length;
                                                    result = line.Substring(startIndex);
                                                    trimVal = result.Trim();
                                                    // These values are read, although the writers in
                                                    // this class always write the labels with empty
                                                    // values.
                                                    header.PublishDate = trimVal;
                                                }
                                                else
                                                {
                                                    if (index == 13)
                                                    {
                                                        startIndex = line.IndexOf("パラメータ更新日:") + "パラメータ更新日:".Length;
                                                        result = line.Substring(startIndex);
                                                        trimVal = result.Trim();
                                                        header.UpdateDate = trimVal;
                                                    }

                                                }

                                            }

                                        }

                                    }
                                }
                            }

                        }

                    }

                }
            }
            catch (Exception)
            {
                throw new Exception(string.Format("{0}行目: ヘッダ部情報の読み込みに失敗しました。", index));
            }
        }

        /// <summary>
        /// メッシュポイント情報取得
        /// </summary>
        /// <param name="line"></param>
        /// <returns></returns>
        private MeshPointObj parseMeshPoint(string line, ParamKind paramKind)
        {
            MeshPointObj result = null;

            var delimiter = new string[] { " " };
            // Splitting on single spaces with empty entries removed collapses the column padding.
            // For example, "53394611    0.12" yields ["53394611", "0.12"].
            var dataList = line.Split(delimiter, StringSplitOptions.RemoveEmptyEntries);

            // Both the mesh code and its kind are derived from the first column's text.
            var meshCode = MeshControl.Instance.StringToMeshCode(dataList[0]);
            var kind = MeshControl.Instance.MeshCodeToKind(dataList[0]);

            switch(paramKind)
            {
                case ParamKind.CoordAlt:

                    // DotComponent starts as both components. A placeholder in either horizontal
                    // column removes Horizontal, and a placeholder in the altitude column removes
                    // Elevation. Trace: placeholders in columns 1 and 3 give Elevation, then None.
                    MeshComponent dotComponent = MeshComponent.Horizontal | MeshComponent.Elevation;

                    if (dataList[1] == Const.NotOutputValue || dataList[2] == Const.NotOutputValue)
                    {
                        dotComponent = MeshComponent.Elevation;
                    }

                    if (dataList[3] == Const.NotOutputValue)
                    {
                        dotComponent = (dotComponent == (MeshComponent.Horizontal | MeshComponent.Elevation)) ? MeshComponent.Horizontal : MeshComponent.None;
                    }

                    // The point's own Lat/Lon come from the mesh code at its derived kind, not
                    // from the file's value columns; the file values go into Fluct.
                    result = new MeshPointObj()
                    {
                        MeshKind = kind,
                        Fluct = new CoordAltValue()
                        {
                            Lat = double.Parse(dataList[1]),
                            Lon = double.Parse(dataList[2]),
                            Alt = double.Parse(dataList[3])
                        },
                        Lat = meshCode.Lat(kind),
                        Lon = meshCode.Lon(kind),
                        DotComponent = dotComponent,
                    };
                    break;

                case ParamKind.PatchJGD:

                    // MeshKind is forced to Quarter, while the position still uses the kind
                    // derived from the code. Alt keeps its default.
                    result = new MeshPointObj()
                    {
                        MeshKind = MeshClass.Quarter,
                        DotComponent = MeshComponent.Horizontal,
                        Fluct = new CoordAltValue()
                        {
                            Lat = double.Parse(dataList[1]),
                            Lon = double.Parse(dataList[2])
                        },
                        Lat = meshCode.Lat(kind),
                        Lon = meshCode.Lon(kind)
                    };

                    break;

                case ParamKind.PatchJGDH:

                    // Only the first value column is read; the constant zero column is ignored.
                    result = new MeshPointObj()
                    {
                        MeshKind = MeshClass.Quarter,
                        DotComponent = MeshComponent.Elevation,
                        Fluct = new CoordAltValue()
                        {
                            Alt = double.Parse(dataList[1])
                        },
                        Lat = meshCode.Lat(kind),
                        Lon = meshCode.Lon(kind)
                    };

                    break;

                default:
                    // Reached only for values outside the three declared kinds.
                    throw new Exception("パラメータ種別が不明です。:" + paramKind.ToString());
            }

            return result;
        }
    }
}
