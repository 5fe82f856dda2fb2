/*
 * Lazily created singleton that holds overlay colors for the four correction overlay keys;
 * CorrectPosOverlay looks up its color by its own key. The setter replaces the shared instance,
 * and setting null makes the next read build a fresh default.
 */
using CoordAltCommon;
using CoordAltCommon.Models.Object;
using System;
using System.Drawing;

namespace CoordAltCorrect.Models.Object {
	class VectorColors : VectorColorsBase {
		private static VectorColors instance;
		private static VectorColors GetInstance() {
			if(instance == null) {
				instance = new VectorColors();
			}
			return instance;
		}
		public static VectorColors Instance
		{
			get { return GetInstance(); }
			set { instance = value; }
		}

		private VectorColors() {
			this.setColor(OverlayKey.CorrectPosListHyoko, Color.FromArgb(0xed, 0x1C, 0x24));
			this.setColor(OverlayKey.CorrectPosListSuihei, Color.FromArgb(0xed, 0x7F, 0x27));
			this.setColor(OverlayKey.CorrectPosHyoko, Color.FromArgb(0x9B, 0x24, 0xA9));
			this.setColor(OverlayKey.CorrectPosSuihei, Color.FromArgb(0xed, 0x27, 0x7F));
		}
	}
}
