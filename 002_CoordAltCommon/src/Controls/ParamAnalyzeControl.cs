/*
 * Interpolates displacement ("fluct") values at arbitrary longitude and latitude positions from a
 * list of mesh points, and merges mesh point lists of different mesh classes. Within this class,
 * each interpolation first calls getSurroundedMeshPoint. That method picks four corner points
 * (base, right, upper, diagonal), trying the Quarter, Half and Mesh3 classes in that order, and
 * calcBilinear then relies on that corner order. The public Create methods wrap this pair for
 * single points, evaluation lists and a regular contour grid, while evalBilinear turns the
 * interpolated value into per-component absolute differences against an observed value.
 * MergeMeshPoint combines per-class lists in the same class order, letting later classes replace
 * matching earlier points and recording disagreeing values through checkSamePoint.
 */
using CoordAltCommon.Models;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using MeshCommon;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CoordAltCommon.Controls
{
    public class ParamAnalyzeControl
    {

        private static ParamAnalyzeControl instance = null;

        /// <summary>
        /// Creates the instance on the first call and returns that same object afterwards; the
        /// public constructor still allows separate instances, which behave alike because this is
        /// the only field.
        /// </summary>
        public static ParamAnalyzeControl GetInstance()
        {
            if (instance == null)
            {
                instance = new ParamAnalyzeControl();
            }
            return instance;
        }

        public static ParamAnalyzeControl Instance
        {
            get { return GetInstance(); }
        }

        public ParamAnalyzeControl()
        { }

        /// <summary>
        /// Interpolates at the object's longitude and latitude only; the returned position's
        /// altitude keeps its default, and null is returned when no surrounding rectangle exists.
        /// </summary>
        public FluctObj CreateBilinearObj(FluctObj fluctObj, MeshPointList meshPointList)
        {
            return this.createBilinearObject(fluctObj.Pos.Lon, fluctObj.Pos.Lat, meshPointList);
        }


        /// <summary>
        /// Input objects without a usable surrounding rectangle are dropped, so the result can be
        /// shorter than fluctList and its indexes no longer line up with the input; the order is
        /// otherwise kept.
        /// </summary>
        public List<FluctObj> CreateBilinearAnalyzeObject(List<FluctObj> fluctList, MeshPointList meshPointList)
        {
            List<FluctObj> result = new List<FluctObj>();
            int index = 0;

            foreach (var fluctObj in fluctList)
            {
                var fluct = this.createBilinearAnalyzeObject(fluctObj, meshPointList, index);
                if (fluct != null)
                {
                    result.Add(fluct);
                    index++;
                }
            }

            return result;
        }

        /// <summary>
        /// Same as the private interpolation but stamps the given altitude onto the returned
        /// position, because createBilinearObject builds the position from longitude and latitude
        /// alone.
        /// </summary>
        public FluctObj CreateBilinearObject(double lon, double lat, double alt, MeshPointList meshPointList)
        {
            FluctObj fluctObj = this.createBilinearObject(lon, lat, meshPointList);
            if (fluctObj == null)
            {
                return null;
            }
            fluctObj.Pos.Alt = alt;
            return fluctObj;
        }

        /// <summary>
        /// 範囲内の等間隔の各点についてバイリニア補間したfluctを算出する
        /// </summary>
        /// <param name="meshPointList"></param>
        /// <param name="rect"></param>
        /// <returns></returns>
        public List<FluctObj> CreateFluctContourList(MeshPointList meshPointList, Range rect)
        {
            List<FluctObj> analyzedFluctList = new List<FluctObj>();

            // Samples a grid anchored at the south-west corner of rect, stepping
            // Const.ContourUnitWidth east and Const.ContourUnitHeight north; because the tests use
            // <=, a side that is an exact multiple of the step includes its far edge, so a width
            // of three steps gives four columns, though floating-point rounding of the product can
            // drop that last one.
            for (int yUnit = 0; (yUnit * Const.ContourUnitHeight) <= rect.Height; yUnit++)
            {
                for (int xUnit = 0; (xUnit * Const.ContourUnitWidth) <= rect.Width; xUnit++)
                {

                    double lon = rect.West + (xUnit * Const.ContourUnitWidth);
                    double lat = rect.South + (yUnit * Const.ContourUnitHeight);

                    // Grid points with no complete, compatible rectangle are skipped, so the
                    // result has gaps rather than placeholder entries.
                    List<MeshPointObj> targetMeshPointRect = this.getSurroundedMeshPoint(lat, lon, meshPointList);

                    if (targetMeshPointRect == null)
                    {
                        continue;
                    }

                    MeshPointObj swMeshPoint = null;
                    foreach (var meshPoint in targetMeshPointRect)
                    {
                        // Keeps the corner whose latitude and longitude are both no greater than
                        // the current pick; since the rectangle list starts with the base point,
                        // this is normally index 0, and its MeshComponent labels the grid point.
                        if (swMeshPoint == null || (meshPoint.Lat <= swMeshPoint.Lat && meshPoint.Lon <= swMeshPoint.Lon))
                        {
                            swMeshPoint = meshPoint;
                        }
                    }

                    CoordAltValue fluct = this.calcBilinear(lon, lat, targetMeshPointRect);
                    // The sample position's altitude is fixed at 0; only the interpolated fluct
                    // carries a vertical value.
                    analyzedFluctList.Add(new FluctObj
                        {
                            Fluct = fluct,
                            Pos = new CoordAltValue(lon, lat, 0),
                            Component = swMeshPoint.MeshComponent
                        });
                }

            }

            return analyzedFluctList;
        }

        /// <summary>
        /// Returns the merged list plus a list of points whose values disagreed with an already
        /// merged point at the same mesh position.
        /// </summary>
        public Tuple<MeshPointList, List<MeshPointObj>> MergeMeshPoint(MeshPointModel meshPointMap)
        {
            MeshPointList mergedMeshPointList = new MeshPointList();
            List<MeshPointObj> diffFluctMeshPointList = new List<MeshPointObj>();

            // Order matters: Quarter points seed the list when present, and Half and then Mesh3
            // points that match an existing position replace it, unless the existing point already
            // carries both components.
            List<MeshClass> calcList = new List<MeshClass>()
            {
              
                   MeshClass.Quarter,
                   MeshClass.Half,
                   MeshClass.Mesh3,
                
            };
            foreach (var item in calcList)
            {
                if (meshPointMap.ContainsKey(item))
                {
                    var meshPointList = meshPointMap[item];

                    // 最初の階層
                    if (mergedMeshPointList.Count == 0)
                    {
                        // The first class with a non-empty list is copied in unchanged; if an
                        // earlier class's list is empty the merged list stays empty and the next
                        // class seeds it instead.
                        mergedMeshPointList.AddRange(meshPointList);
                    }
                    else
                    {
                        // New positions are collected separately and appended only after the whole
                        // class has been checked, so points of the same class are never compared
                        // with each other.
                        MeshPointList newMeshPointList = new MeshPointList();

                        foreach (var meshPoint in meshPointList)
                        {
                          

                            // 重複のチェック そして Diff判定
                            if (!checkSamePoint(meshPoint, mergedMeshPointList, diffFluctMeshPointList))
                            {
                                newMeshPointList.Add(meshPoint);
                            }
                            else
                            {
                                // 重複した重複したポイントを更新
                                var sameMesh = mergedMeshPointList.Find(val => val.Lat == meshPoint.Lat && val.Lon == meshPoint.Lon);
                                // checkSamePoint matches through Utility.SelectSameMesh, while
                                // this lookup needs exact latitude and longitude equality, so it
                                // can return null; then no attributes are copied but the incoming
                                // point is still added below.
                                if (sameMesh != null)
                                {
                                    // 存在しているメッシュの場合、登録済みのメッシュの種別を上書き.
                                    meshPoint.MeshKind = sameMesh.MeshKind;
                                    // The incoming point always inherits the recorded mesh kind,
                                    // and the recorded mesh component only when it has none of its
                                    // own.
                                    if (meshPoint.MeshComponent == MeshComponent.None)
                                    {
                                        meshPoint.MeshComponent = sameMesh.MeshComponent;
                                    }

                                    //　それぞれのグリッド是認標高か浮動成分か
                                    if (sameMesh.DotComponent == MeshComponent.All)
                                    {
                                        // An existing point that already has both components is
                                        // kept as it is: continue skips the removal and the add
                                        // below, so the incoming point is discarded.
                                        continue;
                                    }
                                    // sameは標高
                                    else if (sameMesh.DotComponent == MeshComponent.Elevation)
                                    {
                                        // sameの標高に対して登録されている経緯度の浮動が異なる場合は
                                        if (meshPoint.DotComponent == MeshComponent.Horizontal || meshPoint.DotComponent == MeshComponent.All)
                                        {
                                            // Example: the existing point carries only elevation
                                            // and the incoming one horizontal; the incoming point
                                            // becomes All and takes the existing Alt, keeping its
                                            // own horizontal values. An incoming Elevation point
                                            // simply replaces the existing one.
                                            meshPoint.DotComponent = MeshComponent.All;
                                            meshPoint.Fluct.Alt = sameMesh.Fluct.Alt;
                                        }
                                    }
                                    // sameは浮動
                                    else if (sameMesh.DotComponent == MeshComponent.Horizontal)
                                    {
                                        // sameの浮動に対して登録されている標高の浮動が異なる場合は
                                        if (meshPoint.DotComponent == MeshComponent.Elevation || meshPoint.DotComponent == MeshComponent.All)
                                        {
                                            // Mirror case: the existing horizontal values, held in
                                            // DoHunByoX and DoHunByoY, are copied into the
                                            // incoming point, which keeps its own altitude.
                                            meshPoint.DotComponent = MeshComponent.All;
                                            meshPoint.Fluct.DoHunByoX = sameMesh.Fluct.DoHunByoX;
                                            meshPoint.Fluct.DoHunByoY = sameMesh.Fluct.DoHunByoY;
                                        }
                                    }
                                }

                                // 最新のリストを追加
                                mergedMeshPointList.Remove(sameMesh);
                                // The incoming point takes the matched point's place, and it goes
                                // to the end of the list rather than to the old position.
                                mergedMeshPointList.Add(meshPoint);
                            }
                        }

                        mergedMeshPointList.AddRange(newMeshPointList);
                    }
                }
            }

            return Tuple.Create(mergedMeshPointList, diffFluctMeshPointList);
        }

        /// <summary>
        /// Returns (min, max) over points carrying the requested component, or (0, 0) when none do;
        /// isSuihei selects horizontal magnitude, otherwise vertical values.
        /// </summary>
        public Tuple<double, double> GetFluctLengthMinMax(MeshPointList meshPointList, bool isSuihei)
        {
            double minFluct = 0;
            double maxFluct = 0;

            // 水平面
            if (isSuihei)
            {
                List<MeshPointObj> fluctObj = meshPointList.Where(e => (e.DotComponent == MeshComponent.All || e.DotComponent == MeshComponent.Horizontal)).ToList();
                if (fluctObj.Count > 0)
                {
                    // Horizontal length is the Euclidean norm in meters of the latitude and
                    // longitude displacements, and the longitude conversion uses each point's own
                    // latitude; for example, 3 m north and 4 m east give 5 m.
                    maxFluct = fluctObj.Select(e => Math.Sqrt(Math.Pow(Utility.LatByoToMeter(e.Fluct.Lat), 2) + Math.Pow(Utility.LonByoToMeter(e.Fluct.Lon, e.Lat), 2))).Max();
                    minFluct = fluctObj.Select(e => Math.Sqrt(Math.Pow(Utility.LatByoToMeter(e.Fluct.Lat), 2) + Math.Pow(Utility.LonByoToMeter(e.Fluct.Lon, e.Lat), 2))).Min();
                }
            }
            // 鉛直面
            else
            {
                List<MeshPointObj> fluctObj = meshPointList.Where(e => (e.DotComponent == MeshComponent.All || e.DotComponent == MeshComponent.Elevation)).ToList();
                if (fluctObj.Count > 0)
                {
                    // Vertical values keep their sign, so a negative minimum is possible.
                    maxFluct = fluctObj.Select(e => e.Fluct.Alt).Max();
                    minFluct = fluctObj.Select(e => e.Fluct.Alt).Min();
                }
            }

            return new Tuple<double, double>(minFluct, maxFluct);
        }

        /// <summary>
        /// The component comes from the whole rectangle through getMeshComponent, not from a single
        /// corner.
        /// </summary>
        private FluctObj createBilinearObject(double lon, double lat, MeshPointList meshPointList)
        {
            var meshPointRect = this.getSurroundedMeshPoint(lat, lon, meshPointList);
            if (meshPointRect == null)
            {
                return null;
            }

            CoordAltValue bilinearFluct = this.calcBilinear(lon, lat, meshPointRect);

            return new FluctObj()
            {
                Pos = new CoordAltValue() { Lat = lat, Lon = lon },
                Fluct = bilinearFluct,
                Component = this.getMeshComponent(meshPointRect)
            };
        }

        /// <summary>
        /// バイリニア
        /// </summary>
        /// <param name="lat"></param>
        /// <param name="lon"></param>
        /// <param name="meshPointList"></param>
        /// <returns></returns>
        public List<MeshPointObj> getSurroundedMeshPoint(double lat, double lon, MeshPointList meshPointList)
        {
            // The same base code is reused for every class; the class argument of the neighbour
            // and equality calls decides which level is compared.
            var baseMeshCode = MeshControl.Instance.LatLon2MeshCode(lat, lon);

            List<MeshClass> meshClassList = new List<MeshClass>()
            { 
                                MeshClass.Quarter,
                                MeshClass.Half,
                                MeshClass.Mesh3,

            };
            // The first class yielding an acceptable four-point rectangle wins, so Half and Mesh3
            // are used only where Quarter corners are missing or rejected.
            foreach (var meshClass in meshClassList)
            {
                List<MeshPointObj> meshPointRect = new List<MeshPointObj>();

                // 計算する4dotの choose
                var rightMeshCode = MeshControl.Instance.GetRightNextMeshCode(baseMeshCode, meshClass);
                var upperMeshCode = MeshControl.Instance.GetUpperNextMeshCode(baseMeshCode, meshClass);
                // The north-east corner is the upper neighbour of the right neighbour, which keeps
                // the list in south-west, south-east, north-west, north-east order, the order
                // calcBilinear reads by index.
                var diagonalMeshCode = MeshControl.Instance.GetUpperNextMeshCode(rightMeshCode, meshClass);

                List<MeshCode> targetMeshCodeList = new List<MeshCode>()
                {
                    baseMeshCode, 
                    rightMeshCode,
                    upperMeshCode,
                    diagonalMeshCode,
                  
                };
                foreach (MeshCode meshCode in targetMeshCodeList)
                {
                    MeshPointObj target = null;
                    // A linear scan of the whole list for every corner, so each class costs up to
                    // four passes over meshPointList; when several points qualify, the first one
                    // wins.
                    foreach (MeshPointObj obj in meshPointList)
                    {
                        if (obj.Mesh.IsEqual(meshCode, meshClass))
                        {
                            bool flg = true;
                            // At the Half and Mesh3 levels one code matches several points; only
                            // the one whose MCQ, and for Mesh3 also MCH, equals 1 is accepted,
                            // while Quarter needs no extra test.
                            switch (meshClass)
                            {
                                case MeshClass.Half:
                                    flg = obj.Mesh.MCQ == 1;
                                    break;
                                case MeshClass.Mesh3:
                                    flg = obj.Mesh.MCQ == 1 && obj.Mesh.MCH == 1;
                                    break;
                            }
                            if (flg)
                            {
                                target = obj;
                                break;
                            }
                        }
                    }
                    if (target != null)
                    {
                        meshPointRect.Add(target);
                    }
                    else
                    {
                        // A missing corner ends the search for this class at once, leaving fewer
                        // than four points so the class is passed over below.
                        break;
                    }
                }

                if (meshPointRect.Count == 4)
                {

                    // Whether the first corner is flagged isSetMesh decides the acceptance rule:
                    // set meshes are judged by the south-west corner's MeshComponent, others by
                    // the compatibility of the corners' DotComponent values.
                    if (meshPointRect[0].isSetMesh)
                    {
                        MeshPointObj swMinPointObj = null;
                        foreach (MeshPointObj obj in meshPointRect)
                        {
                            if (swMinPointObj == null)
                            {
                                swMinPointObj = obj;
                            }
                            else if (swMinPointObj.Lon >= obj.Lon && swMinPointObj.Lat >= obj.Lat)
                            {
                                swMinPointObj = obj;
                            }
                        }

                        // 最初のメッシュには該当しない
                        if (swMinPointObj.MeshComponent == MeshComponent.None)
                        {
                            // A None component on the south-west corner rejects this class only,
                            // and the next class is tried.
                            continue;
                        }

                        return meshPointRect;
                    }
                    else
                    {

                        // All acts as a wildcard: the first corner with another component fixes
                        // the required one, and any later corner with a different non-All
                        // component fails the check.
                        var meshComponent = MeshComponent.All;
                        foreach (MeshPointObj obj in meshPointRect)
                        {
                            if (obj.DotComponent == MeshComponent.All || obj.DotComponent == meshComponent)
                            {
                                continue;
                            }
                            else if (meshComponent == MeshComponent.All)
                            {
                                meshComponent = obj.DotComponent;
                            }
                            else if (meshComponent != obj.DotComponent)
                            {
                                // Unlike the rejection above, mixed components end the whole
                                // search with null instead of falling back to the next class; for
                                // example, corners All, Horizontal, All, Elevation give null.
                                return null;
                            }
                        }

                        return meshPointRect;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// The returned Fluct is not a displacement but the absolute interpolation error per
        /// component, while the interpolated value itself is kept in AnalyzedFluct.
        /// </summary>
        private FluctObj evalBilinear(FluctObj fluctObj, List<MeshPointObj> swneMeshPointList)
        {
            AnalyzedFluctObj analyzedFluct = new AnalyzedFluctObj()
            {
                Pos = fluctObj.Pos.Copy(),
            };
            var evalBilinear = this.calcBilinear(fluctObj.Pos.Lon, fluctObj.Pos.Lat, swneMeshPointList);

            analyzedFluct.AnalyzedFluct = evalBilinear;

            // Example: an interpolated Lon of 1.5 against an observed 2.0 stores 0.5; the sign of
            // the error is lost.
            var lon = Math.Abs(evalBilinear.Lon - fluctObj.Fluct.Lon);
            var lat = Math.Abs(evalBilinear.Lat - fluctObj.Fluct.Lat);
            var alt = Math.Abs(evalBilinear.Alt - fluctObj.Fluct.Alt);

            analyzedFluct.Fluct.Lon = lon;
            analyzedFluct.Fluct.Lat = lat;
            analyzedFluct.Fluct.Alt = alt;

            // Name and Id are copied so the result can be matched back to the evaluated object;
            // Component is set by the caller.
            analyzedFluct.Name = fluctObj.Name;
            analyzedFluct.Id = fluctObj.Id;

            return analyzedFluct;
        }

        /// <summary>
        /// Expects the corner order produced by getSurroundedMeshPoint; the rates use only the
        /// sw–se longitude span and the sw–nw latitude span, which assumes an axis-aligned
        /// rectangle.
        /// </summary>
        public CoordAltValue calcBilinear(double lon, double lat, List<MeshPointObj> swneMeshPointList)
        {
            MeshPointObj sw = swneMeshPointList[0];
            MeshPointObj se = swneMeshPointList[1];
            MeshPointObj nw = swneMeshPointList[2];
            MeshPointObj ne = swneMeshPointList[3];

            // Positions outside the rectangle give rates outside 0..1 and extrapolate; equal
            // corner longitudes or latitudes divide by zero, which with doubles yields infinity or
            // NaN rather than an exception.
            var westEastRate = (lon - sw.Lon) / (se.Lon - sw.Lon);
            var southNorthRate = (lat - sw.Lat) / (nw.Lat - sw.Lat);

            // Each component is interpolated along the south and north edges first, then between
            // them. Example: rates 0.25 and 0.5 with Lon values sw 0, se 4, nw 8 and ne 12 give
            // south 1, north 9 and a result of 5.
            var southLonFluct = sw.Fluct.Lon + (westEastRate * (se.Fluct.Lon - sw.Fluct.Lon));
            var northLonFluct = nw.Fluct.Lon + (westEastRate * (ne.Fluct.Lon - nw.Fluct.Lon));
            var lonFluct = southLonFluct + (southNorthRate * (northLonFluct - southLonFluct));

            var southLatFluct = sw.Fluct.Lat + (westEastRate * (se.Fluct.Lat - sw.Fluct.Lat));
            var northLatFluct = nw.Fluct.Lat + (westEastRate * (ne.Fluct.Lat - nw.Fluct.Lat));
            var latFluct = southLatFluct + (southNorthRate * (northLatFluct - southLatFluct));

            var southAltFluct = sw.Fluct.Alt + (westEastRate * (se.Fluct.Alt - sw.Fluct.Alt));
            var northAltFluct = nw.Fluct.Alt + (westEastRate * (ne.Fluct.Alt - nw.Fluct.Alt));
            var altFluct = southAltFluct + (southNorthRate * (northAltFluct - southAltFluct));

            return new CoordAltValue()
            {
                Lon = lonFluct,
                Lat = latFluct,
                Alt = altFluct
            };
        }

        /// <summary>
        /// Returns true whenever SelectSameMesh finds any match, whether or not the values agree;
        /// disagreement only adds entries to diffFluctMeshPointList.
        /// </summary>
        private bool checkSamePoint(MeshPointObj meshPoint, List<MeshPointObj> mergedMeshPointList, List<MeshPointObj> diffFluctMeshPointList)
        {
            // 緯度軽度が更新対象内か
            var sameMesh = Utility.SelectSameMesh(mergedMeshPointList, meshPoint);
            if (sameMesh.Count > 0)
            {
                // 異なる推定値算出結果があった場合はそれも取っておく　重複を除いて登録
                foreach (var sameMeshPoint in sameMesh)
                {
                    // Values are compared with exact floating-point equality, so any difference in
                    // Lat, Lon or Alt counts.
                    if (meshPoint.Fluct.Lat != sameMeshPoint.Fluct.Lat
                        || meshPoint.Fluct.Lon != sameMeshPoint.Fluct.Lon
                        || meshPoint.Fluct.Alt != sameMeshPoint.Fluct.Alt)
                    {
                        // The first disagreement for a position appends the existing point
                        // followed by the incoming one; later ones insert the incoming point just
                        // before the matched existing point, keeping entries for one position
                        // together.
                        if (Utility.SelectSameMesh(diffFluctMeshPointList, meshPoint).Count == 0)
                        {
                            diffFluctMeshPointList.Add(sameMeshPoint);
                            diffFluctMeshPointList.Add(meshPoint);
                        }
                        else
                        {
                            diffFluctMeshPointList.Insert(diffFluctMeshPointList.IndexOf(sameMeshPoint), meshPoint);
                        }
                    }
                }

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null when no rectangle is found; otherwise it returns the error object from
        /// evalBilinear, labelled with the rectangle's component.
        /// </summary>
        private FluctObj createBilinearAnalyzeObject(FluctObj targetFluct, MeshPointList meshPointList, int index)
        {
            // 対象となるEvalPointの周囲のバイリニア用MeshPoint　（4dot）を選択　
            var targetMeshPointRect = this.getSurroundedMeshPoint(targetFluct.Pos.Lat, targetFluct.Pos.Lon, meshPointList);
            if (targetMeshPointRect == null)
            {
                return null;
            }

            // バラつき項 fluct
            var evalFluct = this.evalBilinear(targetFluct, targetMeshPointRect);
            if (evalFluct == null)
            {
                return null;
            }

            // getMeshComponent applies the same two rules as the rectangle search, but it reports
            // None where that search would reject.
            evalFluct.Component = this.getMeshComponent(targetMeshPointRect);
            return evalFluct;
        }
        private MeshComponent getMeshComponent(List<MeshPointObj> meshPointRect)
        {
            // Returns None for any list that does not have exactly four points.
            if (meshPointRect.Count != 4)
            {
                return MeshComponent.None;
            }

            // The south-west corner is chosen here by its Rect bounds, not by the point
            // coordinates used elsewhere.
            MeshPointObj swMin = null;
            foreach (MeshPointObj obj in meshPointRect)
            {
                if (swMin == null)
                {
                    swMin = obj;
                }
                else if (swMin.Rect.West >= obj.Rect.West && swMin.Rect.South >= obj.Rect.South)
                {
                    swMin = obj;
                }
            }

            // For rectangles not flagged as set meshes, the result is the shared DotComponent: All
            // only when every corner is All, and None when horizontal and elevation corners are
            // mixed.
            if (!swMin.isSetMesh)
            {
                var targetDotComponent = MeshComponent.All;
                foreach (MeshPointObj obj in meshPointRect)
                {
                    if (obj.DotComponent == MeshComponent.All
                        || obj.DotComponent == targetDotComponent)
                    {
                        continue;
                    }
                    else if (targetDotComponent == MeshComponent.All)
                    {
                        targetDotComponent = obj.DotComponent;
                    }
                    else if (targetDotComponent != obj.DotComponent)
                    {
                        return MeshComponent.None;
                    }
                }

                return targetDotComponent;
            }
            else
            {
                return swMin.MeshComponent;
            }
        }

        /// <summary>
        /// Both evaluation entry points run the same interpolation and error calculation; they
        /// differ only in name.
        /// </summary>
        public FluctObj CreateCrossValidationFluctObject(FluctObj targetFluctObj, MeshPointList meshPointList)
        {
            return createBilinearAnalyzeObject(targetFluctObj, meshPointList, 0);
        }
        public FluctObj CreateExternalEvaluationFluctObject(FluctObj targetFluctObj, MeshPointList meshPointList)
        {
            return createBilinearAnalyzeObject(targetFluctObj, meshPointList, 0);
        }

    }

}
