/*
 * A FluctObj that adds a plane-coordinate position and a comment. Copy takes copies of Fluct and
 * Pos plus the name, id and component from another FluctObj, and leaves HeiChokuPos and Comment
 * unchanged.
 */
using CoordAltCommon.Models.Object;
using CoordAltCommon.Units;
using CoordAltCorrect;
using System;

namespace CoordAltCorrect.Models.Object {
	public class CorrectPosObj :FluctObj {
		public CorrectPosObj() {
			HeiChokuPos = null;
		}

		public HeiChokuPos HeiChokuPos { get; set; }

		public string Comment { get; set; }

		public void Copy(FluctObj obj) {
			this.Fluct = obj.Fluct.Copy();
			this.Pos = obj.Pos.Copy();
			this.Name = obj.Name;
			this.Id = obj.Id;
			this.Component = obj.Component;
		}
	}
}
