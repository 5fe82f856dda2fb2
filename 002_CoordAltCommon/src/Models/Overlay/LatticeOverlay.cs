/*
 * Draws a grid of mesh lines over the map image for one of four mesh classes, chosen by the
 * overlay key. The constructor maps the key to a mesh class and a minimum zoom level taken from
 * Init.Default, and IsAvailableZoom compares against that level. DrawImage finds the mesh origin
 * at the southwest corner of the visible range, then steps by the class's longitude and latitude
 * increments. It draws full-height vertical lines and full-width horizontal lines, with a color
 * and pen width chosen per class.
 */
namespace CoordAltCommon.Models.Overlay {
    public class LatticeOverlay : OverlayBase {
        /// <summary>
        /// Set only by the constructor. If the key matches none of the four lattice keys, it stays
        /// 0 and MeshKind keeps its default value.
        /// </summary>
        int minZL;

        /// <summary>
        /// 利用する格子点の種類
        /// </summary>
        public MeshCommon.MeshClass MeshKind { get; set; }

        public LatticeOverlay(string key) {
            Key = key;
            Type = OverlayKind.Lattice;

            if (key == OverlayKey.LatticeMesh2) {
                MeshKind = MeshCommon.MeshClass.Mesh2;
                minZL = Init.Default.MinLatticeMesh2ZL;
            }
            else if (key == OverlayKey.LatticeMesh) {
                MeshKind = MeshCommon.MeshClass.Mesh3;
                minZL = Init.Default.MinLatticeMeshZL;
            }
            else if (key == OverlayKey.LatticeHalf) {
                MeshKind = MeshCommon.MeshClass.Half;
                minZL = Init.Default.MinLatticeHalfZL;
            }
            else if (key == OverlayKey.LatticeQuarter) {
                MeshKind = MeshCommon.MeshClass.Quarter;
                minZL = Init.Default.MinLatticeQuarterZL;
            }
        }
        
        public override void DrawImage(DataModelBase model, System.Drawing.Graphics g, StatusBase status, CoordAltCommon.Units.Range range, int zoomLevel, double width, double height) {
            // The origin is the corner of the mesh cell that contains the range's southwest point.
            // It can lie west of or south of the visible edge, so the first lines may fall outside
            // the image.
            var meshCode = MeshCommon.MeshControl.Instance.LatLon2MeshCode(range.South, range.West);
            var baseLon = meshCode.Lon(MeshKind);
            var baseLat = meshCode.Lat(MeshKind);
            var incLon = Utility.GetMeshIncrementLon(MeshKind);
            var incLat = Utility.GetMeshIncrementLat(MeshKind);

            try {
                var color = getColor(zoomLevel);
                var penWidth = getPenWidth(zoomLevel);
                using (var brush = new System.Drawing.SolidBrush(color)) {
                    using (var pen = new System.Drawing.Pen(brush, penWidth)) {
                        // Draws one vertical line per step until the longitude reaches range.East,
                        // and only the X of the projected point is used. For example, if East lies
                        // 2.5 increments past baseLon, lines are drawn for cnt 0, 1 and 2, and cnt
                        // 3 stops the loop.
                        for (var cnt = 0; (baseLon + (cnt * incLon)) < range.East; cnt++) {
                            var p = CoordAltCommon.Utils.DrawUtil.GetDrawPos(baseLon + (incLon * cnt), baseLon, range, width, height);
                            g.DrawLine(pen, p.Pt.X, 0, p.Pt.X, (float)height);
                        }
                        // Horizontal lines follow the same stepping in latitude up to range.North,
                        // and only the projected Y is used.
                        for (var cnt = 0; (baseLat + (cnt * incLat)) < range.North; cnt++) {
                            var target = baseLat + (incLat * cnt);
                            var p = CoordAltCommon.Utils.DrawUtil.GetDrawPos(baseLat, target, range, width, height);
                            g.DrawLine(pen, 0, p.Pt.Y, (float)width, p.Pt.Y);
                        }
                    }
                }
            }
            catch (System.Exception) {
                // 表示範囲が極端に小さすぎることによって発生する例外は飲み込む
            }
        }

        /// <summary>
        /// Mesh2 and Mesh3 are drawn black, Half mid gray and Quarter light gray, so finer meshes
        /// appear fainter. Any other class falls back to Gray.
        /// </summary>
        System.Drawing.Color getColor(int zoomLevel) {
            var color = System.Drawing.Color.Gray;
            switch (MeshKind) {
                case MeshCommon.MeshClass.Mesh2:
                    color = System.Drawing.Color.FromArgb(0, 0, 0);
                    break;
                case MeshCommon.MeshClass.Mesh3:
                    color = System.Drawing.Color.FromArgb(0, 0, 0);
                    break;
                case MeshCommon.MeshClass.Half:
                    color = System.Drawing.Color.FromArgb(128, 128, 128);
                    break;
                case MeshCommon.MeshClass.Quarter:
                    color = System.Drawing.Color.FromArgb(192, 192, 192);
                    break;
            }
            return color;
        }

        /// <summary>
        /// Every known class compares with the same minZL chosen in the constructor, and any other
        /// class is never shown.
        /// </summary>
        public override bool IsAvailableZoom(int zoomLevel) {
            switch (MeshKind) {
                case MeshCommon.MeshClass.Mesh2:
                    return zoomLevel >= minZL;
                case MeshCommon.MeshClass.Mesh3:
                    return zoomLevel >= minZL;
                case MeshCommon.MeshClass.Half:
                    return zoomLevel >= minZL;
                case MeshCommon.MeshClass.Quarter:
                    return zoomLevel >= minZL;
            }
            return false;
        }

        /// <summary>
        /// Mesh2 lines are drawn 2 pixels wide and all others 1, so the coarse grid stands out over
        /// finer ones.
        /// </summary>
        int getPenWidth(int zoomLevel) {
            switch (MeshKind) {
                case MeshCommon.MeshClass.Mesh2:
                    return 2;
                case MeshCommon.MeshClass.Mesh3:
                    return 1;
                case MeshCommon.MeshClass.Half:
                    return 1;
                case MeshCommon.MeshClass.Quarter:
                    return 1;
            }
            return 1;
        }
    }
}
