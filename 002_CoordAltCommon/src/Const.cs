/*
 * Collects the fixed values the program shares: parameter-file header text, a label for each
 * ParamKind, the -9999 no-value markers, cell sizes in degrees for four mesh levels, ellipsoid and
 * arc-second scale numbers, ranges for the horizontal and height power settings, and one colour
 * per overlay kind. Every value is a static readonly field, set once when the class is first used.
 * Some are computed from others or through Utility.SecondToDegree, and
 * Utility.GetMeshIncrementLon/Lat choose among the mesh increments by MeshClass.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace CoordAltCommon
{
    public class Const
    {
        /// <summary>
        /// The class holds only static fields, so its constructor is private and it is never
        /// instantiated.
        /// </summary>
        private Const() { }

        public static readonly string ParamFileHeader = "for Local Patch JGD 3D";
        public static readonly string ParamFilePatchJgdHHeader = "for Local Patch JGD(H) 3D";

        public static readonly string CoordAltCorrectHeaderTitle = "パラメータによる座標・標高補正ソフトウェア PatchJGD HV";

        /// <summary>
        /// Looking up a ParamKind that has no entry here throws KeyNotFoundException.
        /// </summary>
        public static readonly Dictionary<ParamKind, string> ParamKindKubunNameDic = new Dictionary<ParamKind, string>
        {
            { ParamKind.CoordAlt, "水平・標高成分" },
            { ParamKind.PatchJGD, "水平成分のみ" },
            { ParamKind.PatchJGDH, "標高成分のみ" }
        };

        /// <summary>
        /// The text form and the numeric form of the same -9999 marker.
        /// </summary>
        public static readonly string NotOutputValue = "-9999.";
        public static readonly double NotUseValue = -9999.0;
        public static readonly string MaskedString = "-";

        public static readonly double MeshLonInc2 = 0.125;
        public static readonly double MeshLatInc2 = 0.083333333;

        /// <summary>
        /// Each level is a fixed fraction of the one above it: Mesh is a tenth of Mesh2, Half is
        /// half of Mesh, and Quarter is half of Half.
        /// </summary>
        public static readonly double MeshLonInc = 0.0125;
        public static readonly double MeshLatInc = 0.008333333;

        public static readonly double HalfLonInc = 0.00625;
        public static readonly double HalfLatInc = 0.004166667;

        public static readonly double QuarterLonInc = (0.00625 / 2);
        public static readonly double QuarterLatInc = 0.002083333;

        public static readonly double LatPerSec = 30.922080740575694;

        public static readonly double RadiusOfEarth = 6378137; //赤道半径(m)
        public static readonly double Flattening = 0.003352810681182319;
        /// <summary>
        /// Static initializers run in textual order, so Flattening must stay above this line;
        /// otherwise Eccentricity would be computed from 0.
        /// </summary>
        public static readonly double Eccentricity = Math.Sqrt(Flattening * (2.0 - Flattening));

        /// <summary>
        /// This eight-decimal value is used by the Utility arc-second/metre conversions in place of
        /// Math.PI.
        /// </summary>
        public static readonly double PI = 3.14159265;

        public static readonly int SuiheiPowerUnit = 10;
        public static readonly int MinSuiheiPower = 1;
        public static readonly int MaxSuiheiPower = 10;

        public static readonly int HyokoPowerUnit = 1;
        public static readonly int MinHyokoPower = 1;
        public static readonly int MaxHyokoPower = 10;

        /// <summary>
        /// 6 seconds is about 0.00166667 degrees, so a MeshLonInc cell of 0.0125 is 7.5 contour
        /// units wide and likewise 7.5 high, which gives the 56.25 below.
        /// </summary>
        public static readonly double ContourUnitWidth = Utility.SecondToDegree(6);
        public static readonly double ContourUnitHeight = Utility.SecondToDegree(4);
        public static readonly double ContourUnitPerThirdMesh = 56.25; // 45/60 * 75 = 56.25

        public static readonly Color FluctHyokoColor = Color.FromArgb(237, 28, 36);
        public static readonly Color FluctSuiheiColor = Color.FromArgb(237, 127, 39);
        public static readonly Color FluctBilinearHyokoColor = Color.FromArgb(120, 245, 255);
        public static readonly Color FluctBilinearSuiheiColor = Color.FromArgb(0, 255, 0);
        public static readonly Color ExternalEvaluationHyokoColor = Color.FromArgb(0, 0, 0);
        public static readonly Color ExternalEvaluationSuiheiColor = Color.FromArgb(127, 127, 127);
        public static readonly Color CrossValidationHyokoColor = Color.FromArgb(128, 0, 128);
        public static readonly Color CrossValidationSuiheiColor = Color.FromArgb(255, 0, 128);
    }
}
