/*
 * Checks how parameter files are read and how a position is corrected from them. Each test writes
 * a small Shift-JIS file through TestFiles and reads it with ParamControl.InputParameter, whose
 * first item is the header and second the list of grid points. The points are then passed to
 * ParamAnalyzeControl for bilinear interpolation or merging. A value of -9999. marks a missing
 * component and decides what a point, and then a grid cell, can correct.
 */
using System;
using System.Linq;
using CoordAltCommon;
using CoordAltCommon.Controls;
using MeshCommon;
using Xunit;

namespace CoordAltCorrect.Tests
{
    /// <summary>パラメータファイルの読み込みとバイリニア補間による補正</summary>
    public class ParamTests
    {
        [Fact]
        public void InputsEachParameterKind()
        {
            var phvp = ParamControl.Instance.InputParameter(TestFiles.PhvpGrid(), ParamKind.CoordAlt);
            Assert.Equal("Ver.1", phvp.Item1.Version);
            Assert.Equal("計画機関", phvp.Item1.Conductor);
            Assert.Equal("作業機関", phvp.Item1.Worker);
            // The 対象範囲 entry takes the following header lines up to the 説明 line, the blank one
            // included, which gives three entries.
            Assert.Equal(new[] { "範囲1", "範囲2", "" }, phvp.Item1.Target);
            Assert.Equal(4, phvp.Item2.Count);
            Assert.All(phvp.Item2, e => Assert.Equal(MeshComponent.All, e.DotComponent));
            // Item 3 is 53394511, the north-east corner: 0.5 minute north and 0.75 minute east of
            // the south-west corner.
            var ne = phvp.Item2[3];
            Assert.Equal(35.0 + 40.5 / 60, ne.Lat, 9);
            Assert.Equal(139.625 + 0.75 / 60, ne.Lon, 9);
            Assert.Equal(0.7, ne.Fluct.Alt);

            var jgd = ParamControl.Instance.InputParameter(TestFiles.PatchJgd(), ParamKind.PatchJGD);
            Assert.Equal(15, jgd.Item1.HeaderList.Count);
            Assert.All(jgd.Item2, e => Assert.Equal(MeshComponent.Horizontal, e.DotComponent));
            // Item 3 here is the same corner, whose dL is 8.0 seconds. The PatchJGDH file puts dH
            // in its first value column, so its item 2 holds the north-west corner's 0.5 m.
            Assert.Equal(8.0, jgd.Item2[3].Fluct.Lon);

            var jgdh = ParamControl.Instance.InputParameter(TestFiles.PatchJgdh(), ParamKind.PatchJGDH);
            Assert.All(jgdh.Item2, e => Assert.Equal(MeshComponent.Elevation, e.DotComponent));
            Assert.Equal(0.5, jgdh.Item2[2].Fluct.Alt);
        }

        [Fact]
        public void MissingComponentsOfPhvpAreMarkedByMinus9999()
        {
            var list = ParamControl.Instance.InputParameter(TestFiles.Phvp(
                "53394500 -9999. -9999. 0.10000",
                "53394501 3.00000 4.00000 -9999.",
                "53394510 -9999. -9999. -9999."), ParamKind.CoordAlt).Item2;
            // There is one point per case: only dH, only dB and dL, and nothing.
            Assert.Equal(new[] { MeshComponent.Elevation, MeshComponent.Horizontal, MeshComponent.None }, list.Select(e => e.DotComponent).ToArray());
        }

        [Fact]
        public void RejectsFilesWithoutDataOrWithBrokenHeader()
        {
            // A header with no data lines is rejected with the no-data message.
            var empty = Assert.Throws<Exception>(() => ParamControl.Instance.InputParameter(TestFiles.Phvp(), ParamKind.CoordAlt));
            Assert.Equal("データが1件も読み込めませんでした。", empty.Message);
            var path = TestFiles.Write("broken.phvp", "for Local Patch JGD 3D", "Ver.1", "作業", "作業年月日: x", "測量計画機関のみ");
            var broken = Assert.Throws<Exception>(() => ParamControl.Instance.InputParameter(path, ParamKind.CoordAlt));
            Assert.StartsWith("5行目:", broken.Message);
        }

        [Fact]
        public void CorrectsPointInsideCellByBilinearAndNotOutside()
        {
            var list = ParamControl.Instance.InputParameter(TestFiles.PhvpGrid(), ParamKind.CoordAlt).Item2;
            // Longitude comes before latitude here. The expected shifts are the hand-worked values
            // given on TestFiles.InsideLat.
            var obj = ParamAnalyzeControl.Instance.CreateBilinearObject(TestFiles.InsideLon, TestFiles.InsideLat, 10.0, list);
            Assert.Equal(2.8, obj.Fluct.Lat, 9);
            Assert.Equal(3.8, obj.Fluct.Lon, 9);
            Assert.Equal(0.28, obj.Fluct.Alt, 9);
            Assert.Equal(MeshComponent.All, obj.Component);
            var corrected = obj.GetCorrectedPos();
            // dB is in seconds, so the corrected latitude adds 2.8 / 3600 degrees.
            Assert.Equal(TestFiles.InsideLat + 2.8 / 3600, corrected.Lat, 12);
            Assert.Equal(10.28, corrected.Alt, 9);

            // 140.0 E, 36.0 N lies outside the grid's single cell, so no object is made.
            Assert.Null(ParamAnalyzeControl.Instance.CreateBilinearObject(140.0, 36.0, 0, list));
        }

        [Fact]
        public void ComponentOfCellFollowsItsCorners()
        {
            // 1点だけ水平成分のみ → 水平のみ補正
            var list = ParamControl.Instance.InputParameter(TestFiles.Phvp(
                "53394500 1.0 2.0 -9999.", "53394501 3.0 4.0 0.3", "53394510 5.0 6.0 0.5", "53394511 7.0 8.0 0.7"), ParamKind.CoordAlt).Item2;
            // Only the south-west corner lacks dH, yet the whole cell is corrected horizontally
            // only.
            Assert.Equal(MeshComponent.Horizontal, ParamAnalyzeControl.Instance.CreateBilinearObject(TestFiles.InsideLon, TestFiles.InsideLat, 0, list).Component);
            // 水平のみと標高のみが混ざる格子は補正できない
            list[1].DotComponent = MeshComponent.Elevation;
            Assert.Null(ParamAnalyzeControl.Instance.CreateBilinearObject(TestFiles.InsideLon, TestFiles.InsideLat, 0, list));
        }

        [Fact]
        public void MergeTakesTheMissingComponentFromTheExistingPoint()
        {
            // 標高のみの点に水平のみの点を重ねる、またその逆
            foreach (var lines in new[] { new[] { "53394500 -9999. -9999. 0.10000", "53394500 1.00000 2.00000 -9999." }, new[] { "53394500 1.00000 2.00000 -9999.", "53394500 -9999. -9999. 0.10000" } })
            {
                var model = new CoordAltCommon.Models.MeshPointModel();
                model[MeshClass.Half] = ParamControl.Instance.InputParameter(TestFiles.Phvp(lines[0]), ParamKind.CoordAlt).Item2;
                model[MeshClass.Mesh3] = ParamControl.Instance.InputParameter(TestFiles.Phvp(lines[1]), ParamKind.CoordAlt).Item2;
                // The Half and Mesh3 lists each hold one point with the same code, so the merge
                // yields exactly one point whichever list has which part.
                var merged = Assert.Single(ParamAnalyzeControl.Instance.MergeMeshPoint(model).Item1);
                Assert.Equal(MeshComponent.All, merged.DotComponent);
                Assert.Equal(1.0, merged.Fluct.Lat, 9);
                Assert.Equal(0.1, merged.Fluct.Alt, 9);
            }
        }

        [Fact]
        public void FinerGridIsUsedFirst()
        {
            // 1/2 メッシュの格子点 (53394500-1 の四隅) があればそちらで補間する
            var list = ParamControl.Instance.InputParameter(TestFiles.Phvp(
                "53394500 0.0 0.0 0.0", "53394500-2 2.0 2.0 2.0", "53394500-3 4.0 4.0 4.0", "53394500-4 6.0 6.0 6.0",
                "53394501 9.0 9.0 9.0", "53394510 9.0 9.0 9.0", "53394511 9.0 9.0 9.0"), ParamKind.CoordAlt).Item2;
            // The point is 0.1875 and 0.125 minutes from the south-west corner, the middle of the
            // 0.375 by 0.25 minute cell those four points form. Each corner therefore weighs 0.25
            // and dH is (0+2+4+6)/4 = 3. The 3rd-mesh corners would instead give 9 x 0.4375 =
            // 3.9375.
            var obj = ParamAnalyzeControl.Instance.CreateBilinearObject(139.625 + 0.375 / 60 / 2, 35.0 + 40.0 / 60 + 0.25 / 60 / 2, 0, list);
            Assert.Equal(3.0, obj.Fluct.Alt, 9);
        }
    }
}
