/*
 * Holds the shared model state as one lazily created instance: the correction-point list, the
 * input file info, a parameter header and the single correction object used for output. The
 * correction overlay casts its base model to this type and also reads InputFileInfo through
 * Instance.
 */
using CoordAltCommon.Models;
using System;
using System.Collections.Generic;

using CoordAltCommon.Models.Object;

using CoordAltCorrect.Models.Object;

namespace CoordAltCorrect.Models {
	public class DataModel :DataModelBase {
		private static DataModel instance;

		/// <summary>
		/// CorrectPosObj is not set here and stays null until assigned; the overlay's getFluctList
		/// checks it for null before wrapping it in a list.
		/// </summary>
		private DataModel() {
			MeshPointList = new MeshPointList();
			CorrectObjList = new List<FluctObj>();
			ParamHeader = new CoordAltCommon.Models.ParamHeader();
			InputFileInfo = new Object.InputFileInfo();
		}
		public static DataModel GetInstance() {
			if(instance ==null) {
				instance = new DataModel();
			}
			return instance;
		}
		public static DataModel Instance
		{
			get { return GetInstance(); }
		}

		public CoordAltCommon.Models.ParamHeader ParamHeader { get; set; }

		//補正量点
		public List<FluctObj> CorrectObjList { get; set; }

		//入力ファイル情報
		public InputFileInfo InputFileInfo { get; set; }

		//出力用パラメータファイル用の補正量
		public CorrectPosObj CorrectPosObj { get; set; }
	}
}
