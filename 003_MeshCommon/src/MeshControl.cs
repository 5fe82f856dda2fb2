/*
 * Converts latitude/longitude to MeshCode values, steps a code to its east, north or north-east
 * neighbour, builds rectangular lattices of codes, and parses code strings back. One shared
 * instance, reached through Instance, also holds the format strings that MeshCode.MCs uses.
 * LatLon2MeshCode fills all five digit groups down to the quarter level. The neighbour methods
 * change only digits at and above the requested MeshClass, carrying like an odometer, so finer
 * digits from the starting point ride along unchanged. CreateMeshLattice chains these: one
 * conversion, then repeated north and east steps.
 */
using System;
using System.Collections.Generic;

namespace MeshCommon
{
    public class MeshControl
    {
        /// <summary>
        /// Created on the first read of Instance and returned on every later read. The private
        /// constructor leaves Instance as the only way to obtain one.
        /// </summary>
        private static MeshControl instance = null;

        /// <summary>
        /// Indexed by the MeshClass ordinal, so the entries must stay in the enum's order. MC1 is
        /// padded to four digits and MC2 and MC3 to two each, while the half and quarter digits
        /// follow a dash. The array is public and writable.
        /// </summary>
        public string[] MeshCodeFormat = new string[5]
        {
            "{0:0000}",
            "{0:0000}{1:00}",
            "{0:0000}{1:00}{2:00}",
            "{0:0000}{1:00}{2:00}-{3}",
            "{0:0000}{1:00}{2:00}-{3}{4}"
        };

        private MeshControl()
        {
        }

        public static MeshControl Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new MeshControl();
                }
                return instance;
            }
        }

        /// <summary>
        /// Peels the coordinate apart level by level. At each level it floors the remaining offset
        /// divided by the cell size, records that digit, and subtracts the digit's share before
        /// moving finer. Example: 35.71, 139.71 gives MC1 5339, lat2 4, lon2 5, lat3 5, lon3 6,
        /// then latHalf 0, lonHalf 1, latQuarter 0, lonQuarter 1. That is MCH 2 and MCQ 2, printed
        /// 53394556-22.
        /// </summary>
        public MeshCode LatLon2MeshCode(double lat, double lon)
        {
            // offset is added before each floor so that a quotient lying a hair below a whole
            // number, as an exact cell edge can after subtraction, lands in the cell on the upper
            // side. tolerance snaps leftover degrees within 1e-10 of zero to zero, so a tiny
            // negative remainder cannot floor to -1.
            double offset = 1E-11;
            double tolerance = 1E-10;
            // The first-level band is 2/3 of a degree of latitude (hence the factor 1.5) and one
            // degree of longitude counted from 100 degrees. latRest and lonRest are the offsets
            // inside that band.
            double latIndex = Math.Floor(lat * 1.5);
            double mc1 = latIndex * 100.0 + Math.Floor(lon) - 100.0;
            double latRest = lat - latIndex / 1.5;
            double lonRest = lon - Math.Floor(lon);
            if ((0.0 - tolerance < latRest) && (latRest < tolerance))
            {
                latRest = 0.0;
            }
            if ((0.0 - tolerance < lonRest) && (lonRest < tolerance))
            {
                lonRest = 0.0;
            }
            // Second level: 8 rows of 5 minutes and 8 columns of 7.5 minutes. The remainder is
            // below 2/3 degree, so only rounding at the upper edge can reach 8, and that throws a
            // bare Exception.
            double lat2 = Math.Floor(latRest / 5.0 * 60.0 + offset);
            if (lat2 > 7.0)
            {
                throw new Exception();
            }
            double lon2 = Math.Floor(lonRest / 7.5 * 60.0 + offset);
            if (lon2 > 7.0)
            {
                throw new Exception();
            }
            // Packs the latitude digit in the tens and the longitude digit in the units, so 4 and
            // 5 give 45.
            double mc2 = lat2 * 10.0 + lon2;
            // Subtracting the recorded digit's span leaves the offset inside the chosen
            // second-level cell, which the next level divides again.
            latRest -= lat2 * 5.0 / 60.0;
            lonRest -= lon2 * 7.5 / 60.0;
            if ((0.0 - tolerance < latRest) && (latRest < tolerance))
            {
                latRest = 0.0;
            }
            if ((0.0 - tolerance < lonRest) && (lonRest < tolerance))
            {
                lonRest = 0.0;
            }
            // Third level: 10 rows of 30 seconds (0.5 minute) and 10 columns of 45 seconds. Digits
            // above 9 throw.
            double lat3 = Math.Floor(latRest / 0.5 * 60.0 + offset);
            if (lat3 > 9.0)
            {
                throw new Exception();
            }
            double lon3 = Math.Floor(lonRest / 0.75 * 60.0 + offset);
            if (lon3 > 9.0)
            {
                throw new Exception();
            }
            double mc3 = lat3 * 10.0 + lon3;
            latRest -= lat3 * 0.5 / 60.0;
            lonRest -= lon3 * 0.75 / 60.0;
            if ((0.0 - tolerance < latRest) && (latRest < tolerance))
            {
                latRest = 0.0;
            }
            if ((0.0 - tolerance < lonRest) && (lonRest < tolerance))
            {
                lonRest = 0.0;
            }
            // The half level splits the third-level cell in two each way. MCH = latHalf × 2 +
            // lonHalf + 1, so 1 is south-west, 2 south-east, 3 north-west and 4 north-east.
            double latHalf = Math.Floor(latRest / 0.25 * 60.0 + offset);
            if (latHalf > 1.0)
            {
                throw new Exception();
            }
            double lonHalf = Math.Floor(lonRest / 0.375 * 60.0 + offset);
            if (lonHalf > 1.0)
            {
                throw new Exception();
            }
            double mch = latHalf * 2.0 + lonHalf + 1.0;
            latRest -= latHalf * 0.25 / 60.0;
            lonRest -= lonHalf * 0.375 / 60.0;
            if ((0.0 - tolerance < latRest) && (latRest < tolerance))
            {
                latRest = 0.0;
            }
            if ((0.0 - tolerance < lonRest) && (lonRest < tolerance))
            {
                lonRest = 0.0;
            }
            // The quarter level halves the half cell again and numbers it the same way as MCH.
            double latQuarter = Math.Floor(latRest / 0.125 * 60.0 + offset);
            if (latQuarter > 1.0)
            {
                throw new Exception();
            }
            double lonQuarter = Math.Floor(lonRest / 0.1875 * 60.0 + offset);
            if (lonQuarter > 1.0)
            {
                throw new Exception();
            }
            double mcq = latQuarter * 2.0 + lonQuarter + 1.0;
            // The doubles hold floored whole numbers by now, so the int casts drop nothing for
            // in-range input.
            return new MeshCode
            {
                MC1 = (int)mc1,
                MC2 = (int)mc2,
                MC3 = (int)mc3,
                MCH = (int)mch,
                MCQ = (int)mcq
            };
        }

        /// <summary>
        /// Returns countY rows of countX codes, south row first and west to east within a row, so
        /// row i, column j sits at index i × countX + j. The start is converted at full depth, so
        /// its finer digits stay in every result. A countX of 0 or 1 still adds one code per row,
        /// and a countY of 0 or less returns an empty list. Conversion errors from LatLon2MeshCode
        /// propagate.
        /// </summary>
        public List<MeshCode> CreateMeshLattice(MeshClass meshClass, double beginLon, double beginLat, int countX, int countY)
        {
            List<MeshCode> list = new List<MeshCode>();
            MeshCode meshCode = null;
            MeshCode rowStart = LatLon2MeshCode(beginLat, beginLon);
            for (int i = 0; i < countY; i++)
            {
                // meshCode is null only before the first row. The first row therefore begins at
                // the converted start, and each later row begins one step north of the previous
                // row's start, not of its last cell.
                if (meshCode != null)
                {
                    rowStart = Instance.GetUpperNextMeshCode(rowStart, meshClass);
                }
                meshCode = rowStart;
                list.Add(meshCode);
                // Starts at 1 because the row's first code was already added.
                for (int j = 1; j < countX; j++)
                {
                    meshCode = Instance.GetRightNextMeshCode(meshCode, meshClass);
                    list.Add(meshCode);
                }
            }
            return list;
        }

        /// <summary>
        /// Splits the code into per-level latitude and longitude digits, turning the half and
        /// quarter digits into 1-based rows and columns, then adds one at the longitude digit of
        /// meshClass. A digit at its top value (7 at the second level, 9 at the third, 2 for half
        /// and quarter) wraps to its lowest value and carries into the next coarser digit. Example
        /// at Mesh3: 5339-45-59 has lon3 9, which wraps to 0 while lon2 goes to 6, giving
        /// 5339-46-50. Latitude digits and digits finer than meshClass are copied through.
        /// </summary>
        public MeshCode GetRightNextMeshCode(MeshCode mesh, MeshClass meshClass)
        {
            int lat1 = mesh.MC1 / 100;
            int lon1 = mesh.MC1 % 100;
            int lat2 = mesh.MC2 / 10;
            int lon2 = mesh.MC2 % 10;
            int lat3 = mesh.MC3 / 10;
            int lon3 = mesh.MC3 % 10;
            // MCH 1..4 becomes a row of 1 or 2 and a column of 1 or 2; for example, MCH 3 gives
            // latHalf 2 and lonHalf 1.
            int latHalf = (mesh.MCH - 1) / 2 + 1;
            int lonHalf = (mesh.MCH - 1) % 2 + 1;
            int latQuarter = (mesh.MCQ - 1) / 2 + 1;
            int lonQuarter = (mesh.MCQ - 1) % 2 + 1;
            switch (meshClass)
            {
                // The first-level column has no wrap here; it is incremented and repacked as lat1
                // × 100 + lon1.
                case MeshClass.Mesh1:
                    lon1++;
                    break;
                case MeshClass.Mesh2:
                    if (lon2 < 7)
                    {
                        lon2++;
                        break;
                    }
                    lon2 = 0;
                    lon1++;
                    break;
                case MeshClass.Mesh3:
                    if (lon3 < 9)
                    {
                        lon3++;
                        break;
                    }
                    lon3 = 0;
                    if (lon2 < 7)
                    {
                        lon2++;
                        break;
                    }
                    lon2 = 0;
                    lon1++;
                    break;
                case MeshClass.Half:
                    if (lonHalf < 2)
                    {
                        lonHalf++;
                        break;
                    }
                    lonHalf = 1;
                    if (lon3 < 9)
                    {
                        lon3++;
                        break;
                    }
                    lon3 = 0;
                    if (lon2 < 7)
                    {
                        lon2++;
                        break;
                    }
                    lon2 = 0;
                    lon1++;
                    break;
                case MeshClass.Quarter:
                    if (lonQuarter < 2)
                    {
                        lonQuarter++;
                        break;
                    }
                    lonQuarter = 1;
                    if (lonHalf < 2)
                    {
                        lonHalf++;
                        break;
                    }
                    lonHalf = 1;
                    if (lon3 < 9)
                    {
                        lon3++;
                        break;
                    }
                    lon3 = 0;
                    if (lon2 < 7)
                    {
                        lon2++;
                        break;
                    }
                    lon2 = 0;
                    lon1++;
                    break;
            }
            // Repacks the digits in the layout they were read from, turning the 1-based half and
            // quarter row and column back into 1..4.
            return new MeshCode
            {
                MC1 = lat1 * 100 + lon1,
                MC2 = lat2 * 10 + lon2,
                MC3 = lat3 * 10 + lon3,
                MCH = (latHalf - 1) * 2 + lonHalf,
                MCQ = (latQuarter - 1) * 2 + lonQuarter
            };
        }

        /// <summary>
        /// Mirrors GetRightNextMeshCode on the latitude digits: the digit at meshClass rises by
        /// one, wraps at the same top values and carries north, while longitude digits and finer
        /// levels are copied. Example at Half: MCH 3 (north-west) has latHalf 2, so it wraps to 1
        /// and lat3 rises, giving MCH 1 in the next third-level cell to the north.
        /// </summary>
        public MeshCode GetUpperNextMeshCode(MeshCode mesh, MeshClass meshClass)
        {
            int lat1 = mesh.MC1 / 100;
            int lon1 = mesh.MC1 % 100;
            int lat2 = mesh.MC2 / 10;
            int lon2 = mesh.MC2 % 10;
            int lat3 = mesh.MC3 / 10;
            int lon3 = mesh.MC3 % 10;
            int latHalf = (mesh.MCH - 1) / 2 + 1;
            int lonHalf = (mesh.MCH - 1) % 2 + 1;
            int latQuarter = (mesh.MCQ - 1) / 2 + 1;
            int lonQuarter = (mesh.MCQ - 1) % 2 + 1;
            switch (meshClass)
            {
                // Raising lat1 adds 100 to MC1 once the digits are repacked.
                case MeshClass.Mesh1:
                    lat1++;
                    break;
                case MeshClass.Mesh2:
                    if (lat2 < 7)
                    {
                        lat2++;
                        break;
                    }
                    lat2 = 0;
                    lat1++;
                    break;
                case MeshClass.Mesh3:
                    if (lat3 < 9)
                    {
                        lat3++;
                        break;
                    }
                    lat3 = 0;
                    if (lat2 < 7)
                    {
                        lat2++;
                        break;
                    }
                    lat2 = 0;
                    lat1++;
                    break;
                case MeshClass.Half:
                    if (latHalf < 2)
                    {
                        latHalf++;
                        break;
                    }
                    latHalf = 1;
                    if (lat3 < 9)
                    {
                        lat3++;
                        break;
                    }
                    lat3 = 0;
                    if (lat2 < 7)
                    {
                        lat2++;
                        break;
                    }
                    lat2 = 0;
                    lat1++;
                    break;
                case MeshClass.Quarter:
                    if (latQuarter < 2)
                    {
                        latQuarter++;
                        break;
                    }
                    latQuarter = 1;
                    if (latHalf < 2)
                    {
                        latHalf++;
                        break;
                    }
                    latHalf = 1;
                    if (lat3 < 9)
                    {
                        lat3++;
                        break;
                    }
                    lat3 = 0;
                    if (lat2 < 7)
                    {
                        lat2++;
                        break;
                    }
                    lat2 = 0;
                    lat1++;
                    break;
            }
            return new MeshCode
            {
                MC1 = lat1 * 100 + lon1,
                MC2 = lat2 * 10 + lon2,
                MC3 = lat3 * 10 + lon3,
                MCH = (latHalf - 1) * 2 + lonHalf,
                MCQ = (latQuarter - 1) * 2 + lonQuarter
            };
        }

        /// <summary>
        /// Steps both axes at once. The latitude carry chain runs, then the longitude carry chain
        /// runs independently, so the result matches calling GetUpperNextMeshCode and then
        /// GetRightNextMeshCode at the same meshClass. These branches use if/else rather than
        /// breaking out early, because each case must finish both chains before its break.
        /// </summary>
        public MeshCode GetUpperRightNextMeshCode(MeshCode mesh, MeshClass meshClass)
        {
            int lat1 = mesh.MC1 / 100;
            int lon1 = mesh.MC1 % 100;
            int lat2 = mesh.MC2 / 10;
            int lon2 = mesh.MC2 % 10;
            int lat3 = mesh.MC3 / 10;
            int lon3 = mesh.MC3 % 10;
            int latHalf = (mesh.MCH - 1) / 2 + 1;
            int lonHalf = (mesh.MCH - 1) % 2 + 1;
            int latQuarter = (mesh.MCQ - 1) / 2 + 1;
            int lonQuarter = (mesh.MCQ - 1) % 2 + 1;
            switch (meshClass)
            {
                case MeshClass.Mesh1:
                    lat1++;
                    lon1++;
                    break;
                // Example: MC2 77 wraps both digits to give MC2 00 and raises lat1 and lon1, so
                // MC1 grows by 101.
                case MeshClass.Mesh2:
                    if (lat2 < 7)
                    {
                        lat2++;
                    }
                    else
                    {
                        lat2 = 0;
                        lat1++;
                    }
                    if (lon2 < 7)
                    {
                        lon2++;
                    }
                    else
                    {
                        lon2 = 0;
                        lon1++;
                    }
                    break;
                case MeshClass.Mesh3:
                    if (lat3 < 9)
                    {
                        lat3++;
                    }
                    else
                    {
                        lat3 = 0;
                        if (lat2 < 7)
                        {
                            lat2++;
                        }
                        else
                        {
                            lat2 = 0;
                            lat1++;
                        }
                    }
                    if (lon3 < 9)
                    {
                        lon3++;
                    }
                    else
                    {
                        lon3 = 0;
                        if (lon2 < 7)
                        {
                            lon2++;
                        }
                        else
                        {
                            lon2 = 0;
                            lon1++;
                        }
                    }
                    break;
                case MeshClass.Half:
                    if (latHalf < 2)
                    {
                        latHalf++;
                    }
                    else
                    {
                        latHalf = 1;
                        if (lat3 < 9)
                        {
                            lat3++;
                        }
                        else
                        {
                            lat3 = 0;
                            if (lat2 < 7)
                            {
                                lat2++;
                            }
                            else
                            {
                                lat2 = 0;
                                lat1++;
                            }
                        }
                    }
                    if (lonHalf < 2)
                    {
                        lonHalf++;
                    }
                    else
                    {
                        lonHalf = 1;
                        if (lon3 < 9)
                        {
                            lon3++;
                        }
                        else
                        {
                            lon3 = 0;
                            if (lon2 < 7)
                            {
                                lon2++;
                            }
                            else
                            {
                                lon2 = 0;
                                lon1++;
                            }
                        }
                    }
                    break;
                case MeshClass.Quarter:
                    if (latQuarter < 2)
                    {
                        latQuarter++;
                    }
                    else
                    {
                        latQuarter = 1;
                        if (latHalf < 2)
                        {
                            latHalf++;
                        }
                        else
                        {
                            latHalf = 1;
                            if (lat3 < 9)
                            {
                                lat3++;
                            }
                            else
                            {
                                lat3 = 0;
                                if (lat2 < 7)
                                {
                                    lat2++;
                                }
                                else
                                {
                                    lat2 = 0;
                                    lat1++;
                                }
                            }
                        }
                    }
                    if (lonQuarter < 2)
                    {
                        lonQuarter++;
                    }
                    else
                    {
                        lonQuarter = 1;
                        if (lonHalf < 2)
                        {
                            lonHalf++;
                        }
                        else
                        {
                            lonHalf = 1;
                            if (lon3 < 9)
                            {
                                lon3++;
                            }
                            else
                            {
                                lon3 = 0;
                                if (lon2 < 7)
                                {
                                    lon2++;
                                }
                                else
                                {
                                    lon2 = 0;
                                    lon1++;
                                }
                            }
                        }
                    }
                    break;
            }
            return new MeshCode
            {
                MC1 = lat1 * 100 + lon1,
                MC2 = lat2 * 10 + lon2,
                MC3 = lat3 * 10 + lon3,
                MCH = (latHalf - 1) * 2 + lonHalf,
                MCQ = (latQuarter - 1) * 2 + lonQuarter
            };
        }

        /// <summary>
        /// Reads fixed positions of the printed form. Characters 0–3, 4–5 and 6–7 are MC1, MC2 and
        /// MC3, character 8 (the dash) is skipped, character 9 is MCH and character 10 is MCQ.
        /// Missing half or quarter digits default to 1, so 53394556 and 53394556-2 both parse with
        /// MCQ 1, and a nine-character string keeps MCH 1. Strings under eight characters throw, a
        /// non-digit in a read position makes int.Parse throw, and a null string throws on Length.
        /// </summary>
        public MeshCode StringToMeshCode(string meshString)
        {
            if (meshString.Length < 8)
            {
                throw new Exception("メッシュコードが8文字未満です。");
            }
            MeshCode meshCode = new MeshCode
            {
                MC1 = int.Parse(meshString.Substring(0, 4)),
                MC2 = int.Parse(meshString.Substring(4, 2)),
                MC3 = int.Parse(meshString.Substring(6, 2)),
                MCH = 1,
                MCQ = 1
            };
            if (meshString.Length >= 10)
            {
                meshCode.MCH = int.Parse(meshString.Substring(9, 1));
            }
            if (meshString.Length >= 11)
            {
                meshCode.MCQ = int.Parse(meshString.Substring(10, 1));
            }
            return meshCode;
        }

        /// <summary>
        /// Infers the level from length alone, checking for a dash at index 8 when the string has
        /// 10 or 11 characters: 53394556-2 is Half and 53394556-22 is Quarter. Every other case
        /// returns Mesh3, including 4- or 6-character strings and a 10-character string without the
        /// dash, so this method never yields Mesh1 or Mesh2.
        /// </summary>
        public MeshClass MeshCodeToKind(string meshCode)
        {
            MeshClass result = MeshClass.Mesh3;
            switch (meshCode.Length)
            {
                case 8:
                    result = MeshClass.Mesh3;
                    break;
                case 10:
                    if (meshCode[8] == '-')
                    {
                        result = MeshClass.Half;
                    }
                    break;
                case 11:
                    if (meshCode[8] == '-')
                    {
                        result = MeshClass.Quarter;
                    }
                    break;
            }
            return result;
        }
    }
}
