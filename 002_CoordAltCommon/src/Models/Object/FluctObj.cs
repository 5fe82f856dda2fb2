/*
 * Represents a named, numbered point with a mesh component and a fluctuation amount applied to the
 * base position inherited from PositionObj. GetCorrectedPos combines the two. It divides latitude
 * and longitude amounts by 3600 before adding them, adds the altitude amount unchanged, and skips
 * any axis whose amount equals Const.NotUseValue.
 */
using CoordAltCommon.Units;
using MeshCommon;

namespace CoordAltCommon.Models.Object {
    public class FluctObj : PositionObj {
        public int Id { get; set; }
        public string Name { get; set; }
        public CoordAltValue Fluct { get; set; }
        MeshComponent component { get; set; }
        public MeshComponent Component {
            get {
                return component;
            }
            set {
                component = value;
            }
        }
        public FluctObj() {
            Fluct = new CoordAltValue();
            // Fluct is created non-null so that Copy, IsEqual and GetCorrectedPos can read it
            // straight after construction.
            Component = MeshComponent.None;
        }

        public FluctObj Copy() {
            var obj = new FluctObj();
            obj.Id = Id;
            obj.Name = Name;
            obj.Pos = Pos.Copy();
            obj.Fluct = Fluct.Copy();
            obj.Component = Component;
            return obj;
        }

        /// <summary>
        /// ほかのターゲットのパラメータと一致するか判定
        /// </summary>
        /// <param name="target"></param>
        /// <returns></returns>
        public bool IsEqual(FluctObj target) {
            // Fields are checked in order and the first mismatch returns false. Name uses
            // string.Equals, so two null names count as equal. Component is not compared.
            if (Id != target.Id) {
                return false;
            }
            if (!string.Equals(Name, target.Name)) {
                return false;
            }
            if (!Pos.IsEqual(target.Pos)) {
                return false;
            }
            if (!Fluct.IsEqual(target.Fluct)) {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 基準位置＆変動量から計算して、変動後の位置を返す
        /// </summary>
        /// <returns></returns>
        public CoordAltValue GetCorrectedPos() {
            // Starts from the base position, so an axis whose amount is NotUseValue keeps its
            // original value. For example, with Pos.Lat 35.0 and Fluct.Lat 36, 36 / 3600 = 0.01 is
            // added, giving 35.01.
            var fixLat = Pos.Lat;
            var fixLon = Pos.Lon;
            var fixAlt = Pos.Alt;
            // 動く成分に従って、移動する量を決める
            if (Fluct.Lat != Const.NotUseValue) {
                fixLat = fixLat + (Fluct.Lat / 3600);
            }
            if (Fluct.Lon != Const.NotUseValue) {
                fixLon = fixLon + (Fluct.Lon / 3600);
            }
            if (Fluct.Alt != Const.NotUseValue) {
                fixAlt = fixAlt + (Fluct.Alt);
            }
            // A new CoordAltValue is returned and Pos itself is left unchanged.
            var pos = new CoordAltValue() {
                Lat = fixLat,
                Lon = fixLon,
                Alt = fixAlt
            };
            return pos;
        }
    }
}
