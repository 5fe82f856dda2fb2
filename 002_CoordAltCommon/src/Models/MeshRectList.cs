/*
 * Keeps a list of mesh rectangles and finds them by longitude/latitude. SetMeshObj updates the
 * first rectangle containing the point, or builds a new one through MeshControl. A new rectangle
 * spans from the point's Mesh3 code to the next Mesh3 codes east and north. Rect is the bounding
 * box of all rectangles, computed lazily and cached. DeleteMeshObj and the adding branch of
 * SetMeshObj reset the cache so the next read recomputes it.
 */
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using MeshCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace CoordAltCommon.Models
{
    public class MeshRectList : List<MeshRectObj>
    {
        private Range rect;
        /// <summary>
        /// Null while the list is empty; otherwise it is the union of every rectangle's range,
        /// reused until one of this class's add or delete paths clears it.
        /// </summary>
        public Range Rect
        {
            get
            {
                if (rect == null && Count > 0)
                {
                    rect = new Range(
                        this.Min(e => e.Range.West),
                        this.Max(e => e.Range.East),
                        this.Min(e => e.Range.South),
                        this.Max(e => e.Range.North));
                }
                return rect;
            }
        }

        //あるとき
        public MeshRectObj GetMeshObj(double lon, double lat)
        {
            return select(lon, lat);
        }

        public void DeleteMeshObj(double lon, double lat)
        {
            MeshRectObj meshRectObj = select(lon, lat);
            if (meshRectObj == null) return;
            Remove(meshRectObj);
            // Without this reset Rect would keep reporting bounds that include the removed
            // rectangle.
            rect = null; //必須
        }

        public MeshRectObj SetMeshObj(double lon, double lat, MeshClass meshKind, MeshComponent component)
        {
            MeshRectObj meshRectObj = select(lon, lat);

            if (meshRectObj == null)
            {
                // West and south come from the point's own Mesh3 code and east and north from the
                // neighbouring codes, so the new rectangle always covers one Mesh3 cell; meshKind
                // is only stored, not used for the size.
                MeshCode meshCode = MeshControl.Instance.LatLon2MeshCode(lat, lon);
                MeshCode upperMeshCode = MeshControl.Instance.GetUpperNextMeshCode(meshCode, MeshClass.Mesh3);
                MeshCode rightMeshCode = MeshControl.Instance.GetRightNextMeshCode(meshCode, MeshClass.Mesh3);
                meshRectObj = new MeshRectObj()
                {
                    MeshKind = meshKind,
                    Range = new Range(meshCode.Lon(MeshClass.Mesh3), rightMeshCode.Lon(MeshClass.Mesh3), meshCode.Lat(MeshClass.Mesh3), upperMeshCode.Lat(MeshClass.Mesh3)),
                    MeshComponent = component
                };
                Add(meshRectObj);
                rect = null; //必須
            }
            else
            {
                meshRectObj.MeshKind = meshKind;
                meshRectObj.MeshComponent = component;
            }

            return meshRectObj;
        }

        /// <summary>
        /// Returns the first rectangle in list order whose range holds the point, or null.
        /// Range.Contains excludes the east and north edges, so a point on an edge shared by two
        /// cells matches the cell to its east or north.
        /// </summary>
        private MeshRectObj select(double lon, double lat)
        {
            List<MeshRectObj> slist = this.Where(e => e.Range.Contains(lon, lat)).ToList();
            if (slist.Count == 0) return null;
            return slist[0];
        }
    }
}
