/*
 * Draws correction vectors either for the whole correction-point list or for the single correction
 * object, as a horizontal (Lon/Lat) or a vertical (Alt) vector chosen by the overlay key.
 * Overrides of FluctOverlayBase supply the objects, each vector tip, the color, the zoom limit and
 * the KML name and description. The description reads the input kinds and KeiNo from
 * DataModel.Instance, so its InputFileInfo must be filled in before export.
 */
using CoordAltCommon;
using CoordAltCommon.Models;
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using MeshCommon;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using CoordAltCommon.Models.Overlay;

using CoordAltCorrect.Models.Object;

using Utils = CoordAltCommon.Utils;


namespace CoordAltCorrect.Models.Overlay {
	public class CorrectPosOverlay :FluctOverlayBase {
		private int minZL;

		/// <summary>
		/// Only the four correction keys are accepted; any other key throws. minZL is read once
		/// here, so a later change to the setting does not affect an overlay that already exists.
		/// </summary>
		public CorrectPosOverlay(string key) :base(key) {
			if(key == OverlayKey.CorrectPosListSuihei || key == OverlayKey.CorrectPosSuihei) {
				IsSuihei = true;
			}else if(key == OverlayKey.CorrectPosListHyoko || key == OverlayKey.CorrectPosHyoko) {
				IsSuihei = false;
			} else {
				throw new Exception();
			}
			minZL = CoordAltCorrect.Init.Default.MinCorrectPosZL;
		}

		/// <summary>
		/// The list keys return the model's own list, not a copy. The single keys return a one-item
		/// list, or an empty list while CorrectPosObj is null.
		/// </summary>
		protected override List<FluctObj> getFluctList(DataModelBase model, StatusBase status) {
			DataModel m = (DataModel)model;
			if(Key == OverlayKey.CorrectPosListSuihei || Key == OverlayKey.CorrectPosListHyoko) {
				return m.CorrectObjList;
			}else if(Key==OverlayKey.CorrectPosSuihei || Key == OverlayKey.CorrectPosHyoko){
				if(m.CorrectPosObj != null){
					return new List<FluctObj>() { m.CorrectPosObj };
				}
			}

			return new List<FluctObj>();
		}

		public override string ToString() {
			string ret = "";
			if(Key==OverlayKey.CorrectPosListSuihei) {
				ret = "パラメータ補正量(水平)";
			} else if(Key == OverlayKey.CorrectPosListHyoko) {
				ret = "パラメータ補正量(標高)";
			}else 	if(Key == OverlayKey.CorrectPosSuihei) {
				ret = "単入力座標パラメータ補正量(水平)";
			}else if(Key == OverlayKey.CorrectPosHyoko) {
				ret = "単入力座標パラメータ補正量(標高)";
			}
			return ret;

		}

		protected override System.Drawing.Color getColor() {
			return Object.VectorColors.Instance.getColor(Key);
		}


		/// <summary>
		/// The tip is the base point moved by the fluct scaled by pow. In image coordinates Y grows
		/// downward, so the Y offset is subtracted. For example, with Lon 2, Lat 1, pow 10 and base
		/// (100, 50), forImage gives (120, 40) and otherwise (120, 60).
		/// </summary>
		protected override Position getToPos(FluctObj fluctObj, Position basePos, double pow, bool forImage) {
			Position toPos = null;

			if(this.IsSuihei) {
				//水平補正量が死んでるなら生成しない
				if((fluctObj.Component == MeshComponent.All || fluctObj.Component == MeshComponent.Horizontal) && fluctObj.Fluct.Lon != Const.NotUseValue && fluctObj.Fluct.Lat != Const.NotUseValue) {
					toPos = new Position() {
						X = basePos.X + fluctObj.Fluct.Lon * pow,
						Y = forImage ? (basePos.Y - fluctObj.Fluct.Lat * pow) : (basePos.Y + fluctObj.Fluct.Lat * pow)
					};
				}else {
					// If the component excludes this axis or a value equals Const.NotUseValue, the
					// tip equals the base point, which gives a zero-length vector.
					toPos = new Position() {
						X = basePos.X,
						Y = basePos.Y
					};
				}
			}else {
				if((fluctObj.Component == MeshComponent.All || fluctObj.Component == MeshComponent.Elevation) && fluctObj.Fluct.Alt != Const.NotUseValue) {
					toPos = new Position() {
						X = basePos.X,
						Y = forImage ? (basePos.Y - fluctObj.Fluct.Alt * pow) : (basePos.Y + fluctObj.Fluct.Alt * pow)
					};
				}else {
					toPos = new Position() {
						X = basePos.X,
						Y = basePos.Y
					};
				}
			}
			return toPos;
		}

		/// <summary>
		/// With the default setting of 10, zoom 9 returns false and zoom 10 returns true.
		/// </summary>
		public override bool IsAvailableZoom(int zoomLevel) {
			return zoomLevel >= minZL;
		}

		/// <summary>
		/// Objects that are not CorrectPosObj get an empty name.
		/// </summary>
		protected override string getKmlName(FluctObj fluctObj) {
			CorrectPosObj c = fluctObj as CorrectPosObj;
			if(c == null) {
				return "";
			}
			return c.Comment;
		}
		/// <summary>
		/// Builds a CDATA-wrapped HTML table whose columns are the input value, the correction and
		/// the corrected value. Any cell the input kind or component does not allow keeps
		/// Const.MaskedString.
		/// </summary>
		protected override string getKmlDescription(FluctObj fluctObj) {
			StringBuilder sb = new StringBuilder();

			//入力単位による座標と補正量
			CorrectPosObj c = fluctObj as CorrectPosObj;
			var correctPos = c.GetCorrectedPos();
			var inputParamKind = DataModel.Instance.InputFileInfo.InputParamKind;
			var meshComponent = c.Component;
			var posType = DataModel.Instance.InputFileInfo.InputPosType;

			sb.Append("<![CDATA[");
			sb.Append("<table border=\"1\">");
			sb.Append("<tr><th></th><th>入力座標</th><th>補正量</th><th>補正後の座標</th></tr>");

			var lat1s = Utility.CreateDoHunByoString(c.Pos.Lat);
			var lat1sByo = Const.MaskedString;
			var lat2s = Const.MaskedString;

			var lon1s = Utility.CreateDoHunByoString(c.Pos.Lon);
			var lon1sByo = Const.MaskedString;
			var lon2s = Const.MaskedString;
			var alt1 = Const.MaskedString;
			var alt1Byo = Const.MaskedString;
			var alt2 = Const.MaskedString;
			//入力パラメータファイルが標高のみのときは緯度経度を出力しない
			if(inputParamKind == ParamKind.CoordAlt || inputParamKind == ParamKind.PatchJGD) {
				// Latitude and longitude corrections are filled only for CoordAlt or PatchJGD
				// input and an All or Horizontal component.
				if(meshComponent == MeshComponent.All || meshComponent == MeshComponent.Horizontal) {
					lat1sByo = Utils.FormatUtil.FormatByo(c.Fluct.Lat);
					lon1sByo = Utils.FormatUtil.FormatByo(c.Fluct.Lon);
					lat2s = Utility.CreateDoHunByoString(correctPos.Lat);
					lon2s = Utility.CreateDoHunByoString(correctPos.Lon);
				}
			}
			//水平成分のみのときは標高を出力しない
			if(inputParamKind == ParamKind.CoordAlt || inputParamKind == ParamKind.PatchJGDH) {
				// The input altitude is shown for CoordAlt or PatchJGDH input, but the correction
				// and corrected altitude also need an All or Elevation component.
				alt1 = Utils.FormatUtil.FormatFluctAlt(c.Pos.Alt);
				if(meshComponent == MeshComponent.All || meshComponent == MeshComponent.Elevation) {
					alt1Byo = Utils.FormatUtil.FormatAlt(c.Fluct.Alt);
					alt2 = Utils.FormatUtil.FormatCorrectPosAlt(correctPos.Alt);
				}
			}


			sb.Append(string.Format("<tr><th>緯度:</th><td>{0}</td><td>{1}秒</td><td>{2}</td></tr>", lat1s, lat1sByo, lat2s));
			sb.Append(string.Format("<tr><th>経度:</th><td>{0}</td><td>{1}秒</td><td>{2}</td></tr>", lon1s, lon1sByo, lon2s));
			sb.Append(string.Format("<tr><th>標高:</th><td>{0}m</td><td>{1}m</td><td>{2}m</td></tr>", alt1, alt1Byo, alt2));

			// Plane-coordinate rows are added only for HeiChoku position input, and in that case
			// c.HeiChokuPos must be set.
			if(posType == LatLonPosType.HeiChoku) {
				int keiNo = DataModel.Instance.InputFileInfo.KeiNo;
				var origX = Utils.FormatUtil.FormatCorrectPosXY(c.HeiChokuPos.X);
				var origY = Utils.FormatUtil.FormatCorrectPosXY(c.HeiChokuPos.Y);

				var fX = Const.MaskedString;
				var fY = Const.MaskedString;
				var corX = Const.MaskedString;
				var corY = Const.MaskedString;

				if(inputParamKind == ParamKind.CoordAlt || inputParamKind == ParamKind.PatchJGD) {
					if(meshComponent == MeshComponent.All || meshComponent == MeshComponent.Horizontal) {
						// Rounds to 5 decimals of arc seconds before converting. For example,
						// 35.123456789° is 126444.4444404″, which rounds to 126444.44444″ and is
						// then divided by 3600.
						var corLat = Math.Round(correctPos.Lat * 3600, 5, MidpointRounding.AwayFromZero) / 3600d;
						var corLon = Math.Round(correctPos.Lon * 3600, 5, MidpointRounding.AwayFromZero) / 3600d;
						var p = Utils.CalcGeoCoord.LatLon2XY(corLat, corLon, c.HeiChokuPos.Kei, Utils.CalcGeoCoord.Sokuchikei.JGD);

						// The correction shown is the original X or Y minus the value converted
						// from the corrected latitude and longitude.
						fX = Utils.FormatUtil.FormatCorrectPosXY(c.HeiChokuPos.X - p.X);
						fY = Utils.FormatUtil.FormatCorrectPosXY(c.HeiChokuPos.Y - p.Y);
						corX = Utils.FormatUtil.FormatCorrectPosXY(p.X);
						corY = Utils.FormatUtil.FormatCorrectPosXY(p.Y);
					}
				}
				sb.Append(string.Format("<tr><th colspan=\"2\">平面直角座標</th><td colspan=\"2\">{0}系</td></tr>", keiNo));

				sb.Append(string.Format("<tr><th>X:</th><td>{0}m</td><td>{1}m</td><td>{2}m</td></tr>", origX, fX, corX));
				sb.Append(string.Format("<tr><th>Y:</th><td>{0}m</td><td>{1}m</td><td>{2}m</td></tr>", origY, fY, corY));
			}

			sb.Append("</table>");
			sb.Append("]]>");
			return sb.ToString();
		}
	}
}
