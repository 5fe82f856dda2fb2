/*
 * Adds a second coordinate value, the analyzed fluctuation, to the fluctuation record, and extends
 * copying and comparison so they also cover it on top of the inherited fields.
 */
using CoordAltCommon.Units;

namespace CoordAltCommon.Models.Object {
    public class AnalyzedFluctObj : FluctObj {
        public CoordAltValue AnalyzedFluct { get; set; }
        public AnalyzedFluctObj()
            : base() {
            AnalyzedFluct = new CoordAltValue();
        }

        /// <summary>
        /// Builds the clone field by field: Pos, Fluct and AnalyzedFluct go through their own Copy
        /// methods, while Id, Name and Component are assigned directly.
        /// </summary>
        public AnalyzedFluctObj Copy() {
            var obj = new AnalyzedFluctObj();
            obj.AnalyzedFluct = AnalyzedFluct.Copy();
            obj.Fluct = Fluct.Copy();
            obj.Id = Id;
            obj.Name = Name;
            obj.Pos = Pos.Copy();
            obj.Component = Component;
            return obj;
        }

        /// <summary>
        /// ほかのターゲットのパラメータと一致するか判定
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool IsEqual(AnalyzedFluctObj target) {
            // The FluctObj check compares Id, Name, Pos and Fluct, so Component does not take part
            // in this comparison either.
            if (!base.IsEqual(target)) {
                return false;
            }
            if (!AnalyzedFluct.IsEqual(target.AnalyzedFluct)) {
                return false;
            }
            return true;
        }
    }
}
