/*
 * Holds the user-interface state: units for latitude and longitude input and output, the output
 * Kei number, the kinds of the last inputs, the map-click input mode and overlay opacities.
 */
using CoordAltCommon;
using CoordAltCommon.Models;
using CoordAltCorrect;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace CoordAltCorrect.Models {
	public class Status :StatusBase {
		/// <summary>
		/// OpacityDict is marked XmlIgnore, so after XML deserialization it stays the empty
		/// dictionary created here.
		/// </summary>
		public Status() {
			LatLonInputType = LatLonInputType.DoHunByo;
			OpacityDict = new Dictionary<OverlayKind, int>();
		}
		//緯度経度図郭の入力単位
		public LatLonInputType LatLonInputType { get; set; }
		//緯度経度図郭の出力単位
		public LatLonInputType LatLonOutputType { get; set; }
		//出力平面直角系系番号
		public int OutputKei { get; set; }

		//前回の入力パラメータファイルの種類
		public ParamKind LastInputParamKind { get; set; }
		//前回の入力緯度経度ファイルの種類
		public LatLonFileType LastInputLatLonFileKind { get; set; }
		public bool IsInputAlt { get; set; }

		//地図クリックで値を入力する
		public bool IsMapClickInputMode { get; set; }

		//オーバーレイの透明度
		[XmlIgnore]
		public Dictionary<OverlayKind, int> OpacityDict { get; set; }
	}
}
