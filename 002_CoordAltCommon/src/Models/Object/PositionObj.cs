/*
 * Base type holding one coordinate and altitude value, which the constructor creates non-null.
 */
using System;
using CoordAltCommon.Units;

namespace CoordAltCommon.Models.Object {
    public class PositionObj {
        public CoordAltValue Pos { get; set; }

        public PositionObj() {
            Pos = new CoordAltValue();
        }

        /// <summary>
        /// Duplicates the position through CoordAltValue.Copy rather than sharing the reference.
        /// </summary>
        public PositionObj Copy() {
            var obj = new PositionObj();
            obj.Pos = Pos.Copy();
            return obj;
        }

        /// <summary>
        /// ほかのターゲットのパラメータと一致するか判定
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool IsEqual(PositionObj target) {
            // Equality depends solely on CoordAltValue.IsEqual for the two positions.
            if (!Pos.IsEqual(target.Pos)) {
                return false;
            }
            return true;
        }
    }
}
