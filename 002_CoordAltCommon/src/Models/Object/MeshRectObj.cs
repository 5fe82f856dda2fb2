/*
 * Plain settable data pairing a mesh class with its range and mesh component.
 */
using CoordAltCommon.Units;
using MeshCommon;

namespace CoordAltCommon.Models.Object {
    public class MeshRectObj {
        public MeshClass MeshKind { get; set; }
        public Range Range { get; set; }
        public MeshComponent MeshComponent { get; set; }
    }
}
