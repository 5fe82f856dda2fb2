/*
 * Supplies the string keys under which overlays are looked up in OverlayModel, as OutputKmlControl
 * does. Each key's value equals its field name. Most overlay kinds come as a Hyoko/Suihei pair,
 * and the colours in Const follow the same pairing.
 */
namespace CoordAltCommon
{
    /// <summary>
    /// Instances carry no state; all the keys are static fields.
    /// </summary>
    public class OverlayKey
    {
        public OverlayKey() { }

        public static readonly string FluctHyoko = "FluctHyoko";
        public static readonly string FluctSuihei = "FluctSuihei";
        /// <summary>
        /// The four lattice keys share their level suffixes with the MinLattice…ZL settings in
        /// Init.
        /// </summary>
        public static readonly string LatticeMesh2 = "LatticeMesh2";
        public static readonly string LatticeMesh = "LatticeMesh";
        public static readonly string LatticeHalf = "LatticeHalf";
        public static readonly string LatticeQuarter = "LatticeQuarter";
        public static readonly string SelectedMeshAll = "SelectedMeshAll";
        public static readonly string SelectedMeshHyoko = "SelectedMeshHyoko";
        public static readonly string SelectedMeshSuihei = "SelectedMeshSuihei";
        public static readonly string ParamVectorHyoko = "ParamVectorHyoko";
        public static readonly string ParamVectorSuihei = "ParamVectorSuihei";
        public static readonly string FluctBilinearHyoko = "FluctBilinearHyoko";
        public static readonly string FluctBilinearSuihei = "FluctBilinearSuihei";
        public static readonly string ExternalEvaluationFluctHyoko = "ExternalEvaluationFluctHyoko";
        public static readonly string ExternalEvaluationFluctSuihei = "ExternalEvaluationFluctSuihei";
        public static readonly string CrossValidationFluctHyoko = "CrossValidationFluctHyoko";
        public static readonly string CrossValidationFluctSuihei = "CrossValidationFluctSuihei";
        public static readonly string ContourHyoko = "ContourHyoko";
        public static readonly string ContourSuihei = "ContourSuihei";
        public static readonly string SlopeSquaresRootContourSuihei = "SlopeSquaresRootContourSuihei";
        public static readonly string CorrectPosListHyoko = "CorrectPosListHyoko";
        public static readonly string CorrectPosListSuihei = "CorrectPosListSuihei";
        public static readonly string CorrectPosHyoko = "CorrectPosHyoko";
        public static readonly string CorrectPosSuihei = "CorrectPosSuihei";
        public static readonly string AreaSelect = "AreaSelect";
    }
}
