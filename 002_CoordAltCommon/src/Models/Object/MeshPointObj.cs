/*
 * Describes a lattice point by latitude, longitude and mesh class, and derives from them its mesh
 * code and the rectangle of one mesh cell. Both derived values are computed lazily and cached.
 * Setting Lat, Lon or MeshKind clears the cache, so the next read recomputes them from the current
 * values.
 */
using CoordAltCommon.Units;
using MeshCommon;

namespace CoordAltCommon.Models.Object {
    public class MeshPointObj {
        MeshComponent dotComponent = MeshComponent.None;
        public MeshComponent DotComponent {
            get {
                return dotComponent;
            }
            set {
                dotComponent = value;
            }
        }

        MeshComponent meshComponent = MeshComponent.None;
        public MeshComponent MeshComponent {
            get {
                return meshComponent;
            }
            set {
                meshComponent = value;
            }
        }

        /// <summary>
        /// Cached result of MeshControl.Instance.LatLon2MeshCode for the current Lat and Lon. It is
        /// filled on first access through Mesh, MeshCode or GetMeshCode, and reset by clearCache.
        /// </summary>
        MeshCode mesh;
        public MeshCode Mesh {
            get {
                if (mesh == null) {
                    mesh = MeshControl.Instance.LatLon2MeshCode(Lat, Lon);
                }
                return mesh;
            }
        }

        public bool isSetMesh;

        public string MeshCode {
            get {
                return GetMeshCode(meshKind);
            }
        }
        /// <summary>
        /// Takes the mesh class as an argument instead of using MeshKind, but shares the same
        /// cached mesh, which depends only on Lat and Lon.
        /// </summary>
        public string GetMeshCode(MeshClass meshKind) {
            if (mesh == null) {
                mesh = MeshControl.Instance.LatLon2MeshCode(Lat, Lon);
            }
            return mesh.MCs(meshKind);
        }

        MeshClass meshKind;
        public MeshClass MeshKind {
            get {
                return meshKind;
            }
            set {
                meshKind = value;
                clearCache();
            }
        }

        double lon;
        public double Lon {
            get {
                return lon;
            }
            set {
                lon = value;
                clearCache();
            }
        }

        double lat;
        public double Lat {
            get {
                return lat;
            }
            set {
                lat = value;
                clearCache();
            }
        }
        public CoordAltValue Fluct { get; set; }

        Range rect;
        public Range Rect {
            get {
                if (rect == null)
                {
                    // The point is the southwest corner. East and north are offset by one mesh
                    // increment of MeshKind, so the rectangle covers exactly one cell of that
                    // class.
                    rect = new Range
                    {
                        West = lon,
                        South = lat,
                        East = lon + Utility.GetMeshIncrementLon(MeshKind),
                        North = lat + Utility.GetMeshIncrementLat(MeshKind)
                    };
                }
                return rect;
            }
        }

        /// <summary>
        /// Drops both caches together, because each of them depends on the coordinates and the
        /// rectangle also depends on MeshKind.
        /// </summary>
        void clearCache() {
            mesh = null;
            rect = null;
        }
    }
}
