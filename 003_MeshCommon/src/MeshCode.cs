/*
 * Holds one grid cell's code as five integer digit groups and derives from them its printed form,
 * its south-west corner in degrees, and comparisons down to a chosen level. MC1 packs a latitude
 * band in the hundreds and a longitude offset from 100 degrees in the units. MC2 and MC3 pack a
 * latitude digit in the tens and a longitude digit in the units. MCH and MCQ run 1 to 4:
 * south-west, south-east, north-west, north-east. Each level-aware method reads the groups from
 * coarsest down and stops at the requested MeshClass.
 */
using System;

namespace MeshCommon
{
    public class MeshCode : ICloneable
    {
        public int MC1 { get; set; }
        public int MC2 { get; set; }
        public int MC3 { get; set; }
        public int MCH { get; set; }
        public int MCQ { get; set; }

        /// <summary>
        /// Picks the format string by the MeshClass ordinal, so MC1 5339, MC2 5, MC3 97, MCH 2 at
        /// Half prints 53390597-2. Groups finer than the level are ignored.
        /// </summary>
        public string MCs(MeshClass mesh)
        {
            return string.Format(MeshControl.Instance.MeshCodeFormat[(int)mesh], MC1, MC2, MC3, MCH, MCQ);
        }

        /// <summary>
        /// Adds each level's west edge in turn: MC1 5339, MC2 45, MC3 97 gives 139 + 5×7.5/60 +
        /// 7×0.75/60 = 139.7125 at Mesh3. An MCH or MCQ of 2 or 4 adds the east half's width.
        /// </summary>
        public double Lon(MeshClass meshClass)
        {
            double lon = (double)(MC1 % 100) + 100.0;
            if (meshClass == MeshClass.Mesh1)
            {
                return lon;
            }
            lon += (double)(MC2 % 10) * 7.5 / 60.0;
            if (meshClass == MeshClass.Mesh2)
            {
                return lon;
            }
            lon += (double)(MC3 % 10) * 0.75 / 60.0;
            if (meshClass == MeshClass.Mesh3)
            {
                return lon;
            }
            lon += (double)(MCH - 1) % 2.0 * 0.75 / 2.0 / 60.0;
            if (meshClass == MeshClass.Half)
            {
                return lon;
            }
            lon += (double)(MCQ - 1) % 2.0 * 0.75 / 4.0 / 60.0;
            return lon;
        }

        /// <summary>
        /// Same walk on latitude using the tens digits: the example code gives 53/1.5 + 4×5/60 +
        /// 9×0.5/60 ≈ 35.7417, and an MCH or MCQ of 3 or 4 adds the north half.
        /// </summary>
        public double Lat(MeshClass meshClass)
        {
            double lat = (double)(MC1 / 100) / 1.5;
            if (meshClass == MeshClass.Mesh1)
            {
                return lat;
            }
            lat += (double)(MC2 / 10) * 5.0 / 60.0;
            if (meshClass == MeshClass.Mesh2)
            {
                return lat;
            }
            lat += (double)(MC3 / 10) * 0.5 / 60.0;
            if (meshClass == MeshClass.Mesh3)
            {
                return lat;
            }
            lat += (double)((MCH - 1) / 2) * 0.5 / 2.0 / 60.0;
            if (meshClass == MeshClass.Half)
            {
                return lat;
            }
            lat += (double)((MCQ - 1) / 2) * 0.5 / 4.0 / 60.0;
            return lat;
        }

        /// <summary>
        /// Compares groups from MC1 down to meshKind and returns false at the first mismatch,
        /// ignoring finer groups. A null target throws NullReferenceException.
        /// </summary>
        public bool IsEqual(MeshCode target, MeshClass meshKind)
        {
            bool result = target.MC1 == MC1;
            if (meshKind == MeshClass.Mesh1 || !result)
            {
                return result;
            }
            result = target.MC2 == MC2;
            if (meshKind == MeshClass.Mesh2 || !result)
            {
                return result;
            }
            result = target.MC3 == MC3;
            if (meshKind == MeshClass.Mesh3 || !result)
            {
                return result;
            }
            result = target.MCH == MCH;
            if (meshKind == MeshClass.Half || !result)
            {
                return result;
            }
            result = target.MCQ == MCQ;
            return result;
        }

        public object Clone()
        {
            return new MeshCode
            {
                MC1 = MC1,
                MC2 = MC2,
                MC3 = MC3,
                MCH = MCH,
                MCQ = MCQ
            };
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            MeshCode meshCode = obj as MeshCode;
            if (meshCode == null)
            {
                return false;
            }
            return Equals(meshCode);
        }

        public bool Equals(MeshCode p)
        {
            if (p == null)
            {
                return false;
            }
            return MC1 == p.MC1 && MC2 == p.MC2 && MC3 == p.MC3 && MCH == p.MCH && MCQ == p.MCQ;
        }

        /// <summary>
        /// Equal codes give equal hashes, and in-range groups keep the sum below int.MaxValue.
        /// Codes that differ only in MC1's thousands digit share a hash, and Equals still tells
        /// them apart.
        /// </summary>
        public override int GetHashCode()
        {
            return MC1 % 1000 * 1000000 + MC2 * 10000 + MC3 * 100 + MCH * 10 + MCQ;
        }
    }
}
