/*
 * Holds the registered overlays in one shared list, created on first use through GetInstance or
 * Instance, and looks overlays up by key.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace CoordAltCommon.Models
{
    using Models.Overlay;
    using CoordAltCommon.Models.Object;
    using MeshCommon;

    public class OverlayModel : List<OverlayBase>
    {
        private static OverlayModel instance;

        /// <summary>
        /// シングルトンのインスタンスを取得
        /// </summary>
        public static OverlayModel GetInstance()
        {
            if (instance == null)
            {
                instance = new OverlayModel();
            }
            return instance;
        }
        /// <summary>
        /// シングルトンのインスタンスを返す
        /// </summary>
        public static OverlayModel Instance
        {
            get { return GetInstance(); }
        }

        public OverlayBase Get(String key)
        {
            // Returns the first overlay whose Key matches; an unknown key leaves the filtered list
            // empty, and indexing it throws ArgumentOutOfRangeException.
            return this.Where(e => e.Key == key).ToList()[0];
        }
    }
}
