/*
 * Records the input parameter and position files, their kinds and KeiNo; the correction overlay
 * reads these when it builds KML descriptions.
 */
using CoordAltCommon;
using System;

namespace CoordAltCorrect.Models.Object {
	public class InputFileInfo {
		public string InputParamFilePath { get; set; }
		public ParamKind InputParamKind { get; set; }
		public string InputPosFilePath { get; set; }
		public LatLonPosType InputPosType { get; set; }
		public int KeiNo { get; set; }
	}
}
