/*
 * Writes the small Shift-JIS input files that the tests read. These are phvp parameter files with
 * a fixed 16-line header, PatchJGD and PatchJGDH files with 15 header lines and a column line, and
 * free-form point files. The grid values come from one 2x2 table, so all three kinds describe the
 * same corners. Files go to one temp folder under fixed names, so a later write replaces an
 * earlier file; together with the shared singletons, this is why the assembly turns off parallel
 * test runs.
 */
using System;
using System.IO;
using System.Text;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CoordAltCorrect.Tests
{
    /// <summary>テスト用の小さな入力ファイル (Shift-JIS) を作る</summary>
    static class TestFiles
    {
        public static readonly Encoding Sjis = Encoding.GetEncoding("Shift-JIS");

        public static string Write(string name, params string[] lines)
        {
            var dir = Path.Combine(Path.GetTempPath(), "cac-tests");
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, name);
            // Lines are joined with CRLF, and the last line also ends with CRLF.
            File.WriteAllText(path, string.Join("\r\n", lines) + "\r\n", Sjis);
            return path;
        }

        /// <summary>
        /// 3次メッシュ 53394500 を南西とする 2x2 の格子点。
        /// 南西(1,2,0.1) 南東(3,4,0.3) 北西(5,6,0.5) 北東(7,8,0.7) [dB秒 dL秒 dH m]
        /// </summary>
        public static readonly string[][] Grid =
        {
            new[] { "53394500", "1.00000", "2.00000", "0.10000" },
            new[] { "53394501", "3.00000", "4.00000", "0.30000" },
            new[] { "53394510", "5.00000", "6.00000", "0.50000" },
            new[] { "53394511", "7.00000", "8.00000", "0.70000" },
        };

        /// <summary>格子の中の点 (東西 0.4、南北 0.25 の位置): 手計算の補正量 dB=2.8 dL=3.8 dH=0.28</summary>
        public const double InsideLat = 35.0 + 40.0 / 60 + 0.25 * 0.5 / 60;
        /// <summary>
        /// The bilinear weights at x 0.4, y 0.25 are south-west 0.6 x 0.75 = 0.45, south-east 0.4 x
        /// 0.75 = 0.3, north-west 0.15 and north-east 0.1. So dB = 0.45 + 0.9 + 0.75 + 0.7 = 2.8,
        /// dL = 0.9 + 1.2 + 0.9 + 0.8 = 3.8, and dH = 0.045 + 0.09 + 0.075 + 0.07 = 0.28.
        /// </summary>
        public const double InsideLon = 139.625 + 0.4 * 0.75 / 60;

        public static string Phvp(params string[] dataLines)
        {
            var lines = new[]
            {
                "for Local Patch JGD 3D", "Ver.1", "テスト作業", "作業年月日: 平成 27年 03月 30日",
                "測量計画機関: 計画機関  測量作業機関: 作業機関", "対象範囲: 範囲1", "範囲2", "", "説明: 説明1", "", "",
                "パラメータ公表日: 2015/04/01", "パラメータ更新日: 2015/04/02", "", "",
                "MeshCode    dB(sec)  dL(sec)  dH(m)"
            };
            var all = new string[lines.Length + dataLines.Length];
            lines.CopyTo(all, 0);
            dataLines.CopyTo(all, lines.Length);
            return Write("param.phvp", all);
        }

        public static string PhvpGrid()
        {
            return Phvp(Array.ConvertAll(Grid, e => string.Join(" ", e)));
        }

        public static string PatchJgd()
        {
            return Par("patchjgd.par", "MeshCode   dB(sec)   dL(sec)", e => e[0] + " " + e[1] + " " + e[2]);
        }

        public static string PatchJgdh()
        {
            // The dH value fills the first value column, and the second is a constant zero.
            return Par("patchjgdh.par", "MeshCode   dH(m)     0.00000", e => e[0] + " " + e[3] + " 0.00000");
        }

        static string Par(string name, string columns, Converter<string[], string> line)
        {
            // The file starts with 16 fixed lines, 15 numbered header lines and then the column
            // line, followed by one line per grid point.
            var all = new string[16 + Grid.Length];
            for (var i = 0; i < 15; i++) all[i] = "JGD2000 - header " + (i + 1);
            all[15] = columns;
            for (var i = 0; i < Grid.Length; i++) all[16 + i] = line(Grid[i]);
            return Write(name, all);
        }
    }
}
